/*
 * Forwards trend chart data calls to the ITJ11X5TrendChartDataService provider from
 * DatabaseProvider, unchanged and uncached. The search field object given to ToList is handed over
 * as it is.
 */
using Lottery.Entity;
using Lottery.Interface;
using Lottery.Interface.Infrastructure.TrendChartData;
using System.Collections.Generic;

namespace Lottery.Data.TrendChartDataService
{
    public class TJ11X5TrendChartDataService
    {
        public static bool Save(TrendChartData entity)
        {
            return DatabaseProvider.GetDbProvider<ITJ11X5TrendChartDataService>().Save(entity);
        }

        public static IList<TrendChartData> ToList(TrendChartSearchField entity)
        {
            return DatabaseProvider.GetDbProvider<ITJ11X5TrendChartDataService>().ToList(entity);
        }

        /// <summary>
        /// Selects one term's data by chart id, chart type and term.
        /// </summary>
        public static TrendChartData GetTrendChartDataByTerm(int chartId, TrendChartType chartType, long term)
        {
            return DatabaseProvider.GetDbProvider<ITJ11X5TrendChartDataService>().GetTrendChartDataByTerm(chartId, chartType, term);
        }
    }
}
