/*
 * Reads and maintains two lookup tables through the _sc connection from DABase: BaseKD holds
 * couriers and BaseZFFS holds payment methods. Several list and check methods first run an UPDATE
 * that sets UsedFlag=1 on each entry whose ID appears in StockIO within the last 15 days, and then
 * query, so the UsedFlag they read reflects recent stock activity. The save methods replace a row
 * by deleting it under its old ID and inserting a fresh row in one transaction. For couriers,
 * stored credential, token and URL fields are carried over into the new row. Queries are built as
 * strings, and text arguments go through EscapeSql.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Agsoft.DB.Common;
using SQLServerDAL.Public;

namespace SQLServerDAL
{
    /// <summary>
    ///     快递公司
    /// </summary>
    public class LogisticsAccess : DABase
    {
        #region 构造函数

        public LogisticsAccess()
        {
        }

        public LogisticsAccess(SqlTransaction sqlTran) : base(sqlTran)
        {
        }

        #endregion

        /// <summary>
        /// Doubles each single quote so the value can sit inside a '...' SQL literal, so O'Neil
        /// becomes O''Neil. Null stays null, and concatenating a null string in C# adds nothing, so
        /// a null argument becomes an empty literal such as KDID=''.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        #region 快递公司

        /// <summary>
        /// Returns every courier row with StopFlag 0, ordered by KDIndex and then KDID, after
        /// refreshing UsedFlag from recent StockIO activity.
        /// </summary>
        public DataTable GetKdList()
        {
            // Raises UsedFlag only on rows where it is NULL or 0 and whose KDID occurs in StockIO
            // with WorkDate strictly between now minus 15 days and now. The two dates are written
            // with the current culture's default DateTime format, so SQL Server must be able to
            // parse that text.
            string sql = @"update BaseKD set UsedFlag=1 from BaseKD A,(select distinct KDID from StockIO where WorkDate>'" +
                         DateTime.Now.AddDays(-15) + "' and  WorkDate<'" + DateTime.Now +
                         @"') B where A.KDID=B.KDID and Isnull(A.UsedFlag,0)=0";
            // Get_FirstFldFromDB is used here just to run the UPDATE, and its return value is
            // ignored.
            Ag_DBFunction.Get_FirstFldFromDB(_sc, sql);
            return Ag_DataTable.Get(_sc, "select * from BaseKD where StopFlag=0 order by KDIndex,KDID", "BaseKD");
        }

        /// <summary>
        /// Replaces the courier stored under beforeId with a row keyed by kdId, inside one
        /// transaction on _sc. It reads the old row and keeps its Partnerid, password, DS,
        /// customer, appKey, token, expiry, URL, kdInfo and printer fields, then deletes that row
        /// and inserts the new one built from the parameters plus the kept values. If beforeId
        /// matches nothing, the kept fields stay "" and 0 and the call acts as a plain insert. The
        /// new row always starts with UsedFlag and StopFlag set to 0.
        /// </summary>
        public void SaveKdAcs4(string beforeId, int kdId, string kdName, int kdDays, string kdTel, int kdIndex, string stockPKID, DateTime time, string userPkID, string icKd, int sideTemplateID, string kDType, int checkAddress, int expressID, string senderstel, string warehousekd, int AllowNoKDDesc = 0, string KdWebsite = "", int promiseTimeType = -1)
        {
            // BeginTransaction needs an open connection, so the connection is opened here only
            // when it is not already open.
            if (_sc.State != ConnectionState.Open)
            {
                _sc.Open();
            }

            using (SqlTransaction sqlTran = _sc.BeginTransaction())
            {
                try
                {
                    //获得原有数据
                    string sql = "select * from BaseKD where KDID='" + EscapeSql(beforeId) + "'";
                    AgTable agTable = new Ag_DataTable().Fill(_sc, sql, "BaseKD", sqlTran);
                    string partnerid = "", password = "", dSpartnerid = "", dSpassword = "", customerCode = "", customerId = "", appKey = "", accessRefreshToken = "", expressurl = "", expressurl2 = "", kdInfo = "", kdDescPrinterName = "";
                    long jdTime = 0, expiresIn = 0;
                    if (agTable.Rows.Count > 0)
                    {
                        DataRow dr1 = agTable.Rows[0];
                        // For a database NULL, a DataRow gives DBNull.Value rather than null, and
                        // DBNull's ToString is empty. Either way, a NULL column ends up as "".
                        partnerid = dr1["Partnerid"] == null ? "" : dr1["Partnerid"].ToString();
                        password = dr1["PassWord"] == null ? "" : dr1["PassWord"].ToString();
                        dSpartnerid = dr1["DSPartnerid"] == null ? "" : dr1["DSPartnerid"].ToString();
                        dSpassword = dr1["DSPassWord"] == null ? "" : dr1["DSPassWord"].ToString();
                        customerCode = dr1["customerCode"] == null ? "" : dr1["customerCode"].ToString();
                        customerId = dr1["customerID"] == null ? "" : dr1["customerID"].ToString();
                        appKey = dr1["appKey"] == null ? "" : dr1["appKey"].ToString();
                        // jdtime and expires_in are parsed as 64-bit integers, and an empty or
                        // NULL value gives 0. Text that is not numeric makes Convert.ToInt64
                        // throw, which rolls the whole save back.
                        jdTime = GongGong.IsNullOrEmpty(dr1["jdtime"].ToString()) ? 0 : Convert.ToInt64(dr1["jdtime"].ToString());
                        expiresIn = GongGong.IsNullOrEmpty(dr1["expires_in"].ToString()) ? 0 : Convert.ToInt64(dr1["expires_in"].ToString());
                        accessRefreshToken = dr1["access_refresh_token"] == null ? "" : dr1["access_refresh_token"].ToString();
                        expressurl = dr1["expressurl"] == null ? "" : dr1["expressurl"].ToString();
                        expressurl2 = dr1["expressurl2"] == null ? "" : dr1["expressurl2"].ToString();
                        // A sender phone passed by the caller wins. Only a null or empty
                        // senderstel falls back to the stored value.
                        if (string.IsNullOrEmpty(senderstel))
                        {
                            senderstel = dr1["senderstel"] == null ? "" : dr1["senderstel"].ToString();
                        }
                        kdInfo = dr1["kdInfo"] == null ? "" : dr1["kdInfo"].ToString();
                        kdDescPrinterName = dr1["KdDescPrinterName"] == null ? "" : dr1["KdDescPrinterName"].ToString();
                    }

                    //删除原有数据
                    foreach (DataRow dr in agTable.Rows)
                    {
                        // Delete on a loaded row only marks it as deleted, so the Rows collection
                        // is not changed while the loop runs. Save then issues the DELETE.
                        dr.Delete();
                    }

                    // The delete is saved before the insert, so when kdId equals beforeId the new
                    // row is not written while the old row is still present.
                    agTable.Ag_DataTable.Save(sqlTran);

                    //增加新的数据
                    sql = "select * from BaseKD where 1=0";
                    // The 1=0 filter returns no rows but gives an empty table with BaseKD's
                    // columns, from which the new row is built.
                    agTable = new Ag_DataTable().Fill(_sc, sql, "BaseKD", sqlTran);
                    DataRow newDataRow = agTable.NewRow();
                    newDataRow["KDID"] = kdId;
                    newDataRow["KDDesc"] = kdName;
                    newDataRow["UsedFlag"] = 0;
                    newDataRow["StopFlag"] = 0;
                    newDataRow["UserPKID"] = userPkID;
                    newDataRow["ChangeDate"] = time;
                    newDataRow["KDDays"] = kdDays;
                    // A kdIndex of 0 is stored as NULL, not as 0, while 3 is stored as 3. In SQL
                    // Server's ascending order by KDIndex, NULLs sort first.
                    if (kdIndex == 0)
                    {
                        newDataRow["KDIndex"] = DBNull.Value;
                    }
                    else
                    {
                        newDataRow["KDIndex"] = kdIndex;
                    }
                    newDataRow["StockPKID"] = stockPKID;
                    newDataRow["ICKDName"] = icKd;
                    newDataRow["KDTel"] = kdTel;
                    newDataRow["SideTemplateID"] = sideTemplateID;
                    newDataRow["KDType"] = kDType;
                    newDataRow["Partnerid"] = partnerid;
                    newDataRow["PassWord"] = password;
                    newDataRow["DSPartnerid"] = dSpartnerid;
                    newDataRow["DSPassWord"] = dSpassword;
                    newDataRow["customerCode"] = customerCode;
                    newDataRow["customerID"] = customerId;
                    newDataRow["appKey"] = appKey;
                    newDataRow["jdtime"] = jdTime;
                    newDataRow["expires_in"] = expiresIn;
                    newDataRow["access_refresh_token"] = accessRefreshToken;
                    newDataRow["expressurl"] = expressurl;
                    newDataRow["expressurl2"] = expressurl2;
                    newDataRow["senderstel"] = senderstel;
                    newDataRow["kdInfo"] = kdInfo;
                    newDataRow["KdDescPrinterName"] = kdDescPrinterName;
                    newDataRow["expressID"] = expressID;
                    newDataRow["warehousekd"] = warehousekd;
                    newDataRow["AllowNoKDDesc"] = AllowNoKDDesc;
                    newDataRow["KdWebsite"] = KdWebsite;
                    newDataRow["PromiseTimeType"] = promiseTimeType;
                    if (agTable.Rows.Count == 0)
                    {
                        agTable.Rows.Add(newDataRow);
                    }
                    agTable.Ag_DataTable.Save(sqlTran);
                    // Commits only after both the delete and the insert have been saved.
                    sqlTran.Commit();
                }
                catch (Exception ex)
                {
                    // Undoes both the delete and the insert, then passes the exception on to the
                    // caller.
                    sqlTran.Rollback();
                    throw ex;
                }
            }
        }

        /// <summary>
        /// Returns true when a row other than the one being edited already uses kdId. For example,
        /// editing 5 to 5 gives false, and editing 5 to 7 while 7 exists gives true.
        /// </summary>
        public bool IsExistKd(int kdId, string beforeId)
        {
            string sql = "select * from BaseKD where KDID='" + kdId.ToString() + "' and KDID<>'" + EscapeSql(beforeId) + "'";
            return Ag_DBFunction.IfHaveDataInDb(_sc, sql);

        }
        public bool IsExistKd(int kdId)
        {
            string sql = "select * from BaseKD where KDID='" + kdId.ToString() + "'";
            return Ag_DBFunction.IfHaveDataInDb(_sc, sql);

        }

        /// <summary>
        /// Sets StopFlag to isOk and stamps the user and change date on the courier with KDID=id,
        /// outside any transaction. If no row matches, Rows[0] throws.
        /// </summary>
        public void UpdateKd(int id, int isOk, DateTime time, string userPkID)
        {
            string sql = "select KDID,StopFlag,UserPKID,ChangeDate from BaseKD where KDID='" + id.ToString() + "'";
            AgTable agTable = new Ag_DataTable().Fill(_sc, sql, "BaseKD");
            agTable.Rows[0]["StopFlag"] = isOk;
            agTable.Rows[0]["UserPKID"] = userPkID;
            agTable.Rows[0]["ChangeDate"] = time;
            agTable.Ag_DataTable.Save();
        }

        /// <summary>
        /// Flags are refreshed first, so a courier that appears in StockIO within the last 15 days
        /// reports true even if its UsedFlag was 0 before the call.
        /// </summary>
        public bool IsExistKdUsed(int kdId)
        {
            string sql = @"update BaseKD set UsedFlag=1 from BaseKD A,(select distinct KDID from StockIO where WorkDate> '" +
                         DateTime.Now.AddDays(-15) + "' and WorkDate<'" + DateTime.Now +
                         @"') B where A.KDID=B.KDID and Isnull(A.UsedFlag,0)=0";
            Ag_DBFunction.Get_FirstFldFromDB(_sc, sql);
            sql = "select * from BaseKD where KDID='" + kdId.ToString() + "' and UsedFlag=1";
            return Ag_DBFunction.IfHaveDataInDb(_sc, sql);

        }

        /// <summary>
        /// Deletes every row with this KDID. When none match, Save has nothing to write.
        /// </summary>
        public void DeleteKd(int kdId)
        {
            string sql = "select * from BaseKD where KDID='" + kdId.ToString() + "'";
            AgTable agTable = new Ag_DataTable().Fill(_sc, sql, "BaseKD");
            foreach (DataRow dr in agTable.Rows)
            {
                dr.Delete();
            }
            agTable.Ag_DataTable.Save();
        }

        /// <summary>
        /// Refreshes the flags, then returns rows whose KDID or KDDesc contains text, compared with
        /// LIKE. When ty is true, stopped rows are included. An empty or null text gives LIKE '%%',
        /// which matches every row whose KDID or KDDesc is not NULL.
        /// </summary>
        public DataTable GetKdList(bool ty, string text)
        {
            string sql = @"update BaseKD set UsedFlag=1 from BaseKD A,(select distinct KDID from StockIO where WorkDate> '" +
                         DateTime.Now.AddDays(-15) + "' and WorkDate<'" + DateTime.Now +
                         @"') B where A.KDID=B.KDID and Isnull(A.UsedFlag,0)=0";
            Ag_DBFunction.Get_FirstFldFromDB(_sc, sql);
            sql = "select * from BaseKD where (KDID like '%" + EscapeSql(text) + "%'or KDDesc like '%" + EscapeSql(text) + "%')";
            if (!ty)
            {
                sql += " and StopFlag=0";
            }
            sql += " order by KDIndex,KDID";
            return Ag_DataTable.Get(_sc, sql, "BaseKD");
        }

        public DataTable GetKdListByIdAcs(int kdId)
        {
            var sql = "select * from BaseKD where KDID='" + kdId.ToString() + "'";
            return Ag_DataTable.Get(_sc, sql, "BaseKD");
        }
        #endregion
        #region 支付方式
        /// <summary>
        /// Same refresh as for couriers, but the test A.UsedFlag&lt;&gt;1 is not true in SQL for a
        /// NULL UsedFlag, so rows whose flag is NULL are not raised here. Active payment methods
        /// are returned in no set order.
        /// </summary>
        public DataTable GetZffsList()
        {
            string sql = @"update BaseZFFS set UsedFlag=1 from BaseZFFS A,(select distinct ZFFSID from StockIO where WorkDate>'" + DateTime.Now.AddDays(-15) + "' and  WorkDate<'" + DateTime.Now + @"') B  where A.ZFFSID=B.ZFFSID and A.UsedFlag<>1";
            Ag_DBFunction.Get_FirstFldFromDB(_sc, sql);
            return Ag_DataTable.Get(_sc, "select * from BaseZFFS where StopFlag=0", "BaseZFFS");
        }

        /// <summary>
        /// Returns true when a payment method other than the one stored under zffsbeforeId already
        /// uses zffsId.
        /// </summary>
        public bool IsExistZFFSID(int zffsId, string zffsbeforeId)
        {
            string sql = "select * from BaseZFFS where ZFFSID='" + zffsId.ToString() + "' and ZFFSID<>'" + EscapeSql(zffsbeforeId) + "'";
            return Ag_DBFunction.IfHaveDataInDb(_sc, sql);
        }

        /// <summary>
        /// Replaces the payment method under zffsbeforeId with a new row keyed by zffsId, in one
        /// transaction. No old fields are carried over, and the new row starts with UsedFlag and
        /// StopFlag set to 0.
        /// </summary>
        public void SaveZffs(string zffsbeforeId, int zffsId, string zffsDesc, int isDSHK, DateTime time, string userPkID)
        {
            if (_sc.State != ConnectionState.Open)
            {
                _sc.Open();
            }

            using (SqlTransaction sqlTran = _sc.BeginTransaction())
            {
                try
                {
                    //删除原有数据
                    string sql = "select * from BaseZFFS where ZFFSID='" + EscapeSql(zffsbeforeId) + "'";
                    AgTable agTable = new Ag_DataTable().Fill(_sc, sql, "BaseZFFS", sqlTran);
                    foreach (DataRow dr in agTable.Rows)
                    {
                        dr.Delete();
                    }

                    agTable.Ag_DataTable.Save(sqlTran);

                    //增加新的数据
                    sql = "select * from BaseZFFS where 1=0";
                    agTable = new Ag_DataTable().Fill(_sc, sql, "BaseSesson", sqlTran);
                    DataRow newDataRow = agTable.NewRow();
                    newDataRow["ZFFSID"] = zffsId;
                    newDataRow["ZFFSDesc"] = zffsDesc;
                    newDataRow["IsDSHK"] = isDSHK;
                    newDataRow["UsedFlag"] = 0;
                    newDataRow["StopFlag"] = 0;
                    newDataRow["UserPKID"] = userPkID;
                    newDataRow["ChangeDate"] = time;
                    if (agTable.Rows.Count == 0)
                    {
                        agTable.Rows.Add(newDataRow);
                    }
                    agTable.Ag_DataTable.Save(sqlTran);
                    sqlTran.Commit();
                }
                catch (Exception ex)
                {
                    sqlTran.Rollback();
                    throw ex;
                }
            }
        }

        public bool IsExistZffsId(int zffsId)
        {
            string sql = "select * from BaseZFFS where ZFFSID='" + zffsId.ToString() + "'";
            return Ag_DBFunction.IfHaveDataInDb(_sc, sql);
        }

        /// <summary>
        /// Sets StopFlag, user and change date on the payment method with ZFFSID=id. If no row
        /// matches, Rows[0] throws.
        /// </summary>
        public void UpdateZffs(int id, int isOk, DateTime time, string userPkID)
        {


            string sql = "select ZFFSID,StopFlag,UserPKID,ChangeDate from BaseZFFS where ZFFSID='" + id.ToString() + "'";
            AgTable agTable = new Ag_DataTable().Fill(_sc, sql, "BaseZFFS");
            agTable.Rows[0]["StopFlag"] = isOk;
            agTable.Rows[0]["UserPKID"] = userPkID;
            agTable.Rows[0]["ChangeDate"] = time;
            agTable.Ag_DataTable.Save();
        }

        /// <summary>
        /// Refreshes UsedFlag from recent StockIO rows, then returns true when this payment method
        /// is flagged as used.
        /// </summary>
        public bool IsExistZffsUsed(int zffsId)
        {
            string sql = @"update BaseZFFS set UsedFlag=1 from BaseZFFS A,(select distinct ZFFSID from StockIO where WorkDate>'" + DateTime.Now.AddDays(-15) + "' and  WorkDate<'" + DateTime.Now + @"') B  where A.ZFFSID=B.ZFFSID and A.UsedFlag<>1";
            Ag_DBFunction.Get_FirstFldFromDB(_sc, sql);
            sql = "select * from BaseZFFS where ZFFSID='" + zffsId.ToString() + "' and UsedFlag=1";
            return Ag_DBFunction.IfHaveDataInDb(_sc, sql);

        }

        /// <summary>
        /// Deletes all BaseZFFS rows with this ID. No match leaves nothing to save.
        /// </summary>
        public void DeleteZffs(int zffsId)
        {
            string sql = "select * from BaseZFFS where ZFFSID='" + zffsId.ToString() + "'";
            AgTable agTable = new Ag_DataTable().Fill(_sc, sql, "BaseZFFS");
            foreach (DataRow dr in agTable.Rows)
            {
                dr.Delete();
            }
            agTable.Ag_DataTable.Save();
        }

        /// <summary>
        /// Works like the courier search: text matches ZFFSID or ZFFSDesc, and ty=false keeps only
        /// active rows. Unlike the courier search, the result has no ORDER BY.
        /// </summary>
        public DataTable GetZffsList(bool ty, string text)
        {
            string sql = @"update BaseZFFS set UsedFlag=1 from BaseZFFS A,(select distinct ZFFSID from StockIO where WorkDate>'" + DateTime.Now.AddDays(-15) + "' and  WorkDate<'" + DateTime.Now + @"') B  where A.ZFFSID=B.ZFFSID and A.UsedFlag<>1";
            Ag_DBFunction.Get_FirstFldFromDB(_sc, sql);
            sql = "select * from BaseZFFS where (ZFFSID like '%" + EscapeSql(text) + "%'or ZFFSDesc like '%" + EscapeSql(text) + "%')";
            if (!ty)
            {
                sql += " and StopFlag=0";
            }
            return Ag_DataTable.Get(_sc, sql, "BaseZFFS");
        }

        public DataTable GetIcKdNameAcs()
        {
            var sql = "select * from [BaseICKD]";
            return Ag_DataTable.Get(_sc, sql, "BaseICKD");
        }

        /// <summary>
        /// The integer type is concatenated directly into the WHERE clause, so type 2 gives
        /// "type=2".
        /// </summary>
        public DataTable GetBaseCustom(int type)
        {
            var sql = "select * from BaseCustom Where type=" + type;
            return Ag_DataTable.Get(_sc, sql, "BaseCustom");
        }
        #endregion
    }
}
