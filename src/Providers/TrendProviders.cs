/*
 * Repositories for the template, trend chart, trend miss and trend tool tables, each a
 * SqlRepository over its own entity with Id as key. Some add members that do one of three things:
 * filter on one or two named columns through ToListBy, remove rows through DeleteWhere, or run
 * hand-written SQL through Query and Execute. The hand-written statements name their tables and
 * columns directly instead of using TableName.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Lottery.Common;
using Lottery.Entity.Template;
using Lottery.Entity.TrendChart;
using Lottery.Entity.TrendMiss;
using Lottery.Entity.TrendTool;
using Lottery.Interface.Infrastructure.Template;
using Lottery.Interface.Infrastructure.TrendChart;
using Lottery.Interface.Infrastructure.TrendMiss;
using Lottery.Interface.Infrastructure.TrendTool;

namespace Lottery.Data.Providers
{
    public class TemplateProvider : SqlRepository<TemplateInfo>, ITemplateService
    {
        public TemplateProvider(string interfaceId) : base(interfaceId, "Template", "Id")
        {
        }
    }

    public class TemplateTypeProvider : SqlRepository<TemplateTypeInfo>, ITemplateTypeService
    {
        public TemplateTypeProvider(string interfaceId) : base(interfaceId, "TemplateType", "Id")
        {
        }
    }

    public class TrendChartProvider : SqlRepository<TrendChartInfo>, ITrendChartService
    {
        public TrendChartProvider(string interfaceId) : base(interfaceId, "TrendChart", "Id")
        {
        }

        public void UpdateTrendSmart(int startId, int endId)
        {
            // Sets TrendSmart to 1 on each row whose Id lies between startId and endId, both ends
            // included. A startId above endId matches nothing. The affected-row count is
            // discarded, so the caller cannot tell whether any row changed.
            Execute("UPDATE [TrendChart] SET [TrendSmart]=1 WHERE [Id] BETWEEN @Start AND @End", Param("Start", startId), Param("End", endId));
        }

        public IList<TrendChartInfo> GetTrendSmartList(int chartId, int topSize)
        {
            // TOP takes a parameter, so topSize is bound rather than written into the text. The
            // sub-query finds the Cid of the row whose Id is chartId. If there is no such row it
            // yields NULL, the comparison matches nothing, and the list is empty.
            return Query("SELECT TOP (@Top) * FROM [TrendChart] WHERE [TrendSmart]=1 AND [Cid]=(SELECT [Cid] FROM [TrendChart] WHERE [Id]=@ChartId) ORDER BY [Id]",
                Param("Top", topSize), Param("ChartId", chartId));
        }
    }

    public class TrendChartItemProvider : SqlRepository<TrendChartItemInfo>, ITrendChartItemService
    {
        public TrendChartItemProvider(string interfaceId) : base(interfaceId, "TrendChartItem", "Id")
        {
        }

        public bool DeleteList(int chartId)
        {
            // Removes every item whose ChartId equals chartId; returns false when there were none.
            return DeleteWhere("ChartId", chartId);
        }
    }

    public class ChartCssConfigProvider : SqlRepository<ChartCssConfigInfo>, IChartCssConfigService
    {
        public ChartCssConfigProvider(string interfaceId) : base(interfaceId, "ChartCssConfig", "Id")
        {
        }
    }

    public class TrendTypeProvider : SqlRepository<TrendTypeInfo>, ITrendTypeService
    {
        public TrendTypeProvider(string interfaceId) : base(interfaceId, "TrendType", "Id")
        {
        }
    }

    public class TrendMissDataProvider : SqlRepository<TrendMissDataInfo>, ITrendMissDataService
    {
        public TrendMissDataProvider(string interfaceId) : base(interfaceId, "TrendMissData", "Id")
        {
        }

        /// <summary>
        /// Saves the rows in order; false as soon as one is not saved.
        /// </summary>
        public bool BatchSave(IList<TrendMissDataInfo> list)
        {
            // An empty list returns true. All stops at the first false, so later rows are never
            // sent, and earlier inserts are not undone here.
            return list.All(Save);
        }

        public IList<TrendMissDataInfo> GetMissDataList(int id, long term)
        {
            // Both values are compared even at 0, so id 0 finds only rows whose ChartId is 0.
            // Results come in Id order.
            return ToListBy(new TrendMissDataInfo { ChartId = id, Term = term }, "ChartId", "Term");
        }
    }

    public class TrendMissItemProvider : SqlRepository<TrendMissItemInfo>, ITrendMissItemService
    {
        public TrendMissItemProvider(string interfaceId) : base(interfaceId, "TrendMissItem", "Id")
        {
        }

        public TrendMissItemInfo GetMissEntity(int chartId)
        {
            // Of all rows for the chart, returns the one with the lowest Id, or null when there
            // are none.
            return ToListBy(new TrendMissItemInfo { ChartId = chartId }, "ChartId").FirstOrDefault();
        }
    }

    public class TrendToolProvider : SqlRepository<TrendToolInfo>, ITrendToolService
    {
        public TrendToolProvider(string interfaceId) : base(interfaceId, "TrendTool", "Id")
        {
        }

        public IList<TrendToolInfo> ChildToList(TrendToolInfo entity)
        {
            // Only entity.Id is read, as the ParentID to match. The result holds direct children
            // only, in Id order.
            return Query("SELECT * FROM [TrendTool] WHERE [ParentID]=@ParentID ORDER BY [Id]", Param("ParentID", entity.Id));
        }
    }

    public class TrendToolConfigProvider : SqlRepository<TrendToolConfigInfo>, ITrendToolConfigService
    {
        public TrendToolConfigProvider(string interfaceId) : base(interfaceId, "TrendToolConfig", "Id")
        {
        }
    }

    public class TrendToolItemConfigProvider : SqlRepository<TrendToolItemConfigInfo>, ITrendToolItemConfigService
    {
        public TrendToolItemConfigProvider(string interfaceId) : base(interfaceId, "TrendToolItemConfig", "Id")
        {
        }

        public TrendToolFilterName GetToolFilterName(int PageID)
        {
            var items = ToListBy(new TrendToolItemConfigInfo { PageID = PageID }, "PageID");
            // Names keeps each item's FilterName in Id order, with duplicates and nulls included.
            // No matching rows gives an empty list, not null.
            return new TrendToolFilterName { PageID = PageID, Names = items.Select(item => item.FilterName).ToList() };
        }
    }

    public class TrendToolItemCssConfigProvider : SqlRepository<TrendToolItemCssConfigInfo>, ITrendToolItemCssConfigService
    {
        public TrendToolItemCssConfigProvider(string interfaceId) : base(interfaceId, "TrendToolItemCssConfig", "Id")
        {
        }

        /// <summary>
        /// Deletes the styles of entity's tool item.
        /// </summary>
        public bool Delete(TrendToolItemCssConfigInfo entity)
        {
            // Matches on ItemID rather than Id, so every style row of that item is removed. This
            // overload takes an entity, while the inherited Delete(int) takes a key.
            return DeleteWhere("ItemID", entity.ItemID);
        }
    }

    public class TrendToolTemplateProvider : SqlRepository<TrendToolTemplateInfo>, ITrendToolTemplateService
    {
        public TrendToolTemplateProvider(string interfaceId) : base(interfaceId, "TrendToolTemplate", "Id")
        {
        }
    }
}
