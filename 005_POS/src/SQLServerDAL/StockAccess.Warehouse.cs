/*
 * Applies third-party warehouse callbacks to local shipment orders. SaveWarehouseOrderStateAcs
 * matches each callback row to a StockIO order and maps the warehouse state onto the local
 * OrderState ladder. It inserts StockIOState rows for each state passed, stops rows for states it
 * rolls back, calls OperateBal when crossing shipment, then saves changed StockIO fields.
 * GetMaxBatchID supplies the batch numbers it continues from. The other methods set barcode upload
 * flags, cancel or mark inspection on one order, and replace order remarks. All but
 * saveStockRemark work through the DABase connection.
 */
using Agsoft.DB.Common;
using POS.BaseData;
using SQLServerDAL.Public;
using System;
using POS.DataAccess;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Security.Cryptography;



namespace SQLServerDAL
{
    public partial class StockAccess : DABase
    {
        #region 枚举订单状态
        /// <summary>
        /// 快递派送状态
        /// </summary>
        public enum KDState
        {
             在途 = 0,
             揽件 =1, 
             疑难 = 2, 
             签收 = 3, 
             退签 =4, 
             派件 = 5, 
             退回 = 6, 
             转投 = 7
        }

        /// <summary>
        /// 订单状态
        /// </summary>
        public enum OrderState
        {

            /// <summary>
            /// The normal flow steps by 10. 35 and 45 sit between 30, 40 and 50 for the return
            /// path, which SaveWarehouseOrderStateAcs walks in steps of 5.
            /// </summary>
            下单 = 0,
            确认 = 10,
            批准 = 20,
            发货 = 30,
            退货 = 35,
            收货 = 40,
            入仓 = 45,
            完成 = 50,
            记账 = 60
        }


        /// <summary>
        /// 第三方仓发货状态
        /// </summary>
        public enum WarehouseOrderState
        {
            /// <summary>
            /// These codes are compared only by equality against the callback's orderstate and are
            /// unrelated to the OrderState numbers.
            /// </summary>
            下单成功 = 1,
            发货成功 = 2,
            已取消 = 10,
            退货中 = 20,
            已退货 = 21,
            完成交易 = 200
        }
        #endregion

        #region 打印快递回掉
        public class PrintDTO
        {
            /// <summary>
            /// 打印时间
            /// </summary>
            public DateTime PrintDate { get; set; }

            /// <summary>
            /// 快递编号
            /// </summary>
            public string kddesc { get; set; }

            /// <summary>
            /// 操作人员编号
            /// </summary>
            public string userPkID { get; set; }
        }
        #endregion

        #region 第三还仓回调

