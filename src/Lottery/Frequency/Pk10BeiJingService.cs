/*
 * Gives the rest of the program static access to GPpk10Info_BeiJing records by forwarding each
 * call to the IPK10BeiJingService implementation returned by DatabaseProvider.GetDbProvider. No
 * method holds state or checks its arguments. Each one looks up the provider on every call and
 * hands back the provider's result unchanged, so callers see exactly its flags, records, lists and
 * exceptions. The methods need no particular call order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lottery.Data.Providers;
using Lottery.Data;
using Lottery.Interface;
using Lottery.Entity;
using Lottery.Entity.Lottery.Frequency;
using Lottery.Interface.Infrastructure.Lottery.Frequency;
using Lottery.Entity.Lottery;
using Lottery.Entity.Lottery.LotterySearchField;
using Lottery.Interface.Infrastructure.Lottery;

namespace Lottery.Data.Lottery.Frequency
{
    /// <summary>
    /// 北京PK10高频彩，在此处开发人员可以调用持久化的方法，实现自已定义的业务逻辑
    /// 此类作用于，真正北京PK10数据对像业务处理
    /// </summary>
    public class Pk10BeiJingService
    {
        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
		public static bool Save(GPpk10Info_BeiJing entity)
		{
            // The bool comes straight from the provider. Entity is not checked here, so a null or
            // incomplete record reaches the provider as it is.
            return DatabaseProvider.GetDbProvider<IPK10BeiJingService>().Save(entity);
		}

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
		public static bool Delete(int id)
		{
            // The id is passed on without any range check, so zero, negative or unknown ids are
            // handled only by the provider's Delete.
            return DatabaseProvider.GetDbProvider<IPK10BeiJingService>().Delete(id);
		}

        /// <summary>
        /// 获取
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
		public static GPpk10Info_BeiJing Get(int id)
		{
            // There is no fallback at this layer. What an id with no matching record yields is
            // whatever the provider's Get returns.
            return DatabaseProvider.GetDbProvider<IPK10BeiJingService>().Get(id);
		}

        /// <summary>
        /// 获取列表
        /// </summary>
        /// <returns></returns>
		public static IList<GPpk10Info_BeiJing> ToList()
		{
            // Fetches the whole list in one call, with no paging or filtering added here.
            return DatabaseProvider.GetDbProvider<IPK10BeiJingService>().ToList();
		}

        /// <summary>
        /// 获取最新抓取数据
        /// </summary>
        /// <returns></returns>
        public static LotteryOpenCode GetLatestOpenCodeForCatch()
        {
            // Returns the shared LotteryOpenCode type rather than GPpk10Info_BeiJing, the same
            // result type used by the sibling services in this namespace.
            return DatabaseProvider.GetDbProvider<IPK10BeiJingService>().GetLatestOpenCodeForCatch();
        }

        /// <summary>
        /// 获取走势图
        /// </summary>
        /// <param name="term"></param>
        /// <param name="fields"></param>
        /// <returns></returns>
        public static IList<GPpk10Info_BeiJing> ToListForTrend(long term, LotterySearchField fields)
        {
            // Term and fields are forwarded unchanged, and how they select rows is decided by the
            // provider.
            return DatabaseProvider.GetDbProvider<IPK10BeiJingService>().ToListForTrend(term, fields);
        }

        /// <summary>
        /// 获取年份列表
        /// </summary>
        /// <param name="SearchTime"></param>
        /// <returns></returns>
        public static IList<GPpk10Info_BeiJing> ToListByYear(DateTime SearchTime)
        {
            // Only the DateTime is passed on; which parts of it the provider uses is decided
            // there.
            return DatabaseProvider.GetDbProvider<IPK10BeiJingService>().ToListByYear(SearchTime);
        }

        /// <summary>
        /// Follows the same pass-through pattern as the methods above, handing queryDate unchanged
        /// to the provider's GetListByDate.
        /// </summary>
        public static IList<GPpk10Info_BeiJing> GetListByDate(DateTime queryDate)
        {
            return DatabaseProvider.GetDbProvider<IPK10BeiJingService>().GetListByDate(queryDate);
        }
    }
}
