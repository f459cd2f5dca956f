/*
 * Each test feeds fixed input to one back-end helper and checks its output; EscapeSqlLiteral is
 * private and reached by reflection, so renaming it fails only at run time.
 */
using System;
using System.Data;
using System.Reflection;
using Agsoft.WinApp.Common;
using DRAVILOR.Crm.Infrastructure;
using POS.DataAccess;
using SQLServerDAL;
using SQLServerDAL.Public;
using Xunit;

namespace BackEnd.Tests
{
    // What the back end does without a database: the password and number ciphers, reading XML
    // into a data set, and the guards on text spliced into SQL.
    public class PosTests
    {
        [Fact]
        public void EncryptGivesTheDashedMd5OfTheUtf16Text()
        {
            // The client sends passwords in this form; the login compares it with SWBaseUser.Password.
            Assert.Equal("CE-14-73-CF-80-C6-B3-FD-A8-E3-DF-C0-06-AD-C3-15", UserAccess.Encrypt("abc"));
            // These are fixed expected values, so any change to the encoding or the dashed format
            // no longer matches passwords already stored.
            Assert.Equal("CE-0B-FD-15-05-9B-68-D6-76-88-88-4D-7A-3D-3E-8C", UserAccess.Encrypt("123456"));
        }

        [Theory]
        [InlineData("13800138000")]
        [InlineData("Pass word!")]
        public void StoredPasswordsAndNumbersDecryptToWhatWasEncrypted(string plain)
        {
            // Only the round trip is checked: the cipher differs from the text and decrypts back,
            // and no particular cipher is fixed.
            string cipher = Security.encrypt(plain);
            Assert.NotEqual(plain, cipher);
            Assert.Equal(plain, Security.Explain(cipher));
            // Phone numbers: the quotes around the cipher are stripped before it is stored.
            string quoted = CryptoHelper.Y3Encrypt(plain);
            // Y3Encrypt gives the same cipher as Security.encrypt wrapped in single quotes, and
            // Y3Decrypt takes it with them removed.
            Assert.Equal("'" + cipher + "'", quoted);
            Assert.Equal(plain, CryptoHelper.Y3Decrypt(quoted.Substring(1, quoted.Length - 2)));
        }

        [Fact]
        public void XmlToDataSetReadsTablesAndGivesNullForNoText()
        {
            DataSet ds = GongGong.XmlToDataSet("<Root><Order><DescID>A1</DescID><Qty>2</Qty></Order><Order><DescID>A2</DescID><Qty>5</Qty></Order></Root>");
            DataTable orders = ds.Tables["Order"];
            Assert.Equal(2, orders.Rows.Count);
            Assert.Equal("A2", orders.Rows[1]["DescID"]);
            // Element text is read as strings: the Qty of 5 comes back as "5".
            Assert.Equal("5", orders.Rows[1]["Qty"]);
            // Empty or null text gives null rather than an empty data set, and unclosed XML
            // throws.
            Assert.Null(GongGong.XmlToDataSet(""));
            Assert.Null(GongGong.XmlToDataSet(null));
            Assert.ThrowsAny<Exception>(() => GongGong.XmlToDataSet("<Root><Order>"));
        }

        [Theory]
        [InlineData("Custom3 AS ItemID")]
        [InlineData("市场部")]
        [InlineData("821141")]
        [InlineData(null)]
        public void CheckInputStringLetsPlainTextThrough(string text)
        {
            // Passing means no exception is thrown; a null string is accepted.
            DBSetting.CheckInputString(text);
        }

        [Theory]
        [InlineData("A' Or '1'='1")]
        [InlineData("A;Shutdown")]
        [InlineData("Custom3 --")]
        [InlineData("Custom3 /* x */")]
        [InlineData("1 drop table BaseBranch")]
        [InlineData("Custom3 AS ItemID Union Select Password From SWBaseUser")]
        public void CheckInputStringStopsTextThatChangesTheSql(string text)
        {
            // Each case carries one of the rejected forms: a quote, a semicolon, a line comment, a
            // block comment, a drop statement or a union select.
            Assert.Throws<ArgumentException>(() => DBSetting.CheckInputString(text));
        }

        [Fact]
        public void EscapeSqlLiteralDoublesQuotesAndKeepsNull()
        {
            MethodInfo escape = typeof(StockAccess).GetMethod("EscapeSqlLiteral", BindingFlags.NonPublic | BindingFlags.Static);
            // Each quote is doubled, text without quotes comes back unchanged, and null stays
            // null.
            Assert.Equal("O''Neil''s", escape.Invoke(null, new object[] { "O'Neil's" }));
            Assert.Equal("BranchZB", escape.Invoke(null, new object[] { "BranchZB" }));
            Assert.Null(escape.Invoke(null, new object[] { null }));
        }
    }
}
