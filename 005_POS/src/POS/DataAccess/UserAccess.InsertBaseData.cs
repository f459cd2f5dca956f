/*
 * Loads reference data carried in a DataSet into the local database, table by table, through
 * InsertBaseData and two private helpers. Each incoming DataTable is routed by its TableName. The
 * "Base" table updates sync timestamps in DBO.DBdefault. One listed group is copied row by row
 * into an empty session temp table shaped like the real table, then finished by SQL from
 * CreateDeleteSql. The names IsMergedBaseTable accepts are merged into the full real table by
 * primary key. Every step shares dsCommand.SelectCommand and its connection, which is opened on
 * demand and left open; afterwards BaseGoods prices are realigned with BaseGoodsClient.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using Agsoft.DB.Common;

namespace POS.DataAccess
{
    public partial class UserAccess
    {
        /// <summary>
        /// Builds a parameter through the generic IDbCommand factory, so it works with whatever
        /// provider created the command. A C# null is swapped for DBNull.Value because ADO.NET
        /// providers send SQL NULL for DBNull, not for null; the provider infers the parameter type
        /// from the value. The parameter is appended to the collection, so callers clear it first
        /// when they reuse the shared command.
        /// </summary>
        private static void AddBaseDataParameter(IDbCommand command, string name, object value)
        {
            IDbDataParameter parameter = command.CreateParameter();
            parameter.ParameterName = name;
            // For example, a null value becomes DBNull.Value and goes out as NULL. An empty string
            // "" is not null, so it stays "" and is sent as an empty string.
            parameter.Value = value ?? DBNull.Value;
            command.Parameters.Add(parameter);
        }

        /// <summary>
        /// Returns true for a fixed, case-sensitive set of table names whose rows are merged into
        /// the existing real table by primary key. Any other name returns false, and so does a
        /// known name in another case, such as "basebrand". InsertBaseData asks only about tables
        /// that did not match its own temp-table list, and skips a table when this returns false.
        /// </summary>
        private static bool IsMergedBaseTable(string tableName)
        {
            switch (tableName)
            {
                case "BaseBrand":
                case "BaseColor":
                case "BaseSizeTwoView":
                case "BaseGoodsSort":
                case "BaseSesson":
                case "BaseFinance":
                case "BaseSexual":
                case "BaseGoodsCategory":
                case "BaseWeave":
                case "BaseBarcode":
                case "BaseSizeOneView":
                case "BaseStock":
                case "BaseBranchAndBranch":
                case "BaseRoleBranch":
                case "BaseRoleDetail":
                case "BaseRoleGroup":
                case "BaseRoleType":
                case "BaseProvince":
                case "BaseArea":
                case "BaseCity":
                case "BaseUser":
                case "PubStaticData":
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Writes each non-empty table of data into the database and returns true when every step
        /// finishes. It never returns false, because the catch block rethrows every exception.
        /// Tables are handled in the DataSet's order, each written before the next is read, and
        /// this method opens no transaction of its own. isServer chooses the timestamp direction
        /// for the "Base" table and changes which ChangeDate or rows are kept for BaseVIP,
        /// AdjustPrice and BaseBranch.
        /// </summary>
        public bool InsertBaseData(DataSet data, bool isServer)
        {
            // The connection belongs to dsCommand.SelectCommand and is also handed to every Fill
            // below. Nothing in this method closes it, so it remains open for the caller. Keeping
            // one open connection also keeps one SQL Server session, and the # temp tables created
            // later exist only within that session.
            if (System.Data.ConnectionState.Open != this.dsCommand.SelectCommand.Connection.State)
            {
                this.dsCommand.SelectCommand.Connection.Open();
            }
            // 600 seconds, i.e. ten minutes, for each statement executed through SelectCommand
            // here: the DBdefault updates, the SELECT INTO statements, the SQL from
            // CreateDeleteSql and the final BaseGoods update.
            this.dsCommand.SelectCommand.CommandTimeout = 600;
            try
            {
                // Shared by all merge loops and set again for each row. true means Rows.Find found
                // no row with that key, so a fresh row was made and must be added once its columns
                // are filled. false means the found row already sits in the table and is edited in
                // place.
                bool add = false;
                foreach (DataTable dt in data.Tables)
                {
                    // Empty tables are skipped before any routing. An empty "Base" table leaves
                    // DBdefault untouched, and an empty merge table is not even loaded from the
                    // database.
                    if (dt.Rows.Count == 0) { continue; }
                    if (dt.TableName == "Base")
                    {
                        // Only the first row of "Base" is read; any further rows have no effect.
                        DataRow dr = dt.Rows[0];
                        // Removes parameters left on the shared command by earlier statements, so
                        // only the ones added below reach this UPDATE.
                        this.dsCommand.SelectCommand.Parameters.Clear();
                        if (isServer)
                        {
                            // Server mode stores the sender's SendBaseDate as given and stamps
                            // ServerBaseDate with the database's current time. It targets the
                            // DBdefault row whose BranchID is the fixed literal 'UonCenter'; if no
                            // row has that BranchID the UPDATE touches zero rows and raises no
                            // error.
                            this.dsCommand.SelectCommand.CommandText = "Update DBO.DBdefault Set SendBaseDate=@SendBaseDate ,ServerBaseDate=getdate() Where BranchID='UonCenter' ";
                            // The cell passes through ToString, so a DBNull SendBaseDate arrives
                            // as an empty string rather than null, and the DBNull fallback in
                            // AddBaseDataParameter does not fire. The value goes out as text, and
                            // any conversion to the column's type is left to SQL Server.
                            AddBaseDataParameter(this.dsCommand.SelectCommand, "@SendBaseDate", dr["SendBaseDate"].ToString());
                        }
                        else
                        {
                            // Client mode mirrors the server branch: SendBaseDate gets the local
                            // database time and ServerBaseDate comes from the incoming row. Only
                            // the DBdefault row matching both the incoming BranchID and DatabaseNO
                            // is changed, so a row matching just one of them stays as it is.
                            this.dsCommand.SelectCommand.CommandText = "Update DBO.DBdefault " +
                                                                        "Set SendBaseDate=getDate() " +
                                                                        ",ServerBaseDate=@ServerBaseDate " +
                                                                        "Where BranchID=@BranchID " +
                                                                        "And DatabaseNO=@DatabaseNO ";
                            // All three values are sent as strings through ToString, with the same
                            // empty-string result for DBNull cells described for the server
                            // branch.
                            AddBaseDataParameter(this.dsCommand.SelectCommand, "@ServerBaseDate", dr["ServerBaseDate"].ToString());
                            AddBaseDataParameter(this.dsCommand.SelectCommand, "@BranchID", dr["BranchID"].ToString());
                            AddBaseDataParameter(this.dsCommand.SelectCommand, "@DatabaseNO", dr["DatabaseNO"].ToString());
                        }
                        // ExecuteNonQuery throws InvalidOperationException on a connection that is
                        // not open. The state is therefore checked again right before each execute
                        // in this method, not only at the start.
                        if (this.dsCommand.SelectCommand.Connection.State != System.Data.ConnectionState.Open)
                        {
                            this.dsCommand.SelectCommand.Connection.Open();
                        }
                        this.dsCommand.SelectCommand.ExecuteNonQuery();
                        // Cleared again so the parameters bound here do not travel with the SELECT
                        // INTO and other texts later given to the same command.
                        this.dsCommand.SelectCommand.Parameters.Clear();
                        // continue bypasses both the temp-table and merge routes, so "Base" is
                        // handled only by the block above.
                        continue;
                    }
                    // Names in this list take the temp-table route. The test runs before
                    // IsMergedBaseTable is asked, so a listed name is handled here whatever that
                    // helper returns. Every name in the list has a matching case in the switch
                    // below; a name added here without a case leaves table1 null, and the Save
                    // call after the switch throws NullReferenceException.
                    if ("BaseVIP" == dt.TableName
                        || "AdjustPrice" == dt.TableName
                        || "BaseGoods" == dt.TableName
                        || "BaseBarcode" == dt.TableName
                        || "BaseGoodsImages" == dt.TableName
                        || "BaseGoodsCustom" == dt.TableName
                        || "PubProgram" == dt.TableName
                        || "PubHelp" == dt.TableName
                        || "BaseState" == dt.TableName
                        || "BaseKD" == dt.TableName
                        || "BaseEmployee" == dt.TableName
                        || "BaseZFFS" == dt.TableName
                        || "PubProgramAndHelp" == dt.TableName
                        || "BaseBranch" == dt.TableName
                        || "BaseCityAndKD" == dt.TableName
                        || "PubProgramRef" == dt.TableName)
                    {
                        // Every case below assigns this from CreateDeleteSql, and the statement
                        // runs only after Save has been called for the table.
                        string sqlInsert = string.Empty;
                        // Ag_DataTable and AgTable come from Agsoft.DB.Common. Fill takes the open
                        // connection, a query and the table name and returns the AgTable that rows
                        // are added to; Save is later called once through table1.Ag_DataTable.
                        Ag_DataTable db = new Ag_DataTable();
                        AgTable table1 = null;
                        if (this.dsCommand.SelectCommand.Connection.State != System.Data.ConnectionState.Open)
                        {
                            this.dsCommand.SelectCommand.Connection.Open();
                        }
                        // Each case follows the same three steps. SELECT ... INTO #Name ... WHERE
                        // 1=0 creates an empty session temp table with the real table's columns.
                        // Fill reads that temp table so table1 carries the real column schema.
                        // Each incoming row is then copied column by column into a new row of
                        // table1. Columns the incoming table may lack are tested once per table
                        // and replaced by defaults.
                        switch (dt.TableName)
                        {
                            case "BaseVIP":
                                {
                                    #region
                                    // WHERE 1=0 is never true, so SELECT INTO creates #BaseVIP
                                    // with the columns and types of DBO.BaseVIP and no rows. The
                                    // name is session-scoped, and SELECT INTO fails if a #BaseVIP
                                    // already exists in this session.
                                    this.dsCommand.SelectCommand.CommandText = "Select * Into #" + dt.TableName + " From DBO." + dt.TableName + " Where 1=0";
                                    this.dsCommand.SelectCommand.ExecuteNonQuery();
                                    // The query reads the empty temp table, so table1 starts with
                                    // zero rows and every row present at Save time was added by
                                    // the loop below.
                                    table1 = db.Fill(this.dsCommand.SelectCommand.Connection, "Select * From #" + dt.TableName, dt.TableName);
                                    // The flags here have mixed meanings. isTELNull, lacksBeginPoint
                                    // and lacksCreateDate are true when the column is missing, while
                                    // isDatabaseNO is true when it is present. Read each use below
                                    // with that in mind.
                                    bool isTELNull = dt.Columns["TEL"] == null; //电话字段
                                    bool lacksBeginPoint = dt.Columns["BeginPoint"] == null;//期初积分
                                    bool lacksCreateDate = dt.Columns["CreateDate"] == null;
                                    bool isDatabaseNO = dt.Columns["DatabaseNO"] != null;
                                    #region
                                    //中转往总部
                                    foreach (DataRow dr in dt.Rows)
                                    {
                                        // Rows are created from table1, not dt, so they have the
                                        // temp table's schema. A temp column that this loop never
                                        // sets keeps whatever default NewRow gives it.
                                        DataRow dt1 = table1.NewRow();
                                        dt1["VIPID"] = dr["VIPID"];
                                        dt1["VIPOwnerDesc"] = dr["VIPOwnerDesc"];
                                        dt1["BranchID1"] = dr["BranchID1"];
                                        dt1["BranchID2"] = dr["BranchID2"];
                                        dt1["DiscountA"] = dr["DiscountA"];
                                        dt1["DiscountP"] = dr["DiscountP"];
                                        dt1["UsedFlag"] = dr["UsedFlag"];
                                        dt1["StopFlag"] = dr["StopFlag"];
                                        dt1["UserPKID"] = dr["UserPKID"];
                                        // Client mode keeps the sender's ChangeDate; server mode
                                        // replaces it with the local clock at the moment each row
                                        // is copied.
                                        if (isServer == false)
                                        {
                                            dt1["ChangeDate"] = dr["ChangeDate"];
                                        }
                                        else
                                        {
                                            dt1["ChangeDate"] = DateTime.Now;
                                        }
                                        // A single presence test covers three columns. If TEL
                                        // exists, BornDate and Sexual are read as well and must
                                        // also exist, or dr[...] throws ArgumentException.
                                        if (isTELNull)
                                        {
                                            //中转数据BaseVIP没有设置 BornDate,TEL,Sexual
                                            dt1["BornDate"] = dt1["TEL"] = dt1["Sexual"] = System.DBNull.Value;
                                        }
                                        else
                                        {
                                            dt1["BornDate"] = dr["BornDate"];
                                            dt1["TEL"] = dr["TEL"];
                                            dt1["Sexual"] = dr["Sexual"];
                                        }
                                        // A missing BeginPoint column gives every row 0.
                                        dt1["BeginPoint"] = lacksBeginPoint ? 0 : dr["BeginPoint"];
                                        // The fallback reads the incoming row's ChangeDate, not
                                        // dt1's. In server mode dt1 already holds DateTime.Now, so
                                        // a row lacking CreateDate gets the sender's ChangeDate as
                                        // its creation date while its own ChangeDate is the
                                        // current time.
                                        dt1["CreateDate"] = lacksCreateDate ? dr["ChangeDate"] : dr["CreateDate"];
                                        // With no DatabaseNO column every row is given 1.
                                        dt1["DatabaseNO"] = isDatabaseNO ? dr["DatabaseNO"] : 1;
                                        table1.Rows.Add(dt1);
                                    }
                                    #endregion
                                    // VIPID is the only key column handed to CreateDeleteSql; the
                                    // SQL it returns runs after Save, on the session that owns
                                    // #BaseVIP.
                                    sqlInsert = CreateDeleteSql(dt.TableName, new string[] { "VIPID" });
                                    #endregion
                                }
                                break;
                            case "BaseState":
                                {
                                    #region
                                    this.dsCommand.SelectCommand.CommandText = "Select * Into #" + dt.TableName + " From DBO." + dt.TableName + " Where 1=0";
                                    this.dsCommand.SelectCommand.ExecuteNonQuery();
                                    table1 = db.Fill(this.dsCommand.SelectCommand.Connection, "Select * From #" + dt.TableName, dt.TableName);
                                    // Only IOType is tested. When it is present, IsHaveFZ and
                                    // IsReturn are read too and must exist; when it is absent, all
                                    // three are set to 0.
                                    bool isIOType = dt.Columns["IOType"] != null; //进销类型
                                    //中转往总部
                                    foreach (DataRow dr in dt.Rows)
                                    {
                                        DataRow dt1 = table1.NewRow();
                                        dt1["StateID"] = dr["StateID"];
                                        dt1["StateDesc"] = dr["StateDesc"];
                                        dt1["IsBalSub"] = dr["IsBalSub"];
                                        dt1["IsTCSum"] = dr["IsTCSum"];
                                        dt1["IsKDSum"] = dr["IsKDSum"];
                                        dt1["IsOldClient"] = dr["IsOldClient"];
                                        dt1["IsEdit"] = dr["IsEdit"];
                                        dt1["IsKDEdit"] = dr["IsKDEdit"];
                                        dt1["IsFYEdit"] = dr["IsFYEdit"];
                                        dt1["ColorID"] = dr["ColorID"];
                                        dt1["IOType"] = isIOType ? dr["IOType"] : 0;
                                        dt1["IsHaveFZ"] = isIOType ? dr["IsHaveFZ"] : 0;
                                        dt1["IsReturn"] = isIOType ? dr["IsReturn"] : 0;
                                        dt1["StopFlag"] = dr["StopFlag"];
                                        dt1["ChangeDate"] = dr["ChangeDate"];
                                        table1.Rows.Add(dt1);
                                    }
                                    // StateID is the single key column passed here.
                                    sqlInsert = CreateDeleteSql(dt.TableName, new string[] { "StateID" });
                                    #endregion
                                }
                                break;
                            case "BaseKD":
                                {
                                    #region
                                    this.dsCommand.SelectCommand.CommandText = "Select * Into #" + dt.TableName + " From DBO." + dt.TableName + " Where 1=0";
                                    this.dsCommand.SelectCommand.ExecuteNonQuery();
                                    table1 = db.Fill(this.dsCommand.SelectCommand.Connection, "Select * From #" + dt.TableName, dt.TableName);
                                    // The four optional columns are tested independently, so any
                                    // mix of them may be present in the incoming table.
                                    bool iskddays = dt.Columns["KDDays"] != null; //快递公司,KDDays
                                    bool iskdindex = dt.Columns["KDIndex"] != null; //快递公司,KDIndex
                                    bool issckid = dt.Columns["StockPKID"] != null; //快递公司,StockPKID
                                    bool iskdtel = dt.Columns["KDTel"] != null; //快递公司,KDTel

                                    //中转往总部
                                    foreach (DataRow dr in dt.Rows)
                                    {
                                        DataRow dt1 = table1.NewRow();
                                        dt1["KDID"] = dr["KDID"];
                                        dt1["KDDesc"] = dr["KDDesc"];
                                        dt1["UsedFlag"] = dr["UsedFlag"];
                                        dt1["StopFlag"] = dr["StopFlag"];
                                        dt1["UserPKID"] = dr["UserPKID"];
                                        dt1["ChangeDate"] = dr["ChangeDate"];
                                        // The defaults are strings, "1" for KDDays and "0" for
                                        // KDIndex, and are converted to the column's type on
                                        // assignment.
                                        dt1["KDDays"] = iskddays ? dr["KDDays"] : "1";
                                        dt1["KDIndex"] = iskdindex ? dr["KDIndex"] : "0";
                                        // A missing StockPKID or KDTel column leaves that column
                                        // NULL in every copied row.
                                        dt1["StockPKID"] = issckid ? dr["StockPKID"] : DBNull.Value;
                                        dt1["KDTel"] = iskdtel ? dr["KDTel"] : DBNull.Value;
                                        table1.Rows.Add(dt1);
                                    }
                                    // KDID is the single key column passed here.
                                    sqlInsert = CreateDeleteSql(dt.TableName, new string[] { "KDID" });
                                    #endregion
                                }
                                break;
                            case "BaseCityAndKD":
                                {
                                    #region
                                    this.dsCommand.SelectCommand.CommandText = "Select * Into #" + dt.TableName + " From DBO." + dt.TableName + " Where 1=0";
                                    this.dsCommand.SelectCommand.ExecuteNonQuery();
                                    // Same empty-temp-table pattern as the cases above; this case
                                    // has no optional columns, so all eight copied columns must
                                    // exist in the incoming table.
                                    table1 = db.Fill(this.dsCommand.SelectCommand.Connection, "Select * From #" + dt.TableName, dt.TableName);

                                    //中转往总部
                                    foreach (DataRow dr in dt.Rows)
                                    {
                                        DataRow dt1 = table1.NewRow();
                                        dt1["SF"] = dr["SF"];
                                        dt1["City"] = dr["City"];
                                        dt1["KDID1"] = dr["KDID1"];
                                        dt1["KDID2"] = dr["KDID2"];
                                        dt1["KDID3"] = dr["KDID3"];
                                        dt1["ChangeDate"] = dr["ChangeDate"];
                                        dt1["StopFlag"] = dr["StopFlag"];
                                        dt1["UserPKID"] = dr["UserPKID"];
                                        table1.Rows.Add(dt1);
                                    }
                                    // Two key columns are passed, SF and City, so neither alone
                                    // identifies a row here.
                                    sqlInsert = CreateDeleteSql(dt.TableName, new string[] { "SF", "City" });
                                    #endregion
                                }
                                break;
                            case "BaseZFFS":
                                {
                                    #region
                                    this.dsCommand.SelectCommand.CommandText = "Select * Into #" + dt.TableName + " From DBO." + dt.TableName + " Where 1=0";
                                    this.dsCommand.SelectCommand.ExecuteNonQuery();
                                    // No presence checks in this case: ZFFSID, ZFFSDesc, IsDSHK,
                                    // UsedFlag, StopFlag, UserPKID and ChangeDate must all exist
                                    // in the incoming table.
                                    table1 = db.Fill(this.dsCommand.SelectCommand.Connection, "Select * From #" + dt.TableName, dt.TableName);

                                    //中转往总部
                                    foreach (DataRow dr in dt.Rows)
                                    {
                                        DataRow dt1 = table1.NewRow();
                                        dt1["ZFFSID"] = dr["ZFFSID"];
                                        dt1["ZFFSDesc"] = dr["ZFFSDesc"];
                                        dt1["IsDSHK"] = dr["IsDSHK"];
                                        dt1["UsedFlag"] = dr["UsedFlag"];
                                        dt1["StopFlag"] = dr["StopFlag"];
                                        dt1["UserPKID"] = dr["UserPKID"];
                                        dt1["ChangeDate"] = dr["ChangeDate"];
                                        table1.Rows.Add(dt1);
                                    }
                                    // ZFFSID is the single key column passed here.
                                    sqlInsert = CreateDeleteSql(dt.TableName, new string[] { "ZFFSID" });
                                    #endregion
                                }
                                break;
                            case "BaseEmployee":
                                {
                                    #region
                                    this.dsCommand.SelectCommand.CommandText = "Select * Into #" + dt.TableName + " From DBO." + dt.TableName + " Where 1=0";
                                    this.dsCommand.SelectCommand.ExecuteNonQuery();
                                    table1 = db.Fill(this.dsCommand.SelectCommand.Connection, "Select * From #" + dt.TableName, dt.TableName);
                                    // Each flag covers only its own column; when missing,
                                    // IsMustChange becomes "1" and Class becomes the fixed text
                                    // literal used below.
                                    bool ismustchg = dt.Columns["IsMustChange"] != null; //是否必须变更,IsMustChange,1
                                    bool isclass = dt.Columns["Class"] != null; //销售人员组,Class

                                    //中转往总部
                                    foreach (DataRow dr in dt.Rows)
                                    {
                                        DataRow dt1 = table1.NewRow();
                                        dt1["EmployeePKID"] = dr["EmployeePKID"];
                                        dt1["EmployeeID"] = dr["EmployeeID"];
                                        dt1["EmployeeDesc"] = dr["EmployeeDesc"];
                                        // WebRegPassWord and the other unchecked columns in this
                                        // loop are copied as sent and must exist in the incoming
                                        // table.
                                        dt1["WebRegPassWord"] = dr["WebRegPassWord"];
                                        dt1["MaxClient"] = dr["MaxClient"];
                                        dt1["IsSales"] = dr["IsSales"];
                                        dt1["IsSalesAll"] = dr["IsSalesAll"];
                                        dt1["IsServices"] = dr["IsServices"];
                                        dt1["UsedFlag"] = dr["UsedFlag"];
                                        dt1["StopFlag"] = dr["StopFlag"];
                                        dt1["UserPKID"] = dr["UserPKID"];
                                        dt1["ChangeDate"] = dr["ChangeDate"];
                                        dt1["IsMustChange"] = ismustchg ? dr["IsMustChange"] : "1";
                                        dt1["Class"] = isclass ? dr["Class"] : "未分组";
                                        table1.Rows.Add(dt1);
                                    }
                                    // EmployeePKID, not EmployeeID, is the key column passed here.
                                    sqlInsert = CreateDeleteSql(dt.TableName, new string[] { "EmployeePKID" });
                                    #endregion
                                }
                                break;
                            case "AdjustPrice":
                                {
                                    #region
                                    // Tested before the temp table is built because it decides
                                    // both the copied columns and the key. When present,
                                    // DatabaseNO and BranchID are copied together, so BranchID
                                    // must exist whenever DatabaseNO does.
                                    bool isDatabaseNO = dt.Columns["DatabaseNO"] != null;
                                    this.dsCommand.SelectCommand.CommandText = "Select * Into #" + dt.TableName + " From DBO." + dt.TableName + " Where 1=0";
                                    this.dsCommand.SelectCommand.ExecuteNonQuery();
                                    table1 = db.Fill(this.dsCommand.SelectCommand.Connection, "Select * From #" + dt.TableName, dt.TableName);
                                    //中转往总部
                                    foreach (DataRow dr in dt.Rows)
                                    {
                                        DataRow dt1 = table1.NewRow();
                                        dt1["BrandID"] = dr["BrandID"];
                                        dt1["GoodsID"] = dr["GoodsID"];
                                        dt1["ClientID"] = dr["ClientID"];
                                        dt1["DefaultPrice"] = dr["DefaultPrice"];
                                        dt1["Price"] = dr["Price"];
                                        dt1["BatchPrice"] = dr["BatchPrice"];
                                        dt1["StopFlag"] = dr["StopFlag"];
                                        dt1["UserPKID"] = dr["UserPKID"];
                                        // Same ChangeDate rule as BaseVIP: kept from the sender in
                                        // client mode, replaced with the local clock in server
                                        // mode.
                                        if (!isServer)
                                        {
                                            dt1["ChangeDate"] = dr["ChangeDate"];
                                        }
                                        else
                                        {
                                            dt1["ChangeDate"] = DateTime.Now;
                                        }
                                        // Without a DatabaseNO column, neither DatabaseNO nor
                                        // BranchID is assigned, so both keep NewRow's defaults.
                                        if (isDatabaseNO)
                                        {
                                            dt1["DatabaseNO"] = dr["DatabaseNO"];
                                            dt1["BranchID"] = dr["BranchID"];
                                        }
                                        table1.Rows.Add(dt1);
                                    }
                                    // Example: with DatabaseNO present the key list is BrandID,
                                    // GoodsID, ClientID, BranchID, four columns; without it the
                                    // list is BrandID, GoodsID, ClientID, three columns.
                                    sqlInsert = CreateDeleteSql(dt.TableName, isDatabaseNO ? new string[] { "BrandID", "GoodsID", "ClientID", "BranchID" } : new string[] { "BrandID", "GoodsID", "ClientID" });
                                    #endregion
                                }
                                break;
                            case "BaseGoods":
                                {
                                    #region
                                    this.dsCommand.SelectCommand.CommandText = "Select * Into #" + dt.TableName + " From DBO." + dt.TableName + " Where 1=0";
                                    this.dsCommand.SelectCommand.ExecuteNonQuery();
                                    table1 = db.Fill(this.dsCommand.SelectCommand.Connection, "Select * From #" + dt.TableName, dt.TableName);
                                    // Nine optional columns, some standing for a group. Flag1
                                    // gates Flag2, CustomID3 gates CustomID3 to CustomID6, and
                                    // GYCustomID1 gates GYCustomID1 to GYCustomID6. An incoming
                                    // table holding the leading column must hold its whole group,
                                    // or dr[...] throws ArgumentException.
                                    bool isbatchid = dt.Columns["BatchID"] != null; //批次
                                    bool issafetype = dt.Columns["SafeType"] != null; //安全库存设置方式
                                    bool isdsflag = dt.Columns["Flag1"] != null; //大小码默认全部,大小码男童成人是否混搭
                                    bool isAgentPrice = dt.Columns["AgentPrice"] != null; //代理价
                                    bool isDiscountType = dt.Columns["DiscountType"] != null;
                                    bool issan = dt.Columns["CustomID3"] != null; //自定义扩展
                                    bool isbranch = dt.Columns["BranchID"] != null; //BaseGoodsClient
                                    bool isgyid = dt.Columns["GYCustomID1"] != null; //供应商编码
                                    bool isRemarks = dt.Columns["Remarks"] != null; //供应商备注
                                    //中转往总部
                                    foreach (DataRow dr in dt.Rows)
                                    {
                                        DataRow dt1 = table1.NewRow();
                                        dt1["BrandID"] = dr["BrandID"];
                                        dt1["GoodsID"] = dr["GoodsID"];
                                        // BranchID is optional here and NULL when absent; it is
                                        // not among the key columns passed at the end of this
                                        // case.
                                        dt1["BranchID"] = isbranch ? dr["BranchID"] : DBNull.Value;
                                        dt1["GoodsDesc"] = dr["GoodsDesc"];
                                        dt1["SizeCategoryID"] = dr["SizeCategoryID"];
                                        dt1["SessonID"] = dr["SessonID"];
                                        dt1["GoodsCategoryID"] = dr["GoodsCategoryID"];
                                        dt1["SexualID"] = dr["SexualID"];
                                        // These price columns may be overwritten again by the
                                        // BaseGoodsClient update that runs after all tables are
                                        // processed.
                                        dt1["DefaultPrice"] = dr["DefaultPrice"];
                                        dt1["Price"] = dr["Price"];
                                        dt1["BatchPrice"] = dr["BatchPrice"];
                                        dt1["InPrice"] = dr["InPrice"];
                                        dt1["SpeciallyFlag"] = dr["SpeciallyFlag"];
                                        dt1["WeaveID"] = dr["WeaveID"];
                                        dt1["Members"] = dr["Members"];
                                        dt1["Standards"] = dr["Standards"];
                                        dt1["UsedFlag"] = dr["UsedFlag"];
                                        dt1["StopFlag"] = dr["StopFlag"];
                                        dt1["UserPKID"] = dr["UserPKID"];
                                        dt1["ChangeDate"] = dr["ChangeDate"];
                                        // MinQty and MaxQty have no presence check and must exist
                                        // in every incoming BaseGoods table.
                                        dt1["MinQty"] = dr["MinQty"];
                                        dt1["MaxQty"] = dr["MaxQty"];
                                        // BatchID and SafeType each fall back to 0 when the
                                        // incoming table lacks them.
                                        if (isbatchid)
                                        {
                                            dt1["BatchID"] = dr["BatchID"];
                                        }
                                        else
                                        {
                                            dt1["BatchID"] = 0;
                                        }
                                        if (issafetype)
                                        {
                                            dt1["SafeType"] = dr["SafeType"];
                                        }
                                        else
                                        {
                                            dt1["SafeType"] = 0;
                                        }
                                        // Flag1 and Flag2 are copied or zeroed together, based
                                        // only on whether Flag1 exists.
                                        if (isdsflag)
                                        {
                                            dt1["Flag1"] = dr["Flag1"];
                                            dt1["Flag2"] = dr["Flag2"];
                                        }
                                        else
                                        {
                                            dt1["Flag1"] = dt1["Flag2"] = 0;
                                        }
                                        dt1["AgentPrice"] = isAgentPrice ? dr["AgentPrice"] : 0;
                                        // DiscountType falls back to the same row's SpeciallyFlag,
                                        // not to a constant. For example, a row with SpeciallyFlag
                                        // 1 in a table without DiscountType gets DiscountType 1.
                                        dt1["DiscountType"] = isDiscountType ? dr["DiscountType"] : dr["SpeciallyFlag"];
                                        // The CustomID defaults are empty strings, while the
                                        // GYCustomID and Remarks defaults below are NULL.
                                        dt1["CustomID3"] = issan ? dr["CustomID3"] : "";
                                        dt1["CustomID4"] = issan ? dr["CustomID4"] : "";
                                        dt1["CustomID5"] = issan ? dr["CustomID5"] : "";
                                        dt1["CustomID6"] = issan ? dr["CustomID6"] : "";
                                        dt1["GYCustomID1"] = isgyid ? dr["GYCustomID1"] : DBNull.Value;
                                        dt1["GYCustomID2"] = isgyid ? dr["GYCustomID2"] : DBNull.Value;
                                        dt1["GYCustomID3"] = isgyid ? dr["GYCustomID3"] : DBNull.Value;
                                        dt1["GYCustomID4"] = isgyid ? dr["GYCustomID4"] : DBNull.Value;
                                        dt1["GYCustomID5"] = isgyid ? dr["GYCustomID5"] : DBNull.Value;
                                        dt1["GYCustomID6"] = isgyid ? dr["GYCustomID6"] : DBNull.Value;
                                        dt1["Remarks"] = isRemarks ? dr["Remarks"] : DBNull.Value;
                                        table1.Rows.Add(dt1);
                                    }
                                    // Two key columns, BrandID and GoodsID.
                                    sqlInsert = CreateDeleteSql(dt.TableName, new string[] { "BrandID", "GoodsID" });
                                    #endregion
                                }
                                break;
                            case "BaseGoodsImages":
                                {
                                    #region
                                    this.dsCommand.SelectCommand.CommandText = "Select * Into #" + dt.TableName + " From DBO." + dt.TableName + " Where 1=0";
                                    this.dsCommand.SelectCommand.ExecuteNonQuery();
                                    table1 = db.Fill(this.dsCommand.SelectCommand.Connection, "Select * From #" + dt.TableName, dt.TableName);
                                    // IsLarge is one of the key columns passed below. When the
                                    // column is missing, every row gets 0, so rows then differ
                                    // only by BrandID and GoodsID.
                                    bool isIsLarge = dt.Columns["IsLarge"] != null;
                                    //中转往总部
                                    foreach (DataRow dr in dt.Rows)
                                    {
                                        DataRow dt1 = table1.NewRow();
                                        dt1["BrandID"] = dr["BrandID"];
                                        dt1["GoodsID"] = dr["GoodsID"];
                                        dt1["Images"] = dr["Images"];
                                        dt1["IsLarge"] = isIsLarge ? dr["IsLarge"] : 0;
                                        dt1["UserPKID"] = dr["UserPKID"];
                                        dt1["ChangeDate"] = dr["ChangeDate"];
                                        table1.Rows.Add(dt1);
                                    }
                                    // Three key columns: BrandID, GoodsID and IsLarge.
                                    sqlInsert = CreateDeleteSql(dt.TableName, new string[] { "BrandID", "GoodsID", "IsLarge" });
                                    #endregion
                                }
                                break;
                            case "BaseBarcode":
                                {
                                    #region
                                    this.dsCommand.SelectCommand.CommandText = "Select * Into #" + dt.TableName + " From DBO." + dt.TableName + " Where 1=0";
                                    this.dsCommand.SelectCommand.ExecuteNonQuery();
                                    // No optional columns; all nine copied columns must exist in
                                    // the incoming BaseBarcode table.
                                    table1 = db.Fill(this.dsCommand.SelectCommand.Connection, "Select * From #" + dt.TableName, dt.TableName);

                                    //中转往总部
                                    foreach (DataRow dr in dt.Rows)
                                    {
                                        DataRow dt1 = table1.NewRow();
                                        dt1["BrandID"] = dr["BrandID"];
                                        dt1["BarcodeID"] = dr["BarcodeID"];
                                        dt1["GoodsID"] = dr["GoodsID"];
                                        dt1["ColorID"] = dr["ColorID"];
                                        dt1["SizeID"] = dr["SizeID"];
                                        dt1["UsedFlag"] = dr["UsedFlag"];
                                        dt1["StopFlag"] = dr["StopFlag"];
                                        dt1["UserPKID"] = dr["UserPKID"];
                                        dt1["ChangeDate"] = dr["ChangeDate"];
                                        table1.Rows.Add(dt1);
                                    }
                                    // BarcodeID is copied but is not one of the four key columns
                                    // BrandID, GoodsID, ColorID and SizeID.
                                    sqlInsert = CreateDeleteSql(dt.TableName, new string[] { "BrandID", "GoodsID", "ColorID", "SizeID" });
                                    #endregion
                                }
                                break;
                            case "BaseGoodsCustom":
                                {
                                    #region
                                    this.dsCommand.SelectCommand.CommandText = "Select * Into #" + dt.TableName + " From DBO." + dt.TableName + " Where 1=0";
                                    this.dsCommand.SelectCommand.ExecuteNonQuery();
                                    // No optional columns; all seven copied columns must exist.
                                    table1 = db.Fill(this.dsCommand.SelectCommand.Connection, "Select * From #" + dt.TableName, dt.TableName);

                                    //中转往总部
                                    foreach (DataRow dr in dt.Rows)
                                    {
                                        DataRow dt1 = table1.NewRow();
                                        dt1["CustomType"] = dr["CustomType"];
                                        dt1["CustomID"] = dr["CustomID"];
                                        dt1["CustomDesc"] = dr["CustomDesc"];
                                        dt1["UsedFlag"] = dr["UsedFlag"];
                                        dt1["StopFlag"] = dr["StopFlag"];
                                        dt1["UserPKID"] = dr["UserPKID"];
                                        dt1["ChangeDate"] = dr["ChangeDate"];
                                        table1.Rows.Add(dt1);
                                    }
                                    // Two key columns, CustomType and CustomID, so a CustomID is
                                    // identified within its CustomType.
                                    sqlInsert = CreateDeleteSql(dt.TableName, new string[] { "CustomType", "CustomID" });
                                    #endregion
                                }
                                break;
                            case "PubProgram":
                                {
                                    #region
                                    this.dsCommand.SelectCommand.CommandText = "Select * Into #" + dt.TableName + " From DBO." + dt.TableName + " Where 1=0";
                                    this.dsCommand.SelectCommand.ExecuteNonQuery();
                                    // No optional columns; ProgramID, DescID, Remarks, StopFlag
                                    // and ChangeDate must all exist.
                                    table1 = db.Fill(this.dsCommand.SelectCommand.Connection, "Select * From #" + dt.TableName, dt.TableName);

                                    //中转往总部
                                    foreach (DataRow dr in dt.Rows)
                                    {
                                        DataRow dt1 = table1.NewRow();
                                        dt1["ProgramID"] = dr["ProgramID"];
                                        dt1["DescID"] = dr["DescID"];
                                        dt1["Remarks"] = dr["Remarks"];
                                        dt1["StopFlag"] = dr["StopFlag"];
                                        dt1["ChangeDate"] = dr["ChangeDate"];
                                        table1.Rows.Add(dt1);
                                    }
                                    // ProgramID is the single key column passed here.
                                    sqlInsert = CreateDeleteSql(dt.TableName, new string[] { "ProgramID" });
                                    #endregion
                                }
                                break;
                            case "PubHelp":
                                {
                                    #region
                                    this.dsCommand.SelectCommand.CommandText = "Select * Into #" + dt.TableName + " From DBO." + dt.TableName + " Where 1=0";
                                    this.dsCommand.SelectCommand.ExecuteNonQuery();
                                    table1 = db.Fill(this.dsCommand.SelectCommand.Connection, "Select * From #" + dt.TableName, dt.TableName);

                                    //中转往总部
                                    foreach (DataRow dr in dt.Rows)
                                    {
                                        DataRow dt1 = table1.NewRow();
                                        dt1["HelpID"] = dr["HelpID"];
                                        // PrarentID is read and written under exactly this
                                        // spelling, so both the incoming table and the real table
                                        // must use it.
                                        dt1["PrarentID"] = dr["PrarentID"];
                                        dt1["IndexID"] = dr["IndexID"];
                                        dt1["DescID"] = dr["DescID"];
                                        dt1["Remarks"] = dr["Remarks"];
                                        dt1["StopFlag"] = dr["StopFlag"];
                                        dt1["ChangeDate"] = dr["ChangeDate"];
                                        table1.Rows.Add(dt1);
                                    }
                                    // HelpID is the single key column passed here.
                                    sqlInsert = CreateDeleteSql(dt.TableName, new string[] { "HelpID" });
                                    #endregion
                                }
                                break;
                            case "PubProgramAndHelp":
                                {
                                    #region
                                    this.dsCommand.SelectCommand.CommandText = "Select * Into #" + dt.TableName + " From DBO." + dt.TableName + " Where 1=0";
                                    this.dsCommand.SelectCommand.ExecuteNonQuery();
                                    table1 = db.Fill(this.dsCommand.SelectCommand.Connection, "Select * From #" + dt.TableName, dt.TableName);

                                    //中转往总部
                                    foreach (DataRow dr in dt.Rows)
                                    {
                                        DataRow dt1 = table1.NewRow();
                                        dt1["ProgramID"] = dr["ProgramID"];
                                        dt1["HelpID"] = dr["HelpID"];
                                        dt1["StopFlag"] = dr["StopFlag"];
                                        dt1["ChangeDate"] = dr["ChangeDate"];
                                        table1.Rows.Add(dt1);
                                    }
                                    // Two key columns, ProgramID and HelpID.
                                    sqlInsert = CreateDeleteSql(dt.TableName, new string[] { "ProgramID", "HelpID" });
                                    #endregion
                                }
                                break;
                            case "PubProgramRef":
                                {
                                    #region
                                    this.dsCommand.SelectCommand.CommandText = "Select * Into #" + dt.TableName + " From DBO." + dt.TableName + " Where 1=0";
                                    this.dsCommand.SelectCommand.ExecuteNonQuery();
                                    table1 = db.Fill(this.dsCommand.SelectCommand.Connection, "Select * From #" + dt.TableName, dt.TableName);

                                    //中转往总部
                                    foreach (DataRow dr in dt.Rows)
                                    {
                                        DataRow dt1 = table1.NewRow();
                                        dt1["ProgramID"] = dr["ProgramID"];
                                        dt1["ProgramID1"] = dr["ProgramID1"];
                                        dt1["StopFlag"] = dr["StopFlag"];
                                        dt1["ChangeDate"] = dr["ChangeDate"];
                                        table1.Rows.Add(dt1);
                                    }
                                    // Two key columns, ProgramID and ProgramID1.
                                    sqlInsert = CreateDeleteSql(dt.TableName, new string[] { "ProgramID", "ProgramID1" });
                                    #endregion
                                }
                                break;
                            case "BaseBranch":
                                {
                                    #region
                                    this.dsCommand.SelectCommand.CommandText = "Select * Into #" + dt.TableName + " From DBO." + dt.TableName + " Where 1=0";
                                    this.dsCommand.SelectCommand.ExecuteNonQuery();
                                    table1 = db.Fill(this.dsCommand.SelectCommand.Connection, "Select * From #" + dt.TableName, dt.TableName);
                                    // Seven presence flags. ProvinceID gates AreaID, CityID and
                                    // Type; LXName gates LXTel, LXAddress, TYName, TYTel and
                                    // TYAddress; Desc1 and Desc11 each gate a run of ten Desc
                                    // columns. IsAgentPrice, DatabaseNO and IsJM each cover only
                                    // their own column.
                                    bool isProvinceID = dt.Columns["ProvinceID"] != null;
                                    bool isAgentPrice = dt.Columns["IsAgentPrice"] != null;
                                    bool islxname = dt.Columns["LXName"] != null;
                                    bool isDatabaseNO = dt.Columns["DatabaseNO"] != null;
                                    bool isDesc1 = dt.Columns["Desc1"] != null; //分店自定义1-10
                                    bool isjm = dt.Columns["IsJM"] != null; //是否加盟店
                                    bool isDesc11 = dt.Columns["Desc11"] != null; //分店自定义11-20
                                    //中转往总部
                                    foreach (DataRow dr in dt.Rows)
                                    {
                                        // In server mode, rows whose BranchID starts with "8-" are
                                        // not copied. For example "8-001" is skipped while
                                        // "18-001" and "80-1" are kept, because only the leading
                                        // characters are compared.
                                        if (isServer == true && dr["BranchID"].ToString().StartsWith("8-"))
                                        {
                                            continue;
                                        }
                                        DataRow dt1 = table1.NewRow();
                                        dt1["BranchID"] = dr["BranchID"];
                                        dt1["BranchDesc"] = dr["BranchDesc"];
                                        dt1["CloseDate"] = dr["CloseDate"];
                                        dt1["ClientID"] = dr["ClientID"];
                                        dt1["UsedFlag"] = dr["UsedFlag"];
                                        dt1["StopFlag"] = dr["StopFlag"];
                                        dt1["UserPKID"] = dr["UserPKID"];
                                        dt1["ChangeDate"] = dr["ChangeDate"];
                                        // When ProvinceID is missing, ProvinceID, AreaID, CityID
                                        // and Type are never assigned and keep NewRow's defaults.
                                        if (isProvinceID)
                                        {
                                            dt1["ProvinceID"] = dr["ProvinceID"];
                                            dt1["AreaID"] = dr["AreaID"];
                                            dt1["CityID"] = dr["CityID"];
                                            dt1["Type"] = dr["Type"];
                                        }
                                        // When LXName is missing, all six contact columns keep
                                        // NewRow's defaults.
                                        if (islxname)
                                        {
                                            dt1["LXName"] = dr["LXName"];
                                            dt1["LXTel"] = dr["LXTel"];
                                            dt1["LXAddress"] = dr["LXAddress"];
                                            dt1["TYName"] = dr["TYName"];
                                            dt1["TYTel"] = dr["TYTel"];
                                            dt1["TYAddress"] = dr["TYAddress"];
                                        }
                                        dt1["IsAgentPrice"] = isAgentPrice ? dr["IsAgentPrice"] : 0;
                                        // Compares DBSetting.BranchID with BranchOfCompany as
                                        // strings. On a match, every row gets this database's
                                        // DBSetting.DatabaseNO and a ChangeDate five minutes ahead
                                        // of the local clock, replacing the ChangeDate copied
                                        // above; a run at 10:00 stamps 10:05. Otherwise DatabaseNO
                                        // comes from the row or defaults to 1, and ChangeDate
                                        // stays as sent.
                                        if (DBSetting.BranchID.ToString() == BranchOfCompany.ToString())
                                        {
                                            dt1["DatabaseNO"] = DBSetting.DatabaseNO;
                                            dt1["ChangeDate"] = DateTime.Now.AddMinutes(5);
                                        }
                                        else
                                        {
                                            dt1["DatabaseNO"] = isDatabaseNO ? dr["DatabaseNO"] : 1;
                                        }
                                        // These columns, apart from IsAgentPrice, are read without
                                        // a presence check. The incoming BaseBranch table must
                                        // have every one of them, or dr[...] throws
                                        // ArgumentException.
                                        dt1["IsOldClient"] = dr["IsOldClient"];
                                        dt1["TranfficDate"] = dr["TranfficDate"];
                                        dt1["CreateDate"] = dr["CreateDate"];
                                        dt1["CreateUserPKID"] = dr["CreateUserPKID"];
                                        dt1["IsNoUserPKID"] = dr["IsNoUserPKID"];
                                        dt1["IsNewClient"] = dr["IsNewClient"];
                                        dt1["Amount"] = dr["Amount"];
                                        dt1["LastAmount"] = dr["LastAmount"];
                                        dt1["Class"] = dr["Class"];
                                        dt1["LXTel2"] = dr["LXTel2"];
                                        dt1["LXTel3"] = dr["LXTel3"];
                                        dt1["Remarks"] = dr["Remarks"];
                                        dt1["Custom4"] = dr["Custom4"];
                                        dt1["PreEmployeePKID"] = dr["PreEmployeePKID"];
                                        dt1["TmpAmount"] = dr["TmpAmount"];
                                        dt1["DefaultAccountID"] = dr["DefaultAccountID"];
                                        dt1["IsUsePOS"] = dr["IsUsePOS"];
                                        dt1["IsHaveShow"] = dr["IsHaveShow"];
                                        dt1["IsAgentPrice"] = isAgentPrice ? dr["IsAgentPrice"] : 0;
                                        dt1["Custom1"] = dr["Custom1"];
                                        dt1["Custom2"] = dr["Custom2"];
                                        dt1["Custom3"] = dr["Custom3"];
                                        // ii runs from 1 to 10 and builds the names Desc1 to
                                        // Desc10. If Desc1 is missing all ten become empty
                                        // strings; if it exists, all ten must exist. The second
                                        // loop does the same for Desc11 to Desc20 under the Desc11
                                        // test.
                                        for (int ii = 1; ii <= 10; ii++)
                                        {
                                            dt1["Desc" + ii.ToString()] = isDesc1 ? dr["Desc" + ii.ToString()] : "";
                                        }
                                        // IsJM falls back to 0 when the column is missing.
                                        dt1["IsJM"] = isjm ? dr["IsJM"] : 0;
                                        for (int ii = 11; ii <= 20; ii++)
                                        {
                                            dt1["Desc" + ii.ToString()] = isDesc11 ? dr["Desc" + ii.ToString()] : "";
                                        }

                                        table1.Rows.Add(dt1);
                                    }
                                    // BranchID is the single key column; rows skipped by the "8-"
                                    // test in server mode are absent from table1.
                                    sqlInsert = CreateDeleteSql(dt.TableName, new string[] { "BranchID" });
                                    #endregion
                                }
                                break;
                        }
                        // Save is called once per table after all rows are added. table1 is
                        // non-null here because every listed name has a case that assigns it.
                        table1.Ag_DataTable.Save();
                        // The SQL from CreateDeleteSql runs only after Save and only when a case
                        // assigned it, on the same open connection and therefore the same session
                        // as the # temp table.
                        if (string.Empty != sqlInsert)
                        {
                            this.dsCommand.SelectCommand.CommandText = sqlInsert;
                            if (this.dsCommand.SelectCommand.Connection.State != System.Data.ConnectionState.Open)
                            {
                                this.dsCommand.SelectCommand.Connection.Open();
                            }
                            this.dsCommand.SelectCommand.ExecuteNonQuery();
                        }
                    }
                    else
                    {
                        // A name in neither list is ignored without error or notice.
                        if (!IsMergedBaseTable(dt.TableName))
                        {
                            continue;
                        }
                        // Merge route: the real table is loaded, edited in memory by key, then
                        // saved.
                        Ag_DataTable db = new Ag_DataTable();
                        AgTable table;
                        try
                        {
                            // Loads the whole real table, not a subset, because each incoming row
                            // is looked up by key in memory. For a large table this read is the
                            // main cost of the merge route.
                            table = db.Fill(this.dsCommand.SelectCommand.Connection, "Select * From DBO." + dt.TableName, dt.TableName);
                        }
                        catch
                        {
                            // Any exception from Fill, for example when the table does not exist
                            // in this database, skips this incoming table without logging and
                            // moves on to the next one.
                            continue;
                        }
                        // Each case sets an in-memory primary key so Rows.Find can locate a row by
                        // the incoming key; setting it throws if the loaded rows already repeat a
                        // key or hold NULL in a key column. Found rows are overwritten column by
                        // column; unknown keys get a new row. If dt repeats a key, the later row
                        // finds the row made for the earlier one and overwrites it, so the last
                        // one wins. Existing rows whose key is absent from dt are left unchanged.
                        switch (dt.TableName)
                        {
                            case "BaseBrand":
                                {
                                    #region
                                    // Single key BrandID; Rows.Find takes the single value
                                    // directly instead of an array.
                                    table.PrimaryKey = new DataColumn[] { table.Columns["BrandID"] };
                                    //中转往总部
                                    foreach (DataRow dr in dt.Rows)
                                    {
                                        DataRow dt1 = table.Rows.Find(dr["BrandID"]);
                                        if (dt1 == null)
                                        {
                                            add = true;
                                            dt1 = table.NewRow();
                                        }
                                        else
                                        {
                                            add = false;
                                        }
                                        // On a found row this writes back the same key value; on a
                                        // new row it sets the key before Rows.Add, which requires
                                        // a non-null value not already used.
                                        dt1["BrandID"] = dr["BrandID"];
                                        dt1["BrandDesc"] = dr["BrandDesc"];
                                        dt1["UsedFlag"] = dr["UsedFlag"];
                                        dt1["StopFlag"] = dr["StopFlag"];
                                        dt1["UserPKID"] = dr["UserPKID"];
                                        dt1["ChangeDate"] = dr["ChangeDate"];
                                        // Only new rows are added. A found row already belongs to
                                        // table.Rows, and adding it again would throw
                                        // ArgumentException.
                                        if (add)
                                        {
                                            table.Rows.Add(dt1);
                                        }
                                    }
                                    #endregion
                                }
                                break;
                            case "BaseColor":
                                {
                                    #region
                                    // Single key ColorID; the loop follows the same find-or-create
                                    // pattern as BaseBrand.
                                    table.PrimaryKey = new DataColumn[] { table.Columns["ColorID"] };
                                    //中转往总部
                                    foreach (DataRow dr in dt.Rows)
                                    {
                                        DataRow dt1 = table.Rows.Find(dr["ColorID"]);
                                        if (dt1 == null)
                                        {
                                            add = true;
                                            dt1 = table.NewRow();
                                        }
                                        else
                                        {
                                            add = false;
                                        }
                                        dt1["ColorID"] = dr["ColorID"];
                                        dt1["ColorDesc"] = dr["ColorDesc"];
                                        dt1["UsedFlag"] = dr["UsedFlag"];
                                        dt1["StopFlag"] = dr["StopFlag"];
                                        dt1["UserPKID"] = dr["UserPKID"];
                                        dt1["ChangeDate"] = dr["ChangeDate"];
                                        if (add)
                                        {
                                            table.Rows.Add(dt1);
                                        }
                                    }
                                    #endregion
                                }
                                break;
                            case "BaseSizeTwoView":
                                {
                                    #region
                                    // Single key SizeCategoryID. This table holds one row per size
                                    // category, while BaseSizeOneView below keys on category plus
                                    // size.
                                    table.PrimaryKey = new DataColumn[] { table.Columns["SizeCategoryID"] };
                                    //中转往总部
                                    foreach (DataRow dr in dt.Rows)
                                    {
                                        DataRow dt1 = table.Rows.Find(dr["SizeCategoryID"]);
                                        if (dt1 == null)
                                        {
                                            add = true;
                                            dt1 = table.NewRow();
                                        }
                                        else
                                        {
                                            add = false;
                                        }
                                        dt1["SizeCategoryID"] = dr["SizeCategoryID"];
                                        dt1["SizeCategoryDesc"] = dr["SizeCategoryDesc"];
                                        dt1["UsedFlag"] = dr["UsedFlag"];
                                        dt1["StopFlag"] = dr["StopFlag"];
                                        dt1["UserPKID"] = dr["UserPKID"];
                                        dt1["ChangeDate"] = dr["ChangeDate"];
                                        if (add)
                                        {
                                            table.Rows.Add(dt1);
                                        }
                                    }
                                    #endregion
                                }
                                break;
                            case "BaseGoodsSort":
                                {
                                    #region
                                    // Single key GoodsSortID.
                                    table.PrimaryKey = new DataColumn[] { table.Columns["GoodsSortID"] };
                                    //中转往总部
                                    foreach (DataRow dr in dt.Rows)
                                    {
                                        DataRow dt1 = table.Rows.Find(dr["GoodsSortID"]);
                                        if (dt1 == null)
                                        {
                                            add = true;
                                            dt1 = table.NewRow();
                                        }
                                        else
                                        {
                                            add = false;
                                        }
                                        dt1["GoodsSortID"] = dr["GoodsSortID"];
                                        dt1["GoodsSortDesc"] = dr["GoodsSortDesc"];
                                        dt1["UsedFlag"] = dr["UsedFlag"];
                                        dt1["StopFlag"] = dr["StopFlag"];
                                        dt1["UserPKID"] = dr["UserPKID"];
                                        dt1["ChangeDate"] = dr["ChangeDate"];
                                        if (add)
                                        {
                                            table.Rows.Add(dt1);
                                        }
                                    }
                                    #endregion
                                }
                                break;
                            case "BaseSesson":
                                {
                                    #region
                                    // Single key SessonID, spelled as in the column name.
                                    table.PrimaryKey = new DataColumn[] { table.Columns["SessonID"] };
                                    //中转往总部
                                    foreach (DataRow dr in dt.Rows)
                                    {
                                        DataRow dt1 = table.Rows.Find(dr["SessonID"]);
                                        if (dt1 == null)
                                        {
                                            add = true;
                                            dt1 = table.NewRow();
                                        }
                                        else
                                        {
                                            add = false;
                                        }
                                        dt1["SessonID"] = dr["SessonID"];
                                        dt1["SessonDesc"] = dr["SessonDesc"];
                                        dt1["UsedFlag"] = dr["UsedFlag"];
                                        dt1["StopFlag"] = dr["StopFlag"];
                                        dt1["UserPKID"] = dr["UserPKID"];
                                        dt1["ChangeDate"] = dr["ChangeDate"];
                                        if (add)
                                        {
                                            table.Rows.Add(dt1);
                                        }
                                    }
                                    #endregion
                                }
                                break;
                            case "BaseFinance":
                                {
                                    #region
                                    // Single key FinanceID; besides the description, this table
                                    // also copies Type.
                                    table.PrimaryKey = new DataColumn[] { table.Columns["FinanceID"] };
                                    //中转往总部
                                    foreach (DataRow dr in dt.Rows)
                                    {
                                        DataRow dt1 = table.Rows.Find(dr["FinanceID"]);
                                        if (dt1 == null)
                                        {
                                            add = true;
                                            dt1 = table.NewRow();
                                        }
                                        else
                                        {
                                            add = false;
                                        }
                                        dt1["FinanceID"] = dr["FinanceID"];
                                        dt1["FinanceDesc"] = dr["FinanceDesc"];
                                        dt1["Type"] = dr["Type"];
                                        dt1["UsedFlag"] = dr["UsedFlag"];
                                        dt1["StopFlag"] = dr["StopFlag"];
                                        dt1["UserPKID"] = dr["UserPKID"];
                                        dt1["ChangeDate"] = dr["ChangeDate"];
                                        if (add)
                                        {
                                            table.Rows.Add(dt1);
                                        }
                                    }
                                    #endregion
                                }
                                break;
                            case "BaseSexual":
                                {
                                    #region
                                    // Single key SexualID.
                                    table.PrimaryKey = new DataColumn[] { table.Columns["SexualID"] };
                                    //中转往总部
                                    foreach (DataRow dr in dt.Rows)
                                    {
                                        DataRow dt1 = table.Rows.Find(dr["SexualID"]);
                                        if (dt1 == null)
                                        {
                                            add = true;
                                            dt1 = table.NewRow();
                                        }
                                        else
                                        {
                                            add = false;
                                        }
                                        dt1["SexualID"] = dr["SexualID"];
                                        dt1["SexualDesc"] = dr["SexualDesc"];
                                        dt1["UsedFlag"] = dr["UsedFlag"];
                                        dt1["StopFlag"] = dr["StopFlag"];
                                        dt1["UserPKID"] = dr["UserPKID"];
                                        dt1["ChangeDate"] = dr["ChangeDate"];
                                        if (add)
                                        {
                                            table.Rows.Add(dt1);
                                        }
                                    }
                                    #endregion
                                }
                                break;
                            case "BaseGoodsCategory":
                                {
                                    #region
                                    // Single key GoodsCategoryID; GoodsSortID is copied as an
                                    // ordinary column, not as part of the key.
                                    table.PrimaryKey = new DataColumn[] { table.Columns["GoodsCategoryID"] };
                                    //中转往总部
                                    foreach (DataRow dr in dt.Rows)
                                    {
                                        DataRow dt1 = table.Rows.Find(dr["GoodsCategoryID"]);
                                        if (dt1 == null)
                                        {
                                            add = true;
                                            dt1 = table.NewRow();
                                        }
                                        else
                                        {
                                            add = false;
                                        }
                                        dt1["GoodsCategoryID"] = dr["GoodsCategoryID"];
                                        dt1["GoodsCategoryDesc"] = dr["GoodsCategoryDesc"];
                                        dt1["GoodsSortID"] = dr["GoodsSortID"];
                                        dt1["UsedFlag"] = dr["UsedFlag"];
                                        dt1["StopFlag"] = dr["StopFlag"];
                                        dt1["UserPKID"] = dr["UserPKID"];
                                        dt1["ChangeDate"] = dr["ChangeDate"];
                                        if (add)
                                        {
                                            table.Rows.Add(dt1);
                                        }
                                    }
                                    #endregion
                                }
                                break;
                            case "BaseWeave":
                                {
                                    #region
                                    // Single key WeaveID.
                                    table.PrimaryKey = new DataColumn[] { table.Columns["WeaveID"] };
                                    //中转往总部
                                    foreach (DataRow dr in dt.Rows)
                                    {
                                        DataRow dt1 = table.Rows.Find(dr["WeaveID"]);
                                        if (dt1 == null)
                                        {
                                            add = true;
                                            dt1 = table.NewRow();
                                        }
                                        else
                                        {
                                            add = false;
                                        }
                                        dt1["WeaveID"] = dr["WeaveID"];
                                        dt1["WeaveDesc"] = dr["WeaveDesc"];
                                        dt1["UsedFlag"] = dr["UsedFlag"];
                                        dt1["StopFlag"] = dr["StopFlag"];
                                        dt1["UserPKID"] = dr["UserPKID"];
                                        dt1["ChangeDate"] = dr["ChangeDate"];
                                        if (add)
                                        {
                                            table.Rows.Add(dt1);
                                        }
                                    }
                                    #endregion
                                }
                                break;
                            case "BaseBarcode":
                                {
                                    #region
                                    table.PrimaryKey = new DataColumn[] { table.Columns["BrandID"], table.Columns["GoodsID"], table.Columns["ColorID"], table.Columns["SizeID"] };
                                    //中转往总部
                                    foreach (DataRow dr in dt.Rows)
                                    {
                                        DataRow dt1 = table.Rows.Find(new object[] { dr["BrandID"], dr["GoodsID"], dr["ColorID"], dr["SizeID"] });
                                        if (dt1 == null)
                                        {
                                            add = true;
                                            dt1 = table.NewRow();
                                        }
                                        else
                                        {
                                            add = false;
                                        }
                                        dt1["BrandID"] = dr["BrandID"];
                                        dt1["BarcodeID"] = dr["BarcodeID"];
                                        dt1["GoodsID"] = dr["GoodsID"];
                                        dt1["ColorID"] = dr["ColorID"];
                                        dt1["SizeID"] = dr["SizeID"];
                                        dt1["UsedFlag"] = dr["UsedFlag"];
                                        dt1["StopFlag"] = dr["StopFlag"];
                                        dt1["UserPKID"] = dr["UserPKID"];
                                        dt1["ChangeDate"] = dr["ChangeDate"];
                                        if (add)
                                        {
                                            table.Rows.Add(dt1);
                                        }
                                    }
                                    #endregion
                                }
                                break;
                            case "BaseSizeOneView":
                                {
                                    #region
                                    // Two-column key, SizeCategoryID then SizeID.
                                    table.PrimaryKey = new DataColumn[] { table.Columns["SizeCategoryID"], table.Columns["SizeID"] };
                                    //中转往总部
                                    foreach (DataRow dr in dt.Rows)
                                    {
                                        // Find matches the array's values to the PrimaryKey
                                        // columns by position, so the values are given in key
                                        // order, SizeCategoryID before SizeID, even though SizeID
                                        // is assigned first below.
                                        DataRow dt1 = table.Rows.Find(new object[] { dr["SizeCategoryID"], dr["SizeID"] });
                                        if (dt1 == null)
                                        {
                                            add = true;
                                            dt1 = table.NewRow();
                                        }
                                        else
                                        {
                                            add = false;
                                        }
                                        dt1["SizeID"] = dr["SizeID"];
                                        dt1["SizeCategoryID"] = dr["SizeCategoryID"];
                                        dt1["SizeDesc"] = dr["SizeDesc"];
                                        dt1["SizePostion"] = dr["SizePostion"];
                                        dt1["UsedFlag"] = dr["UsedFlag"];
                                        dt1["StopFlag"] = dr["StopFlag"];
                                        dt1["UserPKID"] = dr["UserPKID"];
                                        dt1["ChangeDate"] = dr["ChangeDate"];
                                        if (add)
                                        {
                                            table.Rows.Add(dt1);
                                        }
                                    }
                                    #endregion
                                }
                                break;
                            case "BaseStock":
                                {
                                    #region
                                    // Single key StockPKID; StockID is an ordinary column here, so
                                    // two rows may share a StockID under different StockPKID
                                    // values.
                                    table.PrimaryKey = new DataColumn[] { table.Columns["StockPKID"] };
                                    //中转往总部
                                    foreach (DataRow dr in dt.Rows)
                                    {
                                        DataRow dt1 = table.Rows.Find(new object[] { dr["StockPKID"] });
                                        if (dt1 == null)
                                        {
                                            add = true;
                                            dt1 = table.NewRow();
                                        }
                                        else
                                        {
                                            add = false;
                                        }
                                        dt1["StockPKID"] = dr["StockPKID"];
                                        dt1["StockID"] = dr["StockID"];
                                        dt1["StockDesc"] = dr["StockDesc"];
                                        dt1["UsedFlag"] = dr["UsedFlag"];
                                        dt1["StopFlag"] = dr["StopFlag"];
                                        dt1["UserPKID"] = dr["UserPKID"];
                                        dt1["ChangeDate"] = dr["ChangeDate"];
                                        if (add)
                                        {
                                            table.Rows.Add(dt1);
                                        }
                                    }
                                    #endregion
                                }
                                break;
                            case "BaseBranchAndBranch":
                                {
                                    #region
                                    // Tested once per table and used only when the DBSetting
                                    // branch test below does not match.
                                    bool isDatabaseNO = dt.Columns["DatabaseNO"] != null;
                                    // Two-column key, BranchID then BranchID1, matched by position
                                    // in the Find below.
                                    table.PrimaryKey = new DataColumn[] { table.Columns["BranchID"], table.Columns["BranchID1"] };
                                    //中转往总部
                                    foreach (DataRow dr in dt.Rows)
                                    {
                                        DataRow dt1 = table.Rows.Find(new object[] { dr["BranchID"], dr["BranchID1"] });
                                        if (dt1 == null)
                                        {
                                            add = true;
                                            dt1 = table.NewRow();
                                        }
                                        else
                                        {
                                            add = false;
                                        }
                                        dt1["BranchID"] = dr["BranchID"];
                                        dt1["BranchID1"] = dr["BranchID1"];
                                        dt1["Type"] = dr["Type"];
                                        dt1["StopFlag"] = dr["StopFlag"];
                                        dt1["UserPKID"] = dr["UserPKID"];
                                        dt1["ChangeDate"] = dr["ChangeDate"];
                                        // Same rule as in BaseBranch: on a match every row gets
                                        // DBSetting.DatabaseNO and a ChangeDate five minutes after
                                        // the local clock; otherwise DatabaseNO comes from the row
                                        // or is 1 and ChangeDate stays as sent.
                                        if (DBSetting.BranchID.ToString() == BranchOfCompany.ToString())
                                        {
                                            dt1["DatabaseNO"] = DBSetting.DatabaseNO;
                                            dt1["ChangeDate"] = DateTime.Now.AddMinutes(5);
                                        }
                                        else
                                        {
                                            dt1["DatabaseNO"] = isDatabaseNO ? dr["DatabaseNO"] : 1;
                                        }
                                        if (add)
                                        {
                                            table.Rows.Add(dt1);
                                        }
                                    }
                                    #endregion
                                }
                                break;
                            case "BaseRoleBranch":
                                {
                                    #region
                                    // Two-column key, BranchID then UserPKID; UserPKID is part of
                                    // the key here, and UserPKID1 is a separate ordinary column.
                                    table.PrimaryKey = new DataColumn[] { table.Columns["BranchID"], table.Columns["UserPKID"] };
                                    bool isDatabaseNO = dt.Columns["DatabaseNO"] != null;
                                    //中转往总部
                                    foreach (DataRow dr in dt.Rows)
                                    {
                                        DataRow dt1 = table.Rows.Find(new object[] { dr["BranchID"], dr["UserPKID"] });
                                        if (dt1 == null)
                                        {
                                            add = true;
                                            dt1 = table.NewRow();
                                        }
                                        else
                                        {
                                            add = false;
                                        }
                                        dt1["BranchID"] = dr["BranchID"];
                                        dt1["UserPKID"] = dr["UserPKID"];
                                        dt1["StopFlag"] = dr["StopFlag"];
                                        dt1["UserPKID1"] = dr["UserPKID1"];
                                        dt1["ChangeDate"] = dr["ChangeDate"];
                                        // Unlike BaseBranchAndBranch, this case has no DBSetting
                                        // branch test: DatabaseNO is the incoming value, or 1 when
                                        // the column is missing.
                                        dt1["DatabaseNO"] = isDatabaseNO ? dr["DatabaseNO"] : 1;
                                        if (add)
                                        {
                                            table.Rows.Add(dt1);
                                        }
                                    }
                                    #endregion
                                }
                                break;
                            case "BaseRoleDetail":
                                {
                                    #region
                                    // Two-column key, RoleGroupPKID then RoleTypeID; RoleValue is
                                    // the only data column besides the shared StopFlag, UserPKID
                                    // and ChangeDate.
                                    table.PrimaryKey = new DataColumn[] { table.Columns["RoleGroupPKID"], table.Columns["RoleTypeID"] };
                                    //中转往总部
                                    foreach (DataRow dr in dt.Rows)
                                    {
                                        DataRow dt1 = table.Rows.Find(new object[] { dr["RoleGroupPKID"], dr["RoleTypeID"] });
                                        if (dt1 == null)
                                        {
                                            add = true;
                                            dt1 = table.NewRow();
                                        }
                                        else
                                        {
                                            add = false;
                                        }
                                        dt1["RoleGroupPKID"] = dr["RoleGroupPKID"];
                                        dt1["RoleTypeID"] = dr["RoleTypeID"];
                                        dt1["RoleValue"] = dr["RoleValue"];
                                        dt1["StopFlag"] = dr["StopFlag"];
                                        dt1["UserPKID"] = dr["UserPKID"];
                                        dt1["ChangeDate"] = dr["ChangeDate"];
                                        if (add)
                                        {
                                            table.Rows.Add(dt1);
                                        }
                                    }
                                    #endregion
                                }
                                break;
                            case "BaseRoleGroup":
                                {
                                    #region
                                    // Single key RoleGroupPKID; RoleGroupID is an ordinary column.
                                    table.PrimaryKey = new DataColumn[] { table.Columns["RoleGroupPKID"] };
                                    //中转往总部
                                    foreach (DataRow dr in dt.Rows)
                                    {
                                        DataRow dt1 = table.Rows.Find(new object[] { dr["RoleGroupPKID"] });
                                        if (dt1 == null)
                                        {
                                            add = true;
                                            dt1 = table.NewRow();
                                        }
                                        else
                                        {
                                            add = false;
                                        }
                                        dt1["RoleGroupPKID"] = dr["RoleGroupPKID"];
                                        dt1["RoleGroupID"] = dr["RoleGroupID"];
                                        dt1["RoleGroupDesc"] = dr["RoleGroupDesc"];
                                        dt1["StopFlag"] = dr["StopFlag"];
                                        dt1["UserPKID"] = dr["UserPKID"];
                                        dt1["ChangeDate"] = dr["ChangeDate"];
                                        if (add)
                                        {
                                            table.Rows.Add(dt1);
                                        }
                                    }
                                    #endregion
                                }
                                break;
                            case "BaseRoleType":
                                {
                                    #region
                                    // Single key RoleTypeID.
                                    table.PrimaryKey = new DataColumn[] { table.Columns["RoleTypeID"] };
                                    //中转往总部
                                    foreach (DataRow dr in dt.Rows)
                                    {
                                        DataRow dt1 = table.Rows.Find(new object[] { dr["RoleTypeID"] });
                                        if (dt1 == null)
                                        {
                                            add = true;
                                            dt1 = table.NewRow();
                                        }
                                        else
                                        {
                                            add = false;
                                        }
                                        dt1["RoleTypeID"] = dr["RoleTypeID"];
                                        dt1["RoleTypeDesc"] = dr["RoleTypeDesc"];
                                        dt1["StopFlag"] = dr["StopFlag"];
                                        dt1["UserPKID"] = dr["UserPKID"];
                                        dt1["ChangeDate"] = dr["ChangeDate"];
                                        if (add)
                                        {
                                            table.Rows.Add(dt1);
                                        }
                                    }
                                    #endregion
                                }
                                break;
                            case "BaseProvince":
                                {
                                    #region
                                    // Single key ProvinceID. This case and the BaseArea and
                                    // BaseCity cases below each key on their own ID only.
                                    table.PrimaryKey = new DataColumn[] { table.Columns["ProvinceID"] };
                                    //中转往总部
                                    foreach (DataRow dr in dt.Rows)
                                    {
                                        DataRow dt1 = table.Rows.Find(dr["ProvinceID"]);
                                        if (dt1 == null)
                                        {
                                            add = true;
                                            dt1 = table.NewRow();
                                        }
                                        else
                                        {
                                            add = false;
                                        }
                                        dt1["ProvinceID"] = dr["ProvinceID"];
                                        dt1["ProvinceDesc"] = dr["ProvinceDesc"];
                                        dt1["UsedFlag"] = dr["UsedFlag"];
                                        dt1["StopFlag"] = dr["StopFlag"];
                                        dt1["UserPKID"] = dr["UserPKID"];
                                        dt1["ChangeDate"] = dr["ChangeDate"];
                                        if (add)
                                        {
                                            table.Rows.Add(dt1);
                                        }
                                    }
                                    #endregion
                                }
                                break;
                            case "BaseArea":
                                {
                                    #region
                                    // Single key AreaID.
                                    table.PrimaryKey = new DataColumn[] { table.Columns["AreaID"] };
                                    //中转往总部
                                    foreach (DataRow dr in dt.Rows)
                                    {
                                        DataRow dt1 = table.Rows.Find(dr["AreaID"]);
                                        if (dt1 == null)
                                        {
                                            add = true;
                                            dt1 = table.NewRow();
                                        }
                                        else
                                        {
                                            add = false;
                                        }
                                        dt1["AreaID"] = dr["AreaID"];
                                        dt1["AreaDesc"] = dr["AreaDesc"];
                                        dt1["UsedFlag"] = dr["UsedFlag"];
                                        dt1["StopFlag"] = dr["StopFlag"];
                                        dt1["UserPKID"] = dr["UserPKID"];
                                        dt1["ChangeDate"] = dr["ChangeDate"];
                                        if (add)
                                        {
                                            table.Rows.Add(dt1);
                                        }
                                    }
                                    #endregion
                                }
                                break;
                            case "BaseCity":
                                {
                                    #region
                                    // Single key CityID.
                                    table.PrimaryKey = new DataColumn[] { table.Columns["CityID"] };
                                    //中转往总部
                                    foreach (DataRow dr in dt.Rows)
                                    {
                                        DataRow dt1 = table.Rows.Find(dr["CityID"]);
                                        if (dt1 == null)
                                        {
                                            add = true;
                                            dt1 = table.NewRow();
                                        }
                                        else
                                        {
                                            add = false;
                                        }
                                        dt1["CityID"] = dr["CityID"];
                                        dt1["CityDesc"] = dr["CityDesc"];
                                        dt1["UsedFlag"] = dr["UsedFlag"];
                                        dt1["StopFlag"] = dr["StopFlag"];
                                        dt1["UserPKID"] = dr["UserPKID"];
                                        dt1["ChangeDate"] = dr["ChangeDate"];
                                        if (add)
                                        {
                                            table.Rows.Add(dt1);
                                        }
                                    }
                                    #endregion
                                }
                                break;
                            case "BaseUser":
                                {
                                    #region
                                    // Single key UserPKID. UserPKID1 is copied separately as an
                                    // ordinary column, and Password is copied as sent.
                                    table.PrimaryKey = new DataColumn[] { table.Columns["UserPKID"] };
                                    // Three optional columns; ViewDays also gates AllowAllBranch,
                                    // so an incoming table with ViewDays must also have
                                    // AllowAllBranch.
                                    bool isViewDays = dt.Columns["ViewDays"] != null;
                                    bool isDiscount = dt.Columns["Discount"] != null;
                                    bool isOrderType = dt.Columns["OrderType"] != null;

                                    //中转往总部
                                    foreach (DataRow dr in dt.Rows)
                                    {
                                        DataRow dt1 = table.Rows.Find(dr["UserPKID"]);
                                        if (dt1 == null)
                                        {
                                            add = true;
                                            dt1 = table.NewRow();
                                        }
                                        else
                                        {
                                            add = false;
                                        }
                                        dt1["UserPKID"] = dr["UserPKID"];
                                        dt1["UserID"] = dr["UserID"];
                                        dt1["UserDesc"] = dr["UserDesc"];
                                        dt1["RoleGroupPKID"] = dr["RoleGroupPKID"];
                                        dt1["Password"] = dr["Password"];
                                        dt1["UsedFlag"] = dr["UsedFlag"];
                                        dt1["StopFlag"] = dr["StopFlag"];
                                        dt1["UserPKID1"] = dr["UserPKID1"];
                                        dt1["ChangeDate"] = dr["ChangeDate"];
                                        // When ViewDays is missing, ViewDays becomes -1 and
                                        // AllowAllBranch becomes 1 for every row, new or found.
                                        if (isViewDays)
                                        {
                                            dt1["ViewDays"] = dr["ViewDays"];
                                            dt1["AllowAllBranch"] = dr["AllowAllBranch"];
                                        }
                                        else
                                        {
                                            dt1["ViewDays"] = -1;
                                            dt1["AllowAllBranch"] = 1;
                                        }
                                        // Defaults when missing: Discount 0 and OrderType an empty
                                        // string. These defaults also overwrite values already
                                        // stored on found rows.
                                        dt1["Discount"] = isDiscount ? dr["Discount"] : 0;
                                        dt1["OrderType"] = isOrderType ? dr["OrderType"] : "";

                                        if (add)
                                        {
                                            table.Rows.Add(dt1);
                                        }
                                    }
                                    #endregion
                                }
                                break;
                            case "PubStaticData":
                                {
                                    #region
                                    // Single key ID; only Value, UserPKID and ChangeDate are
                                    // copied with it.
                                    table.PrimaryKey = new DataColumn[] { table.Columns["ID"] };
                                    //中转往总部
                                    foreach (DataRow dr in dt.Rows)
                                    {
                                        DataRow dt1 = table.Rows.Find(dr["ID"]);
                                        if (dt1 == null)
                                        {
                                            add = true;
                                            dt1 = table.NewRow();
                                        }
                                        else
                                        {
                                            add = false;
                                        }
                                        dt1["ID"] = dr["ID"];
                                        dt1["Value"] = dr["Value"];
                                        dt1["UserPKID"] = dr["UserPKID"];
                                        dt1["ChangeDate"] = dr["ChangeDate"];
                                        if (add)
                                        {
                                            table.Rows.Add(dt1);
                                        }
                                    }
                                    #endregion
                                }
                                break;
                        }
                        // Called after the loop, so every edit and addition for this table is made
                        // before Save runs.
                        table.Ag_DataTable.Save();
                    }
                }
                // Runs once after all tables, even if data held nothing that was used. Each
                // BaseGoods row with a BaseGoodsClient row on the same BrandID and GoodsID gets
                // all four price columns from it when at least one differs. Example: A.Price 100
                // and B.Price 120 with the others equal, so all four are written and Price becomes
                // 120. A comparison with NULL is unknown, so a difference involving NULL alone
                // does not select the row.
                this.dsCommand.SelectCommand.CommandText = "Update BaseGoods Set Price=B.Price,InPrice=B.InPrice,DiscountType=B.DiscountType,BatchPrice=B.BatchPrice\r\n\t\t\t\t\tFrom BaseGoods A\r\n\t\t\t\t\tInner Join BaseGoodsClient B On A.BrandID=B.BrandID And A.GoodsID=B.GoodsID\r\n\t\t\t\t\tWhere A.Price<>B.Price Or A.InPrice<>B.InPrice Or A.DiscountType<>B.DiscountType Or A.BatchPrice<>B.BatchPrice";
                if (this.dsCommand.SelectCommand.Connection.State != System.Data.ConnectionState.Open)
                {
                    this.dsCommand.SelectCommand.Connection.Open();
                }
                this.dsCommand.SelectCommand.ExecuteNonQuery();
                // Reached only when every table and the final update finished.
                return true;
            }
            catch (Exception ex)
            {
                // Every exception leaves through here, so callers get either true or an exception,
                // and the connection is left open in both cases.
                throw ex;
            }
        }
    }
}
