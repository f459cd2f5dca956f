/*
 * Keeps stock orders (StockIO), their state history (StockIOState) and per-item monthly quantity
 * balances (Bal) in step with one another. OperateBal moves an order to a new state, first rolling
 * missing balance months forward. It then applies each detail line's quantity to a balance, or
 * back-dates it through later months when the remark is 撤回, and appends a history row numbered
 * after the highest BatchID, all in one transaction on the shared connection _sc. WithdrawState
 * sets an order back to an earlier state, stops the newest active history row of the current state
 * and appends a stopped 撤回 row. GetChListByWhereAcs4 builds a single SQL batch over temp tables to
 * list filtered orders with goods summaries, labels and optional planner names. The save methods
 * write fees, courier, stock or insurance fields and archive history rows, and ToQuotedInList
 * turns comma-separated input into N-quoted literals for every IN filter.
 */
using Agsoft.DB.Common;
using POS.BaseData;
using System;
using System.Data;
using System.Data.SqlClient;
using SQLServerDAL.Public;
using System.Linq;

namespace SQLServerDAL
{
    public partial class StockAccess : DABase
    {
        #region----改变艺品余额---

        /// <summary>
        /// Sets order pkId to sureStateId and adjusts Bal by every detail line's quantity.
        /// IOSignFlag 0 makes quantities negative. num is the last known BatchID, and 0 means it is
        /// read from the database. stateId names the active history row that a 撤回 remark reverses
        /// and stops.
        /// </summary>
        public void OperateBal(int pkId, int sureStateId, int stateId, string remark, int DoneFalg, int IOSignFlag, DateTime theTime, string userPkID, int num = 0)
        {
            // With no batch given, the new history row is numbered after the highest BatchID for
            // this order; if the order has no history rows, num stays 0 and the new row gets
            // BatchID 1.
            if (num == 0)
            {
                // This read happens before the transaction below begins, so it sees only committed
                // rows.
                string maxBatchID = Ag_DBFunction.Get_FirstFldFromDB(_sc, "select MAX(BatchID) from StockIOState where PKID=" + pkId.ToString(), false);
                if (!GongGong.IsNullOrEmpty(maxBatchID))
                {
                    // The first field comes back as a string, so it is converted before being used
                    // as num + 1 later.
                    num = Convert.ToInt32(maxBatchID);
                }
            }

            //补齐缺失月份的余额数据
            string sql = "select * from Bal where WorkYYMM='" + DateTime.Now.ToString("yyMM") + "'";
            // Balance rows are keyed by a two-digit-year month string from DateTime.Now; if the
            // current month has none yet, every missing month is created from the latest month
            // that exists.
            AgTable ckTable = new Ag_DataTable().Fill(_sc, sql, "Bal");
            if (ckTable.Rows.Count == 0)
            {
                // Only the rows of the latest stored month are fetched, because each following
                // month is derived from the one before it.
                sql = "select * from Bal where WorkYYMM=(select MAX(WorkYYMM) from Bal)";
                ckTable = new Ag_DataTable().Fill(_sc, sql, "Bal");
                // If Bal is completely empty, lastYYMM stays the current month, so the loop below
                // does not run and no rows are copied.
                string lastYYMM = DateTime.Now.ToString("yyMM");
                if (ckTable.Rows.Count > 0)
                {
                    lastYYMM = ckTable.Rows[0]["WorkYYMM"].ToString();
                }
                // The stored month is parsed back with the same yyMM pattern it was written with,
                // giving the first day of that month.
                DateTime balMonth = DateTime.ParseExact(lastYYMM, "yyMM", null);
                // The loop inserts one month per pass until balMonth reaches the current month.
                // Example: latest month 2401 and now month 2403 → pass one copies 2401 into 2402,
                // pass two copies 2402 into 2403, then both the month and year tests fail and it
                // stops.
                for (; DateTime.Now.Month > balMonth.Month || DateTime.Now.Year > balMonth.Year; balMonth = balMonth.AddMonths(1))
                {
                    // Each copied row opens the next month with QtyBegin = QtyBegin + QtyAfterC of
                    // the previous month and resets QtyAfterC and QtyUntilC to 0. Example:
                    // QtyBegin 10 and QtyAfterC -3 → next month QtyBegin 7, QtyAfterC 0.
                    sql = "insert into Bal SELECT BranchID,StockPKID,BrandID,GoodsID,ColorID,SizeID,'" +
                                balMonth.AddMonths(1).ToString("yyMM") + "' WorkYYMM,\r\n" +
                          "                                QtyBegin+QtyAfterC QtyBegin,0 QtyAfterC,0 QtyUntilC,Convert(varchar(20), GETDATE(), 120) ChangeDate\r\n" +
                          "                                from Bal where WorkYYMM='" + balMonth.ToString("yyMM") + "'";
                    // These inserts are issued before the transaction starts and no transaction
                    // object is passed, so they are not part of the rollback below.
                    this.ExcuteSQL(sql);
                }
            }

            //确定补+退样状态,判断该客户是否为老客户
            int checkOldClient = 0;
            // Only for the 发货 state: when the order's employee has IsMustChange "0", the order is
            // flagged as an old client if any StockIO row with IOCategoryFlag 2, StateID 30 or
            // more and IsReturn 0 already targets the same ToBranchID.
            if (sureStateId == (int)OrderState.发货)
            {
                sql = "select PKID,BranchID,EmployeePKID,ToBranchID from StockIO where PKID=" + pkId.ToString();
                AgTable staffTable = new Ag_DataTable().Fill(_sc, sql, "StockIO");
                // Rows[0] requires the order to exist; with no StockIO row for pkId this line
                // throws before any transaction is opened.
                string mustGive = Ag_DBFunction.Get_FirstFldFromDB(_sc, "select IsMustChange from BaseEmployee where EmployeePKID='" + staffTable.Rows[0]["EmployeePKID"]?.ToString() + "'", false);
                if (mustGive == "0")
                {
                    sql = "select * from StockIO where IOCategoryFlag=2 and  StateID>=30 and IsReturn=0 " +
                            "and ToBranchID='" + staffTable.Rows[0]["ToBranchID"]?.ToString() + "'";
                    if (new Ag_DataTable().Fill(_sc, sql, "StockIO").Rows.Count >= 1)
                    {
                        checkOldClient = 1;
                    }
                    else
                    {
                        checkOldClient = 0;
                    }
                }
            }
            // The transaction needs an open connection, so _sc is opened here if the earlier fills
            // left it closed.
            if (_sc.State != ConnectionState.Open)
            {
                _sc.Open();
            }
            // The header update, every balance change, stopping the old history row and adding the
            // new one are committed together, or all rolled back together.
            SqlTransaction sqlTran = _sc.BeginTransaction();
            try
            {
                sql = "select * from StockIO where PKID=" + pkId.ToString();
                AgTable stockTable = new Ag_DataTable().Fill(_sc, sql, "StockIO", sqlTran);
                // The header takes the new state, done flag, time and user, and isTuisong is reset
                // to 0. IsOldClient is written only for 发货, using the value computed before the
                // transaction.
                stockTable.Rows[0]["StateID"] = sureStateId;
                stockTable.Rows[0]["DoneFlag"] = DoneFalg;
                stockTable.Rows[0]["ChangeDate"] = theTime;
                stockTable.Rows[0]["UserPKID"] = userPkID;
                stockTable.Rows[0]["DataBaseNO"] = 8;
                stockTable.Rows[0]["isTuisong"] = 0;
                if (sureStateId == (int)OrderState.发货)
                {
                    stockTable.Rows[0]["IsOldClient"] = checkOldClient;
                }
                stockTable.Ag_DataTable.Save(sqlTran);

                DataRow inRow = null;

                // The order's StockPKID selects which stock's balance rows are changed for every
                // detail line.
                string stockPKID = stockTable.Rows[0]["StockPKID"].ToString();
                // Detail quantities live in StockIODD, reached from the order's StockIOD rows
                // through PKID1; each StockIODD row carries GoodsID, ColorID, SizeID and Qty.
                sql = "select B.* from StockIOD A inner join StockIODD B on A.PKID1=B.PKID where A.PKID=" + pkId.ToString();
                AgTable mxTable = new Ag_DataTable().Fill(_sc, sql, "Bal", sqlTran);
                foreach (DataRow mxRow in mxTable.Rows)  //循环明细
                {
                    string goodsId = mxRow["GoodsID"].ToString();
                    string colorId = mxRow["ColorID"].ToString();
                    string sizeId = mxRow["SizeID"].ToString();
                    int qty = Convert.ToInt32(mxRow["Qty"]);
                    // IOSignFlag 0 marks stock leaving, so a line of Qty 5 changes balances by -5;
                    // any other value keeps the quantity positive.
                    if (IOSignFlag == 0)
                    {
                        qty = 0 - qty;
                    }
                    // The balance row is matched on goods, colour, size, stock and the current
                    // month only.
                    sql = "Select * From Bal where GoodsID='" + goodsId + "' and ColorID='" + colorId + "' and SizeID='" + sizeId + "'" +
                            "and StockPKID='" + stockPKID + "' and WorkYYMM='" + DateTime.Now.ToString("yyMM") + "'";
                    AgTable balTable = new Ag_DataTable().Fill(_sc, sql, "Bal", sqlTran);
                    // When no balance row exists this month, one is created with QtyBegin 0 and
                    // QtyAfterC = qty under branch BranchZB and brand "Z". The continue skips the
                    // 撤回 back-dating, so such a line is booked in the current month even for a 撤回
                    // remark.
                    if (balTable.Rows.Count <= 0)
                    {
                        inRow = balTable.Ag_DataTable.NewRow();
                        inRow["BranchID"] = "BranchZB";
                        inRow["StockPKID"] = stockPKID;
                        inRow["BrandID"] = "Z";
                        inRow["GoodsID"] = goodsId;
                        inRow["ColorID"] = colorId;
                        inRow["SizeID"] = sizeId;
                        inRow["WorkYYMM"] = DateTime.Now.ToString("yyMM");
                        inRow["QtyBegin"] = 0;
                        inRow["QtyAfterC"] = qty;
                        inRow["QtyUntilC"] = 0;
                        inRow["ChangeDate"] = DateTime.Now;

                        balTable.Ag_DataTable.Rows.Add(inRow);
                        balTable.Ag_DataTable.Save(sqlTran);
                        continue;
                    }
                    // For 撤回, qty is booked in the month of the active history row's WorkDate and
                    // carried into the QtyBegin of every later month up to now. Example: WorkDate
                    // in January, now March, qty -2 → January QtyAfterC -2, February and March
                    // QtyBegin -2 each. Each lookup needs its row to exist, or Rows[0] throws and
                    // everything rolls back.
                    if (remark == "撤回") //撤回通过解除操作调整库存，退货时不解除调库存
                    {
                        sql = "select * from StockIOState where StateID=" + stateId.ToString() + " and StopFlag=0 and PKID=" + pkId.ToString();
                        stockTable = new Ag_DataTable().Fill(_sc, sql, "StockIOState", sqlTran);
                        DateTime dtWorkDate = Convert.ToDateTime(stockTable.Rows[0]["WorkDate"]);
                        sql = "Select * From Bal where GoodsID='" + goodsId + "' and ColorID='" + colorId + "' and SizeID='" + sizeId + "'" +
                               "and StockPKID='" + stockPKID + "' and WorkYYMM='" + dtWorkDate.ToString("yyMM") + "'";
                        AgTable cwBalTable = new Ag_DataTable().Fill(_sc, sql, "Bal", sqlTran);
                        cwBalTable.Rows[0]["QtyAfterC"] = Convert.ToInt32(cwBalTable.Rows[0]["QtyAfterC"]) + qty;
                        cwBalTable.Rows[0]["ChangeDate"] = DateTime.Now;
                        cwBalTable.Ag_DataTable.Save(sqlTran);
                        while (DateTime.Now.Month > dtWorkDate.Month || DateTime.Now.Year > dtWorkDate.Year)
                        {
                            dtWorkDate = dtWorkDate.AddMonths(1);
                            sql = "Select * From Bal where GoodsID='" + goodsId + "' and ColorID='" + colorId + "' and SizeID='" + sizeId + "'" +
                                   "and StockPKID='" + stockPKID + "' and WorkYYMM='" + dtWorkDate.ToString("yyMM") + "'";
                            cwBalTable = new Ag_DataTable().Fill(_sc, sql, "Bal", sqlTran);
                            cwBalTable.Rows[0]["QtyBegin"] = Convert.ToInt32(cwBalTable.Rows[0]["QtyBegin"]) + qty;
                            cwBalTable.Rows[0]["ChangeDate"] = DateTime.Now;
                            cwBalTable.Ag_DataTable.Save(sqlTran);
                        }
                    }
                    else
                    {
                        // Without 撤回, the quantity is added to the current month's QtyAfterC, and
                        // ChangeDate takes the caller's time rather than DateTime.Now.
                        balTable.Rows[0]["QtyAfterC"] = Convert.ToInt32(balTable.Rows[0]["QtyAfterC"]) + qty;
                        balTable.Rows[0]["ChangeDate"] = theTime;
                        balTable.Ag_DataTable.Save(sqlTran);
                    }
                }
                // After all lines are booked, the active history row for stateId is stopped. Here
                // a missing row is tolerated, unlike inside the loop, where the same query is read
                // with Rows[0].
                if (remark == "撤回")  //撤回通过解除操作调整库存，退货时不解除调库存   
                {
                    sql = "select * from StockIOState where StateID=" + stateId.ToString() + " and StopFlag=0 and PKID=" + pkId.ToString();
                    stockTable = new Ag_DataTable().Fill(_sc, sql, "StockIOState", sqlTran);
                    if (stockTable.Rows.Count > 0)
                    {
                        stockTable.Rows[0]["StopFlag"] = 1;
                        stockTable.Rows[0]["DataBaseNO"] = 8;
                        stockTable.Ag_DataTable.Save(sqlTran);
                    }
                }

                // The 1=0 condition returns no rows, only the table's columns, so a new row can be
                // added and saved.
                sql = "select * from StockIOState where 1=0";
                stockTable = new Ag_DataTable().Fill(_sc, sql, "StockIOState", sqlTran);
                inRow = stockTable.Ag_DataTable.NewRow();
                inRow["BranchID"] = "BranchZB";
                inRow["PKID"] = pkId;
                // The new history row takes the next batch number after num. Example: highest
                // existing BatchID 4 → 5.
                inRow["BatchID"] = num + 1;
                inRow["StateID"] = sureStateId;
                inRow["UserPKID"] = userPkID;
                inRow["WorkDate"] = theTime;
                inRow["ChangeDate"] = theTime;
                inRow["Remarks"] = remark;
                inRow["DataBaseNO"] = 8;
                // A 撤回 row is stored already stopped, so later StopFlag=0 queries never treat it
                // as the order's active state.
                if (remark == "撤回")
                {
                    inRow["StopFlag"] = 1;
                }
                else
                {
                    inRow["StopFlag"] = 0;
                }
                stockTable.Ag_DataTable.Rows.Add(inRow);
                stockTable.Ag_DataTable.Save(sqlTran);

                sqlTran.Commit();
            }
            catch (Exception ex)
            {
                // Any failure inside the transaction undoes its changes and passes the exception
                // on to the caller.
                sqlTran.Rollback();
                throw ex;
            }
        }
        #endregion
        #region---撤回到已开单---   
        /// <summary>
        /// 撤回状态
        /// </summary>
        /// <param name="pkId"></param>
        /// <param name="withdrawId"></param>
        /// <param name="nowStateId"></param>
        /// <param name="time"></param>
        /// <param name="isReturn"></param>
        /// <param name="userPkID"></param>
        public void WithdrawState(int pkId, int withdrawId, int nowStateId, DateTime time, int isReturn, string userPkID, int isnewDescID)
        {
            // Stays 0 when the order has no history, so the appended row then gets BatchID 1.
            int lastBatchId = 0;
            // The batch number is read outside the transaction, then used as lastBatchId + 1 for the
            // history row.
            string maxBatchID = Ag_DBFunction.Get_FirstFldFromDB(_sc, "select MAX(BatchID) from StockIOState where PKID=" + pkId.ToString(), false);
            if (!GongGong.IsNullOrEmpty(maxBatchID))
            {
                lastBatchId = Convert.ToInt32(maxBatchID);
            }
            if (_sc.State != ConnectionState.Open)
            {
                _sc.Open();
            }
            SqlTransaction sqlTran = _sc.BeginTransaction();
            try
            {
                // The order header is read inside the transaction; Rows[0] throws if pkId does not
                // exist, which rolls everything back.
                string sql = "select * from StockIO  where PKID=" + pkId.ToString();
                AgTable stockTable = new Ag_DataTable().Fill(_sc, sql, "StockIO", sqlTran);
                stockTable.Rows[0]["StateID"] = withdrawId;
                stockTable.Rows[0]["ChangeDate"] = time;
                stockTable.Rows[0]["UserPKID"] = userPkID;
                stockTable.Rows[0]["DataBaseNO"] = 8;
                // IsReturn is written only when the caller passes 0; any other value leaves the
                // stored flag unchanged.
                if (isReturn == 0)    //是否退样改为默认0
                {
                    stockTable.Rows[0]["IsReturn"] = isReturn;
                }
                // Withdrawing to 确认 with isnewDescID 1 gives the order a new document number by
                // appending "A" (for example "CH001" becomes "CH001A") and clears PrintSingle,
                // backSingle, childorder and origincode.
                if (isnewDescID == 1 && withdrawId == (int)OrderState.确认)
                {
                    stockTable.Rows[0]["DescID"] = stockTable.Rows[0]["DescID"]?.ToString() + "A";
                    stockTable.Rows[0]["PrintSingle"] = 0;
                    stockTable.Rows[0]["backSingle"] = "";
                    stockTable.Rows[0]["childorder"] = "";
                    stockTable.Rows[0]["origincode"] = "";
                }
                if (withdrawId == (int)OrderState.确认)
                {
                    // FirstOrTwoCheck is reset to "00" when either check setting is on; with both
                    // off, the column keeps its value.
                    if (POS.BaseData.Configuration.IsFirstCheck || POS.BaseData.Configuration.IsTwoCheck)
                    {
                        stockTable.Rows[0]["FirstOrTwoCheck"] = "00";
                    }
                }
                stockTable.Ag_DataTable.Save(sqlTran);

                // Only the newest active history row of nowStateId, by BatchID, is stopped. If
                // there is none, Rows[0] throws and the header change is rolled back as well.
                sql = "select top 1 * from StockIOState where StateID=" + nowStateId.ToString() + " and StopFlag=0 and PKID=" + pkId.ToString() + " order by BatchID desc";
                stockTable = new Ag_DataTable().Fill(_sc, sql, "StockIOState", sqlTran);
                stockTable.Rows[0]["StopFlag"] = 1;
                stockTable.Ag_DataTable.Save(sqlTran);

                // An empty result keeps only the column layout so that the 撤回 history row can be
                // appended.
                sql = "select * from StockIOState where 1=0";
                stockTable = new Ag_DataTable().Fill(_sc, sql, "StockIOState", sqlTran);
                DataRow row = stockTable.Ag_DataTable.NewRow();
                row["BranchID"] = "BranchZB";
                row["PKID"] = pkId;
                row["BatchID"] = lastBatchId + 1;
                row["StateID"] = withdrawId;
                row["UserPKID"] = userPkID;
                row["WorkDate"] = time;
                row["ChangeDate"] = time;
                row["Remarks"] = "撤回";
                row["DataBaseNO"] = 8;
                // The appended row is already stopped, so it records the withdrawal without
                // becoming an active state row.
                row["StopFlag"] = 1;
                stockTable.Ag_DataTable.Rows.Add(row);
                stockTable.Ag_DataTable.Save(sqlTran);

                sqlTran.Commit();
            }
            catch (Exception ex)
            {
                sqlTran.Rollback();
                throw ex;
            }
        }
        #endregion


