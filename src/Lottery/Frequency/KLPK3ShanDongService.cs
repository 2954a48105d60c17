/*
 * Offers a small static surface over the IKLPK3ShanDongService provider for KLPK3Info_ShanDong
 * records: saving a draw, reading the latest open code for collection, and lists by year and for
 * trend charts. Each method calls DatabaseProvider.GetDbProvider and returns the provider's answer
 * unchanged, and the class holds no state.
 */
using System;
using Lottery.Entity;
using Lottery.Entity.Lottery;
using Lottery.Entity.Lottery.Frequency;
using Lottery.Entity.Lottery.LotterySearchField;
using Lottery.Interface;
using Lottery.Interface.Infrastructure.Lottery.Frequency;
using System.Collections.Generic;

namespace Lottery.Data.Lottery.Frequency
{
    public class KLPK3ShanDongService
    {
        ///<summary>
        ///保存数据
        ///</summary>
        ///<param name="entity"></param>
        ///<returns></returns>
        public static bool Save(KLPK3Info_ShanDong entity)
        {
            return DatabaseProvider.GetDbProvider<IKLPK3ShanDongService>().Save(entity);
        }

        /// <summary>
        ///  获取最新一期开奖号码
        /// </summary>
        /// <returns></returns>
        public static LotteryOpenCode GetLatestOpenCodeForCatch()
        {
            return DatabaseProvider.GetDbProvider<IKLPK3ShanDongService>().GetLatestOpenCodeForCatch();
        }

        #region --追号统计相关--

        /// <summary>
        /// SearchTime is forwarded as is; how it maps to a year is decided by the provider.
        /// </summary>
        public static IList<KLPK3Info_ShanDong> ToListByYear(DateTime SearchTime)
        {
            return DatabaseProvider.GetDbProvider<IKLPK3ShanDongService>().ToListByYear(SearchTime);
        }

        #endregion

        #region --走势图相关--

        public static IList<KLPK3Info_ShanDong> ToListForTrend(long term, LotterySearchField fields)
        {
            return DatabaseProvider.GetDbProvider<IKLPK3ShanDongService>().ToListForTrend(term, fields);
        }

        #endregion
    }
}
