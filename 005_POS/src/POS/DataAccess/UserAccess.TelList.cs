/*
 * Records phone-call events in SQL Server tables. Single live events are written straight to
 * SWTelList. Batches are first staged in SWTelListTmp and then merged by MoveTelListTmp, which
 * dedupes on nCallID and reassigns soft-phone calls to branch employees. Most methods share
 * dsCommand.SelectCommand: each clears or reuses its parameters, replaces its text and opens its
 * connection when closed, so the command's state carries from one call to the next and calls must
 * not overlap. When the IsAotoClue setting is "1", incoming calls create or link lead ("clue")
 * rows, and outgoing calls mark the past week's open calls from the same number as done. Smaller
 * method groups handle an extra-record table keyed by a unique key and an outbound dial list
 * grouped by IVR name.
 */
using System;

using System.Collections.Generic;
using System.Linq;

using System.Data;

using System.Data.SqlClient;
using Agsoft.DB.Common;
using DRAVILOR.Crm.Infrastructure;
using POS.BaseData;
namespace POS.DataAccess
{
    public partial class UserAccess : IDisposable
    {

        /// <summary>
        /// 插入来电去电记录
        /// </summary>
        /// <param name="strTel"></param>
        /// <param name="type"></param>
        /// <param name="strUserID">业务员ID</param>
        /// <param name="isNX">是否内线</param>
        /// <param name="isComputer">是否软电话</param>
        /// <param name="strZXNO">坐席号</param>
        /// <param name="nCallID">呼叫中心唯一标识</param>
        /// <param name="strBJ">去显号码</param>
        /// <returns></returns>
        public int InsertTelList(
            string strTel,
            TelType type,
            string strUserID,
            bool isNX,
            bool isComputer,
            string strZXNO,
            DateTime workDate,
            string nCallID,
            string strBJ,
            string clueID = ""
            )
        {
            // iRet stays 0 on every early return, so 0 means nothing was inserted; otherwise it
            // holds the PKID of the new SWTelList row.
            int iRet = 0;

            // Numbers shorter than 3 characters are dropped. Substring(1, Length-2), used below,
            // cuts one character off each end: "x0123456x" becomes "0123456". That trimmed form is
            // what the Tel1 comparisons use.
            if (strTel.Length < 3)
            {
                return iRet;
            }

            // An empty call ID is stored as "0". Such calls cannot be deduplicated by ID, so a
            // time window is used instead: any row with the same trimmed number in the last 5
            // seconds blocks the insert.
            if (nCallID == "0" || string.Empty == nCallID)
            {
                nCallID = "0";
                //无唯一标识的插入，不允许时间间隔小于5秒
                //由于处理是并发进行，有可能不能用在线系统过滤
                if (Ag_DBFunction.IfHaveDataInDb(DBSetting.SqlConnection1,
                    "Select Tel From SWTelList Where WorkDate>DateAdd(second,-5,GetDate()) And Tel1=@strTel",
                    true, new string[] { "@strTel" }, new string[] { strTel.Substring(1, strTel.Length - 2) }))
                {
                    // The duplicate within the 5-second window is skipped and 0 is returned.
                    return iRet;
                }
                // For soft-phone calls, the active user (StopFlag=0) whose FJNO equals the seat
                // number replaces the passed user ID. If the lookup returns empty or throws, the
                // passed ID is kept.
                if (isComputer)
                {
                    try
                    {
                        //按ZXNO查找相应的业务员ID
                        string seatUserID = Ag_DBFunction.Get_FirstFldFromDB(DBSetting.SqlConnection1,
                            "Select UserID From SWBaseUser Where StopFlag=0 And FJNO=@strZXNO", true, new string[] { "@strZXNO" }, new string[] { strZXNO });
                        if (seatUserID != string.Empty)
                        {
                            strUserID = seatUserID;
                        }
                    }
                    catch
                    {
                    }
                }
            }
            else
            {
                // With a real call ID, an existing row for the same nCallID and seat means this
                // event was already logged, so nothing is inserted.
                if (Ag_DBFunction.IfHaveDataInDb(DBSetting.SqlConnection1,
                    "Select Tel From SWTelList Where nCallID=@nCallID And ZXNO=@ZXNO", true, new string[] { "@nCallID", "@ZXNO" }, new string[] { nCallID, strZXNO }))
                {
                    return iRet;
                }
            }
            // Clears parameters left on the shared command by earlier calls before the insert
            // parameters are built.
            dsCommand.SelectCommand.Parameters.Clear();
            // Converts the business UserID into the UserPKID stored on the call row.
            string strPKID = Ag_DBFunction.Get_FirstFldFromDB(DBSetting.SqlConnection1,
                "Select UserPKID From SWBaseUser Where UserID=@strUserID", true, new string[] { "@strUserID" }, new string[] { strUserID });
            // DateTime.MinValue means no call time was supplied. In that case WorkDate is left out
            // of the column list.
            if (workDate == DateTime.MinValue)
            {
                // The batch inserts the row and then selects @@IDENTITY, so ExecuteScalar below
                // returns the new PKID.
                dsCommand.SelectCommand.CommandText = "Insert SWTelList (Tel,Type,UserPKID,isNX,isComputer,ZXNO,nCallID,BJTel,ClueID)" +
                    "Select @Tel,@Type,@UserPKID,@IsNX,@IsComputer,@ZXNO,@nCallID,@BJTel,@ClueID\r\n                  " +
                    "select PKID=@@IDENTITY";
                // workDate gets the local time so that a clue row added later in this method still
                // has a LastTime value.
                workDate = DateTime.Now;
            }
            else
            {
                dsCommand.SelectCommand.CommandText = "Insert SWTelList (Tel,Type,UserPKID,isNX,isComputer,ZXNO,WorkDate,nCallID,BJTel,ClueID)" +
                    "Select @Tel,@Type,@UserPKID,@IsNX,@IsComputer,@ZXNO,@WorkDate,@nCallID,@BJTel,@ClueID\r\n                  " +
                    "select PKID=@@IDENTITY";
                // @WorkDate is added only here because only this SQL text references it.
                dsCommand.SelectCommand.Parameters.Add("@WorkDate", SqlDbType.DateTime).Value = workDate;
            }
            dsCommand.SelectCommand.Parameters.Add("@Tel", SqlDbType.VarChar).Value = strTel;
            dsCommand.SelectCommand.Parameters.Add("@Type", SqlDbType.Int).Value = (int)type;
            dsCommand.SelectCommand.Parameters.Add("@UserPKID", SqlDbType.VarChar).Value = strPKID;
            dsCommand.SelectCommand.Parameters.Add("@IsNX", SqlDbType.Int).Value = isNX ? 1 : 0;
            dsCommand.SelectCommand.Parameters.Add("@IsComputer", SqlDbType.Int).Value = isComputer ? 1 : 0;
            dsCommand.SelectCommand.Parameters.Add("@ZXNO", SqlDbType.VarChar).Value = strZXNO;
            dsCommand.SelectCommand.Parameters.Add("@nCallID", SqlDbType.VarChar).Value = nCallID;
            dsCommand.SelectCommand.Parameters.Add("@BJTel", SqlDbType.VarChar).Value = strBJ;
            // A null clueID is stored as an empty string.
            dsCommand.SelectCommand.Parameters.Add("@ClueID", SqlDbType.VarChar).Value = clueID==null?"": clueID;
            // The connection is opened on demand and left open for the later statements.
            if (dsCommand.SelectCommand.Connection.State != ConnectionState.Open)
            {
                dsCommand.SelectCommand.Connection.Open();
            }
            // The result is the identity selected by the trailing statement of the insert batch.
            iRet = Convert.ToInt32(dsCommand.SelectCommand.ExecuteScalar());
            //如果是去电，并且此号码是未接听或直接呼出
            //最近一周的记录的联写完成 
            //如果直接呼出，则也要处理
            if (type == TelType.Out || type == TelType.OutNoDone)
            {
                // For outgoing calls, rows of Type 0 with DoneFlag 0 from the last 7 days are
                // marked done when Tel1 matches either trimmed form of the dialled number. For
                // "x0123456x", @Tel is "0123456" (one character cut from each end) and @Tel2 is
                // "23456" (three cut from the front, one from the end).
                string updateCmd = @"
update swtellist set doneflag=1 
Where Tel1=@Tel 
And WorkDate>DateAdd(day,-7,GetDate())
And DoneFlag=0 And Type=0 

update swtellist set doneflag=1 
Where Tel1=@Tel2 
And WorkDate>DateAdd(day,-7,GetDate())
And DoneFlag=0 And Type=0 
";
                // If the call belongs to a clue, a BaseClueNum row is appended to the same batch.
                // It links the clue to this call through ClueTypeID = iRet, with LastTime set to
                // the call time.
                if (!string.IsNullOrEmpty(clueID))
                {
                    updateCmd += " Insert BaseClueNum(ClueID, ClueNumType,ClueTypeID,LastTime,ClueNumState) Select @ClueID,@ClueNumType,@ClueTypeID,@LastTime,@ClueNumState";
                    dsCommand.SelectCommand.Parameters.Add("@ClueNumType", SqlDbType.Int).Value = 0;
                    // State is 1 for TelType.Out and 0 for TelType.OutNoDone.
                    dsCommand.SelectCommand.Parameters.Add("@ClueNumState", SqlDbType.Int).Value = type == TelType.Out ? 1 : 0;
                    dsCommand.SelectCommand.Parameters.Add("@LastTime", SqlDbType.DateTime).Value = workDate;
                    dsCommand.SelectCommand.Parameters.Add("@ClueTypeID", SqlDbType.BigInt).Value = iRet;
                }
                // The insert's parameters are kept rather than cleared. @Tel is reused, and its
                // value is overwritten below with the trimmed number.
                dsCommand.SelectCommand.CommandText = updateCmd;
                dsCommand.SelectCommand.Parameters["@Tel"].Value = strTel.Substring(1, strTel.Length - 2);
                // Substring(3, Length-4) drops the first three characters and the last one.
                dsCommand.SelectCommand.Parameters.Add("@Tel2", SqlDbType.VarChar).Value = strTel.Substring(3, strTel.Length - 4);

                // The update batch runs as a separate command after the insert has already
                // committed its row.
                dsCommand.SelectCommand.ExecuteNonQuery();
            }

            return iRet;
        }


