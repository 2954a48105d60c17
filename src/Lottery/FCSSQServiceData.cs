/*
 * Trend and chart queries for FCSSQInfo, forming the second half of the partial FCSSQService.
 * Every method resolves IFCSSQService from DatabaseProvider and returns the provider's list as it
 * is. None of these reads changes or clears the list cache that the write methods in the other
 * half invalidate.
 */
using System.Collections.Generic;
using Lottery.Entity.Lottery;
using Lottery.Interface.Infrastructure.Lottery;
using Lottery.Entity.Lottery.LotterySearchField;
using Lottery.Entity;

namespace Lottery.Data.Lottery
{
    public partial class FCSSQService
    {
        /// <summary>
        /// 加载趋势图数据集合
        /// </summary>
        /// <returns>数据对象集合</returns>
        public static IList<FCSSQInfo> ToListForTrend(long term, LotterySearchField fields)
        {
            return DatabaseProvider.GetDbProvider<IFCSSQService>().ToListForTrend(term, fields);
        }

        /// <summary>
        /// 加载趋势图数据集合
        /// </summary>
        /// <returns>数据对象集合</returns>
        public static IList<FCSSQInfo> ToListForNextTrend(long term, LotterySearchField fields)
        {
            // Takes the same arguments as ToListForTrend; which rows differ between the two is
            // decided inside the provider.
            return DatabaseProvider.GetDbProvider<IFCSSQService>().ToListForNextTrend(term, fields);
        }

        /// <summary>
        /// 走势图数据
        /// </summary>
        /// <param name="term">截止期数</param>
        /// <param name="fields">显示列</param>
        /// <returns></returns>
        public static IList<FCSSQInfo> GetListToEnd(long term, LotterySearchField fields)
        {
            // The two GetListToEnd overloads differ only by the field-selector type, and the
            // compiler picks one from the static type of the fields argument.
            return DatabaseProvider.GetDbProvider<IFCSSQService>().GetListToEnd(term, fields);
        }

        /// <summary>
        /// 走势图数据
        /// </summary>
        /// <param name="term">截止期数</param>
        /// <param name="fields">显示列</param>
        /// <returns></returns>
        public static IList<FCSSQInfo> GetListToEnd(long term, TrendChartSearchField fields)
        {
            return DatabaseProvider.GetDbProvider<IFCSSQService>().GetListToEnd(term, fields);
        }
    }
}
