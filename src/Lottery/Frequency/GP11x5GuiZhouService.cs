/*
 * Static pass-through from callers to the database provider registered for I11x5GuiZhouService,
 * working on GP11x5Info_GuiZhou draw records. The class keeps no state and no provider reference.
 * Every method asks DatabaseProvider for the provider at call time and returns its result
 * unchanged. Nothing here checks arguments, caches results or catches exceptions, so provider
 * errors reach the caller directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lottery.Entity.Lottery.Frequency;
using Lottery.Entity.Lottery.LotterySearchField;
using Lottery.Interface.Infrastructure.Lottery.Frequency;

namespace Lottery.Data.Lottery.Frequency
{
    public class GP11x5GuiZhouService
    {
        #region GP11x5GuiZhou

        public static bool Save(GP11x5Info_GuiZhou entity)
        {
            return DatabaseProvider.GetDbProvider<I11x5GuiZhouService>().Save(entity);
        }

        public static IList<GP11x5Info_GuiZhou> ToList()
        {
            return DatabaseProvider.GetDbProvider<I11x5GuiZhouService>().ToList();
        }

        /// <summary>
        /// 抓取用
        /// </summary>
        public static global::Lottery.Entity.LotteryOpenCode GetLatestOpenCodeForCatch()
        {
            // The global:: prefix is required because, inside Lottery.Data.Lottery.Frequency, a
            // bare Lottery would bind to the enclosing Lottery.Data.Lottery namespace instead of
            // the root one.
            return DatabaseProvider.GetDbProvider<I11x5GuiZhouService>().GetLatestOpenCodeForCatch();
        }

        /// <summary>
        /// 走势图用
        /// </summary>
        public static IList<GP11x5Info_GuiZhou> ToListForTrend(long term, LotterySearchField fields)
        {
            // The term and fields values are forwarded as given, and the provider alone decides
            // which rows and columns they select.
            return DatabaseProvider.GetDbProvider<I11x5GuiZhouService>().ToListForTrend(term, fields);
        }
        public static IList<GP11x5Info_GuiZhou> GetListToEnd(long term, LotterySearchField fields)
        {
            return DatabaseProvider.GetDbProvider<I11x5GuiZhouService>().GetListToEnd(term, fields);
        }

        public static IList<GP11x5Info_GuiZhou> ToListByYear(DateTime SearchTime)
        {
            return DatabaseProvider.GetDbProvider<I11x5GuiZhouService>().ToListByYear(SearchTime);
        }



        #endregion
    }
}
