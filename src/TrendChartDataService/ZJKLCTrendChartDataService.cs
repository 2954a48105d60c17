/*
 * Each of the three methods obtains IZJKLCTrendChartDataService from DatabaseProvider on every
 * call and returns its result as is. Unlike the template and 3D services, saving here clears no
 * cached list.
 */
using Lottery.Entity;
using Lottery.Interface;
using Lottery.Interface.Infrastructure.TrendChartData;
using System.Collections.Generic;

namespace Lottery.Data.TrendChartDataService
{
    /// <summary>
    /// Pass-through to the provider for this game's trend data.
    /// </summary>
    public class ZJKLCTrendChartDataService
    {
        public static bool Save(TrendChartData entity)
        {
            return DatabaseProvider.GetDbProvider<IZJKLCTrendChartDataService>().Save(entity);
        }

        /// <summary>
        /// The search field object is handed to the provider untouched, and filtering happens
        /// there.
        /// </summary>
        public static IList<TrendChartData> ToList(TrendChartSearchField entity)
        {
            return DatabaseProvider.GetDbProvider<IZJKLCTrendChartDataService>().ToList(entity);
        }

        /// <summary>
        /// Reads one term's chart data.
        /// </summary>
        public static TrendChartData GetTrendChartDataByTerm(int chartId, TrendChartType chartType, long term)
        {
            // Chart id, chart type and term are passed together, so all three identify the row.
            return DatabaseProvider.GetDbProvider<IZJKLCTrendChartDataService>().GetTrendChartDataByTerm(chartId, chartType, term);
        }
    }
}
