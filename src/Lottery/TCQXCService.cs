/*
 * Static service for TCQXCInfo records. Writes go to the ITCQXCService provider and then remove
 * the "/Lottery/TCQXC/List" cache entry, while reads return the provider's data directly. It is
 * shaped like TCP3Service but has no ToListForNextTrend, no TrendChartSearchField overload and no
 * GetTopListByOrder.
 */
using System.Collections.Generic;
using Lottery.Entity;
using Lottery.Entity.Lottery;
using Lottery.Interface;
using Lottery.Interface.Infrastructure.Lottery;

namespace Lottery.Data.Lottery
{
	public class TCQXCService
	{
		public static bool Save(TCQXCInfo entity)
		{
			var result = DatabaseProvider.GetDbProvider<ITCQXCService>().Save(entity);
            // Runs after the write whatever its result, so the cached list is dropped even when
            // the save reported false.
            Cache.CBCache.GetCacheService().RemoveObject("/Lottery/TCQXC/List");
            return result;
		}

		public static bool Update(TCQXCInfo entity)
		{
			var result = DatabaseProvider.GetDbProvider<ITCQXCService>().Update(entity);
            Cache.CBCache.GetCacheService().RemoveObject("/Lottery/TCQXC/List");
            return result;
		}

		public static bool Delete(int id)
		{
			var result = DatabaseProvider.GetDbProvider<ITCQXCService>().Delete(id);
            // Reached only if the provider's Delete returns without throwing, and the key is
            // removed before the flag is returned.
            Cache.CBCache.GetCacheService().RemoveObject("/Lottery/TCQXC/List");
            return result;
		}

		public static TCQXCInfo Get(int id)
		{
			return DatabaseProvider.GetDbProvider<ITCQXCService>().Get<int>(id);
		}

		public static IList<TCQXCInfo> ToList()
		{
            return DatabaseProvider.GetDbProvider<ITCQXCService>().ToList();
		}

		public static IList<TCQXCInfo> ToPaging(TCQXCInfo entity, int pageSize, int pageIndex, out int recordCount)
		{
			// recordCount is assigned by the provider and handed back through the out parameter
			// unchanged.
			return DatabaseProvider.GetDbProvider<ITCQXCService>().ToPaging(entity, pageSize, pageIndex, out recordCount);
		}

        public static IList<TCQXCInfo> ToListForTrend(long term, Entity.Lottery.LotterySearchField.LotterySearchField fields)
        {
            return DatabaseProvider.GetDbProvider<ITCQXCService>().ToListForTrend(term, fields);
        }

        /// <summary>
        /// 获取从本期到最后一次开奖(12)数据详细
        /// </summary>
        /// <param name="term"></param>
        /// <param name="fields"></param>
        /// <returns></returns>
        public static IList<TCQXCInfo> GetListToEnd(long term, Entity.Lottery.LotterySearchField.LotterySearchField fields)
        {
            // Only the LotterySearchField form exists here, so a TrendChartSearchField argument
            // does not compile against this class.
            return DatabaseProvider.GetDbProvider<ITCQXCService>().GetListToEnd(term, fields);
        }
	}
}
