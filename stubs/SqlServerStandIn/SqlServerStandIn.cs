// Stand-in for SQL Server: a DbProviderFactory whose connections run the project's T-SQL on
// SQLite (Microsoft.Data.Sqlite). It translates only what the project sends: a stored-procedure
// call of dbo.sp_executesql runs its @statement, TOP n becomes LIMIT n at the end of its own
// SELECT, a date written into the SQL text becomes SQLite's date text, and an INT IDENTITY key
// becomes SQLite's integer key. The connection string's database names the SQLite file, kept
// beside the program.
using System;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn
{
    public sealed class SqlServerStandInFactory : DbProviderFactory
    {
        public static readonly SqlServerStandInFactory Instance = new SqlServerStandInFactory();

        public override DbConnection CreateConnection()
        {
            return new StandInConnection();
        }

        public override DbCommand CreateCommand()
        {
            return new StandInCommand();
        }

        public override DbParameter CreateParameter()
        {
            return new SqliteParameter();
        }

        /// <summary>
        /// The SQLite file that holds the database of this name.
        /// </summary>
        public static string DatabaseFile(string database)
        {
            return Path.Combine(AppContext.BaseDirectory, database + ".db");
        }
    }

    public class StandInConnection : SqliteConnection
    {
        public override string ConnectionString
        {
            get { return base.ConnectionString; }
            set
            {
                var builder = new DbConnectionStringBuilder { ConnectionString = value ?? "" };
                object database;
                if (builder.TryGetValue("Initial Catalog", out database) || builder.TryGetValue("Database", out database))
                    value = "Data Source=" + SqlServerStandInFactory.DatabaseFile((string)database) + ";Pooling=False";
                base.ConnectionString = value;
            }
        }

        public override SqliteCommand CreateCommand()
        {
            return new StandInCommand { Connection = this };
        }
    }

    public class StandInCommand : SqliteCommand
    {
        private CommandType commandType = CommandType.Text;

        public override CommandType CommandType
        {
            get { return commandType; }
            set { commandType = value; }
        }

        public override SqliteDataReader ExecuteReader(CommandBehavior behavior)
        {
            Translate();
            return base.ExecuteReader(behavior);
        }

        public override int ExecuteNonQuery()
        {
            Translate();
            return base.ExecuteNonQuery();
        }

        public override object ExecuteScalar()
        {
            Translate();
            return base.ExecuteScalar();
        }

        private void Translate()
        {
            if (commandType == CommandType.StoredProcedure && CommandText == "dbo.sp_executesql")
            {
                var statement = Parameters["@statement"];
                Parameters.Remove(statement);
                CommandText = Convert.ToString(statement.Value);
            }
            commandType = CommandType.Text;
            var sql = Regex.Replace(CommandText, @"\bINT\s+IDENTITY\s*\(\s*\d+\s*,\s*\d+\s*\)", "INTEGER", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"'([^']*)'", m =>
            {
                DateTime date;
                return Regex.IsMatch(m.Groups[1].Value, @"\d+\D\d+\D\d+") && DateTime.TryParse(m.Groups[1].Value, CultureInfo.CurrentCulture, DateTimeStyles.None, out date)
                    ? "'" + date.ToString("yyyy-MM-dd HH:mm:ss.FFFFFFF", CultureInfo.InvariantCulture) + "'"
                    : m.Value;
            });
            CommandText = TopToLimit(sql);
        }

        /// <summary>
        /// Moves each "SELECT TOP n" to a "LIMIT n" where that SELECT ends: at the bracket that
        /// closes its sub-query, at a semicolon, or at the end of the text.
        /// </summary>
        private static string TopToLimit(string sql)
        {
            var top = Regex.Match(sql, @"\bSELECT\s+TOP\s*(\(\s*@?\w+\s*\)|@?\w+)", RegexOptions.IgnoreCase);
            if (!top.Success) return sql;
            int end = top.Index + top.Length, depth = 0;
            for (; end < sql.Length && (depth > 0 || (sql[end] != ')' && sql[end] != ';')); end++)
            {
                if (sql[end] == '(') depth++;
                if (sql[end] == ')') depth--;
            }
            var body = sql.Substring(top.Index + top.Length, end - top.Index - top.Length).TrimEnd();
            return TopToLimit(sql.Substring(0, top.Index) + "SELECT" + body + " LIMIT " + top.Groups[1].Value + " " + sql.Substring(end));
        }
    }
}