        /// <summary>
        /// Adds an SWTelExtraList row that links an SWTelList PKID to an external unique key. Both
        /// file URLs start empty and AddTime is the server time.
        /// </summary>
        public void InsertTelExtraList(int swTelId, string uniqueKey, string strClueID = "")
        {
            dsCommand.SelectCommand.Parameters.Clear();
            // Parameters are cleared above, so only the three added here are sent.
            dsCommand.SelectCommand.CommandText = "Insert SWTelExtraList (SWTelId,UniqueKey,CloudFileUrl,FileUrl,AddTime,ClueID)" +
                "Select @SWTelId,@UniqueKey,'','',GetDate(),@ClueID";
            dsCommand.SelectCommand.Parameters.Add("@SWTelId", SqlDbType.Int).Value = swTelId;
            dsCommand.SelectCommand.Parameters.Add("@UniqueKey", SqlDbType.VarChar).Value = uniqueKey;
            dsCommand.SelectCommand.Parameters.Add("@ClueID", SqlDbType.VarChar).Value = strClueID;
            if (dsCommand.SelectCommand.Connection.State != ConnectionState.Open)
            {
                dsCommand.SelectCommand.Connection.Open();
            }
            // Opens the connection first if needed, because ExecuteNonQuery requires an open
            // connection.
            dsCommand.SelectCommand.ExecuteNonQuery();
        }

