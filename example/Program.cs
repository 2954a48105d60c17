using System;
using System.Data;
using System.Data.Common;
using System.IO;
using Lottery.Common;
using Lottery.Config;
using Lottery.Data.Basic;
using Lottery.Entity;
using Lottery.Entity.Basic;
using SqlServerStandIn;

// The site registers SqlClient's factory; this example registers the SQL Server stand-in under
// the same provider name, so the shipped DataProvider.config serves both.
DbProviderFactories.RegisterFactory(DataProviderConfig.ProviderName, SqlServerStandInFactory.Instance);
File.Delete(SqlServerStandInFactory.DatabaseFile("Lottery"));
DbHelper.ExecuteNonQuery("", CommandType.Text, File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Lottery.sql")));

LotteryService.Save(new LotteryInfo { Aid = 1 });
LotteryService.Save(new LotteryInfo { Aid = 2 });
LotteryServerService.Save(new LotteryServerInfo { Sid = 10 });
LotteryServerService.Save(new LotteryServerInfo { Sid = 20 });

foreach (var lottery in LotteryService.ToList())
    Console.WriteLine("lottery Cid={0} Aid={1}", lottery.Cid, lottery.Aid);
foreach (var server in LotteryServerService.ToList())
    Console.WriteLine("server Id={0} Sid={1}", server.Id, server.Sid);
