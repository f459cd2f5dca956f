/*
 * Provides static operations on stock orders, their detail lines, KDDesc numbers, fees, barcodes,
 * stocks and related settings. Almost every public method follows the same path. It calls
 * Share.IsSecretRight and throws its error text when the check fails. It then opens a SQLServerDAL
 * access object in a using block and passes the returned adminID on with the request. The nested
 * enums hold the numeric StateID values and the order type codes; the type names also serve as
 * prefixes for order numbers that nextNumber generates. Comma-separated filters are rewritten into
 * quoted, comma-joined lists before they reach the DAL, and status changes go through SureState
 * and WithdrawState, which choose between OperateBal and simpler DAL updates.
 */
using Agsoft.WinApp;
using Dapper;
using System;
using System.Collections.Generic;
using System.Data;
using DRAVILOR.Crm.Infrastructure;
namespace Model
{
    /// <summary>
    /// 订单-用到回调
    /// </summary>
    public class Stock
    {
        /// <summary>
        /// ClientIOState
        /// </summary>
        public enum ClientOrderStatus
        {
            /// <c>0</c>
            下单 = 0,
            /// <c>10</c>
            确认 = 10,
            /// <c>20</c>
            批准 = 20,
            /// <c>30</c>
            发货 = 30,
            /// <c>35</c>
            退货 = 35,
            /// <c>40</c>
            收货 = 40,
            /// <c>45</c>
            入仓 = 45,
            /// <c>50</c>
            完成 = 50,
            /// <c>60</c>
            记账 = 60
        }

        /// <summary>
        /// OrderType
        /// </summary>
        public enum OrderType
        {
            /// <c>0</c>
            进货 = 0,
            /// <c>1</c>
            退供应商 = 1,
            /// <c>2</c>
            出货 = 2,
            /// <c>4</c>
            仓库调货 = 4,
            /// <c>5</c>
            盘差 = 5,
            /// <c>7</c>
            采购 = 7
        }

        /// <summary>
        /// 获取订单列表
        /// </summary>
        /// <param name="serialNumber">序列号</param>
        /// <param name="thetime">当前时间,例:2019-01-01 8:30:20</param>
        /// <param name="yzm">验证码</param>
        /// <param name="userName">用户平台名称</param>
        /// <param name="type">0进货1退供应商2出货4仓库调货5盘差7采购</param>
        /// <returns></returns>		
        public static DataSet GetStockIOList(string serialNumber, DateTime thetime, string yzm, string userName, int type)
        {
            // errhead receives the failure text and adminID the caller's id from
            // Share.IsSecretRight. adminID only matters after a true result, and later DAL calls
            // in other methods take it as the acting user.
            string errhead = "";
            string adminID = "";
            // A false result stops the call before any database access and raises the check's own
            // message as a plain Exception.
            if (Share.IsSecretRight(serialNumber, thetime, yzm, userName, out errhead, out adminID) == false)
            {
                throw new Exception(errhead);
            }

            //查询		
            using (SQLServerDAL.StockAccess stockDac = new SQLServerDAL.StockAccess())
            {
                DataSet ds = new DataSet();
                // The type code goes to the DAL unchanged, so it alone selects which IO category
                // rows come back.
                DataTable dtBaseStockIOCatelog = stockDac.GetGetStockIOList(type);
                // Stocks assigned to this admin are used first. When none are assigned, the full
                // stock list from GetStockList replaces them, so the second table is filled in
                // either case.
                DataTable dt = stockDac.GetLookUserStockAcs(adminID);
                if (dt.Rows.Count == 0)
                {
                    dt = stockDac.GetStockList();
                }

                // The branch list comes from a separate BaseBranchAccess, which is disposed before
                // the tables are assembled.
                DataTable dtBaseBranch = null;
                using (SQLServerDAL.BaseBranchAccess baseBranchDac = new SQLServerDAL.BaseBranchAccess())
                {
                    dtBaseBranch = baseBranchDac.GetBaseBranchList();
                }

                // Table order is the result's layout: index 0 holds the IO catalog, 1 the stocks
                // and 2 the branches. Consumers that read by index depend on this order.
                ds.Tables.Add(dtBaseStockIOCatelog);
                ds.Tables.Add(dt);
                ds.Tables.Add(dtBaseBranch);

                return ds;
            }
        }

        /// <summary>
        /// 按编号获取订单信息
        /// </summary>
        /// <param name="serialNumber">序列号</param>
        /// <param name="thetime">当前时间,例:2019-01-01 8:30:20</param>
        /// <param name="yzm">验证码</param>
        /// <param name="userName">用户平台名称</param>
        /// <param name="pkId">编号</param>
        /// <returns></returns>
        public static DataTable GetStockIOById(string serialNumber, DateTime thetime, string yzm, string userName, int pkId)
        {
            // Same credential gate as the other entry points; on failure nothing is read.
            string errhead = "";
            string adminID = "";
            if (Share.IsSecretRight(serialNumber, thetime, yzm, userName, out errhead, out adminID) == false)
            {
                throw new Exception(errhead);
            }

            using (SQLServerDAL.StockAccess stockDac = new SQLServerDAL.StockAccess())
            {
                // The header row comes back as the DAL returns it; no existence check is made
                // here, so an unknown pkId is left to the DAL's result.
                return stockDac.GetStockIOById(pkId);
            }
        }

        /// <summary>
        /// Increments the trailing decimal run of an order number by one, walking from the right
        /// with a carry and keeping any non-digit prefix. Trace AB0099: both 9s become 0 and keep
        /// the carry, the 0 becomes 1 and clears it, and the rest is copied, giving AB0100. When
        /// the digits overflow into a non-digit, as in AB99, a 1 is inserted ahead of the zeros,
        /// giving AB100. An all-digit 999 ends as 000, because no prefix is there to take the
        /// carry. lei is only used by the fallback at the end.
        /// </summary>
        public static string nextNumber(string basenumber, string lei)
        {
            string newnumber = "";
            // carry stays 1 while the increment still has to be applied. It drops to 0 once a
            // digit below 9 absorbs it or a non-digit character is reached.
            int carry = 1;
            int number;
            char[] digits;
            digits = basenumber.ToCharArray();
            // Each pass prepends one character to newnumber, so the result is built right to left
            // and keeps the input length unless a 1 is inserted.
            for (int j = basenumber.Length - 1; j >= 0; j--)
            {
                // A 9 under a carry rolls over to 0 and passes the carry to the next character on
                // the left.
                if (digits[j] == '9' && carry == 1)
                {
                    carry = 1;
                    newnumber = "0" + newnumber;
                }
                else if (carry == 1)
                {
                    // Digits 0 to 8 absorb the carry. For example, 4 becomes 5, and every
                    // character further left is then copied unchanged.
                    if (digits[j] >= '0' && digits[j] < '9')
                    {
                        number = int.Parse(digits[j].ToString());
                        number = carry + number;
                        carry = 0;
                        newnumber = number.ToString() + newnumber;
                    }
                    else
                    {
                        // A non-digit character ends the carry because the increment cannot go
                        // into it; the zero test below decides whether a new leading 1 is needed.
                        carry = 0;
                        try
                        {
                            // The parse serves only as a digit test: it throws for a non-digit,
                            // and the catch block does the real work.
                            int.Parse(digits[j].ToString());
                        }
                        catch (Exception ex)
                        {
                            string zeros = "";
                            for (int m = 0; m < newnumber.Length; m++)
                                zeros = zeros + "0";
                            // If every digit to the right rolled over to 0, the run was all 9s, so
                            // a 1 goes in front. For AB99, newnumber is 00, becomes 100, and the
                            // result is AB100.
                            if (newnumber == zeros)
                            {
                                newnumber = "1" + newnumber;
                            }
                        }
                        newnumber = digits[j].ToString() + newnumber;
                    }
                }
                else
                {
                    // Once the carry is spent, each remaining character, digit or not, is copied
                    // unchanged into the result.
                    carry = 0;
                    try
                    {
                        int.Parse(digits[j].ToString());
                    }
                    catch (Exception ex)
                    {
                        string zeros = "";
                        for (int m = 0; m < newnumber.Length; m++)
                            zeros = zeros + "0";
                        if (newnumber == zeros)
                        {
                            newnumber = "1" + newnumber;
                        }
                    }
                    newnumber = digits[j].ToString() + newnumber;
                }

            }
            // When the walk returns exactly the input, which happens when there were no characters
            // to walk, numbering restarts as lei followed by today's local date in yyMMdd form.
            if (basenumber == newnumber)
            {
                newnumber = lei + System.DateTime.Now.ToString("yyMMdd");
            }
            return newnumber;
        }

        /// <summary>
        /// 保存订单
        /// </summary>
        /// <param name="serialNumber">序列号</param>
        /// <param name="thetime">当前时间,例:2019-01-01 8:30:20</param>
        /// <param name="yzm">验证码</param>
        /// <param name="type">0进货1退供应商2出货4仓库调货5盘差7采购</param>
        /// <param name="userName">用户平台名称</param>
        /// <param name="descId">编号如果是系统自动则不会使用传进来的编号（否则可以修改编号的不需要传进来）</param>
        /// <param name="workDate">时间格式：如2019-10-16,不需要时分秒，如不传进来则不修改</param>
        /// <param name="branchId">往来单位编号</param>
        /// <param name="stockPKID">仓库编号</param>
        /// <param name="remarks">备注</param>
        /// <returns>返回单号</returns>
        public static string SaveStockIO(
            string serialNumber,
            DateTime thetime,
            string yzm,
            int type,
            string userName,
            string descId,
            DateTime workDate,
            string branchId,
            string stockPKID,
            string remarks)
        {
            // Credentials are checked first; adminID from the check is passed to the final insert.
            string errhead = "";
            string adminID = "";
            if (Share.IsSecretRight(serialNumber, thetime, yzm, userName, out errhead, out adminID) == false)
            {
                throw new Exception(errhead);
            }

            using (SQLServerDAL.StockAccess stockDac = new SQLServerDAL.StockAccess())
            {
                // Casting an undefined code yields its digits as text; for example, 3 becomes 3.
                // That text then acts as the type name and as the prefix key for number generation
                // below.
                string orderTypeName = ((OrderType)type).ToString();

                //是否为进出佣金
                int isYjRate = 0;
                // Only 进货 and 盘差 set isYjRate to 1. Every other type, including undefined codes,
                // saves 0.
                if (orderTypeName == OrderType.进货.ToString() || orderTypeName == OrderType.盘差.ToString())
                {
                    isYjRate = 1;
                }

                int pkId = 0;
                // The literal 系统自动 asks for a generated number. Any other text is stored as the
                // order number exactly as given, and pkId then stays 0.
                if (descId == "系统自动")
                {
                    // GetDescId supplies the base number for this type name and nextNumber
                    // increments it. The type name only matters if the increment returns the base
                    // unchanged.
                    descId = nextNumber(stockDac.GetDescId(orderTypeName), orderTypeName);
                    // If the generated number already exists, incrementing continues until
                    // IsExistDescID reports a free one. If AB0100 is taken, AB0101 is tried next,
                    // then AB0102, and so on.
                    if (stockDac.IsExistDescID(descId))
                    {
                        bool next = true;
                        while (next)
                        {
                            descId = nextNumber(descId, orderTypeName);
                            next = stockDac.IsExistDescID(descId);
                        }
                    }
                    // GetMaxPkId is read only on the generated-number path. Its value goes to the
                    // insert and back to the caller.
                    pkId = stockDac.GetMaxPkId();
                }

                //插入订单
                stockDac.SaveStockIO(type, pkId, descId, workDate, branchId, stockPKID, remarks, isYjRate, thetime, adminID);

                // The result joins number and id with an underscore, for example AB0100_57. A
                // caller-supplied number comes back with _0.
                return descId + "_" + pkId;
            }
        }

        /// <summary>
        /// 删除订单
        /// </summary>
        /// <param name="serialNumber">序列号</param>
        /// <param name="thetime">当前时间,例:2019-01-01 8:30:20</param>
        /// <param name="yzm">验证码</param>
        /// <param name="userName">用户平台名称</param>
        /// <param name="pkId">编号</param>
        public static void DeleteStockIO(string serialNumber,
            DateTime thetime,
            string yzm,
            string userName,
            int pkId)
        {
            // The credential check comes before any lookup, so an invalid caller cannot tell
            // whether pkId exists.
            string errhead = "";
            string adminID = "";
            if (Share.IsSecretRight(serialNumber, thetime, yzm, userName, out errhead, out adminID) == false)
            {
                throw new Exception(errhead);
            }

            using (SQLServerDAL.StockAccess stockDac = new SQLServerDAL.StockAccess())
            {
                //判断是否已审核.如已审核.不能删除
                DataTable dtStockIO = stockDac.GetStockIO(pkId);

                // A missing order raises 编号不存在 before any remote call or deletion.
                if (dtStockIO.Rows.Count == 0)
                {
                    throw new Exception("编号不存在");
                }

                // DoneFlag is compared as text; only 1 blocks deletion, and any other stored value
                // lets it proceed.
                if (dtStockIO.Rows[0]["DoneFlag"].ToString() == "1")
                {
                    throw new Exception("单号已审核，不能删除");
                }
                // Orders linked to a third platform (ThirdPlatformId above 0) are first cancelled
                // remotely through Y3CloudHelper.Cnacle, using the platform id and DSFDescID.
                if (dtStockIO.Rows[0]["ThirdPlatformId"].ToInt() > 0)
                {
                    ApiResponse<string> resultJSON = Y3CloudHelper.Cnacle(dtStockIO.Rows[0]["ThirdPlatformId"].ToInt(), dtStockIO.Rows[0]["DSFDescID"].ToString(), "");

                    // A failed remote cancel is only logged, with the order's DescID and the
                    // returned message; the local delete still goes ahead.
                    if (resultJSON.code != ResponseCode.Ok)
                    {
                        LogHelper.Write(WebLogType.金桥取消, "金桥取消失败,订单号：" + dtStockIO.Rows[0]["DescID"].ToString() + "，失败原因：" + resultJSON.message);
                    }
                }

                // Deletion is the last step, so it runs only after the existence and DoneFlag
                // guards have passed.
                stockDac.DeleteStockIO(pkId, thetime, adminID);
            }
        }

        /// <summary>
        /// 获取订单明细
        /// </summary>
        /// <param name="serialNumber">序列号</param>
        /// <param name="thetime">当前时间,例:2019-01-01 8:30:20</param>
        /// <param name="yzm">验证码</param>
        /// <param name="userName">用户平台名称</param>
        /// <param name="pkId">编号</param>
        /// <returns></returns>
        public static DataSet GetStockIODetail(string serialNumber,
            DateTime thetime,
            string yzm,
            string userName,
            int pkId, int isorderby = 0)
        {
            // The caller must pass the credential check before existence is tested.
            string errhead = "";
            string adminID = "";
            if (Share.IsSecretRight(serialNumber, thetime, yzm, userName, out errhead, out adminID) == false)
            {
                throw new Exception(errhead);
            }


            using (SQLServerDAL.StockAccess stockDac = new SQLServerDAL.StockAccess())
            {
                // Existence is checked separately, so an unknown id raises 编号不存在 instead of
                // returning empty tables.
                if (stockDac.IsExistPkId(pkId) == false)
                {
                    throw new Exception("编号不存在");
                }

                DataSet ds = new DataSet();
                DataTable dtStockIO = stockDac.GetStockIOById(pkId);
                // isorderby goes to GetStockDetail unchanged; the default 0 is also what
                // SaveStockIOO uses when it reloads the stored lines.
                DataTable dt = stockDac.GetStockDetail(pkId, isorderby);
                // Index 0 of the result holds the header row and index 1 the detail lines.
                ds.Tables.Add(dtStockIO);
                ds.Tables.Add(dt);

                return ds;
            }
        }

        /// <summary>
        /// 保存订单明细
        /// </summary>
        /// <param name="serialNumber">序列号</param>
        /// <param name="thetime">当前时间,例:2019-01-01 8:30:20</param>
        /// <param name="yzm">验证码</param>
        /// <param name="userName">用户平台名称</param>
        /// <param name="pkId">编号</param>
        /// <param name="dtDetail">不包含SizeId如果有重复的商品、颜色、尺码直接累加</param>
        public static void SaveStockIOO(
            string serialNumber,
            DateTime thetime,
            string yzm,
            string userName,
            int pkId,
            DataTable dtDetail)
        {
            // Credentials are checked before the incoming rows are even summed.
            string errhead = "";
            string adminID = "";
            if (Share.IsSecretRight(serialNumber, thetime, yzm, userName, out errhead, out adminID) == false)
            {
                throw new Exception(errhead);
            }


            // Totals are summed from the incoming rows before the database is touched. Rows with
            // Qty 2 and 3 and Amount 40 and 60 give qty 5 and amount 100. A value Convert cannot
            // turn into a number throws here and nothing is saved.
            int qty = 0;
            decimal amount = 0;
            foreach (DataRow dr in dtDetail.Rows)
            {
                qty += Convert.ToInt32(dr["Qty"]);
                amount += Convert.ToDecimal(dr["Amount"]);
            }

            using (SQLServerDAL.StockAccess stockDac = new SQLServerDAL.StockAccess())
            {
                // The header row supplies StateID, DoneFlag, FY9 and IsDSHK for the checks and
                // amount split below.
                DataTable dtStockIO = stockDac.GetStockIO(pkId);

                if (dtStockIO.Rows.Count == 0)
                {
                    // An unknown id stops the save before any permission lookup.
                    throw new Exception("编号不存在");
                }



                // StateID drives both the permission lookup and the lock test that follows.
                int stateId = Convert.ToInt32(dtStockIO.Rows[0]["StateID"]);

                int isOrgCursion = 0; //是否在原有订单上修改
                // Only an order in 发货 (30) looks up the ZAD right for this admin. Its RoleValue
                // becomes isOrgCursion, and with no matching row the value stays 0.
                if (stateId == (int)Stock.ClientOrderStatus.发货)
                {

                    using (SQLServerDAL.BaseUserAccess user = new SQLServerDAL.BaseUserAccess())
                    {
                        // GetRightByAdminId returns the right rows; only the first row's RoleValue
                        // is read.
                        DataTable dtFz = user.GetRightByAdminId(adminID, "ZAD");
                        if (dtFz.Rows.Count > 0)
                        {
                            isOrgCursion = Convert.ToInt32(dtFz.Rows[0]["RoleValue"]);
                        }

                    }
                }
                //已审核的不能再操作
                if ((dtStockIO.Rows[0]["DoneFlag"].ToString() == "1" && stateId != (int)Stock.ClientOrderStatus.发货)
                    || (stateId == (int)Stock.ClientOrderStatus.发货 && isOrgCursion == 0))
                {
                    // Reached when a done order is not in 发货, or when a 发货 order has RoleValue 0.
                    // A 发货 order with any non-zero RoleValue may be edited, even with DoneFlag 1.
                    throw new Exception("单号已审核，不能再保存订单的详细记录");
                }

                // FY9 is read as a decimal; it only affects the result when IsDSHK is 1.
                decimal payFees = Convert.ToDecimal(dtStockIO.Rows[0]["FY9"]);

                // IsDSHK selects how the summed amount is split into originalSalesAmount and
                // actualSalesAmount.
                int isDshk = Convert.ToInt32(dtStockIO.Rows[0]["IsDSHK"]);

                decimal originalSalesAmount = 0;
                decimal actualSalesAmount = 0;
                decimal salesAmount = amount;

                // With IsDSHK 1, the FY9 part counts as actual and the rest as original: amount
                // 500 with FY9 120 gives original 380 and actual 120. Otherwise actual is the full
                // amount and original stays 0.
                if (isDshk == 1)
                {
                    originalSalesAmount = (salesAmount - payFees);
                    actualSalesAmount = payFees;
                }
                else
                {
                    actualSalesAmount = amount;
                }

                // GetMaxPkId is read before the save and passed to SaveStockIOOAcs together with
                // the totals and both sales amounts.
                int maxPkId = stockDac.GetMaxPkId();

                //如果是发货则要确认是否修改
                if (stateId == (int)Stock.ClientOrderStatus.发货 && isOrgCursion == 1)
                {
                    // The amount-change audit runs only for 发货 orders whose RoleValue is exactly
                    // 1. Other non-zero values pass the lock test but are not audited.
                    string checkChange = "";
                    string descId = "";
                    // Stored lines are loaded with ordering 0, and the order number comes from the
                    // first row, so at least one stored line must exist on this path.
                    DataTable dtDb = stockDac.GetStockDetail(pkId, 0);
                    descId = dtDb.Rows[0]["DescID"].ToString();
                    // Keying the stored rows on GoodsID, ColorID and SizeID lets Rows.Find match
                    // each incoming line. ADO.NET refuses this key if the stored rows repeat a
                    // combination.
                    dtDb.PrimaryKey = new DataColumn[] { dtDb.Columns["GoodsID"], dtDb.Columns["ColorID"], dtDb.Columns["SizeID"] };
                    foreach (DataRow dr in dtDetail.Rows)
                    {
                        // 主键
                        object[] key = new object[3];
                        // The key values are taken in the same column order as the primary key;
                        // Find depends on that order.
                        key[0] = dr["GoodsID"];
                        key[1] = dr["ColorID"];
                        key[2] = dr["SizeID"];
                        // Incoming lines without a stored match are skipped, and stored lines
                        // missing from the input are never visited, so only changed amounts on
                        // existing lines are recorded.
                        DataRow drDb = dtDb.Rows.Find(key);
                        if (drDb != null)
                        {
                            decimal dbAmount = Convert.ToDecimal(drDb["Amount"]);
                            decimal txAmount = Convert.ToDecimal(dr["Amount"]);
                            // The amounts are compared as decimals, so 100 and 100.00 count as
                            // equal and are not logged.
                            if (dbAmount != txAmount)
                            {
                                // Each changed line appends GoodsID, GoodsDesc in brackets, the
                                // old and the new amount, and a semicolon, for example
                                // G1(Shirt)由金额100改成120;.
                                checkChange += drDb["GoodsID"]?.ToString() + "(" + drDb["GoodsDesc"]?.ToString() + ")" + "由金额" + dbAmount.ToString() + "改成" + txAmount.ToString() + ";";
                            }
                        }
                    }
                    // The final semicolon is trimmed. An empty result means no amount differed,
                    // and nothing is logged.
                    checkChange = checkChange.TrimEnd(';');
                    if (!String.IsNullOrEmpty(checkChange))
                    {
                        // A change is written to the web log under userName and is also stored as
                        // a state note at 发货 on this order.
                        LogHelper.Write(WebLogType.修改订单货品金额, userName, "修改订单" + descId + "货品金额" + checkChange);
                        using (POS.DataAccess.StockIOAccess stockIODb = new POS.DataAccess.StockIOAccess())
                        {
                            // The note goes through a separate StockIOAccess, with the fixed first
                            // argument BranchZB and the acting adminID.
                            stockIODb.InsertStockIOState("BranchZB", pkId, (int)Stock.ClientOrderStatus.发货, "修改订单货品金额" + checkChange, adminID);
                        }
                    }

                }


                //插入订单详细
                stockDac.SaveStockIOOAcs(pkId, dtDetail, maxPkId, qty, amount, originalSalesAmount, actualSalesAmount, thetime, adminID);


            }
        }

