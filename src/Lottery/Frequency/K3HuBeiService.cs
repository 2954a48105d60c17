/*
 * Thin static front for K3Info_HuBei data: each method fetches an IK3HuBeiService from
 * DatabaseProvider.GetDbProvider, forwards its arguments to the member of the same name and
 * returns that result unchanged. The class keeps no state and no method calls another, so calls
 * can come in any order. Validation, empty results and errors are all left to the provider.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lottery.Entity.Lottery.Frequency;
using Lottery.Interface.Infrastructure.Lottery.Frequency;
using Lottery.Entity.Lottery.LotterySearchField;
using Lottery.Entity;

namespace Lottery.Data.Lottery.Frequency
{
    /// <summary>
    /// No field holds the provider; GetDbProvider is called afresh inside every method.
    /// </summary>
    public class K3HuBeiService
    {
        public static bool Save(K3Info_HuBei entity)
        {
            return DatabaseProvider.GetDbProvider<IK3HuBeiService>().Save(entity);
        }

        public static bool Delete(int id)
        {
            return DatabaseProvider.GetDbProvider<IK3HuBeiService>().Delete(id);
        }

        /// <summary>
        /// Int is given as the type argument of the provider's generic Get for the id key.
        /// </summary>
        public static K3Info_HuBei Get(int id)
        {
            return DatabaseProvider.GetDbProvider<IK3HuBeiService>().Get<int>(id);
        }

        public static IList<K3Info_HuBei> ToList()
        {
            return DatabaseProvider.GetDbProvider<IK3HuBeiService>().ToList();
        }

        public static LotteryOpenCode GetLatestOpenCodeForCatch()
        {
            return DatabaseProvider.GetDbProvider<IK3HuBeiService>().GetLatestOpenCodeForCatch();
        }

        public static IList<K3Info_HuBei> ToListForTrend(long term, LotterySearchField fields)
        {
            return DatabaseProvider.GetDbProvider<IK3HuBeiService>().ToListForTrend(term, fields);
        }

        public static IList<K3Info_HuBei> GetListToEnd(long term, LotterySearchField fields)
        {
            return DatabaseProvider.GetDbProvider<IK3HuBeiService>().GetListToEnd(term, fields);
        }

        public static IList<K3Info_HuBei> ToListByYear(DateTime SearchTime)
        {
            return DatabaseProvider.GetDbProvider<IK3HuBeiService>().ToListByYear(SearchTime);
        }

        public static IList<K3Info_HuBei> GetListByDate(DateTime queryDate)
        {
            return DatabaseProvider.GetDbProvider<IK3HuBeiService>().GetListByDate(queryDate);
        }
    }
}
