/*
 * A single non-partial class giving static access to TCFJ36X7Info records through the
 * ITCFJ36X7Service provider. It covers writes, lookups, paging, trend lists and latest-term
 * queries. Each call resolves the provider from DatabaseProvider anew and forwards its arguments,
 * so the class holds no state. Save, Update and Delete clear the cache entry under
 * "/Lottery/TCFJ36X7/List" once the provider returns, then pass its boolean back. The read methods
 * go to the provider directly and do not consult that cache.
 */
using Lottery.Cache;
using Lottery.Entity;
using Lottery.Entity.Lottery;
using Lottery.Entity.Lottery.LotterySearchField;
using Lottery.Interface.Infrastructure.Lottery;
using System.Collections.Generic;
using System.Linq;

namespace Lottery.Data.Lottery
{
    /// <summary>
    /// Has static members only and no fields, so callers use it without creating an instance.
    /// </summary>
    public class TCFJ36X712Service
    {
        /// <summary>
        /// 保存数据对象
        /// </summary>
        /// <param name="entity">数据对象</param>
        /// <returns></returns>
        public static bool Save(TCFJ36X7Info entity)
        {
            bool result = DatabaseProvider.GetDbProvider<ITCFJ36X7Service>().Save(entity);
            // The removal runs after the provider call for both a true and a false result, and is
            // skipped when the provider throws.
            CBCache.GetCacheService().RemoveObject("/Lottery/TCFJ36X7/List");
            return result;
        }

        /// <summary>
        /// 更新数据对象
        /// </summary>
        /// <param name="entity">更新之后的数据对象</param>
        /// <returns></returns>
        public static bool Update(TCFJ36X7Info entity)
        {
            bool result = DatabaseProvider.GetDbProvider<ITCFJ36X7Service>().Update(entity);
            CBCache.GetCacheService().RemoveObject("/Lottery/TCFJ36X7/List");
            return result;
        }

        /// <summary>
        /// 根据Id删除数据对象
        /// </summary>
        /// <param name="id">数据对象的Id</param>
        /// <returns></returns>
        public static bool Delete(int id)
        {
            bool result = DatabaseProvider.GetDbProvider<ITCFJ36X7Service>().Delete(id);
            // All three write methods share this key, so any added write method needs the same
            // removal to keep the cached list from outliving a change.
            CBCache.GetCacheService().RemoveObject("/Lottery/TCFJ36X7/List");
            return result;
        }

        /// <summary>
        /// 根据Id加载数据对象
        /// </summary>
        /// <param name="id">数据对象的Id</param>
        /// <returns></returns>
        public static TCFJ36X7Info Get(int id)
        {
            return DatabaseProvider.GetDbProvider<ITCFJ36X7Service>().Get(id);
        }

        /// <summary>
        /// 加载数据集合
        /// </summary>
        /// <returns>数据对象集合</returns>
        public static IList<TCFJ36X7Info> ToList()
        {
            return DatabaseProvider.GetDbProvider<ITCFJ36X7Service>().ToList();
        }

        /// <summary>
        /// 加载数据集合
        /// </summary>
        /// <param name="entity">数据对象</param>
        /// <param name="pageSize">每页记录</param>
        /// <param name="pageIndex">当前页</param>
        /// <param name="recordCount">总记录数</param>
        /// <returns>数据对象集合</returns>
        public static IList<TCFJ36X7Info> ToPaging(TCFJ36X7Info entity, int pageSize, 
        int pageIndex, out int recordCount)
        {
            // recordCount is an out value that the provider must assign, and the paging arguments
            // are not checked here.
            return DatabaseProvider.GetDbProvider<ITCFJ36X7Service>().ToPaging(entity, pageSize, pageIndex, out recordCount);
        }


        /// <summary>
        /// 加载趋势图数据集合
        /// </summary>
        /// <returns>数据对象集合</returns>
        public static IList<TCFJ36X7Info> ToListForTrend(long term, LotterySearchField fields)
        {
            return DatabaseProvider.GetDbProvider<ITCFJ36X7Service>().ToListForTrend(term, fields);
        }

        /// <summary>
        /// 加载趋势图数据集合
        /// </summary>
        /// <returns>数据对象集合</returns>
        public static IList<TCFJ36X7Info> ToListForNextTrend(long term, LotterySearchField fields)
        {
            // Takes the same arguments as ToListForTrend; which rows each returns is decided in
            // the provider.
            return DatabaseProvider.GetDbProvider<ITCFJ36X7Service>().ToListForNextTrend(term, fields);
        }

        /// <summary>
        /// 走势图数据
        /// </summary>
        /// <param name="term">截止期数</param>
        /// <param name="fields">显示列</param>
        /// <returns></returns>
        public static IList<TCFJ36X7Info> GetListToEnd(long term, LotterySearchField fields)
        {
            return DatabaseProvider.GetDbProvider<ITCFJ36X7Service>().GetListToEnd(term, fields);
        }

        /// <summary>
        /// 走势图数据
        /// </summary>
        /// <param name="term">截止期数</param>
        /// <param name="fields">显示列</param>
        /// <returns></returns>
        public static IList<TCFJ36X7Info> GetListToEnd(long term, TrendChartSearchField fields)
        {
            // Chosen over the LotterySearchField overload by the compile-time type of fields.
            return DatabaseProvider.GetDbProvider<ITCFJ36X7Service>().GetListToEnd(term, fields);
        }

        /// <summary>
        /// 获取最大期数
        /// </summary>
        /// <returns></returns>
        public static int GetMaxTerm()
        {
            // Returns an int; passing it as term to the methods above widens it to long without
            // loss.
            return DatabaseProvider.GetDbProvider<ITCFJ36X7Service>().GetMaxTerm();
        }

        /// <summary>
        /// 获取最大期数一条记录
        /// </summary>
        /// <returns></returns>
        public static TCFJ36X7Info GetMaxTermInfo()
        {
            // Independent of GetMaxTerm, so a write between the two calls can make their results
            // disagree.
            return DatabaseProvider.GetDbProvider<ITCFJ36X7Service>().GetMaxTermInfo();
        }



    }
}
