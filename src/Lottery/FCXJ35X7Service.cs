/*
 * Static gateway for FCXJ35X7Info records, covering writes, lookups, paging, trend lists and
 * latest-term queries in one non-partial class. Each method looks up the IFCXJ35X7Service provider
 * through DatabaseProvider on every call and passes its arguments straight through, holding no
 * state between calls. Save, Update and Delete remove the cache entry under
 * "Lottery/FCXJ35X7/List" after the provider call, then return the provider's boolean. The read
 * methods here never consult that cache and always go to the provider.
 */
using System.Collections.Generic;
using System.Linq;
using Lottery.Cache;
using Lottery.Entity;
using Lottery.Entity.Lottery;
using Lottery.Entity.Lottery.LotterySearchField;
using Lottery.Interface.Infrastructure.Lottery;

namespace Lottery.Data.Lottery
{
    /// <summary>
    /// Has only static members and no fields, so nothing needs to be constructed or initialised
    /// before calling it.
    /// </summary>
    public class FCXJ35X7Service
    {
        /// <summary>
        /// 保存数据对象
        /// </summary>
        /// <param name="entity">数据对象</param>
        /// <returns></returns>
        public static bool Save(FCXJ35X7Info entity)
        {
            bool result = DatabaseProvider.GetDbProvider<IFCXJ35X7Service>().Save(entity);
            // This key is written without a leading slash. The removal runs for either result of
            // Save but is skipped if Save throws.
            CBCache.GetCacheService().RemoveObject("Lottery/FCXJ35X7/List");
            return result;
        }

        /// <summary>
        /// 更新数据对象
        /// </summary>
        /// <param name="entity">更新之后的数据对象</param>
        /// <returns></returns>
        public static bool Update(FCXJ35X7Info entity)
        {
            bool result = DatabaseProvider.GetDbProvider<IFCXJ35X7Service>().Update(entity);
            // Update invalidates the same key as Save and Delete, so every write path in this
            // class clears that one entry.
            CBCache.GetCacheService().RemoveObject("Lottery/FCXJ35X7/List");
            return result;
        }

        /// <summary>
        /// 根据Id删除数据对象
        /// </summary>
        /// <param name="id">数据对象的Id</param>
        /// <returns></returns>
        public static bool Delete(int id)
        {
            bool result = DatabaseProvider.GetDbProvider<IFCXJ35X7Service>().Delete(id);
            CBCache.GetCacheService().RemoveObject("Lottery/FCXJ35X7/List");
            return result;
        }

        /// <summary>
        /// 根据Id加载数据对象
        /// </summary>
        /// <param name="id">数据对象的Id</param>
        /// <returns></returns>
        public static FCXJ35X7Info Get(int id)
        {
            return DatabaseProvider.GetDbProvider<IFCXJ35X7Service>().Get(id);
        }

        /// <summary>
        /// 加载数据集合
        /// </summary>
        /// <returns>数据对象集合</returns>
        public static IList<FCXJ35X7Info> ToList()
        {
            return DatabaseProvider.GetDbProvider<IFCXJ35X7Service>().ToList();
        }

        /// <summary>
        /// 加载数据集合
        /// </summary>
        /// <param name="entity">数据对象</param>
        /// <param name="pageSize">每页记录</param>
        /// <param name="pageIndex">当前页</param>
        /// <param name="recordCount">总记录数</param>
        /// <returns>数据对象集合</returns>
        public static IList<FCXJ35X7Info> ToPaging(FCXJ35X7Info entity, int pageSize,
        int pageIndex, out int recordCount)
        {
            // recordCount comes back from the provider. pageSize and pageIndex are passed on
            // without checks, so their valid range is whatever the provider accepts.
            return DatabaseProvider.GetDbProvider<IFCXJ35X7Service>().ToPaging(entity, pageSize, pageIndex, out recordCount);
        }


        /// <summary>
        /// 加载趋势图数据集合
        /// </summary>
        /// <returns>数据对象集合</returns>
        public static IList<FCXJ35X7Info> ToListForTrend(long term, LotterySearchField fields)
        {
            return DatabaseProvider.GetDbProvider<IFCXJ35X7Service>().ToListForTrend(term, fields);
        }

        /// <summary>
        /// 走势图数据
        /// </summary>
        /// <param name="term">截止期数</param>
        /// <param name="fields">显示列</param>
        /// <returns></returns>
        public static IList<FCXJ35X7Info> GetListToEnd(long term, LotterySearchField fields)
        {
            return DatabaseProvider.GetDbProvider<IFCXJ35X7Service>().GetListToEnd(term, fields);
        }

        /// <summary>
        /// 走势图数据
        /// </summary>
        /// <param name="term">截止期数</param>
        /// <param name="fields">显示列</param>
        /// <returns></returns>
        public static IList<FCXJ35X7Info> GetListToEnd(long term, TrendChartSearchField fields)
        {
            // The overload is chosen at compile time by the type of fields: TrendChartSearchField
            // here, LotterySearchField in the one above.
            return DatabaseProvider.GetDbProvider<IFCXJ35X7Service>().GetListToEnd(term, fields);
        }

        /// <summary>
        /// 获取最大期数
        /// </summary>
        /// <returns></returns>
        public static int GetMaxTerm()
        {
            // Returns int while the trend methods take term as long, so this value can be passed
            // to them directly through implicit widening.
            return DatabaseProvider.GetDbProvider<IFCXJ35X7Service>().GetMaxTerm();
        }

        /// <summary>
        /// 获取最大期数一条记录
        /// </summary>
        /// <returns></returns>
        public static FCXJ35X7Info GetMaxTermInfo()
        {
            // The provider decides which single record comes back. This is a separate query from
            // GetMaxTerm and is not combined with it.
            return DatabaseProvider.GetDbProvider<IFCXJ35X7Service>().GetMaxTermInfo();
        }


    }
}
