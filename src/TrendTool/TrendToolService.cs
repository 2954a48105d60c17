/*
 * Static front over trend tool records, forwarding each call to the ITrendToolService resolved
 * from DatabaseProvider. Save, Update and Delete each remove the "/Trend/TrendTool/List" cache
 * entry once the provider returns, while every read goes straight to the provider. Besides the
 * plain list, there are filtered lists by entity and a child list from ChildToList.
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
    public class TrendToolService
    {
        /// <summary>
        /// 保存
        /// </summary>
        public static bool Save(TrendToolInfo entity)
        {
            ITrendToolService tts = DatabaseProvider.GetDbProvider<ITrendToolService>();
            bool rsb=tts.Save(entity);
            // The key is cleared whatever rsb holds, so a failed save still clears it; an
            // exception from Save skips the removal.
            CBCache.GetCacheService().RemoveObject("/Trend/TrendTool/List");
            return rsb;
        }
        /// <summary>
        /// 更新
        /// </summary>
        public static bool Update(TrendToolInfo entity)
        {
            ITrendToolService tts = DatabaseProvider.GetDbProvider<ITrendToolService>();
            bool rsb = tts.Update(entity);
            CBCache.GetCacheService().RemoveObject("/Trend/TrendTool/List");
            return rsb;
        }
        /// <summary>
        /// 删除
        /// </summary>
        public static bool Delete(int id)
        {
            ITrendToolService tts = DatabaseProvider.GetDbProvider<ITrendToolService>();
            bool rsb = tts.Delete(id);
            // Deletion is by id only; the cache removal follows the same rule as in Save and
            // Update.
            CBCache.GetCacheService().RemoveObject("/Trend/TrendTool/List");
            return rsb;
        }
        /// <summary>
        /// 获取
        /// </summary>
        public static TrendToolInfo Get(int id)
        {
            ITrendToolService tts = DatabaseProvider.GetDbProvider<ITrendToolService>();
            return tts.Get(id);
        }
        /// <summary>
        /// 根据键值获取
        /// </summary>
        public static TrendToolInfo Get(TrendToolInfo entity)
        {
            ITrendToolService tts = DatabaseProvider.GetDbProvider<ITrendToolService>();
            // A single record picked by the key values in entity, as opposed to Get by id; the
            // provider decides which fields match.
            return tts.Get(entity);
        }

        /// <summary>
        /// 获取列表
        /// </summary>
        public static IList<TrendToolInfo> ToList()
        {
            ITrendToolService tts = DatabaseProvider.GetDbProvider<ITrendToolService>();
            return tts.ToList();
        }
        /// <summary>
        /// 获取列表
        /// </summary>
        public static IList<TrendToolInfo> ToList(TrendToolInfo entity) {
            ITrendToolService tts = DatabaseProvider.GetDbProvider<ITrendToolService>();
            return tts.ToList(entity);
        }

        /// <summary>
        /// 大小类型，子类
        /// </summary>
        public static IList<TrendToolInfo> ChildToList(TrendToolInfo entity)
        {
            // Child records of the given entity come from the provider's own ChildToList, not from
            // filtering ToList here.
            return DatabaseProvider.GetDbProvider<ITrendToolService>().ChildToList(entity);
        }
        /// <summary>
        /// 分页
        /// </summary>
        public static IList<TrendToolInfo> ToPaging(TrendToolInfo entity, int pageSize,
            int pageIndex, out int recordCount)
        {
            ITrendToolService tts = DatabaseProvider.GetDbProvider<ITrendToolService>();
            return tts.ToPaging(entity, pageSize, pageIndex, out recordCount);
        }

        public static IList<TrendToolInfo> GetToolConfig(TrendToolInfo entity)
        {
            ITrendToolService tts = DatabaseProvider.GetDbProvider<ITrendToolService>();
            // Identical to ToList(entity) above: the same provider call and an unchanged result.
            return tts.ToList(entity);
        }
       
    
    }
}
