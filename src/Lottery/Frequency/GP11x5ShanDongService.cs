/*
 * Static wrapper over the I11x5ShanDongService data provider. Each method resolves the provider
 * through DatabaseProvider.GetDbProvider on every call and returns that provider's result without
 * changing it. The class holds no fields, so calls share no state here and may be made in any
 * order. Checks, filtering and database access all happen inside the provider.
 */
using System;
using System.Collections.Generic;
using Lottery.Entity.Lottery.Frequency;
using Lottery.Interface;
using Lottery.Entity;
using Lottery.Entity.Lottery.LotterySearchField;
using Lottery.Interface.Infrastructure.Lottery.Frequency;
using Lottery.Data;

namespace Lottery.Data.Lottery.Frequency
{
    /// <summary>
    /// 山东11选5，扩展DbProvider
    /// </summary>
    public class GP11x5ShanDongService
    {
        /// <summary>
        /// The bool comes straight from the provider's Save. The entity is not checked here, so a
        /// null entity is passed on to the provider as it is.
        /// </summary>
        public static bool Save(GP11x5Info_ShanDong entity)
        {
            return DatabaseProvider.GetDbProvider<I11x5ShanDongService>().Save(entity);
        }

        /// <summary>
        /// The id goes straight to the provider's Delete, and its bool is returned as given.
        /// </summary>
        public static bool Delete(int id)
        {
            return DatabaseProvider.GetDbProvider<I11x5ShanDongService>().Delete(id);
        }

        /// <summary>
        /// Get is called with int given explicitly as its type argument, so id is looked up as an
        /// int key.
        /// </summary>
        public static GP11x5Info_ShanDong Get(int id)
        {
            return DatabaseProvider.GetDbProvider<I11x5ShanDongService>().Get<int>(id);
        }

        public static IList<GP11x5Info_ShanDong> ToList()
        {
            return DatabaseProvider.GetDbProvider<I11x5ShanDongService>().ToList();
        }

        /// <summary>
        /// Whatever LotteryOpenCode the provider yields, including null, is handed back without a
        /// check.
        /// </summary>
        public static LotteryOpenCode GetLatestOpenCodeForCatch()
        {
            return DatabaseProvider.GetDbProvider<I11x5ShanDongService>().GetLatestOpenCodeForCatch();
        }

        /// <summary>
        /// 取出某个时间后的的开奖记录集合到指定期
        /// </summary>
        /// <param name="term"></param>
        /// <param name="fields"></param>
        /// <returns></returns>
        public static IList<GP11x5Info_ShanDong> ToListForTrend(long term, LotterySearchField fields)
        {
            // Both term and the LotterySearchField are forwarded as they are, so the range and
            // columns are decided by the provider.
            return DatabaseProvider.GetDbProvider<I11x5ShanDongService>().ToListForTrend(term, fields);
        }

        /// <summary>
        /// 写取到某期的遗漏记录列表
        /// </summary>
        /// <param name="term"></param>
        /// <param name="fields"></param>
        /// <returns></returns>
        public static IList<GP11x5Info_ShanDong> GetListToEnd(long term, LotterySearchField fields)
        {
            // Takes the same term and fields pair as ToListForTrend, but sends it to the
            // provider's GetListToEnd.
            return DatabaseProvider.GetDbProvider<I11x5ShanDongService>().GetListToEnd(term, fields);
        }

        /// <summary>
        /// 取出指定年份的开奖记录集合
        /// </summary>
        /// <param name="SearchTime"></param>
        /// <returns></returns>
        public static IList<GP11x5Info_ShanDong> ToListByYear(DateTime SearchTime)
        {
            // The whole DateTime is passed on; this wrapper does not reduce it to a year itself.
            return DatabaseProvider.GetDbProvider<I11x5ShanDongService>().ToListByYear(SearchTime);
        }

        /// <summary>
        /// 取出指定日期的开奖记录集合
        /// </summary>
        /// <param name="Date"></param>
        /// <returns></returns>
        public static IList<GP11x5Info_ShanDong> GetListByDate(DateTime Date)
        {
            // Date is forwarded with its time-of-day part intact; nothing is cut off here.
            return DatabaseProvider.GetDbProvider<I11x5ShanDongService>().GetListByDate(Date);
        }

    }
}
