/*
 * Builds reporting queries and maintains message-queue, reply-record and flag tables, all through
 * the one shared dsCommand adapter whose SelectCommand is rewritten by each method. The two report
 * methods start from a SQL template, rewrite marker text (the grouping column, @PAndC,
 * @InnerEmployee, the DatePart period expression, filter clauses) with string Replace, then bind
 * date parameters and fill a DataTable. The message methods add rows to SWMsgIn, SWMsgInErrors,
 * SWMsgPic and SWSMSRecord, update IsDone, and purge rows whose IsDone is 1. SetBeginTranffic and
 * SetEndTranffic set and clear a DBDefault flag and are meant to bracket a piece of work. Because
 * CommandText and parameters live on the shared command, calls on one instance must not overlap,
 * and the connection is opened on demand and not closed here.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using Agsoft.DB.Common;
using POS.BaseData;
using static Dapper.SqlMapper;
using System.Data.OleDb;
namespace POS.DataAccess
{
    public partial class UserAccess : IDisposable
    {
        public DataTable GetClient_TJ_SF(DateTime startDate, DateTime endDate, bool isQS, int dateType, ClientTJType clientType, bool isGroupByProvince, bool isGroupByCity, string otherType)
        {
            // The B subquery splits StockIO totals by multiplying 0/1 flags; for example a row
            // with IsReturn=0, IsOldClient=1 and Amount 50 adds 1 to OldNums and Nums and 50 to
            // OldAmount and Amount, and nothing to the return columns. The left join keeps
            // branches with no StockIO rows, whose summed columns come back NULL.
            string preSql = @"
Select 
--分类
Custom2 AS ItemID @PAndC
,DatePart(Month,A.CreateDate)WorkDate
--总数
,Count(*)Qty
--订购客户与非订购客户 
,Sum(Case When IsNull(IsOrderClient,0)=1 Then 1 Else 0 End)NewClient
,Sum(Case When IsNull(IsOrderClient,0)=0 Then 1 Else 0 End)OldClient
--客户统计内容
,Sum(B.Nums)Nums--总单数
,Sum(B.Amount)Amount--总金额
,Sum(B.NewNums)NewNums--首订单数
,Sum(B.NewAmount)NewAmount--首订金额
,Sum(B.OldNums)OldNums--返单单数
,Sum(B.OldAmount)OldAmount--返单金额
,Sum(B.ReturnNums)ReturnNums--退货单数
,Sum(B.ReturnAmount)ReturnAmount--退货金额
From BaseBranch A
Left Join
(
--客户统计
Select ToBranchID
,Sum((Case When IsReturn=0 Then 1 Else 0 End)*(Case When IsOldClient=0 Then 1 Else 0 End))NewNums  
,Sum((Case When IsReturn=0 Then 1 Else 0 End)*(Case When IsOldClient=0 Then 1 Else 0 End)*Amount)NewAmount
,Sum((Case When IsReturn=0 Then 1 Else 0 End)*(Case When IsOldClient=1 Then 1 Else 0 End))OldNums
,Sum((Case When IsReturn=0 Then 1 Else 0 End)*(Case When IsOldClient=1 Then 1 Else 0 End)*Amount)OldAmount
,Sum((Case When IsReturn=0 Then 1 Else 0 End))Nums
,Sum((Case When IsReturn=0 Then 1 Else 0 End)*Amount)Amount
,Sum(Case When IsReturn=1 Then 1 Else 0 End)ReturnNums
,Sum((Case When IsReturn=1 Then 1 Else 0 End)*Amount)ReturnAmount
From StockIO
Where IOCategoryFlag=2  And StateID>20
Group By ToBranchID
)B On A.BranchID=B.ToBranchID
@InnerEmployee
Where A.Type In (5) And CreateDate>=@StartDate And CreateDate<@EndDate
Group By Custom2,DatePart(Month,A.CreateDate) @PAndC";
            // Replace changes every occurrence, so replacing the bare "Custom2" rewrites the
            // select list and the group-by together. A clientType not listed here keeps Custom2 as
            // the grouping column.
            switch (clientType)
            {
                case ClientTJType.其他:
                    // otherType is checked by DBSetting.CheckInputString and then spliced verbatim
                    // into the select and group-by text, so the caller's text replaces the whole
                    // "Custom2 AS ItemID" expression, including its alias.
                    POS.DataAccess.DBSetting.CheckInputString(otherType);
                    preSql = preSql.Replace("Custom2 AS ItemID", otherType);
                    preSql = preSql.Replace("Custom2,", otherType + ",");
                    break;
                case ClientTJType.区域:
                    preSql = preSql.Replace("Custom2", "AreaID");
                    break;
                case ClientTJType.城市:
                    preSql = preSql.Replace("Custom2", "CityID");
                    break;
                case ClientTJType.所属员工:
                    // 所属员工 and 所属部门 add a join from the branch's Custom3 text to
                    // BaseEmployee.EmployeeDesc and group by the employee description or its
                    // Class.
                    preSql = preSql.Replace("@InnerEmployee", "Left Join BaseEmployee C On A.Custom3=C.EmployeeDesc");
                    preSql = preSql.Replace("Custom2", "C.EmployeeDesc");
                    break;
                case ClientTJType.所属部门:
                    preSql = preSql.Replace("@InnerEmployee", "Left Join BaseEmployee C On A.Custom3=C.EmployeeDesc");
                    preSql = preSql.Replace("Custom2", "C.Class");
                    break;
                case ClientTJType.接单员:
                    // 接单员 joins on the creating user's PKID instead of on Custom3, so branches are
                    // grouped by the employee who created them.
                    preSql = preSql.Replace("@InnerEmployee", "Left Join BaseEmployee C On A.CreateUserPKID=C.EmployeePKID");
                    preSql = preSql.Replace("Custom2", "C.EmployeeDesc");
                    break;
                case ClientTJType.省份:
                    preSql = preSql.Replace("Custom2", "ProvinceID");
                    break;
                case ClientTJType.等级:
                    preSql = preSql.Replace("Custom2", "Class");
                    break;
                case ClientTJType.来源:
                    preSql = preSql.Replace("Custom2", "Custom1");
                    break;
                case ClientTJType.来源_意向:
                    // 来源_意向 produces two key columns, ItemID from Custom1 and ItemID1 from
                    // Custom2, and the group-by gets both.
                    preSql = preSql.Replace("Custom2 AS ItemID", "Custom1 AS ItemID,Custom2 AS ItemID1");
                    preSql = preSql.Replace("Custom2,", "Custom1,Custom2,");
                    break;
                case ClientTJType.属性1:
                    preSql = preSql.Replace("Custom2", "Desc1");
                    break;
                case ClientTJType.属性2:
                    preSql = preSql.Replace("Custom2", "Desc2");
                    break;
                case ClientTJType.属性3:
                    preSql = preSql.Replace("Custom2", "Desc3");
                    break;
                case ClientTJType.属性4:
                    preSql = preSql.Replace("Custom2", "Desc4");
                    break;
                case ClientTJType.属性5:
                    preSql = preSql.Replace("Custom2", "Desc5");
                    break;
                case ClientTJType.属性6:
                    preSql = preSql.Replace("Custom2", "Desc6");
                    break;
                case ClientTJType.属性7:
                    preSql = preSql.Replace("Custom2", "Desc7");
                    break;
                case ClientTJType.属性8:
                    preSql = preSql.Replace("Custom2", "Desc8");
                    break;
                case ClientTJType.属性9:
                    preSql = preSql.Replace("Custom2", "Desc9");
                    break;
                case ClientTJType.属性10:
                    preSql = preSql.Replace("Custom2", "Desc10");
                    break;
                case ClientTJType.属性11:
                    preSql = preSql.Replace("Custom2", "Desc11");
                    break;
                case ClientTJType.属性12:
                    preSql = preSql.Replace("Custom2", "Desc12");
                    break;
                case ClientTJType.属性13:
                    preSql = preSql.Replace("Custom2", "Desc13");
                    break;
                case ClientTJType.属性14:
                    preSql = preSql.Replace("Custom2", "Desc14");
                    break;
                case ClientTJType.属性15:
                    preSql = preSql.Replace("Custom2", "Desc15");
                    break;
                case ClientTJType.属性16:
                    preSql = preSql.Replace("Custom2", "Desc16");
                    break;
                case ClientTJType.属性17:
                    preSql = preSql.Replace("Custom2", "Desc17");
                    break;
                case ClientTJType.属性18:
                    preSql = preSql.Replace("Custom2", "Desc18");
                    break;
            }

            // Clears the marker when no employee join was inserted; left in place it would be
            // invalid SQL.
            preSql = preSql.Replace("@InnerEmployee", "");
            // The non-short-circuit & evaluates both flags, with the same result as &&. @PAndC
            // appears in both the select list and the group-by, so the chosen columns are added to
            // both; with both flags set each gets ",A.ProvinceID,A.CityID".
            if (isGroupByProvince & isGroupByCity)
            {
                preSql = preSql.Replace("@PAndC", ",A.ProvinceID,A.CityID");
            }
            else if (isGroupByProvince)
            {
                preSql = preSql.Replace("@PAndC", ",A.ProvinceID ");
            }
            else if (isGroupByCity)
            {
                preSql = preSql.Replace("@PAndC", ",A.CityID ");
            }
            else
            {
                preSql = preSql.Replace("@PAndC", "");
            }

            // dateType picks the period key: 0 gives the year, 1 gives year.quarter (for example
            // "<year>.1"), 2 gives year.month with the month zero-padded ("<year>.03" for March),
            // 3 gives year.week padded the same way, and 4 gives the date part of style 20 (the
            // yyyy-mm-dd prefix). Any other value keeps the bare month number.
            if (isQS)
            {
                switch (dateType)
                {
                    case 0:
                        preSql = preSql.Replace("DatePart(Month,A.CreateDate)", "DatePart(Year,A.CreateDate)");
                        break;
                    case 1:
                        preSql = preSql.Replace("DatePart(Month,A.CreateDate)", "(Convert(Varchar(10),DatePart(Year,A.CreateDate))+'.'+Convert(Varchar(10),DatePart(quarter,A.CreateDate)))");
                        break;
                    case 2:
                        preSql = preSql.Replace("DatePart(Month,A.CreateDate)", "(Convert(Varchar(10),DatePart(Year,A.CreateDate))+'.'+(Case When DatePart(Month,A.CreateDate)<10 Then '0' Else '' End)+Convert(Varchar(10),DatePart(Month,A.CreateDate)))");
                        break;
                    case 3:
                        preSql = preSql.Replace("DatePart(Month,A.CreateDate)", "(Convert(Varchar(10),DatePart(Year,A.CreateDate))+'.'+(Case When DatePart(week,A.CreateDate)<10 Then '0' Else '' End)+Convert(Varchar(10),DatePart(week,A.CreateDate)))");
                        break;
                    case 4:
                        preSql = preSql.Replace("DatePart(Month,A.CreateDate)", "Convert(Varchar(10),A.CreateDate,20)");
                        break;
                }
            }
            else
            {
                // The aliased select expression must be removed first, because the group-by
                // pattern is a prefix of it; in the other order the select list would be left with
                // a stray "WorkDate".
                preSql = preSql.Replace(",DatePart(Month,A.CreateDate)WorkDate", "");
                preSql = preSql.Replace(",DatePart(Month,A.CreateDate)", "");
            }
            // The shared command may still hold parameters from an earlier call, so they are
            // cleared before binding.
            this.dsCommand.SelectCommand.Parameters.Clear();
            this.dsCommand.SelectCommand.CommandText = preSql;
            this.dsCommand.SelectCommand.Parameters.Add("@StartDate", startDate.Date);
            // Moving to the next midnight and using < makes the whole end day inclusive: an
            // endDate at any time on day D admits rows before D+1 00:00.
            this.dsCommand.SelectCommand.Parameters.Add("@EndDate", endDate.AddDays(1).Date);
            DataTable dt = new DataTable();
            this.dsCommand.Fill(dt);
            //新增修改：下面部分用于将备注重设置为【来源】【意向】【来源_意向】加入类别，以方便显示
            if (clientType == ClientTJType.来源 || clientType == ClientTJType.来源_意向)
            {
                // For the 来源 groupings, each result row gets the DL value of the BaseCustom row
                // (Type=0) whose Value equals the row's ItemID. Setting the primary key lets
                // Rows.Find do the lookup, and it requires Value to be unique in this set. Rows
                // without a match keep DL empty.
                DataTable dtSort = Ag_DataTable.Get(DBSetting.SqlConnection1, "Select Value,DL From BaseCustom Where Type=0", "BaseCustom", true);
                dtSort.PrimaryKey = new DataColumn[] { dtSort.Columns["Value"] };
                if (dt.Columns["DL"] == null)
                    dt.Columns.Add("DL", typeof(string));
                foreach (DataRow row in dt.Rows)
                {
                    DataRow findRow = dtSort.Rows.Find(row["ItemID"]);
                    if (findRow != null)
                        row["DL"] = findRow["DL"];
                }
            }
            return dt;
        }

        public DataTable GetCPSales_TJ(DateTime startDate, DateTime endDate, bool isQS, int dateType, ClientTJType clientType, int[] stateIDs, int stateID, object[] oGoods, GoodsTJType goodsTJType, bool IsHaveWorkDate, DateTime startWorkDate, DateTime endWorkDate)
        {
            string preSql = @"
Select 'Z'AS BrandID,B.GoodsID,B.GoodsDesc AS GoodsDesc
,A.Item
,A.WorkDate
,Sum(A.Qty)Qty,Sum(A.Amount)Amount,Sum(A.ReturnQty)ReturnQty,Sum(A.ReturnAmount)ReturnAmount
From 

--关联销售业绩
(
Select Employee.EmployeeDesc AS Item
,DatePart(Month,Link.WorkDate)WorkDate
,C.BrandID,C.GoodsID
,Sum((Case When A.IsReturn=0 Then 1 Else 0 End)*C.Qty)Qty
,Sum((Case When A.IsReturn=0 Then 1 Else 0 End)*C.Amount)Amount 
,Sum((Case When A.IsReturn=1 Then 1 Else 0 End)*C.Qty)ReturnQty
,Sum((Case When A.IsReturn=1 Then 1 Else 0 End)*C.Amount)ReturnAmount  
From StockIO A
Inner Join StockIOD B On A.BranchID=B.BranchID And A.PKID=B.PKID
Inner Join StockIODD C On B.BranchID=C.BranchID And B.PKID1=C.PKID
--关联员工
Left Join BaseEmployee Employee On A.EmployeePKID=Employee.EmployeePKID
--关联客户
Left Join BaseBranch Branch On A.ToBranchID=Branch.BranchID
--关联有效的
Inner Join (
Select BranchID,PKID,Max(WorkDate)WorkDate From StockIOState 
Where StopFlag=0 And WorkDate>=@StartDate And WorkDate<@EndDate And StateID=@StateID
Group By BranchID,PKID
)Link On A.BranchID=Link.BranchID And A.PKID=Link.PKID
Where IOCategoryFlag=2 And A.StateID>20 
And C.GoodsID='821141'
And A.WorkDate>=@StartWorkDate And A.WorkDate<@EndWorkDate
Group By Employee.EmployeeDesc
,C.BrandID,C.GoodsID
,DatePart(Month,Link.WorkDate)
)A
--关联货品
Left Join BaseGoods B On A.BrandID=B.BrandID And A.GoodsID=B.GoodsID
Left Join BaseGoodsCategory C On B.GoodsCategoryID=C.GoodsCategoryID
Left Join BaseSesson D On B.SessonID=D.SessonID

Group By 
B.GoodsID,B.GoodsDesc
,A.Item
,A.WorkDate";
            // Each state id is quoted and comma-joined: {25, 30} gives "And A.StateID In
            // ('25','30') ". When stateIDs is null or empty, the StateID filter is removed
            // entirely rather than replaced.
            if (stateIDs != null && stateIDs.Length != 0)
            {
                string strStates = string.Empty;
                foreach (int i in stateIDs)
                {
                    strStates += "'" + i.ToString() + "',";
                }
                strStates = strStates.Remove(strStates.Length - 1, 1);
                preSql = preSql.Replace("And A.StateID>20", "And A.StateID In (" + strStates + ") ");
            }
            else
                preSql = preSql.Replace("And A.StateID>20", "");

            // Each goods value becomes a named placeholder (@GoodsID0, @GoodsID1, …) bound later
            // by the same index. The foreach casts each element to string, so a non-string element
            // throws InvalidCastException. When oGoods is null or empty, the GoodsID filter is
            // removed.
            if (oGoods != null && oGoods.Length != 0)
            {
                string strInGoods = string.Empty;
                int goodsIndex = 0;
                foreach (string s in oGoods)
                {
                    POS.DataAccess.DBSetting.CheckInputString(s.ToString());
                    strInGoods += "@GoodsID" + (goodsIndex++).ToString() + ",";
                }
                strInGoods = strInGoods.Remove(strInGoods.Length - 1, 1);
                preSql = preSql.Replace("And C.GoodsID='821141'", "And C.GoodsID In (" + strInGoods + ") ");
            }
            else
                preSql = preSql.Replace("And C.GoodsID='821141'", "");
            // The document WorkDate filter is dropped unless requested; its parameters are only
            // bound further down under the same flag.
            if (!IsHaveWorkDate)
            {
                preSql = preSql.Replace("And A.WorkDate>=@StartWorkDate And A.WorkDate<@EndWorkDate", "");
            }
            // 来源 groups by the customer's Custom1 and 所属部门 by the employee's Class. 其他 drops
            // A.Item from the outer query, so the outer group-by merges the employee rows. 所属员工
            // and any unlisted value keep the employee description.
            switch (clientType)
            {
                case ClientTJType.来源:
                    preSql = preSql.Replace("Employee.EmployeeDesc", "Branch.Custom1");
                    break;
                case ClientTJType.所属部门:
                    preSql = preSql.Replace("Employee.EmployeeDesc", "Employee.Class");
                    break;
                case ClientTJType.其他:
                    preSql = preSql.Replace(",A.Item", "");
                    break;
                case ClientTJType.所属员工:
                    break;
            }

            // This uses the same period encoding as the client report, keyed on Link.WorkDate, the
            // latest matching state date, rather than on the document date.
            if (isQS)
            {
                switch (dateType)
                {
                    case 0:
                        preSql = preSql.Replace("DatePart(Month,Link.WorkDate)", "DatePart(Year,Link.WorkDate)");
                        break;
                    case 1:
                        preSql = preSql.Replace("DatePart(Month,Link.WorkDate)", "(Convert(Varchar(10),DatePart(Year,Link.WorkDate))+'.'+Convert(Varchar(10),DatePart(quarter,Link.WorkDate)))");
                        break;
                    case 2:
                        preSql = preSql.Replace("DatePart(Month,Link.WorkDate)", "(Convert(Varchar(10),DatePart(Year,Link.WorkDate))+'.'+(Case When DatePart(Month,Link.WorkDate)<10 Then '0' Else '' End)+Convert(Varchar(10),DatePart(Month,Link.WorkDate)))");
                        break;
                    case 3:
                        preSql = preSql.Replace("DatePart(Month,Link.WorkDate)", "(Convert(Varchar(10),DatePart(Year,Link.WorkDate))+'.'+(Case When DatePart(week,Link.WorkDate)<10 Then '0' Else '' End)+Convert(Varchar(10),DatePart(week,Link.WorkDate)))");
                        break;
                    case 4:
                        preSql = preSql.Replace("DatePart(Month,Link.WorkDate)", "Convert(Varchar(10),Link.WorkDate,20)");
                        break;
                }
            }
            else
            {
                // As in the client report, the aliased select expression goes first because the
                // shorter pattern is its prefix. ",A.WorkDate" is also stripped from the outer
                // select and group-by.
                preSql = preSql.Replace(",DatePart(Month,Link.WorkDate)WorkDate", "");
                preSql = preSql.Replace(",DatePart(Month,Link.WorkDate)", "");
                preSql = preSql.Replace(",A.WorkDate", "");
            }

            // For 大类 and 小类, the aliased select text is replaced before its prefix in the
            // group-by. The chosen description is returned under the GoodsID column name, and the
            // GoodsDesc column disappears. BrandID is always the constant 'Z'.
            switch (goodsTJType)
            {
                case GoodsTJType.大类:
                    preSql = preSql.Replace("B.GoodsID,B.GoodsDesc AS GoodsDesc", "C.GoodsCategoryDesc As GoodsID");
                    preSql = preSql.Replace("B.GoodsID,B.GoodsDesc", "C.GoodsCategoryDesc");
                    break;
                case GoodsTJType.小类:
                    preSql = preSql.Replace("B.GoodsID,B.GoodsDesc AS GoodsDesc", "D.SessonDesc AS GoodsID");
                    preSql = preSql.Replace("B.GoodsID,B.GoodsDesc", "D.SessonDesc");
                    break;
                case GoodsTJType.货号:
                    break;
            }

            //查询
            this.dsCommand.SelectCommand.Parameters.Clear();
            this.dsCommand.SelectCommand.CommandText = preSql;
            this.dsCommand.SelectCommand.Parameters.Add("@StartDate", startDate.Date);
            this.dsCommand.SelectCommand.Parameters.Add("@EndDate", endDate.AddDays(1).Date);
            // @StateID is bound on every call because the Link subquery always filters on it,
            // independent of stateIDs.
            this.dsCommand.SelectCommand.Parameters.Add("@StateID", stateID);
            // A non-null but empty array adds no parameters, matching the removed GoodsID filter.
            if (oGoods != null)
            {
                for (int g = 0; g < oGoods.Length; g++)
                    this.dsCommand.SelectCommand.Parameters.Add("@GoodsID" + g.ToString(), oGoods[g].ToString());
            }
            if (IsHaveWorkDate)
            {
                this.dsCommand.SelectCommand.Parameters.Add("@StartWorkDate", startWorkDate.Date);
                this.dsCommand.SelectCommand.Parameters.Add("@EndWorkDate", endWorkDate.AddDays(1).Date);
            }
            DataTable dt = new DataTable();
            this.dsCommand.Fill(dt);
            return dt;
        }

        /// <summary>
        /// Queues one outgoing message in SWMsgIn. IsDone is 0 when strSMSUserID is blank after
        /// trimming and 2 otherwise. A null strSMSUserID throws NullReferenceException at Trim.
        /// </summary>
        public void InsertSMSToTmp(string strTel, string strMsg, string strSMSUserID)
        {
            this.dsCommand.SelectCommand.CommandType = CommandType.Text;
            this.dsCommand.SelectCommand.CommandText = "Insert SWMsgIn(Tel,Msg,SMSUserID,IsDone)Select @Tel,@Msg,@SMSUserID,@IsDone ";
            this.dsCommand.SelectCommand.Parameters.Clear();
            this.dsCommand.SelectCommand.Parameters.Add("@Tel", strTel);
            this.dsCommand.SelectCommand.Parameters.Add("@Msg", strMsg);
            this.dsCommand.SelectCommand.Parameters.Add("@SMSUserID", strSMSUserID);
            this.dsCommand.SelectCommand.Parameters.Add("@IsDone", strSMSUserID.Trim() == string.Empty ? 0 : 2);
            // The connection is opened only if needed and left open for later calls on the same
            // command.
            if (this.dsCommand.SelectCommand.Connection.State != ConnectionState.Open)
                this.dsCommand.SelectCommand.Connection.Open();
            this.dsCommand.SelectCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Records a reply against an earlier message: it finds the branch whose Tel1, Tel2 or Tel3
        /// equals the mobile, then finds that branch's SWSMSRecord with the same content and state
        /// 200, and inserts replayContent as a child of it. If no branch or no earlier record
        /// matches, it returns without writing; blank mobile or content also returns at once.
        /// </summary>
        public void InsertSmsRecord(string encryptMobile, string content, string replayContent)
        {
            if (string.IsNullOrWhiteSpace(encryptMobile) || string.IsNullOrWhiteSpace(content))
                return;
            // Values of 10 or more characters lose their first and last character (a 13-character
            // value becomes 11) before the phone lookup; shorter values are compared unchanged.
            if (encryptMobile.Length >= 10)
            {
                encryptMobile = encryptMobile.Remove(0, 1);
                encryptMobile = encryptMobile.Remove(encryptMobile.Length - 1, 1);
            }
            this.dsCommand.SelectCommand.CommandText = "Select * from BaseBranch Where (Tel1 = @Mobile or Tel2 = @Mobile or Tel3 = @Mobile)";
            this.dsCommand.SelectCommand.Parameters.Clear();
            this.dsCommand.SelectCommand.Parameters.Add("@Mobile", encryptMobile);
            if (this.dsCommand.SelectCommand.Connection.State != ConnectionState.Open)
                this.dsCommand.SelectCommand.Connection.Open();
            DataTable dt = new DataTable();
            this.dsCommand.Fill(dt);
            // If several branches share the number, only the first returned row is used.
            if (dt != null && dt.Rows.Count > 0)
            {
                DataRow row = dt.Rows[0];
                // Removes the first 【…】 block so the text can match stored content, for example
                // "【X】hello" becomes "hello". The first 】 must follow the first 【; otherwise the
                // count is negative and Remove throws.
                if (content.Contains("【") && content.Contains("】"))
                {
                    content = content.Remove(content.IndexOf('【'), content.IndexOf('】') + 1 - content.IndexOf('【'));
                }
                this.dsCommand.SelectCommand.CommandText = "Select * from SWSMSRecord Where BranchId=@BranchId and content=@Content and state=200";
                this.dsCommand.SelectCommand.Parameters.Clear();
                // A DBNull BranchId converts to an empty string, which matches no record.
                this.dsCommand.SelectCommand.Parameters.Add("@BranchId", row["BranchId"]?.ToString() ?? string.Empty);
                this.dsCommand.SelectCommand.Parameters.Add("@Content", content);
                if (this.dsCommand.SelectCommand.Connection.State != ConnectionState.Open)
                    this.dsCommand.SelectCommand.Connection.Open();
                DataTable orderDt = new DataTable();
                this.dsCommand.Fill(orderDt);
                // Only the first matching record is used as parent. The reply copies its UserId,
                // FollowId and SmsUserId, stores its Id as ParId, uses Type 100 and State 200, and
                // takes both timestamps from the server clock.
                if (orderDt != null && orderDt.Rows.Count > 0)
                {
                    DataRow orderRow = orderDt.Rows[0];
                    this.dsCommand.SelectCommand.CommandType = CommandType.Text;
                    this.dsCommand.SelectCommand.CommandText = @"Insert SWSMSRecord(BranchID,UserId,Content,Type,State,Remark,ParId,FollowId,SmsUserId,LastTime,AddTime) Select @BranchID,@UserId,@Content,@Type,@State,@Remark,@ParId,@FollowId,@SmsUserId,GETDATE(),GETDATE()";
                    this.dsCommand.SelectCommand.Parameters.Clear();
                    this.dsCommand.SelectCommand.Parameters.Add("@BranchID", row["BranchId"]);
                    this.dsCommand.SelectCommand.Parameters.Add("@UserId", orderRow["UserId"]);
                    this.dsCommand.SelectCommand.Parameters.Add("@Content", replayContent);
                    this.dsCommand.SelectCommand.Parameters.Add("@Type", 100);
                    this.dsCommand.SelectCommand.Parameters.Add("@State", 200);
                    this.dsCommand.SelectCommand.Parameters.Add("@Remark", "");
                    this.dsCommand.SelectCommand.Parameters.Add("@ParId", orderRow["Id"]);
                    this.dsCommand.SelectCommand.Parameters.Add("@FollowId", orderRow["FollowId"]);
                    this.dsCommand.SelectCommand.Parameters.Add("@SmsUserId", orderRow["SmsUserId"]);
                    if (this.dsCommand.SelectCommand.Connection.State != ConnectionState.Open)
                        this.dsCommand.SelectCommand.Connection.Open();
                    this.dsCommand.SelectCommand.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Adds the telephone and text to the separate SWMsgInErrors table; UpdateErrorsSMSTmpState
        /// and DeleteSMSTmp later mark and purge these rows.
        /// </summary>
        public void InsertErrorsSMSToTmp(string strTel, string strMsg)
        {
            this.dsCommand.SelectCommand.CommandType = CommandType.Text;
            this.dsCommand.SelectCommand.CommandText = "Insert SWMsgInErrors(Tel,Msg)Select @Tel,@Msg ";
            this.dsCommand.SelectCommand.Parameters.Clear();
            this.dsCommand.SelectCommand.Parameters.Add("@Tel", strTel);
            this.dsCommand.SelectCommand.Parameters.Add("@Msg", strMsg);
            if (this.dsCommand.SelectCommand.Connection.State != ConnectionState.Open)
                this.dsCommand.SelectCommand.Connection.Open();
            this.dsCommand.SelectCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Adds one SWMsgPic row. "Where 1=0" loads the table's columns with no data, so NewRow
        /// gets the right schema, and Save writes the row. A DBNull oTxt or oPic leaves that column
        /// unset; the caller passes the file name as oTxt and the file bytes as oPic.
        /// </summary>
        private void SaveFileAndData(string strSJM, object oTxt, object oPic, object oPKID)
        {
            AgTable dt = new Ag_DataTable().Fill(this.dsCommand.SelectCommand.Connection, "Select * From SWMsgPic Where 1=0", "SWMsgPic");
            DataRow row = dt.NewRow();
            row["SJM"] = strSJM;
            if (oTxt != DBNull.Value)
            {
                row["Txt"] = oTxt;
            }
            if (oPic != DBNull.Value)
            {
                row["PIC"] = oPic;
            }
            row["PKID"] = oPKID;
            dt.Rows.Add(row);
            dt.Ag_DataTable.Save();
        }

        /// <summary>
        /// Queues a multimedia message: it saves up to five attachments to SWMsgPic and then adds
        /// one SWMsgIn row with IsCX=1 and PKID1 set to MsgIndex. The attachments share a key made
        /// of the current ticks, "_", a random number from 1 to 9999 and a slot suffix _1 to _5.
        /// Each attachment row stores MsgIndex in PKID.
        /// </summary>
        public void InsertSMSCXToTmp(DataRow row)
        {
            string strSJM = DateTime.Now.Ticks.ToString() + "_";
            Random myRand = new Random();
            strSJM += myRand.Next(1, 10000).ToString();
            int inow = 1;
            // The checks are nested, so saving stops at the first slot where both the name and the
            // data are DBNull; a filled slot 3 is ignored when slot 2 is empty.
            if (row["FileData1"] != DBNull.Value || row["FileName1"] != DBNull.Value)
            {
                SaveFileAndData(strSJM + "_" + (inow++).ToString(), row["FileName1"], row["FileData1"], row["MsgIndex"]);
                if (row["FileData2"] != DBNull.Value || row["FileName2"] != DBNull.Value)
                {
                    SaveFileAndData(strSJM + "_" + (inow++).ToString(), row["FileName2"], row["FileData2"], row["MsgIndex"]);
                    if (row["FileData3"] != DBNull.Value || row["FileName3"] != DBNull.Value)
                    {
                        SaveFileAndData(strSJM + "_" + (inow++).ToString(), row["FileName3"], row["FileData3"], row["MsgIndex"]);
                        if (row["FileData4"] != DBNull.Value || row["FileName4"] != DBNull.Value)
                        {
                            SaveFileAndData(strSJM + "_" + (inow++).ToString(), row["FileName4"], row["FileData4"], row["MsgIndex"]);
                            if (row["FileData5"] != DBNull.Value || row["FileName5"] != DBNull.Value)
                            {
                                SaveFileAndData(strSJM + "_" + (inow++).ToString(), row["FileName5"], row["FileData5"], row["MsgIndex"]);
                            }
                        }
                    }
                }
            }
            this.dsCommand.SelectCommand.CommandType = CommandType.Text;
            this.dsCommand.SelectCommand.CommandText = "Insert SWMsgIn(Tel,Msg,IsCX,PKID1)Select @Tel,@Msg,1,@PKID1 ";
            this.dsCommand.SelectCommand.Parameters.Clear();
            this.dsCommand.SelectCommand.Parameters.Add("@Tel", row["Tel"].ToString());
            this.dsCommand.SelectCommand.Parameters.Add("@Msg", "【彩信】" + row["MsgTitle"].ToString());
            this.dsCommand.SelectCommand.Parameters.Add("@PKID1", row["MsgIndex"].ToString());
            if (this.dsCommand.SelectCommand.Connection.State != ConnectionState.Open)
                this.dsCommand.SelectCommand.Connection.Open();
            this.dsCommand.SelectCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// The numbers are written into the SQL text and Parameters is not cleared, which does no
        /// harm because the text has no placeholders. Setting i to 1 makes the row eligible for
        /// DeleteSMSTmp.
        /// </summary>
        public void UpdateSMSTmpState(long pkid, int i)
        {
            this.dsCommand.SelectCommand.CommandType = CommandType.Text;
            this.dsCommand.SelectCommand.CommandText = "Update SWMsgIn Set IsDone=" + i.ToString() + " Where PKID=" + pkid.ToString();
            if (this.dsCommand.SelectCommand.Connection.State != ConnectionState.Open)
                this.dsCommand.SelectCommand.Connection.Open();
            this.dsCommand.SelectCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Marks an error row so the next DeleteSMSTmp removes it.
        /// </summary>
        public void UpdateErrorsSMSTmpState(long pkid)
        {
            this.dsCommand.SelectCommand.CommandType = CommandType.Text;
            this.dsCommand.SelectCommand.CommandText = "Update SWMsgInErrors Set IsDone=1 Where PKID=" + pkid.ToString();
            if (this.dsCommand.SelectCommand.Connection.State != ConnectionState.Open)
                this.dsCommand.SelectCommand.Connection.Open();
            this.dsCommand.SelectCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Purges the processed (IsDone=1) rows from both queues. The second delete runs on the
        /// connection opened before the first.
        /// </summary>
        public void DeleteSMSTmp()
        {
            this.dsCommand.SelectCommand.CommandType = CommandType.Text;
            this.dsCommand.SelectCommand.CommandText = "Delete From SWMsgIn Where IsDone=1";
            if (this.dsCommand.SelectCommand.Connection.State != ConnectionState.Open)
                this.dsCommand.SelectCommand.Connection.Open();
            this.dsCommand.SelectCommand.ExecuteNonQuery();
            this.dsCommand.SelectCommand.CommandText = "Delete From SWMsgInErrors Where IsDone=1";
            this.dsCommand.SelectCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Stores str in PubStaticData under ID 9999. It inserts the row if it is missing and
        /// otherwise updates it, so repeated calls keep a single row. The parameter is sized to
        /// 1000 characters.
        /// </summary>
        public void SaveZXNos(string str)
        {
            this.dsCommand.SelectCommand.CommandText = @"If Not Exists(Select * From PubStaticData Where ID=9999)
	Insert PubStaticData(ID,Value) Select 9999,@Value
Else 
	Update PubStaticData Set Value=@Value Where ID=9999";
            this.dsCommand.SelectCommand.Parameters.Clear();
            this.dsCommand.SelectCommand.Parameters.Add("@Value", SqlDbType.VarChar, 1000).Value = str;
            if (this.dsCommand.SelectCommand.Connection.State != ConnectionState.Open)
                this.dsCommand.SelectCommand.Connection.Open();
            this.dsCommand.SelectCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Updates the remark fields of one SWTelList row by PKID. The parameters are matched by
        /// name, so the order of the Add calls does not matter, and an unknown PKID updates nothing
        /// without an error.
        /// </summary>
        public void SaveRecordRemarks(string strPKID, string strRecordType, string strRemarks, string strRemarksUserPKID)
        {
            this.dsCommand.SelectCommand.CommandText = "Update SWTelList Set remarkstype=@RemarksType,Remarks=@Remarks,RemarksUserPKID=@RemarksUserPKID Where PKID=@PKID";
            this.dsCommand.SelectCommand.Parameters.Clear();
            this.dsCommand.SelectCommand.Parameters.Add("@RemarksType", strRecordType);
            this.dsCommand.SelectCommand.Parameters.Add("@Remarks", strRemarks);
            this.dsCommand.SelectCommand.Parameters.Add("@PKID", strPKID);
            this.dsCommand.SelectCommand.Parameters.Add("@RemarksUserPKID", strRemarksUserPKID);
            if (this.dsCommand.SelectCommand.Connection.State != ConnectionState.Open)
                this.dsCommand.SelectCommand.Connection.Open();
            this.dsCommand.SelectCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// This is the same insert-or-update pattern as SaveZXNos, for ID 20100512 with a
        /// 2000-character parameter.
        /// </summary>
        public void SaveNBZX(string str)
        {
            this.dsCommand.SelectCommand.CommandText = @"If Not Exists(Select * From PubStaticData Where ID=20100512)
	Insert PubStaticData(ID,Value) Select 20100512,@Value
Else 
	Update PubStaticData Set Value=@Value Where ID=20100512";
            this.dsCommand.SelectCommand.Parameters.Clear();
            this.dsCommand.SelectCommand.Parameters.Add("@Value", SqlDbType.VarChar, 2000).Value = str;
            if (this.dsCommand.SelectCommand.Connection.State != ConnectionState.Open)
                this.dsCommand.SelectCommand.Connection.Open();
            this.dsCommand.SelectCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Returns true and sets IsUpdateFinance=1 with a fresh MTSendDate when the flag reads 0. A
        /// flag whose MTSendDate is more than 3 minutes old reads as 0: a flag set 5 minutes ago is
        /// taken over, one set 1 minute ago returns false. No DBDefault row gives a null scalar and
        /// false. The update has no Where clause, so it touches every DBDefault row.
        /// </summary>
        public bool SetBeginTranffic()
        {
            this.dsCommand.SelectCommand.CommandText = "Select (Case When MTSendDate<DateAdd(Minute,-3,GetDate()) Then 0 Else IsUpdateFinance End)AS N From DBDefault";
            if (this.dsCommand.SelectCommand.Connection.State != ConnectionState.Open)
                this.dsCommand.SelectCommand.Connection.Open();
            object isUpdateFinance = this.dsCommand.SelectCommand.ExecuteScalar();
            bool acquired = isUpdateFinance != null && isUpdateFinance.ToString() == "0";
            if (acquired)
            {
                this.dsCommand.SelectCommand.CommandText = "Update DBDefault Set IsUpdateFinance=1,MTSendDate=GetDate() ";
                this.dsCommand.SelectCommand.ExecuteNonQuery();
            }
            return acquired;
        }

        /// <summary>
        /// Clears the flag and refreshes MTSendDate, so a following SetBeginTranffic succeeds at
        /// once. This is meant to be called after a successful SetBeginTranffic.
        /// </summary>
        public void SetEndTranffic()
        {
            this.dsCommand.SelectCommand.CommandText = "Update DBDefault Set IsUpdateFinance=0,MTSendDate=GetDate()";
            if (this.dsCommand.SelectCommand.Connection.State != ConnectionState.Open)
                this.dsCommand.SelectCommand.Connection.Open();
            this.dsCommand.SelectCommand.ExecuteNonQuery();
        }
    }

}
