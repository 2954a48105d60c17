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
	/// 表:FC_DF6J1服务实现
	/// </summary>
	public class FCDF6J1Service
	{
		/// <summary>
		/// 保存
		/// </summary>
		/// <param name="entity"></param>
		/// <returns></returns>
		public static bool Save(FCDF6J1Info entity)
		{
			// The cache entry is removed only after the database call returns, whether it returned
			// true or false. If the write throws, the removal is skipped and the cached list stays
			// as it was.
			var result = DatabaseProvider.GetDbProvider<IFCDF6J1Service>().Save(entity);
			// The removal uses a fixed key string. A reader that caches under a different spelling
			// will not see this invalidation.
			CBCache.GetCacheService().RemoveObject("/Lottery/FCDF3J1/List");
			return result;
		}
		/// <summary>
		/// 修改
		/// </summary>
		/// <param name="entity"></param>
		/// <returns></returns>
		public static bool Update(FCDF6J1Info entity)
		{
			// Update follows the same order as Save. The database write comes first, then the
			// cache entry is removed, so a failed update still clears the list.
			var result = DatabaseProvider.GetDbProvider<IFCDF6J1Service>().Update(entity);
			CBCache.GetCacheService().RemoveObject("/Lottery/FCDF3J1/List");
			return result;
		}

		/// <summary>
		/// 删除
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public static bool Delete(int id)
		{
			// Delete gets only the id. The cache is cleared even when no row had that id.
			var result = DatabaseProvider.GetDbProvider<IFCDF6J1Service>().Delete(id);
			CBCache.GetCacheService().RemoveObject("/Lottery/FCDF3J1/List");
			return result;
		}
		/// <summary>
		/// 根据ID查询
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public static FCDF6J1Info Get(int id)
		{
			return DatabaseProvider.GetDbProvider<IFCDF6J1Service>().Get(id);
		}
		/// <summary>
		/// 查询列表
		/// </summary>
		/// <returns></returns>
		public static IList<FCDF6J1Info> ToList()
		{
			return DatabaseProvider.GetDbProvider<IFCDF6J1Service>().ToList();
		}

		/// <summary>
		/// 数据分页
		/// </summary>
		public static IList<FCDF6J1Info> ToPaging(FCDF6J1Info entity, int pageSize, int pageIndex, out int recordCount)
		{
			// recordCount is assigned by the provider, not here. It holds the total number of
			// matching rows, not the size of the returned page.
			return DatabaseProvider.GetDbProvider<IFCDF6J1Service>().ToPaging(entity, pageSize, pageIndex, out recordCount);
		}
		/// <summary>
		/// 趋势图所用数据-只查出下若干期
		/// </summary>
		/// <param name="term">第1期</param>
		/// <param name="fields">开奖字段</param>
		/// <returns></returns>
		public static IList<FCDF6J1Info> ToListForTrend(long term, LotterySearchField fields)
		{
			// The term and fields are passed through unchanged. Which draws and columns come back
			// is decided by the provider.
			return DatabaseProvider.GetDbProvider<IFCDF6J1Service>().ToListForTrend(term, fields);
		}
		/// <summary>
		/// 查询开奖号大于当前期数的开奖数据
		/// </summary>
		/// <param name="term"></param>
		/// <param name="fields"></param>
		/// <returns></returns>
		public static IList<FCDF6J1Info> GetListToEnd(long term, LotterySearchField fields)
		{
			return DatabaseProvider.GetDbProvider<IFCDF6J1Service>().GetListToEnd(term, fields);
		}
		/// <summary>
		/// 查询开奖号大于当前期数的开奖数据--投注走势
		/// </summary>
		/// <param name="term"></param>
		/// <param name="fields"></param>
		/// <returns></returns>
		public static IList<FCDF6J1Info> GetListToEnd(long term, TrendChartSearchField fields)
		{
			// This overload differs from the one above only in taking TrendChartSearchField. The
			// argument's compile-time type picks which provider method runs.
			return DatabaseProvider.GetDbProvider<IFCDF6J1Service>().GetListToEnd(term, fields);
		}
			/// <summary>
		/// 获取最大期
		/// </summary>
		/// <returns></returns>
		public static int GetMaxTerm()
		{
			return DatabaseProvider.GetDbProvider<IFCDF6J1Service>().GetMaxTerm();
		}
		/// <summary>
		/// 获取最大期信息
		/// </summary>
		/// <returns></returns>
		public static FCDF6J1Info GetMaxTermInfo()
		{
			return DatabaseProvider.GetDbProvider<IFCDF6J1Service>().GetMaxTermInfo();
		}
	}
}
