/*
 * Static methods for K3Info_JiLin records, each resolving an IK3JiLinService through
 * DatabaseProvider.GetDbProvider and passing its arguments straight to the matching provider
 * member, whose return value comes back as is. Nothing is cached or shared between calls, so they
 * need no set order, and term, fields and dates reach the provider without checks here.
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
    /// All nine methods share one shape: look up the provider, call it once and return its result.
    /// </summary>
    public class K3JiLinService
    {
        public static bool Save(K3Info_JiLin entity)
        {
            return DatabaseProvider.GetDbProvider<IK3JiLinService>().Save(entity);
        }

        public static bool Delete(int id)
        {
            return DatabaseProvider.GetDbProvider<IK3JiLinService>().Delete(id);
        }

        /// <summary>
        /// The provider's generic Get is called with int as its type argument, matching the id
        /// parameter.
        /// </summary>
        public static K3Info_JiLin Get(int id)
        {
            return DatabaseProvider.GetDbProvider<IK3JiLinService>().Get<int>(id);
        }

        public static IList<K3Info_JiLin> ToList()
        {
            return DatabaseProvider.GetDbProvider<IK3JiLinService>().ToList();
        }

        public static LotteryOpenCode GetLatestOpenCodeForCatch()
        {
            return DatabaseProvider.GetDbProvider<IK3JiLinService>().GetLatestOpenCodeForCatch();
        }

        public static IList<K3Info_JiLin> ToListForTrend(long term, LotterySearchField fields)
        {
            return DatabaseProvider.GetDbProvider<IK3JiLinService>().ToListForTrend(term, fields);
        }

        public static IList<K3Info_JiLin> GetListToEnd(long term, LotterySearchField fields)
        {
            return DatabaseProvider.GetDbProvider<IK3JiLinService>().GetListToEnd(term, fields);
        }

        public static IList<K3Info_JiLin> ToListByYear(DateTime SearchTime)
        {
            return DatabaseProvider.GetDbProvider<IK3JiLinService>().ToListByYear(SearchTime);
        }

        public static IList<K3Info_JiLin> GetListByDate(DateTime Date)
        {
            return DatabaseProvider.GetDbProvider<IK3JiLinService>().GetListByDate(Date);
        }
    }
}
