/*
 * Static gateway to the I11x5JiLinService provider returned by DatabaseProvider, for
 * GP11x5Info_JiLin draw records. The class holds no provider or other field, and each method
 * resolves the provider on the spot and returns its result untouched. Null entities, unknown ids
 * and provider exceptions are not handled here; they pass through to the provider or back to the
 * caller as is.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lottery.Entity.Lottery.Frequency;
using Lottery.Entity.Lottery.LotterySearchField;
using Lottery.Interface.Infrastructure.Lottery.Frequency;

namespace Lottery.Data.Lottery.Frequency
{
    public class GP11x5JiLinService
    {
        #region GP11x5JiLin

        public static bool Save(GP11x5Info_JiLin entity)
        {
            return DatabaseProvider.GetDbProvider<I11x5JiLinService>().Save(entity);
        }


        public static bool Delete(int id)
        {
            return DatabaseProvider.GetDbProvider<I11x5JiLinService>().Delete(id);
        }

        public static GP11x5Info_JiLin Get(int id)
        {
            // The explicit int type argument selects an int-keyed lookup on the provider's generic
            // Get, matching the id parameter.
            return DatabaseProvider.GetDbProvider<I11x5JiLinService>().Get<int>(id);
        }

        public static IList<GP11x5Info_JiLin> ToList()
        {
            return DatabaseProvider.GetDbProvider<I11x5JiLinService>().ToList();
        }

        /// <summary>
        /// 抓取用
        /// </summary>
        public static global::Lottery.Entity.LotteryOpenCode GetLatestOpenCodeForCatch()
        {
            // The global:: prefix makes Lottery mean the root namespace rather than the enclosing
            // Lottery.Data.Lottery.
            return DatabaseProvider.GetDbProvider<I11x5JiLinService>().GetLatestOpenCodeForCatch();
        }
        /// <summary>
        /// 走势图用
        /// </summary>
        public static IList<GP11x5Info_JiLin> ToListForTrend(long term, LotterySearchField fields)
        {
            return DatabaseProvider.GetDbProvider<I11x5JiLinService>().ToListForTrend(term, fields);
        }
        public static IList<GP11x5Info_JiLin> GetListToEnd(long term, LotterySearchField fields)
        {
            // The term and fields values are handed over unchanged. How far the returned list
            // reaches, and which fields are filled, is settled by the provider.
            return DatabaseProvider.GetDbProvider<I11x5JiLinService>().GetListToEnd(term, fields);
        }

        public static IList<GP11x5Info_JiLin> ToListByYear(DateTime SearchTime)
        {
            return DatabaseProvider.GetDbProvider<I11x5JiLinService>().ToListByYear(SearchTime);
        }

        public static IList<GP11x5Info_JiLin> GetListByDate(DateTime Date)
        {
            return DatabaseProvider.GetDbProvider<I11x5JiLinService>().GetListByDate(Date);
        }

        #endregion
    }
}
