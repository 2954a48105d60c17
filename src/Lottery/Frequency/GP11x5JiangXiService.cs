/*
 * Static pass-through for GP11x5Info_JiangXi records to the I11x5JiangXiService provider that
 * DatabaseProvider supplies. The class keeps no state, and each method asks for the provider at
 * call time, then returns the provider's bool, entity or list unaltered. There is no argument
 * checking or exception handling here. Null inputs and provider failures are left to the provider
 * and the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lottery.Entity.Lottery.Frequency;
using Lottery.Entity.Lottery.LotterySearchField;
using Lottery.Interface.Infrastructure.Lottery.Frequency;

namespace Lottery.Data.Lottery.Frequency
{
    public class GP11x5JiangXiService
    {
        #region GP11x5JiangXi

        public static bool Save(GP11x5Info_JiangXi entity)
        {
            return DatabaseProvider.GetDbProvider<I11x5JiangXiService>().Save(entity);
        }


        public static bool Delete(int id)
        {
            return DatabaseProvider.GetDbProvider<I11x5JiangXiService>().Delete(id);
        }

        public static GP11x5Info_JiangXi Get(int id)
        {
            // The explicit <int> argument tells the provider's generic Get to treat id as an int
            // key.
            return DatabaseProvider.GetDbProvider<I11x5JiangXiService>().Get<int>(id);
        }

        public static IList<GP11x5Info_JiangXi> ToList()
        {
            return DatabaseProvider.GetDbProvider<I11x5JiangXiService>().ToList();
        }

        /// <summary>
        /// 抓取用
        /// </summary>
        public static global::Lottery.Entity.LotteryOpenCode GetLatestOpenCodeForCatch()
        {
            // global:: forces lookup from the root namespace, since a bare Lottery here would
            // first match the enclosing Lottery.Data.Lottery.
            return DatabaseProvider.GetDbProvider<I11x5JiangXiService>().GetLatestOpenCodeForCatch();
        }
        /// <summary>
        /// 走势图用
        /// </summary>
        public static IList<GP11x5Info_JiangXi> ToListForTrend(long term, LotterySearchField fields)
        {
            return DatabaseProvider.GetDbProvider<I11x5JiangXiService>().ToListForTrend(term, fields);
        }
        public static IList<GP11x5Info_JiangXi> GetListToEnd(long term, LotterySearchField fields)
        {
            // Arguments are forwarded unchanged, and the range of records returned from term
            // onward is the provider's decision.
            return DatabaseProvider.GetDbProvider<I11x5JiangXiService>().GetListToEnd(term, fields);
        }

        public static IList<GP11x5Info_JiangXi> ToListByYear(DateTime SearchTime)
        {
            // SearchTime is forwarded as a full DateTime, and the year filtering itself happens in
            // the provider.
            return DatabaseProvider.GetDbProvider<I11x5JiangXiService>().ToListByYear(SearchTime);
        }

        public static IList<GP11x5Info_JiangXi> GetListByDate(DateTime Date)
        {
            return DatabaseProvider.GetDbProvider<I11x5JiangXiService>().GetListByDate(Date);
        }

        #endregion
    }
}
