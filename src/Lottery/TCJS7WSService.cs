/*
 * Write and lookup half of the partial TCJS7WSService for TCJS7WSInfo records, resolving
 * ITCJS7WSService from DatabaseProvider on each call. Save, Update and Delete forward to the
 * provider, remove the cache entry under "/Lottery/TCJS7WS/List", then return the provider's
 * boolean. Get, ToList and ToPaging return provider data without using the cache.
 */
using System.Collections.Generic;
using System.Linq;
using Lottery.Entity.Lottery;
using Lottery.Interface.Infrastructure.Lottery;
using Lottery.Cache;
using Lottery.Entity.Lottery.LotterySearchField;

namespace Lottery.Data.Lottery
{
    public partial class TCJS7WSService
    {

        public static bool Save(TCJS7WSInfo entity)
        {
            // The result is held in a local so the cache removal can run after the write and the
            // provider's answer can still be returned. A thrown exception skips the removal.
            bool result = DatabaseProvider.GetDbProvider<ITCJS7WSService>().Save(entity);
            CBCache.GetCacheService().RemoveObject("/Lottery/TCJS7WS/List");
            return result;
        }

        /// <summary>
        /// 更新数据对象
        /// </summary>
        /// <param name="entity">更新之后的数据对象</param>
        /// <returns></returns>
        public static bool Update(TCJS7WSInfo entity)
        {
            bool result = DatabaseProvider.GetDbProvider<ITCJS7WSService>().Update(entity);
            // Uses the same key as Save and Delete, so every write path here clears one shared
            // entry.
            CBCache.GetCacheService().RemoveObject("/Lottery/TCJS7WS/List");
            return result;
        }

        /// <summary>
        /// 根据Id删除数据对象
        /// </summary>
        /// <param name="id">数据对象的Id</param>
        /// <returns></returns>
        public static bool Delete(int id)
        {
            bool result = DatabaseProvider.GetDbProvider<ITCJS7WSService>().Delete(id);
            CBCache.GetCacheService().RemoveObject("/Lottery/TCJS7WS/List");
            return result;
        }

        /// <summary>
        /// 根据Id加载数据对象
        /// </summary>
        /// <param name="id">数据对象的Id</param>
        /// <returns></returns>
        public static TCJS7WSInfo Get(int id)
        {
            // Reads straight from the provider, never from the list cache that the write methods
            // clear.
            return DatabaseProvider.GetDbProvider<ITCJS7WSService>().Get(id);
        }

        /// <summary>
        /// 加载数据集合
        /// </summary>
        /// <returns>数据对象集合</returns>
        public static IList<TCJS7WSInfo> ToList()
        {
            return DatabaseProvider.GetDbProvider<ITCJS7WSService>().ToList();
        }

        /// <summary>
        /// 加载数据集合
        /// </summary>
        /// <param name="entity">数据对象</param>
        /// <param name="pageSize">每页记录</param>
        /// <param name="pageIndex">当前页</param>
        /// <param name="recordCount">总记录数</param>
        /// <returns>数据对象集合</returns>
        public static IList<TCJS7WSInfo> ToPaging(TCJS7WSInfo entity, int pageSize, int pageIndex, out int recordCount)
        {
            // The provider sets recordCount through the out parameter.
            return DatabaseProvider.GetDbProvider<ITCJS7WSService>().ToPaging(entity, pageSize, pageIndex, out recordCount);
        }
    }
}
