/*
 * Static front over the chart style configuration store: each call resolves IChartCssConfigService
 * from DatabaseProvider and forwards to it. Save and Delete also drop the
 * "/Trend/TrendChartCssConfig/List" entry from CBCache after the write. Both Get overloads pull
 * the whole list through ToList and scan it in memory, so every lookup costs a full list load.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Lottery.Cache;
using Lottery.Common;
using Lottery.Entity;
using Lottery.Entity.TrendChart;
using Lottery.Interface.Infrastructure.TrendChart;

namespace Lottery.Data.TrendChart
{
    public class ChartCssConfigService
    {
        /// <summary>
        /// 保存
        /// </summary>
        public static bool Save(ChartCssConfigInfo entity)
        {
            IChartCssConfigService iccs = DatabaseProvider.GetDbProvider<IChartCssConfigService>();
            bool rsb= iccs.Save(entity);
            // The key is removed whatever rsb holds, so a failed save still clears it; if Save
            // throws, the removal is skipped.
            CBCache.GetCacheService().RemoveObject("/Trend/TrendChartCssConfig/List");
            return rsb;
        }
        /// <summary>
        /// 删除
        /// </summary>
        public static bool Delete(int Id)
        {
            IChartCssConfigService iccs = DatabaseProvider.GetDbProvider<IChartCssConfigService>();
            bool rsb= iccs.Delete(Id);
            CBCache.GetCacheService().RemoveObject("/Trend/TrendChartCssConfig/List");
            return rsb;
        }
        /// <summary>
        /// 根据Entity获取(数据库)
        /// </summary>
        public static ChartCssConfigInfo Get(int id)
        {
            // Lookup by id only: the first item whose Id equals id wins, and null comes back for a
            // null or empty list or when nothing matches. For ids [3, 7] and id 7, the loop breaks
            // on the second item.
            IList<ChartCssConfigInfo> cList = ChartCssConfigService.ToList();
            if (cList != null && cList.Count > 0)
            {
                ChartCssConfigInfo cci = null;
                foreach (ChartCssConfigInfo item in cList)
                {
                    if (id == item.Id)
                    {
                        cci = item;
                        break;
                    }
                }
                return cci;
            }
            return null;
        }
        /// <summary>
        /// 获取列表
        /// </summary>
        public static IList<ChartCssConfigInfo> ToList()
        {
            IChartCssConfigService iccs = DatabaseProvider.GetDbProvider<IChartCssConfigService>();
            return iccs.ToList();
        }
        /// <summary>
        /// 分页
        /// </summary>
        public static IList<ChartCssConfigInfo> ToPaging(ChartCssConfigInfo entity, int pageSize,
    int pageIndex, out int recordCount)
        {
            IChartCssConfigService iccs = DatabaseProvider.GetDbProvider<IChartCssConfigService>();
            return iccs.ToPaging(entity, pageSize, pageIndex, out recordCount);
        }

        /// <summary>        
        /// 根据Entity获取(缓存)
        /// </summary>
        public static ChartCssConfigInfo Get(ChartItemType FuntionType, int id)
        {
            IList<ChartCssConfigInfo> cList = ChartCssConfigService.ToList();
            if (cList != null && cList.Count > 0)
            {
                ChartCssConfigInfo cci = null;
                foreach (ChartCssConfigInfo item in cList)
                {
                    // Both keys must match: the enum is cast to int and compared with
                    // FuntionTypeCss. With FuntionType casting to 2 and id 5, an item with Id 5
                    // but FuntionTypeCss 1 is skipped.
                    if (id == item.Id && (int)FuntionType == item.FuntionTypeCss)
                    {
                        cci = item;
                        break;
                    }
                }
                return cci;
            }
            return null;
        }
    }
}
