using System.Collections.Generic;
using System.Linq;
using Lottery.Cache;
using Lottery.Common;
using Lottery.Config;
using Lottery.Entity.Lottery;
using Lottery.Entity.Lottery.LotterySearchField;
using Lottery.Interface;
using Lottery.Interface.Infrastructure.Lottery;

namespace Lottery.Data.Lottery
{
	/// <summary>
	/// 表:FC_QLC服务实现
	/// </summary>
	public class FCQLCService
	{
		/// <summary>
		/// 保存
		/// </summary>
		/// <param name="entity"></param>
		/// <returns></returns>
		public static bool Save(FCQLCInfo entity)
		{
			// The cache is removed after the write, regardless of its result. An exception from
			// Save skips the removal.
			var result = DatabaseProvider.GetDbProvider<IFCQLCService>().Save(entity);
			// This key starts with a slash. The code that caches the list must use the identical
			// string.
			CBCache.GetCacheService().RemoveObject("/Lottery/FCQLC/List");
			return result;
		}
		/// <summary>
		/// 修改
		/// </summary>
		/// <param name="entity"></param>
		/// <returns></returns>
		public static bool Update(FCQLCInfo entity)
		{
			// Write before invalidate, so a concurrent reader cannot re-cache the old list after
			// the clear.
			var result = DatabaseProvider.GetDbProvider<IFCQLCService>().Update(entity);
			CBCache.GetCacheService().RemoveObject("/Lottery/FCQLC/List");
			return result;
		}

		/// <summary>
		/// 删除
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public static bool Delete(int id)
		{
			// The cache is cleared even if no row had this id.
			var result = DatabaseProvider.GetDbProvider<IFCQLCService>().Delete(id);
			CBCache.GetCacheService().RemoveObject("/Lottery/FCQLC/List");
			return result;
		}
		/// <summary>
		/// 根据ID查询
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public static FCQLCInfo Get(int id)
		{
			return DatabaseProvider.GetDbProvider<IFCQLCService>().Get(id);
		}
		/// <summary>
		/// 查询列表
		/// </summary>
		/// <returns></returns>
		public static IList<FCQLCInfo> ToList()
		{
			return DatabaseProvider.GetDbProvider<IFCQLCService>().ToList();
		}

		/// <summary>
		/// 数据分页
		/// </summary>
		public static IList<FCQLCInfo> ToPaging(FCQLCInfo entity, int pageSize, int pageIndex, out int recordCount)
		{
			// The provider assigns the total row count to recordCount. The list is one page.
			return DatabaseProvider.GetDbProvider<IFCQLCService>().ToPaging(entity, pageSize, pageIndex, out recordCount);
		}
		/// <summary>
		/// 趋势图所用数据-只查出下若干期
		/// </summary>
		/// <param name="term">第1期</param>
		/// <param name="fields">开奖字段</param>
		/// <returns></returns>
		public static IList<FCQLCInfo> ToListForTrend(long term, LotterySearchField fields)
		{
			// This returns the draws the provider selects for the chart starting from term.
			return DatabaseProvider.GetDbProvider<IFCQLCService>().ToListForTrend(term, fields);
		}


		/// <summary>
		/// 后台走势专用接口，查询该期之后所有的数据
		/// </summary>
		/// <param name="term"></param>
		/// <param name="fields"></param>
		/// <returns></returns>
		public static IList<FCQLCInfo> ToListForNextTrend(long term, LotterySearchField fields)
		{
			// This differs from ToListForTrend only in the provider method it calls. Both take the
			// same arguments.
			return DatabaseProvider.GetDbProvider<IFCQLCService>().ToListForNextTrend(term, fields);
		}

		/// <summary>
		/// 查询开奖号大于当前期数的开奖数据
		/// </summary>
		/// <param name="term"></param>
		/// <param name="fields"></param>
		/// <returns></returns>
		public static IList<FCQLCInfo> GetListToEnd(long term, LotterySearchField fields)
		{
			// This class has only the LotterySearchField overload of GetListToEnd.
			return DatabaseProvider.GetDbProvider<IFCQLCService>().GetListToEnd(term, fields);
		}

	}
}