        public bool GetTelExtra(string uniqueKey)
        {
            // Returns true when any SWTelExtraList row has this key. The query goes through
            // Ag_DBFunction on the command's connection, so the command's text and parameters are
            // left unchanged.
            return Ag_DBFunction.IfHaveDataInDb(dsCommand.SelectCommand.Connection, "Select UniqueKey from SWTelExtraList Where UniqueKey=@UniqueKey", true, new string[] { "@UniqueKey" }, new string[] { uniqueKey });
        }

        /// <summary>
        /// Returns every extra row for the key. An empty table means none exist.
        /// </summary>
        public System.Data.DataTable GetTelExtraTable(string uniqueKey)
        {
            dsCommand.SelectCommand.CommandText = "Select * from SWTelExtraList Where UniqueKey=@UniqueKey";
            dsCommand.SelectCommand.Parameters.Clear();
            dsCommand.SelectCommand.Parameters.Add("@UniqueKey", SqlDbType.VarChar).Value = uniqueKey;
            System.Data.DataTable dt = new System.Data.DataTable();
            // DataAdapter.Fill opens the connection itself if it is closed, which is why no
            // explicit open is needed here.
            dsCommand.Fill(dt);
            return dt;
        }

        /// <summary>
        /// Returns true when at least one row was deleted.
        /// </summary>
        public bool DelExtra(string uniqueKey)
        {
            dsCommand.SelectCommand.CommandText = "delete from SWTelExtraList Where UniqueKey=@UniqueKey";
            dsCommand.SelectCommand.Parameters.Clear();
            dsCommand.SelectCommand.Parameters.Add("@UniqueKey", SqlDbType.VarChar).Value = uniqueKey;
            // ExecuteNonQuery needs an open connection, so this relies on an earlier call having
            // opened it.
            return dsCommand.SelectCommand.ExecuteNonQuery() > 0;
        }
        public string GetNCallID(string uniqueKey)
        {
            // Maps key to SWTelId to nCallID in one query. The "=" subquery must yield at most one
            // row, otherwise SQL Server raises an error.
            string selectSql = "Select nCallID from SWTelList Where PKID=(select SWTelId from SWTelExtraList where UniqueKey=@UniqueKey)";

            return Ag_DBFunction.Get_FirstFldFromDB(dsCommand.SelectCommand.Connection, selectSql, true, new string[] { "@UniqueKey" }, new string[] { uniqueKey });
        }


        /// <summary>
        /// 保存通话记录数据(如果坐席没有对应即插入空的UserPKID)
        /// </summary>
        /// <param name="data"></param>
        /// <param name="strUserPKID"></param>
        public void InsertTelList(DataSet data, string strUserPKID)
        {

            // Runs the merge before staging, so any rows already sitting in SWTelListTmp are
            // handled before the new batch is added.
            MoveTelListTmp();

            // "Where 1=0" loads only the schema. This gives empty tables to fill and then save
            // back in bulk.
            AgTable telListTmp = new Ag_DataTable().Fill(dsCommand.SelectCommand.Connection, "Select * From SWTelListTmp Where 1=0", "SWTelListTmp");
            //插入进入记录呼叫
            AgTable telInList = new Ag_DataTable().Fill(dsCommand.SelectCommand.Connection, "Select * From SWTelInList Where 1=0", "SWTelInList");

            // Holds the call IDs of type-5 calls. They are linked to clues only after they reach
            // SWTelList, because InsertClueTelNum reads them from there.
            List<string> clueCallIDs = new List<string>();
            // Only the first table of the data set is read. BJTel is the only optional column.
            foreach (DataRow dr in data.Tables[0].Rows)
            {

                DataRow newdr = telListTmp.NewRow();
                newdr["Tel"] = dr["Tel"];
                newdr["Type"] = dr["Type"];
                newdr["WorkDate"] = dr["WorkDate"];
                //如果本地数据库没有相应的业务员数据则写入空
                if (dr["ZXNO"].ToString() != string.Empty)
                {
                    //按ZXNO查找相应的业务员ID
                    string seatUserPKID = Ag_DBFunction.Get_FirstFldFromDB(dsCommand.SelectCommand.Connection, "select userPKID from swbaseuser Where FJNO=@FJNO ", false, new string[] { "@FJNO" }, new string[] { dr["ZXNO"].ToString() });
                    // A seat bound to a known user overrides the caller's user and clears
                    // IsComputer, so the ownership rules by branch number in MoveTelListTmp skip
                    // this row.
                    if (seatUserPKID != string.Empty)
                    {
                        newdr["UserPKID"] = seatUserPKID;
                        newdr["IsComputer"] = 0;
                    }
                    else
                    {
                        newdr["UserPKID"] = strUserPKID;
                        newdr["IsComputer"] = dr["IsComputer"];
                    }
                }
                else
                {
                    // Rows without a seat number keep the caller's user and IsComputer flag, so
                    // MoveTelListTmp may still reassign them by branch.
                    newdr["UserPKID"] = strUserPKID;
                    newdr["IsComputer"] = dr["IsComputer"];
                }

                newdr["ZXNO"] = dr["ZXNO"];
                newdr["Secs"] = dr["Secs"];
                newdr["Tel1"] = dr["Tel1"];
                newdr["nCallID"] = dr["nCallID"];
                // BJTel is copied only when the source table has that column.
                if (dr.Table.Columns["BJTel"] != null)
                {
                    newdr["BJTel"] = dr["BJTel"];
                }

                telListTmp.Rows.Add(newdr);

                // Types 0, 1 and 5 are treated as incoming calls.
                int iType = Convert.ToInt32(dr["Type"]);
                //打进的电话
                if (0 == iType || 1 == iType || 5 == iType)
                {
                    //插入数据到进入呼叫记录表
                    if (dr.Table.Columns["BJTel"] != null && dr["BJTel"].ToString() != string.Empty)
                    {
                        string getCmd = "select * from SWTelList where nCallID=@nCallID";

                        // The SWTelInList row is staged only when no SWTelList row has this
                        // nCallID yet. A batch resent after it was merged therefore adds no second
                        // entry or clue.
                        if (!Ag_DBFunction.IfHaveDataInDb(dsCommand.SelectCommand.Connection, getCmd, false, new string[] { "@nCallID" }, new string[] { dr["nCallID"].ToString() }))
                        {
                            DataRow dr2 = telInList.NewRow();
                            dr2["Tel"] = dr["Tel1"];
                            dr2["BJTel"] = dr["BJTel"];
                            dr2["ChangeDate"] = dr["WorkDate"];
                            telInList.Rows.Add(dr2);
                            //自动生成线索 由每一次接听生成线索
                            if (0 == iType || 1 == iType )
                            {
                                // Types 0 and 1 create a new clue immediately from the full Tel
                                // and the call time.
                                InsertClueData(dr["Tel"].ToString(), dr["BJTel"].ToString(), Convert.ToDateTime(dr["WorkDate"]), dr["nCallID"].ToString());
                            }
                            //6月1日生成线索规则   一致性原则，只生成一个线索 
                            if (5 == iType && ConfigHelper.Get("IsAotoClue") == "1")
                            {
                                // Type-5 calls are collected only when auto clues are enabled.
                                // They attach to an existing clue instead of creating one.
                                clueCallIDs.Add(dr["nCallID"].ToString());
                            }

                        }
                    }
                }
            }

            // The staged call rows and the incoming-number rows are saved in two separate bulk
            // saves.
            telListTmp.Ag_DataTable.Save();

            telInList.Ag_DataTable.Save();

            // The second merge moves the rows just saved into SWTelList, so InsertClueTelNum can
            // find them by nCallID.
            MoveTelListTmp();


            if (clueCallIDs.Count > 0)
            {
                InsertClueTelNum(clueCallIDs);
            }

        }

