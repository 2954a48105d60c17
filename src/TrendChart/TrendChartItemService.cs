/*
 * Static front over the trend chart item store, forwarding each call to the ITrendChartItemService
 * resolved from DatabaseProvider. Save, Update and Delete remove the "/Trend/TrendChartItem/List"
 * cache entry after the write, while reads go straight to the provider. ToListByChartId filters
 * the full item list in memory by chart id and chart type.
 */
using System.Collections.Generic;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Linq;
using Lottery.Cache;
using Lottery.Common;
using Lottery.Entity;
using Lottery.Entity.TrendChart;
using Lottery.Interface.Infrastructure.TrendChart;

namespace Lottery.Data.TrendChart
{
    public class TrendChartItemService
    {
        /// <summary>
        /// 保存
        /// </summary>
        public static bool Save(TrendChartItemInfo entity)
        {
            ITrendChartItemService ictis = DatabaseProvider.GetDbProvider<ITrendChartItemService>();
            bool rsb= ictis.Save(entity);
            // Removal runs after the provider returns, whatever rsb is; an exception from Save
            // skips it.
            CBCache.GetCacheService().RemoveObject("/Trend/TrendChartItem/List");
            return rsb;
        }
        /// <summary>
        /// 更新
        /// </summary>
        public static bool Update(TrendChartItemInfo entity)
        {
            ITrendChartItemService ictis = DatabaseProvider.GetDbProvider<ITrendChartItemService>();
            bool rsb = ictis.Update(entity);
            CBCache.GetCacheService().RemoveObject("/Trend/TrendChartItem/List");
            return rsb;
        }
        /// <summary>
        /// 删除
        /// </summary>
        public static bool Delete(int id)
        {
            ITrendChartItemService ictis = DatabaseProvider.GetDbProvider<ITrendChartItemService>();
            bool rsb = ictis.Delete(id);
            CBCache.GetCacheService().RemoveObject("/Trend/TrendChartItem/List");
            return rsb;
        }
        /// <summary>
        /// 获取
        /// </summary>
        public static TrendChartItemInfo Get(int id)
        {
            ITrendChartItemService ictis = DatabaseProvider.GetDbProvider<ITrendChartItemService>();
            return ictis.Get(id);
        }

        /// <summary>
        /// 获取列表
        /// </summary>
        public static IList<TrendChartItemInfo> ToList()
        {
            ITrendChartItemService ictis = DatabaseProvider.GetDbProvider<ITrendChartItemService>();
            return ictis.ToList();
        }

        /// <summary>
        /// Filtered list: the entity is passed through unchanged, and which of its fields are
        /// matched is decided by the provider.
        /// </summary>
        public static IList<TrendChartItemInfo> ToList(TrendChartItemInfo entity)
        {
            ITrendChartItemService ictis = DatabaseProvider.GetDbProvider<ITrendChartItemService>();
            return ictis.ToList(entity);   
        }
       
        /// <summary>
        /// 根据彩种Id获取列表
        /// </summary>
        public static IList<TrendChartItemInfo> ToListByChartId(int cid,TrendChartType chartType)
        {
            // Null and empty results differ here: a null or empty full list returns null, but a
            // non-empty list with no match returns an empty list, so callers must test for both.
            // For items (ChartId 4, type A) and (ChartId 4, type B), with cid 4 and type A, only
            // the first is kept.
            IList<TrendChartItemInfo> tList=ToList();
            if (tList != null && tList.Count > 0)
            {
                IList<TrendChartItemInfo> tcii = new List<TrendChartItemInfo>();
                foreach (TrendChartItemInfo item in tList)
                {
                    if (cid == item.ChartId && chartType == item.ChartType)
                    {
                        tcii.Add(item);
                    }
                }
                return tcii;
            }
            return null;
        }

        /// <summary>
        /// 根据彩种Id删除列表
        /// </summary>
        public static bool DeleteList(int chartId)
        {
           // chartId goes straight to the provider's DeleteList; no cache key is removed here.
           return DatabaseProvider.GetDbProvider<ITrendChartItemService>().DeleteList(chartId);
        }
    }
}
