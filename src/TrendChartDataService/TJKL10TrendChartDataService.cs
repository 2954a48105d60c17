/*
 * Static wrapper whose three methods each fetch ITJKL10TrendChartDataService from DatabaseProvider
 * and return its result unchanged. Writes clear no cache and reads consult none.
 */
using Lottery.Entity;
using Lottery.Interface;
using Lottery.Interface.Infrastructure.TrendChartData;
using System.Collections.Generic;

namespace Lottery.Data.TrendChartDataService
{
    public class TJKL10TrendChartDataService
    {
        public static bool Save(TrendChartData entity)
        {
            return DatabaseProvider.GetDbProvider<ITJKL10TrendChartDataService>().Save(entity);
        }

        public static IList<TrendChartData> ToList(TrendChartSearchField entity)
        {
            return DatabaseProvider.GetDbProvider<ITJKL10TrendChartDataService>().ToList(entity);
        }

        /// <summary>
        /// One term's data, keyed by chart id, chart type and term.
        /// </summary>
        public static TrendChartData GetTrendChartDataByTerm(int chartId, TrendChartType chartType, long term)
        {
            return DatabaseProvider.GetDbProvider<ITJKL10TrendChartDataService>().GetTrendChartDataByTerm(chartId, chartType, term);
        }
    }
}
