/*
 * Forwards XYSCInfo_HuNan saves, latest-open-code lookups, trend queries and year queries to the
 * IXYSCHuNanService implementation, obtained from DatabaseProvider on each call. No state is kept
 * and arguments pass through unchecked. Provider results and exceptions reach callers unchanged.
 */
using System;
using System.Collections.Generic;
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
    /// 湖南XYSC高频彩，在此处开发人员可以调用持久化的方法，实现自已定义的业务逻辑
    /// 此类作用于，真正湖南XYSC数据对像业务处理
    /// </summary>
    public class XYSCHuNanService
    {
        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
		public static bool Save(XYSCInfo_HuNan entity)
		{
            // Entity is not checked here; the provider receives it as given and its bool is
            // returned.
            return DatabaseProvider.GetDbProvider<IXYSCHuNanService>().Save(entity);
		}

        /// <summary>
        /// 获取最新抓取数据
        /// </summary>
        /// <returns></returns>
        public static LotteryOpenCode GetLatestOpenCodeForCatch()
        {
            // Takes no input; the provider decides which LotteryOpenCode is the latest.
            return DatabaseProvider.GetDbProvider<IXYSCHuNanService>().GetLatestOpenCodeForCatch();
        }

        /// <summary>
        /// 获取走势图
        /// </summary>
        /// <param name="term"></param>
        /// <param name="fields"></param>
        /// <returns></returns>
        public static IList<XYSCInfo_HuNan> ToListForTrend(long term, LotterySearchField fields)
        {
            // Both term and fields are handed on unchanged, so the provider alone shapes the trend
            // list.
            return DatabaseProvider.GetDbProvider<IXYSCHuNanService>().ToListForTrend(term, fields);
        }

        /// <summary>
        /// 获取年份列表
        /// </summary>
        /// <param name="SearchTime"></param>
        /// <returns></returns>
        public static IList<XYSCInfo_HuNan> ToListByYear(DateTime SearchTime)
        {
            // Forwards the DateTime whole; how it narrows the list is set by the provider.
            return DatabaseProvider.GetDbProvider<IXYSCHuNanService>().ToListByYear(SearchTime);
        }
    }
}
