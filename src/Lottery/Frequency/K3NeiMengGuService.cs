/*
 * Static access to K3Info_NeiMengGu records through an IK3NeiMengGuService obtained from
 * DatabaseProvider.GetDbProvider. Every method performs that lookup, forwards its parameters
 * untouched to the member of the same name and returns the result. The class stores nothing
 * between calls, so any order works, and neither arguments nor results are checked or altered
 * here.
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
    /// Each method does its own provider lookup; no shared instance is held by this class.
    /// </summary>
    public class K3NeiMengGuService
    {
        public static bool Save(K3Info_NeiMengGu entity)
        {
            return DatabaseProvider.GetDbProvider<IK3NeiMengGuService>().Save(entity);
        }

        public static bool Delete(int id)
        {
            return DatabaseProvider.GetDbProvider<IK3NeiMengGuService>().Delete(id);
        }

        public static K3Info_NeiMengGu Get(int id)
        {
            // Uses the int-typed form of the provider's generic Get for the id.
            return DatabaseProvider.GetDbProvider<IK3NeiMengGuService>().Get<int>(id);
        }

        public static IList<K3Info_NeiMengGu> ToList()
        {
            return DatabaseProvider.GetDbProvider<IK3NeiMengGuService>().ToList();
        }

        public static LotteryOpenCode GetLatestOpenCodeForCatch()
        {
            return DatabaseProvider.GetDbProvider<IK3NeiMengGuService>().GetLatestOpenCodeForCatch();
        }

        /// <summary>
        /// Term and fields go to the provider as given; a null fields value is not caught here.
        /// </summary>
        public static IList<K3Info_NeiMengGu> ToListForTrend(long term, LotterySearchField fields)
        {
            return DatabaseProvider.GetDbProvider<IK3NeiMengGuService>().ToListForTrend(term, fields);
        }

        public static IList<K3Info_NeiMengGu> GetListToEnd(long term, LotterySearchField fields)
        {
            return DatabaseProvider.GetDbProvider<IK3NeiMengGuService>().GetListToEnd(term, fields);
        }

        public static IList<K3Info_NeiMengGu> ToListByYear(DateTime SearchTime)
        {
            return DatabaseProvider.GetDbProvider<IK3NeiMengGuService>().ToListByYear(SearchTime);
        }

        public static IList<K3Info_NeiMengGu> GetListByDate(DateTime Date)
        {
            return DatabaseProvider.GetDbProvider<IK3NeiMengGuService>().GetListByDate(Date);
        }
    }
}
