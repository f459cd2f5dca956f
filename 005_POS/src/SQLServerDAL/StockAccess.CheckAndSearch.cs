/*
 * Reads and writes stock documents stored in three levels: a StockIO header, one StockIOD row per
 * header whose PKID1 names a group of StockIODD lines keyed by goods, color and size, plus monthly
 * Bal balances per stock and item. The transactional methods use the shared base connection _sc,
 * load rows into AgTable objects with Ag_DataTable.Fill, edit them in memory and save them level
 * by level inside one SqlTransaction, rolling back and rethrowing on failure. ToCheck posts a
 * document's lines into Bal, CopyStock clones a document under new keys, and the search methods
 * assemble SQL from optional filters through ToInList or ToIntInList.
 */
namespace SQLServerDAL
{
    using Agsoft.DB.Common;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;

    public partial class StockAccess : SQLServerDAL.Public.DABase
    {
        /// <summary>
        /// Adds qty and amount to every StockIO header listed in pkIdStr and to its StockIOD row,
        /// and merges the dtDetail lines into each header's StockIODD group, all in one
        /// transaction. dtDetail must supply GoodsID, ColorID, SizeID, Qty, Price, Amount and
        /// DefaultPrice. A listed PKID with no StockIO row leaves drIo null, so the first write to
        /// it throws and everything is rolled back. A PKID listed twice is processed twice, so its
        /// totals grow by qty and amount twice.
        /// </summary>
        public void SavePlStockIOOAcs(string pkIdStr, DataTable dtDetail, int qty, decimal amount, DateTime time, string userPkID)
        {
            // The connection is shared through the base class and opened only when needed, because
            // BeginTransaction requires an open connection.
            if (base._sc.State != ConnectionState.Open)
            {
                base._sc.Open();
            }
            SqlTransaction trans = base._sc.BeginTransaction();
            try
            {
                // Each id is parsed as an integer so only numbers reach the IN list; a blank or
                // non-numeric entry throws FormatException and rolls back.
                string pkIdIn = ToIntInList(pkIdStr);
                string sql = "select PKID,BranchID,UserPKID,Qty,Amount,FY8,FY9,ChangeDate from StockIO where PKID in (" + pkIdIn + ")";
                AgTable stockIo = new Ag_DataTable().Fill(base._sc, sql, "StockIO", trans);
                // PKID is made the key so Rows.Find can look up each listed header.
                stockIo.PrimaryKey = new DataColumn[] { stockIo.Columns["PKID"] };
                // The raw list is split again here; Convert.ToInt32 below tolerates spaces around
                // each id.
                List<string> pkIdList = new List<string>(pkIdStr.Split(new char[] { ',' }));
                foreach (string pkId in pkIdList)
                {
                    DataRow drIo = stockIo.Rows.Find(Convert.ToInt32(pkId));
                    drIo["UserPKID"] = userPkID;
                    drIo["Qty"] = Convert.ToInt32(drIo["Qty"]) + qty;
                    decimal newAmount = Convert.ToDecimal(drIo["Amount"]) + amount;
                    // FY8 is kept as the new Amount minus FY9: with Amount 100, amount 50 and FY9
                    // 30, Amount becomes 150 and FY8 becomes 120.
                    decimal otherPay = newAmount - Convert.ToDecimal(drIo["FY9"]);
                    drIo["Amount"] = newAmount;
                    drIo["FY8"] = otherPay;
                    drIo["ChangeDate"] = time;
                }
                sql = "select * from StockIOD where PKID in (" + pkIdIn + ")";
                AgTable stockIoD = new Ag_DataTable().Fill(base._sc, sql, "StockIOD", trans);
                // StockIOD is keyed by PKID alone, so each header has at most one detail row; its
                // PKID1 is the key of the StockIODD line group.
                stockIoD.PrimaryKey = new DataColumn[] { stockIoD.Columns["PKID"] };
                // Collects the PKID1 of every processed detail row in list order, comma-separated,
                // to select the line groups next.
                string newPkIdStr = "";
                foreach (string pkId in pkIdList)
                {
                    int newPkId = 0;
                    DataRow drIoD = stockIoD.Rows.Find(Convert.ToInt32(pkId));
                    // A header without a detail row gets a new one whose PKID1 comes from
                    // GetMaxPkId and whose Qty and Amount start at this call's qty and amount.
                    if (drIoD == null)
                    {
                        drIoD = stockIoD.NewRow();
                        drIoD["PKID"] = Convert.ToInt32(pkId);
                        drIoD["BranchID"] = "BranchZB";
                        drIoD["BatchID"] = 1;
                        newPkId = this.GetMaxPkId();
                        drIoD["PKID1"] = newPkId;
                        drIoD["UserPKID"] = userPkID;
                        drIoD["ChangeDate"] = time;
                        drIoD["Remarks"] = "";
                        drIoD["Qty"] = qty;
                        drIoD["Amount"] = amount;
                        stockIoD.Rows.Add(drIoD);
                    }
                    else
                    {
                        // An existing detail row accumulates qty and amount and keeps its PKID1.
                        drIoD["UserPKID"] = userPkID;
                        drIoD["Qty"] = Convert.ToInt32(drIoD["Qty"]) + qty;
                        drIoD["Amount"] = Convert.ToDecimal(drIoD["Amount"]) + amount;
                        drIoD["ChangeDate"] = time;
                        newPkId = Convert.ToInt32(drIoD["PKID1"]);
                    }
                    newPkIdStr = newPkIdStr + newPkId.ToString() + ",";
                }
                newPkIdStr = newPkIdStr.TrimEnd(new char[] { ',' });
                List<string> newPkIdList = new List<string>(newPkIdStr.Split(new char[] { ',' }));
                // newPkIdStr is built only from integers, so it can go into the IN list directly.
                sql = "select * from StockIODD where PKID in (" + newPkIdStr + ") order by PKID";
                AgTable stockIoDD = new Ag_DataTable().Fill(base._sc, sql, "StockIODD", trans);
                // The four-column key matches the merge rule below: one line per group, goods,
                // color and size.
                stockIoDD.PrimaryKey = new DataColumn[] { stockIoDD.Columns["PKID"], stockIoDD.Columns["GoodsID"], stockIoDD.Columns["ColorID"], stockIoDD.Columns["SizeID"] };
                foreach (string s in newPkIdList)
                {
                    int pkId = Convert.ToInt32(s);
                    DataRow[] drs = stockIoDD.Select("PKID=" + pkId);
                    // A group with no lines yet, such as one just created above, receives a copy
                    // of every dtDetail row with Discount 0 and the fixed BranchID and BrandID.
                    if ((drs == null) || (drs.Length == 0))
                    {
                        foreach (DataRow dr in dtDetail.Rows)
                        {
                            DataRow drNew = stockIoDD.NewRow();
                            drNew["PKID"] = pkId;
                            drNew["BranchID"] = "BranchZB";
                            drNew["BrandID"] = "Z";
                            drNew["GoodsID"] = dr["GoodsID"];
                            drNew["ColorID"] = dr["ColorID"];
                            drNew["SizeID"] = dr["SizeID"];
                            drNew["Qty"] = dr["Qty"];
                            drNew["Discount"] = 0;
                            drNew["Price"] = dr["Price"];
                            drNew["Amount"] = dr["Amount"];
                            drNew["DefaultPrice"] = dr["DefaultPrice"];
                            stockIoDD.Rows.Add(drNew);
                        }
                    }
                    else
                    {
                        // Otherwise each dtDetail row either adds a new line or, when its goods,
                        // color and size already exist in the group, adds its Qty and Amount to
                        // that line and leaves Price and DefaultPrice unchanged. Example: an
                        // existing line with Qty 3 and Amount 30 plus a detail row with Qty 2 and
                        // Amount 20 becomes Qty 5 and Amount 50.
                        foreach (DataRow dr in dtDetail.Rows)
                        {
                            object[] values = new object[] { pkId, dr["GoodsID"], dr["ColorID"], dr["SizeID"] };
                            DataRow drIoDD = stockIoDD.Rows.Find(values);
                            if (drIoDD == null)
                            {
                                DataRow drNew = stockIoDD.NewRow();
                                drNew["PKID"] = pkId;
                                drNew["BranchID"] = "BranchZB";
                                drNew["BrandID"] = "Z";
                                drNew["GoodsID"] = dr["GoodsID"];
                                drNew["ColorID"] = dr["ColorID"];
                                drNew["SizeID"] = dr["SizeID"];
                                drNew["Qty"] = dr["Qty"];
                                drNew["Discount"] = 0;
                                drNew["Price"] = dr["Price"];
                                drNew["Amount"] = dr["Amount"];
                                drNew["DefaultPrice"] = dr["DefaultPrice"];
                                stockIoDD.Rows.Add(drNew);
                            }
                            else
                            {
                                drIoDD["Qty"] = Convert.ToInt32(drIoDD["Qty"]) + Convert.ToInt32(dr["Qty"]);
                                drIoDD["Amount"] = Convert.ToDecimal(drIoDD["Amount"]) + Convert.ToDecimal(dr["Amount"]);
                            }
                        }
                    }
                }
                // Headers, details and lines are saved in that order inside the one transaction,
                // and only then committed.
                stockIo.Ag_DataTable.Save(trans);
                stockIoD.Ag_DataTable.Save(trans);
                stockIoDD.Ag_DataTable.Save(trans);
                trans.Commit();
            }
            catch (Exception ex)
            {
                // Any failure undoes all three saves before the exception goes back to the caller.
                trans.Rollback();
                throw ex;
            }
        }

