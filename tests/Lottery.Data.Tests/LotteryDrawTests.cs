/*
 * Tests for the numbered-draw services and the draw lists in Caches. The theory runs one
 * save/read/page/update/delete scenario per game from its service, entity type and list getter,
 * and checks after each write that the cached list has been refreshed. The facts cover trend
 * reads, max-term reads and the filtered cache getters. Draw uses a negative code to build an
 * undrawn row, whose marks are "-1,-1". Because xUnit builds a new instance per test, the
 * DatabaseTest constructor starts each test on a rebuilt database with an empty cache.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Lottery.Data.Lottery;
using Lottery.Entity;
using Lottery.Entity.Lottery;
using Lottery.Entity.Lottery.LotterySearchField;
using Xunit;
using CachedLists = Lottery.Data.Caches.Caches;

namespace Lottery.Data.Tests
{
    public class LotteryDrawTests : DatabaseTest
    {
        /// <summary>
        /// Sets OpenCode1–3 and both mark strings from one code. For example, code 3 gives codes
        /// 3,3,3 and marks "3,3". The null-conditional skips properties an entity lacks. Other test
        /// classes reuse this helper, so it is internal.
        /// </summary>
        internal static T Draw<T>(int term, int code) where T : LotteryOpenCode, new()
        {
            var draw = new T { Term = term };
            foreach (var name in new[] { "OpenCode1", "OpenCode2", "OpenCode3" })
                typeof(T).GetProperty(name)?.SetValue(draw, code);
            var mark = code < 0 ? "-1,-1" : code + "," + code;
            typeof(T).GetProperty("KaiJiHao")?.SetValue(draw, mark);
            typeof(T).GetProperty("ShiJiHao")?.SetValue(draw, mark);
            return draw;
        }

        private static object Call(Type service, string name, params object[] args)
        {
            // Picks the one public static method whose name and parameter count match. Single
            // throws when there is none or more than one.
            return service.GetMethods().Single(m => m.Name == name && m.GetParameters().Length == args.Length).Invoke(null, args);
        }

        [Theory]
        [InlineData(typeof(FC3DService), typeof(FC3DInfo), "GetFC3DList")]
        [InlineData(typeof(FCSSQService), typeof(FCSSQInfo), "GetFCSSQList")]
        [InlineData(typeof(FCQLCService), typeof(FCQLCInfo), "GetFCQLCList")]
        [InlineData(typeof(FCDF6J1Service), typeof(FCDF6J1Info), "GetFCDF6J1List")]
        [InlineData(typeof(FCHB22X5Service), typeof(FCHB22X5Info), "GetFCHB22X5List")]
        [InlineData(typeof(FCHB30X5Service), typeof(FCHB30X5Info), "GetFCHB30X5List")]
        [InlineData(typeof(FCHD11X5Service), typeof(FCHD11X5Info), "GetFCHD11X5List")]
        [InlineData(typeof(FCHN22X5Service), typeof(FCHN22X5Info), "GetFCHN22X5List")]
        [InlineData(typeof(FCNY36X7Service), typeof(FCNY36X7Info), "GetFCNY36X7List")]
        [InlineData(typeof(FCXJ35X7Service), typeof(FCXJ35X7Info), "GetFCXJ35X7List")]
        [InlineData(typeof(HC1Service), typeof(HC1Info), "GetGDHC1List")]
        [InlineData(typeof(TCDLTService), typeof(TCDLTInfo), "GetTCDLTList")]
        [InlineData(typeof(TCFJ31X7Service), typeof(TCFJ31X7Info), "GetTCFJ31X7List")]
        [InlineData(typeof(TCFJ36X712Service), typeof(TCFJ36X7Info), "GetTCFJ36X7List")]
        [InlineData(typeof(TCJS7WSService), typeof(TCJS7WSInfo), "GetTCJS7WSList")]
        [InlineData(typeof(TCP3Service), typeof(TCP3Info), "GetTCP3List")]
        [InlineData(typeof(TCQXCService), typeof(TCQXCInfo), "GetTCQXCList")]
        [InlineData(typeof(TCZJ6J1Service), typeof(TCZJ6J1Info), "GetTCZJ6J1List")]
        public void DrawsAreStoredAndEachWriteRefreshesTheCachedList(Type service, Type info, string cachedList)
        {
            var draw = typeof(LotteryDrawTests).GetMethod(nameof(Draw), BindingFlags.NonPublic | BindingFlags.Static).MakeGenericMethod(info);
            Func<int> cachedCount = () => ((ICollection)Call(typeof(CachedLists), cachedList)).Count;
            // The cache was cleared by the base constructor, so nothing is listed yet.
            Assert.Equal(0, cachedCount());

            foreach (var (term, code) in new[] { (2015001, 3), (2015002, 5), (2015003, -1) })
            {
                Assert.True((bool)Call(service, "Save", draw.Invoke(null, new object[] { term, code })));
                // term - 2015000 is 1, 2, 3, so the cached list grows with every save, the undrawn
                // third draw included.
                Assert.Equal(term - 2015000, cachedCount());
            }
            var all = ((IEnumerable)Call(service, "ToList")).Cast<LotteryOpenCode>().ToList();
            Assert.Equal(new[] { 2015001, 2015002, 2015003 }, all.Select(d => d.Term));
            var id = (int)info.GetProperty("Id").GetValue(all[1]);
            Assert.Equal(2015002, ((LotteryOpenCode)Call(service, "Get", id)).Term);

            // Arguments are the filter, page size 2, page 1 and the out record count. The first
            // page holds the two newest terms.
            var args = new object[] { Activator.CreateInstance(info), 2, 1, 0 };
            var page = ((IEnumerable)Call(service, "ToPaging", args)).Cast<LotteryOpenCode>();
            Assert.Equal(3, args[3]);
            Assert.Equal(new[] { 2015003, 2015002 }, page.Select(d => d.Term));

            // Some services have no Update, and they skip these checks.
            if (service.GetMethod("Update") != null)
            {
                all[1].Term = 2015004;
                Assert.True((bool)Call(service, "Update", all[1]));
                Assert.Equal(2015004, ((LotteryOpenCode)Call(service, "Get", id)).Term);
                Assert.Contains(2015004, ((IEnumerable)Call(typeof(CachedLists), cachedList)).Cast<LotteryOpenCode>().Select(d => d.Term));
            }
            Assert.True((bool)Call(service, "Delete", id));
            Assert.Null(Call(service, "Get", id));
            // Deleting one of the three rows leaves two in the cache.
            Assert.Equal(2, cachedCount());

            var cachedByNumber = cachedList + "ByNumber";
            // Only games with a ByNumber cache getter continue.
            if (typeof(CachedLists).GetMethod(cachedByNumber) == null) return;
            var drawn = draw.Invoke(null, new object[] { 2015009, 1 });
            info.GetProperty("OpenCode2").SetValue(drawn, 2);
            info.GetProperty("OpenCode3").SetValue(drawn, 9);
            Call(service, "Save", drawn);
            // Type.Missing makes Invoke use the default of the optional second parameter.
            Func<string, IEnumerable<int>> byNumber = number => ((IEnumerable)Call(typeof(CachedLists), cachedByNumber, number, Type.Missing)).Cast<LotteryOpenCode>().Select(d => d.Term);
            Assert.Equal(new[] { 2015009 }, byNumber("129"));
            // "12" misses the draw whose codes are 1, 2, 9, so a prefix of the number does not
            // match.
            Assert.Empty(byNumber("12"));
        }

        [Fact]
        public void TrendReadsStartAtTheTermAndMaxTermReadsTheNewestDraw()
        {
            // On an empty table the max term is 0 and the max-term info is null.
            Assert.Equal(0, FCDF6J1Service.GetMaxTerm());
            Assert.Null(FCDF6J1Service.GetMaxTermInfo());
            foreach (var term in new[] { 2015003, 2015001, 2015002 })
            {
                FCSSQService.Save(Draw<FCSSQInfo>(term, 1));
                FCDF6J1Service.Save(Draw<FCDF6J1Info>(term, term == 2015003 ? -1 : 1));
            }
            var fields = new LotterySearchField();
            Assert.Equal(new[] { 2015002, 2015003 }, FCSSQService.ToListForTrend(2015002, fields).Select(d => d.Term));
            Assert.Equal(new[] { 2015003 }, FCSSQService.ToListForNextTrend(2015002, fields).Select(d => d.Term));
            Assert.Equal(new[] { 2015002, 2015003 }, FCSSQService.GetListToEnd(2015001, fields).Select(d => d.Term));
            // GetListToEnd excludes the start term with both search field types.
            Assert.Equal(new[] { 2015003 }, FCSSQService.GetListToEnd(2015002, new TrendChartSearchField()).Select(d => d.Term));
            Assert.Equal(2015003, FCDF6J1Service.GetMaxTerm());
            Assert.Equal(-1, FCDF6J1Service.GetMaxTermInfo().OpenCode1);
        }

        [Fact]
        public void CachedListsSkipUndrawnDrawsAndWidenTheTopSizeWindow()
        {
            // Rows 2015002 and 2015004 are undrawn, and 2015004 is the newest.
            foreach (var (term, code) in new[] { (2014001, 1), (2015001, 2), (2015002, -1), (2015003, 3), (2015004, -1) })
                FC3DService.Save(Draw<FC3DInfo>(term, code));

            // Top size 2 still returns two drawn rows, because the window widens past the undrawn
            // 2015004 and 2015002.
            Assert.Equal(new[] { 2015003, 2015001 }, CachedLists.GetFC3DList(2, 0, 0).Select(d => d.Term));
            Assert.Equal(new[] { 2015003, 2015001, 2014001 }, CachedLists.GetFC3DList(5, 0, 0).Select(d => d.Term));
            // A term lookup on an undrawn draw returns nothing.
            Assert.Empty(CachedLists.GetFC3DList(0, 2015002, 0));
            Assert.Equal(2015003, Assert.Single(CachedLists.GetFC3DList(0, 2015003, 0)).Term);
            // The year filter returns drawn 2015 terms in ascending order.
            Assert.Equal(new[] { 2015001, 2015003 }, CachedLists.GetFC3DList(0, 0, 2015).Select(d => d.Term));
            // The overload with a long term counts down from 2015003 and keeps the undrawn
            // 2015002.
            Assert.Equal(new[] { 2015003, 2015002 }, CachedLists.GetFC3DList(2, 2015003L).Select(d => d.Term));
            Assert.Equal(new[] { 2015003, 2015001 }, CachedLists.GetFC3DList(2).Select(d => d.Term));
            Assert.Equal(new[] { 2015003, 2015001 }, CachedLists.GetFC3DListByYear(2015, OpenCodeType.RedMarkType).Select(d => d.Term));
            Assert.Equal(new[] { 2015003 }, CachedLists.GetFC3DListByNumber("33", OpenCodeType.BlackMarkType).Select(d => d.Term));
            Assert.Equal(new[] { 2015003 }, CachedLists.GetFC3DListByNumber("3").Select(d => d.Term));
            // Same-term history matches the 001 suffix in earlier years, newest first.
            Assert.Equal(new[] { 2015001, 2014001 }, CachedLists.GetFC3DHistorySameTerm(2016001).Select(d => d.Term));
            // The default type keeps the undrawn 2015002, while NumberType on the next line drops
            // it.
            Assert.Equal(2015002, Assert.Single(CachedLists.GetFC3DHistorySameTerm(2016002)).Term);
            Assert.Empty(CachedLists.GetFC3DHistorySameTerm(2016002, OpenCodeType.NumberType));
        }

        [Fact]
        public void CachedDrawLookupsTakeTheNewestDrawOfTheAskedType()
        {
            foreach (var (term, code) in new[] { (2015001, 2), (2015002, 4), (2015003, -1) })
            {
                FC3DService.Save(Draw<FC3DInfo>(term, code));
                FCQLCService.Save(Draw<FCQLCInfo>(term, code));
            }
            // With no type given, the newest row is returned even though it is undrawn.
            Assert.Equal(2015003, CachedLists.GetFC3DInfo(0).Term);
            Assert.Equal(2015002, CachedLists.GetFC3DInfo(0, OpenCodeType.NumberType).Term);
            Assert.Equal(2015002, CachedLists.GetFC3DInfo(0, OpenCodeType.RedMarkType).Term);
            // An explicit term returns that draw whatever the type.
            Assert.Equal(2015003, CachedLists.GetFC3DInfo(2015003, OpenCodeType.NumberType).Term);
            Assert.Null(CachedLists.GetFC3DInfo(2015009));
            Assert.Equal(2015002, CachedLists.GetFCQLCInfo(0, OpenCodeType.EffectiveCustomizeOpenCode).Term);
            Assert.Equal(2015002, CachedLists.GetFCQLCInfo(0, OpenCodeType.VirtualOpenCode).Term);
            // OpenCodeType.None matches no draw.
            Assert.Empty(CachedLists.GetFCQLCList(3, OpenCodeType.None));
        }
    }
}
