using Agsoft.DB.Common;
using Dapper;
using SQLServerDAL.Public;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace SQLServerDAL
{
    /// <summary>
    /// 还原订单、库存、快递、条码、仓库与配置: the members that Model.Stock's …Bus methods call
    /// beside those of the other pieces. Their values go into the SQL as parameters; the lists a
    /// caller hands in already quoted ('a','b') are taken apart into values first.
    /// </summary>
    public partial class StockAccess : DABase
    {
        // The PubStaticData rows that keep the cloud-warehouse (计费云) account, beside ID 1001,
        // the switch of the interface.
        private const int CloudIsWarehouse = 1002, CloudClientID = 1003, CloudUserName = 1004, CloudPassword = 1005;

        // Per stock and item, the quantities on documents that Bal does not hold yet: 待订, on
        // shipping orders not yet shipped; 原定, on approved ones; 已进货, on purchases audited but
        // not finished; 已归仓, on returned orders back in the warehouse.
        private const string OpenQuantities = @"select A.StockPKID,C.GoodsID,C.ColorID,C.SizeID,
            Sum(case when A.IOCategoryFlag=2 and A.StateID<30 then C.Qty else 0 end) DdQty,
            Sum(case when A.IOCategoryFlag=2 and A.StateID=20 then C.Qty else 0 end) PzQty,
            Sum(case when A.IOCategoryFlag=7 and A.DoneFlag=1 and A.CheckFlag=0 then C.Qty else 0 end) JhQty,
            Sum(case when A.IOCategoryFlag=2 and A.IsReturn=1 and A.StateID=45 then C.Qty else 0 end) GcQty
            from StockIO A inner join StockIOD B on A.PKID=B.PKID inner join StockIODD C on B.PKID1=C.PKID
            where A.IOCategoryFlag in (2,7) group by A.StockPKID,C.GoodsID,C.ColorID,C.SizeID";

        private const string BarcodeSelect = @"select A.BarcodeID,A.BrandID,A.GoodsID,B.GoodsDesc,A.ColorID,C.ColorDesc,A.SizeID,D.SizeDesc,
            A.UsedFlag,A.StopFlag,IsNull(A.IsUpload,0) IsUpload,A.UserPKID,A.ChangeDate from BaseBarcode A
            inner join BaseGoods B on B.GoodsID=A.GoodsID left join BaseColor C on C.ColorID=A.ColorID
            left join BaseSizeOneView D on D.SizeID=A.SizeID where 1=1";

        private const string BarcodeKey = " where BrandID=@BrandID and GoodsID=@GoodsID and ColorID=@ColorID and SizeID=@SizeID";

        #region 还原订单

        /// <summary>
        /// 获取还原订单列表: the deleted documents (category raised by 200) of the period that
        /// match the remark and the lists.
        /// </summary>
        public DataTable GetRecoverAccess(string remark, string stockPkIdList, string descIdList, DateTime startDate, DateTime endDate)
        {
            string sql = "select A.*,B.UserDesc from StockIO A left join BaseUser B on A.UserPKID=B.UserPKID"
                + " where A.IOCategoryFlag>=200 and A.WorkDate>=@StartDate and A.WorkDate<@EndDate";
            if (!GongGong.IsNullOrEmpty(remark))
            {
                sql += " and A.Remarks like '%'+@Remarks+'%'";
            }
            if (!GongGong.IsNullOrEmpty(stockPkIdList))
            {
                sql += " and A.StockPKID in @StockPKIDs";
            }
            if (!GongGong.IsNullOrEmpty(descIdList))
            {
                sql += " and A.DescID in @DescIDs";
            }
            return Query(sql + " order by A.ChangeDate desc", "StockIO", new
            {
                StartDate = startDate.Date,
                EndDate = endDate.Date.AddDays(1),
                Remarks = remark,
                StockPKIDs = ToValueList(stockPkIdList),
                DescIDs = ToValueList(descIdList)
            });
        }

        /// <summary>
        /// 删除还原订单: removes a deleted document for good, with its lines, states and remarks.
        /// A document that is not deleted is left alone.
        /// </summary>
        public void DeleteRecoverAccess(int pkId)
        {
            const string deleted = " where A.PKID=@PKID and A.IOCategoryFlag>=200 ";
            InTransaction(trans => _sc.Execute(
                "delete C from StockIO A inner join StockIOD B on A.PKID=B.PKID inner join StockIODD C on C.PKID=B.PKID1" + deleted
                + "delete B from StockIO A inner join StockIOD B on A.PKID=B.PKID" + deleted
                + "delete S from StockIO A inner join StockIOState S on S.PKID=A.PKID" + deleted
                + "delete H from StockIO A inner join StockIOStateH H on H.PKID=A.PKID" + deleted
                + "delete R from StockIO A inner join StockIORemarks R on R.PKID=A.PKID" + deleted
                + "delete A from StockIO A" + deleted, new { PKID = pkId }, trans));
        }

        /// <summary>
        /// 还原订单: undoes DeleteStockIO, taking the 200 off the category, and records it in the
        /// state history as DeleteStockIO records the deletion.
        /// </summary>
        public void RecoverAccess(int pkId, string adminID)
        {
            InTransaction(trans => _sc.Execute(@"update StockIO set IOCategoryFlag=IOCategoryFlag-200,UserPKID=@UserPKID,ChangeDate=GetDate(),DatabaseNO=8
                where PKID=@PKID and IOCategoryFlag>=200
                if @@ROWCOUNT>0 insert StockIOState(BranchID,PKID,BatchID,StateID,UserPKID,WorkDate,ChangeDate,Remarks,DataBaseNO,StopFlag)
                select 'BranchZB',@PKID,IsNull(Max(BatchID),0)+1,0,@UserPKID,GetDate(),GetDate(),'还原',8,1 from StockIOState where PKID=@PKID",
                new { PKID = pkId, UserPKID = adminID }, trans));
        }

        #endregion

        #region 库存

        /// <summary>
        /// 从库存生成订单: a new document of the kind typeAfter, as SaveStockIO and SaveStockIOO make
        /// one, whose lines are the rows of dtKc (GoodsID, ColorID, SizeID, Qty, Price, Amount,
        /// DefaultPrice, as GetKcListByWhere1 gives them), keyed maxPKId + 1 as CopyStock keys
        /// its lines. dataType 1 keeps the signs of the quantities and amounts, any other value
        /// turns them.
        /// </summary>
        public void CopyKc(int typeAfter, DataTable dtKc, string descId, int dataType, int maxPKId, string branchId, string stockPkId, int totalNum, decimal totalAmount, int isYjRate, string adminID)
        {
            int sign = dataType == 1 ? 1 : -1;
            DataTable lines = dtKc.Copy();
            foreach (DataRow line in lines.Rows)
            {
                line["Qty"] = sign * Convert.ToInt32(line["Qty"]);
                line["Amount"] = sign * Convert.ToDecimal(line["Amount"]);
            }
            DateTime time = DateTime.Now;
            SaveStockIO(typeAfter, maxPKId, descId, time, branchId, stockPkId, "从库存生成", isYjRate, time, adminID);
            SaveStockIOO(maxPKId, lines, maxPKId + 1, sign * totalNum, sign * totalAmount, time, adminID);
        }

        /// <summary>
        /// 库存查询: the stock of each stock and item in the latest month of Bal, at BaseGoods
        /// prices. isOrder, isPz, isShJh and isSure add the quantities 待订 (DdQty), 原定 (PzQty),
        /// 已进货 (JhQty) and 已归仓 (GcQty); isTyGoods keeps stopped goods; lessNum keeps only stock
        /// of 0 or less, otherwise stock of 0 is left out; lowerMin keeps only stock under MinQty.
        /// </summary>
        public DataTable GetKcListByWhere1(string stockPkIdList, string goodId, string goodsIdList, bool isSure, bool isPz, bool isOrder, bool isShJh, bool isTyGoods, bool lessNum, bool lowerMin)
        {
            string columns = (isOrder ? ",IsNull(O.DdQty,0) DdQty" : "") + (isPz ? ",IsNull(O.PzQty,0) PzQty" : "")
                + (isShJh ? ",IsNull(O.JhQty,0) JhQty" : "") + (isSure ? ",IsNull(O.GcQty,0) GcQty" : "");
            string sql = "select A.StockPKID,S.StockDesc,A.GoodsID,G.GoodsDesc,A.ColorID,C.ColorDesc,A.SizeID,Z.SizeDesc,A.QtyBegin+A.QtyAfterC Qty,"
                + "G.Price,G.Price*(A.QtyBegin+A.QtyAfterC) Amount,G.DefaultPrice,G.MinQty" + columns
                + " from Bal A inner join BaseGoods G on G.GoodsID=A.GoodsID inner join BaseColor C on C.ColorID=A.ColorID"
                + " inner join BaseSizeOneView Z on Z.SizeID=A.SizeID left join BaseStock S on S.StockPKID=A.StockPKID";
            if (columns.Length > 0)
            {
                sql += " left join (" + OpenQuantities + ") O on O.StockPKID=A.StockPKID and O.GoodsID=A.GoodsID and O.ColorID=A.ColorID and O.SizeID=A.SizeID";
            }
            sql += " where A.WorkYYMM=(select Max(WorkYYMM) from Bal)" + (lessNum ? " and A.QtyBegin+A.QtyAfterC<=0" : " and A.QtyBegin+A.QtyAfterC<>0");
            if (!GongGong.IsNullOrEmpty(stockPkIdList))
            {
                sql += " and A.StockPKID in @StockPKIDs";
            }
            if (!GongGong.IsNullOrEmpty(goodId))
            {
                sql += " and A.GoodsID=@GoodsID";
            }
            if (!GongGong.IsNullOrEmpty(goodsIdList))
            {
                sql += " and A.GoodsID in @GoodsIDs";
            }
            if (!isTyGoods)
            {
                sql += " and G.StopFlag=0";
            }
            if (lowerMin)
            {
                sql += " and A.QtyBegin+A.QtyAfterC<G.MinQty";
            }
            return Query(sql + " order by A.StockPKID,A.GoodsID,A.ColorID,A.SizeID", "Bal",
                new { StockPKIDs = ToValueList(stockPkIdList), GoodsID = goodId, GoodsIDs = ToValueList(goodsIdList) });
        }

        /// <summary>
        /// 查询待订: how many of the goods the shipping orders of the stock that are not shipped yet
        /// hold.
        /// </summary>
        public int GetBal(string stockPkid, string goodsId)
        {
            return _sc.ExecuteScalar<int>("select IsNull(Sum(DdQty),0) from (" + OpenQuantities + ") O where O.StockPKID=@StockPKID and O.GoodsID=@GoodsID",
                new { StockPKID = stockPkid, GoodsID = goodsId }, _sqlTran);
        }

        /// <summary>
        /// 更新库存: brings the stock stockinfo (a StockPKID) to the counted quantities of list
        /// (GoodsID, ColorID, SizeID, Qty): the differences from Bal become a new, confirmed
        /// document of the kind orderTypeName / type (盘差, 5) at BaseGoods prices. When nothing
        /// differs no document is made.
        /// </summary>
        public bool saveStockKcAcs(DataTable list, string orderTypeName, int type, string stockinfo, string adminID)
        {
            DataTable detail = new DataTable("StockIODD");
            detail.Columns.Add("GoodsID");
            detail.Columns.Add("ColorID");
            detail.Columns.Add("SizeID");
            detail.Columns.Add("Qty", typeof(int));
            detail.Columns.Add("Price", typeof(decimal));
            detail.Columns.Add("Amount", typeof(decimal));
            detail.Columns.Add("DefaultPrice", typeof(decimal));
            foreach (DataRow dr in list.Rows)
            {
                var item = new { StockPKID = stockinfo, GoodsID = dr["GoodsID"].ToString(), ColorID = dr["ColorID"].ToString(), SizeID = dr["SizeID"].ToString() };
                int qty = Convert.ToInt32(dr["Qty"]) - _sc.ExecuteScalar<int>("select top 1 QtyBegin+QtyAfterC from Bal"
                    + " where StockPKID=@StockPKID and GoodsID=@GoodsID and ColorID=@ColorID and SizeID=@SizeID order by WorkYYMM desc", item, _sqlTran);
                if (qty != 0)
                {
                    DataRow goods = Query("select Price,DefaultPrice from BaseGoods where GoodsID=@GoodsID", "BaseGoods", item).Rows[0];
                    decimal price = Convert.ToDecimal(goods["Price"]);
                    detail.Rows.Add(item.GoodsID, item.ColorID, item.SizeID, qty, price, qty * price, goods["DefaultPrice"]);
                }
            }
            if (detail.Rows.Count == 0)
            {
                return true;
            }
            // The number as Model.Stock gives it to a new document of the kind.
            string descId = Model.Stock.nextNumber(GetDescId(orderTypeName), orderTypeName);
            while (IsExistDescID(descId))
            {
                descId = Model.Stock.nextNumber(descId, orderTypeName);
            }
            DateTime time = DateTime.Now;
            int pkId = GetMaxPkId();
            SaveStockIO(type, pkId, descId, time.Date, "BranchZB", stockinfo, "更新库存", 1, time, adminID);
            SaveStockIOO(pkId, detail, GetMaxPkId(), Convert.ToInt32(detail.Compute("Sum(Qty)", "")), Convert.ToDecimal(detail.Compute("Sum(Amount)", "")), time, adminID);
            ToCheck(pkId, adminID);
            return true;
        }

        #endregion

        #region 快递

        /// <summary>
        /// 增加已寄出或退货快递单号记录: for each courier number of dt (KDDesc) that dt2 (WirteKDID)
        /// does not hold yet, notes on the shipping orders with that number that the parcel went
        /// out, was signed for (isSign 1) or came back (isReturns 1), in KDRemarks. A shipped order
        /// then moves to returnStateId (a return) or signStateId (signed for), through SureState.
        /// The numbers done are added to dt2.
        /// </summary>
        public void AddKdRemark2Acs(DataTable dt, DataTable dt2, int isSign, int signStateId, int isReturns, int returnStateId)
        {
            string remark = isReturns == 1 ? "退货" : (isSign == 1 ? "已签收" : "已寄出");
            foreach (DataRow dr in dt.Rows)
            {
                string kdDesc = dr["KDDesc"].ToString();
                if (kdDesc.Length == 0 || dt2.Rows.Cast<DataRow>().Any(done => done["WirteKDID"].ToString() == kdDesc))
                {
                    continue;
                }
                dt2.Rows.Add(kdDesc);
                DataTable orders = Query("select PKID,StateID,UserPKID from StockIO where IOCategoryFlag=2 and KDDesc=@KDDesc", "StockIO", new { KDDesc = kdDesc });
                _sc.Execute("update StockIO set KDRemarks=@KDRemarks,ChangeDate=GetDate(),DatabaseNO=8 where IOCategoryFlag=2 and KDDesc=@KDDesc",
                    new { KDRemarks = remark, KDDesc = kdDesc }, _sqlTran);
                foreach (DataRow order in orders.Rows)
                {
                    if (Convert.ToInt32(order["StateID"]) != (int)OrderState.发货)
                    {
                        continue;
                    }
                    if (isReturns == 1)
                    {
                        SureState(Convert.ToInt32(order["PKID"]), returnStateId, DateTime.Now, 1, order["UserPKID"].ToString());
                    }
                    else if (isSign == 1)
                    {
                        SureState(Convert.ToInt32(order["PKID"]), signStateId, DateTime.Now, 0, order["UserPKID"].ToString());
                    }
                }
            }
        }

        /// <summary>
        /// 修改第三方快递单号: writes what the courier's system gave for the order orderid (its
        /// DescID). express_type and promiseTimeType are kept when they are -1.
        /// </summary>
        public void UpdateSfKdDesc1Acs(string orderid, string kddesc, string origincode, string destcode, string backSingle, string adminID, string childorder, int yzDesc, int express_type, int promiseTimeType)
        {
            string sql = "update StockIO set KDDesc=@KDDesc,origincode=@origincode,destcode=@destcode,BackSingle=@BackSingle,childorder=@childorder,"
                + "yzDesc=@yzDesc,UserPKID=@UserPKID,ChangeDate=GetDate(),DatabaseNO=8";
            if (express_type != -1)
            {
                sql += ",express_type=@express_type";
            }
            if (promiseTimeType != -1)
            {
                sql += ",PromiseTimeType=@PromiseTimeType";
            }
            _sc.Execute(sql + " where DescID=@DescID", new
            {
                KDDesc = kddesc,
                origincode,
                destcode,
                BackSingle = backSingle,
                childorder,
                yzDesc,
                UserPKID = adminID,
                express_type,
                PromiseTimeType = promiseTimeType,
                DescID = orderid
            }, _sqlTran);
        }

        /// <summary>
        /// 更新快递推送状态: marks the orders of the courier numbers (a quoted list) as pushed.
        /// </summary>
        public void UpdateKDTuisongAcs(string kdQuotedList)
        {
            _sc.Execute("update StockIO set isTuisong=1 where KDDesc in @KDDescs", new { KDDescs = ToValueList(kdQuotedList) }, _sqlTran);
        }

        /// <summary>
        /// 获取网关配置列表: the couriers in use that go through the courier interface (those with
        /// an interface name, ICKDName), with what the interface needs of them.
        /// </summary>
        public DataTable GetGateWayAcs()
        {
            return Ag_DataTable.Get(_sc, "select KDID,KDDesc,ICKDName,KDType,expressID,warehousekd,StockPKID from BaseKD"
                + " where StopFlag=0 and IsNull(ICKDName,'')<>'' order by KDIndex,KDID", "BaseKD");
        }

        /// <summary>
        /// 获取惯用快递: each courier in use with the stock it ships from.
        /// </summary>
        public DataTable GetKdStockAcs()
        {
            return Ag_DataTable.Get(_sc, "select A.KDID,A.KDDesc,A.StockPKID,B.StockDesc from BaseKD A inner join BaseStock B on B.StockPKID=A.StockPKID"
                + " where A.StopFlag=0 order by A.KDIndex,A.KDID", "BaseKD");
        }

        /// <summary>
        /// 获取快递面单设置: the electronic waybill settings of the couriers in use.
        /// </summary>
        public DataTable getkdprintintoAcs()
        {
            return Ag_DataTable.Get(_sc, "select KDID,KDDesc,Partnerid,PassWord,DSPartnerid,DSPassWord,customerCode,customerID,appKey,jdtime,expires_in,"
                + "access_refresh_token,expressurl,expressurl2,senderstel,kdInfo,KdDescPrinterName,FaceInfo from BaseKD where StopFlag=0 order by KDIndex,KDID", "BaseKD");
        }

        /// <summary>
        /// 保存快递面单设置, keeping the courier's waybill template (FaceInfo).
        /// </summary>
        public bool savekdprintAcs(int KDID, string Partnerid, string PassWord, string DSPartnerid, string DSPassWord, string customerCode, string customerID, string appKey,
            long jdtime, long expires_in, string access_refresh_token, string expressurl, string expressurl2, string senderstel, string kdInfo, string KdDescPrinterName)
        {
            return savekdprintAcs(KDID, Partnerid, PassWord, DSPartnerid, DSPassWord, customerCode, customerID, appKey, jdtime, expires_in, access_refresh_token,
                expressurl, expressurl2, senderstel, kdInfo, KdDescPrinterName, null);
        }

        /// <summary>
        /// 保存快递面单设置: false when no courier has the KDID. A null FaceInfo keeps the template.
        /// </summary>
        public bool savekdprintAcs(int KDID, string Partnerid, string PassWord, string DSPartnerid, string DSPassWord, string customerCode, string customerID, string appKey,
            long jdtime, long expires_in, string access_refresh_token, string expressurl, string expressurl2, string senderstel, string kdInfo, string KdDescPrinterName, string FaceInfo)
        {
            return _sc.Execute(@"update BaseKD set Partnerid=@Partnerid,PassWord=@PassWord,DSPartnerid=@DSPartnerid,DSPassWord=@DSPassWord,customerCode=@customerCode,
                customerID=@customerID,appKey=@appKey,jdtime=@jdtime,expires_in=@expires_in,access_refresh_token=@access_refresh_token,expressurl=@expressurl,
                expressurl2=@expressurl2,senderstel=@senderstel,kdInfo=@kdInfo,KdDescPrinterName=@KdDescPrinterName,FaceInfo=IsNull(@FaceInfo,FaceInfo) where KDID=@KDID",
                new
                {
                    KDID, Partnerid, PassWord, DSPartnerid, DSPassWord, customerCode, customerID, appKey, jdtime, expires_in, access_refresh_token,
                    expressurl, expressurl2, senderstel, kdInfo, KdDescPrinterName, FaceInfo
                }, _sqlTran) > 0;
        }

        /// <summary>
        /// 清除快递面单设置: empties what savekdprintAcs saves; false when no courier has the KDID.
        /// </summary>
        public bool clearkdprintAcs(int kdid)
        {
            return _sc.Execute(@"update BaseKD set Partnerid='',PassWord='',DSPartnerid='',DSPassWord='',customerCode='',customerID='',appKey='',jdtime=0,expires_in=0,
                access_refresh_token='',expressurl='',expressurl2='',senderstel='',kdInfo='',KdDescPrinterName='',FaceInfo='' where KDID=@KDID", new { KDID = kdid }, _sqlTran) > 0;
        }

        /// <summary>
        /// 更新快递网址: the KdWebsite of each row (KDID, KdWebsite) of dt, in one transaction; false
        /// when a row names no courier.
        /// </summary>
        public bool updateKdWebsiteAcs(DataTable dt, string adminID)
        {
            int updated = 0;
            InTransaction(trans => updated = _sc.Execute("update BaseKD set KdWebsite=@KdWebsite,UserPKID=@UserPKID,ChangeDate=GetDate() where KDID=@KDID",
                dt.Rows.Cast<DataRow>().Select(dr => new { KDID = Convert.ToInt32(dr["KDID"]), KdWebsite = dr["KdWebsite"].ToString(), UserPKID = adminID }), trans));
            return updated == dt.Rows.Count;
        }

        /// <summary>
        /// 查询地址: the partners in use whose address holds the text, with their region and
        /// contact.
        /// </summary>
        public DataTable GetAddress(string address)
        {
            return Query(@"select A.BranchID,A.BranchDesc,B.ProvinceDesc,C.CityDesc,D.AreaDesc,A.LXName,A.LXTel,A.LXAddress from BaseBranch A
                left join BaseProvince B on B.ProvinceID=A.ProvinceID left join BaseCity C on C.CityID=A.CityID left join BaseArea D on D.AreaID=A.AreaID
                where A.StopFlag=0 and A.LXAddress like '%'+@Address+'%' order by A.BranchID", "BaseBranch", new { Address = address ?? "" });
        }

        #endregion

        #region 条码

        /// <summary>
        /// 查询条形码: barcodes with their goods, colour and size. goodsId and goodsDesc match part
        /// of the number and name, barcodeIDList (quoted) lists barcodes; stopped barcodes come
        /// only with issavebarcode and stopped goods only with isTy; updateGoods 0 or 1 keeps the
        /// barcodes not yet or already sent to the warehouse (-1: all).
        /// </summary>
        public DataTable GetBaseBarcodeAcs(string goodsId, string goodsDesc, string barcodeIDList, bool issavebarcode, bool isTy, int updateGoods)
        {
            string sql = BarcodeSelect;
            if (!GongGong.IsNullOrEmpty(goodsId))
            {
                sql += " and A.GoodsID like '%'+@GoodsID+'%'";
            }
            if (!GongGong.IsNullOrEmpty(goodsDesc))
            {
                sql += " and B.GoodsDesc like '%'+@GoodsDesc+'%'";
            }
            if (!GongGong.IsNullOrEmpty(barcodeIDList))
            {
                sql += " and A.BarcodeID in @BarcodeIDs";
            }
            if (!issavebarcode)
            {
                sql += " and A.StopFlag=0";
            }
            if (!isTy)
            {
                sql += " and B.StopFlag=0";
            }
            if (updateGoods != -1)
            {
                sql += " and IsNull(A.IsUpload,0)=@IsUpload";
            }
            return Query(sql + " order by A.GoodsID,A.ColorID,A.SizeID", "BaseBarcode",
                new { GoodsID = goodsId, GoodsDesc = goodsDesc, BarcodeIDs = ToValueList(barcodeIDList), IsUpload = updateGoods });
        }

        /// <summary>
        /// 查询数据中的条码: which of the barcodes (a quoted list; empty: all) the database holds,
        /// of the goods goodsId when it is given.
        /// </summary>
        public DataTable GetUploadBaseBarcodeAcs(string barcodeIDList, string goodsId)
        {
            string sql = BarcodeSelect;
            if (!GongGong.IsNullOrEmpty(barcodeIDList))
            {
                sql += " and A.BarcodeID in @BarcodeIDs";
            }
            if (!GongGong.IsNullOrEmpty(goodsId))
            {
                sql += " and A.GoodsID=@GoodsID";
            }
            return Query(sql + " order by A.BarcodeID", "BaseBarcode", new { BarcodeIDs = ToValueList(barcodeIDList), GoodsID = goodsId });
        }

        /// <summary>
        /// The barcode of the item (brand, goods, colour, size).
        /// </summary>
        public DataTable GetBaseBarcode(string brandID, string goodsId, string colorID, string sizeID)
        {
            return Query("select * from BaseBarcode" + BarcodeKey, "BaseBarcode", new { BrandID = brandID, GoodsID = goodsId, ColorID = colorID, SizeID = sizeID });
        }

        /// <summary>
        /// Whether any item has the barcode: a barcode names one item of all goods, so goodsId
        /// does not narrow it.
        /// </summary>
        public bool isExistsBarcode(string goodsId, string barcodeID)
        {
            return Ag_DBFunction.IfHaveDataInDb(_sc, "select BarcodeID from BaseBarcode where BarcodeID=@BarcodeID", false, new[] { "@BarcodeID" }, new[] { barcodeID });
        }

        /// <summary>
        /// 保存条码: gives the item the barcode, a new one in use; a changed barcode has to be sent
        /// to the warehouse again.
        /// </summary>
        public bool SaveBaseBarcodeAcs(string brandID, string goodsId, string colorID, string sizeID, string barcodeID, string adminID)
        {
            return _sc.Execute("if exists(select * from BaseBarcode" + BarcodeKey + ")"
                + " update BaseBarcode set BarcodeID=@BarcodeID,IsUpload=0,UserPKID=@UserPKID,ChangeDate=GetDate()" + BarcodeKey
                + " else insert BaseBarcode(BrandID,GoodsID,ColorID,SizeID,BarcodeID,UsedFlag,StopFlag,IsUpload,UserPKID,ChangeDate)"
                + " values(@BrandID,@GoodsID,@ColorID,@SizeID,@BarcodeID,0,0,0,@UserPKID,GetDate())",
                new { BrandID = brandID, GoodsID = goodsId, ColorID = colorID, SizeID = sizeID, BarcodeID = barcodeID, UserPKID = adminID }, _sqlTran) > 0;
        }

        public bool DeleteBaseBarcodeAcs(string brandID, string goodsId, string colorID, string sizeID)
        {
            return _sc.Execute("delete BaseBarcode" + BarcodeKey, new { BrandID = brandID, GoodsID = goodsId, ColorID = colorID, SizeID = sizeID }, _sqlTran) > 0;
        }

        /// <summary>
        /// isok 1 puts the barcode in use, 0 stops it.
        /// </summary>
        public bool UpdateBaseBarcodeAcs(string brandID, string goodsId, string colorID, string sizeID, int isok, string adminID)
        {
            return _sc.Execute("update BaseBarcode set StopFlag=@StopFlag,UserPKID=@UserPKID,ChangeDate=GetDate()" + BarcodeKey,
                new { StopFlag = isok == 1 ? 0 : 1, UserPKID = adminID, BrandID = brandID, GoodsID = goodsId, ColorID = colorID, SizeID = sizeID }, _sqlTran) > 0;
        }

        #endregion

        #region 仓库与云仓

        public DataTable GetStockAcs(string stockPKID)
        {
            return Query("select * from BaseStock where StockPKID=@StockPKID", "BaseStock", new { StockPKID = stockPKID });
        }

        /// <summary>
        /// Whether a stock other than stockId is the platform's cloud warehouse of that code and
        /// shop.
        /// </summary>
        public bool isExistswarehousecode(string stockId, int platformid, string warehousecode, string shopcode)
        {
            return _sc.ExecuteScalar<int>(@"select count(*) from BaseStock where iswarehouse=1 and platformid=@platformid and warehousecode=@warehousecode
                and IsNull(shopcode,'')=@shopcode and StockID<>@StockID", new { platformid, warehousecode, shopcode = shopcode ?? "", StockID = stockId }, _sqlTran) > 0;
        }

        /// <summary>
        /// 添加或更新仓库: SaveStock, then the stock's cloud-warehouse platform, shop and code.
        /// </summary>
        public bool SaveStockAcs(string stockId, string stockName, int iswarehouse, int platformid, string shopcode, string warehousecode, string adminID)
        {
            SaveStock(stockId, stockName, DateTime.Now, adminID);
            return _sc.Execute("update BaseStock set iswarehouse=@iswarehouse,platformid=@platformid,shopcode=@shopcode,warehousecode=@warehousecode where StockID=@StockID",
                new { iswarehouse, platformid, shopcode, warehousecode, StockID = stockId }, _sqlTran) > 0;
        }

        /// <summary>
        /// 更新真实库存: keeps on the stock how its real stock is updated: updateKc (the real-time
        /// stock), kcReal (the real value), updateOrder (recount the open orders), stockinfo (the
        /// settings) and type (0 by manual documents, 1 by orders), in the columns of those names
        /// (type: savetype).
        /// </summary>
        public bool saveStockRealAcs(string stockPKID, int updateKc, int kcReal, int updateOrder, string stockinfo, int type, string adminID)
        {
            return _sc.Execute(@"update BaseStock set updateKc=@updateKc,kcReal=@kcReal,updateOrder=@updateOrder,stockinfo=@stockinfo,savetype=@savetype,
                UserPKID=@UserPKID,ChangeDate=GetDate() where StockPKID=@StockPKID",
                new { updateKc, kcReal, updateOrder, stockinfo, savetype = type, UserPKID = adminID, StockPKID = stockPKID }, _sqlTran) > 0;
        }

        /// <summary>
        /// 云仓更新订单: the order went to the cloud warehouse, which knows it as dsfDescID (the
        /// state 下单成功 gives, PrintSingle 2; CancelOrderAcs undoes both).
        /// </summary>
        public bool UpdateWarehouseAcs(int pkid, string dsfDescID, string adminID)
        {
            return _sc.Execute("update StockIO set DSFDescID=@DSFDescID,PrintSingle=2,UserPKID=@UserPKID,ChangeDate=GetDate(),DatabaseNO=8 where PKID=@PKID",
                new { DSFDescID = dsfDescID, UserPKID = adminID, PKID = pkid }, _sqlTran) > 0;
        }

        /// <summary>
        /// 获取计费云设置: one row of iswarehouse, client_id, clientusername and password.
        /// </summary>
        public DataTable getcloudinfoAcs()
        {
            return Query(@"select Max(case when ID=@W then Value end) iswarehouse,Max(case when ID=@C then Value end) client_id,
                Max(case when ID=@U then Value end) clientusername,Max(case when ID=@P then Value end) password from PubStaticData where ID in (@W,@C,@U,@P)",
                "PubStaticData", new { W = CloudIsWarehouse, C = CloudClientID, U = CloudUserName, P = CloudPassword });
        }

        public bool savecloudinfoAcs(int iswarehouse, string client_id, string clientusername, string password, string adminID)
        {
            InTransaction(trans =>
            {
                SetStaticData(CloudIsWarehouse, iswarehouse.ToString(), adminID, trans);
                SetStaticData(CloudClientID, client_id, adminID, trans);
                SetStaticData(CloudUserName, clientusername, adminID, trans);
                SetStaticData(CloudPassword, password, adminID, trans);
            });
            return true;
        }

        #endregion

        #region 配置

        /// <summary>
        /// 获取自动单列表: the kinds (CustomIOType) the shipping orders carry, named in
        /// PubStaticData.
        /// </summary>
        public DataTable GetZdTypeAcs()
        {
            return Ag_DataTable.Get(_sc, "select ID,Value from PubStaticData where ID in (select CustomIOType from StockIO where IOCategoryFlag=2) order by ID", "PubStaticData");
        }

        public DataTable GetPubConfig(List<int> configIds)
        {
            return Query("select * from PubConfig where ConfigID in @ConfigIDs order by ConfigID", "PubConfig", new { ConfigIDs = configIds ?? new List<int>() });
        }

        public DataTable getPubStaticDataAcs(int id)
        {
            return Query("select ID,Value from PubStaticData where ID=@ID", "PubStaticData", new { ID = id });
        }

        public bool savePubStaticDataAcs(int id, string value, string adminID)
        {
            return SetStaticData(id, value, adminID, _sqlTran) > 0;
        }

        private int SetStaticData(int id, string value, string adminID, SqlTransaction trans)
        {
            return _sc.Execute(@"if exists(select * from PubStaticData where ID=@ID) update PubStaticData set Value=@Value,UserPKID=@UserPKID,ChangeDate=GetDate() where ID=@ID
                else insert PubStaticData(ID,Value,UserPKID,ChangeDate) values(@ID,@Value,@UserPKID,GetDate())", new { ID = id, Value = value, UserPKID = adminID }, trans);
        }

        #endregion

        /// <summary>
        /// Runs a select whose values are parameters into a table of that name.
        /// </summary>
        private DataTable Query(string sql, string tableName, object param)
        {
            DataTable table = new DataTable(tableName);
            using (IDataReader reader = _sc.ExecuteReader(sql, param, _sqlTran))
            {
                table.Load(reader);
            }
            return table;
        }

        /// <summary>
        /// Does the work in a transaction of its own on the open connection: all or nothing.
        /// </summary>
        private void InTransaction(Action<SqlTransaction> work)
        {
            if (_sc.State != ConnectionState.Open)
            {
                _sc.Open();
            }
            SqlTransaction trans = _sc.BeginTransaction();
            try
            {
                work(trans);
                trans.Commit();
            }
            catch
            {
                trans.Rollback();
                throw;
            }
        }

        /// <summary>
        /// The values of a list that Model.Stock has quoted for SQL ('a','b''c'): a, b'c. Null or
        /// "" gives none.
        /// </summary>
        private static string[] ToValueList(string quoted)
        {
            if (GongGong.IsNullOrEmpty(quoted))
            {
                return new string[0];
            }
            return quoted.Split(',').Select(item =>
            {
                item = item.Trim();
                if (item.Length >= 2 && item.StartsWith("'") && item.EndsWith("'"))
                {
                    item = item.Substring(1, item.Length - 2).Replace("''", "'");
                }
                return item;
            }).ToArray();
        }
    }
}
