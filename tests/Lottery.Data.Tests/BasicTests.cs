/*
 * Tests run against the database prepared by DatabaseTest. They cover save, read, paging and
 * delete round trips for LotteryService and LotteryServerService, DatabaseProvider's per-type
 * caching of providers, and entry expiry in the CBCache service. The tests assert exact lists and
 * counts, so each depends on its tables starting empty.
 */
using System;
using System.Linq;
using Lottery.Cache;
using Lottery.Data.Basic;
using Lottery.Entity;
using Lottery.Entity.Basic;
using Lottery.Interface.Infrastructure.Basic;
using Xunit;

namespace Lottery.Data.Tests
{
    /// <summary>
    /// Has no configured implementation, so resolving it exercises DatabaseProvider's failure path.
    /// </summary>
    public interface IUnconfiguredService
    {
    }

    public class BasicTests : DatabaseTest
    {
        [Fact]
        public void LotteriesAreSavedReadPagedAndDeleted()
        {
            // A value cached under the list key must be gone after Save, so saving a lottery has
            // to clear that entry.
            CBCache.GetCacheService().AddObject("/Basic/Lottery/List", "stale");
            Assert.True(LotteryService.Save(new LotteryInfo { Aid = 1 }));
            Assert.Null(CBCache.GetCacheService().GetObject("/Basic/Lottery/List"));
            Assert.True(LotteryService.Save(new LotteryInfo { Aid = 2 }));

            var all = LotteryService.ToList();
            // The list comes back in save order, which lets the test pick the second record by
            // index.
            Assert.Equal(new[] { 1, 2 }, all.Select(l => l.Aid));
            Assert.Equal(2, LotteryService.Get(all[1].Cid).Aid);

            int recordCount;
            // Page size 1 and page index 2 are expected to hold all[0], the reverse of ToList's
            // order, while recordCount still reports both rows.
            var page = LotteryService.ToPaging(new LotteryInfo(), 1, 2, out recordCount);
            Assert.Equal(2, recordCount);
            Assert.Equal(all[0].Cid, Assert.Single(page).Cid);
            page = LotteryService.ToPaging(new LotteryInfo { Aid = 2 }, 10, 1, out recordCount);
            Assert.Equal(1, recordCount);
            Assert.Equal(all[1].Cid, Assert.Single(page).Cid);

            Assert.True(LotteryService.Delete(all[0].Cid));
            // A second delete of the same key returns false rather than throwing.
            Assert.False(LotteryService.Delete(all[0].Cid));
            Assert.Null(LotteryService.Get(all[0].Cid));
            Assert.Single(LotteryService.ToList());
        }

        [Fact]
        public void ServersAreSavedReadPagedAndDeletedBySid()
        {
            // Sid 7 is saved twice so the test can check that DeleteSid removes every matching
            // row, not just one.
            foreach (var sid in new[] { 7, 8, 7 })
                Assert.True(LotteryServerService.Save(new LotteryServerInfo { Sid = sid }));
            var all = LotteryServerService.ToList();
            Assert.Equal(new[] { 7, 8, 7 }, all.Select(s => s.Sid));
            Assert.Equal(8, LotteryServerService.Get(all[1].Id).Sid);

            int recordCount;
            Assert.Single(LotteryServerService.ToPaging(new LotteryServerInfo(), 1, 1, out recordCount));
            Assert.Equal(3, recordCount);

            Assert.True(LotteryServerService.Delete(all[1].Id));
            Assert.Equal(2, LotteryServerService.ToList().Count);
            Assert.True(LotteryServerService.Save(new LotteryServerInfo { Sid = 9 }));
            // After all[1] (Sid 8) is deleted and Sid 9 added, DeleteSid(7) must remove both
            // remaining rows with Sid 7.
            Assert.True(LotteryServerService.DeleteSid(7));
            Assert.Equal(new[] { 9 }, LotteryServerService.ToList().Select(s => s.Sid));
        }

        [Fact]
        public void ProvidersAreCreatedOncePerTypeUntilReset()
        {
            var provider = DatabaseProvider.GetDbProvider<ILotteryService>();
            Assert.Same(provider, DatabaseProvider.GetDbProvider<ILotteryService>());
            DatabaseProvider.ResetDbProvider();
            Assert.NotSame(provider, DatabaseProvider.GetDbProvider<ILotteryService>());

            var error = Assert.Throws<Exception>(() => DatabaseProvider.GetDbProvider<IUnconfiguredService>());
            // The exact message text is asserted, so changing it in DatabaseProvider breaks this
            // test.
            Assert.Equal("没有配置接口[IUnconfiguredService]的实现类！", error.Message);
        }

        [Fact]
        public void CachedObjectsExpireAfterTheirSeconds()
        {
            var cache = CBCache.GetCacheService();
            cache.AddObject("/Test/Kept", 1);
            // An expiry of 0 seconds makes the entry unreadable at once, while the entry added
            // without that argument stays readable.
            cache.AddObject("/Test/Expired", 2, 0);
            Assert.Equal(1, cache.GetObject("/Test/Kept"));
            Assert.Null(cache.GetObject("/Test/Expired"));
            cache.RemoveObject("/Test/Kept");
            Assert.Null(cache.GetObject("/Test/Kept"));
        }
    }
}
