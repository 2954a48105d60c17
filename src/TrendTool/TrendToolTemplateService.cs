/*
 * Static front over tool templates: each method fetches ITrendToolTemplateService from
 * DatabaseProvider on every call and returns its result unchanged, with no cache removal after
 * writes. Records are read by id, by key values in an entity, as a full list, as a page, or as a
 * filtered list through GetToolConfig.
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
    /// <summary>
    /// reg模板
    /// </summary>
    public class TrendToolTemplateService
    {
        /// <summary>
        /// 保存
        /// </summary>
        public static bool Save(TrendToolTemplateInfo entity)
        {
            ITrendToolTemplateService tts = DatabaseProvider.GetDbProvider<ITrendToolTemplateService>();
            return tts.Save(entity);
        }
        /// <summary>
        /// 更新
        /// </summary>
        public static bool Update(TrendToolTemplateInfo entity)
        {
            ITrendToolTemplateService tts = DatabaseProvider.GetDbProvider<ITrendToolTemplateService>();
            return tts.Update(entity);
        }
        /// <summary>
        /// 删除
        /// </summary>
        public static bool Delete(int id)
        {
            ITrendToolTemplateService tts = DatabaseProvider.GetDbProvider<ITrendToolTemplateService>();
            // Only the id is sent to the provider; nothing else is cleared here.
            return tts.Delete(id);
        }
        /// <summary>
        /// 获取
        /// </summary>
        public static TrendToolTemplateInfo Get(int id)
        {
            ITrendToolTemplateService tts = DatabaseProvider.GetDbProvider<ITrendToolTemplateService>();
            return tts.Get(id);
        }
        /// <summary>
        /// 获取(根据键值)
        /// </summary>
        public static TrendToolTemplateInfo Get(TrendToolTemplateInfo entity)
        {
            ITrendToolTemplateService tts = DatabaseProvider.GetDbProvider<ITrendToolTemplateService>();
            // Key-value lookup: the entity carries the values to match instead of an id, and the
            // single record the provider selects is returned.
            return tts.Get(entity);
        }
        /// <summary>
        /// 获取列表
        /// </summary>
        public static IList<TrendToolTemplateInfo> ToList()
        {
            ITrendToolTemplateService tts = DatabaseProvider.GetDbProvider<ITrendToolTemplateService>();
            return tts.ToList();
        }
        /// <summary>
        /// 分页
        /// </summary>
        public static IList<TrendToolTemplateInfo> ToPaging(TrendToolTemplateInfo entity, int pageSize,
            int pageIndex, out int recordCount)
        {
            ITrendToolTemplateService tts = DatabaseProvider.GetDbProvider<ITrendToolTemplateService>();
            // recordCount is assigned by the provider through the out parameter; this wrapper
            // neither reads nor changes it.
            return tts.ToPaging(entity, pageSize, pageIndex, out recordCount);
        }

        public static IList<TrendToolTemplateInfo> GetToolConfig(TrendToolTemplateInfo entity)
        {
            ITrendToolTemplateService tts = DatabaseProvider.GetDbProvider<ITrendToolTemplateService>();
            // Same provider call as a filtered ToList; the name GetToolConfig is shared with the
            // other tool services.
            return tts.ToList(entity);
        }  

    }
}
