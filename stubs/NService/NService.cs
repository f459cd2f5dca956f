// Stand-in for the back end's call-centre web service NService.asmx, a server of the maker that can't
// be had here. It answers the SOAP contract of 001's proxy AgsoftServices.NService (document/literal,
// namespace http://tempuri.org/) with only the operations that proxy calls. Its tables live in memory,
// seeded from Users.xml: SWBaseUser and SWComputer (read only), SWLoginUser (DMS keys), SWTelList (call
// records) and SWOutTel (outbound numbers per IVR name), changed by the rules POS.DataAccess.UserAccess
// applies to them. Served by Host/NServiceHost.exe at
// http://127.0.0.1:<port>/AgsoftDMSServices/Webserices/NService.asmx.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Services;
using System.Xml.Linq;
using Agsoft.WinApp.Common;
using POS.DataAccess;

namespace AgsoftDMSServices
{
    [WebService(Namespace = "http://tempuri.org/")]
    public class NService : WebService
    {
        static readonly XElement Seed = XElement.Load(Path.Combine(HttpRuntime.AppDomainAppPath, "Users.xml"));
        static readonly DataTable LoginUser = Table("SWLoginUser", "UserID", typeof(string), "DeleteTime", typeof(DateTime));
        static readonly DataTable TelList = Table("SWTelList", "Tel", typeof(string), "Type", typeof(int), "UserPKID", typeof(string),
            "IsNX", typeof(bool), "IsComputer", typeof(bool), "ZXNO", typeof(string), "WorkDate", typeof(DateTime), "nCallID", typeof(string),
            "BJTel", typeof(string), "ClueID", typeof(string), "Secs", typeof(int), "Tel1", typeof(string));
        static readonly DataTable OutTel = Table("SWOutTel", "Tel", typeof(string), "IVRName", typeof(string));

        // A table keyed by an identity column PKID, then the given names and types.
        static DataTable Table(string name, params object[] columns)
        {
            DataTable table = new DataTable(name);
            DataColumn pkid = table.Columns.Add("PKID", typeof(int));
            pkid.AutoIncrement = true;
            pkid.AutoIncrementSeed = 1;
            for (int i = 0; i < columns.Length; i += 2)
                table.Columns.Add((string)columns[i], (Type)columns[i + 1]);
            return table;
        }

        static IEnumerable<DataRow> Rows(DataTable table)
        {
            return table.Rows.Cast<DataRow>();
        }

        static void Delete(DataTable table, Func<DataRow, bool> which)
        {
            lock (table)
                foreach (DataRow r in Rows(table).Where(which).ToList())
                    table.Rows.Remove(r);
        }

        static XElement User(string attribute, string value)
        {
            return Seed.Elements("User").FirstOrDefault(u => (string)u.Attribute(attribute) == value);
        }

        // UserAccess.CheckLogin: a known user whose password (in UserAccess.Encrypt form) matches.
        static XElement Login(string strUserID, string strPassword)
        {
            XElement user = User("UserID", strUserID);
            if (user == null || (string)user.Attribute("Password") != strPassword)
                throw new Exception("用户名或者密码错误！");
            return user;
        }

        static IEnumerable<DataRow> Calls(string nCallID, string strZXNO)
        {
            return Rows(TelList).Where(r => (string)r["nCallID"] == nCallID && (string)r["ZXNO"] == strZXNO);
        }

        [WebMethod]
        public bool CheckLogin12_2(string strUserID, string strPassword, string strZXNO, string strOldVession, string strDogNo,
            out string strConnection, out bool isHideTel, out bool isSaveLog, out bool haveNewVession, out int barcodeNum,
            out string oaUserID, out string oaPassword, out string strUserName, out bool isPsgRight, out string strMsg,
            out DateTime serverTime, out bool isUpTel, out bool isUpTelToCTI, out bool isDownTel, out string strIVRName,
            out bool isAllowDJ, out string strQH)
        {
            XElement user = User("UserID", strUserID);
            // A user bound to extensions (LoginFJNO) logs in on those only.
            string fj = user == null ? "" : (string)user.Attribute("LoginFJNO");
            if (fj.Trim() != string.Empty && !fj.Split(',').Any(f => f.Trim() == (strZXNO ?? "").Trim()))
                throw new Exception("登录的分机号码不在允许范围！");
            isPsgRight = user != null && (string)user.Attribute("Password") == strPassword;
            user = user ?? new XElement("User");
            XElement update = Seed.Element("Update");
            Version old;
            haveNewVession = isPsgRight && update != null && Version.TryParse(strOldVession, out old)
                && old < new Version((string)update.Attribute("Version"));
            strConnection = oaUserID = oaPassword = string.Empty;
            isHideTel = isSaveLog = false;
            barcodeNum = (int?)user.Attribute("BarcodeNum") ?? 0;
            strUserName = (string)user.Attribute("UserName") ?? string.Empty;
            strMsg = isPsgRight ? string.Empty : "用户名或者密码错误！";
            serverTime = DateTime.Now;
            isUpTel = (bool?)user.Attribute("IsUpTel") ?? false;
            isUpTelToCTI = (bool?)user.Attribute("IsUpTelToCTI") ?? false;
            isDownTel = (bool?)user.Attribute("IsDownTel") ?? false;
            strIVRName = (string)user.Attribute("IVRName") ?? string.Empty;
            isAllowDJ = (bool?)user.Attribute("IsAllowDJ") ?? false;
            strQH = (string)user.Attribute("QH") ?? string.Empty;
            return isPsgRight;
        }

