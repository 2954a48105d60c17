/*
 * Static facade that routes every GP11x5Info_JiangSu operation to the I11x5JiangSuService provider
 * obtained from DatabaseProvider. Nothing is stored in the class; each method resolves the
 * provider when invoked and passes back whatever it returns. These methods do no validation,
 * caching or error handling of their own. Changing behaviour therefore means changing the
 * provider, not this layer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lottery.Entity.Lottery.Frequency;
using Lottery.Entity.Lottery.LotterySearchField;
using Lottery.Interface.Infrastructure.Lottery.Frequency;

namespace Lottery.Data.Lottery.Frequency
{
    public class GP11x5JiangSuService
    {
        #region GP11x5JiangSu

        public static bool Save(GP11x5Info_JiangSu entity)
        {
            return DatabaseProvider.GetDbProvider<I11x5JiangSuService>().Save(entity);
        }


        public static bool Delete(int id)
        {
            return DatabaseProvider.GetDbProvider<I11x5JiangSuService>().Delete(id);
        }

        public static GP11x5Info_JiangSu Get(int id)
        {
            // Get<int> fixes the key type of the provider's generic Get to int, the same id type
            // that Delete uses.
            return DatabaseProvider.GetDbProvider<I11x5JiangSuService>().Get<int>(id);
        }

        public static IList<GP11x5Info_JiangSu> ToList()
        {
            return DatabaseProvider.GetDbProvider<I11x5JiangSuService>().ToList();
        }

        /// <summary>
        /// 抓取用
        /// </summary>
        public static global::Lottery.Entity.LotteryOpenCode GetLatestOpenCodeForCatch()
        {
            // Qualified with global:: because, within Lottery.Data.Lottery.Frequency, an
            // unqualified Lottery would resolve to Lottery.Data.Lottery.
            return DatabaseProvider.GetDbProvider<I11x5JiangSuService>().GetLatestOpenCodeForCatch();
        }

        /// <summary>
        /// 走势图用
        /// </summary>
        public static IList<GP11x5Info_JiangSu> ToListForTrend(long term, LotterySearchField fields)
        {
            // The trend query forwards term and fields verbatim. Any limit on how many terms are
            // returned comes from the provider.
            return DatabaseProvider.GetDbProvider<I11x5JiangSuService>().ToListForTrend(term, fields);
        }
        public static IList<GP11x5Info_JiangSu> GetListToEnd(long term, LotterySearchField fields)
        {
            return DatabaseProvider.GetDbProvider<I11x5JiangSuService>().GetListToEnd(term, fields);
        }

        public static IList<GP11x5Info_JiangSu> ToListByYear(DateTime SearchTime)
        {
            return DatabaseProvider.GetDbProvider<I11x5JiangSuService>().ToListByYear(SearchTime);
        }

        public static IList<GP11x5Info_JiangSu> GetListByDate(DateTime Date)
        {
            // The whole DateTime is sent, so any time-of-day portion reaches the provider and is
            // handled there.
            return DatabaseProvider.GetDbProvider<I11x5JiangSuService>().GetListByDate(Date);
        }

        #endregion
    }
}
