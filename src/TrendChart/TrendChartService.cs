/*
 * Static pass-through for trend chart records. Each method resolves an ITrendChartService through
 * DatabaseProvider.GetDbProvider and forwards its arguments unchanged. Save, Update and Delete
 * clear the cached "/Trend/TrendChart/List" entry after the provider call, so a later list build
 * must go back to storage. The reading methods call the provider directly and never touch that
 * cache.
 */
using System.Collections.Generic;
using Lottery.Cache;
using Lottery.Entity.TrendChart;
using Lottery.Interface.Infrastructure.TrendChart;

namespace Lottery.Data.TrendChart
{
    public class TrendChartService
    {
        public static bool Save(TrendChartInfo entity)
        {
            bool v = DatabaseProvider.GetDbProvider<ITrendChartService>().Save(entity);
            // The entry is cleared whatever the provider returned, even false. If the provider
            // throws, this line is never reached and the cached list stays as it was.
            CBCache.GetCacheService().RemoveObject("/Trend/TrendChart/List");
            return v;
        }
        public static bool Update(TrendChartInfo entity)
        {
            bool v = DatabaseProvider.GetDbProvider<ITrendChartService>().Update(entity);
            CBCache.GetCacheService().RemoveObject("/Trend/TrendChart/List");
            return v;
        }
        public static bool Delete(int id)
        {
            bool v = DatabaseProvider.GetDbProvider<ITrendChartService>().Delete(id);
            CBCache.GetCacheService().RemoveObject("/Trend/TrendChart/List");
            return v;
        }
        public static TrendChartInfo Get(int id)
        {
            return DatabaseProvider.GetDbProvider<ITrendChartService>().Get(id);
        }
        public static TrendChartInfo Get(TrendChartInfo entity)
        {
            return DatabaseProvider.GetDbProvider<ITrendChartService>().Get(entity);           
        }
        public static IList<TrendChartInfo> ToList()
        {
            return DatabaseProvider.GetDbProvider<ITrendChartService>().ToList();
        }
        public static IList<TrendChartInfo> ToList(TrendChartInfo entity)
        {
            return DatabaseProvider.GetDbProvider<ITrendChartService>().ToList(entity);
        }
        public static IList<TrendChartInfo> ToPaging(TrendChartInfo entity, int pageSize, int pageIndex, out int recordCount)
        {
            // recordCount is set by the provider call and passed back to the caller along with the
            // page.
            return DatabaseProvider.GetDbProvider<ITrendChartService>().ToPaging(entity, pageSize, pageIndex, out recordCount);
        }
        /// <summary>
        /// Both ids go to the provider as given; no order between startId and endId is checked
        /// here.
        /// </summary>
        public static void UpdateTrendSmart(int startId, int endId)
        {
            DatabaseProvider.GetDbProvider<ITrendChartService>().UpdateTrendSmart(startId, endId);
        }

        public static IList<TrendChartInfo> GetTrendSmartList(int chartId,int topSize)
        {
            return DatabaseProvider.GetDbProvider<ITrendChartService>().GetTrendSmartList(chartId, topSize);
        }
    }
}
