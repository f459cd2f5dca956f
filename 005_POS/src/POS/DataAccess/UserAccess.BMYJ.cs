/*
 * Reads and updates call-center and sales data through the shared adapter dsCommand, which every
 * method here reconfigures by clearing its parameters and setting new SQL text before running it.
 * GetClueListByTel looks up leads by a phone number, trying both the typed form and an alternate
 * area-code form. UpdateTelState and UpdateSMSState mark call and message rows as handled. The
 * four GetBM_YJ* reports build one sales-versus-inbound-traffic summary per employee Class. They
 * group it by Class alone, or also by Custom2, by Custom1, or by a time period, and each fills the
 * SQL's placeholder conditions by string replacement before binding parameters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using DRAVILOR.Crm.Infrastructure;
using POS.BaseData;

namespace POS.DataAccess
{
    /// <summary>
    /// POSUserAccess 摘要说明
    /// </summary>
    public partial class UserAccess : IDisposable
    {
        /// <summary>
        /// Finds leads whose stored Tel equals either the encrypted input or the encrypted
        /// alternate form, newest CreateDate first. When isEstring is true, ContactMobile in each
        /// returned row is replaced by its Y3Decrypt result.
        /// </summary>
        public DataTable GetClueListByTel(string strTel, bool isEstring)
        {
            // Trims the number and deletes every single quote and opening bracket before any
            // prefix logic runs, so the alternate form is built from the cleaned text.
            strTel = strTel.Trim().Replace("'", "").Replace("[", "");
            string strTel1 = "";

            //区号的处理
            if (!string.IsNullOrEmpty(POS.BaseData.Configuration.QH))
            {
                // A number that already carries the configured QH prefix is tried without it. With
                // QH "021", "02112345678" also tries "12345678".
                if (strTel.StartsWith(POS.BaseData.Configuration.QH))
                {
                    // Remove(0, QH.Length) strips exactly the prefix length, which the StartsWith
                    // check above guarantees is present.
                    strTel1 = strTel.Remove(0, POS.BaseData.Configuration.QH.Length);
                }
                else if (strTel.Length < 11 && !strTel.StartsWith("0"))
                {
                    // A short number not starting with 0 gets QH prepended: with QH "021",
                    // "12345678" (8 characters) also tries "02112345678".
                    strTel1 = POS.BaseData.Configuration.QH + strTel;
                }
                else
                {
                    // Numbers of 11 or more characters, or ones starting with 0, toggle a single
                    // leading zero, except that 010 numbers always gain one. "013800000000"
                    // becomes "13800000000", "13800000000" becomes "013800000000", and
                    // "01012345678" becomes "001012345678".
                    strTel1 = strTel.StartsWith("0") && !strTel.StartsWith("010") ? strTel.Remove(0, 1) : "0" + strTel;
                }
            }
            else
            {
                // Without a QH setting, only the leading-zero toggle applies: "0123" becomes "123"
                // and "123" becomes "0123".
                strTel1 = strTel.StartsWith("0") ? strTel.Remove(0, 1) : "0" + strTel;
            }

            // Both forms are encrypted because the lookup compares against Tel as stored, so a
            // match needs Y3Encrypt to yield the same text that is in the column.
            string strE1 = DRAVILOR.Crm.Infrastructure.CryptoHelper.Y3Encrypt(strTel);
            string strE2 = DRAVILOR.Crm.Infrastructure.CryptoHelper.Y3Encrypt(strTel1);

            //去掉单引号
            if (strE1.Length > 2)
            {
                // Drops the first and last characters of the encrypted text (the existing comment
                // says these are quotes) so the bound value has no wrapping quotes; a result of 2
                // characters or fewer is left untouched.
                strE1 = strE1.Substring(1, strE1.Length - 2);
            }
            //去掉单引号
            strE2 = strE2.Substring(1, strE2.Length - 2);


            // Both values go in as parameters, so only the fixed condition text is concatenated
            // into the SQL.
            string strCondition = " Where A.Tel = @Tel1 Or A.Tel = @Tel2 ";

            // Left joins keep leads that have no employee or task; EmployeeDesc and ClueTaskName
            // are then null.
            dsCommand.SelectCommand.CommandText = "Select A.*,BaseEmployee.EmployeeDesc,C.ClueTaskName From BaseClue A Left Join BaseEmployee On A.EmployeePKID=BaseEmployee.EmployeePKID LEFT JOIN BaseClueTask C on C.TaskId=A.TaskId " + strCondition + " order by CreateDate DESC";
            // The adapter's command is shared with the other methods, so parameters left over from
            // an earlier call are removed first.
            dsCommand.SelectCommand.Parameters.Clear();
            dsCommand.SelectCommand.Parameters.AddWithValue("@Tel1", strE1);
            dsCommand.SelectCommand.Parameters.AddWithValue("@Tel2", strE2);

            DataTable dt = new DataTable();
            // Fill opens and closes the connection itself if it is closed, so no explicit Open is
            // needed here, unlike the update methods.
            dsCommand.Fill(dt);

            if (isEstring)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    // Overwrites the column in place; ToString turns a DBNull into an empty string
                    // before it is decrypted.
                    dr["ContactMobile"] = DRAVILOR.Crm.Infrastructure.CryptoHelper.Y3Decrypt(dr["ContactMobile"].ToString());
                }
            }

            return dt;
        }



        /// <summary>
        /// Marks the row pkid as done, stamps the current server time and resolves the acting user.
        /// In the same statement it also closes every still-open Type=0 row from the last 7 days
        /// that shares that row's Tel1.
        /// </summary>
        public void UpdateTelState(long pkid, string strUserID)
        {
            // UserPKID2 is looked up from SWBaseUser by UserID using the string strUserID; if no
            // user matches, the subquery yields NULL and the column is set to NULL. The Tel1
            // subquery reads the target row by PKID, so the duplicates are found even though that
            // row is being updated in the same statement.
            dsCommand.SelectCommand.CommandText = @"Update SWTelList Set DoneFlag=1,WorkDate2=GetDate(),UserPKID2=(Select UserPKID From SWBaseUser Where UserID=@UserPKID) Where PKID=@PKID OR PKID In (Select PKID From SWTelList Where WorkDate>DateAdd(Day,-7,GetDate()) And Type=0 And DoneFlag=0 And Tel1 In (Select Tel1 From SWTelList Where PKID=@PKID))";

            dsCommand.SelectCommand.Parameters.Clear();
            dsCommand.SelectCommand.Parameters.Add("@PKID", pkid);
            dsCommand.SelectCommand.Parameters.Add("@UserPKID", strUserID);

            // ExecuteNonQuery, unlike Fill, needs an open connection, so it is opened here if the
            // adapter left it closed; this method does not close it afterwards.
            if (dsCommand.SelectCommand.Connection.State != ConnectionState.Open)
            {
                dsCommand.SelectCommand.Connection.Open();
            }
            dsCommand.SelectCommand.ExecuteNonQuery();
        }



        /// <summary>
        /// Sets IsDone=1 on the single SWMsgIn row with the given PKID; a PKID that matches nothing
        /// updates no rows and raises no error.
        /// </summary>
        public void UpdateSMSState(long pkid)
        {
            dsCommand.SelectCommand.CommandText = "Update SWMsgIn Set IsDone=1 Where PKID=@PKID";

            dsCommand.SelectCommand.Parameters.Clear();
            dsCommand.SelectCommand.Parameters.Add("@PKID", pkid);

            // Same open-if-needed step as UpdateTelState, because ExecuteNonQuery fails on a
            // closed connection.
            if (dsCommand.SelectCommand.Connection.State != ConnectionState.Open)
            {
                dsCommand.SelectCommand.Connection.Open();
            }
            dsCommand.SelectCommand.ExecuteNonQuery();
        }



        /// <summary>
        /// 按照部门统计（一级）
        /// </summary>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <param name="stateID"></param>
        /// <param name="strClassS"></param>
        /// <param name="stateIDs"></param>
        /// <returns></returns>
        public DataTable GetBM_YJ(DateTime startDate, DateTime endDate, int stateID, object[] strClassS, int[] stateIDs)
        {
            //部门统计（一级）
            string strSelectBM = @"
Select InLine.Class,A.*
--进线统计
,InLine.NewCount,InLine.OldCount
From (
Select Employee.Class
--新客户
,Sum((Case When A.IsReturn=0 Then 1 Else 0 End)*(Case When A.IsOldClient=0 Then 1 Else 0 End))NewNums
,Sum(A.Qty*(Case When A.IsReturn=0 Then 1 Else 0 End)*(Case When A.IsOldClient=0 Then 1 Else 0 End))NewQty
,Sum(A.Amount*(Case When A.IsReturn=0 Then 1 Else 0 End)*(Case When A.IsOldClient=0 Then 1 Else 0 End))NewAmount 
--旧客户
,Sum((Case When A.IsReturn=0 Then 1 Else 0 End)*(Case When A.IsOldClient=1 Then 1 Else 0 End))OldNums
,Sum(A.Qty*(Case When A.IsReturn=0 Then 1 Else 0 End)*(Case When A.IsOldClient=1 Then 1 Else 0 End))OldQty
,Sum(A.Amount*(Case When A.IsReturn=0 Then 1 Else 0 End)*(Case When A.IsOldClient=1 Then 1 Else 0 End))OldAmount 
--总出货
,Sum((Case When A.IsReturn=0 Then 1 Else 0 End))Nums
,Sum(A.Qty*(Case When A.IsReturn=0 Then 1 Else 0 End))Qty
,Sum(A.Amount*(Case When A.IsReturn=0 Then 1 Else 0 End))Amount 
--退货
,Sum((Case When A.IsReturn=1 Then 1 Else 0 End))ReturnNums
,Sum(A.Qty*(Case When A.IsReturn=1 Then 1 Else 0 End))ReturnQty
,Sum(A.Amount*(Case When A.IsReturn=1 Then 1 Else 0 End))ReturnAmount 
From StockIO A 
Inner Join
(
--查询满足指定日期类型的单据列表
Select BranchID,PKID,Max(WorkDate)WorkDate From StockIOState 
Where StopFlag=0 And WorkDate>=@StartDate And WorkDate<@EndDate And StateID=@StateID
Group By BranchID,PKID
)List On List.BranchID=A.BranchID And List.PKID=A.PKID
--关联客户
Left Join BaseBranch Branch On A.ToBranchID=Branch.BranchID
--关联员工
Left Join BaseEmployee Employee On Employee.EmployeePKID=A.EmployeePKID
--关联快递公司
Left Join BaseKD KD On KD.KDID=A.KDID
--关联收款方式
Left Join BaseZFFS ZFFS On ZFFS.ZFFSID=A.ZFFSID
--通用条件
Where A.IOCategoryFlag=2 And Employee.Class='' And A.StateID=0
Group By Employee.Class
)A

Right Join 
(
Select C.Class
,Sum((Case When A.UserPKID Is Null Then 1 Else 0 End))NewCount 
,Sum((Case When A.UserPKID Is Null Then 0 Else 1 End))OldCount 
From SWTranfficBranch A
Left Join BaseBranch B On A.BranchID=B.BranchID
Left Join BaseEmployee C On A.EmployeePKID=C.EmployeePKID
Where A.ChangeDate>=@StartDate And A.ChangeDate<@EndDate
Group By C.Class)InLine On A.Class=InLine.Class
";

            // Class values are bound as numbered parameters rather than pasted into the SQL; the
            // list stays empty when no classes are given.
            List<SqlParameter> classParams = new List<SqlParameter>();

            //部门条件
            if (strClassS != null && strClassS.Length > 0)
            {
                string strSQL_Class = string.Empty;
                // Three classes yield "@Class0,@Class1,@Class2", each name taken from the list
                // count before that item is added. A null item throws on ToString.
                foreach (var item in strClassS)
                {
                    DBSetting.CheckInputString(item.ToString());
                    string paramName = "@Class" + classParams.Count;
                    classParams.Add(new SqlParameter(paramName, item.ToString()));
                    strSQL_Class += paramName + ",";
                }
                // Removes the trailing comma left by the loop; the array is known to be non-empty
                // here, so there is always one to remove.
                strSQL_Class = strSQL_Class.Remove(strSQL_Class.Length - 1, 1);

                // The placeholder text "And Employee.Class=''" must match the SQL exactly,
                // including spacing, or the Replace silently does nothing and the query keeps
                // comparing Class to an empty string.
                strSelectBM = strSelectBM.Replace("And Employee.Class=''", "And Employee.Class In (" + strSQL_Class + ") ");
            }
            else
            {
                // With no classes the condition is removed entirely, so every class, including
                // rows whose employee join found nothing, is counted.
                strSelectBM = strSelectBM.Replace("And Employee.Class=''", "");
            }

            //日期状态
            if (stateIDs != null && stateIDs.Length > 0)
            {
                string strSQL_StateID = string.Empty;
                foreach (var item in stateIDs)
                {
                    // State IDs are ints, so each is written as a quoted literal: [1,3] becomes
                    // "'1','3'" and SQL Server converts them when comparing with StateID.
                    strSQL_StateID += "'" + item.ToString() + "',";
                }
                strSQL_StateID = strSQL_StateID.Remove(strSQL_StateID.Length - 1, 1);

                // Replaces the "And A.StateID=0" placeholder; if it is removed instead, rows in
                // any state count.
                strSelectBM = strSelectBM.Replace("And A.StateID=0", "And A.StateID In (" + strSQL_StateID + ") ");
            }
            else
            {
                strSelectBM = strSelectBM.Replace("And A.StateID=0", "");
            }

            dsCommand.SelectCommand.Parameters.Clear();
            // The SQL text is set only after both placeholders are resolved, and parameters are
            // added after Clear so none from a previous call remain.
            dsCommand.SelectCommand.CommandText = strSelectBM;
            dsCommand.SelectCommand.Parameters.AddRange(classParams.ToArray());
            // Both bounds are truncated to midnight and the end is pushed one day on, while the
            // SQL uses >= start and < end, so the end day is included in full. An end of day D at
            // 15:00 becomes midnight starting D+1, covering all of D.
            dsCommand.SelectCommand.Parameters.AddWithValue("@StartDate", startDate.Date);
            dsCommand.SelectCommand.Parameters.AddWithValue("@EndDate", endDate.AddDays(1).Date);
            // @StateID picks which StockIOState entries define a document's date, separately from
            // the stateIDs filter applied to StockIO.StateID itself.
            dsCommand.SelectCommand.Parameters.AddWithValue("@StateID", stateID);

            DataTable dt = new DataTable();
            dsCommand.Fill(dt);

            // The result is right-joined on the inbound-traffic totals. There is one row per Class
            // that had traffic in the range, with sales columns null where that Class sold
            // nothing, and sales for a Class with no traffic rows do not appear.
            return dt;
        }



        /// <summary>
        /// 按照地区统计（一级）
        /// </summary>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <param name="stateID"></param>
        /// <param name="strClassS"></param>
        /// <param name="stateIDs"></param>
        /// <returns></returns>
        public DataTable GetBM_YJ_YX(DateTime startDate, DateTime endDate, int stateID, object[] strClassS, int[] stateIDs)
        {
            //部门统计（二级）
            string strSelectBM = @"
Select InLine.Class,A.*
--进线统计
,InLine.NewCount,InLine.OldCount
From (
Select Employee.Class,Branch.Custom2
--新客户
,Sum((Case When A.IsReturn=0 Then 1 Else 0 End)*(Case When A.IsOldClient=0 Then 1 Else 0 End))NewNums
,Sum(A.Qty*(Case When A.IsReturn=0 Then 1 Else 0 End)*(Case When A.IsOldClient=0 Then 1 Else 0 End))NewQty
,Sum(A.Amount*(Case When A.IsReturn=0 Then 1 Else 0 End)*(Case When A.IsOldClient=0 Then 1 Else 0 End))NewAmount 
--旧客户
,Sum((Case When A.IsReturn=0 Then 1 Else 0 End)*(Case When A.IsOldClient=1 Then 1 Else 0 End))OldNums
,Sum(A.Qty*(Case When A.IsReturn=0 Then 1 Else 0 End)*(Case When A.IsOldClient=1 Then 1 Else 0 End))OldQty
,Sum(A.Amount*(Case When A.IsReturn=0 Then 1 Else 0 End)*(Case When A.IsOldClient=1 Then 1 Else 0 End))OldAmount 
--总出货
,Sum((Case When A.IsReturn=0 Then 1 Else 0 End))Nums
,Sum(A.Qty*(Case When A.IsReturn=0 Then 1 Else 0 End))Qty
,Sum(A.Amount*(Case When A.IsReturn=0 Then 1 Else 0 End))Amount 
--退货
,Sum((Case When A.IsReturn=1 Then 1 Else 0 End))ReturnNums
,Sum(A.Qty*(Case When A.IsReturn=1 Then 1 Else 0 End))ReturnQty
,Sum(A.Amount*(Case When A.IsReturn=1 Then 1 Else 0 End))ReturnAmount 
From StockIO A 
Inner Join
(
--查询满足指定日期类型的单据列表
Select BranchID,PKID,Max(WorkDate)WorkDate From StockIOState 
Where StopFlag=0 And WorkDate>=@StartDate And WorkDate<@EndDate And StateID=@StateID
Group By BranchID,PKID
)List On List.BranchID=A.BranchID And List.PKID=A.PKID
--关联客户
Left Join BaseBranch Branch On A.ToBranchID=Branch.BranchID
--关联员工
Left Join BaseEmployee Employee On Employee.EmployeePKID=A.EmployeePKID
--关联快递公司
Left Join BaseKD KD On KD.KDID=A.KDID
--关联收款方式
Left Join BaseZFFS ZFFS On ZFFS.ZFFSID=A.ZFFSID
--通用条件
Where A.IOCategoryFlag=2 And Employee.Class='' And A.StateID=0
Group By Employee.Class,Branch.Custom2
)A
--关联进线客户
Right Join 
(
Select C.Class,B.Custom2
,Sum((Case When A.UserPKID Is Null Then 1 Else 0 End))NewCount 
,Sum((Case When A.UserPKID Is Null Then 0 Else 1 End))OldCount 
From SWTranfficBranch A
Left Join BaseBranch B On A.BranchID=B.BranchID
Left Join BaseEmployee C On A.EmployeePKID=C.EmployeePKID
Where A.ChangeDate>=@StartDate And A.ChangeDate<@EndDate
Group By C.Class,B.Custom2)InLine On A.Class=InLine.Class And A.Custom2=InLine.Custom2
";

            // Same class-parameter scheme as GetBM_YJ; this report groups and joins on Class and
            // Branch.Custom2 together.
            List<SqlParameter> classParams = new List<SqlParameter>();

            //部门条件
            if (strClassS != null && strClassS.Length > 0)
            {
                string strSQL_Class = string.Empty;
                // Each value becomes its own @ClassN parameter in input order, so N is its index
                // in strClassS.
                foreach (var item in strClassS)
                {
                    DBSetting.CheckInputString(item.ToString());
                    string paramName = "@Class" + classParams.Count;
                    classParams.Add(new SqlParameter(paramName, item.ToString()));
                    strSQL_Class += paramName + ",";
                }
                // Drops the final comma; the non-empty check above guarantees at least one entry.
                strSQL_Class = strSQL_Class.Remove(strSQL_Class.Length - 1, 1);

                // Relies on the exact placeholder text in the SQL above; the In list uses the
                // parameter names, not the values.
                strSelectBM = strSelectBM.Replace("And Employee.Class=''", "And Employee.Class In (" + strSQL_Class + ") ");
            }
            else
            {
                // No classes means no Class filter in the sales subquery; the traffic side is
                // never filtered by Class.
                strSelectBM = strSelectBM.Replace("And Employee.Class=''", "");
            }

            //日期状态
            if (stateIDs != null && stateIDs.Length > 0)
            {
                string strSQL_StateID = string.Empty;
                foreach (var item in stateIDs)
                {
                    // Each int is quoted and comma-joined, e.g. [2] gives "'2'" after the trailing
                    // comma is removed below.
                    strSQL_StateID += "'" + item.ToString() + "',";
                }
                strSQL_StateID = strSQL_StateID.Remove(strSQL_StateID.Length - 1, 1);

                // Narrows StockIO rows to the listed states, or below drops the state filter
                // completely when none are given.
                strSelectBM = strSelectBM.Replace("And A.StateID=0", "And A.StateID In (" + strSQL_StateID + ") ");
            }
            else
            {
                strSelectBM = strSelectBM.Replace("And A.StateID=0", "");
            }

            // Reconfigures the shared command from scratch, as every method in this class does
            // before it executes.
            dsCommand.SelectCommand.Parameters.Clear();
            dsCommand.SelectCommand.CommandText = strSelectBM;
            dsCommand.SelectCommand.Parameters.AddRange(classParams.ToArray());
            // Same inclusive date window as GetBM_YJ: start at midnight, end at midnight of the
            // following day, compared with <.
            dsCommand.SelectCommand.Parameters.AddWithValue("@StartDate", startDate.Date);
            dsCommand.SelectCommand.Parameters.AddWithValue("@EndDate", endDate.AddDays(1).Date);
            dsCommand.SelectCommand.Parameters.AddWithValue("@StateID", stateID);

            DataTable dt = new DataTable();
            // Rows pair by both Class and Custom2, so a sales group whose Custom2 has no matching
            // traffic row is lost from the result.
            dsCommand.Fill(dt);

            return dt;
        }



        /// <summary>
        /// 按照所属省份统计（一级）
        /// </summary>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <param name="stateID"></param>
        /// <param name="strClassS"></param>
        /// <param name="stateIDs"></param>
        /// <returns></returns>
        public DataTable GetBM_YJ_LY(DateTime startDate, DateTime endDate, int stateID, object[] strClassS, int[] stateIDs)
        {
            //部门统计（省份）
            string strSelectBM = @"
--查询满足指定日期类型的单据列表
Select BranchID,PKID,Max(WorkDate)WorkDate Into #Tmp1 From StockIOState 
Where StopFlag=0 And WorkDate>=@StartDate And WorkDate<@EndDate And StateID=@StateID
Group By BranchID,PKID

--关联进线客户
Select C.Class,B.Custom1
,Sum((Case When A.UserPKID Is Null Then 1 Else 0 End))NewCount 
,Sum((Case When A.UserPKID Is Null Then 0 Else 1 End))OldCount Into #Tmp2
From SWTranfficBranch A
Left Join BaseBranch B On A.BranchID=B.BranchID
Left Join BaseEmployee C On A.EmployeePKID=C.EmployeePKID
Where A.ChangeDate>=@StartDate And A.ChangeDate<@EndDate
Group By C.Class,B.Custom1

Select InLine.Class,A.*
--进线统计
,InLine.NewCount,InLine.OldCount
From (
Select Employee.Class,Branch.Custom1
--新客户
,Sum((Case When A.IsReturn=0 Then 1 Else 0 End)*(Case When A.IsOldClient=0 Then 1 Else 0 End))NewNums
,Sum(A.Qty*(Case When A.IsReturn=0 Then 1 Else 0 End)*(Case When A.IsOldClient=0 Then 1 Else 0 End))NewQty
,Sum(A.Amount*(Case When A.IsReturn=0 Then 1 Else 0 End)*(Case When A.IsOldClient=0 Then 1 Else 0 End))NewAmount 
--旧客户
,Sum((Case When A.IsReturn=0 Then 1 Else 0 End)*(Case When A.IsOldClient=1 Then 1 Else 0 End))OldNums
,Sum(A.Qty*(Case When A.IsReturn=0 Then 1 Else 0 End)*(Case When A.IsOldClient=1 Then 1 Else 0 End))OldQty
,Sum(A.Amount*(Case When A.IsReturn=0 Then 1 Else 0 End)*(Case When A.IsOldClient=1 Then 1 Else 0 End))OldAmount 
--总出货
,Sum((Case When A.IsReturn=0 Then 1 Else 0 End))Nums
,Sum(A.Qty*(Case When A.IsReturn=0 Then 1 Else 0 End))Qty
,Sum(A.Amount*(Case When A.IsReturn=0 Then 1 Else 0 End))Amount 
--退货
,Sum((Case When A.IsReturn=1 Then 1 Else 0 End))ReturnNums
,Sum(A.Qty*(Case When A.IsReturn=1 Then 1 Else 0 End))ReturnQty
,Sum(A.Amount*(Case When A.IsReturn=1 Then 1 Else 0 End))ReturnAmount 
From StockIO A 
Inner Join #Tmp1 List On List.BranchID=A.BranchID And List.PKID=A.PKID
--关联客户
Left Join BaseBranch Branch On A.ToBranchID=Branch.BranchID
--关联员工
Left Join BaseEmployee Employee On Employee.EmployeePKID=A.EmployeePKID
--关联快递公司
Left Join BaseKD KD On KD.KDID=A.KDID
--关联收款方式
Left Join BaseZFFS ZFFS On ZFFS.ZFFSID=A.ZFFSID
--通用条件
Where A.IOCategoryFlag=2 And Employee.Class='' And A.StateID=0
Group By Employee.Class,Branch.Custom1
)A
--关联进线客户
Right Join #Tmp2 InLine On A.Class=InLine.Class And A.Custom1=InLine.Custom1


Drop Table #Tmp1
Drop Table #Tmp2
";

            // Same class-parameter scheme; this report groups by Class and Branch.Custom1 and runs
            // as a multi-statement batch using temporary tables.
            List<SqlParameter> classParams = new List<SqlParameter>();

            //部门条件
            if (strClassS != null && strClassS.Length > 0)
            {
                string strSQL_Class = string.Empty;
                // Builds @Class0, @Class1, … in order, each bound to the value's ToString text.
                foreach (var item in strClassS)
                {
                    DBSetting.CheckInputString(item.ToString());
                    string paramName = "@Class" + classParams.Count;
                    classParams.Add(new SqlParameter(paramName, item.ToString()));
                    strSQL_Class += paramName + ",";
                }
                // Removes the trailing comma from the parameter list.
                strSQL_Class = strSQL_Class.Remove(strSQL_Class.Length - 1, 1);

                // The placeholder sits in the final Select of the batch; the temporary-table
                // statements contain no placeholder.
                strSelectBM = strSelectBM.Replace("And Employee.Class=''", "And Employee.Class In (" + strSQL_Class + ") ");
            }
            else
            {
                // With no classes the final Select is unfiltered by Class.
                strSelectBM = strSelectBM.Replace("And Employee.Class=''", "");
            }

            //日期状态
            if (stateIDs != null && stateIDs.Length > 0)
            {
                string strSQL_StateID = string.Empty;
                foreach (var item in stateIDs)
                {
                    // Each state ID is quoted and comma-separated, as in the other reports.
                    strSQL_StateID += "'" + item.ToString() + "',";
                }
                strSQL_StateID = strSQL_StateID.Remove(strSQL_StateID.Length - 1, 1);

                // Only the final Select contains "And A.StateID=0", so only it receives the state
                // filter.
                strSelectBM = strSelectBM.Replace("And A.StateID=0", "And A.StateID In (" + strSQL_StateID + ") ");
            }
            else
            {
                strSelectBM = strSelectBM.Replace("And A.StateID=0", "");
            }

            // All statements of the batch share these parameters, so @StartDate, @EndDate and
            // @StateID feed both temporary tables.
            dsCommand.SelectCommand.Parameters.Clear();
            dsCommand.SelectCommand.CommandText = strSelectBM;
            dsCommand.SelectCommand.Parameters.AddRange(classParams.ToArray());
            // Same inclusive date window: the end date is advanced one day and compared with <.
            dsCommand.SelectCommand.Parameters.AddWithValue("@StartDate", startDate.Date);
            dsCommand.SelectCommand.Parameters.AddWithValue("@EndDate", endDate.AddDays(1).Date);
            dsCommand.SelectCommand.Parameters.AddWithValue("@StateID", stateID);

            DataTable dt = new DataTable();
            // The batch ends by dropping #Tmp1 and #Tmp2; a later run on the same session would
            // otherwise fail at the Select Into. Fill returns the result of the only statement
            // that produces rows.
            dsCommand.Fill(dt);

            return dt;
        }



        /// <summary>
        /// 按照期数统计
        /// </summary>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <param name="stateID"></param>
        /// <param name="strClassS"></param>
        /// <param name="dateType"></param>
        /// <param name="stateIDs"></param>
        /// <returns></returns>
        public DataTable GetBM_YJ_QS(DateTime startDate, DateTime endDate, int stateID, object[] strClassS, int dateType, int[] stateIDs)
        {
            //部门统计（期数）
            string strSelectBM = @"
Select InLine.Class,A.*
--进线统计
,InLine.NewCount,InLine.OldCount
From (
Select Employee.Class,DatePart(Month,List.WorkDate)WorkDate
--新客户
,Sum((Case When A.IsReturn=0 Then 1 Else 0 End)*(Case When A.IsOldClient=0 Then 1 Else 0 End))NewNums
,Sum(A.Qty*(Case When A.IsReturn=0 Then 1 Else 0 End)*(Case When A.IsOldClient=0 Then 1 Else 0 End))NewQty
,Sum(A.Amount*(Case When A.IsReturn=0 Then 1 Else 0 End)*(Case When A.IsOldClient=0 Then 1 Else 0 End))NewAmount 
--旧客户
,Sum((Case When A.IsReturn=0 Then 1 Else 0 End)*(Case When A.IsOldClient=1 Then 1 Else 0 End))OldNums
,Sum(A.Qty*(Case When A.IsReturn=0 Then 1 Else 0 End)*(Case When A.IsOldClient=1 Then 1 Else 0 End))OldQty
,Sum(A.Amount*(Case When A.IsReturn=0 Then 1 Else 0 End)*(Case When A.IsOldClient=1 Then 1 Else 0 End))OldAmount 
--总出货
,Sum((Case When A.IsReturn=0 Then 1 Else 0 End))Nums
,Sum(A.Qty*(Case When A.IsReturn=0 Then 1 Else 0 End))Qty
,Sum(A.Amount*(Case When A.IsReturn=0 Then 1 Else 0 End))Amount 
--退货
,Sum((Case When A.IsReturn=1 Then 1 Else 0 End))ReturnNums
,Sum(A.Qty*(Case When A.IsReturn=1 Then 1 Else 0 End))ReturnQty
,Sum(A.Amount*(Case When A.IsReturn=1 Then 1 Else 0 End))ReturnAmount 
From StockIO A 
Inner Join
(
--查询满足指定日期类型的单据列表
Select BranchID,PKID,Max(WorkDate)WorkDate From StockIOState 
Where StopFlag=0 And WorkDate>=@StartDate And WorkDate<@EndDate And StateID=@StateID
Group By BranchID,PKID
)List On List.BranchID=A.BranchID And List.PKID=A.PKID
--关联客户
Left Join BaseBranch Branch On A.ToBranchID=Branch.BranchID
--关联员工
Left Join BaseEmployee Employee On Employee.EmployeePKID=A.EmployeePKID
--关联快递公司
Left Join BaseKD KD On KD.KDID=A.KDID
--关联收款方式
Left Join BaseZFFS ZFFS On ZFFS.ZFFSID=A.ZFFSID
--通用条件
Where A.IOCategoryFlag=2 And Employee.Class='' And A.StateID=0
Group By Employee.Class,DatePart(Month,List.WorkDate)
)A
--关联进线客户
Right Join 
(
Select C.Class,DatePart(Month,A.ChangeDate)WorkDate
,Sum((Case When A.UserPKID Is Null Then 1 Else 0 End))NewCount 
,Sum((Case When A.UserPKID Is Null Then 0 Else 1 End))OldCount 
From SWTranfficBranch A
Left Join BaseBranch B On A.BranchID=B.BranchID
Left Join BaseEmployee C On A.EmployeePKID=C.EmployeePKID
Where A.ChangeDate>=@StartDate And A.ChangeDate<@EndDate
Group By C.Class,DatePart(Month,A.ChangeDate))InLine On A.Class=InLine.Class And A.WorkDate=InLine.WorkDate
";

            // Same class-parameter scheme; this report groups by Class and a period key, set by
            // dateType in the switch below.
            List<SqlParameter> classParams = new List<SqlParameter>();

            //部门条件
            if (strClassS != null && strClassS.Length > 0)
            {
                string strSQL_Class = string.Empty;
                // Each class becomes a numbered parameter in input order.
                foreach (var item in strClassS)
                {
                    DBSetting.CheckInputString(item.ToString());
                    string paramName = "@Class" + classParams.Count;
                    classParams.Add(new SqlParameter(paramName, item.ToString()));
                    strSQL_Class += paramName + ",";
                }
                // Strips the final comma from the parameter list.
                strSQL_Class = strSQL_Class.Remove(strSQL_Class.Length - 1, 1);

                // Must run on the original text; the later period rewrite does not touch this
                // placeholder.
                strSelectBM = strSelectBM.Replace("And Employee.Class=''", "And Employee.Class In (" + strSQL_Class + ") ");
            }
            else
            {
                // No classes means all classes in the sales subquery.
                strSelectBM = strSelectBM.Replace("And Employee.Class=''", "");
            }

            //日期状态
            if (stateIDs != null && stateIDs.Length > 0)
            {
                string strSQL_StateID = string.Empty;
                foreach (var item in stateIDs)
                {
                    // Each int state ID is quoted and comma-joined.
                    strSQL_StateID += "'" + item.ToString() + "',";
                }
                strSQL_StateID = strSQL_StateID.Remove(strSQL_StateID.Length - 1, 1);

                // Replaces or removes the state placeholder, as in the other reports.
                strSelectBM = strSelectBM.Replace("And A.StateID=0", "And A.StateID In (" + strSQL_StateID + ") ");
            }
            else
            {
                strSelectBM = strSelectBM.Replace("And A.StateID=0", "");
            }

            // Rewrites the month expression on both the sales side (List.WorkDate) and the traffic
            // side (A.ChangeDate) so both produce the same key to join on. The Replace is
            // single-pass, so the month form, which contains the searched text again, is not
            // rewritten twice.
            switch (dateType)
            {
                //年
                case 0:

                    // Year keys stay integers, e.g. a row in year Y gets Y.
                    strSelectBM = strSelectBM.Replace("DatePart(Month,List.WorkDate)", "DatePart(Year,List.WorkDate)");
                    strSelectBM = strSelectBM.Replace("DatePart(Month,A.ChangeDate)", "DatePart(Year,A.ChangeDate)");

                    break;
                //季
                case 1:

                    // Quarter keys are text "Y.Q": a row in the second quarter of year Y gets
                    // "Y.2".
                    strSelectBM = strSelectBM.Replace("DatePart(Month,List.WorkDate)", "(Convert(Varchar(10),DatePart(Year,List.WorkDate))+'.'+Convert(Varchar(10),DatePart(quarter,List.WorkDate)))");
                    strSelectBM = strSelectBM.Replace("DatePart(Month,A.ChangeDate)", "(Convert(Varchar(10),DatePart(Year,A.ChangeDate))+'.'+Convert(Varchar(10),DatePart(quarter,A.ChangeDate)))");

                    break;
                //月
                case 2:

                    // Months are zero-padded so text keys sort in order: March of year Y gives
                    // "Y.03", and October gives "Y.10".
                    strSelectBM = strSelectBM.Replace("DatePart(Month,List.WorkDate)", "(Convert(Varchar(10),DatePart(Year,List.WorkDate))+'.'+(Case When DatePart(Month,List.WorkDate)<10 Then '0' Else '' End)+Convert(Varchar(10),DatePart(Month,List.WorkDate)))");
                    strSelectBM = strSelectBM.Replace("DatePart(Month,A.ChangeDate)", "(Convert(Varchar(10),DatePart(Year,A.ChangeDate))+'.'+(Case When DatePart(Month,A.ChangeDate)<10 Then '0' Else '' End)+Convert(Varchar(10),DatePart(Month,A.ChangeDate)))");

                    break;
                //周
                case 3:

                    // Week numbers from DatePart(week) are padded the same way: week 5 gives
                    // "Y.05".
                    strSelectBM = strSelectBM.Replace("DatePart(Month,List.WorkDate)", "(Convert(Varchar(10),DatePart(Year,List.WorkDate))+'.'+(Case When DatePart(week,List.WorkDate)<10 Then '0' Else '' End)+Convert(Varchar(10),DatePart(week,List.WorkDate)))");
                    strSelectBM = strSelectBM.Replace("DatePart(Month,A.ChangeDate)", "(Convert(Varchar(10),DatePart(Year,A.ChangeDate))+'.'+(Case When DatePart(week,A.ChangeDate)<10 Then '0' Else '' End)+Convert(Varchar(10),DatePart(week,A.ChangeDate)))");

                    break;
                //日
                case 4:

                    // Style 20 cut to Varchar(10) keeps only the date part, yyyy-mm-dd, so each
                    // calendar day is one group.
                    strSelectBM = strSelectBM.Replace("DatePart(Month,List.WorkDate)", "Convert(Varchar(10),List.WorkDate,20)");
                    strSelectBM = strSelectBM.Replace("DatePart(Month,A.ChangeDate)", "Convert(Varchar(10),A.ChangeDate,20)");

                    break;
                // Any other dateType leaves DatePart(Month) alone, so the key is just the month
                // number 1–12 and the same month in different years is merged.
                default:

                    break;
            }

            // Parameters are bound after the rewrites, which change only SQL text, not parameter
            // names.
            dsCommand.SelectCommand.Parameters.Clear();
            dsCommand.SelectCommand.CommandText = strSelectBM;
            dsCommand.SelectCommand.Parameters.AddRange(classParams.ToArray());
            // Same inclusive date window as the other reports.
            dsCommand.SelectCommand.Parameters.AddWithValue("@StartDate", startDate.Date);
            dsCommand.SelectCommand.Parameters.AddWithValue("@EndDate", endDate.AddDays(1).Date);
            dsCommand.SelectCommand.Parameters.AddWithValue("@StateID", stateID);

            DataTable dt = new DataTable();
            // Sales and traffic rows pair on Class and the period key; periods with traffic but no
            // sales keep null sales columns.
            dsCommand.Fill(dt);

            return dt;
        }
    }
}
