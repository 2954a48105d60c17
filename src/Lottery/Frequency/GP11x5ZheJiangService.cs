/*
 * Static wrapper over the I11x5ZheJiangService provider. Each method resolves the provider with
 * DatabaseProvider.GetDbProvider at call time and returns that provider's result unchanged. The
 * class holds no state, so its calls are independent and need no set order. Writes, deletes,
 * single lookups and the list queries all go to the same provider interface.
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
    /// 浙江11选5，扩展DbProvider
    /// </summary>
    public class GP11x5ZheJiangService
    {
        public static bool Save(GP11x5Info_ZheJiang entity)
        {
            // Returns the provider's bool directly. No check on entity is made before it is passed
            // on.
            return DatabaseProvider.GetDbProvider<I11x5ZheJiangService>().Save(entity);
        }

        public static bool Delete(int id)
        {
            // Passes id on to the provider's Delete and returns its bool without looking at it.
            return DatabaseProvider.GetDbProvider<I11x5ZheJiangService>().Delete(id);
        }

        public static GP11x5Info_ZheJiang Get(int id)
        {
            // Calls the provider's generic Get with int named as the type argument, so id is used
            // as an int key.
            return DatabaseProvider.GetDbProvider<I11x5ZheJiangService>().Get<int>(id);
        }

        public static IList<GP11x5Info_ZheJiang> ToList()
        {
            return DatabaseProvider.GetDbProvider<I11x5ZheJiangService>().ToList();
        }

        public static LotteryOpenCode GetLatestOpenCodeForCatch()
        {
            // The provider's LotteryOpenCode is returned as is, null included.
            return DatabaseProvider.GetDbProvider<I11x5ZheJiangService>().GetLatestOpenCodeForCatch();
        }

        /// <summary>
        /// 取出某个时间后的的开奖记录集合到指定期
        /// </summary>
        /// <param name="term"></param>
        /// <param name="fields"></param>
        /// <returns></returns>
        public static IList<GP11x5Info_ZheJiang> ToListForTrend(long term, LotterySearchField fields)
        {
            // term and the LotterySearchField are forwarded unchanged, so the bounds and columns
            // come from the provider.
            return DatabaseProvider.GetDbProvider<I11x5ZheJiangService>().ToListForTrend(term, fields);
        }

        /// <summary>
        /// 写取到某期的遗漏记录列表
        /// </summary>
        /// <param name="term"></param>
        /// <param name="fields"></param>
        /// <returns></returns>
        public static IList<GP11x5Info_ZheJiang> GetListToEnd(long term, LotterySearchField fields)
        {
            // Takes the same term and fields as ToListForTrend but calls the provider's
            // GetListToEnd.
            return DatabaseProvider.GetDbProvider<I11x5ZheJiangService>().GetListToEnd(term, fields);
        }

        /// <summary>
        /// 取出指定年份的开奖记录集合
        /// </summary>
        /// <param name="SearchTime"></param>
        /// <returns></returns>
        public static IList<GP11x5Info_ZheJiang> ToListByYear(DateTime SearchTime)
        {
            // The whole DateTime goes to the provider; no year is taken out here.
            return DatabaseProvider.GetDbProvider<I11x5ZheJiangService>().ToListByYear(SearchTime);
        }

        /// <summary>
        /// 取出指定日期的开奖记录集合
        /// </summary>
        /// <param name="Date"></param>
        /// <returns></returns>
        public static IList<GP11x5Info_ZheJiang> GetListByDate(DateTime Date)
        {
            // Date is forwarded with its time of day intact; this wrapper does not cut it down to
            // a day.
            return DatabaseProvider.GetDbProvider<I11x5ZheJiangService>().GetListByDate(Date);
        }
    }
}
