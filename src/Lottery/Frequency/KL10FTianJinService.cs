/*
 * Exposes static methods over the IKL10FTianJinService provider for KL10FInfo_TianJin draw
 * records: save, delete, get by id, full list, latest open code for collection, trend-chart lists,
 * and per-year and per-date lists for chase statistics. Each method calls
 * DatabaseProvider.GetDbProvider on every call and passes its arguments and the provider's result
 * straight through. Validation, ordering and the result on empty data are left to the provider. No
 * field, cache or shared state exists, so no call order is required.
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
    /// Only static members are declared, so the class is used without an instance.
    /// </summary>
    public class KL10FTianJinService
    {
        ///<summary>
        ///保存数据
        ///</summary>
        ///<param name="entity"></param>
        ///<returns></returns>
        public static bool Save(KL10FInfo_TianJin entity)
        {
            // A false return comes from the provider as is; this method adds no retry or error
            // handling.
            return DatabaseProvider.GetDbProvider<IKL10FTianJinService>().Save(entity);
        }

        ///<summary>
        ///删除数据
        ///</summary>
        ///<returns></returns>
        public static bool Delete(Int32 id)
        {
            return DatabaseProvider.GetDbProvider<IKL10FTianJinService>().Delete(id);
        }

        ///<summary>
        ///获取数据
        ///</summary>
        ///<returns></returns>
        public static KL10FInfo_TianJin Get(Int32 id)
        {
            return DatabaseProvider.GetDbProvider<IKL10FTianJinService>().Get(id);
        }

        ///<summary>
        ///获取数据列表
        ///</summary>
        ///<returns></returns>
        public static IList<KL10FInfo_TianJin> ToList()
        {
            return DatabaseProvider.GetDbProvider<IKL10FTianJinService>().ToList();
        }

        #region --采集相关--

        /// <summary>
        ///  获取最新一期开奖号码
        /// </summary>
        /// <returns></returns>
        public static LotteryOpenCode GetLatestOpenCodeForCatch()
        {
            return DatabaseProvider.GetDbProvider<IKL10FTianJinService>().GetLatestOpenCodeForCatch();
        }
        #endregion


        #region --走势图相关--

        public static IList<KL10FInfo_TianJin> ToListForTrend(long term, LotterySearchField fields)
        {
            return DatabaseProvider.GetDbProvider<IKL10FTianJinService>().ToListForTrend(term, fields);
        }

        /// <summary>
        /// The term boundary and the selected fields are interpreted by the provider. This method
        /// neither checks nor adjusts them before forwarding.
        /// </summary>
        public static IList<KL10FInfo_TianJin> GetListToEnd(long term, LotterySearchField fields)
        {
            return DatabaseProvider.GetDbProvider<IKL10FTianJinService>().GetListToEnd(term, fields);
        }

        #endregion

        #region --追号统计相关--

        public static IList<KL10FInfo_TianJin> ToListByYear(DateTime SearchTime)
        {
            return DatabaseProvider.GetDbProvider<IKL10FTianJinService>().ToListByYear(SearchTime);
        }

        #endregion

        #region --万能追号统计相关--

        /// <summary>
        /// Date is forwarded without change; which part of the value the provider matches on is
        /// decided there.
        /// </summary>
        public static IList<KL10FInfo_TianJin> GetListByDate(DateTime Date)
        {
            return DatabaseProvider.GetDbProvider<IKL10FTianJinService>().GetListByDate(Date);
        }

        #endregion
    }
}
