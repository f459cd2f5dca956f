/*
 * Declares the schemas of goods, colour, brand, barcode, size, category, season, stock,
 * price-adjustment, balance and retail data sets. Each constructor adds empty typed tables through
 * DataSetSchema; most are one AddBaseTable call. SizeData and RetailData hold two tables, with no
 * relation or key between them. Column order follows the call order. A second column or table of
 * the same name would make Add throw DuplicateNameException.
 */
using System;
using System.Data;

namespace POS.BaseData
{
    public class GoodsData : DataSet
    {
        public GoodsData()
        {
            DataTable t = Tables.Add("BaseGoods");
            // Text columns are split into two groups around the price and flag columns, so WeaveID
            // and the later text columns come after Flag2.
            DataSetSchema.Add(t, typeof(string), "BrandID", "GoodsID", "BranchID", "GoodsDesc", "SizeCategoryID", "SessonID", "GoodsCategoryID", "SexualID");
            DataSetSchema.Add(t, typeof(decimal), "DefaultPrice", "Price", "AgentPrice", "BatchPrice", "InPrice");
            DataSetSchema.Add(t, typeof(byte), "SpeciallyFlag", "Flag1", "Flag2");
            DataSetSchema.Add(t, typeof(string), "WeaveID", "Members", "CustomID3", "CustomID4", "CustomID5", "CustomID6", "Standards",
                "GYCustomID1", "GYCustomID2", "GYCustomID3", "GYCustomID4", "GYCustomID5", "GYCustomID6", "SafeType", "Remarks", "DiscountType");
            DataSetSchema.Add(t, typeof(int), "BatchID", "MaxQty", "MinQty");
            // Closes BaseGoods with UsedFlag, StopFlag, UserPKID and ChangeDate after MaxQty and
            // MinQty.
            DataSetSchema.AddChangeColumns(t, true);
        }
    }

    public class ColorData : DataSet
    {
        public ColorData()
        {
            DataSetSchema.AddBaseTable(this, "BaseColor", "ColorID", "ColorDesc");
        }
    }

    public class BrandData : DataSet
    {
        public BrandData()
        {
            DataSetSchema.AddBaseTable(this, "BaseBrand", "BrandID", "BrandDesc");
        }
    }

    public class BarcodeData : DataSet
    {
        public BarcodeData()
        {
            // All five identifiers, including the brand, goods, colour and size keys, are text
            // columns, followed by the four change columns.
            DataSetSchema.AddBaseTable(this, "BaseBarcode", "BarcodeID", "BrandID", "GoodsID", "ColorID", "SizeID");
        }
    }

    public class SizeData : DataSet
    {
        public SizeData()
        {
            // The first table gets SizeCategoryID, SizeID and SizeDesc, the change columns, then
            // SizePostion last.
            DataTable t = DataSetSchema.AddBaseTable(this, "BaseSizeOneView", "SizeCategoryID", "SizeID", "SizeDesc");
            DataSetSchema.Add(t, typeof(int), "SizePostion");
            // A second table in the same set; both carry SizeCategoryID, but nothing links them.
            DataSetSchema.AddBaseTable(this, "BaseSizeTwoView", "SizeCategoryID", "SizeCategoryDesc");
        }
    }

    public class GoodsCategoryData : DataSet
    {
        public GoodsCategoryData()
        {
            DataSetSchema.AddBaseTable(this, "BaseGoodsCategory", "GoodsCategoryID", "GoodsCategoryDesc", "GoodsSortID");
        }
    }

    public class GoodsSortData : DataSet
    {
        public GoodsSortData()
        {
            DataSetSchema.AddBaseTable(this, "BaseGoodsSort", "GoodsSortID", "GoodsSortDesc");
        }
    }

    public class SessonData : DataSet
    {
        public SessonData()
        {
            DataSetSchema.AddBaseTable(this, "BaseSesson", "SessonID", "SessonDesc");
        }
    }

    public class SexualData : DataSet
    {
        public SexualData()
        {
            DataSetSchema.AddBaseTable(this, "BaseSexual", "SexualID", "SexualDesc");
        }
    }

    public class WeaveData : DataSet
    {
        public WeaveData()
        {
            DataSetSchema.AddBaseTable(this, "BaseWeave", "WeaveID", "WeaveDesc");
        }
    }

    public class StockData : DataSet
    {
        public StockData()
        {
            DataSetSchema.AddBaseTable(this, "BaseStock", "StockPKID", "StockID", "StockDesc");
        }
    }

    public class AdjustPriceData : DataSet
    {
        public AdjustPriceData()
        {
            DataTable t = Tables.Add("AdjustPrice");
            DataSetSchema.Add(t, typeof(string), "BranchID", "ClientID", "BrandID", "GoodsID");
            DataSetSchema.Add(t, typeof(int), "DatabaseNO");
            DataSetSchema.Add(t, typeof(decimal), "DefaultPrice", "Price", "BatchPrice");
            // false drops UsedFlag, leaving StopFlag, UserPKID and ChangeDate after the price
            // columns.
            DataSetSchema.AddChangeColumns(t, false);
        }
    }

    public class BalData : DataSet
    {
        public BalData()
        {
            // Bal has ChangeDate but no StopFlag or UserPKID; calling AddChangeColumns here as
            // well would throw, since ChangeDate already exists.
            DataTable t = Tables.Add("Bal");
            DataSetSchema.Add(t, typeof(string), "BranchID", "StockPKID", "WorkYYMM", "BrandID", "GoodsID", "ColorID", "SizeID");
            DataSetSchema.Add(t, typeof(int), "QtyBegin", "QtyUntilC", "QtyAfterC");
            DataSetSchema.Add(t, typeof(DateTime), "ChangeDate");
        }
    }

    public class RetailData : DataSet
    {
        public RetailData()
        {
            // Retail carries its own ChangeDate and UserPKID rather than the change-column helper,
            // and has no StopFlag.
            DataTable t = Tables.Add("Retail");
            DataSetSchema.Add(t, typeof(int), "PKID", "Qty");
            DataSetSchema.Add(t, typeof(string), "BranchID", "DescID", "StockPKID", "CashRegisterID", "EmployeePKID", "VIPID",
                "ClientType", "ChangeClient", "Remarks", "UserPKID", "WorkTime");
            DataSetSchema.Add(t, typeof(decimal), "Amount", "AmountPOS", "DiscountAmount", "ClientPay");
            DataSetSchema.Add(t, typeof(byte), "DoneFlag", "CheckFlag", "DelFlag");
            DataSetSchema.Add(t, typeof(DateTime), "WorkDate", "ChangeDate");

            // t is reused for the detail table; both tables have PKID and BranchID, yet no
            // relation joins them.
            t = Tables.Add("RetailD");
            DataSetSchema.Add(t, typeof(int), "PKID", "BatchID", "ExtendPKID", "Qty");
            DataSetSchema.Add(t, typeof(string), "BranchID", "BrandID", "GoodsID", "ColorID", "SizeID", "EmployeePKID");
            // Money columns here are decimal, unlike the Single columns of BaseOperate's detail
            // table.
            DataSetSchema.Add(t, typeof(decimal), "DefaultPrice", "Price", "Discount", "Amount");
            DataSetSchema.Add(t, typeof(byte), "SpeciallyFlag", "ReturnFlag");
        }
    }
}
