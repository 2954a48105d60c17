/*
 * Declares the draw-history services of the sports-lottery games, each a repository of its draw
 * entity with trend reads keyed by a long term. The games differ in what they add. Most have
 * GetListToEnd in two forms, one over LotterySearchField and one over TrendChartSearchField. Some
 * can give the highest term and its draw, TCP3 adds ordered paging, and TCQXC has only the two
 * basic trend reads.
 */
using System.Collections.Generic;
using Lottery.Entity;
using Lottery.Entity.Lottery;
using Lottery.Entity.Lottery.LotterySearchField;

namespace Lottery.Interface.Infrastructure.Lottery
{
    /// <summary>
    /// Has both GetListToEnd forms and a next-term read, but no way to ask for the highest term.
    /// </summary>
    public interface ITCDLTService : IRepository<TCDLTInfo>
    {
        IList<TCDLTInfo> ToListForTrend(long term, LotterySearchField fields);
        IList<TCDLTInfo> ToListForNextTrend(long term, LotterySearchField fields);
        IList<TCDLTInfo> GetListToEnd(long term, LotterySearchField fields);
        IList<TCDLTInfo> GetListToEnd(long term, TrendChartSearchField fields);
    }

    public interface ITCFJ31X7Service : IRepository<TCFJ31X7Info>
    {
        IList<TCFJ31X7Info> ToListForTrend(long term, LotterySearchField fields);
        IList<TCFJ31X7Info> ToListForNextTrend(long term, LotterySearchField fields);
        IList<TCFJ31X7Info> GetListToEnd(long term, LotterySearchField fields);
        IList<TCFJ31X7Info> GetListToEnd(long term, TrendChartSearchField fields);
        /// <summary>
        /// Returns int while the trend reads take a long term, so a term beyond int range could not
        /// be returned here.
        /// </summary>
        int GetMaxTerm();
        /// <summary>
        /// The whole draw row of the highest term, for callers that need more than its number.
        /// </summary>
        TCFJ31X7Info GetMaxTermInfo();
    }

    public interface ITCFJ36X7Service : IRepository<TCFJ36X7Info>
    {
        IList<TCFJ36X7Info> ToListForTrend(long term, LotterySearchField fields);
        IList<TCFJ36X7Info> ToListForNextTrend(long term, LotterySearchField fields);
        IList<TCFJ36X7Info> GetListToEnd(long term, LotterySearchField fields);
        IList<TCFJ36X7Info> GetListToEnd(long term, TrendChartSearchField fields);
        int GetMaxTerm();
        TCFJ36X7Info GetMaxTermInfo();
    }

    public interface ITCJS7WSService : IRepository<TCJS7WSInfo>
    {
        IList<TCJS7WSInfo> ToListForTrend(long term, LotterySearchField fields);
        IList<TCJS7WSInfo> ToListForNextTrend(long term, LotterySearchField fields);
        IList<TCJS7WSInfo> GetListToEnd(long term, LotterySearchField fields);
        IList<TCJS7WSInfo> GetListToEnd(long term, TrendChartSearchField fields);
        int GetMaxTerm();
        TCJS7WSInfo GetMaxTermInfo();
    }

    public interface ITCP3Service : IRepository<TCP3Info>
    {
        IList<TCP3Info> ToListForTrend(long term, LotterySearchField fields);
        IList<TCP3Info> ToListForNextTrend(long term, LotterySearchField fields);
        IList<TCP3Info> GetListToEnd(long term, LotterySearchField fields);
        IList<TCP3Info> GetListToEnd(long term, TrendChartSearchField fields);
        /// <summary>
        /// Takes pageSize, pageIndex and an out recordCount like ToPaging, plus a caller-supplied
        /// order string.
        /// </summary>
        IList<TCP3Info> GetTopListByOrder(TCP3Info entity, int pageSize, int pageIndex, out int recordCount, string order);
    }

    /// <summary>
    /// Only these two trend reads: no next-term read and no TrendChartSearchField form exist for
    /// this game.
    /// </summary>
    public interface ITCQXCService : IRepository<TCQXCInfo>
    {
        IList<TCQXCInfo> ToListForTrend(long term, LotterySearchField fields);
        IList<TCQXCInfo> GetListToEnd(long term, LotterySearchField fields);
    }

    public interface ITCZJ6J1Service : IRepository<TCZJ6J1Info>
    {
        IList<TCZJ6J1Info> ToListForTrend(long term, LotterySearchField fields);
        IList<TCZJ6J1Info> ToListForNextTrend(long term, LotterySearchField fields);
        IList<TCZJ6J1Info> GetListToEnd(long term, LotterySearchField fields);
        IList<TCZJ6J1Info> GetListToEnd(long term, TrendChartSearchField fields);
        int GetMaxTerm();
        TCZJ6J1Info GetMaxTermInfo();
    }
}