        /// <summary>
        /// 将临时通话记录转入通话记录表
        /// </summary>
        private void MoveTelListTmp()
        {
            // The merge SQL takes no parameters, so leftover ones are removed.
            dsCommand.SelectCommand.Parameters.Clear();
            if (dsCommand.SelectCommand.Connection.State != ConnectionState.Open)
            {
                dsCommand.SelectCommand.Connection.Open();
            }

            // The step order matters. Calls already in SWTelList first get Secs and Type refreshed
            // from the staged copy, and those staged copies are then deleted. Next, staged
            // soft-phone incoming rows (IsComputer=1, Type 0 or 1) are given the employee of the
            // branch whose Tel1, Tel2 or Tel3 equals the row's Tel1. Each update sets IsComputer
            // to 0, so the first matching branch column wins and later updates skip that row.
            dsCommand.SelectCommand.CommandText = @"
--更新相应的通话时长
Update B  Set Secs=A.Secs,[Type]=A.[Type] FROM [SWTelListTmp] A 
Inner Join SWTelList B On A.nCallID=B.nCallID
			Where A.nCallID>0
--删除已经存在的记录
Delete A FROM [SWTelListTmp] A 
Inner Join SWTelList B On A.nCallID=B.nCallID
			Where A.nCallID>0
--更新相应的通话记录给归属人
Update A Set UserPKID=C.EmployeePKID,IsComputer=0 From SWTelListTmp A
Inner Join BaseBranch B On A.Tel1=B.Tel1
Inner Join SWEmployeeAndBranch C On B.BranchID=C.BranchID
Where A.IsComputer=1 And A.Type In (0,1) 


Update A Set UserPKID=C.EmployeePKID,IsComputer=0 From SWTelListTmp A
Inner Join BaseBranch B On A.Tel1=B.Tel2
Inner Join SWEmployeeAndBranch C On B.BranchID=C.BranchID
Where A.IsComputer=1 And A.Type In (0,1) 

Update A Set UserPKID=C.EmployeePKID,IsComputer=0 From SWTelListTmp A
Inner Join BaseBranch B On A.Tel1=B.Tel3
Inner Join SWEmployeeAndBranch C On B.BranchID=C.BranchID
Where A.IsComputer=1 And A.Type In (0,1) 


";

            dsCommand.SelectCommand.ExecuteNonQuery();

            // Copies staged rows with a positive nCallID that are not yet in SWTelList. Rows with
            // nCallID 0 or below are neither copied nor deleted, so they stay in SWTelListTmp.
            dsCommand.SelectCommand.CommandText = "Insert SWTelList([Tel]" +
                @"
      ,[Type]
      ,[WorkDate]
      ,[UserPKID]
      ,[IsComputer]
      ,[ZXNO]
      ,[Secs]
      ,[Tel1]
      ,[nCallID]
      ,[BJTel]
)
SELECT [Tel]
      ,[Type]
      ,[WorkDate]
      ,[UserPKID]
      ,[IsComputer]
      ,[ZXNO]
      ,[Secs]
      ,[Tel1]
      ,[nCallID]
      ,[BJTel]
  FROM [SWTelListTmp] A Where A.nCallID>0 And Not Exists (Select * From SWTelList B Where A.nCallID=B.nCallID)";
            if (dsCommand.SelectCommand.Connection.State != ConnectionState.Open)
            {
                dsCommand.SelectCommand.Connection.Open();
            }

            dsCommand.SelectCommand.ExecuteNonQuery();
            // Removes the staged rows that now exist in SWTelList, which are the ones just copied.
            dsCommand.SelectCommand.CommandText = @"
Delete A FROM [SWTelListTmp] A Where A.nCallID>0 And Exists (Select * From SWTelList B Where A.nCallID=B.nCallID)";
            dsCommand.SelectCommand.ExecuteNonQuery();
        }


