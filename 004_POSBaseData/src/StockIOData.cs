/*
 * Defines the data set for stock in/out documents by reshaping a set of tables the base type
 * supplies, plus an enum of document categories. The constructor renames the base master table to
 * StockIO and adds header columns to it. It adds a StockIOD table, then renames the base detail
 * table to StockIODD and drops its batch column. The deserialization constructor hands everything
 * to the base type.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace POS.BaseData
{
	/// <summary>
	/// 出入库单据的描述
	/// </summary>
	[Serializable()]
	public class StockIOData:BaseOperate,ISerializable
	{
		/// <summary>
		/// Categories are stored in the byte column IOCategoryFlag, so every value must stay within
		/// 0–255; Deleted (253) and Retail (254) sit near that top.
		/// </summary>
		public enum cIOCategoryFlag:int 
		{
			/// <summary>
			/// 入库单
			/// </summary>
			In=0,
			/// <summary>
			/// 退货单
			/// </summary>
			Return=1,
			/// <summary>
			/// 销售单
			/// </summary>
			Sale=2,
			/// <summary>
			/// 客户退货
			/// </summary>
			ClientReturn=3,
			/// <summary>
			/// 商品配送
			/// </summary>
			Tranffic=4,
			/// <summary>
			/// 商品盘点
			/// </summary>
			Check=5,
			ClientOrder=6,
			Order=7,
			OrderFirst=8,
			ClientOrderFirst=9,
            SalePlan = 10,  //预付单
            ClientHavingTotal= 11,
			ClientHavingDetail=12,
			
			/// <summary>
			/// 拆零
			/// </summary>
			Cut=13,		

			/// <summary>
			/// Cibe盘点
			/// </summary>
			CheckAll=14,		
			
			/// <summary>
			/// 暂存
			/// </summary>
			SalePlanTmp=15,	
		
			/// <summary>
			/// 采购单
			/// </summary>
			OrderPlan=16,
			/// <summary>
			/// 联采入库
			/// </summary>
			TestSale=17,
			/// <summary>
			/// 采购入库
			/// </summary>
			TestSaleReturn=18,
			/// <summary>
			/// 配货员采购
			/// </summary>
			TestSalePlan=19,
			/// <summary>
			/// 报损单
			/// </summary>
			WasterReturn=20,

			/// <summary>
			/// 部分盘点
			/// </summary>
			CheckPart=21,

			/// <summary>
			/// 返回单
			/// </summary>
			FH=22,

			/// <summary>
			/// 售后返修
			/// </summary>
			FHSJ=23,

			/// <summary>
			/// 酬宾促销
			/// </summary>
			SHCY=24,

			/// <summary>
			/// 零售配货
			/// </summary>
			LSPH=25,

			/// <summary>
			/// 零售配货配送单
			/// </summary>
			LSPH_Tranffic=26,

			/// <summary>
			/// 零售配货订单
			/// </summary>
			LSPH_Order=27,

            /// <summary>
            /// 拿样单
            /// </summary>
            MB=28,

            All = 29,

            /// <summary>
            /// 删除
            /// </summary>
            Deleted = 253,
			/// <summary>
			/// 零售
			/// </summary>
            Retail = 254,

		}
		/// <summary>
		/// Header table name; the base master table is renamed to this in the constructor.
		/// </summary>
		public const string tbl_StockIO="StockIO";

		/// <summary>
		/// Name of the table the constructor creates itself, with its own PKID, batch and quantity
		/// columns.
		/// </summary>
		public const string tbl_StockIOD="StockIOD";

		public const string tbl_StockIODD="StockIODD";

		/// <summary>
		/// Constant names do not always match column names: fld_ToStockID maps to "ToStockPKID" and
		/// fld_StockIOQty to "Qty".
		/// </summary>
		public const string fld_IOCategoryFlag="IOCategoryFlag";
		public const string fld_BaseAddressId="BaseAddressId";
		public const string fld_IOSignFlag="IOSignFlag";
		public const string fld_ToBranchID="ToBranchID";
		public const string fld_ToStockID="ToStockPKID";
		public const string fld_EmployeePKID="EmployeePKID";
		public const string fld_StockIOQty="Qty";
		public const string fld_StockIOAmount="Amount";
		public const string fld_PKID1="PKID1";
		public const string fld_CustomIOType="CustomIOType";

        /// <summary>
        /// 对方门店编码
        /// </summary>
        public const string fld_InBranchID = "InBranchID";

		/// <summary>
		/// Expects the base constructor to have built tables named tbl_GoodsMaster and
		/// tbl_GoodsDetail; each name added below must be new to its table, or
		/// DataColumnCollection.Add throws DuplicateNameException.
		/// </summary>
		public StockIOData():base()
		{
			// The master table is renamed in place rather than copied, so later lookups must use
			// tbl_StockIO.
			DataTable dtM=Tables[tbl_GoodsMaster];
			dtM.TableName=tbl_StockIO;
			DataColumnCollection dcM=dtM.Columns;
			dcM.Add(fld_IOCategoryFlag,typeof(byte));
			dcM.Add(fld_IOSignFlag,typeof(int));
			dcM.Add(fld_ToBranchID,typeof(string));
            dcM.Add(fld_InBranchID, typeof(string));
			dcM.Add(fld_ToStockID,typeof(string));
			dcM.Add(fld_EmployeePKID,typeof(string));
			dcM.Add(fld_StockIOQty,typeof(Int32));
			dcM.Add(fld_StockIOAmount,typeof(Single));
			dcM.Add("DatabaseNO",typeof(int));
			dcM.Add(fld_CustomIOType,typeof(int));
			
			dcM.Add(fld_KDID,typeof(int));
			dcM.Add(fld_KDDesc,typeof(string));
			dcM.Add(fld_IOState,typeof(Byte));
			dcM.Add("FY1",typeof(float));
			dcM.Add("FY2",typeof(float));
			dcM.Add("FY3",typeof(float));
			dcM.Add("FY4",typeof(float));
			dcM.Add("FY5",typeof(float));
			dcM.Add("FY6",typeof(float));
			dcM.Add("FY7",typeof(float));
			dcM.Add("FY8",typeof(float));
			dcM.Add("FY9",typeof(float));
			dcM.Add("FY10",typeof(float));
			dcM.Add(fld_IsDSHK,typeof(byte));
			dcM.Add(fld_ZFFS,typeof(int));

			dcM.Add(fld_BaseAddressId,typeof(int));
			dcM.Add(fld_Weigth,typeof(Single));
            dcM.Add(fld_IsReturn, typeof(byte));
            dcM.Add("KDRemarks", typeof(string));
            dcM.Add("GDUserPKID", typeof(string));
            dcM.Add("OrderType", typeof(string));

            dcM.Add("AttWorkDate", typeof(DateTime));
            dcM.Add("IP", typeof(string));

            // Only these two header columns get defaults, so a row from NewRow starts with "" here
            // and 0 in IsAutoAdd, while the other added columns start as DBNull.
            dcM.Add("DSFDescID", typeof(string)).DefaultValue="";
            dcM.Add("IsAutoAdd", typeof(byte)).DefaultValue=0;
            dcM.Add("ClueID", typeof(string));

			// Qty and Amount reuse the header's column names and types (Int32 and Single).
			DataTable dtD=new DataTable(tbl_StockIOD);
			DataColumnCollection dc2=dtD.Columns;
			dc2.Add(fld_PKID,typeof(Int32));
			dc2.Add(fld_BranchID,typeof(string));
		    dc2.Add(fld_BatchID,typeof(Int32));
			dc2.Add(fld_PKID1,typeof(Int32));
			dc2.Add(fld_EmployeePKID,typeof(string));
			dc2.Add(fld_ChangeUser,typeof(string));
			dc2.Add(fld_ChangeDate, typeof(System.DateTime));
			dc2.Add(fld_Remarks,typeof(string));
			dc2.Add(fld_StockIOQty,typeof(Int32));
			dc2.Add(fld_StockIOAmount,typeof(Single));
			// Without this Add the table is only a local object and is absent from Tables.
			Tables.Add(dtD);

			dtM=Tables[tbl_GoodsDetail];
			dtM.TableName=tbl_StockIODD;
			// Remove throws ArgumentException if the base detail table has no batch column.
			dtM.Columns.Remove(fld_BatchID);
		}
	
		

		/// <summary>
		/// Adds no state of its own, so deserialization rebuilds the tables entirely from what the
		/// base constructor reads out of si.
		/// </summary>
		public StockIOData(SerializationInfo si,StreamingContext context):base(si,context)
		{

		}
	}
}
