/*
 * Tests of Model.Stock: one fact checks that the licence check refuses these arguments and that
 * each stock call then throws a plain Exception with the check's error text; the others check how
 * nextNumber counts document numbers on.
 */
using System;
using System.Data;
using Model;
using Xunit;

namespace BackEnd.Tests
{
    // The stock web API (Model.Stock): every call is refused by the licence check before it
    // reaches the database, and the document numbers are counted on without one.
    public class StockTests
    {
        /// <summary>
        /// A fixed request time, passed to every call, so each run gives the same inputs.
        /// </summary>
        private static readonly DateTime Now = new DateTime(2019, 1, 1, 8, 30, 20);

        [Fact]
        public void EveryCallIsRefusedWithTheChecksErrorBeforeItTouchesAnything()
        {
            string errhead, adminID;
            // The refusal's error text is what every call below must throw.
            Assert.False(Share.IsSecretRight("SN-1", Now, "1234", "admin", out errhead, out adminID));
            Assert.False(string.IsNullOrEmpty(errhead));

            // A one-row table, used as the detail for the two calls that take one.
            DataTable detail = new DataTable();
            detail.Columns.Add("Qty", typeof(int));
            detail.Columns.Add("Amount", typeof(decimal));
            detail.Rows.Add(2, 20m);
            Action[] calls =
            {
                () => Stock.GetStockIOList("SN-1", Now, "1234", "admin", 2),
                () => Stock.SaveStockIO("", Now, "", 0, "admin", "系统自动", Now, "B1", "S1", "remark"),
                () => Stock.DeleteStockIO("SN-2", Now, "0000", "admin", 1),
                () => Stock.SaveStockIOO("SN-1", Now, "1234", "admin", 1, detail),
                () => Stock.SureState("SN-1", Now, "1234", "admin", "1,2", 20, 30),
                () => Stock.InsertWeblogBus("SN-1", Now, "1234", "admin", 8, "note"),
                () => Stock.saveStockKcBus("SN-1", Now, "1234", "admin", detail, "S1"),
            };
            foreach (Action call in calls)
            {
                // Exactly Exception: a data-access or network error would show the call went on.
                Exception refused = Assert.Throws<Exception>(call);
                // The message must equal the check's text, so a refusal raised elsewhere fails.
                Assert.Equal(errhead, refused.Message);
            }
        }

        [Theory]
        [InlineData("进货2501010001", "进货2501010002")]
        [InlineData("JH0099", "JH0100")]
        [InlineData("JH999", "JH1000")]
        [InlineData("8", "9")]
        public void NextNumberCountsOnCarryingIntoTheDigitsBefore(string last, string next)
        {
            // The trailing digits go up by one and may grow, as "JH999" becomes "JH1000".
            Assert.Equal(next, Stock.nextNumber(last, "进货"));
        }

        [Fact]
        public void TheFirstNumberOfAKindIsItsNameAndTheDate()
        {
            Assert.Equal("盘差" + DateTime.Now.ToString("yyMMdd"), Stock.nextNumber("", "盘差"));
        }
    }
}