        /// <summary>
        /// 更新通话记录状态为已经处理完成
        /// </summary>
        /// <param name="nCallID">呼叫来电中心唯一标识</param>
        /// <param name="strZXNO">坐席ID</param>
        /// <param name="strUserID">坐席业务员ID</param>
        public void UpdateTelIsDone(string strZXNO, string nCallID, string strUserID)
        {
            dsCommand.SelectCommand.Parameters.Clear();
            // Type 0 becomes 1 and any other type becomes 2. For example, Type 1 or 5 becomes 2.
            dsCommand.SelectCommand.CommandText = "Update SWTelList Set Type=(Case When Type=0 Then 1 Else 2 End) Where nCallID=@nCallID And ZXNO=@ZXNO";
            dsCommand.SelectCommand.Parameters.Add("@nCallID", SqlDbType.VarChar).Value = nCallID;
            dsCommand.SelectCommand.Parameters.Add("@ZXNO", SqlDbType.VarChar).Value = strZXNO;
            if (dsCommand.SelectCommand.Connection.State != ConnectionState.Open)
            {
                dsCommand.SelectCommand.Connection.Open();
            }
            dsCommand.SelectCommand.ExecuteNonQuery();
            // When auto clues are enabled and a clue exists for this call, the clue's employee is
            // set to the call's UserPKID. This happens only if the call now has Type 1, that is,
            // it was Type 0 before the update above.
            if (ConfigHelper.Get("IsAotoClue") == "1")
            {
                string strClueSql = "select * FROM  BaseClueData where nCallID=@nCallID";

                if (Ag_DBFunction.IfHaveDataInDb(dsCommand.SelectCommand.Connection,strClueSql, false, new string[] { "@nCallID" }, new string[] { nCallID }))
                {
                    DataSet ds = new DataSet();
                    // Reuses the @nCallID and @ZXNO parameters still on the command from the
                    // update. Only the first matching row is examined.
                    dsCommand.SelectCommand.CommandText = "select * from SWTelList Where nCallID=@nCallID And ZXNO=@ZXNO";
                    dsCommand.Fill(ds);
                    if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                    {
                        int i_type = Convert.ToInt32(ds.Tables[0].Rows[0]["Type"]);
                        string str_UserPKID = ds.Tables[0].Rows[0]["UserPKID"].ToString();

                        if (i_type == 1)
                        {
                            dsCommand.SelectCommand.CommandText = "Update BaseClueData Set EmpolyeeID=@UserPKID Where nCallID=@nCallID";
                            // @UserPKID is added beside the existing @nCallID, which this update
                            // also uses.
                            dsCommand.SelectCommand.Parameters.Add("@UserPKID", SqlDbType.VarChar).Value = str_UserPKID;
                            dsCommand.SelectCommand.ExecuteNonQuery();
                        }
                    }
                }
            }

         
        }

        /// <summary>
        /// 以秒为单位对确认的呼叫进行截断定位为当前时间
        /// </summary>
        /// <param name="strZXNO"></param>
        public void UpdateTelSecond(string strZXNO)
        {
            dsCommand.SelectCommand.Parameters.Clear();
            // Targets the newest call (highest PKID) of Type 1 or 2 on the seat from the last 4
            // hours. Secs is the elapsed time since WorkDate, built from its hour, minute and
            // second parts. For example, 2 minutes 5 seconds gives 0*3600+2*60+5 = 125. The day
            // part is not counted.
            dsCommand.SelectCommand.CommandText = "Update SWTelList Set Secs=DatePart(Second,GetDate()-WorkDate)+DatePart(Minute,GetDate()-WorkDate)*60+DatePart(Hour,GetDate()-WorkDate)*3600 " +
                @"
					Where PKID=(Select Max(PKID) From SWTelList Where WorkDate>DateAdd(Hour,-4,GetDate()) And Type In (1,2) And ZXNO=@ZXNO) ";
            dsCommand.SelectCommand.Parameters.Add("@ZXNO", SqlDbType.VarChar).Value = strZXNO;
            if (dsCommand.SelectCommand.Connection.State != ConnectionState.Open)
            {
                dsCommand.SelectCommand.Connection.Open();
            }
            dsCommand.SelectCommand.ExecuteNonQuery();

        }
        public void UpdateTelIsFinished(string strZXNO, string nCallID)
        {
            dsCommand.SelectCommand.Parameters.Clear();
            // Uses the same elapsed-seconds formula as UpdateTelSecond, but selects the call by
            // nCallID and seat.
            dsCommand.SelectCommand.CommandText = "Update SWTelList Set Secs=DatePart(Second,GetDate()-WorkDate)+DatePart(Minute,GetDate()-WorkDate)*60+DatePart(Hour,GetDate()-WorkDate)*3600\r\n            Where nCallID=@nCallID And ZXNO=@ZXNO";
            dsCommand.SelectCommand.Parameters.Add("@nCallID", SqlDbType.VarChar).Value = nCallID;
            dsCommand.SelectCommand.Parameters.Add("@ZXNO", SqlDbType.VarChar).Value = strZXNO;
            if (dsCommand.SelectCommand.Connection.State != ConnectionState.Open)
            {
                dsCommand.SelectCommand.Connection.Open();
            }
            dsCommand.SelectCommand.ExecuteNonQuery();
        }

        public void SaveOutTel(DataSet data, string strIVRName)
        {
            // Loads only the schema, then stores every number from the first table. Each number is
            // encrypted and tagged with the IVR name, and all rows are saved in one bulk save.
            AgTable outTelTable = new Ag_DataTable().Fill(dsCommand.SelectCommand.Connection, "Select * From SWOutTel Where 1=0", "SWOutTel");

            foreach (DataRow dr in data.Tables[0].Rows)
            {

                DataRow newdr = outTelTable.NewRow();
                newdr["Tel"] = Agsoft.WinApp.Common.Security.encrypt(dr["Tel"].ToString());
                newdr["IVRName"] = strIVRName;
                outTelTable.Rows.Add(newdr);

            }

            outTelTable.Ag_DataTable.Save();

        }