        /// <summary>
        /// 获取未打印的出货单/补+退样/调拨单
        /// </summary>
        /// <param name="type">1出货单/补+退样;3调拨单</param>
        /// <param name="remark">备注</param>
        /// <param name="employeeId"></param>
        /// <param name="stockPkId"></param>
        /// <param name="descId"></param>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <param name="orderState">单据状态</param>
        /// <param name="isPrintFalg">是否打印</param>
        /// <param name="isPrintExpress">是否打印</param>
        /// <param name="showTop">是否显示所有数据</param>
        /// <param name="kdId">快递公司ID，可为null</param>
        /// <param name="zffsId">支付方式ID，可为null</param>
        /// <param name="kdDesc">运单号，可为null</param>
        /// <param name="isAttWorkDate">是否使用预约日期，用于自取</param>
        /// <param name="attWorkDate1">预约日期起</param>
        /// <param name="attWorkDate2">预约日期止</param>
        /// <param name="isCf">是否考虑筹划人</param>
        /// <param name="orderby">排序方式：DescID单据号，文化作品</param>
        /// <returns></returns>
        #region---数据库语句获取未打印的出货单/调拨单

        public DataTable GetChListByWhereAcs4(int type, string remark, string employeeId, string stockPkId, string descId,
                    DateTime startDate, DateTime endDate, string orderState, int isPrintFalg, int isPrintExpress, int showTop, string kdId, string zffsId, string kdDesc, bool isAttWorkDate,
                    DateTime attWorkDate1, DateTime attWorkDate2, bool isCf, string zdType, string orderby, string meiTi, string kdDescr, string DSFDescID, int Inspection, int warehousesend, int warehousenotsend, string goodDesc, string orderLabel)
        {
            //apply filter
            string wheresql = " where IOCategoryFlag=" + type + " and A.WorkDate>='" + startDate.ToString("yyyy-MM-dd") + "' and " +
                              "A.WorkDate<'" + endDate.AddDays(1).ToString("yyyy-MM-dd") + "'";
            // The base filter keeps rows of category type whose WorkDate falls from the start of
            // startDate up to, but not including, midnight after endDate, so endDate's whole day
            // is included. Free-text filters such as this one use LIKE with quotes doubled, and
            // list filters go through ToQuotedInList.
            if (!GongGong.IsNullOrEmpty(remark))
            {
                wheresql = wheresql + " and A.Remarks like '%" + remark.Replace("'", "''") + "%'";
            }
            if (!GongGong.IsNullOrEmpty(employeeId))
            {
                wheresql = wheresql + " and A.EmployeePKID in (" + ToQuotedInList(employeeId) + ")";
            }
            if (!GongGong.IsNullOrEmpty(stockPkId))
            {
                wheresql = wheresql + " and A.StockPKID in (" + ToQuotedInList(stockPkId) + ")";
            }
            if (!GongGong.IsNullOrEmpty(descId))
            {
                wheresql = wheresql + " and A.DescID in (" + ToQuotedInList(descId) + ")";
            }
            if (!GongGong.IsNullOrEmpty(orderState))
            {
                wheresql = wheresql + " and StateID in (" + ToQuotedInList(orderState) + ")";
            }
            // Only isPrintFalg 0 filters, limiting rows to PrintFlag 0; any other value applies no
            // print filter.
            if (isPrintFalg == 0)
            {
                //打印标识为0
                wheresql = wheresql + " and A.PrintFlag=" + isPrintFalg;
            }
            // With isPrintExpress 0, only orders without a waybill number (KDDesc empty or null)
            // are kept.
            if (isPrintExpress == 0)
            {
                //快递单打印标识为0   
                wheresql += " and (A.KDDesc='' or A.KDDesc is null)";
            }
            if (!GongGong.IsNullOrEmpty(kdId))
            {
                wheresql = wheresql + " and A.KDID in (" + ToQuotedInList(kdId) + ")";
            }
            if (!GongGong.IsNullOrEmpty(zffsId))
            {
                wheresql = wheresql + " and A.ZFFSID in (" + ToQuotedInList(zffsId) + ")";
            }
            if (!GongGong.IsNullOrEmpty(zdType))
            {
                wheresql = wheresql + " and A.CustomIOType in (" + ToQuotedInList(zdType) + ")";
            }

            if (!GongGong.IsNullOrEmpty(kdDesc))
            {
                // A comma in the input means a list of exact waybill numbers matched with IN;
                // without one, the value is matched anywhere in KDDesc. KdDescr and DSFDescID
                // below follow the same rule.
                if (kdDesc.IndexOf(',') > -1)
                {
                    wheresql = wheresql + " and A.KDDesc in (" + ToQuotedInList(kdDesc) + ")";
                }
                else
                {
                    wheresql = wheresql + " and A.KDDesc like '%" + kdDesc.Replace("'", "''") + "%'";
                }
            }

            if (!GongGong.IsNullOrEmpty(meiTi))
            {
                wheresql = wheresql + " and A.PlanID in (" + ToQuotedInList(meiTi) + ")";
            }

            //关联到备注字段中，以便匹配用户录入数据
            if (!GongGong.IsNullOrEmpty(kdDescr))
            {
                if (kdDescr.IndexOf(',') > -1)
                {
                    wheresql = wheresql + " and A.KdDescr in (" + ToQuotedInList(kdDescr) + ")";
                }
                else
                {
                    wheresql = wheresql + " and A.KdDescr like '%" + kdDescr.Replace("'", "''") + "%'";
                }
            }

            if (!GongGong.IsNullOrEmpty(DSFDescID))
            {
                if (DSFDescID.IndexOf(',') > -1)
                {
                    wheresql = wheresql + " and A.DSFDescID in (" + ToQuotedInList(DSFDescID) + ")";
                }
                else
                {
                    wheresql = wheresql + " and A.DSFDescID like '%" + DSFDescID.Replace("'", "''") + "%'";
                }
            }

            // Inspection 1 keeps only orders whose Inspection column is 0; other values add no
            // filter.
            if (Inspection == 1)
            {
                wheresql += " and Inspection=0";
            }

            //出库
            if (warehousesend == 1)
            {
                // A null PrintSingle counts as 0, so shipped orders are those with value 2.
                // Setting both warehouse flags to 1 adds both conditions, and no row can meet
                // both.
                wheresql += " and ISNULL(A.PrintSingle,0)=2";
            }

            //未出库
            if (warehousenotsend == 1)
            {
                wheresql += " and ISNULL(A.PrintSingle,0)=0";
            }

            // The appointment-date range uses the same inclusive-end rule as WorkDate and applies
            // only when isAttWorkDate is true.
            if (isAttWorkDate)
            {
                wheresql = wheresql + " and A.AttWorkDate>='" + attWorkDate1.ToString("yyyy-MM-dd") + "' and " +
                           "A.AttWorkDate<'" + attWorkDate2.AddDays(1).ToString("yyyy-MM-dd") + "'";
            }

            //临时表
            string sid = "tmpStockIO" + new Random().Next(10000, 99999);
            // Each temp table gets a random five-digit suffix from 10000 to 99999, and the #
            // prefix makes it a local temp table; all four are dropped at the end of the same
            // batch.
            string tid = "tmptable" + new Random().Next(10000, 99999);
            string tid2 = "tmptable2" + new Random().Next(10000, 99999);
            string tid3 = "tmptable3" + new Random().Next(10000, 99999);

            // Orders are limited to those with at least one StockIORemarks row whose Remarks
            // equals one of the listed labels.
            if (!string.IsNullOrEmpty(orderLabel))
            {
                wheresql = wheresql + " and A.PKID in (select PKID from StockIORemarks where Remarks in (" + ToQuotedInList(orderLabel) + "))";
            }
            // #sid holds the filtered StockIO rows, and every later step reads from it instead of
            // StockIO.
            string sql = "select * into #" + sid + " from (select * from StockIO A " + wheresql + ") a ";
            // With isCf, #tid2 holds each order's planners as name plus TotalNum × 100 cut to an
            // integer. Example: TotalNum 0.5 → "Name(50)".
            if (isCf)  //筹划人
            {
                sql = sql + " Select PKID,EmployeeDesc into #" + tid2 + " From (select A.PKID,B.EmployeeDesc+'('+CAST( cast(C.TotalNum*100 as int)  as varchar(20))+')' EmployeeDesc from StockIOEmployee C\r\n" +
                    "                inner join BaseEmployee B on C.EmployeePKID=B.EmployeePKID inner join #" + sid + " A on C.PKID=A.PKID) B ";
            }
            //鞋款通过子表排序
            sql = sql + " select *  into #" + tid + " from (select A.PKID,D.GoodsDesc+'×'+cast(Sum(C.Qty) as varchar(20))+'/' GoodsDesc from #" + sid + " A\r\n" +
                "                    inner join StockIOD B on A.PKID=B.PKID inner join StockIODD C on B.PKID1=C.PKID inner join BaseGoods D on D.GoodsID=C.GoodsID\r\n" +
                "                    group by A.PKID,D.GoodsDesc) D order by PKID,D.GoodsDesc ";

            // #tid, built by the statement above, holds one row per order and goods as
            // "GoodsDesc×total/", summing that goods' StockIODD quantities (lines of 3 and 2 give
            // "Shoe×5/"). #tid3 holds each order's label remarks.
            sql = sql + " select * into #" + tid3 + " from (select A.PKID,e.Remarks from StockIORemarks e inner join #" + sid + " A on e.PKID = A.PKID) D ";
            //-------------------------
            if (showTop == 0)
            {
                // showTop 0 returns only the first 20 rows of the chosen ordering; any other value
                // returns all rows.
                sql = sql + "select top 20";
            }
            else
            {
                sql = sql + "select ";
            }
            // PrintSingle defaults to 0, packageCount to 1 and childorder to an empty string.
            // InsuranceValue falls back to FY8 when the stored value is 0 or null and isBaoJia is
            // 1.
            sql = sql + " A.IsReturn,A.PKID,A.BranchID,A.StockPKID,A.PKID1,A.PlanID,A.DoneFlag,A.ChangeDate,A.DescID,A.StateID,A.Remarks,A.WorkDate,\r\n" +
                    "                    A.Qty,A.Amount,A.FY8,A.FY9,A.IOCategoryFlag,A.ToBranchID,A.ToStockPKID,A.CustomIOType,A.EmployeePKID,A.PrintFlag,\r\n" +
                    "                    A.KDID,A.KDDesc,A.FY1,A.FY2,A.FY3,A.FY4,A.FY5,A.IsOldClient,A.IsDSHK,A.ZFFSID,A.Weigth,A.KDRemarks,A.KdDescr,\r\n" +
                    "                    A.origincode,A.destcode,A.express_type,A.PromiseTimeType,A.isBaoJia,Isnull(A.PrintSingle,0) PrintSingle,A.BackSingle,B.UserDesc,C.WorkDate PZDate,E.name,G.OrderLabel,A.DSFDescID,Isnull(packageCount,1) packageCount,\r\n" +
                    "                    Isnull(childorder,'') childorder,Isnull(yzDesc,0) yzDesc," +
                    "(case  when isnull(InsuranceValue,0)=0 and isBaoJia=1 then FY8 else isnull(InsuranceValue,0) end)  InsuranceValue,Inspection,A.PrintNum,A.PrintDate";

            if (isCf)   //增加筹划人
            {
                sql = sql + ",N.EmployeeDesc CFEmployeeDesc";
            }
            // The join to the active state-20 history row supplies PZDate, which the default
            // ordering uses.
            sql = sql + " from #" + sid + " A left join BaseUser B on A.UserPKID=B.UserPKID \r\n" +
                "                 left join StockIOState C on A.PKID=C.PKID and C.StateID=20 and C.StopFlag=0 ";
            if (isCf) //筹划人
            {
                // FOR XML PATH joins each order's planner strings with commas, and STUFF removes
                // the leading comma. Example: "A(50)" and "B(50)" become "A(50),B(50)".
                sql = sql + " left join (select PKID,STUFF((SELECT ',' + EmployeeDesc FROM #" + tid2 + " A WHERE A.PKID = C.PKID FOR XML PATH('')),1, 1, '') EmployeeDesc from #" + tid2 + " C group by PKID)  N on N.PKID=A.PKID";
            }
            //IOCategoryFlag=3 为调拨单
            sql = sql + " left join (select PKID,[name]=stuff((select ','+ ";
            // With MD_HideQty1, "×1/" is removed first, so single items show only their name.
            // Example: "Shoe×1/" becomes "Shoe" and "Bag×2/" becomes "Bag×2"; without the setting,
            // "Shoe×1/" becomes "Shoe×1".
            if (POS.BaseData.Configuration.MD_HideQty1)
            {
                sql = sql + " REPLACE(REPLACE(GoodsDesc,'×1/',''),'/','')";
            }
            else
            {
                sql = sql + "REPLACE(GoodsDesc,'/','')";
            }
            sql = sql + " from #" + tid + " A where C.PKID=A.PKID for xml path('')),1,1,'') from #" + tid + " c group by PKID) E on E.PKID=A.PKID";
            // Each order's labels are comma-joined into the OrderLabel column in the same way as
            // the goods names.
            sql = sql + " left join (select PKID,[OrderLabel]=stuff((select ','+Remarks from #" + tid3 + " A where C.PKID=A.PKID for xml path('')),1,1,'') from #" + tid3 + " c group by PKID) G on G.PKID=A.PKID";

            if (warehousesend == 1 || warehousenotsend == 1)
            {
                sql = sql + " left join BaseStock f on f.StockPKID=A.StockPKID and f.iswarehouse=1";

            }

            // The goods-name filter is applied to the joined name string, so it can match any
            // goods on the order.
            if (!GongGong.IsNullOrEmpty(goodDesc))
            {
                sql = sql + " where E.name like '%" + goodDesc.Replace("'", "''") + "%'";
            }
            // Orders are sorted by document number, goods string or amount as requested; any other
            // value sorts by PZDate and then WorkDate.
            if (orderby == "DescID")
            {
                sql = sql + " order by A.DescID";
            }
            else if (orderby == "name")
            {
                sql = sql + " order by E.name";
            }
            else if (orderby == "Amount")
            {
                sql = sql + " order by A.Amount";
            }
            else
            {
                sql = sql + " order by C.WorkDate,A.WorkDate";
            }
            if (isCf)  //筹划人
            {
                sql = sql + " drop table #" + tid2;
            }
            // The temp tables are dropped in the same batch after the final select, so its result
            // set is what is returned.
            sql = sql + " drop table #" + tid + " drop table #" + sid + " drop table #" + tid3;
            // The whole batch of statements is sent in a single call on _sc.
            return Ag_DataTable.Get(_sc, sql, "StockIO");
        }
        #endregion
        #region----数据库语句修改，支持英文逗号隔开
        /// <summary>
        /// 保存数据到数据库
        /// </summary>
        /// <param name="pkId"></param>
        /// <param name="fy1"></param>
        /// <param name="fy2"></param>
        /// <param name="fy3"></param> 
        /// <param name="fy4"></param>
        /// <param name="time"></param>
        /// <param name="userPkID"></param>
        /// 

