/*
 * Static facade over the template provider, looked up through DatabaseProvider on every call, with
 * each argument passed through unchanged. Save, Update and Delete then evict the cached
 * "/Basic/Template/List" entry. Get, ToList and ToPaging read from the provider without touching
 * the cache.
 */
using Lottery.Cache;
using Lottery.Entity.Template;
using Lottery.Interface;
using Lottery.Interface.Infrastructure.Template;
using System.Collections.Generic;

namespace Lottery.Data.Template
{
    /// <summary>
    /// 模板数据层
    /// </summary>
	public class TemplateService
	{
		public static bool Save(TemplateInfo entity) 
		{
            var result = DatabaseProvider.GetDbProvider<ITemplateService>().Save(entity);

            // Cleared whether the write returned true or false. An exception from the provider
            // skips this eviction.
            CBCache.GetCacheService().RemoveObject("/Basic/Template/List");
            return result;
		}

		public static bool Update(TemplateInfo entity) 
		{
            var result = DatabaseProvider.GetDbProvider<ITemplateService>().Update(entity);
            CBCache.GetCacheService().RemoveObject("/Basic/Template/List");
            return result;
            
		}

		public static bool Delete(int id) 
		{
            var result = DatabaseProvider.GetDbProvider<ITemplateService>().Delete(id);
            CBCache.GetCacheService().RemoveObject("/Basic/Template/List");
            return result;
		}

		public static TemplateInfo Get(int id) 
		{
            return DatabaseProvider.GetDbProvider<ITemplateService>().Get(id);
            
		}

		public static IList<TemplateInfo> ToList() 
		{
            return DatabaseProvider.GetDbProvider<ITemplateService>().ToList();
		}

		/// <summary>
		/// recordCount is set by the provider call, alongside the returned page.
		/// </summary>
		public static IList<TemplateInfo> ToPaging(TemplateInfo entity, int pageSize, int pageIndex, out int recordCount) 
		{
            return DatabaseProvider.GetDbProvider<ITemplateService>().ToPaging(entity, pageSize, pageIndex, out recordCount);
		}
	}
}