        /// <summary>
        /// Returns whether the document pkId has at least one StockIODD line, reached through its
        /// StockIOD row's PKID1.
        /// </summary>
        public bool IfStockIOsDetail(int pkId)
        {
            string sql = "select * from StockIOD A inner join StockIODD B on A.PKID1=B.PKID where A.PKID=" + pkId.ToString();
            return Ag_DBFunction.IfHaveDataInDb(base._sc, sql, false);
        }

        /// <summary>
        /// Posts the document pkId into the stock balance: marks its StockIO header done and adds
        /// each StockIODD line's quantity to the current month's Bal row for the same stock, goods,
        /// color and size. The lines and the Bal month roll-forward are read and written before the
        /// transaction starts; only the header update and the Bal postings run inside it.
        /// </summary>
        public void ToCheck(int pkId, string userPkID)
        {
            DataTable dt;
            // Only the B columns are selected, so each row carries one line's GoodsID, ColorID,
            // SizeID and Qty.
            string sql = "select B.* from StockIOD A inner join StockIODD B on A.PKID1=B.PKID where A.PKID=" + pkId.ToString();
            dt = Ag_DataTable.Get(base._sc, sql, "StockIOD");
            // The posting month comes from GongGong.GetTime, formatted as yyMM to match
            // Bal.WorkYYMM.
            DateTime time = Convert.ToDateTime(new SQLServerDAL.Public.GongGong().GetTime());
            sql = "select * from Bal where WorkYYMM='" + time.ToString("yyMM") + "'";
            AgTable bal = new Ag_DataTable().Fill(base._sc, sql, "Bal");
            // When the current month has no Bal rows yet, Bal is first rolled forward from its
            // latest month, so the lookups below find last month's closing as this month's
            // opening.
            if (bal.Rows.Count == 0)
            {
                sql = "select * from Bal where WorkYYMM=(select MAX(WorkYYMM) from Bal)";
                bal = new Ag_DataTable().Fill(base._sc, sql, "Bal");
                // With an empty Bal table the current month is used as the starting point.
                string maxWorkYYMM = time.ToString("yyMM");
                if (bal.Rows.Count > 0)
                {
                    maxWorkYYMM = bal.Rows[0]["WorkYYMM"].ToString();
                }
                // ParseExact on yyMM gives the first day of that month.
                DateTime maxTime = DateTime.ParseExact(maxWorkYYMM, "yyMM", null);
                // Each pass copies one month forward. For example, if the latest month is two
                // months before the current one in the same year, the loop inserts the next two
                // months and stops once maxTime's month equals time's month.
                while ((time.Month > maxTime.Month) || (DateTime.Now.Year > maxTime.Year))
                {
                    // The new month's QtyBegin is the previous month's QtyBegin+QtyAfterC, its
                    // closing stock, and its movement columns restart at 0.
                    sql = "insert into Bal SELECT BranchID,StockPKID,BrandID,GoodsID,ColorID,SizeID,'" + maxTime.AddMonths(1).ToString("yyMM") + @"' WorkYYMM,
                                QtyBegin+QtyAfterC QtyBegin,0 QtyAfterC,0 QtyUntilC,Convert(varchar(20), GETDATE(), 120) ChangeDate
                                from Bal where WorkYYMM='" + maxTime.ToString("yyMM") + "'";
                    // Each insert runs before the transaction below is begun, so these rows are
                    // not part of it.
                    ExcuteSQL(sql);
                    maxTime = maxTime.AddMonths(1);
                }
            }
            if (base._sc.State != ConnectionState.Open)
            {
                base._sc.Open();
            }
            SqlTransaction trans = base._sc.BeginTransaction();
            try
            {
                // Rows[0] throws if no header has this PKID, which rolls back.
                AgTable agTable = new Ag_DataTable().Fill(base._sc, "Select * From StockIO where PKID='" + pkId.ToString() + "'", "StockIO", trans);
                // IOSignFlag decides the direction of every line posted below.
                int ioSignFlag = Convert.ToInt32(agTable.Rows[0]["IOSignFlag"]);
                string stockPkId = agTable.Rows[0]["StockPKID"].ToString() ;
                agTable.Rows[0]["DoneFlag"] = 1;
                agTable.Rows[0]["UserPKID"] = userPkID;
                agTable.Rows[0]["WorkDate"] = time;
                agTable.Rows[0]["ChangeDate"] = time;
                // The header is saved before the Bal postings but still inside the transaction, so
                // a later failure undoes it too.
                agTable.Ag_DataTable.Save(trans);
                foreach (DataRow dr in dt.Rows)
                {
                    string goodsId = dr["GoodsID"].ToString();
                    string colorId = dr["ColorID"].ToString();
                    string sizeId = dr["SizeID"].ToString();
                    int qty = Convert.ToInt32(dr["Qty"]);
                    // With IOSignFlag 0 quantities reduce stock: a line of 5 lowers QtyAfterC by
                    // 5; any other value raises it by 5.
                    if (ioSignFlag == 0)
                    {
                        qty = 0 - qty;
                    }
                    // Single quotes are doubled in each text value before it is placed in its
                    // literal.
                    sql = "Select * From Bal where GoodsID='" + goodsId.Replace("'", "''") + "' and ColorID='" + colorId.Replace("'", "''") + "' and SizeID='" + sizeId.Replace("'", "''") + "'and StockPKID='" + stockPkId.Replace("'", "''") + "' and WorkYYMM='" + time.ToString("yyMM") + "'";
                    AgTable agTab = new Ag_DataTable().Fill(base._sc, sql, "Bal", trans);
                    // Each line is saved at once, so a later line for the same stock, goods, color
                    // and size in this transaction finds and updates that row instead of adding
                    // another.
                    if (agTab.Rows.Count > 0)
                    {
                        agTab.Rows[0]["QtyAfterC"] = Convert.ToInt32(agTab.Rows[0]["QtyAfterC"]) + qty;
                        agTab.Rows[0]["ChangeDate"] = time;
                        agTab.Ag_DataTable.Save(trans);
                    }
                    else
                    {
                        // With no balance row for this item and month yet, a new one starts with
                        // QtyBegin 0 and this line's quantity as QtyAfterC.
                        DataRow dr2 = agTab.NewRow();
                        dr2["BranchID"] = "BranchZB";
                        dr2["StockPKID"] = stockPkId;
                        dr2["BrandID"] = "Z";
                        dr2["GoodsID"] = goodsId;
                        dr2["ColorID"] = colorId;
                        dr2["SizeID"] = sizeId;
                        dr2["WorkYYMM"] = time.ToString("yyMM");
                        dr2["QtyBegin"] = 0;
                        dr2["QtyAfterC"] = qty;
                        dr2["QtyUntilC"] = 0;
                        dr2["ChangeDate"] = time;
                        agTab.Rows.Add(dr2);
                        agTab.Ag_DataTable.Save(trans);
                    }
                }
                trans.Commit();
            }
            catch (Exception ex)
            {
                trans.Rollback();
                throw ex;
            }
        }

