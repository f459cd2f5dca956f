/*
 * Reads and maintains stock locations (BaseStock), per-user location links (BaseUserStock) and
 * stock in/out documents, which are a StockIO header, StockIOD link rows and StockIODD detail
 * lines. It does this by building SQL text and loading or saving tables through Ag_DataTable and
 * Ag_DBFunction over the shared connection _sc. Several read methods first run the same update,
 * which sets UsedFlag=1 on any location with a StockIO row from the last 15 days, so the flag they
 * return or test is current. GetMaxPkId hands out numbers from a PubConstData counter and
 * SaveStockIO writes a header. SaveStockIOO and SaveStockIOOAcs then replace that header's detail
 * lines in one transaction. String parameters placed inside quoted SQL literals go through
 * EscapeSqlLiteral first.
 */
using Agsoft.DB.Common;
using POS.BaseData;
using SQLServerDAL.Public;
using System.Data;
using System.Data.SqlClient;

namespace SQLServerDAL
{
    /// <summary>
    /// 仓位盘点数据处理类
    /// </summary>
    public partial class StockAccess : DABase
    {
        /// <summary>
        /// Relies on DABase's default setup; no extra state is created here.
        /// </summary>
        public StockAccess(): base()
        {
        }

        /// <summary>
        /// Passes sqlTran to DABase; no method in this class passes it to Fill or Save, and the two
        /// detail-save methods begin their own transaction on _sc.
        /// </summary>
        public StockAccess(SqlTransaction sqlTran) : base(sqlTran) { }

        /// <summary>
        /// 获取所有仓位明细
        /// </summary>
        public DataTable GetStockList()
        {
            // Any StockPKID with a StockIO row whose WorkDate lies between 15 days ago and now
            // gets UsedFlag=1; rows already at 1 are skipped by A.UsedFlag<>1. The dates are
            // written with DateTime.ToString(), so their text follows the current culture's
            // format. This class only ever sets the flag to 1 here and to 0 on a new row in
            // SaveStock.
            string set = "update BaseStock set UsedFlag=1 from BaseStock A,(select distinct StockPKID from StockIO where WorkDate>'" + System.DateTime.Now.AddDays(-15).ToString()
                        + "' and  WorkDate<'" + System.DateTime.Now.ToString() + "') B where A.StockPKID=B.StockPKID and A.UsedFlag<>1";
            // Get_FirstFldFromDB is used only to execute the update; its return value is
            // discarded.
            Ag_DBFunction.Get_FirstFldFromDB(_sc, set, true);

            // Locations whose StopFlag is not 0 are left out.
            set = "select * from BaseStock where StopFlag=0";

            return Ag_DataTable.Get(_sc, set, "BaseStock");
        }

        /// <summary>
        /// 获取某员工所有的仓位
        /// </summary>
        public DataTable GetLookUserStockAcs(string userPKID)
        {
            // Same 15-day UsedFlag refresh as GetStockList, so the returned rows carry the updated
            // flag.
            string set = "update BaseStock set UsedFlag=1 from BaseStock A,(select distinct StockPKID from StockIO where WorkDate>'" + System.DateTime.Now.AddDays(-15).ToString()
                        + "' and  WorkDate<'" + System.DateTime.Now.ToString() + "') B where A.StockPKID=B.StockPKID and A.UsedFlag<>1";

            Ag_DBFunction.Get_FirstFldFromDB(_sc, set, true);

            // Returns only BaseStock columns for locations linked to this user and not stopped. A
            // user with no links gets an empty table, unlike GetStockList(int, string, string),
            // which then falls back to all locations.
            set = @"select B.* from BaseUserStock A inner join BaseStock B on A.StockPKID=B.StockPKID and B.StopFlag=0
                where A.UserPKID='" + EscapeSqlLiteral(userPKID) + "' ";

            return Ag_DataTable.Get(_sc, set, "BaseStock");
        }


        /// <summary>
        /// 获取所有仓位明细
        /// </summary>
        public DataTable GetBaseStock()
        {
            // Same rows as the parameterless GetStockList, but without refreshing UsedFlag first.
            string set = "select * from basestock where stopflag=0";

            return Ag_DataTable.Get(_sc, set, "BaseStock");
        }

