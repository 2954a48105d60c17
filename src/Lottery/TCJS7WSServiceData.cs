/*
 * Trend, chart and latest-term reads for TCJS7WSInfo, forming the second half of the partial
 * TCJS7WSService. Every method resolves ITCJS7WSService from DatabaseProvider and returns the
 * provider's result. None of these methods reads or clears the list cache.
 */
using System.Collections.Generic;
using Lottery.Entity.Lottery.LotterySearchField;
using Lottery.Entity.Lottery;
using Lottery.Interface.Infrastructure.Lottery;
using Lottery.Cache;
using Lottery.Entity;

namespace Lottery.Data.Lottery
{
    public partial class TCJS7WSService
    {
        /// <summary>
        /// 加载趋势图数据集合
        /// </summary>
        /// <returns>数据对象集合</returns>
        public static IList<TCJS7WSInfo> ToListForTrend(long term, LotterySearchField fields)
        {
            return DatabaseProvider.GetDbProvider<ITCJS7WSService>().ToListForTrend(term, fields);
        }

        /// <summary>
        /// 加载趋势图数据集合
        /// </summary>
        /// <returns>数据对象集合</returns>
        public static IList<TCJS7WSInfo> ToListForNextTrend(long term, LotterySearchField fields)
        {
            // Takes the same arguments as ToListForTrend; the difference in returned rows is
            // decided by the provider.
            return DatabaseProvider.GetDbProvider<ITCJS7WSService>().ToListForNextTrend(term, fields);
        }

        /// <summary>
        /// 走势图数据
        /// </summary>
        /// <param name="term">截止期数</param>
        /// <param name="fields">显示列</param>
        /// <returns></returns>
        public static IList<TCJS7WSInfo> GetListToEnd(long term, LotterySearchField fields)
        {
            return DatabaseProvider.GetDbProvider<ITCJS7WSService>().GetListToEnd(term, fields);
        }

        /// <summary>
        /// 走势图数据
        /// </summary>
        /// <param name="term">截止期数</param>
        /// <param name="fields">显示列</param>
        /// <returns></returns>
        public static IList<TCJS7WSInfo> GetListToEnd(long term, TrendChartSearchField fields)
        {
            // Reached instead of the LotterySearchField overload when fields has the static type
            // TrendChartSearchField.
            return DatabaseProvider.GetDbProvider<ITCJS7WSService>().GetListToEnd(term, fields);
        }

        /// <summary>
        /// 获取最大期数
        /// </summary>
        /// <returns></returns>
        public static int GetMaxTerm()
        {
            // Returns an int, which widens without loss to the long term parameter of the methods
            // above.
            return DatabaseProvider.GetDbProvider<ITCJS7WSService>().GetMaxTerm();
        }

        /// <summary>
        /// 获取最大期数一条记录
        /// </summary>
        /// <returns></returns>
        public static TCJS7WSInfo GetMaxTermInfo()
        {
            // Made as its own provider call, so it need not match GetMaxTerm if data changes
            // between the two calls.
            return DatabaseProvider.GetDbProvider<ITCJS7WSService>().GetMaxTermInfo();
        }
    }
}
