/*
 * Thin static layer over ITCJS7WSTrendChartDataService: each call looks the provider up through
 * DatabaseProvider and returns whatever it returns, with no caching.
 */
using Lottery.Entity;
using Lottery.Interface;
using Lottery.Interface.Infrastructure.TrendChartData;
using System.Collections.Generic;

namespace Lottery.Data.TrendChartDataService
{
    /// <summary>
    /// 江苏7位数走势图
    /// </summary>
    public class TCJS7WSTrendChartDataService
    {
        public static bool Save(TrendChartData entity)
        {
            return DatabaseProvider.GetDbProvider<ITCJS7WSTrendChartDataService>().Save(entity);
        }

        public static IList<TrendChartData> ToList(TrendChartSearchField entity)
        {
            return DatabaseProvider.GetDbProvider<ITCJS7WSTrendChartDataService>().ToList(entity);
        }

        /// <summary>
        /// Chart id, chart type and term are passed together to select one term's data.
        /// </summary>
        public static TrendChartData GetTrendChartDataByTerm(int chartId, TrendChartType chartType, long term)
        {
            return DatabaseProvider.GetDbProvider<ITCJS7WSTrendChartDataService>().GetTrendChartDataByTerm(chartId, chartType, term);
        }
    }
}
