/*
 * Builds T-SQL text by string concatenation over shipment records and runs it on the shared
 * connection `_sc`, through `Ag_DataTable`, `Ag_DBFunction` or `ExcuteSQL`. The records are
 * `StockIO` headers, `StockIOD` links and `StockIODD` goods lines. The search methods add a filter
 * clause only when its argument is non-empty, and many filters splice a caller-built comma list
 * straight into `IN (...)`. The bulk updaters loop over the rows of a caller's `DataTable` and
 * issue one UPDATE per row, each stamping `ChangeDate`, `UserPKID` and `DatabaseNO=8`. The
 * single-order edits load one row with `Fill`, change it, then call `Save`.
 */
using System;
using System.Linq;
using System.Data;
using SQLServerDAL.Public;
using System.Data.SqlClient;
using POS.BaseData;
using Agsoft.DB.Common;
namespace SQLServerDAL
{
    public partial class StockAccess:SQLServerDAL.Public.DABase
    {
        /// <summary>
        /// 查询出货订单
        /// </summary>
        /// <param name="type">1入库2出库</param>
        public DataTable GetChStockSearchAcs4(int type, string descId, string employeeId, string stockPkId, string goodsId, string goodsIdList, string kdId, DateTime startDate, DateTime endDate, int dateType, string orderState, string branchId, string kdDesc, bool isBranch, bool isDescId, bool isCf, string zdType, string showType, bool isTh, bool isOrder, DateTime orderStartDate, DateTime orderEndDate, string meiTi)
        {
            // The command can hold several statements in one batch: an optional SELECT INTO
            // `#Tmp`, then the main query, then an optional DROP.
            string strSql = "";
            // `isCf` only has effect together with `isDescId`, because `#Tmp` is joined at 53 and
            // dropped at 136 only inside the `isDescId` branches; the GROUP BY makes each
            // order/employee name pair appear once.
            if (isDescId && isCf)
            {
                strSql += " Select PKID,EmployeeDesc into #Tmp From (select A.PKID,B.EmployeeDesc from StockIOEmployee A\r\n                inner join BaseEmployee B on A.EmployeePKID=B.EmployeePKID group by PKID,EmployeeDesc) B ";
            }

            // "GoodsId" totals per goods only; any other value totals per goods, colour and size.
            // The GROUP BY at 121 must list the same columns.
            if (showType == "GoodsId")
                strSql += "Select C.GoodsID";
            else
                strSql += "Select C.GoodsID,F.ColorDesc,G.SizeDesc ";

            // Price is the average unit price Sum(Amount)/Sum(Qty), falling back to `InPrice` when
            // either sum is zero so no division by zero occurs. Example: Qty 4, Amount 100,
            // InPrice 20 gives Price 25, InAmount 80, CyAmount 20.
            strSql += ",E.GoodsDesc,SUM(C.Qty)Qty,(Case when Sum(C.Amount)=0 or SUM(C.Qty)=0 Then E.InPrice else Sum(C.Amount)/SUM(C.Qty) end )Price,\r\n                    SUM(C.Amount) Amount,E.InPrice,E.InPrice*Sum(C.Qty) InAmount,SUM(C.Amount)-(E.InPrice*Sum(C.Qty)) CyAmount ";
            // `BranchDesc` comes from alias K, which is only joined at 46, so this flag and that
            // join go together.
            if (isBranch)
            {
                strSql += ",K.BranchDesc";
            }
            // Adding these per-order columns, all repeated in the GROUP BY at 133, splits the
            // totals into one row per order and goods instead of per goods alone.
            if (isDescId)
            {
                strSql += ",A.StateID,A.IsReturn,H.EmployeeDesc+'['+H.Class+']' EmployeeDesc,A.IsOldClient,I.KDDesc KDDescText,A.KDDesc, \r\n                A.IsDSHK,J.ZFFSDesc,K.Custom1,K.Custom2,A.Remarks,A.Remarks1,L.WorkDate SendDate,M.WorkDate ReceivDate,A.FY4,A.IOCategoryFlag,A.DescID,A.WorkDate,P.Value,A.PlanID";
                if (isCf)
                {
                    strSql += ",N.EmployeeDesc CFEmployeeDesc";
                }
            }
            // Inner joins drop any line whose goods, colour or size has no matching base row.
            strSql += " From StockIO A Inner Join StockIOD B On A.BranchID=B.BranchID And A.PKID=B.PKID \r\n                   Inner Join StockIODD C On B.BranchID=C.BranchID And B.PKID1=C.PKID\r\n                   inner join BaseGoods E on C.GoodsID=E.GoodsID \r\n                   inner join BaseColor F on C.ColorID=F.ColorID\r\n                   inner join BaseSizeOneView G on C.SizeID=G.SizeID ";
            // The K join is shared: `isBranch` needs `BranchDesc` and `isDescId` needs `Custom1`
            // and `Custom2`.
            if (isBranch || isDescId)
            {
                strSql += " left join BaseBranch K on K.BranchID=A.ToBranchID";
            }
            if (isDescId)
            {
                // L and M take the latest non-stopped `WorkDate` for states 30 and 40, exposed as
                // `SendDate` and `ReceivDate`. P reads `PubStaticData` rows with ID 130 to 139 and
                // a non-empty `Value`, matched on `CustomIOType`.
                strSql += " left join BaseEmployee H on H.EmployeePKID=A.EmployeePKID \r\n                left join BaseKD I on I.KDID=A.KDID left join BaseZFFS J on J.ZFFSID=A.ZFFSID\r\n                left join (select PKID,Max(WorkDate)WorkDate from StockIOState where StateID=30 and StopFlag=0 group by PKID) L on L.PKID=A.PKID\r\n                left join (select PKID,Max(WorkDate)WorkDate from StockIOState where StateID=40 and StopFlag=0 group by PKID) M on M.PKID=A.PKID\r\n                left join (select * from PubStaticData where ID>=130 and ID<=139  and Value>'') P on A.CustomIOType=P.ID ";
                if (isCf)
                {
                    // Inner join, so orders with no `StockIOEmployee` row vanish when `isCf` is
                    // set. FOR XML PATH builds ",Ann,Bob" and STUFF removes the first character,
                    // giving "Ann,Bob".
                    strSql += " inner join (select PKID,STUFF((SELECT ',' + EmployeeDesc FROM  #tmp A WHERE A.PKID = C.PKID FOR XML PATH('')),1, 1, '') EmployeeDesc from #tmp C group by PKID)  N on N.PKID=A.PKID";
                }
            }
            // `type` is an int, so it is appended unquoted.
            strSql += " where A.IOCategoryFlag=" + type.ToString();
            // `dateType` 0 filters the order's own `WorkDate`, using `<=` on `endDate` plus one
            // day, so a row stamped exactly at the next midnight is included. Any other value is
            // treated as a `StateID`: the order is kept when a non-stopped state row with that ID
            // falls in the range, with an exclusive upper bound.
            if (dateType == 0)
                strSql += " and A.WorkDate>='" + startDate.ToString("yyyy-MM-dd") + "' and A.WorkDate<='" + endDate.AddDays(1).ToString("yyyy-MM-dd") + "'";
            else
                strSql += " and A.PKID in (select PKID from StockIOState D where D.StateID=" + dateType.ToString() + " and D.WorkDate>='" + startDate.ToString("yyyy-MM-dd") + "' and D.WorkDate<'" + endDate.AddDays(1).ToString("yyyy-MM-dd") + "' and D.StopFlag=0)";

            // The list filters below splice their argument verbatim into `IN (...)`, so the caller
            // must supply comma-separated values, already quoted where the column is text. A value
            // that `GongGong.IsNullOrEmpty` rejects leaves that filter out.
            if (!Public.GongGong.IsNullOrEmpty(employeeId))
            {
                strSql += " and A.EmployeePKID in (" + employeeId + ")";
            }

            if (!Public.GongGong.IsNullOrEmpty(stockPkId))
            {
                strSql += " and A.StockPKID in (" + stockPkId + ")";
            }

            if (!Public.GongGong.IsNullOrEmpty(descId))
            {
                strSql += " and A.DescID in  (" + descId + ")";
            }
            // `goodsId` is one value, quoted after passing through `EscapeSqlLiteral`.
            // `goodsIdList` is a separate IN list, and when both are given they are ANDed.
            if (!Public.GongGong.IsNullOrEmpty(goodsId))
            {
                strSql += " and E.GoodsID='" + EscapeSqlLiteral(goodsId) + "'";
            }

            if (!Public.GongGong.IsNullOrEmpty(goodsIdList))
            {
                strSql += " and E.GoodsID in (" + goodsIdList + ")";
            }
            if (!Public.GongGong.IsNullOrEmpty(kdId))
            {
                strSql += " and A.KDID in (" + kdId + ")";
            }

            if (!Public.GongGong.IsNullOrEmpty(orderState))
            {
                strSql += " and A.StateID in (" + orderState + ")";
            }

            if (!Public.GongGong.IsNullOrEmpty(branchId))
            {
                strSql += " and A.ToBranchID in (" + branchId + ")";
            }

            if (!Public.GongGong.IsNullOrEmpty(kdDesc))
            {
                strSql += " and A.KDDesc in (" + kdDesc + ")";
            }

            if (!Public.GongGong.IsNullOrEmpty(zdType))
            {
                strSql += " and A.CustomIOType in (" + zdType + ")";
            }
            // Unless `isTh` is set, return orders are excluded. `IsReturn` is unqualified here and
            // resolves to A's column.
            if (!isTh)
                strSql += " and IsReturn=0";

            // This second range is ANDed with the one from 57, so with `dateType` 0 the result is
            // the overlap of both ranges.
            if (isOrder)
            {
                strSql += " and A.WorkDate>='" + orderStartDate.ToString("yyyy-MM-dd") + "' and A.WorkDate<'" + orderEndDate.AddDays(1).ToString("yyyy-MM-dd") + "'";
            }

            if (!Public.GongGong.IsNullOrEmpty(meiTi))
            {
                strSql += " and A.PlanID in (" + meiTi + ")";
            }
            // The GROUP BY must list every non-aggregated selected column, or SQL Server rejects
            // the query.
            if (showType == "GoodsId")
                strSql += " Group By C.GoodsID";
            else
                strSql += " Group By C.GoodsID,F.ColorDesc,G.SizeDesc";

            // `GoodsDesc` and `InPrice` are selected without aggregation, so they have to be
            // grouped.
            strSql += ",E.GoodsDesc,E.Price,E.InPrice";
            if (isBranch)
            {
                strSql += ",K.BranchDesc";
            }
            if (isDescId)
            {
                // `H.Class` is grouped because the select concatenates it into `EmployeeDesc`. L
                // and M are grouped by `WorkDate` because they are selected under other aliases.
                strSql += ",A.StateID,A.IsReturn,H.EmployeeDesc,H.Class,A.IsOldClient,I.KDDesc,A.KDDesc,A.IsDSHK,J.ZFFSDesc,K.Custom1,K.Custom2,A.Remarks,A.Remarks1\r\n                        ,L.WorkDate,M.WorkDate,A.FY4,A.IOCategoryFlag,A.DescID,A.WorkDate,P.Value,A.PlanID";
                if (isCf)
                {
                    // The DROP follows the GROUP BY as a separate statement in the same batch, so
                    // `#tmp` is removed after the result set is produced.
                    strSql += ",N.EmployeeDesc drop table #tmp";
                }
            }
            // `Ag_DataTable.Get` runs the text on `_sc` and names the returned table "StockIO".
            return Ag_DataTable.Get(_sc, strSql, "StockIO");
        }


