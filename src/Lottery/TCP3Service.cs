/*
 * Static service for TCP3Info draw records that forwards reads and writes to the ITCP3Service
 * provider from DatabaseProvider. Save, Update and Delete each remove the "/Lottery/TCP3/List"
 * entry from the CBCache service after the database call. The read methods here go straight to the
 * provider and never touch that cache key.
 */
using System.Collections.Generic;
using Lottery.Entity;
using Lottery.Entity.Lottery;
using Lottery.Interface;
using Lottery.Interface.Infrastructure.Lottery;

namespace Lottery.Data.Lottery
{
	public class TCP3Service
	{
		public static bool Save(TCP3Info entity)
		{
			// The result is stored first, so the cache entry is removed after the write whether it
			// returned true or false. If the provider throws, the removal is skipped and the old
			// entry stays.
			var result = DatabaseProvider.GetDbProvider<ITCP3Service>().Save(entity);
            Cache.CBCache.GetCacheService().RemoveObject("/Lottery/TCP3/List");
            return result;
		}

		public static bool Update(TCP3Info entity)
		{
			var result = DatabaseProvider.GetDbProvider<ITCP3Service>().Update(entity);
            Cache.CBCache.GetCacheService().RemoveObject("/Lottery/TCP3/List");
            return result;
		}

		public static bool Delete(int id)
		{
			// Same order as Save: the database delete runs first, then the list key is removed,
			// then the provider's flag is returned.
			var result = DatabaseProvider.GetDbProvider<ITCP3Service>().Delete(id);
            Cache.CBCache.GetCacheService().RemoveObject("/Lottery/TCP3/List");
            return result;
		}

		public static TCP3Info Get(int id)
		{
			return DatabaseProvider.GetDbProvider<ITCP3Service>().Get<int>(id);
		}

		public static IList<TCP3Info> ToList()
		{
            return DatabaseProvider.GetDbProvider<ITCP3Service>().ToList();
		}

		public static IList<TCP3Info> ToPaging(TCP3Info entity, int pageSize, int pageIndex, out int recordCount)
		{
			// recordCount is set by the provider, and this method only passes the out variable
			// through.
			return DatabaseProvider.GetDbProvider<ITCP3Service>().ToPaging(entity, pageSize, pageIndex, out recordCount);
		}

        public static IList<TCP3Info> ToListForTrend(long term, Entity.Lottery.LotterySearchField.LotterySearchField fields)
        {
            return DatabaseProvider.GetDbProvider<ITCP3Service>().ToListForTrend(term, fields);
        }

        public static IList<TCP3Info> ToListForNextTrend(long term, Entity.Lottery.LotterySearchField.LotterySearchField fields)
        {
            // Same arguments as ToListForTrend but a different provider method, so which terms
            // come back is decided there.
            return DatabaseProvider.GetDbProvider<ITCP3Service>().ToListForNextTrend(term, fields);
        }

        /// <summary>
        /// 获取从本期到最后一次开奖(12)数据详细
        /// </summary>
        /// <param name="term"></param>
        /// <param name="fields"></param>
        /// <returns></returns>
        public static IList<TCP3Info> GetListToEnd(long term, Entity.Lottery.LotterySearchField.LotterySearchField fields)
        {
            // There are two GetListToEnd overloads. The compiler picks this one when fields is
            // typed as LotterySearchField and the next one when it is TrendChartSearchField.
            return DatabaseProvider.GetDbProvider<ITCP3Service>().GetListToEnd(term, fields);
        }

        /// <summary>
        /// 获取从本期到最后一次开奖(24)数据详细
        /// </summary>
        /// <param name="term"></param>
        /// <param name="fields"></param>
        /// <returns></returns>
        public static IList<TCP3Info> GetListToEnd(long term, TrendChartSearchField fields)
        {
            return DatabaseProvider.GetDbProvider<ITCP3Service>().GetListToEnd(term, fields);
        }

        public static IList<TCP3Info> GetTopListByOrder(TCP3Info entity, int pageSize, int pageIndex, out int recordCount, string order = "ASC")
        {
            // order defaults to "ASC" and goes to the provider as a plain string, with no check
            // against other values.
            return DatabaseProvider.GetDbProvider<ITCP3Service>().GetTopListByOrder(entity, pageSize, pageIndex, out recordCount, order);
        }
    }
}
