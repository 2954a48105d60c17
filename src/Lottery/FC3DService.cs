/*
 * Static facade over the 3D draw provider. Each method looks up an IFC3DService implementation
 * through DatabaseProvider on every call and passes its arguments through unchanged. Save, Update
 * and Delete then evict the cached entry under "/Lottery/FC3D/List", so the next reader of that
 * list reloads it. The read methods go straight to the provider and never touch the cache.
 */
using Lottery.Cache;
using Lottery.Entity.Lottery;
using Lottery.Entity.Lottery.LotterySearchField;
using Lottery.Interface;
using Lottery.Interface.Infrastructure.Lottery;
using System.Collections.Generic;

namespace Lottery.Data.Lottery
{
    /// <summary>
    /// 3D数据层
    /// </summary>
    public class FC3DService
    {
        public static bool Save(FC3DInfo entity)
        {
            var result = DatabaseProvider.GetDbProvider<IFC3DService>().Save(entity);
            // Eviction follows the write whatever it returned, so a false result still clears the
            // list. If the provider throws, this line is skipped and the cached list stays as it
            // was.
            CBCache.GetCacheService().RemoveObject("/Lottery/FC3D/List");
            return result;
        }

        public static bool Update(FC3DInfo entity)
        {
            var result = DatabaseProvider.GetDbProvider<IFC3DService>().Update(entity);
            // Same eviction as Save: it runs after the provider call and only when that call
            // returns rather than throws.
            CBCache.GetCacheService().RemoveObject("/Lottery/FC3D/List");
            return result;
        }

        public static bool Delete(int id)
        {
            var result = DatabaseProvider.GetDbProvider<IFC3DService>().Delete(id);
            // A delete also clears the cached list, even when the provider reports false.
            CBCache.GetCacheService().RemoveObject("/Lottery/FC3D/List");
            return result;
        }

        public static FC3DInfo Get(int id)
        {
            return DatabaseProvider.GetDbProvider<IFC3DService>().Get(id);
        }

        public static IList<FC3DInfo> ToList()
        {
            return DatabaseProvider.GetDbProvider<IFC3DService>().ToList();
        }

        /// <summary>
        /// The page and the total count both come from the provider. The count reaches the caller
        /// through recordCount.
        /// </summary>
        public static IList<FC3DInfo> ToPaging(FC3DInfo entity, int pageSize, int pageIndex, out int recordCount)
        {
            return DatabaseProvider.GetDbProvider<IFC3DService>().ToPaging(entity, pageSize, pageIndex, out recordCount);
        }

        public static IList<FC3DInfo> ToListForTrend(long term, LotterySearchField fields)
        {
            return DatabaseProvider.GetDbProvider<IFC3DService>().ToListForTrend(term, fields);
        }

        public static IList<FC3DInfo> GetListToEnd(long term, LotterySearchField fields)
        {
            return DatabaseProvider.GetDbProvider<IFC3DService>().GetListToEnd(term, fields);
        }

        /// <summary>
        /// Overload taking the trend-chart search field type instead of LotterySearchField. Both
        /// overloads forward to the provider method of the same name.
        /// </summary>
        public static IList<FC3DInfo> GetListToEnd(long term, Entity.TrendChartSearchField fields)
        {
            return DatabaseProvider.GetDbProvider<IFC3DService>().GetListToEnd(term, fields);
        }

        public static int GetMaxTerm()
        {
            return DatabaseProvider.GetDbProvider<IFC3DService>().GetMaxTerm();
        }
    }
}
