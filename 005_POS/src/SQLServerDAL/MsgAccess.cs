/*
 * Provides database access for SMS accounts in SWSMSUser2 and for the message tables SWMsgOut,
 * SWMsgIn, SWMsgInErrors, SWMsgPic and WebLog, through the _sc connection from DABase. Account
 * methods read and write an account's SJM code and last login time. Outgoing messages are read ten
 * at a time and removed once they are handled. The batch methods run in one transaction each.
 * SaveSWMsgInErrorsAcs and SaveSwMsgInFailAcs also close and dispose _sc and _sqlCommand when they
 * finish, whether they commit or roll back.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Agsoft.DB.Common;
using SQLServerDAL.Public;

namespace SQLServerDAL
{
    /// <summary>
    ///     短信
    /// </summary>
    public class MsgAccess : DABase
    {

        #region 构造函数
        public MsgAccess()
        {
        }

        public MsgAccess(SqlTransaction sqlTran)
            : base(sqlTran)
        {
        }

        #endregion

        /// <summary>
        /// Doubles single quotes for use inside a quoted SQL literal, so a'b becomes a''b. Null
        /// stays null and concatenates as nothing.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        #region 短信

        /// <summary>
        /// Lists account IDs with a column Xz: 0 marks accounts whose SJM equals sjm, and 1 marks
        /// accounts with a NULL or empty SJM. Because the two parts are joined with UNION ALL, an
        /// empty sjm lists each blank account twice, once with Xz 0 and once with Xz 1.
        /// </summary>
        public DataTable GetSMSUserIDAcs(string sjm)
        {
            var sql = "select SMSUserID,0 Xz  from SWSMSUser2 where ISNULL(SJM,'')='" + EscapeSql(sjm) + "' union all select SMSUserID,1  Xz from SWSMSUser2 where ISNULL(SJM,'')='' order by SMSUserID";
            return Ag_DataTable.Get(_sc, sql, "Msg");
        }

        public DataTable GetSmsUser(int SMSUserID)
        {
            string sql = "select * from SWSMSUser2 where SMSUserID='" + SMSUserID.ToString() + "'";
            return Ag_DataTable.Get(_sc, sql, "SWSMSUser2");
        }

        public void SaveSjm(int SMSUserID, string sjm)
        {
            // Overwrites the account's SJM through ExcuteSQL, with no check for duplicates.
            // ExistsSjm performs that check.
            string sql = "update SWSMSUser2 set SJM='" + EscapeSql(sjm) + "' where SMSUserID=" + SMSUserID.ToString();
            ExcuteSQL(sql);
        }

        public void UpdateLastLoginTime(int SMSUserID, DateTime lastLoginTime)
        {
            // The time is written with DateTime.ToString(), in the current culture's default
            // format, so the database must be able to parse that text.
            string sql = "update SWSMSUser2 set LastLoginTime='" + lastLoginTime.ToString() + "' where SMSUserID=" + SMSUserID.ToString();
            ExcuteSQL(sql);
        }

        public string GetLastLoginTime(int SMSUserID)
        {
            string sql = "select LastLoginTime from SWSMSUser2 where SMSUserID='" + SMSUserID.ToString() + "'";
            return Ag_DBFunction.Get_FirstFldFromDB(_sc, sql);
        }

        /// <summary>
        /// Returns true when an account other than SMSUserID already has this SJM. Accounts with a
        /// NULL SJM never match, even when sjm is empty.
        /// </summary>
        public bool ExistsSjm(int SMSUserID, string sjm)
        {
            string sql = "select * from SWSMSUser2 where SJM='" + EscapeSql(sjm) + "' and SMSUserID<>" + SMSUserID.ToString();
            return Ag_DBFunction.IfHaveDataInDb(_sc, sql);
        }

        /// <summary>
        /// Returns at most 10 messages whose SendTime is before the server's current time, oldest
        /// first, with ties ordered by PKID.
        /// </summary>
        public DataTable GetMsgListAcs(int SMSUserID)
        {
            var sql = "select top 10 PKID,Tel,Msg,SendTime,SMSUserID from SWMsgOut where SMSUserID=" + SMSUserID.ToString() + " And SendTime<GETDATE() order by SendTime,PKID asc";
            return Ag_DataTable.Get(_sc, sql, "Msg");
        }

        public void DeleteMsgListAcs(int pkId)
        {
            var sql = "select * from SWMsgOut where PKID=" + pkId;
            AgTable agTable = new Ag_DataTable().Fill(_sc, sql, "SWMsgOut");
            foreach (DataRow dr in agTable.Rows)
            {
                dr.Delete();
            }
            agTable.Ag_DataTable.Save();
        }

        /// <summary>
        /// Each dt row carries pkId and stateId. For each one, the matching SWMsgOut row is loaded.
        /// A stateId of "0" just deletes it. Any other stateId first copies its Tel and Msg into a
        /// new SWMsgInErrors row stamped with the current time, then deletes it. A pkId with no
        /// SWMsgOut row adds and deletes nothing.
        /// </summary>
        public void SaveSWMsgInErrorsAcs(DataTable dt)
        {
            if (_sc.State != ConnectionState.Open)
            {
                _sc.Open();
            }

            using (SqlTransaction sqlTran = _sc.BeginTransaction())
            {
                try
                {
                    //增加新的数据
                    string sql = "select * from SWMsgInErrors where 1=0";
                    AgTable agTable = new Ag_DataTable().Fill(_sc, sql, "SWMsgInErrors", sqlTran);
                    foreach (DataRow dr in dt.Rows)
                    {
                        sql = "select * from SWMsgOut where PKID='" + EscapeSql(dr["pkId"].ToString()) + "'";
                        AgTable agTable2 = new Ag_DataTable().Fill(_sc, sql, "SWMsgIn", sqlTran);

                        // The comparison is on text, so only "0" counts as success, while a value
                        // such as "00" takes the error path.
                        if (dr["stateId"].ToString() == "0")
                        {
                            foreach (DataRow dr1 in agTable2.Rows)
                            {
                                dr1.Delete();
                            }
                            agTable2.Ag_DataTable.Save(sqlTran);
                        }
                        else
                        {
                            if (agTable2.Rows.Count > 0)
                            {
                                DataRow newDataRow = agTable.NewRow();
                                newDataRow["Tel"] = agTable2.Rows[0]["Tel"].ToString();
                                newDataRow["Msg"] = agTable2.Rows[0]["Msg"].ToString();
                                newDataRow["ChangeDate"] = DateTime.Now;
                                agTable.Rows.Add(newDataRow);

                                foreach (DataRow dr2 in agTable2.Rows)
                                {
                                    dr2.Delete();
                                }
                                agTable2.Ag_DataTable.Save(sqlTran);
                            }
                        }
                    }
                    // The deletes are saved as each row is handled, but the error rows are
                    // collected and saved together here, before the commit.
                    agTable.Ag_DataTable.Save(sqlTran);
                    sqlTran.Commit();
                }
                catch (Exception ex)
                {
                    sqlTran.Rollback();
                    throw ex;
                }
                finally
                {
                    // Runs after either the commit or the rollback, so the connection is closed
                    // and disposed on every path out of this method.
                    _sqlCommand.Dispose();
                    _sc.Close();
                    _sc.Dispose();
                }
            }
        }

        /// <summary>
        /// Inserts one incoming message row for the account on its own, without a transaction.
        /// </summary>
        public void SaveSWMsgInAcs(int SMSUserID, string tel, string msg, DateTime time)
        {
            var sql = "select * from SWMsgIn where 1=0";
            AgTable agTable = new Ag_DataTable().Fill(_sc, sql, "SWMsgIn");
            DataRow newDataRow = agTable.NewRow();
            newDataRow["Tel"] = tel;
            newDataRow["Msg"] = msg;
            newDataRow["ChangeDate"] = time;
            newDataRow["SMSUserID"] = SMSUserID;
            agTable.Rows.Add(newDataRow);
            agTable.Ag_DataTable.Save();
        }

        /// <summary>
        /// Builds one row for each dt row, with tel, msg and time, on the SWMsgIn columns, and
        /// saves them all in one transaction. A time that Convert.ToDateTime cannot parse throws,
        /// so the whole batch rolls back.
        /// </summary>
        public void SaveSwMsgInFailAcs(int SMSUserID, DataTable dt)
        {
            if (_sc.State != ConnectionState.Open)
            {
                _sc.Open();
            }

            using (SqlTransaction sqlTran = _sc.BeginTransaction())
            {
                try
                {
                    string sql = "select * from SWMsgIn where 1=0";
                    AgTable agTable = new Ag_DataTable().Fill(_sc, sql, "SWMsgInErrors", sqlTran);
                    foreach (DataRow dr1 in dt.Rows)
                    {
                        DataRow inErrors = agTable.NewRow();
                        inErrors["Tel"] = dr1["tel"];
                        inErrors["Msg"] = dr1["msg"];
                        inErrors["ChangeDate"] = Convert.ToDateTime(dr1["time"]);
                        inErrors["SMSUserID"] = SMSUserID;
                        agTable.Rows.Add(inErrors);
                    }
                    agTable.Ag_DataTable.Save(sqlTran);
                    sqlTran.Commit();
                }
                catch (Exception ex)
                {
                    sqlTran.Rollback();
                    throw ex;
                }
                finally
                {
                    _sqlCommand.Dispose();
                    _sc.Close();
                    _sc.Dispose();
                }
            }
        }

        /// <summary>
        /// dt holds the parts of multimedia messages, where parts sharing an id belong together.
        /// dtWirte records ids already handled. For each new id, the method adds one SWMsgIn row
        /// marked IsCX=1 and one SWMsgPic row per part, linked by a shared number. Rows added to
        /// dtWirte stay in memory even if the transaction rolls back.
        /// </summary>
        public void SaveSWMsgPicAcs(int SMSUserID, DataTable dt, DataTable dtWirte)
        {
            if (_sc.State != ConnectionState.Open)
            {
                _sc.Open();
            }

            using (SqlTransaction sqlTran = _sc.BeginTransaction())
            {
                try
                {
                    //判断是否处理过该图片
                    dtWirte.PrimaryKey = new DataColumn[] { dtWirte.Columns["WirteID"] };
                    //去重
                    foreach (DataRow dr in dt.Rows)
                    {
                        string id = dr["id"].ToString();
                        // Gathers every part that has the same id as the current row, including
                        // that row itself.
                        DataRow[] drs = dt.Select("id='" + id + "'");
                        // Rows.Find relies on the primary key set on WirteID just above. A null
                        // result means this id has not been handled yet.
                        DataRow dr5 = dtWirte.Rows.Find(id);
                        if (drs.Length > 0 && dr5 == null)
                        {
                            //找出序号
                            int pkId = 0;
                            // The link number is MAX(PKID)+1 read within the transaction. An empty
                            // table gives ISNULL 0 and so 1, and a maximum of 41 gives 42.
                            string sql = "select Isnull(MAX(PKID),0) PKID from SWMsgIn";
                            AgTable agTable = new Ag_DataTable().Fill(_sc, sql, "SWMsgIn", sqlTran);
                            if (agTable.Rows.Count > 0)
                            {
                                pkId = Convert.ToInt32(agTable.Rows[0]["PKID"]) + 1;
                            }

                            sql = "select * from SWMsgIn where 1=0";
                            AgTable agTable1 = new Ag_DataTable().Fill(_sc, sql, "SWMsgIn", sqlTran);
                            DataRow newDataRow = agTable1.NewRow();
                            newDataRow["Tel"] = dr["tel"];
                            newDataRow["Msg"] = "这是一个彩信";
                            newDataRow["ChangeDate"] = dr["time"];
                            newDataRow["IsCX"] = 1;
                            newDataRow["PKID1"] = pkId;
                            newDataRow["SMSUserID"] = SMSUserID;
                            agTable1.Rows.Add(newDataRow);
                            agTable1.Ag_DataTable.Save(sqlTran);
                            //生成图片
                            sql = "select * from SWMsgPic where 1=0";
                            AgTable agTable2 = new Ag_DataTable().Fill(_sc, sql, "SWMsgPic", sqlTran);
                            int i = 1;
                            // Joins a seconds-resolution timestamp with six random digits turned
                            // into an integer, so leading zeros are dropped and "004217" adds
                            // 4217. The parts then get SJM values of yzm_1, yzm_2 and so on.
                            string yzm = DateTime.Now.ToString("yyyyMMddHHmmss") + Convert.ToInt32(GetYzm());
                            foreach (DataRow dr1 in drs)
                            {
                                string sjm = yzm + "_" + i.ToString();
                                newDataRow = agTable2.NewRow();
                                newDataRow["SJM"] = sjm;
                                // The picture is optional. When present it is decoded from Base64,
                                // and text that is not valid Base64 throws, which rolls back the
                                // batch.
                                if (!GongGong.IsNullOrEmpty(dr1["pic"].ToString()))
                                {
                                    newDataRow["PIC"] = Convert.FromBase64String(dr1["pic"].ToString());
                                }
                                newDataRow["Txt"] = dr1["txt"].ToString();
                                newDataRow["PKID"] = pkId;
                                agTable2.Rows.Add(newDataRow);
                                i++;
                            }
                            agTable2.Ag_DataTable.Save(sqlTran);

                            // Recording the id makes later rows in dt with the same id skip this
                            // block, so each message is stored once.
                            DataRow drWirte = dtWirte.NewRow();
                            drWirte["WirteID"] = id;
                            dtWirte.Rows.Add(drWirte);
                        }
                    }
                    sqlTran.Commit();
                }
                catch (Exception ex)
                {
                    sqlTran.Rollback();
                    throw ex;
                }
            }
        }

        /// <summary>
        /// 验证码
        /// </summary>
        /// <returns></returns>
        public static string GetYzm()
        {
            // Builds six random decimal digits as a string, which may start with zeros, for
            // example "004217".
            char[] iNumbers = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
            var yzms = "";
            Random rand = new Random();
            for (int i = 0; i < 6; i++)
            {
                yzms += iNumbers[rand.Next(0, iNumbers.Length)].ToString();
            }
            return yzms;
        }

        /// <summary>
        /// Appends a WebLog row with the given type, remark and the current time, without a
        /// transaction.
        /// </summary>
        public void InsertWeblogAcs(int type, string remark)
        {
            string sql = "select * from WebLog where 1=0";
            AgTable agTable = new Ag_DataTable().Fill(_sc, sql, "WebLog");
            DataRow newDataRow = agTable.NewRow();
            new GongGong().GetBigID("WebLog", "ID");
            newDataRow["Type"] = type;
            newDataRow["Remarks"] = remark;
            newDataRow["ChangeDate"] = DateTime.Now;
            agTable.Rows.Add(newDataRow);
            agTable.Ag_DataTable.Save();
        }

        public string GetSjm(int SMSUserID)
        {
            // Returns the account's SJM as the first field of the result, as a string.
            string sql = "select Sjm from SWSMSUser2 where SMSUserID=" + SMSUserID.ToString();
            return Ag_DBFunction.Get_FirstFldFromDB(_sc, sql);
        }
        #endregion
    }
}