        /// <summary>
        /// 存在某仓位
        /// </summary>
        public bool IsExistStockId(string stockId, string beforeId)
        {
            // Ignores the row whose StockID equals beforeId, so an edited location can keep its
            // own code. Example: stockId "A1" with beforeId "A1" is always false; stockId "A2"
            // with beforeId "A1" is true only if A2 already exists.
            string set = "select * from BaseStock where StockID='" + EscapeSqlLiteral(stockId) + "' and StockID<>'" + EscapeSqlLiteral(beforeId) + "'";

            return Ag_DBFunction.IfHaveDataInDb(_sc, set, true);
        }

        /// <summary>
        /// 存在某仓位
        /// </summary>
        public bool IsExistStockId(string stockId)
        {
            // True when any row, stopped or not, has this StockID.
            string set = "select * from BaseStock where StockID='" + EscapeSqlLiteral(stockId) + "'";

            return Ag_DBFunction.IfHaveDataInDb(_sc, set, true);
        }

        /// <summary>
        /// 保存仓位
        /// </summary>
        public void SaveStock(string stockId, string stockName, System.DateTime time, string userPkID)
        {
            // Loading the location with this code, if any, decides between insert and update.
            string set = "select * from BaseStock where StockID='" + EscapeSqlLiteral(stockId) + "'";

            AgTable _ta = new Ag_DataTable().Fill(_sc, set, "BaseStock");

            DataRow _dr = null;

            // A new location gets StockPKID built from the literal prefix, e.g. code A1 gives
            // "BranchZB__A1", and both flags start at 0.
            if (_ta.Rows.Count == 0)
            {
                _dr = _ta.NewRow();
                _dr["StockPKID"] = "BranchZB" + "__" + stockId;
                _dr["UsedFlag"] = 0;
                _dr["StopFlag"] = 0;
            }
            else
            {
                // StockID becomes the in-memory primary key only so Rows.Find can locate the row;
                // if two loaded rows shared the code, setting the key would throw.
                _ta.PrimaryKey = new System.Data.DataColumn[] { _ta.Columns["StockID"] };
                _dr = _ta.Rows.Find(stockId);
            }

            // These four columns are written for both new and existing rows; an existing row keeps
            // its StockPKID, UsedFlag and StopFlag.
            _dr["StockID"] = stockId;
            _dr["StockDesc"] = stockName;
            _dr["UserPKID"] = userPkID;
            _dr["ChangeDate"] = time;

            // Rows.Count is still 0 here only for a new row, because NewRow does not attach it; it
            // is added once its fields are set.
            if (_ta.Rows.Count == 0)
            {
                _ta.Rows.Add(_dr);
            }

            // No transaction is opened here; the insert or update is written by this Save call
            // alone.
            _ta.Ag_DataTable.Save();
        }

        /// <summary>
        /// 获取仓位
        /// </summary>
        public DataTable GetStockList(int ty, string text, string userPkID)
        {
            // Same UsedFlag refresh as the other list methods.
            string set = "update BaseStock set UsedFlag=1 from BaseStock A,(select distinct StockPKID from StockIO where WorkDate>'" + System.DateTime.Now.AddDays(-15).ToString() 
                        + "' and  WorkDate<'" + System.DateTime.Now.ToString() + "') B where A.StockPKID=B.StockPKID and A.UsedFlag<>1";

            Ag_DBFunction.Get_FirstFldFromDB(_sc, set, true);

            // Counts the user's BaseUserStock links; it stays 0 for a null or empty userPkID.
            int userStockAcs = 0;

            if (!string.IsNullOrEmpty(userPkID))
            {
                set = "select COUNT(0) from BaseUserStock where UserPKID='" + EscapeSqlLiteral(userPkID) + "'";

                userStockAcs =System.Convert.ToInt32(Ag_DBFunction.Get_FirstFldFromDB(_sc, set, true));
            }

            set = "select * from BaseStock A";

            // The join narrows the list only when the user has at least one link; a user with none
            // sees every location.
            if (userStockAcs > 0)
            {
                set +=" inner join BaseUserStock B on A.StockPKID=B.StockPKID and B.UserPKID='" + EscapeSqlLiteral(userPkID) + "'";
            }

            // "where 1=1" lets each optional filter below begin with " and".
            set += " where 1=1";

            if (!string.IsNullOrEmpty(text))
            {
                // Matches the text anywhere in the code or the name, e.g. "01" matches "A01"; only
                // quotes are escaped, so % and _ in text still act as wildcards.
                set += " and (StockID like '%" + EscapeSqlLiteral(text) + "%'or StockDesc like '%" + EscapeSqlLiteral(text) + "%')";
            }

            // ty 0 keeps only locations that are not stopped; any other value also returns stopped
            // ones.
            if (ty == 0)
            {
                set += " and StopFlag=0";
            }

            // With the join, select * also returns the BaseUserStock columns.
            return Ag_DataTable.Get(_sc, set, "BaseStock");
        }

