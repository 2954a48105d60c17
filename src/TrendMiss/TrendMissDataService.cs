/*
 * Static front over trend miss data: batch saves and per-id, per-term miss lookups are forwarded
 * to the ITrendMissDataService resolved from DatabaseProvider. The single-entity and paging
 * methods answer from locally built values without any storage call.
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
    public class TrendMissDataService
    {
        public static bool Save(TrendMissDataInfo entity)
        {
            return false;
        }

        public static bool Update(TrendMissDataInfo entity)
        {
            return false;
        }
        public static bool Delete(TrendMissDataInfo entity)
        {
            return false;
        }
        public static TrendMissDataInfo Get(int id)
        {
            return new TrendMissDataInfo();
        }
        public static IList<TrendMissDataInfo> ToList()
        {
            return new List<TrendMissDataInfo>();
        }
        public static IList<TrendMissDataInfo> ToPaging(TrendMissDataInfo entity, int pageSize,
            int pageIndex, out int recordCount)
        {
            List<TrendMissDataInfo> eList = new List<TrendMissDataInfo>();

            recordCount = eList.Count;
            return eList;
        }

        /// <summary>
        /// The whole list goes to the provider in one call, and its bool is returned unchanged.
        /// </summary>
        public static bool BatchSave(IList<TrendMissDataInfo> list)
        {
            return DatabaseProvider.GetDbProvider<ITrendMissDataService>().BatchSave(list);
        }


        /// <summary>
        /// id and term are passed in that order to the provider; term is a long, so a caller
        /// holding an int term widens it implicitly.
        /// </summary>
        public static IList<TrendMissDataInfo> GetMissDataList(int id, long term)
        { 
            return DatabaseProvider.GetDbProvider<ITrendMissDataService>().GetMissDataList(id,term);
        }
    }
}
