/*
 * Shared helpers for the data layer. The instance methods query through the inherited connection:
 * the highest numeric ID, a row count, and the database time guarded by the latest StockIO change.
 * The static methods load XML text into a DataSet, draw a random Int32 seed and test strings for
 * null or empty. A GongGong built with a transaction reads through that transaction's connection,
 * because DABase takes the connection from it.
 */
using Agsoft.DB.Common;
using POS.BaseData;
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Xml;

namespace SQLServerDAL.Public
{
    public class GongGong : DABase
    {
        public GongGong() { }

        public GongGong(SqlTransaction sqlTran)
            : base(sqlTran)
        {
        }

        /// <summary>
        /// 获取最大ID
        /// </summary>
        /// <param name="tbname">表名</param>
        /// <param name="theid">分组字符</param>
        /// <returns></returns>
        public int GetBigID(string tbname, string theid)
        {
            // The column is converted to int before ordering, so text IDs sort numerically, with
            // "10" above "9". Any value that is not a whole number makes the query fail.
            string strSql = "select top 1  CONVERT(int," + theid + ") AS a from " + tbname + " order by a desc";
            string mynum = Ag_DBFunction.Get_FirstFldFromDB(_sc, strSql);
            if (Configuration.IsNullOrEmpty(mynum)) return 0;
            return int.Parse(mynum);
        }

        /// <summary>
        /// 获取记录数
        /// </summary>
        /// <param name="TbName">表名</param>
        /// <param name="strWhere">条件</param>
        /// <returns></returns>
        public int AllCount(string TbName, string strWhere)
        {
            // strWhere is appended after a fixed WHERE, so callers must pass a condition; to count
            // all rows pass something like 1=1.
            string strSql = @"Select count(0) From " + TbName + " where " + strWhere;
            return Convert.ToInt32(Ag_DBFunction.Get_FirstFldFromDB(_sc, strSql));
        }

        /// <summary>
        /// 将XML文件转化为数据集DataSet
        /// </summary>
        /// <param name="xmlStr">XML字符串</param>
        /// <returns>返回DataSet</returns>
        public static DataSet XmlToDataSet(string xmlStr)
        {
            if (!Configuration.IsNullOrEmpty(xmlStr))
            {
                StringReader stringReader = null;
                XmlTextReader xmlReader = null;
                try
                {
                    DataSet ds = new DataSet();
                    stringReader = new StringReader(xmlStr);
                    xmlReader = new XmlTextReader(stringReader);
                    // With no resolver, external DTDs and entities referenced by the XML are not
                    // fetched.
                    xmlReader.XmlResolver = null;
                    ds.ReadXml(xmlReader);
                    return ds;
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                finally
                {
                    if (xmlReader != null)
                    {
                        xmlReader.Close();
                        stringReader.Close();
                    }
                }
            }
            else
            {
                // Null or empty input gives null, not an empty DataSet.
                return null;
            }
        }
        /// <summary>
        /// 获取数据库当前时间，最后修改时间超前一分钟以上时返回空
        /// </summary>
        /// <returns></returns>
        public string GetTime()
        {
            string sysTime = Ag_DBFunction.Get_FirstFldFromDB(_sc, "Select Getdate()");
            string strEndDate = Ag_DBFunction.Get_FirstFldFromDB(_sc, "select MAX(ChangeDate) from StockIO");
            if (!Configuration.IsNullOrEmpty(strEndDate))
            {
                // Example: if the newest StockIO.ChangeDate is 90 seconds ahead of the database
                // clock, empty text is returned; if it is 30 seconds ahead, the time is returned.
                if (Convert.ToDateTime(strEndDate) > Convert.ToDateTime(sysTime).AddMinutes(1))
                {
                    return "";
                }
            }
            return sysTime;
        }


        public static int GetRandomSeed()
        {
            byte[] bytes = new byte[4];
            System.Security.Cryptography.RNGCryptoServiceProvider rng = new System.Security.Cryptography.RNGCryptoServiceProvider();
            rng.GetBytes(bytes);
            // The four random bytes cover the whole Int32 range, so the seed can be negative.
            return BitConverter.ToInt32(bytes, 0);
        }

        /// <summary>
        ///  判断字符是否为空
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static bool IsNullOrEmpty(string str)
        {
            if (str == null || str == string.Empty)
                return true;
            else
                return false;
        }
    }
}
