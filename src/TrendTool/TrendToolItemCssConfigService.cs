/*
 * Static front over the style records of tool items: each method resolves
 * ITrendToolItemCssConfigService from DatabaseProvider and forwards to it, with no cache handling.
 * Records can be deleted by id or by an entity and read by id or by key values. GetToolItemCSS
 * loads the full list on every call and keeps the first record whose ItemID matches, so when an
 * item has several styles the provider's list order decides which one is returned.
 */
using System.Collections.Generic;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Linq;
using Lottery.Cache;
using Lottery.Common;
using Lottery.Entity;
using Lottery.Entity.TrendTool;
using Lottery.Interface.Infrastructure.TrendTool;

namespace Lottery.Data.TrendTool
{
    public class TrendToolItemCssConfigService
    {
        /// <summary>
        /// 保存
        /// </summary>
        public static bool Save(TrendToolItemCssConfigInfo entity)
        {
            ITrendToolItemCssConfigService ttics = DatabaseProvider.GetDbProvider<ITrendToolItemCssConfigService>();
            return ttics.Save(entity);
        }
        /// <summary>
        /// 更新
        /// </summary>
        public static bool Update(TrendToolItemCssConfigInfo entity)
        {
            ITrendToolItemCssConfigService ttics = DatabaseProvider.GetDbProvider<ITrendToolItemCssConfigService>();
            return ttics.Update(entity);
        }
        /// <summary>
        /// 删除
        /// </summary>
        public static bool Delete(int id)
        {
            ITrendToolItemCssConfigService ttics = DatabaseProvider.GetDbProvider<ITrendToolItemCssConfigService>();
            // Removes one record by id; the entity overload below drops records by the values an
            // entity carries.
            return ttics.Delete(id);
        }

        /// <summary>
        /// 删除工具项的所有样式
        /// </summary>
        public static bool Delete(TrendToolItemCssConfigInfo entity)
        {
            ITrendToolItemCssConfigService ttics = DatabaseProvider.GetDbProvider<ITrendToolItemCssConfigService>();
            // The entity's values choose the rows; the provider decides which fields count and
            // returns a single bool for the whole call.
            return ttics.Delete(entity);
        }

        /// <summary>
        /// 获取
        /// </summary>
        public static TrendToolItemCssConfigInfo Get(int id)
        {
            ITrendToolItemCssConfigService ttics = DatabaseProvider.GetDbProvider<ITrendToolItemCssConfigService>();
            return ttics.Get(id);
        }
        /// <summary>
        /// 根据键值获取
        /// </summary>
        public static TrendToolItemCssConfigInfo Get(TrendToolItemCssConfigInfo entity)
        {
            ITrendToolItemCssConfigService ttics = DatabaseProvider.GetDbProvider<ITrendToolItemCssConfigService>();
            // One record chosen by the entity's key values, unlike the id overload above; what
            // happens on several matches is decided by the provider.
            return ttics.Get(entity);
        }
        /// <summary>
        /// 获取列表
        /// </summary>
        public static IList<TrendToolItemCssConfigInfo> ToList()
        {
            ITrendToolItemCssConfigService ttics = DatabaseProvider.GetDbProvider<ITrendToolItemCssConfigService>();
            return ttics.ToList();
        }
        /// <summary>
        /// 分页
        /// </summary>
        public static IList<TrendToolItemCssConfigInfo> ToPaging(TrendToolItemCssConfigInfo entity, int pageSize,
            int pageIndex, out int recordCount)
        {
            ITrendToolItemCssConfigService ttics = DatabaseProvider.GetDbProvider<ITrendToolItemCssConfigService>();
            // pageSize, pageIndex and the filter entity pass through unchanged, and recordCount is
            // whatever the provider assigns.
            return ttics.ToPaging(entity, pageSize, pageIndex, out recordCount);
        }

        /// <summary>
        /// 获取样式配置
        /// </summary>
        public static TrendToolItemCssConfigInfo GetToolItemCSS(int itemID)
        {
            // The first style record of the item, or null when it has none.
            return DatabaseProvider.GetDbProvider<ITrendToolItemCssConfigService>().ToList().FirstOrDefault(p => p.ItemID == itemID);
        }      
    }
}