        /// <summary>The bytes of the update held (Users.xml), or null when none is held.</summary>
        [WebMethod]
        public byte[] NCheckForUpdateCall()
        {
            XElement update = Seed.Element("Update");
            return update == null ? null : Encoding.UTF8.GetBytes(update.Value);
        }

        /// <summary>
        /// UserAccess.GetDMSPKID: drops the user's expired login rows; on a registered computer gives the
        /// user a login row for 30 minutes when none is left, and returns Encrypt of the newest row's PKID
        /// scaled by 10^16 and cut to 12 characters; on any other computer Encrypt of "".
        /// </summary>
        [WebMethod]
        public string GetDMSPKID(string strUserID, string strDogID)
        {
            lock (LoginUser)
            {
                Delete(LoginUser, r => (string)r["UserID"] == strUserID && (DateTime)r["DeleteTime"] < DateTime.Now);
                string key = string.Empty;
                if (Seed.Elements("Computer").Any(c => (string)c.Attribute("CPUID") == strDogID))
                {
                    if (!Rows(LoginUser).Any(r => (string)r["UserID"] == strUserID))
                        LoginUser.Rows.Add(null, strUserID, DateTime.Now.AddMinutes(30));
                    DataRow newest = Rows(LoginUser).Where(r => (string)r["UserID"] == strUserID).OrderByDescending(r => (DateTime)r["DeleteTime"]).First();
                    key = (newest["PKID"] + "0000000000000000").Substring(0, 12);
                }
                return UserAccess.Encrypt(key);
            }
        }

        /// <summary>
        /// UserAccess.InsertTelList: stores a call record and tells whether it was stored. Numbers under
        /// 3 characters are not; without a call ID the same number is stored once in 5 seconds, and a
        /// softphone call goes to the user of its seat; a call ID is stored once per seat.
        /// </summary>
        [WebMethod]
        public bool YX_InsertTelList2(string strUserID, string strPassword, string strTel, int type, bool isNX, bool isComputer,
            string strZXNO, string strBJ, string nCallID, DateTime workDate, string strRemark, string clueID)
        {
            XElement user = Login(strUserID, strPassword);
            lock (TelList)
            {
                if (strTel.Length < 3)
                    return false;
                string tel1 = strTel.Substring(1, strTel.Length - 2);
                if (nCallID == "0" || string.IsNullOrEmpty(nCallID))
                {
                    nCallID = "0";
                    if (Rows(TelList).Any(r => (DateTime)r["WorkDate"] > DateTime.Now.AddSeconds(-5) && (string)r["Tel1"] == tel1))
                        return false;
                    if (isComputer)
                        user = User("FJNO", strZXNO) ?? user;
                }
                else if (Calls(nCallID, strZXNO).Any())
                {
                    return false;
                }
                TelList.Rows.Add(null, strTel, type, (string)user.Attribute("UserPKID"), isNX, isComputer, strZXNO,
                    workDate == DateTime.MinValue ? DateTime.Now : workDate, nCallID, strBJ, clueID ?? string.Empty, 0, tel1);
                return true;
            }
        }

        /// <summary>UserAccess.UpdateTelIsDone: the call answered; type 0 becomes 1, any other 2.</summary>
        [WebMethod]
        public void YX_UpdateTelIsDone(string strUserID, string strPassword, string strZXNO, string nCallID)
        {
            Login(strUserID, strPassword);
            lock (TelList)
                foreach (DataRow r in Calls(nCallID, strZXNO))
                    r["Type"] = (int)r["Type"] == 0 ? 1 : 2;
        }

