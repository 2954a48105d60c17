/*
 * Exposes lottery records through static methods backed by the ILotteryService provider. Each
 * write removes the cached lottery list at key /Basic/Lottery/List so that it does not go stale.
 * Reads here go straight to the provider and never consult that cache.
 */
using System.Collections.Generic;
using Lottery.Cache;
using Lottery.Entity;
using Lottery.Interface.Infrastructure.Basic;

namespace Lottery.Data.Basic
{
    public class LotteryService
    {

        #region 
        /// <summary>
        /// 添加
        /// </summary>
        public static bool Save(LotteryInfo entity)
        {
            var id = DatabaseProvider.GetDbProvider<ILotteryService>().Save(entity);
            // The cache entry is dropped even when the save returns false, so the next list read
            // reloads from the provider.
            CBCache.GetCacheService().RemoveObject("/Basic/Lottery/List");
            return id;
        }

        /// <summary>
        /// 根据ID删除
        /// </summary>
        public static bool Delete(int Cid)
        {
            var res = DatabaseProvider.GetDbProvider<ILotteryService>().Delete(Cid);
            // Same invalidation as Save, done whatever Delete returned.
            CBCache.GetCacheService().RemoveObject("/Basic/Lottery/List");
            return res;
        }

        /// <summary>
        /// 根据ID查找
        /// </summary>
        public static LotteryInfo Get(int id)
        {
            return DatabaseProvider.GetDbProvider<ILotteryService>().Get(id);
        }

        /// <summary>
        /// 读取列表
        /// </summary>
        public static IList<LotteryInfo> ToList()
        {
            return DatabaseProvider.GetDbProvider<ILotteryService>().ToList();
        }

        /// <summary>
        /// 读取列表
        /// </summary>
        public static IList<LotteryInfo> ToPaging(LotteryInfo entity, int pageSize, int pageIndex, out int recordCount)
        {
            return DatabaseProvider.GetDbProvider<ILotteryService>().ToPaging(entity, pageSize, pageIndex, out recordCount);
        }
        #endregion
    }
}
