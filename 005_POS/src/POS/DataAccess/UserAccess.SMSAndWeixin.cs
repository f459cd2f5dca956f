/*
 * Runs SQL Server commands for SMS records, WeChat lists and contacts, app SMS accounts, bulk
 * branch-field edits and stored pictures. All of them go through the one shared dsCommand adapter
 * of the partial UserAccess class. Each method overwrites the select command's CommandText and, in
 * most cases, clears and rebinds its parameters, so calls on one instance must not overlap. Most
 * methods open the command's connection when it is not open and leave it open afterwards. Two
 * insert methods read the new identity value, then reuse the parameters still bound to write a
 * linked BaseClueNum row.
 */
using System;
using System.IO;
using System.Data;
using System.Data.SqlClient;

namespace POS.DataAccess
{
    /// <summary>
    /// UserAccess零经营业务类
    /// </summary>
    public partial class UserAccess : System.IDisposable
    {		
        /// <summary>
        /// 根据原始号码返回百聆号码
        /// </summary>
        /// <param name="strTel"></param>
        /// <returns></returns>
        public string GetBJTelByTel(string strTel)
        {
            // Looks up the BJTel recorded for this number in the last two minutes. Rows are sorted
            // newest first, and ExecuteScalar returns only the first column of the first row, so
            // the latest entry wins. A null number is bound as an empty string.
            dsCommand.SelectCommand.CommandText = "Select BJTel From SWTelInList Where ChangeDate>DateAdd(Minute,-2,GetDate()) And Tel=@Tel Order By ChangeDate Desc";
            dsCommand.SelectCommand.Parameters.Clear();
            dsCommand.SelectCommand.Parameters.Add("@Tel", SqlDbType.VarChar).Value = strTel ?? string.Empty;
            if (dsCommand.SelectCommand.Connection.State != ConnectionState.Open)
            {
                dsCommand.SelectCommand.Connection.Open();
            }
            object objBJTel = dsCommand.SelectCommand.ExecuteScalar();
            // ExecuteScalar gives null when no row matched. A DBNull column value also becomes an
            // empty string through ToString, so the caller gets "" in both cases.
            if (objBJTel == null) objBJTel = string.Empty;
            return objBJTel.ToString();
        }
        /// <summary>
        /// 执行SQL脚本
        /// </summary>
        /// <param name="strSQL"></param>
        public void ExcuteSQL(string strSQL)
        {
            // Runs the given text unchanged as a non-query and discards the affected row count.
            dsCommand.SelectCommand.CommandText = strSQL;
            if (dsCommand.SelectCommand.Connection.State != ConnectionState.Open)
            {
                dsCommand.SelectCommand.Connection.Open();
            }
            dsCommand.SelectCommand.ExecuteNonQuery();
        }

        #region 记录运维工作人员处理过的短信记录
        /// <summary>
        /// 更新SWBranchRemarks处理状态
        /// </summary>
        /// <param name="strBranchID"></param>
        public void UpdateErrorsSMS(string strBranchID, string strRemarks)
        {
            // Marks one branch's failed-SMS remarks as tipped, but only rows changed in the last
            // 24 hours. The cutoff is formatted to the minute and embedded as text. For example, a
            // call at 10:30 compares ChangeDate with 10:30 on the previous day, and seconds are
            // dropped.
            dsCommand.SelectCommand.CommandText = "Update SWBranchRemarks Set IsTip=1,TipDateTime=GetDate(),Type1='发送短信失败',Tital='短信发送失败' Where BranchID=@BranchID And Remarks=@Remarks And ChangeDate>'" + DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd HH:mm") + "'";
            dsCommand.SelectCommand.Parameters.Clear();
            dsCommand.SelectCommand.Parameters.Add("@BranchID", strBranchID);
            // Remarks is bound as varchar with an explicit length of 1000.
            dsCommand.SelectCommand.Parameters.Add("@Remarks", SqlDbType.VarChar, 1000);
            dsCommand.SelectCommand.Parameters["@Remarks"].Value = strRemarks;
            if (dsCommand.SelectCommand.Connection.State != ConnectionState.Open)
            {
                dsCommand.SelectCommand.Connection.Open();
            }
            dsCommand.SelectCommand.ExecuteNonQuery();
        }
        #endregion