        /// <summary>
        /// 修改仓位是否可盘点
        /// </summary>
        public void UpdateStock(string id, int isOk, System.DateTime time, string userPkID)
        {
            // Loads just the columns being changed plus the key columns.
            string set = "select StockPKID,StockID,StopFlag,UserPKID,ChangeDate from BaseStock where StockID='" + EscapeSqlLiteral(id) + "'";

            AgTable AT = new Ag_DataTable().Fill(_sc, set, "BaseStock");

            // The code must exist: an unknown id leaves the table empty and Rows[0] throws. isOk
            // goes straight into StopFlag, so 0 makes the location listable again and any other
            // value hides it from the StopFlag=0 queries.
            AT.Rows[0]["StopFlag"] = isOk;
            AT.Rows[0]["UserPKID"] = userPkID;
            AT.Rows[0]["ChangeDate"] = time;

            AT.Ag_DataTable.Save();
        }

        /// <summary>
        /// 删除仓库
        /// </summary>
        public void DeleteStock(string id, string userPkID= "")
        {


            // With a user given, that user's link to this location is removed first, found through
            // the location's StockPKID; without one, links are left as they are.
            if(!string.IsNullOrEmpty(userPkID))
            {
                AgTable AT0 = new Ag_DataTable().Fill(_sc, "select * from BaseUserStock where StockPKID = (select StockPKID from BaseStock where StockID = '" + EscapeSqlLiteral(id) + "') and UserPKID = '" + EscapeSqlLiteral(userPkID) + "'", "BaseUserStock");
                // DataRow.Delete only marks each row; the Save call after the loop writes the
                // deletions.
                foreach (DataRow dr in AT0.Rows)
                {
                    dr.Delete();
                }
                AT0.Ag_DataTable.Save();
            }

            // The location row is deleted whether or not a user was given; an unknown code deletes
            // nothing.
            AgTable AT = new Ag_DataTable().Fill(_sc, "select * from BaseStock where StockID='" + EscapeSqlLiteral(id) + "'", "BaseStock");
            foreach (DataRow dr in AT.Rows)
            {
                dr.Delete();
            }
            AT.Ag_DataTable.Save();
        }

        /// <summary>
        /// 仓位是否已使用
        /// </summary>
        public bool IsExistStockUsed(string stockId)
        {
            // Refreshing first lets the check below see documents written since the last refresh.
            string set = "update BaseStock set UsedFlag=1 from BaseStock A,(select distinct StockPKID from StockIO where WorkDate>'" + System.DateTime.Now.AddDays(-15).ToString()
                        + "' and  WorkDate<'" + System.DateTime.Now.ToString() + "') B where A.StockPKID=B.StockPKID and A.UsedFlag<>1";

            Ag_DBFunction.Get_FirstFldFromDB(_sc, set, true);

            // True only when the location exists with UsedFlag 1; once set, the flag stays 1 even
            // after its StockIO rows are older than 15 days.
            set = "select * from BaseStock where StockID='" + EscapeSqlLiteral(stockId) + "' and UsedFlag=1";

            return Ag_DBFunction.IfHaveDataInDb(_sc, set, true);
        }

        /// <summary>
        /// 获取单据
        /// </summary>
        public DataTable GetGetStockIOList(int IOCategoryFlag)
        {
            // Lists documents of one category whose location and target branch (ToBranchID) are
            // not stopped and that are either not done or dated today; the today test compares
            // WorkDate with a date string, so it matches values with no time part. A document
            // deleted through DeleteStockIO has 200 added to its category and no longer matches
            // the original value.
            string set = @"select A.*,B.UserDesc from StockIO A inner join BaseUser B on A.UserPKID=B.UserPKID inner join BaseStock C on C.StockPKID=A.StockPKID and C.StopFlag=0 
                        inner join BaseBranch D on D.BranchID=A.ToBranchID and D.StopFlag=0 where IOCategoryFlag=" + IOCategoryFlag.ToString() + " and (DoneFlag=0 or A.WorkDate='" + System.DateTime.Now.ToShortDateString() + "')";

            return Ag_DataTable.Get(_sc, set, "StockIO");
        }

