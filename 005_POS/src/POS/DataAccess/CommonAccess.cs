using System;
using System.Data.SqlClient;
using Agsoft.DB.Common;
using SQLServerDAL;

namespace POS.DataAccess
{
    /// <summary>
    /// Keys and numbered settings kept in DBO.PubConstData (BranchID, DataBaseNO, PKIDType,
    /// WorkDate, PKID).
    /// </summary>
    public class CommonAccess : IDisposable
    {
        /// <summary>
        /// PubConstData rows that hold a setting in PKID.
        /// </summary>
        public enum PKIDType
        {
            /// <summary>1: data dated after the settlement date may not be deleted.</summary>
            属性_不能删除结算日期之后的数据 = 100,
            /// <summary>Settlement date, in days after 2006-01-01.</summary>
            结算日期 = 101,
        }

        private readonly SqlConnection connection = new SqlConnection(DBSetting.ConnectString);

        /// <summary>
        /// Takes the next document key from StockAccess.GetMaxPkId's counter, the one Model.Stock's
        /// documents take theirs from, so a web order and a document never share a key. The
        /// counter is the head office's, under which all documents are written.
        /// </summary>
        public int GetPKID(object branchID, int databaseNO)
        {
            using (StockAccess stockAccess = new StockAccess())
            {
                return stockAccess.GetMaxPkId();
            }
        }

        /// <summary>
        /// Reads the setting of the branch; 0 when it is not set.
        /// </summary>
        public int GetPKID(object branchID, PKIDType type)
        {
            string value = Ag_DBFunction.Get_FirstFldFromDB(connection,
                "Select Top 1 PKID From DBO.PubConstData Where BranchID=@BranchID And PKIDType=@PKIDType Order By WorkDate Desc", false,
                new[] { "@BranchID", "@PKIDType" }, new[] { branchID.ToString(), ((int)type).ToString() });
            return value == string.Empty ? 0 : Convert.ToInt32(value);
        }

        public void Dispose()
        {
            connection.Dispose();
        }
    }
}
