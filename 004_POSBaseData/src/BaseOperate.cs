/*
 * Builds an empty, serializable DataSet with two typed tables, GoodsMaster and GoodsDetail, and
 * exposes table and column names as constants so callers index by name. No key, constraint or
 * relation is declared between the tables; they only share PKID and BranchID column names.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace POS.BaseData
{
	/// <summary>
	/// 单据的基类: 单据主表与商品明细表
	/// </summary>
	[Serializable()]
	public class BaseOperate:DataSet
	{
		public const string tbl_GoodsMaster="GoodsMaster";
		public const string tbl_GoodsDetail="GoodsDetail";

		public const string fld_PKID="PKID";
		public const string fld_BranchID="BranchID";
		public const string fld_BatchID="BatchID";
		public const string fld_ChangeDate="ChangeDate";
		/// <summary>
		/// The constant's name and its column differ: fld_ChangeUser selects the UserPKID column.
		/// </summary>
		public const string fld_ChangeUser="UserPKID";
		public const string fld_Remarks="Remarks";
		public const string fld_KDID="KDID";
		public const string fld_KDDesc="KDDesc";
		public const string fld_IOState="StateID";
		public const string fld_IsDSHK="IsDSHK";
		public const string fld_ZFFS="ZFFSID";
		public const string fld_Weigth="Weigth";
		public const string fld_IsReturn="IsReturn";

		/// <summary>
		/// Columns are added in this order, so index-based access follows it; money columns here
		/// are Single, not decimal.
		/// </summary>
		public BaseOperate():base()
		{
			DataTable dtM=new DataTable(tbl_GoodsMaster);
			DataColumnCollection dc=dtM.Columns;
			dc.Add(fld_PKID,typeof(Int32));
			dc.Add(fld_BranchID,typeof(string));
			dc.Add("StockPKID",typeof(string));
			dc.Add("DescID",typeof(string));
			dc.Add("DoneFlag",typeof(byte));
			dc.Add("CheckFlag",typeof(byte));
			dc.Add(fld_ChangeDate,typeof(DateTime));
			dc.Add("WorkDate",typeof(DateTime));
			dc.Add(fld_ChangeUser,typeof(string));
			dc.Add(fld_Remarks,typeof(string));
			Tables.Add(dtM);

			DataTable dtD=new DataTable(tbl_GoodsDetail);
			dc=dtD.Columns;
			dc.Add("BrandID",typeof(string));
			dc.Add(fld_BranchID,typeof(string));
			dc.Add(fld_PKID,typeof(Int32));
			dc.Add(fld_BatchID,typeof(Int32));
			dc.Add("GoodsID",typeof(string));
			dc.Add("ColorID",typeof(string));
			dc.Add("SizeID",typeof(string));
			dc.Add("Price",typeof(Single));
			dc.Add("Qty",typeof(Int32));
			dc.Add("Amount",typeof(Single));
			dc.Add("DefaultPrice",typeof(Single));
			dc.Add("Discount",typeof(Single));
			Tables.Add(dtD);
		}

		/// <summary>
		/// The base constructor restores tables and rows from the serialized stream, so the default
		/// constructor's tables are not built again and no duplicate table name arises.
		/// </summary>
		public BaseOperate(SerializationInfo si,StreamingContext context):base(si,context)
		{
		}
	}
}