        /// <summary>
        /// 保存订单明细
        /// </summary>
        /// <param name="serialNumber">序列号</param>
        /// <param name="thetime">当前时间,例:2019-01-01 8:30:20</param>
        /// <param name="yzm">验证码</param>
        /// <param name="userName">用户平台名称</param>
        /// <param name="pkIdStr">编号</param>
        /// <param name="dtDetail">不包含SizeId如果有重复的商品、颜色、尺码直接累加</param>
        public static void SavePlStockIOO(
            string serialNumber,
            DateTime thetime,
            string yzm,
            string userName,
            string pkIdStr,
            DataTable dtDetail)
        {
            // Credentials are checked before the batch is inspected.
            string errhead = "";
            string adminID = "";
            if (Share.IsSecretRight(serialNumber, thetime, yzm, userName, out errhead, out adminID) == false)
            {
                throw new Exception(errhead);
            }



            // The totals are computed once from the incoming table and sent with the whole id
            // list, not per order.
            int qty = 0;
            decimal amount = 0;
            foreach (DataRow dr in dtDetail.Rows)
            {
                qty += Convert.ToInt32(dr["Qty"]);
                amount += Convert.ToDecimal(dr["Amount"]);
            }

            using (SQLServerDAL.StockAccess stockDac = new SQLServerDAL.StockAccess())
            {
                // pkIdStr is format-checked before it reaches the DAL; the same raw string, not a
                // trimmed copy, is used afterwards.
                CheckPkIdList(pkIdStr);
                // -1 is forwarded as the state argument of the batch lookup; which rows it returns
                // is up to the DAL.
                DataTable dtStockIOs = stockDac.GetPlStockIOByIdList(pkIdStr, -1);
                // Every order in the batch is checked before anything is written, so one done or
                // printed order rejects the whole batch, and the message names the first such
                // DescID.
                foreach (DataRow dr in dtStockIOs.Rows)
                {
                    //已审核的不能再操作
                    if (dr["DoneFlag"].ToString() == "1")
                    {
                        throw new Exception("单号" + dr["DescID"].ToString() + "已审核，不能再保存订单的详细记录");
                    }
                    //已打印的不能再操作
                    if (dr["PrintSingle"].ToString() == "1" || dr["PrintFlag"].ToString() == "1")
                    {
                        // PrintSingle or PrintFlag at 1 counts as printed, and either one alone
                        // blocks the save.
                        throw new Exception("单号" + dr["DescID"].ToString() + "已打印，不能再保存订单的详细记录");
                    }
                }


                // The detail table, the totals and the full id list go to the DAL in a single
                // call.
                stockDac.SavePlStockIOOAcs(pkIdStr, dtDetail, qty, amount, thetime, adminID);
            }
        }

        /// <summary>
        /// 审核订单
        /// </summary>
        /// <param name="serialNumber">序列号</param>
        /// <param name="thetime">当前时间,例:2019-01-01 8:30:20</param>
        /// <param name="yzm">验证码</param>
        /// <param name="userName">用户平台名称</param>
        /// <param name="pkId">编号可填pkId:4,5</param>
        public static void ToCheck(
            string serialNumber,
            DateTime thetime,
            string yzm,
            string userName,
            int pkId)
        {
            // The same gate as the other entry points; adminID is later passed to the state
            // change.
            string errhead = "";
            string adminID = "";
            if (Share.IsSecretRight(serialNumber, thetime, yzm, userName, out errhead, out adminID) == false)
            {
                throw new Exception(errhead);
            }

            using (SQLServerDAL.StockAccess stockDac = new SQLServerDAL.StockAccess())
            {
                DataTable dtStockIO = stockDac.GetStockIO(pkId);

                if (dtStockIO.Rows.Count == 0)
                {
                    // A missing order is reported before the DoneFlag test.
                    throw new Exception("编号不存在");
                }

                //已审核的不能再操作
                if (dtStockIO.Rows[0]["DoneFlag"].ToString() == "1")
                {
                    // DoneFlag 1 means already approved, so a second approval is refused instead
                    // of repeated.
                    throw new Exception("单号已审核，不能再次审核");
                }

                // Approval needs at least one detail line, as reported by IfStockIOsDetail.
                if (stockDac.IfStockIOsDetail(pkId) == false)
                {
                    throw new Exception("没有输入任何详细数据");
                }

                //修改订单状态
                stockDac.ToCheck(pkId, adminID);
            }
        }

        /// <summary>
        /// 审核订单（客户端）
        /// </summary>
        /// <param name="serialNumber">序列号</param>
        /// <param name="thetime">当前时间,例:2019-01-01 8:30:20</param>
        /// <param name="yzm">验证码</param>
        /// <param name="userName">用户平台名称</param>
        /// <param name="pkId">编号可填pkId:4,5</param>
        public static void ToCheckCgBus(
            string serialNumber,
            DateTime thetime,
            string yzm,
            string userName,
            int pkId)
        {
            // The same credential gate; the flow below matches ToCheck.
            string errhead = "";
            string adminID = "";
            if (Share.IsSecretRight(serialNumber, thetime, yzm, userName, out errhead, out adminID) == false)
            {
                throw new Exception(errhead);
            }

            // The guards are the same as in ToCheck; only the final call differs, since
            // ToCheckCgAcs also receives the request time.
            using (SQLServerDAL.StockAccess stockDac = new SQLServerDAL.StockAccess())
            {
                DataTable dtStockIO = stockDac.GetStockIO(pkId);

                if (dtStockIO.Rows.Count == 0)
                {
                    throw new Exception("编号不存在");
                }

                //已审核的不能再操作
                if (dtStockIO.Rows[0]["DoneFlag"].ToString() == "1")
                {
                    throw new Exception("单号已审核，不能再次审核");
                }

                // An order without detail lines cannot be approved on this path either.
                if (stockDac.IfStockIOsDetail(pkId) == false)
                {
                    throw new Exception("没有输入任何详细数据");
                }

                //修改订单状态
                stockDac.ToCheckCgAcs(pkId, thetime, adminID);
            }
        }

        /// <summary>
        /// 确认完成订单（客户端）
        /// </summary>
        /// <param name="serialNumber">序列号</param>
        /// <param name="thetime">当前时间,例:2019-01-01 8:30:20</param>
        /// <param name="yzm">验证码</param>
        /// <param name="userName">用户平台名称</param>
        /// <param name="pkId">编号可填pkId:4,5</param>
        public static void ToFinishCgBus(
            string serialNumber,
            DateTime thetime,
            string yzm,
            string userName,
            int pkId)
        {
            // Credentials are checked before the order is loaded.
            string errhead = "";
            string adminID = "";
            if (Share.IsSecretRight(serialNumber, thetime, yzm, userName, out errhead, out adminID) == false)
            {
                throw new Exception(errhead);
            }

            using (SQLServerDAL.StockAccess stockDac = new SQLServerDAL.StockAccess())
            {
                DataTable dtStockIO = stockDac.GetStockIO(pkId);

                if (dtStockIO.Rows.Count == 0)
                {
                    // A missing id stops the call before either flag is read.
                    throw new Exception("编号不存在");
                }

                //未审核的不能确认完成
                if (dtStockIO.Rows[0]["DoneFlag"].ToString() == "0")
                {
                    // Only the exact text 0 in DoneFlag blocks here; any other value goes on to
                    // the CheckFlag test.
                    throw new Exception("单号未审核，不能确认完成订单");
                }

                // CheckFlag 1 marks a finished order, so each order can pass through this method
                // only once.
                if (dtStockIO.Rows[0]["CheckFlag"].ToString() == "1")
                {
                    throw new Exception("单号已完成，不能再次确认完成订单");
                }

                //确认完成订单
                stockDac.ToFinishCgAcs(pkId, thetime, adminID);
            }
        }

        /// <summary>
        /// 复制订单
        /// </summary>
        /// <param name="serialNumber">序列号</param>
        /// <param name="thetime">当前时间,例:2019-01-01 8:30:20</param>
        /// <param name="yzm">验证码</param>
        /// <param name="userName">用户平台名称</param>
        /// <param name="typeAfter">0进货1退供应商2出货4仓库调货5盘差7采购</param>
        /// <param name="pkId">编号</param>
        /// <param name="dataType"></param>
        /// <param name="branchId">往来单位id</param>
        /// <param name="stockPkId">仓库编号</param>
        public static void CopyStock(
            string serialNumber,
            DateTime thetime,
            string yzm,
            string userName,
            int typeAfter,
            int pkId,
            int dataType,
            string branchId,
            string stockPkId)
        {
            // Credentials are checked before any number is generated.
            string errhead = "";
            string adminID = "";
            if (Share.IsSecretRight(serialNumber, thetime, yzm, userName, out errhead, out adminID) == false)
            {
                throw new Exception(errhead);
            }

            using (SQLServerDAL.StockAccess stockDac = new SQLServerDAL.StockAccess())
            {
                // The name of the target type typeAfter, not of the source order's type, decides
                // isYjRate and the number prefix.
                string orderTypeName = ((OrderType)typeAfter).ToString();

                //是否为进出佣金
                int isYjRate = 0;
                // As in SaveStockIO, only 进货 and 盘差 targets set isYjRate to 1.
                if (orderTypeName == OrderType.进货.ToString() || orderTypeName == OrderType.盘差.ToString())
                {
                    isYjRate = 1;
                }

                // Unlike SaveStockIO, a copy always gets a generated number. The base comes from
                // GetDescId for the target type name and is incremented by nextNumber.
                string descId = nextNumber(stockDac.GetDescId(orderTypeName), orderTypeName);
                // Incrementing continues until IsExistDescID reports a number that is not yet
                // used.
                if (stockDac.IsExistDescID(descId))
                {
                    bool next = true;
                    while (next)
                    {
                        descId = nextNumber(descId, orderTypeName);
                        next = stockDac.IsExistDescID(descId);
                    }
                }
                // GetMaxPkId is read after the number is settled. Both it and the source pkId go
                // to the DAL copy.
                int maxPKId = stockDac.GetMaxPkId();

                // dataType, branchId and stockPkId are forwarded unchanged; this method does not
                // check that the source order exists.
                stockDac.CopyStock(typeAfter, pkId, descId, dataType, maxPKId, branchId, isYjRate, stockPkId, adminID);
            }
        }

        /// <summary>
        /// 订单查询
        /// </summary>
        /// <param name="serialNumber">序列号</param>
        /// <param name="thetime">当前时间,例:2019-01-01 8:30:20</param>
        /// <param name="yzm">验证码</param>
        /// <param name="userName">用户平台名称</param>
        /// <param name="type">0进货1退供应商2出货4仓支调货5盘差7采购</param>
        /// <param name="remark">备注</param>
        /// <param name="stockPkId">仓库编号</param>
        /// <param name="descId">订单编号</param>
        /// <param name="startDate">开始时间</param>
        /// <param name="endDate">结束时间</param>
        /// <param name="branchId">往来单位编号</param>
        /// <param name="isFinish">是否完结</param>
        /// <returns></returns>
        public static DataTable GetStockBySearchBus1(
            string serialNumber,
            DateTime thetime,
            string yzm,
            string userName,
            int type,
            string remark,
            string stockPkId,
            string descId,
            DateTime startDate,
            DateTime endDate,
            string branchId,
            bool isFinish)
        {
            // Credentials are checked before the filters are rewritten.
            string errhead = "";
            string adminID = "";
            if (Share.IsSecretRight(serialNumber, thetime, yzm, userName, out errhead, out adminID) == false)
            {
                throw new Exception(errhead);
            }

            // A comma-separated filter becomes quoted items joined by commas, with embedded single
            // quotes doubled, so A,B'C becomes 'A','B''C'. A single value becomes 'A'. A filter
            // that Share.IsNullOrEmpty reports as empty passes unchanged.
            if (Share.IsNullOrEmpty(stockPkId) == false)
            {
                if (stockPkId.IndexOf(',') > -1)
                {
                    string[] stockPkIds = stockPkId.Split(',');
                    string stockPkIdNew = "";
                    for (int i = 0; i < stockPkIds.Length; i++)
                    {
                        stockPkIdNew = stockPkIdNew + "'" + stockPkIds[i].ToString().Replace("'", "''") + "',";
                    }
                    // Substring drops the comma left after the last item.
                    stockPkId = stockPkIdNew.Substring(0, stockPkIdNew.Length - 1);
                }
                else
                {
                    stockPkId = "'" + stockPkId.Replace("'", "''") + "'";
                }
            }

            // branchId gets the same quoting as stockPkId.
            if (Share.IsNullOrEmpty(branchId) == false)
            {
                if (branchId.IndexOf(',') > -1)
                {
                    string[] branchIds = branchId.Split(',');
                    string branchIdNew = "";
                    for (int i = 0; i < branchIds.Length; i++)
                    {
                        branchIdNew = branchIdNew + "'" + branchIds[i].ToString().Replace("'", "''") + "',";
                    }
                    branchId = branchIdNew.Substring(0, branchIdNew.Length - 1);
                }
                else
                {
                    branchId = "'" + branchId.Replace("'", "''") + "'";
                }
            }

            // descId is quoted the same way; with several numbers, each is quoted separately.
            if (Share.IsNullOrEmpty(descId) == false)
            {
                if (descId.IndexOf(',') > -1)
                {
                    string[] descIds = descId.Split(',');
                    string descIdNew = "";
                    for (int i = 0; i < descIds.Length; i++)
                    {
                        descIdNew = descIdNew + "'" + descIds[i].ToString().Replace("'", "''") + "',";
                    }
                    descId = descIdNew.Substring(0, descIdNew.Length - 1);
                }
                else
                {
                    descId = "'" + descId.Replace("'", "''") + "'";
                }
            }

            using (SQLServerDAL.StockAccess stockDac = new SQLServerDAL.StockAccess())
            {
                // remark, the date range and isFinish are passed unchanged; only the three id
                // filters were rewritten.
                return stockDac.GetStockBySearchAcs1(type, remark, stockPkId, descId, startDate, endDate, branchId, isFinish);
            }
        }

        /// <summary>
        /// 供应商订单查询
        /// </summary>
        /// <param name="serialNumber">序列号</param>
        /// <param name="thetime">当前时间,例:2019-01-01 8:30:20</param>
        /// <param name="yzm">验证码</param>
        /// <param name="userName">用户平台名称</param>
        /// <param name="descId">订单编号</param>
        /// <param name="stockPkId">仓库编号</param>
        /// <param name="goodsId">商品编号</param>
        /// <param name="goodsIdList">商品编号（IN查询）</param>
        /// <param name="branchId">往来单位编码</param>
        /// <param name="startDate">开始时间</param>
        /// <param name="endDate">结束时间</param>
        /// <param name="isJh">是否查询进货单</param>
        /// <param name="isTh">是否查询退供应商单</param>
        /// <param name="isSh">是否查已审核</param>
        /// <param name="IsBranch">查询供应商（true）还是客户（false）</param>
        /// <param name="isDescId">是否单号优先(1查询前面的2查询后面的3都查)</param>
        /// <returns></returns>
        public static DataTable GetGysStockSearch(
            string serialNumber,
            DateTime thetime,
            string yzm,
            string userName,
            string descId,
            string stockPkId,
            string goodsId,
            string goodsIdList,
            string branchId,
            DateTime startDate,
            DateTime endDate,
            bool isJh,
            bool isTh,
            bool isSh,
            bool IsBranch,
            bool isDescId)
        {
            // Credentials are checked before the four list filters are rewritten.
            string errhead = "";
            string adminID = "";
            if (Share.IsSecretRight(serialNumber, thetime, yzm, userName, out errhead, out adminID) == false)
            {
                throw new Exception(errhead);
            }


            // descId, stockPkId, branchId and goodsIdList all get the same quoting: items wrapped
            // in single quotes, embedded quotes doubled, commas between items.
            if (Share.IsNullOrEmpty(descId) == false)
            {
                if (descId.IndexOf(',') > -1)
                {
                    string[] descIds = descId.Split(',');
                    string descIdNew = "";
                    for (int i = 0; i < descIds.Length; i++)
                    {
                        descIdNew = descIdNew + "'" + descIds[i].ToString().Replace("'", "''") + "',";
                    }
                    descId = descIdNew.Substring(0, descIdNew.Length - 1);
                }
                else
                {
                    descId = "'" + descId.Replace("'", "''") + "'";
                }
            }

            if (Share.IsNullOrEmpty(stockPkId) == false)
            {
                if (stockPkId.IndexOf(',') > -1)
                {
                    string[] stockPkIds = stockPkId.Split(',');
                    string stockPkIdNew = "";
                    for (int i = 0; i < stockPkIds.Length; i++)
                    {
                        stockPkIdNew = stockPkIdNew + "'" + stockPkIds[i].ToString().Replace("'", "''") + "',";
                    }
                    stockPkId = stockPkIdNew.Substring(0, stockPkIdNew.Length - 1);
                }
                else
                {
                    stockPkId = "'" + stockPkId.Replace("'", "''") + "'";
                }
            }

            if (Share.IsNullOrEmpty(branchId) == false)
            {
                if (branchId.IndexOf(',') > -1)
                {
                    string[] branchIds = branchId.Split(',');
                    string branchIdNew = "";
                    for (int i = 0; i < branchIds.Length; i++)
                    {
                        branchIdNew = branchIdNew + "'" + branchIds[i].ToString().Replace("'", "''") + "',";
                    }
                    branchId = branchIdNew.Substring(0, branchIdNew.Length - 1);
                }
                else
                {
                    branchId = "'" + branchId.Replace("'", "''") + "'";
                }
            }

            // goodsIdList carries the quoted list, while goodsId below goes through as a single
            // raw value.
            if (Share.IsNullOrEmpty(goodsIdList) == false)
            {
                if (goodsIdList.IndexOf(',') > -1)
                {
                    string[] goodsIds = goodsIdList.Split(',');
                    string goodsIdNew = "";
                    for (int i = 0; i < goodsIds.Length; i++)
                    {
                        goodsIdNew = goodsIdNew + "'" + goodsIds[i].ToString().Replace("'", "''") + "',";
                    }
                    goodsIdList = goodsIdNew.Substring(0, goodsIdNew.Length - 1);
                }
                else
                {
                    goodsIdList = "'" + goodsIdList.Replace("'", "''") + "'";
                }
            }

            // yOrT narrows the query to one order type only when exactly one of isJh and isTh is
            // set. isJh alone gives 0 and isTh alone gives 1; both or neither leave -1.
            int yOrT = -1;
            if (isJh == true && isTh == false)
            {
                yOrT = (int)OrderType.进货;   //进货
            }
            if (isJh == false && isTh == true)
            {
                yOrT = (int)OrderType.退供应商;   //退供应商
            }

            using (SQLServerDAL.StockAccess stockDac = new SQLServerDAL.StockAccess())
            {
                // isSh, IsBranch and isDescId pass through as booleans, together with the computed
                // yOrT.
                return stockDac.GetGysStockSearch(descId, stockPkId, goodsId, goodsIdList, branchId, startDate, endDate, yOrT, isSh, IsBranch, isDescId);
            }
        }

