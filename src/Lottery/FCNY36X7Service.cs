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
	/// 表:FC_NY36X7服务实现
	/// </summary>
	public class FCNY36X7Service
	{
		/// <summary>
		/// 保存
		/// </summary>
		/// <param name="entity"></param>
		/// <returns></returns>
		public static bool Save(FCNY36X7Info entity)
		{
			// Invalidation follows the write and happens whether it succeeded or not. If Save
			// throws, nothing is removed.
			var result = DatabaseProvider.GetDbProvider<IFCNY36X7Service>().Save(entity);
			// This must be the exact key the cached list is stored under, with no leading slash.
			CBCache.GetCacheService().RemoveObject("Lottery/FCNY36X7/List");
			return result;
		}
		/// <summary>
		/// 修改
		/// </summary>
		/// <param name="entity"></param>
		/// <returns></returns>
		public static bool Update(FCNY36X7Info entity)
		{
			// The database is updated before the cache is cleared, so no reader re-caches
			// pre-update rows after the clear.
			var result = DatabaseProvider.GetDbProvider<IFCNY36X7Service>().Update(entity);
			CBCache.GetCacheService().RemoveObject("Lottery/FCNY36X7/List");
			return result;
		}

		/// <summary>
		/// 删除
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public static bool Delete(int id)
		{
			// The cache is cleared even when the id matched no row.
			var result = DatabaseProvider.GetDbProvider<IFCNY36X7Service>().Delete(id);
			CBCache.GetCacheService().RemoveObject("Lottery/FCNY36X7/List");
			return result;
		}
		/// <summary>
		/// 根据ID查询
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public static FCNY36X7Info Get(int id)
		{
			return DatabaseProvider.GetDbProvider<IFCNY36X7Service>().Get(id);
		}
		/// <summary>
		/// 查询列表
		/// </summary>
		/// <returns></returns>
		public static IList<FCNY36X7Info> ToList()
		{
			return DatabaseProvider.GetDbProvider<IFCNY36X7Service>().ToList();
		}

		/// <summary>
		/// 数据分页
		/// </summary>
		public static IList<FCNY36X7Info> ToPaging(FCNY36X7Info entity, int pageSize, int pageIndex, out int recordCount)
		{
			// recordCount returns the full matching count from the provider, independent of
			// pageSize.
			return DatabaseProvider.GetDbProvider<IFCNY36X7Service>().ToPaging(entity, pageSize, pageIndex, out recordCount);
		}
		/// <summary>
		/// 趋势图所用数据-只查出下若干期
		/// </summary>
		/// <param name="term">第1期</param>
		/// <param name="fields">开奖字段</param>
		/// <returns></returns>
		public static IList<FCNY36X7Info> ToListForTrend(long term, LotterySearchField fields)
		{
			// The term and fields go to the provider unchanged, and it decides which draws follow.
			return DatabaseProvider.GetDbProvider<IFCNY36X7Service>().ToListForTrend(term, fields);
		}
		/// <summary>
		/// 查询开奖号大于当前期数的开奖数据
		/// </summary>
		/// <param name="term"></param>
		/// <param name="fields"></param>
		/// <returns></returns>
		public static IList<FCNY36X7Info> GetListToEnd(long term, LotterySearchField fields)
		{
			return DatabaseProvider.GetDbProvider<IFCNY36X7Service>().GetListToEnd(term, fields);
		}
		/// <summary>
		/// 查询开奖号大于当前期数的开奖数据--投注走势
		/// </summary>
		/// <param name="term"></param>
		/// <param name="fields"></param>
		/// <returns></returns>
		public static IList<FCNY36X7Info> GetListToEnd(long term, TrendChartSearchField fields)
		{
			// The static type of fields picks this overload over the LotterySearchField one.
			return DatabaseProvider.GetDbProvider<IFCNY36X7Service>().GetListToEnd(term, fields);
		}
			/// <summary>
		/// 获取最大期
		/// </summary>
		/// <returns></returns>
		public static int GetMaxTerm()
		{
			// The provider is fetched per call, and no state is kept here.
			return DatabaseProvider.GetDbProvider<IFCNY36X7Service>().GetMaxTerm();
		}
		/// <summary>
		/// 获取最大期信息
		/// </summary>
		/// <returns></returns>
		public static FCNY36X7Info GetMaxTermInfo()
		{
			return DatabaseProvider.GetDbProvider<IFCNY36X7Service>().GetMaxTermInfo();
		}
	}
}
