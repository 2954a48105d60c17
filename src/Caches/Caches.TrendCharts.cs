/*
 * Serves trend chart data from the shared cache service: each list loader checks a fixed key,
 * fills it from its data service on a miss, and returns the cached list. The single-item and
 * filtered lookups then scan those lists in memory. Chart lookups build on the parameterless
 * GetTrendChartList, style and parameter lookups on their own lists, and toolbox queries filter or
 * walk a parent-child tree of tools. The 3D number list is generated rather than loaded. Every
 * loader except the smart-preselect one adds its entry without an expiry argument.
 */
using System.Collections.Generic;
using System.Linq;
using Lottery.Cache;
using Lottery.Data.TrendChart;
using Lottery.Data.TrendTool;
using Lottery.Entity;
using Lottery.Entity.Lottery;
using Lottery.Entity.TrendChart;
using Lottery.Entity.TrendTool;

namespace Lottery.Data.Caches
{
    /// <summary>
    /// 缓存
    /// </summary>
    public partial class Caches
    {
        #region 走势图缓存
        /// <summary>
        /// 读取走势图
        /// </summary>
        public static IList<TrendChartInfo> GetTrendChartList(int cid, int direction)
        {
            var list = GetTrendChartList();
            // An empty or missing source list yields null, whereas a non-empty list with no
            // matches yields an empty list, so callers must handle both.
            if (list == null || 0 >= list.Count) return null;
            IList<TrendChartInfo> result = new List<TrendChartInfo>();
            foreach (var item in list)
            {
                // A chart counts as usable only when its Status is zero or above; negative statuses
                // are skipped.
                if (cid == item.Cid && 0 <= item.Status && direction == item.Direction)
                    result.Add(item);
            }
            return result;
        }

        /// <summary>
        /// 读取走势图
        /// </summary>
        public static IList<TrendChartInfo> GetTrendChartList(int cid, int tid, int direction)
        {
            var list = GetTrendChartList();
            if (list == null || 0 >= list.Count) return null;
            IList<TrendChartInfo> result = new List<TrendChartInfo>();
            foreach (var item in list)
            {
                // Same filter as the overload above, with the tid check added.
                if (cid == item.Cid && tid == item.Tid && 0 <= item.Status && direction == item.Direction)
                    result.Add(item);
            }
            return result;
        }

