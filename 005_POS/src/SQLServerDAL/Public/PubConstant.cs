/*
 * Supplies the connection string DABase uses for its own connections, read from DBSetting on every
 * access.
 */
namespace SQLServerDAL.Public
{
    public class PubConstant
    {
        /// <summary>
        /// 數據庫連接
        /// </summary>
        public static string ConnectionString
        {
            get
            {
				return POS.DataAccess.DBSetting.ConnectString;
            }
		}

	}
}
