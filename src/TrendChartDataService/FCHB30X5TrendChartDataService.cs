/*
 * Static forwarder for FCHB30X5 trend chart rows. Every call resolves
 * IFCHB30X5TrendChartDataService through DatabaseProvider.GetDbProvider and passes its result back
 * unchanged, with no cache involved.
 */
using System.Collections.Generic;
using Lottery.Entity;
using Lottery.Interface.Infrastructure.TrendChartData;

namespace Lottery.Data.TrendChartDataService
{
    public class FCHB30X5TrendChartDataService
    {            
        public static bool Save(TrendChartData entity)
        {
            return DatabaseProvider.GetDbProvider<IFCHB30X5TrendChartDataService>().Save(entity);
        }
        /// <summary>
        /// The search field object is forwarded whole, so which of its values filter the rows is
        /// decided by the provider.
        /// </summary>
        public static IList<TrendChartData> ToList(TrendChartSearchField entity)
        {
            return DatabaseProvider.GetDbProvider<IFCHB30X5TrendChartDataService>().ToList(entity);
        }

        public static TrendChartData GetTrendChartDataByTerm(int chartId, TrendChartType chartType, long term)
        {
            return DatabaseProvider.GetDbProvider<IFCHB30X5TrendChartDataService>().GetTrendChartDataByTerm(chartId, chartType, term);
        }
    }
}
