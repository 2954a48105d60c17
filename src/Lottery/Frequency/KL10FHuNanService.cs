/*
 * Static relay for KL10FInfo_HuNan data: each method looks up an IKL10FHuNanService via
 * DatabaseProvider.GetDbProvider, forwards its parameters to the provider member of the same name
 * and returns the outcome unchanged. There is no state in the class, so the methods are
 * independent and can be called in any order. All handling of nulls, empty lists or failures is
 * done by the provider.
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
    /// GetDbProvider is called inside each method rather than once for the class.
    /// </summary>
    public class KL10FHuNanService
    {
        public static bool Save(KL10FInfo_HuNan entity)
        {
            return DatabaseProvider.GetDbProvider<IKL10FHuNanService>().Save(entity);
        }

        public static bool Delete(int id)
        {
            return DatabaseProvider.GetDbProvider<IKL10FHuNanService>().Delete(id);
        }

        public static KL10FInfo_HuNan Get(int id)
        {
            // Int is passed explicitly as the type argument of the provider's generic Get.
            return DatabaseProvider.GetDbProvider<IKL10FHuNanService>().Get<int>(id);
        }

        public static IList<KL10FInfo_HuNan> ToList()
        {
            return DatabaseProvider.GetDbProvider<IKL10FHuNanService>().ToList();
        }

        public static LotteryOpenCode GetLatestOpenCodeForCatch()
        {
            return DatabaseProvider.GetDbProvider<IKL10FHuNanService>().GetLatestOpenCodeForCatch();
        }

        public static IList<KL10FInfo_HuNan> ToListForTrend(long term, LotterySearchField fields)
        {
            return DatabaseProvider.GetDbProvider<IKL10FHuNanService>().ToListForTrend(term, fields);
        }

        public static IList<KL10FInfo_HuNan> GetListToEnd(long term, LotterySearchField fields)
        {
            return DatabaseProvider.GetDbProvider<IKL10FHuNanService>().GetListToEnd(term, fields);
        }

        public static IList<KL10FInfo_HuNan> ToListByYear(DateTime SearchTime)
        {
            return DatabaseProvider.GetDbProvider<IKL10FHuNanService>().ToListByYear(SearchTime);
        }

        public static IList<KL10FInfo_HuNan> GetListByDate(DateTime queryDate)
        {
            return DatabaseProvider.GetDbProvider<IKL10FHuNanService>().GetListByDate(queryDate);
        }
    }
}
