/*
 * Static forwarding layer over the provider that DatabaseProvider returns for I11x5HeBeiService,
 * covering saving, deleting, fetching and listing GP11x5Info_HeBei records. No field is held, so
 * each call resolves the provider afresh and relays its return value unchanged. Arguments go
 * through without null or range checks, and exceptions from the provider are not caught here. As a
 * result, callers see provider behaviour exactly as it is.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lottery.Entity.Lottery.Frequency;
using Lottery.Entity.Lottery.LotterySearchField;
using Lottery.Interface.Infrastructure.Lottery.Frequency;

namespace Lottery.Data.Lottery.Frequency
{
    public class GP11x5HeBeiService
    {
        #region GP11x5HeBei

        public static bool Save(GP11x5Info_HeBei entity)
        {
            return DatabaseProvider.GetDbProvider<I11x5HeBeiService>().Save(entity);
        }


        public static bool Delete(int id)
        {
            return DatabaseProvider.GetDbProvider<I11x5HeBeiService>().Delete(id);
        }

        public static GP11x5Info_HeBei Get(int id)
        {
            // The explicit int type argument makes the provider's generic Get look the record up
            // by an int key, the same kind of id that Delete takes.
            return DatabaseProvider.GetDbProvider<I11x5HeBeiService>().Get<int>(id);
        }

        public static IList<GP11x5Info_HeBei> ToList()
        {
            return DatabaseProvider.GetDbProvider<I11x5HeBeiService>().ToList();
        }

        /// <summary>
        /// 抓取用
        /// </summary>
        public static global::Lottery.Entity.LotteryOpenCode GetLatestOpenCodeForCatch()
        {
            // Written with global:: because, inside this namespace, a leading Lottery would first
            // resolve to Lottery.Data.Lottery and fail to reach Lottery.Entity.
            return DatabaseProvider.GetDbProvider<I11x5HeBeiService>().GetLatestOpenCodeForCatch();
        }



        /// <summary>
        /// 走势图用
        /// </summary>
        public static IList<GP11x5Info_HeBei> ToListForTrend(long term, LotterySearchField fields)
        {
            return DatabaseProvider.GetDbProvider<I11x5HeBeiService>().ToListForTrend(term, fields);
        }
        public static IList<GP11x5Info_HeBei> GetListToEnd(long term, LotterySearchField fields)
        {
            return DatabaseProvider.GetDbProvider<I11x5HeBeiService>().GetListToEnd(term, fields);
        }

        public static IList<GP11x5Info_HeBei> ToListByYear(DateTime SearchTime)
        {
            return DatabaseProvider.GetDbProvider<I11x5HeBeiService>().ToListByYear(SearchTime);
        }

        public static IList<GP11x5Info_HeBei> GetListByDate(DateTime Date)
        {
            // Date is passed whole; which part of the DateTime the provider matches on is decided
            // there, not here.
            return DatabaseProvider.GetDbProvider<I11x5HeBeiService>().GetListByDate(Date);
        }

        #endregion
    }
}
