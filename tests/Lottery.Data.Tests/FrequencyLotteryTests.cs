/*
 * Reflection-driven tests for the high-frequency draw services: a theory runs one shared scenario
 * against each service found by Services, and three facts check trend, statistics and year/day
 * reads on named games. Because xUnit builds a new class instance per test, the DatabaseTest
 * constructor gives every test a rebuilt database and an emptied cache. Draw fills any entity type
 * through reflection, and Call invokes static service methods by name and runtime argument types.
 * A missing optional member makes Call return null, which the theory uses to stop early.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Lottery.Cache;
using Lottery.Data.Lottery.Frequency;
using Lottery.Entity;
using Lottery.Entity.Lottery.Frequency;
using Lottery.Entity.Lottery.Frequency.SearField;
using Lottery.Entity.Lottery.LotterySearchField;
using Lottery.Interface.Infrastructure.Lottery.Frequency;
using Xunit;

namespace Lottery.Data.Tests
{
    public class FrequencyLotteryTests : DatabaseTest
    {
        /// <summary>
        /// Yields one theory case per type in GPTrendService's namespace that has a public Save and
        /// a parameterless GetLatestOpenCodeForCatch.
        /// </summary>
        public static IEnumerable<object[]> Services()
        {
            return typeof(GPTrendService<>).Assembly.GetTypes()
                .Where(t => t.Namespace == typeof(GPTrendService<>).Namespace && t.GetMethod("Save") != null && t.GetMethod("GetLatestOpenCodeForCatch", Type.EmptyTypes) != null)
                .Select(t => new object[] { t });
        }

        /// <summary>
        /// Builds a draw whose OpenCodeN properties hold term % 10 + N. For example, term 15121402
        /// gives OpenCode1 = 3 and OpenCode3 = 5. The Length &gt; 8 check skips the bare "OpenCode"
        /// property, and any longer suffix must parse as an integer.
        /// </summary>
        private static T Draw<T>(int term, DateTime openTime) where T : LotteryOpenCode, new()
        {
            var draw = new T { Term = term };
            typeof(T).GetProperty("OpenTime").SetValue(draw, openTime);
            foreach (var code in typeof(T).GetProperties().Where(p => p.Name.StartsWith("OpenCode") && p.Name.Length > 8))
                code.SetValue(draw, term % 10 + int.Parse(code.Name.Substring(8)));
            return draw;
        }

        private static object Call(Type service, string name, params object[] args)
        {
            // Matches on exact runtime argument types and invokes with a null target, so only
            // static methods are reached. A missing overload yields null instead of throwing.
            return service.GetMethod(name, args.Select(a => a.GetType()).ToArray())?.Invoke(null, args);
        }

        [Theory]
        [MemberData(nameof(Services))]
        public void DrawsAreSavedAndTheNewestIsReadForTheCollector(Type service)
        {
            // The entity type comes from Save's first parameter, so Draw can be closed over it on
            // the next line.
            var entity = service.GetMethod("Save").GetParameters()[0].ParameterType;
            var draw = typeof(FrequencyLotteryTests).GetMethod(nameof(Draw), System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).MakeGenericMethod(entity);
            // Seeds a stale entry that the KL12 services must evict when they save.
            CBCache.GetCacheService().AddObject("Lottery/SCKL12/List", "stale");
            // Saves the newer term first, with the minute set to term % 100 (2, then 1). The
            // latest read therefore cannot rely on insertion order.
            foreach (var term in new[] { 15121402, 15121401 })
                Assert.True((bool)Call(service, "Save", draw.Invoke(null, new object[] { term, new DateTime(2015, 12, 14, 9, term % 100, 0) })));
            var latest = (LotteryOpenCode)Call(service, "GetLatestOpenCodeForCatch");
            Assert.Equal(15121402, latest.Term);
            // 15121402 % 10 + 1 = 3.
            Assert.Equal(3, entity.GetProperty("OpenCode1").GetValue(latest));
            if (service.Name.StartsWith("KL12"))
                Assert.Null(CBCache.GetCacheService().GetObject("Lottery/SCKL12/List"));

            var list = (IList)Call(service, "ToList");
            // Services without a parameterless ToList end the scenario here.
            if (list == null) return;
            Assert.Equal(new[] { 15121401, 15121402 }, list.Cast<LotteryOpenCode>().Select(d => d.Term));
            // The id is read before Term changes so that Get and Delete can find the row later.
            var id = (int)entity.GetProperty("Id").GetValue(list[0]);
            // The first Update, with the entity unchanged, also probes whether Update exists. A
            // non-null result means it does.
            if (Call(service, "Update", list[0]) != null)
            {
                ((LotteryOpenCode)list[0]).Term = 15121403;
                Assert.True((bool)Call(service, "Update", list[0]));
                // Arguments are the filter entity, page size 1, page index 1 and the out record
                // count. Invoke writes the out value back into args[3].
                var args = new object[] { Activator.CreateInstance(entity), 1, 1, 0 };
                var page = (IList)service.GetMethod("ToPaging").Invoke(null, args);
                Assert.Equal(2, args[3]);
                Assert.Equal(15121403, ((LotteryOpenCode)page[0]).Term);
            }
            // Services without Delete stop before the delete checks.
            if (service.GetMethod("Delete") == null) return;
            Assert.NotNull(Call(service, "Get", id));
            Assert.True((bool)Call(service, "Delete", id));
            Assert.Null(Call(service, "Get", id));
            Assert.Single((IList)Call(service, "ToList"));
        }

        [Fact]
        public void TrendAndStatisticsReadsSelectByTermYearAndDay()
        {
            // One draw late on 31 Dec 2014 and two in January 2015, so year and day reads have a
            // row to exclude.
            foreach (var (term, time) in new[] { (14123101, new DateTime(2014, 12, 31, 23, 50, 0)), (15010101, new DateTime(2015, 1, 1, 9, 0, 0)), (15010201, new DateTime(2015, 1, 2, 9, 0, 0)) })
                KL12SiChuanService.Save(Draw<KL12Info_SiChuan>(term, time));
            var fields = new LotterySearchField();
            // ToListForTrend includes the given term. The next-trend and to-end reads on the
            // following lines start after it.
            Assert.Equal(new[] { 15010101, 15010201 }, KL12SiChuanService.ToListForTrend(15010101, fields).Select(d => d.Term));
            Assert.Equal(new[] { 15010201 }, KL12SiChuanService.ToListForNextTrend(15010101, fields).Select(d => d.Term));
            Assert.Equal(new[] { 15010201 }, KL12SiChuanService.GetListToEnd(15010101, fields).Select(d => d.Term));
            Assert.Equal(new[] { 15010201 }, KL12SiChuanService.GetListToEnd(15010101, new TrendChartSearchField()).Select(d => d.Term));
            Assert.Equal(new[] { 15010201, 15010101, 14123101 }, KL12SiChuanService.GetTopListDesc(fields).Select(d => d.Term));
            Assert.Equal(15010201, KL12SiChuanService.GetMaxTerm());
            // LiaoNing's maximum term comes from its own saves.
            KL12LiaoNingService.Save(Draw<KL12Info_LiaoNing>(15010211, new DateTime(2015, 1, 2, 11, 0, 0)));
            Assert.Equal(15010211, KL12LiaoNingService.GetMaxTerm());
            // Only the year of the date counts: June 2015 returns both January 2015 draws.
            Assert.Equal(new[] { 15010101, 15010201 }, KL12SiChuanService.ToListByYear(new DateTime(2015, 6, 1)).Select(d => d.Term));
            // Noon on 31 Dec matches the 23:50 draw, so the day read ignores the time of day.
            Assert.Equal(new[] { 14123101 }, KL12SiChuanService.GetListByDate(new DateTime(2014, 12, 31, 12, 0, 0)).Select(d => d.Term));
        }

        [Fact]
        public void ElevenFromFiveBaseServiceReadsThroughTheGivenInterface()
        {
            GP11x5AnHuiService.Save(Draw<GP11x5Info_AnHui>(15010101, new DateTime(2015, 1, 1, 9, 0, 0)));
            GP11x5AnHuiService.Save(Draw<GP11x5Info_AnHui>(16010101, new DateTime(2016, 1, 1, 9, 0, 0)));
            // The base service reads the AnHui table through the interface given as the type
            // argument.
            Assert.Equal(2, GP11x5BaseService.ToList<I11x5AnHuiService>().Count);
            Assert.Equal(16010101, GP11x5BaseService.GetLatestOpenCodeForCatch<I11x5AnHuiService>().Term);
            // A null search field is accepted.
            Assert.Equal(new[] { 16010101 }, GP11x5BaseService.ToListForTrend<I11x5AnHuiService>(16010101, null).Select(d => d.Term));
            Assert.Equal(new[] { 16010101 }, GP11x5BaseService.GetListToEnd<I11x5AnHuiService>(15010101, null).Select(d => d.Term));
            Assert.Equal(new[] { 15010101 }, GP11x5BaseService.ToListByYear<I11x5AnHuiService>(new DateTime(2015, 3, 1)).Select(d => d.Term));
        }

        [Fact]
        public void TrendServiceReadsTheLatestThirtyTermsOrTheDrawsOfOneDay()
        {
            // 35 draws ten minutes apart from 22:00 on 13 Dec: terms 15121300–15121311 fall on
            // that day, and the rest fall on 14 Dec.
            var start = new DateTime(2015, 12, 13, 22, 0, 0);
            for (var i = 0; i < 35; i++)
                K3JiangSuService.Save(Draw<K3Info_JiangSu>(15121300 + i, start.AddMinutes(10 * i)));

            var latest = GPTrendService<K3Info_JiangSu>.GetListToEnd("K3_JiangSu", null);
            // With null fields the newest 30 terms come back in ascending order:
            // 15121305–15121334.
            Assert.Equal(Enumerable.Range(15121305, 30), latest.Select(d => d.Term));
            // 15121305 % 10 = 5, so OpenCode1–3 are 6, 7 and 8, and OpenCode gathers them in
            // order.
            Assert.Equal(new[] { 6, 7, 8 }, latest[0].OpenCode);
            Assert.Equal(8, latest[0].OpenCode3);
            Assert.Equal(30, GPTrendService<K3Info_JiangSu>.GetListToEnd("K3_JiangSu", new GpLotterySearchField()).Count);
            // TopSize 10 narrows the window to the last ten terms, 15121325–15121334.
            Assert.Equal(Enumerable.Range(15121325, 10), GPTrendService<K3Info_JiangSu>.GetListToEnd("K3_JiangSu", new GpLotterySearchField { TopSize = 10 }).Select(d => d.Term));

            var day = GPTrendService<K3Info_JiangSu>.GetListToEnd("K3_JiangSu", new GpLotterySearchField { SearchDay = true, SearchDate = new DateTime(2015, 12, 13) });
            // SearchDay selects only the twelve draws from 22:00 to 23:50 on 13 Dec.
            Assert.Equal(Enumerable.Range(15121300, 12), day.Select(d => d.Term));
        }
    }
}
