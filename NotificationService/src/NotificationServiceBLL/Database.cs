using System.Configuration;
using System.Data;
using System.Data.Common;

namespace NotificationServiceBLL
{
    /// <summary>
    /// Runs SQL for the repositories through the provider named by appSettings "ProviderName"
    /// (System.Data.SqlClient when it is missing). Values are passed as parameters @p0, @p1, ...
    /// </summary>
    internal static class Database
    {
        private static DbProviderFactory Factory
        {
            get { return DbProviderFactories.GetFactory(ConfigurationManager.AppSettings["ProviderName"] ?? "System.Data.SqlClient"); }
        }

        /// <summary>
        /// The repositories are handed a SQL Server connection string; its data source, initial
        /// catalog, user id and password are given to the provider.
        /// </summary>
        private static DbCommand Command(string connectionString, string sql, object[] values)
        {
            var given = new DbConnectionStringBuilder { ConnectionString = connectionString };
            var builder = Factory.CreateConnectionStringBuilder();
            builder["Server"] = given["data source"];
            builder["Database"] = given["initial catalog"];
            builder["User ID"] = given["user id"];
            builder["Password"] = given["password"];

            var connection = Factory.CreateConnection();
            connection.ConnectionString = builder.ConnectionString;
            var command = connection.CreateCommand();
            command.CommandText = sql;
            for (int i = 0; i < values.Length; i++)
            {
                var parameter = command.CreateParameter();
                parameter.ParameterName = "@p" + i;
                parameter.Value = values[i];
                command.Parameters.Add(parameter);
            }
            return command;
        }

        public static DataTable Query(string connectionString, string sql, params object[] values)
        {
            using (var command = Command(connectionString, sql, values))
            using (command.Connection)
            using (var adapter = Factory.CreateDataAdapter())
            {
                var table = new DataTable();
                adapter.SelectCommand = command;
                adapter.Fill(table);
                return table;
            }
        }

        /// <summary>
        /// The first column of the first row, or null when there is no row.
        /// </summary>
        public static object Scalar(string connectionString, string sql, params object[] values)
        {
            using (var command = Command(connectionString, sql, values))
            using (command.Connection)
            {
                command.Connection.Open();
                return command.ExecuteScalar();
            }
        }

        public static int Execute(string connectionString, string sql, params object[] values)
        {
            using (var command = Command(connectionString, sql, values))
            using (command.Connection)
            {
                command.Connection.Open();
                return command.ExecuteNonQuery();
            }
        }
    }
}
