/*
 * Static pass-through layer for the ChongQing 11-choose-5 records. Each method asks
 * DatabaseProvider for the I11x5ChongQingService implementation and returns whatever it gives
 * back, typed as GP11x5Info_ChongQing. It matches GP11x5AnHuiService member for member, keeps no
 * state and needs no call order.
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
    public class GP11x5ChongQingService
    {
        #region IRepository 成员

        /// <summary>
        /// A false result or an exception from the provider reaches the caller unchanged. Nothing
        /// here retries the call or clears a cache.
        /// </summary>
        public static bool Save(GP11x5Info_ChongQing entity)
        {
            return DatabaseProvider.GetDbProvider<I11x5ChongQingService>().Save(entity);
        }

        public static IList<GP11x5Info_ChongQing> ToList()
        {
            return DatabaseProvider.GetDbProvider<I11x5ChongQingService>().ToList();
        }

        #endregion

        #region IGPLotteryService 成员

        public static LotteryOpenCode GetLatestOpenCodeForCatch()
        {
            return DatabaseProvider.GetDbProvider<I11x5ChongQingService>().GetLatestOpenCodeForCatch();
        }

        #endregion

        #region TrendChart  走势图数据

        /// <summary>
        /// 获取从本期到最后一次开奖(12,24,50...)数据详细
        /// </summary>
        /// <param name="term"></param>
        /// <param name="fields"></param>
        /// <returns></returns>
        public static IList<GP11x5Info_ChongQing> ToListForTrend(long term, LotterySearchField fields)
        {
            // term and fields are not checked here, so a null fields or an out-of-range term goes
            // to the provider as is.
            return DatabaseProvider.GetDbProvider<I11x5ChongQingService>().ToListForTrend(term, fields);
        }

        /// <summary>
        /// 获取从本期到最后一次开奖(500,1000,5000...)数据详细
        /// </summary>
        /// <param name="term"></param>
        /// <param name="fields"></param>
        /// <returns></returns>
        public static IList<GP11x5Info_ChongQing> GetListToEnd(long term, LotterySearchField fields)
        {
            // Takes the same arguments as ToListForTrend but calls the provider's GetListToEnd, so
            // the provider decides how far the range reaches.
            return DatabaseProvider.GetDbProvider<I11x5ChongQingService>().GetListToEnd(term, fields);
        }

        public static IList<GP11x5Info_ChongQing> ToListByYear(DateTime SearchTime)
        {
            return DatabaseProvider.GetDbProvider<I11x5ChongQingService>().ToListByYear(SearchTime);
        }
        #endregion
    }
}
