using System;
using System.Data;
using System.Data.SqlClient;

namespace Agsoft.DB.Common
{
    /// <summary>
    /// 单值查询与存在判断: runs one statement on a SQL Server connection.
    /// </summary>
    public static class Ag_DBFunction
    {
        /// <summary>
        /// Returns the first column of the first row as text, or string.Empty when there is no
        /// row, no result set or a NULL value. Statements that return nothing (update batches)
        /// run as well.
        /// </summary>
        /// <param name="keepOpen">A closed connection is opened for the call; true leaves it open
        /// afterwards, false closes it again. A connection that was already open stays open.</param>
        /// <param name="paramNames">Parameter names in the SQL, such as "@DescID".</param>
        /// <param name="paramValues">Their values, in the same order.</param>
        public static string Get_FirstFldFromDB(SqlConnection conn, string sql, bool keepOpen = false, string[] paramNames = null, string[] paramValues = null)
        {
            object value = Run(conn, sql, keepOpen, paramNames, paramValues, cmd => cmd.ExecuteScalar());
            return value == null || value is DBNull ? string.Empty : value.ToString();
        }

        /// <summary>
        /// True when the statement returns at least one row.
        /// </summary>
        public static bool IfHaveDataInDb(SqlConnection conn, string sql, bool keepOpen = false, string[] paramNames = null, string[] paramValues = null)
        {
            return Run(conn, sql, keepOpen, paramNames, paramValues, cmd =>
            {
                using (SqlDataReader reader = cmd.ExecuteReader())
                {
                    return reader.Read();
                }
            });
        }

        private static T Run<T>(SqlConnection conn, string sql, bool keepOpen, string[] paramNames, string[] paramValues, Func<SqlCommand, T> work)
        {
            bool opened = conn.State != ConnectionState.Open;
            if (opened)
            {
                conn.Open();
            }
            try
            {
                using (SqlCommand cmd = new SqlCommand(sql, conn))
                {
                    for (int i = 0; paramNames != null && i < paramNames.Length; i++)
                    {
                        cmd.Parameters.AddWithValue(paramNames[i], (object)paramValues[i] ?? DBNull.Value);
                    }
                    return work(cmd);
                }
            }
            finally
            {
                if (opened && !keepOpen)
                {
                    conn.Close();
                }
            }
        }
    }
}
