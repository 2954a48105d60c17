/*
 * Static relay for GP11x5Info_HuBei records to the I11x5HuBeiService provider supplied by
 * DatabaseProvider. This file imports no namespace for the interface, so each call names it in
 * full. The class stores nothing, and every method fetches the provider when called and returns
 * its answer unchanged. Exposed operations are save, full listing, latest open code, trend
 * listing, listing to end and listing by year.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lottery.Entity.Lottery.Frequency;
using Lottery.Entity.Lottery.LotterySearchField;

namespace Lottery.Data.Lottery.Frequency
{
    public class GP11x5HuBeiService
    {
        #region GP11x5HuBei

        public static bool Save(GP11x5Info_HuBei entity)
        {
            // global:: is needed because, inside Lottery.Data.Lottery.Frequency, a name starting
            // with Lottery would resolve against Lottery.Data.Lottery first. The same applies to
            // the LotteryOpenCode return type.
            return DatabaseProvider.GetDbProvider<global::Lottery.Interface.Infrastructure.Lottery.Frequency.I11x5HuBeiService>().Save(entity);
        }

        public static IList<GP11x5Info_HuBei> ToList()
        {
            return DatabaseProvider.GetDbProvider<global::Lottery.Interface.Infrastructure.Lottery.Frequency.I11x5HuBeiService>().ToList();
        }

        /// <summary>
        /// 抓取用
        /// </summary>
        public static global::Lottery.Entity.LotteryOpenCode GetLatestOpenCodeForCatch()
        {
            return DatabaseProvider.GetDbProvider<global::Lottery.Interface.Infrastructure.Lottery.Frequency.I11x5HuBeiService>().GetLatestOpenCodeForCatch();
        }

        /// <summary>
        /// 走势图用
        /// </summary>
        public static IList<GP11x5Info_HuBei> ToListForTrend(long term, LotterySearchField fields)
        {
            return DatabaseProvider.GetDbProvider<global::Lottery.Interface.Infrastructure.Lottery.Frequency.I11x5HuBeiService>().ToListForTrend(term, fields);
        }
        public static IList<GP11x5Info_HuBei> GetListToEnd(long term, LotterySearchField fields)
        {
            return DatabaseProvider.GetDbProvider<global::Lottery.Interface.Infrastructure.Lottery.Frequency.I11x5HuBeiService>().GetListToEnd(term, fields);
        }

        public static IList<GP11x5Info_HuBei> ToListByYear(DateTime SearchTime)
        {
            // SearchTime is forwarded as a full DateTime. How much of it the provider uses to pick
            // the year's records is decided there.
            return DatabaseProvider.GetDbProvider<global::Lottery.Interface.Infrastructure.Lottery.Frequency.I11x5HuBeiService>().ToListByYear(SearchTime);
        }


		#endregion
   }
}
