/*
 * Provides static access to YTDJInfo_HeNan records by fetching the IYTDJHeNanService
 * implementation from DatabaseProvider on every call and forwarding arguments unchanged. Nothing
 * is cached or validated in this class, and provider results and exceptions reach callers
 * directly. It covers save, delete, get and full list, plus latest open code, trend, to-end, year
 * and date queries. No call order is required.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lottery.Data.Providers;
using Lottery.Data;
using Lottery.Interface;
using Lottery.Entity;
using Lottery.Entity.Lottery.Frequency;
using Lottery.Interface.Infrastructure.Lottery.Frequency;
using Lottery.Entity.Lottery;
using Lottery.Entity.Lottery.LotterySearchField;
using Lottery.Interface.Infrastructure.Lottery;

namespace Lottery.Data.Lottery.Frequency
{
    /// <summary>
    /// 河南YTDJ高频彩，在此处开发人员可以调用持久化的方法，实现自已定义的业务逻辑
    /// 此类作用于，真正河南YTDJ数据对像业务处理
    /// </summary>
    public class YTDJHeNanService
    {
        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
		public static bool Save(YTDJInfo_HeNan entity)
		{
            // Returns the provider's bool as is. A null or partly filled entity is not stopped at
            // this layer.
            return DatabaseProvider.GetDbProvider<IYTDJHeNanService>().Save(entity);
		}

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
		public static bool Delete(int id)
		{
            // Any id value, including zero or negative, goes to the provider's Delete, which
            // decides the outcome.
            return DatabaseProvider.GetDbProvider<IYTDJHeNanService>().Delete(id);
		}

        /// <summary>
        /// 获取
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
		public static YTDJInfo_HeNan Get(int id)
		{
            // When no record has this id, the caller gets whatever the provider's Get returns;
            // nothing is substituted.
            return DatabaseProvider.GetDbProvider<IYTDJHeNanService>().Get(id);
		}

        /// <summary>
        /// 获取列表
        /// </summary>
        /// <returns></returns>
		public static IList<YTDJInfo_HeNan> ToList()
		{
            // Returns the provider's full list in one call with no paging or filtering added here.
            return DatabaseProvider.GetDbProvider<IYTDJHeNanService>().ToList();
		}

        /// <summary>
        /// 获取最新抓取数据
        /// </summary>
        /// <returns></returns>
        public static LotteryOpenCode GetLatestOpenCodeForCatch()
        {
            // Returns the shared LotteryOpenCode type used by the other services in this namespace
            // for the same purpose.
            return DatabaseProvider.GetDbProvider<IYTDJHeNanService>().GetLatestOpenCodeForCatch();
        }

        /// <summary>
        /// 获取走势图
        /// </summary>
        /// <param name="term"></param>
        /// <param name="fields"></param>
        /// <returns></returns>
        public static IList<YTDJInfo_HeNan> ToListForTrend(long term, LotterySearchField fields)
        {
            // Term and fields are passed through unchanged; which rows make up the trend is the
            // provider's logic.
            return DatabaseProvider.GetDbProvider<IYTDJHeNanService>().ToListForTrend(term, fields);
        }


        /// <summary>
        /// Shares its parameters with ToListForTrend but calls the provider's distinct
        /// GetListToEnd. The two can return different rows for the same term and fields.
        /// </summary>
        public static IList<YTDJInfo_HeNan> GetListToEnd(long term, LotterySearchField fields)
        {
            return DatabaseProvider.GetDbProvider<IYTDJHeNanService>().GetListToEnd(term, fields);
        }

        /// <summary>
        /// 获取年份列表
        /// </summary>
        /// <param name="SearchTime"></param>
        /// <returns></returns>
        public static IList<YTDJInfo_HeNan> ToListByYear(DateTime SearchTime)
        {
            // The DateTime goes to the provider whole; which parts of it limit the list is decided
            // there.
            return DatabaseProvider.GetDbProvider<IYTDJHeNanService>().ToListByYear(SearchTime);
        }

        /// <summary>
        /// Like the other queries, hands queryDate unchanged to the provider's GetListByDate and
        /// returns its list directly.
        /// </summary>
        public static IList<YTDJInfo_HeNan> GetListByDate(DateTime queryDate)
        {
            return DatabaseProvider.GetDbProvider<IYTDJHeNanService>().GetListByDate(queryDate);
        }
    }
}
