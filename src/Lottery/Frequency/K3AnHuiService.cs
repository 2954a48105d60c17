/*
 * Static wrapper over the IK3AnHuiService provider for K3Info_AnHui records. Every method resolves
 * the provider through DatabaseProvider.GetDbProvider when it is called and returns that
 * provider's result unchanged. No fields are kept, so calls share no state and need no set order.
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
    public class K3AnHuiService
    {
        public static bool Save(K3Info_AnHui entity)
        {
            // The provider's bool is returned as is. entity is not checked for null before it is
            // handed over.
            return DatabaseProvider.GetDbProvider<IK3AnHuiService>().Save(entity);
        }

        public static bool Delete(int id)
        {
            // Passes id to the provider's Delete and returns its bool directly.
            return DatabaseProvider.GetDbProvider<IK3AnHuiService>().Delete(id);
        }

        public static K3Info_AnHui Get(int id)
        {
            // Names int explicitly as the type argument of the generic Get, so id serves as an int
            // key.
            return DatabaseProvider.GetDbProvider<IK3AnHuiService>().Get<int>(id);
        }

        public static IList<K3Info_AnHui> ToList()
        {
            return DatabaseProvider.GetDbProvider<IK3AnHuiService>().ToList();
        }

        public static LotteryOpenCode GetLatestOpenCodeForCatch()
        {
            // Returns the provider's LotteryOpenCode without a null check.
            return DatabaseProvider.GetDbProvider<IK3AnHuiService>().GetLatestOpenCodeForCatch();
        }

        /// <summary>
        /// 取出某个时间后的的开奖记录集合到指定期
        /// </summary>
        /// <param name="term"></param>
        /// <param name="fields"></param>
        /// <returns></returns>
        public static IList<K3Info_AnHui> ToListForTrend(long term, LotterySearchField fields)
        {
            // term and fields reach the provider unchanged, and it decides the range and columns.
            return DatabaseProvider.GetDbProvider<IK3AnHuiService>().ToListForTrend(term, fields);
        }

        /// <summary>
        /// 写取到某期的遗漏记录列表
        /// </summary>
        /// <param name="term"></param>
        /// <param name="fields"></param>
        /// <returns></returns>
        public static IList<K3Info_AnHui> GetListToEnd(long term, LotterySearchField fields)
        {
            // Takes the same arguments as ToListForTrend but calls the provider's GetListToEnd.
            return DatabaseProvider.GetDbProvider<IK3AnHuiService>().GetListToEnd(term, fields);
        }

        /// <summary>
        /// 取出指定年份的开奖记录集合
        /// </summary>
        /// <param name="SearchTime"></param>
        /// <returns></returns>
        public static IList<K3Info_AnHui> ToListByYear(DateTime SearchTime)
        {
            // SearchTime is passed whole; no year is taken out of it here.
            return DatabaseProvider.GetDbProvider<IK3AnHuiService>().ToListByYear(SearchTime);
        }

        /// <summary>
        /// 取出指定日期的开奖记录集合
        /// </summary>
        /// <param name="Date"></param>
        /// <returns></returns>
        public static IList<K3Info_AnHui> GetListByDate(DateTime Date)
        {
            // Date goes through with its time part intact, so any cut to the day is left to the
            // provider.
            return DatabaseProvider.GetDbProvider<IK3AnHuiService>().GetListByDate(Date);
        }
    }
}
