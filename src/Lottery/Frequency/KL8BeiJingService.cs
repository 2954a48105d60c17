/*
 * Gives static access to KL8Info_BeiJing draw records through the IKL8BeiJingService provider:
 * save, delete, get by id, the latest open code for collection, per-year and per-date lists for
 * chase statistics, and a trend-chart list. Every method calls DatabaseProvider.GetDbProvider on
 * each call and returns the provider's result as is. There is no cache or shared state, so calls
 * can come in any order.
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
    public class KL8BeiJingService
    {
        ///<summary>
        ///保存数据
        ///</summary>
        ///<param name="entity"></param>
        ///<returns></returns>
        public static bool Save(KL8Info_BeiJing entity)
        {
            // A false result is returned as the provider gave it; nothing here logs or retries it.
            return DatabaseProvider.GetDbProvider<IKL8BeiJingService>().Save(entity);
        }

        ///<summary>
        ///删除数据
        ///</summary>
        ///<returns></returns>
        public static bool Delete(Int32 id)
        {
            return DatabaseProvider.GetDbProvider<IKL8BeiJingService>().Delete(id);
        }

        ///<summary>
        ///获取数据
        ///</summary>
        ///<returns></returns>
        public static KL8Info_BeiJing Get(Int32 id)
        {
            return DatabaseProvider.GetDbProvider<IKL8BeiJingService>().Get(id);
        }

        /// <summary>
        ///  获取最新一期开奖号码
        /// </summary>
        /// <returns></returns>
        public static LotteryOpenCode GetLatestOpenCodeForCatch()
        {
            return DatabaseProvider.GetDbProvider<IKL8BeiJingService>().GetLatestOpenCodeForCatch();
        }

        #region --追号统计相关--

        public static IList<KL8Info_BeiJing> ToListByYear(DateTime SearchTime)
        {
            return DatabaseProvider.GetDbProvider<IKL8BeiJingService>().ToListByYear(SearchTime);
        }
        #endregion

        #region --万能追号统计相关--
        /// <summary>
        /// queryDate is passed through untouched; which part of the date the provider matches on is
        /// decided there.
        /// </summary>
        public static IList<KL8Info_BeiJing> GetListByDate(DateTime queryDate)
        {
            return DatabaseProvider.GetDbProvider<IKL8BeiJingService>().GetListByDate(queryDate);
        }
        #endregion

        #region --走势图相关--

        public static IList<KL8Info_BeiJing> ToListForTrend(long term, LotterySearchField fields)
        {
            return DatabaseProvider.GetDbProvider<IKL8BeiJingService>().ToListForTrend(term, fields);
        }
        #endregion
    }
}
