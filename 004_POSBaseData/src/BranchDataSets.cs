/*
 * Declares the schemas of branch, region, finance, employee, VIP and branch-database data sets.
 * Each constructor adds one empty table, with no rows and no primary key, and gives it typed
 * columns through DataSetSchema, whose AddBaseTable adds text columns followed by UsedFlag,
 * StopFlag, UserPKID and ChangeDate. Column order follows the call order. Adding a name a table
 * already has makes DataColumnCollection.Add throw DuplicateNameException.
 */
using System;
using System.Data;

namespace POS.BaseData
{
    public class BranchData : DataSet
    {
        public BranchData()
        {
            // Built column by column rather than with AddBaseTable; AddChangeColumns(t, true) at
            // the end still gives the same four change columns after ChangeDate's neighbours such
            // as TranfficDate.
            DataTable t = Tables.Add("BaseBranch");
            DataSetSchema.Add(t, typeof(string), "BranchID", "BranchDesc", "ClientID", "Class", "ProvinceID", "CityID", "AreaID",
                "Custom1", "Custom2", "Custom3", "Custom4", "Desc1", "Desc11", "DefaultAccountID", "PreEmployeePKID", "CreateUserPKID",
                "LXName", "LXTel", "LXTel2", "LXTel3", "LXAddress", "TYName", "TYTel", "TYAddress", "Remarks");
            DataSetSchema.Add(t, typeof(int), "Type", "DatabaseNO");
            DataSetSchema.Add(t, typeof(decimal), "Amount", "LastAmount", "TmpAmount");
            DataSetSchema.Add(t, typeof(byte), "IsAgentPrice", "IsHaveShow", "IsJM", "IsNewClient", "IsOldClient", "IsNoUserPKID", "IsUsePOS");
            DataSetSchema.Add(t, typeof(DateTime), "CreateDate", "CloseDate", "TranfficDate");
            DataSetSchema.AddChangeColumns(t, true);
        }
    }

    public class BranchAndBranchData : DataSet
    {
        public BranchAndBranchData()
        {
            DataTable t = Tables.Add("BaseBranchAndBranch");
            DataSetSchema.Add(t, typeof(string), "BranchID", "BranchID1");
            DataSetSchema.Add(t, typeof(int), "Type", "DatabaseNO");
            // false leaves out UsedFlag, so this table ends with StopFlag, UserPKID and ChangeDate
            // only.
            DataSetSchema.AddChangeColumns(t, false);
        }
    }

    public class ProvinceData : DataSet
    {
        public ProvinceData()
        {
            // Gives ProvinceID and ProvinceDesc as text, then the four change columns: six columns
            // in all, the same shape as AreaData and CityData.
            DataSetSchema.AddBaseTable(this, "BaseProvince", "ProvinceID", "ProvinceDesc");
        }
    }

    public class AreaData : DataSet
    {
        public AreaData()
        {
            DataSetSchema.AddBaseTable(this, "BaseArea", "AreaID", "AreaDesc");
        }
    }

    public class CityData : DataSet
    {
        public CityData()
        {
            DataSetSchema.AddBaseTable(this, "BaseCity", "CityID", "CityDesc");
        }
    }

    public class FinanceData : DataSet
    {
        public FinanceData()
        {
            // AddBaseTable returns the table, so Type is added after ChangeDate, as the last
            // column.
            DataTable t = DataSetSchema.AddBaseTable(this, "BaseFinance", "FinanceID", "FinanceDesc");
            DataSetSchema.Add(t, typeof(int), "Type");
        }
    }

    public class EmployeeData : DataSet
    {
        public EmployeeData()
        {
            // Five text columns and four change columns come first; the byte flags and MaxClient
            // follow ChangeDate.
            DataTable t = DataSetSchema.AddBaseTable(this, "BaseEmployee", "EmployeePKID", "EmployeeID", "EmployeeDesc", "Class", "WebRegPassWord");
            DataSetSchema.Add(t, typeof(byte), "IsMustChange", "IsSales", "IsSalesAll", "IsServices");
            DataSetSchema.Add(t, typeof(int), "MaxClient");
        }
    }

    public class VIPData : DataSet
    {
        public VIPData()
        {
            DataTable t = DataSetSchema.AddBaseTable(this, "BaseVIP", "VIPID", "VIPOwnerDesc", "BranchID1", "BranchID2", "Sexual", "TEL");
            DataSetSchema.Add(t, typeof(decimal), "DiscountA", "DiscountP", "BeginPoint");
            // DatabaseNO follows the change columns, unlike BranchData where it precedes them.
            DataSetSchema.Add(t, typeof(int), "DatabaseNO");
            DataSetSchema.Add(t, typeof(DateTime), "BornDate", "CreateDate");
        }
    }

    /// <summary>
    /// The settings and sync dates of each branch database.
    /// </summary>
    public class DBDefault : DataSet
    {
        public DBDefault()
        {
            // No change columns are added, so this table has no StopFlag, UserPKID or ChangeDate;
            // its four dates are only the ones listed below.
            DataTable t = Tables.Add("DBdefault");
            DataSetSchema.Add(t, typeof(string), "BranchID", "CashType", "ProgramVession", "RetailRemark1", "RetailRemark2", "OnlyStockPKID");
            DataSetSchema.Add(t, typeof(int), "DatabaseNO");
            DataSetSchema.Add(t, typeof(byte), "IsUpdateBal");
            DataSetSchema.Add(t, typeof(decimal), "HaveInAmount", "HaveOutAmount");
            DataSetSchema.Add(t, typeof(DateTime), "SendDate", "DelDataDate", "DownDataCenterDate", "MTSendDate");
        }
    }
}