        /// <summary>
        /// 出货订单
        /// </summary>
        public DataTable GetChSearchAcs4(int type, string remark, string employeeId, string stockPkId, string descId, DateTime typeStartDate,
            DateTime typeEndDate, int dateType, string orderState, int isPrintFalg, int isPrintExpress, int showTop, string kdId, string zffsId, string kdDesc, bool isAssign, DateTime assignStartDate, DateTime assignEndDate, bool specificDate, bool isCf, string zdProduct, bool isOrder, DateTime orderStartDate, DateTime orderEndDate, bool isReceive, DateTime receiveStartDate, DateTime receiveEndDate, string zdType, string meiTi)
        {
            // `whereSql` is applied inside a subquery over StockIO alias A at 237, so every column
            // it names must belong to StockIO.
            string whereSql = " where IOCategoryFlag=" + type.ToString();

            // A positive `dateType` is a `StateID` matched in `StockIOState`; zero or negative
            // filters the order's `WorkDate`. In both cases the start bound keeps its time of day.
            if (dateType > 0)
            {
                whereSql += " and A.PKID in (select PKID from StockIOState D where D.StateID=" + dateType.ToString()
                     + " and D.WorkDate>='" + typeStartDate.ToString("yyyy-MM-dd HH:mm:ss") + "'";
                // Without `specificDate` the end bound is midnight after `typeEndDate`, covering
                // that whole day. With it, the end bound is the exact time plus one minute, so an
                // end of 18:30:00 keeps everything before 18:31:00.
                if (!specificDate)
                    whereSql += "  and D.WorkDate<'" + typeEndDate.AddDays(1).ToString("yyyy-MM-dd") + "'";
                else
                    whereSql += " and D.WorkDate<'" + typeEndDate.AddMinutes(1).ToString("yyyy-MM-dd HH:mm:ss") + "'";
                // Only non-stopped state rows count.
                whereSql += " and D.StopFlag=0)";
            }
            else
            {
                whereSql += " and A.WorkDate>='" + typeStartDate.ToString("yyyy-MM-dd HH:mm:ss") + "'";
                if (!specificDate)
                    whereSql += " and A.WorkDate<'" + typeEndDate.AddDays(1).ToString("yyyy-MM-dd") + "'";
                else
                    whereSql += " and A.WorkDate<'" + typeEndDate.AddMinutes(1).ToString("yyyy-MM-dd HH:mm:ss") + "'";
            }

            // The remark matches as a substring anywhere in `Remarks`.
            if (!Public.GongGong.IsNullOrEmpty(remark))
                whereSql += " and A.Remarks like '%" + EscapeSqlLiteral(remark) + "%'";

            if (!Public.GongGong.IsNullOrEmpty(employeeId))
                whereSql += " and A.EmployeePKID in (" + employeeId + ")";

            if (!Public.GongGong.IsNullOrEmpty(stockPkId))
                whereSql += " and A.StockPKID in (" + stockPkId + ")";

            if (!Public.GongGong.IsNullOrEmpty(descId))
                whereSql += " and A.DescID in (" + descId + ")";

            if (!Public.GongGong.IsNullOrEmpty(orderState))
                whereSql += " and A.StateID in (" + orderState + ")";

            // 0 keeps only unprinted orders; any other value applies no print filter.
            if (isPrintFalg == 0)
                whereSql += " and A.PrintFlag=" + isPrintFalg.ToString();

            // 0 keeps only orders with no tracking number, either empty or NULL; any other value
            // applies no filter.
            if (isPrintExpress == 0)
                whereSql += " and (A.KDDesc='' or A.KDDesc is null)";

            if (!Public.GongGong.IsNullOrEmpty(kdId))
                whereSql += " and A.KDID in (" + kdId + ")";

            if (!Public.GongGong.IsNullOrEmpty(zffsId))
                whereSql += " and A.ZFFSID in (" + zffsId + ")";

            if (!Public.GongGong.IsNullOrEmpty(zdType))
                whereSql += " and A.CustomIOType in (" + zdType + ")";

            if (!Public.GongGong.IsNullOrEmpty(kdDesc))
            {
                // A comma means `kdDesc` is taken as a ready IN list, quoted by the caller. A
                // single value becomes a substring LIKE match instead.
                if (kdDesc.IndexOf(',') > -1)
                {
                    whereSql += " and A.KDDesc in (" + kdDesc + ")";
                }
                else
                {
                    whereSql += " and A.KDDesc like '%" + EscapeSqlLiteral(kdDesc) + "%'";
                }
            }

            //指定分配时间
            if (isAssign)
                whereSql += " and A.ToBranchID in (select BranchID from BaseBranch where CreateDate>='"
                    + assignStartDate.ToString("yyyy-MM-dd") + "' and CreateDate<'" + assignEndDate.AddDays(1).ToString("yyyy-MM-dd") + "')";


            //指定订单类型
            if (!GongGong.IsNullOrEmpty(zdProduct))
            {
                // `zdProduct` is a caller-built list spliced into IN, like the other list filters.
                whereSql += " and A.OrderType in (" + zdProduct + ")";
            }

            //指定媒体
            if (!Public.GongGong.IsNullOrEmpty(meiTi))
                whereSql += " and A.PlanID in (" + meiTi + ")";

            //指定做订单时间
            if (isOrder)
            {
                // ANDed with the `WorkDate` range from 163 when `dateType` is not positive, so the
                // two ranges intersect.
                whereSql += " and A.WorkDate>='"
                  + orderStartDate.ToString("yyyy-MM-dd") + "' and A.WorkDate<'" + orderEndDate.AddDays(1).ToString("yyyy-MM-dd") + "'";
            }


            // The snapshot table gets a random suffix from 10000 to 99999, keeping it apart from
            // the fixed names `#tmp` and `#tmp2`.
            string tmp = "tmp" + new Random().Next(10000, 99999).ToString();
            // Filtered headers are copied once into the snapshot, and every later statement joins
            // it instead of repeating the filters.
            string sql = "select * into #" + tmp + " from (select * from StockIO A " + whereSql + ") a ";
            // Drops any `#tmp` or `#tmp2` left in this session, so the SELECT INTO statements that
            // follow can create them again.
            sql += "if exists (select * from tempdb..sysobjects where id=object_id('tempdb..#tmp')) \tdrop table #tmp \r\n                         if exists (select * from tempdb..sysobjects where id=object_id('tempdb..#tmp2')) \tdrop table #tmp2";
            if (isCf)
            {
                // Each name gets its share as a whole percentage, so `TotalNum` 0.5 gives
                // "Ann(50)". Only orders present in the snapshot are read.
                sql += " Select PKID,EmployeeDesc into #Tmp From (select A.PKID,B.EmployeeDesc+'('+CAST( cast(C.TotalNum*100 as int)  as varchar(20))+')' EmployeeDesc from StockIOEmployee C\r\n                inner join BaseEmployee B on C.EmployeePKID=B.EmployeePKID inner join #" + tmp + " A on C.PKID=A.PKID ) B ";
            }
            // `#tmp2` holds one fragment per order and goods, shaped as description, "×", summed
            // quantity, then "/". For example, a quantity of 3 gives "Shirt×3/".
            sql += " select *  into #tmp2 from (select A.PKID,D.GoodsDesc+'×'+cast(Sum(C.Qty) as varchar(20))+'/' GoodsDesc from #" + tmp + " A\r\n                    inner join StockIOD B on A.PKID=B.PKID inner join StockIODD C on B.PKID1=C.PKID inner join BaseGoods D on D.GoodsID=C.GoodsID\r\n                     group by A.PKID,D.GoodsDesc) D order by PKID,D.GoodsDesc ";

            // `showTop` 0 returns only the first 20 rows in `DescID` order; any other value
            // returns all.
            if (showTop == 0)
            {
                sql += "select top 20";
            }
            else
            {
                sql += "select ";
            }

            sql += "A.PKID,A.KDID,A.Qty,A.Amount,A.StateID,A.IsReturn,A.ToBranchID,H.EmployeeDesc+'['+H.Class+']' EmployeeDesc,A.IsOldClient,I.KDDesc KDDescText,\r\n                    A.KDDesc,M.Custom1,M.Custom2,A.IsDSHK,J.ZFFSDesc,K.StockDesc,A.PrintFlag,A.Remarks,A.KDRemarks,A.FY1,A.FY2,A.FY3,A.FY4,A.ChangeDate,A.OrderType,\r\n                    A.PlanID,L.UserDesc,A.DescID,A.WorkDate,A.OrderType,A.Weigth,A.FY8,A.FY9,S.WorkDate ReceivDate,P.Value,E.name,M.ProvinceID,M.CityID,M.PKID BranchPKID,M.CreateDate,A.DSFDescID,M.Desc1,M.Desc5,M.Desc6,M.Desc2,M.Desc3";
            if (isCf)
            {
                sql += ",N.EmployeeDesc CFEmployeeDesc";
            }
            // All joins here are LEFT, so missing lookups give NULL. The S join can repeat an
            // order when it has more than one non-stopped state-40 row.
            sql += " From #" + tmp + " A  left join BaseEmployee H on H.EmployeePKID=A.EmployeePKID \r\n            left join BaseKD I on I.KDID=A.KDID \r\n            left join BaseZFFS J on J.ZFFSID=A.ZFFSID\r\n            left join BaseStock K on K.StockPKID=A.StockPKID  \r\n            left join BaseUser L on A.UserPKID=L.UserPKID\r\n            left join BaseBranch M on M.BranchID=A.ToBranchID \r\n            left join StockIOState S on S.PKID=A.PKID and S.StateID=40 and S.StopFlag=0\r\n            left join (select * from PubStaticData where ID>=130 and ID<=139  and Value>'') P on A.CustomIOType=P.ID";
            if (isCf)
            {
                // Inner join, so orders without employee rows are dropped when `isCf` is set; the
                // STUFF pattern is the same as at 53.
                sql += " inner join (select PKID,STUFF((SELECT ',' + EmployeeDesc FROM  #tmp A WHERE A.PKID = C.PKID FOR XML PATH('')),1, 1, '') EmployeeDesc from #tmp C group by PKID)  N on N.PKID=A.PKID";
            }
            // `name` joins an order's goods fragments with commas and removes the leading comma.
            sql += " left join (select PKID,[name]=stuff((select ','+";
            // With `MD_HideQty1`, "×1/" is removed first and then any remaining "/". So "Shirt×1/"
            // becomes "Shirt" and "Hat×2/" becomes "Hat×2"; otherwise only "/" is removed, giving
            // "Shirt×1".
            if (Configuration.MD_HideQty1)
                sql += " REPLACE(REPLACE(GoodsDesc,'×1/',''),'/','')";
            else
                sql += "REPLACE(GoodsDesc,'/','')";
            sql += " from #tmp2 A where C.PKID=A.PKID for xml path('')),1,1,'') from #tmp2 c group by PKID) E on E.PKID=A.PKID";

            // This filter on S sits in the outer WHERE, so when `isReceive` is set, orders with no
            // matching state-40 row are excluded.
            if (isReceive)
                sql += " where S.WorkDate>='" + receiveStartDate.ToString("yyyy-MM-dd") + "' and S.WorkDate<'" + receiveEndDate.AddDays(1).ToString("yyyy-MM-dd") + "'";

            // The DROPs follow the result-producing SELECT in the same batch; all three tables are
            // removed after the rows are returned.
            sql += " order by A.DescID";
            if (isCf)
            {
                sql += " drop table #tmp";
            }
            sql += " drop table #tmp2 drop table #" + tmp;
            return Ag_DataTable.Get(_sc, sql, "StockIO");
        }

