/*
 * Static front over per-item tool configuration: each method fetches ITrendToolItemConfigService
 * from DatabaseProvider, passes its arguments through and returns the provider's result as is.
 * Writes do not touch the cache. Besides id-based CRUD and paging, it offers a filtered list by
 * key values and a filter-name lookup by page id.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data.Sql;
using System.Data.SqlClient;
using Lottery.Common;
using Lottery.Entity;
using Lottery.Entity.TrendTool;
using Lottery.Cache;
using Lottery.Interface.Infrastructure.TrendTool;

namespace Lottery.Data.TrendTool
{
    public class TrendToolItemConfigService
    {
        /// <summary>
        /// 保存
        /// </summary>
        public static bool Save(TrendToolItemConfigInfo entity)
        {
            ITrendToolItemConfigService ttics = DatabaseProvider.GetDbProvider<ITrendToolItemConfigService>();
            return ttics.Save(entity);
        }
        /// <summary>
        /// 更新
        /// </summary>
        public static bool Update(TrendToolItemConfigInfo entity)
        {
            ITrendToolItemConfigService ttics = DatabaseProvider.GetDbProvider<ITrendToolItemConfigService>();
            return ttics.Update(entity);
        }
        /// <summary>
        /// 删除
        /// </summary>
        public static bool Delete(int id)
        {
            ITrendToolItemConfigService ttics = DatabaseProvider.GetDbProvider<ITrendToolItemConfigService>();
            // Delete is by id only; related style or tool rows are not touched here.
            return ttics.Delete(id);
        }
        /// <summary>
        /// 获取
        /// </summary>
        public static TrendToolItemConfigInfo Get(int id)
        {
            ITrendToolItemConfigService ttics = DatabaseProvider.GetDbProvider<ITrendToolItemConfigService>();
            return ttics.Get(id);
        }
        /// <summary>
        /// 获取列表
        /// </summary>
        public static IList<TrendToolItemConfigInfo> ToList()
        {
            ITrendToolItemConfigService ttics = DatabaseProvider.GetDbProvider<ITrendToolItemConfigService>();
            return ttics.ToList();
        }
        /// <summary>
        /// 分页
        /// </summary>
        public static IList<TrendToolItemConfigInfo> ToPaging(TrendToolItemConfigInfo entity, int pageSize,
            int pageIndex, out int recordCount)
        {
            ITrendToolItemConfigService ttics = DatabaseProvider.GetDbProvider<ITrendToolItemConfigService>();
            // pageSize, pageIndex and the entity's filter values reach the provider untouched; any
            // range checks on them and the value written to recordCount come from the provider.
            return ttics.ToPaging(entity, pageSize, pageIndex, out recordCount);
        }

        /// <summary>
        /// 根据键值获取
        /// </summary>
        public static IList<TrendToolItemConfigInfo> GetToolItemConfig(TrendToolItemConfigInfo entity)
        {
            ITrendToolItemConfigService ttics = DatabaseProvider.GetDbProvider<ITrendToolItemConfigService>();
            // Filtered ToList under another name; which entity fields act as keys is decided by
            // the provider, and the list comes back unchanged.
            return ttics.ToList(entity);
        }

        /// <summary>
        /// 属性过滤
        /// </summary>
        public static TrendToolFilterName GetToolFilterName(int PageID)
        {
            // PageID goes straight to the provider, and the TrendToolFilterName it builds is
            // returned without checks, null included.
            return DatabaseProvider.GetDbProvider<ITrendToolItemConfigService>().GetToolFilterName(PageID);
        }
    }
}
