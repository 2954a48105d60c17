/*
 * Declares the trend-chart data contract and one empty interface per game that derives from it.
 * None of the per-game interfaces adds a member. Each only gives that game's data store a type of
 * its own, so one game's service can be asked for apart from another's. The shared contract adds a
 * listing by search field and a lookup of a single row.
 */
using System.Collections.Generic;
using Lottery.Entity;
using ChartData = Lottery.Entity.TrendChartData;

namespace Lottery.Interface.Infrastructure.TrendChartData
{
    /// <summary>
    /// One game's trend-chart data: a row per chart, chart type and term.
    /// </summary>
    public interface ITrendChartDataService : IRepository<ChartData>
    {
        /// <summary>
        /// ChartData aliases the entity type, because inside this namespace the bare name
        /// TrendChartData would resolve to the namespace.
        /// </summary>
        IList<ChartData> ToList(TrendChartSearchField entity);
        /// <summary>
        /// Finds the single row by chart, chart type and term; chartId is int while term is long.
        /// </summary>
        ChartData GetTrendChartDataByTerm(int chartId, TrendChartType chartType, long term);
    }

    /// <summary>
    /// Adds no members, as is true of every per-game interface below.
    /// </summary>
    public interface IAH11X5TrendChartDataService : ITrendChartDataService
    {
    }

    public interface IAHK3TrendChartDataService : ITrendChartDataService
    {
    }

    public interface ICQ11X5TrendChartDataService : ITrendChartDataService
    {
    }

    public interface ICQKL10TrendChartDataService : ITrendChartDataService
    {
    }

    public interface IFC3DTrendChartDataService : ITrendChartDataService
    {
    }

    public interface IFCDF6J1TrendChartDataService : ITrendChartDataService
    {
    }

    public interface IFCHB22X5TrendChartDataService : ITrendChartDataService
    {
    }

    public interface IFCHB30X5TrendChartDataService : ITrendChartDataService
    {
    }

    public interface IFCHD11X5TrendChartDataService : ITrendChartDataService
    {
    }

    public interface IFCHN22X5TrendChartDataService : ITrendChartDataService
    {
    }

    public interface IFCNY36X7TrendChartDataService : ITrendChartDataService
    {
    }

    public interface ITCFJ36X7TrendChartDataService : ITrendChartDataService
    {
    }

    public interface ITCJS7WSTrendChartDataService : ITrendChartDataService
    {
    }

    public interface ITCP3TrendChartDataService : ITrendChartDataService
    {
    }

    public interface ITCQXCTrendChartDataService : ITrendChartDataService
    {
    }

    public interface ITCZJ6J1TrendChartDataService : ITrendChartDataService
    {
    }

    public interface ITJ11X5TrendChartDataService : ITrendChartDataService
    {
    }

    public interface ITJKL10TrendChartDataService : ITrendChartDataService
    {
    }

    public interface IYN11X5TrendChartDataService : ITrendChartDataService
    {
    }

    public interface IZJ11X5TrendChartDataService : ITrendChartDataService
    {
    }

    public interface IZJKLCTrendChartDataService : ITrendChartDataService
    {
    }
}
