/*
 * Abstract generic base that fixes the CRUD, listing and paging signatures an entity store must
 * supply, and keeps the interface id handed to its constructor. The two LoadEntity hooks default
 * to a blank entity built through the new() constraint.
 */
using System.Collections.Generic;
using System.Data;
using Lottery.Common;
using Lottery.Config;
using Lottery.Entity;
using Lottery.Interface;
using Lottery.Cache;

namespace Lottery.Data
{
    public abstract class Repository<TEntity> : IRepository<TEntity> where TEntity : BaseEntity, new()
    {
        public abstract bool Save(TEntity entity);
        public abstract bool Update(TEntity entity);
        public abstract bool Delete(int Id);
        public abstract TEntity Get<TKey>(TKey key);
        public abstract IList<TEntity> ToList();
        public abstract IList<TEntity> ToList(TEntity entity);
       
        /// <summary>
        /// recordCount is an out parameter, so every override must assign it before returning.
        /// </summary>
        public abstract IList<TEntity> ToPaging(TEntity entity, int pageSize, int pageIndex, out int recordCount);
        public string InterfaceId = "";
        public Repository(string interfaceId)
        {
            InterfaceId=interfaceId;
        }

        protected virtual TEntity LoadEntity(IDataReader reader)
        {
            return new TEntity();
        }

        protected virtual TEntity LoadEntity(DataRow dr)
        {
            return new TEntity();
        }
    }
}