        public static TrendChartInfo GetTrendChartInfo(int chartId)
        {
            var list = GetTrendChartList();
            if (list == null || 0 >= list.Count) return null;
            TrendChartInfo result = null;
            foreach (var item in list)
            {
                // Returns the first chart with this Id and a non-negative status, or null when
                // none matches or the source list is empty.
                if (chartId == item.Id && 0 <= item.Status)
                {
                    result = item;
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// 读取走势智能预选缓存
        /// </summary>
        public static IList<TrendChartInfo> GetTrendSmartList(int chartId, int topSize)
        {
            // The key carries both arguments, so each chartId and topSize pair is cached
            // separately; chartId 5 and topSize 10 give /Trend/TrendSmart/List-5-10.
            var key = string.Format("{0}-{1}-{2}", "/Trend/TrendSmart/List", chartId.ToString(), topSize.ToString());
            var cache = CBCache.GetCacheService();
            var smartList = cache.GetObject(key) as IList<TrendChartInfo>;
            if (smartList == null)
            {
                smartList = TrendChartService.GetTrendSmartList(chartId, topSize);
                // This is the only entry in this file added with an expiry argument (1800); the
                // others are added without one.
                cache.AddObject(key, smartList, 1800);
            }
            return smartList;
        }

        #endregion

        #region 走势图样式缓存
        /// <summary>
        /// 走势图样式列表缓存
        /// </summary>
        public static IList<ChartCssConfigInfo> GetTrendChartItemCssConfigList()
        {
            var cache = CBCache.GetCacheService();
            var cssConfigList = cache.GetObject("/Trend/TrendChartCssConfig/List") as IList<ChartCssConfigInfo>;
            if (cssConfigList == null)
            {
                cssConfigList = ChartCssConfigService.ToList();
                cache.AddObject("/Trend/TrendChartCssConfig/List", cssConfigList);
            }
            return cssConfigList;
        }
        /// <summary>
        /// 走势图样式缓存
        /// </summary>
        public static ChartCssConfigInfo GetTrendChartItemCssConfig(int id)
        {
            var cssConfigList = GetTrendChartItemCssConfigList();
            // Linear scan returning the first entry with this Id, or null when the list is null,
            // empty or has no match.
            if (cssConfigList != null && cssConfigList.Count > 0)
                foreach (var item in cssConfigList)
                {
                    if (item.Id == id)
                    {
                        return item;
                    }
                }
            return null;
        }

        #endregion

        #region 走势图参数缓存
        /// <summary>
        /// 走势图参数列表缓存
        /// </summary>
        public static IList<TrendChartItemInfo> GetTrendChartItemList()
        {
            var cache = CBCache.GetCacheService();
            var itemList = cache.GetObject("/Trend/TrendChartItem/List") as IList<TrendChartItemInfo>;
            if (itemList == null)
            {
                itemList = TrendChartItemService.ToList();
                cache.AddObject("/Trend/TrendChartItem/List", itemList);
            }
            return itemList;
        }

        /// <summary>
        /// 走势图参数列表缓存
        /// </summary>
        public static IList<TrendChartItemInfo> GetTrendChartItemList(int chartId, TrendChartType chartType)
        {
            var list = GetTrendChartItemList();
            // Null for an empty or missing source list; otherwise the items that match both
            // chartId and chartType, possibly none.
            if (list == null || 0 >= list.Count) return null;
            IList<TrendChartItemInfo> result = new List<TrendChartItemInfo>();
            foreach (var item in list)
            {
                if (chartId == item.ChartId && chartType == item.ChartType)
                    result.Add(item);
            }
            return result;
        }

        #endregion

        #region 工具箱缓存

        /// <summary>
        /// 工具箱可用的列表
        /// </summary>
        public static IList<TrendToolInfo> GetTrendToolList(TrendToolInfo entity)
        {
            var cache = CBCache.GetCacheService();
            var toolList = cache.GetObject("/Trend/TrendTool/List") as IList<TrendToolInfo>;
            if (toolList == null)
            {
                toolList = TrendToolService.ToList();
                cache.AddObject("/Trend/TrendTool/List", toolList);
            }
            // Zero in Id, PageID or ParentID, and FilterStatus.Query in Status, each act as
            // wildcards; for example Id 0, PageID 3, ParentID 0 and Status Query return every tool
            // on page 3. The result is a fresh list built by ToList, separate from the cached list
            // object.
            return toolList.Where(item => (entity.Id == item.Id || entity.Id == 0) && (entity.PageID == item.PageID || entity.PageID == 0) && (entity.ParentID == item.ParentID || entity.ParentID == 0) && (entity.Status == item.Status || entity.Status == FilterStatus.Query)).ToList();
        }

        public static List<TrendToolInfo> GetTrendToolChildList(TrendToolInfo entity)
        {
            var cache = CBCache.GetCacheService();
            // Loads and caches the tool list the same way as GetTrendToolList, under the same key.
            var toolList = cache.GetObject("/Trend/TrendTool/List") as IList<TrendToolInfo>;
            if (toolList == null)
            {
                toolList = TrendToolService.ToList();
                cache.AddObject("/Trend/TrendTool/List", toolList);
            }
            // The result holds all descendants first and the node itself last, when it exists; for
            // a tool 1 with children 2 and 3, where 2 has child 4, the list is 2, 3, 4, 1.
            var descendants = GetDescendants(toolList, entity.Id);
            var list = descendants.ToList();
            var node = toolList.FirstOrDefault(x => x.Id == entity.Id);
            if (node != null)
            {
                list.Add(node);
            }
            return list;
        }
        /// <summary>
        /// Returns the direct children of id followed by each child's subtree in turn, recursing
        /// through ParentID; the recursion ends only if the ParentID links contain no cycle.
        /// </summary>
        private static IEnumerable<TrendToolInfo> GetDescendants(IList<TrendToolInfo> list, int id)
        {
            var child = list.Where(c => c.ParentID == id);

            var childList = child as IList<TrendToolInfo> ?? child.ToList();

            return childList.ToList().Concat(childList.ToList().SelectMany(t => GetDescendants(list, t.Id)));
        }
                
        #endregion

        #region 基本走势图缓存
        /// <summary>
        /// 列表
        /// </summary>
        public static List<string> GetBase3DAllNumber()
        {
            var cache = CBCache.GetCacheService();
            List<string> allNumbers = cache.GetObject("/Trend/3DAllNumber/List") as List<string>;
            // A cached but empty list is treated as a miss and refilled in place.
            if (allNumbers == null || allNumbers.Count == 0)
            {
                if (allNumbers == null)
                    allNumbers = new List<string>();
                for (int i = 0; i < 1000; i++)
                {
                    // Each of the 1000 values is zero-padded to three digits and its digits joined
                    // by commas, so 7 becomes 007 and then 0,0,7, covering 0,0,0 through 9,9,9.
                    allNumbers.Add(string.Join(",", i.ToString("000").ToCharArray()));
                }
                cache.AddObject("/Trend/3DAllNumber/List", allNumbers);
            }
            // Returns a copy so callers can change their list without altering the cached one.
            return new List<string>(allNumbers);
        }
        #endregion

        #region 走势图分类缓存
        /// <summary>
        /// 列表
        /// </summary>
        public static IList<TrendTypeInfo> GetTrendTypeList()
        {
            var cache = CBCache.GetCacheService();
            var typeList = cache.GetObject("/Trend/TrendType/List") as IList<TrendTypeInfo>;
            if (typeList == null)
            {
                typeList = TrendTypeService.ToList();
                cache.AddObject("/Trend/TrendType/List", typeList);
            }
            return typeList;
        }

        /// <summary>
        /// 单个缓存,用于调用时
        /// </summary>
        public static TrendTypeInfo GetTrendTypeInfo(int tid)
        {
            var list = GetTrendTypeList();
            if (list == null || 0 >= list.Count) return null;
            TrendTypeInfo result = null;
            foreach (var item in list)
            {
                // Takes the first type whose Id equals tid; the result is null when none matches
                // or the list is null or empty.
                if (tid == item.Id)
                {
                    result = item;
                    break;
                }
            }
            return result;
        }

        public static string GetTrendPath(int tid)
        {
            var trend = GetTrendTypeInfo(tid);
            // An unknown tid gives an empty string rather than null.
            return trend == null ? "" : trend.Path;
        }
        #endregion
    }
}
