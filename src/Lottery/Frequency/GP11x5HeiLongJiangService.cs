/*
 * Static facade for GP11x5Info_HeiLongJiang records that hands every operation to the
 * I11x5HeiLongJiangService provider obtained from DatabaseProvider. The class has no state, and
 * each method resolves the provider when it runs rather than holding one. Results, including the
 * bool from Save and Delete and any null from Get, are returned exactly as the provider gives
 * them. No argument validation or exception handling happens in this layer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lottery.Entity.Lottery.Frequency;
using Lottery.Entity.Lottery.LotterySearchField;
using Lottery.Interface.Infrastructure.Lottery.Frequency;

namespace Lottery.Data.Lottery.Frequency
{
    public class GP11x5HeiLongJiangService
    {
        #region GP11x5HeiLongJiang

        public static bool Save(GP11x5Info_HeiLongJiang entity)
        {
            return DatabaseProvider.GetDbProvider<I11x5HeiLongJiangService>().Save(entity);
        }


        public static bool Delete(int id)
        {
            // Delete and Get both key on the same int id. The success flag comes straight from the
            // provider, so its meaning for an unknown id is the provider's.
            return DatabaseProvider.GetDbProvider<I11x5HeiLongJiangService>().Delete(id);
        }

        public static GP11x5Info_HeiLongJiang Get(int id)
        {
            // The <int> type argument pins the provider's generic Get to an int key.
            return DatabaseProvider.GetDbProvider<I11x5HeiLongJiangService>().Get<int>(id);
        }

        public static IList<GP11x5Info_HeiLongJiang> ToList()
        {
            return DatabaseProvider.GetDbProvider<I11x5HeiLongJiangService>().ToList();
        }

        /// <summary>
        /// 抓取用
        /// </summary>
        public static global::Lottery.Entity.LotteryOpenCode GetLatestOpenCodeForCatch()
        {
            // The global:: qualifier stops the compiler from resolving Lottery against the
            // enclosing Lottery.Data.Lottery namespace.
            return DatabaseProvider.GetDbProvider<I11x5HeiLongJiangService>().GetLatestOpenCodeForCatch();
        }
        /// <summary>
        /// 走势图用
        /// </summary>
        public static IList<GP11x5Info_HeiLongJiang> ToListForTrend(long term, LotterySearchField fields)
        {
            return DatabaseProvider.GetDbProvider<I11x5HeiLongJiangService>().ToListForTrend(term, fields);
        }
        public static IList<GP11x5Info_HeiLongJiang> GetListToEnd(long term, LotterySearchField fields)
        {
            return DatabaseProvider.GetDbProvider<I11x5HeiLongJiangService>().GetListToEnd(term, fields);
        }

        public static IList<GP11x5Info_HeiLongJiang> ToListByYear(DateTime SearchTime)
        {
            return DatabaseProvider.GetDbProvider<I11x5HeiLongJiangService>().ToListByYear(SearchTime);
        }

        public static IList<GP11x5Info_HeiLongJiang> GetListByDate(DateTime Date)
        {
            return DatabaseProvider.GetDbProvider<I11x5HeiLongJiangService>().GetListByDate(Date);
        }



        #endregion
    }
}
