/*
 * Static access layer for HC1Info records that resolves IHC1Service through DatabaseProvider on
 * each call and returns whatever the provider gives back. Only Save and Delete change data, and
 * each removes the cache entry under "/Lottery/GDHC1/List" after the provider call. The class has
 * no Update, ToListForNextTrend or TrendChartSearchField overload. Its reads, including
 * GetMaxTerm, go straight to the provider and leave the cache alone.
 */
using Lottery.Cache;
using Lottery.Entity.Lottery;
using Lottery.Entity.Lottery.LotterySearchField;
using Lottery.Interface.Infrastructure.Lottery;
using System.Collections.Generic;
using System.Linq;

namespace Lottery.Data.Lottery
{
    public class HC1Service
    {
        /// <summary>
        /// 短时开奖
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public static bool Save(HC1Info entity)
        {
            // The provider result is captured first, so the cache entry is removed only after the
            // write has returned, whatever its value.
            bool result = DatabaseProvider.GetDbProvider<IHC1Service>().Save(entity);
            CBCache.GetCacheService().RemoveObject("/Lottery/GDHC1/List");
            return result;
        }

        /// <summary>
        /// 根据Id删除数据对象
        /// </summary>
        /// <param name="id">数据对象的Id</param>
        /// <returns></returns>
        public static bool Delete(int id)
        {
            bool result = DatabaseProvider.GetDbProvider<IHC1Service>().Delete(id);
            // Uses the same key as Save, so both write paths clear one shared entry.
            CBCache.GetCacheService().RemoveObject("/Lottery/GDHC1/List");
            return result;
        }

        /// <summary>
        /// 根据Id加载数据对象
        /// </summary>
        /// <param name="id">数据对象的Id</param>
        /// <returns></returns>
        public static HC1Info Get(int id)
        {
            return DatabaseProvider.GetDbProvider<IHC1Service>().Get(id);
        }

        /// <summary>
        /// 加载数据集合
        /// </summary>
        /// <returns>数据对象集合</returns>
        public static IList<HC1Info> ToList()
        {
            return DatabaseProvider.GetDbProvider<IHC1Service>().ToList();
        }

        /// <summary>
        /// 加载数据集合
        /// </summary>
        /// <param name="entity">数据对象</param>
        /// <param name="pageSize">每页记录</param>
        /// <param name="pageIndex">当前页</param>
        /// <param name="recordCount">总记录数</param>
        /// <returns>数据对象集合</returns>
        public static IList<HC1Info> ToPaging(HC1Info entity, int pageSize,
        int pageIndex, out int recordCount)
        {
            // The provider writes recordCount as an out value before this method returns.
            return DatabaseProvider.GetDbProvider<IHC1Service>().ToPaging(entity, pageSize, pageIndex, out recordCount);
        }

        /// <summary>
        /// 加载趋势图数据集合
        /// </summary>
        /// <returns>数据对象集合</returns>
        public static IList<HC1Info> ToListForTrend(long term, LotterySearchField fields)
        {
            return DatabaseProvider.GetDbProvider<IHC1Service>().ToListForTrend(term, fields);
        }

        /// <summary>
        /// 走势图数据
        /// </summary>
        /// <param name="term">截止期数</param>
        /// <param name="fields">显示列</param>
        /// <returns></returns>
        public static IList<HC1Info> GetListToEnd(long term, LotterySearchField fields)
        {
            return DatabaseProvider.GetDbProvider<IHC1Service>().GetListToEnd(term, fields);
        }

        /// <summary>
        /// 获取开奖期数
        /// </summary>
        /// <returns></returns>
        public static int GetMaxTerm()
        {
            // The result is an int, which widens without loss to the long term parameter of
            // ToListForTrend and GetListToEnd.
            return DatabaseProvider.GetDbProvider<IHC1Service>().GetMaxTerm();
        }

    }
}