        #region 短信相关
        /// <summary>
        /// 获取微信列表数据
        /// </summary>
        /// <param name="type">1 未创建,2 未编辑，3已编辑</param>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <param name="strCustom1"></param>
        /// <returns></returns>
        public System.Data.DataTable GetWXList(int  type,DateTime startDate, DateTime endDate,string strCustom1)
        {
           
            // RefeshWXInList runs first on the same shared command, so this method's parameters
            // and command text are set only after it returns.
            RefeshWXInList();
            this.dsCommand.SelectCommand.Parameters.Clear();
            // The date window is half-open: a row stamped exactly at endDate is excluded.
            string strComm = "Select * From SWWXInList Where ChangeDate>=@StartDate And ChangeDate<@EndDate ";
            this.dsCommand.SelectCommand.Parameters.Add("@StartDate", startDate);
            this.dsCommand.SelectCommand.Parameters.Add("@EndDate", endDate);
            // Passing an empty string skips the Custom1 filter.
            if (strCustom1 != string.Empty)
            {
                strComm += "And Custom1=@Custom1 ";
                this.dsCommand.SelectCommand.Parameters.Add("@Custom1", strCustom1);
            }
            // Type 1 keeps rows with an empty BranchID, 2 keeps IsNew=0 and 3 keeps IsNew=1. Any
            // other value adds no condition, so every row in the date window is returned.
            switch (type)
            {
                case 1:
                    strComm += "And BranchID='' ";
                    break;
                case 2:
                    strComm += "And IsNew=0 ";
                    break;
                case 3:
                    strComm += "And IsNew=1 ";
                    break;
            }
            this.dsCommand.SelectCommand.CommandText = strComm;
            // This method does not open the connection itself. If it is closed here, Fill opens it
            // for the call and closes it again.
            DataTable dt = new DataTable();
            this.dsCommand.Fill(dt);
            return dt;
        }
        /// <summary>
        /// 写入一条需要发送的短信
        /// </summary>
        /// <param name="branchId">业务伙伴编码</param>
        /// <param name="userId">人员编码</param>
        /// <param name="content">短信内容</param>
        /// <param name="type">短信批次说明：1手动发送，2客户列表批量发送，3营销计划，4生日广播</param>
        /// <param name="state">-2格式不正确不需要发送，-1未发送，1发送成功</param>
        /// <param name="remark">备注</param>
        /// <param name="parId">父级ID 活动计划的短信要反写</param>
        /// <param name="followId"></param>
        /// <param name="smsUserId"></param>
        /// <param name="clueId"></param>
        /// <returns></returns>
        public int InsertSWSMSRecord(string branchId, string userId, string content, int type, int state, string remark, int parId, int followId, int smsUserId, string clueId)
        {
            // The insert and the identity select run as one batch, so ExecuteScalar returns the
            // new record's ID. LastTime and AddTime both take the server time.
            string sqlStr = "Insert SWSMSRecord(BranchID,UserId,Content,Type,State,Remark,ParId,FollowId,SmsUserId,LastTime,AddTime,ClueID) " +
                "Select @BranchID,@UserId,@Content,@Type,@State,@Remark,@ParId,@FollowId,@SmsUserId,GETDATE(),GETDATE(),@ClueID Select ID=@@Identity";
            this.dsCommand.SelectCommand.CommandText = sqlStr;
            this.dsCommand.SelectCommand.Parameters.Clear();
            this.dsCommand.SelectCommand.Parameters.Add("@BranchID", SqlDbType.VarChar).Value = branchId;
            this.dsCommand.SelectCommand.Parameters.Add("@UserId", SqlDbType.VarChar).Value = userId;
            this.dsCommand.SelectCommand.Parameters.Add("@Content", SqlDbType.VarChar).Value = content;
            this.dsCommand.SelectCommand.Parameters.Add("@Type", SqlDbType.Int).Value = type;
            this.dsCommand.SelectCommand.Parameters.Add("@State", SqlDbType.Int).Value = state;
            this.dsCommand.SelectCommand.Parameters.Add("@Remark", SqlDbType.VarChar).Value = remark;
            this.dsCommand.SelectCommand.Parameters.Add("@ParId", SqlDbType.Int).Value = parId;
            this.dsCommand.SelectCommand.Parameters.Add("@FollowId", SqlDbType.Int).Value = followId;
            this.dsCommand.SelectCommand.Parameters.Add("@SmsUserId", SqlDbType.Int).Value = smsUserId;
            this.dsCommand.SelectCommand.Parameters.Add("@ClueID", SqlDbType.VarChar).Value = clueId;
            if (this.dsCommand.SelectCommand.Connection.State != ConnectionState.Open)
            {
                this.dsCommand.SelectCommand.Connection.Open();
            }
            int result = Convert.ToInt32(this.dsCommand.SelectCommand.ExecuteScalar());
            // For a non-empty clue ID, a BaseClueNum row links the clue to this SMS record with
            // ClueNumType 1. Parameters are not cleared, so the @ClueID bound above is reused and
            // the new SMS ID becomes ClueTypeID. This is why the link can only be written after
            // the insert. The SMS ID is returned whether or not a link row is written.
            if (!string.IsNullOrEmpty(clueId))
            {
                sqlStr = " Insert BaseClueNum(ClueID, ClueNumType,ClueTypeID,LastTime) Select @ClueID,@ClueNumType,@ClueTypeID,getdate()";
                this.dsCommand.SelectCommand.Parameters.Add("@ClueNumType", System.Data.SqlDbType.Int).Value = 1;
                this.dsCommand.SelectCommand.Parameters.Add("@ClueTypeID", System.Data.SqlDbType.BigInt).Value = result;
                this.dsCommand.SelectCommand.CommandText = sqlStr;
                this.dsCommand.SelectCommand.ExecuteNonQuery();
            }
            return result;
        }

