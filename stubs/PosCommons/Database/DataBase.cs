// Stand-in for PosCommons.Database.DataBase, the POS's SQL Server access over System.Data.SqlClient.
// The connection string is "PosDb" in the running program's .config.
using System.Collections.Generic;
using System.Configuration;
using System.Data.SqlClient;
using System.Reflection;

namespace PosCommons.Database
{
    public class DataBase
    {
        private SqlConnection conn;

        private static string connectionString
        {
            get { return ConfigurationManager.ConnectionStrings["PosDb"].ConnectionString; }
        }

        /// <summary>
        /// Opens a connection and keeps it for Close.
        /// </summary>
        public SqlConnection GetSqlConnection()
        {
            conn = new SqlConnection(connectionString);
            conn.Open();
            return conn;
        }

        public void Close()
        {
            conn.Close();
        }

        /// <summary>
        /// Runs sql in tran and returns the count of rows it changed. Null paras means none.
        /// </summary>
        public int updateData(string sql, SqlParameter[] paras, SqlConnection conn, SqlTransaction tran)
        {
            using (SqlCommand cmd = new SqlCommand(sql, conn, tran))
            {
                if (paras != null)
                {
                    cmd.Parameters.AddRange(paras);
                }
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Runs the query on a connection of its own; each column sets T's property of that name.
        /// </summary>
        public List<T> GetDataSql<T>(string sql, SqlParameter[] paras) where T : new()
        {
            List<T> list = new List<T>();
            using (SqlConnection queryConn = new SqlConnection(connectionString))
            using (SqlCommand cmd = new SqlCommand(sql, queryConn))
            {
                if (paras != null)
                {
                    cmd.Parameters.AddRange(paras);
                }
                queryConn.Open();
                using (SqlDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        T item = new T();
                        for (int i = 0; i < reader.FieldCount; i++)
                        {
                            PropertyInfo property = typeof(T).GetProperty(reader.GetName(i));
                            if (property != null && !reader.IsDBNull(i))
                            {
                                property.SetValue(item, reader.GetValue(i), null);
                            }
                        }
                        list.Add(item);
                    }
                }
            }
            return list;
        }
    }
}
