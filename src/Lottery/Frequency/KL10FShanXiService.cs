/*
 * Gives static data-access entry points for KL10FInfo_ShanXi draw records: saving, deleting,
 * fetching by id, full lists, the latest open code for collection, and lists for trend charts and
 * chase statistics. Every method calls DatabaseProvider.GetDbProvider<IKL10FShanXiService>() on
 * each call and returns that provider's result unchanged. All query rules, ordering and
 * empty-result behaviour therefore live in the provider. The class keeps no state and no cache, so
 * its methods can be called in any order.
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
    /// <summary>
    /// The class is not static, but all its members are static, so callers use it without creating
    /// an instance.
    /// </summary>
    public class KL10FShanXiService
    {
        ///<summary>
        ///保存数据
        ///</summary>
        ///<param name="entity"></param>
        ///<returns></returns>
        public static bool Save(KL10FInfo_ShanXi entity)
        {
            // The boolean is whatever the provider reports; nothing here checks, logs or retries a
            // false result.
            return DatabaseProvider.GetDbProvider<IKL10FShanXiService>().Save(entity);
        }

        ///<summary>
        ///删除数据
        ///</summary>
        ///<returns></returns>
        public static bool Delete(Int32 id)
        {
            return DatabaseProvider.GetDbProvider<IKL10FShanXiService>().Delete(id);
        }

        ///<summary>
        ///获取数据
        ///</summary>
        ///<returns></returns>
        public static KL10FInfo_ShanXi Get(Int32 id)
        {
            return DatabaseProvider.GetDbProvider<IKL10FShanXiService>().Get(id);
        }

        ///<summary>
        ///获取数据列表
        ///</summary>
        ///<returns></returns>
        public static IList<KL10FInfo_ShanXi> ToList()
        {
            return DatabaseProvider.GetDbProvider<IKL10FShanXiService>().ToList();
        }

        #region --采集相关--

        /// <summary>
        ///  获取最新一期开奖号码
        /// </summary>
        /// <returns></returns>
        public static LotteryOpenCode GetLatestOpenCodeForCatch()
        {
            return DatabaseProvider.GetDbProvider<IKL10FShanXiService>().GetLatestOpenCodeForCatch();
        }

        #endregion

        #region --走势图相关--

        /// <summary>
        /// term and fields are handed to the provider untouched. Which range of terms and which
        /// columns come back is decided there, not here.
        /// </summary>
        public static IList<KL10FInfo_ShanXi> ToListForTrend(long term, LotterySearchField fields)
        {
            return DatabaseProvider.GetDbProvider<IKL10FShanXiService>().ToListForTrend(term, fields);
        }

        public static IList<KL10FInfo_ShanXi> GetListToEnd(long term, LotterySearchField fields)
        {
            return DatabaseProvider.GetDbProvider<IKL10FShanXiService>().GetListToEnd(term, fields);
        }

        #endregion

        #region --追号统计相关--

        public static IList<KL10FInfo_ShanXi> ToListByYear(DateTime SearchTime)
        {
            return DatabaseProvider.GetDbProvider<IKL10FShanXiService>().ToListByYear(SearchTime);
        }

        #endregion

        #region --万能追号统计相关--

        public static IList<KL10FInfo_ShanXi> GetListByDate(DateTime Date)
        {
            return DatabaseProvider.GetDbProvider<IKL10FShanXiService>().GetListByDate(Date);
        }

        #endregion
    }
}
