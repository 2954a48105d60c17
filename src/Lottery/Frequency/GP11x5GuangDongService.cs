/*
 * Static front for the GuangDong 11-choose-5 records. On top of the members the other regional
 * services share, it adds single-row Delete and Get and a list by date. Every method looks up
 * I11x5GuangDongService from DatabaseProvider on each call and returns its result unchanged,
 * either a bool or GP11x5Info_GuangDong data. There is no state here and no required call order.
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
    public class GP11x5GuangDongService
    {
        #region IRepository 成员

        public static bool Save(GP11x5Info_GuangDong entity)
        {
            return DatabaseProvider.GetDbProvider<I11x5GuangDongService>().Save(entity);
        }

        public static bool Delete(int id)
        {
            // Returns the provider's flag. This layer adds no check, so the provider alone decides
            // what an unknown id returns.
            return DatabaseProvider.GetDbProvider<I11x5GuangDongService>().Delete(id);
        }

        public static GP11x5Info_GuangDong Get(int id)
        {
            // The explicit <int> names the key type of the provider's generic Get and matches the
            // int id taken here.
            return DatabaseProvider.GetDbProvider<I11x5GuangDongService>().Get<int>(id);
        }

        public static IList<GP11x5Info_GuangDong> ToList()
        {
            return DatabaseProvider.GetDbProvider<I11x5GuangDongService>().ToList();
        }

        #endregion

        #region IGPLotteryService 成员

        public static LotteryOpenCode GetLatestOpenCodeForCatch()
        {
            return DatabaseProvider.GetDbProvider<I11x5GuangDongService>().GetLatestOpenCodeForCatch();
        }

        #endregion

        #region TrendChart  走势图数据

        /// <summary>
        /// 获取从本期到最后一次开奖(12,24,50...)数据详细
        /// </summary>
        /// <param name="term"></param>
        /// <param name="fields"></param>
        /// <returns></returns>
        public static IList<GP11x5Info_GuangDong> ToListForTrend(long term, LotterySearchField fields)
        {
            return DatabaseProvider.GetDbProvider<I11x5GuangDongService>().ToListForTrend(term, fields);
        }

        /// <summary>
        /// 获取从本期到最后一次开奖(500,1000,5000...)数据详细
        /// </summary>
        /// <param name="term"></param>
        /// <param name="fields"></param>
        /// <returns></returns>
        public static IList<GP11x5Info_GuangDong> GetListToEnd(long term, LotterySearchField fields)
        {
            return DatabaseProvider.GetDbProvider<I11x5GuangDongService>().GetListToEnd(term, fields);
        }

        public static IList<GP11x5Info_GuangDong> ToListByYear(DateTime SearchTime)
        {
            return DatabaseProvider.GetDbProvider<I11x5GuangDongService>().ToListByYear(SearchTime);
        }
        /// <summary>
        /// Differs from ToListByYear only in the provider method it calls. The full DateTime is
        /// passed, so how much of it, such as the time of day, narrows the rows is up to the
        /// provider.
        /// </summary>
        public static IList<GP11x5Info_GuangDong> GetListByDate(DateTime Date)
        {
            return DatabaseProvider.GetDbProvider<I11x5GuangDongService>().GetListByDate(Date);
        }

        #endregion
    }
}
