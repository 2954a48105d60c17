/*
 * Trend-chart reads for TCDLTInfo, forming the second half of the partial TCDLTService. Each
 * method resolves ITCDLTService from DatabaseProvider and returns its list unchanged. Nothing here
 * writes data or touches the list cache that the other half clears.
 */
using System.Collections.Generic;
using Lottery.Entity.Lottery.LotterySearchField;
using Lottery.Entity.Lottery;
using Lottery.Interface.Infrastructure.Lottery;
using Lottery.Entity;

namespace Lottery.Data.Lottery
{
    public partial class TCDLTService
    {
        /// <summary>
        /// 加载趋势图数据集合
        /// </summary>
        /// <returns>数据对象集合</returns>
        public static IList<TCDLTInfo> ToListForTrend(long term, LotterySearchField fields)
        {
            return DatabaseProvider.GetDbProvider<ITCDLTService>().ToListForTrend(term, fields);
        }

        /// <summary>
        /// 加载趋势图数据集合
        /// </summary>
        /// <returns>数据对象集合</returns>
        public static IList<TCDLTInfo> ToListForNextTrend(long term, LotterySearchField fields)
        {
            // Takes the same term and fields as ToListForTrend; how its rows differ is settled in
            // the provider.
            return DatabaseProvider.GetDbProvider<ITCDLTService>().ToListForNextTrend(term, fields);
        }

        /// <summary>
        /// 走势图数据
        /// </summary>
        /// <param name="term">截止期数</param>
        /// <param name="fields">显示列</param>
        /// <returns></returns>
        public static IList<TCDLTInfo> GetListToEnd(long term, LotterySearchField fields)
        {
            return DatabaseProvider.GetDbProvider<ITCDLTService>().GetListToEnd(term, fields);
        }

        /// <summary>
        /// 走势图数据
        /// </summary>
        /// <param name="term">截止期数</param>
        /// <param name="fields">显示列</param>
        /// <returns></returns>
        public static IList<TCDLTInfo> GetListToEnd(long term, TrendChartSearchField fields)
        {
            // Picked over the LotterySearchField overload when fields is statically typed as
            // TrendChartSearchField.
            return DatabaseProvider.GetDbProvider<ITCDLTService>().GetListToEnd(term, fields);
        }
    }
}
