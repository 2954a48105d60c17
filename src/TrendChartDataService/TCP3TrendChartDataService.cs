/*
 * Passes trend chart saves, searches and per-term lookups straight to the
 * ITCP3TrendChartDataService provider from DatabaseProvider. Nothing is cached or changed on the
 * way.
 */
using Lottery.Entity;
using Lottery.Interface;
using Lottery.Interface.Infrastructure.TrendChartData;
using System.Collections.Generic;

namespace Lottery.Data.TrendChartDataService
{
    /// <summary>
    /// 排列3走势图
    /// </summary>
    public class TCP3TrendChartDataService
    {
        public static bool Save(TrendChartData entity)
        {
            return DatabaseProvider.GetDbProvider<ITCP3TrendChartDataService>().Save(entity);
        }

        public static IList<TrendChartData> ToList(TrendChartSearchField entity)
        {
            return DatabaseProvider.GetDbProvider<ITCP3TrendChartDataService>().ToList(entity);
        }

        /// <summary>
        /// One term's data, selected by chart id, chart type and term.
        /// </summary>
        public static TrendChartData GetTrendChartDataByTerm(int chartId, TrendChartType chartType, long term)
        {
            return DatabaseProvider.GetDbProvider<ITCP3TrendChartDataService>().GetTrendChartDataByTerm(chartId, chartType, term);
        }
    }
}
