using System;
using System.Collections;
using System.Reflection;
using System.Data;
using System.Data.Common;
using System.IO;
using Lottery.Cache;
using Lottery.Common;
using Lottery.Config;
using Lottery.Data;
using SqlServerStandIn;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Lottery.Data.Tests
{
    /// <summary>
    /// Each test starts on a new stand-in database made from the shipped Lottery.sql, with new
    /// providers and an empty cache.
    /// </summary>
    public abstract class DatabaseTest
    {
        protected DatabaseTest()
        {
            DbProviderFactories.RegisterFactory(DataProviderConfig.ProviderName, SqlServerStandInFactory.Instance);
            File.Delete(SqlServerStandInFactory.DatabaseFile("Lottery"));
            DbHelper.ExecuteNonQuery("", CommandType.Text, File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Lottery.sql")));
            DatabaseProvider.ResetDbProvider();
            ((IDictionary)typeof(CBCache).GetField("items", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(CBCache.GetCacheService())).Clear();
        }
    }
}
