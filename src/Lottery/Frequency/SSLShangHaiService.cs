/*
 * Gives static access to SSLInfo_ShangHai records by looking up the ISSLShangHaiService
 * implementation through DatabaseProvider on each call and forwarding arguments unchanged. No
 * state is shared between methods, so they can be called in any order. There is no whole-table
 * list method; reads go by id, year, date or trend.
 */
using System;
using System.Collections.Generic;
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
    /// 上海时时乐高频彩，在此处开发人员可以调用持久化的方法，实现自已定义的业务逻辑
    /// 此类作用于，真正上海时时乐数据对像业务处理
    /// </summary>
    public class SSLShangHaiService
    {
        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
		public static bool Save(SSLInfo_ShangHai entity)
		{
            // The provider's bool is returned directly; entity is not inspected first.
            return DatabaseProvider.GetDbProvider<ISSLShangHaiService>().Save(entity);
		}

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
		public static bool Delete(int id)
		{
            // Zero, negative or absent ids are not filtered here; the provider's Delete decides.
            return DatabaseProvider.GetDbProvider<ISSLShangHaiService>().Delete(id);
		}

        /// <summary>
        /// 获取
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
		public static SSLInfo_ShangHai Get(int id)
		{
            // No substitute value is supplied when nothing matches; the provider's Get result goes
            // back as is.
            return DatabaseProvider.GetDbProvider<ISSLShangHaiService>().Get(id);
		}

        /// <summary>
        /// 获取最新抓取数据
        /// </summary>
        /// <returns></returns>
        public static LotteryOpenCode GetLatestOpenCodeForCatch()
        {
            // Returns the shared LotteryOpenCode type also used by the other services in this
            // namespace.
            return DatabaseProvider.GetDbProvider<ISSLShangHaiService>().GetLatestOpenCodeForCatch();
        }

        /// <summary>
        /// 获取年份列表
        /// </summary>
        /// <param name="SearchTime"></param>
        /// <returns></returns>
        public static IList<SSLInfo_ShangHai> ToListByYear(DateTime SearchTime)
        {
            // The DateTime is forwarded whole; which part of it limits the list is the provider's
            // choice.
            return DatabaseProvider.GetDbProvider<ISSLShangHaiService>().ToListByYear(SearchTime);
        }

        /// <summary>
        /// Pass-through to the provider's GetListByDate with queryDate unchanged.
        /// </summary>
        public static IList<SSLInfo_ShangHai> GetListByDate(DateTime queryDate)
        {
            return DatabaseProvider.GetDbProvider<ISSLShangHaiService>().GetListByDate(queryDate);
        }


        /// <summary>
        /// Term and fields go to the provider untouched; row selection for the trend happens there.
        /// </summary>
        public static IList<SSLInfo_ShangHai> ToListForTrend(long term, LotterySearchField fields)
        {
            return DatabaseProvider.GetDbProvider<ISSLShangHaiService>().ToListForTrend(term, fields);
        }
    }
}
