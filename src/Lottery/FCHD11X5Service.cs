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
	/// 表:FC_HD11X5服务实现
	/// </summary>
	public class FCHD11X5Service
	{
		/// <summary>
		/// 保存
		/// </summary>
		/// <param name="entity"></param>
		/// <returns></returns>
		public static bool Save(FCHD11X5Info entity)
		{
			// The list cache is cleared after the write regardless of the bool result. A thrown
			// exception skips the clear.
			var result = DatabaseProvider.GetDbProvider<IFCHD11X5Service>().Save(entity);
			// Readers of this cache must use exactly this key, without a leading slash, for the
			// removal to take effect.
			CBCache.GetCacheService().RemoveObject("Lottery/FCHD11X5/List");
			return result;
		}
		/// <summary>
		/// 修改
		/// </summary>
		/// <param name="entity"></param>
		/// <returns></returns>
		public static bool Update(FCHD11X5Info entity)
		{
			// Write first, then invalidate. Clearing first would allow the old rows to be cached
			// again before the update commits.
			var result = DatabaseProvider.GetDbProvider<IFCHD11X5Service>().Update(entity);
			CBCache.GetCacheService().RemoveObject("Lottery/FCHD11X5/List");
			return result;
		}

		/// <summary>
		/// 删除
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public static bool Delete(int id)
		{
			// The removal also runs when the delete affected no row.
			var result = DatabaseProvider.GetDbProvider<IFCHD11X5Service>().Delete(id);
			CBCache.GetCacheService().RemoveObject("Lottery/FCHD11X5/List");
			return result;
		}
		/// <summary>
		/// 根据ID查询
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public static FCHD11X5Info Get(int id)
		{
			return DatabaseProvider.GetDbProvider<IFCHD11X5Service>().Get(id);
		}
		/// <summary>
		/// 查询列表
		/// </summary>
		/// <returns></returns>
		public static IList<FCHD11X5Info> ToList()
		{
			return DatabaseProvider.GetDbProvider<IFCHD11X5Service>().ToList();
		}

		/// <summary>
		/// 数据分页
		/// </summary>
		public static IList<FCHD11X5Info> ToPaging(FCHD11X5Info entity, int pageSize, int pageIndex, out int recordCount)
		{
			// The total matching count is returned through recordCount. The list holds only the
			// requested page.
			return DatabaseProvider.GetDbProvider<IFCHD11X5Service>().ToPaging(entity, pageSize, pageIndex, out recordCount);
		}
		/// <summary>
		/// 趋势图所用数据-只查出下若干期
		/// </summary>
		/// <param name="term">第1期</param>
		/// <param name="fields">开奖字段</param>
		/// <returns></returns>
		public static IList<FCHD11X5Info> ToListForTrend(long term, LotterySearchField fields)
		{
			// The arguments pass straight to the provider, which decides how many draws follow the
			// given term.
			return DatabaseProvider.GetDbProvider<IFCHD11X5Service>().ToListForTrend(term, fields);
		}
		/// <summary>
		/// 查询开奖号大于当前期数的开奖数据
		/// </summary>
		/// <param name="term"></param>
		/// <param name="fields"></param>
		/// <returns></returns>
		public static IList<FCHD11X5Info> GetListToEnd(long term, LotterySearchField fields)
		{
			return DatabaseProvider.GetDbProvider<IFCHD11X5Service>().GetListToEnd(term, fields);
		}
		/// <summary>
		/// 查询开奖号大于当前期数的开奖数据--投注走势
		/// </summary>
		/// <param name="term"></param>
		/// <param name="fields"></param>
		/// <returns></returns>
		public static IList<FCHD11X5Info> GetListToEnd(long term, TrendChartSearchField fields)
		{
			// The static type of fields selects between the two GetListToEnd overloads.
			return DatabaseProvider.GetDbProvider<IFCHD11X5Service>().GetListToEnd(term, fields);
		}
			/// <summary>
		/// 获取最大期
		/// </summary>
		/// <returns></returns>
		public static int GetMaxTerm()
		{
			// Each call resolves the provider again, and nothing is cached by this class.
			return DatabaseProvider.GetDbProvider<IFCHD11X5Service>().GetMaxTerm();
		}
		/// <summary>
		/// 获取最大期信息
		/// </summary>
		/// <returns></returns>
		public static FCHD11X5Info GetMaxTermInfo()
		{
			return DatabaseProvider.GetDbProvider<IFCHD11X5Service>().GetMaxTermInfo();
		}
	}
}
