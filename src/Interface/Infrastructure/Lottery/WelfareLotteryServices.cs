/*
 * Declares the draw-history services of the welfare-lottery games, each a repository of its draw
 * entity with trend reads keyed by a long term. Most have GetListToEnd over both
 * LotterySearchField and TrendChartSearchField, and add GetMaxTerm and GetMaxTermInfo. FC3D and
 * HC1 give only the highest term number. FCQLC and FCSSQ give no highest term but add
 * ToListForNextTrend. FCQLC and HC1 lack the TrendChartSearchField form.
 */
using System.Collections.Generic;
using Lottery.Entity;
using Lottery.Entity.Lottery;
using Lottery.Entity.Lottery.LotterySearchField;

namespace Lottery.Interface.Infrastructure.Lottery
{
    /// <summary>
    /// Offers the highest term number but no GetMaxTermInfo, unlike the services that follow it.
    /// </summary>
    public interface IFC3DService : IRepository<FC3DInfo>
    {
        IList<FC3DInfo> ToListForTrend(long term, LotterySearchField fields);
        IList<FC3DInfo> GetListToEnd(long term, LotterySearchField fields);
        IList<FC3DInfo> GetListToEnd(long term, TrendChartSearchField fields);
        /// <summary>
        /// Returns int, while the reads above take the term as long.
        /// </summary>
        int GetMaxTerm();
    }

    /// <summary>
    /// The first of the services with the full set: both GetListToEnd forms, the highest term and
    /// its draw.
    /// </summary>
    public interface IFCDF6J1Service : IRepository<FCDF6J1Info>
    {
        IList<FCDF6J1Info> ToListForTrend(long term, LotterySearchField fields);
        IList<FCDF6J1Info> GetListToEnd(long term, LotterySearchField fields);
        IList<FCDF6J1Info> GetListToEnd(long term, TrendChartSearchField fields);
        int GetMaxTerm();
        /// <summary>
        /// The draw row itself of the highest term, not only its number.
        /// </summary>
        FCDF6J1Info GetMaxTermInfo();
    }

    public interface IFCHB22X5Service : IRepository<FCHB22X5Info>
    {
        IList<FCHB22X5Info> ToListForTrend(long term, LotterySearchField fields);
        IList<FCHB22X5Info> GetListToEnd(long term, LotterySearchField fields);
        IList<FCHB22X5Info> GetListToEnd(long term, TrendChartSearchField fields);
        int GetMaxTerm();
        FCHB22X5Info GetMaxTermInfo();
    }

    public interface IFCHB30X5Service : IRepository<FCHB30X5Info>
    {
        IList<FCHB30X5Info> ToListForTrend(long term, LotterySearchField fields);
        IList<FCHB30X5Info> GetListToEnd(long term, LotterySearchField fields);
        IList<FCHB30X5Info> GetListToEnd(long term, TrendChartSearchField fields);
        int GetMaxTerm();
        FCHB30X5Info GetMaxTermInfo();
    }

    public interface IFCHD11X5Service : IRepository<FCHD11X5Info>
    {
        IList<FCHD11X5Info> ToListForTrend(long term, LotterySearchField fields);
        IList<FCHD11X5Info> GetListToEnd(long term, LotterySearchField fields);
        IList<FCHD11X5Info> GetListToEnd(long term, TrendChartSearchField fields);
        int GetMaxTerm();
        FCHD11X5Info GetMaxTermInfo();
    }

    public interface IFCHN22X5Service : IRepository<FCHN22X5Info>
    {
        IList<FCHN22X5Info> ToListForTrend(long term, LotterySearchField fields);
        IList<FCHN22X5Info> GetListToEnd(long term, LotterySearchField fields);
        IList<FCHN22X5Info> GetListToEnd(long term, TrendChartSearchField fields);
        int GetMaxTerm();
        FCHN22X5Info GetMaxTermInfo();
    }

    public interface IFCNY36X7Service : IRepository<FCNY36X7Info>
    {
        IList<FCNY36X7Info> ToListForTrend(long term, LotterySearchField fields);
        IList<FCNY36X7Info> GetListToEnd(long term, LotterySearchField fields);
        IList<FCNY36X7Info> GetListToEnd(long term, TrendChartSearchField fields);
        int GetMaxTerm();
        FCNY36X7Info GetMaxTermInfo();
    }

    public interface IFCXJ35X7Service : IRepository<FCXJ35X7Info>
    {
        IList<FCXJ35X7Info> ToListForTrend(long term, LotterySearchField fields);
        IList<FCXJ35X7Info> GetListToEnd(long term, LotterySearchField fields);
        IList<FCXJ35X7Info> GetListToEnd(long term, TrendChartSearchField fields);
        int GetMaxTerm();
        FCXJ35X7Info GetMaxTermInfo();
    }

    /// <summary>
    /// Together with IFCSSQService, the only welfare service with a next-term read.
    /// </summary>
    public interface IFCQLCService : IRepository<FCQLCInfo>
    {
        IList<FCQLCInfo> ToListForTrend(long term, LotterySearchField fields);
        IList<FCQLCInfo> ToListForNextTrend(long term, LotterySearchField fields);
        /// <summary>
        /// The only GetListToEnd here; there is no TrendChartSearchField form for this game.
        /// </summary>
        IList<FCQLCInfo> GetListToEnd(long term, LotterySearchField fields);
    }

    /// <summary>
    /// Has a next-term read and both GetListToEnd forms, but no highest-term methods.
    /// </summary>
    public interface IFCSSQService : IRepository<FCSSQInfo>
    {
        IList<FCSSQInfo> ToListForTrend(long term, LotterySearchField fields);
        IList<FCSSQInfo> ToListForNextTrend(long term, LotterySearchField fields);
        IList<FCSSQInfo> GetListToEnd(long term, LotterySearchField fields);
        IList<FCSSQInfo> GetListToEnd(long term, TrendChartSearchField fields);
    }

    public interface IHC1Service : IRepository<HC1Info>
    {
        IList<HC1Info> ToListForTrend(long term, LotterySearchField fields);
        IList<HC1Info> GetListToEnd(long term, LotterySearchField fields);
        /// <summary>
        /// HC1 gives the highest term number but neither its draw row nor the TrendChartSearchField
        /// read.
        /// </summary>
        int GetMaxTerm();
    }
}
