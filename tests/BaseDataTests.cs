/*
 * Checks, without a database, that StockIOData builds its three tables with the expected names,
 * order, columns, types and row defaults, and that POS.BaseData.Configuration gives the expected
 * values for QH and SMSBatchSendEnd under the test project's configuration.
 */
using System;
using System.Data;
using POS.BaseData;
using Xunit;

namespace BackEnd.Tests
{
    public class BaseDataTests
    {
        [Fact]
        public void StockIODataBuildsItsThreeTables()
        {
            var data = new StockIOData();
            // Tables are read by index as well as by name, so the order in which StockIOData adds
            // them is asserted too: StockIO first, then StockIODD, then StockIOD.
            Assert.Equal(new[] { "StockIO", "StockIODD", "StockIOD" },
                new[] { data.Tables[0].TableName, data.Tables[1].TableName, data.Tables[2].TableName });

            DataTable master = data.Tables[StockIOData.tbl_StockIO];
            foreach (string column in new[] { "PKID", "BranchID", "DescID", "WorkDate", "UserPKID", "Remarks",
                "IOCategoryFlag", "ToBranchID", "StateID", "ZFFSID", "IsDSHK", "ClueID" })
                Assert.True(master.Columns.Contains(column), column);
            // IOCategoryFlag is a byte column, and a fresh row already carries column defaults:
            // DSFDescID is an empty string rather than DBNull, and IsAutoAdd is a byte zero.
            Assert.Equal(typeof(byte), master.Columns[StockIOData.fld_IOCategoryFlag].DataType);
            DataRow row = master.NewRow();
            Assert.Equal("", row["DSFDescID"]);
            Assert.Equal((byte)0, row["IsAutoAdd"]);

            DataTable link = data.Tables[StockIOData.tbl_StockIOD];
            // Unlike the other two tables, StockIOD is compared by its full column list in order,
            // so any added, removed or moved column fails here.
            Assert.Equal(new[] { "PKID", "BranchID", "BatchID", "PKID1", "EmployeePKID", "UserPKID", "ChangeDate", "Remarks", "Qty", "Amount" },
                ColumnNames(link));

            DataTable detail = data.Tables[StockIOData.tbl_StockIODD];
            // The batch key sits on StockIOD, not on the detail lines of StockIODD.
            Assert.False(detail.Columns.Contains(StockIOData.fld_BatchID));
            foreach (string column in new[] { "BrandID", "GoodsID", "ColorID", "SizeID", "Price", "Qty", "Amount", "DefaultPrice", "Discount" })
                Assert.True(detail.Columns.Contains(column), column);
        }

        /// <summary>
        /// Gives the column names in the table's own order, so a whole layout can be compared with
        /// one array.
        /// </summary>
        static string[] ColumnNames(DataTable table)
        {
            var names = new string[table.Columns.Count];
            for (int i = 0; i < names.Length; i++) names[i] = table.Columns[i].ColumnName;
            return names;
        }

        [Fact]
        public void ConfigurationReadsTheAppConfigAndFallsBackWhenAKeyIsMissing()
        {
            // QH and SMSBatchSendEnd are the two values whose reading and fallback the test's name
            // covers.
            Assert.Equal("0755", POS.BaseData.Configuration.QH);
            Assert.Equal(24, POS.BaseData.Configuration.SMSBatchSendEnd);
        }
    }
}
