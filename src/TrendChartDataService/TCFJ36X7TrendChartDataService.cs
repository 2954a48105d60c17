/*
 * Forwards this game's trend chart data calls to the ITCFJ36X7TrendChartDataService provider,
 * looked up through DatabaseProvider on every call. Results come back unchanged and no cache is
 * involved.
 */
using Lottery.Entity;
using Lottery.Interface;
using Lottery.Interface.Infrastructure.TrendChartData;
using System.Collections.Generic;

namespace Lottery.Data.TrendChartDataService
{
    /// <summary>
    /// 福建36选7走势图
    /// </summary>
    public class TCFJ36X7TrendChartDataService
    {
        public static bool Save(TrendChartData entity)
        {
            return DatabaseProvider.GetDbProvider<ITCFJ36X7TrendChartDataService>().Save(entity);
        }

        public static IList<TrendChartData> ToList(TrendChartSearchField entity)
        {
            return DatabaseProvider.GetDbProvider<ITCFJ36X7TrendChartDataService>().ToList(entity);
        }

        /// <summary>
        /// The row is picked by chart id, chart type and term together.
        /// </summary>
        public static TrendChartData GetTrendChartDataByTerm(int chartId, TrendChartType chartType, long term)
        {
            return DatabaseProvider.GetDbProvider<ITCFJ36X7TrendChartDataService>().GetTrendChartDataByTerm(chartId, chartType, term);
        }
    }
}