        /// <summary>
        /// 获取日常进出的PKID
        /// </summary>
        public int GetMaxPkId()
        {
            // One PubConstData row with PKIDType=99 and DataBaseNo=8 holds the last number handed
            // out; SaveStockIOO also writes to this row.
            string set = "select * from PubConstData where PKIDType=99 and DataBaseNo=8";

            AgTable AT = new Ag_DataTable().Fill(_sc, set, "PubConstData");

            DataRow drRe = null;

            int pkId = 0;

            // The first call creates the counter row and returns 1.
            if (AT.Rows.Count == 0)
            {
                drRe = AT.NewRow();
                drRe["BranchID"] = "BranchZB";
                drRe["DataBaseNo"] = 8;
                drRe["PKIDType"] = 99;
                drRe["WorkDate"] = System.DateTime.Now;
                pkId = 1;
                drRe["PKID"] = pkId;
            }
            else
            {
                drRe = AT.Rows[0];
                // Otherwise the stored value is incremented, e.g. stored 41 returns 42.
                pkId = System.Convert.ToInt32(drRe["PKID"]) + 1;
                drRe["PKID"] = pkId;
                drRe["WorkDate"] = System.DateTime.Now;
            }

            if (AT.Rows.Count == 0)
            {
                AT.Rows.Add(drRe);
            }

            // The new counter is stored before the number is returned.
            AT.Ag_DataTable.Save();

            return pkId;
        }


        /// <summary>
        /// 日常进出流水号
        /// </summary>
        public string GetDescId(string lei)
        {
            // Ordering by PKID desc puts the most recently numbered document with this prefix
            // first, and its DescID is returned.
            string set = "select DescID from StockIO where DescID like '" + EscapeSqlLiteral(lei) + "%' order by PKID desc";

            return Ag_DBFunction.Get_FirstFldFromDB(_sc, set);
        }

        /// <summary>
        /// 存在某流水号
        /// </summary>
        public bool IsExistDescID(string descId)
        {
            // Exact match on the document number, whatever the document's category.
            string set = "select DescID from StockIO where DescID='" + EscapeSqlLiteral(descId) + "'";

            return Ag_DBFunction.IfHaveDataInDb(_sc, set);

        }

        /// <summary>
        /// 保存日常进出
        /// </summary>
        public void SaveStockIO(int type, int PKID, string descId, System.DateTime workDate, string branchId, string stockPKID,
                                      string remarks, int IOSignFlag, System.DateTime time, string userPkID)
        {
            // DescID decides between insert and update; the PKID argument is used only for a new
            // row.
            string set = "select * from StockIO where DescID='" + EscapeSqlLiteral(descId) + "'";

            AgTable AT = new Ag_DataTable().Fill(_sc, set, "StockIO");

            DataRow drRe = null;

            // A new header starts with zero quantity, amount and every flag and fee column;
            // SaveStockIOO later fills Qty and Amount.
            if (AT.Rows.Count == 0)
            {
                drRe = AT.NewRow();
                drRe["PKID"] = PKID;
                drRe["Qty"] = 0;
                drRe["Amount"] = 0;
                drRe["CustomIOType"] = 0;
                drRe["DoneFlag"] = 0;
                drRe["CheckFlag"] = 0;
                drRe["PrintFlag"] = 0;
                drRe["StateID"] = 0;
                drRe["FY1"] = 0;
                drRe["FY2"] = 0;
                drRe["FY3"] = 0;
                drRe["FY4"] = 0;
                drRe["FY5"] = 0;
                drRe["FY6"] = 0;
                drRe["FY7"] = 0;
                drRe["FY8"] = 0;
                drRe["FY9"] = 0;
                drRe["FY10"] = 0;
                drRe["IsOldClient"] = 0;
                drRe["IsDSHK"] = 0;
                drRe["ZFFSID"] = 0;
                drRe["Weigth"] = 0;
                drRe["IsReturn"] = 0;
            }
            else
            {
                // DescID becomes the in-memory key only for Rows.Find.
                AT.PrimaryKey = new System.Data.DataColumn[] { AT.Columns["DescID"] };
                drRe = AT.Rows.Find(descId);
            }

            // Unlike SaveStock, the new row is attached before its fields are set; the columns
            // below apply to both new and existing rows.
            if (AT.Rows.Count == 0)
            {
                AT.Rows.Add(drRe);
            }

            // BranchID and DatabaseNO are fixed literals; branchId is stored as ToBranchID, which
            // GetGetStockIOList joins to BaseBranch.
            drRe["BranchID"] = "BranchZB";
            drRe["StockPKID"] = stockPKID;
            drRe["DescID"] = descId;
            drRe["ToBranchID"] = branchId;
            drRe["UserPKID"] =userPkID;
            drRe["WorkDate"] = workDate;
            drRe["Remarks"] = remarks;
            drRe["ChangeDate"] = time;
            drRe["IOCategoryFlag"] = type;
            drRe["IOSignFlag"] = IOSignFlag;
            drRe["DatabaseNO"] =8;

            AT.Ag_DataTable.Save();
        }

