/*
 * Static gateway between the agent client and its remote SOAP services. GetSetting replaces the
 * built-in defaults with values read after the dog login, and GetWebServiceUrl appends a service
 * path to WebServiceURL for every NService call. A successful CheckLogin caches the user ID and
 * password in static fields that the call-list, delete and bulk-insert methods reuse, so it has to
 * run before them. GetAllParam derives a key from CompanyName and the barcode values, signs its
 * request with MD5 and DES-decrypts the returned settings. Dstring encodes phone numbers with a
 * byte shift derived from BarcodeNum.
 */
using System;
using System.Data;
using System.Text;
using Agsoft.WinApp.Common;
using Y3呼叫中心坐席.Y3Record;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using POS.BusinessSystem;
namespace Y3呼叫中心坐席.WebServces
{
    /// <summary>
    /// 通过WEB服务器获取客户请求信息
    /// </summary>
    class ABC
    {
        /// <summary>
        /// 获取当前电话类别
        /// </summary>
        public enum TelType
        {
            /// <summary>
            /// InsertTelList sends these values to the service as int. Value 6 is not defined.
            /// </summary>
            InNotDone=0,InDone=1,Out=2,InAll=3,NoCreate=4,OutNoDone=5,InCome=7,OutAnswer=8,OutLose=9
        }
        /// <summary>
        /// These static fields hold defaults until GetSetting overwrites them. Every other method
        /// reads them at call time, so they decide which server is contacted and which keys
        /// GetAllParam and Dstring derive.
        /// </summary>
        public static string ProcessorId = "19320879";
        public static string DogError = "读取加密狗失败！";
        public static string WebServiceURL = "http://abc.example:8000/AgsoftDMSServices";
        public static string WebServiceName = "AgsoftDMSServices";
        /// <summary>
        /// Base address for GetAllParam's bill service. GetSetting leaves it unchanged.
        /// </summary>
        public static string Y3CTICheckUrl = "http://y3.example:38388";

        /// <summary>
        /// BarcodeNum feeds both DValue and GetAllParam's key. DValue caches its result on first
        /// use, so changing BarcodeNum afterwards only affects GetAllParam.
        /// </summary>
        public static int BarcodeNum = 88888;
        public static int BarcodeListStart = 8;
        public static string CompanyName = "示例软件";
        /// <summary>
        /// Logs in through the dog with the stored password, then copies the processor ID, service
        /// address, barcode values and brand description. An empty ProcessorId counts as a failed
        /// read: DogError is thrown and every default is left unchanged.
        /// </summary>
        public static void GetSetting()
        {
            AgsoftDog agdog = new AgsoftDog();
            agdog.LoginIn(UserSystem1.DogPassword);
            if (UserSystem1.ProcessorId != string.Empty)
            {
                ProcessorId = UserSystem1.ProcessorId;
                WebServiceURL = POS.WinForm.Forms.StaticData.WebServiceURL;
                WebServiceName = POS.WinForm.Forms.StaticData.WebServiceName;
                BarcodeNum = UserSystem1.BarcodeNum;
                BarcodeListStart = UserSystem1.BarcodeListStart;
                CompanyName = UserSystem1.BrandDesc;
            }
            else throw new Exception(DogError);
        }
        /// <param name="type">0 为 NService  1为  SearchSub</param>
        /// <returns></returns>
        private static string GetWebServiceUrl(int type)
        {
            System.GC.Collect();
            string url = WebServiceURL;
            if (type == 0)
            {
                url += @"/Webserices/NService.asmx";
            }
            else
            {
                url += @"/Webserices/SearchSub.asmx";
            }
            return url;
        }


        /// <summary>
        /// 获取当前业务的品牌编号
        /// </summary>
        public static string GetDMSSku(string strUserID, string strDogID)
        {
            try
            {
                using (AgsoftServices.NService nservice = new Y3呼叫中心坐席.AgsoftServices.NService())
                {
                    nservice.Url = GetWebServiceUrl(0);
                    return nservice.GetDMSPKID(strUserID, strDogID);
                }
            }
            catch (Exception exp)
            {
                throw new Exception(exp.Message);
            }
        }


