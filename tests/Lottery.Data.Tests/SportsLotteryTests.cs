/*
 * Tests for paged ordering on TCP3, the cached lottery list, and the HC1 and TCJS7WS cache
 * getters, which each apply their own open-code types. Draw rows come from LotteryDrawTests.Draw,
 * and each test starts on the database that the DatabaseTest constructor rebuilds.
 */
using System.Linq;
using Lottery.Data.Basic;
using Lottery.Data.Lottery;
using Lottery.Entity;
using Lottery.Entity.Lottery;
using Xunit;
using CachedLists = Lottery.Data.Caches.Caches;

namespace Lottery.Data.Tests
{
    public class SportsLotteryTests : DatabaseTest
    {
        [Fact]
        public void TopListByOrderPagesTheDrawsInTheAskedOrder()
        {
            foreach (var term in new[] { 2015002, 2015001, 2015003 })
                TCP3Service.Save(LotteryDrawTests.Draw<TCP3Info>(term, 1));
            int recordCount;
            // Terms are saved out of order, and the default order still pages them ascending. The
            // record count is the total of 3.
            Assert.Equal(new[] { 2015001, 2015002 }, TCP3Service.GetTopListByOrder(new TCP3Info(), 2, 1, out recordCount).Select(d => d.Term));
            Assert.Equal(3, recordCount);
            // In descending order the terms are 2015003, 2015002, 2015001, so page 2 of size 2
            // holds only 2015001.
            Assert.Equal(new[] { 2015001 }, TCP3Service.GetTopListByOrder(new TCP3Info(), 2, 2, out recordCount, "desc").Select(d => d.Term));
        }

        [Fact]
        public void CachedLotteriesAreReadByAidAndCid()
        {
            foreach (var aid in new[] { 1, 2, 1 })
                LotteryService.Save(new LotteryInfo { Aid = aid });
            var all = CachedLists.GetLotteryList();
            Assert.Equal(3, all.Count);
            // Filtering by Aid 1 returns the first and third lotteries in save order.
            Assert.Equal(new[] { all[0].Cid, all[2].Cid }, CachedLists.GetLotteryList(1).Select(l => l.Cid));
            Assert.Empty(CachedLists.GetLotteryList(3));
            Assert.Equal(2, CachedLists.GetLotteryInfo(all[1].Cid).Aid);
            Assert.Null(CachedLists.GetLotteryInfo(99));
            LotteryService.Delete(all[0].Cid);
            // Deleting through the service refreshes the cached list.
            Assert.Equal(2, CachedLists.GetLotteryList().Count);
        }

        [Fact]
        public void CachedSportsAndHC1DrawsFilterByTheirOwnOpenCodeTypes()
        {
            foreach (var (term, code) in new[] { (2015001, 2), (2015002, 0), (2015003, -1) })
            {
                HC1Service.Save(LotteryDrawTests.Draw<HC1Info>(term, code));
                TCJS7WSService.Save(LotteryDrawTests.Draw<TCJS7WSInfo>(term, code));
            }
            // By default HC1 drops the code 0 draw as well as the undrawn one, leaving only
            // 2015001.
            Assert.Equal(new[] { 2015001 }, CachedLists.GetGDHC1List(3).Select(d => d.Term));
            Assert.Equal(new[] { 2015002, 2015001 }, CachedLists.GetGDHC1List(3, OpenCodeType.体彩开奖).Select(d => d.Term));
            Assert.Equal(new[] { 2015002, 2015001 }, CachedLists.GetGDHC1List(2, 0, 0).Select(d => d.Term));
            Assert.Equal(2015003, CachedLists.GetGDHC1Info(0).Term);
            Assert.Equal(2015001, CachedLists.GetGDHC1Info(0, OpenCodeType.系统开奖).Term);
            Assert.Equal(2015002, CachedLists.GetGDHC1Info(0, OpenCodeType.福彩开奖).Term);
            // TCJS7WS keeps the code 0 draw and skips only the undrawn one.
            Assert.Equal(new[] { 2015002, 2015001 }, CachedLists.GetTCJS7WSList(5).Select(d => d.Term));
            Assert.Equal(2015002, CachedLists.GetTCJS7WSInfo(0, OpenCodeType.AllCode).Term);
        }
    }
}
