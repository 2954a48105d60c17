/*
 * Exposes QYHInfo_ShanDong records through static methods, each of which fetches the
 * IQYHShanDongService implementation from DatabaseProvider.GetDbProvider on every call and
 * forwards its arguments. No state is kept between calls and nothing is validated here. Results
 * and exceptions from the provider pass through unchanged. Besides the basic save, delete and get,
 * it offers list, trend, to-end, year and date queries, all shaped by the provider.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lottery.Data.Providers;
using Lottery.Data;
using Lottery.Interface;
using Lottery.Entity;
using Lottery.Entity.Lottery.Frequency;
using Lottery.Interface.Infrastructure.Lottery.Frequency;
using Lottery.Entity.Lottery;
using Lottery.Entity.Lottery.LotterySearchField;
using Lottery.Interface.Infrastructure.Lottery;

namespace Lottery.Data.Lottery.Frequency
{
    /// <summary>
    /// 山东群英会高频彩，在此处开发人员可以调用持久化的方法，实现自已定义的业务逻辑
    /// 此类作用于，真正山东群英会数据对像业务处理
    /// </summary>
    public class QYHShanDongService
    {
        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
		public static bool Save(QYHInfo_ShanDong entity)
		{
            // The provider's bool is returned as is. A null or partly filled entity is not caught
            // at this layer.
            return DatabaseProvider.GetDbProvider<IQYHShanDongService>().Save(entity);
		}

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
		public static bool Delete(int id)
		{
            // No check on id happens here, so the provider's Delete alone decides the outcome for
            // zero, negative or absent ids.
            return DatabaseProvider.GetDbProvider<IQYHShanDongService>().Delete(id);
		}

        /// <summary>
        /// 获取
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
		public static QYHInfo_ShanDong Get(int id)
		{
            // If no record matches the id, the caller gets whatever the provider's Get yields;
            // nothing is substituted.
            return DatabaseProvider.GetDbProvider<IQYHShanDongService>().Get(id);
		}

        /// <summary>
        /// 获取列表
        /// </summary>
        /// <returns></returns>
		public static IList<QYHInfo_ShanDong> ToList()
		{
            // Returns the provider's complete list with no paging or filtering applied in this
            // class.
            return DatabaseProvider.GetDbProvider<IQYHShanDongService>().ToList();
		}

        /// <summary>
        /// 获取最新抓取数据
        /// </summary>
        /// <returns></returns>
        public static LotteryOpenCode GetLatestOpenCodeForCatch()
        {
            // Uses the shared LotteryOpenCode result type, so callers can treat this result like
            // the one from the other services in this namespace.
            return DatabaseProvider.GetDbProvider<IQYHShanDongService>().GetLatestOpenCodeForCatch();
        }

        /// <summary>
        /// 获取走势图
        /// </summary>
        /// <param name="term"></param>
        /// <param name="fields"></param>
        /// <returns></returns>
        public static IList<QYHInfo_ShanDong> ToListForTrend(long term, LotterySearchField fields)
        {
            // Term and fields go through untouched; row selection for the trend is entirely the
            // provider's logic.
            return DatabaseProvider.GetDbProvider<IQYHShanDongService>().ToListForTrend(term, fields);
        }


        /// <summary>
        /// Takes the same term and fields as ToListForTrend but calls the provider's separate
        /// GetListToEnd. The two methods can therefore return different rows for identical
        /// arguments.
        /// </summary>
        public static IList<QYHInfo_ShanDong> GetListToEnd(long term, LotterySearchField fields)
        {
            return DatabaseProvider.GetDbProvider<IQYHShanDongService>().GetListToEnd(term, fields);
        }

        /// <summary>
        /// 获取年份列表
        /// </summary>
        /// <param name="SearchTime"></param>
        /// <returns></returns>
        public static IList<QYHInfo_ShanDong> ToListByYear(DateTime SearchTime)
        {
            // Hands the DateTime to the provider unchanged; how it narrows the result is set
            // there.
            return DatabaseProvider.GetDbProvider<IQYHShanDongService>().ToListByYear(SearchTime);
        }

        /// <summary>
        /// Same pass-through as the other queries: Date goes directly to the provider's
        /// GetListByDate without adjustment.
        /// </summary>
        public static IList<QYHInfo_ShanDong> GetListByDate(DateTime Date)
        {
            return DatabaseProvider.GetDbProvider<IQYHShanDongService>().GetListByDate(Date);
        }
    }
}