        /// <summary>
        /// Marks the document pkId done with the given time as WorkDate, without a transaction and
        /// without touching Bal, unlike ToCheck. Rows[0] throws if no StockIO row has this PKID.
        /// </summary>
        public void ToCheckCgAcs(int pkId, DateTime time, string userPkID)
        {
            AgTable agTable = new Ag_DataTable().Fill(base._sc, "Select * From StockIO where PKID='" + pkId.ToString() + "'", "StockIO");
            agTable.Rows[0]["DoneFlag"] = 1;
            agTable.Rows[0]["UserPKID"] = userPkID;
            agTable.Rows[0]["WorkDate"] = time;
            agTable.Rows[0]["ChangeDate"] = time;
            agTable.Ag_DataTable.Save();
        }

        /// <summary>
        /// Sets CheckFlag to 1 on the document pkId and stamps UserPKID and ChangeDate; DoneFlag
        /// and WorkDate stay as they are.
        /// </summary>
        public void ToFinishCgAcs(int pkId, DateTime time, string userPkID)
        {
            AgTable agTable = new Ag_DataTable().Fill(base._sc, "Select * From StockIO where PKID='" + pkId.ToString() + "'", "StockIO");
            agTable.Rows[0]["UserPKID"] = userPkID;
            agTable.Rows[0]["CheckFlag"] = 1;
            agTable.Rows[0]["ChangeDate"] = time;
            agTable.Ag_DataTable.Save();
        }