        public void SaveChFy(int pkId, decimal fy1, decimal fy2, decimal fy3, decimal fy4, DateTime time, string userPkID)
        {

            // The order is loaded by PKID, and a primary key is set on the local table so that
            // Rows.Find can locate it.
            string sql = "select * from StockIO where PKID='" + pkId.ToString() + "'";
            AgTable stockTable = new Ag_DataTable().Fill(_sc, sql, "StockIO");
            stockTable.Ag_DataTable.PrimaryKey = new DataColumn[] { stockTable.Ag_DataTable.Columns["PKID"] };
            // If no row matches, Find returns null and the next assignment throws before anything
            // is saved.
            DataRow sourceRow = stockTable.Ag_DataTable.Rows.Find(pkId);
            sourceRow["FY1"] = fy1;
            sourceRow["FY2"] = fy2;
            sourceRow["FY3"] = fy3;
            sourceRow["FY4"] = fy4;
            sourceRow["UserPKID"] = userPkID;
            sourceRow["ChangeDate"] = time;
            sourceRow["DatabaseNO"] = 8;
            // The four fee fields, user, time and DatabaseNO 8 are saved without a transaction.
            stockTable.Ag_DataTable.Save();
        }

        /// <summary>
        /// Writes one column for every order in the comma-separated pkIdStr. colName picks the
        /// column, and kdIdOrStockId is the value to write or, for InsuranceValue, a code.
        /// </summary>
        public void SavePlChStockOrKdAcs1(string pkIdStr, string colName, string kdIdOrStockId, DateTime time, string userPkID)
        {
            string stockPKId = "";
            int expressType = -1;
            if (colName == "KDID")
            {
                // For KDID, the courier's StockPKID and expressID are read first, with a null
                // expressID read as -1.
                string sql1 = "select KDID,StockPKID,Isnull(expressID,-1) expressID  from BaseKD where KDID='" + (kdIdOrStockId ?? "").Replace("'", "''") + "'";
                AgTable kdTable = new Ag_DataTable().Fill(_sc, sql1, "BaseKD");
                kdTable.Ag_DataTable.PrimaryKey = new DataColumn[] { kdTable.Ag_DataTable.Columns["KDID"] };
                // Find uses the KDID key just set; if the courier does not exist it returns null
                // and the next line throws.
                DataRow sourceRow = kdTable.Ag_DataTable.Rows.Find(kdIdOrStockId);
                stockPKId = sourceRow["StockPKID"].ToString();
                expressType = Convert.ToInt32(sourceRow["expressID"]);
            }
            //数据库语句，支持逗号分隔
            string kzSql = "select PKID,BranchID,UserPKID,ChangeDate,DatabaseNO," + colName;
            if (colName == "KDID")
            {
                kzSql = kzSql + ",StockPKID,express_type,isTuisong,PrintSingle,BackSingle,PrintFlag,origincode,childorder";
            }
            else if (colName == "InsuranceValue")
            {
                kzSql = kzSql + ",isBaoJia";
                // Code "0" needs IsDSHK, FY8 and Amount to choose the insured value, so those
                // columns are added only then.
                if (kdIdOrStockId == "0")
                {
                    kzSql = kzSql + ",IsDSHK,FY8,Amount";
                }
            }
            kzSql = kzSql + " from StockIO where PKID in (" + ToQuotedInList(pkIdStr) + ")";
            AgTable kzTable = new Ag_DataTable().Fill(_sc, kzSql, "StockIO");
            foreach (DataRow kzRow in kzTable.Ag_DataTable.Rows)
            {
                // For InsuranceValue the raw code is not written here; the branch below converts
                // it to a value.
                if (colName != "InsuranceValue")
                {
                    kzRow[colName] = kdIdOrStockId;
                }
                kzRow["UserPKID"] = userPkID;
                kzRow["ChangeDate"] = time;
                kzRow["DatabaseNO"] = 8;
                if (colName == "KDID")
                {
                    // Changing courier moves the order to the courier's stock when one is set and
                    // clears the express type, push flag, print flags, return number, origin code
                    // and child order, so the order is handled again as unprinted.
                    if (!string.IsNullOrEmpty(stockPKId))
                    {
                        kzRow["StockPKID"] = stockPKId;
                    }
                    kzRow["express_type"] = expressType;
                    kzRow["isTuisong"] = 0;
                    kzRow["PrintFlag"] = 0;
                    kzRow["PrintSingle"] = 0;
                    kzRow["BackSingle"] = "";
                    kzRow["origincode"] = "";
                    kzRow["childorder"] = "";
                }
                else if (colName == "InsuranceValue")
                {
                    // Code "-1" turns insurance off with value 0. Code "0" turns it on with Amount
                    // when IsDSHK is 0, or otherwise FY8. Any other value turns it on with that
                    // value as the insured amount.
                    if (kdIdOrStockId == "-1")
                    {
                        kzRow["isBaoJia"] = 0;
                        kzRow[colName] = 0;
                    }
                    else if (kdIdOrStockId == "0")
                    {
                        kzRow["isBaoJia"] = 1;
                        if (Convert.ToInt32(kzRow["IsDSHK"]) == 0)
                        {
                            kzRow[colName] = kzRow["Amount"];
                        }
                        else
                        {
                            kzRow[colName] = kzRow["FY8"];
                        }
                    }
                    else
                    {
                        kzRow["isBaoJia"] = 1;
                        kzRow[colName] = kdIdOrStockId;
                    }
                }
            }
            // All changed rows are saved in one call, without a transaction.
            kzTable.Ag_DataTable.Save();
        }
        #endregion

