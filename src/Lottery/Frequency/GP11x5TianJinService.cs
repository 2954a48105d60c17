/*
 * Static wrapper over the I11x5TianJinService provider. Every method resolves the provider through
 * DatabaseProvider.GetDbProvider when it runs and returns whatever that provider gives back. The
 * class keeps no fields, so no state carries from one call to the next.
 */
using System;
using System.Collections.Generic;
using Lottery.Entity.Lottery.Frequency;
using Lottery.Interface;
using Lottery.Entity;
using Lottery.Entity.Lottery.LotterySearchField;
using Lottery.Interface.Infrastructure.Lottery.Frequency;
using Lottery.Data;

namespace Lottery.Data.Lottery.Frequency
{
    /// <summary>
    /// 天津11选5，扩展DbProvider
    /// </summary>
    public class GP11x5TianJinService
    {
        public static bool Save(GP11x5Info_TianJin entity)
        {
            // The bool from the provider's Save is returned as is. entity is passed on even if it
            // is null.
            return DatabaseProvider.GetDbProvider<I11x5TianJinService>().Save(entity);
        }

        public static IList<GP11x5Info_TianJin> ToList()
        {
            // The provider's list is returned directly, with no filtering or sorting added here.
            return DatabaseProvider.GetDbProvider<I11x5TianJinService>().ToList();
        }

        public static LotteryOpenCode GetLatestOpenCodeForCatch()
        {
            // Returns the provider's LotteryOpenCode without checking it for null.
            return DatabaseProvider.GetDbProvider<I11x5TianJinService>().GetLatestOpenCodeForCatch();
        }

        /// <summary>
        /// 取出某个时间后的的开奖记录集合到指定期
        /// </summary>
        /// <param name="term"></param>
        /// <param name="fields"></param>
        /// <returns></returns>
        public static IList<GP11x5Info_TianJin> ToListForTrend(long term, LotterySearchField fields)
        {
            // term and fields are forwarded unchanged; the provider applies them.
            return DatabaseProvider.GetDbProvider<I11x5TianJinService>().ToListForTrend(term, fields);
        }

        /// <summary>
        /// 写取到某期的遗漏记录列表
        /// </summary>
        /// <param name="term"></param>
        /// <param name="fields"></param>
        /// <returns></returns>
        public static IList<GP11x5Info_TianJin> GetListToEnd(long term, LotterySearchField fields)
        {
            // Uses the same arguments as ToListForTrend but calls GetListToEnd on the provider.
            return DatabaseProvider.GetDbProvider<I11x5TianJinService>().GetListToEnd(term, fields);
        }

        /// <summary>
        /// 取出指定年份的开奖记录集合
        /// </summary>
        /// <param name="SearchTime"></param>
        /// <returns></returns>
        public static IList<GP11x5Info_TianJin> ToListByYear(DateTime SearchTime)
        {
            // The full DateTime is passed, time of day included; no year is taken out here.
            return DatabaseProvider.GetDbProvider<I11x5TianJinService>().ToListByYear(SearchTime);
        }
    }
}
