/*
 * Pass-through layer for K3Info_JiangSu data: each static method gets an IK3JiangSuService from
 * DatabaseProvider.GetDbProvider and returns whatever the same-named provider method returns. No
 * state lives in the class, so calls are independent of each other and of order. Whatever happens
 * on null or out-of-range arguments is decided by the provider alone.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lottery.Entity.Lottery.Frequency;
using Lottery.Interface.Infrastructure.Lottery.Frequency;
using Lottery.Entity.Lottery.LotterySearchField;
using Lottery.Entity;

namespace Lottery.Data.Lottery.Frequency
{
    /// <summary>
    /// GetDbProvider runs on each call instead of once, as nothing is kept in a static field.
    /// </summary>
    public class K3JiangSuService
    {
        public static bool Save(K3Info_JiangSu entity)
        {
            return DatabaseProvider.GetDbProvider<IK3JiangSuService>().Save(entity);
        }

        public static bool Delete(int id)
        {
            return DatabaseProvider.GetDbProvider<IK3JiangSuService>().Delete(id);
        }

        /// <summary>
        /// Int is named explicitly as the type argument of the provider's generic Get.
        /// </summary>
        public static K3Info_JiangSu Get(int id)
        {
            return DatabaseProvider.GetDbProvider<IK3JiangSuService>().Get<int>(id);
        }

        public static IList<K3Info_JiangSu> ToList()
        {
            return DatabaseProvider.GetDbProvider<IK3JiangSuService>().ToList();
        }

        public static LotteryOpenCode GetLatestOpenCodeForCatch()
        {
            return DatabaseProvider.GetDbProvider<IK3JiangSuService>().GetLatestOpenCodeForCatch();
        }

        public static IList<K3Info_JiangSu> ToListForTrend(long term, LotterySearchField fields)
        {
            return DatabaseProvider.GetDbProvider<IK3JiangSuService>().ToListForTrend(term, fields);
        }

        public static IList<K3Info_JiangSu> GetListToEnd(long term, LotterySearchField fields)
        {
            return DatabaseProvider.GetDbProvider<IK3JiangSuService>().GetListToEnd(term, fields);
        }

        public static IList<K3Info_JiangSu> ToListByYear(DateTime SearchTime)
        {
            return DatabaseProvider.GetDbProvider<IK3JiangSuService>().ToListByYear(SearchTime);
        }

        public static IList<K3Info_JiangSu> GetListByDate(DateTime Date)
        {
            return DatabaseProvider.GetDbProvider<IK3JiangSuService>().GetListByDate(Date);
        }
    }
}
