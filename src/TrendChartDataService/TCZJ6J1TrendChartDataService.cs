/*
 * Each method resolves ITCZJ6J1TrendChartDataService through DatabaseProvider and forwards its
 * arguments. The provider's result is returned as is, and no cache entry is read or cleared.
 */
using Lottery.Entity;
using Lottery.Interface;
using Lottery.Interface.Infrastructure.TrendChartData;
using System.Collections.Generic;

namespace Lottery.Data.TrendChartDataService
{
    /// <summary>
    /// 浙江体彩6+1走势图
    /// </summary>
    public class TCZJ6J1TrendChartDataService
    {
        public static bool Save(TrendChartData entity)
        {
            return DatabaseProvider.GetDbProvider<ITCZJ6J1TrendChartDataService>().Save(entity);
        }

        public static IList<TrendChartData> ToList(TrendChartSearchField entity)
        {
            return DatabaseProvider.GetDbProvider<ITCZJ6J1TrendChartDataService>().ToList(entity);
        }

        /// <summary>
        /// Chart id, chart type and term together select the row for one term.
        /// </summary>
        public static TrendChartData GetTrendChartDataByTerm(int chartId, TrendChartType chartType, long term)
        {
            return DatabaseProvider.GetDbProvider<ITCZJ6J1TrendChartDataService>().GetTrendChartDataByTerm(chartId, chartType, term);
        }
    }
}
