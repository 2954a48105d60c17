/*
 * Each call opens a new connection with DataProviderConfig's connection string, builds a command
 * from the caller's command type, text and parameters, and runs it. ExecuteNonQuery and
 * ExecuteScalar dispose their connection before returning. ExecuteReader leaves the connection
 * open for the reader it returns, so a caller that never disposes the reader keeps the connection.
 * A factory must be registered under the provider name before the first call, as Program does
 * first.
 */
using System.Data;
using System.Data.Common;
using Lottery.Config;

namespace Lottery.Common
{
    /// <summary>
    /// Runs all SQL on connections from the factory registered under the config's provider name.
    /// </summary>
    public static class DbHelper
    {
        private static DbConnection Open()
        {
            var connection = DbProviderFactories.GetFactory(DataProviderConfig.ProviderName).CreateConnection();
            connection.ConnectionString = DataProviderConfig.ConnectionString;
            connection.Open();
            return connection;
        }

        private static DbCommand CreateCommand(DbConnection connection, CommandType commandType, string commandText, DbParameter[] parms)
        {
            var command = connection.CreateCommand();
            command.CommandType = commandType;
            command.CommandText = commandText;
            if (parms != null) command.Parameters.AddRange(parms);
            return command;
        }

        public static DbParameter MakeInParam(string interfaceId, string paramName, DbType dbType, int size, object value)
        {
            var parameter = DbProviderFactories.GetFactory(DataProviderConfig.ProviderName).CreateParameter();
            parameter.ParameterName = paramName;
            parameter.DbType = dbType;
            // Size is set only when it is positive, so a size of 0 or below leaves the provider's
            // default in place.
            if (size > 0) parameter.Size = size;
            // A null value is sent as DBNull.Value, which the database receives as SQL NULL.
            parameter.Value = value ?? System.DBNull.Value;
            return parameter;
        }

        /// <summary>
        /// The reader closes its connection when it is disposed.
        /// </summary>
        public static DbDataReader ExecuteReader(string interfaceId, CommandType commandType, string commandText, params DbParameter[] parms)
        {
            var connection = Open();
            try
            {
                return CreateCommand(connection, commandType, commandText, parms).ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch
            {
                // If building or running the command throws, no reader exists yet to close the
                // connection, so it is disposed here before the exception is rethrown.
                connection.Dispose();
                throw;
            }
        }

        public static int ExecuteNonQuery(string interfaceId, CommandType commandType, string commandText, params DbParameter[] parms)
        {
            using (var connection = Open())
            {
                return CreateCommand(connection, commandType, commandText, parms).ExecuteNonQuery();
            }
        }

        public static object ExecuteScalar(string interfaceId, CommandType commandType, string commandText, params DbParameter[] parms)
        {
            using (var connection = Open())
            {
                return CreateCommand(connection, commandType, commandText, parms).ExecuteScalar();
            }
        }
    }
}
