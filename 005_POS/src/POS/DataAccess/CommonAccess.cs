using System;
using System.Data.SqlClient;
using Agsoft.DB.Common;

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

        /// <summary>
        /// The PKIDType of the document-key counter, the row StockAccess.GetMaxPkId uses too.
        /// </summary>
        private const int DocumentKey = 99;

        private readonly SqlConnection connection = new SqlConnection(DBSetting.ConnectString);

        /// <summary>
        /// Takes the next document key of the branch and database: the counter goes up by one,
        /// and a missing counter starts at 1.
        /// </summary>
        public int GetPKID(object branchID, int databaseNO)
        {
            string sql = @"Declare @New Table(PKID int)
Update DBO.PubConstData Set PKID=PKID+1,WorkDate=GetDate() Output inserted.PKID Into @New
    Where BranchID=@BranchID And DataBaseNO=@DataBaseNO And PKIDType=" + DocumentKey + @"
If @@RowCount=0
    Insert DBO.PubConstData(BranchID,DataBaseNO,PKIDType,WorkDate,PKID) Output inserted.PKID Into @New
    Values(@BranchID,@DataBaseNO," + DocumentKey + @",GetDate(),1)
Select Top 1 PKID From @New";
            return Convert.ToInt32(Ag_DBFunction.Get_FirstFldFromDB(connection, sql, false,
                new[] { "@BranchID", "@DataBaseNO" }, new[] { branchID.ToString(), databaseNO.ToString() }));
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