        /// <summary>
        /// 获取零售列表
        /// </summary>
        /// <param name="serialNumber">序列号</param>
        /// <param name="thetime">当前时间,例:2019-01-01 8:30:20</param>
        /// <param name="yzm">验证码</param>
        /// <param name="userName">用户平台名称</param>
        /// <param name="stockPkId">仓库编号</param>
        /// <param name="goodId">商品编号</param>
        /// <param name="goodsIdList">商品编号（IN查询）</param>
        /// <param name="lowerMin">是否按最低销售价格查询</param>
        /// <param name="time">按该时间的库存数查询</param>
        /// <returns></returns>
        public static DataTable GetLsList(string serialNumber,
            DateTime thetime,
            string yzm,
            string userName,
            string stockPkId,
            string goodId,
            string goodsIdList,
            bool lowerMin,
            DateTime time)
        {
            // Credentials are checked before stockPkId and goodsIdList are rewritten.
            string errhead = "";
            string adminID = "";
            if (Share.IsSecretRight(serialNumber, thetime, yzm, userName, out errhead, out adminID) == false)
            {
                throw new Exception(errhead);
            }


            // stockPkId becomes a quoted, comma-joined list, for example 01,02 becomes '01','02'.
            if (Share.IsNullOrEmpty(stockPkId) == false)
            {
                if (stockPkId.IndexOf(',') > -1)
                {
                    string[] stockPkIds = stockPkId.Split(',');
                    string stockPkIdNew = "";
                    for (int i = 0; i < stockPkIds.Length; i++)
                    {
                        stockPkIdNew = stockPkIdNew + "'" + stockPkIds[i].ToString().Replace("'", "''") + "',";
                    }
                    stockPkId = stockPkIdNew.Substring(0, stockPkIdNew.Length - 1);
                }
                else
                {
                    stockPkId = "'" + stockPkId.Replace("'", "''") + "'";
                }
            }

            // goodsIdList is quoted the same way, while goodId stays raw.
            if (Share.IsNullOrEmpty(goodsIdList) == false)
            {
                if (goodsIdList.IndexOf(',') > -1)
                {
                    string[] goodsIds = goodsIdList.Split(',');
                    string goodsIdNew = "";
                    for (int i = 0; i < goodsIds.Length; i++)
                    {
                        goodsIdNew = goodsIdNew + "'" + goodsIds[i].ToString().Replace("'", "''") + "',";
                    }
                    goodsIdList = goodsIdNew.Substring(0, goodsIdNew.Length - 1);
                }
                else
                {
                    goodsIdList = "'" + goodsIdList.Replace("'", "''") + "'";
                }
            }

            using (SQLServerDAL.StockAccess stockDac = new SQLServerDAL.StockAccess())
            {
                // lowerMin and time are forwarded unchanged for the DAL's price and stock-date
                // handling.
                return stockDac.GetLsList(stockPkId, goodId, goodsIdList, lowerMin, time);
            }
        }

        /// <summary>
        /// 进销存列表（客户端）
        /// </summary>
        /// <param name="serialNumber">序列号</param>
        /// <param name="thetime">当前时间,例:2019-01-01 8:30:20</param>
        /// <param name="yzm">验证码</param>
        /// <param name="userName">用户平台名称</param>
        /// <param name="stockPkId">仓库编号</param>
        /// <param name="goodsId">商品编号</param>
        /// <param name="goodsIdList">商品编号（IN查询）</param>
        /// <param name="startTime">开始时间</param>
        /// <param name="endTime">结束时间</param>
        /// <param name="showType">日报=1、月报=2、年报=3、季报=4</param>
        /// <param name="checkchange">参与工时统计</param>
        /// <returns></returns>
        public static DataTable GetJxcsListBus(
            string serialNumber,
            DateTime thetime,
            string yzm,
            string userName,
            string stockPkId,
            string goodsId,
            string goodsIdList,
            DateTime startTime,
            DateTime endTime,
            string showType,
            bool checkchange)
        {
            // Credentials are checked before the filters are rewritten.
            string errhead = "";
            string adminID = "";
            if (Share.IsSecretRight(serialNumber, thetime, yzm, userName, out errhead, out adminID) == false)
            {
                throw new Exception(errhead);
            }


            // stockPkId is quoted per item, with embedded single quotes doubled.
            if (Share.IsNullOrEmpty(stockPkId) == false)
            {
                if (stockPkId.IndexOf(',') > -1)
                {
                    string[] stockPkIds = stockPkId.Split(',');
                    string stockPkIdNew = "";
                    for (int i = 0; i < stockPkIds.Length; i++)
                    {
                        stockPkIdNew = stockPkIdNew + "'" + stockPkIds[i].ToString().Replace("'", "''") + "',";
                    }
                    stockPkId = stockPkIdNew.Substring(0, stockPkIdNew.Length - 1);
                }
                else
                {
                    stockPkId = "'" + stockPkId.Replace("'", "''") + "'";
                }
            }

            // goodsIdList is quoted per item; goodsId is left as given.
            if (Share.IsNullOrEmpty(goodsIdList) == false)
            {
                if (goodsIdList.IndexOf(',') > -1)
                {
                    string[] goodsIds = goodsIdList.Split(',');
                    string goodsIdNew = "";
                    for (int i = 0; i < goodsIds.Length; i++)
                    {
                        goodsIdNew = goodsIdNew + "'" + goodsIds[i].ToString().Replace("'", "''") + "',";
                    }
                    goodsIdList = goodsIdNew.Substring(0, goodsIdNew.Length - 1);
                }
                else
                {
                    goodsIdList = "'" + goodsIdList.Replace("'", "''") + "'";
                }
            }

            // startTime, endTime, showType and checkchange are forwarded as received; no range
            // check is made here.
            using (SQLServerDAL.StockAccess stockDac = new SQLServerDAL.StockAccess())
            {
                //日报=1、月报=2、年报=3、季报=4
                return stockDac.GetJxcsListAcs(stockPkId, goodsId, goodsIdList, startTime, endTime, showType, checkchange);
            }
        }

        /// <summary>
        /// 库存查询
        /// </summary>
        /// <param name="serialNumber">序列号</param>
        /// <param name="thetime">当前时间,例:2019-01-01 8:30:20</param>
        /// <param name="yzm">验证码</param>
        /// <param name="userName">用户平台名称</param>
        /// <param name="goodsId">商品编号</param>
        /// <param name="guiGe">规格</param>
        /// <returns></returns>
        public static DataSet GetStockSearch(
            string serialNumber,
            DateTime thetime,
            string yzm,
            string userName,
            string goodsId,
            string guiGe)
        {
            // Credentials are checked before either lookup runs.
            string errhead = "";
            string adminID = "";
            if (Share.IsSecretRight(serialNumber, thetime, yzm, userName, out errhead, out adminID) == false)
            {
                throw new Exception(errhead);
            }


            using (SQLServerDAL.StockAccess stockDac = new SQLServerDAL.StockAccess())
            {
                DataSet ds = new DataSet();
                // goodsId and guiGe are passed raw; no quoting is applied on this path.
                DataTable dtStockSearch = stockDac.GetStockSearch(goodsId, guiGe);

                DataTable dtBaseBranch = null;
                // The branch list comes from its own access object, disposed before the DataSet is
                // built.
                using (SQLServerDAL.BaseBranchAccess baseBranchDac = new SQLServerDAL.BaseBranchAccess())
                {
                    dtBaseBranch = baseBranchDac.GetBaseBranchList();
                }

                // Index 0 holds the stock search result and index 1 the branch list.
                ds.Tables.Add(dtStockSearch);
                ds.Tables.Add(dtBaseBranch);

                return ds;
            }
        }

        /// <summary>
        /// 订单主表查询（发货单）
        /// </summary>
        /// <param name="serialNumber">序列号</param>
        /// <param name="thetime">当前时间,例:2019-01-01 8:30:20</param>
        /// <param name="yzm">验证码</param>
        /// <param name="userName">用户平台名称</param>
        /// <returns></returns>
        public static DataSet GetOrderList(string serialNumber, DateTime thetime, string yzm, string userName)
        {
            // Credentials are checked first; adminID selects the stock list below.
            string errhead = "";
            string adminID = "";
            if (Share.IsSecretRight(serialNumber, thetime, yzm, userName, out errhead, out adminID) == false)
            {
                throw new Exception(errhead);
            }
            using (SQLServerDAL.StockAccess stockDac = new SQLServerDAL.StockAccess())
            {
                DataSet ds = new DataSet();
                DataTable dtKD = null;
                // As in GetStockIOList, the admin's assigned stocks are used, or all stocks when
                // none are assigned.
                DataTable dt = stockDac.GetLookUserStockAcs(adminID);
                if (dt.Rows.Count == 0)
                {
                    dt = stockDac.GetStockList();
                }
                // GetZdTypeAcs is read through the stock access; GetZdTypeBus returns the same
                // table on its own.
                DataTable dtZiDuanType = stockDac.GetZdTypeAcs();
                DataTable dtZFFS = null;
                DataTable dtEmployee = null;
                // GetKdList and GetZffsList come from a LogisticsAccess, and GetEmployeeList from
                // a BaseUserAccess, each disposed right after use.
                using (SQLServerDAL.LogisticsAccess logisticsDac = new SQLServerDAL.LogisticsAccess())
                {
                    dtKD = logisticsDac.GetKdList();
                    dtZFFS = logisticsDac.GetZffsList();
                }
                using (SQLServerDAL.BaseUserAccess userDac = new SQLServerDAL.BaseUserAccess())
                {
                    dtEmployee = userDac.GetEmployeeList();
                }
                // Result layout: index 0 GetKdList, 1 GetZffsList, 2 stocks, 3 GetEmployeeList, 4
                // GetZdTypeAcs.
                ds.Tables.Add(dtKD);
                ds.Tables.Add(dtZFFS);
                ds.Tables.Add(dt);
                ds.Tables.Add(dtEmployee);
                ds.Tables.Add(dtZiDuanType);
                return ds;
            }
        }

        /// <summary>
        /// 保存出货单信息
        /// </summary>
        /// <param name="serialNumber">序列号</param>
        /// <param name="thetime">当前时间,例:2019-01-01 8:30:20</param>
        /// <param name="yzm">验证码</param>
        /// <param name="userName">用户平台名称</param>
        /// <param name="pkId">编号</param>
        /// <param name="zffsId">物流方式ID之前传ID。现传方式名字。用此方法更新ID</param>
        /// <param name="kdId">快递公司ID之前传快递公司编号现传Erp唯一编号</param>
        /// <param name="kdDesc">快递单号</param>
        /// <param name="stockPkId">出货仓库</param>
        /// <param name="employeePKId">快递人员编号</param>
        /// <param name="remark">备注</param>
        /// <param name="weight">快递重量。千克</param>
        /// <param name="oldChangeTime">原始的修改时间如2011-01-01 12:00:00</param>
        /// <param name="express_type">电子面单产品类型 0.标快 1.特快3.速递易</param>
        public static string SaveChStock5Bus(
            string serialNumber,
            DateTime thetime,
            string yzm,
            string userName,
            int pkId,
            int zffsId,
            int kdId,
            string kdDesc,
            string stockPkId,
            string employeePKId,
            string remark,
            decimal weight,
            DateTime oldChangeTime,
            int express_type,
            bool isFgKDDesc,
            int isBaoJia,
            string meiti,
            decimal fy9,
            int packageCount = 1,
            decimal InsuranceValue = 0,
            int promiseTimeType = -1,
            string childorder = "")
        {
            // Credentials are checked before the order is loaded.
            string errhead = "";
            string adminID = "";
            if (Share.IsSecretRight(serialNumber, thetime, yzm, userName, out errhead, out adminID) == false)
            {
                throw new Exception(errhead);
            }


            using (SQLServerDAL.StockAccess stockDac = new SQLServerDAL.StockAccess())
            {
                // The header row is needed for both the DoneFlag lock and the change-time
                // comparison.
                DataTable dtStockIO = stockDac.GetStockIOById(pkId);
                if (dtStockIO.Rows.Count == 0)
                {
                    throw new Exception("编号不存在");
                }

                // DoneFlag 1 means already shipped, and any further change is refused.
                if (dtStockIO.Rows[0]["DoneFlag"].ToString() == "1")
                {
                    throw new Exception("单号已发货，不能再修改");
                }

                // Optimistic concurrency: the caller must send back the ChangeDate it read. Any
                // difference, even half a second (TotalSeconds 0.5), rejects the save.
                if ((Convert.ToDateTime(dtStockIO.Rows[0]["ChangeDate"]) - oldChangeTime).TotalSeconds != 0)
                {
                    throw new Exception("并发错误，请先查询再操作");
                }

                // KDDesc uniqueness is checked only when isFgKDDesc is false and a number was
                // given. IsExistsKDDesc receives pkId together with the number.
                if (!isFgKDDesc && !Share.IsNullOrEmpty(kdDesc))
                {
                    if (stockDac.IsExistsKDDesc(pkId, kdDesc))
                    {
                        throw new Exception("快递单号" + kdDesc + "已经存在其他单号中");
                    }
                }

                // All delivery fields, including the optional package count, insured value,
                // promise-time type and child order, go in one call, and its string result is
                // returned.
                return stockDac.SaveStockIO5Acs(pkId, zffsId, kdId, kdDesc, stockPkId, employeePKId, remark, weight, express_type, isBaoJia, meiti, fy9, packageCount, InsuranceValue, promiseTimeType, childorder, adminID);



            }
        }

        /// <summary>
        /// 确认订单状态
        /// </summary>
        /// <param name="serialNumber">序列号</param>
        /// <param name="thetime">当前时间,例:2019-01-01 8:30:20</param>
        /// <param name="yzm">验证码</param>
        /// <param name="userName">用户平台名称</param>
        /// <param name="pkIdStr">出货单单号:例如1,2,3,4</param>
        /// <param name="stateId">当前状态</param>
        /// <param name="sureStateId">确认状态0下单10确认20批准30发货35退货40收货45入仓50完成60记账</param>
        public static void SureState(string serialNumber,
            DateTime thetime,
            string yzm,
            string userName,
            string pkIdStr,
            int stateId,
            int sureStateId)
        {
            // Credentials are checked once for the whole id list.
            string errhead = "";
            string adminID = "";
            if (Share.IsSecretRight(serialNumber, thetime, yzm, userName, out errhead, out adminID) == false)
            {
                throw new Exception(errhead);
            }


            using (SQLServerDAL.StockAccess stockDac = new SQLServerDAL.StockAccess())
            {
                // Ids are processed one at a time in list order; when a later id throws, the
                // earlier ids have already been passed to the DAL. Convert.ToInt32 accepts
                // surrounding spaces but throws on an empty item, such as the middle of 1,,2.
                string[] pkIds = pkIdStr.Split(',');
                foreach (string pkIdItem in pkIds)
                {
                    int pkId = Convert.ToInt32(pkIdItem);
                    // An unknown id stops the loop at that point, so later ids are not processed.
                    if (stockDac.IsExistPkId(pkId) == false)
                    {
                        throw new Exception("编号不存在");
                    }

                    int inOrOut = 0;//0不作处理，1仓损，-1仓盈
                    // Moving to 发货 (30) needs extra checks and may notify a third platform before
                    // the local state changes.
                    if (sureStateId == (int)Stock.ClientOrderStatus.发货)
                    {
                        DataTable dt = stockDac.GetStockIOById(pkId);
                        // The stored state must be 批准 (20); anything else is treated as stale data
                        // and rejected, whatever stateId the caller passed.
                        if (Convert.ToInt32(dt.Rows[0]["StateID"]) != (int)Stock.ClientOrderStatus.批准)
                        {
                            throw new Exception("并发错误，请先查询再操作");
                        }

                        // A database null or empty AllowNoKDDesc counts as 0, which means KDDesc
                        // is required.
                        int allowNoKDDesc1 = string.IsNullOrEmpty(dt.Rows[0]["AllowNoKDDesc"].ToString()) ? 0 : Convert.ToInt32(dt.Rows[0]["AllowNoKDDesc"]);
                        // When a blank KDDesc is not allowed, an empty one stops the shipment, and
                        // the message names the DescID.
                        if (allowNoKDDesc1 == 0 && Share.IsNullOrEmpty(dt.Rows[0]["KDDesc"].ToString()))
                        {
                            throw new Exception("发货的订单" + dt.Rows[0]["DescID"].ToString() + "必须输入快递单号");
                        }
                        else
                        {
                            // Orders tied to a third platform report the shipment remotely, but
                            // only when GetBaseKD returns a non-blank code for the order's KDID;
                            // otherwise no remote call is made.
                            if (dt.Rows[0]["ThirdPlatformId"].ToInt() > 0)
                            {
                                string Kdcode = stockDac.GetBaseKD(dt.Rows[0]["KDID"].ToInt());

                                if (!string.IsNullOrWhiteSpace(Kdcode))
                                {
                                    string dsfdescId = dt.Rows[0]["DSFDescID"].ToString();
                                    // A linked order that has a carrier code must carry DSFDescID,
                                    // or the shipment stops here.
                                    if (string.IsNullOrEmpty(dsfdescId))
                                    {
                                        throw new Exception("金桥发货时第三方订单号不能为空");
                                    }
                                    // DSFDescID may list several remote orders separated by
                                    // commas. Each one gets its own Delivery call, in order, with
                                    // the same KDDesc and code.
                                    List<string> dsflistId =
                                        new List<string>(dsfdescId.Split(','));
                                    foreach (var itemId in dsflistId)
                                    {
                                        ApiResponse<string> resultJSON = Y3CloudHelper.Delivery(dt.Rows[0]["ThirdPlatformId"].ToInt(), itemId, dt.Rows[0]["KDDesc"].ToString(), Kdcode, "");
                                        // A reply whose message contains 获取授权失败 is accepted and
                                        // the loop continues. Any other non-Ok reply is logged
                                        // with the full DSFDescID and aborts, leaving earlier
                                        // remote calls already sent and this id's local state
                                        // unchanged.
                                        if (resultJSON.code != ResponseCode.Ok && !resultJSON.message.Contains("获取授权失败"))
                                        {
                                            LogHelper.Write(WebLogType.金桥, string.Format("调用金桥发货返回失败，请求参数：{0},{1},{2},{3},返回结果：{4}", dt.Rows[0]["ThirdPlatformId"].ToInt(), dt.Rows[0]["DSFDescID"].ToString(), dt.Rows[0]["KDDesc"].ToString(), Kdcode, resultJSON.message));
                                            throw new Exception("金桥发货错误：" + resultJSON.message);
                                        }
                                    }
                                }
                            }

                        }
                        // When the IsSendOrderAddRemarks setting is on, a reminder is inserted for
                        // ToBranchID with the DescID, KDDesc and EmployeePKID. Its time comes from
                        // DateTime.Now rather than thetime.
                        if (POS.BaseData.Configuration.IsSendOrderAddRemarks)
                        {
                            string remindMembernum = dt.Rows[0]["ToBranchID"].ToString();
                            string kdDesc = dt.Rows[0]["KDDesc"].ToString();
                            var empMemberNum = dt.Rows[0]["EmployeePKID"].ToString();
                            using (POS.DataAccess.RetailAccess retailDac = new POS.DataAccess.RetailAccess())
                            {
                                retailDac.InsertReamrks(remindMembernum, "发货待办", "发货发送待办提醒", "发货自动发送待办", "订单" + dt.Rows[0]["DescID"].ToString() + "发货，快递单号" + kdDesc, empMemberNum, true, DateTime.Now, adminID, "0");
                            }
                        }
                    }


                    // Only a move to 退货 (35) sets inOrOut to 1; every other target leaves it at 0.
                    if (sureStateId == (int)Stock.ClientOrderStatus.退货)
                    {
                        inOrOut = 1;
                    }

                    // Targets 发货 and 入仓 go through OperateBal with DoneFlag 1. The sign flag is 0
                    // for 发货 and 1 for 入仓, and the caller's stateId is used only on this path.
                    if (sureStateId == (int)Stock.ClientOrderStatus.发货 || sureStateId == (int)Stock.ClientOrderStatus.入仓)
                    {
                        int doneFlag = 1;
                        int ioSignFlag = 1;
                        if (sureStateId == (int)Stock.ClientOrderStatus.发货)
                        {
                            ioSignFlag = 0;
                        }

                        // The action label 确认 and a final 0 are passed along with the old and new
                        // states and the request time.
                        stockDac.OperateBal(pkId, sureStateId, stateId, "确认", doneFlag, ioSignFlag, thetime, adminID, 0);
                    }
                    else
                    {
                        // Every other target uses the plain DAL SureState update with the computed
                        // inOrOut.
                        stockDac.SureState(pkId, sureStateId, thetime, inOrOut, adminID);
                    }
                }
            }
        }

        /// <summary>
        /// 更新订单状态
        /// </summary>
        /// <param name="serialNumber">序列号</param>
        /// <param name="thetime">当前时间,例:2019-01-01 8:30:20</param>
        /// <param name="yzm">验证码</param>
        /// <param name="userName">用户平台名称</param>
        /// <param name="pkId">出货单单号</param>
        /// <param name="withdrawId">确认状态0下单10确认20批准30发货35退货40收货45入仓50完成60记账</param>
        /// <param name="nowStateId">当前状态</param>
        /// <param name="isnewDescID">是否重生成订单号(轮播活动)0不生成1生成</param>
        public static void WithdrawState(string serialNumber,
            DateTime thetime,
            string yzm,
            string userName,
            int pkId,
            int withdrawId,
            int nowStateId,
            int isnewDescID = 0)
        {
            // Credentials are checked before the existence test.
            string errhead = "";
            string adminID = "";
            if (Share.IsSecretRight(serialNumber, thetime, yzm, userName, out errhead, out adminID) == false)
            {
                throw new Exception(errhead);
            }


            using (SQLServerDAL.StockAccess stockDac = new SQLServerDAL.StockAccess())
            {
                // An unknown id raises 编号不存在 before any state work.
                if (stockDac.IsExistPkId(pkId) == false)
                {
                    throw new Exception("编号不存在");
                }

                // inOrOut starts at -1 and becomes 0 only when the order is currently 退货.
                // SureState, by contrast, uses 1 when moving into 退货.
                int inOrOut = -1;
                if (nowStateId == (int)Stock.ClientOrderStatus.退货)
                {
                    inOrOut = 0;
                }

                // Withdrawing to 批准 or 退货 goes through OperateBal, like the forward moves in
                // SureState. To 批准 gives DoneFlag 0 and sign 1; to 退货 gives DoneFlag 1 and sign 0.
                if (withdrawId == (int)Stock.ClientOrderStatus.批准 || withdrawId == (int)Stock.ClientOrderStatus.退货)
                {
                    int doneFlag = 1;
                    int ioSignFlag = 0;
                    if (withdrawId == (int)Stock.ClientOrderStatus.批准)
                    {
                        ioSignFlag = 1;
                        doneFlag = 0;
                    }

                    // The label 撤回 marks this balance operation, as opposed to the 确认 used in
                    // SureState.
                    stockDac.OperateBal(pkId, withdrawId, nowStateId, "撤回", doneFlag, ioSignFlag, thetime, adminID, 0);
                }
                else
                {
                    // Every other target uses the DAL WithdrawState, the only path that receives
                    // isnewDescID.
                    stockDac.WithdrawState(pkId, withdrawId, nowStateId, thetime, inOrOut, adminID, isnewDescID);
                }
            }
        }

