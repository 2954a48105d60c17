/*
 * Static service for TCZJ6J1Info records built on the ITCZJ6J1Service provider from
 * DatabaseProvider. Save, Update and Delete each clear the "/Lottery/TCZJ6J1/List" cache key after
 * the database call. Every read, including the newest-term lookups, goes straight to the provider
 * without using that key. The class keeps no fields of its own, so the methods can be called in
 * any order.
 */
using System.Collections.Generic;
using Lottery.Entity;
using Lottery.Entity.Lottery;
using Lottery.Interface;
using Lottery.Interface.Infrastructure.Lottery;

namespace Lottery.Data.Lottery
{
	public class TCZJ6J1Service
	{
        public static bool Save(TCZJ6J1Info entity)
        {
            var result = DatabaseProvider.GetDbProvider<ITCZJ6J1Service>().Save(entity);
            // The key is removed only after the provider returns, whether true or false. An
            // exception from Save skips the removal.
            Cache.CBCache.GetCacheService().RemoveObject("/Lottery/TCZJ6J1/List");
            return result;
        }

        public static bool Update(TCZJ6J1Info entity)
        {
            var result = DatabaseProvider.GetDbProvider<ITCZJ6J1Service>().Update(entity);
            // Same write-then-evict order as Save, so a failed update still clears the cached
            // list.
            Cache.CBCache.GetCacheService().RemoveObject("/Lottery/TCZJ6J1/List");
            return result;
        }

        public static bool Delete(int id)
        {
            var result = DatabaseProvider.GetDbProvider<ITCZJ6J1Service>().Delete(id);
            Cache.CBCache.GetCacheService().RemoveObject("/Lottery/TCZJ6J1/List");
            return result;
        }

        public static TCZJ6J1Info Get(int id)
        {
            // The explicit <int> names the key type of the provider's generic Get for this int id.
            return DatabaseProvider.GetDbProvider<ITCZJ6J1Service>().Get<int>(id);
        }

        public static IList<TCZJ6J1Info> ToList()
        {
            return DatabaseProvider.GetDbProvider<ITCZJ6J1Service>().ToList();
        }

        public static IList<TCZJ6J1Info> ToPaging(TCZJ6J1Info entity, int pageSize, int pageIndex, out int recordCount)
        {
            // recordCount is filled by the provider, and this layer only passes the out variable
            // along.
            return DatabaseProvider.GetDbProvider<ITCZJ6J1Service>().ToPaging(entity, pageSize, pageIndex, out recordCount);
        }

        public static IList<TCZJ6J1Info> ToListForTrend(long term, Entity.Lottery.LotterySearchField.LotterySearchField fields)
        {
            return DatabaseProvider.GetDbProvider<ITCZJ6J1Service>().ToListForTrend(term, fields);
        }

        public static IList<TCZJ6J1Info> ToListForNextTrend(long term, Entity.Lottery.LotterySearchField.LotterySearchField fields)
        {
            // Takes the same arguments as ToListForTrend but calls the provider's
            // ToListForNextTrend, which decides which terms are returned.
            return DatabaseProvider.GetDbProvider<ITCZJ6J1Service>().ToListForNextTrend(term, fields);
        }

        /// <summary>
        /// 获取从本期到最后一次开奖(12)数据详细
        /// </summary>
        /// <param name="term"></param>
        /// <param name="fields"></param>
        /// <returns></returns>
        public static IList<TCZJ6J1Info> GetListToEnd(long term, Entity.Lottery.LotterySearchField.LotterySearchField fields)
        {
            // Chosen by overload resolution when fields is statically a LotterySearchField. The
            // TrendChartSearchField form below calls a different provider overload.
            return DatabaseProvider.GetDbProvider<ITCZJ6J1Service>().GetListToEnd(term, fields);
        }

        /// <summary>
        /// 获取从本期到最后一次开奖(24)数据详细
        /// </summary>
        /// <param name="term"></param>
        /// <param name="fields"></param>
        /// <returns></returns>
        public static IList<TCZJ6J1Info> GetListToEnd(long term, TrendChartSearchField fields)
        {
            // The provider's TrendChartSearchField overload handles this call, so the two
            // GetListToEnd forms can apply different search fields.
            return DatabaseProvider.GetDbProvider<ITCZJ6J1Service>().GetListToEnd(term, fields);
        }

        /// <summary>
        /// 最新期号
        /// </summary>
        /// <returns></returns>
        public static int GetMaxTerm()
        {
            // Returns only the newest term number as an int. GetMaxTermInfo below returns the
            // whole record for that term.
            return DatabaseProvider.GetDbProvider<ITCZJ6J1Service>().GetMaxTerm();
        }

        /// <summary>
        /// 最新数据
        /// </summary>
        /// <returns></returns>
        public static TCZJ6J1Info GetMaxTermInfo()
        {
            // The provider decides what comes back when there are no rows, since this method adds
            // no check.
            return DatabaseProvider.GetDbProvider<ITCZJ6J1Service>().GetMaxTermInfo();
        }
	}
}