        /// <summary>
        /// Returns true whenever no exception is thrown. Rows with an empty ordernumber, or with no
        /// matching order, are skipped silently. Each matched order is saved as it is processed,
        /// before the next row is read.
        /// </summary>
        public bool SaveWarehouseOrderStateAcs(System.Data.DataTable dt, string userPkID)
        {
            foreach (DataRow dr in dt.Rows)
            {
                if (!string.IsNullOrEmpty(dr["ordernumber"].ToString()))
                {
                    // The order is matched by DescID together with the platform of its stock, so
                    // the same order number on another platform does not match. Only the first
                    // matching row is used.
                    string strSql = @"select PKID,DescID,KDID,KDDesc,StateID,DSFDescID,Isnull(PrintSingle,0) PrintSingle,IsReturn,A.UserPKID,A.ChangeDate from StockIO a inner join BaseStock b on a.StockPKID = b.StockPKID 
                                     where DescID = '" + dr["ordernumber"]?.ToString().Replace("'", "''") + "' and b.platformid = '" + dr["platformid"]?.ToString().Replace("'", "''") + "'";
                    AgTable stockIOT = new Ag_DataTable().Fill(_sc, strSql, "StockIO");


                    if (stockIOT.Rows.Count > 0)
                    {
                        //取StockIOState的结构
                        strSql = "select * from StockIOState where 1=0";
                        // The where 1=0 query returns no rows, only the column layout. This gives
                        // an empty table that collects the new state rows for this order.
                        AgTable stockIOStatT = new Ag_DataTable().Fill(_sc, strSql, "StockIOState");

                        DataRow drStockIO = stockIOT.Rows[0];
                        int pkid = Convert.ToInt32(drStockIO["PKID"]);
                        int stateID = Convert.ToInt32(drStockIO["StateID"]);
                        string DescID = drStockIO["DescID"].ToString();
                        int batchID = 0;
                        int printSingle = Convert.ToInt32(drStockIO["PrintSingle"]);
                        string kddesc = drStockIO["KDDesc"].ToString();
                        int kdid = Convert.ToInt32(drStockIO["KDID"]);
                        int isReturn = Convert.ToInt32(drStockIO["IsReturn"]);
                        string dsfdescid = drStockIO["DSFDescID"].ToString();
                        // issave records whether any StockIO field differs from the callback, so
                        // the order row is rewritten only when needed.
                        Boolean issave = false;

                        // expresscode is mapped to a local KDID through BaseKD.warehousekd; an
                        // unknown code leaves the courier unchanged.
                        strSql = " select KDID from BaseKD where warehousekd = '" + dr["expresscode"]?.ToString().Replace("'", "''") + "'";
                        string kid = Ag_DBFunction.Get_FirstFldFromDB(_sc, strSql, false);

                        // Apilist collects states to enter, in ascending order, and Remlist
                        // collects states to withdraw, in descending order. The second switch
                        // turns both into StockIOState changes.
                        List<int> Apilist = new List<int>();
                        List<int> Remlist = new List<int>();

                        if (!GongGong.IsNullOrEmpty(kid) && drStockIO["KDID"].ToString() != kid)
                        {
                            issave = true;
                            kdid = Convert.ToInt32(kid);
                        }

                        if (kddesc != dr["mailno"].ToString())
                        {
                            kddesc = dr["mailno"].ToString();
                            issave = true;
                        }
                        if (dsfdescid != dr["cwOrderNumber"].ToString())
                        {
                            dsfdescid = dr["cwOrderNumber"].ToString();
                            issave = true;
                        }

                        // orderstate must be numeric, or Convert.ToInt32 throws.
                        int resultNumber = Convert.ToInt32(dr["orderstate"]);
                        switch (resultNumber)
                        {
                            case (int)WarehouseOrderState.下单成功:
                                // PrintSingle is set to 2 only when it was 0, so a repeated
                                // callback leaves an existing value alone.
                                if (Convert.ToInt32(drStockIO["PrintSingle"]) == 0)
                                {
                                    issave = true;
                                    printSingle = 2;
                                }
                                break;
                            case (int)WarehouseOrderState.已取消:
                                // An order already past state 20 with PrintSingle 2 is only logged
                                // here. The cancellation still resets PrintSingle to 0 and leaves
                                // StateID unchanged.
                                if (stateID > 20 && printSingle == 2)
                                {
                                    //写日志记录
                                    using (MsgAccess msgAccess = new MsgAccess()) msgAccess.InsertWeblogAcs((int)DRAVILOR.Crm.Infrastructure.WebLogType.金桥, "订单" + DescID + "状态错误，云仓发货的已取消，但该订单已确认到发货状态以后");
                                }

                                if (Convert.ToInt32(drStockIO["PrintSingle"]) != 0)
                                {
                                    issave = true;
                                    printSingle = 0;
                                }

                                break;
                            case (int)WarehouseOrderState.发货成功:
                                // Example: from state 0 the loop adds 10, 20 and 30, and from 20
                                // it adds 30. From 30 or higher it adds nothing, and the state is
                                // simply set to 30 below.
                                while (stateID < 30)//先走到发货状态
                                {
                                    stateID += 10;
                                    Apilist.Add(stateID);
                                }
                                if (Convert.ToInt32(drStockIO["StateID"]) != 30)
                                {
                                    stateID = 30;
                                    printSingle = 2;
                                    issave = true;
                                }
                                break;
                            case (int)WarehouseOrderState.退货中:
                                // Below 30 the walk steps by 10, and from 30 by 5. From 0 it adds
                                // 10, 20, 30 and 35; from 30 it adds only 35.
                                while (stateID < 35)//先走到退货状态
                                {
                                    if (stateID < 30)
                                        stateID += 10;
                                    else
                                        stateID += 5;
                                    Apilist.Add(stateID);
                                }

                                // If the order was not yet marked returned, states above 35 are
                                // withdrawn from the top down. From 50, Remlist gets 50 and 40;
                                // from 45 it gets 45.
                                while (stateID > 35 && isReturn == 0)  //退货后充入全部数量
                                {
                                    Remlist.Add(stateID);
                                    if (stateID > 40)
                                        stateID -= 10;
                                    else
                                        stateID -= 5;
                                }
                                // An order already stored at 35 is not changed by this branch.
                                // IsReturn is set only on the move into 35.
                                if (Convert.ToInt32(drStockIO["StateID"]) != 35)
                                {
                                    stateID = 35;
                                    isReturn = 1;
                                    issave = true;
                                }

                                break;
                            case (int)WarehouseOrderState.已退货:
                                while (stateID < 45)//先走到退货状态
                                {
                                    // 30 steps to 35 and 35 steps to 45, skipping 40. From 0 the
                                    // walk adds 10, 20, 30, 35 and 45; from 40 it adds only 45.
                                    if (stateID < 30 || stateID == 35)//30以后是存库库存,35-40是冲退货库存
                                        stateID += 10;
                                    else
                                        stateID += 5;
                                    Apilist.Add(stateID);
                                }
                                // Example: an unreturned order at 60 withdraws 60 and then 50,
                                // ending at 45.
                                while (stateID > 45 && isReturn == 0)  //退货后冲入全部数量
                                {
                                    Remlist.Add(stateID);
                                    if (stateID > 50)
                                        stateID -= 10;
                                    else
                                        stateID -= 5;
                                }
                                if (Convert.ToInt32(drStockIO["StateID"]) != 45)
                                {
                                    stateID = 45;
                                    isReturn = 1;
                                    issave = true;
                                }
                                break;
                            case (int)WarehouseOrderState.完成交易:
                                while (stateID < 50)//先走到完成状态
                                {
                                    // For an order stored as returned, 30 and 45 step by 5 so the
                                    // return states are used, and from 30 the walk adds 35, 45 and
                                    // 50. Otherwise it steps by 10, and from 20 it adds 30, 40 and
                                    // 50.
                                    if (Convert.ToInt32(drStockIO["IsReturn"]) == 1)//最终状态带了退货，不需要发货动作
                                    {
                                        if (stateID == 30 || stateID == 45)
                                            stateID += 5;
                                        else
                                            stateID += 10;
                                    }
                                    else {
                                        stateID += 10;
                                    }

                                    Apilist.Add(stateID);
                                }
                                if (Convert.ToInt32(drStockIO["StateID"]) != 50)
                                {
                                    stateID = 50;
                                    printSingle = 2;
                                    issave = true;
                                }

                                break;
                        }


                        // Placed and cancelled orders change no state rows. Every other code takes
                        // the batch path, including codes not in the enum, for which both lists
                        // are empty.
                        switch (resultNumber)
                        {
                            case (int)WarehouseOrderState.下单成功:
                                break;
                            case (int)WarehouseOrderState.已取消:
                                break;
                            default ://存库，记账数量
                                // Batch numbers continue from the largest one already stored for
                                // this order.
                                batchID = GetMaxBatchID(pkid);
                                for (int i = 0; i < Apilist.Count; i++)
                                {
                                    // Reaching the shipment state goes through OperateBal instead
                                    // of a new row here. It is called with ioSignFlag 0 and the
                                    // final target stateID, not 30.
                                    if (Apilist[i] == (int)OrderState.发货)
                                    {
                                        int ioSignFlag = 1;
                                        if (Apilist[i] == (int)OrderState.发货)
                                        { ioSignFlag = 0; }
                                        OperateBal(pkid, (int)OrderState.发货, stateID, "确认", 1, ioSignFlag, DateTime.Now, userPkID, batchID);
                                        batchID++;
                                    }
                                    else
                                    {
                                        int ApiID = Apilist[i];
                                        // An active row that already exists for this state is left
                                        // alone, so a repeated callback adds no duplicates.
                                        strSql = "select * from StockIOState where  PKID='" + pkid.ToString() + "' and StateID=" + ApiID.ToString() + " and StopFlag=0";
                                        AgTable stockioT = new Ag_DataTable().Fill(_sc, strSql, "StockIOState");

                                        if (stockioT.Rows.Count == 0)
                                        {
                                            DataRow dr1 = stockIOStatT.NewRow();
                                            // batchID is incremented before use, so the first new
                                            // row takes the stored maximum plus one.
                                            batchID++;
                                            dr1["BranchID"] = "BranchZB";
                                            dr1["PKID"] = pkid;
                                            dr1["BatchID"] = batchID;

                                            dr1["StateID"] = ApiID;
                                            dr1["UserPKID"] = userPkID;
                                            // States before shipment are stamped two minutes
                                            // earlier, so they date before the rows written at the
                                            // current time.
                                            if (Apilist[i] < (int)OrderState.发货)
                                            {
                                                dr1["WorkDate"] = DateTime.Now.AddMinutes(-2);
                                                dr1["ChangeDate"] = DateTime.Now.AddMinutes(-2);
                                            }
                                            else
                                            {
                                                dr1["WorkDate"] = DateTime.Now;
                                                dr1["ChangeDate"] = DateTime.Now;
                                            }

                                            dr1["Remarks"] = "确认";
                                            dr1["DataBaseNO"] = 8;
                                            dr1["StopFlag"] = 0;

                                            stockIOStatT.Rows.Add(dr1);
                                        }

                                    }
                                }

                                // Each withdrawn state keeps its row but gets StopFlag 1 and the
                                // remark 撤回. This removes it from the StopFlag=0 lookups.
                                for (int i = 0; i < Remlist.Count; i++)
                                {
                                    int ApiID = Remlist[i];
                                    strSql = "select * from StockIOState where  PKID='" + pkid.ToString() + "' and StateID=" + ApiID.ToString() + " and StopFlag=0";
                                    AgTable stockioT = new Ag_DataTable().Fill(_sc, strSql, "StockIOState");
                                    if (stockioT.Rows.Count > 0)
                                    {
                                        DataRow dr1 = stockioT.Rows[0];
                                        dr1["UserPKID"] = userPkID;
                                        dr1["StopFlag"] = 1;
                                        dr1["ChangeDate"] = DateTime.Now;
                                        dr1["Remarks"] = "撤回";
                                    }
                                    // Save runs for every Remlist entry, even when no active row
                                    // was found.
                                    stockioT.Ag_DataTable.Save();
                                }
                                break;
                        }

                        if (issave)
                        {
                            strSql = "select PKID,BranchID,DescID,KDID,KDDesc,DSFDescID,StateID,IsReturn,PrintSingle,UserPKID,ChangeDate "
                                      + " from StockIO where PKID = '" + pkid.ToString() + "'";
                            AgTable stiot = new Ag_DataTable().Fill(_sc, strSql, "StockIO");
                            // The order is reloaded by PKID, and only differing columns are
                            // assigned, so unchanged fields keep their loaded values.
                            stiot.PrimaryKey = new DataColumn[] { stiot.Columns["PKID"] };

                            DataRow dr1 = stiot.Rows.Find(pkid);
                            if (Convert.ToInt32(dr1["KDID"]) != kdid)
                            { dr1["KDID"] = kdid; }
                            if (Convert.ToInt32(dr1["StateID"]) != stateID)
                            { dr1["StateID"] = stateID; }
                            if (Convert.ToInt32(dr1["PrintSingle"]) != printSingle)
                            { dr1["PrintSingle"] = printSingle; }
                            if (dr1["KDDesc"].ToString() != kddesc)
                            { dr1["KDDesc"] = kddesc; }
                            if (Convert.ToInt32(dr1["IsReturn"]) != isReturn)
                            { dr1["IsReturn"] = isReturn; }
                            if (dr1["DSFDescID"].ToString() != dsfdescid)
                            { dr1["DSFDescID"] = dsfdescid; }

                            dr1["PKID"] = pkid;
                            dr1["ChangeDate"] = System.DateTime.Now;
                            dr1["UserPKID"] = userPkID;

                            stiot.Ag_DataTable.Save();
                        }
                        // New state rows are saved after the order row, and only when some were
                        // added.
                        if (stockIOStatT.Rows.Count > 0)
                        {
                            stockIOStatT.Ag_DataTable.Save();
                        }
                    }
                }
            }

            return true;
        }