        /// <summary>
        /// 删除日常进出
        /// </summary>
        public void DeleteStockIO(int pkId, System.DateTime time, string userPkID)
        {
           //删除StockIO
            string set = "select PKID,BranchID,DescID,IOCategoryFlag,UserPKID,ChangeDate from StockIO where PKID='" + pkId.ToString() + "'";

            // The PKID must exist, otherwise Rows[0] below throws.
            AgTable AT = new Ag_DataTable().Fill(_sc, set, "StockIO");

            // The header row is kept; adding 200 to IOCategoryFlag, e.g. 3 becomes 203, takes it
            // out of queries for its original category.
            AT.Rows[0]["IOCategoryFlag"] = System.Convert.ToInt32(AT.Rows[0]["IOCategoryFlag"]) + 200;
            AT.Rows[0]["UserPKID"] = userPkID;
            AT.Rows[0]["ChangeDate"] = time;

            AT.Ag_DataTable.Save();

            //保存删除记录
            set = "select * from StockIOState where 1=0";

            // "where 1=0" loads an empty table with StockIOState's columns, ready for one new row.
            AgTable AT1 = new Ag_DataTable().Fill(_sc, set, "StockIOState");

            // The new state row takes the next BatchID after the one GetMaxBatchID returns for
            // this PKID, e.g. 2 gives 3.
            int batchId = GetMaxBatchID(pkId);

            DataRow drRe = AT1.NewRow();

            batchId++;
            drRe["BranchID"] = "BranchZB";
            drRe["PKID"] = pkId;
            drRe["BatchID"] = batchId;
            drRe["StateID"] = 0;
            drRe["UserPKID"] =userPkID;
            drRe["WorkDate"] = System.DateTime.Now;
            drRe["ChangeDate"] = System.DateTime.Now;
            drRe["Remarks"] = "删除";
            drRe["DataBaseNO"] = 8;
            // The state record is saved separately from the header change above, with StopFlag 1
            // and the text "删除" in Remarks.
            drRe["StopFlag"] = 1;

            AT1.Rows.Add(drRe);

            AT1.Ag_DataTable.Save();
        }

        /// <summary>
        /// 获取日常进出
        /// </summary>
        public DataTable GetStockIOById(int pkId)
        {
            // Left joins keep the document even without a matching user, branch or BaseKD row;
            // those columns are then null.
            string set =
 @"select A.*,B.UserDesc,C.BranchDesc,D.AllowNoKDDesc from StockIO A left join BaseUser B on A.UserPKID=B.UserPKID left join BaseBranch C on A.ToBranchID=C.BranchID LEFT JOIN BaseKD D on D.KDID=A.KDID where A.PKID=" + pkId.ToString() + "";
           return Ag_DataTable.Get(_sc, set, "StockIO");
        }

       
        /// <summary>
        /// 获取开单单据号
        /// </summary>
        public  string GetBaseKD(int kdid)
        {
            // Returns the warehousekd column of the first matching BaseKD row, or an empty string
            // when none matches.
            string set = "select * from BaseKD where KDID=" + kdid.ToString() + "";
            DataTable dt = Ag_DataTable.Get(_sc, set, "BaseKD");
            if(dt!=null && dt.Rows.Count > 0)
            {
                return dt.Rows[0]["warehousekd"].ToString();
            }
            return "";
        }

