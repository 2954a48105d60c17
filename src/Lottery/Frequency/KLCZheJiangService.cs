/*
 * Forwards static calls to the IKLCZheJiangService provider for KLCInfo_ZheJiang draw records:
 * save, delete, get by id, full list, latest open code for collection, trend-chart lists, and
 * per-year and per-date lists for chase statistics. Each method calls
 * DatabaseProvider.GetDbProvider on every call and returns what the provider returns, with no
 * checks or conversions in between. Ordering, filtering and the result for empty data are decided
 * by the provider. No fields, cache or shared state exist here, so no call sequence is needed.
 */
using System;
using Lottery.Entity;
using Lottery.Entity.Lottery;
using Lottery.Entity.Lottery.Frequency;
using Lottery.Entity.Lottery.LotterySearchField;
using Lottery.Interface;
using Lottery.Interface.Infrastructure.Lottery.Frequency;
using System.Collections.Generic;

namespace Lottery.Data.Lottery.Frequency
{
    /// <summary>
    /// All members are static; the class is never instantiated by its own code.
    /// </summary>
    public class KLCZheJiangService
    {
        ///<summary>
        ///保存数据
        ///</summary>
        ///<param name="entity"></param>
        ///<returns></returns>
        public static bool Save(KLCInfo_ZheJiang entity)
        {
            return DatabaseProvider.GetDbProvider<IKLCZheJiangService>().Save(entity);
        }

        ///<summary>
        ///删除数据
        ///</summary>
        ///<returns></returns>
        public static bool Delete(Int32 id)
        {
            return DatabaseProvider.GetDbProvider<IKLCZheJiangService>().Delete(id);
        }

        ///<summary>
        ///获取数据
        ///</summary>
        ///<returns></returns>
        public static KLCInfo_ZheJiang Get(Int32 id)
        {
            return DatabaseProvider.GetDbProvider<IKLCZheJiangService>().Get(id);
        }

        ///<summary>
        ///获取数据列表
        ///</summary>
        ///<returns></returns>
        public static IList<KLCInfo_ZheJiang> ToList()
        {
            return DatabaseProvider.GetDbProvider<IKLCZheJiangService>().ToList();
        }

        /// <summary>
        ///  获取最新一期开奖号码
        /// </summary>
        /// <returns></returns>
        public static LotteryOpenCode GetLatestOpenCodeForCatch()
        {
            return DatabaseProvider.GetDbProvider<IKLCZheJiangService>().GetLatestOpenCodeForCatch();
        }

        #region --走势图相关--

        public static IList<KLCInfo_ZheJiang> ToListForTrend(long term, LotterySearchField fields)
        {
            return DatabaseProvider.GetDbProvider<IKLCZheJiangService>().ToListForTrend(term, fields);
        }

        /// <summary>
        /// term and fields go to the provider unchanged, which decides the exact range of terms
        /// returned.
        /// </summary>
        public static IList<KLCInfo_ZheJiang> GetListToEnd(long term, LotterySearchField fields)
        {
            return DatabaseProvider.GetDbProvider<IKLCZheJiangService>().GetListToEnd(term, fields);
        }

        #endregion

        #region --追号统计相关--

        /// <summary>
        /// SearchTime is forwarded unchanged; how it maps to a year is decided by the provider.
        /// </summary>
        public static IList<KLCInfo_ZheJiang> ToListByYear(DateTime SearchTime)
        {
            return DatabaseProvider.GetDbProvider<IKLCZheJiangService>().ToListByYear(SearchTime);
        }

        #endregion

        #region --万能追号统计相关--

        public static IList<KLCInfo_ZheJiang> GetListByDate(DateTime Date)
        {
            return DatabaseProvider.GetDbProvider<IKLCZheJiangService>().GetListByDate(Date);
        }

        #endregion
    }
}