        /// <summary>
        /// Creates a new document from the StockIO document pkId: a header with PKID maxPkId, a
        /// StockIOD row with PKID1 maxPkId+1, and a copy of every source StockIODD line under that
        /// PKID1, all in one transaction. typeAfter, IOSignFlag, stockPkID and branchId become the
        /// new header's IOCategoryFlag, IOSignFlag, StockPKID and ToBranchID. dataType 1 keeps
        /// quantities and amounts; any other value negates them.
        /// </summary>
        public void CopyStock(int typeAfter, int pkId, string newDescId, int dataType, int maxPkId, string branchId, int IOSignFlag, string stockPkID, string userPkID)
        {
            string sql = "";
            if (base._sc.State != ConnectionState.Open)
            {
                base._sc.Open();
            }
            SqlTransaction trans = base._sc.BeginTransaction();
            try
            {
                DateTime time = Convert.ToDateTime(new SQLServerDAL.Public.GongGong().GetTime());
                AgTable stockio = new Ag_DataTable().Fill(base._sc, "Select * From StockIO where PKID=" + pkId.ToString(), "StockIO", trans);
                // The 1=0 condition loads only the table schema, giving an empty table to add the
                // new row to.
                AgTable agTable2 = new Ag_DataTable().Fill(base._sc, "Select * From StockIO where 1=0", "StockIO", trans);
                DataRow dr2 = agTable2.NewRow();
                dr2["PKID"] = maxPkId;
                dr2["BranchID"] = "BranchZB";
                dr2["StockPKID"] = stockPkID;
                dr2["DescID"] = newDescId;
                dr2["DoneFlag"] = 0;
                dr2["CheckFlag"] = 0;
                dr2["UserPKID"] = userPkID;
                dr2["ChangeDate"] = time;
                // The remark records the DescID of the source document.
                dr2["Remarks"] = "从" + stockio.Rows[0]["DescID"]?.ToString() + "生成";
                dr2["WorkDate"] = time;
                int qty = 0;
                decimal amount = 0M;
                // Header totals come from the source header, not from summing its lines: source
                // Qty 10 and Amount 250 give 10 and 250 for dataType 1, otherwise -10 and -250.
                if (dataType == 1)
                {
                    qty = Convert.ToInt32(stockio.Rows[0]["Qty"]);
                    amount = Convert.ToDecimal(stockio.Rows[0]["Amount"]);
                }
                else
                {
                    qty = 0 - Convert.ToInt32(stockio.Rows[0]["Qty"]);
                    amount = 0 - Convert.ToDecimal(stockio.Rows[0]["Amount"]);
                }
                dr2["Qty"] = qty;
                dr2["Amount"] = amount;
                dr2["IOCategoryFlag"] = typeAfter;
                dr2["IOSignFlag"] = IOSignFlag;
                dr2["ToBranchID"] = branchId;
                dr2["DatabaseNO"] = 8;
                dr2["PrintFlag"] = 0;
                dr2["StateID"] = 0;
                dr2["FY1"] = 0;
                dr2["FY2"] = 0;
                dr2["FY3"] = 0;
                dr2["FY4"] = 0;
                dr2["FY5"] = 0;
                dr2["FY6"] = 0;
                dr2["FY7"] = 0;
                dr2["FY8"] = 0;
                dr2["FY9"] = 0;
                dr2["FY10"] = 0;
                dr2["IsOldClient"] = 0;
                dr2["IsDSHK"] = 0;
                dr2["ZFFSID"] = 0;
                dr2["Weigth"] = 0;
                dr2["IsReturn"] = 0;
                agTable2.Rows.Add(dr2);
                agTable2.Ag_DataTable.Save(trans);
                agTable2 = new Ag_DataTable().Fill(base._sc, "select * from StockIOD where 1=0", "StockIOD", trans);
                // The line group key is one above the header key.
                int pkId1 = maxPkId + 1;
                dr2 = agTable2.NewRow();
                dr2["PKID"] = maxPkId;
                dr2["BranchID"] = "BranchZB";
                dr2["BatchID"] = 1;
                dr2["PKID1"] = pkId1;
                dr2["UserPKID"] = userPkID;
                dr2["ChangeDate"] = time;
                dr2["Remarks"] = "";
                dr2["Qty"] = qty;
                dr2["Amount"] = amount;
                agTable2.Rows.Add(dr2);
                agTable2.Ag_DataTable.Save(trans);
                // The PubConstData row with PKIDType 99 and DataBaseNo 8 is set to pkId1, so it
                // holds the last key this method used; Rows[0] throws if that row is missing.
                sql = "select * from PubConstData where PKIDType=99 and DataBaseNo=8";
                agTable2 = new Ag_DataTable().Fill(base._sc, sql, "PubConstData", trans);
                agTable2.Rows[0]["PKID"] = pkId1;
                agTable2.Ag_DataTable.Save(trans);
                // Source lines are reached through the source StockIOD row's PKID1.
                sql = "select B.* from StockIOD A inner join StockIODD B on A.PKID1=B.PKID where A.PKID=" + pkId.ToString();
                AgTable agTable1 = new Ag_DataTable().Fill(base._sc, sql, "StockIODD", trans);
                agTable2 = new Ag_DataTable().Fill(base._sc, "Select * From StockIODD where 1=0", "StockIODD", trans);
                foreach (DataRow dr1 in agTable1.Rows)
                {
                    DataRow drNew = agTable2.NewRow();
                    drNew["PKID"] = pkId1;
                    drNew["BranchID"] = "BranchZB";
                    drNew["BrandID"] = "Z";
                    drNew["GoodsID"] = dr1["GoodsID"];
                    drNew["ColorID"] = dr1["ColorID"];
                    drNew["SizeID"] = dr1["SizeID"];
                    drNew["Discount"] = 0;
                    drNew["Price"] = dr1["Price"];
                    // Same sign rule as the header: a source line of Qty 4 and Amount 100 becomes
                    // -4 and -100 when dataType is not 1; Price and DefaultPrice are copied
                    // unchanged and Discount is reset to 0.
                    if (dataType == 1)
                    {
                        drNew["Qty"] = dr1["Qty"];
                        drNew["Amount"] = dr1["Amount"];
                    }
                    else
                    {
                        drNew["Qty"] = 0 - Convert.ToInt32(dr1["Qty"]);
                        drNew["Amount"] = 0M - Convert.ToDecimal(dr1["Amount"]);
                    }
                    drNew["DefaultPrice"] = dr1["DefaultPrice"];
                    agTable2.Rows.Add(drNew);
                }
                agTable2.Ag_DataTable.Save(trans);
                // Header, detail, key counter and lines are committed together; any failure rolls
                // all of them back.
                trans.Commit();
            }
            catch (Exception ex)
            {
                trans.Rollback();
                throw ex;
            }
        }

