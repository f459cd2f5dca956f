using System;
using System.Data;
using System.Data.SqlClient;
using Agsoft.DB.Common;
using POS.BaseData;
using SQLServerDAL;

namespace POS.DataAccess
{
    /// <summary>
    /// Reads and writes documents (StockIO), their detail headers (StockIOD) and detail lines
    /// (StockIODD) as a StockIOData.
    /// </summary>
    public class StockIOAccess : IDisposable
    {
        private readonly SqlConnection connection = new SqlConnection(DBSetting.ConnectString);

        /// <summary>
        /// Finds the documents of the branches with the document number whose WorkDate lies in
        /// [startDate, endDate), with their StockIOD rows. An empty branch list or number is no
        /// condition. criterion2, criterion3, criterion5 and otherCriteria stand for conditions
        /// that no caller sets (each passes null, false or an empty string); they are not applied.
        /// </summary>
        public StockIOData FillMaster(object[] branchIDs, object criterion2, object criterion3, string descID, object criterion5,
            DateTime startDate, DateTime endDate, params object[] otherCriteria)
        {
            StockIOData data = new StockIOData();
            using (SqlCommand cmd = new SqlCommand())
            using (SqlDataAdapter adapter = new SqlDataAdapter(cmd))
            {
                cmd.Connection = connection;
                string where = " Where M.WorkDate>=@StartDate And M.WorkDate<@EndDate";
                cmd.Parameters.AddWithValue("@StartDate", startDate);
                cmd.Parameters.AddWithValue("@EndDate", endDate);
                if (!string.IsNullOrEmpty(descID))
                {
                    where += " And M.DescID=@DescID";
                    cmd.Parameters.AddWithValue("@DescID", descID);
                }
                if (branchIDs != null && branchIDs.Length > 0)
                {
                    string names = string.Empty;
                    for (int i = 0; i < branchIDs.Length; i++)
                    {
                        names += (i == 0 ? "@BranchID" : ",@BranchID") + i;
                        cmd.Parameters.AddWithValue("@BranchID" + i, branchIDs[i].ToString());
                    }
                    where += " And M.BranchID In (" + names + ")";
                }
                cmd.CommandText = "Select M.* From DBO.StockIO M" + where;
                adapter.Fill(data.Tables[StockIOData.tbl_StockIO]);
                cmd.CommandText = "Select D.* From DBO.StockIOD D Inner Join DBO.StockIO M On M.BranchID=D.BranchID And M.PKID=D.PKID" + where;
                adapter.Fill(data.Tables[StockIOData.tbl_StockIOD]);
            }
            return data;
        }

        /// <summary>
        /// Writes the new and changed StockIO rows. With overwrite the database rows of the same
        /// branch and PKID are deleted first, so the rows replace them.
        /// </summary>
        public void SaveMaster(StockIOData data, bool overwrite)
        {
            Save(overwrite, "Delete DBO.StockIO Where BranchID=@BranchID And PKID=@PKID",
                data.Tables[StockIOData.tbl_StockIO]);
        }

        /// <summary>
        /// Writes the new and changed StockIOD and StockIODD rows. With overwrite the detail
        /// headers and lines that the database holds for the documents (branch and PKID of the
        /// StockIOD rows) are deleted first, so the rows replace the whole detail.
        /// </summary>
        public void SaveDetail(StockIOData data, bool overwrite)
        {
            Save(overwrite, "Delete DBO.StockIODD Where BranchID=@BranchID And PKID In (Select PKID1 From DBO.StockIOD Where BranchID=@BranchID And PKID=@PKID) " +
                "Delete DBO.StockIOD Where BranchID=@BranchID And PKID=@PKID",
                data.Tables[StockIOData.tbl_StockIOD], data.Tables[StockIOData.tbl_StockIODD]);
        }

        /// <summary>
        /// Notes remarks on the document's state history, through StockAccess.SaveStockIOState:
        /// a stopped row that records, and changes no state that the stock reports count. The
        /// documents are all the head office's (BranchZB), as that method writes them.
        /// </summary>
        public void InsertStockIOState(string branchID, int pkId, int stateID, string remarks, string userPKID)
        {
            using (StockAccess stockAccess = new StockAccess())
            {
                stockAccess.SaveStockIOState(pkId, stateID, remarks, userPKID);
            }
        }

        private void Save(bool overwrite, string deleteSql, params DataTable[] tables)
        {
            connection.Open();
            SqlTransaction tran = connection.BeginTransaction();
            try
            {
                if (overwrite)
                {
                    foreach (DataRow row in Changed(tables[0]))
                    {
                        using (SqlCommand cmd = new SqlCommand(deleteSql, connection, tran))
                        {
                            cmd.Parameters.AddWithValue("@BranchID", row[BaseOperate.fld_BranchID]);
                            cmd.Parameters.AddWithValue("@PKID", row[BaseOperate.fld_PKID]);
                            cmd.ExecuteNonQuery();
                        }
                    }
                }
                foreach (DataTable table in tables)
                {
                    AgTable target = new Ag_DataTable().Fill(connection, "Select * From DBO." + table.TableName + " Where 1=0", table.TableName, tran);
                    foreach (DataRow row in Changed(table))
                    {
                        DataRow newRow = target.NewRow();
                        foreach (DataColumn column in target.Columns)
                        {
                            if (table.Columns.Contains(column.ColumnName))
                            {
                                newRow[column.ColumnName] = row[column.ColumnName];
                            }
                        }
                        target.Rows.Add(newRow);
                    }
                    target.Save(tran);
                }
                tran.Commit();
            }
            catch
            {
                tran.Rollback();
                throw;
            }
            finally
            {
                connection.Close();
            }
            foreach (DataTable table in tables)
            {
                table.AcceptChanges();
            }
        }

        private static DataRow[] Changed(DataTable table)
        {
            return table.Select(null, null, DataViewRowState.Added | DataViewRowState.ModifiedCurrent);
        }

        public void Dispose()
        {
            connection.Dispose();
        }
    }
}