        public int GetMaxBatchID(int pkId)
        {
            int batchID = 0;
            string strSql = @"select MAX(BatchID) BatchID from StockIOState where PKID=" + pkId.ToString();
            AgTable BordT = new Ag_DataTable().Fill(_sc, strSql, "StockIOState");
            // MAX over no rows still returns one row holding NULL, whose text is empty, so an
            // order without state rows gives 0.
            if (BordT.Rows.Count > 0 && !string.IsNullOrEmpty(BordT.Rows[0]["BatchID"].ToString()))
            {
                batchID = Convert.ToInt32(BordT.Rows[0]["BatchID"]);
            }
            return batchID;
        }
        #endregion

        #region 第三方仓库条码回调
        public bool SaveWarehouseGoodsAcs(System.Data.DataTable dt,string userPkID) {
 
            // Rows are split on their resutl column; rows where it is neither true nor false are
            // not updated.
            DataRow[] dstrue= dt.Select("resutl=true");
            DataRow[] dsfalse = dt.Select("resutl=false");
            string entities = "" ;
            string entities1 = "";
            string strsql = "";
            foreach (DataRow dr in dstrue)
            {
                // Barcodes are quoted, with embedded single quotes doubled, and joined by commas:
                // A1 and B'2 give 'A1','B''2'.
                entities += "'" + dr["BarcodeID"]?.ToString().Replace("'", "''") + "',";
            }
            entities = entities.TrimEnd(',');
            foreach (DataRow dr in dsfalse)
            {
                entities1 += "'" + dr["BarcodeID"]?.ToString().Replace("'", "''") + "',";
            }
            entities1 = entities1.TrimEnd(',');

            string safeUserPkID = userPkID?.Replace("'", "''");
            strsql = "";
            if (!string.IsNullOrEmpty(entities))
            {
                // Both updates go into one batch of text. Changedate is the application clock,
                // formatted by the current culture, not the database time.
                strsql += "Update BaseBarcode set IsUpload=1,UserPKID='" + safeUserPkID + "',Changedate='" + DateTime.Now.ToString() + "' where BarcodeID in (" + entities + ")";
            }
            if (!string.IsNullOrEmpty(entities1))
            {
                strsql += "Update BaseBarcode set IsUpload=0,UserPKID='" + safeUserPkID + "',Changedate='" + DateTime.Now.ToString() + "' where BarcodeID in (" + entities1 + ")";
            }

            return Ag_DBFunction.IfHaveDataInDb(this._sc, strsql,true);
        
        }