        /// <summary>
        /// 保存通话记录
        /// 1.只要有通话记录客户通话小号和平台通话小号必须入系统，不允许修改
        /// 2.坐席鼠标沥血以后才呼出的号码必须入系统，是属于系统播出项目
        /// </summary>
        public static bool InsertTelList(string strUserID, string strPassword, TelType type, string strZXNO, string strTel, string strBJ, bool isNX, ulong nCallID, DateTime workDate,string clueID="")
        {
            try
            {
                using (AgsoftServices.NService nservice = new AgsoftServices.NService())
                {
                    nservice.Url = GetWebServiceUrl(0);
                    nservice.YX_InsertTelList2Async(strUserID, strPassword, Dstring(strTel), (int)type, isNX, false, strZXNO, strBJ,  nCallID.ToString (), workDate,"",clueID, nCallID);
                    nservice.YX_InsertTelList2Completed += new AgsoftServices.YX_InsertTelList2CompletedEventHandler(nService_YX_InsertTelList2Completed);
                    return true;
                }
            }
            catch (Exception exp)
            {
                throw new Exception(exp.Message);
            }
        }
        static void nService_YX_InsertTelListCompleted(object sender, AgsoftServices.YX_InsertTelListCompletedEventArgs e)
        {
            if (e.Error != null || !e.Result)
            {
                Ag_WinSub.ShowError("保存通话记录失败，错误描述：" + (e.Error != null ? e.Error.Message : string.Empty));
            }
        }
        /// <summary>
        /// Shows an error box when the call failed or the service returned false. For a false
        /// result without an exception, the description part of the message is empty.
        /// </summary>
        static void nService_YX_InsertTelList2Completed(object sender, AgsoftServices.YX_InsertTelList2CompletedEventArgs e)
        {
            if (e.Error != null || !e.Result)
            {
                Ag_WinSub.ShowError("保存通话记录失败，错误描述：" + (e.Error != null ? e.Error.Message : string.Empty));
            }
        }

        /// <summary>
        /// Like InsertTelList, this starts the update asynchronously and returns true without
        /// waiting. No completion handler is attached here, so the outcome is not observed.
        /// </summary>
        public static bool UpdateTelIsDone(string strUserID, string strPassword, string strZXNO, ulong nCallID)
        {
            try
            {
                using (AgsoftServices.NService nservice = new AgsoftServices.NService())
                {
                    nservice.Url = GetWebServiceUrl(0);
                    nservice.YX_UpdateTelIsDoneAsync(strUserID, strPassword, strZXNO, nCallID.ToString());
                    return true;
                }
            }
            catch (Exception exp)
            {
                throw new Exception(exp.Message);
            }
        }
        /// <summary>
        /// Same pattern as UpdateTelIsDone, but for the finished state.
        /// </summary>
        public static bool UpdateTelIsFinished(string strUserID, string strPassword, string strZXNO, ulong nCallID)
        {
            try
            {
                using (AgsoftServices.NService nservice = new AgsoftServices.NService())
                {
                    nservice.Url = GetWebServiceUrl(0);
                    nservice.YX_UpdateTelIsFinishedAsync(strUserID, strPassword, strZXNO, nCallID.ToString());
                    return true;
                }
            }
            catch (Exception exp)
            {
                throw new Exception(exp.Message);
            }
        }