        /// <summary>
        /// 获取发货查询（客户端）
        /// </summary>
        /// <param name="serialNumber">序列号</param>
        /// <param name="thetime">当前时间,例:2019-01-01 8:30:20</param>
        /// <param name="yzm">验证码</param>
        /// <param name="userName">用户平台名称</param>
        /// <param name="remark">备注</param>
        /// <param name="employeeId">快递人员编号</param>
        /// <param name="stockPkId">发货仓库</param>
        /// <param name="descId">订单号</param>
        /// <param name="startDate">开始时间</param>
        /// <param name="endDate">结束时间</param>
        /// <param name="orderState"><c>轮/普/预</c><c>预/普/轮</c><c>空</c></param>
        /// <param name="isPrintFalg">是否查询单据打印标记</param>
        /// <param name="isPrintExpress">是否查询快递单打印标记</param>
        /// <param name="showTop">按单据添加时间</param>
        /// <param name="kdId">快递公司编号</param>
        /// <param name="zffsId">物流方式编号</param>
        /// <param name="kdDesc">快递单号</param>
        /// <param name="isAttWorkDate">按单据添加时间</param>
        /// <param name="attWorkDate1">单据添加时间一</param>
        /// <param name="attWorkDate2">单据添加时间二</param>
        /// <param name="isCf">是否出方</param>
        /// <param name="zdType"></param>
        /// <param name="orderby"></param>
        /// <param name="meiTi"></param>
        /// <param name="kdDescr"></param>
        /// <param name="Inspection"></param>
        /// <param name="warehousesend"></param>
        /// <param name="warehousenotsend"></param>
        /// <param name="goodDesc"></param>
        /// <param name="orderLabel"></param>
        /// <returns></returns>
        public static DataTable GetChListByWhereBus4(string serialNumber, DateTime thetime, string yzm, string userName,
    string remark, string employeeId, string stockPkId, string descId,
    DateTime startDate, DateTime endDate, string orderState, int isPrintFalg, int isPrintExpress, int showTop,
    string kdId, string zffsId, string kdDesc, bool isAttWorkDate, DateTime attWorkDate1, DateTime attWorkDate2, bool isCf, string zdType, string orderby, string meiTi, string kdDescr, string DSFDescID = "", int Inspection = 0, int warehousesend = 0, int warehousenotsend = 0, string goodDesc = "", string orderLabel = "")
        {
            // Credentials are checked before the many filters are rewritten.
            string errhead = "";
            string adminID = "";
            if (Share.IsSecretRight(serialNumber, thetime, yzm, userName, out errhead, out adminID) == false)
            {
                throw new Exception(errhead);
            }


            // employeeId becomes a quoted, comma-joined list, with embedded single quotes doubled.
            if (Share.IsNullOrEmpty(employeeId) == false)
            {
                if (employeeId.IndexOf(',') > -1)
                {
                    string[] employeeIds = employeeId.Split(',');
                    string employeeIdNew = "";
                    for (int i = 0; i < employeeIds.Length; i++)
                    {
                        employeeIdNew = employeeIdNew + "'" + employeeIds[i].ToString().Replace("'", "''") + "',";
                    }
                    employeeId = employeeIdNew.Substring(0, employeeIdNew.Length - 1);
                }
                else
                {
                    employeeId = "'" + employeeId.Replace("'", "''") + "'";
                }
            }

            // stockPkId is quoted the same way, in the single-value case as well.
            if (Share.IsNullOrEmpty(stockPkId) == false)
            {
                if (stockPkId.IndexOf(',') > -1)
                {
                    string[] stockPkIds = stockPkId.Split(',');
                    string stockPkIdNew = "";
                    for (int i = 0; i < stockPkIds.Length; i++)
                    {
                        stockPkIdNew = stockPkIdNew + "'" + stockPkIds[i].ToString().Replace("'", "''") + "',";
                    }
                    stockPkId = stockPkIdNew.Substring(0, stockPkIdNew.Length - 1);
                }
                else
                {
                    stockPkId = "'" + stockPkId.Replace("'", "''") + "'";
                }
            }

            // descId is quoted per item; a single number becomes one quoted literal.
            if (Share.IsNullOrEmpty(descId) == false)
            {
                if (descId.IndexOf(',') > -1)
                {
                    string[] descIds = descId.Split(',');
                    string descIdNew = "";
                    for (int i = 0; i < descIds.Length; i++)
                    {
                        descIdNew = descIdNew + "'" + descIds[i].ToString().Replace("'", "''") + "',";
                    }
                    descId = descIdNew.Substring(0, descIdNew.Length - 1);
                }
                else
                {
                    descId = "'" + descId.Replace("'", "''") + "'";
                }
            }

            // KDDesc, kdDescr and DSFDescID are only rewritten when they contain a comma; a single
            // value goes on without quotes, unlike employeeId, stockPkId, descId, meiTi and
            // orderLabel.
            if (Share.IsNullOrEmpty(kdDesc) == false)
            {
                if (kdDesc.IndexOf(',') > -1)
                {
                    string[] kdDescs = kdDesc.Split(',');
                    string kdDescNew = "";
                    for (int i = 0; i < kdDescs.Length; i++)
                    {
                        kdDescNew = kdDescNew + "'" + kdDescs[i].ToString().Replace("'", "''") + "',";
                    }
                    kdDesc = kdDescNew.Substring(0, kdDescNew.Length - 1);
                }
            }

            // meiTi is quoted in both the single and the multiple case.
            if (Share.IsNullOrEmpty(meiTi) == false)
            {
                if (meiTi.IndexOf(',') > -1)
                {
                    string[] medias = meiTi.Split(',');
                    string mediaNew = "";
                    for (int i = 0; i < medias.Length; i++)
                    {
                        mediaNew = mediaNew + "'" + medias[i].ToString().Replace("'", "''") + "',";
                    }
                    meiTi = mediaNew.Substring(0, mediaNew.Length - 1);
                }
                else
                {
                    meiTi = "'" + meiTi.Replace("'", "''") + "'";
                }
            }

            // kdDescr follows the KDDesc rule: it is quoted only when several values are given.
            if (Share.IsNullOrEmpty(kdDescr) == false)
            {
                if (kdDescr.IndexOf(',') > -1)
                {
                    string[] kdDescRs = kdDescr.Split(',');
                    string kdDescRNew = "";
                    for (int i = 0; i < kdDescRs.Length; i++)
                    {
                        kdDescRNew = kdDescRNew + "'" + kdDescRs[i].ToString().Replace("'", "''") + "',";
                    }
                    kdDescr = kdDescRNew.Substring(0, kdDescRNew.Length - 1);
                }
            }
            // DSFDescID is likewise quoted only when it holds several values.
            if (Share.IsNullOrEmpty(DSFDescID) == false)
            {
                if (DSFDescID.IndexOf(',') > -1)
                {
                    string[] baseids = DSFDescID.Split(',');
                    string ids = "";
                    for (int i = 0; i < baseids.Length; i++)
                    {
                        ids = ids + "'" + baseids[i].ToString().Replace("'", "''") + "',";
                    }
                    DSFDescID = ids.Substring(0, ids.Length - 1);
                }
            }
            // orderLabel is quoted in both cases, like meiTi.
            if (Share.IsNullOrEmpty(orderLabel) == false)
            {
                if (orderLabel.IndexOf(',') > -1)
                {
                    string[] orderLables = orderLabel.Split(',');
                    string orderLabelNew = "";
                    for (int i = 0; i < orderLables.Length; i++)
                    {
                        orderLabelNew = orderLabelNew + "'" + orderLables[i].ToString().Replace("'", "''") + "',";
                    }
                    orderLabel = orderLabelNew.Substring(0, orderLabelNew.Length - 1);
                }
                else
                {
                    orderLabel = "'" + orderLabel.Replace("'", "''") + "'";
                }
            }

            using (SQLServerDAL.StockAccess stockDac = new SQLServerDAL.StockAccess())
            {
                // The order type is fixed to 出货 (2), and the remaining filters follow in the order
                // they were received.
                return stockDac.GetChListByWhereAcs4((int)OrderType.出货, remark, employeeId, stockPkId, descId,
                    startDate, endDate, orderState, isPrintFalg, isPrintExpress, showTop,
                    kdId, zffsId, kdDesc, isAttWorkDate, attWorkDate1, attWorkDate2, isCf, zdType, orderby, meiTi, kdDescr, DSFDescID, Inspection, warehousesend, warehousenotsend, goodDesc, orderLabel);
            }
        }

        /// <summary>
        /// 保存出货费用
        /// </summary>
        /// <param name="serialNumber">序列号</param>
        /// <param name="thetime">当前时间,例:2019-01-01 8:30:20</param>
        /// <param name="yzm">验证码</param>
        /// <param name="userName">用户平台名称</param>
        /// <param name="pkId">编号</param>
        /// <param name="fy1">保价</param>
        /// <param name="fy2">代收货款</param>
        /// <param name="fy3">返款给客户</param>
        /// <param name="fy4">返款客户状态0保存后1返款杯弓2返款客户3已完成</param>
        public static void SaveChFy(
            string serialNumber,
            DateTime thetime,
            string yzm,
            string userName,
            int pkId,
            decimal fy1,
            decimal fy2,
            decimal fy3,
            decimal fy4)
        {
            // Credentials are checked before the existence test.
            string errhead = "";
            string adminID = "";
            if (Share.IsSecretRight(serialNumber, thetime, yzm, userName, out errhead, out adminID) == false)
            {
                throw new Exception(errhead);
            }


            using (SQLServerDAL.StockAccess stockDac = new SQLServerDAL.StockAccess())
            {
                // An unknown id stops the call before any fee is written.
                if (stockDac.IsExistPkId(pkId) == false)
                {
                    throw new Exception("编号不存在");
                }

                // The four fee values go through unchanged; this method applies no range or sign
                // rules to them.
                stockDac.SaveChFy(pkId, fy1, fy2, fy3, fy4, thetime, adminID);
            }
        }

        /// <summary>
        /// 批量保存出货仓库修改快递号
        /// </summary>
        /// <param name="serialNumber">序列号</param>
        /// <param name="thetime">当前时间,例:2019-01-01 8:30:20</param>
        /// <param name="yzm">验证码</param>
        /// <param name="userName">用户平台名称</param>
        /// <param name="pkIdStr">编号（例如：1,2,3,4）</param>
        /// <param name="colName">列名：KDID或StockPKID</param>
        /// <param name="kdIdOrStockId">快递编号或仓库编号</param>
        public static void SavePlChStockOrKdBus1(string serialNumber, DateTime thetime, string yzm, string userName,
            string pkIdStr, string colName, string kdIdOrStockId)
        {
            // Credentials are checked before the column name is validated.
            string errhead = "";
            string adminID = "";
            if (Share.IsSecretRight(serialNumber, thetime, yzm, userName, out errhead, out adminID) == false)
            {
                throw new Exception(errhead);
            }


            // colName must be KDID or StockPKID, ignoring case; it is then forwarded exactly as
            // given, with its casing kept.
            if (!string.Equals(colName, "KDID", StringComparison.OrdinalIgnoreCase)
                && !string.Equals(colName, "StockPKID", StringComparison.OrdinalIgnoreCase))
            {
                throw new Exception("列名只能是KDID或StockPKID");
            }
            // The id list must be comma-separated integers; blank items are allowed.
            CheckPkIdList(pkIdStr);

            using (SQLServerDAL.StockAccess stockDac = new SQLServerDAL.StockAccess())
            {
                // The same value kdIdOrStockId is applied to every order in the list through one
                // DAL call.
                stockDac.SavePlChStockOrKdAcs1(pkIdStr, colName, kdIdOrStockId, thetime, adminID);
            }
        }

        /// <summary>
        /// Validates a comma-separated id list without changing it. Null or empty input passes.
        /// Each item is trimmed, blank items are skipped, and anything that is not an int throws
        /// 编号格式不正确: 1, 2,,3 passes, while 1,x throws.
        /// </summary>
        private static void CheckPkIdList(string pkIdStr)
        {
            // A null or empty list is accepted here; the caller then forwards it as it is.
            if (string.IsNullOrEmpty(pkIdStr))
            {
                return;
            }
            foreach (string item in pkIdStr.Split(','))
            {
                int value;
                string part = item.Trim();
                // An item like 12 passes, while 12a or a value beyond the int range fails TryParse
                // and stops the call.
                if (part.Length > 0 && !int.TryParse(part, out value))
                {
                    throw new Exception("编号格式不正确");
                }
            }
        }

        /// <summary>
        /// 获取订单状态列表
        /// </summary>
        /// <param name="serialNumber">序列号</param>
        /// <param name="thetime">当前时间,例:2019-01-01 8:30:20</param>
        /// <param name="yzm">验证码</param>
        /// <param name="userName">用户平台名称</param>
        /// <param name="pkId">编号</param>
        /// <returns></returns>
        public static DataTable GetStockIOState(string serialNumber,
            DateTime thetime,
            string yzm,
            string userName,
            int pkId)
        {
            // Credentials are checked first; the state history is then read without an existence
            // check.
            string errhead = "";
            string adminID = "";
            if (Share.IsSecretRight(serialNumber, thetime, yzm, userName, out errhead, out adminID) == false)
            {
                throw new Exception(errhead);
            }


            using (SQLServerDAL.StockAccess stockDac = new SQLServerDAL.StockAccess())
            {
                // pkId is forwarded as given; the history table comes straight from the DAL.
                return stockDac.GetStockIOState(pkId);
            }
        }

        /// <summary>
        /// 保存订单状态
        /// </summary>
        /// <param name="serialNumber">序列号</param>
        /// <param name="thetime">当前时间,例:2019-01-01 8:30:20</param>
        /// <param name="yzm">验证码</param>
        /// <param name="userName">用户平台名称</param>
        /// <param name="pkId">编号</param>
        /// <param name="remark">状态备注</param>
        public static void SaveStockIOState(string serialNumber,
            DateTime thetime,
            string yzm,
            string userName,
            int pkId,
            string remark)
        {
            // Credentials are checked before the order is loaded.
            string errhead = "";
            string adminID = "";
            if (Share.IsSecretRight(serialNumber, thetime, yzm, userName, out errhead, out adminID) == false)
            {
                throw new Exception(errhead);
            }


            using (SQLServerDAL.StockAccess stockDac = new SQLServerDAL.StockAccess())
            {
                // The header row is read to learn the order's current StateID.
                DataTable dt = stockDac.GetStockIOById(pkId);
                if (dt.Rows.Count == 0)
                {
                    throw new Exception("编号不存在");
                }

                // The note is stored against whatever state the order is in now, not a state
                // chosen by the caller.
                int stateId = Convert.ToInt32(dt.Rows[0]["StateID"]);


                stockDac.SaveStockIOState(pkId, stateId, remark, adminID);
            }
        }

        /// <summary>
        /// 出货单明细查询
        /// </summary>
        /// <param name="serialNumber">序列号</param>
        /// <param name="thetime">当前时间,例:2019-01-01 8:30:20</param>
        /// <param name="yzm">验证码</param>
        /// <param name="userName">用户平台名称</param>
        /// <param name="descId">订单ID</param>
        /// <param name="employeeId">快递人员ID</param>
        /// <param name="stockPkId">发货仓库</param>
        /// <param name="goodsId">商品编号</param>
        /// <param name="goodsIdList">商品编号（IN查询）</param>
        /// <param name="kdId">快递公司</param>
        /// <param name="startDate">开始时间</param>
        /// <param name="endDate">结束时间</param>
        /// <param name="dateType">时间类型：发货日期=0、添加时间=1</param>
        /// <param name="orderState">订单金额状态：.预 普 轮 空</param>
        /// <param name="branchId">往来单位编号</param>
        /// <param name="kdDesc">快递单号</param>
        /// <param name="isBranch">是否按往来单位分组统计</param>
        /// <param name="isDescId">是否按订单分组统计</param>
        /// <param name="isCf">出方或出仓</param>
        /// <param name="zdType">单方类型</param>
        /// <param name="showType">日报=1、月报=2、年报=3、季报=4</param>
        /// <param name="isTh">是否退货</param>
        /// <param name="isOrder">按渠道订单时间查询</param>
        /// <param name="orderStartDate">下单开始查询时间</param>
        /// <param name="orderEndDate">下单截止查询时间</param>
        /// <param name="meiTi">自动单类型</param>
        /// <returns></returns>
        public static DataTable GetChStockSearchBus4(
            string serialNumber,
            DateTime thetime,
            string yzm,
            string userName,
            string descId,
            string employeeId,
            string stockPkId,
            string goodsId,
            string goodsIdList,
            string kdId,
            DateTime startDate,
            DateTime endDate,
            int dateType,
            string orderState,
            string branchId,
            string kdDesc,
            bool isBranch,
            bool isDescId,
            bool isCf,
            string zdType,
            string showType,
            bool isTh,
            bool isOrder,
            DateTime orderStartDate,
            DateTime orderEndDate,
            string meiTi)
        {
            // Credentials are checked before the filters are rewritten.
            string errhead = "";
            string adminID = "";
            if (Share.IsSecretRight(serialNumber, thetime, yzm, userName, out errhead, out adminID) == false)
            {
                throw new Exception(errhead);
            }


            // descId, employeeId, stockPkId, branchId and goodsIdList are each turned into quoted,
            // comma-joined lists, with embedded single quotes doubled.
            if (Share.IsNullOrEmpty(descId) == false)
            {
                if (descId.IndexOf(',') > -1)
                {
                    string[] descIds = descId.Split(',');
                    string descIdNew = "";
                    for (int i = 0; i < descIds.Length; i++)
                    {
                        descIdNew = descIdNew + "'" + descIds[i].ToString().Replace("'", "''") + "',";
                    }
                    descId = descIdNew.Substring(0, descIdNew.Length - 1);
                }
                else
                {
                    descId = "'" + descId.Replace("'", "''") + "'";
                }
            }

            if (Share.IsNullOrEmpty(employeeId) == false)
            {
                if (employeeId.IndexOf(',') > -1)
                {
                    string[] employeeIds = employeeId.Split(',');
                    string employeeIdNew = "";
                    for (int i = 0; i < employeeIds.Length; i++)
                    {
                        employeeIdNew = employeeIdNew + "'" + employeeIds[i].ToString().Replace("'", "''") + "',";
                    }
                    employeeId = employeeIdNew.Substring(0, employeeIdNew.Length - 1);
                }
                else
                {
                    employeeId = "'" + employeeId.Replace("'", "''") + "'";
                }
            }

            if (Share.IsNullOrEmpty(stockPkId) == false)
            {
                if (stockPkId.IndexOf(',') > -1)
                {
                    string[] stockPkIds = stockPkId.Split(',');
                    string stockPkIdNew = "";
                    for (int i = 0; i < stockPkIds.Length; i++)
                    {
                        stockPkIdNew = stockPkIdNew + "'" + stockPkIds[i].ToString().Replace("'", "''") + "',";
                    }
                    stockPkId = stockPkIdNew.Substring(0, stockPkIdNew.Length - 1);
                }
                else
                {
                    stockPkId = "'" + stockPkId.Replace("'", "''") + "'";
                }
            }

            if (Share.IsNullOrEmpty(branchId) == false)
            {
                if (branchId.IndexOf(',') > -1)
                {
                    string[] branchIds = branchId.Split(',');
                    string branchIdNew = "";
                    for (int i = 0; i < branchIds.Length; i++)
                    {
                        branchIdNew = branchIdNew + "'" + branchIds[i].ToString().Replace("'", "''") + "',";
                    }
                    branchId = branchIdNew.Substring(0, branchIdNew.Length - 1);
                }
                else
                {
                    branchId = "'" + branchId.Replace("'", "''") + "'";
                }
            }

            if (Share.IsNullOrEmpty(goodsIdList) == false)
            {
                if (goodsIdList.IndexOf(',') > -1)
                {
                    string[] goodsIds = goodsIdList.Split(',');
                    string goodsIdNew = "";
                    for (int i = 0; i < goodsIds.Length; i++)
                    {
                        goodsIdNew = goodsIdNew + "'" + goodsIds[i].ToString().Replace("'", "''") + "',";
                    }
                    goodsIdList = goodsIdNew.Substring(0, goodsIdNew.Length - 1);
                }
                else
                {
                    goodsIdList = "'" + goodsIdList.Replace("'", "''") + "'";
                }
            }

            // Unlike the two list searches, KDDesc is quoted here even when it holds a single
            // value.
            if (Share.IsNullOrEmpty(kdDesc) == false)
            {
                if (kdDesc.IndexOf(',') > -1)
                {
                    string[] kdDescs = kdDesc.Split(',');
                    string kdDescNew = "";
                    for (int i = 0; i < kdDescs.Length; i++)
                    {
                        kdDescNew = kdDescNew + "'" + kdDescs[i].ToString().Replace("'", "''") + "',";
                    }
                    kdDesc = kdDescNew.Substring(0, kdDescNew.Length - 1);
                }
                else
                {
                    kdDesc = "'" + kdDesc.Replace("'", "''") + "'";
                }
            }

            // meiTi is quoted in both cases, as in the other shipment searches.
            if (Share.IsNullOrEmpty(meiTi) == false)
            {
                if (meiTi.IndexOf(',') > -1)
                {
                    string[] medias = meiTi.Split(',');
                    string mediaNew = "";
                    for (int i = 0; i < medias.Length; i++)
                    {
                        mediaNew = mediaNew + "'" + medias[i].ToString().Replace("'", "''") + "',";
                    }
                    meiTi = mediaNew.Substring(0, mediaNew.Length - 1);
                }
                else
                {
                    meiTi = "'" + meiTi.Replace("'", "''") + "'";
                }
            }

            using (SQLServerDAL.StockAccess stockDac = new SQLServerDAL.StockAccess())
            {
                // The order type is fixed to 出货 (2). dateType, showType and the grouping flags go
                // through unchanged.
                return stockDac.GetChStockSearchAcs4((int)OrderType.出货, descId, employeeId, stockPkId, goodsId, goodsIdList,
                    kdId, startDate, endDate, dateType, orderState, branchId, kdDesc, isBranch, isDescId, isCf, zdType, showType, isTh, isOrder, orderStartDate, orderEndDate, meiTi);
            }
        }

