/*
 * Static pass-through for trend type records, resolving an ITrendTypeService through
 * DatabaseProvider.GetDbProvider on every call. Save, Update and Delete clear the cached
 * "/Trend/TrendType/List" entry once the provider call returns. The reads go straight to the
 * provider without touching that cache.
 */
using System.Collections.Generic;
using Lottery.Cache;
using Lottery.Entity.TrendChart;
using Lottery.Interface.Infrastructure.TrendChart;

namespace Lottery.Data.TrendChart
{
    public class TrendTypeService
    {
        public static bool Save(TrendTypeInfo entity)
        {
            bool v = DatabaseProvider.GetDbProvider<ITrendTypeService>().Save(entity);
            // Removal runs whether the save reported true or false; an exception from the provider
            // skips it and leaves the cached list in place.
            CBCache.GetCacheService().RemoveObject("/Trend/TrendType/List");
            return v;
        }
        public static bool Update(TrendTypeInfo entity)
        {
            bool v = DatabaseProvider.GetDbProvider<ITrendTypeService>().Update(entity);
            CBCache.GetCacheService().RemoveObject("/Trend/TrendType/List");
            return v;
        }
        public static bool Delete(int Id)
        {
            bool v = DatabaseProvider.GetDbProvider<ITrendTypeService>().Delete(Id);
            CBCache.GetCacheService().RemoveObject("/Trend/TrendType/List");
            return v;
        }
        public static TrendTypeInfo Get<TKey>(TKey key)
        {
            // TKey is passed on to the provider's generic Get, so the key types it accepts are
            // decided there.
            return DatabaseProvider.GetDbProvider<ITrendTypeService>().Get<TKey>(key);
        }
        public static IList<TrendTypeInfo> ToList()
        {
            return DatabaseProvider.GetDbProvider<ITrendTypeService>().ToList();
        }
        public static IList<TrendTypeInfo> ToList(TrendTypeInfo entity)
        {
            return DatabaseProvider.GetDbProvider<ITrendTypeService>().ToList(entity);
        }
        public static IList<TrendTypeInfo> ToPaging(TrendTypeInfo entity, int pageSize, int pageIndex, out int recordCount)
        {
            return DatabaseProvider.GetDbProvider<ITrendTypeService>().ToPaging(entity, pageSize, pageIndex, out recordCount);
        }
    }
}
