/*
 * Declares the trend-tool repositories: tools with a child listing, tool configs, item configs
 * with a filter-name lookup by page, item styles and templates.
 */
using System.Collections.Generic;
using Lottery.Entity.TrendTool;

namespace Lottery.Interface.Infrastructure.TrendTool
{
    public interface ITrendToolService : IRepository<TrendToolInfo>
    {
        /// <summary>
        /// Passing an entity picks this overload rather than the generic Get&lt;TKey&gt;, since C#
        /// prefers the non-generic method when both fit.
        /// </summary>
        TrendToolInfo Get(TrendToolInfo entity);

        /// <summary>
        /// The tools whose parent is entity.
        /// </summary>
        IList<TrendToolInfo> ChildToList(TrendToolInfo entity);
    }

    public interface ITrendToolConfigService : IRepository<TrendToolConfigInfo>
    {
        TrendToolConfigInfo Get(TrendToolConfigInfo entity);
    }

    public interface ITrendToolItemConfigService : IRepository<TrendToolItemConfigInfo>
    {
        TrendToolFilterName GetToolFilterName(int PageID);
    }

    public interface ITrendToolItemCssConfigService : IRepository<TrendToolItemCssConfigInfo>
    {
        /// <summary>
        /// Deletes by entity, beside the Delete by int Id inherited from IRepository.
        /// </summary>
        bool Delete(TrendToolItemCssConfigInfo entity);
        TrendToolItemCssConfigInfo Get(TrendToolItemCssConfigInfo entity);
    }

    public interface ITrendToolTemplateService : IRepository<TrendToolTemplateInfo>
    {
        TrendToolTemplateInfo Get(TrendToolTemplateInfo entity);
    }
}
