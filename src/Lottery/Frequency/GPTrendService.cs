using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Reflection;
using Lottery.Common;
using Lottery.Entity;
using Lottery.Entity.Lottery.Frequency.SearField;
using Lottery.Interface.Infrastructure.Lottery.Frequency;

namespace Lottery.Data.Lottery.Frequency
{
    /// <summary>
    /// Builds the trend query by reflection. Every public property of T whose name is "OpenCode"
    /// followed by at least one more character becomes a selected column, so T's property names
    /// must match column names in tableName.
    /// </summary>
    public class GPTrendService<T> where T : LotteryOpenCode, new()
    {
        /// <summary>
        /// All queries in this class run on the connection identified by this id, whatever table is
        /// passed in.
        /// </summary>
        public static string InterfaceId = "IFC3DService";

        /// <summary>
        /// 获取开奖号码走势图
        /// </summary>
        /// <param name="tableName"></param>
        /// <param name="fields"></param>
        /// <returns></returns>
        public static IList<T> GetListToEnd(string tableName, GpLotterySearchField fields)
        {
            var properties = typeof(T).GetProperties();
            List<string> codeFields = new List<string>();
            foreach (var item in properties)
            {
                // Length > 8 excludes the bare "OpenCode" property, which holds the list of all
                // codes and is not a column.
                if (item.Name.StartsWith("OpenCode") && item.Name.Length > 8)
                {
                    codeFields.Add(item.Name);
                }
            }
            // Doubling "]" keeps the name inside its bracket quoting. A null tableName becomes an
            // empty name.
            var safeTableName = (tableName ?? string.Empty).Replace("]", "]]");
            DbParameter[] parms;
            // Without a day search, the latest TopSize terms are read; when fields is null or has
            // no size, the default is the latest 30 terms. The inner query takes the top TopSize
            // by Term descending and the outer query re-sorts them ascending. For example, terms
            // 101 to 130 come back in order 101, 102, and so on.
            if (fields == null)
            {
                fields = new GpLotterySearchField();
                fields.TopSize = 30;
                parms = new[]{
					 DbHelper.MakeInParam(InterfaceId, "@statement", DbType.String, 500, string.Format(
                         "select * from (SELECT  top {2}  [Term], [{1}] FROM [{0}]   ORDER BY [Term] DESC)as T order by [Term] ASC",
					 safeTableName,string.Join("],[",codeFields.ToArray()),fields.TopSize))
				};
            }
            else if (!fields.SearchDay)
            {
                if (fields.TopSize == 0) fields.TopSize = 30;
                parms = new[]{
					 DbHelper.MakeInParam(InterfaceId, "@statement", DbType.String, 500, string.Format(
                         "select * from (SELECT  top {2}  [Term], [{1}] FROM [{0}]   ORDER BY [Term] DESC)as T order by [Term] ASC",
					 safeTableName, string.Join("],[", codeFields.ToArray()), fields.TopSize))
				};
            }
            else
            {
                // Reached when SearchDay is set. It filters on the one day [SearchDate,
                // SearchDate+1) and never applies TopSize. SearchDate must have a value, or .Value
                // throws.
                parms = new[]{
					            DbHelper.MakeInParam(InterfaceId, "@statement", DbType.String, 500, string.Format(@"SELECT  [Term], [{1}] FROM [{0}] WHERE [OpenTime]>='{2}' AND [OpenTime]<'{3}' ORDER BY [Term] ASC", safeTableName, string.Join("],[", codeFields.ToArray()),
                                                fields.SearchDate.Value, fields.SearchDate.Value.AddDays(1))),
				};
            }
            var entities = new List<T>();
            // The SQL text is executed through sp_executesql as its @statement argument.
            using (var reader = DbHelper.ExecuteReader(InterfaceId, CommandType.StoredProcedure, "dbo.sp_executesql", parms))
            {
                while (reader.Read())
                {
                    var entity = new T();
                    var codes = new List<int>();
                    // Reads follow property declaration order, so codes is filled only with
                    // OpenCodeN properties declared before "OpenCode". Declaring OpenCode first
                    // would assign it an empty list.
                    foreach (var item in properties)
                    {
                        var key = item.Name;
                        if (key.StartsWith("OpenCode") && item.Name.Length > 8)
                        {
                            // Each OpenCodeN column is converted with ObjectToInt, and the same
                            // value is both stored on its property and appended to codes.
                            var v = TypeConverter.ObjectToInt(reader[key]);
                            codes.Add(v);
                            item.SetValue(entity, v, null);
                        }
                        if (item.Name == "OpenCode")
                        {
                            item.SetValue(entity, codes, null);
                        }
                        // Term is converted to int here, though the other services take long
                        // terms.
                        if (item.Name == "Term")
                        {
                            item.SetValue(entity, TypeConverter.ObjectToInt(reader["Term"]), null);
                        }
                    }
                    entities.Add(entity);
                }
            }
            return entities;
        }
    }
}
