using System.Collections.Generic;
using System.Linq;
using Lottery.Cache;
using Lottery.Common;
using Lottery.Config;
using Lottery.Entity;
using Lottery.Entity.Lottery;
using Lottery.Entity.Lottery.LotterySearchField;
using Lottery.Interface;
using Lottery.Interface.Infrastructure.Lottery;

namespace Lottery.Data.Lottery
{
	/// <summary>
	/// 表:FC_HB22X5服务实现
	/// </summary>
	public class FCHB22X5Service
	{
		/// <summary>
		/// 保存
		/// </summary>
		/// <param name="entity"></param>
		/// <returns></returns>
		public static bool Save(FCHB22X5Info entity)
		{
			// The list cache is cleared only after the write returns, even when Save reports
			// false. An exception from the provider skips the removal.
			var result = DatabaseProvider.GetDbProvider<IFCHB22X5Service>().Save(entity);
			// This key has no leading slash. Code that reads this cache must use the exact same
			// string, or the stale list survives.
			CBCache.GetCacheService().RemoveObject("Lottery/FCHB22X5/List");
			return result;
		}
		/// <summary>
		/// 修改
		/// </summary>
		/// <param name="entity"></param>
		/// <returns></returns>
		public static bool Update(FCHB22X5Info entity)
		{
			// The database is written first and the cache cleared second. Reversing them would let
			// a reader refill the cache with old data before the update lands.
			var result = DatabaseProvider.GetDbProvider<IFCHB22X5Service>().Update(entity);
			CBCache.GetCacheService().RemoveObject("Lottery/FCHB22X5/List");
			return result;
		}

		/// <summary>
		/// 删除
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public static bool Delete(int id)
		{
			// The cache is cleared even when no row with this id existed.
			var result = DatabaseProvider.GetDbProvider<IFCHB22X5Service>().Delete(id);
			CBCache.GetCacheService().RemoveObject("Lottery/FCHB22X5/List");
			return result;
		}
		/// <summary>
		/// 根据ID查询
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public static FCHB22X5Info Get(int id)
		{
			return DatabaseProvider.GetDbProvider<IFCHB22X5Service>().Get(id);
		}
		/// <summary>
		/// 查询列表
		/// </summary>
		/// <returns></returns>
		public static IList<FCHB22X5Info> ToList()
		{
			return DatabaseProvider.GetDbProvider<IFCHB22X5Service>().ToList();
		}

		/// <summary>
		/// 数据分页
		/// </summary>
		public static IList<FCHB22X5Info> ToPaging(FCHB22X5Info entity, int pageSize, int pageIndex, out int recordCount)
		{
			// The provider fills recordCount with the total matching rows. The returned list holds
			// at most one page.
			return DatabaseProvider.GetDbProvider<IFCHB22X5Service>().ToPaging(entity, pageSize, pageIndex, out recordCount);
		}
		/// <summary>
		/// 趋势图所用数据-只查出下若干期
		/// </summary>
		/// <param name="term">第1期</param>
		/// <param name="fields">开奖字段</param>
		/// <returns></returns>
		public static IList<FCHB22X5Info> ToListForTrend(long term, LotterySearchField fields)
		{
			return DatabaseProvider.GetDbProvider<IFCHB22X5Service>().ToListForTrend(term, fields);
		}
		/// <summary>
		/// 查询开奖号大于当前期数的开奖数据
		/// </summary>
		/// <param name="term"></param>
		/// <param name="fields"></param>
		/// <returns></returns>
		public static IList<FCHB22X5Info> GetListToEnd(long term, LotterySearchField fields)
		{
			// Both GetListToEnd overloads forward to the provider. Overload choice depends on the
			// static type of fields.
			return DatabaseProvider.GetDbProvider<IFCHB22X5Service>().GetListToEnd(term, fields);
		}
		/// <summary>
		/// 查询开奖号大于当前期数的开奖数据--投注走势
		/// </summary>
		/// <param name="term"></param>
		/// <param name="fields"></param>
		/// <returns></returns>
		public static IList<FCHB22X5Info> GetListToEnd(long term, TrendChartSearchField fields)
		{
			return DatabaseProvider.GetDbProvider<IFCHB22X5Service>().GetListToEnd(term, fields);
		}
			/// <summary>
		/// 获取最大期
		/// </summary>
		/// <returns></returns>
		public static int GetMaxTerm()
		{
			// The provider is resolved again on every call. No instance is kept by this class.
			return DatabaseProvider.GetDbProvider<IFCHB22X5Service>().GetMaxTerm();
		}
		/// <summary>
		/// 获取最大期信息
		/// </summary>
		/// <returns></returns>
		public static FCHB22X5Info GetMaxTermInfo()
		{
			return DatabaseProvider.GetDbProvider<IFCHB22X5Service>().GetMaxTermInfo();
		}
	}
}