        /// <summary>
        /// Lists StockIO headers with the user's UserDesc whose WorkDate falls in the day range,
        /// filtered by category and by optional remark, stock, DescID and target branch lists.
        /// Headers whose UserPKID has no BaseUser row are left out by the inner join.
        /// </summary>
        public DataTable GetStockBySearchAcs1(int type, string remark, string stockPkId, string descId, DateTime startDate, DateTime endDate, string branchId, bool isFinish)
        {
            // The end bound is the day after endDate, exclusive, so the whole of endDate is
            // included: start day D and end day D+4 select WorkDate from D up to but not including
            // D+5.
            string selectSql = "select A.*,B.UserDesc from StockIO A inner join BaseUser B on A.UserPKID=B.UserPKID where WorkDate>='" + startDate.ToString("yyyy-MM-dd") + "' and WorkDate<'" + endDate.AddDays(1.0).ToString("yyyy-MM-dd") + "'";
            // type 7 widens the filter to categories 7, 8 and 16; any other value matches that
            // single category.
            if (type != 7)
            {
                selectSql = selectSql + " and IOCategoryFlag=" + type.ToString();
            }
            else
            {
                selectSql += " and IOCategoryFlag in (7,8,16)";
            }
            if (!SQLServerDAL.Public.GongGong.IsNullOrEmpty(remark))
            {
                selectSql = selectSql + " and Remarks like '%" + remark.Replace("'", "''") + "%'";
            }
            if (!SQLServerDAL.Public.GongGong.IsNullOrEmpty(stockPkId))
            {
                // ToInList quotes each comma-separated value, so these list filters match text
                // columns.
                selectSql = selectSql + " and StockPKID in (" + ToInList(stockPkId) + ")";
            }
            if (!SQLServerDAL.Public.GongGong.IsNullOrEmpty(descId))
            {
                selectSql = selectSql + " and DescID in (" + ToInList(descId) + ")";
            }
            if (!SQLServerDAL.Public.GongGong.IsNullOrEmpty(branchId))
            {
                selectSql = selectSql + " and ToBranchID in (" + ToInList(branchId) + ")";
            }
            // When isFinish is true, only headers with CheckFlag 0 are returned.
            if (isFinish)
            {
                selectSql += "  and CheckFlag=0";
            }
            return Ag_DataTable.Get(base._sc, selectSql, "StockIO");
        }

