/*
 * Static forwarding class for GP11x5Info_LiaoNing draw records, delegating to the
 * I11x5LiaoNingService provider returned by DatabaseProvider. No provider instance or other data
 * is kept between calls. Each method resolves the provider anew and returns its result unchanged.
 * This layer adds no validation, caching or exception handling, so results and errors are exactly
 * those of the provider.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lottery.Entity.Lottery.Frequency;
using Lottery.Entity.Lottery.LotterySearchField;
using Lottery.Interface.Infrastructure.Lottery.Frequency;

namespace Lottery.Data.Lottery.Frequency
{
    public class GP11x5LiaoNingService
    {
        #region GP11x5LiaoNing

        public static bool Save(GP11x5Info_LiaoNing entity)
        {
            return DatabaseProvider.GetDbProvider<I11x5LiaoNingService>().Save(entity);
        }


        public static bool Delete(int id)
        {
            return DatabaseProvider.GetDbProvider<I11x5LiaoNingService>().Delete(id);
        }

        public static GP11x5Info_LiaoNing Get(int id)
        {
            // With the <int> type argument, the provider's generic Get searches by an int key, the
            // same id type that Delete accepts.
            return DatabaseProvider.GetDbProvider<I11x5LiaoNingService>().Get<int>(id);
        }

        public static IList<GP11x5Info_LiaoNing> ToList()
        {
            return DatabaseProvider.GetDbProvider<I11x5LiaoNingService>().ToList();
        }

        /// <summary>
        /// 抓取用
        /// </summary>
        public static global::Lottery.Entity.LotteryOpenCode GetLatestOpenCodeForCatch()
        {
            // The global:: qualifier keeps Lottery from resolving to the enclosing
            // Lottery.Data.Lottery namespace.
            return DatabaseProvider.GetDbProvider<I11x5LiaoNingService>().GetLatestOpenCodeForCatch();
        }

        /// <summary>
        /// 走势图用
        /// </summary>
        public static IList<GP11x5Info_LiaoNing> ToListForTrend(long term, LotterySearchField fields)
        {
            // term and fields go through unmodified, and which rows and columns come back is
            // decided by the provider.
            return DatabaseProvider.GetDbProvider<I11x5LiaoNingService>().ToListForTrend(term, fields);
        }
        public static IList<GP11x5Info_LiaoNing> GetListToEnd(long term, LotterySearchField fields)
        {
            return DatabaseProvider.GetDbProvider<I11x5LiaoNingService>().GetListToEnd(term, fields);
        }

        public static IList<GP11x5Info_LiaoNing> ToListByYear(DateTime SearchTime)
        {
            return DatabaseProvider.GetDbProvider<I11x5LiaoNingService>().ToListByYear(SearchTime);
        }

        public static IList<GP11x5Info_LiaoNing> GetListByDate(DateTime Date)
        {
            // Date is passed as a full DateTime, and how it is matched against stored records is
            // left to the provider.
            return DatabaseProvider.GetDbProvider<I11x5LiaoNingService>().GetListByDate(Date);
        }

        #endregion
    }
}
