/*
 * Reads and writes call records, employee work-mobile numbers, login-session rows and per-record
 * file URLs through one shared SQL command object. Every method rewrites that command's text and
 * parameters and opens its connection if needed, then leaves it open, so each call replaces
 * whatever the previous call left on the command. The call-list query builds an access filter from
 * the caller's role and the chosen search mode, runs the list query, and then runs a matching
 * count query that reuses the same parameters. The two login methods pair up: one issues an
 * encoded value derived from a session row, and the other recomputes a value from the live
 * session, password and device id and compares it with what the client sends. The insert wrappers
 * look up the most recent called number within a two-minute window before passing everything to
 * the ten-argument insert overload.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using POS.BaseData;

namespace POS.DataAccess
{
    public partial class UserAccess : IDisposable
    {
        /// <summary>
        /// Moves a work mobile number to the employee linked to the given user id, so that no other
        /// employee keeps the same number.
        /// </summary>
        public void UpdateWorkMobile(string userId, string mobile)
        {
            // Both arguments must be non-null because Trim is called on them; the trimmed values
            // are what get matched and stored.
            mobile = mobile.Trim();
            userId = userId.Trim();
            dsCommand.SelectCommand.Parameters.Clear();
            dsCommand.SelectCommand.Parameters.Clear();
            // The two UPDATEs run as one batch, and their order matters. Clearing first removes
            // the number from whoever held it, and then it is assigned to the user's employee row.
            // In the reverse order the clearing statement would also blank the row that was just
            // assigned.
            dsCommand.SelectCommand.CommandText = "Update BaseEmployee set workmobile='' where  workmobile=@Mobile \r\n            Update BaseEmployee set workmobile=@Mobile where  EmployeePKID = (select UserPKID from SWBaseUser where UserID=@UserId)";
            dsCommand.SelectCommand.Parameters.Add("@Mobile", mobile);
            dsCommand.SelectCommand.Parameters.Add("@UserId", userId);
            // The connection is opened only when it is not already open and is not closed
            // afterwards, so later calls on this instance reuse it.
            if (ConnectionState.Open != dsCommand.SelectCommand.Connection.State)
            {
                dsCommand.SelectCommand.Connection.Open();
            }
            dsCommand.SelectCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Blanks the work mobile of the employee mapped to this user id. Unlike the two-argument
        /// overload, the id is used without trimming.
        /// </summary>
        public void UpdateWorkMobile(string userId)
        {
            dsCommand.SelectCommand.Parameters.Clear();
            dsCommand.SelectCommand.Parameters.Clear();
            dsCommand.SelectCommand.CommandText = "Update BaseEmployee set workmobile='' where  EmployeePKID = (select UserPKID from SWBaseUser where UserID=@UserId)";
            dsCommand.SelectCommand.Parameters.Add("@UserId", userId);
            if (ConnectionState.Open != dsCommand.SelectCommand.Connection.State)
            {
                dsCommand.SelectCommand.Connection.Open();
            }
            dsCommand.SelectCommand.ExecuteNonQuery();
        }


        /// <summary>
        /// Starts or reuses a login session row for a user on a known device and returns an encoded
        /// fragment of it. An empty string is encoded when the device id is not registered.
        /// </summary>
        public string GetDMSPKID(string strUserID, string strDogID)
        {
            // The batch first deletes this user's expired session rows. If the CPUID is not in
            // SWComputer, it selects an empty string and stops. Otherwise it inserts a session row
            // that expires in 30 minutes, but only if the user has none left. It then returns the
            // scaled PKID of the row with the latest DeleteTime.
            string sqlString = @"Delete from SWLoginUser Where UserID=@UserID And DeleteTime<GetDate()
							If Not Exists(Select * From SWComputer Where CPUID=@CPUID)
								Begin
								Select ''
								return
								End
							If Not Exists(Select * From SWLoginUser Where UserID=@UserID)
								Insert SWLoginUser Select @UserID,GetDate(),Rand(DatePart(millisecond,GetDate())),DateAdd(Minute,30,GetDate()),@CPUID
							Select Top 1 PKID*10000000000000000 From SWLoginUser Where UserID=@UserID Order By DeleteTime Desc
							";
            dsCommand.SelectCommand.CommandText = sqlString;
            dsCommand.SelectCommand.Parameters.Clear();
            dsCommand.SelectCommand.Parameters.Add("@CPUID", strDogID);
            dsCommand.SelectCommand.Parameters.Add("@UserID", strUserID);
            if (dsCommand.SelectCommand.Connection.State != ConnectionState.Open)
            {
                dsCommand.SelectCommand.Connection.Open();
            }
            object objResult = dsCommand.SelectCommand.ExecuteScalar();
            // A missing row or a NULL both become an empty string, and so does the early '' result
            // from the batch. An empty value skips truncation.
            if (null == objResult || System.DBNull.Value == objResult) { objResult = string.Empty; }
            string strResult = objResult.ToString();
            if (strResult != string.Empty)
            {
                // Only the first 12 characters of the scaled number's text form are kept before
                // encoding.
                strResult = strResult.Substring(0, 12);
            }
            // Encrypt is applied even to an empty string, so the caller always gets the encoded
            // form of whatever was found.
            strResult = Encrypt(strResult);
            return strResult;
        }


        public bool CheckUserPasswordDMS(string strUserID, string strSKU)
        {
            // Only users with StopFlag=0 and State=1 return a password; any other user gets no row
            // and is rejected below.
            dsCommand.SelectCommand.CommandText = "Select Password From SWBaseUser Where UserID=@UserID And StopFlag=0 And State=1";
            dsCommand.SelectCommand.Parameters.Clear();
            dsCommand.SelectCommand.Parameters.Add("@UserID", strUserID);
            if (dsCommand.SelectCommand.Connection.State != ConnectionState.Open)
            {
                dsCommand.SelectCommand.Connection.Open();
            }
            object objResult = dsCommand.SelectCommand.ExecuteScalar();
            if (null == objResult || System.DBNull.Value == objResult) { objResult = string.Empty; }
            string strPassword = objResult.ToString();
            // A missing or empty stored password fails before any session check.
            if (string.Empty == strPassword) { return false; }
            // When the IsSimpleRole setting is "1", any user with a non-empty password is
            // accepted, and the session and device checks are skipped.
            if (Configuration.IsSimpleRole == "1") { return true; }
            // The parameter list is not cleared, so @UserID from the first query is reused. Only
            // sessions whose DeleteTime has not yet passed count, with the latest one first.
            dsCommand.SelectCommand.CommandText = @"Select Top 1 PKID*100000000000000000 From SWLoginUser Where UserID=@UserID And DeleteTime>=GetDate() Order By DeleteTime Desc";
            objResult = dsCommand.SelectCommand.ExecuteScalar();
            if (null == objResult || System.DBNull.Value == objResult) { objResult = string.Empty; }
            string strActivePKID = objResult.ToString();
            // With no live session row the check fails.
            if (string.Empty == strActivePKID) { return false; }
            // Keeps the first 12 characters of the scaled PKID's text, and that fragment is then
            // encoded.
            strActivePKID = strActivePKID.Substring(0, 12);

            strActivePKID = Encrypt(strActivePKID);


            // Reads the device id from the same ordering of live session rows, so it normally
            // comes from the same row as the PKID above. An empty string is used if none is found.
            dsCommand.SelectCommand.CommandText = @"Select Top 1 DogID From SWLoginUser Where UserID=@UserID And DeleteTime>=GetDate() Order By DeleteTime Desc";
            objResult = dsCommand.SelectCommand.ExecuteScalar();
            if (null == objResult || System.DBNull.Value == objResult) { objResult = string.Empty; }
            string strDogID = objResult.ToString();

            // The encoded fragment, the password and the device id are joined in this order before
            // encoding. Changing the order changes the expected value.
            string skyResult = Encrypt(strActivePKID + strPassword + strDogID);

            return ((skyResult == strSKU));
        }

        /// <summary>
        /// Returns call records in a date range filtered by the caller's access scope and many
        /// optional filters. It then sets telNums from a second count query built with the same
        /// filters. The count is of distinct numbers or branch groups, not of returned rows.
        /// </summary>
        public DataTable GetTelList3(string strUser, DateTime startDate, DateTime endDate,
                                     TelType type, bool isHaveNX, bool isHaveDone,
                                     int searchType, out int telNums, string strZXNO,
                                     string strZ, bool isHaveNBZX, string strTel,
                                     string strGH, int iSecs, string bjTel)
        {
            // Collects the access and optional filter clauses as SQL fragments that each begin
            // with "And". They are appended to both the list query and the count query.
            string strRightSql = string.Empty;
            // Parameters are cleared only here. Everything added below stays on the command for
            // both the Fill and the later ExecuteScalar.
            dsCommand.SelectCommand.Parameters.Clear();
            // searchType 0 limits results to the caller's own UserPKID. An unknown user id binds
            // an empty string and so matches nothing.
            if (searchType == 0)
            {
                string strUserPKID = Agsoft.DB.Common.Ag_DBFunction.Get_FirstFldFromDB(DBSetting.SqlConnection1,
                                                                              "Select UserPKID From SWBaseUser Where UserID=@strUser",
                                                                              true, new string[] { "@strUser" },
                                                                              new string[] { strUser });

                strRightSql = "And A.UserPKID=@UserPKID ";
                dsCommand.SelectCommand.Parameters.AddWithValue("@UserPKID", strUserPKID ?? string.Empty);
            }
            //如果查询非自己的坐席
            else if (searchType == 1)
            {
                // searchType 1 returns only records with IsComputer=1, with no user restriction.
                strRightSql = "And A.IsComputer=1 ";

            }
            else
            {
                // For other search types with no leader given in strZ, the caller sees records of
                // the employees mapped under them in SWEmployee.
                if (strZ == string.Empty)//电话员中单选时
                {
                    // When the caller's role group has a SWRoleDetail row for this program id, the
                    // filter is widened to a second level of subordinates, reached through
                    // SWUserAndEmployee.
                    bool isCLManager = Agsoft.DB.Common.Ag_DBFunction.IfHaveDataInDb(DBSetting.SqlConnection1,
                                                                            "Select * From SWRoleDetail Where GroupID=(Select GroupID From SWBaseUser Where UserID=@strUser) And ProgramID=143",
                                                                            true, new string[] { "@strUser" },
                                                                            new string[] { strUser });
                    string strUserPKID = Agsoft.DB.Common.Ag_DBFunction.Get_FirstFldFromDB(DBSetting.SqlConnection1,
                                                                  "Select UserPKID From SWBaseUser Where UserID=@strUser",
                                                                  true, new string[] { "@strUser" },
                                                                  new string[] { strUser });
                    dsCommand.SelectCommand.Parameters.AddWithValue("@UserPKID", strUserPKID ?? string.Empty);
                    //是否负责组的班组长、主管、经理，这些人有权查看其下属坐席的记录
                    string strIsManager = "(A.UserPKID In (Select EmployeePKID1 From SWEmployee Where EmployeePKID=@UserPKID) " +
                                          (isCLManager ? "Or A.UserPKID In (Select EmployeePKID1 From SWEmployee Where EmployeePKID In (Select EmployeePKID1 From SWUserAndEmployee Where EmployeePKID=@UserPKID))" : "") +
                                          ") ";
                    // searchType 3 also admits every IsComputer=1 record. Any other value limits
                    // the result to subordinates' records with IsComputer=0.
                    if (searchType == 3)
                    {
                        strRightSql = "And (A.IsComputer=1 Or " + strIsManager + " )";
                    }
                    else
                    {
                        strRightSql = "And " + strIsManager + " And A.IsComputer=0 ";
                    }
                }
                else //组长带出下属坐席记录
                {
                    // With a leader key in strZ, the caller's own role is ignored and the records
                    // of that leader's members are returned.
                    string strIsMember = "A.UserPKID In (Select EmployeePKID1 From SWEmployee Where EmployeePKID=@LeaderPKID) ";
                    dsCommand.SelectCommand.Parameters.AddWithValue("@LeaderPKID", strZ ?? string.Empty);
                    strRightSql = "And (" + strIsMember + " )";
                }

            }
            // 对指定坐席查询
            if (strZXNO.Length > 0)
            {
                // strZXNO must be non-null. A list such as "801,802" becomes "@ZXNO0,@ZXNO1", with
                // one parameter per item, and is then used inside an IN clause.
                string[] strArray = strZXNO.Split(new char[] { ',' });
                strZXNO = string.Empty;
                int index = 0;
                foreach (string str in strArray)
                {
                    strZXNO += "@ZXNO" + index + ",";
                    dsCommand.SelectCommand.Parameters.AddWithValue("@ZXNO" + index++, str);
                }
                // Drops the trailing comma left by the loop.
                strZXNO = strZXNO.Remove(strZXNO.Length - 1, 1);
            }

            if (iSecs > 0)
            {
                // A positive iSecs keeps only calls longer than that many seconds, and zero or a
                // negative value adds no filter. The integer is written straight into the SQL
                // text.
                string strISecs = "A.Secs>" + iSecs.ToString() + " ";
                strRightSql += "And (" + strISecs + " )";
            }

            //坐席通话筛选录音
            if (!string.IsNullOrEmpty(bjTel))
            {
                // An empty or null bjTel adds no filter.
                strRightSql += "And A.BJTel=@BJTel ";
                dsCommand.SelectCommand.Parameters.AddWithValue("@BJTel", bjTel);
            }
            // 对指定的员工工号查询
            if (strGH.Trim() != string.Empty)
            {
                // strGH must be non-null because it is trimmed. It matches users by their UserDesc
                // value.
                string strIsMember = "A.UserPKID In (select UserPKID from swbaseuser Where UserDesc=@GH) ";
                dsCommand.SelectCommand.Parameters.AddWithValue("@GH", strGH);
                strRightSql += "And (" + strIsMember + " )";
            }
            //对内部通话记录进行过滤
            if (!isHaveNBZX)
            {
                // When internal calls are excluded, a SQL condition stored in PubStaticData is
                // read and appended as written. A blank stored value adds nothing.
                string strNBZX = Agsoft.DB.Common.Ag_DBFunction.Get_FirstFldFromDB(DBSetting.SqlConnection1,
                                                                          "Select Value From PubStaticData Where ID=20100512",
                                                                          true, new string[] { }, new string[] { });
                if (strNBZX.Trim() != string.Empty)
                {
                    strRightSql = strRightSql + " And (" + strNBZX + ") ";
                }
            }
            // @Tel is always added, even when empty, but the queries refer to it only when strTel
            // is non-empty.
            dsCommand.SelectCommand.Parameters.AddWithValue("@Tel", strTel ?? string.Empty);
            //扩展记录表中录音备份到云服务标识
            var lastSelectColumn = ",ISNULL((select 1 from SWTelExtraList where SWTelExtraList.SWTelId= A.PKID), 0) DeviceType  ";
            // The DeviceType column built above is 1 when the record has a row in SWTelExtraList
            // and 0 otherwise.
            DataTable tTable;




            //正常查询
            if (type == TelType.NoCreate)
            {
                // For NoCreate, type 0 and 1 rows with Tel1 longer than 12 characters are listed.
                // Any Tel1 equal to a non-empty Tel1, Tel2 or Tel3 in basebranch is left out.
                dsCommand.SelectCommand.CommandText = @"Select A.PKID,A.Tel,A.Type,A.WorkDate,A.UserPKID,A.WorkDate2,A.UserPKID2,A.ZXNO,A.Secs,A.nCallID,'['+RemarksType+']'+Remarks Remarks
,(Case when A.DoneFlag=0 Then '' Else '√' End)AS DoneFlag
,B1.EmployeeDesc as EmployeeDesc,C1.EmployeeDesc as EmployeeDesc2,D1.EmployeeDesc as EmployeeDesc3,A.BranchID,A.BJTel" + lastSelectColumn + @"
From 
				SWTelList A
				Left Join BaseEmployee B1 On A.UserPKID =B1.EmployeePKID 
				Left Join BaseEmployee C1 On A.UserPKID2=C1.EmployeePKID 
				Left Join BaseEmployee D1 On A.RemarksUserPKID=D1.EmployeePKID 

				Where A.WorkDate>=@StartDate1 And A.WorkDate<@EndDate1 And Len(A.Tel1)>12  And A.Type In (0,1) " +
                                                    (isHaveDone ? "" : "And A.DoneFlag=0  ") +
                                                    (strZXNO == string.Empty
                                                         ? ""
                                                         : "And A.ZXNO In (" + strZXNO.Trim() + ") ") +
                                                    strRightSql +
                                                    (strTel != string.Empty
                                                         ? "And A.Tel1=@Tel "
                                                         : "") +
                                                    @"
				And Not Exists (
					Select TeL1 from basebranch TT 
						With(Index(IX_BaseBranch_Tel1)) --指定索引
						where TT.Tel1>''
						And A.Tel1=TT.Tel1	)
				And Not Exists (
					Select TeL1 from basebranch TT2 
						With(Index(IX_BaseBranch_Tel2)) --指定索引
						where TT2.Tel2>''
						And A.Tel1=TT2.Tel2	)
				And Not Exists (
					Select TeL1 from basebranch TT3
						With(Index(IX_BaseBranch_Tel3)) --指定索引
						where TT3.Tel3>''
						And A.Tel1=TT3.Tel3	)
				";
            }
            else if (type == TelType.CreateNotDone)
            {
                // In the grouped query A.PKID is not available per row, so DeviceType is checked
                // against the group's highest PKID.
                lastSelectColumn = " ,ISNULL((select 1 from SWTelExtraList where SWTelExtraList.SWTelId= MAX(A.PKID)), 0) DeviceType ";
                // CreateNotDone returns one row per non-empty BranchID. Secs holds the group's row
                // count, and DoneFlag shows the tick only when every row in the group is done,
                // because Min(DoneFlag) must be non-zero.
                dsCommand.SelectCommand.CommandText =
@"Select Max(A.PKID)PKID,Max(A.Tel)Tel,0 AS Type,Max(A.WorkDate)WorkDate,Max(A.UserPKID)UserPKID,Max(A.WorkDate2)WorkDate2,Max(A.UserPKID2)UserPKID2
			,Max(A.ZXNO)ZXNO,Count(*)Secs,Max(A.nCallID)nCallID,Max('['+RemarksType+']'+IsNull(Remarks,'')) AS Remarks
,(Case When Min(A.DoneFlag)=0 Then '' Else '√' End) AS DoneFlag
,Max(B1.EmployeeDesc) as EmployeeDesc,Max(C1.EmployeeDesc) as EmployeeDesc2,Max(D1.EmployeeDesc) as EmployeeDesc3,A.BranchID,Max(A.BJTel)BJTel" + lastSelectColumn + @"
From 
				SWTelList A
				Left Join BaseEmployee B1 On A.UserPKID =B1.EmployeePKID 
				Left Join BaseEmployee C1 On A.UserPKID2=C1.EmployeePKID 
				Left Join BaseEmployee D1 On A.RemarksUserPKID=D1.EmployeePKID 

				Where A.WorkDate>=@StartDate1 And A.WorkDate<@EndDate1 And Len(A.Tel1)>12  And A.Type=0 " +
                                                       (isHaveDone ? "" : "And A.DoneFlag=0  ") +
                                                       (strZXNO == string.Empty
                                                            ? ""
                                                            : "And A.ZXNO In (" + strZXNO.Trim() + ") ") +
                                                       strRightSql +
                                                       (strTel != string.Empty
                                                            ? "And A.Tel1=@Tel "
                                                            : "") +
                                                       @"
				And A.BranchID>''
				Group By A.BranchID
				";
            }
            else//联动服务部
            {
                // The other types filter by the exact Type, or by 0 and 1 for InAll. Unless
                // isHaveNX is set, they also require IsNX=0 and a Tel longer than 12 characters.
                // strTel is matched against Tel with its first and last characters removed, so
                // "[12345]" matches "12345".
                dsCommand.SelectCommand.CommandText = @"Select A.PKID,A.Tel,A.Type,A.WorkDate,A.UserPKID,A.WorkDate2,A.UserPKID2
					,(Case when A.DoneFlag=0 Then '' Else '√' End)AS DoneFlag,B.EmployeeDesc as EmployeeDesc,C.EmployeeDesc as EmployeeDesc2,D.EmployeeDesc as EmployeeDesc3
					,A.ZXNO,A.Secs,A.nCallID,'['+RemarksType+']'+Remarks Remarks,A.BranchID,A.BJTel "
                                                       + lastSelectColumn +
                                                       "From SWTelList A Left Join BaseEmployee B On A.UserPKID =B.EmployeePKID Left Join BaseEmployee C On A.UserPKID2=C.EmployeePKID Left Join BaseEmployee D On A.RemarksUserPKID=D.EmployeePKID " +
                                                       "Where A.WorkDate>=@StartDate1 And A.WorkDate<@EndDate1 " +
                                                       (strZXNO == string.Empty
                                                            ? ""
                                                            : "And A.ZXNO In (" + strZXNO.Trim() + ") ") +
                                                       (type != TelType.InAll
                                                            ? "And A.Type=" + (int) type + " "
                                                            : "And A.Type In (0,1) ") +
                                                       (isHaveNX ? "" : "And A.IsNX=0 And Len(A.Tel)>12 ") +
                                                       (isHaveDone ? "" : "And A.DoneFlag=0  ") +
                                                       strRightSql +
                                                       (strTel != string.Empty
                                                            ? "And SubString(A.Tel,2, Len(A.Tel)-2)=@Tel "
                                                            : "");
            }
            // Dates are written into the SQL text as quoted literals rather than bound as
            // parameters.
            dsCommand.SelectCommand.CommandText = dsCommand.SelectCommand.CommandText.Replace("@StartDate1", "'" + startDate.ToString("yyyy-MM-dd HH:mm:ss") + "'");
            // @StartDate1 has to be replaced first. If @StartDate were replaced first, it would
            // also match the start of "@StartDate1" and leave a stray "1" after the literal. Any
            // remaining @StartDate becomes the start day minus 60 days.
            dsCommand.SelectCommand.CommandText =
                dsCommand.SelectCommand.CommandText.Replace("@StartDate",
                                                            "'" + startDate.Date.AddDays(-60).ToString("yyyy-MM-dd HH:mm:ss") + "'");

            dsCommand.SelectCommand.CommandText = dsCommand.SelectCommand.CommandText.Replace("@EndDate1", "'" + endDate.ToString("yyyy-MM-dd HH:mm:ss") + "'");
            tTable = new DataTable();
            // Fill runs the list query with every parameter gathered above.
            dsCommand.Fill(tTable);

            //查询供统计用的数量
            if (type == TelType.NoCreate)
            {
                // The NoCreate count is the number of distinct Tel1 values under the same filters
                // and basebranch exclusions.
                dsCommand.SelectCommand.CommandText = @"Select Count(*) From (
					Select Distinct A.Tel1 
					From 				
				SWTelList A
				Left Join BaseEmployee B1 On A.UserPKID =B1.EmployeePKID 
				Left Join BaseEmployee C1 On A.UserPKID2=C1.EmployeePKID 				
				Where 
				Len(A.Tel1)>12  And A.Type In (0,1) And A.WorkDate>=@StartDate1 And A.WorkDate<@EndDate1 " +
                                                      (strZXNO == string.Empty
                                                           ? ""
                                                           : "And A.ZXNO In (" + strZXNO.Trim() + ") ") +
                                                      (isHaveDone ? "" : "And A.DoneFlag=0  ") +
                                                      strRightSql +
                                                      (strTel != string.Empty
                                                           ? "And A.Tel1=@Tel "
                                                           : "") +
                                                      @"
				And Not Exists (
					Select TeL1 from basebranch TT 
						With(Index(IX_BaseBranch_Tel1)) --指定索引
						where TT.Tel1>''
						And A.Tel1=TT.Tel1	)
				And Not Exists (
					Select TeL1 from basebranch TT2 
						With(Index(IX_BaseBranch_Tel2)) --指定索引
						where TT2.Tel2>''
						And A.Tel1=TT2.Tel2	)
				And Not Exists (
					Select TeL1 from basebranch TT3 
						With(Index(IX_BaseBranch_Tel3)) --指定索引
						where TT3.Tel3>''
						And A.Tel1=TT3.Tel3	)

				)A
				";
            }
            else if (type == TelType.CreateNotDone)
            {
                // The CreateNotDone count is the number of BranchID groups, which matches the
                // number of rows the list query returned.
                dsCommand.SelectCommand.CommandText = @"Select Count(*) From (
	Select A.BranchID
From 
				SWTelList A
				Left Join BaseEmployee B1 On A.UserPKID =B1.EmployeePKID 
				Left Join BaseEmployee C1 On A.UserPKID2=C1.EmployeePKID 
				Left Join BaseEmployee D1 On A.RemarksUserPKID=D1.EmployeePKID 

				Where A.WorkDate>=@StartDate1 And A.WorkDate<@EndDate1 And Len(A.Tel1)>12  And A.Type=0 " +
                                                      (isHaveDone ? "" : "And A.DoneFlag=0  ") +
                                                      (strZXNO == string.Empty
                                                           ? ""
                                                           : "And A.ZXNO In (" + strZXNO.Trim() + ") ") +
                                                      strRightSql +
                                                      (strTel != string.Empty
                                                           ? "And A.Tel1=@Tel "
                                                           : "") +
                                                      @"
				And A.BranchID>''
				Group By A.BranchID)AA
				";
            }
            else
            {
                // The count for the other types is of distinct trimmed Tel values. Len(A.Tel)>12
                // is always applied here, even when isHaveNX is set.
                dsCommand.SelectCommand.CommandText = @"Select Count(*) From (
					Select Distinct SubString(A.Tel,2,Len(A.Tel)-2)N From SWTelList A Where A.WorkDate>=@StartDate1 And A.WorkDate<@EndDate1 " +
                                                      (type != TelType.InAll
                                                           ? "And A.Type=" + (int) type + " "
                                                           : "And A.Type In (0,1) ") +
                                                      (isHaveNX ? "" : "And A.IsNX=0 And Len(A.Tel)>12  ") +
                                                      (strZXNO == string.Empty
                                                           ? ""
                                                           : "And A.ZXNO In (" + strZXNO.Trim() + ") ") +
                                                      (isHaveDone ? "" : "And A.DoneFlag=0  ") +
                                                      strRightSql +
                                                      "And Len(A.Tel)>12 " +
                                                      (strTel != string.Empty
                                                           ? "And SubString(A.Tel,2, Len(A.Tel)-2)=@Tel "
                                                           : "") + ")A";
            }
            if (dsCommand.SelectCommand.Connection.State != ConnectionState.Open)
            {
                dsCommand.SelectCommand.Connection.Open();
            }
            // Same replacement order as for the list query, but a leftover @StartDate here becomes
            // the start day minus 30 days.
            dsCommand.SelectCommand.CommandText = dsCommand.SelectCommand.CommandText.Replace("@StartDate1", "'" + startDate.ToString("yyyy-MM-dd HH:mm:ss") + "'");
            dsCommand.SelectCommand.CommandText =
                dsCommand.SelectCommand.CommandText.Replace("@StartDate",
                                                            "'" + startDate.Date.AddDays(-30).ToString("yyyy-MM-dd HH:mm:ss") + "'");
            dsCommand.SelectCommand.CommandText = dsCommand.SelectCommand.CommandText.Replace("@EndDate1", "'" + endDate.ToString("yyyy-MM-dd HH:mm:ss") + "'");
            object resultObj = dsCommand.SelectCommand.ExecuteScalar();
            // A null scalar gives a count of 0. Otherwise the text of the result is parsed as an
            // integer.
            if (null == resultObj)
            {
                telNums = 0;
            }
            else
            {
                telNums = Convert.ToInt32(resultObj.ToString());
            }
            return tTable;
        }
        /// <summary>
        /// 更新草拟电话为已处理
        /// </summary>
        public void UpdateAnyCallIsDone(string strPKID)
        {
            dsCommand.SelectCommand.Parameters.Clear();
            dsCommand.SelectCommand.CommandText = "Update anycall Set IsDone=1 Where PKID=@PKID";
            dsCommand.SelectCommand.Parameters.AddWithValue("@PKID", strPKID ?? string.Empty);
            if (dsCommand.SelectCommand.Connection.State != ConnectionState.Open)
            {
                dsCommand.SelectCommand.Connection.Open();
            }
            dsCommand.SelectCommand.ExecuteNonQuery();
        }


        /// <summary>
        /// 刷新扩展表文件和下载的URL
        /// </summary>
        public void RefreshWorkMobile(string uniqueKey, string cloudFileUrl, string fileUrl)
        {
            // Updates the cloud URL of the SWTelExtraList row with this UniqueKey. FileUrl is
            // overwritten only when a non-blank fileUrl is given and otherwise stays as it was.
            dsCommand.SelectCommand.Parameters.Clear();
            //当公有云原路径也表示文件地址
            if (!string.IsNullOrWhiteSpace(fileUrl))
            {
                dsCommand.SelectCommand.CommandText = "Update SWTelExtraList set CloudFileUrl=@CloudFileUrl,FileUrl=@FileUrl Where  UniqueKey=@UniqueKey";
                dsCommand.SelectCommand.Parameters.AddWithValue("@FileUrl", fileUrl);
            }
            else
            {
                dsCommand.SelectCommand.CommandText = "Update SWTelExtraList set CloudFileUrl=@CloudFileUrl Where  UniqueKey=@UniqueKey";
            }
            // A null cloud URL is stored as an empty string.
            dsCommand.SelectCommand.Parameters.AddWithValue("@CloudFileUrl", cloudFileUrl ?? string.Empty);
            dsCommand.SelectCommand.Parameters.AddWithValue("@UniqueKey", uniqueKey ?? string.Empty);
            if (dsCommand.SelectCommand.Connection.State != ConnectionState.Open)
            {
                dsCommand.SelectCommand.Connection.Open();
            }
            dsCommand.SelectCommand.ExecuteNonQuery();
        }


        /// <summary>
        /// 刷新扩展表文件和下载的URL
        /// </summary>
        public void RefreshWorkMobile(int id, string cloudFileUrl)
        {
            dsCommand.SelectCommand.Parameters.Clear();
            // The integer id is written into the SQL text as a quoted literal, and only the URL is
            // bound as a parameter.
            dsCommand.SelectCommand.CommandText = "Update SWTelExtraList set CloudFileUrl=@CloudFileUrl Where  id='" + id + "'";
            dsCommand.SelectCommand.Parameters.AddWithValue("@CloudFileUrl", cloudFileUrl ?? string.Empty);
            if (dsCommand.SelectCommand.Connection.State != ConnectionState.Open)
            {
                dsCommand.SelectCommand.Connection.Open();
            }
            dsCommand.SelectCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// 根据录音Id获取录音地址
        /// </summary>
        public DataTable GetRecordFileUrl(int swTelId)
        {
            dsCommand.SelectCommand.Parameters.Clear();
            // The inner join returns one row per SWTelExtraList entry for the record, and no rows
            // when the record has none.
            dsCommand.SelectCommand.CommandText = @"select b.id,b.FileUrl,b.CloudFileUrl,b.UniqueKey,b.AddTime from  SWTelList a inner join SWTelExtraList b on a.PKID=B.SWTelId where a.PKID=@PKID";
            dsCommand.SelectCommand.Parameters.Add("@PKID", swTelId);
            DataTable tTable = new DataTable();

            if (ConnectionState.Open != dsCommand.SelectCommand.Connection.State)
            {
                dsCommand.SelectCommand.Connection.Open();
            }

            // The table is filled after the connection has been opened explicitly, so the
            // connection stays open afterwards.
            dsCommand.Fill(tTable);
            return tTable;
        }

        /// <summary>
        ///  插入坐席输入输出记录
        /// </summary>
        public void InsertTelList(string strTel, TelType type,
            string strUserID, bool isNX, bool isComputer, string strZXNO)
        {
            // The called number stays empty unless the call is In or InDone and strTel has more
            // than 8 characters.
            string strCurBJTel = string.Empty;

            if (type == TelType.In || type == TelType.InDone)
            {
                if (strTel.Length > 8)
                {
                    // The first and last characters of strTel are removed before the lookup, so
                    // "[12345]" is looked up as "12345".
                    strCurBJTel = GetRecentBJTel(strTel.Substring(1, strTel.Length - 2));
                }
            }
            // The ten-argument overload receives DateTime.MinValue, nCallID "0", the called number
            // found here, and an empty clue id.
            InsertTelList(strTel, type, strUserID, isNX, isComputer, strZXNO, DateTime.MinValue, "0", strCurBJTel, "");
        }

        /// <summary>
        /// Returns the BJTel of a SWTelInList row for this number changed within the last two
        /// minutes, or an empty string when there is none.
        /// </summary>
        private string GetRecentBJTel(string tel)
        {
            dsCommand.SelectCommand.Parameters.Clear();
            dsCommand.SelectCommand.CommandText = "Select BJTel from SWTelInList Where Tel = @Tel And ChangeDate> DateAdd(Minute, -2, GetDate())";
            dsCommand.SelectCommand.Parameters.AddWithValue("@Tel", tel ?? string.Empty);
            if (dsCommand.SelectCommand.Connection.State != ConnectionState.Open)
            {
                dsCommand.SelectCommand.Connection.Open();
            }
            object objResult = dsCommand.SelectCommand.ExecuteScalar();
            return (null == objResult || System.DBNull.Value == objResult) ? string.Empty : objResult.ToString();
        }

        /// <summary>
        ///  插入坐席输入输出记录 有线索用
        /// </summary>
        public void InsertTelList2(string strTel, TelType type,
            string strUserID, bool isNX, bool isComputer, string strZXNO, string clueID = "")
        {
            string strCurBJTel = string.Empty;

            if (type == TelType.In || type == TelType.InDone)
            {
                if (strTel.Length > 8)
                {
                    strCurBJTel = GetRecentBJTel(strTel.Substring(1, strTel.Length - 2));
                    // Clue assignment only happens when the IsAotoClue setting is "1" and the call
                    // type is InDone. Plain In calls only get the called-number lookup.
                    if (DRAVILOR.Crm.Infrastructure.ConfigHelper.Get("IsAotoClue") == "1" && type == TelType.InDone)
                    {
                        dsCommand.SelectCommand.Parameters.Clear();
                        // Checks for a BaseClueData row with the same trimmed number and called
                        // number added in the last two minutes. This is the same window as
                        // GetRecentBJTel.
                        dsCommand.SelectCommand.CommandText = "select top 1 1 FROM BaseClueData where Tel=@Tel and BjTel=@BjTel and AddTime> DateAdd(Minute, -2, GetDate())";
                        dsCommand.SelectCommand.Parameters.AddWithValue("@Tel", strTel.Substring(1, strTel.Length - 2));
                        dsCommand.SelectCommand.Parameters.AddWithValue("@BjTel", strCurBJTel ?? string.Empty);
                        if (dsCommand.SelectCommand.Connection.State != ConnectionState.Open)
                        {
                            dsCommand.SelectCommand.Connection.Open();
                        }
                        object haveResult = dsCommand.SelectCommand.ExecuteScalar();
                        // Any non-null result means a matching clue exists.
                        var have = null != haveResult && System.DBNull.Value != haveResult;
                        if (have)
                        {
                            // The user id is mapped to its UserPKID. A missing user stores an
                            // empty EmployeeID.
                            var clueUserId = Agsoft.DB.Common.Ag_DBFunction.Get_FirstFldFromDB(DBSetting.SqlConnection1,
                                                                      "Select UserPKID From SWBaseUser Where UserID=@strUserID",
                                                                      true, new string[] { "@strUserID" },
                                                                      new string[] { strUserID });
                            dsCommand.SelectCommand.Parameters.Clear();
                            // Every clue row matching the same number, called number and
                            // two-minute window gets this employee. The batch runs on the
                            // connection already opened for the check.
                            dsCommand.SelectCommand.CommandText = "Update BaseClueData Set EmployeeID=@EmployeeID Where  Tel=@Tel and BjTel=@BjTel and AddTime> DateAdd(Minute, -2, GetDate())";
                            dsCommand.SelectCommand.Parameters.AddWithValue("@EmployeeID", clueUserId ?? string.Empty);
                            dsCommand.SelectCommand.Parameters.AddWithValue("@Tel", strTel.Substring(1, strTel.Length - 2));
                            dsCommand.SelectCommand.Parameters.AddWithValue("@BjTel", strCurBJTel ?? string.Empty);
                            dsCommand.SelectCommand.ExecuteNonQuery();
                            
                        }
                    }
                }
            }
            //创建主叫记录
            InsertTelList(strTel, type, strUserID, isNX, isComputer, strZXNO, DateTime.MinValue, "0", strCurBJTel, clueID);        
        }

        /// <summary>
        ///  插入坐席输入输出记录
        /// </summary>
        public void InsertTelList(string strTel, TelType type,
            string strUserID, bool isNX, bool isComputer, string strZXNO, DateTime workDate, string nCallID)
        {
            // This overload passes the caller's workDate and nCallID but does not look up a called
            // number, so BJTel and the clue id are both empty.
            InsertTelList(strTel, type, strUserID, isNX, isComputer, strZXNO, workDate, nCallID, string.Empty, "");
        }
    }
}
