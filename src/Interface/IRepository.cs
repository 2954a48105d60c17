/*
 * Declares the storage contract the services here extend: save, update, delete by int Id, get by
 * key, list all, list filtered by an entity, and paging with a total count.
 */
using System.Collections.Generic;
using Lottery.Entity;

namespace Lottery.Interface
{
    public interface IRepository<TEntity> where TEntity : BaseEntity
    {
        bool Save(TEntity entity);
        bool Update(TEntity entity);
        bool Delete(int Id);
        TEntity Get<TKey>(TKey key);
        IList<TEntity> ToList();
        IList<TEntity> ToList(TEntity entity);
        IList<TEntity> ToPaging(TEntity entity, int pageSize, int pageIndex, out int recordCount);
    }
}