        /// <summary>
        /// Totals StockIODD quantities and amounts per branch, brand, goods, color and size over
        /// the day range, counting category 0 documents as positive and every other category as
        /// negative. Optional columns split the totals further: IsBranch by target branch, isDescId
        /// by document.
        /// </summary>
        public DataTable GetGysStockSearch(string descId, string stockPkId, string goodsId, string goodsIdList, string branchId, DateTime startDate, DateTime endDate, int type, bool isSh, bool IsBranch, bool isDescId)
        {
            // Price is net Amount divided by net Qty, falling back to the goods' InPrice when
            // either sum is zero, which keeps the division away from zero. Example: 10 in for 100
            // and 4 out for 40 give Qty 6, Amount 60 and Price 10.
            string sql = "Select D.GoodsDesc,E.ColorDesc,F.SizeDesc,A.BranchID,C.BrandID,C.GoodsID,C.ColorID,C.SizeID,Sum(C.Qty*(Case When A.IOCategoryFlag=0 Then 1 Else -1 End)) Qty,\r\n            SUM(C.Amount*(Case When A.IOCategoryFlag=0 Then 1 Else -1 End)) Amount,\r\n            (case when Sum(C.Amount*(Case When A.IOCategoryFlag=0 Then 1 Else -1 End))=0 or Sum(C.Qty*(Case When A.IOCategoryFlag=0 Then 1 Else -1 End))=0 \r\n            Then D.InPrice else SUM(C.Amount*(Case When A.IOCategoryFlag=0 Then 1 Else -1 End))/Sum(C.Qty*(Case When A.IOCategoryFlag=0 Then 1 Else -1 End)) end) Price";
            // Every column added here is added to the GROUP BY at the end under the same
            // condition; the two must change together.
            if (IsBranch)
            {
                sql = sql + ",A.ToBranchID,G.BranchDesc";
            }
            if (isDescId)
            {
                sql = sql + ",A.IOCategoryFlag,A.WorkDate,A.DescID";
            }
            sql = sql + @" From StockIO A Inner Join StockIOD B On A.BranchID=B.BranchID And A.PKID=B.PKID 
                      Inner Join StockIODD C On B.BranchID=C.BranchID And B.PKID1=C.PKID
                      inner join BaseGoods D on D.GoodsID=C.GoodsID inner join BaseColor E on E.ColorID=C.ColorID
                      inner join BaseSizeOneView F on F.SizeID=C.SizeID ";
            if (IsBranch)
            {
                // A left join keeps documents whose ToBranchID has no BaseBranch row, with a null
                // BranchDesc.
                sql = sql + " left join BaseBranch G on G.BranchID=A.ToBranchID";
            }
            // type -1 takes categories 0 and 1 together.
            if (type == -1)
            {
                sql = sql + " where (A.IOCategoryFlag=0 or A.IOCategoryFlag=1)";
            }
            else
            {
                sql = sql + " where A.IOCategoryFlag=" + type.ToString();
            }
            if (!SQLServerDAL.Public.GongGong.IsNullOrEmpty(stockPkId))
            {
                sql = sql + " and A.StockPKID in (" + ToInList(stockPkId) + ")";
            }
            if (!SQLServerDAL.Public.GongGong.IsNullOrEmpty(descId))
            {
                sql = sql + " and A.DescID in (" + ToInList(descId) + ")";
            }
            if (!SQLServerDAL.Public.GongGong.IsNullOrEmpty(branchId))
            {
                sql = sql + " and A.ToBranchID in (" + ToInList(branchId) + ")";
            }
            if (!SQLServerDAL.Public.GongGong.IsNullOrEmpty(goodsId))
            {
                sql = sql + " and D.GoodsID='" + goodsId.Replace("'", "''") + "'";
            }
            if (!SQLServerDAL.Public.GongGong.IsNullOrEmpty(goodsIdList))
            {
                sql = sql + " and D.GoodsID in (" + ToInList(goodsIdList) + ")";
            }
            // Unless isSh is set, only documents marked done with DoneFlag 1 are counted.
            if (!isSh)
            {
                sql += " and A.DoneFlag=1";
            }
            // D.InPrice is grouped on because the Price fallback uses it.
            sql = sql + " and WorkDate>='" + startDate.ToString("yyyy-MM-dd") + "' and WorkDate<'" + endDate.AddDays(1.0).ToString("yyyy-MM-dd") + " ' Group By A.BranchID,C.BrandID,C.GoodsID,C.ColorID,C.SizeID,D.GoodsDesc,E.ColorDesc,F.SizeDesc,D.InPrice";
            if (IsBranch)
            {
                sql = sql + ",A.ToBranchID,G.BranchDesc";
            }
            if (isDescId)
            {
                sql = sql + ",A.IOCategoryFlag,A.WorkDate,A.DescID ";
            }
            return Ag_DataTable.Get(base._sc, sql, "StockIO");
        }

