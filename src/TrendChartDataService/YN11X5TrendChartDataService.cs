/*
 * Each call looks up IYN11X5TrendChartDataService through DatabaseProvider and returns the
 * provider's answer unchanged. Saving trend data clears no cache, and reads always go to the
 * provider.
 */
using Lottery.Entity;
using Lottery.Interface;
using Lottery.Interface.Infrastructure.TrendChartData;
using System.Collections.Generic;

namespace Lottery.Data.TrendChartDataService
{
    /// <summary>
    /// 云南十一选五走势图
    /// </summary>
    public class YN11X5TrendChartDataService
    {
        public static bool Save(TrendChartData entity)
        {
            return DatabaseProvider.GetDbProvider<IYN11X5TrendChartDataService>().Save(entity);
        }

        public static IList<TrendChartData> ToList(TrendChartSearchField entity)
        {
            return DatabaseProvider.GetDbProvider<IYN11X5TrendChartDataService>().ToList(entity);
        }

        /// <summary>
        /// Chart id, chart type and term are combined to pick one term's data.
        /// </summary>
        public static TrendChartData GetTrendChartDataByTerm(int chartId, TrendChartType chartType, long term)
        {
            return DatabaseProvider.GetDbProvider<IYN11X5TrendChartDataService>().GetTrendChartDataByTerm(chartId, chartType, term);
        }
    }
}
