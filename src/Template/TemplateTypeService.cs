/*
 * Static facade for template categories. Each method looks up ITemplateTypeService through
 * DatabaseProvider and returns its result unchanged. Unlike the template and 3D services, the
 * writes here evict no cache entry, and the class has no Update method.
 */
using Lottery.Entity.Template;
using Lottery.Interface;
using Lottery.Interface.Infrastructure.Template;
using System.Collections.Generic;

namespace Lottery.Data.Template
{
    /// <summary>
    /// 模板分类数据层
    /// </summary>
    public class TemplateTypeService
    {
        public static bool Save(TemplateTypeInfo entity)
        {
            return DatabaseProvider.GetDbProvider<ITemplateTypeService>().Save(entity);
        }

        public static bool Delete(int id)
        {
            return DatabaseProvider.GetDbProvider<ITemplateTypeService>().Delete(id);
        }

        public static TemplateTypeInfo Get(int id)
        {
            return DatabaseProvider.GetDbProvider<ITemplateTypeService>().Get(id);
        }

        public static IList<TemplateTypeInfo> ToList()
        {
            return DatabaseProvider.GetDbProvider<ITemplateTypeService>().ToList();
        }

        /// <summary>
        /// The total count reaches the caller through recordCount, which the provider call fills
        /// in.
        /// </summary>
        public static IList<TemplateTypeInfo> ToPaging(TemplateTypeInfo entity, int pageSize, int pageIndex, out int recordCount)
        {
            return DatabaseProvider.GetDbProvider<ITemplateTypeService>().ToPaging(entity, pageSize, pageIndex, out recordCount);
        }
    }
}