        /// <summary>
        /// 获取当张开单的状态表
        /// </summary>
        /// <param name="pkId"></param>
        /// <returns></returns>
        public DataTable GetStockIOState(int pkId)
        {
            // The state list joins live StockIOState rows with archived StockIOStateH rows.
            // UserDesc shows the employee name when UserPKID matches an employee, or otherwise the
            // user's name, and rows are ordered by WorkDate.
            string sql = "select A.*,(Case When C.EmployeePKID is null then B.UserDesc else C.EmployeeDesc end)UserDesc  from \r\n" +
                         "                (select * from StockIOState where PKID=" + pkId.ToString() + " union all select * from StockIOStateH where PKID=" + pkId.ToString() + ") A\r\n" +
                         "                left join BaseEmployee C on A.UserPKID=C.EmployeePKID left join BaseUser B on A.UserPKID=B.UserPKID  order by A.WorkDate";
            return Ag_DataTable.Get(this._sc, sql, "StockIOState");
        }

        public void SaveStockIOState(int pkId, int stateId, string remark, string userPkID)
        {
            // The row goes straight into StockIOStateH with BatchID 0 and StopFlag 1, so it shows
            // in GetStockIOState without affecting the active-state queries on StockIOState.
            string sql = "select * from StockIOStateH where 1=0";
            AgTable stockTable = new Ag_DataTable().Fill(_sc, sql, "StockIOStateH");
            DataRow row = stockTable.Ag_DataTable.NewRow();
            row["BranchID"] = "BranchZB";
            row["PKID"] = pkId;
            row["BatchID"] = 0;
            row["StateID"] = stateId;
            row["UserPKID"] = userPkID;
            row["WorkDate"] = DateTime.Now;
            row["ChangeDate"] = DateTime.Now;
            row["Remarks"] = remark;
            row["DataBaseNO"] = 8;
            row["StopFlag"] = 1;
            stockTable.Ag_DataTable.Rows.Add(row);
            stockTable.Ag_DataTable.Save();
        }

        /// <summary>
        /// 将逗号分隔的值转换为带引号的SQL列表
        /// </summary>
        private static string ToQuotedInList(string values)
        {
            // Each comma-separated item is trimmed, stripped of an existing N'…' or '…' wrapper
            // (un-doubling its quotes), then re-escaped and wrapped as N'…'. Example: "a, 'b',
            // N'c''d'" becomes N'a',N'b',N'c''d'. Null or empty input gives N'', and "x,,y" keeps
            // an N'' item in the middle.
            return string.Join(",", (values ?? "").Split(',').Select(v =>
            {
                string item = v.Trim();
                // The length checks make sure a wrapper is removed only when both quote ends
                // exist, so "N''" gives an empty item and a lone "'" is kept and escaped.
                if (item.Length >= 3 && (item.StartsWith("N'") || item.StartsWith("n'")) && item.EndsWith("'"))
                {
                    item = item.Substring(2, item.Length - 3).Replace("''", "'");
                }
                else if (item.Length >= 2 && item.StartsWith("'") && item.EndsWith("'"))
                {
                    item = item.Substring(1, item.Length - 2).Replace("''", "'");
                }
                return "N'" + item.Replace("'", "''") + "'";
            }).ToArray());
        }
    }
}
