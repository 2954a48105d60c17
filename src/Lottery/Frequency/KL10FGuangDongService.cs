/*
 * Forwards every operation on KL10FInfo_GuangDong records to an IKL10FGuangDongService that
 * DatabaseProvider.GetDbProvider supplies, calling the same-named member with the same arguments
 * and returning its result as is. The class has no fields, so each call stands alone and no call
 * order is required. What happens on missing records or bad input is up to the provider.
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
    /// Every method follows one pattern: resolve the provider, make one call, return.
    /// </summary>
    public class KL10FGuangDongService
    {
        public static bool Save(KL10FInfo_GuangDong entity)
        {
            return DatabaseProvider.GetDbProvider<IKL10FGuangDongService>().Save(entity);
        }

        public static bool Delete(int id)
        {
            return DatabaseProvider.GetDbProvider<IKL10FGuangDongService>().Delete(id);
        }

        public static KL10FInfo_GuangDong Get(int id)
        {
            // Get is invoked on the provider with int as its type argument.
            return DatabaseProvider.GetDbProvider<IKL10FGuangDongService>().Get<int>(id);
        }

        public static IList<KL10FInfo_GuangDong> ToList()
        {
            return DatabaseProvider.GetDbProvider<IKL10FGuangDongService>().ToList();
        }

        public static LotteryOpenCode GetLatestOpenCodeForCatch()
        {
            return DatabaseProvider.GetDbProvider<IKL10FGuangDongService>().GetLatestOpenCodeForCatch();
        }

        public static IList<KL10FInfo_GuangDong> ToListForTrend(long term, LotterySearchField fields)
        {
            return DatabaseProvider.GetDbProvider<IKL10FGuangDongService>().ToListForTrend(term, fields);
        }

        /// <summary>
        /// GetListToEnd receives term and fields exactly as passed in, with no range or null check
        /// here.
        /// </summary>
        public static IList<KL10FInfo_GuangDong> GetListToEnd(long term, LotterySearchField fields)
        {
            return DatabaseProvider.GetDbProvider<IKL10FGuangDongService>().GetListToEnd(term, fields);
        }

        public static IList<KL10FInfo_GuangDong> ToListByYear(DateTime SearchTime)
        {
            return DatabaseProvider.GetDbProvider<IKL10FGuangDongService>().ToListByYear(SearchTime);
        }

        public static IList<KL10FInfo_GuangDong> GetListByDate(DateTime Date)
        {
            return DatabaseProvider.GetDbProvider<IKL10FGuangDongService>().GetListByDate(Date);
        }
    }
}
