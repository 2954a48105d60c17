/*
 * Declares the draw-history contract shared by the high-frequency games, plus one interface per
 * game that fixes IGPLotteryService to that game's entity. Each per-game interface gives that
 * game's draw store a type of its own. In the providers file each is implemented by a
 * DrawRepository subclass bound to one table, which meets every member through its public methods.
 * Only the two KL12 interfaces add members: a next-term trend read, a GetListToEnd taking
 * TrendChartSearchField, a descending list and the highest term.
 */
using System;
using System.Collections.Generic;
using Lottery.Entity;
using Lottery.Entity.Lottery.Frequency;
using Lottery.Entity.Lottery.LotterySearchField;

namespace Lottery.Interface.Infrastructure.Lottery.Frequency
{
    /// <summary>
    /// The reads that the high-frequency games share: the collector's newest draw, the trend
    /// reads, and the draws of a year or of a day (by OpenTime).
    /// </summary>
    public interface IGPLotteryService<TEntity> : IRepository<TEntity> where TEntity : LotteryOpenCode
    {
        /// <summary>
        /// Returns the base LotteryOpenCode, not TEntity; DrawRepository answers with its
        /// highest-term row, or null when the table is empty, because it takes FirstOrDefault.
        /// </summary>
        LotteryOpenCode GetLatestOpenCodeForCatch();
        /// <summary>
        /// Includes term itself: with DrawRepository, term 100 yields 100, 101, 102 and so on in
        /// term order, and fields is not read.
        /// </summary>
        IList<TEntity> ToListForTrend(long term, LotterySearchField fields);
        /// <summary>
        /// Starts strictly after term: with DrawRepository, term 100 yields 101 onward, and a term
        /// at or past the newest gives an empty list.
        /// </summary>
        IList<TEntity> GetListToEnd(long term, LotterySearchField fields);
        /// <summary>
        /// Only the year of SearchTime counts: any moment in year Y selects OpenTime from 1 January
        /// of Y up to, but not including, 1 January of Y+1.
        /// </summary>
        IList<TEntity> ToListByYear(DateTime SearchTime);
        /// <summary>
        /// The time of day is dropped: a value at 14:30 covers that day's midnight up to, but not
        /// including, the next midnight.
        /// </summary>
        IList<TEntity> GetListByDate(DateTime Date);
    }

    /// <summary>
    /// Adds no members, like most interfaces below; GP11x5AnHuiProvider implements it over the
    /// GP11x5_AnHui table.
    /// </summary>
    public interface I11x5AnHuiService : IGPLotteryService<GP11x5Info_AnHui>
    {
    }

    public interface I11x5ChongQingService : IGPLotteryService<GP11x5Info_ChongQing>
    {
    }

    public interface I11x5GuangDongService : IGPLotteryService<GP11x5Info_GuangDong>
    {
    }

    public interface I11x5GuiZhouService : IGPLotteryService<GP11x5Info_GuiZhou>
    {
    }

    public interface I11x5HeBeiService : IGPLotteryService<GP11x5Info_HeBei>
    {
    }

    public interface I11x5HeiLongJiangService : IGPLotteryService<GP11x5Info_HeiLongJiang>
    {
    }

    public interface I11x5HuBeiService : IGPLotteryService<GP11x5Info_HuBei>
    {
    }

    public interface I11x5JiLinService : IGPLotteryService<GP11x5Info_JiLin>
    {
    }

    public interface I11x5JiangSuService : IGPLotteryService<GP11x5Info_JiangSu>
    {
    }

    public interface I11x5JiangXiService : IGPLotteryService<GP11x5Info_JiangXi>
    {
    }

    public interface I11x5LiaoNingService : IGPLotteryService<GP11x5Info_LiaoNing>
    {
    }

    public interface I11x5ShanDongService : IGPLotteryService<GP11x5Info_ShanDong>
    {
    }

    public interface I11x5ShangHaiService : IGPLotteryService<GP11x5Info_ShangHai>
    {
    }

    public interface I11x5SiChuanService : IGPLotteryService<GP11x5Info_SiChuan>
    {
    }

    public interface I11x5TianJinService : IGPLotteryService<GP11x5Info_TianJin>
    {
    }

    public interface I11x5YunNanService : IGPLotteryService<GP11x5Info_YunNan>
    {
    }

