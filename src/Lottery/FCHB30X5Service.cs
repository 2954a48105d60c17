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
	/// 表:FC_HB30X5服务实现
	/// </summary>
	public class FCHB30X5Service
	{
		/// <summary>
		/// 保存
		/// </summary>
		/// <param name="entity"></param>
		/// <returns></returns>
		public static bool Save(FCHB30X5Info entity)
		{
			// The cache entry is removed after the write, whatever the result. If Save throws, the
			// cached list is left untouched.
			var result = DatabaseProvider.GetDbProvider<IFCHB30X5Service>().Save(entity);
			// The key must match, character for character, the one used where the list is cached.
			CBCache.GetCacheService().RemoveObject("Lottery/FCHB30X5/List");
			return result;
		}
		/// <summary>
		/// 修改
		/// </summary>
		/// <param name="entity"></param>
		/// <returns></returns>
		public static bool Update(FCHB30X5Info entity)
		{
			// The write comes before the invalidation. Reversing these lets a concurrent read
			// repopulate the cache with the pre-update list.
			var result = DatabaseProvider.GetDbProvider<IFCHB30X5Service>().Update(entity);
			CBCache.GetCacheService().RemoveObject("Lottery/FCHB30X5/List");
			return result;
		}

		/// <summary>
		/// 删除
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public static bool Delete(int id)
		{
			// The cache is cleared even if the id matched nothing.
			var result = DatabaseProvider.GetDbProvider<IFCHB30X5Service>().Delete(id);
			CBCache.GetCacheService().RemoveObject("Lottery/FCHB30X5/List");
			return result;
		}
		/// <summary>
		/// 根据ID查询
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public static FCHB30X5Info Get(int id)
		{
			return DatabaseProvider.GetDbProvider<IFCHB30X5Service>().Get(id);
		}
		/// <summary>
		/// 查询列表
		/// </summary>
		/// <returns></returns>
		public static IList<FCHB30X5Info> ToList()
		{
			return DatabaseProvider.GetDbProvider<IFCHB30X5Service>().ToList();
		}

		/// <summary>
		/// 数据分页
		/// </summary>
		public static IList<FCHB30X5Info> ToPaging(FCHB30X5Info entity, int pageSize, int pageIndex, out int recordCount)
		{
			// recordCount comes back from the provider as the total row count for the filter, not
			// the page length.
			return DatabaseProvider.GetDbProvider<IFCHB30X5Service>().ToPaging(entity, pageSize, pageIndex, out recordCount);
		}
		/// <summary>
		/// 趋势图所用数据-只查出下若干期
		/// </summary>
		/// <param name="term">第1期</param>
		/// <param name="fields">开奖字段</param>
		/// <returns></returns>
		public static IList<FCHB30X5Info> ToListForTrend(long term, LotterySearchField fields)
		{
			// The term and fields are forwarded as given. The range and columns returned depend on
			// the provider.
			return DatabaseProvider.GetDbProvider<IFCHB30X5Service>().ToListForTrend(term, fields);
		}
		/// <summary>
		/// 查询开奖号大于当前期数的开奖数据
		/// </summary>
		/// <param name="term"></param>
		/// <param name="fields"></param>
		/// <returns></returns>
		public static IList<FCHB30X5Info> GetListToEnd(long term, LotterySearchField fields)
		{
			return DatabaseProvider.GetDbProvider<IFCHB30X5Service>().GetListToEnd(term, fields);
		}
		/// <summary>
		/// 查询开奖号大于当前期数的开奖数据--投注走势
		/// </summary>
		/// <param name="term"></param>
		/// <param name="fields"></param>
		/// <returns></returns>
		public static IList<FCHB30X5Info> GetListToEnd(long term, TrendChartSearchField fields)
		{
			// This overload is chosen when fields is typed as TrendChartSearchField. The other
			// overload is chosen when it is typed as LotterySearchField.
			return DatabaseProvider.GetDbProvider<IFCHB30X5Service>().GetListToEnd(term, fields);
		}
			/// <summary>
		/// 获取最大期
		/// </summary>
		/// <returns></returns>
		public static int GetMaxTerm()
		{
			// The provider is fetched per call, so every method here goes through DatabaseProvider
			// each time.
			return DatabaseProvider.GetDbProvider<IFCHB30X5Service>().GetMaxTerm();
		}
		/// <summary>
		/// 获取最大期信息
		/// </summary>
		/// <returns></returns>
		public static FCHB30X5Info GetMaxTermInfo()
		{
			return DatabaseProvider.GetDbProvider<IFCHB30X5Service>().GetMaxTermInfo();
		}
	}
}
