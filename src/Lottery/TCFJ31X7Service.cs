/*
 * Write and lookup half of the partial TCFJ31X7Service for TCFJ31X7Info records; each method gets
 * ITCFJ31X7Service from DatabaseProvider on every call and passes its arguments through. Save,
 * Update and Delete remove the cache entry under "/Lottery/TCFJ31X7/List" after the provider
 * returns, then hand back its boolean. Get, ToList and ToPaging leave the cache alone.
 */
using System.Collections.Generic;
using System.Linq;
using Lottery.Entity.Lottery;
using Lottery.Interface.Infrastructure.Lottery;
using Lottery.Cache;
using Lottery.Entity.Lottery.LotterySearchField;
using Lottery.Entity;

namespace Lottery.Data.Lottery
{
    public partial class TCFJ31X7Service
    {
        /// <summary>
        /// The removal follows the provider call for either result. If the provider throws, the
        /// cached entry stays.
        /// </summary>
        public static bool Save(TCFJ31X7Info entity)
        {
            bool result = DatabaseProvider.GetDbProvider<ITCFJ31X7Service>().Save(entity);
            CBCache.GetCacheService().RemoveObject("/Lottery/TCFJ31X7/List");
            return result;
        }

        /// <summary>
        /// 更新数据对象
        /// </summary>
        /// <param name="entity">更新之后的数据对象</param>
        /// <returns></returns>
        public static bool Update(TCFJ31X7Info entity)
        {
            bool result = DatabaseProvider.GetDbProvider<ITCFJ31X7Service>().Update(entity);
            CBCache.GetCacheService().RemoveObject("/Lottery/TCFJ31X7/List");
            return result;
        }

        /// <summary>
        /// 根据Id删除数据对象
        /// </summary>
        /// <param name="id">数据对象的Id</param>
        /// <returns></returns>
        public static bool Delete(int id)
        {
            bool result = DatabaseProvider.GetDbProvider<ITCFJ31X7Service>().Delete(id);
            // If a reader refills this entry, removing it after the delete keeps a refill made in
            // between from holding the deleted row.
            CBCache.GetCacheService().RemoveObject("/Lottery/TCFJ31X7/List");
            return result;
        }

        /// <summary>
        /// 根据Id加载数据对象
        /// </summary>
        /// <param name="id">数据对象的Id</param>
        /// <returns></returns>
        public static TCFJ31X7Info Get(int id)
        {
            return DatabaseProvider.GetDbProvider<ITCFJ31X7Service>().Get(id);
        }

        /// <summary>
        /// 加载数据集合
        /// </summary>
        /// <returns>数据对象集合</returns>
        public static IList<TCFJ31X7Info> ToList()
        {
            return DatabaseProvider.GetDbProvider<ITCFJ31X7Service>().ToList();
        }

        /// <summary>
        /// 加载数据集合
        /// </summary>
        /// <param name="entity">数据对象</param>
        /// <param name="pageSize">每页记录</param>
        /// <param name="pageIndex">当前页</param>
        /// <param name="recordCount">总记录数</param>
        /// <returns>数据对象集合</returns>
        public static IList<TCFJ31X7Info> ToPaging(TCFJ31X7Info entity, int pageSize, int pageIndex, out int recordCount)
        {
            // The provider assigns recordCount as an out value.
            return DatabaseProvider.GetDbProvider<ITCFJ31X7Service>().ToPaging(entity, pageSize, pageIndex, out recordCount);
        }
    }
}
