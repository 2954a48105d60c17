/*
 * Write and lookup half of the partial TCDLTService for TCDLTInfo records; every method fetches
 * the ITCDLTService provider from DatabaseProvider and forwards to it. Save, Update and Delete
 * then remove the cache entry under "/Lottery/TCDLT/List" and return the provider's boolean. Get,
 * ToList and ToPaging read from the provider without using that cache.
 */
using System.Collections.Generic;
using System.Linq;
using Lottery.Entity.Lottery;
using Lottery.Interface.Infrastructure.Lottery;
using Lottery.Cache;
using Lottery.Entity.Lottery.LotterySearchField;

namespace Lottery.Data.Lottery
{
    public partial class TCDLTService
    {
        /// <summary>
        /// The cache removal comes after the provider call and does not depend on the returned
        /// value. An exception from the provider skips it.
        /// </summary>
        public static bool Save(TCDLTInfo entity)
        {
            bool result = DatabaseProvider.GetDbProvider<ITCDLTService>().Save(entity);
            CBCache.GetCacheService().RemoveObject("/Lottery/TCDLT/List");
            return result;
        }

        /// <summary>
        /// 更新数据对象
        /// </summary>
        /// <param name="entity">更新之后的数据对象</param>
        /// <returns></returns>
        public static bool Update(TCDLTInfo entity)
        {
            bool result = DatabaseProvider.GetDbProvider<ITCDLTService>().Update(entity);
            // All three write methods clear this one key, so any new write method needs the same
            // step to keep the cached list in line with the provider's data.
            CBCache.GetCacheService().RemoveObject("/Lottery/TCDLT/List");
            return result;
        }

        /// <summary>
        /// 根据Id删除数据对象
        /// </summary>
        /// <param name="id">数据对象的Id</param>
        /// <returns></returns>
        public static bool Delete(int id)
        {
            bool result = DatabaseProvider.GetDbProvider<ITCDLTService>().Delete(id);
            CBCache.GetCacheService().RemoveObject("/Lottery/TCDLT/List");
            return result;
        }

        /// <summary>
        /// 根据Id加载数据对象
        /// </summary>
        /// <param name="id">数据对象的Id</param>
        /// <returns></returns>
        public static TCDLTInfo Get(int id)
        {
            return DatabaseProvider.GetDbProvider<ITCDLTService>().Get(id);
        }

        /// <summary>
        /// 加载数据集合
        /// </summary>
        /// <returns>数据对象集合</returns>
        public static IList<TCDLTInfo> ToList()
        {
            return DatabaseProvider.GetDbProvider<ITCDLTService>().ToList();
        }

        /// <summary>
        /// 加载数据集合
        /// </summary>
        /// <param name="entity">数据对象</param>
        /// <param name="pageSize">每页记录</param>
        /// <param name="pageIndex">当前页</param>
        /// <param name="recordCount">总记录数</param>
        /// <returns>数据对象集合</returns>
        public static IList<TCDLTInfo> ToPaging(TCDLTInfo entity, int pageSize, int pageIndex, out int recordCount)
        {
            // The provider sets the out value recordCount, and pageSize and pageIndex reach it
            // unchecked.
            return DatabaseProvider.GetDbProvider<ITCDLTService>().ToPaging(entity, pageSize, pageIndex, out recordCount);
        }
    }
}