        /// <summary>
        /// 查询出具体的出货明细
        /// </summary>
        public DataTable GetChDetailAcs(string KdDesc)
        {
            // Returns goods lines for every StockIO header whose `KDDesc` equals the value
            // exactly, in any `IOCategoryFlag`. Barcode is a LEFT join, so a line without a
            // barcode still appears with a NULL `BarcodeID`.
            string strSql = "select A.PKID,C.GoodsID,C.Qty,C.Price,C.Amount,C.DefaultPrice,A.Remarks,A.Inspection,\r\n                        D.ColorDesc,E.GoodsDesc,F.SizeDesc,G.BarcodeID,E.Members from StockIO A inner join StockIOD B on A.PKID=B.PKID\r\n                        inner join StockIODD C on C.PKID=B.PKID1 inner join BaseColor D on D.ColorID=C.ColorID\r\n                        inner join BaseGoods E on E.GoodsID=C.GoodsID  inner join BaseSizeOneView F on F.SizeID=C.SizeID\r\n                        left join BaseBarcode G on G.BrandID=C.BrandID and G.GoodsID=C.GoodsID and  G.ColorID=C.ColorID and G.SizeID=C.SizeID where A.KDDesc='" + EscapeSqlLiteral(KdDesc) + "'";
            return Ag_DataTable.Get(_sc, strSql, "StockIO");
        }



