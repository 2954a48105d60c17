/*
 * Static front over trend tool configuration records: each method resolves ITrendToolConfigService
 * from DatabaseProvider on every call and returns the provider's result unchanged. Unlike the
 * chart and tool services, no cache entry is removed after a write here. A single record is read
 * by id or by key values carried in an entity, and lists come whole, paged or filtered.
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
    public class TrendToolConfigService
    {
        /// <summary>
        /// 保存
        /// </summary>
        public static bool Save(TrendToolConfigInfo entity)
        {
            ITrendToolConfigService tts = DatabaseProvider.GetDbProvider<ITrendToolConfigService>();
            return tts.Save(entity);
        }
        /// <summary>
        /// 更新
        /// </summary>
        public static bool Update(TrendToolConfigInfo entity)
        {
            ITrendToolConfigService tts = DatabaseProvider.GetDbProvider<ITrendToolConfigService>();
            return tts.Update(entity);
        }
        /// <summary>
        /// 删除
        /// </summary>
        public static bool Delete(int id)
        {
            ITrendToolConfigService tts = DatabaseProvider.GetDbProvider<ITrendToolConfigService>();
            return tts.Delete(id);
        }
        /// <summary>
        /// 获取
        /// </summary>
        public static TrendToolConfigInfo Get(int id)
        {
            ITrendToolConfigService tts = DatabaseProvider.GetDbProvider<ITrendToolConfigService>();
            return tts.Get(id);
        }
        /// <summary>
        /// 获取(根据键值)
        /// </summary>
        public static TrendToolConfigInfo Get(TrendToolConfigInfo entity)
        {
            ITrendToolConfigService tts = DatabaseProvider.GetDbProvider<ITrendToolConfigService>();
            // Key lookup: the entity carries the values to match, and the provider decides which
            // of its fields count; the id overload above is the plain alternative.
            return tts.Get(entity);
        }
        /// <summary>
        /// 获取列表
        /// </summary>
        public static IList<TrendToolConfigInfo> ToList()
        {
            ITrendToolConfigService tts = DatabaseProvider.GetDbProvider<ITrendToolConfigService>();
            return tts.ToList();
        }
        /// <summary>
        /// 分页
        /// </summary>
        public static IList<TrendToolConfigInfo> ToPaging(TrendToolConfigInfo entity, int pageSize,
            int pageIndex, out int recordCount)
        {
            ITrendToolConfigService tts = DatabaseProvider.GetDbProvider<ITrendToolConfigService>();
            // recordCount is whatever the provider assigns through the out parameter; this method
            // adds nothing to it.
            return tts.ToPaging(entity, pageSize, pageIndex, out recordCount);
        }

        /// <summary>
        /// 获取配置ID
        /// </summary>
        public static IList<TrendToolConfigInfo> GetToolConfig(TrendToolConfigInfo entity)
        {
            ITrendToolConfigService tts = DatabaseProvider.GetDbProvider<ITrendToolConfigService>();
            // Same provider call as a filtered ToList; only the name differs, so its filtering
            // rules are the provider's.
            return tts.ToList(entity);
        }  

     
    }
}