        /// <summary>
        /// Computes current stock per goods, color and size as last month's closing balance from
        /// Bal plus this month's movements from the first day of time's month to the end of time's
        /// day. Done documents of categories 0 and 5 add and category 1 subtracts, while category 2
        /// documents move stock on the dates of the two named StockIOState states, counting only
        /// state rows with StopFlag 0.
        /// </summary>
        public DataTable GetLsList(string stockPkId, string goodId, string goodsIdList, bool lowerMin, DateTime time)
        {
            // The month starts at day 1 of time's month; thisDayEnd is formatted as a date only,
            // so the bound is midnight after time's day.
            DateTime thisMonthBegin = new DateTime(time.Year, time.Month, 1);
            DateTime thisDayEnd = time.AddDays(1.0);
            // Bal rows of the previous yyMM month supply the opening quantities; rows whose
            // closing is zero are skipped.
            string lastMonth = time.AddMonths(-1).ToString("yyMM");
            string sql = @"select A.GoodsID,A.ColorID,A.SizeID,B.GoodsDesc,A.QtyBegin+A.QtyAfterC Qty,B.InPrice,B.InPrice*(A.QtyBegin+A.QtyAfterC) InAmount,B.Price,B.Price*(A.QtyBegin+A.QtyAfterC) Amount,
                        C.ColorDesc,D.SizeDesc from (Select BranchID,BrandID,GoodsID,ColorID,SizeID,Sum(QtyBegin)QtyBegin,Sum(QtyAfterC)QtyAfterC from
                        (--计算当月第一天到当前时间进货，退货发生的库存变化
                        Select BranchID,StockPKID,BrandID,GoodsID,ColorID,SizeID,0 As QtyBegin,Sum(Qty)QtyAfterC From (
                        Select A.BranchID,A.StockPKID,C.BrandID,C.GoodsID,C.ColorID,C.SizeID
                        ,Sum(C.Qty*(Case When A.IOCategoryFlag in (0,5) Then 1 Else -1 End))Qty From StockIO A
                        Inner Join StockIOD B On A.BranchID=B.BranchID And A.PKID=B.PKID
                        Inner Join StockIODD C On B.BranchID=C.BranchID And B.PKID1=C.PKID
                        Where A.WorkDate>='" + thisMonthBegin.ToString("yyyy-MM-dd") + "' And A.WorkDate<'" + thisDayEnd.ToString("yyyy-MM-dd") + @"'
                        And A.IOCategoryFlag In (0,1,5) And A.DoneFlag=1
                        Group By A.BranchID,A.StockPKID,C.BrandID,C.GoodsID,C.ColorID,C.SizeID
                        union all
                        --计算当月第一天到当前时间出货发生的库存变化，发货时减库存，时间按发货时间计算
                        Select A.BranchID,A.StockPKID,C.BrandID,C.GoodsID,C.ColorID,C.SizeID,SUM(C.Qty*(-1)) Qty
                        From StockIO A
                        Inner Join StockIOD B On A.BranchID=B.BranchID And A.PKID=B.PKID
                        Inner Join StockIODD C On B.BranchID=C.BranchID And B.PKID1=C.PKID
						Where A.IOCategoryFlag=2 and A.PKID in (select PKID from StockIOState D 
                        inner join BaseState E on E.StateID=D.StateID and E.StateDesc='发货'
                        where D.StopFlag=0 and D.WorkDate>='" + thisMonthBegin.ToString("yyyy-MM-dd") + "' And D.WorkDate<'" + thisDayEnd.ToString("yyyy-MM-dd") + @"')
                        Group By A.BranchID,A.StockPKID,C.BrandID,C.GoodsID,C.ColorID,C.SizeID
                        union All 
                        --计算当月第一天到当前时间出货发生的退货库存变化，退货入仓时加库存，时间按入仓时间计算
                        Select A.BranchID,A.StockPKID,C.BrandID,C.GoodsID,C.ColorID,C.SizeID,SUM(C.Qty) Qty
                        From StockIO A
                        Inner Join StockIOD B On A.BranchID=B.BranchID And A.PKID=B.PKID
                        Inner Join StockIODD C On B.BranchID=C.BranchID And B.PKID1=C.PKID
						Where A.IOCategoryFlag=2 and A.PKID in (select PKID from StockIOState D 
                        inner join BaseState E on E.StateID=D.StateID and E.StateDesc='入仓'
                        where D.StopFlag=0 and D.WorkDate>='" + thisMonthBegin.ToString("yyyy-MM-dd") + "' And D.WorkDate<'" + thisDayEnd.ToString("yyyy-MM-dd") + @"')
                        Group By A.BranchID,A.StockPKID,C.BrandID,C.GoodsID,C.ColorID,C.SizeID) A
                        Group By BranchID,StockPKID,BrandID,GoodsID,ColorID,SizeID
                        Union All
                        --上月的期末库存
                        Select BranchID,StockPKID,BrandID,GoodsID,ColorID,SizeID,(QtyBegin+QtyAfterC)QtyBegin,0 As QtyAfterC
                        From Bal Where WorkYYMM='" + lastMonth + "' And QtyBegin+QtyAfterC<>0) total where 1=1 ";
            // These filters go into the where 1=1 of the inner union, before StockPKID is grouped
            // away.
            if (!SQLServerDAL.Public.GongGong.IsNullOrEmpty(stockPkId))
            {
                sql = sql + " and StockPKID in (" + ToInList(stockPkId) + ")";
            }
            if (!SQLServerDAL.Public.GongGong.IsNullOrEmpty(goodId))
            {
                sql = sql + " and GoodsID='" + goodId.Replace("'", "''") + "'";
            }
            if (!SQLServerDAL.Public.GongGong.IsNullOrEmpty(goodsIdList))
            {
                sql = sql + " and  GoodsID in (" + ToInList(goodsIdList) + ")";
            }
            // The outer grouping drops StockPKID, so each item's quantity is summed over all
            // stocks of the branch.
            sql = sql + @" Group By BranchID,BrandID,GoodsID,ColorID,SizeID) A
                        inner join BaseGoods B on A.GoodsID=B.GoodsID
                        inner join BaseColor C on C.ColorID=A.ColorID 
                        inner join BaseSizeOneView D on D.SizeID=A.SizeID";
            // With lowerMin only items whose combined quantity is below the goods' MinQty are
            // kept.
            if (lowerMin)
            {
                sql = sql + " where QtyBegin+QtyAfterC<B.MinQty";
            }
            sql = sql + " and A.QtyBegin+A.QtyAfterC<>0 order by A.GoodsID";
            return Ag_DataTable.Get(base._sc, sql, "Bal");
        }

        /// <summary>
        /// Normalizes a comma-separated id list to integers: "3, 7" becomes "3,7". An empty or
        /// non-numeric entry throws FormatException.
        /// </summary>
        private static string ToIntInList(string list)
        {
            List<string> items = new List<string>();
            foreach (string part in list.Split(new char[] { ',' }))
            {
                items.Add(Convert.ToInt32(part).ToString());
            }
            return string.Join(",", items);
        }

        /// <summary>
        /// Turns a comma-separated list into quoted SQL literals, trimming each entry and doubling
        /// inner quotes: a,'b',c'd becomes 'a','b','c''d'.
        /// </summary>
        private static string ToInList(string list)
        {
            List<string> items = new List<string>();
            foreach (string part in list.Split(new char[] { ',' }))
            {
                string item = part.Trim();
                // An entry already wrapped in quotes is unwrapped and its doubled quotes undone
                // first, so 'it''s' comes out as 'it''s' rather than being quoted twice.
                if (item.Length >= 2 && item.StartsWith("'") && item.EndsWith("'"))
                {
                    item = item.Substring(1, item.Length - 2).Replace("''", "'");
                }
                items.Add("'" + item.Replace("'", "''") + "'");
            }
            return string.Join(",", items);
        }
    }
}