        /// <summary>UserAccess.UpdateTelIsFinished: the seconds since the call began, whole days dropped.</summary>
        [WebMethod]
        public void YX_UpdateTelIsFinished(string strUserID, string strPassword, string strZXNO, string nCallID)
        {
            Login(strUserID, strPassword);
            lock (TelList)
                foreach (DataRow r in Calls(nCallID, strZXNO))
                {
                    TimeSpan span = DateTime.Now - (DateTime)r["WorkDate"];
                    r["Secs"] = span.Hours * 3600 + span.Minutes * 60 + span.Seconds;
                }
        }

        [WebMethod]
        public string GetRecordURL(string strFJNO)
        {
            XElement record = Seed.Elements("Record").FirstOrDefault(r => (string)r.Attribute("FJNO") == strFJNO);
            return record == null ? string.Empty : (string)record.Attribute("URL");
        }

        [WebMethod]
        public string GetRecordUP()
        {
            return (string)Seed.Attribute("RecordUP");
        }

        /// <summary>UserAccess.SaveOutTel: the numbers of the first table, encrypted, under the IVR name.</summary>
        [WebMethod]
        public void YX_SetCallRequest(string strUserID, string strPassword, DataSet data, string strIVRName)
        {
            Login(strUserID, strPassword);
            lock (OutTel)
                foreach (DataRow dr in data.Tables[0].Rows)
                    OutTel.Rows.Add(null, Security.encrypt(dr["Tel"].ToString()), strIVRName);
        }

        /// <summary>UserAccess.GetOutTelList: the count under the IVR name and its first ten (PKID, Tel), or null.</summary>
        [WebMethod]
        public DataSet YX_GetCallList(string strUserID, string strPassword, string strIVRName, out int totalCount)
        {
            Login(strUserID, strPassword);
            lock (OutTel)
            {
                List<DataRow> rows = Rows(OutTel).Where(r => (string)r["IVRName"] == strIVRName).ToList();
                totalCount = rows.Count;
                if (totalCount == 0)
                    return null;
                DataTable table = new DataTable("Table");
                table.Columns.Add("PKID", typeof(int));
                table.Columns.Add("Tel", typeof(string));
                foreach (DataRow r in rows.Take(10))
                    table.Rows.Add(r["PKID"], r["Tel"]);
                DataSet data = new DataSet();
                data.Tables.Add(table);
                return data;
            }
        }

        [WebMethod]
        public void YX_DelTelByPKID(string strUserID, string strPassword, int pkID)
        {
            Login(strUserID, strPassword);
            Delete(OutTel, r => (int)r["PKID"] == pkID);
        }

        [WebMethod]
        public void YX_DelTelByIVRName(string strUserID, string strPassword, string strIVRName)
        {
            Login(strUserID, strPassword);
            Delete(OutTel, r => (string)r["IVRName"] == strIVRName);
        }

        /// <summary>
        /// UserAccess.InsertTelList(DataSet, user): the CTI call history. A row whose call ID is stored
        /// already updates its seconds and type; a new one is stored, under the user of its seat when a
        /// user sits there (then not a softphone call), else under the caller. Rows without a call ID
        /// stay staged and never reach SWTelList.
        /// </summary>
        [WebMethod]
        public void YX_InsertAllList(string strUserID, string strPassword, DataSet data)
        {
            XElement user = Login(strUserID, strPassword);
            lock (TelList)
                foreach (DataRow dr in data.Tables[0].Rows)
                {
                    long callID;
                    if (!long.TryParse(dr["nCallID"].ToString(), out callID) || callID <= 0)
                        continue;
                    DataRow had = Rows(TelList).FirstOrDefault(r => (string)r["nCallID"] == callID.ToString());
                    if (had != null)
                    {
                        had["Secs"] = dr["Secs"];
                        had["Type"] = dr["Type"];
                        continue;
                    }
                    XElement seat = dr["ZXNO"].ToString() == string.Empty ? null : User("FJNO", dr["ZXNO"].ToString());
                    TelList.Rows.Add(null, dr["Tel"], dr["Type"], (string)(seat ?? user).Attribute("UserPKID"), false,
                        seat == null && Convert.ToBoolean(dr["IsComputer"]), dr["ZXNO"], dr["WorkDate"], callID.ToString(),
                        dr.Table.Columns["BJTel"] != null ? dr["BJTel"] : string.Empty, string.Empty, dr["Secs"], dr["Tel1"]);
                }
        }

        /// <summary>The stand-in's own: SWTelList as it stands, to read back what clients wrote.</summary>
        [WebMethod]
        public DataSet GetTelList()
        {
            lock (TelList)
            {
                DataSet data = new DataSet();
                data.Tables.Add(TelList.Copy());
                return data;
            }
        }
    }
}