    public interface I11x5ZheJiangService : IGPLotteryService<GP11x5Info_ZheJiang>
    {
    }

    public interface IK3AnHuiService : IGPLotteryService<K3Info_AnHui>
    {
    }

    public interface IK3HeBeiService : IGPLotteryService<K3Info_HeBei>
    {
    }

    public interface IK3HuBeiService : IGPLotteryService<K3Info_HuBei>
    {
    }

    public interface IK3JiLinService : IGPLotteryService<K3Info_JiLin>
    {
    }

    public interface IK3JiangSuService : IGPLotteryService<K3Info_JiangSu>
    {
    }

    public interface IK3NeiMengGuService : IGPLotteryService<K3Info_NeiMengGu>
    {
    }

    public interface IKL10FChongQingService : IGPLotteryService<KL10FInfo_ChongQing>
    {
    }

    public interface IKL10FGuangDongService : IGPLotteryService<KL10FInfo_GuangDong>
    {
    }

    public interface IKL10FGuangXiService : IGPLotteryService<KL10FInfo_GuangXi>
    {
    }

    public interface IKL10FHuNanService : IGPLotteryService<KL10FInfo_HuNan>
    {
    }

    public interface IKL10FShanXiService : IGPLotteryService<KL10FInfo_ShanXi>
    {
    }

    public interface IKL10FTianJinService : IGPLotteryService<KL10FInfo_TianJin>
    {
    }

    /// <summary>
    /// Its four extra methods have the same signatures as public DrawRepository methods, so
    /// KL12LiaoNingProvider needs no code of its own.
    /// </summary>
    public interface IKL12LiaoNingService : IGPLotteryService<KL12Info_LiaoNing>
    {
        /// <summary>
        /// Starts after term, not at it: DrawRepository uses &gt; here and &gt;= in ToListForTrend.
        /// </summary>
        IList<KL12Info_LiaoNing> ToListForNextTrend(long term, LotterySearchField fields);
        IList<KL12Info_LiaoNing> GetListToEnd(long term, TrendChartSearchField fields);
        /// <summary>
        /// Newest draw first; DrawRepository returns the whole table here, without a row limit, and
        /// ignores fields.
        /// </summary>
        IList<KL12Info_LiaoNing> GetTopListDesc(LotterySearchField fields);
        /// <summary>
        /// Returns int although terms are passed as long; DrawRepository reads MAX([Term]) through
        /// TypeConverter.ObjectToInt.
        /// </summary>
        int GetMaxTerm();
    }

    /// <summary>
    /// Same added members as the LiaoNing interface, here for KL12Info_SiChuan.
    /// </summary>
    public interface IKL12SiChuanService : IGPLotteryService<KL12Info_SiChuan>
    {
        IList<KL12Info_SiChuan> ToListForNextTrend(long term, LotterySearchField fields);
        IList<KL12Info_SiChuan> GetListToEnd(long term, TrendChartSearchField fields);
        IList<KL12Info_SiChuan> GetTopListDesc(LotterySearchField fields);
        int GetMaxTerm();
    }

    public interface IKL8BeiJingService : IGPLotteryService<KL8Info_BeiJing>
    {
    }

    public interface IKLCZheJiangService : IGPLotteryService<KLCInfo_ZheJiang>
    {
    }

    public interface IKLPK3ShanDongService : IGPLotteryService<KLPK3Info_ShanDong>
    {
    }

    public interface IPK10BeiJingService : IGPLotteryService<GPpk10Info_BeiJing>
    {
    }

    public interface IQYHShanDongService : IGPLotteryService<QYHInfo_ShanDong>
    {
    }

    public interface ISSCChongQingService : IGPLotteryService<SSCInfo_ChongQing>
    {
    }

    public interface ISSCJiangXiService : IGPLotteryService<SSCInfo_JiangXi>
    {
    }

    public interface ISSCXinJiangService : IGPLotteryService<SSCInfo_XinJiang>
    {
    }

    public interface ISSLShangHaiService : IGPLotteryService<SSLInfo_ShangHai>
    {
    }

    public interface IXYSCHuNanService : IGPLotteryService<XYSCInfo_HuNan>
    {
    }

    public interface IYTDJHeNanService : IGPLotteryService<YTDJInfo_HeNan>
    {
    }
}
