/*
 * Gives callers static entry points for the AnHui 11-choose-5 draw records. Each method looks up
 * the I11x5AnHuiService provider through DatabaseProvider and returns that provider's result
 * unchanged. No state is kept between calls and no method relies on another having run first, so
 * the methods can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lottery.Entity;
using Lottery.Entity.Lottery;
using Lottery.Entity.Lottery.Frequency;
using Lottery.Entity.Lottery.LotterySearchField;
using Lottery.Interface;
using Lottery.Interface.Infrastructure.Lottery.Frequency;

namespace Lottery.Data.Lottery.Frequency
{
    public class GP11x5AnHuiService
    {
        #region IRepository 成员

        /// <summary>
        /// The provider's success flag comes back as is. Unlike the TC services, no cache key is
        /// cleared after this write.
        /// </summary>
        public static bool Save(GP11x5Info_AnHui entity)
        {
            return DatabaseProvider.GetDbProvider<I11x5AnHuiService>().Save(entity);
        }

        public static IList<GP11x5Info_AnHui> ToList()
        {
            return DatabaseProvider.GetDbProvider<I11x5AnHuiService>().ToList();
        }

        #endregion

        #region IGPLotteryService 成员

        public static LotteryOpenCode GetLatestOpenCodeForCatch()
        {
            return DatabaseProvider.GetDbProvider<I11x5AnHuiService>().GetLatestOpenCodeForCatch();
        }

        #endregion

        #region TrendChart  走势图数据

        /// <summary>
        /// 获取从本期到最后一次开奖(12,24,50...)数据详细
        /// </summary>
        /// <param name="term"></param>
        /// <param name="fields"></param>
        /// <returns></returns>
        public static IList<GP11x5Info_AnHui> ToListForTrend(long term, LotterySearchField fields)
        {
            // term and fields are passed through without checks, so a null fields or an
            // out-of-range term reaches the provider unchanged, and any default for them is set
            // there.
            return DatabaseProvider.GetDbProvider<I11x5AnHuiService>().ToListForTrend(term, fields);
        }

        /// <summary>
        /// 获取从本期到最后一次开奖(500,1000,5000...)数据详细
        /// </summary>
        /// <param name="term"></param>
        /// <param name="fields"></param>
        /// <returns></returns>
        public static IList<GP11x5Info_AnHui> GetListToEnd(long term, LotterySearchField fields)
        {
            return DatabaseProvider.GetDbProvider<I11x5AnHuiService>().GetListToEnd(term, fields);
        }

        public static IList<GP11x5Info_AnHui> ToListByYear(DateTime SearchTime)
        {
            // The whole DateTime is handed over, and the provider decides which part of it selects
            // the year.
            return DatabaseProvider.GetDbProvider<I11x5AnHuiService>().ToListByYear(SearchTime);
        }
        #endregion
    }
}
