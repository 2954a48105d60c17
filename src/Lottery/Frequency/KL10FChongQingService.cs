/*
 * Static wrapper over an IKL10FChongQingService for KL10FInfo_ChongQing data, with each method
 * getting the service from DatabaseProvider.GetDbProvider and relaying its arguments to the method
 * of the same name. Results, including any null or empty list, pass back unchanged. Since the
 * class keeps no state, its methods can be called in any order.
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
    /// No field caches the provider, so each of the nine methods looks it up again when called.
    /// </summary>
    public class KL10FChongQingService
    {
        public static bool Save(KL10FInfo_ChongQing entity)
        {
            return DatabaseProvider.GetDbProvider<IKL10FChongQingService>().Save(entity);
        }

        public static bool Delete(int id)
        {
            return DatabaseProvider.GetDbProvider<IKL10FChongQingService>().Delete(id);
        }

        public static KL10FInfo_ChongQing Get(int id)
        {
            // The id is handed to the provider's generic Get with int as its explicit type
            // argument.
            return DatabaseProvider.GetDbProvider<IKL10FChongQingService>().Get<int>(id);
        }

        public static IList<KL10FInfo_ChongQing> ToList()
        {
            return DatabaseProvider.GetDbProvider<IKL10FChongQingService>().ToList();
        }

        public static LotteryOpenCode GetLatestOpenCodeForCatch()
        {
            return DatabaseProvider.GetDbProvider<IKL10FChongQingService>().GetLatestOpenCodeForCatch();
        }

        public static IList<KL10FInfo_ChongQing> ToListForTrend(long term, LotterySearchField fields)
        {
            return DatabaseProvider.GetDbProvider<IKL10FChongQingService>().ToListForTrend(term, fields);
        }

        public static IList<KL10FInfo_ChongQing> GetListToEnd(long term, LotterySearchField fields)
        {
            return DatabaseProvider.GetDbProvider<IKL10FChongQingService>().GetListToEnd(term, fields);
        }

        public static IList<KL10FInfo_ChongQing> ToListByYear(DateTime SearchTime)
        {
            return DatabaseProvider.GetDbProvider<IKL10FChongQingService>().ToListByYear(SearchTime);
        }

        /// <summary>
        /// QueryDate is forwarded without adjustment to the provider's GetListByDate.
        /// </summary>
        public static IList<KL10FInfo_ChongQing> GetListByDate(DateTime queryDate)
        {
            return DatabaseProvider.GetDbProvider<IKL10FChongQingService>().GetListByDate(queryDate);
        }
    }
}