        /// <summary>
        /// 获取日常进出
        /// </summary>
        public DataTable GetStockIO(int pkId)
        {
            // No joins; GetStockIOById returns the same row with user, branch and BaseKD
            // descriptions.
            string set = "select * from StockIO where PKID=" + pkId.ToString() + "";

            return Ag_DataTable.Get(_sc, set, "StockIO");
        }

        /// <summary>
        /// 存在此PKID
        /// </summary>
        public bool IsExistPkId(int pkId)
        {
            string set = "select * from StockIO where PKID=" + pkId.ToString() + "";

            return Ag_DBFunction.IfHaveDataInDb(_sc, set);
        }

        /// <summary>
        /// 获取日常进出明细
        /// </summary>
        public DataTable GetStockDetail(int pkId, int isorderby)
        {
            // Goes from header to StockIOD by PKID, then to StockIODD by StockIOD.PKID1, so detail
            // lines are keyed by the link's PKID1, not the header PKID. Inner joins drop lines
            // whose colour, goods or size row is missing; the barcode is optional through the left
            // join.
            string set = @"select A.PKID,A.DescID,C.GoodsID,E.GoodsDesc,C.ColorID,D.ColorDesc,E.SizeCategoryID,C.Qty,C.Price,B.BatchID,C.SizeID,F.SizeDesc,F.SizePostion,C.Amount,C.DefaultPrice,E.Standards,G.BarcodeID from StockIO A
                           inner join StockIOD B on A.PKID=B.PKID inner join StockIODD C on B.PKID1=C.PKID inner join BaseColor D on D.ColorID=C.ColorID
                           inner join BaseGoods E on E.GoodsID=C.GoodsID inner join BaseSizeOneView F on F.SizeID=C.SizeID left join BaseBarcode G on G.BrandID=C.BrandID and  G.GoodsID=C.GoodsID and  G.ColorID=C.ColorID and G.SizeID=C.SizeID where A.PKID=" + pkId.ToString() + "";


            // Sorting is added only for isorderby 1: by E.Members when
            // Configuration.MD_GoodsOrderByName is true, otherwise by amount, highest first.
            if (isorderby == 1)
            {
                set += "  Order By " + (Configuration.MD_GoodsOrderByName ? "E.Members" : "C.Amount Desc");
            }

            return Ag_DataTable.Get(_sc, set, "StockIODD");
        }