        /// <summary>
        /// 查询重复快递单
        /// </summary>
        public DataTable GetRepeatKdListAcs()
        {
            // `#tmp1` holds "desc(qty)" per category-2 order and goods. The main query returns
            // category-2 orders whose non-blank `KDDesc` occurs on more than one StockIO row of
            // any category, with `PZDate` as the latest non-stopped state-20 date and goods joined
            // by a full-width semicolon.
            string strSql = @"select *  into #tmp1 from (select A.PKID,D.GoodsDesc+'('+cast(Sum(C.Qty)  as varchar(20))+')' GoodsDesc 
            from StockIO A inner join StockIOD B on A.PKID=B.PKID inner join StockIODD C on B.PKID1=C.PKID 
            inner join BaseGoods D on D.GoodsID=C.GoodsID where IOCategoryFlag=2 group by A.PKID,D.GoodsDesc) D 
            select  A.*,B.UserDesc,C.WorkDate PZDate,E.name from StockIO A left join BaseUser B on A.UserPKID=B.UserPKID 
            left join (select PKID,Max(WorkDate)WorkDate from StockIOState where StateID=20 and StopFlag=0 group by PKID) 
            C on A.PKID=C.PKID left join (select PKID,[name]=stuff((select '；'+GoodsDesc from #tmp1 A 
            where C.PKID=A.PKID for xml path('')),1,1,'') from #tmp1 c group by PKID) E on E.PKID=A.PKID 
            where IOCategoryFlag=2 and KDDesc in (select KDDesc from StockIO where ISNULL(KDDesc,'')<>'' group by KDDesc having count(*)>1)
            order by A.DescID drop table #tmp1";
            return Ag_DataTable.Get(_sc, strSql, "StockIO");
        }


