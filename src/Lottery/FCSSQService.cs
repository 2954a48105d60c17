/*
 * Static data-access entry points for FCSSQInfo records: each method resolves the IFCSSQService
 * provider through DatabaseProvider and passes its arguments on unchanged. Save, Update and Delete
 * also drop the cached object under "/Lottery/FCSSQ/List" after the provider call. Get, ToList and
 * ToPaging read straight from the provider and do not touch that cache. The class keeps no fields,
 * so its methods can be called in any order.
 */
using Lottery.Cache;
using Lottery.Entity.Lottery;
using Lottery.Entity.Lottery.LotterySearchField;
using Lottery.Interface.Infrastructure.Lottery;
using System.Collections.Generic;
using System.Linq;

namespace Lottery.Data.Lottery
{
    public partial class FCSSQService
    {
        /// <summary>
        /// The cache entry is removed after the provider call whether that call returns true or
        /// false. If the provider throws, the entry is left in place.
        /// </summary>
        public static bool Save(FCSSQInfo entity)
        {
            bool result = DatabaseProvider.GetDbProvider<IFCSSQService>().Save(entity);
            // Clearing after the write, not before, means a later reload of the list can pick up
            // the changed data.
            CBCache.GetCacheService().RemoveObject("/Lottery/FCSSQ/List");
            return result;
        }

        /// <summary>
        /// 更新数据对象
        /// </summary>
        /// <param name="entity">更新之后的数据对象</param>
        /// <returns></returns>
        public static bool Update(FCSSQInfo entity)
        {
            bool result = DatabaseProvider.GetDbProvider<IFCSSQService>().Update(entity);
            CBCache.GetCacheService().RemoveObject("/Lottery/FCSSQ/List");
            return result;
        }

        /// <summary>
        /// 根据Id删除数据对象
        /// </summary>
        /// <param name="id">数据对象的Id</param>
        /// <returns></returns>
        public static bool Delete(int id)
        {
            bool result = DatabaseProvider.GetDbProvider<IFCSSQService>().Delete(id);
            CBCache.GetCacheService().RemoveObject("/Lottery/FCSSQ/List");
            return result;
        }

        /// <summary>
        /// 根据Id加载数据对象
        /// </summary>
        /// <param name="id">数据对象的Id</param>
        /// <returns></returns>
        public static FCSSQInfo Get(int id)
        {
            return DatabaseProvider.GetDbProvider<IFCSSQService>().Get(id);
        }

        /// <summary>
        /// 加载数据集合
        /// </summary>
        /// <returns>数据对象集合</returns>
        public static IList<FCSSQInfo> ToList()
        {
            return DatabaseProvider.GetDbProvider<IFCSSQService>().ToList();
        }

        /// <summary>
        /// 加载数据集合
        /// </summary>
        /// <param name="entity">数据对象</param>
        /// <param name="pageSize">每页记录</param>
        /// <param name="pageIndex">当前页</param>
        /// <param name="recordCount">总记录数</param>
        /// <returns>数据对象集合</returns>
        public static IList<FCSSQInfo> ToPaging(FCSSQInfo entity, int pageSize, int pageIndex, out int recordCount)
        {
            // The provider sets recordCount through the out parameter, and this method adds no
            // paging math of its own.
            return DatabaseProvider.GetDbProvider<IFCSSQService>().ToPaging(entity, pageSize, pageIndex, out recordCount);
        }
    }
}