        /// <summary>
        /// 获取外拨电话清单
        /// </summary>
        /// <returns></returns>
        public DataSet GetOutTelList(string strIVRName, out int totalCount)
        {
            // totalCount is the full count for this IVR name, while the data set holds at most 10
            // of those rows. Zero rows returns null instead of an empty data set.
            totalCount = Convert.ToInt32(Ag_DBFunction.Get_FirstFldFromDB(dsCommand.SelectCommand.Connection, "Select Count(*) From SWOutTel Where IVRName=@IVRName", false, new string[] { "@IVRName" }, new string[] { strIVRName }));
            if (totalCount == 0)
            {
                return null;
            }
            DataSet data = new DataSet();
            dsCommand.SelectCommand.Parameters.Clear();
            // Top 10 has no ORDER BY, so SQL Server decides which ten rows come back.
            dsCommand.SelectCommand.CommandText = "Select Top 10 PKID,Tel From SWOutTel  Where IVRName=@IVRName";
            dsCommand.SelectCommand.Parameters.Add("@IVRName", SqlDbType.VarChar).Value = strIVRName;
            dsCommand.Fill(data);
            return data;
        }

        /// <summary>
        /// 删除外拨电话清单
        /// </summary>
        /// <param name="pkID">SWOutTel.PKID</param>
        public void DelOutTel(int pkID)
        {
            // Deletes one dial-list row by PKID. The ID is formatted into the SQL text.
            dsCommand.SelectCommand.CommandText = "Delete From SWOutTel Where PKID= " + pkID.ToString();
            if (dsCommand.SelectCommand.Connection.State != ConnectionState.Open)
            {
                dsCommand.SelectCommand.Connection.Open();
            }
            dsCommand.SelectCommand.ExecuteNonQuery();
        }


        /// <summary>
        /// 删除外拨电话清单
        /// </summary>
        /// <param name="strIVRName">SWOutTel.IVRName</param>
        public void DelOutTel(string strIVRName)
        {
            dsCommand.SelectCommand.Parameters.Clear();
            // Removes the whole dial list for one IVR name.
            dsCommand.SelectCommand.CommandText = "Delete From SWOutTel Where IVRName=@IVRName";
            dsCommand.SelectCommand.Parameters.Add("@IVRName", SqlDbType.VarChar).Value = strIVRName;
            if (dsCommand.SelectCommand.Connection.State != ConnectionState.Open)
            {
                dsCommand.SelectCommand.Connection.Open();
            }
            dsCommand.SelectCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// 直接插入呼叫时长,感觉2分钟内最大的PKID与ZXNO进行更新相应的通话时长
        /// </summary>
        /// <param name="type"></param>
        /// <param name="strZxNO"></param>
        /// <param name="sec"></param>
        public void InsertTelSec(int type, string strZxNO, int sec)
        {
            // Finds the newest call of the given type on the seat whose WorkDate is within sec+120
            // seconds of now, and stores sec as its duration. For example, sec=30 searches the
            // last 150 seconds.
            dsCommand.SelectCommand.CommandText = @"Update SWTelList Set Secs=@Secs Where PKID=(
				Select Max(PKID) From SWTelList 
				Where WorkDate>DateAdd(Second,-1*@Secs-120,GetDate())
				And Type=@Type
				And ZXNO=@ZXNO)";
            dsCommand.SelectCommand.Parameters.Clear();
            dsCommand.SelectCommand.Parameters.Add("@Type", SqlDbType.Int).Value = type;
            dsCommand.SelectCommand.Parameters.Add("@ZXNO", SqlDbType.VarChar, 10).Value = strZxNO;
            dsCommand.SelectCommand.Parameters.Add("@Secs", SqlDbType.Int).Value = sec;
            if (dsCommand.SelectCommand.Connection.State != ConnectionState.Open)
            {
                dsCommand.SelectCommand.Connection.Open();
            }
            dsCommand.SelectCommand.ExecuteNonQuery();
        }

        #region AVAYA
        /// <summary>
        /// 插入来电去电记录
        /// </summary>
        /// <param name="strTel"></param>
        /// <param name="type"></param>
        /// <param name="strUserID"></param>
        /// <param name="isNX"></param>
        /// <param name="isComputer"></param>
        /// <param name="strZXNO"></param>
        /// <returns></returns>
        public long InsertTelListAVAYA(
            string strTel,
             TelType type,
            string strUserID,
            bool isNX,
            bool isComputer,
            string strZXNO)

        {
            // Unlike InsertTelList, this path has no length check and no duplicate check. It uses
            // the same seat-to-user lookup for soft-phone calls.
            if (isComputer)
            {
                try
                {
                    //按ZXNO查找相应的业务员ID
                    string seatUserID = Ag_DBFunction.Get_FirstFldFromDB(DBSetting.SqlConnection1, "Select UserID From SWBaseUser Where StopFlag=0 And FJNO=@strZXNO", true, new string[] { "@strZXNO" }, new string[] { strZXNO });
                    if (seatUserID != string.Empty)
                    {
                        strUserID = seatUserID;
                    }
                }
                catch
                {
                }
            }


            // The UserPKID is resolved inside the insert; when no user matches, Top 1 yields NULL.
            // The new identity is returned through the output parameter @PKID.
            dsCommand.SelectCommand.CommandText = @"Insert SWTelList (Tel,Type,UserPKID,isNX,isComputer,ZXNO)Select @Tel,@Type,(Select Top 1 UserPKID From SWBaseUser Where UserID=@UserPKID),@IsNX,@IsComputer,@ZXNO
				Select @PKID=@@identity
				";
            dsCommand.SelectCommand.Parameters.Clear();
            dsCommand.SelectCommand.Parameters.Add("@PKID", SqlDbType.BigInt);
            dsCommand.SelectCommand.Parameters["@PKID"].Direction = ParameterDirection.Output;
            dsCommand.SelectCommand.Parameters.Add("@Tel", strTel);
            dsCommand.SelectCommand.Parameters.Add("@Type",(int)type);
            
            dsCommand.SelectCommand.Parameters.Add( "@UserPKID",strUserID);
            dsCommand.SelectCommand.Parameters.Add("@IsNX", isNX ? 1 : 0);
            dsCommand.SelectCommand.Parameters.Add("@IsComputer",isComputer ? 1 : 0);
            dsCommand.SelectCommand.Parameters.Add("@ZXNO", strZXNO);
            if (dsCommand.SelectCommand.Connection.State != ConnectionState.Open)
            {
                dsCommand.SelectCommand.Connection.Open();
            }
            dsCommand.SelectCommand.ExecuteNonQuery();
            // The output value is read after ExecuteNonQuery and converted to long.
            return Convert.ToInt64(dsCommand.SelectCommand.Parameters["@PKID"].Value);
        }