        #endregion 

        #region 通知订单是否取消
        public bool CancelOrderAcs(String pkId, string userPkID) {
 
            // pkId must name an existing order: otherwise Find returns null and the assignments
            // below throw.
            string strSql = "select PKID,BranchID,DSFDescID,PrintSingle,UserPKID,ChangeDate from StockIO where PKID='" + pkId?.Replace("'", "''") + "'";
            AgTable stockIOT = new Ag_DataTable().Fill(_sc, strSql, "StockIO");
            stockIOT.PrimaryKey = new DataColumn[] { stockIOT.Columns["PKID"] };

            DataRow dr = stockIOT.Rows.Find(pkId);


            // Cancelling clears the warehouse order number and resets PrintSingle to 0; StateID is
            // not touched.
            dr["DSFDescID"] = "";
            dr["PrintSingle"] = 0;
            // When no column matches the exact case, DataRow column lookup ignores case, so
            // userPkID reaches the UserPKID column.
            dr["userPkID"] = userPkID;
            dr["ChangeDate"] = DateTime.Now;

            return stockIOT.Ag_DataTable.Save();

        }
        #endregion



        #region 更新验视状态
        public bool updateInspectionAcs(String KDDesc, int Inspection, string userPkID)
        {

            string strSql = "select PKID,BranchID,KDDesc,Inspection,UserPKID,ChangeDate from StockIO where KDDesc='" + KDDesc?.Replace("'", "''") + "'";
            AgTable stockIOT = new Ag_DataTable().Fill(_sc, strSql, "StockIO");
            // KDDesc becomes the primary key so Find can look up the order by courier number.
            // Duplicate KDDesc values among the loaded rows make this assignment throw, and a
            // missing value makes Find return null.
            stockIOT.PrimaryKey = new DataColumn[] { stockIOT.Columns["KDDesc"] };

            DataRow dr = stockIOT.Rows.Find(KDDesc);


            dr["Inspection"] = Inspection;
            dr["userPkID"] = userPkID;
            dr["ChangeDate"] = DateTime.Now;

            return stockIOT.Ag_DataTable.Save();

        }
        #endregion
        #region 保存运单备注

