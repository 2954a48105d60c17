/*
 * Static front over trend miss items: Save, Update and Get forward to the ITrendMissItemService
 * resolved from DatabaseProvider, with Get going through the provider's GetMissEntity call.
 * GetMissEntity here is just another way into Get.
 */
using System.Collections.Generic;
using System.Data.Sql;
using System.Data.SqlClient;
using Lottery.Common;
using Lottery.Entity;
using Lottery.Entity.TrendMiss;
using Lottery.Interface.Infrastructure.TrendMiss;
namespace Lottery.Data.TrendMiss
{
    public class TrendMissItemService
    {
        public static bool Save(TrendMissItemInfo entity)
        {
            ITrendMissItemService tmfs= DatabaseProvider.GetDbProvider<ITrendMissItemService>();
            return tmfs.Save(entity);
        }

        public static bool Update(TrendMissItemInfo entity)
        {
            ITrendMissItemService tmfs = DatabaseProvider.GetDbProvider<ITrendMissItemService>();
            return tmfs.Update(entity);
        }
        public static bool Delete(TrendMissItemInfo entity)
        {
            return false;
        }
        public static TrendMissItemInfo Get(int id)
        {  
            // The id reaches the provider's GetMissEntity, keyed by the same value that
            // GetMissEntity below calls chartId.
            return DatabaseProvider.GetDbProvider<ITrendMissItemService>().GetMissEntity(id);
        }
        public static IList<TrendMissItemInfo> ToList()
        {
            return new List<TrendMissItemInfo>();
        }
        public static IList<TrendMissItemInfo> ToPaging(TrendMissItemInfo entity, int pageSize,
            int pageIndex, out int recordCount)
        {
            List<TrendMissItemInfo> eList = new List<TrendMissItemInfo>();

            recordCount = eList.Count;
            return eList;
        }

        public static TrendMissItemInfo GetMissEntity(int chartId)
        { 
            // chartId is handed to Get as its id, so both public methods end in the same provider
            // call.
            return Get(chartId);
        }

    }
}