        public string SaveKDDescRAcs(int pkId, string kdDescR, string userPkID)
        {
            // The int `pkId` is formatted into a quoted literal.
            string strSql = "select PKID,BranchID,KdDescr,UserPKID,ChangeDate from StockIO where PKID='" + pkId.ToString() + "'";
            AgTable agTable = new Ag_DataTable().Fill(_sc, strSql, "StockIO");
            DataTable dt = agTable;
            // A primary key must be set before `Rows.Find` can be used. If no row matches, `Find`
            // returns null and the next assignment throws a `NullReferenceException`.
            dt.PrimaryKey = new DataColumn[] { dt.Columns["PKID"] };
            DataRow dr = dt.Rows.Find(pkId);
            dr["KdDescr"] = kdDescR;
            dr["UserPKID"] = userPkID;
            dr["ChangeDate"] = DateTime.Now;
            agTable.Ag_DataTable.Save();

            // Re-reads `ChangeDate` from the database after `Save` and returns it as text.
            return Ag_DBFunction.Get_FirstFldFromDB(_sc, "select ChangeDate from StockIO where PKID='" + pkId.ToString() + "'", true);
        }


        public int GetPlStockIOById(string pkIdStr, int orderState)
        {
            // Counts how many of the listed PKIDs, a comma list spliced into IN, are currently in
            // `orderState`.
            string strSql = "SELECT count(0) FROM  StockIO WHERE PKID in (" + pkIdStr + ") " + "and StateID =" + orderState;
            return Convert.ToInt32(Ag_DBFunction.Get_FirstFldFromDB(_sc, strSql, true));
        }

