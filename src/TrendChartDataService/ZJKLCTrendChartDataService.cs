using Lottery.Entity;
using Lottery.Interface;
using Lottery.Interface.Infrastructure.TrendChartData;
using System.Collections.Generic;

namespace Lottery.Data.TrendChartDataService
{
    /// <summary>
    /// Every method here resolves the IAH11X5TrendChartDataService provider, so reads and writes go
    /// wherever that provider stores data.
    /// </summary>
    public class ZJKLCTrendChartDataService
    {
        public static bool Save(TrendChartData entity)
        {
            // The provider's result is returned unchanged, and no cache is cleared.
            return DatabaseProvider.GetDbProvider<IAH11X5TrendChartDataService>().Save(entity);
        }

        public static IList<TrendChartData> ToList(TrendChartSearchField entity)
        {
            return DatabaseProvider.GetDbProvider<IAH11X5TrendChartDataService>().ToList(entity);
        }

        /// <summary>
        /// Reads one term's chart data through the same IAH11X5 provider.
        /// </summary>
        public static TrendChartData GetTrendChartDataByTerm(int chartId, TrendChartType chartType, long term)
        {
            return DatabaseProvider.GetDbProvider<IAH11X5TrendChartDataService>().GetTrendChartDataByTerm(chartId, chartType, term);
        }
    }
}
