/*
 * Trend, chart and latest-term reads for TCFJ31X7Info, forming the second half of the partial
 * TCFJ31X7Service. Each method resolves ITCFJ31X7Service from DatabaseProvider and returns the
 * provider's result without caching or changing it.
 */
using System.Collections.Generic;
using Lottery.Entity.Lottery.LotterySearchField;
using Lottery.Entity.Lottery;
using Lottery.Interface.Infrastructure.Lottery;
using Lottery.Entity;

namespace Lottery.Data.Lottery
{
    public partial class TCFJ31X7Service
    {
        /// <summary>
        /// 加载趋势图数据集合
        /// </summary>
        /// <returns>数据对象集合</returns>
        public static IList<TCFJ31X7Info> ToListForTrend(long term, LotterySearchField fields)
        {
            return DatabaseProvider.GetDbProvider<ITCFJ31X7Service>().ToListForTrend(term, fields);
        }

        /// <summary>
        /// 加载趋势图数据集合
        /// </summary>
        /// <returns>数据对象集合</returns>
        public static IList<TCFJ31X7Info> ToListForNextTrend(long term, LotterySearchField fields)
        {
            // Takes the same parameters as ToListForTrend; the row selection that sets them apart
            // lives in the provider.
            return DatabaseProvider.GetDbProvider<ITCFJ31X7Service>().ToListForNextTrend(term, fields);
        }

        /// <summary>
        /// 走势图数据
        /// </summary>
        /// <param name="term">截止期数</param>
        /// <param name="fields">显示列</param>
        /// <returns></returns>
        public static IList<TCFJ31X7Info> GetListToEnd(long term, LotterySearchField fields)
        {
            return DatabaseProvider.GetDbProvider<ITCFJ31X7Service>().GetListToEnd(term, fields);
        }

        /// <summary>
        /// 走势图数据
        /// </summary>
        /// <param name="term">截止期数</param>
        /// <param name="fields">显示列</param>
        /// <returns></returns>
        public static IList<TCFJ31X7Info> GetListToEnd(long term, TrendChartSearchField fields)
        {
            // Overload resolution picks this one from the static type of fields, so a
            // TrendChartSearchField argument lands here.
            return DatabaseProvider.GetDbProvider<ITCFJ31X7Service>().GetListToEnd(term, fields);
        }

        /// <summary>
        /// 获取最大期数
        /// </summary>
        /// <returns></returns>
        public static int GetMaxTerm()
        {
            // Returns an int, which widens without loss to the long term expected by the trend
            // methods above.
            return DatabaseProvider.GetDbProvider<ITCFJ31X7Service>().GetMaxTerm();
        }

        /// <summary>
        /// 获取最大期数一条记录
        /// </summary>
        /// <returns></returns>
        public static TCFJ31X7Info GetMaxTermInfo()
        {
            // This is a separate provider call from GetMaxTerm, so the two can reflect different
            // data if a write lands between them.
            return DatabaseProvider.GetDbProvider<ITCFJ31X7Service>().GetMaxTermInfo();
        }
    }
}