        /// <summary>
        /// 更新通话记录状态为已经处理完成
        /// </summary>
        /// <param name="iPKID"></param>
        public void UpdateTelIsDoneAVAYA(long iPKID)
        {
            // Sets Type to 1 for the row regardless of its previous type.
            dsCommand.SelectCommand.CommandText = "Update SWTelList Set Type=1 Where PKID=" + iPKID.ToString();
            if (dsCommand.SelectCommand.Connection.State != ConnectionState.Open)
            {
                dsCommand.SelectCommand.Connection.Open();
            }
            dsCommand.SelectCommand.ExecuteNonQuery();
        }

        #endregion

        /// <summary>
        /// 插入进入时输入的号码
        /// </summary>
        /// <param name="strTel"></param>
        /// <param name="strBJTel"></param>
        public void InsertTelInList(string strTel, string strBJTel, string nCallID = "")
        {
            // Passes DateTime.MinValue to mean that no change date was given.
            InsertTelInList(strTel, strBJTel, DateTime.MinValue, nCallID);
        }
        public void InsertTelInList(string strTel, string strBJTel, DateTime date,  string nCallID)
        {
            dsCommand.SelectCommand.Parameters.Clear();
            // With no date, ChangeDate is left out of the insert.
            if (date == DateTime.MinValue)
                dsCommand.SelectCommand.CommandText = "Insert SWTelInList(Tel,BJTel)Select @Tel,@BJTel";
            else
            {
                dsCommand.SelectCommand.CommandText = "Insert SWTelInList(Tel,BJTel,ChangeDate)Select @Tel,@BJTel,@Date";
                dsCommand.SelectCommand.Parameters.Add("@Date", SqlDbType.DateTime).Value = date;
            }

            // The number is stored with its first and last characters removed, but InsertClueData
            // below receives the full strTel.
            dsCommand.SelectCommand.Parameters.Add("@Tel", SqlDbType.VarChar).Value = strTel.Substring(1, strTel.Length - 2);
            dsCommand.SelectCommand.Parameters.Add("@BJTel", SqlDbType.VarChar).Value = strBJTel;
            if (dsCommand.SelectCommand.Connection.State != ConnectionState.Open)
            {
                dsCommand.SelectCommand.Connection.Open();
            }
            dsCommand.SelectCommand.ExecuteNonQuery();

            //自动生成线索
            InsertClueData(strTel, strBJTel, date, nCallID);
        }

