/*
 * Routes trend chart data saves, searches and per-term reads to the IZJ11X5TrendChartDataService
 * provider from DatabaseProvider. The provider is looked up on every call, and its results are
 * returned without caching.
 */
using Lottery.Entity;
using Lottery.Interface;
using Lottery.Interface.Infrastructure.TrendChartData;
using System.Collections.Generic;

namespace Lottery.Data.TrendChartDataService
{
    /// <summary>
    /// 浙江十一选五走势图
    /// </summary>
    public class ZJ11X5TrendChartDataService
    {
        public static bool Save(TrendChartData entity)
        {
            return DatabaseProvider.GetDbProvider<IZJ11X5TrendChartDataService>().Save(entity);
        }

        public static IList<TrendChartData> ToList(TrendChartSearchField entity)
        {
            return DatabaseProvider.GetDbProvider<IZJ11X5TrendChartDataService>().ToList(entity);
        }

        /// <summary>
        /// One term's data, selected by chart id, chart type and term together.
        /// </summary>
        public static TrendChartData GetTrendChartDataByTerm(int chartId, TrendChartType chartType, long term)
        {
            return DatabaseProvider.GetDbProvider<IZJ11X5TrendChartDataService>().GetTrendChartDataByTerm(chartId, chartType, term);
        }
    }
}