        public DataTable GetPlStockIOByIdList(string pkIdStr, int orderState)
        {
            // An `orderState` of -1 turns off the state filter. The text before the appended "and"
            // ends with ") ", so the clauses stay separated. A NULL `PrintSingle` is read as 0.
            string strSql = "SELECT PKID,BranchID,StateID,DescID,DoneFlag,Isnull(PrintSingle,0) PrintSingle,PrintFlag,Qty,Amount,FY8,FY9,ChangeDate FROM  StockIO WHERE PKID in (" + pkIdStr + ")";
            if (orderState != -1)
            {
                strSql += "and StateID =" + orderState;
            }
            return Ag_DataTable.Get(_sc, strSql, "StockIO");
        }


        /// <summary>
        /// 手动获取快递单号
        /// </summary>
        public DataTable TouchDescId(string descStr)
        {
            // `descStr` is a caller-built IN list, and only category-2 orders are matched.
            string strSql = "select DescID,KDDesc,KdDescr from StockIO where DescID in (" + descStr + ") and IocategoryFlag=2";
            return Ag_DataTable.Get(_sc, strSql, "StockIO");
        }

        /// <summary>
        /// 更新快递单号
        /// </summary>
        public void UpdateKdDesc(DataTable dt, string userPkID)
        {
            // Issues one UPDATE per row, keyed by `DescID`. Rows with an empty `KdDesc` are
            // skipped, so this never clears a tracking number. The timestamp comes from the local
            // clock.
            string strSql = "";
            foreach (DataRow dr in dt.Rows)
            {
                if (!string.IsNullOrEmpty(dr["KdDesc"].ToString()))
                {
                    strSql = "update StockIO set KDDesc='" + EscapeSqlLiteral(dr["KdDesc"].ToString()) + "',ChangeDate='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "',UserPKID='" + EscapeSqlLiteral(userPkID) + "',DatabaseNO=8 where DescID='" + EscapeSqlLiteral(dr["DescID"].ToString()) + "'";
                    ExcuteSQL(strSql);
                }
            }
        }

