/*
 * Wraps the IKL12LiaoNingService provider with static methods for KL12Info_LiaoNing records:
 * create, update, delete, get by id, full and paged lists, trend-chart lists, the highest term,
 * the latest open code for collection, and lists for chase statistics. Each method calls
 * DatabaseProvider.GetDbProvider on every call. The three writes, Save, Update and Delete, also
 * remove the cache entry "Lottery/SCKL12/List" after the database call. Every read in this class
 * goes straight to the provider without consulting that cache entry, and the class holds no state
 * of its own.
 */
using System;
using Lottery.Cache;
using Lottery.Entity.Lottery;
using Lottery.Entity.Lottery.Frequency;
using Lottery.Entity.Lottery.LotterySearchField;
using Lottery.Interface;
using Lottery.Interface.Infrastructure.Lottery.Frequency;
using System.Collections.Generic;
using Lottery.Entity;

namespace Lottery.Data.Lottery.Frequency
{
    /// <summary>
    /// All members are static, so the class is used without an instance.
    /// </summary>
    public class KL12LiaoNingService
    {
        ///<summary>
        ///保存数据
        ///</summary>
        ///<param name="entity"></param>
        ///<returns></returns>
        public static bool Save(KL12Info_LiaoNing entity)
        {
            // The database write runs first and the cache entry is cleared after it, so a reader
            // that rebuilds the list after the removal sees the new row. If the provider throws,
            // the removal line is never reached and the old cached list stays.
            bool result = DatabaseProvider.GetDbProvider<IKL12LiaoNingService>().Save(entity);
            // The entry is removed whether result is true or false, so a failed save still forces
            // the next reader to rebuild the list.
            CBCache.GetCacheService().RemoveObject("Lottery/SCKL12/List");
            return result;
        }

        ///<summary>
        ///修改数据
        ///</summary>
        ///<param name="entity"></param>
        ///<returns></returns>
        public static bool Update(KL12Info_LiaoNing entity)
        {
            bool result = DatabaseProvider.GetDbProvider<IKL12LiaoNingService>().Update(entity);
            CBCache.GetCacheService().RemoveObject("Lottery/SCKL12/List");
            return result;
        }

        ///<summary>
        ///删除数据
        ///</summary>
        ///<returns></returns>
        public static bool Delete(Int32 id)
        {
            bool result = DatabaseProvider.GetDbProvider<IKL12LiaoNingService>().Delete(id);
            CBCache.GetCacheService().RemoveObject("Lottery/SCKL12/List");
            return result;
        }

        ///<summary>
        ///获取数据
        ///</summary>
        ///<returns></returns>
        public static KL12Info_LiaoNing Get(Int32 id)
        {
            return DatabaseProvider.GetDbProvider<IKL12LiaoNingService>().Get(id);
        }

        ///<summary>
        ///获取数据列表
        ///</summary>
        ///<returns></returns>
        public static IList<KL12Info_LiaoNing> ToList()
        {
            return DatabaseProvider.GetDbProvider<IKL12LiaoNingService>().ToList();
        }

        ///<summary>
        ///获取数据列表
        ///</summary>
        ///<returns></returns>
        public static IList<KL12Info_LiaoNing> ToPaging(KL12Info_LiaoNing entity, int pageSize, int pageIndex, out Int32 recordCount)
        {
            // C# requires the provider to assign recordCount before it returns normally, so after
            // this call returns the caller's variable holds the provider's count. Page numbering
            // and size limits are the provider's rules.
            return DatabaseProvider.GetDbProvider<IKL12LiaoNingService>().ToPaging(entity, pageSize, pageIndex, out recordCount);
        }

        #region --走势图相关--

        public static IList<KL12Info_LiaoNing> ToListForTrend(long term, LotterySearchField fields)
        {
            return DatabaseProvider.GetDbProvider<IKL12LiaoNingService>().ToListForTrend(term, fields);
        }

        public static IList<KL12Info_LiaoNing> ToListForNextTrend(long term, LotterySearchField fields)
        {
            return DatabaseProvider.GetDbProvider<IKL12LiaoNingService>().ToListForNextTrend(term, fields);
        }
        public static IList<KL12Info_LiaoNing> GetListToEnd(long term, LotterySearchField fields)
        {
            return DatabaseProvider.GetDbProvider<IKL12LiaoNingService>().GetListToEnd(term, fields);
        }
        /// <summary>
        /// This overload differs only in the type of fields. The compiler picks it from the
        /// argument's static type, so a bare null argument would be ambiguous between the two
        /// GetListToEnd overloads.
        /// </summary>
        public static IList<KL12Info_LiaoNing> GetListToEnd(long term, TrendChartSearchField fields)
        {
            return DatabaseProvider.GetDbProvider<IKL12LiaoNingService>().GetListToEnd(term, fields);
        }

        /// <summary>
        /// The return type is int, while the term parameters elsewhere in this class are long.
        /// </summary>
        public static int GetMaxTerm()
        {
            return DatabaseProvider.GetDbProvider<IKL12LiaoNingService>().GetMaxTerm();
        }
        #region --采集相关--

        /// <summary>
        ///  获取最新一期开奖号码
        /// </summary>
        /// <returns></returns>
        public static LotteryOpenCode GetLatestOpenCodeForCatch()
        {
            return DatabaseProvider.GetDbProvider<IKL12LiaoNingService>().GetLatestOpenCodeForCatch();
        }

        #endregion

        public static IList<KL12Info_LiaoNing> GetTopListDesc(LotterySearchField fields)
        {
            return DatabaseProvider.GetDbProvider<IKL12LiaoNingService>().GetTopListDesc(fields);
        }

        #endregion

        #region --追号统计相关--

        public static IList<KL12Info_LiaoNing> ToListByYear(DateTime SearchTime)
        {
            return DatabaseProvider.GetDbProvider<IKL12LiaoNingService>().ToListByYear(SearchTime);
        }

        #endregion

        #region --万能追号统计相关--

        public static IList<KL12Info_LiaoNing> GetListByDate(DateTime Date)
        {
            return DatabaseProvider.GetDbProvider<IKL12LiaoNingService>().GetListByDate(Date);
        }

        #endregion
    }
}