        /// <summary>
        /// 出货查询
        /// </summary>
        /// <param name="serialNumber">序列号</param>
        /// <param name="thetime">当前时间,例:2019-01-01 8:30:20</param>
        /// <param name="yzm">验证码</param>
        /// <param name="userName">用户平台名称</param>
        /// <param name="remark">备注</param>
        /// <param name="employeeId">快递人员编号</param>
        /// <param name="stockPkId">发货仓库</param>
        /// <param name="descId">订单号</param>
        /// <param name="typeStartDate">开始时间</param>
        /// <param name="typeEndDate">结束时间</param>
        /// <param name="dateType">时间类型：发货日期=0、添加时间=1、退货日期=2</param>
        /// <param name="orderState">轮、普、预</param>
        /// <param name="isPrintFalg">是否查询单据打印标记</param>
        /// <param name="isPrintExpress">是否查询快递单打印标记</param>
        /// <param name="showTop">按单据添加时间</param>
        /// <param name="kdId">快递公司编号</param>
        /// <param name="zffsId">物流方式编号</param>
        /// <param name="kdDesc">快递单号</param>
        /// <param name="isAssign">按单据添加时间</param>
        /// <param name="assignStartDate">单据添加时间一</param>
        /// <param name="assignEndDate">单据添加时间二</param>
        /// <param name="specificDate">指定的日期</param>
        /// <param name="isCf">是否出方</param>
        /// <param name="zdProduct">自动单据</param>
        /// <param name="isOrder">订单时间</param>
        /// <param name="orderStartDate">下单开始时间，按下面时间查询才有效</param>
        /// <param name="orderEndDate">下单结束时间，按下面时间查询才有效</param>
        /// <param name="isReceive">收货时间</param>
        /// <param name="receiveStartDate">收货开始时间，按下面时间查询才有效</param>
        /// <param name="receiveEndDate">收货结束时间，按下面时间查询才有效</param>
        /// <param name="zdType">自动类型</param>
        /// <param name="meiTi">渠道</param>
        /// <returns></returns>
        public static DataTable GetChSearchBus4(string serialNumber, DateTime thetime, string yzm, string userName,
            string remark, string employeeId, string stockPkId, string descId,
            DateTime typeStartDate, DateTime typeEndDate, int dateType, string orderState, int isPrintFalg, int isPrintExpress, int showTop,
            string kdId, string zffsId, string kdDesc, bool isAssign, DateTime assignStartDate, DateTime assignEndDate, bool specificDate, bool isCf, string zdProduct, bool isOrder, DateTime orderStartDate, DateTime orderEndDate, bool isReceive, DateTime receiveStartDate, DateTime receiveEndDate, string zdType, string meiTi)
        {
            // Credentials are checked before the filters are rewritten.
            string errhead = "";
            string adminID = "";
            if (Share.IsSecretRight(serialNumber, thetime, yzm, userName, out errhead, out adminID) == false)
            {
                throw new Exception(errhead);
            }

            // employeeId and stockPkId are quoted per item in both the single and the multiple
            // case.
            if (Share.IsNullOrEmpty(employeeId) == false)
            {
                if (employeeId.IndexOf(',') > -1)
                {
                    string[] employeeIds = employeeId.Split(',');
                    string employeeIdNew = "";
                    for (int i = 0; i < employeeIds.Length; i++)
                    {
                        employeeIdNew = employeeIdNew + "'" + employeeIds[i].ToString().Replace("'", "''") + "',";
                    }
                    employeeId = employeeIdNew.Substring(0, employeeIdNew.Length - 1);
                }
                else
                {
                    employeeId = "'" + employeeId.Replace("'", "''") + "'";
                }
            }

            if (Share.IsNullOrEmpty(stockPkId) == false)
            {
                if (stockPkId.IndexOf(',') > -1)
                {
                    string[] stockPkIds = stockPkId.Split(',');
                    string stockPkIdNew = "";
                    for (int i = 0; i < stockPkIds.Length; i++)
                    {
                        stockPkIdNew = stockPkIdNew + "'" + stockPkIds[i].ToString().Replace("'", "''") + "',";
                    }
                    stockPkId = stockPkIdNew.Substring(0, stockPkIdNew.Length - 1);
                }
                else
                {
                    stockPkId = "'" + stockPkId.Replace("'", "''") + "'";
                }
            }
            // Here only KDDesc keeps a single value unquoted; descId, zdProduct and meiTi are
            // quoted in both cases.
            if (Share.IsNullOrEmpty(kdDesc) == false)
            {
                if (kdDesc.IndexOf(',') > -1)
                {
                    string[] kdDescs = kdDesc.Split(',');
                    string kdDescNew = "";
                    for (int i = 0; i < kdDescs.Length; i++)
                    {
                        kdDescNew = kdDescNew + "'" + kdDescs[i].ToString().Replace("'", "''") + "',";
                    }
                    kdDesc = kdDescNew.Substring(0, kdDescNew.Length - 1);
                }
            }
            if (Share.IsNullOrEmpty(descId) == false)
            {
                if (descId.IndexOf(',') > -1)
                {
                    string[] descIds = descId.Split(',');
                    string descIdNew = "";
                    for (int i = 0; i < descIds.Length; i++)
                    {
                        descIdNew = descIdNew + "'" + descIds[i].ToString().Replace("'", "''") + "',";
                    }
                    descId = descIdNew.Substring(0, descIdNew.Length - 1);
                }
                else
                {
                    descId = "'" + descId.Replace("'", "''") + "'";
                }
            }

            // zdProduct becomes a quoted, comma-joined list like the other id filters.
            if (Share.IsNullOrEmpty(zdProduct) == false)
            {
                if (zdProduct.IndexOf(',') > -1)
                {
                    string[] zdProducts = zdProduct.Split(',');
                    string zdProductNew = "";
                    for (int i = 0; i < zdProducts.Length; i++)
                    {
                        zdProductNew = zdProductNew + "'" + zdProducts[i].ToString().Replace("'", "''") + "',";
                    }
                    zdProduct = zdProductNew.Substring(0, zdProductNew.Length - 1);
                }
                else
                {
                    zdProduct = "'" + zdProduct.Replace("'", "''") + "'";
                }
            }
            if (Share.IsNullOrEmpty(meiTi) == false)
            {
                if (meiTi.IndexOf(',') > -1)
                {
                    string[] medias = meiTi.Split(',');
                    string mediaNew = "";
                    for (int i = 0; i < medias.Length; i++)
                    {
                        mediaNew = mediaNew + "'" + medias[i].ToString().Replace("'", "''") + "',";
                    }
                    meiTi = mediaNew.Substring(0, mediaNew.Length - 1);
                }
                else
                {
                    meiTi = "'" + meiTi.Replace("'", "''") + "'";
                }
            }

            using (SQLServerDAL.StockAccess stockDac = new SQLServerDAL.StockAccess())
            {
                // The order type is fixed to 出货 (2); all three date windows and their switch flags
                // go through unchanged.
                return stockDac.GetChSearchAcs4((int)OrderType.出货, remark, employeeId, stockPkId, descId,
                    typeStartDate, typeEndDate, dateType, orderState, isPrintFalg, isPrintExpress, showTop,
                    kdId, zffsId, kdDesc, isAssign, assignStartDate, assignEndDate, specificDate, isCf, zdProduct, isOrder, orderStartDate, orderEndDate, isReceive, receiveStartDate, receiveEndDate, zdType, meiTi);
            }
        }

        /// <summary>
        /// 获取配送明细
        /// </summary>
        /// <param name="serialNumber">序列号</param>
        /// <param name="thetime">当前时间,例:2019-01-01 8:30:20</param>
        /// <param name="yzm">验证码</param>
        /// <param name="userName">用户平台名称</param>
        /// <param name="KdDesc">快递单号</param>
        /// <returns></returns>
        public static DataTable GetChDetailBus(string serialNumber, DateTime thetime, string yzm, string userName,
            string KdDesc)
        {
            // Credentials are checked before the lookup.
            string errhead = "";
            string adminID = "";
            if (Share.IsSecretRight(serialNumber, thetime, yzm, userName, out errhead, out adminID) == false)
            {
                throw new Exception(errhead);
            }


            using (SQLServerDAL.StockAccess stockDac = new SQLServerDAL.StockAccess())
            {
                // KdDesc goes to the DAL as given, without the quoting the search methods apply.
                return stockDac.GetChDetailAcs(KdDesc);
            }
        }

        /// <summary>
        /// 获取重复快递单号列表
        /// </summary>
        /// <param name="serialNumber">序列号</param>
        /// <param name="thetime">当前时间,例:2019-01-01 8:30:20</param>
        /// <param name="yzm">验证码</param>
        /// <param name="userName">用户平台名称</param>
        /// <returns></returns>
        public static DataTable GetRepeatKdListBus(string serialNumber, DateTime thetime, string yzm, string userName)
        {
            string errhead = "";
            string adminID = "";
            // Credentials are checked; the query itself takes no filter.
            if (Share.IsSecretRight(serialNumber, thetime, yzm, userName, out errhead, out adminID) == false)
            {
                throw new Exception(errhead);
            }

            using (SQLServerDAL.StockAccess stockDac = new SQLServerDAL.StockAccess())
            {
                // The list of repeated KDDesc numbers is built entirely by the DAL.
                return stockDac.GetRepeatKdListAcs();
            }
        }

        /// <summary>
        /// 保存退货单快递单号
        /// </summary>
        /// <param name="serialNumber">序列号</param>
        /// <param name="thetime">当前时间,例:2019-01-01 8:30:20</param>
        /// <param name="yzm">验证码</param>
        /// <param name="userName">用户平台名称</param>
        /// <param name="pkId">编号</param>
        /// <param name="kdDescR">退货快递单号</param>
        /// <param name="oldChangeTime">原始的修改时间如2011-01-01 12:00:00</param>
        public static string SaveKDDescRBus(string serialNumber,
            DateTime thetime,
            string yzm,
            string userName,
            int pkId,
            string kdDescR,
            DateTime oldChangeTime)
        {
            // Credentials are checked before the order is loaded.
            string errhead = "";
            string adminID = "";
            if (Share.IsSecretRight(serialNumber, thetime, yzm, userName, out errhead, out adminID) == false)
            {
                throw new Exception(errhead);
            }


            using (SQLServerDAL.StockAccess stockDac = new SQLServerDAL.StockAccess())
            {
                DataTable dt = stockDac.GetStockIOById(pkId);

                // A missing id stops the call before the state test.
                if (dt.Rows.Count == 0)
                {
                    throw new Exception("编号不存在");
                }

                // A return KDDesc number can only be saved while the order is in 退货 (35).
                if (Convert.ToInt32(dt.Rows[0]["StateID"]) != (int)Stock.ClientOrderStatus.退货)
                {
                    throw new Exception("单号不是退货状态，不能保存退货的快递单号");
                }

                // The caller's ChangeDate must equal the stored one exactly, down to the tick;
                // otherwise the save is refused as a concurrency conflict.
                if (Convert.ToDateTime(dt.Rows[0]["ChangeDate"]) != oldChangeTime)
                {
                    throw new Exception("并发错误，请先查询再操作");
                }

                // The DAL's string result is returned unchanged.
                return stockDac.SaveKDDescRAcs(pkId, kdDescR, adminID);
            }
        }

        /// <summary>
        /// 批量发货时验证订单状态是否都为待发货
        /// </summary>
        /// <param name="serialNumber">序列号</param>
        /// <param name="thetime">当前时间,例:2019-01-01 8:30:20</param>
        /// <param name="yzm">验证码</param>
        /// <param name="userName">用户平台名称</param>
        /// <param name="pkIdStr">出货单单号,例如：1,2,3,4</param>
        /// <param name="orderState">订单状态</param>
        /// <returns>1已是待发货状态，0是其他状态</returns>
        public static int GetPlStockIOById(string serialNumber, DateTime thetime, string yzm, string userName, string pkIdStr, int orderState)
        {
            // Credentials are checked before the id list is validated.
            string errhead = "";
            string adminID = "";
            if (Share.IsSecretRight(serialNumber, thetime, yzm, userName, out errhead, out adminID) == false)
            {
                throw new Exception(errhead);
            }

            using (SQLServerDAL.StockAccess stockDac = new SQLServerDAL.StockAccess())
            {
                // The id list is format-checked first; the DAL then reports, according to the
                // method doc, 1 when all orders are in the given state and 0 otherwise.
                CheckPkIdList(pkIdStr);
                return stockDac.GetPlStockIOById(pkIdStr, orderState);
            }
        }

        /// <summary>
        /// 获取订单明细
        /// </summary>
        /// <param name="serialNumber">序列号</param>
        /// <param name="thetime">当前时间,例:2019-01-01 8:30:20</param>
        /// <param name="yzm">验证码</param>
        /// <param name="userName">用户平台名称</param>
        /// <param name="pkIdStr">订单ID串（IN查询）</param>
        /// <param name="orderState">订单状态</param>
        /// <returns></returns>
        public static DataTable GetPlStockIOByIdList(string serialNumber, DateTime thetime, string yzm, string userName, string pkIdStr, int orderState)
        {
            // Credentials are checked before the id list is validated.
            string errhead = "";
            string adminID = "";
            if (Share.IsSecretRight(serialNumber, thetime, yzm, userName, out errhead, out adminID) == false)
            {
                throw new Exception(errhead);
            }

            using (SQLServerDAL.StockAccess stockDac = new SQLServerDAL.StockAccess())
            {
                // The same format check as GetPlStockIOById, then the raw list and orderState go
                // to the DAL.
                CheckPkIdList(pkIdStr);
                return stockDac.GetPlStockIOByIdList(pkIdStr, orderState);
            }
        }

        /// <summary>
        /// 通过快递单号查询
        /// </summary>
        /// <param name="serialNumber">序列号</param>
        /// <param name="thetime">当前时间,例:2019-01-01 8:30:20</param>
        /// <param name="yzm">验证码</param>
        /// <param name="userName">用户平台名称</param>
        /// <param name="descStr">快递单号</param>
        /// <returns></returns>
        public static DataTable TouchDescId(string serialNumber, DateTime thetime, string yzm, string userName,
            string descStr)
        {
            // Credentials are checked before the input is rewritten.
            string errhead = "";
            string adminID = "";
            if (Share.IsSecretRight(serialNumber, thetime, yzm, userName, out errhead, out adminID) == false)
            {
                throw new Exception(errhead);
            }

            // There is no empty check before this line, so descStr must not be null. With commas
            // it becomes a quoted list; otherwise a single quoted literal.
            if (descStr.IndexOf(',') > -1)
            {
                string[] descStrs = descStr.Split(',');
                string descStrNew = "";
                for (int i = 0; i < descStrs.Length; i++)
                {
                    descStrNew = descStrNew + "'" + descStrs[i].ToString().Replace("'", "''") + "',";
                }
                descStr = descStrNew.Substring(0, descStrNew.Length - 1);
            }
            else
            {
                descStr = "'" + descStr.Replace("'", "''") + "'";
            }


            using (SQLServerDAL.StockAccess stockDac = new SQLServerDAL.StockAccess())
            {
                return stockDac.TouchDescId(descStr);
            }
        }

        /// <summary>
        /// 出货更新快递单号（客户端）
        /// </summary>
        /// <param name="serialNumber">序列号</param>
        /// <param name="thetime">当前时间,例:2019-01-01 8:30:20</param>
        /// <param name="yzm">验证码</param>
        /// <param name="userName">用户平台名称</param>
        /// <param name="columnsName">需要修改的列</param>
        /// <param name="dt">需要修改快递的值</param>
        public static void UpdateKdDescBus1(string serialNumber, DateTime thetime, string yzm, string userName,
            string columnsName, DataTable dt)
        {
            // Credentials are checked; the table is then passed on without inspection.
            string errhead = "";
            string adminID = "";
            if (Share.IsSecretRight(serialNumber, thetime, yzm, userName, out errhead, out adminID) == false)
            {
                throw new Exception(errhead);
            }

            using (SQLServerDAL.StockAccess stockDac = new SQLServerDAL.StockAccess())
            {
                // dt and columnsName reach the DAL as given; this method checks neither the
                // columns nor the row count.
                stockDac.UpdateKdDescAcs1(dt, columnsName, adminID);
            }
        }

        /// <summary>
        /// 通过快递单号查询
        /// </summary>
        /// <param name="serialNumber">序列号</param>
        /// <param name="thetime">当前时间,例:2019-01-01 8:30:20</param>
        /// <param name="yzm">验证码</param>
        /// <param name="userName">用户平台名称</param>
        /// <param name="kdStr">快递单号</param>
        public static DataTable TouchFyByKd(string serialNumber, DateTime thetime, string yzm, string userName, string kdStr)
        {
            // Credentials are checked before kdStr is rewritten.
            string errhead = "";
            string adminID = "";
            if (Share.IsSecretRight(serialNumber, thetime, yzm, userName, out errhead, out adminID) == false)
            {
                throw new Exception(errhead);
            }

            // A non-empty kdStr is rewritten into a quoted, comma-joined list; otherwise it is
            // passed on as it came.
            if (kdStr != "" && kdStr.ToString() != String.Empty)
            {
                if (kdStr.IndexOf(',') > -1)
                {
                    string[] descStrs = kdStr.Split(',');
                    string descStrNew = "";
                    for (int i = 0; i < descStrs.Length; i++)
                    {
                        descStrNew = descStrNew + "'" + descStrs[i].ToString().Replace("'", "''") + "',";
                    }
                    kdStr = descStrNew.Substring(0, descStrNew.Length - 1);
                }
                else
                {
                    kdStr = "'" + kdStr.Replace("'", "''") + "'";
                }
            }

            using (SQLServerDAL.StockAccess stockDac = new SQLServerDAL.StockAccess())
            {
                // The quoted list goes to TouchFyByDescId.
                return stockDac.TouchFyByDescId(kdStr);
            }
        }

        /// <summary>
        /// 通过快递单号查询订单费用
        /// </summary>
        /// <param name="serialNumber">序列号</param>
        /// <param name="thetime">当前时间,例:2019-01-01 8:30:20</param>
        /// <param name="yzm">验证码</param>
        /// <param name="userName">用户平台名称</param>
        /// <param name="kdStr">快递单号以半角，分开</param>
        /// <param name="columns">需要查找的费用列1 2 3用AND连接：如FY2ANDFY3</param>
        /// <returns></returns>
        public static DataTable TouchFyByKdBus1(string serialNumber, DateTime thetime, string yzm, string userName, string kdStr, string columns)
        {
            // Credentials are checked before kdStr is rewritten.
            string errhead = "";
            string adminID = "";
            if (Share.IsSecretRight(serialNumber, thetime, yzm, userName, out errhead, out adminID) == false)
            {
                throw new Exception(errhead);
            }

            // The same quoting as in TouchFyByKd: several numbers become '1','2', a single number
            // becomes '1'.
            if (kdStr != "" && kdStr.ToString() != String.Empty)
            {
                if (kdStr.IndexOf(',') > -1)
                {
                    string[] descStrs = kdStr.Split(',');
                    string descStrNew = "";
                    for (int i = 0; i < descStrs.Length; i++)
                    {
                        descStrNew = descStrNew + "'" + descStrs[i].ToString().Replace("'", "''") + "',";
                    }
                    kdStr = descStrNew.Substring(0, descStrNew.Length - 1);
                }
                else
                {
                    kdStr = "'" + kdStr.Replace("'", "''") + "'";
                }
            }

            using (SQLServerDAL.StockAccess stockDac = new SQLServerDAL.StockAccess())
            {
                // columns goes through unchanged, in the AND-joined form described in the method
                // doc.
                return stockDac.TouchFyByDescIdAcs1(kdStr, columns);
            }
        }

