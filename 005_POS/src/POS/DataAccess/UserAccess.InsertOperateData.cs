/*
 * InsertOperateData writes every recognised table of an incoming DataSet into the database through
 * one command and connection. For most table names it makes an empty session temp table shaped
 * like the target table and copies each incoming row into it column by column. Where the sender's
 * table lacks some columns, it fills in fixed defaults. It then saves that table and runs a
 * key-based batch built by CreateDeleteSql. The Operate, OtherBranchData and DBdefault tables
 * instead run parameterised UPDATE/INSERT statements, and the BranchID and DatabaseNO values that
 * DBdefault sets are used by tables that come after it, so table order in the DataSet matters.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using Agsoft.DB.Common;
using POS.BaseData;
using Dapper;

namespace POS.DataAccess
{
    public partial class UserAccess : IDisposable
    {



        /// <summary>
        /// 插入营销数据
        /// </summary>
        /// <param name="data">要插入的数据</param>
        /// <param name="isServer">是否是服务器上传过来的数据</param>
        /// <returns>返回插入的结果</returns>
        public bool InsertOperateData(DataSet data, bool isServer)
        {

            // Reset to true for every table at the top of the loop; only the Operate,
            // OtherBranchData and DBdefault cases clear it, because they write through their own
            // SQL and have no copied rows to save.
            bool saveTableData = true;
            // Opened once up front because each "#name" temp table created below lives only in
            // this connection's session. The fill, save and key-based batch for a table must all
            // run on this same open connection to see it.
            if (ConnectionState.Open != dsCommand.SelectCommand.Connection.State)
            {
                dsCommand.SelectCommand.Connection.Open();
            }
            // The timeout is in seconds, so 600 gives each ExecuteNonQuery on this command up to
            // ten minutes. This covers the temp-table creation, the Operate batch and every
            // key-based batch.
            dsCommand.SelectCommand.CommandTimeout = 600;
            // These start as the company branch and database number 1, and the DBdefault case
            // overwrites both from its row. AdjustPrice (when the incoming table has no DatabaseNO
            // column) and BaseBranch / BaseBranchAndBranch (when the configured branch is the
            // company branch) read them, so they see the DBdefault values only if that table came
            // earlier in the DataSet.
            object BranchID = BranchOfCompany;
            object DatabaseNO = 1;

            try
            {
                string sql;
                // Tables are handled in the DataSet's own order, one at a time, and each one's
                // save and SQL batch finish before the next table starts.
                foreach (DataTable table in data.Tables)
                {
                    // Empty tables are skipped before any SQL runs, so no temp table is created
                    // for them and no key-based batch is executed.
                    if (table.Rows.Count == 0)
                        continue;
                    // A fresh pair per table. In the row-copy cases tableData is replaced by the
                    // result of Fill. In the three SQL-only cases it stays the empty AgTable and
                    // is never saved, because saveTableData is false there.
                    Ag_DataTable dt = new Ag_DataTable();
                    AgTable tableData = new AgTable();
                    saveTableData = true;
                    // Cleared per table so the shared execution block after the switch runs only
                    // the statements built for the current table. An empty sql means nothing runs
                    // there.
                    sql = string.Empty;
                    // Matching on the exact, case-sensitive table name picks both the column
                    // mapping and the key columns. Names without a case fall to default and are
                    // ignored.
                    switch (table.TableName)
                    {
                        // Sync bookkeeping: only the first row is read, and the statements update
                        // dates in DBdefault, SWTranffic and SDownloadLog rather than copying
                        // rows. The batch is built here but runs in the shared block after the
                        // switch.
                        case "Operate":
                            if (table.Rows.Count == 0) break;
                            DataRow op = table.Rows[0];
                            // Parameters are cleared first so that none left over from an earlier
                            // table bind into this batch. BranchID and DatabaseNO are bound as
                            // strings taken from the row, not from the local variables.
                            this.dsCommand.SelectCommand.Parameters.Clear();
                            this.dsCommand.SelectCommand.Parameters.Add("@BranchID", op["BranchID"].ToString());
                            this.dsCommand.SelectCommand.Parameters.Add("@DatabaseNO", op["DatabaseNO"].ToString());
                            // With isServer true the batch has five statements joined by newlines
                            // into one command. All of them share the same @OperateDate taken from
                            // the row's SendOperateDate.
                            if (isServer)
                            {
                                // The date is sent as text in "yyyy-MM-dd HH:mm:ss", which drops
                                // fractional seconds. Convert.ToDateTime throws
                                // InvalidCastException when the column holds DBNull, and the whole
                                // call then fails.
                                this.dsCommand.SelectCommand.Parameters.Add("@OperateDate", Convert.ToDateTime(op["SendOperateDate"]).ToString("yyyy-MM-dd HH:mm:ss"));
                                // Stamps this branch/database row with the sent date and records
                                // the server's current time in ServerSOperateDate.
                                sql += "Update DBO.DBdefault Set SendOperateDate=@OperateDate ,ServerSOperateDate=getdate() Where BranchID=@BranchID And DatabaseNO=@DatabaseNO \n";
                                // Adds an SWTranffic row from this database to every other
                                // database of the branch that has none yet. For example, with
                                // databases 1, 2 and 3, uploading database 2, and an existing
                                // (2→1) row, only (2→3) is inserted.
                                sql += "Insert SWTranffic(BranchID,DataBaseNO,ToDataBaseNO) Select BranchID,@DatabaseNO AS DataBaseNO,DataBaseNO AS ToDataBaseNO From Dbdefault Where BranchID=@BranchID And DataBaseNO<>@DatabaseNO And DataBaseNO Not In (Select ToDataBaseNO From SWTranffic Where BranchID=@BranchID And DataBaseNO=@DatabaseNO)\n";
                                // For every other database of the branch, DownOperateDate is moved
                                // back to the sent date only when it is currently later than it.
                                // Earlier or equal values stay as they are.
                                sql += "Update DBO.DBdefault Set DownOperateDate=@OperateDate Where BranchID=@BranchID And DatabaseNO<>@DatabaseNO And DownOperateDate>@OperateDate \n";
                                // Sets DServerDate on every SDownloadLog row of the branch,
                                // without filtering by database number.
                                sql += "Update DBO.SDownloadLog Set DServerDate=@OperateDate Where BranchID=@BranchID \n";
                                // Rows that send to this database have DownDateTime moved back to
                                // the sent date when it is later than that date, or when it equals
                                // the server's current time.
                                sql += "Update SWTranffic Set DownDateTime=@OperateDate Where BranchID=@BranchID And ToDataBaseNO=@DatabaseNO And (DownDateTime>@OperateDate Or DownDateTime=Getdate()) \n";
                            }
                            else
                            {
                                // When not on the server, the date comes from the row's
                                // ServerSOperateDate instead. A single statement stores it as
                                // ServerDOperateDate and stamps DownOperateDate with the current
                                // time.
                                this.dsCommand.SelectCommand.Parameters.Add("@OperateDate", Convert.ToDateTime(op["ServerSOperateDate"]).ToString("yyyy-MM-dd HH:mm:ss"));
                                sql += "Update DBO.DBdefault Set ServerDOperateDate=@OperateDate ,DownOperateDate=getdate() Where BranchID=@BranchID And DatabaseNO=@DatabaseNO ";
                            }
                            // No rows are copied for Operate. The parameters stay bound so the sql
                            // batch built above can use them when it runs after the switch, and
                            // they are cleared there.
                            saveTableData = false;
                            break;
                        // This case reads only the first row, and like Operate it writes through
                        // one UPDATE on DBdefault.
                        case "OtherBranchData":
                            if (table.Rows.Count == 0) break;
                            op = table.Rows[0];
                            // This throws when isServer is true. The catch below rethrows it, so
                            // no later table in the DataSet is processed and earlier tables keep
                            // whatever they already wrote.
                            if (isServer)
                                throw new Exception("服务器端不应该有这样的数据！");
                            this.dsCommand.SelectCommand.Parameters.Clear();
                            this.dsCommand.SelectCommand.Parameters.Add("@BranchID", op["BranchID"].ToString());
                            this.dsCommand.SelectCommand.Parameters.Add("@DatabaseNO", op["DatabaseNO"].ToString());
                            // The row's ServerDOtherBranchData becomes DownOtherBranchData, and
                            // ServerDOtherBranchData itself is restamped with the current time.
                            this.dsCommand.SelectCommand.Parameters.Add("@OtherBranchDate", Convert.ToDateTime(op["ServerDOtherBranchData"]).ToString("yyyy-MM-dd HH:mm:ss"));
                            sql += "Update DBO.DBdefault Set DownOtherBranchData=@OtherBranchDate ,ServerDOtherBranchData=getdate() Where BranchID=@BranchID And DatabaseNO=@DatabaseNO ";
                            saveTableData = false;
                            break;
                        // Row-copy pattern used by most cases: create an empty temp copy of the
                        // target table, fill an AgTable from it, copy each incoming row into a new
                        // row by column name, then pick the key columns for CreateDeleteSql.
                        case "Bal":
                            // "Select * Into #T From DBO.T Where 1=0" copies the columns of DBO.T
                            // into a new session temp table but no rows, since the condition is
                            // never true. The name is always one of the literal case labels.
                            this.dsCommand.SelectCommand.CommandText = "Select * Into #" + table.TableName + " From DBO." + table.TableName + " Where 1=0";
                            this.dsCommand.SelectCommand.ExecuteNonQuery();
                            // The AgTable comes from "Select * From" the temp table, so it starts
                            // with no rows and its columns match the target table. Each NewRow
                            // below therefore has every target column.
                            tableData = dt.Fill(this.dsCommand.SelectCommand.Connection, "Select * From #" + table.TableName, table.TableName);
                            // Every source column read without a has/lacks check must exist in the
                            // incoming table, or the DataRow indexer throws ArgumentException and
                            // the whole call fails.
                            foreach (DataRow r in table.Rows)
                            {
                                DataRow dr = tableData.NewRow();
                                dr["BrandID"] = r["BrandID"];
                                dr["StockPKID"] = r["StockPKID"];
                                dr["BranchID"] = r["BranchID"];
                                dr["GoodsID"] = r["GoodsID"];
                                dr["ColorID"] = r["ColorID"];
                                dr["SizeID"] = r["SizeID"];
                                dr["WorkYYMM"] = r["WorkYYMM"];
                                dr["QtyBegin"] = r["QtyBegin"];
                                dr["QtyAfterC"] = r["QtyAfterC"];
                                dr["QtyUntilC"] = r["QtyUntilC"];
                                dr["ChangeDate"] = r["ChangeDate"];
                                tableData.Rows.Add(dr);

                            }
                            // The key for stock balances is seven columns (branch, stock, brand,
                            // goods, color, size and WorkYYMM), so each balance row is identified
                            // per item variant per period.
                            sql = CreateDeleteSql(table.TableName, new String[] { "BranchID", "StockPKID", "BrandID", "GoodsID", "ColorID", "SizeID", "WorkYYMM" });

                            break;
                        // This case has the most optional columns. Each has-flag is computed once
                        // per table, and missing columns are filled with the fixed defaults shown
                        // in the copy loop.
                        case "StockIO":
                            this.dsCommand.SelectCommand.CommandText = "Select * Into #" + table.TableName + " From DBO." + table.TableName + " Where 1=0";
                            this.dsCommand.SelectCommand.ExecuteNonQuery();
                            tableData = dt.Fill(this.dsCommand.SelectCommand.Connection, "Select * From #" + table.TableName, table.TableName);
                            // Each flag tests whether the sender's table has that column. Columns
                            // without a flag, such as KDID and FY1 to FY10, must always be
                            // present.
                            bool hasStockIODatabaseNO = table.Columns["DatabaseNO"] != null;
                            bool hasCustomIOType = table.Columns["CustomIOType"] != null;
                            bool hasInBranchID = table.Columns["InBranchID"] != null;
                            bool hasPrintFlag = table.Columns["PrintFlag"] != null;
                            bool hasIsReturn = table.Columns["IsReturn"] != null;
                            bool hasAttWorkDate = table.Columns["AttWorkDate"] != null;
                            bool hasKDRemarks = table.Columns["KDRemarks"] != null;
                            bool hasRemarks1 = table.Columns["Remarks1"] != null;
                            bool hasIP = table.Columns["IP"] != null;
                            foreach (DataRow r in table.Rows)
                            {
                                DataRow dr = tableData.NewRow();
                                dr["PKID"] = r["PKID"];
                                dr["BranchID"] = r["BranchID"];
                                dr["StockPKID"] = r["StockPKID"];
                                dr["DescID"] = r["DescID"];
                                dr["PKID1"] = r["PKID1"];
                                dr["PlanID"] = r["PlanID"];
                                dr["DoneFlag"] = r["DoneFlag"];
                                dr["CheckFlag"] = r["CheckFlag"];
                                dr["UserPKID"] = r["UserPKID"];
                                dr["ChangeDate"] = r["ChangeDate"];
                                dr["Remarks"] = r["Remarks"];
                                dr["WorkDate"] = r["WorkDate"];
                                dr["Qty"] = r["Qty"];
                                dr["Amount"] = r["Amount"];
                                dr["IOCategoryFlag"] = r["IOCategoryFlag"];
                                dr["IOSignFlag"] = r["IOSignFlag"];
                                dr["ToBranchID"] = r["ToBranchID"];
                                // When the column is absent, InBranchID is written as an empty
                                // string rather than DBNull.
                                dr["InBranchID"] = hasInBranchID ? r["InBranchID"] : "";
                                dr["PrintFlag"] = hasPrintFlag ? r["PrintFlag"] : 0;
                                dr["EmployeePKID"] = hasPrintFlag ? r["EmployeePKID"] : DBNull.Value;
                                dr["ToStockPKID"] = r["ToStockPKID"];
                                // DatabaseNO is copied when present. Otherwise it is derived from
                                // PKID, because this table has no other source for it.
                                if (hasStockIODatabaseNO)
                                {
                                    dr["DatabaseNO"] = r["DatabaseNO"];
                                }
                                else
                                {
                                    // Convert.ToInt32 throws on DBNull or on a value above Int32's
                                    // range, so when there is no DatabaseNO column every PKID must
                                    // be a valid integer.
                                    Int32 tempPKID = Convert.ToInt32(r["PKID"]);
                                    // PKIDs below 100000000, including zero and negatives, map to
                                    // database 1. For example, PKID 99999999 gives 1.
                                    if (tempPKID < 100000000)
                                    {
                                        dr["DatabaseNO"] = 1;
                                    }
                                    else
                                    {
                                        // Nine or more digits map to the first digit, stored as a
                                        // one-character string. For example, PKID 312345678 gives
                                        // "3", and Int32's maximum 2147483647 gives "2".
                                        dr["DatabaseNO"] = tempPKID.ToString().Substring(0, 1);
                                    }
                                }
                                // When the sender has no CustomIOType column, the value defaults
                                // to 0.
                                if (hasCustomIOType)
                                {
                                    dr["CustomIOType"] = r["CustomIOType"];
                                }
                                else
                                {
                                    dr["CustomIOType"] = 0;
                                }

                                dr["StateID"] = r["StateID"];
                                dr["KDID"] = r["KDID"];
                                dr["KDDesc"] = r["KDDesc"];
                                dr["IsOldClient"] = r["IsOldClient"];
                                dr["IsDSHK"] = r["IsDSHK"];
                                dr["ZFFSID"] = r["ZFFSID"];
                                dr["FY1"] = r["FY1"];
                                dr["FY2"] = r["FY2"];
                                dr["FY3"] = r["FY3"];
                                dr["FY4"] = r["FY4"];
                                dr["FY5"] = r["FY5"];
                                dr["FY6"] = r["FY6"];
                                dr["FY7"] = r["FY7"];
                                dr["FY8"] = r["FY8"];
                                dr["FY9"] = r["FY9"];
                                dr["FY10"] = r["FY10"];
                                dr["Weigth"] = r["Weigth"];
                                // When the IsReturn column is missing, the value defaults to 0.
                                dr["IsReturn"] = hasIsReturn ? r["IsReturn"] : 0;
                                // When the column is absent, AttWorkDate is left at the new row's
                                // default instead of being given an explicit value.
                                if (hasAttWorkDate)
                                {
                                    dr["AttWorkDate"] = r["AttWorkDate"];
                                }
                                // The KDRemarks flag also decides GDUserPKID and OrderType. All
                                // three are copied together, or all three become DBNull.
                                dr["KDRemarks"] = hasKDRemarks ? r["KDRemarks"] : DBNull.Value;
                                dr["GDUserPKID"] = hasKDRemarks ? r["GDUserPKID"] : DBNull.Value;
                                dr["OrderType"] = hasKDRemarks ? r["OrderType"] : DBNull.Value;
                                // Remarks1 and IP each have their own flag, and each becomes
                                // DBNull when its column is absent.
                                dr["Remarks1"] = hasRemarks1 ? r["Remarks1"] : DBNull.Value;
                                dr["IP"] = hasIP ? r["IP"] : DBNull.Value; 
                                tableData.Rows.Add(dr);
                            }
                            // StockIO rows are identified by BranchID and PKID. The same
                            // two-column key is used by most document-style tables here.
                            sql = CreateDeleteSql(table.TableName, new String[] { "BranchID", "PKID" });
                            break;
                        // Detail rows copy ten fixed columns with no optional ones, so the
                        // incoming table must have all of them.
                        case "StockIOD":
                            this.dsCommand.SelectCommand.CommandText = "Select * Into #" + table.TableName + " From DBO." + table.TableName + " Where 1=0";
                            this.dsCommand.SelectCommand.ExecuteNonQuery();
                            tableData = dt.Fill(this.dsCommand.SelectCommand.Connection, "Select * From #" + table.TableName, table.TableName);
                            foreach (DataRow r in table.Rows)
                            {
                                DataRow dr = tableData.NewRow();
                                dr["PKID"] = r["PKID"];
                                dr["BranchID"] = r["BranchID"];
                                dr["BatchID"] = r["BatchID"];
                                dr["PKID1"] = r["PKID1"];
                                dr["UserPKID"] = r["UserPKID"];
                                dr["ChangeDate"] = r["ChangeDate"];
                                dr["Remarks"] = r["Remarks"];
                                dr["EmployeePKID"] = r["EmployeePKID"];
                                dr["Qty"] = r["Qty"];
                                dr["Amount"] = r["Amount"];
                                tableData.Rows.Add(dr);
                            }
                            // Passes false as the third argument, as the StockIODD and
                            // StockIOEmployee cases also do. The other cases use CreateDeleteSql's
                            // two-argument form.
                            sql = CreateDeleteSql(table.TableName, new String[] { "BranchID", "PKID" }, false);

                            break;
                        // DatabaseNO is copied straight from the incoming row with no fallback, so
                        // this table must always carry that column.
                        case "StockIODDRemarks":
                            this.dsCommand.SelectCommand.CommandText = "Select * Into #" + table.TableName + " From DBO." + table.TableName + " Where 1=0";
                            this.dsCommand.SelectCommand.ExecuteNonQuery();
                            tableData = dt.Fill(this.dsCommand.SelectCommand.Connection, "Select * From #" + table.TableName, table.TableName);
                            foreach (DataRow r in table.Rows)
                            {
                                DataRow dr = tableData.NewRow();
                                dr["PKID"] = r["PKID"];
                                dr["BranchID"] = r["BranchID"];
                                dr["PKID1"] = r["PKID1"];
                                dr["BrandID"] = r["BrandID"];
                                dr["GoodsID"] = r["GoodsID"];
                                dr["ColorID"] = r["ColorID"];
                                dr["WorkDate"] = r["WorkDate"];
                                dr["Flag1"] = r["Flag1"];
                                dr["Flag2"] = r["Flag2"];
                                dr["Remarks"] = r["Remarks"];
                                dr["DatabaseNO"] = r["DatabaseNO"];
                                dr["UserPKID"] = r["UserPKID"];
                                dr["ChangeDate"] = r["ChangeDate"];
                                tableData.Rows.Add(dr);
                            }
                            // The key is BranchID and PKID, using the two-argument form.
                            sql = CreateDeleteSql(table.TableName, new String[] { "BranchID", "PKID" });
                            break;
                        // Every column is copied directly. Like StockIOD, this case calls
                        // CreateDeleteSql with false as the third argument.
                        case "StockIODD":
                            this.dsCommand.SelectCommand.CommandText = "Select * Into #" + table.TableName + " From DBO." + table.TableName + " Where 1=0";
                            this.dsCommand.SelectCommand.ExecuteNonQuery();
                            tableData = dt.Fill(this.dsCommand.SelectCommand.Connection, "Select * From #" + table.TableName, table.TableName);
                            foreach (DataRow r in table.Rows)
                            {
                                DataRow dr = tableData.NewRow();
                                dr["PKID"] = r["PKID"];
                                dr["BranchID"] = r["BranchID"];
                                dr["BrandID"] = r["BrandID"];
                                dr["GoodsID"] = r["GoodsID"];
                                dr["ColorID"] = r["ColorID"];
                                dr["SizeID"] = r["SizeID"];
                                dr["Qty"] = r["Qty"];
                                dr["DefaultPrice"] = r["DefaultPrice"];
                                dr["Discount"] = r["Discount"];
                                dr["Price"] = r["Price"];
                                dr["Amount"] = r["Amount"];
                                tableData.Rows.Add(dr);
                            }
                            sql = CreateDeleteSql(table.TableName, new String[] { "BranchID", "PKID" }, false);

                            break;
                        // The key has four columns (BranchID, PKID, BatchID and DatabaseNO), so
                        // state rows from different database numbers are kept apart.
                        case "StockIOState":
                            this.dsCommand.SelectCommand.CommandText = "Select * Into #" + table.TableName + " From DBO." + table.TableName + " Where 1=0";
                            this.dsCommand.SelectCommand.ExecuteNonQuery();
                            tableData = dt.Fill(this.dsCommand.SelectCommand.Connection, "Select * From #" + table.TableName, table.TableName);
                            foreach (DataRow r in table.Rows)
                            {
                                DataRow dr = tableData.NewRow();
                                dr["PKID"] = r["PKID"];
                                dr["BranchID"] = r["BranchID"];
                                dr["BatchID"] = r["BatchID"];
                                dr["StateID"] = r["StateID"];
                                dr["UserPKID"] = r["UserPKID"];
                                dr["ChangeDate"] = r["ChangeDate"];
                                dr["Remarks"] = r["Remarks"];
                                dr["WorkDate"] = r["WorkDate"];
                                dr["DatabaseNO"] = r["DatabaseNO"];
                                dr["StopFlag"] = r["StopFlag"];
                                tableData.Rows.Add(dr);
                            }
                            // The four key columns match the ones copied straight from the row, so
                            // none of them can be missing.
                            sql = CreateDeleteSql(table.TableName, new String[] { "BranchID", "PKID", "BatchID", "DatabaseNO" });
                            break;
                        // Only four columns are copied. The key is BranchID and PKID, with false
                        // as the third argument.
                        case "StockIOEmployee":
                            this.dsCommand.SelectCommand.CommandText = "Select * Into #" + table.TableName + " From DBO." + table.TableName + " Where 1=0";
                            this.dsCommand.SelectCommand.ExecuteNonQuery();
                            tableData = dt.Fill(this.dsCommand.SelectCommand.Connection, "Select * From #" + table.TableName, table.TableName);
                            foreach (DataRow r in table.Rows)
                            {
                                DataRow dr = tableData.NewRow();
                                dr["PKID"] = r["PKID"];
                                dr["BranchID"] = r["BranchID"];
                                dr["EmployeePKID"] = r["EmployeePKID"];
                                dr["TotalNum"] = r["TotalNum"];
                                tableData.Rows.Add(dr);
                            }
                            sql = CreateDeleteSql(table.TableName, new String[] { "BranchID", "PKID" },false);

                            break;
                        // This case gets its own flag name because every switch section shares one
                        // variable scope, and hasInBranchID is already declared in the StockIO
                        // section.
                        case "StockIODDPH":
                            this.dsCommand.SelectCommand.CommandText = "Select * Into #" + table.TableName + " From DBO." + table.TableName + " Where 1=0";
                            this.dsCommand.SelectCommand.ExecuteNonQuery();
                            tableData = dt.Fill(this.dsCommand.SelectCommand.Connection, "Select * From #" + table.TableName, table.TableName);
                            bool hasInBranchID2 = table.Columns["InBranchID"] != null;
                            foreach (DataRow r in table.Rows)
                            {
                                DataRow dr = tableData.NewRow();
                                dr["PKID"] = r["PKID"];
                                dr["BranchID"] = r["BranchID"];
                                dr["ToBranchID"] = r["ToBranchID"];
                                // As in StockIO, a missing InBranchID becomes an empty string.
                                dr["InBranchID"] = hasInBranchID2 ? r["InBranchID"] : "";
                                dr["BrandID"] = r["BrandID"];
                                dr["GoodsID"] = r["GoodsID"];
                                dr["ColorID"] = r["ColorID"];
                                dr["SizeID"] = r["SizeID"];
                                dr["Qty"] = r["Qty"];
                                dr["DefaultPrice"] = r["DefaultPrice"];
                                dr["Discount"] = r["Discount"];
                                dr["Price"] = r["Price"];
                                dr["Amount"] = r["Amount"];
                                tableData.Rows.Add(dr);
                            }
                            sql = CreateDeleteSql(table.TableName, new String[] { "BranchID", "PKID" });
                            break;
                        // User rows are keyed by UserPKID alone, so each user appears once across
                        // all branches.
                        case "BaseUser":
                            this.dsCommand.SelectCommand.CommandText = "Select * Into #" + table.TableName + " From DBO." + table.TableName + " Where 1=0";
                            this.dsCommand.SelectCommand.ExecuteNonQuery();
                            tableData = dt.Fill(this.dsCommand.SelectCommand.Connection, "Select * From #" + table.TableName, table.TableName);
                            // Three optional columns are tested once per table before the copy
                            // loop.
                            bool hasViewDays = table.Columns["ViewDays"] != null;
                            bool hasDiscount = table.Columns["Discount"] != null;
                            bool hasOrderType = table.Columns["OrderType"] != null;
                            foreach (DataRow r in table.Rows)
                            {
                                DataRow dr = tableData.NewRow();
                                dr["UserPKID"] = r["UserPKID"];
                                dr["UserID"] = r["UserID"];
                                dr["UserDesc"] = r["UserDesc"];
                                dr["RoleGroupPKID"] = r["RoleGroupPKID"];
                                dr["Password"] = r["Password"];
                                dr["UsedFlag"] = r["UsedFlag"];
                                dr["StopFlag"] = r["StopFlag"];
                                dr["UserPKID1"] = r["UserPKID1"];
                                dr["ChangeDate"] = r["ChangeDate"];
                                // AllowAllBranch is read only when ViewDays exists, so the code
                                // treats the two columns as arriving together, and AllowAllBranch
                                // alone is never looked for.
                                if (hasViewDays)
                                {
                                    dr["ViewDays"] = r["ViewDays"];
                                    dr["AllowAllBranch"] = r["AllowAllBranch"];
                                }
                                else
                                {
                                    // The defaults without ViewDays are -1 and 1.
                                    dr["ViewDays"] =  - 1;
                                    dr["AllowAllBranch"] = 1;
                                }
                                // When their columns are missing, Discount defaults to 0 and
                                // OrderType to DBNull.
                                dr["Discount"] = hasDiscount ? r["Discount"] : 0;
                                dr["OrderType"] = hasOrderType ? r["OrderType"] :DBNull.Value;
                                tableData.Rows.Add(dr);
                            }
                            sql = CreateDeleteSql(table.TableName, new String[] { "UserPKID" });
                            break;
                        // A user's rights per branch, keyed by BranchID and UserPKID.
                        case "BaseRoleBranch":
                            this.dsCommand.SelectCommand.CommandText = "Select * Into #" + table.TableName + " From DBO." + table.TableName + " Where 1=0";
                            this.dsCommand.SelectCommand.ExecuteNonQuery();
                            tableData = dt.Fill(this.dsCommand.SelectCommand.Connection, "Select * From #" + table.TableName, table.TableName);
                            // This flag is declared here and reassigned by the BaseVIP and
                            // FinanceDetail sections, which is allowed because all switch sections
                            // share one scope.
                            bool hasDatabaseNO = table.Columns["DatabaseNO"] != null;
                            foreach (DataRow r in table.Rows)
                            {
                                DataRow dr = tableData.NewRow();
                                dr["BranchID"] = r["BranchID"];
                                dr["UserPKID"] = r["UserPKID"];
                                dr["StopFlag"] = r["StopFlag"];
                                dr["UserPKID1"] = r["UserPKID1"];
                                dr["ChangeDate"] = r["ChangeDate"];
                                // When the sender's table has no DatabaseNO column, the value
                                // defaults to 1.
                                dr["DatabaseNO"] = hasDatabaseNO ? r["DatabaseNO"] : 1;
                                tableData.Rows.Add(dr);
                            }
                            sql = CreateDeleteSql(table.TableName, new String[] { "BranchID", "UserPKID" });

                            break;
                        // The key is RoleGroupPKID and RoleTypeID, so each type appears once per
                        // role group.
                        case "BaseRoleDetail":
                            this.dsCommand.SelectCommand.CommandText = "Select * Into #" + table.TableName + " From DBO." + table.TableName + " Where 1=0";
                            this.dsCommand.SelectCommand.ExecuteNonQuery();
                            tableData = dt.Fill(this.dsCommand.SelectCommand.Connection, "Select * From #" + table.TableName, table.TableName);
                            foreach (DataRow r in table.Rows)
                            {
                                DataRow dr = tableData.NewRow();
                                dr["RoleGroupPKID"] = r["RoleGroupPKID"];
                                dr["RoleTypeID"] = r["RoleTypeID"];
                                dr["RoleValue"] = r["RoleValue"];
                                dr["StopFlag"] = r["StopFlag"];
                                dr["UserPKID"] = r["UserPKID"];
                                dr["ChangeDate"] = r["ChangeDate"];
                                tableData.Rows.Add(dr);
                            }
                            sql = CreateDeleteSql(table.TableName, new String[] { "RoleGroupPKID", "RoleTypeID" });

                            break;
                        // Role groups are keyed by RoleGroupPKID alone, and all six columns are
                        // copied directly.
                        case "BaseRoleGroup":
                            this.dsCommand.SelectCommand.CommandText = "Select * Into #" + table.TableName + " From DBO." + table.TableName + " Where 1=0";
                            this.dsCommand.SelectCommand.ExecuteNonQuery();
                            tableData = dt.Fill(this.dsCommand.SelectCommand.Connection, "Select * From #" + table.TableName, table.TableName);
                            foreach (DataRow r in table.Rows)
                            {
                                DataRow dr = tableData.NewRow();
                                dr["RoleGroupPKID"] = r["RoleGroupPKID"];
                                dr["RoleGroupID"] = r["RoleGroupID"];
                                dr["RoleGroupDesc"] = r["RoleGroupDesc"];
                                dr["StopFlag"] = r["StopFlag"];
                                dr["UserPKID"] = r["UserPKID"];
                                dr["ChangeDate"] = r["ChangeDate"];
                                tableData.Rows.Add(dr);
                            }
                            sql = CreateDeleteSql(table.TableName, new String[] { "RoleGroupPKID" });
                            break;
                        // The DatabaseNO flag is computed before the temp table is made. It also
                        // decides where BranchID comes from.
                        case "AdjustPrice":
                            bool hasDatabaseNO2 = table.Columns["DatabaseNO"] != null;
                            this.dsCommand.SelectCommand.CommandText = "Select * Into #" + table.TableName + " From DBO." + table.TableName + " Where 1=0";
                            this.dsCommand.SelectCommand.ExecuteNonQuery();
                            tableData = dt.Fill(this.dsCommand.SelectCommand.Connection, "Select * From #" + table.TableName, table.TableName);
                            foreach (DataRow r in table.Rows)
                            {
                                DataRow dr = tableData.NewRow();
                                dr["BrandID"] = r["BrandID"];
                                dr["GoodsID"] = r["GoodsID"];
                                dr["ClientID"] = r["ClientID"];
                                dr["DefaultPrice"] = r["DefaultPrice"];
                                dr["Price"] = r["Price"];
                                dr["BatchPrice"] = r["BatchPrice"];
                                dr["StopFlag"] = r["StopFlag"];
                                dr["UserPKID"] = r["UserPKID"];
                                // Data that reached the server gets the server's current local
                                // time as ChangeDate. Elsewhere the incoming ChangeDate is kept.
                                if (!isServer)
                                {
                                    dr["ChangeDate"] = r["ChangeDate"];
                                }
                                else
                                {
                                    dr["ChangeDate"] = DateTime.Now;
                                }
                                // DatabaseNO and BranchID are taken from the row together, or both
                                // fall back to the method's locals: BranchOfCompany and 1 at
                                // first, or the DBdefault row's values if that table was handled
                                // earlier.
                                if (hasDatabaseNO2)
                                {
                                    dr["DatabaseNO"] = r["DatabaseNO"];
                                    dr["BranchID"] = r["BranchID"];
                                }
                                else
                                {
                                    dr["DatabaseNO"] = DatabaseNO;
                                    dr["BranchID"] = BranchID;
                                }
                                tableData.Rows.Add(dr);
                            }
                            // BranchID is part of the key, so in the fallback case every row is
                            // keyed under the local branch value.
                            sql = CreateDeleteSql(table.TableName, new String[] { "BrandID", "GoodsID", "ClientID", "BranchID" });

                            break;
                        // Member rows have three optional column checks, and all of them are made
                        // before the copy loop.
                        case "BaseVIP":
                            this.dsCommand.SelectCommand.CommandText = "Select * Into #" + table.TableName + " From DBO." + table.TableName + " Where 1=0";
                            this.dsCommand.SelectCommand.ExecuteNonQuery();
                            tableData = dt.Fill(this.dsCommand.SelectCommand.Connection, "Select * From #" + table.TableName, table.TableName);
                            // 判断是否含有这个字段

                            bool lacksTEL = table.Columns["TEL"] == null;
                            // These lacks-flags are inverted compared with the has-flags
                            // elsewhere: true means the column is missing.
                            bool lacksBeginPoint = table.Columns["BeginPoint"] == null;
                            bool lacksCreateDate = table.Columns["CreateDate"] == null;
                            // This reuses the flag declared in the BaseRoleBranch section and
                            // recomputes it for this table before the loop reads it.
                            hasDatabaseNO = table.Columns["DatabaseNO"] != null;
                            foreach (DataRow r in table.Rows)
                            {
                                DataRow dr = tableData.NewRow();
                                dr["VIPID"] = r["VIPID"];
                                dr["VIPOwnerDesc"] = r["VIPOwnerDesc"];
                                dr["BranchID1"] = r["BranchID1"];
                                dr["BranchID2"] = r["BranchID2"];
                                dr["DiscountA"] = r["DiscountA"];
                                dr["DiscountP"] = r["DiscountP"];
                                dr["UsedFlag"] = r["UsedFlag"];
                                dr["StopFlag"] = r["StopFlag"];
                                dr["UserPKID"] = r["UserPKID"];
                                // The ChangeDate rule matches AdjustPrice: the server stamps its
                                // own current time, and other callers keep the incoming time.
                                if (!isServer)
                                {
                                    dr["ChangeDate"] = r["ChangeDate"];
                                }
                                else
                                {
                                    dr["ChangeDate"] = DateTime.Now;
                                }
                                // The TEL check also decides BornDate and Sexual. The chained
                                // assignment sets all three to DBNull when TEL is missing.
                                if (lacksTEL)
                                {
                                    dr["BornDate"] = dr["TEL"] = dr["Sexual"] = DBNull.Value;

                                }
                                else
                                {
                                    dr["BornDate"] = r["BornDate"];
                                    dr["TEL"] = r["TEL"];
                                    dr["Sexual"] = r["Sexual"];
                                }
                                // BeginPoint defaults to 0 when the column is missing.
                                dr["BeginPoint"] = lacksBeginPoint ? 0 : r["BeginPoint"];
                                // A missing CreateDate falls back to the incoming row's
                                // ChangeDate. On the server it does not use the current time
                                // written to dr just above.
                                dr["CreateDate"] = lacksCreateDate ? r["ChangeDate"] : r["CreateDate"];
                                // When the column is missing, DatabaseNO defaults to 1, as in
                                // BaseRoleBranch.
                                dr["DatabaseNO"] = hasDatabaseNO ? r["DatabaseNO"] : 1;
                                tableData.Rows.Add(dr);
                            }
                            // Members are keyed by VIPID alone, so each member appears once across
                            // all branches.
                            sql = CreateDeleteSql(table.TableName, new String[] { "VIPID" });
                            break;
                        // Employees have two optional columns, each tested once per table.
                        case "BaseEmployee":
                            this.dsCommand.SelectCommand.CommandText = "Select * Into #" + table.TableName + " From DBO." + table.TableName + " Where 1=0";
                            this.dsCommand.SelectCommand.ExecuteNonQuery();
                            tableData = dt.Fill(this.dsCommand.SelectCommand.Connection, "Select * From #" + table.TableName, table.TableName);
                            bool hasIsMustChange = table.Columns["IsMustChange"] != null;
                            bool hasClassOccur = table.Columns["Class"] != null;
                            foreach (DataRow r in table.Rows)
                            {
                                DataRow dr = tableData.NewRow();
                                dr["EmployeePKID"] = r["EmployeePKID"];
                                dr["EmployeeID"] = r["EmployeeID"];
                                dr["EmployeeDesc"] = r["EmployeeDesc"];
                                dr["WebRegPassWord"] = r["WebRegPassWord"];
                                dr["MaxClient"] = r["MaxClient"];
                                dr["IsSales"] = r["IsSales"];
                                dr["IsSalesAll"] = r["IsSalesAll"];
                                dr["IsServices"] = r["IsServices"];
                                dr["UsedFlag"] = r["UsedFlag"];
                                dr["StopFlag"] = r["StopFlag"];
                                dr["UserPKID"] = r["UserPKID"];
                                dr["ChangeDate"] = r["ChangeDate"];
                                // IsMustChange defaults to the string "1", and Class defaults to a
                                // fixed text label when the sender has no Class column.
                                dr["IsMustChange"] = hasIsMustChange ? r["IsMustChange"] : "1";
                                dr["Class"] = hasClassOccur ? r["Class"] : "未分组";
                                tableData.Rows.Add(dr);
                            }
                            sql = CreateDeleteSql(table.TableName, new String[] { "EmployeePKID" });
                            break;
                        // Sales receipt headers, keyed by BranchID and PKID.
                        case "Retail":
                            this.dsCommand.SelectCommand.CommandText = "Select * Into #" + table.TableName + " From DBO." + table.TableName + " Where 1=0";
                            this.dsCommand.SelectCommand.ExecuteNonQuery();
                            tableData = dt.Fill(this.dsCommand.SelectCommand.Connection, "Select * From #" + table.TableName, table.TableName);
                            bool hasClientTypeOccur = table.Columns["ClientType"] != null;
                            foreach (DataRow r in table.Rows)
                            {
                                DataRow dr = tableData.NewRow();
                                dr["PKID"] = r["PKID"];
                                dr["BranchID"] = r["BranchID"];
                                dr["StockPKID"] = r["StockPKID"];
                                dr["DescID"] = r["DescID"];
                                dr["Remarks"] = r["Remarks"];
                                dr["WorkDate"] = r["WorkDate"];
                                dr["WorkTime"] = r["WorkTime"];
                                dr["EmployeePKID"] = r["EmployeePKID"];
                                dr["VIPID"] = r["VIPID"];
                                dr["Qty"] = r["Qty"];
                                dr["Amount"] = r["Amount"];
                                dr["DiscountAmount"] = r["DiscountAmount"];
                                dr["ClientPay"] = r["ClientPay"];
                                dr["ChangeClient"] = r["ChangeClient"];
                                dr["CashRegisterID"] = r["CashRegisterID"];
                                dr["DelFlag"] = r["DelFlag"];
                                dr["DoneFlag"] = r["DoneFlag"];
                                dr["CheckFlag"] = r["CheckFlag"];
                                dr["UserPKID"] = r["UserPKID"];
                                dr["ChangeDate"] = r["ChangeDate"];
                                // This column check is repeated for every row instead of being
                                // stored in a flag. The result is the same: AmountPOS becomes 0
                                // when the column is missing.
                                if (table.Columns["AmountPOS"] != null)
                                {
                                    dr["AmountPOS"] = r["AmountPOS"];
                                }
                                else
                                {
                                    dr["AmountPOS"] = 0;
                                }
                                // When the column is missing, ClientType defaults to 0.
                                dr["ClientType"] = hasClientTypeOccur ? r["ClientType"] : 0;
                                tableData.Rows.Add(dr);
                            }
                            sql = CreateDeleteSql(table.TableName, new String[] { "BranchID", "PKID" });
                            break;
                        // Receipt lines have one optional column check.
                        case "RetailD":
                            this.dsCommand.SelectCommand.CommandText = "Select * Into #" + table.TableName + " From DBO." + table.TableName + " Where 1=0";
                            this.dsCommand.SelectCommand.ExecuteNonQuery();
                            tableData = dt.Fill(this.dsCommand.SelectCommand.Connection, "Select * From #" + table.TableName, table.TableName);
                            bool lacksExtendPKID = table.Columns["ExtendPKID"] == null;
                            foreach (DataRow r in table.Rows)
                            {
                                DataRow dr = tableData.NewRow();
                                dr["PKID"] = r["PKID"];
                                dr["BranchID"] = r["BranchID"];
                                dr["BatchID"] = r["BatchID"];
                                dr["BrandID"] = r["BrandID"];
                                dr["GoodsID"] = r["GoodsID"];
                                dr["ColorID"] = r["ColorID"];
                                dr["SizeID"] = r["SizeID"];
                                dr["Qty"] = r["Qty"];
                                dr["Discount"] = r["Discount"];
                                dr["Price"] = r["Price"];
                                dr["Amount"] = r["Amount"];
                                dr["SpeciallyFlag"] = r["SpeciallyFlag"];
                                dr["ReturnFlag"] = r["ReturnFlag"];
                                dr["DefaultPrice"] = r["DefaultPrice"];
                                // The ExtendPKID check also decides EmployeePKID. Both are copied,
                                // or both become DBNull through the chained assignment.
                                if (lacksExtendPKID)
                                {
                                    dr["ExtendPKID"] = dr["EmployeePKID"] = DBNull.Value;
                                }
                                else
                                {
                                    dr["ExtendPKID"] = r["ExtendPKID"];
                                    dr["EmployeePKID"] = r["EmployeePKID"];
                                }
                                tableData.Rows.Add(dr);
                            }
                            // The seven-column key includes BatchID and the item's brand, goods,
                            // color and size, so one receipt can have several lines that differ
                            // only by item.
                            sql = CreateDeleteSql(table.TableName, new String[] { "PKID", "BranchID", "BatchID", "BrandID", "GoodsID", "ColorID", "SizeID" });
                            break;
                        // Finance items are keyed by FinanceID alone, and every column is copied
                        // directly.
                        case "BaseFinance":
                            this.dsCommand.SelectCommand.CommandText = "Select * Into #" + table.TableName + " From DBO." + table.TableName + " Where 1=0";
                            this.dsCommand.SelectCommand.ExecuteNonQuery();
                            tableData = dt.Fill(this.dsCommand.SelectCommand.Connection, "Select * From #" + table.TableName, table.TableName);
                            foreach (DataRow r in table.Rows)
                            {
                                DataRow dr = tableData.NewRow();
                                dr["FinanceID"] = r["FinanceID"];
                                dr["FinanceDesc"] = r["FinanceDesc"];
                                dr["Type"] = r["Type"];
                                dr["UsedFlag"] = r["UsedFlag"];
                                dr["StopFlag"] = r["StopFlag"];
                                dr["UserPKID"] = r["UserPKID"];
                                dr["ChangeDate"] = r["ChangeDate"];
                                tableData.Rows.Add(dr);
                            }
                            sql = CreateDeleteSql(table.TableName, new String[] { "FinanceID" });

                            break;
                        // Account rows copy DatabaseNO directly but are keyed by AccountID alone,
                        // not by branch or period.
                        case "FinanceAccount":
                            this.dsCommand.SelectCommand.CommandText = "Select * Into #" + table.TableName + " From DBO." + table.TableName + " Where 1=0";
                            this.dsCommand.SelectCommand.ExecuteNonQuery();
                            tableData = dt.Fill(this.dsCommand.SelectCommand.Connection, "Select * From #" + table.TableName, table.TableName);
                            foreach (DataRow r in table.Rows)
                            {
                                DataRow dr = tableData.NewRow();
                                dr["AccountID"] = r["AccountID"];
                                dr["WorkYYMM"] = r["WorkYYMM"];
                                dr["AccountDesc"] = r["AccountDesc"];
                                dr["BranchID"] = r["BranchID"];
                                dr["BeginAmount"] = r["BeginAmount"];
                                dr["Amount"] = r["Amount"];
                                dr["DepositAmount"] = r["DepositAmount"];
                                dr["SubScriptionAmount"] = r["SubScriptionAmount"];
                                dr["UsedFlag"] = r["UsedFlag"];
                                dr["StopFlag"] = r["StopFlag"];
                                dr["UserPKID"] = r["UserPKID"];
                                dr["ChangeDate"] = r["ChangeDate"];
                                dr["Remarks"] = r["Remarks"];
                                dr["TestSaleAmount"] = r["TestSaleAmount"];
                                dr["XYZAmount"] = r["XYZAmount"];
                                dr["DatabaseNO"] = r["DatabaseNO"];
                                tableData.Rows.Add(dr);
                            }
                            sql = CreateDeleteSql(table.TableName, new String[] { "AccountID" });
                            break;
                        // Finance entries have two optional columns. The shared DatabaseNO flag is
                        // recomputed here for this table.
                        case "FinanceDetail":
                            this.dsCommand.SelectCommand.CommandText = "Select * Into #" + table.TableName + " From DBO." + table.TableName + " Where 1=0";
                            this.dsCommand.SelectCommand.ExecuteNonQuery();
                            tableData = dt.Fill(this.dsCommand.SelectCommand.Connection, "Select * From #" + table.TableName, table.TableName);
                            bool hasDelFlag = table.Columns["DelFlag"] != null;
                            hasDatabaseNO = table.Columns["DatabaseNO"] != null;
                            foreach (DataRow r in table.Rows)
                            {
                                DataRow dr = tableData.NewRow();
                                dr["BranchID"] = r["BranchID"];
                                dr["AccountID"] = r["AccountID"];
                                dr["PKID"] = r["PKID"];
                                dr["WorkDate"] = r["WorkDate"];
                                dr["PKID1"] = r["PKID1"];
                                dr["BranchID1"] = r["BranchID1"];
                                dr["PlanID"] = r["PlanID"];
                                dr["FinanceID"] = r["FinanceID"];
                                dr["Amount"] = r["Amount"];
                                dr["DoneFlag"] = r["DoneFlag"];
                                dr["UserPKID"] = r["UserPKID"];
                                dr["ChangeDate"] = r["ChangeDate"];
                                dr["Remarks"] = r["Remarks"];
                                // When the column is missing, DelFlag defaults to 0.
                                if (hasDelFlag)
                                {
                                    dr["DelFlag"] = r["DelFlag"];
                                }
                                else
                                {
                                    dr["DelFlag"] = 0;
                                }
                                if (hasDatabaseNO)
                                {
                                    dr["DatabaseNO"] = r["DatabaseNO"];
                                }
                                else
                                {
                                    // The default here is 8, unlike the default of 1 used by
                                    // BaseRoleBranch and BaseVIP.
                                    dr["DatabaseNO"] = 8;
                                }
                                tableData.Rows.Add(dr);
                            }
                            // Entries are keyed by branch, account and PKID.
                            sql = CreateDeleteSql(table.TableName, new String[] { "BranchID", "AccountID", "PKID" });
                            break;
                        // Four columns are copied, and the key is PKID, BranchID and BranchID1.
                        case "StockIOFinished":
                            this.dsCommand.SelectCommand.CommandText = "Select * Into #" + table.TableName + " From DBO." + table.TableName + " Where 1=0";
                            this.dsCommand.SelectCommand.ExecuteNonQuery();
                            tableData = dt.Fill(this.dsCommand.SelectCommand.Connection, "Select * From #" + table.TableName, table.TableName);
                            foreach (DataRow r in table.Rows)
                            {
                                DataRow dr = tableData.NewRow();
                                dr["PKID"] = r["PKID"];
                                dr["BranchID"] = r["BranchID"];
                                dr["UserPKID"] = r["UserPKID"];
                                dr["ChangeDate"] = r["ChangeDate"];
                                dr["BranchID1"] = r["BranchID1"];
                                tableData.Rows.Add(dr);
                            }
                            sql = CreateDeleteSql(table.TableName, new String[] { "PKID", "BranchID", "BranchID1" });
                            break;
                        // This table spells the column DataBaseNO, and the key repeats that
                        // spelling. Rows are keyed by branch, database, PKIDType and WorkDate.
                        case "PubConstData":
                            this.dsCommand.SelectCommand.CommandText = "Select * Into #" + table.TableName + " From DBO." + table.TableName + " Where 1=0";
                            this.dsCommand.SelectCommand.ExecuteNonQuery();
                            tableData = dt.Fill(this.dsCommand.SelectCommand.Connection, "Select * From #" + table.TableName, table.TableName);
                            foreach (DataRow r in table.Rows)
                            {
                                DataRow dr = tableData.NewRow();
                                dr["BranchID"] = r["BranchID"];
                                dr["DataBaseNO"] = r["DataBaseNO"];
                                dr["PKIDType"] = r["PKIDType"];
                                dr["WorkDate"] = r["WorkDate"];
                                dr["PKID"] = r["PKID"];
                                tableData.Rows.Add(dr);
                            }
                            sql = CreateDeleteSql(table.TableName, new String[] { "BranchID", "DataBaseNO", "PKIDType", "WorkDate" });
                            break;
                        // Updates the DBdefault row in place through its own parameterised
                        // statement instead of copying rows.
                        case "DBdefault":
                            // Anything other than exactly one row skips this table completely, so
                            // the locals BranchID and DatabaseNO keep their earlier values.
                            if (table.Rows.Count != 1) continue;
                            this.dsCommand.SelectCommand.Parameters.Clear();
                            // The CashType assignment is added only when that column exists, and
                            // its parameter is added under the same test below, so the SQL and its
                            // parameters always match.
                            this.dsCommand.SelectCommand.CommandText = "Update DBO." + table.TableName + " Set ProgramVession=@ProgramVession ,RetailRemark1=@Remarks1 ,RetailRemark2=@Remarks2 " + (table.Columns["CashType"] != null ? ",CashType=@CashType " : "") + "Where BranchID=@BranchID And DatabaseNO=@DatabaseNO ";
                            // These locals are overwritten from the row, and every later
                            // AdjustPrice, BaseBranch or BaseBranchAndBranch table in this call
                            // reads the new values.
                            BranchID = table.Rows[0]["BranchID"];
                            DatabaseNO = table.Rows[0]["DatabaseNO"];

                            // DBNull.ToString() returns an empty string, so a null ProgramVession,
                            // CashType or remark is written as an empty string rather than NULL.
                            this.dsCommand.SelectCommand.Parameters.Add("@ProgramVession", table.Rows[0]["ProgramVession"].ToString());
                            if (table.Columns["CashType"] != null)
                                this.dsCommand.SelectCommand.Parameters.Add("@CashType", table.Rows[0]["CashType"].ToString());
                            this.dsCommand.SelectCommand.Parameters.Add("@BranchID", table.Rows[0]["BranchID"].ToString());
                            this.dsCommand.SelectCommand.Parameters.Add("@DatabaseNO", table.Rows[0]["DatabaseNO"].ToString());
                            this.dsCommand.SelectCommand.Parameters.Add("@Remarks1", table.Rows[0]["RetailRemark1"].ToString());
                            this.dsCommand.SelectCommand.Parameters.Add("@Remarks2", table.Rows[0]["RetailRemark2"].ToString());
                            // The update runs here, straight away. sql stays empty, so the shared
                            // execution block after the switch is skipped for this table.
                            this.dsCommand.SelectCommand.ExecuteNonQuery();
                            // Parameters are cleared right after the update so they cannot bind
                            // into the next table's statements.
                            this.dsCommand.SelectCommand.Parameters.Clear();
                            saveTableData = false;
                            break;
                        // Message headers, keyed by BranchID and PKID. The columns are copied as
                        // named, including Tital.
                        case "OAMessage":
                            this.dsCommand.SelectCommand.CommandText = "Select * Into #" + table.TableName + " From DBO." + table.TableName + " Where 1=0";
                            this.dsCommand.SelectCommand.ExecuteNonQuery();
                            tableData = dt.Fill(this.dsCommand.SelectCommand.Connection, "Select * From #" + table.TableName, table.TableName);
                            foreach (DataRow r in table.Rows)
                            {
                                DataRow dr = tableData.NewRow();
                                dr["BranchID"] = r["BranchID"];
                                dr["PKID"] = r["PKID"];
                                dr["MessageType"] = r["MessageType"];
                                dr["Tital"] = r["Tital"];
                                dr["Context"] = r["Context"];
                                dr["DoneFlag"] = r["DoneFlag"];
                                dr["IsHaveFile"] = r["IsHaveFile"];
                                dr["PrivateFlag"] = r["PrivateFlag"];
                                dr["UserPKID"] = r["UserPKID"];
                                dr["ChangeDate"] = r["ChangeDate"];
                                dr["BranchID1"] = r["BranchID1"];
                                dr["PKID1"] = r["PKID1"];
                                tableData.Rows.Add(dr);
                            }
                            sql = CreateDeleteSql(table.TableName, new String[] { "BranchID", "PKID" });
                            break;
                        // File rows carry FileData. The key adds BatchID, so one message can have
                        // several files.
                        case "OAFile":
                            this.dsCommand.SelectCommand.CommandText = "Select * Into #" + table.TableName + " From DBO." + table.TableName + " Where 1=0";
                            this.dsCommand.SelectCommand.ExecuteNonQuery();
                            tableData = dt.Fill(this.dsCommand.SelectCommand.Connection, "Select * From #" + table.TableName, table.TableName);
                            foreach (DataRow r in table.Rows)
                            {
                                DataRow dr = tableData.NewRow();
                                dr["BranchID"] = r["BranchID"];
                                dr["PKID"] = r["PKID"];
                                dr["BatchID"] = r["BatchID"];
                                dr["FileName"] = r["FileName"];
                                dr["FileData"] = r["FileData"];
                                tableData.Rows.Add(dr);
                            }
                            sql = CreateDeleteSql(table.TableName, new String[] { "BranchID", "PKID", "BatchID" });
                            break;
                        // Each recipient row is keyed by all four of its columns.
                        case "OAMessageRef":
                            this.dsCommand.SelectCommand.CommandText = "Select * Into #" + table.TableName + " From DBO." + table.TableName + " Where 1=0";
                            this.dsCommand.SelectCommand.ExecuteNonQuery();
                            tableData = dt.Fill(this.dsCommand.SelectCommand.Connection, "Select * From #" + table.TableName, table.TableName);
                            foreach (DataRow r in table.Rows)
                            {
                                DataRow dr = tableData.NewRow();
                                dr["BranchID"] = r["BranchID"];
                                dr["PKID"] = r["PKID"];
                                dr["ToBranchID"] = r["ToBranchID"];
                                dr["ToUserPKID"] = r["ToUserPKID"];
                                tableData.Rows.Add(dr);
                            }
                            sql = CreateDeleteSql(table.TableName, new String[] { "BranchID", "PKID", "ToBranchID", "ToUserPKID" });
                            break;
                        // Finished markers, keyed by BranchID, PKID, ToBranchID and UserPKID.
                        case "OAMessageFinished":
                            this.dsCommand.SelectCommand.CommandText = "Select * Into #" + table.TableName + " From DBO." + table.TableName + " Where 1=0";
                            this.dsCommand.SelectCommand.ExecuteNonQuery();
                            tableData = dt.Fill(this.dsCommand.SelectCommand.Connection, "Select * From #" + table.TableName, table.TableName);
                            foreach (DataRow r in table.Rows)
                            {
                                DataRow dr = tableData.NewRow();
                                dr["BranchID"] = r["BranchID"];
                                dr["PKID"] = r["PKID"];
                                dr["ToBranchID"] = r["ToBranchID"];
                                dr["UserPKID"] = r["UserPKID"];
                                dr["ChangeDate"] = r["ChangeDate"];
                                tableData.Rows.Add(dr);
                            }
                            sql = CreateDeleteSql(table.TableName, new String[] { "BranchID", "PKID", "ToBranchID", "UserPKID" });
                            break;
                        // Barcode movement rows, keyed by BarcodeID, BranchID and PKID.
                        case "BarcodeIO":
                            this.dsCommand.SelectCommand.CommandText = "Select * Into #" + table.TableName + " From DBO." + table.TableName + " Where 1=0";
                            this.dsCommand.SelectCommand.ExecuteNonQuery();
                            tableData = dt.Fill(this.dsCommand.SelectCommand.Connection, "Select * From #" + table.TableName, table.TableName);
                            foreach (DataRow r in table.Rows)
                            {
                                DataRow dr = tableData.NewRow();
                                dr["BarcodeID"] = r["BarcodeID"];
                                dr["BranchID"] = r["BranchID"];
                                dr["PKID"] = r["PKID"];
                                dr["IOCategoryFlag"] = r["IOCategoryFlag"];
                                dr["ToBranchID"] = r["ToBranchID"];
                                dr["DoneFlag"] = r["DoneFlag"];
                                dr["ChangeDate"] = r["ChangeDate"];
                                tableData.Rows.Add(dr);
                            }
                            sql = CreateDeleteSql(table.TableName, new String[] { "BarcodeID", "BranchID", "PKID" });
                            break;
                        // A single StartID per barcode, keyed by BarcodeID alone.
                        case "BarcodeStartID":
                            this.dsCommand.SelectCommand.CommandText = "Select * Into #" + table.TableName + " From DBO." + table.TableName + " Where 1=0";
                            this.dsCommand.SelectCommand.ExecuteNonQuery();
                            tableData = dt.Fill(this.dsCommand.SelectCommand.Connection, "Select * From #" + table.TableName, table.TableName);
                            foreach (DataRow r in table.Rows)
                            {
                                DataRow dr = tableData.NewRow();
                                dr["BarcodeID"] = r["BarcodeID"];
                                dr["StartID"] = r["StartID"];
                                dr["ChangeDate"] = r["ChangeDate"];
                                tableData.Rows.Add(dr);
                            }
                            sql = CreateDeleteSql(table.TableName, new String[] { "BarcodeID" });
                            break;
                        // Two optional columns. A missing ExtendPKID becomes DBNull and a missing
                        // IsAllowUseVIP becomes 0.
                        case "RetailExtend":
                            this.dsCommand.SelectCommand.CommandText = "Select * Into #" + table.TableName + " From DBO." + table.TableName + " Where 1=0";
                            this.dsCommand.SelectCommand.ExecuteNonQuery();
                            tableData = dt.Fill(this.dsCommand.SelectCommand.Connection, "Select * From #" + table.TableName, table.TableName);
                            bool lacksExtendPKID2 = table.Columns["ExtendPKID"] == null;
                            bool hasIsAllowUseVIP = table.Columns["IsAllowUseVIP"] != null;
                            foreach (DataRow r in table.Rows)
                            {
                                DataRow dr = tableData.NewRow();
                                dr["BranchID"] = r["BranchID"];
                                dr["PKID"] = r["PKID"];
                                dr["ExtendDesc"] = r["ExtendDesc"];
                                dr["StartDate"] = r["StartDate"];
                                dr["EndDate"] = r["EndDate"];
                                dr["ExtendType"] = r["ExtendType"];
                                dr["Value"] = r["Value"];
                                dr["Value1"] = r["Value1"];
                                dr["AutoFlag"] = r["AutoFlag"];
                                dr["BatchID"] = r["BatchID"];
                                dr["DoneFlag"] = r["DoneFlag"];
                                dr["StopFlag"] = r["StopFlag"];
                                dr["UserPKID"] = r["UserPKID"];
                                dr["ChangeDate"] = r["ChangeDate"];
                                dr["ExtendPKID"] = lacksExtendPKID2 ? DBNull.Value : r["ExtendPKID"];
                                dr["IsAllowUseVIP"] = hasIsAllowUseVIP ? r["IsAllowUseVIP"] : 0;
                                tableData.Rows.Add(dr);
                            }
                            sql = CreateDeleteSql(table.TableName, new String[] { "BranchID", "PKID" });
                            break;
                        // Six columns are copied directly, and rows are keyed by BranchID and
                        // PKID.
                        case "RetailExtendD":
                            this.dsCommand.SelectCommand.CommandText = "Select * Into #" + table.TableName + " From DBO." + table.TableName + " Where 1=0";
                            this.dsCommand.SelectCommand.ExecuteNonQuery();
                            tableData = dt.Fill(this.dsCommand.SelectCommand.Connection, "Select * From #" + table.TableName, table.TableName);
                            foreach (DataRow r in table.Rows)
                            {
                                DataRow dr = tableData.NewRow();
                                dr["BranchID"] = r["BranchID"];
                                dr["PKID"] = r["PKID"];
                                dr["BrandID"] = r["BrandID"];
                                dr["GoodsID"] = r["GoodsID"];
                                dr["PKType"] = r["PKType"];
                                dr["Value"] = r["Value"];
                                tableData.Rows.Add(dr);
                            }
                            sql = CreateDeleteSql(table.TableName, new String[] { "BranchID", "PKID" });
                            break;
                        // All sixteen columns are required in the incoming table, since none of
                        // them has a presence check.
                        case "RetailDib":
                            this.dsCommand.SelectCommand.CommandText = "Select * Into #" + table.TableName + " From DBO." + table.TableName + " Where 1=0";
                            this.dsCommand.SelectCommand.ExecuteNonQuery();
                            tableData = dt.Fill(this.dsCommand.SelectCommand.Connection, "Select * From #" + table.TableName, table.TableName);
                            foreach (DataRow r in table.Rows)
                            {
                                DataRow dr = tableData.NewRow();
                                dr["PKID"] = r["PKID"];
                                dr["BranchID"] = r["BranchID"];
                                dr["CashRegisterID"] = r["CashRegisterID"];
                                dr["Type"] = r["Type"];
                                dr["WorkDate"] = r["WorkDate"];
                                dr["WorkTime"] = r["WorkTime"];
                                dr["Qty"] = r["Qty"];
                                dr["Amount"] = r["Amount"];
                                dr["UserPKID"] = r["UserPKID"];
                                dr["ChangeDate"] = r["ChangeDate"];
                                dr["UserPKID1"] = r["UserPKID1"];
                                dr["Amount1"] = r["Amount1"];
                                dr["AmountPOS"] = r["AmountPOS"];
                                dr["DiscountAmount"] = r["DiscountAmount"];
                                dr["UpAmount"] = r["UpAmount"];
                                dr["AmountDif"] = r["AmountDif"];
                                tableData.Rows.Add(dr);
                            }
                            sql = CreateDeleteSql(table.TableName, new String[] { "PKID", "BranchID" });
                            break;
                        // Stock definitions, keyed by StockPKID alone.
                        case "BaseStock":
                            this.dsCommand.SelectCommand.CommandText = "Select * Into #" + table.TableName + " From DBO." + table.TableName + " Where 1=0";
                            this.dsCommand.SelectCommand.ExecuteNonQuery();
                            tableData = dt.Fill(this.dsCommand.SelectCommand.Connection, "Select * From #" + table.TableName, table.TableName);
                            foreach (DataRow r in table.Rows)
                            {
                                DataRow dr = tableData.NewRow();
                                dr["StockPKID"] = r["StockPKID"];
                                dr["StockID"] = r["StockID"];
                                dr["StockDesc"] = r["StockDesc"];
                                dr["UsedFlag"] = r["UsedFlag"];
                                dr["StopFlag"] = r["StopFlag"];
                                dr["UserPKID"] = r["UserPKID"];
                                dr["ChangeDate"] = r["ChangeDate"];
                                tableData.Rows.Add(dr);
                            }
                            sql = CreateDeleteSql(table.TableName, new String[] { "StockPKID" });
                            break;
                        // Adjustment headers, keyed by BranchID and PKID, with IsTmp copied
                        // directly.
                        case "Adjust":
                            this.dsCommand.SelectCommand.CommandText = "Select * Into #" + table.TableName + " From DBO." + table.TableName + " Where 1=0";
                            this.dsCommand.SelectCommand.ExecuteNonQuery();
                            tableData = dt.Fill(this.dsCommand.SelectCommand.Connection, "Select * From #" + table.TableName, table.TableName);
                            foreach (DataRow r in table.Rows)
                            {
                                DataRow dr = tableData.NewRow();
                                dr["BranchID"] = r["BranchID"];
                                dr["PKID"] = r["PKID"];
                                dr["DescID"] = r["DescID"];
                                dr["Remarks"] = r["Remarks"];
                                dr["WorkDate"] = r["WorkDate"];
                                dr["DoneFlag"] = r["DoneFlag"];
                                dr["StopFlag"] = r["StopFlag"];
                                dr["IsTmp"] = r["IsTmp"];
                                dr["UserPKID"] = r["UserPKID"];
                                dr["ChangeDate"] = r["ChangeDate"];
                                tableData.Rows.Add(dr);
                            }
                            sql = CreateDeleteSql(table.TableName, new String[] { "BranchID", "PKID" });

                            break;
                        // The target always has ten BatchAmount/BatchPercent pairs. The
                        // BatchPercent10 column tells whether the sender supplies all ten or only
                        // the first two.
                        case "AdjustB":
                            this.dsCommand.SelectCommand.CommandText = "Select * Into #" + table.TableName + " From DBO." + table.TableName + " Where 1=0";
                            this.dsCommand.SelectCommand.ExecuteNonQuery();
                            tableData = dt.Fill(this.dsCommand.SelectCommand.Connection, "Select * From #" + table.TableName, table.TableName);
                            bool hasBatchPercent10 = table.Columns["BatchPercent10"] != null;
                            foreach (DataRow r in table.Rows)
                            {
                                DataRow dr = tableData.NewRow();
                                dr["BranchID"] = r["BranchID"];
                                dr["PKID"] = r["PKID"];
                                dr["ToBranchID"] = r["ToBranchID"];
                                // Column names are built from the loop index, so i = 4 addresses
                                // BatchAmount4 and BatchPercent4.
                                for (int i = 1; i <= 10; i++)
                                {
                                    // When BatchPercent10 is missing, pairs 1 and 2 are copied and
                                    // pairs 3 to 10 are set to 0. For example, i = 3 gives
                                    // BatchAmount3 = 0 and BatchPercent3 = 0.
                                    if (!hasBatchPercent10 && i > 2)
                                    {
                                        dr["BatchAmount" + i.ToString()] = 0;
                                        dr["BatchPercent" + i.ToString()] = 0;
                                    }
                                    else
                                    {
                                        dr["BatchAmount" + i.ToString()] = r["BatchAmount" + i.ToString()];
                                        dr["BatchPercent" + i.ToString()] = r["BatchPercent" + i.ToString()];
                                    }
                                }

                                tableData.Rows.Add(dr);
                            }
                            sql = CreateDeleteSql(table.TableName, new String[] { "BranchID", "PKID" });
                            break;
                        // Price lines of an adjustment, keyed by BranchID and PKID.
                        case "AdjustD":
                            this.dsCommand.SelectCommand.CommandText = "Select * Into #" + table.TableName + " From DBO." + table.TableName + " Where 1=0";
                            this.dsCommand.SelectCommand.ExecuteNonQuery();
                            tableData = dt.Fill(this.dsCommand.SelectCommand.Connection, "Select * From #" + table.TableName, table.TableName);
                            foreach (DataRow r in table.Rows)
                            {
                                DataRow dr = tableData.NewRow();
                                dr["BranchID"] = r["BranchID"];
                                dr["PKID"] = r["PKID"];
                                dr["BrandID"] = r["BrandID"];
                                dr["GoodsID"] = r["GoodsID"];
                                dr["DefaultPrice"] = r["DefaultPrice"];
                                dr["Price"] = r["Price"];
                                dr["BatchPrice"] = r["BatchPrice"];
                                tableData.Rows.Add(dr);
                            }
                            sql = CreateDeleteSql(table.TableName, new String[] { "BranchID", "PKID" });

                            break;
                        // The key pairs each document (BranchID, PKID) with a related one
                        // (BranchID1, PKID1).
                        case "StockIOPrice":
                            this.dsCommand.SelectCommand.CommandText = "Select * Into #" + table.TableName + " From DBO." + table.TableName + " Where 1=0";
                            this.dsCommand.SelectCommand.ExecuteNonQuery();
                            tableData = dt.Fill(this.dsCommand.SelectCommand.Connection, "Select * From #" + table.TableName, table.TableName);
                            foreach (DataRow r in table.Rows)
                            {
                                DataRow dr = tableData.NewRow();
                                dr["PKID"] = r["PKID"];
                                dr["BranchID"] = r["BranchID"];
                                dr["PKID1"] = r["PKID1"];
                                dr["BranchID1"] = r["BranchID1"];
                                dr["DatabaseNO"] = r["DatabaseNO"];
                                dr["StopFlag"] = r["StopFlag"];
                                dr["UserPKID"] = r["UserPKID"];
                                dr["ChangeDate"] = r["ChangeDate"];
                                tableData.Rows.Add(dr);
                            }
                            sql = CreateDeleteSql(table.TableName, new String[] { "BranchID", "PKID", "BranchID1", "PKID1" });

                            break;
                        // This key has no PKID; rows are identified by branch, WorkDate, Type and
                        // EmployeePKID. The columns A and B are copied as they are.
                        case "RetailAB":
                            this.dsCommand.SelectCommand.CommandText = "Select * Into #" + table.TableName + " From DBO." + table.TableName + " Where 1=0";
                            this.dsCommand.SelectCommand.ExecuteNonQuery();
                            tableData = dt.Fill(this.dsCommand.SelectCommand.Connection, "Select * From #" + table.TableName, table.TableName);
                            foreach (DataRow r in table.Rows)
                            {
                                DataRow dr = tableData.NewRow();
                                dr["BranchID"] = r["BranchID"];
                                dr["WorkDate"] = r["WorkDate"];
                                dr["Type"] = r["Type"];
                                dr["EmployeePKID"] = r["EmployeePKID"];
                                dr["A"] = r["A"];
                                dr["B"] = r["B"];
                                dr["UserPKID"] = r["UserPKID"];
                                dr["ChangeDate"] = r["ChangeDate"];
                                dr["MakeBranch"] = r["MakeBranch"];
                                tableData.Rows.Add(dr);
                            }
                            sql = CreateDeleteSql(table.TableName, new String[] { "BranchID", "WorkDate", "Type", "EmployeePKID" });
                            break;
                        // One row per branch and WorkYYMM.
                        case "RetailABTimeSplit":
                            this.dsCommand.SelectCommand.CommandText = "Select * Into #" + table.TableName + " From DBO." + table.TableName + " Where 1=0";
                            this.dsCommand.SelectCommand.ExecuteNonQuery();
                            tableData = dt.Fill(this.dsCommand.SelectCommand.Connection, "Select * From #" + table.TableName, table.TableName);
                            foreach (DataRow r in table.Rows)
                            {
                                DataRow dr = tableData.NewRow();
                                dr["BranchID"] = r["BranchID"];
                                dr["WorkYYMM"] = r["WorkYYMM"];
                                dr["ABTimeSplit"] = r["ABTimeSplit"];
                                dr["UserPKID"] = r["UserPKID"];
                                dr["ChangeDate"] = r["ChangeDate"];
                                dr["MakeBranch"] = r["MakeBranch"];
                                tableData.Rows.Add(dr);
                            }
                            sql = CreateDeleteSql(table.TableName, new String[] { "BranchID", "WorkYYMM" });
                            break;
                        // The key is BranchID and DatabaseNO only, and StockPKID is not part of
                        // it.
                        case "BaseExceptStock":
                            this.dsCommand.SelectCommand.CommandText = "Select * Into #" + table.TableName + " From DBO." + table.TableName + " Where 1=0";
                            this.dsCommand.SelectCommand.ExecuteNonQuery();
                            tableData = dt.Fill(this.dsCommand.SelectCommand.Connection, "Select * From #" + table.TableName, table.TableName);
                            foreach (DataRow r in table.Rows)
                            {
                                DataRow dr = tableData.NewRow();
                                dr["BranchID"] = r["BranchID"];
                                dr["DatabaseNO"] = r["DatabaseNO"];
                                dr["StockPKID"] = r["StockPKID"];
                                dr["StopFlag"] = r["StopFlag"];
                                dr["UserPKID"] = r["UserPKID"];
                                dr["ChangeDate"] = r["ChangeDate"];
                                tableData.Rows.Add(dr);
                            }
                            sql = CreateDeleteSql(table.TableName, new String[] { "BranchID", "DatabaseNO" });
                            break;
                        // Branch rows have three optional column groups, each tested once per
                        // table.
                        case "BaseBranch":
                            this.dsCommand.SelectCommand.CommandText = "Select * Into #" + table.TableName + " From DBO." + table.TableName + " Where 1=0";
                            this.dsCommand.SelectCommand.ExecuteNonQuery();
                            tableData = dt.Fill(this.dsCommand.SelectCommand.Connection, "Select * From #" + table.TableName, table.TableName);
                            bool hasDesc1 = table.Columns["Desc1"] != null;
                            bool hasIsJM = table.Columns["IsJM"] != null;
                            bool hasDesc11 = table.Columns["Desc11"] != null;
                            foreach (DataRow r in table.Rows)
                            {
                                // On the server, rows whose BranchID starts with "8-" are skipped
                                // and never written. For example, "8-01" is skipped, while "18-01"
                                // and "8" are kept.
                                if (isServer)
                                {
                                    if (r["BranchID"].ToString().StartsWith("8-"))
                                        continue;
                                }


                                DataRow dr = tableData.NewRow();
                                dr["BranchID"] = r["BranchID"];
                                dr["BranchDesc"] = r["BranchDesc"];
                                dr["CloseDate"] = r["CloseDate"];
                                dr["ClientID"] = r["ClientID"];
                                dr["UsedFlag"] = r["UsedFlag"];
                                dr["StopFlag"] = r["StopFlag"];
                                dr["UserPKID"] = r["UserPKID"];
                                dr["ChangeDate"] = r["ChangeDate"];
                                dr["ProvinceID"] = r["ProvinceID"];
                                dr["AreaID"] = r["AreaID"];
                                dr["CityID"] = r["CityID"];
                                dr["Type"] = r["Type"];
                                dr["IsUsePOS"] = r["IsUsePOS"];
                                dr["IsAgentPrice"] = r["IsAgentPrice"];
                                dr["IsHaveShow"] = r["IsHaveShow"];
                                dr["Custom1"] = r["Custom1"];
                                dr["Custom2"] = r["Custom2"];
                                dr["Custom3"] = r["Custom3"];
                                dr["LXName"] = r["LXName"];
                                dr["LXTel"] = r["LXTel"];
                                dr["LXAddress"] = r["LXAddress"];
                                dr["TYName"] = r["TYName"];
                                dr["TYTel"] = r["TYTel"];
                                dr["TYAddress"] = r["TYAddress"];
                                dr["IsAgentPrice"] = r["IsAgentPrice"];
                                // The two values are compared as strings. When the configured
                                // branch is the company branch, DatabaseNO comes from the local
                                // variable and ChangeDate is set five minutes ahead of the current
                                // time, so 10:00 becomes 10:05.
                                if (DBSetting.BranchID.ToString() == BranchOfCompany.ToString())
                                {
                                    dr["DatabaseNO"] = DatabaseNO;
                                    dr["ChangeDate"] = DateTime.Now.AddMinutes(5);
                                }
                                else
                                {
                                    dr["DatabaseNO"] = r["DatabaseNO"];
                                }
                                dr["IsOldClient"] = r["IsOldClient"];
                                dr["TranfficDate"] = r["TranfficDate"];
                                dr["CreateDate"] = r["CreateDate"];
                                dr["CreateUserPKID"] = r["CreateUserPKID"];
                                dr["IsNoUserPKID"] = r["IsNoUserPKID"];
                                dr["IsNewClient"] = r["IsNewClient"];
                                dr["Amount"] = r["Amount"];
                                dr["LastAmount"] = r["LastAmount"];
                                dr["Class"] = r["Class"];
                                dr["LXTel2"] = r["LXTel2"];
                                dr["LXTel3"] = r["LXTel3"];
                                dr["Remarks"] = r["Remarks"];
                                dr["Custom4"] = r["Custom4"];
                                dr["PreEmployeePKID"] = r["PreEmployeePKID"];
                                dr["TmpAmount"] = r["TmpAmount"];
                                dr["DefaultAccountID"] = r["DefaultAccountID"];
                                dr["IsUsePOS"] = r["IsUsePOS"];
                                dr["IsHaveShow"] = r["IsHaveShow"];
                                dr["IsAgentPrice"] = r["IsAgentPrice"];
                                dr["Custom1"] = r["Custom1"];
                                dr["Custom2"] = r["Custom2"];
                                dr["Custom3"] = r["Custom3"];
                                // Desc1 to Desc10 are all controlled by the presence of Desc1.
                                // When it is missing, all ten become empty strings.
                                for (int i = 1; i <= 10; i++)
                                    dr["Desc" + i.ToString()] = hasDesc1 ? r["Desc" + i.ToString()] : "";
                                // When the column is missing, IsJM defaults to 0.
                                dr["IsJM"] = hasIsJM ? r["IsJM"] : 0;
                                // Desc11 to Desc20 are controlled separately by Desc11, so a
                                // sender can supply the first ten and not the second ten.
                                for (int i = 11; i <= 20; i++)
                                    dr["Desc" + i.ToString()] = hasDesc11 ? r["Desc" + i.ToString()] : "";
                                tableData.Rows.Add(dr);
                            }
                            // Branches are keyed by BranchID alone.
                            sql = CreateDeleteSql(table.TableName, new String[] { "BranchID" });


                            break;
                        // Links between two branches. The DatabaseNO and ChangeDate rule is the
                        // same as in BaseBranch.
                        case "BaseBranchAndBranch":
                            this.dsCommand.SelectCommand.CommandText = "Select * Into #" + table.TableName + " From DBO." + table.TableName + " Where 1=0";
                            this.dsCommand.SelectCommand.ExecuteNonQuery();
                            tableData = dt.Fill(this.dsCommand.SelectCommand.Connection, "Select * From #" + table.TableName, table.TableName);
                            foreach (DataRow r in table.Rows)
                            {
                                DataRow dr = tableData.NewRow();
                                dr["BranchID"] = r["BranchID"];
                                dr["BranchID1"] = r["BranchID1"];
                                dr["Type"] = r["Type"];
                                dr["StopFlag"] = r["StopFlag"];
                                dr["UserPKID"] = r["UserPKID"];
                                dr["ChangeDate"] = r["ChangeDate"];
                                // As in BaseBranch, on the company branch the local DatabaseNO is
                                // used and ChangeDate is set five minutes ahead.
                                if (DBSetting.BranchID.ToString() == BranchOfCompany.ToString())
                                {
                                    dr["DatabaseNO"] = DatabaseNO;
                                    dr["ChangeDate"] = DateTime.Now.AddMinutes(5);
                                }
                                else
                                {
                                    dr["DatabaseNO"] = r["DatabaseNO"];
                                }
                                tableData.Rows.Add(dr);
                            }
                            sql = CreateDeleteSql(table.TableName, new String[] { "BranchID1","BranchID" });

                            break;
                        // Unrecognised table names skip the save and the shared SQL block and go
                        // straight to the next table.
                        default:
                            continue;
                    }
                    // Save runs before the key-based batch below, so that batch runs only after
                    // this table's copied rows have been saved.
                    if (saveTableData) tableData.Ag_DataTable.Save();
                    // This runs the Operate or OtherBranchData batch, or the statement returned by
                    // CreateDeleteSql, with whatever parameters are still bound.
                    if (string.Empty != sql)
                    {
                        this.dsCommand.SelectCommand.CommandText = sql;
                        // The connection is checked again before the batch, so it runs on an open
                        // connection even after the fill and save steps for this table.
                        if (this.dsCommand.SelectCommand.Connection.State != ConnectionState.Open)
                        {
                            this.dsCommand.SelectCommand.Connection.Open();
                        }
                        this.dsCommand.SelectCommand.ExecuteNonQuery();
                        // Parameters are cleared after every batch so none carry over into the
                        // next table's temp-table creation or batch.
                        this.dsCommand.SelectCommand.Parameters.Clear();
                    }
                }
                // Always returns true once the loop ends. A failure shows up only as an exception,
                // and the per-table saveTableData flag never reaches the caller.
                return true;
            }
            catch (Exception erro)
            {
                // The caught exception is thrown again to the caller, so any failure in any table
                // ends the whole call with that exception.
                throw erro;
            }
        }

    }
}
