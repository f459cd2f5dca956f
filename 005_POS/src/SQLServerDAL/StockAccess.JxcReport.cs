/*
 * Builds and runs SQL for an inventory flow report and for stock-movement lookups, and updates
 * shipping records in StockIO. GetJxcsListAcs works out an opening quantity from the previous
 * month's Bal row plus the movements since the first of the month. It adds in-period purchase,
 * return, stocktake, shipment and customer-return sums to that, and uses ToSqlInList to turn
 * caller lists into quoted IN lists. Shipments and customer returns are dated by StockIOState
 * rows, which SureState writes when it moves a StockIO record to a new state inside one
 * transaction. SaveStockIO5Acs rewrites the courier, payment and insurance fields of one StockIO
 * row, and IsExistsKDDesc checks whether another record already uses a KDDesc.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Text;
using Agsoft.DB.Common;
using System.Data;

namespace SQLServerDAL
{
    public partial class StockAccess : Public.DABase
    {
        /// <summary>
        /// 获取进销存报表
        /// </summary>
        /// <param name="stockPkId"></param>
        /// <param name="goodId"></param>
        /// <param name="goodsIdList"></param>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        /// <param name="showType"></param>
        /// <param name="checkchange"></param>
        /// <returns></returns>
        public DataTable GetJxcsListAcs(string stockPkId, string goodId, string goodsIdList, DateTime startTime, DateTime endTime,
            string showType, Boolean checkchange)
        {
            string sqlstr = "";
            // First day of the start month. Movements from here up to startTime are added to the
            // previous month's Bal closing to give the opening quantity at startTime. When
            // startTime is already the 1st, that bridge range is empty and the opening is the Bal
            // figure alone.
            DateTime monthStart = new DateTime(startTime.Year, startTime.Month, 1);
            //因为本月的数据会调整为上月的期末调整，因此这里的时间查询，要取查询期当月的1日至查询的期末。 反过来说，如果本月数据确实有错误，可以通过重算库存来处理！
            endTime = endTime.AddDays(1);

            // Every date bound is written as yyyy-MM-dd, so times of day are dropped and upper
            // bounds are exclusive; the day added to endTime keeps the whole end day in range.
            // startyymm names the month before startTime in yyMM form. A start in January yields
            // December of the prior year, because AddMonths rolls the year.
            string startyymm = startTime.AddMonths(-1).ToString("yyMM");
            // With checkchange the whole report becomes a derived table. The filter appended at
            // the end then keeps only rows whose closing quantity Qm differs from the opening Qc.
            if (checkchange)
            {
                sqlstr = sqlstr + "select * from (";
            }
            // Detail keys rows by branch, brand, goods and colour and also carries size through
            // the inner sums. Any other showType value produces the per-goods summary.
            if (showType == "Detail")
            {
                // Union branches match by column position, not alias, and each fills only its own
                // columns with zeros elsewhere. Jh is flag 0 quantity, Th flag 1 negated, PC flag
                // 5, Ch the negated flag 2 quantity whose active (StopFlag=0) 发货 state falls in
                // the period, and KhTh the flag 2 quantity whose active 入仓 state falls in it. Qm =
                // Qc+Jh+Th+Ch+PC+KhTh; for example Qc 10, Jh 5, Th -2, Ch -3, PC 0, KhTh 1 gives
                // Qm 11.
                sqlstr = sqlstr + "select A.BranchID,A.BrandID,A.GoodsID,B.GoodsDesc,A.ColorID,C.ColorDesc,D.SizeDesc " +
                    ",SUM(Jh) Jh,Sum(Th)Th,Sum(Ch)Ch,Sum(PC) PC,Sum(KhTh) KhTh,SUM(Qc)Qc," +
                    "SUM(ChMoney) ChMoney,SUM(KhThMoney) KhThMoney,SUM(Qc+Jh+Th+Ch+PC+KhTh) Qm from (" +
                    //算出开始时间到结束时间内订单表中进货，退货，盘差的数量汇总
                    "Select A.BranchID,A.StockPKID,C.BrandID,C.GoodsID,C.ColorID,C.SizeID" +
                    ",Sum((Case When A.IOCategoryFlag=0 Then C.Qty Else 0 End))Jh," +
                    "Sum((Case When A.IOCategoryFlag=1 Then C.Qty*(-1) Else 0 End))Th," +
                    "Sum((Case When A.IOCategoryFlag=5 Then C.Qty Else 0 End))PC,0 Ch,0 KhTh,0 Qc,0 ChMoney,0 KhThMoney From StockIO A" +
                    " Inner Join StockIOD B On A.BranchID=B.BranchID And A.PKID=B.PKID" +
                    " Inner Join StockIODD C On B.BranchID=C.BranchID And B.PKID1=C.PKID" +
                    " Where A.WorkDate>='" + startTime.ToString("yyyy-MM-dd") + "' And A.WorkDate<'" + endTime.ToString("yyyy-MM-dd") + "'" +
                    " And A.IOCategoryFlag In (0,1,5) And A.DoneFlag=1" +
                    " Group By A.BranchID,A.StockPKID,C.BrandID,C.GoodsID,C.ColorID,C.SizeID" +

                    " union all" +
                    //算出开始时间到出货的数量汇总，发货时减库存，按照发货时间计算
                    "  Select A.BranchID,A.StockPKID,C.BrandID,C.GoodsID,C.ColorID,C.SizeID,0 Jh,0 Th,0 PC,SUM(C.Qty*(-1)) Ch,0 KhTh,0 Qc,SUM(C.Amount) ChMoney,0 KhThMoney" +
                    " From StockIO A" +
                    " Inner Join StockIOD B On A.BranchID=B.BranchID And A.PKID=B.PKID" +
                    " Inner Join StockIODD C On B.BranchID=C.BranchID And B.PKID1=C.PKID" + //此处通过StockIOState表求得的指定状态时间确认（因为StockIO表已经记录了中间发生的所有状态，无法直接取状态时间了）
                    " Where A.IOCategoryFlag=2 and A.PKID in (select PKID from StockIOState D " +
                       " inner join BaseState E on E.StateID=D.StateID and E.StateDesc='发货'" +
                       " where D.StopFlag=0 and D.WorkDate>='" + startTime.ToString("yyyy-MM-dd") + "' And D.WorkDate<'" + endTime.ToString("yyyy-MM-dd") + "')" +
                    " Group By A.BranchID,A.StockPKID,C.BrandID,C.GoodsID,C.ColorID,C.SizeID" +

                    " union all" +
                    //算出开始时间到出货的退货数量汇总，入仓时加库存，按照入仓时间计算
                     "  Select A.BranchID,A.StockPKID,C.BrandID,C.GoodsID,C.ColorID,C.SizeID,0 Jh,0 Th,0 PC, 0 Ch,SUM(C.Qty) Kh,0 Qc,0 ChMoney,SUM(C.Amount) KhThMoney" +
                    " From StockIO A" +
                    " Inner Join StockIOD B On A.BranchID=B.BranchID And A.PKID=B.PKID" +
                    " Inner Join StockIODD C On B.BranchID=C.BranchID And B.PKID1=C.PKID" +
                    " Where A.IOCategoryFlag=2 and A.PKID in (select PKID from StockIOState D " +
                       " inner join BaseState E on E.StateID=D.StateID and E.StateDesc='入仓'" +
                       " where D.StopFlag=0 and D.WorkDate>='" + startTime.ToString("yyyy-MM-dd") + "' And D.WorkDate<'" + endTime.ToString("yyyy-MM-dd") + "')" +
                    " Group By A.BranchID,A.StockPKID,C.BrandID,C.GoodsID,C.ColorID,C.SizeID" +

                    " union all" +
                    //算出开始时间的期初数据,先算出开始时间上个月的期末时间，在算开始时间的月份第一天到开始时间的变化数           
                    " select A.BranchID,StockPKID,BrandID,GoodsID,ColorID,SizeID,0 Jh, 0 Th,0 Ch,0 PC,0 KhTh,SUM(Qc) Qc,0 ChMoney,0 KhThMoney from" +
                    " (Select BranchID,StockPKID,BrandID,GoodsID,ColorID,SizeID,QtyBegin+QtyAfterC Qc From Bal " +
                    " where WorkYYMM='" + startyymm + "' union all" +

                    " select A.BranchID,A.StockPKID,A.BrandID,A.GoodsID,A.ColorID,A.SizeID,JhBh+ThBh+ChBh+PCBh+KhThBh Qc from " +
                    " ( " +
                    //计算开始时间的月份第一天到开始时间进货，退货，盘差的变化数
                    "Select A.BranchID,A.StockPKID,C.BrandID,C.GoodsID,C.ColorID,C.SizeID" +
                    ",Sum((Case When A.IOCategoryFlag=0 Then C.Qty Else 0 End))JhBh," +
                    "Sum((Case When A.IOCategoryFlag=1 Then C.Qty*(-1) Else 0 End))ThBh," +
                    "Sum((Case When A.IOCategoryFlag=5 Then C.Qty Else 0 End))PCBh,0 ChBH,0 KhThBh From StockIO A" +
                    " Inner Join StockIOD B On A.BranchID=B.BranchID And A.PKID=B.PKID" +
                    " Inner Join StockIODD C On B.BranchID=C.BranchID And B.PKID1=C.PKID" +
                    " Where A.WorkDate>='" + monthStart.ToString("yyyy-MM-dd") + "' And A.WorkDate<'" + startTime.ToString("yyyy-MM-dd") + "'" +
                    " And A.IOCategoryFlag In (0,1,5) And A.DoneFlag=1" +
                    " Group By A.BranchID,A.StockPKID,C.BrandID,C.GoodsID,C.ColorID,C.SizeID" +
                    " union all" +
                    //计算开始时间的月份第一天到开始时间出货的变化数，发货时减库存，按照发货时间计算
                    "  Select A.BranchID,A.StockPKID,C.BrandID,C.GoodsID,C.ColorID,C.SizeID,0 JhBh,0 ThBh,0 PCBh,SUM(C.Qty*(-1)) ChBh,0 KhThBh" +
                    " From StockIO A" +
                    " Inner Join StockIOD B On A.BranchID=B.BranchID And A.PKID=B.PKID" +
                    " Inner Join StockIODD C On B.BranchID=C.BranchID And B.PKID1=C.PKID" +
                    " Where A.IOCategoryFlag=2 and  A.PKID in (select PKID from StockIOState D " +
                       " inner join BaseState E on E.StateID=D.StateID and E.StateDesc='发货'" +
                       " where D.StopFlag=0 and D.WorkDate>='" + monthStart.ToString("yyyy-MM-dd") + "' And D.WorkDate<'" + startTime.ToString("yyyy-MM-dd") + "')" +
                    " Group By A.BranchID,A.StockPKID,C.BrandID,C.GoodsID,C.ColorID,C.SizeID" +

                    " union all" +
                    //计算开始时间的月份第一天到开始时间出货的退货变化数，入仓时加库存，按照入仓时间计算
                    "  Select A.BranchID,A.StockPKID,C.BrandID,C.GoodsID,C.ColorID,C.SizeID,0 JhBh,0 ThBh,0 PCBh, 0 ChBh,SUM(C.Qty) KhThBh" +
                    " From StockIO A" +
                    " Inner Join StockIOD B On A.BranchID=B.BranchID And A.PKID=B.PKID" +
                    " Inner Join StockIODD C On B.BranchID=C.BranchID And B.PKID1=C.PKID" +
                    " Where A.IOCategoryFlag=2 and A.PKID in (select PKID from StockIOState D " +
                       " inner join BaseState E on E.StateID=D.StateID and E.StateDesc='入仓'" +
                       " where D.StopFlag=0 and D.WorkDate>='" + monthStart.ToString("yyyy-MM-dd") + "' And D.WorkDate<'" + startTime.ToString("yyyy-MM-dd") + "')" +
                    " Group By A.BranchID,A.StockPKID,C.BrandID,C.GoodsID,C.ColorID,C.SizeID) A) A" +
                    " group by A.BranchID,StockPKID,BrandID,GoodsID,ColorID,SizeID) A inner join BaseGoods B on A.GoodsID=B.GoodsID";
            }
            else
            {
                // Summary mode runs the same unions without colour and size. It then collapses all
                // branches, stock locations and brands into one row per goods ID and description.
                sqlstr = sqlstr + "select A.GoodsID,B.GoodsDesc,SUM(Jh) Jh,Sum(Th)Th,Sum(Ch)Ch,Sum(PC) PC,Sum(KhTh) KhTh,SUM(Qc)Qc," +
                    "SUM(ChMoney) ChMoney,SUM(KhThMoney) KhThMoney,SUM(Qc+Jh+Th+Ch+PC+KhTh) Qm from (" +
                    //算出开始时间到结束时间内订单表中进货，退货，盘差的数量汇总
                    "Select A.BranchID,A.StockPKID,C.BrandID,C.GoodsID" +
                    ",Sum((Case When A.IOCategoryFlag=0 Then C.Qty Else 0 End))Jh," +
                    "Sum((Case When A.IOCategoryFlag=1 Then C.Qty*(-1) Else 0 End))Th," +
                    "Sum((Case When A.IOCategoryFlag=5 Then C.Qty Else 0 End))PC,0 Ch,0 KhTh,0 Qc,0 ChMoney,0 KhThMoney From StockIO A" +
                    " Inner Join StockIOD B On A.BranchID=B.BranchID And A.PKID=B.PKID" +
                    " Inner Join StockIODD C On B.BranchID=C.BranchID And B.PKID1=C.PKID" +
                    " Where A.WorkDate>='" + startTime.ToString("yyyy-MM-dd") + "' And A.WorkDate<'" + endTime.ToString("yyyy-MM-dd") + "'" +
                    " And A.IOCategoryFlag In (0,1,5) And A.DoneFlag=1" +
                    " Group By A.BranchID,A.StockPKID,C.BrandID,C.GoodsID" +

                    " union all" +
                    //算出开始时间到出货的数量汇总，发货时减库存，按照发货时间计算
                    "  Select A.BranchID,A.StockPKID,C.BrandID,C.GoodsID,0 JhBh,0 ThBh,0 PCBh,SUM(C.Qty*(-1)) ChBh,0 KhThBh,0 Qc,SUM(C.Amount) ChMoney,0 KhThMoney" +
                    " From StockIO A" +
                    " Inner Join StockIOD B On A.BranchID=B.BranchID And A.PKID=B.PKID" +
                    " Inner Join StockIODD C On B.BranchID=C.BranchID And B.PKID1=C.PKID" +
                    " Where A.IOCategoryFlag=2  and  A.PKID in (select PKID from StockIOState D " +
                       " inner join BaseState E on E.StateID=D.StateID and E.StateDesc='发货'" +
                       " where D.StopFlag=0 and D.WorkDate>='" + startTime.ToString("yyyy-MM-dd") + "' And D.WorkDate<'" + endTime.ToString("yyyy-MM-dd") + "')" +
                    " Group By A.BranchID,A.StockPKID,C.BrandID,C.GoodsID" +

                    " union all" +
                    //算出开始时间到出货的退货数量汇总，入仓时加库存，按照入仓时间计算
                    "  Select A.BranchID,A.StockPKID,C.BrandID,C.GoodsID,0 JhBh,0 ThBh,0 PCBh, 0 ChBh,SUM(C.Qty) KhThBh,0 Qc,0 ChMoney,SUM(C.Amount) KhThMoney" +
                    " From StockIO A" +
                    " Inner Join StockIOD B On A.BranchID=B.BranchID And A.PKID=B.PKID" +
                    " Inner Join StockIODD C On B.BranchID=C.BranchID And B.PKID1=C.PKID" +
                    " Where A.IOCategoryFlag=2 and A.PKID in (select PKID from StockIOState D " +
                       " inner join BaseState E on E.StateID=D.StateID and E.StateDesc='入仓'" +
                       " where D.StopFlag=0 and D.WorkDate>='" + startTime.ToString("yyyy-MM-dd") + "' And D.WorkDate<'" + endTime.ToString("yyyy-MM-dd") + "')" +
                    " Group By A.BranchID,A.StockPKID,C.BrandID,C.GoodsID" +

                    " union all" +
                    //算出开始时间的期初数据,先算出开始时间上个月的期末时间，在算开始时间的月份第一天到开始时间的变化数           
                    " select A.BranchID,StockPKID,BrandID,GoodsID,0 Jh, 0 Th,0 Ch,0 PC,0 KhTh,SUM(Qc) Qc,0 ChMoney,0 KhThMoney from" +
                    " (Select BranchID,StockPKID,BrandID,GoodsID,QtyBegin+QtyAfterC Qc From Bal " +
                    " where WorkYYMM='" + startyymm + "' " +
                    " union all" +

                    " select A.BranchID,A.StockPKID,A.BrandID,A.GoodsID,JhBh+ThBh+ChBh+PCBh+KhThBh Qc from " +
                    " ( " +
                    //计算开始时间的月份第一天到开始时间进货，退货，盘差的变化数
                    "Select A.BranchID,A.StockPKID,C.BrandID,C.GoodsID" +
                    ",Sum((Case When A.IOCategoryFlag=0 Then C.Qty Else 0 End))JhBh," +
                    "Sum((Case When A.IOCategoryFlag=1 Then C.Qty*(-1) Else 0 End))ThBh," +
                    "Sum((Case When A.IOCategoryFlag=5 Then C.Qty Else 0 End))PCBh,0 ChBH,0 KhThBh From StockIO A" +
                    " Inner Join StockIOD B On A.BranchID=B.BranchID And A.PKID=B.PKID" +
                    " Inner Join StockIODD C On B.BranchID=C.BranchID And B.PKID1=C.PKID" +
                    " Where A.WorkDate>='" + monthStart.ToString("yyyy-MM-dd") + "' And A.WorkDate<'" + startTime.ToString("yyyy-MM-dd") + "'" +
                    " And A.IOCategoryFlag In (0,1,5) And A.DoneFlag=1" +
                    " Group By A.BranchID,A.StockPKID,C.BrandID,C.GoodsID" +
                    " union all" +
                    //计算开始时间的月份第一天到开始时间出货的变化数，发货时减库存，按照发货时间计算
                    "  Select A.BranchID,A.StockPKID,C.BrandID,C.GoodsID,0 JhBh,0 ThBh,0 PCBh,SUM(C.Qty*(-1)) ChBh,0 KhThBh" +
                    " From StockIO A" +
                    " Inner Join StockIOD B On A.BranchID=B.BranchID And A.PKID=B.PKID" +
                    " Inner Join StockIODD C On B.BranchID=C.BranchID And B.PKID1=C.PKID" +
                    " Where A.IOCategoryFlag=2 and A.PKID in (select PKID from StockIOState D " +
                       " inner join BaseState E on E.StateID=D.StateID and E.StateDesc='发货'" +
                       " where D.StopFlag=0 and D.WorkDate>='" + monthStart.ToString("yyyy-MM-dd") + "' And D.WorkDate<'" + startTime.ToString("yyyy-MM-dd") + "')" +
                    " Group By A.BranchID,A.StockPKID,C.BrandID,C.GoodsID" +

                    " union all" +
                    //计算开始时间的月份第一天到开始时间出货的退货变化数，入仓时加库存，按照入仓时间计算
                    "  Select A.BranchID,A.StockPKID,C.BrandID,C.GoodsID,0 JhBh,0 ThBh,0 PCBh, 0 ChBh,SUM(C.Qty) KhThBh" +
                    " From StockIO A" +
                    " Inner Join StockIOD B On A.BranchID=B.BranchID And A.PKID=B.PKID" +
                    " Inner Join StockIODD C On B.BranchID=C.BranchID And B.PKID1=C.PKID" +
                    " Where A.IOCategoryFlag=2 and A.PKID in (select PKID from StockIOState D " +
                       " inner join BaseState E on E.StateID=D.StateID and E.StateDesc='入仓'" +
                       " where D.StopFlag=0 and D.WorkDate>='" + monthStart.ToString("yyyy-MM-dd") + "' And D.WorkDate<'" + startTime.ToString("yyyy-MM-dd") + "')" +
                    " Group By A.BranchID,A.StockPKID,C.BrandID,C.GoodsID" +
                    ") A) A" +
                    " group by A.BranchID,StockPKID,BrandID,GoodsID" +
                    ") A inner join BaseGoods B on A.GoodsID=B.GoodsID"; ;
            }
            // Colour and size description joins are added only in detail mode, since only then
            // does the inner result carry ColorID and SizeID.
            if (showType == "Detail")
            {
                sqlstr = sqlstr + " inner join BaseColor C on C.ColorID=A.ColorID inner join BaseSizeOneView D on D.SizeID=A.SizeID";
            }
            // There is no WHERE clause. Each filter below starts with 'and', so it extends the ON
            // condition of the last inner join appended above, which for an inner join drops
            // non-matching rows just as a WHERE would. The filters must therefore come after the
            // joins and before GROUP BY.
            if (!Public.GongGong.IsNullOrEmpty(stockPkId))
            {
                // stockPkId may hold several comma-separated IDs, quoted or not; ToSqlInList turns
                // them into quoted, escaped literals.
                sqlstr = sqlstr + " and A.StockPKID in (" + ToSqlInList(stockPkId) + ")";
            }
            if (!Public.GongGong.IsNullOrEmpty(goodId))
            {
                // A single goods ID is matched exactly, with embedded quotes doubled. If
                // goodsIdList is also given, a row must satisfy both conditions.
                sqlstr = sqlstr + " and A.GoodsID='" + goodId.Replace("'", "''") + "'";
            }
            if (!Public.GongGong.IsNullOrEmpty(goodsIdList))
            {
                sqlstr = sqlstr + " and  A.GoodsID in (" + ToSqlInList(goodsIdList) + ")";
            }
            // The descriptive columns appear in GROUP BY alongside the keys because SQL Server
            // requires every selected non-aggregate column to be grouped.
            if (showType == "Detail")
            {
                sqlstr = sqlstr + " group by A.BranchID,A.BrandID,A.GoodsID,B.GoodsDesc,A.ColorID,C.ColorDesc,D.SizeDesc";
            }
            else
            {
                sqlstr = sqlstr + " group by A.GoodsID,B.GoodsDesc";
            }
            if (checkchange)
            {
                // Closes the derived table opened at the start; 'a' is its required alias.
                sqlstr = sqlstr + ") a where Qc<>Qm";
            }
            // Runs the text on the shared connection _sc and returns the rows in a table named
            // Bal.
            return Ag_DataTable.Get(_sc, sqlstr, "Bal");
        }

        /// <summary>
        /// 将逗号分隔的值列表（可带单引号）转换为 SQL 字符串常量列表
        /// </summary>
        private static string ToSqlInList(string list)
        {
            // Scans the list once by index; each pass of the outer loop consumes one item plus the
            // comma after it. Example: N'a''b', c yields 'a''b','c'.
            List<string> items = new List<string>();
            int i = 0;
            while (i < list.Length)
            {
                while (i < list.Length && char.IsWhiteSpace(list[i])) i++;
                // Collects the unescaped item text; quotes are doubled again only when the literal
                // is built.
                StringBuilder sb = new StringBuilder();
                // An N or n directly before a quote is a string prefix and is skipped. An N not
                // followed by a quote stays part of an unquoted item.
                if (i + 1 < list.Length && (list[i] == 'N' || list[i] == 'n') && list[i + 1] == '\'') i++;
                // Quoted item: the text runs to the next single quote, and a doubled quote inside
                // stands for one quote character.
                if (i < list.Length && list[i] == '\'')
                {
                    i++;
                    while (i < list.Length)
                    {
                        if (list[i] == '\'')
                        {
                            // Two quotes in a row are an escaped quote: keep one and step over
                            // both.
                            if (i + 1 < list.Length && list[i + 1] == '\'') { sb.Append('\''); i += 2; continue; }
                            i++;
                            break;
                        }
                        sb.Append(list[i]);
                        i++;
                    }
                    while (i < list.Length && list[i] != ',') i++;
                    // Anything after the closing quote, up to the next comma, has already been
                    // skipped and is dropped. An unterminated quote simply takes the rest of the
                    // string.
                    items.Add("'" + sb.ToString().Replace("'", "''") + "'");
                }
                else
                {
                    // Unquoted item: everything up to the next comma, trimmed, so an empty segment
                    // such as the middle of a,,b becomes ''.
                    while (i < list.Length && list[i] != ',') { sb.Append(list[i]); i++; }
                    items.Add("'" + sb.ToString().Trim().Replace("'", "''") + "'");
                }
                // Steps over the comma, so a trailing comma ends the loop without adding an empty
                // item.
                i++;
            }
            // Items keep their input order, and duplicates are kept.
            return string.Join(",", items);
        }


        /// <summary>
        /// 根据货号和色码查出进销存数据
        /// </summary>
        /// <param name="goodsId"></param>
        public DataTable GetStockSearch(string goodsId, string guiGe)
        {
            // Lists every completed (DoneFlag=1) movement line of one goods ID with descriptions,
            // across all IO categories. DoneFlag and GoodsID are appended to the ON clause of the
            // size join rather than a WHERE, which filters the same way for inner joins. A null
            // goodsId is matched as an empty ID.
            string sqlstr = "select A.PKID,A.DescID,A.IOCategoryFlag,D.GoodsDesc,E.ColorDesc,F.SizeDesc,A.ToBranchID,A.WorkDate,C.SizeID,C.ColorID,C.Price,C.Qty,C.Amount,A.IsReturn" +
                        " from StockIO A inner join StockIOD B on B.PKID=A.PKID inner join StockIODD C on C.PKID=B.PKID1 inner join BaseGoods D on D.GoodsID=C.GoodsID " +
                        " inner join BaseColor E on E.ColorID=C.ColorID inner join BaseSizeOneView F on F.SizeID=C.SizeID  " +
                        " and A.DoneFlag=1 and C.GoodsID='" + (goodsId ?? "").Replace("'", "''") + "'";

            // guiGe is compared with ColorID; an empty value returns all colours.
            if (!Public.GongGong.IsNullOrEmpty(guiGe))
            {
                sqlstr = sqlstr + " and C.ColorID='" + guiGe.Replace("'", "''") + "'";
            }
            // Rows come back in WorkDate order, oldest first.
            sqlstr = sqlstr + " order by A.WorkDate";
            return Ag_DataTable.Get(_sc, sqlstr, "StockIO");
        }

        /// <summary>
        /// 新建发货事保存物流单
        /// </summary>
        /// <param name="pkId"></param>
        /// <param name="zffsId"></param>
        /// <param name="kdId"></param>
        /// <param name="kdDesc"></param>
        /// <param name="stockPkId"></param>
        /// <param name="employeePKId"></param>
        /// <param name="remark"></param>
        /// <param name="weigth"></param>
        /// <param name="express_type"></param>
        /// <param name="isBaoJia"></param>
        /// <param name="meiti"></param>
        /// <param name="fy9"></param>
        /// <param name="packageCount"></param>
        /// <param name="InsuranceValue"></param>
        /// <param name="promiseTimeType"></param>
        /// <returns></returns>
        public string SaveStockIO5Acs(int pkId, int zffsId, int kdId, string kdDesc, string stockPkId, string employeePKId, string remark,
            decimal weigth, int express_type, int isBaoJia, string meiti, decimal fy9, int packageCount, decimal InsuranceValue,
            int promiseTimeType, string childorder, string userPkID)
        {
            // Loads the single StockIO row to edit into an AgTable, so that ta.Save can write the
            // changes back.
            string sqlstr = "select * from StockIO where PKID='" + pkId.ToString() + "'";
            AgTable ta = new Ag_DataTable().Fill(_sc, sqlstr, "StockIO");
            // A primary key must be set before Rows.Find can look the row up by PKID.
            ta.PrimaryKey = new DataColumn[] { ta.Columns["PKID"] };
            // pkId must name an existing StockIO row; otherwise Find returns null and the first
            // read of dr throws.
            DataRow dr = ta.Rows.Find(pkId);
            // The payment split fields are recalculated only while the record has StateID 0 or 10.
            // In later states the stored IsDSHK, FY8 and FY9 are kept, although ZFFSID is still
            // replaced.
            if (Convert.ToInt32(dr["StateID"]) == 0 || Convert.ToInt32(dr["StateID"]) == 10)//未保存与拒收发货
            {
                // The first field comes back as text, so only the string 1 selects this branch.
                // Here FY9 takes the given fy9 and FY8 the remainder of Amount: Amount 300 and fy9
                // 100 give FY8 200.
                if (Ag_DBFunction.Get_FirstFldFromDB(_sc, "select IsDSHK from BaseZFFS where ZFFSID=" + zffsId.ToString(), true) == "1")
                {
                    dr["IsDSHK"] = 1;
                    dr["FY9"] = fy9;
                    dr["FY8"] = Convert.ToDecimal(dr["Amount"]) - fy9;
                }
                else
                {
                    // Otherwise the full Amount goes to FY9 and FY8 is zero.
                    dr["IsDSHK"] = 0;
                    dr["FY9"] = Convert.ToDecimal(dr["Amount"]);
                    dr["FY8"] = 0;
                }
            }
            dr["ZFFSID"] = zffsId;

            // Compares against the stored KDID before the assignment below overwrites it.
            // Switching courier clears origincode, backSingle and childorder; only an unchanged
            // courier takes the caller's childorder.
            if (kdId != Convert.ToInt32(dr["KDID"]))
            {
                dr["origincode"] = "";
                dr["backSingle"] = "";
                dr["childorder"] = "";
            }
            else
            {
                dr["childorder"] = childorder;
            }

            dr["KDID"] = kdId;
            dr["KDDesc"] = kdDesc;
            dr["StockPKID"] = stockPkId;
            dr["EmployeePKID"] = employeePKId;
            dr["Remarks"] = remark;
            dr["UserPKID"] = userPkID;
            dr["express_type"] = express_type;
            dr["isBaoJia"] = isBaoJia;
            dr["ChangeDate"] = DateTime.Now;
            dr["DatabaseNO"] = 8;
            dr["Weigth"] = weigth;
            dr["isTuisong"] = 0;
            dr["PrintSingle"] = 0;
            dr["BackSingle"] = "";
            dr["PlanID"] = meiti;
            dr["packageCount"] = packageCount;
            // The insured amount is set only when isBaoJia is 1: a positive caller value wins,
            // then FY8 if the row is marked IsDSHK, else the full Amount. For example
            // InsuranceValue 0, IsDSHK 1 and FY8 200 give 200. IsDSHK is read after the update
            // above, so for StateID 0 or 10 it reflects the new payment method.
            if (isBaoJia == 1)
            {
                if (InsuranceValue > 0)
                {
                    dr["InsuranceValue"] = InsuranceValue;
                }
                else if (Convert.ToInt32(dr["IsDSHK"]) == 1)
                {
                    dr["InsuranceValue"] = dr["FY8"];
                }
                else
                {
                    dr["InsuranceValue"] = dr["Amount"];
                }
            }
            else
            {
                // Any other isBaoJia value sets the insured amount to zero.
                dr["InsuranceValue"] = 0;
            }
            dr["PromiseTimeType"] = promiseTimeType;
            // Writes all changes in one save, outside any transaction.
            ta.Save();
            // Returns ChangeDate as text read back from the database after saving, so the caller
            // gets the stored form rather than the in-memory DateTime.
            return Ag_DBFunction.Get_FirstFldFromDB(_sc, "select ChangeDate from StockIO where PKID='" + pkId.ToString() + "'", true);
        }



        /// <summary>
        /// Returns true when any other StockIO record (any PKID except pkId) already has this
        /// KDDesc. A null kdDesc is looked up as an empty string.
        /// </summary>
        public bool IsExistsKDDesc(int pkId, string kdDesc)
        {
            string sqlstr = "select KDDesc from StockIO where KDDesc='" + (kdDesc ?? "").Replace("'", "''") + "' and PKID<>'" + pkId.ToString() + "'";
            return Ag_DBFunction.IfHaveDataInDb(_sc, sqlstr, false);
        }

        /// <summary>
        /// Moves one StockIO record to stateId and appends the matching StockIOState history row in
        /// a single transaction; for the 收货 state it also stamps the receiving branch's QSDate. The
        /// history rows written here, with their WorkDate and StopFlag 0, are what GetJxcsListAcs
        /// uses to date shipments and customer returns.
        /// </summary>
        public void SureState(int pkId, int stateId, DateTime time, int isReturn,string userPkID)
        {
            Int32 batchId = 0;

            // The next BatchID is one more than the current maximum for this PKID, or 1 when there
            // is none, since MAX over no rows gives NULL, read as empty. This read runs before the
            // transaction starts.
            string maxBatchID = Ag_DBFunction.Get_FirstFldFromDB(_sc, "select MAX(BatchID) from StockIOState where PKID=" + pkId.ToString(), false);
            if (!Public.GongGong.IsNullOrEmpty(maxBatchID))
            {
                batchId = Convert.ToInt32(maxBatchID);
            }
            // BeginTransaction needs an open connection, so the connection is opened only if
            // needed and is left open afterwards.
            if (_sc.State != ConnectionState.Open)
            {
                _sc.Open();
            }
            System.Data.SqlClient.SqlTransaction trans = _sc.BeginTransaction();

            try
            {
                // Rows[0] assumes the record exists. With no row, the index access throws, and the
                // catch turns that into a rollback.
                string sqlstr = "select * from StockIO  where PKID=" + pkId.ToString();
                AgTable ta = new Ag_DataTable().Fill(_sc, sqlstr, "StockIO", trans);
                ta.Rows[0]["StateID"] = stateId;
                ta.Rows[0]["ChangeDate"] = time;
                ta.Rows[0]["UserPKID"] = userPkID;
                ta.Rows[0]["DataBaseNO"] = 8;
                // IsReturn is only ever set to 1 here; any other value leaves the stored flag
                // unchanged.
                if (isReturn == 1)
                {
                    ta.Rows[0]["IsReturn"] = isReturn;
                }
                // ToBranchID is captured here for the branch lookup in the 收货 case below.
                string branchId = ta.Rows[0]["ToBranchID"].ToString();
                ta.Save(trans);

                // The 1=0 filter loads the StockIOState schema with no rows, giving an empty table
                // to add the new history row to.
                sqlstr = "select * from StockIOState where 1=0";
                ta = new Ag_DataTable().Fill(_sc, sqlstr, "StockIOState", trans);
                DataRow dr = ta.NewRow();
                // Every history row gets the fixed branch BranchZB, and WorkDate and ChangeDate
                // are both the supplied time, not the clock.
                dr["BranchID"] = "BranchZB";
                dr["PKID"] = pkId;
                dr["BatchID"] = batchId + 1;
                dr["StateID"] = stateId;
                dr["UserPKID"] = userPkID;
                dr["WorkDate"] = time;
                dr["ChangeDate"] = time;
                dr["Remarks"] = "确认";
                dr["DataBaseNO"] = 8;
                // StopFlag 0 marks the row as active; the report queries count only such rows.
                dr["StopFlag"] = 0;
                ta.Rows.Add(dr);
                ta.Save(trans);

                if (stateId == (int)OrderState.收货)//当物流状态已签收时，修改对应渠道的起始日期
                {
                    // Looks up the record's destination branch within the same transaction. QSDate
                    // is set from the server clock, not the time parameter, and a missing branch
                    // row leaves it unchanged.
                    sqlstr = "select BranchID,QSDate from BaseBranch where BranchID='" + branchId.Replace("'", "''") + "'";
                    ta = new Ag_DataTable().Fill(_sc, sqlstr, "BaseBranch", trans);
                    ta.PrimaryKey = new DataColumn[] { ta.Columns["BranchID"] };
                    DataRow dr2 = ta.Rows.Find(branchId);
                    if (dr2 != null)
                    {
                        dr2["QSDate"] = DateTime.Now;
                    }
                    ta.Save(trans);
                }

                // Commits only after the StockIO update, the history insert and any branch update
                // have all succeeded.
                trans.Commit();
            }
            catch (Exception ex)
            {
                // Any failure undoes every write made in the transaction, then the exception is
                // rethrown to the caller.
                trans.Rollback();
                throw ex;
            }
        }
    }
}