        /// <summary>
        /// 修改订单费用
        /// </summary>
        /// <param name="serialNumber">序列号</param>
        /// <param name="thetime">当前时间,例:2019-01-01 8:30:20</param>
        /// <param name="yzm">验证码</param>
        /// <param name="userName">用户平台名称</param>
        /// <param name="leiColumns">需要更新的费用列1 2 3用AND连接：如FY2ANDFY3</param>
        /// <param name="dt">需要更新的dt最多三列 不需要更新的不需要出现列 KDDESC FY1 FY2 FY3 其中一定要有KDDESC列和至少一个费用列</param>
        public static void UpdateFy(string serialNumber, DateTime thetime, string yzm, string userName,
                string leiColumns, DataTable dt)
        {
            // Credentials are checked before the fee columns are worked out.
            string errhead = "";
            string adminID = "";
            if (Share.IsSecretRight(serialNumber, thetime, yzm, userName, out errhead, out adminID) == false)
            {
                throw new Exception(errhead);
            }

            using (SQLServerDAL.StockAccess stockDac = new SQLServerDAL.StockAccess())
            {
                // Only the exact, case-sensitive texts FY2AndFY3 and FY1AndFY2AndFY3 switch to the
                // column-driven overload; anything else, FY2ANDFY3 included, goes to the DAL with
                // leiColumns as given.
                if (leiColumns != "FY2AndFY3" && leiColumns != "FY1AndFY2AndFY3")
                {
                    stockDac.UpdateFy(dt, leiColumns, adminID);
                }
                else
                {
                    string f1 = "";
                    string f2 = "";
                    string f3 = "";
                    // Each fee column present in dt fills its own slot, and absent ones stay
                    // empty: a table with KDDESC, FY2 and FY3 gives f1 empty, f2 FY2 and f3 FY3.
                    if (dt.Columns.IndexOf("FY1") > -1)
                    {
                        f1 = "FY1";
                    }
                    if (dt.Columns.IndexOf("FY2") > -1)
                    {
                        f2 = "FY2";
                    }
                    if (dt.Columns.IndexOf("FY3") > -1)
                    {
                        f3 = "FY3";
                    }
                    // If dt has none of FY1, FY2 or FY3, no update is issued and the method
                    // returns quietly.
                    if (f1 != "" || f2 != "" || f3 != "")
                    {
                        stockDac.UpdateFy(dt, f1, f2, f3, adminID);
                    }
                }
            }
        }

        /// <summary>
        /// 修改订单费用
        /// </summary>
        /// <param name="serialNumber">序列号</param>
        /// <param name="thetime">当前时间,例:2019-01-01 8:30:20</param>
        /// <param name="yzm">验证码</param>
        /// <param name="userName">用户平台名称</param>
        /// <param name="leiColumns">需要更新的费用列1 2 3用AND连接：如FY2ANDFY3</param>
        /// <param name="dt">需要更新的dt最多三列 不需要更新的不需要出现列 KDDESC FY1 FY2 FY3 其中一定要有KDDESC列和至少一个费用列</param>
        public static void UpdateFyBus1(string serialNumber, DateTime thetime, string yzm, string userName,
                string leiColumns, string updateColumns, DataTable dt)
        {
            // Credentials are checked before the fee columns are worked out.
            string errhead = "";
            string adminID = "";
            if (Share.IsSecretRight(serialNumber, thetime, yzm, userName, out errhead, out adminID) == false)
            {
                throw new Exception(errhead);
            }

            using (SQLServerDAL.StockAccess stockDac = new SQLServerDAL.StockAccess())
            {
                // The same exact-text switch as UpdateFy; this variant also forwards updateColumns
                // on both paths.
                if (leiColumns != "FY2AndFY3" && leiColumns != "FY1AndFY2AndFY3")
                {
                    stockDac.UpdateFyAcs1(dt, leiColumns, updateColumns, adminID);
                }
                else
                {
                    string f1 = "";
                    string f2 = "";
                    string f3 = "";
                    if (dt.Columns.IndexOf("FY1") > -1)
                    {
                        f1 = "FY1";
                    }
                    if (dt.Columns.IndexOf("FY2") > -1)
                    {
                        f2 = "FY2";
                    }
                    if (dt.Columns.IndexOf("FY3") > -1)
                    {
                        f3 = "FY3";
                    }
                    // Without any FY column in dt, neither UpdateFyAcs2 nor UpdateFyAcs1 runs.
                    if (f1 != "" || f2 != "" || f3 != "")
                    {
                        stockDac.UpdateFyAcs2(dt, f1, f2, f3, updateColumns, adminID);
                    }
                }
            }
        }

        /// <summary>
        /// 更新打印标志
        /// </summary>
        /// <param name="serialNumber">序列号</param>
        /// <param name="thetime">当前时间,例:2019-01-01 8:30:20</param>
        /// <param name="yzm">验证码</param>
        /// <param name="userName">用户平台名称</param>
        /// <param name="pkId">编号</param>
        public static void UpdatePrint(string serialNumber,
            DateTime thetime,
            string yzm,
            string userName,
            int pkId)
        {

            // Credentials are checked before the existence test.
            string errhead = "";
            string adminID = "";
            if (Share.IsSecretRight(serialNumber, thetime, yzm, userName, out errhead, out adminID) == false)
            {
                throw new Exception(errhead);
            }


            using (SQLServerDAL.StockAccess stockDac = new SQLServerDAL.StockAccess())
            {
                // An unknown id raises 编号不存在 before the print flag is touched.
                if (stockDac.IsExistPkId(pkId) == false)
                {
                    throw new Exception("编号不存在");
                }

                // The request time and adminID go with the update.
                stockDac.UpdatePrint(pkId, thetime, adminID);
            }
        }

        /// <summary>
        /// 更新打印标志并返回单号
        /// </summary>
        /// <param name="serialNumber">序列号</param>
        /// <param name="thetime">当前时间,例:2019-01-01 8:30:20</param>
        /// <param name="yzm">验证码</param>
        /// <param name="userName">用户平台名称</param>
        /// <param name="pkId">编号</param>
        public static void UpdatePrintAndKdDesc(string serialNumber,
            DateTime thetime,
            string yzm,
            string userName,
            int pkId)
        {
            // Credentials are checked before the existence test.
            string errhead = "";
            string adminID = "";
            if (Share.IsSecretRight(serialNumber, thetime, yzm, userName, out errhead, out adminID) == false)
            {
                throw new Exception(errhead);
            }


            using (SQLServerDAL.StockAccess stockDac = new SQLServerDAL.StockAccess())
            {
                // The same existence guard as UpdatePrint; the combined update runs in the DAL.
                if (stockDac.IsExistPkId(pkId) == false)
                {
                    throw new Exception("编号不存在");
                }

                stockDac.UpdatePrintAndKdDesc(pkId, thetime, adminID);
            }
        }

        /// <summary>
        /// 获取主打商品
        /// </summary>
        /// <param name="serialNumber">序列号</param>
        /// <param name="thetime">当前时间,例:2019-01-01 8:30:20</param>
        /// <param name="yzm">验证码</param>
        /// <param name="userName">用户平台名称</param>
        /// <returns></returns>
        public static DataTable GetZhuDaProduct(string serialNumber,
            DateTime thetime,
            string yzm,
            string userName)
        {
            // Credentials are checked; the lookup takes no arguments.
            string errhead = "";
            string adminID = "";
            if (Share.IsSecretRight(serialNumber, thetime, yzm, userName, out errhead, out adminID) == false)
            {
                throw new Exception(errhead);
            }


            using (SQLServerDAL.StockAccess stockDac = new SQLServerDAL.StockAccess())
            {
                // The list comes straight from GetZhuDaProduct.
                return stockDac.GetZhuDaProduct();
            }
        }

        /// <summary>
        /// 复制库存
        /// </summary>
        /// <param name="serialNumber">序列号</param>
        /// <param name="thetime">当前时间,例:2019-01-01 8:30:20</param>
        /// <param name="yzm">验证码</param>
        /// <param name="userName">用户平台名称</param>
        /// <param name="typeAfter">0进货1退供应商2出货4仓库调货5盘差7采购</param>
        /// <param name="dataType"></param>
        /// <param name="branchId">往来单位id</param>
        /// <param name="stockPkId">仓库编号</param>
        /// <param name="totalNum">合计数量</param>
        /// <param name="totalAmount">合计金额</param>
        /// <param name="dtKc">库存</param>
        public static void CopyKc(string serialNumber,
            DateTime thetime,
            string yzm,
            string userName,
            int typeAfter,
            int dataType,
            string branchId,
            string stockPkId,
            int totalNum,
            decimal totalAmount,
            DataTable dtKc)
        {
            // Credentials are checked before any number is generated.
            string errhead = "";
            string adminID = "";
            if (Share.IsSecretRight(serialNumber, thetime, yzm, userName, out errhead, out adminID) == false)
            {
                throw new Exception(errhead);
            }


            using (SQLServerDAL.StockAccess stockDac = new SQLServerDAL.StockAccess())
            {
                // The target type name decides isYjRate and the number prefix, exactly as in
                // CopyStock.
                string orderTypeName = ((Stock.OrderType)typeAfter).ToString();

                //是否为进出佣金
                int isYjRate = 0;
                if (orderTypeName == Stock.OrderType.进货.ToString() || orderTypeName == Stock.OrderType.盘差.ToString())
                {
                    isYjRate = 1;
                }

                // A new number is always generated and advanced past any existing one with
                // IsExistDescID.
                string descId = nextNumber(stockDac.GetDescId(orderTypeName), orderTypeName);
                if (stockDac.IsExistDescID(descId))
                {
                    bool next = true;
                    while (next)
                    {
                        descId = nextNumber(descId, orderTypeName);
                        next = stockDac.IsExistDescID(descId);
                    }
                }
                // GetMaxPkId is read once the number is settled and passed to the DAL copy.
                int maxPKId = stockDac.GetMaxPkId();

                // totalNum and totalAmount are forwarded as given; they are not recomputed from
                // dtKc here.
                stockDac.CopyKc(typeAfter, dtKc, descId, dataType, maxPKId, branchId, stockPkId, totalNum, totalAmount, isYjRate, adminID);
            }
        }

        /// <summary>
        /// 库存查询
        /// </summary>
        /// <param name="serialNumber">序列号</param>
        /// <param name="thetime">当前时间,例:2019-01-01 8:30:20</param>
        /// <param name="yzm">验证码</param>
        /// <param name="userName">用户平台名称</param>
        /// <param name="stockPkId">仓库编号</param>
        /// <param name="goodId">商品编号</param>
        /// <param name="goodsIdList">商品编号（IN查询）</param>
        /// <param name="isSure">是否显示已归仓库存</param>
        /// <param name="isPz">是否显示原定库存</param>
        /// <param name="isOrder">是否显示待订数</param>
        /// <param name="isShJh">是否显示已进货库存</param>
        /// <param name="isTyGoods">是否显示停用商品</param>
        /// <param name="lessNum">是否只显示<=0的库存</param>
        /// <param name="lowerMin">是否低于最小数量</param>
        /// <returns></returns>
        public static DataTable GetKcListByWhere1(string serialNumber,
            DateTime thetime,
            string yzm,
            string userName,
            string stockPkId,
            string goodId,
            string goodsIdList,
            bool isSure,
            bool isPz,
            bool isOrder,
            bool isShJh,
            bool isTyGoods,
            bool lessNum,
            bool lowerMin)
        {
            // Credentials are checked before the filters are rewritten.
            string errhead = "";
            string adminID = "";
            if (Share.IsSecretRight(serialNumber, thetime, yzm, userName, out errhead, out adminID) == false)
            {
                throw new Exception(errhead);
            }


            // stockPkId is quoted per item; a single id becomes one quoted literal.
            if (Share.IsNullOrEmpty(stockPkId) == false)
            {
                if (stockPkId.IndexOf(',') > -1)
                {
                    string[] stockPkIds = stockPkId.Split(',');
                    string stockPkIdNew = "";
                    for (int i = 0; i < stockPkIds.Length; i++)
                    {
                        stockPkIdNew = stockPkIdNew + "'" + stockPkIds[i].ToString().Replace("'", "''") + "',";
                    }
                    stockPkId = stockPkIdNew.Substring(0, stockPkIdNew.Length - 1);
                }
                else
                {
                    stockPkId = "'" + stockPkId.Replace("'", "''") + "'";
                }
            }

            // goodsIdList is quoted the same way, while goodId stays raw.
            if (Share.IsNullOrEmpty(goodsIdList) == false)
            {
                if (goodsIdList.IndexOf(',') > -1)
                {
                    string[] goodsIds = goodsIdList.Split(',');
                    string goodsIdNew = "";
                    for (int i = 0; i < goodsIds.Length; i++)
                    {
                        goodsIdNew = goodsIdNew + "'" + goodsIds[i].ToString().Replace("'", "''") + "',";
                    }
                    goodsIdList = goodsIdNew.Substring(0, goodsIdNew.Length - 1);
                }
                else
                {
                    goodsIdList = "'" + goodsIdList.Replace("'", "''") + "'";
                }
            }

            using (SQLServerDAL.StockAccess stockDac = new SQLServerDAL.StockAccess())
            {
                // All the boolean switches go through unchanged, in the order the DAL expects.
                return stockDac.GetKcListByWhere1(stockPkId, goodId, goodsIdList, isSure, isPz, isOrder, isShJh, isTyGoods, lessNum, lowerMin);
            }
        }

        /// <summary>
        /// 获取还原订单列表
        /// </summary>
        /// <param name="serialNumber">序列号</param>
        /// <param name="thetime">当前时间,例:2019-01-01 8:30:20</param>
        /// <param name="yzm">验证码</param>
        /// <param name="userName">用户平台名称</param>
        /// <param name="remark">备注</param>
        /// <param name="stockPkId">仓库编号</param>
        /// <param name="descId">订单编号</param>
        /// <param name="startDate">开始时间</param>
        /// <param name="endDate">截止时间</param>
        /// <returns></returns>
        public static DataTable GetRecoverBus(string serialNumber,
            DateTime thetime,
            string yzm,
            string userName,
            string remark,
            string stockPkId,
            string descId,
            DateTime startDate,
            DateTime endDate)
        {
            // Credentials are checked before the filters are rewritten.
            string errhead = "";
            string adminID = "";
            if (Share.IsSecretRight(serialNumber, thetime, yzm, userName, out errhead, out adminID) == false)
            {
                throw new Exception(errhead);
            }


            // stockPkId and descId are quoted per item, with embedded single quotes doubled.
            if (Share.IsNullOrEmpty(stockPkId) == false)
            {
                if (stockPkId.IndexOf(',') > -1)
                {
                    string[] stockPkIds = stockPkId.Split(',');
                    string stockPkIdNew = "";
                    for (int i = 0; i < stockPkIds.Length; i++)
                    {
                        stockPkIdNew = stockPkIdNew + "'" + stockPkIds[i].ToString().Replace("'", "''") + "',";
                    }
                    stockPkId = stockPkIdNew.Substring(0, stockPkIdNew.Length - 1);
                }
                else
                {
                    stockPkId = "'" + stockPkId.Replace("'", "''") + "'";
                }
            }

            if (Share.IsNullOrEmpty(descId) == false)
            {
                if (descId.IndexOf(',') > -1)
                {
                    string[] descIds = descId.Split(',');
                    string descIdNew = "";
                    for (int i = 0; i < descIds.Length; i++)
                    {
                        descIdNew = descIdNew + "'" + descIds[i].ToString().Replace("'", "''") + "',";
                    }
                    descId = descIdNew.Substring(0, descIdNew.Length - 1);
                }
                else
                {
                    descId = "'" + descId.Replace("'", "''") + "'";
                }
            }

            using (SQLServerDAL.StockAccess stockDac = new SQLServerDAL.StockAccess())
            {
                // remark and the date range are passed unchanged to GetRecoverAccess.
                return stockDac.GetRecoverAccess(remark, stockPkId, descId, startDate, endDate);
            }
        }

        /// <summary>
        /// 删除还原订单
        /// </summary>
        /// <param name="serialNumber">序列号</param>
        /// <param name="thetime">当前时间,例:2019-01-01 8:30:20</param>
        /// <param name="yzm">验证码</param>
        /// <param name="userName">用户平台名称</param>
        /// <param name="pkId">编号</param>
        public static void DeleteRecoverBus(string serialNumber,
            DateTime thetime,
            string yzm,
            string userName,
            int pkId)
        {
            // Credentials are checked before the order is loaded.
            string errhead = "";
            string adminID = "";
            if (Share.IsSecretRight(serialNumber, thetime, yzm, userName, out errhead, out adminID) == false)
            {
                throw new Exception(errhead);
            }


            using (SQLServerDAL.StockAccess stockDac = new SQLServerDAL.StockAccess())
            {
                //判断是否已审核.如已审核.不能删除
                DataTable dtStockIO = stockDac.GetStockIO(pkId);

                if (dtStockIO.Rows.Count == 0)
                {
                    // A missing id stops the call before the DoneFlag test.
                    throw new Exception("编号不存在");
                }

                // As with DeleteStockIO, only DoneFlag 1 blocks removal.
                if (dtStockIO.Rows[0]["DoneFlag"].ToString() == "1")
                {
                    throw new Exception("单号已审核，不能删除");
                }

                // Unlike DeleteStockIO, no third-platform cancel is attempted before
                // DeleteRecoverAccess.
                stockDac.DeleteRecoverAccess(pkId);
            }
        }

        /// <summary>
        /// 还原订单
        /// </summary>
        /// <param name="serialNumber">序列号</param>
        /// <param name="thetime">当前时间,例:2019-01-01 8:30:20</param>
        /// <param name="yzm">验证码</param>
        /// <param name="userName">用户平台名称</param>
        /// <param name="pkId">编号</param>
        public static void RecoverOrderBus(
            string serialNumber,
            DateTime thetime,
            string yzm,
            string userName,
            int pkId)
        {
            // Credentials are checked before the order is loaded.
            string errhead = "";
            string adminID = "";
            if (Share.IsSecretRight(serialNumber, thetime, yzm, userName, out errhead, out adminID) == false)
            {
                throw new Exception(errhead);
            }


            using (SQLServerDAL.StockAccess stockDac = new SQLServerDAL.StockAccess())
            {
                //判断是否已经还原.如已还原.不能再还原
                DataTable dtStockIO = stockDac.GetStockIO(pkId);

                if (dtStockIO.Rows.Count == 0)
                {
                    // A missing id raises 编号不存在 before the flag test.
                    throw new Exception("编号不存在");
                }

                // IOCategoryFlag below 200 is read as already restored; only values of 200 or more
                // can be restored, so 205 passes and 5 throws.
                if (Convert.ToInt32(dtStockIO.Rows[0]["IOCategoryFlag"]) < 200)
                {
                    throw new Exception("订单已经还原，不能再次操作");
                }

                // adminID goes with the restore so the DAL receives the acting user.
                stockDac.RecoverAccess(pkId, adminID);
            }
        }

        /// <summary>
        /// 获取自动单列表
        /// </summary>
        /// <param name="serialNumber">序列号</param>
        /// <param name="thetime">当前时间,例:2019-01-01 8:30:20</param>
        /// <param name="yzm">验证码</param>
        /// <param name="userName">用户平台名称</param>
        /// <returns></returns>
        public static DataTable GetZdTypeBus(string serialNumber, DateTime thetime, string yzm, string userName)
        {
            // Credentials are checked; the list takes no filter.
            string errhead = "";
            string adminID = "";
            if (Share.IsSecretRight(serialNumber, thetime, yzm, userName, out errhead, out adminID) == false)
            {
                throw new Exception(errhead);
            }


            using (SQLServerDAL.StockAccess stockDac = new SQLServerDAL.StockAccess())
            {
                // This returns the same GetZdTypeAcs table that GetOrderList places at index 4.
                return stockDac.GetZdTypeAcs();
            }
        }

        /// <summary>
        /// 获取渠道列表
        /// </summary>
        /// <param name="serialNumber">序列号</param>
        /// <param name="thetime">当前时间,例:2019-01-01 8:30:20</param>
        /// <param name="yzm">验证码</param>
        /// <param name="userName">用户平台名称</param>
        /// <returns></returns>
        public static DataTable GetMeTiBus(string serialNumber, DateTime thetime, string yzm, string userName)
        {
            // Credentials are checked; the list takes no filter.
            string errhead = "";
            string adminID = "";
            if (Share.IsSecretRight(serialNumber, thetime, yzm, userName, out errhead, out adminID) == false)
            {
                throw new Exception(errhead);
            }


            using (SQLServerDAL.StockAccess stockDac = new SQLServerDAL.StockAccess())
            {
                // The list is read through GetMeiTiAcs.
                return stockDac.GetMeiTiAcs();
            }
        }

        /// <summary>
        /// 写log日志
        /// </summary>
        /// <param name="serialNumber">序列号</param>
        /// <param name="thetime">当前时间,例:2019-01-01 8:30:20</param>
        /// <param name="yzm">验证码</param>
        /// <param name="userName">用户平台名称</param>
        /// <param name="type"></param>
        /// <param name="remark">备注</param>
        public static void InsertWeblogBus(
            string serialNumber,
            DateTime thetime,
            string yzm,
            string userName,
            int type,
            string remark)
        {
            // Credentials are checked before the log entry is written.
            string errhead = "";
            string adminID = "";
            if (Share.IsSecretRight(serialNumber, thetime, yzm, userName, out errhead, out adminID) == false)
            {
                throw new Exception(errhead);
            }


            using (SQLServerDAL.StockAccess stockDac = new SQLServerDAL.StockAccess())
            {
                // The entry is written through MsgAccess inside the StockAccess scope, with type
                // and remark unchanged.
                using (SQLServerDAL.MsgAccess msgAccess = new SQLServerDAL.MsgAccess()) msgAccess.InsertWeblogAcs(type, remark);
            }
        }