        /// <summary>
        /// 保存日常进出
        /// </summary>
        public void SaveStockIOO(int pkId, DataTable dtDetail, int pkID1, int qty, decimal amount, System.DateTime time, string userPkID)
        {
            // A transaction needs an open connection; it is opened here if closed and is not
            // closed afterwards.
            if (_sc.State != ConnectionState.Open)
                _sc.Open();

            // Every Fill and Save below takes myTran, so header, link and detail changes commit or
            // roll back together.
            SqlTransaction myTran = _sc.BeginTransaction();

            try
            {
                //保存StockIO
                string set = "select * from StockIO where PKID=" + pkId.ToString() + "";

                AgTable AT = new Ag_DataTable().Fill(_sc, set, "StockIO", myTran);

                // The header must already exist, such as one written by SaveStockIO; an empty
                // table makes Rows[0] throw and the catch rolls back.
                AT.Rows[0]["UserPKID"] = userPkID;
                AT.Rows[0]["Qty"] = qty;
                AT.Rows[0]["Amount"] = amount;
                AT.Rows[0]["ChangeDate"] = time;

                AT.Ag_DataTable.Save(myTran);

                //保存StockIOD
                set = "select * from StockIOD where PKID=" + pkId.ToString() + "";

                AT = new Ag_DataTable().Fill(_sc, set, "StockIOD", myTran);

                DataRow drRe = null;

                // First save for this document: one StockIOD row links the header PKID to the
                // caller's pkID1, under which the detail lines are stored.
                if (AT.Rows.Count == 0)
                {
                    drRe = AT.NewRow();
                    drRe["PKID"] = pkId;
                    drRe["BranchID"] = "BranchZB";
                    drRe["BatchID"] = 1;
                    drRe["PKID1"] = pkID1;
                    drRe["UserPKID"] =userPkID;
                    drRe["ChangeDate"] = time;
                    drRe["Remarks"] = "";
                    drRe["Qty"] = qty;
                    drRe["Amount"] = amount;

                    AT.Rows.Add(drRe);

                    AT.Ag_DataTable.Save(myTran);

                    //更新流水号
                    set = "select * from PubConstData where PKIDType=99 and DataBaseNo=8";

                    AT = new Ag_DataTable().Fill(_sc, set, "PubConstData", myTran);

                    // The shared counter read by GetMaxPkId is set to pkID1, so the next
                    // GetMaxPkId call returns pkID1 + 1.
                    AT.Rows[0]["PKID"] = pkID1;

                    AT.Ag_DataTable.Save(myTran);
                }
                else
                {
                    // Existing link: the StockIOD rows are loaded again and only the first one
                    // gets the new totals.
                    AT = new Ag_DataTable().Fill(_sc, set, "StockIOD", myTran);

                    AT.Rows[0]["UserPKID"] = userPkID;
                    AT.Rows[0]["Qty"] = qty;
                    AT.Rows[0]["Amount"] =amount;
                    AT.Rows[0]["ChangeDate"] =time;

                    AT.Ag_DataTable.Save(myTran);

                    // The caller's pkID1 is replaced by the stored one, so the new lines go under
                    // the existing link.
                    pkID1 = System.Convert.ToInt32(AT.Rows[0]["PKID1"]);

                    set = "select * from StockIODD where PKID=" + pkID1.ToString();

                    // Builds one select over every link row's PKID1, e.g. values 7 and 9 give
                    // "PKID=7 or PKID=9"; index 0 is already in the string.
                    for (int i = 0; i < AT.Rows.Count; i++)
                    {
                        if (i > 0)
                        {
                            set += " or PKID=" + AT.Rows[i]["PKID1"]?.ToString();
                        }
                    }

                    AT = new Ag_DataTable().Fill(_sc, set, "StockIODD", myTran);

                    // All old detail lines are deleted and the whole dtDetail set is inserted
                    // after, so the caller must pass every line, not only changed ones.
                    foreach (DataRow dr in AT.Rows)
                    {
                        dr.Delete();
                    }

                    AT.Ag_DataTable.Save(myTran);
                }

                //保存StockIODD
                set = "select * from StockIODD where 1=0";

                AT = new Ag_DataTable().Fill(_sc, set, "StockIODD", myTran);

                // dtDetail must supply GoodsID, ColorID, SizeID, Qty, Price, Amount and
                // DefaultPrice; BrandID is fixed to "Z" and Discount to 0. An empty dtDetail
                // leaves the document with no lines.
                foreach (DataRow drD in dtDetail.Rows)
                {
                    DataRow drD_new = AT.NewRow();

                    drD_new["PKID"] = pkID1;
                    drD_new["BranchID"] = "BranchZB";
                    drD_new["BrandID"] = "Z";
                    drD_new["GoodsID"] = drD["GoodsID"];
                    drD_new["ColorID"] = drD["ColorID"];
                    drD_new["SizeID"] = drD["SizeID"];
                    drD_new["Qty"] = drD["Qty"];
                    drD_new["Discount"] = 0;
                    drD_new["Price"] = drD["Price"];
                    drD_new["Amount"] = drD["Amount"];
                    drD_new["DefaultPrice"] = drD["DefaultPrice"];

                    AT.Rows.Add(drD_new);
                }

                AT.Ag_DataTable.Save(myTran);

                myTran.Commit();
            }
            catch (System.Exception ex)
            {
                // Any failure undoes everything written under myTran, and the exception is thrown
                // on to the caller.
                myTran.Rollback();

                throw ex;
            }
        }

