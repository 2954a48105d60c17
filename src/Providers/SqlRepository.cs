/*
 * Builds SQL text at run time from TEntity's reflected property list and runs it through DbHelper
 * under the repository's InterfaceId. Reads pass the filter text and parameters from Where into
 * Query, which turns each row into an entity with LoadEntity. Writes go through Execute and report
 * true when at least one row was affected. Page makes two round trips: a COUNT, then a ROW_NUMBER
 * window over the same filter. Table and column names are put into the text inside square
 * brackets, while every value travels as a parameter.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Lottery.Common;
using Lottery.Entity;

namespace Lottery.Data.Providers
{
    /// <summary>
    /// Stores TEntity in one table: each simple read/write property is the column of the same
    /// name, and the key column is the table's identity. ToList reads in OrderName's order,
    /// ToPaging (pageIndex from 1) in the reverse. An entity passed as a filter matches on each
    /// property that differs from a new TEntity.
    /// </summary>
    public abstract class SqlRepository<TEntity> : Repository<TEntity> where TEntity : BaseEntity, new()
    {
        /// <summary>
        /// Computed once per closed TEntity type. Nullable wrappers are unwrapped before IsSimple,
        /// so an int? property counts and a list or nested-object property does not. INSERT and
        /// UPDATE list their columns in the order GetProperties returns.
        /// </summary>
        protected static readonly PropertyInfo[] Columns = typeof(TEntity).GetProperties()
            .Where(p => p.CanRead && p.CanWrite && IsSimple(Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType)).ToArray();
        /// <summary>
        /// Where compares against this instance. A property equal to its value here adds no filter,
        /// so a filter can never ask for a column to be 0, null or whatever the constructor sets.
        /// </summary>
        private static readonly TEntity Blank = new TEntity();
        protected readonly string TableName;
        protected readonly string KeyName;
        /// <summary>
        /// Set to the key in the constructor. It is not readonly, and every ORDER BY in ToList,
        /// ToListBy and Page uses its value at call time.
        /// </summary>
        protected string OrderName;

        protected SqlRepository(string interfaceId, string tableName, string keyName) : base(interfaceId)
        {
            TableName = tableName;
            KeyName = keyName;
            OrderName = keyName;
        }

        private static bool IsSimple(Type type)
        {
            return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(DateTime) || type == typeof(decimal);
        }

        protected DbParameter Param(string name, object value)
        {
            // A null value is typed as string, so it is sent as DbType.String.
            var type = value == null ? typeof(string) : value.GetType();
            DbType dbType;
            // The TypeCode's name is parsed as a DbType member, so Int32, Int64, String, DateTime,
            // Decimal and Boolean map by name. An enum yields its underlying code, e.g. Int32.
            // Codes with no same-named DbType, such as Char, fall back to Object.
            if (!Enum.TryParse(Type.GetTypeCode(type).ToString(), out dbType)) dbType = DbType.Object;
            return DbHelper.MakeInParam(InterfaceId, "@" + name, dbType, 0, value);
        }

        protected int Execute(string sql, params DbParameter[] parms)
        {
            return DbHelper.ExecuteNonQuery(InterfaceId, CommandType.Text, sql, parms);
        }

        protected IList<TEntity> Query(string sql, params DbParameter[] parms)
        {
            var list = new List<TEntity>();
            // The reader is disposed after the last row, even if LoadEntity throws part way.
            using (var reader = DbHelper.ExecuteReader(InterfaceId, CommandType.Text, sql, parms))
            {
                while (reader.Read()) list.Add(LoadEntity(reader));
            }
            return list;
        }

        protected override TEntity LoadEntity(IDataReader reader)
        {
            var entity = new TEntity();
            for (var i = 0; i < reader.FieldCount; i++)
            {
                // Result columns are matched to properties by name, ignoring case. A column with
                // no property, such as Page's RowNumber, is skipped. So is a NULL value, which
                // leaves the property at its constructor value.
                var property = Columns.FirstOrDefault(p => string.Equals(p.Name, reader.GetName(i), StringComparison.OrdinalIgnoreCase));
                if (property == null || reader.IsDBNull(i)) continue;
                var type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                var value = reader.GetValue(i);
                // Enums are built from the raw number. Other values are converted with the
                // invariant culture, so a long from the database fills an int property and throws
                // if it does not fit.
                property.SetValue(entity, type.IsEnum ? Enum.ToObject(type, value) : Convert.ChangeType(value, type, CultureInfo.InvariantCulture));
            }
            return entity;
        }

        /// <summary>
        /// " WHERE ..." over the properties of entity that differ from a new TEntity, or "".
        /// </summary>
        protected string Where(TEntity entity, List<DbParameter> parms)
        {
            // A null entity yields no filters. Otherwise each column whose value differs from
            // Blank's becomes a filter, compared with Equals so boxed values compare by value. For
            // example, { ChartId = 5 } with everything else at its default gives " WHERE
            // [ChartId]=@ChartId".
            var filters = Columns.Where(p => entity != null && !Equals(p.GetValue(entity), p.GetValue(Blank))).ToList();
            // Parameters are appended to the caller's list rather than replacing it, so calling
            // Where twice on one list would duplicate them.
            parms.AddRange(filters.Select(p => Param(p.Name, p.GetValue(entity))));
            return filters.Count == 0 ? "" : " WHERE " + string.Join(" AND ", filters.Select(p => "[" + p.Name + "]=@" + p.Name));
        }

        /// <summary>
        /// The rows whose named columns equal entity's values, 0 included.
        /// </summary>
        protected IList<TEntity> ToListBy(TEntity entity, params string[] keys)
        {
            // Each key must name a public property of TEntity, or GetProperty returns null and
            // building the parameter throws.
            return Query("SELECT * FROM [" + TableName + "] WHERE " + string.Join(" AND ", keys.Select(k => "[" + k + "]=@" + k)) + " ORDER BY [" + OrderName + "]",
                keys.Select(k => Param(k, typeof(TEntity).GetProperty(k).GetValue(entity))).ToArray());
        }

        protected bool DeleteWhere(string column, object value)
        {
            // Deleting a value no row holds returns false instead of throwing.
            return Execute("DELETE FROM [" + TableName + "] WHERE [" + column + "]=@" + column, Param(column, value)) > 0;
        }

        public override bool Save(TEntity entity)
        {
            // The key column is left out so the database assigns it. Any key value on entity is
            // ignored, and entity is not given the new key afterwards.
            var columns = Columns.Where(p => p.Name != KeyName).ToList();
            return Execute("INSERT INTO [" + TableName + "] (" + string.Join(",", columns.Select(p => "[" + p.Name + "]")) +
                           ") VALUES (" + string.Join(",", columns.Select(p => "@" + p.Name)) + ")",
                columns.Select(p => Param(p.Name, p.GetValue(entity))).ToArray()) > 0;
        }

        public override bool Update(TEntity entity)
        {
            // Every non-key column is overwritten, so a property left at its default writes that
            // default. The parameters come from all of Columns, so the key's own @ parameter,
            // which selects the row, is bound alongside the SET values.
            var sets = Columns.Where(p => p.Name != KeyName).Select(p => "[" + p.Name + "]=@" + p.Name);
            return Execute("UPDATE [" + TableName + "] SET " + string.Join(",", sets) + " WHERE [" + KeyName + "]=@" + KeyName,
                Columns.Select(p => Param(p.Name, p.GetValue(entity))).ToArray()) > 0;
        }

        public override bool Delete(int id)
        {
            return DeleteWhere(KeyName, id);
        }

        /// <summary>
        /// The first row that matches entity, or null.
        /// </summary>
        public TEntity Get(TEntity entity)
        {
            // Runs the full filtered list query and keeps its first row in OrderName's ascending
            // order.
            return ToList(entity).FirstOrDefault();
        }

        public override TEntity Get<TKey>(TKey key)
        {
            return Query("SELECT * FROM [" + TableName + "] WHERE [" + KeyName + "]=@" + KeyName, Param(KeyName, key)).FirstOrDefault();
        }

        public override IList<TEntity> ToList()
        {
            // A null filter gives an empty WHERE, so every row is returned.
            return ToList(null);
        }

        public override IList<TEntity> ToList(TEntity entity)
        {
            var parms = new List<DbParameter>();
            var where = Where(entity, parms);
            return Query("SELECT * FROM [" + TableName + "]" + where + " ORDER BY [" + OrderName + "]", parms.ToArray());
        }

        public override IList<TEntity> ToPaging(TEntity entity, int pageSize, int pageIndex, out int recordCount)
        {
            // ToPaging always pages in DESC; Page itself accepts either direction.
            return Page(entity, pageSize, pageIndex, out recordCount, "DESC");
        }

        /// <summary>
        /// One page of the rows that match entity, in OrderName's direction ("ASC" or "DESC"), and
        /// the number of all of them.
        /// </summary>
        protected IList<TEntity> Page(TEntity entity, int pageSize, int pageIndex, out int recordCount, string direction)
        {
            var parms = new List<DbParameter>();
            var where = Where(entity, parms);
            // The COUNT uses the same filter as the page query, so recordCount is the total across
            // all pages, not the size of this page.
            recordCount = Convert.ToInt32(DbHelper.ExecuteScalar(InterfaceId, CommandType.Text, "SELECT COUNT(*) FROM [" + TableName + "]" + where, parms.ToArray()));
            // The filter parameters are built again as new objects for the second command instead
            // of reusing those sent with the COUNT.
            parms.Clear();
            where = Where(entity, parms);
            // Row numbers start at 1. pageSize 10 and pageIndex 3 give First 21 and Last 30. A
            // pageIndex of 0 or less gives a range that no row number reaches, so the page is
            // empty.
            parms.Add(Param("First", (pageIndex - 1) * pageSize + 1));
            parms.Add(Param("Last", pageIndex * pageSize));
            // The outer ORDER BY [RowNumber] keeps the page in the same direction the rows were
            // numbered in.
            return Query("SELECT * FROM (SELECT *, ROW_NUMBER() OVER (ORDER BY [" + OrderName + "] " + direction + ") AS [RowNumber] FROM [" + TableName + "]" + where +
                         ") AS T WHERE [RowNumber] BETWEEN @First AND @Last ORDER BY [RowNumber]", parms.ToArray());
        }
    }
}
