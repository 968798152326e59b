using System;
using System.Configuration;
using System.Data;
using System.Data.Common;

namespace SmartHotel
{
    /// <summary>
    /// Runs SQL through the provider and connection string named "SmartHotel" in App.config.
    /// Values given after the SQL are bound in order to @p0, @p1, ...; errors are thrown to the caller.
    /// </summary>
    public class Database
    {
        private DbCommand CreateCommand(string sql, object[] values)
        {
            ConnectionStringSettings setting = ConfigurationManager.ConnectionStrings["SmartHotel"];
            DbConnection connection = DbProviderFactories.GetFactory(setting.ProviderName).CreateConnection();
            connection.ConnectionString = setting.ConnectionString;
            connection.Open();
            DbCommand command = connection.CreateCommand();
            command.CommandText = sql;
            for (int i = 0; i < values.Length; i++)
            {
                DbParameter parameter = command.CreateParameter();
                parameter.ParameterName = "@p" + i;
                parameter.Value = values[i] ?? DBNull.Value;
                command.Parameters.Add(parameter);
            }
            return command;
        }

        public DataTable ExecuteDataTable(string sql, params object[] values)
        {
            using (DbCommand command = CreateCommand(sql, values))
            using (command.Connection)
            using (DbDataReader reader = command.ExecuteReader())
            {
                // Filled by hand: DataTable.Load would take the table's key from the reader and
                // merge rows that repeat it.
                DataTable dt = new DataTable();
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    dt.Columns.Add(reader.GetName(i), reader.GetFieldType(i));
                }
                object[] row = new object[reader.FieldCount];
                while (reader.Read())
                {
                    reader.GetValues(row);
                    dt.Rows.Add(row);
                }
                return dt;
            }
        }

        public DataRow ExecuteDataRow(string sql, params object[] values)
        {
            DataTable dt = ExecuteDataTable(sql, values);
            return dt.Rows.Count > 0 ? dt.Rows[0] : null;
        }

        public string ExecuteString(string sql, params object[] values)
        {
            using (DbCommand command = CreateCommand(sql, values))
            using (command.Connection)
            {
                object value = command.ExecuteScalar();
                return value == null || value == DBNull.Value ? "" : value.ToString();
            }
        }

        public int ExecuteInt(string sql, params object[] values)
        {
            string value = ExecuteString(sql, values);
            return value == "" ? 0 : Convert.ToInt32(value);
        }

        public int ExecuteNonQuery(string sql, params object[] values)
        {
            using (DbCommand command = CreateCommand(sql, values))
            using (command.Connection)
            {
                return command.ExecuteNonQuery();
            }
        }
    }
}
