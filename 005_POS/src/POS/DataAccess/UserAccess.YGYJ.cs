/*
 * Builds and runs SQL Server queries that total each employee's outbound stock documents over a
 * date range and pair those totals with counts of inbound-line records from SWTranfficBranch. The
 * totals are shipped count, quantity and amount, split into new and old clients, plus returns.
 * GetYG_YJ gives one row per employee, GetYG_YJ_YX and GetYG_YJ_LY also split by the customer
 * branch's Custom2 or Custom1 field, and GetYG_YJ_QS splits by a chosen time period. Each method
 * edits fixed query text by replacing placeholder filters, then clears and rebuilds the parameters
 * of the shared dsCommand and fills a new DataTable, so calls on one instance must run one at a
 * time.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using DRAVILOR.Crm.Infrastructure;

namespace POS.DataAccess
{
    public partial class UserAccess
    {

        #region 业绩统计

        /// <summary>
        /// Returns one row per employee found on the inbound-line side; that employee's sales
        /// columns are null when no matching shipped documents exist. stateID picks which
        /// StockIOState step date places a document in the range, strClassS optionally limits the
        /// rows to the given employee PKIDs, and stateIDs optionally limits the documents' own
        /// current StateID.
        /// </summary>
        public DataTable GetYG_YJ(DateTime startDate, DateTime endDate, int stateID, object[] strClassS, int[] stateIDs)
        {
            #region 查询语句
            // Each Sum multiplies 0/1 flags, so a row adds only to the buckets whose conditions
            // all hold: a non-return row for an old client (IsReturn=0, IsOldClient=1) with Qty 4
            // adds 1 to OldNums and Nums and 4 to OldQty and Qty, but nothing to the New or Return
            // columns. The List subquery groups StockIOState by BranchID and PKID, so a document
            // with several matching state rows joins once and is not counted twice. The Right Join
            // keeps every inbound-line group, so employees with sales but no inbound records in
            // the range are left out.
            string strSql = @"
Select InLine.EmployeeDesc,A.*
--进线统计
,InLine.NewCount,InLine.OldCount
From (

Select Employee.EmployeeDesc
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
Group By Employee.EmployeeDesc
)A

Right Join 
(
Select C.EmployeeDesc
,Sum((Case When A.UserPKID Is Null Then 1 Else 0 End))NewCount 
,Sum((Case When A.UserPKID Is Null Then 0 Else 1 End))OldCount 
From SWTranfficBranch A
Left Join BaseEmployee C On A.EmployeePKID=C.EmployeePKID
Where A.ChangeDate>=@StartDate And A.ChangeDate<@EndDate
Group By C.EmployeeDesc)InLine On A.EmployeeDesc=InLine.EmployeeDesc
";
            #endregion
            #region 可选业代

            // The text And Employee.Class='' in the query is a placeholder that is either swapped
            // for a parameterized EmployeePKID list or removed, so its spelling must match these
            // Replace calls exactly; classSValues keeps the values in the same order as their
            // parameter names.
            List<object> classSValues = new List<object>();
            if (strClassS != null && strClassS.Length > 0)
            {
                string employeeParamNames = string.Empty;
                foreach (var item in strClassS)
                {
                    DBSetting.CheckInputString(item.ToString());
                    // The name uses the list count before Add, so names run @ClassS0, @ClassS1 and
                    // so on, matching the indexes used when the parameters are bound below.
                    employeeParamNames += "@ClassS" + classSValues.Count + ",";
                    classSValues.Add(item.ToString());
                }

                // Drops the trailing comma, so "@ClassS0,@ClassS1," becomes "@ClassS0,@ClassS1";
                // the string is never empty here because this branch requires at least one item.
                employeeParamNames = employeeParamNames.Remove(employeeParamNames.Length - 1, 1);
                strSql = strSql.Replace("And Employee.Class=''", "And Employee.EmployeePKID In (" + employeeParamNames + ") ");
            }
            else
            {
                // With no employees given, the condition is removed and every document counts,
                // including those whose EmployeePKID has no BaseEmployee match, which group under
                // a null EmployeeDesc.
                strSql = strSql.Replace("And Employee.Class=''", "");
            }

            #endregion
            #region 可选订单状态

            if (stateIDs != null && stateIDs.Length > 0)
            {
                string strStateIDs = string.Empty;
                foreach (var item in stateIDs)
                {
                    // State IDs are written into the SQL as quoted literals rather than
                    // parameters: {1, 3} yields '1','3',' and, once the trailing comma is removed,
                    // the filter reads And A.StateID In ('1','3').
                    strStateIDs += "'" + item.ToString() + "',";
                }

                strStateIDs = strStateIDs.Remove(strStateIDs.Length - 1, 1);
                strSql = strSql.Replace("And A.StateID=0", "And A.StateID In (" + strStateIDs + ") ");

            }
            else
            {
                // A null or empty stateIDs removes the filter, so documents in any current state
                // count.
                strSql = strSql.Replace("And A.StateID=0", "");
            }


            #endregion




            // dsCommand is shared by every method here, so parameters left from a previous call,
            // such as extra @ClassS entries, are cleared before the new set is added.
            dsCommand.SelectCommand.Parameters.Clear();

            dsCommand.SelectCommand.CommandText = strSql;
            dsCommand.SelectCommand.Parameters.Add("@StartDate", startDate.Date);
            // The end date covers its whole day: it is moved to midnight of the following day and
            // the query compares with <, so a call ending at 15:30 on some day still includes
            // records up to the end of that day. startDate likewise loses its time part.
            dsCommand.SelectCommand.Parameters.Add("@EndDate", endDate.AddDays(1).Date);
            // @StateID is used only in the StockIOState subquery to choose which step's WorkDate
            // counts. It is separate from the stateIDs filter on the document's own StateID.
            dsCommand.SelectCommand.Parameters.Add("@StateID", stateID);
            for (int index = 0; index < classSValues.Count; index++)
            {
                // Each value is bound under the name built for it earlier, so the IN list and the
                // parameters line up one to one.
                dsCommand.SelectCommand.Parameters.Add("@ClassS" + index, classSValues[index]);
            }

            DataTable dt = new DataTable();
            // Fill loads the final result set into the new table; if nothing matches, the table
            // comes back with its columns but no rows.
            this.dsCommand.Fill(dt);

            return dt;
        }
        /// <summary>
        /// Computes the same totals as GetYG_YJ but groups them by employee and the branch field
        /// Custom2. The sales side takes Custom2 from the document's ToBranchID branch, and the
        /// inbound-line side takes it from the record's BranchID branch.
        /// </summary>
        public DataTable GetYG_YJ_YX(DateTime startDate, DateTime endDate, int stateID, object[] strClassS, int[] stateIDs)
        {
            #region 查询语句
            // The Right Join matches on both EmployeeDesc and Custom2. Because SQL equality is
            // never true for NULL, an inbound group whose Custom2 or EmployeeDesc is null gets
            // null sales columns even when sales with the same null values exist.
            string strSql = @"
Select InLine.EmployeeDesc,A.*
--进线统计
,InLine.NewCount,InLine.OldCount
From (
Select Employee.EmployeeDesc,Branch.Custom2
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
Group By Employee.EmployeeDesc,Branch.Custom2
)A

Right Join 
(
Select C.EmployeeDesc,B.Custom2
,Sum((Case When A.UserPKID Is Null Then 1 Else 0 End))NewCount 
,Sum((Case When A.UserPKID Is Null Then 0 Else 1 End))OldCount 
From SWTranfficBranch A
Left Join BaseEmployee C On A.EmployeePKID=C.EmployeePKID
Left Join BaseBranch B On A.BranchID=B.BranchID
Where A.ChangeDate>=@StartDate And A.ChangeDate<@EndDate
Group By C.EmployeeDesc,B.Custom2)InLine On A.EmployeeDesc=InLine.EmployeeDesc And A.Custom2=InLine.Custom2
";
            #endregion
            #region 可选业代

            // The employee and state filters edit the same placeholders in the same way as in
            // GetYG_YJ.
            List<object> classSValues = new List<object>();
            if (strClassS != null && strClassS.Length > 0)
            {
                string employeeParamNames = string.Empty;
                foreach (var item in strClassS)
                {
                    DBSetting.CheckInputString(item.ToString());
                    employeeParamNames += "@ClassS" + classSValues.Count + ",";
                    classSValues.Add(item.ToString());
                }

                employeeParamNames = employeeParamNames.Remove(employeeParamNames.Length - 1, 1);
                strSql = strSql.Replace("And Employee.Class=''", "And Employee.EmployeePKID In (" + employeeParamNames + ") ");
            }
            else
            {
                strSql = strSql.Replace("And Employee.Class=''", "");
            }

            #endregion
            #region 可选订单状态

            if (stateIDs != null && stateIDs.Length > 0)
            {
                string strStateIDs = string.Empty;
                foreach (var item in stateIDs)
                {
                    strStateIDs += "'" + item.ToString() + "',";
                }

                strStateIDs = strStateIDs.Remove(strStateIDs.Length - 1, 1);
                strSql = strSql.Replace("And A.StateID=0", "And A.StateID In (" + strStateIDs + ") ");

            }
            else
            {
                strSql = strSql.Replace("And A.StateID=0", "");
            }


            #endregion




            dsCommand.SelectCommand.Parameters.Clear();

            dsCommand.SelectCommand.CommandText = strSql;
            dsCommand.SelectCommand.Parameters.Add("@StartDate", startDate.Date);
            dsCommand.SelectCommand.Parameters.Add("@EndDate", endDate.AddDays(1).Date);
            dsCommand.SelectCommand.Parameters.Add("@StateID", stateID);
            for (int index = 0; index < classSValues.Count; index++)
            {
                dsCommand.SelectCommand.Parameters.Add("@ClassS" + index, classSValues[index]);
            }

            DataTable dt = new DataTable();
            // The result holds one row per employee and Custom2 pair found on the inbound-line
            // side.
            this.dsCommand.Fill(dt);

            return dt;
        }
        /// <summary>
        /// Computes the same totals grouped by employee and the branch field Custom1, built as one
        /// batch that first stages the document list and the inbound-line counts in temporary
        /// tables and then joins them.
        /// </summary>
        public DataTable GetYG_YJ_LY(DateTime startDate, DateTime endDate, int stateID, object[] strClassS, int[] stateIDs)
        {
            #region 查询语句
            // #Tmp1 and #Tmp2 are session temporary tables created by Select Into, and the Drop
            // statements at the end remove them so they do not outlive the call on that session.
            // Only the final Select returns rows, so Fill reads that result.
            string strSql = @"
--查询满足指定日期类型的单据列表
Select BranchID,PKID,Max(WorkDate)WorkDate Into #Tmp1 From StockIOState 
Where StopFlag=0 And WorkDate>=@StartDate And WorkDate<@EndDate And StateID=@StateID
Group By BranchID,PKID
--查询员工、来源及用户数
Select C.EmployeeDesc,B.Custom1
,Sum((Case When A.UserPKID Is Null Then 1 Else 0 End))NewCount 
,Sum((Case When A.UserPKID Is Null Then 0 Else 1 End))OldCount Into #Tmp2
From SWTranfficBranch A
Left Join BaseEmployee C On A.EmployeePKID=C.EmployeePKID
Left Join BaseBranch B On A.BranchID=B.BranchID
Where A.ChangeDate>=@StartDate And A.ChangeDate<@EndDate
Group By C.EmployeeDesc,B.Custom1

Select InLine.EmployeeDesc,A.*
--进线统计
,InLine.NewCount,InLine.OldCount
From (
Select Employee.EmployeeDesc,Branch.Custom1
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
Group By Employee.EmployeeDesc,Branch.Custom1
)A

Right Join #Tmp2 InLine On A.EmployeeDesc=InLine.EmployeeDesc And A.Custom1=InLine.Custom1

Drop Table #Tmp1
Drop Table #Tmp2

";
            #endregion
            #region 可选业代

            // The placeholders appear only in the final Select, so the filters below leave the
            // staging statements for #Tmp1 and #Tmp2 unchanged.
            List<object> classSValues = new List<object>();
            if (strClassS != null && strClassS.Length > 0)
            {
                string employeeParamNames = string.Empty;
                foreach (var item in strClassS)
                {
                    DBSetting.CheckInputString(item.ToString());
                    employeeParamNames += "@ClassS" + classSValues.Count + ",";
                    classSValues.Add(item.ToString());
                }

                employeeParamNames = employeeParamNames.Remove(employeeParamNames.Length - 1, 1);
                strSql = strSql.Replace("And Employee.Class=''", "And Employee.EmployeePKID In (" + employeeParamNames + ") ");
            }
            else
            {
                strSql = strSql.Replace("And Employee.Class=''", "");
            }

            #endregion
            #region 可选订单状态

            if (stateIDs != null && stateIDs.Length > 0)
            {
                string strStateIDs = string.Empty;
                foreach (var item in stateIDs)
                {
                    strStateIDs += "'" + item.ToString() + "',";
                }

                strStateIDs = strStateIDs.Remove(strStateIDs.Length - 1, 1);
                strSql = strSql.Replace("And A.StateID=0", "And A.StateID In (" + strStateIDs + ") ");

            }
            else
            {
                strSql = strSql.Replace("And A.StateID=0", "");
            }


            #endregion




            dsCommand.SelectCommand.Parameters.Clear();

            dsCommand.SelectCommand.CommandText = strSql;
            dsCommand.SelectCommand.Parameters.Add("@StartDate", startDate.Date);
            dsCommand.SelectCommand.Parameters.Add("@EndDate", endDate.AddDays(1).Date);
            dsCommand.SelectCommand.Parameters.Add("@StateID", stateID);
            for (int index = 0; index < classSValues.Count; index++)
            {
                dsCommand.SelectCommand.Parameters.Add("@ClassS" + index, classSValues[index]);
            }

            DataTable dt = new DataTable();
            this.dsCommand.Fill(dt);

            return dt;
        }
        /// <summary>
        /// Computes the same totals grouped by employee and a time period chosen by dateType,
        /// giving a trend series. The sales period comes from List.WorkDate, which is the latest
        /// matching state date of each document, and the inbound period comes from ChangeDate.
        /// </summary>
        public DataTable GetYG_YJ_QS(DateTime startDate, DateTime endDate, int stateID, object[] strClassS, int dateType, int[] stateIDs)
        {
            #region 查询语句
            // DatePart(Month,...) here is the default period key and also the text that the
            // dateType switch below rewrites. The Right Join pairs rows on employee and period
            // key, which the subqueries expose as the WorkDate column.
            string strSql = @"
Select InLine.EmployeeDesc,A.*
--进线统计
,InLine.NewCount,InLine.OldCount
From (
Select Employee.EmployeeDesc,DatePart(Month,List.WorkDate)WorkDate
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
Group By Employee.EmployeeDesc,DatePart(Month,List.WorkDate)
)A
--关联进线客户

Right Join 
(
Select C.EmployeeDesc,DatePart(Month,A.ChangeDate)WorkDate
,Sum((Case When A.UserPKID Is Null Then 1 Else 0 End))NewCount 
,Sum((Case When A.UserPKID Is Null Then 0 Else 1 End))OldCount 
From SWTranfficBranch A
Left Join BaseBranch B On A.BranchID=B.BranchID
Left Join BaseEmployee C On A.EmployeePKID=C.EmployeePKID
Where A.ChangeDate>=@StartDate And A.ChangeDate<@EndDate
Group By C.EmployeeDesc,DatePart(Month,A.ChangeDate))InLine On A.EmployeeDesc=InLine.EmployeeDesc And A.WorkDate=InLine.WorkDate
";
            #endregion
            #region 可选业代

            List<object> classSValues = new List<object>();
            if (strClassS != null && strClassS.Length > 0)
            {
                string employeeParamNames = string.Empty;
                foreach (var item in strClassS)
                {
                    DBSetting.CheckInputString(item.ToString());
                    employeeParamNames += "@ClassS" + classSValues.Count + ",";
                    classSValues.Add(item.ToString());
                }

                employeeParamNames = employeeParamNames.Remove(employeeParamNames.Length - 1, 1);
                strSql = strSql.Replace("And Employee.Class=''", "And Employee.EmployeePKID In (" + employeeParamNames + ") ");
            }
            else
            {
                strSql = strSql.Replace("And Employee.Class=''", "");
            }

            #endregion
            #region 可选订单状态

            if (stateIDs != null && stateIDs.Length > 0)
            {
                string strStateIDs = string.Empty;
                foreach (var item in stateIDs)
                {
                    strStateIDs += "'" + item.ToString() + "',";
                }

                strStateIDs = strStateIDs.Remove(strStateIDs.Length - 1, 1);
                strSql = strSql.Replace("And A.StateID=0", "And A.StateID In (" + strStateIDs + ") ");

            }
            else
            {
                strSql = strSql.Replace("And A.StateID=0", "");
            }


            #endregion
            #region 可选日期类型
            // string.Replace rewrites every occurrence, so the key in the Select list and in the
            // Group By stay identical, as a grouped expression requires. The sales and inbound
            // sides are rewritten alike so their keys remain comparable in the join.
            switch (dateType)
            {
                case 0:
                    // Groups by the year number only.
                    strSql = strSql.Replace("DatePart(Month,List.WorkDate)", "DatePart(Year,List.WorkDate)");
                    strSql = strSql.Replace("DatePart(Month,A.ChangeDate)", "DatePart(Year,A.ChangeDate)");
                    break;
                case 1:
                    // Joins year and quarter with a dot, so the third quarter gives yyyy.3.
                    strSql = strSql.Replace("DatePart(Month,List.WorkDate)", "(Convert(Varchar(10),DatePart(Year,List.WorkDate))+'.'+Convert(Varchar(10),DatePart(quarter,List.WorkDate)))");
                    strSql = strSql.Replace("DatePart(Month,A.ChangeDate)", "(Convert(Varchar(10),DatePart(Year,A.ChangeDate))+'.'+Convert(Varchar(10),DatePart(quarter,A.ChangeDate)))");
                    break;
                case 2:
                    // Joins year and a two-digit month, so month 3 gives yyyy.03 and month 11
                    // gives yyyy.11, which makes string order follow time order.
                    strSql = strSql.Replace("DatePart(Month,List.WorkDate)", "(Convert(Varchar(10),DatePart(Year,List.WorkDate))+'.'+(Case When DatePart(Month,List.WorkDate)<10 Then '0' Else '' End)+Convert(Varchar(10),DatePart(Month,List.WorkDate)))");
                    strSql = strSql.Replace("DatePart(Month,A.ChangeDate)", "(Convert(Varchar(10),DatePart(Year,A.ChangeDate))+'.'+(Case When DatePart(Month,A.ChangeDate)<10 Then '0' Else '' End)+Convert(Varchar(10),DatePart(Month,A.ChangeDate)))");
                    break;
                case 3:
                    // Joins year and a two-digit week number from DatePart(week), so week 5 gives
                    // yyyy.05.
                    strSql = strSql.Replace("DatePart(Month,List.WorkDate)", "(Convert(Varchar(10),DatePart(Year,List.WorkDate))+'.'+(Case When DatePart(week,List.WorkDate)<10 Then '0' Else '' End)+Convert(Varchar(10),DatePart(week,List.WorkDate)))");
                    strSql = strSql.Replace("DatePart(Month,A.ChangeDate)", "(Convert(Varchar(10),DatePart(Year,A.ChangeDate))+'.'+(Case When DatePart(week,A.ChangeDate)<10 Then '0' Else '' End)+Convert(Varchar(10),DatePart(week,A.ChangeDate)))");
                    break;
                case 4:
                    // Style 20 gives yyyy-mm-dd hh:mi:ss, and Varchar(10) keeps only the first ten
                    // characters, the date alone, so the grouping is by day.
                    strSql = strSql.Replace("DatePart(Month,List.WorkDate)", "Convert(Varchar(10),List.WorkDate,20)");
                    strSql = strSql.Replace("DatePart(Month,A.ChangeDate)", "Convert(Varchar(10),A.ChangeDate,20)");
                    break;
                // Any other dateType keeps the month number alone, so the same month in different
                // years falls into one group.
                default:
                    break;
            }
            #endregion




            dsCommand.SelectCommand.Parameters.Clear();

            dsCommand.SelectCommand.CommandText = strSql;
            // The parameters are bound the same way as in GetYG_YJ; dateType changes only the
            // query text and adds no parameter.
            dsCommand.SelectCommand.Parameters.Add("@StartDate", startDate.Date);
            dsCommand.SelectCommand.Parameters.Add("@EndDate", endDate.AddDays(1).Date);
            dsCommand.SelectCommand.Parameters.Add("@StateID", stateID);
            for (int index = 0; index < classSValues.Count; index++)
            {
                dsCommand.SelectCommand.Parameters.Add("@ClassS" + index, classSValues[index]);
            }

            DataTable dt = new DataTable();
            this.dsCommand.Fill(dt);

            return dt;
        }
        #endregion
    }
}
