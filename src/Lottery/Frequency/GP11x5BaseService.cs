/*
 * Generic counterpart of the per-region services. The caller picks the provider interface through
 * TIService, and each method forwards to DatabaseProvider.GetDbProvider<TIService>() and returns
 * its result. TIService must be I11x5AnHuiService or derive from it, so every list comes back
 * typed as GP11x5Info_AnHui whichever provider is chosen. The class keeps no state and has no
 * Save.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lottery.Entity;
using Lottery.Entity.Lottery.Frequency;
using Lottery.Entity.Lottery.LotterySearchField;
using Lottery.Interface; 
using Lottery.Interface.Infrastructure.Lottery.Frequency;

namespace Lottery.Data.Lottery.Frequency
{
    public class GP11x5BaseService
    {
        #region IRepository 成员

        /// <summary>
        /// No parameter has type TIService, so the type argument cannot be inferred and callers
        /// must write it, for example ToList&lt;I11x5AnHuiService&gt;().
        /// </summary>
        public static IList<GP11x5Info_AnHui> ToList<TIService>() where TIService : I11x5AnHuiService
        {
            return DatabaseProvider.GetDbProvider<TIService>().ToList();
        }

        #endregion

        #region IGPLotteryService 成员

        public static LotteryOpenCode GetLatestOpenCodeForCatch<TIService>() where TIService : I11x5AnHuiService
        {
            return DatabaseProvider.GetDbProvider<TIService>().GetLatestOpenCodeForCatch();
        }

        #endregion

        #region TrendChart  走势图数据

        /// <summary>
        /// 获取从本期到最后一次开奖(12,24,50...)数据详细
        /// </summary>
        /// <param name="term"></param>
        /// <param name="fields"></param>
        /// <returns></returns>
        public static IList<GP11x5Info_AnHui> ToListForTrend<TIService>(long term, LotterySearchField fields) where TIService : I11x5AnHuiService
        {
            // With TIService set to I11x5AnHuiService this makes the same provider call as
            // GP11x5AnHuiService.ToListForTrend. A derived interface sends the same arguments to
            // its own provider instead.
            return DatabaseProvider.GetDbProvider<TIService>().ToListForTrend(term, fields);
        }

        /// <summary>
        /// 获取从本期到最后一次开奖(500,1000,5000...)数据详细
        /// </summary>
        /// <param name="term"></param>
        /// <param name="fields"></param>
        /// <returns></returns>
        public static IList<GP11x5Info_AnHui> GetListToEnd<TIService>(long term, LotterySearchField fields) where TIService : I11x5AnHuiService
        {
            return DatabaseProvider.GetDbProvider<TIService>().GetListToEnd(term, fields);
        }

        /// <summary>
        /// The constraint is checked at compile time, so a provider interface outside the
        /// I11x5AnHuiService hierarchy cannot be named here.
        /// </summary>
        public static IList<GP11x5Info_AnHui> ToListByYear<TIService>(DateTime SearchTime) where TIService : I11x5AnHuiService
        {
            return DatabaseProvider.GetDbProvider<TIService>().ToListByYear(SearchTime);
        }
        #endregion
    }
}