        /// <summary>
        /// 更新快递单号
        /// </summary>
        public void UpdateKdDescAcs1(DataTable dt, string columnsName, string userPkID)
        {
            // `columnsName` is both the source column in `dt` and the target column name, inserted
            // unquoted as an identifier. Empty values are skipped.
            string strSql = "";
            foreach (DataRow dr in dt.Rows)
            {
                if (!string.IsNullOrEmpty(dr[columnsName].ToString()))
                {
                    strSql = "update StockIO set " + columnsName + "='" + EscapeSqlLiteral(dr[columnsName].ToString()) + "',ChangeDate='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "',UserPKID='" + EscapeSqlLiteral(userPkID) + "',DatabaseNO=8 ";
                    // Writing `KDDesc` also resets `PrintSingle` and `isTuisong` to 0 and `KDForm`
                    // to -1.
                    if (columnsName == "KDDesc")
                        strSql += ",PrintSingle=0,isTuisong=0,KDForm=-1";
                    strSql += " where DescID='" + EscapeSqlLiteral(dr["DescID"].ToString()) + "'";

                    ExcuteSQL(strSql);
                }
            }
        }


        /// <summary>
        /// 手动获取快递单号的费用
        /// </summary>
        public DataTable TouchFyByDescId(string kdStr)
        {
            // `kdStr` is a caller-built IN list of tracking numbers; only category-2 orders are
            // matched.
            string strSql = "select DescID,KDDesc,StateID,FY1,Amount,FY2,FY3,FY4,FY8,FY9 from StockIO where KDDesc in (" + kdStr + ") and IocategoryFlag=2";
            return Ag_DataTable.Get(_sc, strSql, "StockIO");
        }

        /// <summary>
        /// 手动获取快递单号的费用
        /// </summary>
        public DataTable TouchFyByDescIdAcs1(string kdStr, string columns)
        {
            // `columns` is the filter column and is also selected. `KdDescr` is added unless it is
            // already that column, which avoids selecting it twice.
            string columns2 = "";
            if (columns != "KdDescr")
                columns2 = ",KdDescr";
            string strSql = "select DescID," + columns + columns2 + ",StateID,FY1,Amount,FY2,FY3,FY4,FY5,FY8,FY9,Weigth,InsuranceValue from StockIO where " + columns + " in (" + kdStr + ") and IocategoryFlag=2";
            return Ag_DataTable.Get(_sc, strSql, "StockIO");
        }


        /// <summary>
        /// 更新快递单号的费用
        /// </summary>
        public void UpdateFy(DataTable dt, string columnsName, string userPkID)
        {
            // Unlike the tracking-number updaters, rows are not skipped when empty, so an empty
            // cell writes ''. The key is `KDDesc`, so every order sharing that tracking number is
            // updated.
            string strSql = "";
            foreach (DataRow dr in dt.Rows)
            {
                strSql = "update StockIO set " + columnsName + "='" + EscapeSqlLiteral(dr[columnsName].ToString()) + "',ChangeDate='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "',UserPKID='" + EscapeSqlLiteral(userPkID) + "',DatabaseNO=8 where KDDesc='" + EscapeSqlLiteral(dr["KDDesc"].ToString()) + "'";
                ExcuteSQL(strSql);
            }
        }

        /// <summary>
        /// `fy1` to `fy3` name source columns in `dt`, written to FY1 to FY3; an empty name skips
        /// that fee. With all three empty, only `ChangeDate`, `UserPKID` and `DatabaseNO` change.
        /// Each SET ends in a comma, so the clause stays valid before `ChangeDate`.
        /// </summary>
        public void UpdateFy(DataTable dt, string fy1, string fy2, string fy3, string userPkID)
        {
            string strSql = "";
            foreach (DataRow dr in dt.Rows)
            {
                strSql = "update StockIO set ";
                if (fy1 != "")
                    strSql += "FY1='" + EscapeSqlLiteral(dr[fy1].ToString()) + "',";
                if (fy2 != "")
                    strSql += "FY2='" + EscapeSqlLiteral(dr[fy2].ToString()) + "',";
                if (fy3 != "")
                    strSql += "FY3='" + EscapeSqlLiteral(dr[fy3].ToString()) + "',";
                strSql += " ChangeDate='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "',UserPKID='" + EscapeSqlLiteral(userPkID) + "',DatabaseNO=8 where KDDesc='" + EscapeSqlLiteral(dr["KDDesc"].ToString()) + "'";
                ExcuteSQL(strSql);
            }
        }