        /// <summary>
        /// 获取惯用快递单号
        /// </summary>
        /// <param name="serialNumber">序列号</param>
        /// <param name="thetime">当前时间,例:2019-01-01 8:30:20</param>
        /// <param name="yzm">验证码</param>
        /// <param name="userName">用户平台名称</param>
        /// <returns></returns>
        public static DataTable GetKdStockBus(string serialNumber,
            DateTime thetime,
            string yzm,
            string userName)
        {
            // Credentials are checked; the lookup takes no filter.
            string errhead = "";
            string adminID = "";
            if (Share.IsSecretRight(serialNumber, thetime, yzm, userName, out errhead, out adminID) == false)
            {
                throw new Exception(errhead);
            }


            using (SQLServerDAL.StockAccess stockDac = new SQLServerDAL.StockAccess())
            {
                // The list is read through GetKdStockAcs.
                return stockDac.GetKdStockAcs();
            }
        }

        /// <summary>
        /// 增加已寄出或退货快递单号记录
        /// </summary>
        /// <param name="serialNumber">序列号</param>
        /// <param name="thetime">当前时间,例:2019-01-01 8:30:20</param>
        /// <param name="yzm">验证码</param>
        /// <param name="userName">用户平台名称</param>
        /// <param name="dt">快递单号，物流方式ID，快递公司ID，寄出仓库编号</param>
        /// <param name="isSign">已签收（1是0否）</param>
        /// <param name="IsReturns">退货时（1是0否）</param>
        public static void AddKdRemark2Bus(string serialNumber, DateTime thetime, string yzm, string userName,
        DataTable dt, int isSign, int IsReturns)
        {
            // Credentials are checked before the tables are prepared.
            string errhead = "";
            string adminID = "";
            if (Share.IsSecretRight(serialNumber, thetime, yzm, userName, out errhead, out adminID) == false)
            {
                throw new Exception(errhead);
            }


            // dt2 is created empty with a single column WirteKDID and handed to the DAL alongside
            // dt.
            DataTable dt2 = new DataTable();
            dt2.Columns.Add("WirteKDID");
            using (SQLServerDAL.StockAccess stockDac = new SQLServerDAL.StockAccess())
            {
                // The states 收货 (40) and 退货 (35) are passed as numbers, together with the isSign
                // and IsReturns flags.
                stockDac.AddKdRemark2Acs(dt, dt2, isSign, (int)Stock.ClientOrderStatus.收货, IsReturns, (int)Stock.ClientOrderStatus.退货);
            }
        }

        /// <summary>
        /// 修改第三方快递单号单
        /// </summary>
        /// <param name="serialNumber">序列号</param>
        /// <param name="thetime">当前时间,例:2019-01-01 8:30:20</param>
        /// <param name="yzm">验证码</param>
        /// <param name="userName">用户平台名称</param>
        public static void UpdateSfKdDescBus1(string serialNumber, DateTime thetime, string yzm, string userName, string orderid, string kddesc, string origincode, string destcode, string backSingle, string childorder = "", int yzDesc = 0,int express_type = -1, int promiseTimeType = -1)
        {
            // Credentials are checked; every other argument goes to the DAL unchanged.
            string errhead = "";
            string adminID = "";
            if (Share.IsSecretRight(serialNumber, thetime, yzm, userName, out errhead, out adminID) == false)
            {
                throw new Exception(errhead);
            }


            using (SQLServerDAL.StockAccess stockDac = new SQLServerDAL.StockAccess())
            {
                // The optional childorder, yzDesc, express_type and promiseTimeType keep their
                // defaults when omitted and are always passed on.
                stockDac.UpdateSfKdDesc1Acs(orderid, kddesc, origincode, destcode, backSingle, adminID, childorder, yzDesc, express_type, promiseTimeType);
            }
        }

        /// <summary>
        /// 更新快递推送状态
        /// </summary>
        /// <param name="serialNumber">序列号</param>
        /// <param name="thetime">当前时间,例:2019-01-01 8:30:20</param>
        /// <param name="yzm">验证码</param>
        /// <param name="userName">用户平台名称</param>
        /// <param name="kdStr">快递单号IN</param>
        public static void UpdateKDTuisongBus(string serialNumber, DateTime thetime, string yzm, string userName,
            string kdStr)
        {
            // Credentials are checked before kdStr is inspected.
            string errhead = "";
            string adminID = "";
            if (Share.IsSecretRight(serialNumber, thetime, yzm, userName, out errhead, out adminID) == false)
            {
                throw new Exception(errhead);
            }

            // With an empty kdStr, nothing is sent to the DAL and the call ends quietly; otherwise
            // the numbers are quoted and passed as a list.
            if (!Share.IsNullOrEmpty(kdStr))
            {
                if (kdStr.IndexOf(',') > -1)
                {
                    string[] descStrs = kdStr.Split(',');
                    string descStrNew = "";
                    for (int i = 0; i < descStrs.Length; i++)
                    {
                        descStrNew = descStrNew + "'" + descStrs[i].ToString().Replace("'", "''") + "',";
                    }
                    kdStr = descStrNew.Substring(0, descStrNew.Length - 1);
                }
                else
                {
                    kdStr = "'" + kdStr.Replace("'", "''") + "'";
                }

                using (SQLServerDAL.StockAccess stockDac = new SQLServerDAL.StockAccess())
                {
                    // The access object is created only when there is something to update.
                    stockDac.UpdateKDTuisongAcs(kdStr);
                }
            }
        }

        /// <summary>
        /// 获取网关配置列表
        /// </summary>
        /// <param name="serialNumber">序列号</param>
        /// <param name="thetime">当前时间,例:2019-01-01 8:30:20</param>
        /// <param name="yzm">验证码</param>
        /// <param name="userName">用户平台名称</param>
        /// <returns></returns>
        public static DataTable GetGateWayBus(string serialNumber,
            DateTime thetime,
            string yzm,
            string userName)
        {
            // Credentials are checked; the lookup takes no filter.
            string errhead = "";
            string adminID = "";
            if (Share.IsSecretRight(serialNumber, thetime, yzm, userName, out errhead, out adminID) == false)
            {
                throw new Exception(errhead);
            }


            using (SQLServerDAL.StockAccess stockDac = new SQLServerDAL.StockAccess())
            {
                // The configuration comes straight from GetGateWayAcs.
                return stockDac.GetGateWayAcs();
            }
        }

        /// <summary>
        /// 获取快递面单设置
        /// </summary>
        /// <param name="serialNumber">序列号</param>
        /// <param name="thetime">当前时间,例:2019-01-01 8:30:20</param>
        /// <param name="yzm">验证码</param>
        /// <param name="userName">用户平台名称</param>
        /// <returns></returns>
        public static DataTable getkdprintintoBus(string serialNumber,
            DateTime thetime,
            string yzm,
            string userName)
        {
            // Credentials are checked; the lookup takes no filter.
            string errhead = "";
            string adminID = "";
            if (Share.IsSecretRight(serialNumber, thetime, yzm, userName, out errhead, out adminID) == false)
            {
                throw new Exception(errhead);
            }


            using (SQLServerDAL.StockAccess stockDac = new SQLServerDAL.StockAccess())
            {
                // The settings come straight from getkdprintintoAcs.
                return stockDac.getkdprintintoAcs();
            }
        }

        /// <summary>
        /// 保存快递面单设置
        /// </summary>
        /// <param name="serialNumber">序列号</param>
        /// <param name="thetime">当前时间,例:2019-01-01 8:30:20</param>
        /// <param name="yzm">验证码</param>
        /// <param name="userName">用户平台名称</param>
        /// <param name="KDID"></param>
        /// <param name="Partnerid">AppKey</param>
        /// <param name="PassWord">AppSecret</param>
        /// <param name="DSPartnerid">商家编码</param>
        /// <param name="DSPassWord">校验码</param>
        /// <param name="customerCode">WaterMarkCode</param>
        /// <param name="customerID">WaterMarkDesc</param>
        /// <param name="appKey">ClientId</param>
        /// <param name="jdtime">时间戳</param>
        /// <param name="expires_in">有效time</param>
        /// <param name="access_refresh_token">access token刷新后会改变</param>
        /// <param name="expressurl">线日单号url</param>
        /// <param name="expressurl2">发货单单号URL</param>
        /// <param name="senderstel">寄件人</param>
        /// <param name="kdInfo">快递json</param>
        /// <param name="KdDescPrinterName">打印机</param>
        public static bool savekdprintBus(string serialNumber,
            DateTime thetime,
            string yzm,
            string userName,
            int KDID,
            string Partnerid,
            string PassWord,
            string DSPartnerid,
            string DSPassWord,
            string customerCode,
            string customerID,
            string appKey,
            long jdtime,
            long expires_in,
            string access_refresh_token,
            string expressurl,
            string expressurl2, string senderstel,
            string kdInfo,
            string KdDescPrinterName)
        {
            // Credentials are checked before the settings are saved.
            string errhead = "";
            string adminID = "";
            if (Share.IsSecretRight(serialNumber, thetime, yzm, userName, out errhead, out adminID) == false)
            {
                throw new Exception(errhead);
            }

            using (SQLServerDAL.StockAccess stockDac = new SQLServerDAL.StockAccess())
            {
                // All fields go to savekdprintAcs unchanged, and its boolean is returned.
                return stockDac.savekdprintAcs(KDID, Partnerid, PassWord, DSPartnerid, DSPassWord, customerCode, customerID, appKey, jdtime, expires_in, access_refresh_token, expressurl, expressurl2, senderstel, kdInfo, KdDescPrinterName);
            }
        }

        /// <summary>
        /// 保存快递面单设置
        /// </summary>
        /// <param name="serialNumber">序列号</param>
        /// <param name="thetime">当前时间,例:2019-01-01 8:30:20</param>
        /// <param name="yzm">验证码</param>
        /// <param name="userName">用户平台名称</param>
        /// <param name="KDID"></param>
        /// <param name="Partnerid">AppKey</param>
        /// <param name="PassWord">AppSecret</param>
        /// <param name="DSPartnerid">商家编码</param>
        /// <param name="DSPassWord">校验码</param>
        /// <param name="customerCode">WaterMarkCode</param>
        /// <param name="customerID">WaterMarkDesc</param>
        /// <param name="appKey">ClientId</param>
        /// <param name="jdtime">时间戳</param>
        /// <param name="expires_in">有效time</param>
        /// <param name="access_refresh_token">access token刷新后会改变</param>
        /// <param name="expressurl">线日单号url</param>
        /// <param name="expressurl2">发货单单号URL</param>
        /// <param name="senderstel">寄件人</param>
        /// <param name="kdInfo">快递json</param>
        /// <param name="KdDescPrinterName">打印机</param>
        /// <param name="FaceInfo">快递摸板</param>
        public static bool savekdprintBus(string serialNumber,
            DateTime thetime,
            string yzm,
            string userName,
            int KDID,
            string Partnerid,
            string PassWord,
            string DSPartnerid,
            string DSPassWord,
            string customerCode,
            string customerID,
            string appKey,
            long jdtime,
            long expires_in,
            string access_refresh_token,
            string expressurl,
            string expressurl2, string senderstel,
            string kdInfo,
            string KdDescPrinterName, string FaceInfo)
        {
            // Credentials are checked before the settings are saved.
            string errhead = "";
            string adminID = "";
            if (Share.IsSecretRight(serialNumber, thetime, yzm, userName, out errhead, out adminID) == false)
            {
                throw new Exception(errhead);
            }

            using (SQLServerDAL.StockAccess stockDac = new SQLServerDAL.StockAccess())
            {
                // This overload differs from the previous one only by adding FaceInfo to the same
                // DAL call.
                return stockDac.savekdprintAcs(KDID, Partnerid, PassWord, DSPartnerid, DSPassWord, customerCode, customerID, appKey, jdtime, expires_in, access_refresh_token, expressurl, expressurl2, senderstel, kdInfo, KdDescPrinterName, FaceInfo);
            }
        }

        /// <summary>
        /// 查询地址
        /// </summary>
        /// <param name="serialNumber">序列号</param>
        /// <param name="thetime">当前时间,例:2019-01-01 8:30:20</param>
        /// <param name="yzm">验证码</param>
        /// <param name="userName">用户平台名称</param>
        /// <param name="address">查询条件</param>
        public static DataTable GetAddress(string serialNumber,
            DateTime thetime,
            string yzm,
            string userName, string address)
        {
            // Credentials are checked before the lookup.
            string errhead = "";
            string adminID = "";
            if (Share.IsSecretRight(serialNumber, thetime, yzm, userName, out errhead, out adminID) == false)
            {
                throw new Exception(errhead);
            }
            using (SQLServerDAL.StockAccess stockDac = new SQLServerDAL.StockAccess())
            {
                // address is passed as given; no quoting or splitting is applied.
                return stockDac.GetAddress(address);
            }
        }

        /// <summary>
        /// 清除快递面单设置
        /// </summary>
        /// <param name="serialNumber">序列号</param>
        /// <param name="thetime">当前时间,例:2019-01-01 8:30:20</param>
        /// <param name="yzm">验证码</param>
        /// <param name="userName">用户平台名称</param>
        /// <param name="KDID"></param>
        public static bool clearkdprintBus(string serialNumber,
            DateTime thetime,
            string yzm,
            string userName,
            int KDID)
        {
            // Credentials are checked before the settings are cleared.
            string errhead = "";
            string adminID = "";
            if (Share.IsSecretRight(serialNumber, thetime, yzm, userName, out errhead, out adminID) == false)
            {
                throw new Exception(errhead);
            }

            using (SQLServerDAL.StockAccess stockDac = new SQLServerDAL.StockAccess())
            {
                // KDID selects which settings clearkdprintAcs removes, and its boolean is
                // returned.
                return stockDac.clearkdprintAcs(KDID);
            }
        }

        /// <summary>
        /// 更新快递网址
        /// </summary>
        /// <param name="serialNumber">序列号</param>
        /// <param name="thetime">当前时间,例:2019-01-01 8:30:20</param>
        /// <param name="yzm">验证码</param>
        /// <param name="userName">用户平台名称</param>
        /// <param name="ds">查询结果</param>
        public static bool updateKdWebsiteBus(string serialNumber,
            DateTime thetime,
            string yzm,
            string userName, System.Data.DataSet ds)
        {
            // Credentials are checked before the DataSet is read.
            string errhead = "";
            string adminID = "";
            if (Share.IsSecretRight(serialNumber, thetime, yzm, userName, out errhead, out adminID) == false)
            {
                throw new Exception(errhead);
            }

            using (SQLServerDAL.StockAccess stockDac = new SQLServerDAL.StockAccess())
            {
                // Only the first table of the DataSet is used; at least one table must be present.
                DataTable dt = ds.Tables[0];
                return stockDac.updateKdWebsiteAcs(dt, adminID);
            }
        }

        /// <summary>
        /// 保存计费云设置
        /// </summary>
        /// <param name="serialNumber">序列号</param>
        /// <param name="thetime">当前时间,例:2019-01-01 8:30:20</param>
        /// <param name="yzm">验证码</param>
        /// <param name="userName">用户平台名称</param>
        /// <param name="iswarehouse">是否启用0否1是</param>
        /// <param name="password">密码</param>
        /// <param name="client_id">平台</param>
        /// <param name="clientusername">客户名</param>
        public static bool savecloudinfoBus(string serialNumber,
            DateTime thetime,
            string yzm,
            string userName, int iswarehouse, string client_id, string clientusername, string password)
        {
            // Credentials are checked before the settings are validated.
            string errhead = "";
            string adminID = "";
            if (Share.IsSecretRight(serialNumber, thetime, yzm, userName, out errhead, out adminID) == false)
            {
                throw new Exception(errhead);
            }

            // With iswarehouse 1, client_id and clientusername must pass Share.IsNullOrEmpty. The
            // password is not checked, and with any other iswarehouse value nothing is validated.
            if (iswarehouse == 1)
            {
                if (Share.IsNullOrEmpty(client_id))
                {
                    throw new Exception("启用计费云设置时client_id不能为空");
                }
                if (Share.IsNullOrEmpty(clientusername))
                {
                    throw new Exception("启用计费云设置时用户名不能为空");
                }
            }

            using (SQLServerDAL.StockAccess stockDac = new SQLServerDAL.StockAccess())
            {
                // The values are saved with adminID, and savecloudinfoAcs decides the returned
                // boolean.
                return stockDac.savecloudinfoAcs(iswarehouse, client_id, clientusername, password, adminID);
            }
        }

        /// <summary>
        /// 获取计费云设置
        /// </summary>
        /// <param name="serialNumber">序列号</param>
        /// <param name="thetime">当前时间,例:2019-01-01 8:30:20</param>
        /// <param name="yzm">验证码</param>
        /// <param name="userName">用户平台名称</param>
        public static DataTable getcloudinfoBus(string serialNumber,
            DateTime thetime,
            string yzm,
            string userName)
        {
            // Credentials are checked; the lookup takes no filter.
            string errhead = "";
            string adminID = "";
            if (Share.IsSecretRight(serialNumber, thetime, yzm, userName, out errhead, out adminID) == false)
            {
                throw new Exception(errhead);
            }

            using (SQLServerDAL.StockAccess stockDac = new SQLServerDAL.StockAccess())
            {
                // The settings come straight from getcloudinfoAcs.
                return stockDac.getcloudinfoAcs();
            }
        }

        /// <summary>
        /// 获取公共配置
        /// </summary>
        /// <param name="serialNumber">序列号</param>
        /// <param name="thetime">当前时间,例:2019-01-01 8:30:20</param>
        /// <param name="yzm">验证码</param>
        /// <param name="userName">用户平台名称</param>
        /// <param name="configIds">要查询配置的类型</param>
        /// <returns></returns>
        public static DataTable GetPubConfig(
            string serialNumber,
            DateTime thetime,
            string yzm,
            string userName,
            List<int> configIds)
        {
            // Credentials are checked before the configuration is read.
            string errhead = "";
            string adminID = "";
            if (Share.IsSecretRight(serialNumber, thetime, yzm, userName, out errhead, out adminID) == false)
            {
                throw new Exception(errhead);
            }

            using (SQLServerDAL.StockAccess stockDalAccess = new SQLServerDAL.StockAccess())
            {
                // configIds goes to GetPubConfig as the same list object.
                return stockDalAccess.GetPubConfig(configIds);
            }
        }

        /// <summary>
        /// 添加或更新仓库
        /// </summary>
        /// <param name="serialNumber">序列号</param>
        /// <param name="thetime">当前时间,例:2019-01-01 8:30:20</param>
        /// <param name="yzm">验证码</param>
        /// <param name="userName">用户平台名称</param>
        /// <param name="beforeId">如果是更新傳原始值</param>
        /// <param name="stockId">仓库编号</param>
        /// <param name="stockName">仓库名称</param>
        /// <param name="iswarehouse">是否是云仓</param>
        /// <param name="platformid">平台编码</param>
        /// <param name="shopcode">店铺编码</param>
        /// <param name="warehousecode">仓库编码</param>
        public static bool SaveStockBus(string serialNumber, DateTime thetime, string yzm, string userName, string beforeId, string stockId, string stockName, int iswarehouse, int platformid, string shopcode, string warehousecode)
        {
            // Credentials are checked before the id checks.
            string errhead = "";
            string adminID = "";
            if (Share.IsSecretRight(serialNumber, thetime, yzm, userName, out errhead, out adminID) == false)
            {
                throw new Exception(errhead);
            }

            using (SQLServerDAL.StockAccess stockDac = new SQLServerDAL.StockAccess())
            {
                // The new stockId is checked for duplicates with beforeId passed alongside; per
                // the method doc, beforeId holds the original id when updating.
                if (stockDac.IsExistStockId(stockId, beforeId))
                {
                    throw new Exception("输入的[编号]重复");
                }
                // A stock with iswarehouse 0 has its platform id, shop code and warehouse code
                // cleared before saving, whatever the caller sent.
                if (iswarehouse == 0)
                {
                    platformid = 0;
                    shopcode = "";
                    warehousecode = "";
                }
                else
                {
                    // A stock that is not iswarehouse 0 is rejected when isExistswarehousecode
                    // reports its platform, warehouse code and shop code already in use.
                    if (stockDac.isExistswarehousecode(stockId, platformid, warehousecode, shopcode))
                    {
                        throw new Exception("该平台云仓仓库已归属其他仓库");
                    }
                }

                // beforeId is not passed to the save itself, only to the duplicate check above.
                return stockDac.SaveStockAcs(stockId, stockName, iswarehouse, platformid, shopcode, warehousecode, adminID);
            }
        }

        /// <summary>
        /// 通过编号查询仓库
        /// </summary>
        /// <param name="serialNumber">序列号</param>
        /// <param name="thetime">当前时间,例:2019-01-01 8:30:20</param>
        /// <param name="yzm">验证码</param>
        /// <param name="userName">用户平台名称</param>
        /// <param name="StockPKID">仓库编号</param>
        public static DataTable GetStockBus(string serialNumber, DateTime thetime, string yzm, string userName, string StockPKID)
        {
            // Credentials are checked before the lookup.
            string errhead = "";
            string adminID = "";
            if (Share.IsSecretRight(serialNumber, thetime, yzm, userName, out errhead, out adminID) == false)
            {
                throw new Exception(errhead);
            }

            using (SQLServerDAL.StockAccess stockDac = new SQLServerDAL.StockAccess())
            {
                // StockPKID goes through unchanged to GetStockAcs.
                return stockDac.GetStockAcs(StockPKID);
            }
        }

