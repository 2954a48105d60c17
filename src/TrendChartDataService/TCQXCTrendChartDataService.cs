/*
 * Static pass-through to the ITCQXCTrendChartDataService provider obtained from DatabaseProvider
 * on each call. Save, ToList and the per-term lookup return the provider's result untouched, with
 * no caching.
 */
using Lottery.Entity;
using Lottery.Interface;
using Lottery.Interface.Infrastructure.TrendChartData;
using System.Collections.Generic;

namespace Lottery.Data.TrendChartDataService
{
    public class TCQXCTrendChartDataService
    {
        public static bool Save(TrendChartData entity)
        {
            return DatabaseProvider.GetDbProvider<ITCQXCTrendChartDataService>().Save(entity);
        }

        public static IList<TrendChartData> ToList(TrendChartSearchField entity)
        {
            return DatabaseProvider.GetDbProvider<ITCQXCTrendChartDataService>().ToList(entity);
        }

        /// <summary>
        /// Lookup key is chart id plus chart type plus term.
        /// </summary>
        public static TrendChartData GetTrendChartDataByTerm(int chartId, TrendChartType chartType, long term)
        {
            return DatabaseProvider.GetDbProvider<ITCQXCTrendChartDataService>().GetTrendChartDataByTerm(chartId, chartType, term);
        }
    }
}
