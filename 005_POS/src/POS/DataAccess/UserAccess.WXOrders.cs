/*
 * Handles these account and order tasks on the connection of the shared dsCommand.SelectCommand:
 * syncing the WeChat account list for an APPID, polling orders in batches of 20, totalling orders
 * per WeChat name, merging orders, and logging phone calls. Each method opens the connection if it
 * is closed and leaves it open. Several methods overwrite the command's CommandText and
 * Parameters, so calls on one instance must not overlap. Order polling keeps a per-APPID cursor in
 * PubStaticData: Get_OrderList reads orders after the cursor, and Save_PubStaticData moves it
 * forward. MergeOrder checks and changes everything in memory first, then writes all of it in one
 * transaction.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using DRAVILOR.Crm.Infrastructure;
using Agsoft.WinApp.Common;
using System.Data.SqlTypes;
using System.Linq;

namespace POS.DataAccess
{
    /// <summary>
    /// 用户资料访问类。
    /// </summary>
    public partial class UserAccess : IDisposable
    {
        /// <summary>
        /// 保存参数设置。
        /// </summary>
        /// <param name="ConfigID"></param>
        /// <param name="ConfigName"></param>
        /// <param name="ConfigRemarks"></param>
        /// <param name="ConfigValue"></param>
        /// <param name="Type"></param>
        /// <param name="DefaultValue"></param>
        /// <param name="PConfigID"></param>
        /// <param name="PIndex"></param>
        /// <param name="CIndex"></param>
        public void SaveConfig(int ConfigID, string ConfigName, string ConfigRemarks, String ConfigValue, int Type, String DefaultValue, int PConfigID, int PIndex, int CIndex)
        {
            // Runs a query for the given ConfigID only, so the table holds at most the matching
            // rows from PubConfig.
            Agsoft.DB.Common.AgTable dtAllConfig = new Agsoft.DB.Common.Ag_DataTable().Fill(dsCommand.SelectCommand.Connection, "Select * From PubConfig Where ConfigID=" + ConfigID.ToString(), "PubConfig");
            DataRow row;
            bool isNewRow = false;
            // No row means the setting is new: a detached row is created and its key is set here.
            // Otherwise the first row returned is edited in place.
            if (dtAllConfig.Rows.Count == 0)
            {
                isNewRow = true;
                row = dtAllConfig.NewRow();
                row["ConfigID"] = ConfigID;
            }
            else
            {
                row = dtAllConfig.Rows[0];
            }

            row["ConfigName"] = ConfigName;
            row["ConfigRemarks"] = ConfigRemarks;
            row["ConfigValue"] = ConfigValue;
            row["Type"] = Type;
            row["DefaultValue"] = DefaultValue;
            row["PConfigID"] = PConfigID;
            row["PIndex"] = PIndex;
            row["CIndex"] = CIndex;
            // Only a row made by NewRow must be added. A row that was loaded is already in the
            // table and is picked up by Save through its changed state.
            if (isNewRow)
            {
                dtAllConfig.Rows.Add(row);
            }
            dtAllConfig.Ag_DataTable.Save();
        }

        /// <summary>
        /// 保存为关注列表
        /// </summary>
        /// <param name="list"></param>
        public void Save_WXList(List<object> list,string strAPPID)
        {
            // Rows with a null appid are first handed to this APPID, so they join this account's
            // list before the sync below can keep or delete them.
            dsCommand.SelectCommand.CommandText = "Update Base_WX_List set appid=@APPID where appid is null";
            dsCommand.SelectCommand.Parameters.Clear();
            dsCommand.SelectCommand.Parameters.Add("@APPID", SqlDbType.VarChar).Value = strAPPID ?? string.Empty;
            // ExecuteNonQuery needs an open connection. The connection stays open for the Fill
            // that follows.
            if (ConnectionState.Open != dsCommand.SelectCommand.Connection.State)
            {
                dsCommand.SelectCommand.Connection.Open();
            }

            dsCommand.SelectCommand.ExecuteNonQuery();
            Agsoft.DB.Common.AgTable wxList = new Agsoft.DB.Common.Ag_DataTable().Fill(dsCommand.SelectCommand.Connection, "Select * From Base_WX_List", "Base_WX_List");
            // Keying on WeiXin lets Rows.Find look up each incoming account. Setting the key
            // throws if the loaded table already has duplicate WeiXin values.
            wxList.PrimaryKey = new DataColumn[] { wxList.Columns["WeiXin"] };
            // Items are read dynamically, so each must expose ad_wechat_nober and
            // ad_original_nober at runtime, or the member access throws.
            foreach (dynamic item in list)
            {
                DataRow dr = wxList.Rows.Find(item.ad_wechat_nober);
                if (null == dr)
                {
                    dr = wxList.NewRow();
                    dr["WeiXin"] = item.ad_wechat_nober;
                    // FinishedQty starts at 0 only for accounts seen for the first time. Accounts
                    // already in the table keep their count.
                    dr["FinishedQty"] = 0;
                }
                dr["WeiXinName"] = item.ad_original_nober;
                dr["SQ_ADD"] = 1;
                dr["APPID"] = strAPPID;
                dr["ChangeDate"] = DateTime.Now;
                // Detached means the row came from NewRow above and is not yet part of the table.
                if (dr.RowState == DataRowState.Detached)
                {
                    wxList.Rows.Add(dr);
                }
            }

            // Every row the loop touched is now Added or Modified, because ChangeDate always
            // changes. Rows for this APPID that are still Unchanged were not in the list and get
            // deleted. Example: the table holds A and B, the list holds B and C; A is deleted, B
            // is updated and C is added.
            foreach (DataRow item in wxList.Select("APPID='" + strAPPID + "'"))
            {
                if (item.RowState == DataRowState.Unchanged)
                {
                    item.Delete();
                }
            }

            wxList.Ag_DataTable.Save();

        }

        /// <summary>
        /// 获取订单列表
        /// </summary>
        /// <param name="strAPPID"></param>
        public List<object> Get_OrderList(string strAPPID)
        {
            // The script first makes sure a cursor row exists for the APPID. It then returns up to
            // 20 orders past that cursor. A new cursor starts with an empty Value and a ChangeDate
            // of 2010-01-01, so the first poll reads from that date onward.
            string sql = @"
--如果存在，默认更新为第一个AppID配置
If Exists(Select * From PubStaticData Where ID=20180202 And UserPKID Is Null)
    Update PubStaticData Set UserPKID=@APPID Where ID=20180202 And UserPKID Is Null
--如果依然不存在，新增为第一个appid配置
If Not Exists(Select * From PubStaticData Where ID=20180202 )
    Insert PubStaticData(ID, Value, UserPKID, ChangeDate)Select 20180202,@APPID,null,'2010-01-01'
--如果不为第一个appid配置，往后增加到对应的配置中
If Not Exists(Select * From PubStaticData Where (ID=20180202 or (ID>20200630 And ID<20200699))  And UserPKID=@APPID )
    Insert PubStaticData(ID, Value, UserPKID, ChangeDate)Select (select IsNull(MAX(id),20200630)+1 from PubStaticData Where ID>20200630 And ID<20200699),'',@APPID,'2010-01-01'
   
Declare @Date DateTime
Declare @DescID Varchar(20)
--获得之前已经完成的参数：日期和单号（单号用于在同一时间超过20个订单情况下）
Select @Date=ChangeDate,@DescID=Value From PubStaticData Where (ID=20180202 or (ID>20200630 And ID<20200699))  And UserPKID=@APPID
Select Top 20 E.UserID,B.WXName,A.DescID
,(Case When A.IOCategoryFlag=2 Then A.Amount Else 0 End)Amount
,(CASE WHEN A.IOCategoryFlag = 202 THEN 202 ELSE a.StateID END )  as StateID
,A.WorkDate,A.IsReturn,D.Value AS CustomIOType,A.ChangeDate From StockIO A 
Inner Join BaseBranchWX B On A.ToBranchID=B.BranchID
Inner Join PubStaticData D On A.CustomIOType=D.ID
Inner Join SWBaseUser E On A.EmployeePKID=E.UserPKID
Where (A.IOCategoryFlag=2 Or A.IOCategoryFlag=202) And (A.ChangeDate>@Date Or (A.ChangeDate=@Date And A.DescID>@DescID))
Order By A.ChangeDate,A.DescID
";

            // The Dapper call below uses the same shared connection, so it is opened here if it is
            // closed.
            var _connection = dsCommand.SelectCommand.Connection;
            if (_connection.State != ConnectionState.Open)
            {
                _connection.Open();
            }

            // Query<object> returns Dapper's dynamic rows, so callers read columns by name. The
            // results are buffered into a list. Rows whose StateID is reported as 202 are merged
            // orders, and their Amount is 0.
            return Dapper.SqlMapper.Query<object>(_connection, sql, new { APPID = strAPPID ?? string.Empty }).ToList();
        }
		
		
		/// <summary>
        /// 统计微信订单影响情况
        /// </summary>
        /// <param name="strWXs">要统计的微信用逗号格开组成的字符串，如："'匿名','123321',123'"</param>
        /// <returns></returns>
        public List<object> Get_OrderTotalByWXName(string strWXs)
        {
            // Totals come only from orders with IOCategoryFlag 2, so merged orders (202) are left
            // out. StateID above 30 is split by IsReturn into the Sign and Return columns, and 30
            // or below goes to Route. An order above 30 with an IsReturn other than 0 or 1 counts
            // in Order_Total but in none of the three buckets.
            string strSQL = @"Select B.WXName WXName
, Sum(A.Amount) Order_Total,Count(*) Order_Count
,Sum((Case When A.StateID > 30 And A.IsReturn = 0 Then 1 Else 0 End) * A.Amount) Sign_Money,Sum((Case When A.StateID > 30 And A.IsReturn = 0 Then 1 Else 0 End)) Sign_Count
,Sum((Case When A.StateID > 30 And A.IsReturn = 1 Then 1 Else 0 End) * A.Amount) Return_Money,Sum((Case When A.StateID > 30 And A.IsReturn = 1 Then 1 Else 0 End)) Return_Count
,Sum((Case When A.StateID <= 30 Then 1 Else 0 End) * A.Amount) Route_Money,Sum((Case When A.StateID <= 30 Then 1 Else 0 End)) Route_Count
      From StockIO A
Inner Join BaseBranchWX B On A.ToBranchID = B.BranchID
Where A.IOCategoryFlag = 2 And B.WXName In @WXNames
Group By B.WXName";

            var _connection = dsCommand.SelectCommand.Connection;
            if (_connection.State != ConnectionState.Open)
            {
                _connection.Open();
            }

            // Dapper expands the list into one parameter per name for the In clause. An empty list
            // matches no rows.
            return Dapper.SqlMapper.Query(_connection, strSQL, new { WXNames = SplitQuotedList(strWXs) }).ToList();
        }

        /// <summary>
        /// Splits a comma-separated list whose items may be single-quoted, where '' inside quotes
        /// stands for one quote. Unquoted items are trimmed, and any text between a closing quote
        /// and the next comma is dropped. Example: " 'a''b' , c ,'d'x" gives a'b, c and d.
        /// </summary>
        private static List<string> SplitQuotedList(string text)
        {
            var items = new List<string>();
            // Null or empty input gives an empty list, which the In clause above turns into a
            // query that matches nothing.
            if (string.IsNullOrEmpty(text))
            {
                return items;
            }

            int i = 0;
            while (i < text.Length)
            {
                while (i < text.Length && char.IsWhiteSpace(text[i]))
                {
                    i++;
                }

                var sb = new System.Text.StringBuilder();
                // A quote that is never closed makes the item run to the end of the text.
                if (i < text.Length && text[i] == '\'')
                {
                    i++;
                    while (i < text.Length)
                    {
                        if (text[i] == '\'')
                        {
                            if (i + 1 < text.Length && text[i + 1] == '\'')
                            {
                                sb.Append('\'');
                                i += 2;
                                continue;
                            }
                            i++;
                            break;
                        }
                        sb.Append(text[i++]);
                    }
                    while (i < text.Length && text[i] != ',')
                    {
                        i++;
                    }
                    items.Add(sb.ToString());
                }
                else
                {
                    // Two commas in a row, or a leading comma, produce an empty item. A trailing
                    // comma produces nothing, because the loop ends once i passes the end.
                    while (i < text.Length && text[i] != ',')
                    {
                        sb.Append(text[i++]);
                    }
                    items.Add(sb.ToString().Trim());
                }

                // Steps over the comma that ended the item, or past the end of the text.
                i++;
            }

            return items;
        }

        /// <summary>
        /// 保存已处理订单的位置
        /// </summary>
        /// <param name="strDescID"></param>
        /// <param name="date"></param>
        public void Save_PubStaticData(string strDescID,DateTime date,string strAPPID)
        {
            // Moves the cursor read by Get_OrderList. Callers pass the DescID and ChangeDate of
            // the last order they handled, so the next poll starts right after it. Every cursor
            // row owned by the APPID is updated.
            string strSQL = "Update PubStaticData Set Value=@DescID,ChangeDate=@ChangeDate" + 
                " Where (ID=20180202 or (ID>20200630 And ID<20200699)) And UserPKID=@APPID ";
            dsCommand.SelectCommand.CommandText = strSQL;
            dsCommand.SelectCommand.Parameters.Clear();
            dsCommand.SelectCommand.Parameters.Add("@DescID", SqlDbType.VarChar).Value = strDescID ?? string.Empty;
            dsCommand.SelectCommand.Parameters.Add("@ChangeDate", SqlDbType.DateTime).Value = date;
            dsCommand.SelectCommand.Parameters.Add("@APPID", SqlDbType.VarChar).Value = strAPPID ?? string.Empty;
            if (dsCommand.SelectCommand.Connection.State != ConnectionState.Open)
            {
                dsCommand.SelectCommand.Connection.Open();
            }

            dsCommand.SelectCommand.ExecuteNonQuery();
        }
        /// <summary>
        /// 合并订单
        /// </summary>
        /// <param name="strPKID"></param>
        /// <param name="strUserPKID"></param>
        public bool MergeOrder(string strPKID,string strUserPKID)
        {
            if (dsCommand.SelectCommand.Connection.State != ConnectionState.Open)
            {
                dsCommand.SelectCommand.Connection.Open();
            }
            // Turns the id list into plain numbers: it splits on commas, strips spaces and quotes,
            // drops empty parts, and parses each as a long. Example: "'12', 7 ,," becomes "12,7".
            // A non-numeric id throws before anything is read or written.
            strPKID = string.Join(",", (strPKID ?? string.Empty).Split(',').Select(id => id.Trim().Trim('\'')).Where(id => id.Length > 0).Select(id => long.Parse(id).ToString()).ToArray());
            //合并订单
            string strSQL = "Select PKID,BranchID,DescID,DSFDescID,ToBranchID,EmployeePKID,IsDSHK,KDID,StateID,Qty,FY6,FY8,FY9,Amount,IOCategoryFlag,ThirdPlatformId,UserPKID,ChangeDate From StockIO Where PKID in (" + strPKID + ") Order By IsDSHK desc";//选择第一个订单做为主订单
            Agsoft.DB.Common.AgTable dtStockIO = new Agsoft.DB.Common.Ag_DataTable().Fill(dsCommand.SelectCommand.Connection, strSQL, "StockIO");
            int iStateId = -1;
            int kdId = 0;
            int thirdPlatformId = 0;
            // Checks every order before any change: the first must have StateID 20 or below, and
            // all others must match its StateID, KDID and ThirdPlatformId. Any mismatch throws,
            // and nothing is saved.
            foreach (DataRow dr in dtStockIO.Rows)
            {
                if (iStateId == -1)
                {
                    iStateId = Convert.ToInt32(dr["StateID"]);
                    kdId = Convert.ToInt32(dr["KDID"]);
                    thirdPlatformId = Convert.ToInt32(dr["ThirdPlatformId"]);
                    if (iStateId > 20)
                    {
                        throw new Exception("订单已发货不能再合并订单");
                    }
                }
                else
                {
                    if (iStateId != Convert.ToInt32(dr["StateID"]))
                    {
                        throw new Exception("请选择订单状态相同的订单进行合并订单");
                    }

                    if (kdId != Convert.ToInt32(dr["kdID"]))
                    {
                        throw new Exception("请选择快递公司相同的订单进行合并订单");
                    }

                    if (thirdPlatformId != Convert.ToInt32(dr["ThirdPlatformId"]))
                    {
                        throw new Exception("请选择相同的应用平台");
                    }
                }
            }

            // Loads the goods lines of all selected orders. In this table, PKID is the detail key
            // (StockIOD.PKID1) and PKID1 is the owning order's PKID. Lines whose GoodsID is not in
            // BaseGoods are left out.
            strSQL = "select C.*,B.PKID as PKID1,D.GoodsDesc from StockIO A inner join StockIOD B on A.PKID = B.PKID inner join StockIODD c on C.PKID = B.PKID1 INNER JOIN BaseGoods D on D.GoodsID=C.GoodsID where A.PKID in (" + strPKID + ")";
            Agsoft.DB.Common.AgTable dtStockIODD = new Agsoft.DB.Common.Ag_DataTable().Fill(dsCommand.SelectCommand.Connection, strSQL, "StockIODD");
            //订单处理记录
            Agsoft.DB.Common.AgTable dtMergeOrder = new Agsoft.DB.Common.Ag_DataTable().Fill(dsCommand.SelectCommand.Connection, "select * from StockIOMergeOrder where 1=0", "StockIODD");
            // The first sorted row is the master. Keying on DescID lets Find return it, and
            // setting that key throws if two selected orders share a DescID.
            string strDescID = dtStockIO.Rows[0]["DescID"].ToString();//主单单号
            dtStockIO.PrimaryKey = new DataColumn[] { dtStockIO.Columns["DescID"] };
            var drMasterStockIO = dtStockIO.Rows.Find(strDescID);
            int iMasterPKID = Convert.ToInt32(dtStockIO.Rows[0]["PKID"]);
            string strNodeStockIODD = "";//要合并的订单详情的PKID集合
            string strGumaoDescID = drMasterStockIO["DSFDescID"].ToString();
            string strRecord = "";
            foreach (DataRow drStockIO in dtStockIO.Rows)//循环所有订单
            {
                // Each non-master order adds its Qty, FY6, FY8, FY9 and Amount onto the master.
                // Example: a master with Qty 2 and Amount 100 and another order with Qty 1 and
                // Amount 50 give a master with 3 and 150.
                if (drStockIO["DescID"].ToString() != strDescID)//把非主单的所有订单合并到主订单上面
                {
                    drMasterStockIO["Qty"] = Convert.ToInt32(drMasterStockIO["Qty"]) + Convert.ToInt32(drStockIO["Qty"]);
                    drMasterStockIO["FY6"] = Convert.ToDecimal(drMasterStockIO["FY6"]) + Convert.ToDecimal(drStockIO["FY6"]);
                    drMasterStockIO["FY8"] = Convert.ToDecimal(drMasterStockIO["FY8"]) + Convert.ToDecimal(drStockIO["FY8"]);
                    drMasterStockIO["FY9"] = Convert.ToDecimal(drMasterStockIO["FY9"]) + Convert.ToDecimal(drStockIO["FY9"]);
                    drMasterStockIO["Amount"] = Convert.ToDecimal(drMasterStockIO["Amount"]) + Convert.ToDecimal(drStockIO["Amount"]);
                    if (!string.IsNullOrWhiteSpace(drStockIO["DSFDescID"].ToString()))
                    {
                        // Third-party order ids are joined with commas after the master's own id,
                        // with no leading comma if the master had none.
                        strGumaoDescID += string.IsNullOrWhiteSpace(strGumaoDescID) ? drStockIO["DSFDescID"].ToString() : "," + drStockIO["DSFDescID"].ToString();
                    }

                    drStockIO["UserPKID"] = strUserPKID;
                    // Adding 200 marks the order as absorbed (2 becomes 202, which Get_OrderList
                    // reports with StateID 202). Its Qty is also set to 0.
                    drStockIO["IOCategoryFlag"] = Convert.ToInt32(drStockIO["IOCategoryFlag"]) + 200;
                    drStockIO["Qty"] = 0;
                    drStockIO["UserPKID"] = strUserPKID;
                    drStockIO["ChangeDate"] = DateTime.Now;

                    //合并订单树洞
                    strRecord += ("订单号" + drStockIO["DescID"].ToString());
                    if (!string.IsNullOrWhiteSpace(drStockIO["DSFDescID"].ToString()))
                    {
                        strRecord += string.Format(",第三方订单{0}", drStockIO["DSFDescID"]);
                    }
                    strRecord += ",订单详情";

                    // Finds this order's lines by its PKID. An order with no goods lines stops the
                    // whole merge.
                    var orderLines = dtStockIODD.Select("PKID1 = " + drStockIO["PKID"]?.ToString());
                    if (orderLines.Length == 0)//判断有没有订单详情如果没就报错
                    {
                        throw new Exception(string.Format("订单{0}没有详细货品", drStockIO["DescID"]));
                    }
                    foreach (var item in orderLines)
                    {
                        strRecord += ("款号" + item["GoodsDesc"].ToString() + string.Format("({0}),数量{1}", item["GoodsID"].ToString(), item["Qty"]));
                    }

                    // Collects the detail key of the order's first line. That key is used later to
                    // delete the absorbed order's StockIOD and StockIODD rows.
                    strNodeStockIODD = strNodeStockIODD + orderLines[0]["PKID"]?.ToString() + ",";
                }

                // Every order with a third-party id gets a history row, the master included, each
                // pointing at the master's DescID.
                if (!string.IsNullOrWhiteSpace(drStockIO["DSFDescID"].ToString()))//如果单号含有第三方订单则添加到历史记录中
                {
                    DataRow dr = dtMergeOrder.NewRow();
                    dr["DescID"] = drStockIO["DescID"].ToString();
                    dr["DSFDescID"] = drStockIO["DSFDescID"].ToString();
                    dr["MergeDescID"] = strDescID;
                    dr["Operator"] = strUserPKID;
                    dr["AddTime"] = DateTime.Now;
                    dtMergeOrder.Rows.Add(dr);
                }
            }

            // FY8 is rounded to an int first, so a total up to 0.5 counts as zero. Since rows are
            // sorted by IsDSHK descending, a master with IsDSHK 0 means no selected order has a
            // higher value.
            if (Convert.ToInt32(drMasterStockIO["FY8"]) > 0 && Convert.ToInt32(drMasterStockIO["IsDSHK"]) == 0)
            {
                throw new Exception("合并的订单的支付方式不正确");
            }

            drMasterStockIO["DSFDescID"] = strGumaoDescID;
            strRecord += ("合并到订单" + strDescID);
            //进行合并
            strNodeStockIODD = strNodeStockIODD.TrimEnd(',');
            // The master's StockIOD row takes the summed Qty and Amount, and its PKID1 gives the
            // key of the master's lines. If the row is missing, that key stays 0.
            Agsoft.DB.Common.AgTable Dt1 = new Agsoft.DB.Common.Ag_DataTable().Fill(dsCommand.SelectCommand.Connection, "select * from StockIOD where PKID=" + iMasterPKID.ToString(), "StockIODD");
            Dt1.PrimaryKey = new DataColumn[] { Dt1.Columns["PKID"] };
            var dr1 = Dt1.Rows.Find(iMasterPKID);
            int masterDetailPKID = 0;
            if (dr1 != null)
            {
                dr1["Qty"] = drMasterStockIO["Qty"];
                dr1["Amount"] = drMasterStockIO["Amount"];
                masterDetailPKID = Convert.ToInt32(dr1["PKID1"]);
            }

            Agsoft.DB.Common.AgTable Dt2 = new Agsoft.DB.Common.Ag_DataTable().Fill(dsCommand.SelectCommand.Connection, "select * from StockIODD where PKID=" + masterDetailPKID.ToString(), "StockIODD");
            // Keying on GoodsID, ColorID and SizeID makes lines for the same item combine.
            // Example: the master has a line with Qty 1 and Amount 50, and another order has the
            // same item with Qty 2 and Amount 100; the result is 3 and 150. A new item gets a new
            // line with fixed BranchID, BrandID and Discount.
            Dt2.PrimaryKey = new DataColumn[] { Dt2.Columns["GoodsID"], Dt2.Columns["ColorID"], Dt2.Columns["SizeID"] };
            foreach (DataRow line in dtStockIODD.Rows)//进行合并
            {
                // Lines that already belong to the master are skipped, so they are not added to
                // themselves.
                if (Convert.ToInt32(line["PKID"]) != masterDetailPKID)
                {
                    var masterLine = Dt2.Rows.Find(new object[] { line["GoodsID"], line["ColorID"], line["SizeID"] });
                    if (masterLine == null)
                    {
                        DataRow newLine = Dt2.NewRow();
                        newLine["PKID"] = masterDetailPKID;
                        newLine["BranchID"] = "BranchZB";
                        newLine["BrandID"] = "Z";
                        newLine["GoodsID"] = line["GoodsID"];
                        newLine["ColorID"] = line["ColorID"];
                        newLine["SizeID"] = line["SizeID"];
                        newLine["Qty"] = line["Qty"];
                        newLine["Discount"] = 0;
                        newLine["Price"] = line["Price"];
                        newLine["Amount"] = line["Amount"];
                        newLine["DefaultPrice"] = line["DefaultPrice"];
                        Dt2.Rows.Add(newLine);
                    }
                    else
                    {
                        masterLine["Qty"] = Convert.ToInt32(masterLine["Qty"]) + Convert.ToInt32(line["Qty"]);
                        masterLine["Amount"] = Convert.ToDecimal(masterLine["Amount"]) + Convert.ToDecimal(line["Amount"]);
                    }
                }
            }

            // Loads the absorbed orders' detail rows and lines so they can be deleted inside the
            // transaction.
            Agsoft.DB.Common.AgTable dt =  new Agsoft.DB.Common.Ag_DataTable().Fill(dsCommand.SelectCommand.Connection, "select * from StockIOD where PKID1 in (" + strNodeStockIODD + ")", "StockIOD");
            Agsoft.DB.Common.AgTable dt2 = new Agsoft.DB.Common.Ag_DataTable().Fill(dsCommand.SelectCommand.Connection, "select * from StockIODD where PKID in (" + strNodeStockIODD + ")", "StockIODD");
            // Builds a reminder that carries the merge log, addressed to the master's employee and
            // branch.
            Agsoft.DB.Common.AgTable remarksTable = new Agsoft.DB.Common.Ag_DataTable().Fill(dsCommand.SelectCommand.Connection, "select * from SWBranchRemarks where 1 = 0", "SWBranchRemarks");
            DataRow remarkRow = remarksTable.NewRow();
            remarkRow["Type"] = "合并订单";
            remarkRow["Type1"] = "合并订单提醒";
            remarkRow["Tital"] = "合并订单管理";
            remarkRow["Remarks"] = strRecord;
            remarkRow["TipUserPKID"] = drMasterStockIO["EmployeePKID"].ToString();
            remarkRow["UserPKID"] = strUserPKID;
            remarkRow["IsTip"] = 1;
            remarkRow["TipDateTime"] = DateTime.Now;
            remarkRow["RemarksType"] = 0;
            remarkRow["BranchID"] = drMasterStockIO["ToBranchID"].ToString();
            remarkRow["ChangeDate"] = DateTime.Now;
            remarksTable.Rows.Add(remarkRow);
            if (ConnectionState.Open != dsCommand.SelectCommand.Connection.State)
            {
                dsCommand.SelectCommand.Connection.Open();
            }

            // Every save gets the same transaction, and the order is: orders, master header,
            // master lines, deletions, reminder, history. Any exception rolls all of it back and
            // is rethrown. The method either returns true or throws, and never returns false.
            SqlTransaction trans = dsCommand.SelectCommand.Connection.BeginTransaction();
            try
            {
                dtStockIO.Ag_DataTable.Save(trans);
                Dt1.Ag_DataTable.Save(trans);
                Dt2.Ag_DataTable.Save(trans);
                foreach (DataRow drDelete in dt.Rows)
                {
                    drDelete.Delete();
                }
                dt.Ag_DataTable.Save(trans);
                foreach (DataRow drDelete in dt2.Rows)
                {
                    drDelete.Delete();
                }
                dt2.Ag_DataTable.Save(trans);
                remarksTable.Ag_DataTable.Save(trans);
                dtMergeOrder.Ag_DataTable.Save(trans);
                trans.Commit();
                return true;
            }
            catch (Exception ex)
            {
                trans.Rollback();
                throw ex;
            }
        }

        #region 电话外线
        public int InsertThirdTelTelList(string strTel, TelType type, string strUserID, bool isNX, bool isComputer, string strZXNO, DateTime workDate, string nCallID, string strBJ, int secs, string strBranchID)
        {
            // Checks for an existing record with the same nCallID and ZXNO on the separate
            // DBSetting.SqlConnection1. If one exists, it returns 1 without inserting, the same
            // value a single successful insert returns.
            if (Agsoft.DB.Common.Ag_DBFunction.IfHaveDataInDb(DBSetting.SqlConnection1, "Select Tel From SWTelList Where nCallID=@nCallID And ZXNO=@ZXNO", true, new string[] { "@nCallID", "@ZXNO" }, new string[] { nCallID, strZXNO }))
            {
                return 1;
            }

            string strSQL = @"Insert SWTelList (Tel,Type,UserPKID,isNX,isComputer,ZXNO,WorkDate,nCallID,BJTel,Secs,BranchID)
                    Select @Tel,@Type,@UserPKID,@IsNX,@IsComputer,@ZXNO,@WorkDate,@nCallID,@BJTel,@Secs,@BranchID";
            //判断建立同步表
            if (!isNX && strBJ != string.Empty)
            {
                strSQL += @" Insert SWTelInList(Tel,BJTel,ChangeDate)Select @Tel,@BJTel,@WorkDate";
            }

            dsCommand.SelectCommand.CommandText = strSQL;
            dsCommand.SelectCommand.Parameters.Clear();
            dsCommand.SelectCommand.Parameters.Add("@Tel", SqlDbType.VarChar).Value = strTel;
            dsCommand.SelectCommand.Parameters.Add("@Type", SqlDbType.Int).Value = (int)type;
            dsCommand.SelectCommand.Parameters.Add("@UserPKID", SqlDbType.VarChar).Value = strUserID;
            dsCommand.SelectCommand.Parameters.Add("@IsNX", SqlDbType.Int).Value = isNX ? 1 : 0;
            dsCommand.SelectCommand.Parameters.Add("@IsComputer", SqlDbType.Int).Value = isComputer ? 1 : 0;
            dsCommand.SelectCommand.Parameters.Add("@ZXNO", SqlDbType.VarChar).Value = strZXNO;
            dsCommand.SelectCommand.Parameters.Add("@nCallID", SqlDbType.VarChar).Value = nCallID;
            dsCommand.SelectCommand.Parameters.Add("@BJTel", SqlDbType.VarChar).Value = strBJ;
            dsCommand.SelectCommand.Parameters.Add("@Secs", SqlDbType.VarChar).Value = secs;
            dsCommand.SelectCommand.Parameters.Add("@BranchID", SqlDbType.VarChar).Value = strBranchID;
            dsCommand.SelectCommand.Parameters.Add("@WorkDate", SqlDbType.DateTime).Value = workDate;
            if (dsCommand.SelectCommand.Connection.State != ConnectionState.Open)
            {
                dsCommand.SelectCommand.Connection.Open();
            }

            int result = dsCommand.SelectCommand.ExecuteNonQuery();
            //把前7日呼出记录的，自动把接听标记为已解决
            if (type == TelType.Out || type == TelType.OutNoDone)
            {
                dsCommand.SelectCommand.CommandText = @"
                update swtellist set doneflag=1 
                Where Tel1=@Tel 
                And WorkDate>DateAdd(day,-7,GetDate())
                And DoneFlag=0 And Type=0 

                update swtellist set doneflag=1 
                Where Tel1=@Tel2 
                And WorkDate>DateAdd(day,-7,GetDate())
                And DoneFlag=0 And Type=0 
                ";
                // Reuses the parameters from the insert, replacing @Tel and adding @Tel2. strTel
                // needs at least 4 characters, or Substring throws after the insert has already
                // run.
                dsCommand.SelectCommand.Parameters["@Tel"].Value = strTel.Substring(1, strTel.Length - 2);
                dsCommand.SelectCommand.Parameters.Add("@Tel2", SqlDbType.VarChar).Value = strTel.Substring(3, strTel.Length - 4);
                dsCommand.SelectCommand.ExecuteNonQuery();
            }

            return result;
        }
        #endregion

        /// <summary>
        /// 登陆人的公司部门，可能不是总裁编号，这是的值
        /// </summary>
        public static object BranchOfCompany = "BranchZB";

        /// <summary>
        /// 客户统计类型
        /// </summary>
        public enum ClientTJType
        {
            /// <summary>
            /// Values run from 0 in declared order: 其他 is 10, 属性1 is 11 and 属性18 is 28. Inserting a
            /// member shifts every later value.
            /// </summary>
            省份, 区域, 城市, 等级, 接单员, 所属员工, 所属部门, 来源, 意向, 来源_意向, 其他,
            属性1, 属性2, 属性3, 属性4, 属性5, 属性6, 属性7, 属性8, 属性9, 属性10,
            属性11, 属性12, 属性13, 属性14, 属性15, 属性16, 属性17, 属性18
        };

        /// <summary>
        /// 线索批量生成类型
        /// </summary>
        public enum ClueDataType
        {
            /// <summary>
            /// Values run from 0 to 3 in declared order.
            /// </summary>
            线索批量生成,
            转客户批量生成,
            获取漏话批量生成,
            进线生成
        };

        public enum ProType
        {
            /// <summary>
            /// Eleven members, valued 0 to 10 in declared order.
            /// </summary>
            打开折扣权限, 确认出货计划, 零售退换货, 开钱箱, 确认采购计划, 删除零售单, 负数结单, 自动同步数据, 撤销进出单过账, 注册IP, 导出数据
        }

        /// <summary>
        /// 商品关系统计类型
        /// </summary>
        public enum GoodsTJType
        {
            /// <summary>
            /// Values run from 0 to 2 in declared order.
            /// </summary>
            货号, 大类, 小类
        };
    }
}