        /// <summary>
        /// 查询条形码
        /// </summary>
        /// <param name="serialNumber">序列号</param>
        /// <param name="thetime">当前时间,例:2019-01-01 8:30:20</param>
        /// <param name="yzm">验证码</param>
        /// <param name="userName">用户平台名称</param>
        /// <param name="goodsId">款号</param>
        /// <param name="goodsDesc">名称</param>
        /// <param name="BarcodeID">条码</param>
        /// <param name="issavebarcode">产生条码未启用</param>
        /// <param name="isTy">停用的款号</param>
        /// <param name="UpdateGoods">是否更新商品档案条码</param>
        public static DataTable GetBaseBarcodeBus(string serialNumber, DateTime thetime, string yzm, string userName, string goodsId, string goodsDesc, string BarcodeID, bool issavebarcode, bool isTy, int UpdateGoods = -1)
        {
            // Credentials are checked before the barcode filter is rewritten.
            string errhead = "";
            string adminID = "";
            if (Share.IsSecretRight(serialNumber, thetime, yzm, userName, out errhead, out adminID) == false)
            {
                throw new Exception(errhead);
            }

            using (SQLServerDAL.StockAccess stockDac = new SQLServerDAL.StockAccess())
            {
                // BarcodeID becomes a quoted, comma-joined list, so 123,456 becomes '123','456'.
                if (Share.IsNullOrEmpty(BarcodeID) == false)
                {
                    if (BarcodeID.IndexOf(',') > -1)
                    {
                        string[] BarcodeIDs = BarcodeID.Split(',');
                        string BarcodeIDNew = "";
                        for (int i = 0; i < BarcodeIDs.Length; i++)
                        {
                            BarcodeIDNew = BarcodeIDNew + "'" + BarcodeIDs[i].ToString().Replace("'", "''") + "',";
                        }
                        BarcodeID = BarcodeIDNew.Substring(0, BarcodeIDNew.Length - 1);
                    }
                    else
                    {
                        BarcodeID = "'" + BarcodeID.Replace("'", "''") + "'";
                    }
                }


                // goodsId and goodsDesc stay raw. UpdateGoods keeps its default -1 when omitted.
                return stockDac.GetBaseBarcodeAcs(goodsId, goodsDesc, BarcodeID, issavebarcode, isTy, UpdateGoods);
            }
        }

        /// <summary>
        /// 查询数据中的条码
        /// </summary>
        /// <param name="serialNumber">序列号</param>
        /// <param name="thetime">当前时间,例:2019-01-01 8:30:20</param>
        /// <param name="yzm">验证码</param>
        /// <param name="userName">用户平台名称</param>
        /// <param name="BarcodeID">条码</param>
        public static DataTable GetUploadBaseBarcodeBus(string serialNumber, DateTime thetime, string yzm, string userName, string BarcodeID)
        {
            // Credentials are checked before the barcode filter is rewritten.
            string errhead = "";
            string adminID = "";
            if (Share.IsSecretRight(serialNumber, thetime, yzm, userName, out errhead, out adminID) == false)
            {
                throw new Exception(errhead);
            }

            using (SQLServerDAL.StockAccess stockDac = new SQLServerDAL.StockAccess())
            {
                // The same per-item quoting as GetBaseBarcodeBus.
                if (Share.IsNullOrEmpty(BarcodeID) == false)
                {
                    if (BarcodeID.IndexOf(',') > -1)
                    {
                        string[] BarcodeIDs = BarcodeID.Split(',');
                        string BarcodeIDNew = "";
                        for (int i = 0; i < BarcodeIDs.Length; i++)
                        {
                            BarcodeIDNew = BarcodeIDNew + "'" + BarcodeIDs[i].ToString().Replace("'", "''") + "',";
                        }
                        BarcodeID = BarcodeIDNew.Substring(0, BarcodeIDNew.Length - 1);
                    }
                    else
                    {
                        BarcodeID = "'" + BarcodeID.Replace("'", "''") + "'";
                    }
                }


                // The quoted list goes to GetUploadBaseBarcodeAcs with a blank second argument.
                return stockDac.GetUploadBaseBarcodeAcs(BarcodeID, "");
            }
        }

        /// <summary>
        /// 查询待订
        /// </summary>
        /// <param name="stockPkid"></param>
        /// <param name="goodsId"></param>
        public static int GetBal(string stockPkid, string goodsId)
        {
            // Unlike the other public members, this takes no credentials and calls the DAL
            // directly with both ids as given.
            using (SQLServerDAL.StockAccess stockDac = new SQLServerDAL.StockAccess())
            {
                return stockDac.GetBal(stockPkid, goodsId);
            }
        }

        /// <summary>
        /// 保存条码
        /// </summary>
        /// <param name="serialNumber">序列号</param>
        /// <param name="thetime">当前时间,例:2019-01-01 8:30:20</param>
        /// <param name="yzm">验证码</param>
        /// <param name="userName">用户平台名称</param>
        /// <param name="BrandID">机构ID</param>
        /// <param name="goodsId">款号</param>
        /// <param name="ColorID">规格1</param>
        /// <param name="SizeID">规格2</param>
        /// <param name="BarcodeID">条码</param>
        public static bool SaveBaseBarcodeBus(string serialNumber, DateTime thetime, string yzm, string userName, string BrandID, string goodsId, string ColorID, string SizeID, string BarcodeID)
        {
            // Credentials are checked before the fields are validated.
            string errhead = "";
            string adminID = "";
            if (Share.IsSecretRight(serialNumber, thetime, yzm, userName, out errhead, out adminID) == false)
            {
                throw new Exception(errhead);
            }

            using (SQLServerDAL.StockAccess stockDac = new SQLServerDAL.StockAccess())
            {
                // All five fields must pass Share.IsNullOrEmpty, checked in order. The first empty
                // one names itself in the message.
                if (Share.IsNullOrEmpty(BrandID))
                {
                    throw new Exception("机构编号不能为空");
                }

                if (Share.IsNullOrEmpty(goodsId))
                {
                    throw new Exception("款号不能为空");
                }

                if (Share.IsNullOrEmpty(ColorID))
                {
                    throw new Exception("规格一不能为空");
                }

                if (Share.IsNullOrEmpty(SizeID))
                {
                    throw new Exception("规格二不能为空");
                }

                if (Share.IsNullOrEmpty(BarcodeID))
                {
                    throw new Exception("条形码不能为空");
                }

                // Uniqueness is checked for the barcode within goodsId only; ColorID and SizeID do
                // not take part in this check.
                if (stockDac.isExistsBarcode(goodsId, BarcodeID))
                {
                    throw new Exception("条形码已存在");
                }

                // adminID goes with the insert, and its boolean is returned.
                return stockDac.SaveBaseBarcodeAcs(BrandID, goodsId, ColorID, SizeID, BarcodeID, adminID);
            }
        }

        /// <summary>
        /// 删除或修改条码
        /// </summary>
        /// <param name="serialNumber">序列号</param>
        /// <param name="thetime">当前时间,例:2019-01-01 8:30:20</param>
        /// <param name="yzm">验证码</param>
        /// <param name="userName">用户平台名称</param>
        /// <param name="BrandID">机构ID</param>
        /// <param name="goodsId">款号</param>
        /// <param name="ColorID">规格1</param>
        /// <param name="SizeID">规格2</param>
        /// <param name="isok">是否1可用0不可用-1删除</param>
        public static bool DeleteBaseBarcodeBus(string serialNumber, DateTime thetime, string yzm, string userName, string BrandID, string goodsId, string ColorID, string SizeID, int isok)
        {
            // Credentials are checked before the fields are validated.
            string errhead = "";
            string adminID = "";
            if (Share.IsSecretRight(serialNumber, thetime, yzm, userName, out errhead, out adminID) == false)
            {
                throw new Exception(errhead);
            }

            // These four checks run before any connection is opened, unlike SaveBaseBarcodeBus,
            // which validates inside its using block.
            if (Share.IsNullOrEmpty(BrandID))
            {
                throw new Exception("机构编号不能为空");
            }

            if (Share.IsNullOrEmpty(goodsId))
            {
                throw new Exception("款号不能为空");
            }

            if (Share.IsNullOrEmpty(ColorID))
            {
                throw new Exception("规格一不能为空");
            }

            if (Share.IsNullOrEmpty(SizeID))
            {
                throw new Exception("规格二不能为空");
            }



            using (SQLServerDAL.StockAccess stockDac = new SQLServerDAL.StockAccess())
            {
                // The barcode row is looked up by all four keys; a null or empty result stops the
                // call.
                DataTable dt = stockDac.GetBaseBarcode(BrandID, goodsId, ColorID, SizeID);

                if (dt == null || dt.Rows.Count == 0)
                {
                    throw new Exception("该条形码不存在");
                }

                //如果是删除
                if (isok == -1)
                {
                    // On the delete path, a UsedFlag of 0 blocks removal with 条形码已使用; any other
                    // value lets DeleteBaseBarcodeAcs run.
                    if (Convert.ToInt32(dt.Rows[0]["UsedFlag"]) == 0)
                    {
                        throw new Exception("条形码已使用不能删除");
                    }

                    return stockDac.DeleteBaseBarcodeAcs(BrandID, goodsId, ColorID, SizeID);
                }
                else
                {

                    // Any isok other than -1, not only 1 or 0, is written through
                    // UpdateBaseBarcodeAcs.
                    return stockDac.UpdateBaseBarcodeAcs(BrandID, goodsId, ColorID, SizeID, isok, adminID);

                }
            }

        }

        /// <summary>
        /// 云仓更新订单
        /// </summary>
        /// <param name="serialNumber">序列号</param>
        /// <param name="thetime">当前时间,例:2019-01-01 8:30:20</param>
        /// <param name="yzm">验证码</param>
        /// <param name="userName">用户平台名称</param>
        /// <param name="pkid">订单id</param>
        /// <param name="DSFDescID">第三方单号</param>
        public static bool UpdateWarehouseBus(string serialNumber, DateTime thetime, string yzm, string userName, int pkid, string DSFDescID)
        {
            // Credentials are checked before the update.
            string errhead = "";
            string adminID = "";
            if (Share.IsSecretRight(serialNumber, thetime, yzm, userName, out errhead, out adminID) == false)
            {
                throw new Exception(errhead);
            }

            using (SQLServerDAL.StockAccess stockDac = new SQLServerDAL.StockAccess())
            {
                // pkid and DSFDescID go through unchanged; this method makes no state or existence
                // check.
                return stockDac.UpdateWarehouseAcs(pkid, DSFDescID, adminID);
            }
        }

        /// <summary>
        /// 检查接口是否开启
        /// </summary>
        /// <param name="serialNumber">序列号</param>
        /// <param name="thetime">当前时间,例:2019-01-01 8:30:20</param>
        /// <param name="yzm">验证码</param>
        /// <param name="userName">用户平台名称</param>
        /// <param name="Id">配置号：1001</param>
        public static DataTable getPubStaticDataBus(string serialNumber, DateTime thetime, string yzm, string userName, int Id)
        {
            // Credentials are checked before the lookup.
            string errhead = "";
            string adminID = "";
            if (Share.IsSecretRight(serialNumber, thetime, yzm, userName, out errhead, out adminID) == false)
            {
                throw new Exception(errhead);
            }

            using (SQLServerDAL.StockAccess stockDac = new SQLServerDAL.StockAccess())
            {
                // Id selects the configuration row; the method doc gives 1001 as an example.
                return stockDac.getPubStaticDataAcs(Id);
            }
        }

        /// <summary>
        /// 开启接口
        /// </summary>
        /// <param name="serialNumber">序列号</param>
        /// <param name="thetime">当前时间,例:2019-01-01 8:30:20</param>
        /// <param name="yzm">验证码</param>
        /// <param name="userName">用户平台名称</param>
        /// <param name="id">配置号：1001</param>
        /// <param name="Value">配置值 1开0关</param>
        public static bool savePubStaticDataBus(string serialNumber, DateTime thetime, string yzm, string userName, int id, string Value)
        {
            // Credentials are checked before the update.
            string errhead = "";
            string adminID = "";
            if (Share.IsSecretRight(serialNumber, thetime, yzm, userName, out errhead, out adminID) == false)
            {
                throw new Exception(errhead);
            }

            using (SQLServerDAL.StockAccess stockDac = new SQLServerDAL.StockAccess())
            {
                // Value is stored as text, as given; the method doc describes 1 as on and 0 as
                // off.
                return stockDac.savePubStaticDataAcs(id, Value, adminID);
            }
        }

        /// <summary>
        /// 更新库存
        /// </summary>
        /// <param name="serialNumber">序列号</param>
        /// <param name="thetime">当前时间,例:2019-01-01 8:30:20</param>
        /// <param name="yzm">验证码</param>
        /// <param name="userName">用户平台名称</param>
        /// <param name="list">款号型号数量</param>
        /// <param name="stockinfo">记录</param>
        public static bool saveStockKcBus(string serialNumber, DateTime thetime, string yzm, string userName, DataTable list, string stockinfo)
        {
            // Credentials are checked before the update.
            string errhead = "";
            string adminID = "";
            if (Share.IsSecretRight(serialNumber, thetime, yzm, userName, out errhead, out adminID) == false)
            {
                throw new Exception(errhead);
            }

            using (SQLServerDAL.StockAccess stockDac = new SQLServerDAL.StockAccess())
            {
                // The type is fixed to 盘差: its name as text and its value 5 both go to
                // saveStockKcAcs, whatever rows list holds.
                string orderTypeName = Stock.OrderType.盘差.ToString();
                return stockDac.saveStockKcAcs(list, orderTypeName, (int)Stock.OrderType.盘差, stockinfo, adminID);
            }
        }

        /// <summary>
        /// 更新真实库存
        /// </summary>
        /// <param name="serialNumber">序列号</param>
        /// <param name="thetime">当前时间,例:2019-01-01 8:30:20</param>
        /// <param name="yzm">验证码</param>
        /// <param name="userName">用户平台名称</param>
        /// <param name="StockPKID">仓库</param>
        /// <param name="updateKc">更新实时库：0否1是</param>
        /// <param name="kcReal">库存真实值</param>
        /// <param name="updateOrder">更新未完成订单,是否从新计算订单，用于批量修复已完成订单产生的未完成订单数：0否1是</param>
        /// <param name="stockinfo">配置</param>
        /// <param name="type">0手工单保存1订单保存</param>
        public static bool saveStockRealBus(string serialNumber, DateTime thetime, string yzm, string userName, string StockPKID, int updateKc, int kcReal, int updateOrder, string stockinfo, int type)
        {
            // Credentials are checked before the update.
            string errhead = "";
            string adminID = "";
            if (Share.IsSecretRight(serialNumber, thetime, yzm, userName, out errhead, out adminID) == false)
            {
                throw new Exception(errhead);
            }

            using (SQLServerDAL.StockAccess stockDac = new SQLServerDAL.StockAccess())
            {
                // The switches updateKc, updateOrder and type are forwarded as integers without
                // range checks.
                return stockDac.saveStockRealAcs(StockPKID, updateKc, kcReal, updateOrder, stockinfo, type, adminID);
            }
        }

        /// <summary>
        /// 保存仓库状态
        /// </summary>
        /// <param name="serialNumber">序列号</param>
        /// <param name="thetime">当前时间,例:2019-01-01 8:30:20</param>
        /// <param name="yzm">验证码</param>
        /// <param name="userName">用户平台名称</param>
        /// <param name="dt">pkid状态</param>
        public static bool SaveWarehouseOrderStateBus(string serialNumber, DateTime thetime, string yzm, string userName, DataTable dt)
        {
            // Credentials are checked; the table is then passed on unchanged.
            string errhead = "";
            string adminID = "";
            if (Share.IsSecretRight(serialNumber, thetime, yzm, userName, out errhead, out adminID) == false)
            {
                throw new Exception(errhead);
            }

            using (SQLServerDAL.StockAccess stockDac = new SQLServerDAL.StockAccess())
            {
                // dt reaches SaveWarehouseOrderStateAcs without any column or row check here.
                return stockDac.SaveWarehouseOrderStateAcs(dt, adminID);
            }
        }

        /// <summary>
        /// 保存仓库商品
        /// </summary>
        /// <param name="serialNumber">序列号</param>
        /// <param name="thetime">当前时间,例:2019-01-01 8:30:20</param>
        /// <param name="yzm">验证码</param>
        /// <param name="userName">用户平台名称</param>
        /// <param name="dt">仓库商品</param>
        public static bool SaveWarehouseGoodsBus(string serialNumber, DateTime thetime, string yzm, string userName, DataTable dt)
        {
            // Credentials are checked; the table is then passed on unchanged.
            string errhead = "";
            string adminID = "";
            if (Share.IsSecretRight(serialNumber, thetime, yzm, userName, out errhead, out adminID) == false)
            {
                throw new Exception(errhead);
            }

            using (SQLServerDAL.StockAccess stockDac = new SQLServerDAL.StockAccess())
            {
                // dt reaches SaveWarehouseGoodsAcs as given, together with adminID.
                return stockDac.SaveWarehouseGoodsAcs(dt, adminID);
            }
        }

        /// <summary>
        /// 取消订单
        /// </summary>
        /// <param name="serialNumber">序列号</param>
        /// <param name="thetime">当前时间,例:2019-01-01 8:30:20</param>
        /// <param name="yzm">验证码</param>
        /// <param name="userName">用户平台名称</param>
        /// <param name="pkId">订单号</param>
        public static bool CancelOrderBus(string serialNumber, DateTime thetime, string yzm, string userName, string pkId)
        {
            // Credentials are checked before the cancel.
            string errhead = "";
            string adminID = "";
            if (Share.IsSecretRight(serialNumber, thetime, yzm, userName, out errhead, out adminID) == false)
            {
                throw new Exception(errhead);
            }

            using (SQLServerDAL.StockAccess stockDac = new SQLServerDAL.StockAccess())
            {
                // pkId stays a string here and is not validated with CheckPkIdList before reaching
                // CancelOrderAcs.
                return stockDac.CancelOrderAcs(pkId, adminID);
            }
        }

        /// <summary>
        /// 修改线下验货
        /// </summary>
        /// <param name="serialNumber">序列号</param>
        /// <param name="thetime">当前时间,例:2019-01-01 8:30:20</param>
        /// <param name="yzm">验证码</param>
        /// <param name="userName">用户平台名称</param>
        /// <param name="kdDesc">订单号</param>
        /// <param name="Inspection">验货10</param>
        public static bool updateInspectionBus(string serialNumber, DateTime thetime, string yzm, string userName, string kdDesc, int Inspection)
        {
            // Credentials are checked before the update.
            string errhead = "";
            string adminID = "";
            if (Share.IsSecretRight(serialNumber, thetime, yzm, userName, out errhead, out adminID) == false)
            {
                throw new Exception(errhead);
            }

            using (SQLServerDAL.StockAccess stockDac = new SQLServerDAL.StockAccess())
            {
                // kdDesc and Inspection go through unchanged; no quoting is applied to kdDesc.
                return stockDac.updateInspectionAcs(kdDesc, Inspection, adminID);
            }
        }

        /// <summary>
        /// 获取客户类型信息
        /// </summary>
        /// <param name="serialNumber">序列号</param>
        /// <param name="thetime">当前时间,例:2019-01-01 8:30:20</param>
        /// <param name="yzm">验证码</param>
        /// <param name="userName">用户平台名称</param>
        /// <param name="type">0初始化区域信息，1初始化客户类型</param>
        public static DataTable GetBaseCustom(string serialNumber, DateTime thetime, string yzm, string userName, int type)
        {
            // Credentials are checked before the lookup.
            string errhead = "";
            string adminID = "";
            if (Share.IsSecretRight(serialNumber, thetime, yzm, userName, out errhead, out adminID) == false)
            {
                throw new Exception(errhead);
            }

            // This is read through LogisticsAccess rather than StockAccess. type chooses the data
            // set as described in the method doc.
            using (SQLServerDAL.LogisticsAccess logisticsDac = new SQLServerDAL.LogisticsAccess())
            {
                return logisticsDac.GetBaseCustom(type);
            }
        }

        /// <summary>
        /// 更新出货单订单标签
        /// </summary>
        /// <param name="serialNumber">序列号</param>
        /// <param name="thetime">当前时间,例:2019-01-01 8:30:20</param>
        /// <param name="yzm">验证码</param>
        /// <param name="userName">用户平台名称</param>
        /// <param name="pkIDStr">订单编号1，2，3</param>
        /// <param name="orderLabel">订单标签</param>
        /// <param name="type">0：推送1：撤销推送2：订单标签3：平台自动</param>
        /// <returns></returns>
        public static bool saveStockRemark(string serialNumber, DateTime thetime, string yzm, string userName, string pkIDStr, string orderLabel, int type)
        {
            // Credentials are checked before the update.
            string errhead = "";
            string adminID = "";
            if (Share.IsSecretRight(serialNumber, thetime, yzm, userName, out errhead, out adminID) == false)
            {
                throw new Exception(errhead);
            }
            using (SQLServerDAL.StockAccess stockDac = new SQLServerDAL.StockAccess())
            {
                // pkIDStr, orderLabel and type are forwarded unchanged; the id list gets no
                // CheckPkIdList check here.
                return stockDac.saveStockRemark(pkIDStr, orderLabel, type);
            }
        }
    }
}