        /// <summary>
        /// 更新短信发送状态
        /// </summary>
        /// <param name="id">短信ID</param>
        /// <param name="state">-2格式不正确不需要发送，-1未发送，1发送成功</param>
        /// <param name="remark">备注</param>
        /// <param name="followId"></param>
        /// <returns></returns>
        public int UpdateSWSMSRecord(int id, int state, string remark, int followId = 0)
        {
            // With followId 0 the text is "Update SWSMSRecord Set State=@State,Remark=@Remark
            // where Id=@Id". With followId 7 it adds ",FollowId=@FollowId" and binds that
            // parameter. FollowId is therefore overwritten only for positive values.
            string strFollow = followId > 0 ? ",FollowId=@FollowId" : "";
            this.dsCommand.SelectCommand.CommandText = "Update SWSMSRecord Set State=@State,Remark=@Remark" + strFollow + " where Id=@Id";
            this.dsCommand.SelectCommand.Parameters.Clear();
            this.dsCommand.SelectCommand.Parameters.Add("@Id", id);
            this.dsCommand.SelectCommand.Parameters.Add("@State", state);
            this.dsCommand.SelectCommand.Parameters.Add("@Remark", remark);
            if (followId > 0) this.dsCommand.SelectCommand.Parameters.Add("@FollowId", followId);
            if (this.dsCommand.SelectCommand.Connection.State != ConnectionState.Open)
            {
                this.dsCommand.SelectCommand.Connection.Open();
            }
            // Returns the number of updated rows, which is 0 when no record has this ID.
            return this.dsCommand.SelectCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// 写日志
        /// </summary>
        /// <param name="msgId">短信ID</param>
        /// <param name="followId">计划短信会有FollowId</param>
        /// <param name="uniqueKey">ID组合的UniqueKey</param>
        /// <returns></returns>
        public int InsertMsgExtraList(int msgId,int followId,string uniqueKey)
        {
           
            // Adds one log row that ties a message ID and follow ID to a UniqueKey, stamped with
            // server time. GetMsgExtraList reads these rows back by the same key.
            this.dsCommand.SelectCommand.CommandText = "insert into SWMsgExtraList(MsgId,FollowId,UniqueKey,AddTime)  Select @MsgId, @FollowId, @UniqueKey,GETDATE()";
            this.dsCommand.SelectCommand.Parameters.Clear();
            this.dsCommand.SelectCommand.Parameters.Add("@MsgId", SqlDbType.Int).Value = msgId;
            this.dsCommand.SelectCommand.Parameters.Add("@FollowId", SqlDbType.Int).Value = followId;
            this.dsCommand.SelectCommand.Parameters.Add("@UniqueKey", SqlDbType.VarChar).Value = uniqueKey;
            if (this.dsCommand.SelectCommand.Connection.State != ConnectionState.Open)
            {
                this.dsCommand.SelectCommand.Connection.Open();
            }
            return this.dsCommand.SelectCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// 获取日志数据
        /// </summary>
        /// <param name="uniqueKey"></param>
        /// <returns></returns>
        public System.Data.DataTable GetMsgExtraList(string uniqueKey)
        {
            // Returns every row stored under the key, so all InsertMsgExtraList calls made with
            // one key appear together.
            dsCommand.SelectCommand.Parameters.Clear();
            dsCommand.SelectCommand.CommandText = "select * from  SWMsgExtraList where UniqueKey=@UniqueKey";
            this.dsCommand.SelectCommand.Parameters.Add("@UniqueKey", SqlDbType.VarChar).Value = uniqueKey;
            DataTable dt = new DataTable();
            if (ConnectionState.Open != dsCommand.SelectCommand.Connection.State)
            {
                dsCommand.SelectCommand.Connection.Open();
            }
            dsCommand.Fill(dt);
            return dt;
        }

        /// <summary>
        /// 更新状态为10的短信发送状态，发送失败时同时标记SWBranchRemarks
        /// </summary>
        /// <param name="id">短信ID</param>
        /// <param name="state">-2格式不正确不需要发送，-1未发送，1发送成功</param>
        /// <param name="remark">备注</param>
        /// <param name="followId"></param>
        /// <returns></returns>
        public int UpdateCMISWSMSRecord(int id, int state, string remark, int followId)
        {
            // Only a record whose State is still 10 changes, so a repeated call, or a record
            // already in another state, updates nothing.
            string sqlStr = "Update SWSMSRecord Set State=@State,Remark=@Remark where Id=@Id and State=10";
            // A state of -1 appends a second statement to the same batch, setting Type1 on the
            // SWBranchRemarks row whose PKID equals followId. For any other state @followId is
            // bound but not referenced.
            if (state == -1)
            {
                sqlStr += " update SWBranchRemarks set Type1='发送短信失败' where PKID=@followId";
            }
            this.dsCommand.SelectCommand.CommandText = sqlStr;
            this.dsCommand.SelectCommand.Parameters.Clear();
            this.dsCommand.SelectCommand.Parameters.Add("@Id", SqlDbType.Int).Value = id;
            this.dsCommand.SelectCommand.Parameters.Add("@State", SqlDbType.Int).Value = state;
            this.dsCommand.SelectCommand.Parameters.Add("@Remark", SqlDbType.VarChar).Value = remark;
            this.dsCommand.SelectCommand.Parameters.Add("@followId", SqlDbType.Int).Value = followId;
            if (this.dsCommand.SelectCommand.Connection.State != ConnectionState.Open)
            {
                this.dsCommand.SelectCommand.Connection.Open();
            }
            return this.dsCommand.SelectCommand.ExecuteNonQuery();
        }


        /// <summary>
        /// 将已发送的微信内容，设置为已经创建
        /// </summary>
        /// <param name="pkid"></param>
        /// <returns></returns>
        public bool UpdateWXItemIsCreate(long pkid)
        {
            // The IsDoneFlag=0 condition makes the change one-time: a second call with the same
            // PKID matches no row.
            dsCommand.SelectCommand.CommandText = "Update SWWXInList Set IsDoneFlag=1 Where PKID=@PKID And IsDoneFlag=0";
            dsCommand.SelectCommand.Parameters.Clear();
            dsCommand.SelectCommand.Parameters.Add("@PKID", pkid);
            if (dsCommand.SelectCommand.Connection.State != ConnectionState.Open)
            {
                dsCommand.SelectCommand.Connection.Open();
            }
            // Returns false when exactly one row was flagged and true otherwise. For example, it
            // returns true when the PKID does not exist or was already flagged.
            return (dsCommand.SelectCommand.ExecuteNonQuery() !=1);
        }
        /// <summary>
        /// n179新标配短信,先用最简单的方式，将sms内容放入SWMsgOut中，让app程序发送
        /// </summary>
        /// <param name="strTel">手机号</param>
        /// <param name="strMsg">消息</param>
        /// <param name="sendTime">发送时间</param>
        /// <param name="smsUserID">2022的编号</param>
        public void InsertAppSMS(string strTel, string strMsg, DateTime sendTime, int smsUserID)
        {
            // Queues the message as an unread row (IsRead 0) in SWMsgOut.
            dsCommand.SelectCommand.CommandText = "Insert SWMsgOut(Tel,Msg,SendTime,SMSUserID,IsRead)"
       + "\tSelect @Tel,@Msg,@SendTime,@SMSUserID,0";
            dsCommand.SelectCommand.Parameters.Clear();
            dsCommand.SelectCommand.Parameters.Add("@Tel", strTel);
            dsCommand.SelectCommand.Parameters.Add("@Msg", strMsg);
            // DateTime.MinValue means no time was given and is replaced by one minute before the
            // current time, so the stored SendTime lies in the past.
            dsCommand.SelectCommand.Parameters.Add("@SendTime", sendTime == DateTime.MinValue ? DateTime.Now.AddMinutes(-1) : sendTime);
            dsCommand.SelectCommand.Parameters.Add("@SMSUserID", smsUserID);
            if (dsCommand.SelectCommand.Connection.State != ConnectionState.Open)
            {
                dsCommand.SelectCommand.Connection.Open();
            }
            dsCommand.SelectCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// 生成一批短信用户
        /// </summary>
        /// <param name="qtyMax"></param>
        public void UpdateAPPUserConfig(int qtyMax)
        {
            // First deletes account rows numbered above qtyMax, then the loop inserts each missing
            // slot from 1 to qtyMax. With qtyMax 0 or less, every row with a larger SMSUserID is
            // deleted and the loop does not run. The number is concatenated into the text as an
            // integer.
            dsCommand.SelectCommand.CommandText = "Delete From swsmsuser2 Where SMSUserID>" + qtyMax.ToString();
            if (dsCommand.SelectCommand.Connection.State != ConnectionState.Open)
            {
                dsCommand.SelectCommand.Connection.Open();
            }
            dsCommand.SelectCommand.ExecuteNonQuery();

            // A single random generator serves every row created in the loop.
            System.Security.Cryptography.RandomNumberGenerator rng = System.Security.Cryptography.RandomNumberGenerator.Create();
            for (int i = 1; i <= qtyMax; i++)
            {
                // Slots that already have a row are left untouched. The existence check goes
                // through Ag_DBFunction.IfHaveDataInDb with DBSetting.SqlConnection1 rather than
                // through dsCommand.
                if (!Agsoft.DB.Common.Ag_DBFunction.IfHaveDataInDb(DBSetting.SqlConnection1, "Select * From SWSMSUser2 Where SMSUserID=" + i.ToString(), true))
                {
                    dsCommand.SelectCommand.CommandText = "Insert SWSMSUser2(SMSUserID,UserID,Password)Select @SMSUserID,@UserID,@Password";
                    dsCommand.SelectCommand.Parameters.Clear();
                    dsCommand.SelectCommand.Parameters.Add("@SMSUserID", i.ToString());
                    byte[] randomBytes = new byte[4];
                    rng.GetBytes(randomBytes);
                    // The unsigned value modulo 888888 lies in 0..888887, so the user ID is a
                    // number from 111111 to 999998. For example, a random value of 1000000 gives
                    // 111112 + 111111 = 222223.
                    string strUserID = (111111 + (int)(BitConverter.ToUInt32(randomBytes, 0) % 888888)).ToString();
                    dsCommand.SelectCommand.Parameters.Add("@UserID", strUserID);
                    // The stored password is RetailAccess.GetMD5_32 of the user ID, a fixed
                    // literal, then the user ID again. UpdateAPPPassword builds user ID, the same
                    // literal and the password, so a new account matches what it would store for a
                    // password equal to the user ID.
                    dsCommand.SelectCommand.Parameters.Add("@Password", RetailAccess.GetMD5_32(strUserID + "12345678" + strUserID));
                    if (dsCommand.SelectCommand.Connection.State != ConnectionState.Open)
                    {
                        dsCommand.SelectCommand.Connection.Open();
                    }
                    dsCommand.SelectCommand.ExecuteNonQuery();                   
                }
            }
        }

        #endregion

        #region 计划微信添加
        /// <summary>
        /// 计划微信添加
        /// </summary>
        /// <param name="strBranchID"></param>
        /// <param name="tel"></param>
        /// <param name="remarks"></param>
        /// <param name="planWeixin"></param>
        /// <param name="isPlan"></param>
        /// <returns></returns>
        public void AddWeixin(string strBranchID, string tel, string remarks, string planWeixin, bool isPlan, string userPKID, string strClueID)
        {
            // Inserts a plan row with IsFinished 0, ResultType 0, and both PlanDate and
            // FinishedDate set to server time. The batched identity select returns the new PKID.
            dsCommand.SelectCommand.CommandText = "insert dbo.SW_WX_PlanList([BranchID]" +
      ",[WeiXin]" +
      ",[Remarks]" +
      ",[IsPlan]" +
      ",[PlanDate]" +
      ",[PlanWeixin]" +
      ",[IsFinished]" +
      ",[FinishedDate]" +
      ",[ResultType]" +
      ",ClueID" +
      ",UserPKID" +
      ")" +
"select @BranchID,@Tel,@Remarks,@IsPlan,getdate(),@PlanWeixin,0,getdate(),0,@ClueID,@UserPKID Select PKID=@@Identity";
            dsCommand.SelectCommand.Parameters.Clear();
            dsCommand.SelectCommand.Parameters.Add("@BranchID", SqlDbType.VarChar).Value = strBranchID;
            dsCommand.SelectCommand.Parameters.Add("@Tel", SqlDbType.VarChar).Value = tel;
            dsCommand.SelectCommand.Parameters.Add("@Remarks", SqlDbType.VarChar).Value = remarks;
            // The flag is stored as 1 for true and 0 for false.
            dsCommand.SelectCommand.Parameters.Add("@IsPlan", SqlDbType.Int).Value = isPlan == true ? 1 : 0;
            dsCommand.SelectCommand.Parameters.Add("@PlanWeixin", SqlDbType.VarChar).Value = planWeixin;
            dsCommand.SelectCommand.Parameters.Add("@userPKID", SqlDbType.VarChar).Value = userPKID;
            dsCommand.SelectCommand.Parameters.Add("@ClueID", SqlDbType.VarChar).Value = strClueID;
            if (dsCommand.SelectCommand.Connection.State != ConnectionState.Open)
            {
                dsCommand.SelectCommand.Connection.Open();
            }
            var pkid = Convert.ToInt32(dsCommand.SelectCommand.ExecuteScalar());
            // Works like the link in InsertSWSMSRecord, but uses ClueNumType 2 and the plan row's
            // PKID. The insert's parameters are kept, so @ClueID is reused. The method returns
            // nothing, so the PKID is used only for this link.
            if (!string.IsNullOrEmpty(strClueID))
            {
                dsCommand.SelectCommand.CommandText = " Insert BaseClueNum(ClueID, ClueNumType,ClueTypeID,LastTime) Select @ClueID,@ClueNumType,@ClueTypeID,getdate()";
                dsCommand.SelectCommand.Parameters.Add("@ClueNumType", System.Data.SqlDbType.Int).Value = 2;
                dsCommand.SelectCommand.Parameters.Add("@ClueTypeID", System.Data.SqlDbType.BigInt).Value = pkid;
                dsCommand.SelectCommand.ExecuteNonQuery();
            }

        }

        #endregion

        #region 清除SMS APP程序绑定码 20130613

        /// <summary>
        /// 清除SMS APP程序绑定码 20130613
        /// </summary>
        /// <param name="strJH"></param>
        public void CleanSJM(string strJH)
        {
            // Empties SJM and sets LastLoginTime to NULL for the account whose SMSUserID equals
            // strJH. A null strJH is bound as an empty string.
            dsCommand.SelectCommand.CommandText = "Update SWSMSUser2 Set SJM='',LastLoginTime=null Where SMSUserID=@SMSUserID";
            dsCommand.SelectCommand.Parameters.Clear();
            dsCommand.SelectCommand.Parameters.Add("@SMSUserID", SqlDbType.VarChar).Value = strJH ?? string.Empty;
            if (dsCommand.SelectCommand.Connection.State != ConnectionState.Open)
            {
                dsCommand.SelectCommand.Connection.Open();
            }
            dsCommand.SelectCommand.ExecuteNonQuery();
        }

        #endregion

        #region 更新微信记录
        /// <summary>
        /// Runs three updates in one batch to pair strWX (WXName) with strWXYS (WXName2). First,
        /// rows whose WXName is strWX get WXName2 set to strWXYS. Next, rows whose WXName2 is
        /// strWXYS get WXName set to strWX. Last, rows whose two names are equal and equal strWX
        /// get WXName2 set. Each later statement sees the earlier ones' changes.
        /// </summary>
        public void UpdateWX(string strWXYS, string strWX)
        {
            // The <> conditions skip rows that already hold the target value. A row whose compared
            // column is NULL does not satisfy <> in SQL and is left unchanged.
            dsCommand.SelectCommand.CommandText = @"update BaseBranchWX set WXName2=@WXName2 where WXName=@WXName And WXName2<>@WXName2
update BaseBranchWX set WXName=@WXName where WXName2=@WXName2 And WXName<>@WXName
update BaseBranchWX set WXName2=@WXName2 where WXName2=WXName and WXName=@WXName
";
            dsCommand.SelectCommand.Parameters.Clear();
            // Null arguments are bound as empty strings.
            dsCommand.SelectCommand.Parameters.Add("@WXName2", SqlDbType.VarChar).Value = strWXYS ?? string.Empty;
            dsCommand.SelectCommand.Parameters.Add("@WXName", SqlDbType.VarChar).Value = strWX ?? string.Empty;
            if (dsCommand.SelectCommand.Connection.State != ConnectionState.Open)
            {
                dsCommand.SelectCommand.Connection.Open();
            }
            dsCommand.SelectCommand.ExecuteNonQuery();
        }


        /// <summary>
        /// Adds a new BaseBranchWX row without first checking for an existing row with the same
        /// WXName.
        /// </summary>
        public void InsertBranchWXContact(string strWX, int contactId, int staffId, string branchID, string merchantId)
        {
            dsCommand.SelectCommand.CommandText = "insert into BaseBranchWX(BranchID,WXName,ContactId,StaffId,MerchantId) VALUES(@BranchID,@StrWX,@ContactId,@StaffId,@MerchantId);";
            dsCommand.SelectCommand.Parameters.Clear();
            dsCommand.SelectCommand.Parameters.Add("@ContactId", contactId);
            dsCommand.SelectCommand.Parameters.Add("@StrWX", strWX);
            dsCommand.SelectCommand.Parameters.Add("@StaffId", staffId);
            dsCommand.SelectCommand.Parameters.Add("@BranchID", branchID);
            dsCommand.SelectCommand.Parameters.Add("@MerchantId", merchantId);
            if (ConnectionState.Open != dsCommand.SelectCommand.Connection.State)
            {
                dsCommand.SelectCommand.Connection.Open();
            }
            dsCommand.SelectCommand.ExecuteNonQuery();
           
        }

        /// <summary>
        /// Sets contact, staff and merchant on every row whose WXName equals strWX. BranchID is not
        /// changed.
        /// </summary>
        public void UpdateBranchWXContact(string strWX, int contactId, int staffId, string merchantId)
        {
            dsCommand.SelectCommand.CommandText = "update BaseBranchWX set ContactId=@ContactId,StaffId=@StaffId,MerchantId=@MerchantId where WXName=@StrWX;";
            dsCommand.SelectCommand.Parameters.Clear();
            dsCommand.SelectCommand.Parameters.Add("@ContactId", contactId);
            dsCommand.SelectCommand.Parameters.Add("@StrWX", strWX);
            dsCommand.SelectCommand.Parameters.Add("@StaffId", staffId);
            dsCommand.SelectCommand.Parameters.Add("@MerchantId", merchantId);
            if (ConnectionState.Open != dsCommand.SelectCommand.Connection.State)
            {
                dsCommand.SelectCommand.Connection.Open();
            }
            dsCommand.SelectCommand.ExecuteNonQuery();

        }


        /// <summary>
        /// Same as UpdateBranchWXContact, except rows are matched on WXName2 instead of WXName.
        /// </summary>
        public void UpdateBranchWXContactByWXYS(string strWXYS, int contactId, int staffId, string merchantId)
        {
            dsCommand.SelectCommand.CommandText = "update BaseBranchWX set ContactId=@ContactId,StaffId=@StaffId,MerchantId=@MerchantId where WXName2=@StrWXYS;";
            dsCommand.SelectCommand.Parameters.Clear();
            dsCommand.SelectCommand.Parameters.Add("@ContactId", contactId);
            dsCommand.SelectCommand.Parameters.Add("@StrWXYS", strWXYS);
            dsCommand.SelectCommand.Parameters.Add("@StaffId", staffId);
            dsCommand.SelectCommand.Parameters.Add("@MerchantId", merchantId);
            if (ConnectionState.Open != dsCommand.SelectCommand.Connection.State)
            {
                dsCommand.SelectCommand.Connection.Open();
            }
            dsCommand.SelectCommand.ExecuteNonQuery();

        }


        /// <summary>
        /// Runs as one batch. If a row with this WXName has no staff (StaffId NULL or empty), every
        /// such unassigned row gets the contact, staff and merchant. Otherwise a new row is
        /// inserted, so a WXName tied only to staffed rows gains another row instead of overwriting
        /// one.
        /// </summary>
        public void AddOrUpdateBranchWXContact(string strWX, int contactId, int staffId, string branchID, string merchantId)
        {
            dsCommand.SelectCommand.CommandText = "If exists(select 1 from BaseBranchWX where WXName=@StrWX AND (StaffId IS NULL OR StaffId=''))\r\nupdate BaseBranchWX set ContactId=@ContactId,StaffId=@StaffId,MerchantId=@MerchantId where WXName=@StrWX AND (StaffId IS NULL OR StaffId='');\r\nELSE\r\ninsert into BaseBranchWX(BranchID,WXName,ContactId,StaffId,MerchantId) VALUES(@BranchID,@StrWX,@ContactId,@StaffId,@MerchantId);";
            dsCommand.SelectCommand.Parameters.Clear();
            dsCommand.SelectCommand.Parameters.Add("@ContactId", contactId);
            dsCommand.SelectCommand.Parameters.Add("@StrWX", strWX);
            dsCommand.SelectCommand.Parameters.Add("@StaffId", staffId);
            dsCommand.SelectCommand.Parameters.Add("@BranchID", branchID);
            dsCommand.SelectCommand.Parameters.Add("@MerchantId", merchantId);
            if (ConnectionState.Open != dsCommand.SelectCommand.Connection.State)
            {
                dsCommand.SelectCommand.Connection.Open();
            }
            dsCommand.SelectCommand.ExecuteNonQuery();
        }
        #endregion

        #region 更改短信用户密码和登录名
        /// <summary>
        /// 更改短信用户密码和登录名
        /// </summary>
        /// <param name="strJH"></param>
        /// <param name="strUserID"></param>
        /// <param name="strPassword"></param>
        public void UpdateAPPPassword(string strJH, string strUserID, string strPassword)
        {
            // Sets a new login name and stored password for the account and clears LastLoginTime.
            dsCommand.SelectCommand.CommandText = "Update SWSMSUser2 Set UserID=@UserID,Password=@Password,LastLoginTime=null Where SMSUserID=@SMSUserID";
            dsCommand.SelectCommand.Parameters.Clear();
            dsCommand.SelectCommand.Parameters.Add("@UserID", SqlDbType.VarChar).Value = strUserID ?? string.Empty;
            // The hash input is user ID, a fixed literal, then password, the same layout
            // UpdateAPPUserConfig uses for new accounts. In the concatenation a null user ID or
            // password counts as empty text; the UserID parameter itself is also bound as an empty
            // string.
            dsCommand.SelectCommand.Parameters.Add("@Password", SqlDbType.VarChar).Value = RetailAccess.GetMD5_32(strUserID + "12345678" + strPassword);
            dsCommand.SelectCommand.Parameters.Add("@SMSUserID", SqlDbType.VarChar).Value = strJH ?? string.Empty;
            if (dsCommand.SelectCommand.Connection.State != ConnectionState.Open)
            {
                dsCommand.SelectCommand.Connection.Open();
            }
            dsCommand.SelectCommand.ExecuteNonQuery();
        }
        #endregion

        #region 批量修改mis客户资料
        /// <summary>
        /// Builds one UPDATE covering all listed branches and sets only the columns whose flag is
        /// true. strCustom6 is written to Desc6 and strCustom5 to Desc5, while the other Custom
        /// values go to Custom columns with the same number. Each value is embedded as a quoted
        /// literal after EscapeSqlText.
        /// </summary>
        public void UpdateBranchCustom(System.Collections.ArrayList branchList, string strClass, bool isUpdateClass, string strCustom1, bool isUpdateCustom1, string strCustom2, bool isUpdateCustom2, string strCustom6,
            bool isUpdateCustom6, string strCustom4, bool isUpdateCustom4, string strCustom5, bool isUpdateCustom5, string strDesc1, bool isUpdateDesc1, string strDesc2, bool isUpdateDesc2, string strDesc3,
            bool isUpdateDesc3, string strDesc4, bool isUpdateDesc4, string strDesc7, bool isUpdateDesc7, string strDesc8, bool isUpdateDesc8, string strDesc9, bool isUpdateDesc9, string strDesc10,
            bool isUpdateDesc10, string strDesc11, bool isUpdateDesc11, string strDesc12, bool isUpdateDesc12, string strDesc13, bool isUpdateDesc13, string strDesc14, bool isUpdateDesc14, string strDesc15,
            bool isUpdateDesc15, string strDesc16, bool isUpdateDesc16, string strDesc17, bool isUpdateDesc17, string strDesc18, bool isUpdateDesc18)
        {
            string strSQLSet = string.Empty;
            if (isUpdateClass) strSQLSet += ",Class='" + EscapeSqlText(strClass) + "'";
            if (isUpdateCustom1) strSQLSet += ",Custom1='" + EscapeSqlText(strCustom1) + "'";
            if (isUpdateCustom2) strSQLSet += ",Custom2='" + EscapeSqlText(strCustom2) + "'";
            if (isUpdateCustom6) strSQLSet += ",Desc6='" + EscapeSqlText(strCustom6) + "'";
            if (isUpdateCustom4) strSQLSet += ",Custom4='" + EscapeSqlText(strCustom4) + "'";
            if (isUpdateCustom5) strSQLSet += ",Desc5='" + EscapeSqlText(strCustom5) + "'";
            if (isUpdateDesc1) strSQLSet += ",Desc1='" + EscapeSqlText(strDesc1) + "'";
            if (isUpdateDesc2) strSQLSet += ",Desc2='" + EscapeSqlText(strDesc2) + "'";
            if (isUpdateDesc3) strSQLSet += ",Desc3='" + EscapeSqlText(strDesc3) + "'";
            if (isUpdateDesc4) strSQLSet += ",Desc4='" + EscapeSqlText(strDesc4) + "'";
            if (isUpdateDesc7) strSQLSet += ",Desc7='" + EscapeSqlText(strDesc7) + "'";
            if (isUpdateDesc8) strSQLSet += ",Desc8='" + EscapeSqlText(strDesc8) + "'";
            if (isUpdateDesc9) strSQLSet += ",Desc9='" + EscapeSqlText(strDesc9) + "'";
            if (isUpdateDesc10) strSQLSet += ",Desc10='" + EscapeSqlText(strDesc10) + "'";
            if (isUpdateDesc11) strSQLSet += ",Desc11='" + EscapeSqlText(strDesc11) + "'";
            if (isUpdateDesc12) strSQLSet += ",Desc12='" + EscapeSqlText(strDesc12) + "'";
            if (isUpdateDesc13) strSQLSet += ",Desc13='" + EscapeSqlText(strDesc13) + "'";
            if (isUpdateDesc14) strSQLSet += ",Desc14='" + EscapeSqlText(strDesc14) + "'";
            if (isUpdateDesc15) strSQLSet += ",Desc15='" + EscapeSqlText(strDesc15) + "'";
            if (isUpdateDesc16) strSQLSet += ",Desc16='" + EscapeSqlText(strDesc16) + "'";
            if (isUpdateDesc17) strSQLSet += ",Desc17='" + EscapeSqlText(strDesc17) + "'";
            if (isUpdateDesc18) strSQLSet += ",Desc18='" + EscapeSqlText(strDesc18) + "'";
            // If no flag is set there is nothing to update, so an exception is thrown before any
            // SQL runs.
            if (strSQLSet.Length == 0) throw (new Exception("必须选择一项进行更新！"));
            // Drops the leading comma: ",Class='A',Desc1='B'" becomes "Class='A',Desc1='B'".
            strSQLSet = strSQLSet.Remove(0, 1);
            string strSQLIn = string.Empty;
            // Each escaped branch ID gets a trailing comma. The last comma is trimmed, then every
            // comma is replaced by ',' inside the outer quotes. IDs A and B give "A,B", then
            // "A','B", and finally In ('A','B').
            for (int i = 0; i < branchList.Count; i++)
            {
                strSQLIn += EscapeSqlText(branchList[i].ToString()) + ",";
            }
            // With an empty list the string is still empty here, so Substring with length -1
            // throws ArgumentOutOfRangeException before any SQL runs.
            strSQLIn = strSQLIn.Substring(0, strSQLIn.Length - 1);
            dsCommand.SelectCommand.CommandText = "Update BaseBranch Set " + strSQLSet + " Where BranchID In ('" + strSQLIn.Replace(",", "','") + "')";
            if (dsCommand.SelectCommand.Connection.State != ConnectionState.Open)
            {
                dsCommand.SelectCommand.Connection.Open();
            }
            dsCommand.SelectCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// 将文本转义为SQL字符串常量内容
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string EscapeSqlText(string value)
        {
            // Doubles each single quote so the value can sit inside '...'. For example, "it's"
            // becomes "it''s", and null becomes empty text.
            return value == null ? string.Empty : value.Replace("'", "''");
        }
        #endregion
        #region 进销存图片新建方法
        /// <summary>
        /// Deletes every picture row stored under this PKID, both byte rows and name rows.
        /// </summary>
        public void ClearStockIOPIC(int pkid)
        {
            dsCommand.SelectCommand.CommandText = "delete from stockioimages where pkid=@PKID";
            dsCommand.SelectCommand.Parameters.Clear();
            dsCommand.SelectCommand.Parameters.Add("@PKID", pkid);
            if (dsCommand.SelectCommand.Connection.State != ConnectionState.Open)
            {
                dsCommand.SelectCommand.Connection.Open();
            }
            dsCommand.SelectCommand.ExecuteNonQuery();
        }
        /// <summary>
        /// Stores raw bytes with IsWL 0. The Image type is set explicitly so the byte array is sent
        /// as binary.
        /// </summary>
        public void InsertStockIOPic(int pkid, Byte[] btyes)
        {
            dsCommand.SelectCommand.CommandText = "insert stockioimages(pkid,image,iswl) select @PKID,@Image,0";
            dsCommand.SelectCommand.Parameters.Clear();
            dsCommand.SelectCommand.Parameters.Add("@PKID", pkid);
            dsCommand.SelectCommand.Parameters.Add("@Image", SqlDbType.Image);
            dsCommand.SelectCommand.Parameters["@Image"].Value = btyes;
            if (dsCommand.SelectCommand.Connection.State != ConnectionState.Open)
            {
                dsCommand.SelectCommand.Connection.Open();
            }
            dsCommand.SelectCommand.ExecuteNonQuery();
        }
        /// <summary>
        /// Stores only a picture name with IsWL 1 and no bytes. IsWL tells the two overloads' rows
        /// apart.
        /// </summary>
        public void InsertStockIOPic(int pkid, string strPicName)
        {
            dsCommand.SelectCommand.CommandText = "insert stockioimages(pkid,wlimagename,iswl) select @PKID,@WLImageName,1";
            dsCommand.SelectCommand.Parameters.Clear();
            dsCommand.SelectCommand.Parameters.Add("@PKID", pkid);
            dsCommand.SelectCommand.Parameters.Add("@WLImageName", strPicName);
            if (dsCommand.SelectCommand.Connection.State != ConnectionState.Open)
            {
                dsCommand.SelectCommand.Connection.Open();
            }
            dsCommand.SelectCommand.ExecuteNonQuery();
        }
        /// <summary>
        /// Returns all picture rows for the PKID, Image column included, through Ag_DataTable.Get
        /// on the command's connection. The integer is concatenated into the query text.
        /// </summary>
        public DataTable GetStockIOPic(int pkid)
        {
            return Agsoft.DB.Common.Ag_DataTable.Get(dsCommand.SelectCommand.Connection, "Select PKIDALL,PKID,IsWL,WLImageName,Image From StockIOImages Where PKID=" + pkid.ToString(), "StockIOImages", true);
        }
        /// <summary>
        /// Fetches one picture's bytes by PKIDALL. Returns null when no row matches or the Image
        /// column is NULL, as it is for name-only rows inserted with IsWL 1; otherwise the value is
        /// cast to byte[].
        /// </summary>
        public byte[] GetStockIOPicBytes(object PKIDALL)
        {
            dsCommand.SelectCommand.CommandText = "Select Image From StockIOImages Where PKIDALL=@PKIDALL";
            dsCommand.SelectCommand.Parameters.Clear();
            dsCommand.SelectCommand.Parameters.Add("@PKIDALL", PKIDALL);
            if (dsCommand.SelectCommand.Connection.State != ConnectionState.Open)
            {
                dsCommand.SelectCommand.Connection.Open();
            }
            object image = dsCommand.SelectCommand.ExecuteScalar();
            if (image == System.DBNull.Value || image == null) return null;
            return (Byte[])image;
        }
        #endregion

        #region 图片相关
        /// <summary>
        /// Deletes every picture row stored for the branch, both byte rows and name rows.
        /// </summary>
        public void ClearBranchPIC(string strBranchID)
        {
            dsCommand.SelectCommand.CommandText = "delete from basebranchimages where branchid=@BranchID";
            dsCommand.SelectCommand.Parameters.Clear();
            dsCommand.SelectCommand.Parameters.Add("@BranchID", strBranchID);
            if (dsCommand.SelectCommand.Connection.State != ConnectionState.Open)
            {
                dsCommand.SelectCommand.Connection.Open();
            }
            dsCommand.SelectCommand.ExecuteNonQuery();
        }
        /// <summary>
        /// Stores raw bytes for the branch with IsWL 0, with the Image type set explicitly for the
        /// binary value.
        /// </summary>
        public void InsertBranchPic(string strBranchID, Byte[] btyes)
        {
            dsCommand.SelectCommand.CommandText = "insert basebranchimages(branchid,image,iswl) select @BranchID,@Image,0";
            dsCommand.SelectCommand.Parameters.Clear();
            dsCommand.SelectCommand.Parameters.Add("@BranchID", strBranchID);
            dsCommand.SelectCommand.Parameters.Add("@Image", SqlDbType.Image);
            dsCommand.SelectCommand.Parameters["@Image"].Value = btyes;
            if (dsCommand.SelectCommand.Connection.State != ConnectionState.Open)
            {
                dsCommand.SelectCommand.Connection.Open();
            }
            dsCommand.SelectCommand.ExecuteNonQuery();
        }
        /// <summary>
        /// Stores only a picture name for the branch with IsWL 1 and no bytes.
        /// </summary>
        public void InsertBranchPic(string strBranchID, string strPicName)
        {
            dsCommand.SelectCommand.CommandText = "insert basebranchimages(branchid,wlimagename,iswl) select @BranchID,@WLImageName,1";
            dsCommand.SelectCommand.Parameters.Clear();
            dsCommand.SelectCommand.Parameters.Add("@BranchID", strBranchID);
            dsCommand.SelectCommand.Parameters.Add("@WLImageName", strPicName);
            if (dsCommand.SelectCommand.Connection.State != ConnectionState.Open)
            {
                dsCommand.SelectCommand.Connection.Open();
            }
            dsCommand.SelectCommand.ExecuteNonQuery();
        }
        /// <summary>
        /// Returns all picture rows for the branch, Image column included. The branch ID is
        /// embedded as a quoted literal after EscapeSqlText.
        /// </summary>
        public DataTable GetBranchPic(string strBranchID)
        {
            return Agsoft.DB.Common.Ag_DataTable.Get(dsCommand.SelectCommand.Connection, "Select PKIDALL,BranchID,IsWL,WLImageName,Image From BaseBranchImages Where BranchID='" + EscapeSqlText(strBranchID) + "'", "StockIOImages", true);
        }
        /// <summary>
        /// Fetches one branch picture by PKIDALL. Returns null for no match or a NULL Image, as for
        /// name-only rows; otherwise the value is cast to byte[].
        /// </summary>
        public byte[] GetBranchPicBytes(object PKIDALL)
        {
            dsCommand.SelectCommand.CommandText = "Select Image From BaseBranchImages Where PKIDALL=@PKIDALL";
            dsCommand.SelectCommand.Parameters.Clear();
            dsCommand.SelectCommand.Parameters.Add("@PKIDALL", PKIDALL);
            if (dsCommand.SelectCommand.Connection.State != ConnectionState.Open)
            {
                dsCommand.SelectCommand.Connection.Open();
            }
            object image = dsCommand.SelectCommand.ExecuteScalar();
            if (image == System.DBNull.Value || image == null) return null;
            return (Byte[])image;
        }
        #endregion
    }
}
