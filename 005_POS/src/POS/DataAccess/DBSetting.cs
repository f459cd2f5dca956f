using System;
using System.Data;
using System.Data.SqlClient;
using System.Text.RegularExpressions;
using DRAVILOR.Crm.Infrastructure;
using POS.BaseData;

namespace POS.DataAccess
{
    /// <summary>
    /// 当前数据库的连接与设置. The server and login are the appSettings keys that
    /// POS.BaseData.Configuration reads (ServerName, DatabaseName, DatabaseNameMT, UserName,
    /// Password); this database's branch and number are the keys BranchID and DatabaseNO.
    /// </summary>
    public class DBSetting : IDisposable
    {
        [ThreadStatic]
        private static SqlConnection sqlConnection1;

        private static readonly Regex unsafeText = new Regex(@"['"";]|--|/\*|\*/|\b(insert|update|delete|drop|alter|create|truncate|exec|execute|declare|union|select|into|waitfor|shutdown|xp_\w*|sp_\w*)\b", RegexOptions.IgnoreCase);

        private SqlConnection connection;

        public static string ConnectString
        {
            get { return BuildConnectString(Configuration.DatabaseName); }
        }

        private static string BuildConnectString(string database)
        {
            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder();
            builder.DataSource = Configuration.ServerName;
            builder.InitialCatalog = database;
            builder.UserID = Configuration.UserName;
            builder.Password = Configuration.PasswordNew;
            return builder.ConnectionString;
        }

        /// <summary>
        /// The main database's connection that the calls of one thread share; a new one takes
        /// its place once it is disposed or broken.
        /// </summary>
        public static SqlConnection SqlConnection1
        {
            get
            {
                if (sqlConnection1 == null || sqlConnection1.State == ConnectionState.Broken || sqlConnection1.ConnectionString.Length == 0)
                {
                    sqlConnection1 = new SqlConnection(ConnectString);
                }
                return sqlConnection1;
            }
        }

        /// <summary>
        /// A new connection to the material (MT) database; the caller owns it.
        /// </summary>
        public static SqlConnection SqlConnectionMT
        {
            get { return new SqlConnection(BuildConnectString(Configuration.DatabaseNameMT)); }
        }

        /// <summary>
        /// This database's branch (appSettings BranchID); the head office, BranchZB, when unset.
        /// </summary>
        public static object BranchID
        {
            get { return ConfigHelper.Get("BranchID") ?? "BranchZB"; }
        }

        /// <summary>
        /// This database's number (appSettings DatabaseNO); the server's 8 when unset.
        /// </summary>
        public static int DatabaseNO
        {
            get { return Convert.ToInt32(ConfigHelper.Get("DatabaseNO") ?? "8"); }
        }

        /// <summary>
        /// The database server's clock.
        /// </summary>
        public DateTime DbNow
        {
            get
            {
                if (connection == null)
                {
                    connection = new SqlConnection(ConnectString);
                    connection.Open();
                }
                using (SqlCommand cmd = new SqlCommand("Select GetDate()", connection))
                {
                    return (DateTime)cmd.ExecuteScalar();
                }
            }
        }

        /// <summary>
        /// Throws on text that could change the SQL it is put into: quotes, semicolons, comment
        /// marks and statement keywords.
        /// </summary>
        public static void CheckInputString(string value)
        {
            if (value != null && unsafeText.IsMatch(value))
            {
                throw new ArgumentException("输入的内容含有不安全的字符：" + value);
            }
        }

        public void Dispose()
        {
            if (connection != null)
            {
                connection.Dispose();
                connection = null;
            }
        }
    }
}
