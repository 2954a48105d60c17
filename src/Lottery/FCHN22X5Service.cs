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
	/// 表:FC_HN22X5服务实现
	/// </summary>
	public class FCHN22X5Service
	{
		/// <summary>
		/// 保存
		/// </summary>
		/// <param name="entity"></param>
		/// <returns></returns>
		public static bool Save(FCHN22X5Info entity)
		{
			// The cache is cleared after the database call, even if Save returns false. An
			// exception leaves the cache as it was.
			var result = DatabaseProvider.GetDbProvider<IFCHN22X5Service>().Save(entity);
			// This key string must match the one used when the list is cached, including the
			// absence of a leading slash.
			CBCache.GetCacheService().RemoveObject("Lottery/FCHN22X5/List");
			return result;
		}
		/// <summary>
		/// 修改
		/// </summary>
		/// <param name="entity"></param>
		/// <returns></returns>
		public static bool Update(FCHN22X5Info entity)
		{
			// The write precedes the removal. Clearing first could let a reader cache the old list
			// again.
			var result = DatabaseProvider.GetDbProvider<IFCHN22X5Service>().Update(entity);
			CBCache.GetCacheService().RemoveObject("Lottery/FCHN22X5/List");
			return result;
		}

		/// <summary>
		/// 删除
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public static bool Delete(int id)
		{
			// The cache is cleared whether or not a row with this id existed.
			var result = DatabaseProvider.GetDbProvider<IFCHN22X5Service>().Delete(id);
			CBCache.GetCacheService().RemoveObject("Lottery/FCHN22X5/List");
			return result;
		}
		/// <summary>
		/// 根据ID查询
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public static FCHN22X5Info Get(int id)
		{
			return DatabaseProvider.GetDbProvider<IFCHN22X5Service>().Get(id);
		}
		/// <summary>
		/// 查询列表
		/// </summary>
		/// <returns></returns>
		public static IList<FCHN22X5Info> ToList()
		{
			return DatabaseProvider.GetDbProvider<IFCHN22X5Service>().ToList();
		}

		/// <summary>
		/// 数据分页
		/// </summary>
		public static IList<FCHN22X5Info> ToPaging(FCHN22X5Info entity, int pageSize, int pageIndex, out int recordCount)
		{
			// The provider sets recordCount to the total matching rows, not to the size of the
			// returned page.
			return DatabaseProvider.GetDbProvider<IFCHN22X5Service>().ToPaging(entity, pageSize, pageIndex, out recordCount);
		}
		/// <summary>
		/// 趋势图所用数据-只查出下若干期
		/// </summary>
		/// <param name="term">第1期</param>
		/// <param name="fields">开奖字段</param>
		/// <returns></returns>
		public static IList<FCHN22X5Info> ToListForTrend(long term, LotterySearchField fields)
		{
			// The term and fields are forwarded as given. The provider sets the range returned.
			return DatabaseProvider.GetDbProvider<IFCHN22X5Service>().ToListForTrend(term, fields);
		}
		/// <summary>
		/// 查询开奖号大于当前期数的开奖数据
		/// </summary>
		/// <param name="term"></param>
		/// <param name="fields"></param>
		/// <returns></returns>
		public static IList<FCHN22X5Info> GetListToEnd(long term, LotterySearchField fields)
		{
			return DatabaseProvider.GetDbProvider<IFCHN22X5Service>().GetListToEnd(term, fields);
		}
		/// <summary>
		/// 查询开奖号大于当前期数的开奖数据--投注走势
		/// </summary>
		/// <param name="term"></param>
		/// <param name="fields"></param>
		/// <returns></returns>
		public static IList<FCHN22X5Info> GetListToEnd(long term, TrendChartSearchField fields)
		{
			// This overload runs when fields is statically a TrendChartSearchField.
			return DatabaseProvider.GetDbProvider<IFCHN22X5Service>().GetListToEnd(term, fields);
		}
			/// <summary>
		/// 获取最大期
		/// </summary>
		/// <returns></returns>
		public static int GetMaxTerm()
		{
			// The provider is resolved on each call, and this class holds no state.
			return DatabaseProvider.GetDbProvider<IFCHN22X5Service>().GetMaxTerm();
		}
		/// <summary>
		/// 获取最大期信息
		/// </summary>
		/// <returns></returns>
		public static FCHN22X5Info GetMaxTermInfo()
		{
			return DatabaseProvider.GetDbProvider<IFCHN22X5Service>().GetMaxTermInfo();
		}
	}
}
