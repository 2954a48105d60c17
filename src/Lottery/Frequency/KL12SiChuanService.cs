/*
 * Provides static access to KL12Info_SiChuan records through the IKL12SiChuanService provider:
 * create, update, delete, get by id, full and paged lists, trend-chart queries, the highest term,
 * the latest open code for collection, and chase-statistics lists. Each method calls
 * DatabaseProvider.GetDbProvider on every call. Save, Update and Delete each call the provider and
 * then remove the cache entry "Lottery/SCKL12/List". No read method here consults the cache; every
 * read forwards to the provider and returns its result unchanged.
 */
using System;
using Lottery.Cache;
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
    /// Only static members exist, so no instance is needed to call them.
    /// </summary>
    public class KL12SiChuanService
    {
        ///<summary>
        ///保存数据
        ///</summary>
        ///<param name="entity"></param>
        ///<returns></returns>
        public static bool Save(KL12Info_SiChuan entity)
        {
            // The provider write completes before the cache entry is dropped, so a list rebuilt
            // after the removal includes the change. An exception from the provider skips the
            // removal and leaves the earlier cached list in place.
            bool result = DatabaseProvider.GetDbProvider<IKL12SiChuanService>().Save(entity);
            // The removal ignores result, so even a failed save clears the cached list.
            CBCache.GetCacheService().RemoveObject("Lottery/SCKL12/List");
            return result;
        }

        ///<summary>
        ///修改数据
        ///</summary>
        ///<param name="entity"></param>
        ///<returns></returns>
        public static bool Update(KL12Info_SiChuan entity)
        {
            bool result = DatabaseProvider.GetDbProvider<IKL12SiChuanService>().Update(entity);
            CBCache.GetCacheService().RemoveObject("Lottery/SCKL12/List");
            return result;
        }

        ///<summary>
        ///删除数据
        ///</summary>
        ///<returns></returns>
        public static bool Delete(Int32 id)
        {
            bool result = DatabaseProvider.GetDbProvider<IKL12SiChuanService>().Delete(id);
            CBCache.GetCacheService().RemoveObject("Lottery/SCKL12/List");
            return result;
        }

        ///<summary>
        ///获取数据
        ///</summary>
        ///<returns></returns>
        public static KL12Info_SiChuan Get(Int32 id)
        {
            return DatabaseProvider.GetDbProvider<IKL12SiChuanService>().Get(id);
        }

        ///<summary>
        ///获取数据列表
        ///</summary>
        ///<returns></returns>
        public static IList<KL12Info_SiChuan> ToList()
        {
            return DatabaseProvider.GetDbProvider<IKL12SiChuanService>().ToList();
        }

        ///<summary>
        ///获取数据列表
        ///</summary>
        ///<returns></returns>
        public static IList<KL12Info_SiChuan> ToPaging(KL12Info_SiChuan entity, int pageSize, int pageIndex, out Int32 recordCount)
        {
            // Because recordCount is an out parameter, the provider must assign it before
            // returning normally, so the caller always gets a count back with the page. Limits on
            // pageSize and pageIndex are enforced, if at all, by the provider.
            return DatabaseProvider.GetDbProvider<IKL12SiChuanService>().ToPaging(entity, pageSize, pageIndex, out recordCount);
        }

        #region --走势图相关--

        public static IList<KL12Info_SiChuan> ToListForTrend(long term, LotterySearchField fields)
        {
            return DatabaseProvider.GetDbProvider<IKL12SiChuanService>().ToListForTrend(term, fields);
        }

        public static IList<KL12Info_SiChuan> ToListForNextTrend(long term, LotterySearchField fields)
        {
            return DatabaseProvider.GetDbProvider<IKL12SiChuanService>().ToListForNextTrend(term, fields);
        }

        public static IList<KL12Info_SiChuan> GetListToEnd(long term, LotterySearchField fields)
        {
            return DatabaseProvider.GetDbProvider<IKL12SiChuanService>().GetListToEnd(term, fields);
        }
        /// <summary>
        /// This overload is chosen at compile time when fields is a TrendChartSearchField. A null
        /// literal argument cannot pick between the two GetListToEnd overloads without a cast.
        /// </summary>
        public static IList<KL12Info_SiChuan> GetListToEnd(long term, TrendChartSearchField fields)
        {
            return DatabaseProvider.GetDbProvider<IKL12SiChuanService>().GetListToEnd(term, fields);
        }

        /// <summary>
        /// The result is an int, although term values passed to the list methods here are long.
        /// </summary>
        public static int GetMaxTerm()
        {
            return DatabaseProvider.GetDbProvider<IKL12SiChuanService>().GetMaxTerm();
        }
        #region --采集相关--

        /// <summary>
        ///  获取最新一期开奖号码
        /// </summary>
        /// <returns></returns>
        public static LotteryOpenCode GetLatestOpenCodeForCatch()
        {
            return DatabaseProvider.GetDbProvider<IKL12SiChuanService>().GetLatestOpenCodeForCatch();
        }
        #endregion

        public static IList<KL12Info_SiChuan> GetTopListDesc(LotterySearchField fields)
        {
            return DatabaseProvider.GetDbProvider<IKL12SiChuanService>().GetTopListDesc(fields);
        }


        #endregion

        #region --追号统计相关--

        public static IList<KL12Info_SiChuan> ToListByYear(DateTime SearchTime)
        {
            return DatabaseProvider.GetDbProvider<IKL12SiChuanService>().ToListByYear(SearchTime);
        }

        #endregion

        #region --万能追号统计相关--

        public static IList<KL12Info_SiChuan> GetListByDate(DateTime Date)
        {
            return DatabaseProvider.GetDbProvider<IKL12SiChuanService>().GetListByDate(Date);
        }

        #endregion
    }
}