        /// <summary>
        /// 更新快递单号的费用
        /// </summary>
        public void UpdateFyAcs1(DataTable dt, string columnsName, string updateColumns, string userPkID)
        {
            // Same as `UpdateFy`, but `updateColumns` names both the key column in `dt` and the
            // WHERE column.
            string strSql = "";
            foreach (DataRow dr in dt.Rows)
            {
                strSql = "update StockIO set " + columnsName + "='" + EscapeSqlLiteral(dr[columnsName].ToString()) + "',ChangeDate='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "',UserPKID='" + EscapeSqlLiteral(userPkID) + "',DatabaseNO=8 where " + updateColumns + "='" + EscapeSqlLiteral(dr[updateColumns].ToString()) + "'";
                ExcuteSQL(strSql);
            }
        }

        /// <summary>
        /// Same as the `UpdateFy` overload at 426, with the WHERE column chosen by `updateColumns`.
        /// </summary>
        public void UpdateFyAcs2(DataTable dt, string fy1, string fy2, string fy3, string updateColumns, string userPkID)
        {
            string strSql = "";
            foreach (DataRow dr in dt.Rows)
            {
                strSql = "update StockIO set ";
                if (fy1 != "")
                    strSql += "FY1='" + EscapeSqlLiteral(dr[fy1].ToString()) + "',";
                if (fy2 != "")
                    strSql += "FY2='" + EscapeSqlLiteral(dr[fy2].ToString()) + "',";
                if (fy3 != "")
                    strSql += "FY3='" + EscapeSqlLiteral(dr[fy3].ToString()) + "',";
                strSql += " ChangeDate='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "',UserPKID='" + EscapeSqlLiteral(userPkID) + "',DatabaseNO=8 where " + updateColumns + "='" + EscapeSqlLiteral(dr[updateColumns].ToString()) + "'";
                ExcuteSQL(strSql);
            }
        }

        /// <summary>
        /// 打印后更新出货订单
        /// </summary>
        public void UpdatePrint(int pkId, DateTime theTime, string userPkID)
        {
            // Marks the order as printed. `Rows[0]` throws if no row has this PKID. The name
            // "userPkID" resolves to `UserPKID` because `DataColumnCollection` falls back to a
            // case-insensitive match.
            string strSql = "select PKID,BranchID,PrintFlag,ChangeDate,UserPKID from StockIO where PKID=" + pkId.ToString();
            AgTable agTable = new Ag_DataTable().Fill(_sc, strSql, "StockIO");
            agTable.Rows[0]["PrintFlag"] = 1;
            agTable.Rows[0]["userPkID"] = userPkID;
            agTable.Ag_DataTable.Save();
        }

        /// <summary>
        /// Returns the order to unprinted with no tracking number: both print flags become 0,
        /// `KDDesc` and `childorder` become empty, and `ChangeDate` takes `theTime`.
        /// </summary>
        public void UpdatePrintAndKdDesc(int pkId, DateTime theTime, string userPkID)
        {
            string strSql = "select PKID,BranchID,PrintFlag,PrintSingle,KDDesc,childorder,ChangeDate,UserPKID from StockIO where PKID=" + pkId.ToString();
            AgTable agTable = new Ag_DataTable().Fill(_sc, strSql, "StockIO");
            agTable.Rows[0]["PrintFlag"] = 0;
            agTable.Rows[0]["PrintSingle"] = 0;
            agTable.Rows[0]["KDDesc"] = "";
            agTable.Rows[0]["childorder"] = "";
            agTable.Rows[0]["ChangeDate"] = theTime;
            agTable.Rows[0]["userPkID"] = userPkID;
            agTable.Ag_DataTable.Save();
        }

        /// <summary>
        /// 获取主打产品
        /// </summary>
        public DataTable GetZhuDaProduct()
        {
            // Reads the `BaseCustom` rows of Type 21.
            string strSql = "select Value,Type,DL from BaseCustom where Type=21";
            return Ag_DataTable.Get(_sc, strSql, "BaseCustom");
        }

        public DataTable GetMeiTiAcs()
        {
            // Same shape as `GetZhuDaProduct`, for `BaseCustom` rows of Type 12.
            string strSql = "select Value,Type,DL from BaseCustom where Type=12";
            return Ag_DataTable.Get(_sc, strSql, "BaseCustom");
        }
    }
}