        /// <summary>
        /// 保存日常进出(财务使用)
        /// </summary>
        public void SaveStockIOOAcs(int pkId, DataTable dtDetail, int pkID1, int qty, decimal amount, decimal dsAmount,decimal yfAmount, System.DateTime time, string userPkID)
        {
            // Same flow as SaveStockIOO, also writing dsAmount and yfAmount to the header.
            if (_sc.State != ConnectionState.Open)
                _sc.Open();

            SqlTransaction myTran = _sc.BeginTransaction();

            try
            {
                //保存StockIO
                string set = "select * from StockIO where PKID=" + pkId.ToString() + "";

                AgTable AT = new Ag_DataTable().Fill(_sc, set, "StockIO", myTran);

                AT.Rows[0]["UserPKID"] =userPkID;
                AT.Rows[0]["Qty"] = qty;
                AT.Rows[0]["Amount"] = amount;
                // dsAmount goes to FY8 and yfAmount to FY9; SaveStockIO sets both to 0 on a new
                // header.
                AT.Rows[0]["FY8"] = dsAmount;
                AT.Rows[0]["FY9"] =yfAmount;
                AT.Rows[0]["ChangeDate"] = time;

                AT.Ag_DataTable.Save(myTran);

                //保存StockIOD
                set = "select * from StockIOD where PKID=" + pkId.ToString() + "";

                AT = new Ag_DataTable().Fill(_sc, set, "StockIOD", myTran);

                DataRow drRe = null;

                // Unlike SaveStockIOO, creating the link row here does not set the PubConstData
                // counter to pkID1.
                if (AT.Rows.Count == 0)
                {
                    drRe = AT.NewRow();
                    drRe["PKID"] = pkId;
                    drRe["BranchID"] = "BranchZB";
                    drRe["BatchID"] = 1;
                    drRe["PKID1"] = pkID1;
                    drRe["UserPKID"] = userPkID;
                    drRe["ChangeDate"] = time;
                    drRe["Remarks"] = "";
                    drRe["Qty"] = qty;
                    drRe["Amount"] = amount;

                    AT.Rows.Add(drRe);

                    AT.Ag_DataTable.Save(myTran);
                }
                else
                {
                    AT = new Ag_DataTable().Fill(_sc, set, "StockIOD", myTran);

                    AT.Rows[0]["UserPKID"] = userPkID;
                    AT.Rows[0]["Qty"] = qty;
                    AT.Rows[0]["Amount"] = amount;
                    AT.Rows[0]["ChangeDate"] = time;

                    AT.Ag_DataTable.Save(myTran);

                    // As in SaveStockIOO, the stored PKID1 replaces the caller's value for the new
                    // lines.
                    pkID1 = System.Convert.ToInt32(AT.Rows[0]["PKID1"]);

                    set = "select * from StockIODD where PKID=" + pkID1.ToString();

                    for (int i = 0; i < AT.Rows.Count; i++)
                    {
                        if (i > 0)
                        {
                            set += " or PKID=" + AT.Rows[i]["PKID1"]?.ToString();
                        }
                    }

                    AT = new Ag_DataTable().Fill(_sc, set, "StockIODD", myTran);

                    foreach (DataRow dr in AT.Rows)
                    {
                        dr.Delete();
                    }

                    AT.Ag_DataTable.Save(myTran);
                }

                //保存StockIODD
                set = "select * from StockIODD where 1=0";

                AT = new Ag_DataTable().Fill(_sc, set, "StockIODD", myTran);

                // The old lines are already deleted, so dtDetail becomes the complete line set.
                foreach (DataRow drD in dtDetail.Rows)
                {
                    DataRow drD_new = AT.NewRow();

                    drD_new["PKID"] = pkID1;
                    drD_new["BranchID"] = "BranchZB";
                    drD_new["BrandID"] = "Z";
                    drD_new["GoodsID"] = drD["GoodsID"];
                    drD_new["ColorID"] = drD["ColorID"];
                    drD_new["SizeID"] = drD["SizeID"];
                    drD_new["Qty"] = drD["Qty"];
                    drD_new["Discount"] = 0;
                    drD_new["Price"] = drD["Price"];
                    drD_new["Amount"] = drD["Amount"];
                    drD_new["DefaultPrice"] = drD["DefaultPrice"];

                    AT.Rows.Add(drD_new);
                }

                AT.Ag_DataTable.Save(myTran);

                myTran.Commit();
            }
            catch (System.Exception ex)
            {
                // Rolls back all changes made under myTran before the exception is thrown on.
                myTran.Rollback();

                throw ex;
            }
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            // Doubles each single quote so the value can sit inside a '...' literal, e.g. it's
            // becomes it''s; null stays null and concatenates as empty text.
            return value == null ? null : value.Replace("'", "''");
        }

    }
}
