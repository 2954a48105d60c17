/*
 * Routes every call about KL10FInfo_GuangXi records to an IKL10FGuangXiService. Each static method
 * obtains the service with DatabaseProvider.GetDbProvider, calls the member sharing its name with
 * its own arguments, and returns that value untouched. With no fields in the class there is no
 * shared state and no needed call order, and all input checks rest with the provider.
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
    /// The provider lookup is repeated on each call, as the class keeps no reference to it.
    /// </summary>
    public class KL10FGuangXiService
    {
        public static bool Save(KL10FInfo_GuangXi entity)
        {
            return DatabaseProvider.GetDbProvider<IKL10FGuangXiService>().Save(entity);
        }

        public static bool Delete(int id)
        {
            return DatabaseProvider.GetDbProvider<IKL10FGuangXiService>().Delete(id);
        }

        public static KL10FInfo_GuangXi Get(int id)
        {
            // The generic Get on the provider is called with int as its type argument.
            return DatabaseProvider.GetDbProvider<IKL10FGuangXiService>().Get<int>(id);
        }

        public static IList<KL10FInfo_GuangXi> ToList()
        {
            return DatabaseProvider.GetDbProvider<IKL10FGuangXiService>().ToList();
        }

        public static LotteryOpenCode GetLatestOpenCodeForCatch()
        {
            return DatabaseProvider.GetDbProvider<IKL10FGuangXiService>().GetLatestOpenCodeForCatch();
        }

        public static IList<KL10FInfo_GuangXi> ToListForTrend(long term, LotterySearchField fields)
        {
            return DatabaseProvider.GetDbProvider<IKL10FGuangXiService>().ToListForTrend(term, fields);
        }

        public static IList<KL10FInfo_GuangXi> GetListToEnd(long term, LotterySearchField fields)
        {
            return DatabaseProvider.GetDbProvider<IKL10FGuangXiService>().GetListToEnd(term, fields);
        }

        public static IList<KL10FInfo_GuangXi> ToListByYear(DateTime SearchTime)
        {
            return DatabaseProvider.GetDbProvider<IKL10FGuangXiService>().ToListByYear(SearchTime);
        }

        /// <summary>
        /// Date is passed through unchanged; any day boundary or time-of-day handling happens in
        /// the provider.
        /// </summary>
        public static IList<KL10FInfo_GuangXi> GetListByDate(DateTime Date)
        {
            return DatabaseProvider.GetDbProvider<IKL10FGuangXiService>().GetListByDate(Date);
        }
    }
}
