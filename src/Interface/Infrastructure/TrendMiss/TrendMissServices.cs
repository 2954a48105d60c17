/*
 * Declares storage for miss data, with a batch save and a lookup by id and term, and for miss
 * items, fetched by chart id.
 */
using System.Collections.Generic;
using Lottery.Entity.TrendMiss;

namespace Lottery.Interface.Infrastructure.TrendMiss
{
    public interface ITrendMissDataService : IRepository<TrendMissDataInfo>
    {
        bool BatchSave(IList<TrendMissDataInfo> list);
        IList<TrendMissDataInfo> GetMissDataList(int id, long term);
    }

    public interface ITrendMissItemService : IRepository<TrendMissItemInfo>
    {
        TrendMissItemInfo GetMissEntity(int chartId);
    }
}