        /// <summary>
        /// Fetches five connection settings from the bill service. The key s is the first 12 hex
        /// digits of the dash-stripped MD5 of CompanyName, a salt and a number; with the defaults
        /// that number is 88888*8*7+376278 = 5354006. The request is signed with ToMd5 of the
        /// companyName parameter, s and thetime's ticks. The same thetime is passed to Login so the
        /// signature can be checked against it.
        /// </summary>
        public static void GetAllParam(string companyName,DateTime thetime, ref string contentUrl, ref string luYinAddress,
            ref string port, ref string url, ref string fenJi, ref string error)
        {
            string s = Encrypt(
               CompanyName + "YOUR_SHARED_SALT" + (BarcodeNum * BarcodeListStart * 7 + 376278).ToString()).Replace("-", "").Substring(0, 12);

            string enmdString = ToMd5(companyName + s + thetime.Ticks.ToString());

            using (BillService.BillService service = new BillService.BillService())
            {
                service.Url = Y3CTICheckUrl + "/billservice.asmx";
                service.Login(companyName, thetime, enmdString, ref contentUrl, ref luYinAddress, ref port, ref url, ref fenJi, ref error);
                // Values are decrypted only when error is empty. Decrypt would throw on a null
                // value, because it reads Text.Length.
                if (error == string.Empty)
                {
                    contentUrl = DecryptByUser(contentUrl, s);
                    luYinAddress = DecryptByUser(luYinAddress, s);
                    port = DecryptByUser(port, s);
                    url = DecryptByUser(url, s);
                    fenJi = DecryptByUser(fenJi, s);
                }
            }
        }

