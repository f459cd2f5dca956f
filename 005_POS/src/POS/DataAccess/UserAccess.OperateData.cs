/*
 * Gathers the rows one branch and database number changed inside a time window into one DataSet
 * for exchange, and records branch state afterwards. GetOperateData checks DBdefault to decide
 * whether Bal rows go along. It sets the window's end from the server clock and returns it through
 * the ref parameter. It then runs a long series of selects, keeping only the tables that came back
 * non-empty. The isServer flag changes which database numbers, PKID ranges and tables are read.
 * When anything was found, the method appends an Operate row and, on the server side, stamps
 * SWTranffic. Every method reuses this.dsCommand's SelectCommand and its connection, opening it
 * when it is not open; only UpdateBranchState closes it again.
 */
using POS.BaseData;
using System;
using System.Data;
using System.Data.SqlClient;

namespace POS.DataAccess
{
    public partial class UserAccess : IDisposable
    {
        // Methods
        public DataSet GetOperateData(object BranchID, int DatabaseNO, DateTime startDate, ref DateTime endDate, bool isServer)
        {
            // The branch ID is text inside quoted SQL literals, so each single quote is doubled.
            // From the next line on, BranchID holds that escaped string, and every later
            // BranchID.ToString(), including the comparisons with BranchOfCompany, sees the
            // escaped value.
            if (BranchID != null)
            {
                BranchID = BranchID.ToString().Replace("'", "''");
            }
            DataSet dataSet = new DataSet("OperateDateSet");
            // The timeout is in seconds and stays on the shared command, so it applies to every
            // select and update issued below, not just the first.
            this.dsCommand.SelectCommand.CommandTimeout = 600;
            if (ConnectionState.Open != this.dsCommand.SelectCommand.Connection.State)
            {
                this.dsCommand.SelectCommand.Connection.Open();
            }
            // DatabaseNO is compared as a quoted string here, while the other queries compare it
            // as a number.
            string isUpdateBal = Agsoft.DB.Common.Ag_DBFunction.Get_FirstFldFromDB(this.dsCommand.SelectCommand.Connection, "Select IsUpdateBal From DBdefault Where BranchID='" + BranchID.ToString() + "' And DatabaseNO='" + DatabaseNO.ToString() + "' ", false, new string[0], new string[0]);
            // An empty result, whether from a missing DBdefault row or an empty value, stops the
            // export before any table is read. The exception message depends on isServer.
            if (string.Empty == isUpdateBal)
            {
                throw new Exception(isServer ? "没有在网络上注册机构！" : "数据不一致！");
            }
            // Only the exact text "1" counts as true; "0", "2" or " 1" all give false.
            bool sendBal = "1" == isUpdateBal;
            if (isServer)
            {
                // The server side inverts the flag. With IsUpdateBal "0" the server always sends
                // Bal. With "1" it sends Bal only when the branch has an active BaseExceptStock
                // row (StopFlag=0) for this DatabaseNO, which the next query checks.
                sendBal = !sendBal;
                if (!sendBal)
                {
                    string exceptStockPKID = Agsoft.DB.Common.Ag_DBFunction.Get_FirstFldFromDB(this.dsCommand.SelectCommand.Connection, "Select StockPKID From DBO.BaseExceptStock Where BranchID='" + BranchID.ToString() + "' And DatabaseNO=" + DatabaseNO.ToString() + " And StopFlag=0", false, new string[0], new string[0]);
                    if (string.Empty != exceptStockPKID)
                    {
                        sendBal = true;
                    }
                }
            }
            // With DatabaseNO 3, the server reads " And A.DatabaseNO<>3", meaning rows from every
            // other database, while the client reads " And A.DatabaseNO=3", meaning only its own
            // rows.
            string databaseNOWhere = isServer ? (" And A.DatabaseNO<>" + DatabaseNO.ToString()) : (" And A.DatabaseNO=" + DatabaseNO.ToString());
            try
            {
                // The end of the window comes from the database server's clock rather than the
                // local clock. It must be read before changeDateWhere is built, because every
                // window filter embeds it.
                string cmdText = "Select GetDate()";
                this.dsCommand.SelectCommand.CommandText = cmdText;
                object serverNow = this.dsCommand.SelectCommand.ExecuteScalar();
                endDate = Convert.ToDateTime(serverNow).AddMinutes(-1);
                // One minute is subtracted, then the seconds and milliseconds are stripped:
                // GetDate 10:15:42.350 becomes 10:14:42.350 and then 10:14:00.000. The caller's
                // variable changes here, so it holds the new end even when the method later
                // returns null or throws.
                endDate = endDate.AddSeconds(-1 * endDate.Second).AddMilliseconds(-1 * endDate.Millisecond);
                // The window is half-open, [startDate, endDate). A following call that starts at
                // this endDate neither repeats nor skips a row stamped exactly at the boundary.
                // startDate is formatted to whole seconds.
                string changeDateWhere = "Where A.ChangeDate>='" + startDate.ToString("yyyy-MM-dd HH:mm:ss") + "' And A.ChangeDate<'" + endDate.ToString("yyyy-MM-dd HH:mm:ss") + "' ";
                string branchKey = BranchID.ToString();
                // Pads the ID with underscores to 10 characters so it can be compared with the
                // first 10 characters of composite key columns. For example, "A01" becomes
                // "A01_______". An ID of 10 or more characters is used unchanged.
                while (branchKey.Length < 10)
                {
                    branchKey = branchKey + "_";
                }
                // Clone copies only the schema of the typed table, so the fill lands in its
                // columns. The table's name also supplies the SQL table name.
                DataTable dataTable = new FinanceData().Tables["BaseFinance"].Clone();
                string sql = "Select A.* From DBO." + dataTable.TableName + " A " + changeDateWhere + "And SubString(FinanceID,1,10)='" + branchKey + "' ";
                this.dsCommand.SelectCommand.CommandText = sql;
                this.dsCommand.Fill(dataTable);
                // Each table is added to the result only when the fill returned rows. A receiver
                // therefore cannot assume that any given table is present.
                if (dataTable.Rows.Count > 0)
                {
                    dataSet.Tables.Add(dataTable);
                }
                // An untyped table takes its columns from the result set during Fill.
                dataTable = new DataTable("FinanceAccount");
                sql = "Select A.* From DBO." + dataTable.TableName + " A " + changeDateWhere + "And SubString(AccountID,1,10)='" + branchKey + "' " + databaseNOWhere;
                this.dsCommand.SelectCommand.CommandText = sql;
                this.dsCommand.Fill(dataTable);
                if (dataTable.Rows.Count > 0)
                {
                    dataSet.Tables.Add(dataTable);
                }
                dataTable = new DataTable("FinanceDetail");
                sql = "Select A.* From DBO." + dataTable.TableName + " A " + changeDateWhere + "And BranchID='" + BranchID.ToString() + "' " + databaseNOWhere;
                this.dsCommand.SelectCommand.CommandText = sql;
                this.dsCommand.Fill(dataTable);
                if (dataTable.Rows.Count > 0)
                {
                    dataSet.Tables.Add(dataTable);
                }
                // Copy, unlike Clone, also carries over any rows already in the source table, and
                // the query uses Select * rather than A.*.
                dataTable = new RoleBranchData().Tables["BaseRoleBranch"].Copy();
                sql = "Select * From DBO." + dataTable.TableName + " A " + changeDateWhere + "And SubString(UserPKID,1,10)='" + branchKey + "' " + databaseNOWhere;
                this.dsCommand.SelectCommand.CommandText = sql;
                this.dsCommand.Fill(dataTable);
                if (dataTable.Rows.Count > 0)
                {
                    dataSet.Tables.Add(dataTable);
                }
                // The rest of this block runs only on the client and adds master and setup tables
                // that the server branch does not send.
                if (!isServer)
                {
                    dataTable = new AdjustPriceData().Tables["AdjustPrice"].Clone();
                    // Takes price adjustments whose ClientID is any branch other than this one,
                    // limited to this DatabaseNO.
                    sql = "Select A.* From DBO." + dataTable.TableName + " A " + changeDateWhere + "And ClientID<>'" + BranchID.ToString() + "' And DatabaseNO=" + DatabaseNO.ToString() + " ";
                    this.dsCommand.SelectCommand.CommandText = sql;
                    this.dsCommand.Fill(dataTable);
                    if (dataTable.Rows.Count > 0)
                    {
                        dataSet.Tables.Add(dataTable);
                    }
                    // Only when the branch differs from BranchOfCompany.
                    if (BranchID.ToString() != BranchOfCompany.ToString())
                    {
                        dataTable = new VIPData().Tables["BaseVIP"].Clone();
                        sql = "Select A.* From DBO." + dataTable.TableName + " A " + changeDateWhere + "And ((BranchID2='" + BranchID.ToString() + "' And DatabaseNO=8)  Or (BranchID2<>'" + BranchID.ToString() + "' And DatabaseNO=7) )";
                        this.dsCommand.SelectCommand.CommandText = sql;
                        this.dsCommand.Fill(dataTable);
                        if (dataTable.Rows.Count > 0)
                        {
                            dataSet.Tables.Add(dataTable);
                        }
                    }
                    dataTable = new EmployeeData().Tables["BaseEmployee"].Clone();
                    sql = "Select A.* From DBO." + dataTable.TableName + " A " + changeDateWhere + "And SubString(EmployeePKID,1,10)='" + branchKey + "' ";
                    this.dsCommand.SelectCommand.CommandText = sql;
                    this.dsCommand.Fill(dataTable);
                    if (dataTable.Rows.Count > 0)
                    {
                        dataSet.Tables.Add(dataTable);
                    }
                    dataTable = new RoleDetailData().Tables["BaseRoleDetail"].Copy();
                    sql = "Select * From DBO." + dataTable.TableName + " A " + changeDateWhere + "And SubString(RoleGroupPKID,1,10)='" + branchKey + "' ";
                    this.dsCommand.SelectCommand.CommandText = sql;
                    this.dsCommand.Fill(dataTable);
                    if (dataTable.Rows.Count > 0)
                    {
                        dataSet.Tables.Add(dataTable);
                    }
                    dataTable = new RoleGroupData().Tables["BaseRoleGroup"].Clone();
                    sql = "Select A.* From DBO." + dataTable.TableName + " A " + changeDateWhere + "And SubString(RoleGroupPKID,1,10)='" + branchKey + "' ";
                    this.dsCommand.SelectCommand.CommandText = sql;
                    this.dsCommand.Fill(dataTable);
                    if (dataTable.Rows.Count > 0)
                    {
                        dataSet.Tables.Add(dataTable);
                    }
                    dataTable = new UserData().Tables["BaseUser"].Clone();
                    sql = "Select A.* From DBO." + dataTable.TableName + " A " + changeDateWhere + "And SubString(UserPKID,1,10)='" + branchKey + "' ";
                    this.dsCommand.SelectCommand.CommandText = sql;
                    this.dsCommand.Fill(dataTable);
                    if (dataTable.Rows.Count > 0)
                    {
                        dataSet.Tables.Add(dataTable);
                    }
                    // DBdefault has no ChangeDate filter, so the client always sends its own
                    // DBdefault row when one exists.
                    dataTable = new DBDefault().Tables["DBdefault"].Clone();
                    sql = "Select A.* From DBO." + dataTable.TableName + " A Where BranchID='" + BranchID.ToString() + "' And DatabaseNO=" + DatabaseNO.ToString() + " ";
                    this.dsCommand.SelectCommand.CommandText = sql;
                    this.dsCommand.Fill(dataTable);
                    if (dataTable.Rows.Count > 0)
                    {
                        dataSet.Tables.Add(dataTable);
                    }
                    dataTable = new DataTable("PubConstData");
                    // The lower bound is midnight of startDate's day rather than startDate itself.
                    // A start at 14:30 therefore also includes rows with a WorkDate from earlier
                    // that day.
                    sql = "Select A.* From DBO.PubConstData A Where WorkDate>='" + startDate.Date.ToString("yyyy-MM-dd") + "' And BranchID='" + BranchID.ToString() + "' And DatabaseNO=" + DatabaseNO.ToString() + " ";
                    this.dsCommand.SelectCommand.CommandText = sql;
                    this.dsCommand.Fill(dataTable);
                    if (dataTable.Rows.Count > 0)
                    {
                        dataSet.Tables.Add(dataTable);
                    }
                    dataTable = new StockData().Tables["BaseStock"].Clone();
                    sql = "Select A.* From DBO." + dataTable.TableName + " A " + changeDateWhere + "And SubString(StockPKID,1,10)='" + branchKey + "' ";
                    this.dsCommand.SelectCommand.CommandText = sql;
                    this.dsCommand.Fill(dataTable);
                    if (dataTable.Rows.Count > 0)
                    {
                        dataSet.Tables.Add(dataTable);
                    }
                    // When the branch equals BranchOfCompany it sends BarcodeStartID changes. Any
                    // other branch sends BaseBranch and BaseBranchAndBranch rows with DatabaseNO 8
                    // instead.
                    if (BranchOfCompany.ToString() == BranchID.ToString())
                    {
                        dataTable = new DataTable("BarcodeStartID");
                        sql = "Select A.* From DBO.BarcodeStartID A Where ChangeDate>='" + startDate.ToString("yyyy-MM-dd HH:mm:ss") + "' ";
                        this.dsCommand.SelectCommand.CommandText = sql;
                        this.dsCommand.Fill(dataTable);
                        if (dataTable.Rows.Count > 0)
                        {
                            dataSet.Tables.Add(dataTable);
                        }
                    }
                    else
                    {
                        dataTable = new DataTable("BaseBranch");
                        // The bound is day-level, from midnight of startDate's day, and has no
                        // upper limit at endDate.
                        sql = "Select A.* From DBO." + dataTable.TableName + " A Where DatabaseNO=8 And ChangeDate>='" + startDate.Date.ToString("yyyy-MM-dd") + "' ";
                        this.dsCommand.SelectCommand.CommandText = sql;
                        this.dsCommand.Fill(dataTable);
                        if (dataTable.Rows.Count > 0)
                        {
                            dataSet.Tables.Add(dataTable);
                        }
                        dataTable = new DataTable("BaseBranchAndBranch");
                        sql = "Select A.* From DBO." + dataTable.TableName + " A Where DatabaseNO=8 And ChangeDate>='" + startDate.Date.ToString("yyyy-MM-dd") + "' ";
                        this.dsCommand.SelectCommand.CommandText = sql;
                        this.dsCommand.Fill(dataTable);
                        if (dataTable.Rows.Count > 0)
                        {
                            dataSet.Tables.Add(dataTable);
                        }
                    }
                    dataTable = new DataTable("RetailExtend");
                    // Only finished RetailExtend documents (DoneFlag=1) in the exact window are
                    // read.
                    sql = "Select A.* From DBO.RetailExtend A Where A.BranchID='" + BranchID.ToString() + "' And A.ChangeDate>='" + startDate.ToString("yyyy-MM-dd HH:mm:ss") + "' And A.ChangeDate<'" + endDate.ToString("yyyy-MM-dd HH:mm:ss") + "' And A.DoneFlag=1 ";
                    this.dsCommand.SelectCommand.CommandText = sql;
                    this.dsCommand.Fill(dataTable);
                    if (dataTable.Rows.Count > 0)
                    {
                        dataSet.Tables.Add(dataTable);
                        // The details query repeats the header filter through the join, so only
                        // lines of the headers just read are returned. It is skipped entirely when
                        // there are no headers.
                        dataTable = new DataTable("RetailExtendD");
                        sql = "Select B.* From DBO.RetailExtend A Inner Join DBO.RetailExtendD B On A.BranchID=B.BranchID And A.PKID=B.PKID Where A.BranchID='" + BranchID.ToString() + "' And A.ChangeDate>='" + startDate.ToString("yyyy-MM-dd HH:mm:ss") + "' And A.ChangeDate<'" + endDate.ToString("yyyy-MM-dd HH:mm:ss") + "' And A.DoneFlag=1 ";
                        this.dsCommand.SelectCommand.CommandText = sql;
                        this.dsCommand.Fill(dataTable);
                        if (dataTable.Rows.Count > 0)
                        {
                            dataSet.Tables.Add(dataTable);
                        }
                    }
                    dataTable = new DataTable("RetailDib");
                    sql = "Select A.* From DBO." + dataTable.TableName + " A Where BranchID='" + BranchID.ToString() + "' And ChangeDate>='" + startDate.Date.ToString("yyyy-MM-dd") + "' ";
                    this.dsCommand.SelectCommand.CommandText = sql;
                    this.dsCommand.Fill(dataTable);
                    if (dataTable.Rows.Count > 0)
                    {
                        dataSet.Tables.Add(dataTable);
                    }
                    dataTable = new DataTable("RetailAB");
                    // startDate.Date formatted with a time part yields midnight, for example
                    // "...00:00:00", so this bound is also day-level.
                    sql = "Select A.* From DBO." + dataTable.TableName + " A Where MakeBranch='" + BranchID.ToString() + "' And ChangeDate>='" + startDate.Date.ToString("yyyy-MM-dd HH:mm:ss") + "' ";
                    this.dsCommand.SelectCommand.CommandText = sql;
                    this.dsCommand.Fill(dataTable);
                    if (dataTable.Rows.Count > 0)
                    {
                        dataSet.Tables.Add(dataTable);
                    }
                    dataTable = new DataTable("RetailABTimeSplit");
                    sql = "Select A.* From DBO." + dataTable.TableName + " A Where MakeBranch='" + BranchID.ToString() + "' And ChangeDate>='" + startDate.Date.ToString("yyyy-MM-dd HH:mm:ss") + "' ";
                    this.dsCommand.SelectCommand.CommandText = sql;
                    this.dsCommand.Fill(dataTable);
                    if (dataTable.Rows.Count > 0)
                    {
                        dataSet.Tables.Add(dataTable);
                    }
                    dataTable = new DataTable("BaseExceptStock");
                    sql = "Select A.* From DBO." + dataTable.TableName + " A Where BranchID='" + BranchID.ToString() + "' And ChangeDate>='" + startDate.Date.ToString("yyyy-MM-dd HH:mm:ss") + "' ";
                    this.dsCommand.SelectCommand.CommandText = sql;
                    this.dsCommand.Fill(dataTable);
                    if (dataTable.Rows.Count > 0)
                    {
                        dataSet.Tables.Add(dataTable);
                    }
                }
                else
                {
                    // On the server, PubConstData comes from every other database number, and the
                    // bound uses the full startDate timestamp rather than its day.
                    dataTable = new DataTable("PubConstData");
                    sql = "Select A.* From DBO.PubConstData A Where WorkDate>='" + startDate.ToString("yyyy-MM-dd HH:mm:ss") + "' And BranchID='" + BranchID.ToString() + "' And DatabaseNO<>" + DatabaseNO.ToString() + " ";
                    this.dsCommand.SelectCommand.CommandText = sql;
                    this.dsCommand.Fill(dataTable);
                    if (dataTable.Rows.Count > 0)
                    {
                        dataSet.Tables.Add(dataTable);
                    }
                    bool noBranchDownload = false;
                    // A separate UserAccess instance reads static setting 1401. The using block
                    // disposes it. A trimmed value of "1" suppresses the BaseBranch and
                    // BaseBranchAndBranch download below.
                    using (UserAccess access = new UserAccess())
                    {
                        noBranchDownload = "1" == access.GetPubStaticData(1401).Trim();
                    }
                    if (!noBranchDownload)
                    {
                        dataTable = new DataTable("BaseBranch");
                        // IsNull counts a null IsOrderClient as 0, so only branches flagged
                        // exactly 1 are sent.
                        sql = "Select A.* From DBO." + dataTable.TableName + " A Where DatabaseNO=8 And IsNull(IsOrderClient,0)=1 And ChangeDate>='" + startDate.ToString("yyyy-MM-dd HH:mm:ss") + "' ";
                        this.dsCommand.SelectCommand.CommandText = sql;
                        this.dsCommand.Fill(dataTable);
                        if (dataTable.Rows.Count > 0)
                        {
                            dataSet.Tables.Add(dataTable);
                        }
                        dataTable = new DataTable("BaseBranchAndBranch");
                        sql = "Select A.* From DBO." + dataTable.TableName + " A Where DatabaseNO=8 And ChangeDate>='" + startDate.ToString("yyyy-MM-dd HH:mm:ss") + "' ";
                        this.dsCommand.SelectCommand.CommandText = sql;
                        this.dsCommand.Fill(dataTable);
                        if (dataTable.Rows.Count > 0)
                        {
                            dataSet.Tables.Add(dataTable);
                        }
                    }
                }
                // Filter shared by the document tables: this branch, the window, and finished
                // documents only. databaseDocumentWhere is taken before the PKID range is
                // appended, so StockIOPrice filters by DatabaseNO and not by PKID.
                string documentWhere = "Where A.BranchID='" + BranchID.ToString() + "' And A.ChangeDate>='" + startDate.ToString("yyyy-MM-dd HH:mm:ss") + "' And A.ChangeDate<'" + endDate.ToString("yyyy-MM-dd HH:mm:ss") + "' And A.DoneFlag=1 ";
                string databaseDocumentWhere = documentWhere + databaseNOWhere;
                if (isServer)
                {
                    // Each DatabaseNO n above 1 owns PKIDs from n followed by eight zeros up to,
                    // but not including, n+1 followed by eight zeros. DatabaseNO 1 owns everything
                    // below 100000000. For DatabaseNO 3, the client reads 300000000 <= PKID <
                    // 400000000, and the server reads everything outside that range.
                    if (1 == DatabaseNO)
                    {
                        documentWhere = documentWhere + "And A.PKID>=100000000 ";
                    }
                    else
                    {
                        // The bounds are built by string concatenation, so DatabaseNO 12 gives
                        // "1200000000" and 13 gives "1300000000".
                        documentWhere = documentWhere + "And (A.PKID<" + DatabaseNO.ToString() + "00000000 Or A.PKID>=" + (DatabaseNO + 1).ToString() + "00000000) ";
                    }
                }
                else if (1 == DatabaseNO)
                {
                    documentWhere = documentWhere + "And A.PKID<100000000 ";
                }
                else
                {
                    documentWhere = documentWhere + "And (A.PKID>=" + DatabaseNO.ToString() + "00000000 And A.PKID<" + (DatabaseNO + 1).ToString() + "00000000) ";
                }
                // Retail lines are read only when headers were found, and they reuse the same
                // header filter through the join.
                sql = "Select A.* From DBO.Retail A " + documentWhere;
                this.dsCommand.SelectCommand.CommandText = sql;
                dataTable = new RetailData().Tables["Retail"].Clone();
                this.dsCommand.Fill(dataTable);
                if (dataTable.Rows.Count > 0)
                {
                    dataSet.Tables.Add(dataTable);
                    sql = "Select B.* From DBO.Retail A Inner Join DBO.RetailD B On A.PKID=B.PKID And A.BranchID=B.BranchID " + documentWhere;
                    this.dsCommand.SelectCommand.CommandText = sql;
                    dataTable = new RetailData().Tables["RetailD"].Clone();
                    this.dsCommand.Fill(dataTable);
                    if (dataTable.Rows.Count > 0)
                    {
                        dataSet.Tables.Add(dataTable);
                    }
                }
                // Stays empty on the client, so there the StockIO queries are not limited to one
                // stock.
                string onlyStockWhere = string.Empty;
                // Client filter for stock documents. It uses databaseNOWhere, has no PKID range,
                // and has no DoneFlag condition.
                string stockIOWhere = "Where A.BranchID='" + BranchID.ToString() + "' And A.ChangeDate>='" + startDate.ToString("yyyy-MM-dd HH:mm:ss") + "' And A.ChangeDate<'" + endDate.ToString("yyyy-MM-dd HH:mm:ss") + "' " + databaseNOWhere;
                if (isServer)
                {
                    // These lookups go through DBSetting.SqlConnection1 rather than dsCommand's
                    // connection. An empty DownDataCenterDate makes the DatabaseNO 8 rows fall
                    // back to startDate.
                    string downDataCenterDate = Agsoft.DB.Common.Ag_DBFunction.Get_FirstFldFromDB(DBSetting.SqlConnection1, "Select DownDataCenterDate From DBDefault Where BranchID='" + BranchID.ToString() + "' And DataBaseNO=" + DatabaseNO.ToString(), true, new string[0], new string[0]);
                    onlyStockWhere = Agsoft.DB.Common.Ag_DBFunction.Get_FirstFldFromDB(DBSetting.SqlConnection1, "Select OnlyStockPKID From DBDefault Where BranchID='" + BranchID.ToString() + "' And DataBaseNO=" + DatabaseNO.ToString(), true, new string[0], new string[0]);
                    if (onlyStockWhere != string.Empty)
                    {
                        // A non-empty OnlyStockPKID limits StockIO, StockIOD and StockIODD to that
                        // stock. The StockIODDPH, StockIODDRemarks and StockIOEmployee queries do
                        // not append it.
                        onlyStockWhere = " And A.StockPKID='" + onlyStockWhere.Replace("'", "''") + "' ";
                    }
                    string time = (downDataCenterDate == string.Empty) ? startDate.ToString("yyyy-MM-dd HH:mm:ss") : Convert.ToDateTime(downDataCenterDate).ToString("yyyy-MM-dd HH:mm:ss");
                    // Each SWTranffic row gives its own lower ChangeDate bound for one target
                    // database number.
                    DataTable tranffic = Agsoft.DB.Common.Ag_DataTable.Get(DBSetting.SqlConnection1, "Select ToDataBaseNO,DownDateTime From SWTranffic Where BranchID='" + BranchID.ToString() + "' And DataBaseNO=" + DatabaseNO.ToString(), "Tranffic", true);
                    string tranfficWhere = string.Empty;
                    foreach (DataRow row in tranffic.Rows)
                    {
                        // Each row ends with " Or ", so the list always closes with the DatabaseNO
                        // 8 clause. Rows for 2 and 5 give "(...DataBaseNo=2 ) Or (...DataBaseNo=5
                        // ) Or  (A.DataBaseNO=8 And ...)". With no rows, only the DatabaseNO 8
                        // clause remains.
                        tranfficWhere = tranfficWhere + "(A.ChangeDate>='" + Convert.ToDateTime(row["DownDateTime"]).ToString("yyyy-MM-dd HH:mm:ss") + "' And A.DataBaseNo=" + row["ToDataBaseNO"].ToString() + " ) Or ";
                    }
                    // The server filter replaces the startDate bound and databaseNOWhere with
                    // these per-database bounds, and keeps endDate as the exclusive upper limit.
                    stockIOWhere = "Where A.BranchID='" + BranchID.ToString() + "' And A.ChangeDate<'" + endDate.ToString("yyyy-MM-dd HH:mm:ss") + "' And (" + tranfficWhere + " (A.DataBaseNO=8 And A.ChangeDate>='" + time + "' ))";
                }
                sql = "Select A.* From DBO.StockIO A " + stockIOWhere + onlyStockWhere;
                this.dsCommand.SelectCommand.CommandText = sql;
                dataTable = new StockIOData().Tables["StockIO"].Clone();
                this.dsCommand.Fill(dataTable);
                if (dataTable.Rows.Count > 0)
                {
                    dataSet.Tables.Add(dataTable);
                    sql = "Select B.* From DBO.StockIO A Inner Join DBO.StockIOD B On A.PKID=B.PKID And A.BranchID=B.BranchID " + stockIOWhere + onlyStockWhere;
                    this.dsCommand.SelectCommand.CommandText = sql;
                    dataTable = new StockIOData().Tables["StockIOD"].Clone();
                    this.dsCommand.Fill(dataTable);
                    if (dataTable.Rows.Count > 0)
                    {
                        dataSet.Tables.Add(dataTable);
                    }
                    // Third level: StockIODD rows are matched through StockIOD.PKID1, not through
                    // the header PKID.
                    sql = "Select C.* From DBO.StockIO A Inner Join DBO.StockIOD B On A.PKID=B.PKID And A.BranchID=B.BranchID Inner Join DBO.StockIODD C On B.BranchID=C.BranchID And B.PKID1=C.PKID " + stockIOWhere + onlyStockWhere;
                    this.dsCommand.SelectCommand.CommandText = sql;
                    dataTable = new StockIOData().Tables["StockIODD"].Clone();
                    this.dsCommand.Fill(dataTable);
                    if (dataTable.Rows.Count > 0)
                    {
                        dataSet.Tables.Add(dataTable);
                    }
                    // Also joined through PKID1, but onlyStockWhere is not appended, so all stocks
                    // are included here.
                    sql = "Select C.* From DBO.StockIO A Inner Join DBO.StockIOD B On A.PKID=B.PKID And A.BranchID=B.BranchID Inner Join DBO.StockIODDPH C On B.BranchID=C.BranchID And B.PKID1=C.PKID " + stockIOWhere;
                    this.dsCommand.SelectCommand.CommandText = sql;
                    dataTable = new DataTable("StockIODDPH");
                    this.dsCommand.Fill(dataTable);
                    if (dataTable.Rows.Count > 0)
                    {
                        dataSet.Tables.Add(dataTable);
                    }
                    // Remarks are sent only when the branch equals BranchOfCompany, and only when
                    // StockIO headers were found.
                    if (BranchID.ToString() == BranchOfCompany.ToString())
                    {
                        sql = "Select B.* From DBO.StockIO A Inner Join DBO.StockIODDRemarks B On A.PKID=B.PKID And A.BranchID=B.BranchID " + stockIOWhere;
                        this.dsCommand.SelectCommand.CommandText = sql;
                        dataTable = new DataTable("StockIODDRemarks");
                        this.dsCommand.Fill(dataTable);
                        if (dataTable.Rows.Count > 0)
                        {
                            dataSet.Tables.Add(dataTable);
                        }
                    }
                    // Employee rows are read only on the server side.
                    if (isServer)
                    {
                        sql = "Select B.* From DBO.StockIO A Inner Join DBO.StockIOEmployee B On A.PKID=B.PKID And A.BranchID=B.BranchID " + stockIOWhere;
                        this.dsCommand.SelectCommand.CommandText = sql;
                        dataTable = new DataTable("StockIOEmployee");
                        this.dsCommand.Fill(dataTable);
                        if (dataTable.Rows.Count > 0)
                        {
                            dataSet.Tables.Add(dataTable);
                        }
                    }
                }
                // StockIOState uses the plain window with databaseNOWhere, even on the server, and
                // not the SWTranffic bounds built above.
                sql = "Select A.* From DBO.StockIOState A Where A.BranchID='" + BranchID.ToString() + "' And A.ChangeDate>='" + startDate.ToString("yyyy-MM-dd HH:mm:ss") + "' And A.ChangeDate<'" + endDate.ToString("yyyy-MM-dd HH:mm:ss") + "' " + databaseNOWhere;
                this.dsCommand.SelectCommand.CommandText = sql;
                dataTable = new DataTable("StockIOState");
                this.dsCommand.Fill(dataTable);
                if (dataTable.Rows.Count > 0)
                {
                    dataSet.Tables.Add(dataTable);
                }
                // OA messages use documentWhere, so they are restricted to finished documents in
                // this side's PKID range. OAFile and OAMessageRef are read only when messages were
                // found.
                sql = "Select A.* From DBO.OAMessage A " + documentWhere;
                this.dsCommand.SelectCommand.CommandText = sql;
                dataTable = new DataTable("OAMessage");
                this.dsCommand.Fill(dataTable);
                if (dataTable.Rows.Count > 0)
                {
                    dataSet.Tables.Add(dataTable);
                    sql = "Select B.* From DBO.OAMessage A Inner Join DBO.OAFile B On A.BranchID=B.BranchID And A.PKID=B.PKID " + documentWhere;
                    this.dsCommand.SelectCommand.CommandText = sql;
                    dataTable = new DataTable("OAFile");
                    this.dsCommand.Fill(dataTable);
                    if (dataTable.Rows.Count > 0)
                    {
                        dataSet.Tables.Add(dataTable);
                    }
                    sql = "Select B.* From DBO.OAMessage A Inner Join DBO.OAMessageRef B On A.BranchID=B.BranchID And A.PKID=B.PKID " + documentWhere;
                    this.dsCommand.SelectCommand.CommandText = sql;
                    dataTable = new DataTable("OAMessageRef");
                    this.dsCommand.Fill(dataTable);
                    if (dataTable.Rows.Count > 0)
                    {
                        dataSet.Tables.Add(dataTable);
                    }
                }
                // Keyed on the receiving branch (ToBranchID) rather than BranchID, within the same
                // window.
                sql = "Select * From DBO.OAMessageFinished A " + changeDateWhere + " And A.ToBranchID='" + BranchID.ToString() + "' ";
                dataTable = new DataTable("OAMessageFinished");
                this.dsCommand.SelectCommand.CommandText = sql;
                this.dsCommand.Fill(dataTable);
                if (dataTable.Rows.Count != 0)
                {
                    dataSet.Tables.Add(dataTable);
                }
                // AdjustB and AdjustD use the same header filter through their joins and are
                // skipped when there are no Adjust headers.
                sql = "Select A.* From DBO.Adjust A " + documentWhere;
                this.dsCommand.SelectCommand.CommandText = sql;
                dataTable = new DataTable("Adjust");
                this.dsCommand.Fill(dataTable);
                if (dataTable.Rows.Count > 0)
                {
                    dataSet.Tables.Add(dataTable);
                    sql = "Select B.* From DBO.Adjust A Inner Join DBO.AdjustB B On A.PKID=B.PKID And A.BranchID=B.BranchID " + documentWhere;
                    this.dsCommand.SelectCommand.CommandText = sql;
                    dataTable = new DataTable("AdjustB");
                    this.dsCommand.Fill(dataTable);
                    if (dataTable.Rows.Count > 0)
                    {
                        dataSet.Tables.Add(dataTable);
                    }
                    sql = "Select B.* From DBO.Adjust A Inner Join DBO.AdjustD B On A.PKID=B.PKID And A.BranchID=B.BranchID " + documentWhere;
                    this.dsCommand.SelectCommand.CommandText = sql;
                    dataTable = new DataTable("AdjustD");
                    this.dsCommand.Fill(dataTable);
                    if (dataTable.Rows.Count > 0)
                    {
                        dataSet.Tables.Add(dataTable);
                    }
                }
                // The Replace removes the DoneFlag condition by matching its exact text.
                // StockIOPrice rows are then selected by branch, window and databaseNOWhere, with
                // no PKID range.
                sql = "Select A.* From DBO.StockIOPrice A " + databaseDocumentWhere.Replace("And A.DoneFlag=1", "");
                this.dsCommand.SelectCommand.CommandText = sql;
                dataTable = new DataTable("StockIOPrice");
                this.dsCommand.Fill(dataTable);
                if (dataTable.Rows.Count > 0)
                {
                    dataSet.Tables.Add(dataTable);
                }
                if (sendBal)
                {
                    // WorkYYMM is compared as text in the "yyMM" format, with the year before the
                    // month, so a window that crosses a year boundary still orders correctly. The
                    // server sends only the stocks listed in its active BaseExceptStock rows, and
                    // the client sends every stock except those.
                    sql = "Select * From DBO.Bal Where BranchID='" + BranchID.ToString() + "' And WorkYYMM>='" + startDate.ToString("yyMM") + "' And WorkYYMM<='" + endDate.ToString("yyMM") + "' And ChangeDate>='" + startDate.ToString("yyyy-MM-dd HH:mm:ss") + "' And ChangeDate<'" + endDate.ToString("yyyy-MM-dd HH:mm:ss") + "' And StockPKID " + (isServer ? " In " : " Not In ") + "(Select StockPKID From DBO.BaseExceptStock Where BranchID='" + BranchID.ToString() + "' And DatabaseNO=" + DatabaseNO.ToString() + " And StopFlag=0) ";
                    this.dsCommand.SelectCommand.CommandText = sql;
                    dataTable = new BalData().Tables["Bal"].Clone();
                    this.dsCommand.Fill(dataTable);
                    if (dataTable.Rows.Count > 0)
                    {
                        dataSet.Tables.Add(dataTable);
                    }
                }
                // Keyed on BranchID1 within the window.
                sql = "Select * From DBO.StockIOFinished A " + changeDateWhere + " And A.BranchID1='" + BranchID.ToString() + "' ";
                dataTable = new DataTable("StockIOFinished");
                this.dsCommand.SelectCommand.CommandText = sql;
                this.dsCommand.Fill(dataTable);
                if (dataTable.Rows.Count != 0)
                {
                    dataSet.Tables.Add(dataTable);
                }
                // When every select came back empty, no Operate table is built and SWTranffic is
                // not touched, but endDate has already been moved.
                if (dataSet.Tables.Count == 0)
                {
                    return null;
                }
                // A single row records which branch and database the data belongs to, with the
                // window's start as SendOperateDate and its end as ServerSOperateDate.
                dataTable = new DataTable("Operate");
                dataTable.Columns.Add("BranchID", typeof(string));
                dataTable.Columns.Add("DatabaseNO", typeof(int));
                dataTable.Columns.Add("SendOperateDate", typeof(DateTime));
                dataTable.Columns.Add("ServerSOperateDate", typeof(DateTime));
                dataTable.Rows.Add(new object[] { BranchID, DatabaseNO, startDate, endDate });
                dataSet.Tables.Add(dataTable);
                if (isServer)
                {
                    // Stamps the window on SWTranffic and copies DownDateTime into
                    // DownDateTimeTmp. It runs on dsCommand's connection and only when data is
                    // being returned.
                    this.dsCommand.SelectCommand.CommandText = "Update SWTranffic Set SDownDateTime='" + startDate.ToString("yyyy-MM-dd HH:mm:ss") + "' ,SDateTime='" + endDate.ToString("yyyy-MM-dd HH:mm:ss") + "' ,DownDateTimeTmp=DownDateTime Where BranchID='" + BranchID.ToString() + "' And DataBaseNO=" + DatabaseNO.ToString();
                    this.dsCommand.SelectCommand.ExecuteNonQuery();
                }
                return dataSet;
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        public DataSet GetOperateData(object BranchID, int DatabaseNO)
        {
            return null;
        }

        /// <summary>
        /// Writes date into the DBdefault column named after the StateType value and sets SendDate
        /// to the server time. A DatabaseNO of -1 or lower drops the database condition, so every
        /// DBdefault row of the branch is updated. The connection is closed afterwards, unlike in
        /// the other methods. The method returns true whenever the update does not throw.
        /// </summary>
        public bool UpdateBranchState(StateType stateType, object BranchID, int DatabaseNO, DateTime date)
        {
            this.dsCommand.SelectCommand.CommandText = "Update DBO.DBdefault Set " + stateType.ToString() + "='" + date.ToString("yyyy-MM-dd HH:mm:ss") + "' ,SendDate=GetDate() Where BranchID='" + BranchID.ToString().Replace("'", "''") + "' " + ((DatabaseNO > -1) ? ("And DatabaseNO='" + DatabaseNO.ToString() + "' ") : "");
            if (ConnectionState.Open != this.dsCommand.SelectCommand.Connection.State)
            {
                this.dsCommand.SelectCommand.Connection.Open();
            }
            this.dsCommand.SelectCommand.ExecuteNonQuery();
            if (ConnectionState.Closed != this.dsCommand.SelectCommand.Connection.State)
            {
                this.dsCommand.SelectCommand.Connection.Close();
            }
            return true;
        }

        /// <summary>
        /// Marks a branch as using POS and records its DatabaseNO. The IsUsePOS=0 condition means
        /// only the first call changes anything; later calls match no row. The connection is left
        /// open.
        /// </summary>
        public void UpdateBranchToIsUsePOS(object oBranchID, int databaseNO)
        {
            this.dsCommand.SelectCommand.CommandText = "Update DBO.BaseBranch Set ChangeDate=GetDate(),IsUsePOS=1,DataBaseNO=" + databaseNO.ToString() + " Where BranchID='" + oBranchID.ToString().Replace("'", "''") + "' And IsUsePOS=0 ";
            if (ConnectionState.Open != this.dsCommand.SelectCommand.Connection.State)
            {
                this.dsCommand.SelectCommand.Connection.Open();
            }
            this.dsCommand.SelectCommand.ExecuteNonQuery();
        }
    }
}
