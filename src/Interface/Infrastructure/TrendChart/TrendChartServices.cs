using System.Collections.Generic;
using Lottery.Entity.TrendChart;

namespace Lottery.Interface.Infrastructure.TrendChart
{
    public interface ITrendChartService : IRepository<TrendChartInfo>
    {
        TrendChartInfo Get(TrendChartInfo entity);

        /// <summary>
        /// Marks the charts whose Id lies from startId to endId for the smart preselection.
        /// </summary>
        void UpdateTrendSmart(int startId, int endId);

        /// <summary>
        /// The first topSize marked charts of the lottery that chartId belongs to.
        /// </summary>
        IList<TrendChartInfo> GetTrendSmartList(int chartId, int topSize);
    }

    public interface ITrendChartItemService : IRepository<TrendChartItemInfo>
    {
        bool DeleteList(int chartId);
    }

    public interface IChartCssConfigService : IRepository<ChartCssConfigInfo>
    {
    }

    public interface ITrendTypeService : IRepository<TrendTypeInfo>
    {
    }
}