        /// <summary>
        /// 自动生成线索
        /// </summary>
        /// <param name="strTel"></param>
        /// <param name="strBJTel"></param>
        /// <param name="date"></param>
        /// <param name="nCallID"></param>
        public void InsertClueData(string strTel, string strBJTel, DateTime date, string nCallID)
        {
            // Does nothing unless IsAotoClue is "1". The task is the active one (StopFlag 0, date
            // between StartDate and EndDate) whose phone list contains BJTel. Ordering by
            // CluePriority descending makes the first field the highest-priority task.
            if (ConfigHelper.Get("IsAotoClue") == "1")
            {
                //如果呼叫时间为空则取当前时间
                if (date == DateTime.MinValue)
                {
                    date = System.DateTime.Now;
                }
                //通过查找线索任务对应的手机号来查找任务ID
                string taskId = Ag_DBFunction.Get_FirstFldFromDB(DBSetting.SqlConnection1,
                    @"select a.TaskId from BaseClueTask a 
inner join BaseCluePhone b on a.TaskId = b.TaskId 
where b.Moblie = @BJTel and a.StartDate<@Date and  a.EndDate > @Date"
                    + "  and a.StopFlag = 0 order by a.CluePriority desc", true,
                    new string[] { "@BJTel", "@Date" }, new string[] { strBJTel, date.ToString() });
                //如果不存在任务ID 则为直拨线索
                if (string.IsNullOrEmpty(taskId))
                {
                    //6月1日变更为 直拨线索
                    string cacheKey = "StraightTask";
                    // With no matching task, the fallback task listed with phone '*' and
                    // ClueLine=1 is used. It is cached under "StraightTask", and 600 is passed as
                    // the cache lifetime.
                    taskId = MemoryCacheHelper.GetValue<string>(cacheKey);
                    if (string.IsNullOrEmpty(taskId))
                    {
                        taskId = Ag_DBFunction.Get_FirstFldFromDB(DBSetting.SqlConnection1,
                       @"select a.TaskId from BaseClueTask a 
                inner join BaseCluePhone b on a.TaskId = b.TaskId 
                where b.Moblie = '*' and ClueLine=1", true);
                        // A missing fallback is cached as "0", so the lookup is not repeated on
                        // every call.
                        taskId = string.IsNullOrEmpty(taskId) ? "0" : taskId;
                        MemoryCacheHelper.SetValue(cacheKey, taskId, 600);
                    }

                }
                dsCommand.SelectCommand.Parameters.Clear();
                //打开数据库连接
                if (dsCommand.SelectCommand.Connection.State != ConnectionState.Open)
                {
                    dsCommand.SelectCommand.Connection.Open();
                }
                //插入线索数据到BaseClueDate
                dsCommand.SelectCommand.CommandText = "Insert BaseClueData(Tel,BJTel,TaskId,AddTime,ClueDataType,nCallID)"
                    + "Select @Tel,@BJTel,@TaskId,@AddTime,@ClueDataType,@nCallID";
                dsCommand.SelectCommand.Parameters.Add("@Tel", SqlDbType.VarChar).Value = strTel;
                dsCommand.SelectCommand.Parameters.Add("@BJTel", SqlDbType.VarChar).Value = strBJTel;
                // The task ID is parsed as an integer. An empty ID stores 0.
                dsCommand.SelectCommand.Parameters.Add("@TaskId", SqlDbType.Int).Value = string.IsNullOrEmpty(taskId) ? 0 : Convert.ToInt32(taskId);
                dsCommand.SelectCommand.Parameters.Add("@AddTime", SqlDbType.DateTime).Value = date;
                dsCommand.SelectCommand.Parameters.Add("@ClueDataType", SqlDbType.Int).Value = (int)ClueDataType.进线生成;
                dsCommand.SelectCommand.Parameters.Add("@nCallID", SqlDbType.VarChar).Value = nCallID;
                dsCommand.SelectCommand.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 应用触发机制
        /// </summary>
        /// <param name="list"></param>
        public void InsertClueTelNum(List<string> list)
        {
            // For each call ID, reads the merged SWTelList row and decrypts its number. If any
            // clue exists for that number, the call is linked to one of them. IDs with no
            // SWTelList row or no clue are skipped.
            foreach (string nCallID in list)
            {
                string sql = "select WorkDate,nCallID,Tel,BJTel,PKID from SWTelList where nCallID=@nCallID";

                if (dsCommand.SelectCommand.Connection.State != ConnectionState.Open)
                {
                    dsCommand.SelectCommand.Connection.Open();
                }
                dsCommand.SelectCommand.CommandText = sql;
                dsCommand.SelectCommand.Parameters.Clear();
                dsCommand.SelectCommand.Parameters.Add("@nCallID", SqlDbType.VarChar).Value = nCallID;

                //取数据
                DataTable dt = new DataTable();
                dsCommand.Fill(dt);

                //如果数据不为空，则生成一条电话记录
                if (dt != null && dt.Rows.Count > 0)
                {

                    DataRow dr = dt.Rows[0];

                    // WorkDate and PKID are read from the first row returned for this nCallID.
                    DateTime workDate = Convert.ToDateTime(dr["WorkDate"]);
                    int swtellist_Pkid = Convert.ToInt32(dr["PKID"]);
                    string strBJTel = dr["BJTel"].ToString();
                    // The number is stored encrypted, so it is decrypted with
                    // CryptoHelper.Y3Decrypt before the clue lookup by number.
                    string strTel = CryptoHelper.Y3Decrypt(dr["tel"].ToString());

                    DataTable dtClue = GetClueListByTel(strTel,true);
                    //线索存在并且只有一个
                    if (dtClue.Rows.Count > 0)
                    {
                        //取呼叫电话对应的线索任务
                        string clueID = "";
                        sql = "select c.TaskId from BaseCluePhone B inner join  BaseClueTask c on c.TaskId = b.TaskId"
                            + " where " +
                            " B.Moblie=@BJTel and c.StopFlag = 0 order by c.CluePriority desc";
                        if (dsCommand.SelectCommand.Connection.State != ConnectionState.Open)
                        {
                            dsCommand.SelectCommand.Connection.Open();
                        }
                        // Looks up the highest-priority active task for the dialled-in number.
                        // This query runs on DBSetting.SqlConnection1 rather than the command's
                        // connection.
                        string taskID = Ag_DBFunction.Get_FirstFldFromDB(DBSetting.SqlConnection1, sql, false,new string[] { "@BJTel"},new string[] { strBJTel });
                        if (!string.IsNullOrEmpty(taskID))
                        {
                          
                            // Prefers a clue whose TaskId matches that task. Otherwise it falls
                            // back to the first clue returned.
                            DataRow[] ds= dtClue.Select("TaskId='" + taskID+"'");
                            if (ds.Length>0)
                            {
                                clueID = ds[0]["ClueID"].ToString();
                            }
                            else
                            {
                                clueID = dtClue.Rows[0]["ClueID"].ToString();
                            }
                        }
                        else
                        {
                            clueID = dtClue.Rows[0]["ClueID"].ToString();

                        }
                        
                        //在电话结录上面更新会话ID
                        sql = " Update SWTelList Set ClueID=@ClueID Where nCallID=@nCallID";
                        // One batch sets ClueID on every SWTelList row with this nCallID and adds
                        // a BaseClueNum row with state 0. That row links the clue to the call
                        // through ClueTypeID = PKID.
                        sql += " Insert BaseClueNum(ClueID, ClueNumType,ClueTypeID,LastTime,ClueNumState) Select @ClueID,@ClueNumType,@ClueTypeID,@LastTime,@ClueNumState";
                        // Parameters are added beside the @nCallID already on the command, which
                        // the update reuses.
                        dsCommand.SelectCommand.Parameters.Add("@ClueNumType", SqlDbType.Int).Value = 0;
                        dsCommand.SelectCommand.Parameters.Add("@ClueNumState", SqlDbType.Int).Value = 0;
                        dsCommand.SelectCommand.Parameters.Add("@ClueID", SqlDbType.VarChar).Value = clueID;
                        dsCommand.SelectCommand.Parameters.Add("@LastTime", SqlDbType.DateTime).Value = workDate;
                        dsCommand.SelectCommand.Parameters.Add("@ClueTypeID", SqlDbType.BigInt).Value = swtellist_Pkid;
                        if (dsCommand.SelectCommand.Connection.State != ConnectionState.Open)
                        {
                            dsCommand.SelectCommand.Connection.Open();
                        }
                        dsCommand.SelectCommand.CommandText = sql;
                        dsCommand.SelectCommand.ExecuteNonQuery();
                    }
                }
            }
        }

    }
}
