using System;
using System.Data;
using System.Data.SqlClient;
using Agsoft.DB.Common;

namespace POS.DataAccess
{
    /// <summary>
    /// 用户端数据访问: the piece that holds the adapter every other piece works through.
    /// </summary>
    public partial class UserAccess : IDisposable
    {
        /// <summary>
        /// The shared adapter; its SelectCommand runs every statement, on a connection of its own
        /// to the main database.
        /// </summary>
        private SqlDataAdapter dsCommand;

        private static int barcodeNum = -1;

        public UserAccess()
        {
            dsCommand = new SqlDataAdapter(new SqlCommand(string.Empty, new SqlConnection(DBSetting.ConnectString)));
        }

        /// <summary>
        /// The seed of the barcode check number (PubStaticData ID 0), read once.
        /// </summary>
        public static int BarcodeNum
        {
            get
            {
                if (barcodeNum < 0)
                {
                    using (UserAccess access = new UserAccess())
                    {
                        barcodeNum = Convert.ToInt32(access.GetPubStaticData(0));
                    }
                }
                return barcodeNum;
            }
        }

        /// <summary>
        /// The DBdefault row of the branch and database, as the table "DBdefault" of a data set.
        /// </summary>
        public DataSet GetDBDefault(object branchID, int databaseNO)
        {
            dsCommand.SelectCommand.CommandText = "Select * From DBO.DBdefault Where BranchID=@BranchID And DatabaseNO=@DatabaseNO";
            dsCommand.SelectCommand.Parameters.Clear();
            dsCommand.SelectCommand.Parameters.AddWithValue("@BranchID", branchID.ToString());
            dsCommand.SelectCommand.Parameters.AddWithValue("@DatabaseNO", databaseNO);
            DataSet ds = new DataSet();
            dsCommand.Fill(ds, "DBdefault");
            return ds;
        }

        /// <summary>
        /// The ten-character key prefix of a branch: the ID padded with "_" ("B01" gives
        /// "B01_______"); longer IDs stay as they are.
        /// </summary>
        public static string GetID10Length(object branchID)
        {
            return branchID.ToString().PadRight(10, '_');
        }

        /// <summary>
        /// True when the branch buys at agent prices (BaseBranch.IsAgentPrice).
        /// </summary>
        public bool IsAgentPriceBranch(object branchID)
        {
            return Ag_DBFunction.IfHaveDataInDb(dsCommand.SelectCommand.Connection,
                "Select BranchID From DBO.BaseBranch Where BranchID=@BranchID And IsAgentPrice=1", false,
                new[] { "@BranchID" }, new[] { branchID.ToString() });
        }

        public void Dispose()
        {
            if (dsCommand != null)
            {
                SqlConnection connection = dsCommand.SelectCommand.Connection;
                if (connection != null)
                {
                    connection.Dispose();
                }
                dsCommand.SelectCommand.Dispose();
                dsCommand.Dispose();
                dsCommand = null;
            }
        }
    }
}