        /// <summary>
        /// Rejects empty or whitespace-only input, then hashes the UTF-8 bytes. Each byte is
        /// written as two uppercase hex digits, with single digits padded by a leading zero, so
        /// byte 0x0A becomes "0A" and the result is always 32 characters.
        /// </summary>
        private static String ToMd5(string str)
        {
            if (str.Trim() == "")
                throw new Exception("被加密字符串不能为空");

            System.Security.Cryptography.MD5 md5 =
                System.Security.Cryptography.MD5.Create();
            Byte[] b = md5.ComputeHash(Encoding.UTF8.GetBytes(str));
            StringBuilder sb = new StringBuilder();

            for (int i = 0; i < b.Length; i++)
            {
                String s = b[i].ToString("X");
                if (s.Length == 1)
                {
                    sb.Append("0");
                }
                sb.Append(s);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Hashes rather than encrypts: it returns the MD5 of the UTF-16 little-endian bytes as
        /// BitConverter text, i.e. uppercase hex pairs separated by dashes such as "0A-1B-…".
        /// GetAllParam strips the dashes.
        /// </summary>
        public static string Encrypt(string cleanString)
        {
            Byte[] clearBytes = new UnicodeEncoding().GetBytes(cleanString);
            Byte[] hashedBytes = ((System.Security.Cryptography.HashAlgorithm)System.Security.Cryptography.CryptoConfig.CreateFromName("MD5"))
            .ComputeHash(clearBytes);
            return BitConverter.ToString(hashedBytes);
        }

        /// <summary>
        /// Holds the last string returned by a successful CheckLogin. It is public, and this class
        /// never reads it.
        /// </summary>
        public static string _strQH;
        /// <summary>
        /// Calls CheckLogin12_2 and passes on only some of its outputs. Several outputs go into the
        /// throwaway locals strMsg and isPsgRight and are never returned. On success the user ID
        /// and password are cached for the later call-list methods.
        /// </summary>
        public static bool CheckLogin(string strUserID, string strPassword, string strZXNO, string strOldVession, string strDogNo, out bool haveNewVession, out int barcodeNum, out DateTime serverTime,
            out bool isUpTel, out bool isUpTelToCTI, out bool isDownTel, out string strIVRName, out bool isAllowDJ)
        {
            try
            {
                string strMsg, strQH;
                bool isPsgRight;
                using (AgsoftServices.NService nService = new Y3呼叫中心坐席.AgsoftServices.NService())
                {
                    nService.Url = GetWebServiceUrl(0);
                    bool isOk = nService.CheckLogin12_2(strUserID, strPassword, strZXNO, strOldVession, strDogNo, out strMsg, out isPsgRight, out isPsgRight, out haveNewVession, out barcodeNum, out strMsg, out strMsg, out strMsg, out isPsgRight, out strMsg, out serverTime, out isUpTel, out isUpTelToCTI, out isDownTel, out strIVRName, out isAllowDJ, out strQH);
                    if (isOk)
                    {
                        _strQH = strQH;
                        _strUserID = strUserID;
                        _strPassword = strPassword;
                    }
                    return isOk;
                }
            }
            catch (Exception exp)
            {
                throw new Exception(exp.Message);
            }
        }
        /// <summary>
        /// Set only by a successful CheckLogin. Until then, SetCallRequest and the methods after it
        /// send null credentials.
        /// </summary>
        private static string _strUserID, _strPassword;

        /// <summary>
        /// 判断并启动升级程序
        /// </summary>
        public static void LoadUpdate()
        {
            try
            {
                string updateFilePath = Application.StartupPath + @"\Update.Tmp";
                using (AgsoftServices.NService nservice = new Y3呼叫中心坐席.AgsoftServices.NService())
                {
                    nservice.Url = GetWebServiceUrl(0);
                    byte[] buffer = nservice.NCheckForUpdateCall();
                    if (buffer == null)
                    {
                        return;
                    }
                    if (File.Exists(updateFilePath))
                        File.Delete(updateFilePath);
                    FileStream stream = new FileStream(updateFilePath, FileMode.Create, FileAccess.Write);
                    stream.Write(buffer, 0, buffer.Length);
                    stream.Close();
                    StartUpdate();
                }
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// Waits for the user to confirm the message box, then starts Update.exe from the startup
        /// folder. Its argument is the process name, a slash, and the executable path relative to
        /// the startup folder, for example "App/App.exe". Application.Exit then raises the
        /// ApplicationExit event, so Program's handler logs out of the dog.
        /// </summary>
        private static void StartUpdate()
        {
            Ag_WinSub.ShowInfo("点击[确定]开始启动升级程序！");
            Process p = new Process();
            p.StartInfo.WorkingDirectory = Application.StartupPath;
            p.StartInfo.FileName = Path.Combine(Application.StartupPath, "Update.exe");
            p.StartInfo.Arguments = Process.GetCurrentProcess().ProcessName + "/" + Application.ExecutablePath.Replace(Application.StartupPath + @"\", "");
            p.Start();
            Application.Exit();
        }

        public static string _strLog=string.Empty;

        /// <summary>
        /// Zero means the shift has not been computed yet; DValue never stores 0.
        /// </summary>
        private static int _dValue = 0;
        /// <summary>
        /// Takes the last three digits of BarcodeNum and reduces them by 255 until they are at most
        /// 255, mapping 0 to 128. For example, 88888 gives 888, then 633, 378 and finally 123,
        /// while 510 gives 255. BarcodeNum must have at least three digits, or Substring throws.
        /// </summary>
        private static int DValue
        {
            get
            {
                if (_dValue == 0)
                {
                    string s = BarcodeNum.ToString();
                    s = s.Substring(s.Length - 3, 3);
                    int i = Convert.ToInt32(s);
                    while (i > 255) i -= 255;
                    if (i == 0) i = 128;
                    _dValue = i;
                }
                return _dValue;
            }
        }
        /// <summary>
        /// Encodes str as GB2312 bytes and adds D to each byte, subtracting 255 from sums above
        /// 255. Each result is written as two lowercase hex digits. With D=123, byte 49 becomes
        /// 172, written "ac", and byte 200 gives 323-255=68, written "44".
        /// </summary>
        public static string Dstring(string str)
        {
            try
            {
                int D = DValue;
                byte[] array = Encoding.GetEncoding("gb2312").GetBytes(str);
                string sr = string.Empty;
                foreach (byte b in array)
                {
                    int num = b + D;
                    if (num > 255)
                        num = num - 255;
                    string sub = Convert.ToString(num, 16);
                    sr = sr + (sub.Length < 2 ? "0" + sub : sub);
                }
                // Results of eight or more hex digits (four or more bytes) get a random digit from
                // 0 to 8 at each end. The same number can therefore encode differently on each
                // call. Any exception yields an empty string.
                if (sr.Length >= 8)
                {
                    Random r = new Random();
                    int l = r.Next(0, 9), rr = r.Next(0, 9);
                    sr = l.ToString() + sr + rr.ToString();
                }
                return sr;
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Forwards to Decrypt, with the key factor used as the source of the DES key.
        /// </summary>
        private static string DecryptByUser(string strTxt, string jiaMiFactor)
        {
            return Decrypt(strTxt, jiaMiFactor);
        }

        /// <summary>
        /// Parses Text as hex pairs; an odd trailing character is ignored. Both key and IV are the
        /// first eight characters of the uppercase MD5 hex of sKey. Decryption uses DES with the
        /// provider's default CBC mode and PKCS7 padding, and the plaintext is decoded with the
        /// system default code page.
        /// </summary>
        private static string Decrypt(string Text, string sKey)
        {
            System.Security.Cryptography.DESCryptoServiceProvider des = new System.Security.Cryptography.DESCryptoServiceProvider();
            int len;
            len = Text.Length / 2;
            byte[] inputByteArray = new byte[len];
            int x, i;
            for (x = 0; x < len; x++)
            {
                i = Convert.ToInt32(Text.Substring(x * 2, 2), 16);
                inputByteArray[x] = (byte)i;
            }

            des.Key = System.Text.ASCIIEncoding.ASCII.GetBytes(
System.Web.Security.FormsAuthentication.HashPasswordForStoringInConfigFile(sKey, "md5").Substring(0, 8));

            des.IV = System.Text.ASCIIEncoding.ASCII.GetBytes(
System.Web.Security.FormsAuthentication.HashPasswordForStoringInConfigFile(sKey, "md5").Substring(0, 8));
            System.IO.MemoryStream ms = new System.IO.MemoryStream();
            System.Security.Cryptography.CryptoStream cs = new System.Security.Cryptography.CryptoStream(
            ms, des.CreateDecryptor(), System.Security.Cryptography.CryptoStreamMode.Write);
            cs.Write(inputByteArray, 0, inputByteArray.Length);
            // FlushFinalBlock processes the last block and removes the padding. A wrong key or
            // corrupt data makes it throw here.
            cs.FlushFinalBlock();
            return System.Text.Encoding.Default.GetString(ms.ToArray());
        }



        /// <summary>
        /// 获取录音文件所有地址
        /// </summary>
        /// <param name="strFJNO"></param>
        /// <returns></returns>
        public static string GetRecordURL(string strFJNO)
        {
            AgsoftServices.NService nService = new Y3呼叫中心坐席.AgsoftServices.NService();
            try
            {
                nService.Url = GetWebServiceUrl(0);
                return nService.GetRecordURL(strFJNO);
            }
            catch (Exception exp)
            {
                throw exp;
            }
            finally
            {
                if (nService != null)
                    nService.Dispose();
            }
        }
        /// <summary>
        /// Same pattern as GetRecordURL, but the service call takes no parameters.
        /// </summary>
        public static string GetRecordUAndP()
        {
            AgsoftServices.NService nService = new Y3呼叫中心坐席.AgsoftServices.NService();
            try
            {
                nService.Url = GetWebServiceUrl(0);
                return nService.GetRecordUP();
            }
            catch (Exception exp)
            {
                throw exp;
            }
            finally
            {
                if (nService != null)
                    nService.Dispose();
            }
        }
        /// <summary>
        /// strURL may hold two search-service addresses separated by ';', and only the first two
        /// are used. The second is tried only when the first returns null. The bytes are written to
        /// Tmp.&lt;fileName&gt; in the startup folder, overwriting any earlier copy, and only the
        /// file name is returned. strType must parse as int and strDate as DateTime, or the call
        /// throws.
        /// </summary>
        public static string GeWaveFile(string strURL, string strFJNO, string strTel, string strDate, string strType)
        {
            Search searchService = new Search();
            try
            {
                string fileName;
                string url1 = string.Empty;
                string url2 = string.Empty;
                if (strURL.IndexOf(";") > -1)
                {
                    string[] urls = strURL.Split(';');
                    url1 = urls[0];
                    url2 = urls[1];
                }
                else url1 = strURL;
                searchService.Url = url1;
                byte[] buffer = searchService.S2(strFJNO, Convert.ToInt32(strType), strTel, Convert.ToDateTime(strDate), out fileName );
                if (buffer == null)
                {
                    if (url2 != string.Empty)
                    {
                        searchService.Url = url2;
                        buffer = searchService.S2(strFJNO, Convert.ToInt32(strType), strTel, Convert.ToDateTime(strDate), out fileName);
                        if (buffer == null)
                            throw new Exception("匹配录音文件失败！");
                    }
                    else throw new Exception("匹配录音文件失败！");
                }
                FileStream stream = new FileStream(Application.StartupPath + @"\Tmp." + fileName, FileMode.Create, FileAccess.Write);
                stream.Write(buffer, 0, buffer.Length);
                stream.Close();
                return fileName;
            }
            catch (Exception exp)
            {
                throw exp;
            }
            finally
            {
                if (searchService != null)
                {
                    searchService.Dispose();
                }
            }
        }
        /// <summary>
        /// This method and the three after it use the credentials cached by CheckLogin instead of
        /// taking them as parameters.
        /// </summary>
        public static void SetCallRequest(DataSet data, string strIVRName)
        {
            using (AgsoftServices.NService nservice = new AgsoftServices.NService())
            {
                nservice.Url = GetWebServiceUrl(0);
                nservice.YX_SetCallRequest(_strUserID, _strPassword, data, strIVRName);
            }
        }
        public static DataSet GetCallTelList(string strIVRName, out int totalCount)
        {
            using (AgsoftServices.NService nservice = new AgsoftServices.NService())
            {
                nservice.Url = GetWebServiceUrl(0);
                return nservice.YX_GetCallList(_strUserID, _strPassword, strIVRName, out totalCount);
            }
        }
        public static void DelOutTelByPKID(int pkID)
        {
            using (AgsoftServices.NService nservice = new AgsoftServices.NService())
            {
                nservice.Url = GetWebServiceUrl(0);
                nservice.YX_DelTelByPKID(_strUserID, _strPassword, pkID);
            }
        }
        /// <summary>
        /// Overload with the same name that deletes entries by IVR name instead of by key.
        /// </summary>
        public static void DelOutTelByPKID(string strIVRName)
        {
            using (AgsoftServices.NService nservice = new AgsoftServices.NService())
            {
                nservice.Url = GetWebServiceUrl(0);
                nservice.YX_DelTelByIVRName(_strUserID, _strPassword, strIVRName);
            }
        }

        public static void AddLog(string strItem)
        {
        }
        /// <summary>
        /// 保存所有的系统请求
        /// </summary>
        public static bool IsYXRecord = true;
        /// <summary>
        /// Unlike InsertTelList, this call is synchronous, so true is returned only after the
        /// service call completes. Any failure is rethrown with its message.
        /// </summary>
        public static bool InsertAllTelList(DataSet data)
        {
            try
            {
                using (AgsoftServices.NService nservice = new AgsoftServices.NService())
                {
                    nservice.Url = GetWebServiceUrl(0);
                    nservice.YX_InsertAllList(_strUserID, _strPassword, data);
                    return true;
                }
            }
            catch (Exception exp)
            {
                throw new Exception(exp.Message);
            }
        }

    }
}