        /// <summary>
        /// 保存或修改备注
        /// </summary>
        /// <param name="pkIDStr">多个运单主键,用逗号隔开（如1,2,3）</param>
        /// <param name="orderLabel">备注（如"一箱,二次干预,回访"）</param>
        /// <param name="type">备注类型 3 运单备注，4用户备注</param>
        /// <returns></returns>
        public bool saveStockRemark(string pkIDStr, string orderLabel, int type)
        {
            /************************
             * 一次性删除根据pkIDStr，备注类型查询出的运单备注*/
            string pkIDIn = "'" + pkIDStr?.Replace("'", "''").Replace(",", "','") + "'";
            // pkIDStr 1,2,3 becomes '1','2','3' for the IN list. This method uses
            // DBSetting.SqlConnection1 rather than the inherited _sc.
            AgTable tableStockIORemarks = new Ag_DataTable().Fill(DBSetting.SqlConnection1,
                "Select * From StockIORemarks Where PKID in (" + pkIDIn + ") And RemarksType=" + type, "StockIORemarks"
                );
            foreach (DataRow dr in tableStockIORemarks.Rows)
            {
                // Existing remarks of this type are only marked deleted here; the deletes and
                // inserts reach the database together in the final Save.
                dr.Delete();
            }
            /************************
             * 将用 pkIDStr获取的主键存入list */
            var pkIdList = new List<string>(pkIDStr.Split(','));
            // Every order gets every label: 3 orders and the labels 一箱,二次干预,回访 give 9 rows. An
            // empty orderLabel still yields one empty remark per order.
            string[] arr = orderLabel.Split(',');
            foreach (string item in pkIdList)
            {
                foreach (string arrItem in arr)
                {
                    DataRow dr = tableStockIORemarks.NewRow();
                    dr["PKID"] = item;
                    dr["Remarks"] = arrItem;
                    dr["RemarksType"] = type;
                    tableStockIORemarks.Rows.Add(dr);
                }
            }
            /***
             * 一次性保存Remark记录*/
            return tableStockIORemarks.Ag_DataTable.Save();
        }
        #endregion

    }
}
