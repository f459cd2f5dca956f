/*
 * Exposes the application's appSettings entries as static typed properties, most of which read
 * their key once through AppSettingsReader and keep the result in a private static field whose
 * starting value marks it as not yet loaded. When a key is missing or its text does not parse,
 * most getters fall back to a hard-coded default inside a catch. Some getters have no catch and
 * let the exception reach the caller. Flags are stored as "1"/"0" or 1/0 and report true only when
 * the stored value is 1. Most setters change only the in-memory field, while a few also rewrite
 * the .exe.config file through SaveSetting, which edits a lazily loaded ConfigXmlDocument and can
 * append a cloned add node for a missing key. The class also acts as a section handler that
 * returns a NameValueCollection, and its ICollection members report an empty collection.
 */
using System;
using System.Xml;
using System.Collections;
using System.Configuration;
using System.Windows.Forms;
using System.Collections.Specialized;
using System.Data;


namespace POS.BaseData
{
    /// <summary>
    /// 全局配置文件验证类,所有配置项目用此类进行验证
    /// </summary>
    public class Configuration : IConfigurationSectionHandler, ICollection
    {
        #region 预先定义部分

        /// <summary>
        /// Zero means the start hour has not been read yet. If the configuration itself holds 0,
        /// the field stays at the marker and every access reads the key again. The -1 fallback
        /// differs from the marker, so it is kept after the first failed read.
        /// </summary>
        private static int _SMSBatchSendStart = 0;
        /// <summary>
        /// 批量发送的开始时段
        /// </summary>
        public static int SMSBatchSendStart
        {
            get
            {
                if (_SMSBatchSendStart == 0)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        // GetValue throws InvalidOperationException when the key is absent, and
                        // Convert.ToInt32 throws FormatException on non-integer text; both land in
                        // the catch below. A configured "8" is cached as 8.
                        _SMSBatchSendStart = Convert.ToInt32(reader.GetValue("SMSBatchSendStart", typeof(string)).ToString());
                    }
                    catch
                    {
                        // This fallback is cached because it is not the zero marker, so a missing
                        // key costs one lookup rather than one per read.
                        _SMSBatchSendStart = -1;
                    }
                }
                return _SMSBatchSendStart;
            }
            set
            {
                // Only the in-memory value changes; the configuration file keeps its old entry,
                // and the next process start reads that entry again.
                _SMSBatchSendStart = value;
            }
        }

        /// <summary>
        /// Uses the same zero-marker scheme as the start hour. A configured 0 is returned
        /// correctly, but it is looked up again on every access.
        /// </summary>
        private static int _SMSBatchSendEnd = 0;
        /// <summary>
        /// 批量发送的结束时段
        /// </summary>
        public static int SMSBatchSendEnd
        {
            get
            {
                if (_SMSBatchSendEnd == 0)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        // A configured "22" is parsed and cached as 22. Text such as "22h" fails
                        // to convert and takes the fallback.
                        _SMSBatchSendEnd = Convert.ToInt32(reader.GetValue("SMSBatchSendEnd", typeof(string)).ToString());
                    }
                    catch
                    {
                        // With both keys missing, the two fallbacks give a start of -1 and an end
                        // of 24.
                        _SMSBatchSendEnd = 24;
                    }
                }
                return _SMSBatchSendEnd;
            }
            set
            {
                _SMSBatchSendEnd = value;
            }
        }

        /// <summary>
        /// Zero is the not-yet-read marker, so a configured thread count of 0 is looked up again on
        /// each access instead of being cached.
        /// </summary>
        private static int _SMSBatchSendMaxThread = 0;
        /// <summary>
        /// 线程运行数量
        /// </summary>
        public static int SMSBatchSendMaxThread
        {
            get
            {
                if (_SMSBatchSendMaxThread == 0)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _SMSBatchSendMaxThread = Convert.ToInt32(reader.GetValue("SMSBatchSendMaxThread", typeof(string)).ToString());
                    }
                    catch
                    {
                        // A missing or non-numeric entry gives 1, which is cached because it
                        // differs from the marker.
                        _SMSBatchSendMaxThread = 1;
                    }
                }
                return _SMSBatchSendMaxThread;
            }
            set
            {
                _SMSBatchSendMaxThread = value;
            }
        }

        #endregion

        /// <summary>
        /// The literal text "-1" marks this field as unread, not the empty string. A configured
        /// empty value is therefore cached as empty, and only a configured "-1" causes a lookup on
        /// every access.
        /// </summary>
        private static string _APPSMS_Str = "-1";
        /// <summary>
        /// APP短信的标识串
        /// </summary>
        public static string APPSMS_Str
        {
            get
            {
                if (_APPSMS_Str == "-1")
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _APPSMS_Str = reader.GetValue("APPSMS_Str", typeof(string)).ToString();
                    }
                    catch
                    {
                        // Any failure, including a missing key, caches an empty string. That value
                        // differs from the "-1" marker, so the lookup is not repeated.
                        _APPSMS_Str = "";
                    }
                }
                return _APPSMS_Str;
            }
            set
            {
                _APPSMS_Str = value;
            }
        }

        /// <summary>
        /// Holds the raw integer, with -1 meaning not loaded. The getter reports true only for
        /// exactly 1, so a configured 2 reads as false.
        /// </summary>
        private static int _APPSMS_IsUpdate = -1;
        /// <summary>
        /// APP短信是否更新
        /// </summary>
        public static bool APPSMS_IsUpdate
        {
            get
            {
                if (_APPSMS_IsUpdate == -1)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _APPSMS_IsUpdate = Convert.ToInt32(reader.GetValue("APPSMS_IsUpdate", typeof(string)).ToString());
                    }
                    catch
                    {
                        // A missing key or non-numeric text caches 0, which reads as false.
                        _APPSMS_IsUpdate = 0;
                    }
                }
                return _APPSMS_IsUpdate == 1;
            }
            set
            {
                // The setter writes 1 or 0 into the cache only. The configuration file is left as
                // it was.
                _APPSMS_IsUpdate = value ? 1 : 0;
            }
        }

        /// <summary>
        /// -1 marks the count as unread. A configured -1 is looked up on every access, and any read
        /// failure caches 0.
        /// </summary>
        private static int _APPSMS_MaxQty = -1;
        /// <summary>
        /// APP短信每月最大总可发数
        /// </summary>
        public static int APPSMS_MaxQty
        {
            get
            {
                if (_APPSMS_MaxQty == -1)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        // Text such as "500" is parsed to 500 and kept for the life of the
                        // process, unless the setter overwrites it.
                        _APPSMS_MaxQty = Convert.ToInt32(reader.GetValue("APPSMS_MaxQty", typeof(string)).ToString());
                    }
                    catch
                    {
                        _APPSMS_MaxQty = 0;
                    }
                }
                return _APPSMS_MaxQty;
            }
            set
            {
                _APPSMS_MaxQty = value;
            }
        }

        /// <summary>
        /// The empty string marks this field as unread. A key that is present but empty is looked
        /// up on every access and keeps returning empty, while a missing key caches "99".
        /// </summary>
        private static string _IPQZ = string.Empty;
        /// <summary>
        /// 是否把ＩＰ后缀
        /// </summary>
        public static string IPQZ
        {
            get
            {
                if (_IPQZ == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _IPQZ = reader.GetValue("IPQZ", typeof(string)).ToString();
                    }
                    catch
                    {
                        // This fallback is cached because it is non-empty, so later reads skip the
                        // configuration.
                        _IPQZ = "99";
                    }
                }
                return _IPQZ;
            }
            set
            {
                _IPQZ = value;
            }
        }

        /// <summary>
        /// Cached after the first successful read. A missing key caches "K", while a present but
        /// empty entry is returned as empty and looked up again each time.
        /// </summary>
        private static string _SaleDescStartStr = string.Empty;
        /// <summary>
        /// 销售单单号前缀
        /// </summary>
        public static string SaleDescStartStr
        {
            get
            {
                if (_SaleDescStartStr == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _SaleDescStartStr = reader.GetValue("SaleDescStartStr", typeof(string)).ToString();
                    }
                    catch
                    {
                        _SaleDescStartStr = "K";
                    }
                }
                return _SaleDescStartStr;
            }
            set
            {
                _SaleDescStartStr = value;
            }
        }
        /// <summary>
        /// Follows the same empty-marker caching. A missing key falls back to "020", which then
        /// sticks.
        /// </summary>
        private static string _QH = string.Empty;
        /// <summary>
        /// 固定电话区号
        /// </summary>
        public static string QH
        {
            get
            {
                if (_QH == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        // The area code is kept exactly as configured; the getter neither trims
                        // nor validates it.
                        _QH = reader.GetValue("QH", typeof(string)).ToString();
                    }
                    catch
                    {
                        _QH = "020";
                    }
                }
                return _QH;
            }
            set
            {
                _QH = value;
            }
        }

        /// <summary>
        /// Holds the comma-separated pair as one string. This property does not split it into its
        /// two parts.
        /// </summary>
        private static string _IPUAndP = string.Empty;
        /// <summary>
        /// 统一联通号，工号密码
        /// </summary>
        public static string IPUAndP
        {
            get
            {
                if (_IPUAndP == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _IPUAndP = reader.GetValue("IPUAndP", typeof(string)).ToString();
                    }
                    catch
                    {
                        // A missing key caches this fixed pair, so later reads return it without
                        // consulting the configuration.
                        _IPUAndP = "YOUR_USER,YOUR_PASSWORD";
                    }
                }
                return _IPUAndP;
            }
            set
            {
                _IPUAndP = value;
            }
        }
        /// <summary>
        /// A missing key caches a single space rather than an empty string. That makes the fallback
        /// stick, because a space differs from the empty marker.
        /// </summary>
        private static string _SF = string.Empty;
        /// <summary>
        /// 省份
        /// </summary>
        public static string SF
        {
            get
            {
                if (_SF == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _SF = reader.GetValue("SF", typeof(string)).ToString();
                    }
                    catch
                    {
                        // The space fallback keeps the field off the empty marker, which stops
                        // repeated lookups when the key is absent.
                        _SF = " ";
                    }
                }
                return _SF;
            }
            set
            {
                _SF = value;
            }
        }
        /// <summary>
        /// Uses the same scheme as the province setting. A missing key caches one space, and an
        /// empty configured value is looked up on every read.
        /// </summary>
        private static string _City = string.Empty;
        /// <summary>
        /// 城市
        /// </summary>
        public static string City
        {
            get
            {
                if (_City == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _City = reader.GetValue("City", typeof(string)).ToString();
                    }
                    catch
                    {
                        // A single space is cached, so callers that trim the result see an empty
                        // city.
                        _City = " ";
                    }
                }
                return _City;
            }
            set
            {
                _City = value;
            }
        }

        /// <summary>
        /// Unlike most string settings here, a present entry that is blank or whitespace is also
        /// replaced by the built-in fallback address.
        /// </summary>
        private static string _StockIOPic_Ref = string.Empty;
        /// <summary>
        /// 存号图片路径
        /// </summary>
        public static string StockIOPic_Ref
        {
            get
            {
                if (_StockIOPic_Ref == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _StockIOPic_Ref = reader.GetValue("StockIOPic_Ref", typeof(string)).ToString();
                    }
                    catch
                    {
                        _StockIOPic_Ref = "http://img.shop.example/tupain/";
                    }
                    // This check runs after both the successful read and the catch. A configured
                    // value made of spaces ends up as the fallback address rather than as spaces.
                    if (_StockIOPic_Ref.Trim() == string.Empty)
                    {
                        _StockIOPic_Ref = "http://img.shop.example/tupain/";
                    }
                }
                return _StockIOPic_Ref;
            }
            set
            {
                _StockIOPic_Ref = value;
            }
        }
        /// <summary>
        /// Uses the empty string as the unread marker. A missing key caches a fixed fallback
        /// address, which is returned as is.
        /// </summary>
        private static string _LYPath = string.Empty;
        /// <summary>
        /// 图片路径
        /// </summary>
        public static string LYPath
        {
            get
            {
                if (_LYPath == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        // The value is used exactly as read. No trailing separator is added or
                        // removed.
                        _LYPath = reader.GetValue("LYPath", typeof(string)).ToString();
                    }
                    catch
                    {
                        _LYPath = "http://192.168.1.253:8000/Y3Records";
                    }
                }
                return _LYPath;
            }
            set
            {
                _LYPath = value;
            }
        }
        /// <summary>
        /// A missing key gives a fixed local folder path. Nothing here checks whether the folder
        /// exists or can be created.
        /// </summary>
        private static string _BranchDataPath = string.Empty;
        /// <summary>
        /// 系统数据备份路径
        /// </summary>
        public static string BranchDataPath
        {
            get
            {
                if (_BranchDataPath == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _BranchDataPath = reader.GetValue("BranchDataPath", typeof(string)).ToString();
                    }
                    catch
                    {
                        // The doubled backslash is a C# escape, so the cached value contains a
                        // single backslash.
                        _BranchDataPath = "D:\\DMSData";
                    }
                }
                return _BranchDataPath;
            }
            set
            {
                _BranchDataPath = value;
            }
        }

        /// <summary>
        /// Kept as raw text. The address is not parsed or validated here.
        /// </summary>
        private static string _RouteIP = string.Empty;
        /// <summary>
        /// 路由ＩＰ,对上网共享用的一种方式
        /// </summary>
        public static string RouteIP
        {
            get
            {
                if (_RouteIP == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _RouteIP = reader.GetValue("RouteIP", typeof(string)).ToString();
                    }
                    catch
                    {
                        _RouteIP = "192.168.100.1";
                    }
                }
                return _RouteIP;
            }
            set
            {
                _RouteIP = value;
            }
        }

        /// <summary>
        /// Keeps the configured text and compares it with "1" only when read. Values such as "true"
        /// or " 1" therefore read as false.
        /// </summary>
        private static string _Branch_AutoCheckSaveTip = string.Empty;
        /// <summary>
        /// 自动验证客户是否已存在及保护提示
        /// </summary>
        public static bool Branch_AutoCheckSaveTip
        {
            get
            {
                if (_Branch_AutoCheckSaveTip == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _Branch_AutoCheckSaveTip = reader.GetValue("Branch_AutoCheckSaveTip", typeof(string)).ToString();
                    }
                    catch
                    {
                        // When the key is missing the flag defaults to enabled, and that "1" is
                        // cached.
                        _Branch_AutoCheckSaveTip = "1";
                    }
                }
                return _Branch_AutoCheckSaveTip == "1";
            }
            set
            {
                // Writes "1" or "0" into the cache only. The next read returns it without looking
                // at the configuration.
                _Branch_AutoCheckSaveTip = value ? "1" : "0";
            }
        }

        /// <summary>
        /// Zero marks the day count as unread. A configured 0 leads to a fresh lookup on every
        /// call.
        /// </summary>
        private static int _tipDays = 0;
        /// <summary>
        /// 超过多少天客户报备提示
        /// </summary>
        public static int TipDays
        {
            get
            {
                if (_tipDays == 0)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _tipDays = Convert.ToInt32(reader.GetValue("TipDays", typeof(string)).ToString());
                    }
                    catch
                    {
                        // A missing or non-numeric entry yields 1000 days, and that value is
                        // cached.
                        _tipDays = 1000;
                    }
                }
                return _tipDays;
            }
            set
            {
                _tipDays = value;
            }
        }
        /// <summary>
        /// Mode 0 in the summary is the same value as the unread marker. A configured 0 is still
        /// returned correctly, but it is looked up again on every access.
        /// </summary>
        private static int _TranfficFrom = 0;
        /// <summary>
        /// 0转移原业务员，1转移到所选员工(以往的所选员工也转移)，2以往的所选员工也转移过来到所选员工
        /// </summary>
        public static int TranfficFrom
        {
            get
            {
                if (_TranfficFrom == 0)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _TranfficFrom = Convert.ToInt32(reader.GetValue("TranfficFrom", typeof(string)).ToString());
                    }
                    catch
                    {
                        // Any read or parse failure selects mode 2, and that value is cached.
                        _TranfficFrom = 2;
                    }
                }
                return _TranfficFrom;
            }
            set
            {
                _TranfficFrom = value;
            }
        }
        /// <summary>
        /// Holds the raw text. The getter returns true only when it equals "1".
        /// </summary>
        private static string _NoCheckMaxClient = string.Empty;
        /// <summary>
        /// 新建客户时，不检查是否超出客户据点数，否则将检查是否超出客户据点数
        /// </summary>
        public static bool NoCheckMaxClient
        {
            get
            {
                if (_NoCheckMaxClient == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _NoCheckMaxClient = reader.GetValue("NoCheckMaxClient", typeof(string)).ToString();
                    }
                    catch
                    {
                        // A missing key caches "0", which reads as false.
                        _NoCheckMaxClient = "0";
                    }
                }
                return _NoCheckMaxClient == "1";
            }
            set
            {
                _NoCheckMaxClient = value ? "1" : "0";
            }
        }
        /// <summary>
        /// The getter never writes this field, so while it holds -1 every read goes back to the
        /// configuration. After the setter stores another number, that number is returned and the
        /// configuration is no longer consulted.
        /// </summary>
        private static int _DataSetNum = -1;
        /// <summary>
        /// 数据集的数量
        /// </summary>
        public static int DataSetNum
        {
            get
            {
                if (_DataSetNum == -1)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        // The parsed value is returned straight away rather than stored, which is
                        // why the lookup repeats on each read.
                        return Convert.ToInt32(reader.GetValue("DataSetNum", typeof(string)).ToString());
                    }
                    catch
                    {
                        // On a missing or non-numeric entry the fallback 10 is returned for this
                        // call only, without being cached.
                        return 10;
                    }
                }
                else
                {
                    return _DataSetNum;
                }
            }
            set
            {
                _DataSetNum = value;
            }
        }
        /// <summary>
        /// "-1" is the unread marker. An empty configured value is cached as empty, and a missing
        /// key also leaves the result empty.
        /// </summary>
        private static string _SaveToEmployee = "-1";
        /// <summary>
        /// 客户报备保存到那个人的客户全称
        /// </summary>
        public static string SaveToEmployee
        {
            get
            {
                if (_SaveToEmployee == "-1")
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _SaveToEmployee = reader.GetValue("SaveToEmployee", typeof(string)).ToString();
                    }
                    catch
                    {
                        // Using string.Empty here ends the lookup, because the marker is "-1"
                        // rather than empty.
                        _SaveToEmployee = string.Empty;
                    }
                }
                return _SaveToEmployee;
            }
            set
            {
                _SaveToEmployee = value;
            }
        }

        /// <summary>
        /// Returned as raw text rather than as bool, so callers see exactly what was configured. A
        /// missing key gives "0".
        /// </summary>
        private static string _IsFDByAuto = string.Empty;
        /// <summary>
        /// 是否根据客户状态生成代办
        /// </summary>
        public static string IsFDByAuto
        {
            get
            {
                if (_IsFDByAuto == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _IsFDByAuto = reader.GetValue("IsFDByAuto", typeof(string)).ToString();
                    }
                    catch
                    {
                        _IsFDByAuto = "0";
                    }
                }
                return _IsFDByAuto;
            }
            set
            {
                _IsFDByAuto = value;
            }
        }
        /// <summary>
        /// Also a text flag returned without conversion. A missing key caches "0", while an empty
        /// configured value is looked up on every access.
        /// </summary>
        private static string _IsLockSales = string.Empty;
        /// <summary>
        /// 是否锁定已关联ERP的客户业务员
        /// </summary>
        public static string IsLockSales
        {
            get
            {
                if (_IsLockSales == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _IsLockSales = reader.GetValue("IsLockSales", typeof(string)).ToString();
                    }
                    catch
                    {
                        _IsLockSales = "0";
                    }
                }
                return _IsLockSales;
            }
            set
            {
                _IsLockSales = value;
            }
        }

        /// <summary>
        /// The flag defaults to true when the key is missing. Only the exact text "1" counts as
        /// true once a value is configured.
        /// </summary>
        private static string _AutoSaveNew = string.Empty;
        /// <summary>
        /// 自动保存为新客户，不管电话是否已存在，留空不处理
        /// </summary>
        public static bool AutoSaveNew
        {
            get
            {
                if (_AutoSaveNew == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _AutoSaveNew = reader.GetValue("AutoSaveNew", typeof(string)).ToString();
                    }
                    catch
                    {
                        _AutoSaveNew = "1";
                    }
                }
                return _AutoSaveNew == "1";
            }
            set
            {
                _AutoSaveNew = value ? "1" : "0";
            }
        }

        /// <summary>
        /// Uses the empty-marker cache. A missing key falls back to a fixed user identifier.
        /// </summary>
        private static string _AutoSaveToUser = string.Empty;
        /// <summary>
        /// 自动保存为新客户的用户ID或工号
        /// </summary>
        public static string AutoSaveToUser
        {
            get
            {
                if (_AutoSaveToUser == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _AutoSaveToUser = reader.GetValue("AutoSaveToUser", typeof(string)).ToString();
                    }
                    catch
                    {
                        _AutoSaveToUser = "BranchZB__Admin";
                    }
                }
                return _AutoSaveToUser;
            }
            set
            {
                _AutoSaveToUser = value;
            }
        }
        /// <summary>
        /// Holds the raw text. A missing key caches "0", which reads as false, and the setter
        /// changes only the cache.
        /// </summary>
        private static string _AllowChangeUserName = string.Empty;
        /// <summary>
        /// 允许更换客户的业务员
        /// </summary>
        public static bool AllowChangeUserName
        {
            get
            {
                if (_AllowChangeUserName == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _AllowChangeUserName = reader.GetValue("AllowChangeUserName", typeof(string)).ToString();
                    }
                    catch
                    {
                        _AllowChangeUserName = "0";
                    }
                }
                return _AllowChangeUserName == "1";
            }
            set
            {
                _AllowChangeUserName = value ? "1" : "0";
            }
        }
        /// <summary>
        /// The prefix is kept as raw text. A missing key gives "9".
        /// </summary>
        private static string _TelQZ = string.Empty;
        /// <summary>
        /// 清洗客户时6位虚拟号码的前缀
        /// </summary>
        public static string TelQZ
        {
            get
            {
                if (_TelQZ == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _TelQZ = reader.GetValue("TelQZ", typeof(string)).ToString();
                    }
                    catch
                    {
                        _TelQZ = "9";
                    }
                }
                return _TelQZ;
            }
            set
            {
                _TelQZ = value;
            }
        }
        /// <summary>
        /// Holds the raw text, compared with "1" on each read. A missing key caches "0".
        /// </summary>
        private static string _AttWorkDateIsPlan = string.Empty;
        /// <summary>
        /// 考勤单上的日期是否取修改记录
        /// </summary>
        public static bool AttWorkDateIsPlan
        {
            get
            {
                if (_AttWorkDateIsPlan == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _AttWorkDateIsPlan = reader.GetValue("AttWorkDateIsPlan", typeof(string)).ToString();
                    }
                    catch
                    {
                        _AttWorkDateIsPlan = "0";
                    }
                }
                return _AttWorkDateIsPlan == "1";
            }
            set
            {
                _AttWorkDateIsPlan = value ? "1" : "0";
            }
        }
        /// <summary>
        /// Holds the raw text. Only "1" enables the flag, and a missing key caches "0".
        /// </summary>
        private static string _IsYYYYMMDD = string.Empty;
        /// <summary>
        /// 单据编号是否=年月日
        /// </summary>
        public static bool IsYYYYMMDD
        {
            get
            {
                if (_IsYYYYMMDD == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _IsYYYYMMDD = reader.GetValue("IsYYYYMMDD", typeof(string)).ToString();
                    }
                    catch
                    {
                        _IsYYYYMMDD = "0";
                    }
                }
                return _IsYYYYMMDD == "1";
            }
            set
            {
                _IsYYYYMMDD = value ? "1" : "0";
            }
        }
        /// <summary>
        /// A text flag that is returned unconverted. A missing key caches "0".
        /// </summary>
        private static string _OrderDetail_HideWL = string.Empty;
        /// <summary>
        /// 下单时是否隐藏产品的无码显示
        /// </summary>
        public static string OrderDetail_HideWL
        {
            get
            {
                if (_OrderDetail_HideWL == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _OrderDetail_HideWL = reader.GetValue("OrderDetail_HideWL", typeof(string)).ToString();
                    }
                    catch
                    {
                        _OrderDetail_HideWL = "0";
                    }
                }
                return _OrderDetail_HideWL;
            }
            set
            {
                _OrderDetail_HideWL = value;
            }
        }

        /// <summary>
        /// A text flag that callers interpret themselves. A missing key caches "0", and an empty
        /// configured value is looked up on each read.
        /// </summary>
        private static string _NoCheckInClientOrder = string.Empty;
        /// <summary>
        /// 是否显示不显示在途物流单据（已发货状态）的客户单据
        /// </summary>
        public static string NoCheckInClientOrder
        {
            get
            {
                if (_NoCheckInClientOrder == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _NoCheckInClientOrder = reader.GetValue("NoCheckInClientOrder", typeof(string)).ToString();
                    }
                    catch
                    {
                        _NoCheckInClientOrder = "0";
                    }
                }
                return _NoCheckInClientOrder;
            }
            set
            {
                _NoCheckInClientOrder = value;
            }
        }
        /// <summary>
        /// Returned as configured text. Per the summary, "0" and "1" select the two display modes,
        /// and a missing key gives "0".
        /// </summary>
        private static string _Works_Display_Custom2 = string.Empty;
        /// <summary>
        /// 客户自定义2是否只选择到年 0 全  1只到年月日
        /// </summary>
        public static string Works_Display_Custom2
        {
            get
            {
                if (_Works_Display_Custom2 == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _Works_Display_Custom2 = reader.GetValue("Works_Display_Custom2", typeof(string)).ToString();
                    }
                    catch
                    {
                        _Works_Display_Custom2 = "0";
                    }
                }
                return _Works_Display_Custom2;
            }
            set
            {
                _Works_Display_Custom2 = value;
            }
        }

        /// <summary>
        /// Holds the raw text, compared with "1". A missing key caches "0", which reads as false.
        /// </summary>
        private static string _OrderCustom_Auto = string.Empty;
        /// <summary>
        /// 自动叠加为自定义2  50% 50%
        /// </summary>
        public static bool OrderCustom_Auto
        {
            get
            {
                if (_OrderCustom_Auto == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _OrderCustom_Auto = reader.GetValue("OrderCustom_Auto", typeof(string)).ToString();
                    }
                    catch
                    {
                        _OrderCustom_Auto = "0";
                    }
                }
                return _OrderCustom_Auto == "1";
            }
            set
            {
                _OrderCustom_Auto = value ? "1" : "0";
            }
        }

        /// <summary>
        /// Returned as raw text. A missing key gives "0".
        /// </summary>
        private static string _AllowIDOrDescSearchClient = string.Empty;
        /// <summary>
        /// 允许按编号或名称查找客户
        /// </summary>
        public static string AllowIDOrDescSearchClient
        {
            get
            {
                if (_AllowIDOrDescSearchClient == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _AllowIDOrDescSearchClient = reader.GetValue("AllowIDOrDescSearchClient", typeof(string)).ToString();
                    }
                    catch
                    {
                        _AllowIDOrDescSearchClient = "0";
                    }
                }
                return _AllowIDOrDescSearchClient;
            }
            set
            {
                _AllowIDOrDescSearchClient = value;
            }
        }

        /// <summary>
        /// Starts as three asterisks. It is rebuilt only inside the HideTelLength getter when that
        /// length is first loaded, so reading HideTelString before HideTelLength returns this
        /// initial value.
        /// </summary>
        private static string _hideTelString = "***";
        /// <summary>
        /// 隐藏电话的字符
        /// </summary>
        public static string HideTelString
        {
            get
            {
                // No loading happens here. The value depends on whether HideTelLength has been
                // read first.
                return _hideTelString;
            }
        }
        /// <summary>
        /// -1 marks the length as unread. Loading the length also rebuilds the mask, so a
        /// configured 5 yields a length of 5 and a mask of five asterisks.
        /// </summary>
        private static int _hideTelLength = -1;
        /// <summary>
        /// 隐藏电话的长度
        /// </summary>
        public static int HideTelLength
        {
            get
            {
                if (_hideTelLength == -1)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _hideTelLength = Convert.ToInt32(reader.GetValue("HideTelLength", typeof(string)).ToString());
                    }
                    catch
                    {
                        // A missing or non-numeric entry gives 3, which rebuilds the same
                        // three-asterisk mask the field started with.
                        _hideTelLength = 3;
                    }
                    // The mask is rebuilt from empty each time the length is loaded. A zero or
                    // negative length leaves it empty, because the loop below never runs.
                    _hideTelString = string.Empty;
                    int j = _hideTelLength;
                    // For a length of 3 the loop runs three times and produces "***". For 0 it
                    // produces an empty mask.
                    while (j > 0)
                    {
                        j--;
                        _hideTelString += "*";
                    }
                }
                return _hideTelLength;
            }
            set
            {
                // The setter does not rebuild the mask, so HideTelString keeps the length it had
                // before. Setting -1 makes the next read reload both from the configuration.
                _hideTelLength = value;
            }
        }

        /// <summary>
        /// Holds the raw text. Only "1" reads as true, and a missing key caches "0".
        /// </summary>
        private static string _NewBranch_OnlyWx = string.Empty;
        /// <summary>
        /// 新建用户时，只允许输入手机号码
        /// </summary>
        public static bool NewBranch_OnlyWx
        {
            get
            {
                if (_NewBranch_OnlyWx == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _NewBranch_OnlyWx = reader.GetValue("NewBranch_OnlyWx", typeof(string)).ToString();
                    }
                    catch
                    {
                        _NewBranch_OnlyWx = "0";
                    }
                }
                return _NewBranch_OnlyWx == "1";
            }
            set
            {
                _NewBranch_OnlyWx = value ? "1" : "0";
            }
        }
        /// <summary>
        /// Holds the raw text, compared with "1". A missing key caches "0".
        /// </summary>
        private static string _IsMustHaveWX = string.Empty;
        /// <summary>
        /// 是否允许一个手机下建多个相同的客户名称
        /// </summary>
        public static bool IsMustHaveWX
        {
            get
            {
                if (_IsMustHaveWX == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _IsMustHaveWX = reader.GetValue("IsMustHaveWX", typeof(string)).ToString();
                    }
                    catch
                    {
                        _IsMustHaveWX = "0";
                    }
                }
                return _IsMustHaveWX == "1";
            }
            set
            {
                _IsMustHaveWX = value ? "1" : "0";
            }
        }

        /// <summary>
        /// Holds the raw text. A missing key caches "0", which reads as false.
        /// </summary>
        private static string _IsAllowCFOrder = string.Empty;
        /// <summary>
        /// 允许开重复的单据
        /// </summary>
        public static bool IsAllowCFOrder
        {
            get
            {
                if (_IsAllowCFOrder == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _IsAllowCFOrder = reader.GetValue("IsAllowCFOrder", typeof(string)).ToString();
                    }
                    catch
                    {
                        _IsAllowCFOrder = "0";
                    }
                }
                return _IsAllowCFOrder == "1";
            }
            set
            {
                _IsAllowCFOrder = value ? "1" : "0";
            }
        }

        /// <summary>
        /// Defaults to true when the key is missing, because the fallback is "1".
        /// </summary>
        private static string _IsAllowKhfwxd = string.Empty;
        /// <summary>
        /// 自动封面
        /// </summary>
        public static bool IsAllowKhfwxd
        {
            get
            {
                if (_IsAllowKhfwxd == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _IsAllowKhfwxd = reader.GetValue("IsAllowKhfwxd", typeof(string)).ToString();
                    }
                    catch
                    {
                        _IsAllowKhfwxd = "1";
                    }
                }
                return _IsAllowKhfwxd == "1";
            }
            set
            {
                _IsAllowKhfwxd = value ? "1" : "0";
            }
        }

        /// <summary>
        /// Holds the raw text. A missing key caches "0".
        /// </summary>
        private static string _TranfficClearClass = string.Empty;
        /// <summary>
        /// 允许自动清空手机和电话标志
        /// </summary>
        public static bool TranfficClearClass
        {
            get
            {
                if (_TranfficClearClass == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _TranfficClearClass = reader.GetValue("TranfficClearClass", typeof(string)).ToString();
                    }
                    catch
                    {
                        _TranfficClearClass = "0";
                    }
                }
                return _TranfficClearClass == "1";
            }
            set
            {
                _TranfficClearClass = value ? "1" : "0";
            }
        }

        /// <summary>
        /// -1 marks the value as unread. The configured object is passed to Convert.ToInt32 without
        /// ToString, which still parses a string value.
        /// </summary>
        private static int _LastAmountDays = -1;
        /// <summary>
        /// 最近几个月订购量
        /// </summary>
        public static int LastAmountDays
        {
            get
            {
                if (_LastAmountDays == -1)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _LastAmountDays = Convert.ToInt32(reader.GetValue("LastAmountDays", typeof(string)));
                    }
                    catch
                    {
                        // A missing or non-numeric entry gives 60, and that value is cached.
                        _LastAmountDays = 60;
                    }
                }
                return _LastAmountDays;
            }
            set
            {
                _LastAmountDays = value;
            }
        }

        /// <summary>
        /// The key read for this flag is ServiceIsOnlyForOldClient, not the property name. Renaming
        /// one without the other makes the fallback "0" apply.
        /// </summary>
        private static string _IsOnlyServiceOld = string.Empty;
        /// <summary>
        /// 只允许创建老客户的单据
        /// </summary>
        public static bool IsOnlyServiceOld
        {
            get
            {
                if (_IsOnlyServiceOld == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _IsOnlyServiceOld = reader.GetValue("ServiceIsOnlyForOldClient", typeof(string)).ToString();
                    }
                    catch
                    {
                        _IsOnlyServiceOld = "0";
                    }
                }
                return _IsOnlyServiceOld == "1";
            }
            set
            {
                _IsOnlyServiceOld = value ? "1" : "0";
            }
        }

        /// <summary>
        /// Holds the raw text. A missing key caches "0".
        /// </summary>
        private static string _AllowModifyFrom = string.Empty;
        /// <summary>
        /// 允许修改上门来访的时间
        /// </summary>
        public static bool AllowModifyFrom
        {
            get
            {
                if (_AllowModifyFrom == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _AllowModifyFrom = reader.GetValue("AllowModifyFrom", typeof(string)).ToString();
                    }
                    catch
                    {
                        _AllowModifyFrom = "0";
                    }
                }
                return _AllowModifyFrom == "1";
            }
            set
            {
                _AllowModifyFrom = value ? "1" : "0";
            }
        }

        /// <summary>
        /// Defaults to true when the key is missing, since the fallback is "1".
        /// </summary>
        private static string _IsSendVIP = string.Empty;

        /// <summary>
        /// 是否默认开启重要节日提醒
        /// </summary>
        public static bool IsSendVIP
        {
            get
            {
                if (_IsSendVIP == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _IsSendVIP = reader.GetValue("IsSendVIP", typeof(string)).ToString();
                    }
                    catch
                    {
                        _IsSendVIP = "1";
                    }
                }
                return _IsSendVIP == "1";
            }
            set
            {
                _IsSendVIP = value ? "1" : "0";
            }
        }

        /// <summary>
        /// Defaults to true when the key is missing. Only "1" counts as true once configured.
        /// </summary>
        private static string _IsAutoSelectKD = string.Empty;
        /// <summary>
        /// 是否默认快递公司
        /// </summary>
        public static bool IsAutoSelectKD
        {
            get
            {
                if (_IsAutoSelectKD == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _IsAutoSelectKD = reader.GetValue("IsAutoSelectKD", typeof(string)).ToString();
                    }
                    catch
                    {
                        _IsAutoSelectKD = "1";
                    }
                }
                return _IsAutoSelectKD == "1";
            }
            set
            {
                _IsAutoSelectKD = value ? "1" : "0";
            }
        }

        /// <summary>
        /// Defaults to true on a missing key. An empty configured value reads as false and is
        /// looked up on every access.
        /// </summary>
        private static string _IsTelInTimeForCreate = string.Empty;
        /// <summary>
        /// 是否自动检查电话输入时间
        /// </summary>
        public static bool IsTelInTimeForCreate
        {
            get
            {
                if (_IsTelInTimeForCreate == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _IsTelInTimeForCreate = reader.GetValue("IsTelInTimeForCreate", typeof(string)).ToString();
                    }
                    catch
                    {
                        _IsTelInTimeForCreate = "1";
                    }
                }
                return _IsTelInTimeForCreate == "1";
            }
            set
            {
                _IsTelInTimeForCreate = value ? "1" : "0";
            }

        }

        /// <summary>
        /// Holds the raw text. A missing key caches "0".
        /// </summary>
        private static string _SendSMSAfterInsert = string.Empty;
        /// <summary>
        /// 保存后发送自动短信给业务员
        /// </summary>
        public static bool SendSMSAfterInsert
        {
            get
            {
                if (_SendSMSAfterInsert == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _SendSMSAfterInsert = reader.GetValue("SendSMSAfterInsert", typeof(string)).ToString();

                    }
                    catch
                    {
                        _SendSMSAfterInsert = "0";
                    }
                }
                return _SendSMSAfterInsert == "1";
            }
            set
            {
                _SendSMSAfterInsert = value ? "1" : "0";
            }
        }

        /// <summary>
        /// Holds the raw text compared with "1". A missing key caches "0".
        /// </summary>
        private static string _FDSelectType = string.Empty;
        /// <summary>
        /// 跟进确认时是否选择二代单据状态（客户不等于有意向1.5）
        /// </summary>
        public static bool FDSelectType
        {
            get
            {
                if (_FDSelectType == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _FDSelectType = reader.GetValue("FDSelectType", typeof(string)).ToString();
                    }
                    catch
                    {
                        _FDSelectType = "0";
                    }
                }
                return _FDSelectType == "1";
            }
            set
            {
                _FDSelectType = value ? "1" : "0";
            }
        }

        /// <summary>
        /// Holds the raw text. A missing key caches "0", which reads as false.
        /// </summary>
        private static string _IsOnlySendUser = string.Empty;
        /// <summary>
        /// 下单时单据业务员必需是下单人
        /// </summary>
        public static bool IsOnlySendUser
        {
            get
            {
                if (_IsOnlySendUser == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _IsOnlySendUser = reader.GetValue("IsOnlySendUser", typeof(string)).ToString();
                    }
                    catch
                    {
                        _IsOnlySendUser = "0";
                    }
                }
                return _IsOnlySendUser == "1";
            }
            set
            {
                _IsOnlySendUser = value ? "1" : "0";
            }
        }

        /// <summary>
        /// Uses the empty-marker cache. A missing key falls back to a fixed user identifier.
        /// </summary>
        private static string _Web_TipUser = string.Empty;
        /// <summary>
        /// 如果客户已存在则自动提醒此员工的ＵＩＤ
        /// </summary>
        public static string Web_TipUser
        {
            get
            {
                if (_Web_TipUser == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _Web_TipUser = reader.GetValue("Web_TipUser", typeof(string)).ToString();
                    }
                    catch
                    {
                        _Web_TipUser = "BranchZB__Admin";
                    }
                }
                return _Web_TipUser;
            }
            set
            {
                _Web_TipUser = value;
            }
        }

        /// <summary>
        /// "==" marks this list as unread, so once it has been read even an empty result is cached.
        /// </summary>
        private static string _Stock = "==";
        /// <summary>
        /// 禁用存号
        /// </summary>
        public static string Stock
        {
            get
            {
                if (_Stock == "==")
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _Stock = reader.GetValue("Stock", typeof(string)).ToString();
                        // A blank entry skips the reformatting below and is kept as configured.
                        if (_Stock.Trim() != string.Empty)
                        {
                            // Full-width commas are turned into ASCII ones before splitting, so
                            // either separator works in the configuration.
                            string[] stockCodes = _Stock.Replace("，", ",").Split(new char[] { ',' });
                            _Stock = string.Empty;
                            foreach (string stockCode in stockCodes)
                            {
                                if (stockCode.Trim() != string.Empty)
                                {
                                    // Each non-blank code is trimmed and wrapped in single quotes.
                                    // For "A1，B2, ,C3" the loop builds "'A1','B2','C3',".
                                    _Stock = _Stock + "'" + stockCode.Trim() + "'" + ",";
                                }
                            }
                            // If every part was blank, nothing was appended and the text stays
                            // empty.
                            if (_Stock.Length > 0)
                            {
                                // This drops the comma left after the last code, turning
                                // "'A1','B2'," into "'A1','B2'".
                                _Stock = _Stock.Remove(_Stock.Length - 1, 1);
                            }
                        }

                    }
                    catch
                    {
                        // A missing key caches an empty list.
                        _Stock = "";
                    }
                }
                return _Stock;
            }
            set
            {
                _Stock = value;
            }
        }

        /// <summary>
        /// The empty string marks the flag as unread.
        /// </summary>
        private static string _smsCustomSend = string.Empty;
        /// <summary>
        /// 是否取客户短信
        /// </summary>
        public static bool SMSCustomSend
        {
            get
            {
                if (_smsCustomSend == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _smsCustomSend = reader.GetValue("SMSCustomSend", typeof(string)).ToString();

                    }
                    catch
                    {
                        // On a failed read the getter returns false without storing anything, so
                        // the next read tries the configuration again.
                        return false;
                    }
                }
                return _smsCustomSend == "1";
            }
            set
            {
                _smsCustomSend = value ? "1" : "0";
            }
        }

        /// <summary>
        /// Holds the raw text. A missing key caches "0".
        /// </summary>
        private static string _IsHaveOrderRX = string.Empty;
        /// <summary>
        /// 相同的服务 客户 产品 自动生成热线个案
        /// </summary>
        public static bool IsHaveOrderRX
        {
            get
            {
                if (_IsHaveOrderRX == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _IsHaveOrderRX = reader.GetValue("IsHaveOrderRX", typeof(string)).ToString();
                    }
                    catch
                    {
                        _IsHaveOrderRX = "0";
                    }
                }
                return _IsHaveOrderRX == "1";
            }
            set
            {
                _IsHaveOrderRX = value ? "1" : "0";
            }
        }

        /// <summary>
        /// Holds the raw text compared with "1". A missing key caches "0".
        /// </summary>
        private static string _MD_GoodsOrderByName = string.Empty;
        /// <summary>
        /// 目的地最近产品按名称排序
        /// </summary>
        public static bool MD_GoodsOrderByName
        {
            get
            {
                if (_MD_GoodsOrderByName == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _MD_GoodsOrderByName = reader.GetValue("MD_GoodsOrderByName", typeof(string)).ToString();
                    }
                    catch
                    {
                        _MD_GoodsOrderByName = "0";
                    }
                }
                return _MD_GoodsOrderByName == "1";
            }
            set
            {
                _MD_GoodsOrderByName = value ? "1" : "0";
            }
        }

        /// <summary>
        /// Holds the raw text. A missing key caches "0", which reads as false.
        /// </summary>
        private static string _MD_OneByOne = string.Empty;
        /// <summary>
        /// 目的地单价与金额只显示一个
        /// </summary>
        public static bool MD_OneByOne
        {
            get
            {
                if (_MD_OneByOne == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _MD_OneByOne = reader.GetValue("MD_OneByOne", typeof(string)).ToString();
                    }
                    catch
                    {
                        _MD_OneByOne = "0";
                    }
                }
                return _MD_OneByOne == "1";
            }
            set
            {
                _MD_OneByOne = value ? "1" : "0";
            }
        }

        /// <summary>
        /// Defaults to true on a missing key, because the fallback is "1".
        /// </summary>
        private static string _MD_HideQty1 = string.Empty;
        /// <summary>
        /// 目的地明晚数量小于1的不显示
        /// </summary>
        public static bool MD_HideQty1
        {
            get
            {
                if (_MD_HideQty1 == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _MD_HideQty1 = reader.GetValue("MD_HideQty1", typeof(string)).ToString();
                    }
                    catch
                    {
                        _MD_HideQty1 = "1";
                    }
                }
                return _MD_HideQty1 == "1";
            }
            set
            {
                _MD_HideQty1 = value ? "1" : "0";
            }
        }

        /// <summary>
        /// Holds the raw text. A missing key caches "0".
        /// </summary>
        private static string _NotAllowCT = string.Empty;
        /// <summary>
        /// 不允许前台注册会员
        /// </summary>
        public static bool NotAllowCT
        {
            get
            {
                if (_NotAllowCT == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _NotAllowCT = reader.GetValue("NotAllowCT", typeof(string)).ToString();
                    }
                    catch
                    {
                        _NotAllowCT = "0";
                    }
                }
                return _NotAllowCT == "1";
            }
            set
            {
                _NotAllowCT = value ? "1" : "0";
            }
        }

        /// <summary>
        /// -1 marks the value as unread. A missing or non-numeric entry caches 24.
        /// </summary>
        private static int _OrderRXTimeSpan = -1;
        /// <summary>
        /// 自动生成热线个案间隔时间（注意好清）
        /// </summary>
        public static int OrderRXTimeSpan
        {
            get
            {
                if (_OrderRXTimeSpan == -1)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _OrderRXTimeSpan = Convert.ToInt32(reader.GetValue("OrderRXTimeSpan", typeof(string)).ToString());
                    }
                    catch
                    {
                        _OrderRXTimeSpan = 24;
                    }
                }
                return _OrderRXTimeSpan;
            }
            set
            {
                _OrderRXTimeSpan = value;
            }
        }

        /// <summary>
        /// Holds the raw text. A missing key caches "0".
        /// </summary>
        private static string _IsSendOrderAddRemarks = string.Empty;
        /// <summary>
        ///发短信的时候加上备注
        /// </summary>
        public static bool IsSendOrderAddRemarks
        {
            get
            {
                if (_IsSendOrderAddRemarks == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _IsSendOrderAddRemarks = reader.GetValue("IsSendOrderAddRemarks", typeof(string)).ToString();
                    }
                    catch
                    {
                        _IsSendOrderAddRemarks = "0";
                    }
                }
                return _IsSendOrderAddRemarks == "1";
            }
            set
            {
                _IsSendOrderAddRemarks = value ? "1" : "0";
            }
        }

        /// <summary>
        /// Holds a raw integer. It defaults to 1, read as true, when the key is missing or not
        /// numeric.
        /// </summary>
        private static int _IsMustSelectGDType = -1;
        /// <summary>
        /// 下单或回访时必需选择物流公司 1为必需 0为不必需
        /// </summary>
        public static bool IsMustSelectGDType
        {
            get
            {
                if (_IsMustSelectGDType == -1)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        // Only an integer text converts here. "yes" throws FormatException and
                        // falls to the fallback of 1.
                        _IsMustSelectGDType = Convert.ToInt32(reader.GetValue("IsMustSelectGDType", typeof(string)).ToString());
                    }
                    catch
                    {
                        _IsMustSelectGDType = 1;
                    }
                }
                return _IsMustSelectGDType == 1;
            }
            set
            {
                _IsMustSelectGDType = value ? 1 : 0;
            }
        }

        /// <summary>
        /// Holds a raw integer. Failures cache 0, and only 1 reads as true.
        /// </summary>
        private static int _IsMustHaveDesc2 = -1;
        /// <summary>
        /// 下单时是否 必需输入客户地址1 1 为必需 0 为不必需
        /// </summary>
        public static bool IsMustHaveDesc2
        {
            get
            {
                if (_IsMustHaveDesc2 == -1)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _IsMustHaveDesc2 = Convert.ToInt32(reader.GetValue("IsMustHaveDesc2", typeof(string)).ToString());
                    }
                    catch
                    {
                        _IsMustHaveDesc2 = 0;
                    }
                }
                return _IsMustHaveDesc2 == 1;
            }
            set
            {
                _IsMustHaveDesc2 = value ? 1 : 0;
            }
        }


        /// <summary>
        /// A text flag whose unread marker is "-1". The reader is built before the try, and only
        /// the lookup sits inside it.
        /// </summary>
        private static string _IsMustHaveCity = "-1";
        /// <summary>
        /// 下单客户的所在地必填
        /// </summary>
        public static bool IsMustHaveCity
        {
            get
            {
                if (_IsMustHaveCity == "-1")
                {
                    AppSettingsReader reader = new AppSettingsReader();
                    try
                    {
                        _IsMustHaveCity = reader.GetValue("IsMustHaveCity", typeof(string)).ToString();
                    }
                    catch
                    {
                        _IsMustHaveCity = "0";
                    }
                }
                return _IsMustHaveCity == "1";
            }
            set
            {
                _IsMustHaveCity = value ? "1" : "0";
            }
        }


        /// <summary>
        /// Holds a raw integer. The configured object goes to Convert.ToInt32 directly, and
        /// failures cache 0.
        /// </summary>
        private static int _IsMustHaveCustom6 = -1;
        /// <summary>
        ///客户厂名 必需 0 为不必需 1 为必需 
        /// </summary>
        public static bool IsMustHaveCustom6
        {
            get
            {
                if (_IsMustHaveCustom6 == -1)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _IsMustHaveCustom6 = Convert.ToInt32(reader.GetValue("IsMustHaveCustom6", typeof(string)));
                    }
                    catch
                    {
                        _IsMustHaveCustom6 = 0;
                    }
                }
                return _IsMustHaveCustom6 == 1;
            }
            set
            {
                _IsMustHaveCustom6 = value ? 1 : 0;
            }
        }


        /// <summary>
        /// Same integer scheme. Only a configured 1 makes the getter return true.
        /// </summary>
        private static int _IsMustHaveCustom2 = -1;
        /// <summary>
        ///客户公司 必需 0 为不必需 1 为必需 
        /// </summary>
        public static bool IsMustHaveCustom2
        {
            get
            {
                if (_IsMustHaveCustom2 == -1)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _IsMustHaveCustom2 = Convert.ToInt32(reader.GetValue("IsMustHaveCustom2", typeof(string)));
                    }
                    catch
                    {
                        _IsMustHaveCustom2 = 0;
                    }
                }
                return _IsMustHaveCustom2 == 1;
            }
            set
            {
                _IsMustHaveCustom2 = value ? 1 : 0;
            }
        }

        /// <summary>
        /// Holds a raw integer, with -1 meaning unread. Failures cache 0.
        /// </summary>
        private static int _IsMustSelectInOrder = -1;
        /// <summary>
        /// 下单时是否 必需 自定义1=类型+产品id 0 为不必需 1 为必需 
        /// </summary>
        public static bool IsMustSelectInOrder
        {
            get
            {
                if (_IsMustSelectInOrder == -1)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _IsMustSelectInOrder = Convert.ToInt32(reader.GetValue("IsMustSelectInOrder", typeof(string)));
                    }
                    catch
                    {
                        _IsMustSelectInOrder = 0;
                    }
                }
                return _IsMustSelectInOrder == 1;
            }
            set
            {
                _IsMustSelectInOrder = value ? 1 : 0;
            }
        }

        /// <summary>
        /// Holds a raw integer, with -1 meaning unread. Failures cache 0.
        /// </summary>
        private static int _IsMustSelectInOrder2 = -1;
        /// <summary>
        /// 下单时是否 必需 自定义1=产品id 0 为不必需 1 为必需 
        /// </summary>
        public static bool IsMustSelectInOrder2
        {
            get
            {
                if (_IsMustSelectInOrder2 == -1)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _IsMustSelectInOrder2 = Convert.ToInt32(reader.GetValue("IsMustSelectInOrder2", typeof(string)));
                    }
                    catch
                    {
                        _IsMustSelectInOrder2 = 0;
                    }
                }
                return _IsMustSelectInOrder2 == 1;
            }
            set
            {
                _IsMustSelectInOrder2 = value ? 1 : 0;
            }
        }

        /// <summary>
        /// Holds a raw integer. A missing or non-numeric entry caches 0, which reads as false.
        /// </summary>
        private static int _IsHaveOrderLY = -1;
        /// <summary>
        /// 下单保存时是否自动生成联动
        /// </summary>
        public static bool IsHaveOrderLY
        {
            get
            {
                if (_IsHaveOrderLY == -1)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _IsHaveOrderLY = Convert.ToInt32(reader.GetValue("IsHaveOrderLY", typeof(string)));
                    }
                    catch
                    {
                        _IsHaveOrderLY = 0;
                    }
                }
                return _IsHaveOrderLY == 1;
            }
            set
            {
                _IsHaveOrderLY = value ? 1 : 0;
            }
        }

        /// <summary>
        /// Holds a raw integer. Failures cache 0.
        /// </summary>
        private static int _IsMustHaveAddress = -1;
        /// <summary>
        /// 下单保存时是否必需存在物流单，不存在则不让保存
        /// </summary>
        public static bool IsMustHaveAddress
        {
            get
            {
                if (_IsMustHaveAddress == -1)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _IsMustHaveAddress = Convert.ToInt32(reader.GetValue("IsMustHaveAddress", typeof(string)));
                    }
                    catch
                    {
                        _IsMustHaveAddress = 0;
                    }
                }
                return _IsMustHaveAddress == 1;
            }
            set
            {
                _IsMustHaveAddress = value ? 1 : 0;
            }
        }

        /// <summary>
        /// Holds a raw integer. Failures cache 0, and 1 reads as true.
        /// </summary>
        private static int _IsMustHaveDesc1 = -1;
        /// <summary>
        /// 下单时是否 必需输入true or false
        /// </summary>
        public static bool IsMustHaveDesc1
        {
            get
            {
                if (_IsMustHaveDesc1 == -1)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _IsMustHaveDesc1 = Convert.ToInt32(reader.GetValue("IsMustHaveDesc1", typeof(string)).ToString());
                    }
                    catch
                    {
                        _IsMustHaveDesc1 = 0;
                    }
                }
                return _IsMustHaveDesc1 == 1;
            }
            set
            {
                _IsMustHaveDesc1 = value ? 1 : 0;
            }
        }

        /// <summary>
        /// Holds a raw integer. Failures cache 0.
        /// </summary>
        private static int _IsMustHaveDesc5 = -1;
        /// <summary>
        /// 下单时是否 必需输入true or false
        /// </summary>
        public static bool IsMustHaveDesc5
        {
            get
            {
                if (_IsMustHaveDesc5 == -1)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _IsMustHaveDesc5 = Convert.ToInt32(reader.GetValue("IsMustHaveDesc5", typeof(string)).ToString());
                    }
                    catch
                    {
                        _IsMustHaveDesc5 = 0;
                    }
                }
                return _IsMustHaveDesc5 == 1;
            }
            set
            {
                _IsMustHaveDesc5 = value ? 1 : 0;
            }
        }

        /// <summary>
        /// Holds a raw integer. It defaults to 1, read as true, on a missing or bad entry.
        /// </summary>
        private static int _IsMustHaveCustom1 = -1;
        /// <summary>
        /// 是否必选类型 1为必需 0为不必需
        /// </summary>
        public static bool IsMustHaveCustom1
        {
            get
            {
                if (_IsMustHaveCustom1 == -1)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _IsMustHaveCustom1 = Convert.ToInt32(reader.GetValue("IsMustHaveCustom1", typeof(string)));
                    }
                    catch
                    {
                        _IsMustHaveCustom1 = 1;
                    }
                }
                return _IsMustHaveCustom1 == 1;
            }
            set
            {
                _IsMustHaveCustom1 = value ? 1 : 0;
            }
        }

        /// <summary>
        /// Read from the key TimeSpan without a try. A missing key throws
        /// InvalidOperationException, and text that is not an integer throws FormatException,
        /// straight to the caller. The field stays at -1, so the next read tries again.
        /// </summary>
        private static int _DayTimeSpan = -1;
        /// <summary>
        /// 下单日期之前天数定义，在值 X+1小于此参数时允许发送日期的倒填。最近下单
        /// </summary>
        public static int DayTimeSpan
        {
            get
            {
                if (_DayTimeSpan == -1)
                {
                    AppSettingsReader reader = new AppSettingsReader();
                    // A configured "7" caches 7. A configured "-1" is returned but looked up again
                    // on every access.
                    _DayTimeSpan = Convert.ToInt32(reader.GetValue("TimeSpan", typeof(string)).ToString());
                }
                return _DayTimeSpan;
            }
            set
            {
                _DayTimeSpan = value;
            }
        }

        /// <summary>
        /// Holds a raw integer. It defaults to 1, read as true, on a missing or bad entry.
        /// </summary>
        private static int _IsMustHaveSales = -1;
        /// <summary>
        /// 是否必选业务员 1为必需 0为不必需
        /// </summary>
        public static bool IsMustHaveSales
        {
            get
            {
                if (_IsMustHaveSales == -1)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _IsMustHaveSales = Convert.ToInt32(reader.GetValue("IsMustHaveSales", typeof(string)));
                    }
                    catch
                    {
                        _IsMustHaveSales = 1;
                    }
                }
                return _IsMustHaveSales == 1;
            }
            set
            {
                _IsMustHaveSales = value ? 1 : 0;
            }
        }

        /// <summary>
        /// Holds a raw integer. Failures cache 0.
        /// </summary>
        private static int _IsMustRefeshSelectSales = -1;
        /// <summary>
        /// 是否默认业务员为自已 1为允许 0为不允许
        /// </summary>
        public static bool IsMustRefeshSelectSales
        {
            get
            {
                if (_IsMustRefeshSelectSales == -1)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _IsMustRefeshSelectSales = Convert.ToInt32(reader.GetValue("IsMustRefeshSelectSales", typeof(string)));
                    }
                    catch
                    {
                        _IsMustRefeshSelectSales = 0;
                    }
                }
                return _IsMustRefeshSelectSales == 1;
            }
            set
            {
                _IsMustRefeshSelectSales = value ? 1 : 0;
            }
        }
        /// <summary>
        /// The key read is AllowEditOrderInCheck, without the Is prefix. Failures cache 0.
        /// </summary>
        private static int _IsAllowEditOrderInCheck = -1;
        /// <summary>
        /// 客户回访时是否允许更改单据
        /// </summary>
        public static bool IsAllowEditOrderInCheck
        {
            get
            {
                if (_IsAllowEditOrderInCheck == -1)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _IsAllowEditOrderInCheck = Convert.ToInt32(reader.GetValue("AllowEditOrderInCheck", typeof(string)));
                    }
                    catch
                    {
                        _IsAllowEditOrderInCheck = 0;
                    }
                }
                return _IsAllowEditOrderInCheck == 1;
            }
            set
            {
                _IsAllowEditOrderInCheck = value ? 1 : 0;
            }
        }

        /// <summary>
        /// Holds a raw integer. Failures cache 0, which reads as false.
        /// </summary>
        private static int _XDByTime = -1;
        /// <summary>
        /// 标记 物流公司 发货时间
        /// </summary>
        public static bool XDByTime
        {
            get
            {
                if (_XDByTime == -1)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _XDByTime = Convert.ToInt32(reader.GetValue("XDByTime", typeof(string)).ToString());
                    }
                    catch
                    {
                        _XDByTime = 0;
                    }
                }
                return _XDByTime == 1;
            }
            set
            {
                _XDByTime = value ? 1 : 0;
            }
        }

        /// <summary>
        /// Has no try, so a missing key or non-integer text throws to the caller, and the field
        /// stays -1 for the next attempt.
        /// </summary>
        private static int _IsTotalAmount = -1;
        /// <summary>
        /// 是否按客户总订购金额划分标记
        /// </summary>
        public static bool IsTotalAmount
        {
            get
            {
                if (_IsTotalAmount == -1)
                {
                    AppSettingsReader reader = new AppSettingsReader();
                    _IsTotalAmount = Convert.ToInt32(reader.GetValue("IsTotalAmount", typeof(string)).ToString());
                }
                return _IsTotalAmount == 1;
            }
            set
            {
                _IsTotalAmount = value ? 1 : 0;
            }
        }

        /// <summary>
        /// Has no try. A missing key throws InvalidOperationException and a non-numeric value
        /// throws FormatException, with nothing cached.
        /// </summary>
        private static int _BalMin_Enable = -1;
        /// <summary>
        /// 1 允许最少余额提醒
        /// </summary>
        public static bool BalMin_Enable
        {
            get
            {
                if (_BalMin_Enable == -1)
                {
                    AppSettingsReader reader = new AppSettingsReader();
                    _BalMin_Enable = Convert.ToInt32(reader.GetValue("BalMin_Enable", typeof(string)).ToString());
                }
                return _BalMin_Enable == 1;
            }
            set
            {
                _BalMin_Enable = value ? 1 : 0;
            }
        }

        /// <summary>
        /// -1 marks the day count as unread. Failures cache 0.
        /// </summary>
        private static int _GroupOutDay = -1;
        /// <summary>
        /// 供求退回时间设置 退还类别为 供求 的客户，供求时间大于此值退回
        /// </summary>
        public static int GroupOutDay
        {
            get
            {
                if (_GroupOutDay == -1)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _GroupOutDay = Convert.ToInt32(reader.GetValue("GroupOutDay", typeof(string)).ToString());
                    }
                    catch
                    {
                        _GroupOutDay = 0;
                    }
                }
                return _GroupOutDay;
            }
            set
            {
                _GroupOutDay = value;
            }
        }

        /// <summary>
        /// Holds a raw integer. Failures cache 0, which allows phone entry by the summary's
        /// meaning.
        /// </summary>
        private static int _NotAllowTelInGroup = -1;
        /// <summary>
        /// 1 不允许输入电话 0允许输入电话
        /// </summary>
        public static bool NotAllowTelInGroup
        {
            get
            {
                if (_NotAllowTelInGroup == -1)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _NotAllowTelInGroup = Convert.ToInt32(reader.GetValue("NotAllowTelInGroup", typeof(string)).ToString());
                    }
                    catch
                    {
                        _NotAllowTelInGroup = 0;
                    }
                }
                return _NotAllowTelInGroup == 1;
            }
            set
            {
                _NotAllowTelInGroup = value ? 1 : 0;
            }
        }

        /// <summary>
        /// Holds a raw integer. Failures cache 0.
        /// </summary>
        private static int _IsFirstCheck = -1;
        /// <summary>
        /// 1 是否显示一审及验证规则
        /// </summary>
        public static bool IsFirstCheck
        {
            get
            {
                if (_IsFirstCheck == -1)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _IsFirstCheck = Convert.ToInt32(reader.GetValue("IsFirstCheck", typeof(string)).ToString());
                    }
                    catch
                    {
                        _IsFirstCheck = 0;
                    }
                }
                return _IsFirstCheck == 1;
            }
            set
            {
                _IsFirstCheck = value ? 1 : 0;
            }
        }

        /// <summary>
        /// The empty string marks the label as unread. An empty configured label is looked up on
        /// every access.
        /// </summary>
        private static string _IsFirstCheckName = string.Empty;
        /// <summary>
        /// 1 是否显示一审及验证规则
        /// </summary>
        public static string IsFirstCheckName
        {
            get
            {
                if (_IsFirstCheckName == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        // This assigns through the IsFirstCheckName setter instead of the field.
                        // The setter only stores the value, so the result is the same.
                        IsFirstCheckName = reader.GetValue("IsFirstCheckName", typeof(string)).ToString();
                    }
                    catch
                    {
                        IsFirstCheckName = "一审";
                    }
                }
                return _IsFirstCheckName;
            }
            set
            {
                _IsFirstCheckName = value;
            }
        }


        /// <summary>
        /// Holds a raw integer. Failures cache 0.
        /// </summary>
        private static int _IsTwoCheck = -1;
        /// <summary>
        /// 1 是否显示二审及验证规则
        /// </summary>
        public static bool IsTwoCheck
        {
            get
            {
                if (_IsTwoCheck == -1)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _IsTwoCheck = Convert.ToInt32(reader.GetValue("IsTwoCheck", typeof(string)).ToString());
                    }
                    catch
                    {
                        _IsTwoCheck = 0;
                    }
                }
                return _IsTwoCheck == 1;
            }
            set
            {
                _IsTwoCheck = value ? 1 : 0;
            }
        }

        /// <summary>
        /// The empty string marks the label as unread. A missing key caches the fixed label.
        /// </summary>
        private static string _IsTwoCheckName = string.Empty;
        /// <summary>
        /// 1 是否显示二审及验证规则
        /// </summary>
        public static string IsTwoCheckName
        {
            get
            {
                if (_IsTwoCheckName == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _IsTwoCheckName = reader.GetValue("IsTwoCheckName", typeof(string)).ToString();
                    }
                    catch
                    {
                        _IsTwoCheckName = "二审";
                    }
                }
                return _IsTwoCheckName;
            }
            set
            {
                _IsTwoCheckName = value;
            }
        }

        /// <summary>
        /// Holds the raw text. A missing key caches "0".
        /// </summary>
        private static string _Tel1MustTel = string.Empty;
        /// <summary>
        /// 1 保存客户和创建单据是电话1必需存在于（客户所有电话 或 客户 固定电话）
        /// </summary>
        public static bool Tel1MustTel
        {
            get
            {
                if (_Tel1MustTel == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _Tel1MustTel = reader.GetValue("Tel1MustTel", typeof(string)).ToString();
                    }
                    catch
                    {
                        _Tel1MustTel = "0";
                    }
                }
                return _Tel1MustTel == "1";
            }
            set
            {
                _Tel1MustTel = value ? "1" : "0";
            }
        }

        /// <summary>
        /// Returned as raw text. A missing key gives "0".
        /// </summary>
        private static string _HaveYHJHJ = string.Empty;
        /// <summary>
        /// 1 合计是否减优惠价
        /// </summary>
        public static string HaveYHJHJ
        {
            get
            {
                if (_HaveYHJHJ == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _HaveYHJHJ = reader.GetValue("HaveYHJHJ", typeof(string)).ToString();
                    }
                    catch
                    {
                        _HaveYHJHJ = "0";
                    }
                }
                return _HaveYHJHJ;
            }
            set
            {
                _HaveYHJHJ = value;
            }
        }

        /// <summary>
        /// Holds the raw text compared with "1". A missing key caches "0".
        /// </summary>
        private static string _OrderGdfl_Type = string.Empty;
        /// <summary>
        /// 1 物流公司 与 分类 建立关系
        /// </summary>
        public static bool OrderGdfl_Type
        {
            get
            {
                if (_OrderGdfl_Type == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _OrderGdfl_Type = reader.GetValue("OrderGdfl_Type", typeof(string)).ToString();
                    }
                    catch
                    {
                        _OrderGdfl_Type = "0";
                    }
                }
                return _OrderGdfl_Type == "1";
            }
            set
            {
                _OrderGdfl_Type = value ? "1" : "0";
            }
        }

        /// <summary>
        /// Holds a raw integer. Failures cache 0, and only 1 reads as true.
        /// </summary>
        private static int _HaveWPJHJ = -1;
        /// <summary>
        /// 合计包含 0 包装 1 1 运费
        /// </summary>
        public static bool HaveWPJHJ
        {
            get
            {
                if (_HaveWPJHJ == -1)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _HaveWPJHJ = Convert.ToInt32(reader.GetValue("HaveWPJHJ", typeof(string)));
                    }
                    catch
                    {
                        _HaveWPJHJ = 0;
                    }
                }
                return _HaveWPJHJ == 1;
            }
            set
            {
                _HaveWPJHJ = value ? 1 : 0;
            }
        }

        /// <summary>
        /// A single space marks this field as unread. An empty configured value is cached, while a
        /// configured single space is looked up on every access.
        /// </summary>
        private static string _LYZXNO = " ";
        /// <summary>
        /// 仅仅下达的备注只是XX人员
        /// </summary>
        public static string LYZXNO
        {
            get
            {
                if (_LYZXNO == " ")
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _LYZXNO = reader.GetValue("LYZXNO", typeof(string)).ToString();
                    }
                    catch
                    {
                        // A missing key caches this fixed code.
                        _LYZXNO = "6650";
                    }
                }
                return _LYZXNO;
            }
            set
            {
                _LYZXNO = value;
            }
        }

        /// <summary>
        /// Defaults to true on a missing key.
        /// </summary>
        private static string _IsHideKDDesc = string.Empty;
        /// <summary>
        /// 快递单号为80位，屏幕上时隐藏显示
        /// </summary>
        public static bool IsHideKDDesc
        {
            get
            {
                if (_IsHideKDDesc == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _IsHideKDDesc = reader.GetValue("IsHideKDDesc", typeof(string)).ToString();
                    }
                    catch
                    {
                        _IsHideKDDesc = "1";
                    }
                }
                return _IsHideKDDesc == "1";
            }
            set
            {
                _IsHideKDDesc = value ? "1" : "0";
            }
        }

        /// <summary>
        /// Holds the raw text. A missing key caches "0".
        /// </summary>
        private static string _IsAllowDJ = string.Empty;
        /// <summary>
        /// 后台下单时只略扣库存
        /// </summary>
        public static bool IsAllowDJ
        {
            get
            {
                if (_IsAllowDJ == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _IsAllowDJ = reader.GetValue("IsAllowDJ", typeof(string)).ToString();
                    }
                    catch
                    {
                        _IsAllowDJ = "0";
                    }
                }
                return _IsAllowDJ == "1";
            }
            set
            {
                _IsAllowDJ = value ? "1" : "0";
            }
        }

        /// <summary>
        /// Backs TelIsHidden, and the key read is TelIsHidden rather than the field's own name.
        /// </summary>
        private static string _IsHideTel = string.Empty;
        /// <summary>
        /// 电话加密显示
        /// </summary>
        public static bool TelIsHidden
        {
            get
            {
                if (_IsHideTel == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _IsHideTel = reader.GetValue("TelIsHidden", typeof(string)).ToString();
                    }
                    catch
                    {
                        _IsHideTel = "0";
                    }
                }
                return _IsHideTel == "1";
            }
            set
            {
                _IsHideTel = value ? "1" : "0";
            }
        }

        /// <summary>
        /// Returned as raw text. A missing key gives "0".
        /// </summary>
        private static string _IsSimpleRole = string.Empty;
        /// <summary>
        /// 是否屏蔽供求及其他的数据
        /// </summary>
        public static string IsSimpleRole
        {
            get
            {
                if (_IsSimpleRole == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _IsSimpleRole = reader.GetValue("IsSimpleRole", typeof(string)).ToString();
                    }
                    catch
                    {
                        _IsSimpleRole = "0";
                    }
                }
                return _IsSimpleRole;
            }
            set
            {
                _IsSimpleRole = value;
            }
        }

        /// <summary>
        /// Holds the raw text. A missing key caches "0".
        /// </summary>
        private static string _AutoJV_ByTel = string.Empty;
        /// <summary>
        /// 根据电话拨打时间标记JV
        /// </summary>
        public static bool AutoJV_ByTel
        {
            get
            {
                if (_AutoJV_ByTel == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _AutoJV_ByTel = reader.GetValue("AutoJV_ByTel", typeof(string)).ToString();
                    }
                    catch
                    {
                        _AutoJV_ByTel = "0";
                    }
                }
                return _AutoJV_ByTel == "1";
            }
            set
            {
                _AutoJV_ByTel = value ? "1" : "0";
            }
        }

        /// <summary>
        /// Holds the raw text. A missing key caches "0", which reads as false.
        /// </summary>
        private static string _AutoJV = string.Empty;
        /// <summary>
        /// 自动变更自由客户为可拨打
        /// </summary>
        public static bool AutoJV
        {
            get
            {
                if (_AutoJV == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _AutoJV = reader.GetValue("AutoJV", typeof(string)).ToString();
                    }
                    catch
                    {
                        _AutoJV = "0";
                    }
                }
                return _AutoJV == "1";
            }
            set
            {
                _AutoJV = value ? "1" : "0";
            }
        }

        /// <summary>
        /// -1 marks the count as unread. Failures cache 0.
        /// </summary>
        private static int _JVMaxQty = -1;
        /// <summary>
        /// 可拨打时最多转移的客户数量
        /// </summary>
        public static int JVMaxQty
        {
            get
            {
                if (_JVMaxQty == -1)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _JVMaxQty = Convert.ToInt32(reader.GetValue("JVMaxQty", typeof(string)).ToString());
                    }
                    catch
                    {
                        _JVMaxQty = 0;
                    }
                }
                return _JVMaxQty;
            }
            set
            {
                _JVMaxQty = value;
            }
        }

        /// <summary>
        /// -1 marks the count as unread. A missing or non-numeric entry caches 10.
        /// </summary>
        private static int _JVTimeSpan = -1;
        /// <summary>
        /// 可拨打时一共几次时需要执行变更
        /// </summary>
        public static int JVTimeSpan
        {
            get
            {
                if (_JVTimeSpan == -1)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _JVTimeSpan = Convert.ToInt32(reader.GetValue("JVTimeSpan", typeof(string)).ToString());
                    }
                    catch
                    {
                        _JVTimeSpan = 10;
                    }
                }
                return _JVTimeSpan;
            }
            set
            {
                _JVTimeSpan = value;
            }
        }

        /// <summary>
        /// The fallback is empty, the same as the unread marker. Unless non-empty text is
        /// configured, every read repeats the lookup and returns empty.
        /// </summary>
        private static string _JVHolleWord = string.Empty;
        /// <summary>
        /// 可拨打时的问候语
        /// </summary>
        public static string JVHolleWord
        {
            get
            {
                if (_JVHolleWord == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _JVHolleWord = reader.GetValue("JVHolleWord", typeof(string)).ToString();
                    }
                    catch
                    {
                        _JVHolleWord = "";
                    }
                }
                return _JVHolleWord;
            }
            set
            {
                _JVHolleWord = value;
            }
        }

        /// <summary>
        /// Holds the raw text. A missing key caches "0".
        /// </summary>
        private static string _ShareClientGJ_OnlyOrder = string.Empty;
        /// <summary>
        /// 导入历史数据仅有个案的无进度时自动生成二个月后检查
        /// </summary>
        public static bool ShareClientGJ_OnlyOrder
        {
            get
            {
                if (_ShareClientGJ_OnlyOrder == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _ShareClientGJ_OnlyOrder = reader.GetValue("ShareClientGJ_OnlyOrder", typeof(string)).ToString();
                    }
                    catch
                    {
                        _ShareClientGJ_OnlyOrder = "0";
                    }
                }
                return _ShareClientGJ_OnlyOrder == "1";
            }
            set
            {
                _ShareClientGJ_OnlyOrder = value ? "1" : "0";
            }
        }

        /// <summary>
        /// Holds the raw text. A missing key caches "0".
        /// </summary>
        private static string _UpOrderIs0 = string.Empty;
        /// <summary>
        /// 导入客户单据折扣大于90%时定为常规折扣
        /// </summary>
        public static bool UpOrderIs0
        {
            get
            {
                if (_UpOrderIs0 == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _UpOrderIs0 = reader.GetValue("UpOrderIs0", typeof(string)).ToString();
                    }
                    catch
                    {
                        _UpOrderIs0 = "0";
                    }
                }
                return _UpOrderIs0 == "1";
            }
            set
            {
                _UpOrderIs0 = value ? "1" : "0";
            }
        }

        /// <summary>
        /// Defaults to true on a missing key. Per the summary, true means the workflow name is not
        /// updated.
        /// </summary>
        private static string _IsUpdateClientDesc = string.Empty;
        /// <summary>
        /// 后台更新客户，不更新工作流中的客户全称，True 不更新，FALSE 更新。
        /// </summary>
        public static bool IsUpdateClientDesc
        {
            get
            {
                if (_IsUpdateClientDesc == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _IsUpdateClientDesc = reader.GetValue("IsUpdateClientDesc", typeof(string)).ToString();
                    }
                    catch
                    {
                        _IsUpdateClientDesc = "1";
                    }
                }
                return _IsUpdateClientDesc == "1";
            }
            set
            {
                _IsUpdateClientDesc = value ? "1" : "0";
            }
        }

        /// <summary>
        /// Holds the raw text. A missing key caches "0".
        /// </summary>
        private static string _IsReturnY3DescID = string.Empty;
        /// <summary>
        /// 全名重复时返回编码
        /// </summary>
        public static bool IsReturnY3DescID
        {
            get
            {
                if (_IsReturnY3DescID == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _IsReturnY3DescID = reader.GetValue("IsReturnY3DescID", typeof(string)).ToString();
                    }
                    catch
                    {
                        _IsReturnY3DescID = "0";
                    }
                }
                return _IsReturnY3DescID == "1";
            }
            set
            {
                _IsReturnY3DescID = value ? "1" : "0";
            }
        }

        /// <summary>
        /// Defaults to true on a missing key.
        /// </summary>
        private static string _CheckIsExists = string.Empty;
        /// <summary>
        /// 客户编码超过5位后检查是否存在
        /// </summary>
        public static bool CheckIsExists
        {
            get
            {
                if (_CheckIsExists == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _CheckIsExists = reader.GetValue("CheckIsExists", typeof(string)).ToString();
                    }
                    catch
                    {
                        _CheckIsExists = "1";
                    }
                }
                return _CheckIsExists == "1";
            }
            set
            {
                _CheckIsExists = value ? "1" : "0";
            }
        }

        /// <summary>
        /// A single space marks this field as unread. The empty fallback is cached, so a missing
        /// key is looked up only once.
        /// </summary>
        private static string _WXAQ_Str = " ";
        /// <summary>
        /// 维修提示用语
        /// </summary>
        public static string WXAQ_Str
        {
            get
            {
                if (_WXAQ_Str == " ")
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _WXAQ_Str = reader.GetValue("WXAQ_Str", typeof(string)).ToString();
                    }
                    catch
                    {
                        _WXAQ_Str = "";
                    }
                }
                return _WXAQ_Str;
            }
            set
            {
                _WXAQ_Str = value;
            }
        }
        /// <summary>
        /// Kept as text but exposed as an int. The conversion happens on every read, not once.
        /// </summary>
        private static string _Y3ShareState = string.Empty;
        /// <summary>
        /// 1 正常客户 不导入。
        /// </summary>
        public static int Y3ShareState
        {
            get
            {
                if (_Y3ShareState == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _Y3ShareState = reader.GetValue("Y3ShareState", typeof(string)).ToString();
                    }
                    catch
                    {
                        _Y3ShareState = "40";
                    }
                }
                // This conversion sits outside the try, so a configured non-integer throws
                // FormatException on every read. The fallback "40" converts to 40.
                return Convert.ToInt32(_Y3ShareState);
            }
            set
            {
                // Stores the number as text, so 25 becomes "25" and the next read converts it
                // back.
                _Y3ShareState = value.ToString();
            }
        }
        /// <summary>
        /// "-1" marks the value as unread. An empty configured value, like a missing key, leaves
        /// the result empty and is cached.
        /// </summary>
        private static string _TH_TO_Employee = "-1";
        /// <summary>
        /// 客户退回总程序后指定的物流公司
        /// </summary>
        public static string TH_TO_Employee
        {
            get
            {
                if (_TH_TO_Employee == "-1")
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _TH_TO_Employee = reader.GetValue("TH_TO_Employee", typeof(string)).ToString();
                    }
                    catch
                    {
                        _TH_TO_Employee = string.Empty;
                    }
                }
                return _TH_TO_Employee;
            }
            set
            {
                _TH_TO_Employee = value;
            }
        }

        /// <summary>
        /// Uses the "-1" marker. A missing key caches an empty identifier.
        /// </summary>
        private static string _QS_TO_Employee = "-1";
        /// <summary>
        /// 签收时自动变更到的物流公司UID
        /// </summary>
        public static string QS_TO_Employee
        {
            get
            {
                if (_QS_TO_Employee == "-1")
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _QS_TO_Employee = reader.GetValue("QS_TO_Employee", typeof(string)).ToString();
                    }
                    catch
                    {
                        _QS_TO_Employee = string.Empty;
                    }
                }
                return _QS_TO_Employee;
            }
            set
            {
                _QS_TO_Employee = value;
            }
        }

        /// <summary>
        /// Returned as raw text. A missing key gives "0".
        /// </summary>
        private static string _Y3ShareIndex = string.Empty;
        /// <summary>
        /// 0 存存储区ID 1 为存短整型
        /// </summary>
        public static string Y3ShareIndex
        {
            get
            {
                if (_Y3ShareIndex == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _Y3ShareIndex = reader.GetValue("Y3ShareIndex", typeof(string)).ToString();
                    }
                    catch
                    {
                        _Y3ShareIndex = "0";
                    }
                }
                return _Y3ShareIndex;
            }
            set
            {
                _Y3ShareIndex = value;
            }
        }

        /// <summary>
        /// Returned as raw text. A missing key gives "0".
        /// </summary>
        private static string _Y3ShareType = string.Empty;
        /// <summary>
        /// 物流单类型ID
        /// </summary>
        public static string Y3ShareType
        {
            get
            {
                if (_Y3ShareType == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _Y3ShareType = reader.GetValue("Y3ShareType", typeof(string)).ToString();
                    }
                    catch
                    {
                        _Y3ShareType = "0";
                    }
                }
                return _Y3ShareType;
            }
            set
            {
                _Y3ShareType = value;
            }
        }

        /// <summary>
        /// Uses the empty string as the unread marker. A missing key caches a fixed fallback URL.
        /// </summary>
        private static string _Y3ShareURL_250 = string.Empty;
        /// <summary>
        /// 分享 URL1 进行 MD5 加密
        /// </summary>
        public static string Y3ShareURL_250
        {
            get
            {
                if (_Y3ShareURL_250 == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _Y3ShareURL_250 = reader.GetValue("Y3ShareURL_250", typeof(string)).ToString();
                    }
                    catch
                    {
                        _Y3ShareURL_250 = "http://url";
                    }
                }
                return _Y3ShareURL_250;
            }
            set
            {
                _Y3ShareURL_250 = value;
            }
        }

        /// <summary>
        /// Same scheme as the related share URL above, with the same fallback.
        /// </summary>
        private static string _Y3ShareURL = string.Empty;
        /// <summary>
        /// 分享 URL 进行 MD5 加密
        /// </summary>		
        public static string Y3ShareURL
        {
            get
            {
                if (_Y3ShareURL == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _Y3ShareURL = reader.GetValue("Y3ShareURL", typeof(string)).ToString();
                    }
                    catch
                    {
                        _Y3ShareURL = "http://url";
                    }
                }
                return _Y3ShareURL;
            }
            set
            {
                _Y3ShareURL = value;
            }
        }

        /// <summary>
        /// A missing key caches a fixed fallback string.
        /// </summary>
        private static string _Y3Check2 = string.Empty;
        /// <summary>
        /// 分享 URL1 进行 MD5 加密的备用信
        /// </summary>
        public static string Y3Check2
        {
            get
            {
                if (_Y3Check2 == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _Y3Check2 = reader.GetValue("Y3Check2", typeof(string)).ToString();
                    }
                    catch
                    {
                        _Y3Check2 = "Obdabex";
                    }
                }
                return _Y3Check2;
            }
            set
            {
                _Y3Check2 = value;
            }
        }

        /// <summary>
        /// A missing key caches the same fixed fallback string as the other check values.
        /// </summary>
        private static string _Y3Check1 = string.Empty;
        /// <summary>
        /// 分享 URL 进行 MD5 加密的备用信息
        /// </summary>
        public static string Y3Check1
        {
            get
            {
                if (_Y3Check1 == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _Y3Check1 = reader.GetValue("Y3Check1", typeof(string)).ToString();
                    }
                    catch
                    {
                        _Y3Check1 = "Obdabex";
                    }
                }
                return _Y3Check1;
            }
            set
            {
                _Y3Check1 = value;
            }
        }

        /// <summary>
        /// A missing key caches a fixed user identifier.
        /// </summary>
        private static string _Y3_UserID2 = string.Empty;
        /// <summary>
        /// 进行 MD5 加密的备用信息
        /// </summary>
        public static string Y3_UserID2
        {
            get
            {
                if (_Y3_UserID2 == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _Y3_UserID2 = reader.GetValue("Y3_UserID2", typeof(string)).ToString();
                    }
                    catch
                    {
                        _Y3_UserID2 = "BranchZB__Admin";
                    }
                }
                return _Y3_UserID2;
            }
            set
            {
                _Y3_UserID2 = value;
            }
        }

        /// <summary>
        /// A missing key caches a fixed user identifier.
        /// </summary>
        private static string _Y3_UserID1 = string.Empty;
        /// <summary>
        /// 进行 MD5 加密的备用信息
        /// </summary>
        public static string Y3_UserID1
        {
            get
            {
                if (_Y3_UserID1 == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _Y3_UserID1 = reader.GetValue("Y3_UserID1", typeof(string)).ToString();
                    }
                    catch
                    {
                        _Y3_UserID1 = "BranchZB__Admin";
                    }
                }
                return _Y3_UserID1;
            }
            set
            {
                _Y3_UserID1 = value;
            }
        }

        /// <summary>
        /// Uses the empty-marker cache. A missing key caches a fixed fallback string.
        /// </summary>
        private static string _Y3Check = string.Empty;
        /// <summary>
        /// MD5 加密的备用信息
        /// </summary>
        public static string Y3Check
        {
            get
            {
                if (_Y3Check == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _Y3Check = reader.GetValue("Y3Check", typeof(string)).ToString();
                    }
                    catch
                    {
                        _Y3Check = "Obdabex";
                    }
                }
                return _Y3Check;
            }
            set
            {
                _Y3Check = value;
            }
        }
        /// <summary>
        /// "--" marks this field as unread. The empty fallback is cached, so a missing key is
        /// looked up only once.
        /// </summary>
        private static string _HF_UserPKID_250 = "--";
        /// <summary>
        /// 回访时自动等于公司得员工ID  250
        /// </summary>
        public static string HF_UserPKID_250
        {
            get
            {
                if (_HF_UserPKID_250 == "--")
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _HF_UserPKID_250 = reader.GetValue("HF_UserPKID_250", typeof(string)).ToString();
                    }
                    catch
                    {
                        _HF_UserPKID_250 = "";
                    }
                }
                return _HF_UserPKID_250;
            }
            set
            {
                _HF_UserPKID_250 = value;
            }
        }

        /// <summary>
        /// Uses the "--" marker. A missing key caches an empty identifier.
        /// </summary>
        private static string _HF_UserPKID = "--";
        /// <summary>
        /// 回访时自动等于公司的员工ID
        /// </summary>
        public static string HF_UserPKID
        {
            get
            {
                if (_HF_UserPKID == "--")
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _HF_UserPKID = reader.GetValue("HF_UserPKID", typeof(string)).ToString();
                    }
                    catch
                    {
                        _HF_UserPKID = "";
                    }
                }
                return _HF_UserPKID;
            }
            set
            {
                _HF_UserPKID = value;
            }
        }

        /// <summary>
        /// Uses the empty-marker cache. A missing key caches a fixed user identifier.
        /// </summary>
        private static string _Y3_UserID = string.Empty;
        /// <summary>
        /// MD5 加密的备用信息
        /// </summary>
        public static string Y3_UserID
        {
            get
            {
                if (_Y3_UserID == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _Y3_UserID = reader.GetValue("Y3_UserID", typeof(string)).ToString();
                    }
                    catch
                    {
                        _Y3_UserID = "BranchZB__Admin";
                    }
                }
                return _Y3_UserID;
            }
            set
            {
                _Y3_UserID = value;
            }
        }
        /// <summary>
        /// Holds a raw integer. Failures cache 0, which reads as off.
        /// </summary>
        private static int _APP_reconciliation_IsOn = -1;
        #region 金碟对账
        /// <summary>
        /// 对账开关，1 开 0 关
        /// </summary>
        public static bool APP_reconciliation_IsOn
        {
            get
            {
                if (_APP_reconciliation_IsOn == -1)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _APP_reconciliation_IsOn = Convert.ToInt32(reader.GetValue("APP_reconciliation_IsOn", typeof(string)).ToString());
                    }
                    catch
                    {
                        _APP_reconciliation_IsOn = 0;
                    }
                }
                return _APP_reconciliation_IsOn == 1;
            }
            set
            {
                _APP_reconciliation_IsOn = value ? 1 : 0;
            }
        }
        /// <summary>
        /// null marks the value as unread, so any text read is cached after the first access, empty
        /// text included.
        /// </summary>
        private static string _APP_reconciliation_ID = null;
        /// <summary>
        /// 对账允许时接口的ID
        /// </summary>
        public static string APP_reconciliation_ID
        {
            get
            {
                if (_APP_reconciliation_ID == null)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _APP_reconciliation_ID = reader.GetValue("APP_reconciliation_ID", typeof(string)).ToString();
                    }
                    catch
                    {
                        // A missing key caches an empty identifier, and that is not looked up
                        // again.
                        _APP_reconciliation_ID = string.Empty;
                    }
                }
                return _APP_reconciliation_ID;
            }
            set
            {
                _APP_reconciliation_ID = value;
            }
        }
        /// <summary>
        /// Uses null as the unread marker. A missing key caches an empty key.
        /// </summary>
        private static string _APP_reconciliation_KEY = null;
        /// <summary>
        /// 对账允许时接口的KEY
        /// </summary>
        public static string APP_reconciliation_KEY
        {
            get
            {
                if (_APP_reconciliation_KEY == null)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _APP_reconciliation_KEY = reader.GetValue("APP_reconciliation_KEY", typeof(string)).ToString();
                    }
                    catch
                    {
                        _APP_reconciliation_KEY = string.Empty;
                    }
                }
                return _APP_reconciliation_KEY;
            }
            set
            {
                _APP_reconciliation_KEY = value;
            }
        }
        /// <summary>
        /// 第三方平台金蝶对账
        /// </summary>
        private static int _APP_ReconciliationWriteOff_IsOn = -1;
        /// <summary>
        /// 对账核销开关，1 开 0 关
        /// </summary>
        public static bool APP_ReconciliationWriteOff_IsOn
        {
            get
            {
                // -1 marks this switch as unread. Failures cache 0, which reads as off.
                if (_APP_ReconciliationWriteOff_IsOn == -1)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _APP_ReconciliationWriteOff_IsOn = Convert.ToInt32(reader.GetValue("APP_ReconciliationWriteOff_IsOn", typeof(string)).ToString());
                    }
                    catch
                    {
                        _APP_ReconciliationWriteOff_IsOn = 0;
                    }
                }
                return _APP_ReconciliationWriteOff_IsOn == 1;
            }
            set
            {
                _APP_ReconciliationWriteOff_IsOn = value ? 1 : 0;
            }
        }
        #endregion
        /// <summary>
        /// Holds a raw integer. Failures cache 0.
        /// </summary>
        private static int _FanAssistant = -1;
        /// <summary>
        /// 导入数据是否不要程序待办
        /// </summary>
        public static bool FanAssistant
        {
            get
            {
                if (_FanAssistant == -1)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _FanAssistant = Convert.ToInt32(reader.GetValue("FanAssistant", typeof(string)).ToString());
                    }
                    catch
                    {
                        _FanAssistant = 0;
                    }
                }
                return _FanAssistant == 1;
            }
            set
            {
                _FanAssistant = value ? 1 : 0;
            }
        }

        #region 订单 匹配原下单人的评价短信Y3_Order_Display

        /// <summary>
        /// Most entries in this block share one scheme: raw text, an empty field meaning unread,
        /// and "0" or "1" cached on a missing key. Here the fallback is "0".
        /// </summary>
        private static string _Order_Display_DSFDesc = string.Empty;
        /// <summary>
        /// 订单评价：保存时 匹配原始下单人的评价短信内容
        /// </summary>

        public static string Order_Display_DSFDesc
        {
            get
            {
                if (_Order_Display_DSFDesc == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _Order_Display_DSFDesc = reader.GetValue("Order_Display_DSFDesc", typeof(string)).ToString();
                    }
                    catch
                    {
                        _Order_Display_DSFDesc = "0";
                    }
                }
                return _Order_Display_DSFDesc;
            }
            set
            {
                _Order_Display_DSFDesc = value;
            }
        }

        /// <summary>
        /// The fallback is "1". Per the summary, "1" means no match.
        /// </summary>
        private static string _Order_Display_KD = string.Empty;
        /// <summary>
        /// 订单评价：保存时 匹配原始下单人的快递单号   1：不匹配   0：匹配
        /// </summary>
        public static string Order_Display_KD
        {
            get
            {
                if (_Order_Display_KD == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _Order_Display_KD = reader.GetValue("Order_Display_KD", typeof(string)).ToString();
                    }
                    catch
                    {
                        _Order_Display_KD = "1";
                    }
                }
                return _Order_Display_KD;
            }
            set
            {
                _Order_Display_KD = value;
            }
        }

        /// <summary>
        /// Raw text. The fallback is "1".
        /// </summary>
        private static string _Order_Display_KDDesc = string.Empty;
        /// <summary>
        /// 订单评价：保存时 匹配原始下单人的快递公司
        /// </summary>
        public static string Order_Display_KDDesc
        {
            get
            {
                if (_Order_Display_KDDesc == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _Order_Display_KDDesc = reader.GetValue("Order_Display_KDDesc", typeof(string)).ToString();
                    }
                    catch
                    {
                        _Order_Display_KDDesc = "1";
                    }
                }
                return _Order_Display_KDDesc;
            }
            set
            {
                _Order_Display_KDDesc = value;
            }
        }
        /// <summary>
        /// This value has no setter. -1 marks it as unread, and failures cache 5.
        /// </summary>
        private static int _TelTimeSpan = -1;
        /// <summary>
        /// 订单评价：保存时 匹配原始下单人的电话固定打三次
        /// </summary>
        public static int TelTimeSpan
        {
            get
            {
                if (_TelTimeSpan == -1)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _TelTimeSpan = Convert.ToInt32(reader.GetValue("TelTimeSpan", typeof(string)).ToString());
                    }
                    catch
                    {
                        _TelTimeSpan = 5;
                    }
                }
                return _TelTimeSpan;
            }
        }
        /// <summary>
        /// The key read is PriUseSQL, without the Is prefix. Failures cache 0.
        /// </summary>
        private static int _IsPriUseSQL = -1;
        /// <summary>
        /// 第三方同步对账是否使用数据库
        /// </summary>
        public static bool IsPriUseSQL
        {
            get
            {
                if (_IsPriUseSQL == -1)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _IsPriUseSQL = Convert.ToInt32(reader.GetValue("PriUseSQL", typeof(string)).ToString());
                    }
                    catch
                    {
                        _IsPriUseSQL = 0;
                    }
                }
                return _IsPriUseSQL == 1;
            }
            set
            {
                _IsPriUseSQL = value ? 1 : 0;
            }
        }

        /// <summary>
        /// Raw text. The fallback is "1".
        /// </summary>
        private static string _Order_Display_ZFFS = string.Empty;
        /// <summary>
        /// 订单评价：保存时 匹配原始下单人的支付方式
        /// </summary>
        public static string Order_Display_ZFFS
        {
            get
            {
                if (_Order_Display_ZFFS == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _Order_Display_ZFFS = reader.GetValue("Order_Display_ZFFS", typeof(string)).ToString();
                    }
                    catch
                    {
                        _Order_Display_ZFFS = "1";
                    }
                }
                return _Order_Display_ZFFS;
            }
            set
            {
                _Order_Display_ZFFS = value;
            }
        }

        /// <summary>
        /// Raw text. The fallback is "1".
        /// </summary>
        private static string _Order_Display_LastChangeDate = string.Empty;
        /// <summary>
        /// 订单评价：保存时 匹配原始下单人的单据状态修改时间
        /// </summary>
        public static string Order_Display_LastChangeDate
        {
            get
            {
                if (_Order_Display_LastChangeDate == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _Order_Display_LastChangeDate = reader.GetValue("Order_Display_LastChangeDate", typeof(string)).ToString();
                    }
                    catch
                    {
                        _Order_Display_LastChangeDate = "1";
                    }
                }
                return _Order_Display_LastChangeDate;
            }
            set
            {
                _Order_Display_LastChangeDate = value;
            }
        }

        /// <summary>
        /// Raw text. The fallback is "1".
        /// </summary>
        private static string _Order_Display_GDType = string.Empty;
        /// <summary>
        /// 订单评价：保存时 匹配原始下单人的物流找寻单
        /// </summary>
        public static string Order_Display_GDType
        {
            get
            {
                if (_Order_Display_GDType == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _Order_Display_GDType = reader.GetValue("Order_Display_GDType", typeof(string)).ToString();
                    }
                    catch
                    {
                        _Order_Display_GDType = "1";
                    }
                }
                return _Order_Display_GDType;
            }
            set
            {
                _Order_Display_GDType = value;
            }
        }

        /// <summary>
        /// Raw text. The fallback is "0".
        /// </summary>
        private static string _Order_Display_GDChangeDate = string.Empty;
        /// <summary>
        /// 订单评价：保存时 匹配原始下单人的物流状态最后修改时间
        /// </summary>
        public static string Order_Display_GDChangeDate
        {
            get
            {
                if (_Order_Display_GDChangeDate == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _Order_Display_GDChangeDate = reader.GetValue("Order_Display_GDChangeDate", typeof(string)).ToString();
                    }
                    catch
                    {
                        _Order_Display_GDChangeDate = "0";
                    }
                }
                return _Order_Display_GDChangeDate;
            }
            set
            {
                _Order_Display_GDChangeDate = value;
            }
        }

        /// <summary>
        /// Raw text. The fallback is "0".
        /// </summary>
        private static string _Order_Display_GDRemarks = string.Empty;
        /// <summary>
        /// 订单评价：保存时 匹配原始下单人的物流备注
        /// </summary>
        public static string Order_Display_GDRemarks
        {
            get
            {
                if (_Order_Display_GDRemarks == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _Order_Display_GDRemarks = reader.GetValue("Order_Display_GDRemarks", typeof(string)).ToString();
                    }
                    catch
                    {
                        _Order_Display_GDRemarks = "0";
                    }
                }
                return _Order_Display_GDRemarks;
            }
            set
            {
                _Order_Display_GDRemarks = value;
            }
        }

        /// <summary>
        /// Raw text. The fallback is "0".
        /// </summary>
        private static string _Order_Display_IsDisplayClientName = string.Empty;
        /// <summary>
        /// 订单评价：保存时 匹配原始下单人客户全称
        /// </summary>
        public static string Order_Display_IsDisplayClientName
        {
            get
            {
                if (_Order_Display_IsDisplayClientName == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _Order_Display_IsDisplayClientName = reader.GetValue("Order_Display_IsDisplayClientName", typeof(string)).ToString();
                    }
                    catch
                    {
                        _Order_Display_IsDisplayClientName = "0";
                    }
                }
                return _Order_Display_IsDisplayClientName;
            }
            set
            {
                _Order_Display_IsDisplayClientName = value;
            }
        }

        /// <summary>
        /// Raw text. The fallback is "1".
        /// </summary>
        private static string _Order_Display_Remarks = string.Empty;
        /// <summary>
        /// 订单评价：保存时 匹配原始下单人的备注
        /// </summary>
        public static string Order_Display_Remarks
        {
            get
            {
                if (_Order_Display_Remarks == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _Order_Display_Remarks = reader.GetValue("Order_Display_Remarks", typeof(string)).ToString();
                    }
                    catch
                    {
                        _Order_Display_Remarks = "1";
                    }
                }
                return _Order_Display_Remarks;
            }
            set
            {
                _Order_Display_Remarks = value;
            }
        }

        /// <summary>
        /// Raw text. The fallback is "0".
        /// </summary>
        private static string _Order_Display_LXName = string.Empty;
        /// <summary>
        /// 订单评价：保存时 匹配原始下单人的联系人
        /// </summary>
        public static string Order_Display_LXName
        {
            get
            {
                if (_Order_Display_LXName == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _Order_Display_LXName = reader.GetValue("Order_Display_LXName", typeof(string)).ToString();
                    }
                    catch
                    {
                        _Order_Display_LXName = "0";
                    }
                }
                return _Order_Display_LXName;
            }
            set
            {
                _Order_Display_LXName = value;
            }
        }

        /// <summary>
        /// Raw text. The fallback is "1".
        /// </summary>
        private static string _Order_Display_Area = string.Empty;
        /// <summary>
        /// 订单评价：保存时 匹配原始下单人的省市地区
        /// </summary>
        public static string Order_Display_Area
        {
            get
            {
                if (_Order_Display_Area == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _Order_Display_Area = reader.GetValue("Order_Display_Area", typeof(string)).ToString();
                    }
                    catch
                    {
                        _Order_Display_Area = "1";
                    }
                }
                return _Order_Display_Area;
            }
            set
            {
                _Order_Display_Area = value;
            }
        }

        /// <summary>
        /// Raw text. The fallback is "1".
        /// </summary>
        private static string _Order_Display_CustomIOType = string.Empty;
        /// <summary>
        /// 订单评价：保存时 匹配原始下单人的单据类型
        /// </summary>
        public static string Order_Display_CustomIOType
        {
            get
            {
                if (_Order_Display_CustomIOType == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _Order_Display_CustomIOType = reader.GetValue("Order_Display_CustomIOType", typeof(string)).ToString();
                    }
                    catch
                    {
                        _Order_Display_CustomIOType = "1";
                    }
                }
                return _Order_Display_CustomIOType;
            }
            set
            {
                _Order_Display_CustomIOType = value;
            }
        }

        /// <summary>
        /// Raw text. The fallback is "1".
        /// </summary>
        private static string _Order_Display_Employee = string.Empty;
        /// <summary>
        /// 订单评价：保存时 匹配原始下单人的制单人
        /// </summary>
        public static string Order_Display_Employee
        {
            get
            {
                if (_Order_Display_Employee == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _Order_Display_Employee = reader.GetValue("Order_Display_Employee", typeof(string)).ToString();
                    }
                    catch
                    {
                        _Order_Display_Employee = "1";
                    }
                }
                return _Order_Display_Employee;
            }
            set
            {
                _Order_Display_Employee = value;
            }
        }

        /// <summary>
        /// Raw text. The fallback is "0".
        /// </summary>
        private static string _Order_Display_FY4 = string.Empty;
        /// <summary>
        /// 订单评价：保存时 匹配原始下单人的单据类型
        /// </summary>
        public static string Order_Display_FY4
        {
            get
            {
                if (_Order_Display_FY4 == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _Order_Display_FY4 = reader.GetValue("Order_Display_FY4", typeof(string)).ToString();
                    }
                    catch
                    {
                        _Order_Display_FY4 = "0";
                    }
                }
                return _Order_Display_FY4;
            }
            set
            {
                _Order_Display_FY4 = value;
            }
        }

        /// <summary>
        /// Raw text. The fallback is "1".
        /// </summary>
        private static string _Order_Display_OrderType = string.Empty;
        /// <summary>
        /// 订单评价：保存时 匹配日期查询分类
        /// </summary>
        public static string Order_Display_OrderType
        {
            get
            {
                if (_Order_Display_OrderType == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _Order_Display_OrderType = reader.GetValue("Order_Display_OrderType", typeof(string)).ToString();
                    }
                    catch
                    {
                        _Order_Display_OrderType = "1";
                    }
                }
                return _Order_Display_OrderType;
            }
            set
            {
                _Order_Display_OrderType = value;
            }
        }

        /// <summary>
        /// Raw text. The fallback is "0".
        /// </summary>
        private static string _Order_Display_AttWorkDate = string.Empty;
        /// <summary>
        /// 订单评价：保存时 匹配日期查询分类
        /// </summary>
        public static string Order_Display_AttWorkDate
        {
            get
            {
                if (_Order_Display_AttWorkDate == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _Order_Display_AttWorkDate = reader.GetValue("Order_Display_AttWorkDate", typeof(string)).ToString();
                    }
                    catch
                    {
                        _Order_Display_AttWorkDate = "0";
                    }
                }
                return _Order_Display_AttWorkDate;
            }
            set
            {
                _Order_Display_AttWorkDate = value;
            }
        }

        /// <summary>
        /// Raw text. The fallback is "0".
        /// </summary>
        private static string _Order_Display_GDUserPKID = string.Empty;
        /// <summary>
        /// 订单评价：保存时 匹配日期查询分类
        /// </summary>
        public static string Order_Display_GDUserPKID
        {
            get
            {
                if (_Order_Display_GDUserPKID == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _Order_Display_GDUserPKID = reader.GetValue("Order_Display_GDUserPKID", typeof(string)).ToString();
                    }
                    catch
                    {
                        _Order_Display_GDUserPKID = "0";
                    }
                }
                return _Order_Display_GDUserPKID;
            }
            set
            {
                _Order_Display_GDUserPKID = value;
            }
        }

        /// <summary>
        /// Raw text. The fallback is "0".
        /// </summary>
        private static string _Order_Display_FY5 = string.Empty;
        /// <summary>
        /// 订单评价：保存时 匹配自定义5
        /// </summary>
        public static string Order_Display_FY5
        {
            get
            {
                if (_Order_Display_FY5 == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _Order_Display_FY5 = reader.GetValue("Order_Display_FY5", typeof(string)).ToString();
                    }
                    catch
                    {
                        _Order_Display_FY5 = "0";
                    }
                }
                return _Order_Display_FY5;
            }
            set
            {
                _Order_Display_FY5 = value;
            }
        }

        /// <summary>
        /// Raw text. The fallback is "0".
        /// </summary>
        private static string _Order_Display_ToBranchID = string.Empty;
        /// <summary>
        /// 订单评价：保存时 匹配为采购单 供应商
        /// </summary>
        public static string Order_Display_ToBranchID
        {
            get
            {
                if (_Order_Display_ToBranchID == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _Order_Display_ToBranchID = reader.GetValue("Order_Display_ToBranchID", typeof(string)).ToString();
                    }
                    catch
                    {
                        _Order_Display_ToBranchID = "0";
                    }
                }
                return _Order_Display_ToBranchID;
            }
            set
            {
                _Order_Display_ToBranchID = value;
            }
        }

        /// <summary>
        /// Unlike its neighbours, this setting is exposed as bool and is true only for "1".
        /// </summary>
        private static string _Order_Display_AmountDefault = string.Empty;
        /// <summary>
        /// 订单评价：保存时 匹配为采购单 供应商
        /// </summary>
        public static bool Order_Display_AmountDefault
        {
            get
            {
                if (_Order_Display_AmountDefault == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _Order_Display_AmountDefault = reader.GetValue("Order_Display_AmountDefault", typeof(string)).ToString();
                    }
                    catch
                    {
                        _Order_Display_AmountDefault = "0";
                    }
                }
                return _Order_Display_AmountDefault == "1";
            }
            set
            {
                _Order_Display_AmountDefault = value ? "1" : "0";
            }
        }

        /// <summary>
        /// Raw text. The fallback is "0".
        /// </summary>
        private static string _Order_Display_BranchCustom1 = string.Empty;
        /// <summary>
        /// 订单评价：保存时 匹配为客户 自定义1
        /// </summary>
        public static string Order_Display_BranchCustom1
        {
            get
            {
                if (_Order_Display_BranchCustom1 == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _Order_Display_BranchCustom1 = reader.GetValue("Order_Display_BranchCustom1", typeof(string)).ToString();
                    }
                    catch
                    {
                        _Order_Display_BranchCustom1 = "0";
                    }
                }
                return _Order_Display_BranchCustom1;
            }
            set
            {
                _Order_Display_BranchCustom1 = value;
            }
        }

        /// <summary>
        /// Raw text. The fallback is "0".
        /// </summary>
        private static string _Order_Display_BranchCustom2 = string.Empty;
        /// <summary>
        /// 订单评价：保存时 匹配为客户 自定义2
        /// </summary>
        public static string Order_Display_BranchCustom2
        {
            get
            {
                if (_Order_Display_BranchCustom2 == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _Order_Display_BranchCustom2 = reader.GetValue("Order_Display_BranchCustom2", typeof(string)).ToString();
                    }
                    catch
                    {
                        _Order_Display_BranchCustom2 = "0";
                    }
                }
                return _Order_Display_BranchCustom2;
            }
            set
            {
                _Order_Display_BranchCustom2 = value;
            }
        }

        /// <summary>
        /// Raw text. The fallback is "0".
        /// </summary>
        private static string _Order_Display_BranchDesc6 = string.Empty;
        /// <summary>
        /// 订单评价：保存时 匹配为客户 来源渠道
        /// </summary>
        public static string Order_Display_BranchDesc6
        {
            get
            {
                if (_Order_Display_BranchDesc6 == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _Order_Display_BranchDesc6 = reader.GetValue("Order_Display_BranchDesc6", typeof(string)).ToString();
                    }
                    catch
                    {
                        _Order_Display_BranchDesc6 = "0";
                    }
                }
                return _Order_Display_BranchDesc6;
            }
            set
            {
                _Order_Display_BranchDesc6 = value;
            }
        }

        /// <summary>
        /// Raw text. The fallback is "0".
        /// </summary>
        private static string _Order_Display_Goods = string.Empty;
        /// <summary>
        /// 订单评价：保存时 匹配为本次产品名称
        /// </summary>
        public static string Order_Display_Goods
        {
            get
            {
                if (_Order_Display_Goods == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _Order_Display_Goods = reader.GetValue("Order_Display_Goods", typeof(string)).ToString();
                    }
                    catch
                    {
                        _Order_Display_Goods = "0";
                    }
                }
                return _Order_Display_Goods;
            }
            set
            {
                _Order_Display_Goods = value;
            }
        }

        /// <summary>
        /// Raw text. The fallback is "0".
        /// </summary>
        private static string _Order_Display_ClientCreateDate = string.Empty;
        /// <summary>
        /// 订单评价：保存时 匹配为客户 建档时间
        /// </summary>
        public static string Order_Display_ClientCreateDate
        {
            get
            {
                if (_Order_Display_ClientCreateDate == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _Order_Display_ClientCreateDate = reader.GetValue("Order_Display_ClientCreateDate", typeof(string)).ToString();
                    }
                    catch
                    {
                        _Order_Display_ClientCreateDate = "0";
                    }
                }
                return _Order_Display_ClientCreateDate;
            }
            set
            {
                _Order_Display_ClientCreateDate = value;
            }
        }

        /// <summary>
        /// Raw text. The fallback is "0".
        /// </summary>
        private static string _Order_Display_GoodsDetail = string.Empty;
        /// <summary>
        /// 订单评价：保存时 匹配为本次产品详情
        /// </summary>
        public static string Order_Display_GoodsDetail
        {
            get
            {
                if (_Order_Display_GoodsDetail == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _Order_Display_GoodsDetail = reader.GetValue("Order_Display_GoodsDetail", typeof(string)).ToString();
                    }
                    catch
                    {
                        _Order_Display_GoodsDetail = "0";
                    }
                }
                return _Order_Display_GoodsDetail;
            }
            set
            {
                _Order_Display_GoodsDetail = value;
            }
        }

        /// <summary>
        /// Raw text. The fallback is "0".
        /// </summary>
        private static string _Order_Display_PlanID = string.Empty;
        /// <summary>
        /// 订单评价：保存时 匹配为银行账号
        /// </summary>
        public static string Order_Display_PlanID
        {
            get
            {
                if (_Order_Display_PlanID == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _Order_Display_PlanID = reader.GetValue("Order_Display_PlanID", typeof(string)).ToString();
                    }
                    catch
                    {
                        _Order_Display_PlanID = "0";
                    }
                }
                return _Order_Display_PlanID;
            }
            set
            {
                _Order_Display_PlanID = value;
            }
        }

        /// <summary>
        /// Raw text. The fallback is "0".
        /// </summary>
        private static string _Order_Display_YJCF = string.Empty;
        /// <summary>
        /// 订单评价：保存时 匹配为银行账号
        /// </summary>
        public static string Order_Display_YJCF
        {
            get
            {
                if (_Order_Display_YJCF == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _Order_Display_YJCF = reader.GetValue("Order_Display_YJCF", typeof(string)).ToString();
                    }
                    catch
                    {
                        _Order_Display_YJCF = "0";
                    }
                }
                return _Order_Display_YJCF;
            }
            set
            {
                _Order_Display_YJCF = value;
            }
        }
        /// <summary>
        /// Raw text. The fallback is "0".
        /// </summary>
        private static string _Order_Display_TelDate = string.Empty;

        /// <summary>
        /// 订单评价：保存时 匹配为 最后通话时间
        /// </summary>
        public static string Order_Display_TelDate
        {
            get
            {
                if (_Order_Display_TelDate == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _Order_Display_TelDate = reader.GetValue("Order_Display_TelDate", typeof(string)).ToString();
                    }
                    catch
                    {
                        _Order_Display_TelDate = "0";
                    }
                }
                return _Order_Display_TelDate;
            }
            set
            {
                _Order_Display_TelDate = value;
            }
        }

        /// <summary>
        /// Raw text. The fallback is "0".
        /// </summary>
        private static string _Order_Display_IP = string.Empty;
        /// <summary>
        /// 订单评价：保存时 匹配原下单人 IP
        /// </summary>
        public static string Order_Display_IP
        {
            get
            {
                if (_Order_Display_IP == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _Order_Display_IP = reader.GetValue("Order_Display_IP", typeof(string)).ToString();
                    }
                    catch
                    {
                        _Order_Display_IP = "0";
                    }
                }
                return _Order_Display_IP;
            }
            set
            {
                _Order_Display_IP = value;
            }
        }
        /// <summary>
        /// Raw text. The fallback is "0".
        /// </summary>
        private static string _Order_Display_FY10 = string.Empty;
        /// <summary>
        /// 订单评价：保存时 输入增票额    自定义10
        /// </summary>
        public static string Order_Display_FY10
        {
            get
            {
                if (_Order_Display_FY10 == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _Order_Display_FY10 = reader.GetValue("Order_Display_FY10", typeof(string)).ToString();
                    }
                    catch
                    {
                        _Order_Display_FY10 = "0";
                    }
                }
                return _Order_Display_FY10;
            }
            set
            {
                _Order_Display_FY10 = value;
            }
        }


        /// <summary>
        /// Raw text. The fallback is "0".
        /// </summary>
        private static string _Order_Display_LXAddress = string.Empty;
        /// <summary>
        /// 订单评价：保存时 输入增票额  自定义10
        /// </summary>
        public static string Order_Display_LXAddress
        {
            get
            {
                if (_Order_Display_LXAddress == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _Order_Display_LXAddress = reader.GetValue("Order_Display_LXAddress", typeof(string)).ToString();
                    }
                    catch
                    {
                        _Order_Display_LXAddress = "0";
                    }
                }
                return _Order_Display_LXAddress;
            }
            set
            {
                _Order_Display_LXAddress = value;
            }
        }

        /// <summary>
        /// Raw text. The fallback is "0".
        /// </summary>
        private static string _Grid_NoDisplayFooter_Order = string.Empty;
        /// <summary>
        /// 订单评价：保存时 匹配汇总超文本物料显示模式
        /// </summary>
        public static string Grid_NoDisplayFooter_Order
        {
            get
            {
                if (_Grid_NoDisplayFooter_Order == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _Grid_NoDisplayFooter_Order = reader.GetValue("Grid_NoDisplayFooter_Order", typeof(string)).ToString();
                    }
                    catch
                    {
                        _Grid_NoDisplayFooter_Order = "0";
                    }
                }
                return _Grid_NoDisplayFooter_Order;
            }
            set
            {
                _Grid_NoDisplayFooter_Order = value;
            }
        }




        /// <summary>
        /// Raw text. The fallback is "0".
        /// </summary>
        private static string _Order_Display_Label = string.Empty;
        /// <summary>
        /// 订单评价：保存时 匹配发放给二审
        /// </summary>
        public static string Order_Display_Label
        {
            get
            {
                if (_Order_Display_Label == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _Order_Display_Label = reader.GetValue("Order_Display_Label", typeof(string)).ToString();
                    }
                    catch
                    {
                        _Order_Display_Label = "0";
                    }
                }
                return _Order_Display_Label;
            }
            set
            {
                _Order_Display_Label = value;
            }
        }
        /// <summary>
        /// Raw text. The fallback is "0".
        /// </summary>
        private static string _Order_Display_Childorder = string.Empty;
        /// <summary>
        /// 订单评价：保存时 匹配为原单发放给为副单给二审
        /// </summary>
        public static string Order_Display_Childorder
        {
            get
            {
                if (_Order_Display_Childorder == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _Order_Display_Childorder = reader.GetValue("Order_Display_Childorder", typeof(string)).ToString();
                    }
                    catch
                    {
                        _Order_Display_Childorder = "0";
                    }
                }
                return _Order_Display_Childorder;
            }
            set
            {
                _Order_Display_Childorder = value;
            }
        }

        #endregion

        #region 客户发送短信Branch_Display
        /// <summary>
        /// Most entries in this block are text flags with an empty unread marker. Their fallbacks
        /// are "1" or "0", and here it is "1".
        /// </summary>
        private static string _Branch_Display_Class = string.Empty;
        /// <summary>
        /// 是否发送客户类别
        /// </summary>
        public static string Branch_Display_Class
        {
            get
            {
                if (_Branch_Display_Class == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _Branch_Display_Class = reader.GetValue("Branch_Display_Class", typeof(string)).ToString();
                    }
                    catch
                    {
                        _Branch_Display_Class = "1";
                    }
                }
                return _Branch_Display_Class;
            }
            set
            {
                _Branch_Display_Class = value;
            }
        }


        /// <summary>
        /// Raw text. The fallback is "1".
        /// </summary>
        private static string _Branch_Display_Custom2 = string.Empty;
        /// <summary>
        /// 想要定的位数
        /// </summary>
        public static string Branch_Display_Custom2
        {
            get
            {
                if (_Branch_Display_Custom2 == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _Branch_Display_Custom2 = reader.GetValue("Branch_Display_Custom2", typeof(string)).ToString();
                    }
                    catch
                    {
                        _Branch_Display_Custom2 = "1";
                    }
                }
                return _Branch_Display_Custom2;
            }
            set
            {
                _Branch_Display_Custom2 = value;
            }
        }

        /// <summary>
        /// Exposed as bool, true only for "1". The fallback is "0".
        /// </summary>
        private static string _Branch_Display_Remarks_All = string.Empty;
        /// <summary>
        /// 客户备注详情
        /// </summary>
        public static bool Branch_Display_Remarks_All
        {
            get
            {
                if (_Branch_Display_Remarks_All == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _Branch_Display_Remarks_All = reader.GetValue("Branch_Display_Remarks_All", typeof(string)).ToString();
                    }
                    catch
                    {
                        _Branch_Display_Remarks_All = "0";
                    }
                }
                return _Branch_Display_Remarks_All == "1";
            }
            set
            {
                _Branch_Display_Remarks_All = value ? "1" : "0";
            }
        }

        /// <summary>
        /// Raw text. The fallback is "1".
        /// </summary>
        private static string _Branch_Display_PreSales = string.Empty;
        /// <summary>
        /// 显示为推荐人
        /// </summary>
        public static string Branch_Display_PreSales
        {
            get
            {
                if (_Branch_Display_PreSales == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _Branch_Display_PreSales = reader.GetValue("Branch_Display_PreSales", typeof(string)).ToString();
                    }
                    catch
                    {
                        _Branch_Display_PreSales = "1";
                    }
                }
                return _Branch_Display_PreSales;
            }
            set
            {
                _Branch_Display_PreSales = value;
            }
        }

        /// <summary>
        /// Raw text. The fallback is "1".
        /// </summary>
        private static string _Branch_Display_ZJAmount = string.Empty;
        /// <summary>
        /// 显示为总订购额
        /// </summary>
        public static string Branch_Display_ZJAmount
        {
            get
            {
                if (_Branch_Display_ZJAmount == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _Branch_Display_ZJAmount = reader.GetValue("Branch_Display_ZJAmount", typeof(string)).ToString();
                    }
                    catch
                    {
                        _Branch_Display_ZJAmount = "1";
                    }
                }
                return _Branch_Display_ZJAmount;
            }
            set
            {
                _Branch_Display_ZJAmount = value;
            }
        }

        /// <summary>
        /// Raw text. The fallback is "1".
        /// </summary>
        private static string _Branch_Display_LSAmount = string.Empty;
        /// <summary>
        /// 显示为联系次数
        /// </summary>
        public static string Branch_Display_LSAmount
        {
            get
            {
                if (_Branch_Display_LSAmount == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _Branch_Display_LSAmount = reader.GetValue("Branch_Display_LSAmount", typeof(string)).ToString();
                    }
                    catch
                    {
                        _Branch_Display_LSAmount = "1";
                    }
                }
                return _Branch_Display_LSAmount;
            }
            set
            {
                _Branch_Display_LSAmount = value;
            }
        }

        /// <summary>
        /// Raw text. The fallback is "1".
        /// </summary>
        private static string _Branch_Display_OldClient = string.Empty;
        /// <summary>
        /// 显示为老客户
        /// </summary>
        public static string Branch_Display_OldClient
        {
            get
            {
                if (_Branch_Display_OldClient == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _Branch_Display_OldClient = reader.GetValue("Branch_Display_OldClient", typeof(string)).ToString();
                    }
                    catch
                    {
                        _Branch_Display_OldClient = "1";
                    }
                }
                return _Branch_Display_OldClient;
            }
            set
            {
                _Branch_Display_OldClient = value;
            }
        }

        /// <summary>
        /// Raw text. The fallback is "1".
        /// </summary>
        private static string _Branch_Display_TranfficDate = string.Empty;
        /// <summary>
        /// 显示为转移日期
        /// </summary>
        public static string Branch_Display_TranfficDate
        {
            get
            {
                if (_Branch_Display_TranfficDate == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _Branch_Display_TranfficDate = reader.GetValue("Branch_Display_TranfficDate", typeof(string)).ToString();
                    }
                    catch
                    {
                        _Branch_Display_TranfficDate = "1";
                    }
                }
                return _Branch_Display_TranfficDate;
            }
            set
            {
                _Branch_Display_TranfficDate = value;
            }
        }

        /// <summary>
        /// Raw text. The fallback is "0".
        /// </summary>
        private static string _Branch_Display_Tel1 = string.Empty;
        /// <summary>
        /// 显示为电话1
        /// </summary>
        public static string Branch_Display_Tel1
        {
            get
            {
                if (_Branch_Display_Tel1 == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _Branch_Display_Tel1 = reader.GetValue("Branch_Display_Tel1", typeof(string)).ToString();
                    }
                    catch
                    {
                        _Branch_Display_Tel1 = "0";
                    }
                }
                return _Branch_Display_Tel1;
            }
            set
            {
                _Branch_Display_Tel1 = value;
            }
        }

        /// <summary>
        /// Raw text. The fallback is "0".
        /// </summary>
        private static string _Branch_Display_Tel2 = string.Empty;
        /// <summary>
        /// 显示为电话2
        /// </summary>
        public static string Branch_Display_Tel2
        {
            get
            {
                if (_Branch_Display_Tel2 == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _Branch_Display_Tel2 = reader.GetValue("Branch_Display_Tel2", typeof(string)).ToString();
                    }
                    catch
                    {
                        _Branch_Display_Tel2 = "0";
                    }
                }
                return _Branch_Display_Tel2;
            }
            set
            {
                _Branch_Display_Tel2 = value;
            }
        }

        /// <summary>
        /// Raw text. The fallback is "0".
        /// </summary>
        private static string _Branch_Display_Tel3 = string.Empty;
        /// <summary>
        /// 显示为电话3
        /// </summary>
        public static string Branch_Display_Tel3
        {
            get
            {
                if (_Branch_Display_Tel3 == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _Branch_Display_Tel3 = reader.GetValue("Branch_Display_Tel3", typeof(string)).ToString();
                    }
                    catch
                    {
                        _Branch_Display_Tel3 = "0";
                    }
                }
                return _Branch_Display_Tel3;
            }
            set
            {
                _Branch_Display_Tel3 = value;
            }
        }

        /// <summary>
        /// Raw text. The fallback is "0".
        /// </summary>
        private static string _Branch_Display_Custom1 = string.Empty;
        /// <summary>
        /// 显示为自定义1
        /// </summary>
        public static string Branch_Display_Custom1
        {
            get
            {
                if (_Branch_Display_Custom1 == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _Branch_Display_Custom1 = reader.GetValue("Branch_Display_Custom1", typeof(string)).ToString();
                    }
                    catch
                    {
                        _Branch_Display_Custom1 = "0";
                    }
                }
                return _Branch_Display_Custom1;
            }
            set
            {
                _Branch_Display_Custom1 = value;
            }
        }

        /// <summary>
        /// Raw text. The fallback is "0".
        /// </summary>
        private static string _Branch_Display_Remarks = string.Empty;
        /// <summary>
        /// 显示为备注
        /// </summary>
        public static string Branch_Display_Remarks
        {
            get
            {
                if (_Branch_Display_Remarks == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _Branch_Display_Remarks = reader.GetValue("Branch_Display_Remarks", typeof(string)).ToString();
                    }
                    catch
                    {
                        _Branch_Display_Remarks = "0";
                    }
                }
                return _Branch_Display_Remarks;
            }
            set
            {
                _Branch_Display_Remarks = value;
            }
        }

        /// <summary>
        /// Exposed as bool and true by default, because a missing key caches "1".
        /// </summary>
        private static string _Branch_Display_Desc = string.Empty;
        /// <summary>
        /// 客户全称
        /// </summary>
        public static bool Branch_Display_Desc
        {
            get
            {
                if (_Branch_Display_Desc == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _Branch_Display_Desc = reader.GetValue("Branch_Display_Desc", typeof(string)).ToString();
                    }
                    catch
                    {
                        _Branch_Display_Desc = "1";
                    }
                }
                return _Branch_Display_Desc == "1";

            }
            set
            {
                _Branch_Display_Desc = value ? "1" : "0";
            }
        }

        /// <summary>
        /// Raw text. The fallback is "0".
        /// </summary>
        private static string _Branch_Display_Area = string.Empty;
        /// <summary>
        /// 是否显示地址信息
        /// </summary>
        public static string Branch_Display_Area
        {
            get
            {
                if (_Branch_Display_Area == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _Branch_Display_Area = reader.GetValue("Branch_Display_Area", typeof(string)).ToString();
                    }
                    catch
                    {
                        _Branch_Display_Area = "0";
                    }
                }
                return _Branch_Display_Area;
            }
            set
            {
                _Branch_Display_Area = value;
            }

        }

        /// <summary>
        /// Raw text. The fallback is "0".
        /// </summary>
        private static string _Branch_Display_Desc6 = string.Empty;
        /// <summary>
        /// 显示为客户渠道
        /// </summary>
        public static string Branch_Display_Desc6
        {
            get
            {
                if (_Branch_Display_Desc6 == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _Branch_Display_Desc6 = reader.GetValue("Branch_Display_Desc6", typeof(string)).ToString();
                    }
                    catch
                    {
                        _Branch_Display_Desc6 = "0";
                    }
                }
                return _Branch_Display_Desc6;
            }
            set
            {
                _Branch_Display_Desc6 = value;
            }

        }

        /// <summary>
        /// Raw text. The fallback is "0". Desc7_IsTotal also reads this property.
        /// </summary>
        private static string _Branch_Display_Desc7 = string.Empty;
        /// <summary>
        /// 显示为退还日期
        /// </summary>
        public static string Branch_Display_Desc7
        {
            get
            {
                if (_Branch_Display_Desc7 == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _Branch_Display_Desc7 = reader.GetValue("Branch_Display_Desc7", typeof(string)).ToString();
                    }
                    catch
                    {
                        _Branch_Display_Desc7 = "0";
                    }
                }
                return _Branch_Display_Desc7;
            }
            set
            {
                _Branch_Display_Desc7 = value;
            }

        }

        /// <summary>
        /// Holds its own text flag, but the getter also requires Branch_Display_Desc7 to be "1".
        /// </summary>
        private static string _Desc7_IsTotal = string.Empty;
        /// <summary>
        /// 是否显示退还日期HH
        /// </summary>
        public static bool Desc7_IsTotal
        {
            get
            {
                if (_Desc7_IsTotal == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _Desc7_IsTotal = reader.GetValue("Desc7_IsTotal", typeof(string)).ToString();
                    }
                    catch
                    {
                        _Desc7_IsTotal = "0";
                    }
                }
                // Reading this also loads Branch_Display_Desc7 if it has not been read. A flag of
                // "1" with Desc7 "0" gives false, and the setter cannot make the result true on
                // its own.
                return _Desc7_IsTotal == "1" && Branch_Display_Desc7 == "1";
            }
            set
            {
                _Desc7_IsTotal = value ? "1" : "0";
            }

        }

        /// <summary>
        /// Raw text. The fallback is "0".
        /// </summary>
        private static string _Branch_Display_Desc1 = string.Empty;
        /// <summary>
        /// 显示为客户性质
        /// </summary>
        public static string Branch_Display_Desc1
        {
            get
            {
                if (_Branch_Display_Desc1 == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _Branch_Display_Desc1 = reader.GetValue("Branch_Display_Desc1", typeof(string)).ToString();
                    }
                    catch
                    {
                        _Branch_Display_Desc1 = "0";
                    }
                }
                return _Branch_Display_Desc1;
            }
            set
            {
                _Branch_Display_Desc1 = value;
            }
        }

        /// <summary>
        /// Raw text. The fallback is "0".
        /// </summary>
        private static string _Branch_Display_Desc2 = string.Empty;
        /// <summary>
        /// 显示为省市地区
        /// </summary>
        public static string Branch_Display_Desc2
        {
            get
            {
                if (_Branch_Display_Desc2 == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _Branch_Display_Desc2 = reader.GetValue("Branch_Display_Desc2", typeof(string)).ToString();
                    }
                    catch
                    {
                        _Branch_Display_Desc2 = "0";
                    }
                }
                return _Branch_Display_Desc2;
            }
            set
            {
                _Branch_Display_Desc2 = value;
            }
        }

        /// <summary>
        /// Raw text. The fallback is "0".
        /// </summary>
        private static string _Branch_Display_Desc3 = string.Empty;
        /// <summary>
        /// 显示为行业类别
        /// </summary>
        public static string Branch_Display_Desc3
        {
            get
            {
                if (_Branch_Display_Desc3 == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _Branch_Display_Desc3 = reader.GetValue("Branch_Display_Desc3", typeof(string)).ToString();
                    }
                    catch
                    {
                        _Branch_Display_Desc3 = "0";
                    }
                }
                return _Branch_Display_Desc3;
            }
            set
            {
                _Branch_Display_Desc3 = value;
            }
        }
        /// <summary>
        /// Raw text. The fallback is "0".
        /// </summary>
        private static string _Branch_Display_Desc4 = string.Empty;
        /// <summary>
        ///显示为客户性质
        /// </summary>
        public static string Branch_Display_Desc4
        {
            get
            {
                if (_Branch_Display_Desc4 == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _Branch_Display_Desc4 = reader.GetValue("Branch_Display_Desc4", typeof(string)).ToString();
                    }
                    catch
                    {
                        _Branch_Display_Desc4 = "0";
                    }
                }
                return _Branch_Display_Desc4;
            }
            set
            {
                _Branch_Display_Desc4 = value;
            }
        }

        /// <summary>
        /// Raw text. The fallback is "0".
        /// </summary>
        private static string _Branch_Display_Desc5 = string.Empty;
        /// <summary>
        /// 客户状态
        /// </summary>
        public static string Branch_Display_Desc5
        {
            get
            {
                if (_Branch_Display_Desc5 == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _Branch_Display_Desc5 = reader.GetValue("Branch_Display_Desc5", typeof(string)).ToString();
                    }
                    catch
                    {
                        _Branch_Display_Desc5 = "0";
                    }
                }
                return _Branch_Display_Desc5;
            }
            set
            {
                _Branch_Display_Desc5 = value;
            }
        }

        /// <summary>
        /// Raw text. The fallback is "0".
        /// </summary>
        private static string _Branch_Display_Desc8 = string.Empty;
        /// <summary>
        /// 客户自定义8
        /// </summary>
        public static string Branch_Display_Desc8
        {
            get
            {
                if (_Branch_Display_Desc8 == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _Branch_Display_Desc8 = reader.GetValue("Branch_Display_Desc8", typeof(string)).ToString();
                    }
                    catch
                    {
                        _Branch_Display_Desc8 = "0";
                    }
                }
                return _Branch_Display_Desc8;
            }
            set
            {
                _Branch_Display_Desc8 = value;
            }
        }
        /// <summary>
        /// Raw text. The fallback is "0".
        /// </summary>
        private static string _Branch_Display_Desc9 = string.Empty;
        /// <summary>
        /// 客户自定义9
        /// </summary>
        public static string Branch_Display_Desc9
        {
            get
            {
                if (_Branch_Display_Desc9 == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _Branch_Display_Desc9 = reader.GetValue("Branch_Display_Desc9", typeof(string)).ToString();
                    }
                    catch
                    {
                        _Branch_Display_Desc9 = "0";
                    }
                }
                return _Branch_Display_Desc9;
            }
            set
            {
                _Branch_Display_Desc9 = value;
            }
        }
        /// <summary>
        /// Raw text. The fallback is "0".
        /// </summary>
        private static string _Branch_Display_Desc10 = string.Empty;
        /// <summary>
        /// 客户自定义10
        /// </summary>
        public static string Branch_Display_Desc10
        {
            get
            {
                if (_Branch_Display_Desc10 == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _Branch_Display_Desc10 = reader.GetValue("Branch_Display_Desc10", typeof(string)).ToString();
                    }
                    catch
                    {
                        _Branch_Display_Desc10 = "0";
                    }
                }
                return _Branch_Display_Desc10;
            }
            set
            {
                _Branch_Display_Desc10 = value;
            }
        }
        /// <summary>
        /// Raw text. The fallback is "0".
        /// </summary>
        private static string _Branch_Display_Desc11 = string.Empty;

        /// <summary>
        /// 客户自定义11
        /// </summary>
        public static string Branch_Display_Desc11
        {
            get
            {
                if (_Branch_Display_Desc11 == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _Branch_Display_Desc11 = reader.GetValue("Branch_Display_Desc11", typeof(string)).ToString();
                    }
                    catch
                    {
                        _Branch_Display_Desc11 = "0";
                    }
                }
                return _Branch_Display_Desc11;
            }
            set
            {
                _Branch_Display_Desc11 = value;
            }
        }
        /// <summary>
        /// Raw text. The fallback is "0".
        /// </summary>
        private static string _Branch_Display_Desc12 = string.Empty;
        /// <summary>
        /// 客户自定义12
        /// </summary>
        public static string Branch_Display_Desc12
        {
            get
            {
                if (_Branch_Display_Desc12 == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _Branch_Display_Desc12 = reader.GetValue("Branch_Display_Desc12", typeof(string)).ToString();
                    }
                    catch
                    {
                        _Branch_Display_Desc12 = "0";
                    }
                }
                return _Branch_Display_Desc12;
            }
            set
            {
                _Branch_Display_Desc12 = value;
            }
        }
        /// <summary>
        /// Raw text. The fallback is "0".
        /// </summary>
        private static string _Branch_Display_Desc13 = string.Empty;
        /// <summary>
        /// 客户自定义13
        /// </summary>
        public static string Branch_Display_Desc13
        {
            get
            {
                if (_Branch_Display_Desc13 == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _Branch_Display_Desc13 = reader.GetValue("Branch_Display_Desc13", typeof(string)).ToString();
                    }
                    catch
                    {
                        _Branch_Display_Desc13 = "0";
                    }
                }
                return _Branch_Display_Desc13;
            }
            set
            {
                _Branch_Display_Desc13 = value;
            }
        }
        /// <summary>
        /// Raw text. The fallback is "0".
        /// </summary>
        private static string _Branch_Display_Desc14 = string.Empty;
        /// <summary>
        /// 客户自定义14
        /// </summary>
        public static string Branch_Display_Desc14
        {
            get
            {
                if (_Branch_Display_Desc14 == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _Branch_Display_Desc14 = reader.GetValue("Branch_Display_Desc14", typeof(string)).ToString();
                    }
                    catch
                    {
                        _Branch_Display_Desc14 = "0";
                    }
                }
                return _Branch_Display_Desc14;
            }
            set
            {
                _Branch_Display_Desc14 = value;
            }
        }
        /// <summary>
        /// Raw text. The fallback is "0".
        /// </summary>
        private static string _Branch_Display_Desc15 = string.Empty;
        /// <summary>
        /// 客户自定义15
        /// </summary>
        public static string Branch_Display_Desc15
        {
            get
            {
                if (_Branch_Display_Desc15 == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _Branch_Display_Desc15 = reader.GetValue("Branch_Display_Desc15", typeof(string)).ToString();
                    }
                    catch
                    {
                        _Branch_Display_Desc15 = "0";
                    }
                }
                return _Branch_Display_Desc15;
            }
            set
            {
                _Branch_Display_Desc15 = value;
            }
        }
        /// <summary>
        /// Raw text. The fallback is "0".
        /// </summary>
        private static string _Branch_Display_Desc16 = string.Empty;
        /// <summary>
        /// 客户自定义16
        /// </summary>
        public static string Branch_Display_Desc16
        {
            get
            {
                if (_Branch_Display_Desc16 == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _Branch_Display_Desc16 = reader.GetValue("Branch_Display_Desc16", typeof(string)).ToString();
                    }
                    catch
                    {
                        _Branch_Display_Desc16 = "0";
                    }
                }
                return _Branch_Display_Desc16;
            }
            set
            {
                _Branch_Display_Desc16 = value;
            }
        }
        /// <summary>
        /// Raw text. The fallback is "0".
        /// </summary>
        private static string _Branch_Display_Desc17 = string.Empty;
        /// <summary>
        /// 客户自定义17
        /// </summary>
        public static string Branch_Display_Desc17
        {
            get
            {
                if (_Branch_Display_Desc17 == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _Branch_Display_Desc17 = reader.GetValue("Branch_Display_Desc17", typeof(string)).ToString();
                    }
                    catch
                    {
                        _Branch_Display_Desc17 = "0";
                    }
                }
                return _Branch_Display_Desc17;
            }
            set
            {
                _Branch_Display_Desc17 = value;
            }
        }
        /// <summary>
        /// Raw text. The fallback is "0".
        /// </summary>
        private static string _Branch_Display_Desc18 = string.Empty;
        /// <summary>
        /// 客户自定义18
        /// </summary>
        public static string Branch_Display_Desc18
        {
            get
            {
                if (_Branch_Display_Desc18 == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _Branch_Display_Desc18 = reader.GetValue("Branch_Display_Desc18", typeof(string)).ToString();
                    }
                    catch
                    {
                        _Branch_Display_Desc18 = "0";
                    }
                }
                return _Branch_Display_Desc18;
            }
            set
            {
                _Branch_Display_Desc18 = value;
            }
        }

        /// <summary>
        /// Raw text. The fallback is "1".
        /// </summary>
        private static string _Branch_Display_xinjin = string.Empty;
        /// <summary>
        /// 显示为管家心金
        /// </summary>
        public static string Branch_Display_xinjin
        {
            get
            {
                if (_Branch_Display_xinjin == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _Branch_Display_xinjin = reader.GetValue("Branch_Display_xinjin", typeof(string)).ToString();
                    }
                    catch
                    {
                        _Branch_Display_xinjin = "1";
                    }
                }
                return _Branch_Display_xinjin;
            }
            set
            {
                _Branch_Display_xinjin = value;
            }
        }
        /// <summary>
        /// Raw text. The fallback is "1".
        /// </summary>
        private static string _Branch_Display_chengjiao = string.Empty;
        /// <summary>
        /// 显示为管家成交额
        /// </summary>
        public static string Branch_Display_chengjiao
        {
            get
            {
                if (_Branch_Display_chengjiao == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _Branch_Display_chengjiao = reader.GetValue("Branch_Display_chengjiao", typeof(string)).ToString();
                    }
                    catch
                    {
                        _Branch_Display_chengjiao = "1";
                    }
                }
                return _Branch_Display_chengjiao;
            }
            set
            {
                _Branch_Display_chengjiao = value;
            }
        }
        /// <summary>
        /// Raw text. The fallback is "0", which the summary describes as the single-row mode.
        /// </summary>
        private static string _Grid_NoDisplayFooter_Branch = string.Empty;
        /// <summary>
        /// 客户单据查找:【报备-发放】显示为汇总详情【单行模式-多行齐模式】  默认单行模式
        /// </summary>
        public static string Grid_NoDisplayFooter_Branch
        {
            get
            {
                if (_Grid_NoDisplayFooter_Branch == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _Grid_NoDisplayFooter_Branch = reader.GetValue("Grid_NoDisplayFooter_Branch", typeof(string)).ToString();
                    }
                    catch
                    {
                        _Grid_NoDisplayFooter_Branch = "0";
                    }
                }
                return _Grid_NoDisplayFooter_Branch;
            }
            set
            {
                _Grid_NoDisplayFooter_Branch = value;
            }
        }
        /// <summary>
        /// The key read starts with an underscore ("_Branch_Display_Label"), so the configuration
        /// entry must use that exact name. Otherwise the fallback "0" applies.
        /// </summary>
        private static string _Branch_Display_Label = string.Empty;
        /// <summary>
        /// 客户单据查找:【报备-发放】显示为发放给二审人员编码客户 发放标识
        /// </summary>
        public static string Branch_Display_Label
        {
            get
            {
                if (_Branch_Display_Label == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _Branch_Display_Label = reader.GetValue("_Branch_Display_Label", typeof(string)).ToString();
                    }
                    catch
                    {
                        _Branch_Display_Label = "0";
                    }
                }
                return _Branch_Display_Label;
            }
            set
            {
                _Branch_Display_Label = value;
            }
        }
        /// <summary>
        /// Raw text. The fallback is "0".
        /// </summary>
        private static string _Branch_Display_QSDate = string.Empty;
        /// <summary>
        /// 客户单据查找:【报备-发放】显示为发放给 二审 的签收时间
        /// </summary>
        public static string Branch_Display_QSDate
        {
            get
            {
                if (_Branch_Display_QSDate == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _Branch_Display_QSDate = reader.GetValue("Branch_Display_QSDate", typeof(string)).ToString();
                    }
                    catch
                    {
                        _Branch_Display_QSDate = "0";
                    }
                }
                return _Branch_Display_QSDate;
            }
            set
            {
                _Branch_Display_QSDate = value;
            }
        }
        /// <summary>
        /// Exposed as bool, true only for "1". The fallback is "0".
        /// </summary>
        private static string _Branch_Display_FirstAmount = string.Empty;

        /// <summary>
        /// 首次订购金额
        /// </summary>
        public static bool Branch_Display_FirstAmount
        {
            get
            {
                if (_Branch_Display_FirstAmount == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _Branch_Display_FirstAmount = reader.GetValue("Branch_Display_FirstAmount", typeof(string)).ToString();
                    }
                    catch
                    {
                        _Branch_Display_FirstAmount = "0";
                    }
                }
                return _Branch_Display_FirstAmount == "1";
            }
            set
            {
                _Branch_Display_FirstAmount = value ? "1" : "0";
            }
        }

        /// <summary>
        /// Raw text. The fallback is "0".
        /// </summary>
        private static string _Branch_Display_GJDetail = string.Empty;
        /// <summary>
        /// 显示为梳理物流到客户上
        /// </summary>
        public static string Branch_Display_GJDetail
        {
            get
            {
                if (_Branch_Display_GJDetail == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _Branch_Display_GJDetail = reader.GetValue("Branch_Display_GJDetail", typeof(string)).ToString();
                    }
                    catch
                    {
                        _Branch_Display_GJDetail = "0";
                    }
                }
                return _Branch_Display_GJDetail;
            }
            set
            {
                _Branch_Display_GJDetail = value;
            }

        }
        /// <summary>
        /// Raw text. The fallback is "0".
        /// </summary>
        private static string _Branch_Display_Address = string.Empty;
        /// <summary>
        /// 显示为客户地址
        /// </summary>
        public static string Branch_Display_Address
        {
            get
            {
                if (_Branch_Display_Address == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _Branch_Display_Address = reader.GetValue("Branch_Display_Address", typeof(string)).ToString();
                    }
                    catch
                    {
                        _Branch_Display_Address = "0";
                    }
                }
                return _Branch_Display_Address;
            }
            set
            {
                _Branch_Display_Address = value;
            }
        }

        /// <summary>
        /// Raw text. The fallback is "0".
        /// </summary>
        private static string _Branch_Display_TelDate = string.Empty;
        /// <summary>
        /// 显示为电话时间
        /// </summary>
        public static string Branch_Display_TelDate
        {
            get
            {
                if (_Branch_Display_TelDate == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _Branch_Display_TelDate = reader.GetValue("Branch_Display_TelDate", typeof(string)).ToString();
                    }
                    catch
                    {
                        _Branch_Display_TelDate = "0";
                    }
                }
                return _Branch_Display_TelDate;
            }
            set
            {
                _Branch_Display_TelDate = value;
            }
        }
        #endregion

        #region 2015-07-25 授权
        /// <summary>
        /// Holds a raw integer. Failures cache 0, and only 1 reads as true.
        /// </summary>
        private static int _IsDisplayClientName = -1;
        /// <summary>
        /// 显示客户全称
        /// </summary>
        public static bool IsDisplayClientName
        {
            get
            {
                if (_IsDisplayClientName == -1)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _IsDisplayClientName = Convert.ToInt32(reader.GetValue("IsDisplayClientName", typeof(string)).ToString());
                    }
                    catch
                    {
                        _IsDisplayClientName = 0;
                    }
                }
                return _IsDisplayClientName == 1;
            }
            set
            {
                _IsDisplayClientName = value ? 1 : 0;
            }

        }

        /// <summary>
        /// Holds a raw integer. Failures cache 0.
        /// </summary>
        private static int _IsDisplayClientXF = -1;
        /// <summary>
        /// 显示客户公斤数
        /// </summary>
        public static bool IsDisplayClientXF
        {
            get
            {
                if (_IsDisplayClientXF == -1)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _IsDisplayClientXF = Convert.ToInt32(reader.GetValue("IsDisplayClientXF", typeof(string)).ToString());
                    }
                    catch
                    {
                        _IsDisplayClientXF = 0;
                    }
                }
                return _IsDisplayClientXF == 1;
            }
            set
            {
                _IsDisplayClientXF = value ? 1 : 0;
            }


        }

        /// <summary>
        /// Returned as raw text. A missing key gives "0".
        /// </summary>
        private static string _DisplayOther = string.Empty;
        /// <summary>
        /// 代表是否一直显示或是隐藏客户下单详情、客户通话记录、基本信息
        /// </summary>
        public static string DisplayOther
        {
            get
            {
                if (_DisplayOther == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _DisplayOther = reader.GetValue("DisplayOther", typeof(string)).ToString();
                    }
                    catch
                    {
                        _DisplayOther = "0";
                    }
                }
                return _DisplayOther;
            }
            set
            {
                _DisplayOther = value;
            }


        }

        /// <summary>
        /// Holds the raw text. A missing key caches "0".
        /// </summary>
        private static string _Report_Display_RW = string.Empty;
        /// <summary>
        /// 报表的销售统计的其它人 工号 是否显示任务数
        /// </summary>
        public static bool Report_Display_RW
        {
            get
            {
                if (_Report_Display_RW == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _Report_Display_RW = reader.GetValue("Report_Display_RW", typeof(string)).ToString();
                    }
                    catch
                    {
                        _Report_Display_RW = "0";
                    }
                }
                return _Report_Display_RW == "1";
            }
            set
            {
                _Report_Display_RW = value ? "1" : "0";
            }
        }
        /// <summary>
        /// Holds the raw text. A missing key caches "0".
        /// </summary>
        private static string _TelList_ShowGJ = string.Empty;
        /// <summary>
        /// 跟进界面是否显示到客户上 准确订单名字
        /// </summary>
        public static bool TelList_ShowGJ
        {
            get
            {
                if (_TelList_ShowGJ == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _TelList_ShowGJ = reader.GetValue("TelList_ShowGJ", typeof(string)).ToString();
                    }
                    catch
                    {
                        _TelList_ShowGJ = "0";
                    }
                }
                return _TelList_ShowGJ == "1";
            }
            set
            {
                _TelList_ShowGJ = value ? "1" : "0";
            }

        }

        /// <summary>
        /// Holds the raw text. A missing key caches "0".
        /// </summary>
        private static string _BranchDetail_ShowKF = string.Empty;
        /// <summary>
        /// 客户下单记录是否显示准确订单快捷功能
        /// </summary>
        public static bool BranchDetail_ShowKF
        {
            get
            {
                if (_BranchDetail_ShowKF == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _BranchDetail_ShowKF = reader.GetValue("BranchDetail_ShowKF", typeof(string)).ToString();
                    }
                    catch
                    {
                        _BranchDetail_ShowKF = "0";
                    }
                }
                return _BranchDetail_ShowKF == "1";
            }
            set
            {
                _BranchDetail_ShowKF = value ? "1" : "0";
            }
        }
        #endregion


        /// <summary>
        /// Holds a raw integer. Failures cache 0.
        /// </summary>
        private static int _IsSaveBranchLog = -1;
        /// <summary>
        /// 是否保存客户修改记录
        /// </summary>
        public static bool IsSaveBranchLog
        {
            get
            {
                if (_IsSaveBranchLog == -1)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _IsSaveBranchLog = Convert.ToInt32(reader.GetValue("IsSaveBranchLog", typeof(string)).ToString());
                    }
                    catch
                    {
                        _IsSaveBranchLog = 0;
                    }
                }
                return _IsSaveBranchLog == 1;
            }
            set
            {
                _IsSaveBranchLog = value ? 1 : 0;
            }
        }

        /// <summary>
        /// Holds a raw integer. Failures cache 0, which reads as false.
        /// </summary>
        private static int _IsSignForSingularCalculate = -1;
        /// <summary>
        /// 销售统计 是否正负相加
        /// </summary>
        public static bool IsSignForSingularCalculate
        {
            get
            {
                if (_IsSignForSingularCalculate == -1)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _IsSignForSingularCalculate = Convert.ToInt32(reader.GetValue("IsSignForSingularCalculate", typeof(string)).ToString());
                    }
                    catch
                    {
                        _IsSignForSingularCalculate = 0;
                    }
                }
                return _IsSignForSingularCalculate == 1;
            }
            set
            {
                _IsSignForSingularCalculate = value ? 1 : 0;
            }
        }

        #region  客户单据显示 BranchDetailType
        /// <summary>
        /// 客户单据 显示 数量 金额 单据状态等信息
        /// </summary>
        public enum BranchDetailTypes
        {
            /// <summary>
            /// 标准版
            /// </summary>
            标准版 = 0,
            /// <summary>
            /// 金融版
            /// </summary>
            金融版 = 1,
            /// <summary>
            /// 公安版
            /// </summary>
            公安版 = 99,
        }
        /// <summary>
        /// Holds the raw integer behind the enum. -1 marks it as unread, and failures cache 0,
        /// which is 标准版.
        /// </summary>
        private static int _BranchDetailType = -1;
        /// <summary>
        /// 客户单据 显示 数量 金额 单据状态等信息
        /// </summary>
        public static BranchDetailTypes BranchDetailType
        {
            get
            {
                if (_BranchDetailType == -1)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _BranchDetailType = Convert.ToInt32(reader.GetValue("BranchDetailType", typeof(string)).ToString());
                    }
                    catch
                    {
                        _BranchDetailType = 0;
                    }
                }
                // The cast accepts any integer, so a configured 5 yields an enum value with no
                // named member. A configured 99 maps to 公安版.
                return (BranchDetailTypes)_BranchDetailType;
            }
            set
            {
                // Stores the enum's underlying number, so 金融版 is stored as 1.
                _BranchDetailType = Convert.ToInt32(value);
            }
        }

        /// <summary>
        /// 数量显示的特性
        /// </summary>
        public static string HB = (0).ToString("0.00").Substring(0, 1);
        #endregion


        /// <summary>
        /// This flag has no setter. A missing key caches "0", and only "1" reads as true.
        /// </summary>
        private static string _DJIsMustCreate = string.Empty;
        /// <summary>
        /// 代表单据不存在时要不要创建单据
        /// </summary>
        public static bool DJIsMustCreate
        {
            get
            {
                if (_DJIsMustCreate == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _DJIsMustCreate = reader.GetValue("DJIsMustCreate", typeof(string)).ToString();

                    }
                    catch
                    {
                        _DJIsMustCreate = "0";
                    }
                }
                return _DJIsMustCreate == "1";
            }
        }


        #region Y3_

        /// <summary>
        /// This getter has no try. A missing key throws InvalidOperationException to the caller,
        /// and the field stays empty so the next read tries again.
        /// </summary>
        private static string _y3_ServicesURL2 = string.Empty;
        /// <summary>
        /// 二级开通平台路径
        /// </summary>
        public static string Y3SMS_Servers2
        {
            get
            {
                if (_y3_ServicesURL2 == string.Empty)
                {
                    AppSettingsReader reader = new AppSettingsReader();
                    _y3_ServicesURL2 = reader.GetValue("Y3SMS_Servers2", typeof(string)).ToString();
                    // The service path is appended directly, so the configured base must end with
                    // a slash: "host/" becomes "host/Y3Records/Search.asmx". Since the result is
                    // never empty, even an empty base is cached.
                    _y3_ServicesURL2 += "Y3Records/Search.asmx";
                }
                return _y3_ServicesURL2;
            }
        }

        /// <summary>
        /// Same scheme as the secondary server path: no try, with the same suffix appended once.
        /// </summary>
        private static string _y3_ServicesURL = string.Empty;
        /// <summary>
        /// 一级开通平台路径
        /// </summary>
        public static string Y3SMS_Servers
        {
            get
            {
                if (_y3_ServicesURL == string.Empty)
                {
                    AppSettingsReader reader = new AppSettingsReader();
                    _y3_ServicesURL = reader.GetValue("Y3SMS_Servers", typeof(string)).ToString();
                    // The suffix is added only on the first load. Later reads return the combined
                    // path without adding it again.
                    _y3_ServicesURL += "Y3Records/Search.asmx";
                }
                return _y3_ServicesURL;
            }
        }

        /// <summary>
        /// This getter has no try, so a missing key throws to the caller. An empty configured value
        /// is looked up on every read.
        /// </summary>
        private static string _Y3SMS_YZM = string.Empty;
        /// <summary>
        ///     令牌 
        /// </summary>
        public static string Y3SMS_YZM
        {
            get
            {
                if (_Y3SMS_YZM == string.Empty)
                {
                    AppSettingsReader reader = new AppSettingsReader();
                    _Y3SMS_YZM = reader.GetValue("Y3SMS_YZM", typeof(string)).ToString();

                }
                return _Y3SMS_YZM;
            }
        }

        private static string _Y3SMS_Str = string.Empty;
        /// <summary>
        /// Reads Y3SMS_Str without a try. A missing key throws InvalidOperationException, and the
        /// field stays empty.
        /// </summary>
        public static string Y3SMS_Str
        {
            get
            {
                if (_Y3SMS_Str == string.Empty)
                {
                    AppSettingsReader reader = new AppSettingsReader();
                    _Y3SMS_Str = reader.GetValue("Y3SMS_Str", typeof(string)).ToString();

                }
                return _Y3SMS_Str;
            }
        }


        /// <summary>
        /// This value has no setter. -1 marks it as unread, and failures cache 10.
        /// </summary>
        private static int _Y3SMS_Sprit = -1;
        /// <summary>
        /// 有序数量
        /// </summary>
        public static int Y3SMS_Sprit
        {
            get
            {
                if (_Y3SMS_Sprit == -1)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _Y3SMS_Sprit = Convert.ToInt32(reader.GetValue("Y3SMS_Sprit", typeof(string)).ToString());
                    }
                    catch
                    {
                        _Y3SMS_Sprit = 10;
                    }
                }
                return _Y3SMS_Sprit;
            }
        }


        /// <summary>
        /// This value has no setter. Failures cache 0.
        /// </summary>
        private static int _Y3SMS_MaxQty = -1;
        /// <summary>
        /// 每月最大总可发数
        /// </summary>
        public static int Y3SMS_MaxQty
        {
            get
            {
                if (_Y3SMS_MaxQty == -1)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _Y3SMS_MaxQty = Convert.ToInt32(reader.GetValue("Y3SMS_MaxQty", typeof(string)).ToString());
                    }
                    catch
                    {
                        _Y3SMS_MaxQty = 0;
                    }
                }

                return _Y3SMS_MaxQty;
            }
        }
        #endregion


        /// <summary>
        /// This flag has no setter. A missing key caches "0".
        /// </summary>
        private static string _IsSaveLog = string.Empty;
        /// <summary>
        /// 是否保存日记文件
        /// </summary>
        public static bool IsSaveLog
        {
            get
            {
                if (_IsSaveLog == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _IsSaveLog = reader.GetValue("IsSaveLog", typeof(string)).ToString();

                    }
                    catch
                    {
                        _IsSaveLog = "0";
                    }
                }
                return _IsSaveLog == "1";
            }
        }

        /// <summary>
        /// Returned as raw text. The empty string marks it as unread.
        /// </summary>
        private static string _Isencrypt = string.Empty;

        /// <summary>
        /// 是否加密
        /// </summary>
        public static string Isencrypt
        {
            get
            {
                if (_Isencrypt == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _Isencrypt = reader.GetValue("Isencrypt", typeof(string)).ToString();

                    }
                    catch
                    {
                        // The fallback "0" is stored before the save attempt, so the getter
                        // returns it whatever the save does.
                        _Isencrypt = "0";
                        try
                        {
                            // With isNewNode false this only overwrites an add node already named
                            // Isencrypt, and the document is then saved. Any error while saving is
                            // ignored.
                            Configuration.SaveSetting("Isencrypt", _Isencrypt);
                        }
                        catch
                        {

                        }
                    }
                }
                return _Isencrypt;
            }
        }

        /// <summary>
        /// "S" marks the name as unread, so a configured "S" is looked up on every access. A
        /// missing key caches "Y3".
        /// </summary>
        private static string _SiteName = "S";
        /// <summary>
        /// 定义连接左下方的Auto文字显示  
        /// </summary>
        public static string SiteName
        {
            get
            {
                if (_SiteName == "S")
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _SiteName = reader.GetValue("SiteName", typeof(string)).ToString();
                    }
                    catch
                    {
                        _SiteName = "Y3";
                    }
                }
                return _SiteName;
            }
        }

        /// <summary>
        /// "B" marks the name as unread. A configured "B" is looked up on every access, and a
        /// missing key caches "Y3".
        /// </summary>
        private static string _BrandName = "B";
        /// <summary>
        /// 定义品牌ICON名称  
        /// </summary>
        public static string BrandName
        {
            get
            {
                if (_BrandName == "B")
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _BrandName = reader.GetValue("BrandName", typeof(string)).ToString();
                    }
                    catch
                    {
                        _BrandName = "Y3";
                    }
                }
                return _BrandName;
            }
        }

        /// <summary>
        /// Uses the "B" marker. A missing key caches the text "BranchID".
        /// </summary>
        private static string _CompanyBranchID = "B";
        /// <summary>
        /// 定义子公司ICON名称  
        /// </summary>
        public static string CompanyBranchID
        {
            get
            {
                if (_CompanyBranchID == "B")
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _CompanyBranchID = reader.GetValue("CompanyBranchID", typeof(string)).ToString();
                    }
                    catch
                    {
                        _CompanyBranchID = "BranchID";
                    }
                }
                return _CompanyBranchID;
            }
        }

        /// <summary>
        /// "S" marks this field as unread, so an empty fallback or empty configured value is
        /// cached.
        /// </summary>
        private static string _CompanySiteUrl = "S";
        /// <summary>
        /// 客户端子公司定义
        /// </summary>
        public static string CompanySiteUrl
        {
            get
            {
                if (_CompanySiteUrl == "S")
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _CompanySiteUrl = reader.GetValue("CompanySiteUrl", typeof(string)).ToString();
                    }
                    catch
                    {
                        _CompanySiteUrl = "";
                    }
                }
                return _CompanySiteUrl;
            }
        }
        /// <summary>
        /// Uses the "S" marker. A missing key caches an empty string.
        /// </summary>
        private static string _CompanyMailUrl = "S";
        /// <summary>
        /// 客户端子公司定义
        /// </summary>
        public static string CompanyMailUrl
        {
            get
            {
                if (_CompanyMailUrl == "S")
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _CompanyMailUrl = reader.GetValue("CompanyMailUrl", typeof(string)).ToString();
                    }
                    catch
                    {
                        _CompanyMailUrl = "";
                    }
                }
                return _CompanyMailUrl;
            }
        }

        /// <summary>
        /// Returned as raw text. A missing key gives "0".
        /// </summary>
        private static string _IsLLType = string.Empty;
        /// <summary>
        /// 客户端 是否展示类型
        /// </summary>
        public static string IsLLType
        {
            get
            {
                if (_IsLLType == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _IsLLType = reader.GetValue("IsLLType", typeof(string)).ToString();
                    }
                    catch
                    {
                        _IsLLType = "0";
                    }
                }
                return _IsLLType;
            }
        }

        #region ＡＰＰ提供的接口

        /// <summary>
        /// The key read is APPUpdateUrl. A missing key caches a fixed relative path.
        /// </summary>
        private static string _UpdateUrl = string.Empty;

        /// <summary>
        /// 在线升级更新的地址
        /// </summary>
        public static string UpdateUrl
        {
            get
            {
                if (_UpdateUrl == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _UpdateUrl = reader.GetValue("APPUpdateUrl", typeof(string)).ToString();

                    }
                    catch
                    {
                        _UpdateUrl = @"/DMS/app.rar";
                    }
                }
                return _UpdateUrl;
            }
            set
            {
                _UpdateUrl = value;
            }
        }

        /// <summary>
        /// null marks the name as unread. When the key is missing, GetSetting writes "." into the
        /// configuration file as a new entry and caches it.
        /// </summary>
        private static string serverName = null;
        /// <summary>
        /// 数据库服务器名称或IP地址
        /// </summary>
        public static string ServerName
        {
            get
            {
                // GetSetting fills the field through ref, so later reads return it without
                // touching the configuration.
                return GetSetting(ref serverName, "ServerName", ".");
            }
            set
            {
                // The file is written before the field. If saving throws, the cached value keeps
                // its old content, and saving updates only an existing ServerName entry.
                Configuration.SaveSetting("ServerName", value);
                serverName = value;
            }
        }

        /// <summary>
        /// On first read of a missing key, GetSetting appends DatabaseName with "POSDB" to the
        /// configuration file.
        /// </summary>
        private static string databaseName = null;
        /// <summary>
        /// 数据库名称
        /// </summary>
        public static string DatabaseName
        {
            get
            {
                return GetSetting(ref databaseName, "DatabaseName", "POSDB");
            }
            set
            {
                // Writes the file first and then the cache. A name with no existing entry leaves
                // the file content unchanged.
                Configuration.SaveSetting("DatabaseName", value);
                databaseName = value;
            }
        }

        /// <summary>
        /// A missing key is added to the configuration file with the given default on first read.
        /// </summary>
        private static string userName = null;
        /// <summary>
        /// 登录名
        /// </summary>
        public static string UserName
        {
            get
            {
                return GetSetting(ref userName, "UserName", "SA");
            }
            set
            {
                Configuration.SaveSetting("UserName", value);
                userName = value;
            }
        }

        /// <summary>
        /// Backs PasswordNew under the key Password. A missing key is added to the file with the
        /// given default.
        /// </summary>
        private static string password = null;
        /// <summary>
        /// 密码
        /// </summary>
        public static string PasswordNew
        {
            get
            {
                return GetSetting(ref password, "Password", "");
            }
            set
            {
                // The new value is written to the configuration file in the same form it is
                // passed, then cached.
                Configuration.SaveSetting("Password", value);
                password = value;
            }
        }




        /// <summary>
        /// null marks the machine identifier as unread. GetSetting appends a missing key with the
        /// given default.
        /// </summary>
        private static string processorId = null;
        /// <summary>
        /// 机号，也代表的是计算机的识别码
        /// </summary>
        public static string ProcessorId
        {
            get
            {
                // Returns the cached value early. GetSetting would perform the same null check.
                if (processorId != null) return processorId;
                return GetSetting(ref processorId, "ProcessorId", "");
            }
            set
            {
                Configuration.SaveSetting("ProcessorId", value);
                processorId = value;
            }
        }

        /// <summary>
        /// This flag has no setter. Failures cache 0.
        /// </summary>
        private static int _IsRemoteDog = -1;
        /// <summary>
        /// 是否使用加密锁子加密版
        /// </summary>
        public static bool IsRemoteDog
        {
            get
            {
                if (_IsRemoteDog == -1)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _IsRemoteDog = Convert.ToInt32(reader.GetValue("IsRemoteDog", typeof(string)).ToString());
                    }
                    catch
                    {
                        _IsRemoteDog = 0;
                    }
                }
                return _IsRemoteDog == 1;
            }
        }

        /// <summary>
        /// Uses the empty marker. A missing key caches a fixed fallback address.
        /// </summary>
        private static string _RemoteDogIP = string.Empty;
        /// <summary>
        /// 加密锁总控端IP
        /// </summary>
        public static string RemoteDogIP
        {
            get
            {
                if (_RemoteDogIP == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _RemoteDogIP = reader.GetValue("RemoteDogIP", typeof(string)).ToString();
                    }
                    catch
                    {
                        _RemoteDogIP = "127.0.0.1";
                    }
                }
                return _RemoteDogIP;
            }
        }

        /// <summary>
        /// Uses the empty marker. A missing key caches a fixed version string.
        /// </summary>
        private static string _VersonOfCenter = string.Empty;
        /// <summary>
        /// 用于总服务程序的提示更新
        /// </summary>
        public static string VersonOfCenter
        {
            get
            {
                if (_VersonOfCenter == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _VersonOfCenter = reader.GetValue("VersonOfCenter", typeof(string)).ToString();
                    }
                    catch
                    {
                        _VersonOfCenter = "2.1.9.5";
                    }
                }
                return _VersonOfCenter;
            }
            set
            {
                _VersonOfCenter = value;
            }
        }

        /// <summary>
        /// Same version-string scheme, with its own fixed fallback.
        /// </summary>
        private static string _VersonOfAPP = string.Empty;
        /// <summary>
        /// 用于APP的提示更新
        /// </summary>
        public static string VersonOfAPP
        {
            get
            {
                if (_VersonOfAPP == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _VersonOfAPP = reader.GetValue("VersonOfAPP", typeof(string)).ToString();
                    }
                    catch
                    {
                        _VersonOfAPP = "1.0.0.0";
                    }
                }
                return _VersonOfAPP;
            }
            set
            {
                _VersonOfAPP = value;
            }
        }

        /// <summary>
        /// Same scheme. A missing key caches a fixed version string.
        /// </summary>
        private static string _VersonOfHJ = string.Empty;
        /// <summary>
        /// 用于APP的提示更新
        /// </summary>
        public static string VersonOfHJ
        {
            get
            {
                if (_VersonOfHJ == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _VersonOfHJ = reader.GetValue("VersonOfHJ", typeof(string)).ToString();
                    }
                    catch
                    {
                        _VersonOfHJ = "1.0.0.0";
                    }
                }
                return _VersonOfHJ;
            }
            set
            {
                _VersonOfHJ = value;
            }
        }

        /// <summary>
        /// Same scheme. A missing key caches a fixed version string.
        /// </summary>
        private static string _VersonOfWS = string.Empty;
        /// <summary>
        /// 用于WS的提示更新
        /// </summary>
        public static string VersonOfWS
        {
            get
            {
                if (_VersonOfWS == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _VersonOfWS = reader.GetValue("VersonOfWS", typeof(string)).ToString();
                    }
                    catch
                    {
                        _VersonOfWS = "4.0.0.0";
                    }
                }
                return _VersonOfWS;
            }
            set
            {
                _VersonOfWS = value;
            }
        }
        /// <summary>
        /// This backing field is public, so code elsewhere can set it directly. Assigning an empty
        /// string makes the next read consult the configuration again.
        /// </summary>
        public static string _VersonOfAgent = string.Empty;
        /// <summary>
        /// 用于总服务程序的提示更新
        /// </summary>
        public static string VersonOfAgent
        {
            get
            {
                if (_VersonOfAgent == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _VersonOfAgent = reader.GetValue("VersonOfAgent", typeof(string)).ToString();
                    }
                    catch
                    {
                        _VersonOfAgent = "3.0.5.6";
                    }
                }
                return _VersonOfAgent;
            }
            set
            {
                _VersonOfAgent = value;
            }
        }

        /// <summary>
        /// Same version-string scheme, with a fixed fallback.
        /// </summary>
        private static string _VersonOfPOS = string.Empty;
        /// <summary>
        /// 用于ＰＯＳ的提示更新
        /// </summary>
        public static string VersonOfPOS
        {
            get
            {
                if (_VersonOfPOS == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _VersonOfPOS = reader.GetValue("VersonOfPOS", typeof(string)).ToString();
                    }
                    catch
                    {
                        _VersonOfPOS = "2.0.0.0";
                    }
                }
                return _VersonOfPOS;
            }
            set
            {
                _VersonOfPOS = value;
            }
        }

        /// <summary>
        /// Same version-string scheme, with a fixed fallback.
        /// </summary>
        private static string _VersonOfPOSNotInNet = string.Empty;
        /// <summary>
        /// 用于ＰＯＳ的提示更新
        /// </summary>
        public static string VersonOfPOSNotInNet
        {
            get
            {
                if (_VersonOfPOSNotInNet == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _VersonOfPOSNotInNet = reader.GetValue("VersonOfPOSNotInNet", typeof(string)).ToString();
                    }
                    catch
                    {
                        _VersonOfPOSNotInNet = "3.0.0.0";
                    }
                }
                return _VersonOfPOSNotInNet;
            }
            set
            {
                _VersonOfPOSNotInNet = value;
            }
        }


        /// <summary>
        /// This value has no setter. -1 marks it as unread, and failures cache 9.
        /// </summary>
        private static int _JDSMS_Sprit = -1;
        /// <summary>
        /// 有序数量
        /// </summary>
        public static int JDSMS_Sprit
        {
            get
            {
                if (_JDSMS_Sprit == -1)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _JDSMS_Sprit = Convert.ToInt32(reader.GetValue("JDSMS_Sprit", typeof(string)).ToString());
                    }
                    catch
                    {
                        _JDSMS_Sprit = 9;
                    }
                }
                return _JDSMS_Sprit;
            }
        }

        /// <summary>
        /// This getter has no try. A missing key throws to the caller, and an empty configured
        /// value is looked up on every read.
        /// </summary>
        private static string _JDSMS_YZM = string.Empty;
        /// <summary>
        /// 令牌
        /// </summary>
        public static string JDSMS_YZM
        {
            get
            {
                if (_JDSMS_YZM == string.Empty)
                {
                    AppSettingsReader reader = new AppSettingsReader();
                    _JDSMS_YZM = reader.GetValue("JDSMS_YZM", typeof(string)).ToString();

                }
                return _JDSMS_YZM;
            }
        }

        private static string _JDSMS_Str = string.Empty;
        /// <summary>
        /// Reads JDSMS_Str without a try, so a missing key throws InvalidOperationException out of
        /// the getter.
        /// </summary>
        public static string JDSMS_Str
        {
            get
            {
                if (_JDSMS_Str == string.Empty)
                {
                    AppSettingsReader reader = new AppSettingsReader();
                    _JDSMS_Str = reader.GetValue("JDSMS_Str", typeof(string)).ToString();

                }
                return _JDSMS_Str;
            }
        }

        /// <summary>
        /// This value has no setter. Failures cache 0.
        /// </summary>
        private static int _JDSMS_MaxQty = -1;
        /// <summary>
        /// 每月最大总可发数
        /// </summary>
        public static int JDSMS_MaxQty
        {
            get
            {
                if (_JDSMS_MaxQty == -1)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _JDSMS_MaxQty = Convert.ToInt32(reader.GetValue("JDSMS_MaxQty", typeof(string)).ToString());
                    }
                    catch
                    {
                        _JDSMS_MaxQty = 0;
                    }
                }

                return _JDSMS_MaxQty;
            }
        }

        /// <summary>
        /// There is no try here. The service suffix is appended once to the configured base, which
        /// needs a trailing slash.
        /// </summary>
        private static string _jd_ServicesURL = string.Empty;
        /// <summary>
        /// 京东平台路径
        /// </summary>
        public static string JDSMS_Servers
        {
            get
            {
                if (_jd_ServicesURL == string.Empty)
                {
                    AppSettingsReader reader = new AppSettingsReader();
                    _jd_ServicesURL = reader.GetValue("JDSMS_Servers", typeof(string)).ToString();
                    _jd_ServicesURL += "Y3Records/Search.asmx";
                }
                return _jd_ServicesURL;
            }
        }

        /// <summary>
        /// Same append and failure behaviour as the primary path above.
        /// </summary>
        private static string _jd_ServicesURL2 = string.Empty;
        /// <summary>
        /// 京东友三平台路径
        /// </summary>
        public static string JDSMS_Servers2
        {
            get
            {
                if (_jd_ServicesURL2 == string.Empty)
                {
                    AppSettingsReader reader = new AppSettingsReader();
                    _jd_ServicesURL2 = reader.GetValue("JDSMS_Servers2", typeof(string)).ToString();
                    _jd_ServicesURL2 += "Y3Records/Search.asmx";
                }
                return _jd_ServicesURL2;
            }
        }

        /// <summary>
        /// Zero marks the count as unread, and there is no try. A missing key throws, and a
        /// configured 0 is looked up on every access.
        /// </summary>
        private static int _UserQty = 0;
        /// <summary>
        /// 授权用户数，总代理商只能小于等于这个数才可以开通更多的业务，否则将不允许
        /// </summary>
        public static int UserQty
        {
            get
            {
                if (_UserQty == 0)
                {
                    AppSettingsReader reader = new AppSettingsReader();
                    _UserQty = Convert.ToInt32(reader.GetValue("UserQty", typeof(string)).ToString());
                }
                return _UserQty;
            }
        }

        /// <summary>
        /// A missing key caches a single space, which stops further lookups.
        /// </summary>
        private static string _License = string.Empty;
        /// <summary>
        /// 法人许可证号或营业执照编号
        /// </summary>
        public static string License
        {
            get
            {
                if (_License == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _License = reader.GetValue("License", typeof(string)).ToString();

                    }
                    catch
                    {
                        _License = " ";
                    }
                }
                return _License;
            }
        }

        /// <summary>
        /// Returned as raw text. A missing key caches "3".
        /// </summary>
        private static string _VersonType = string.Empty;
        /// <summary>
        /// 授权的模式
        /// </summary>
        public static string VersonType
        {
            get
            {
                if (_VersonType == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _VersonType = reader.GetValue("VersonType", typeof(string)).ToString();

                    }
                    catch
                    {
                        _VersonType = "3";
                    }
                }
                return _VersonType;
            }
        }

        #endregion

        #region 代理商、企业用户 开通管理后台

        /// <summary>
        /// Uses the empty string as the unread marker. A missing key borrows ServerName.
        /// </summary>
        private static string _AgentService = string.Empty;
        /// <summary>
        /// 代理商服务器地址
        /// </summary>
        public static string AgentService
        {
            get
            {
                if (_AgentService == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _AgentService = reader.GetValue("AgentService", typeof(string)).ToString();

                    }
                    catch
                    {
                        // This falls back to ServerName, whose first read may itself add a
                        // ServerName entry to the configuration file.
                        _AgentService = ServerName;
                    }
                }
                return _AgentService;
            }
        }

        /// <summary>
        /// A missing key falls back to PasswordNew, which may append its own default entry to the
        /// file.
        /// </summary>
        private static string _AgentPassword = string.Empty;
        /// <summary>
        /// 代理商数据库密码
        /// </summary>
        public static string AgentPassword
        {
            get
            {
                if (_AgentPassword == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _AgentPassword = reader.GetValue("AgentPassword", typeof(string)).ToString();

                    }
                    catch
                    {
                        _AgentPassword = PasswordNew;
                    }
                }
                return _AgentPassword;
            }
        }

        /// <summary>
        /// A missing key falls back to DatabaseName, which may add a DatabaseName entry to the file
        /// on first use.
        /// </summary>
        private static string _AgentDBName = string.Empty;
        /// <summary>
        /// 代理商数据库名称
        /// </summary>
        public static string AgentDBName
        {
            get
            {
                if (_AgentDBName == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _AgentDBName = reader.GetValue("AgentDBName", typeof(string)).ToString();

                    }
                    catch
                    {
                        _AgentDBName = DatabaseName;
                    }
                }
                return _AgentDBName;
            }
        }
        #endregion
        #region 公司内部讯通

        /// <summary>
        /// Returned as raw text. Per the summary, "0", "1" and "2" pick the sending path, and a
        /// missing key caches "1".
        /// </summary>
        private static string _SMSSendType = string.Empty;
        /// <summary>
        /// 短信发送的类型 0 直接式 1 用本地数据库发送 2 A和B端是一致的不需要通过中间数据发送
        /// </summary>
        public static string SMSSendType
        {
            get
            {
                if (_SMSSendType == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _SMSSendType = reader.GetValue("SMSSendType", typeof(string)).ToString();
                    }
                    catch
                    {
                        _SMSSendType = "1";
                    }
                }
                return _SMSSendType;
            }
            set
            {
                // The configuration file is written before the cache. If the key has no existing
                // entry, the file content stays the same while the cache changes.
                Configuration.SaveSetting("SMSSendType", value);
                _SMSSendType = value;
            }
        }

        /// <summary>
        /// A missing key caches a bare scheme prefix with no host.
        /// </summary>
        private static string _OAURL = string.Empty;
        /// <summary>
        /// OA在线系统的ＵＲＬ
        /// </summary>
        public static string OAURL
        {
            get
            {
                if (_OAURL == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _OAURL = reader.GetValue("OAURL", typeof(string)).ToString();
                    }
                    catch
                    {
                        _OAURL = "http://";
                    }
                }
                return _OAURL;
            }
        }

        /// <summary>
        /// This flag has no setter. A missing key caches "0".
        /// </summary>
        private static string _OAEnabled = string.Empty;
        /// <summary>
        /// 是否OA在线
        /// </summary>
        public static bool OAEnabled
        {
            get
            {
                if (_OAEnabled == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _OAEnabled = reader.GetValue("OAEnabled", typeof(string)).ToString();
                    }
                    catch
                    {
                        _OAEnabled = "0";
                    }
                }
                return _OAEnabled == "1";
            }
        }
        /// <summary>
        /// Holds the raw text. Unlike most flags, its setter also persists the value.
        /// </summary>
        private static string _UserByArray = string.Empty;
        /// <summary>
        /// 使用序列进行信息加解密的密码
        /// </summary>
        public static bool UserByArray
        {
            get
            {
                if (_UserByArray == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _UserByArray = reader.GetValue("UserByArray", typeof(string)).ToString();

                    }
                    catch
                    {
                        _UserByArray = "0";
                    }
                }
                return _UserByArray == "1";
            }
            set
            {
                // Writes "1" or "0" to an existing UserByArray entry in the file, then updates the
                // cache.
                SaveSetting("UserByArray", value ? "1" : "0");
                _UserByArray = value ? "1" : "0";
            }
        }

        /// <summary>
        /// This flag has no setter. A missing key caches "0".
        /// </summary>
        private static string _IsYYGL = string.Empty;
        /// <summary>
        /// 是否营业厅版
        /// </summary>
        public static bool IsYYGL
        {
            get
            {
                if (_IsYYGL == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _IsYYGL = reader.GetValue("IsYYGL", typeof(string)).ToString();

                    }
                    catch
                    {
                        _IsYYGL = "0";
                    }
                }
                return _IsYYGL == "1";
            }
        }
        private static string _IsMas = string.Empty;
        /// <summary>
        /// Returned as raw text. A missing key gives "0", and the setter also writes the file.
        /// </summary>
        public static string IsMas
        {
            get
            {
                if (_IsMas == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _IsMas = reader.GetValue("IsMas", typeof(string)).ToString();

                    }
                    catch
                    {
                        _IsMas = "0";
                    }
                }
                return _IsMas;
            }
            set
            {
                // Persists the value first and then updates the cache. Saving changes only an
                // entry that already exists.
                SaveSetting("IsMas", value);
                _IsMas = value;
            }
        }

        /// <summary>
        /// Returned as raw text. A missing key gives "0".
        /// </summary>
        private static string _Service_Type = string.Empty;
        /// <summary>
        /// 快递业类型
        /// </summary>
        public static string Service_Type
        {
            get
            {
                if (_Service_Type == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _Service_Type = reader.GetValue("Service_Type", typeof(string)).ToString();

                    }
                    catch
                    {
                        _Service_Type = "0";
                    }
                }
                return _Service_Type;
            }
            set
            {
                // Persists before caching, so a failed save leaves the old cached value in place.
                SaveSetting("Service_Type", value);
                _Service_Type = value;
            }
        }

        /// <summary>
        /// Kept as text rather than a number. A missing key caches "2".
        /// </summary>
        private static string _Days = string.Empty;
        /// <summary>
        /// 发送的时间间隔
        /// </summary>
        public static string Days
        {
            get
            {
                if (_Days == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _Days = reader.GetValue("Days", typeof(string)).ToString();

                    }
                    catch
                    {
                        _Days = "2";
                    }
                }
                return _Days;
            }
        }

        private static string _IsHaveUgouClientOrder = string.Empty;
        /// <summary>
        /// Returned as raw text. A missing key caches "0".
        /// </summary>
        public static string IsHaveUgouClientOrder
        {
            get
            {
                if (_IsHaveUgouClientOrder == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _IsHaveUgouClientOrder = reader.GetValue("IsHaveUgouClientOrder", typeof(string)).ToString();
                    }
                    catch
                    {
                        _IsHaveUgouClientOrder = "0";
                    }
                }
                return _IsHaveUgouClientOrder;
            }
        }

        private static string _OrderURL = "-1";
        /// <summary>
        /// "-1" marks the value as unread. A missing key caches a fixed fallback host.
        /// </summary>
        public static string OrderURL
        {
            get
            {
                if (_OrderURL == "-1")
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _OrderURL = reader.GetValue("OrderURL", typeof(string)).ToString();
                    }
                    catch
                    {
                        _OrderURL = "www.obdabex.example";
                    }
                }
                return _OrderURL;
            }
        }
        private static string _OrderYZSURL = "-1";
        /// <summary>
        /// Same "-1" marker and fixed fallback as OrderURL.
        /// </summary>
        public static string OrderYZSURL
        {
            get
            {
                if (_OrderYZSURL == "-1")
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _OrderYZSURL = reader.GetValue("OrderYZSURL", typeof(string)).ToString();
                    }
                    catch
                    {
                        _OrderYZSURL = "www.obdabex.example";
                    }
                }
                return _OrderYZSURL;
            }
        }
        /// <summary>
        /// This flag has no setter. A missing key caches "0".
        /// </summary>
        private static string _AnyCallIsOn = string.Empty;

        /// <summary>
        /// 任意点击同步开关
        /// </summary>
        public static bool AnyCallIsOn
        {
            get
            {
                if (_AnyCallIsOn == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _AnyCallIsOn = reader.GetValue("AnyCallIsOn", typeof(string)).ToString();
                    }
                    catch
                    {
                        _AnyCallIsOn = "0";
                    }
                }
                return _AnyCallIsOn == "1";
            }
        }

        /// <summary>
        /// This flag has no setter. A missing key caches "0".
        /// </summary>
        private static string _V8_CreateDateIsMarkDate = string.Empty;

        /// <summary>
        /// 创建客户是不是直接发放
        /// </summary>
        public static bool V8_CreateDateIsMarkDate
        {
            get
            {
                if (_V8_CreateDateIsMarkDate == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _V8_CreateDateIsMarkDate = reader.GetValue("V8_CreateDateIsMarkDate", typeof(string)).ToString();
                    }
                    catch
                    {
                        _V8_CreateDateIsMarkDate = "0";
                    }
                }
                return _V8_CreateDateIsMarkDate == "1";
            }
        }

        /// <summary>
        /// This flag has no setter. A missing key caches "0".
        /// </summary>
        private static string _V8_IsUse = string.Empty;

        /// <summary>
        /// 是否只用指定的号码进行开通
        /// </summary>
        public static bool V8_IsUse
        {
            get
            {
                if (_V8_IsUse == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _V8_IsUse = reader.GetValue("V8_IsUse", typeof(string)).ToString();
                    }
                    catch
                    {
                        _V8_IsUse = "0";
                    }
                }
                return _V8_IsUse == "1";
            }
        }
        /// <summary>
        /// Kept as text and converted to int on each read.
        /// </summary>
        private static string _V8_Qty = string.Empty;

        /// <summary>
        /// 公众号数量
        /// </summary>
        public static int V8_Qty
        {
            get
            {
                if (_V8_Qty == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _V8_Qty = reader.GetValue("V8_Qty", typeof(string)).ToString();
                    }
                    catch
                    {
                        _V8_Qty = "1";
                    }
                }
                // The conversion is outside the try, so a configured non-integer throws
                // FormatException on every read. The fallback "1" gives 1.
                return Convert.ToInt32(_V8_Qty);
            }
        }

        /// <summary>
        /// null marks the list as unread, so any parsed array is kept after the first read.
        /// </summary>
        private static string[] _V8_Name = null;

        /// <summary>
        /// 公众号名称
        /// </summary>
        public static string[] V8_Name
        {
            get
            {
                if (_V8_Name == null)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        // Full-width commas are normalized and the text is then split without
                        // trimming. "A，B" gives two names, while "A, B" keeps the leading space in
                        // " B".
                        _V8_Name = reader.GetValue("V8_Name", typeof(string)).ToString().Replace("，", ",").Split(',');
                    }
                    catch
                    {
                        // The fallback is split the same way, giving a one-element array.
                        _V8_Name = "公众号1".Replace("，", ",").Split(',');
                    }
                }
                return _V8_Name;
            }
        }

        /// <summary>
        /// Uses the "-1" marker. A missing key caches a fixed user identifier.
        /// </summary>
        private static string _V8_UserPKID = "-1";
        /// <summary>
        /// 公共员工的编码
        /// </summary>
        public static string V8_UserPKID
        {
            get
            {
                if (_V8_UserPKID == "-1")
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _V8_UserPKID = reader.GetValue("V8_UserPKID", typeof(string)).ToString();
                    }
                    catch
                    {
                        _V8_UserPKID = "BranchZB__Admin";
                    }
                }
                return _V8_UserPKID;
            }
        }
        /// <summary>
        /// Uses null as the unread marker. It is split the same way as V8_Name, with no trimming of
        /// the parts.
        /// </summary>
        private static string[] _V8_key = null;

        /// <summary>
        /// 公众号的key
        /// </summary>
        public static string[] V8_key
        {
            get
            {
                if (_V8_key == null)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _V8_key = reader.GetValue("V8_key", typeof(string)).ToString().Replace("，", ",").Split(',');
                    }
                    catch
                    {
                        // The fallback goes through the same split and yields a one-element array.
                        _V8_key = "".Replace("，", ",").Split(',');
                    }
                }
                return _V8_key;
            }
        }

        /// <summary>
        /// Split like the name and key lists, with null marking it as unread.
        /// </summary>
        private static string[] _V8_secret = null;
        /// <summary>
        /// 公众号的secret
        /// </summary>
        public static string[] V8_secret
        {
            get
            {
                if (_V8_secret == null)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _V8_secret = reader.GetValue("V8_secret", typeof(string)).ToString().Replace("，", ",").Split(',');
                    }
                    catch
                    {
                        _V8_secret = "".Replace("，", ",").Split(',');
                    }
                }
                return _V8_secret;
            }
        }
        #endregion

        #region POS机需要的参数

        /// <summary>
        /// On first read of a missing key, GetSetting appends CasherRegisterID with "01" to the
        /// file.
        /// </summary>
        private static string casherRegisterID = null;
        /// <summary>
        /// 收银机编号
        /// </summary>
        public static string CasherRegisterID
        {
            get
            {
                return GetSetting(ref casherRegisterID, "CasherRegisterID", "01");
            }
            set
            {
                // Persists before caching, and only updates an existing CasherRegisterID entry.
                Configuration.SaveSetting("CasherRegisterID", value);
                casherRegisterID = value;
            }
        }

        /// <summary>
        /// On first read of a missing key, a NewVerson entry with the default is appended to the
        /// file.
        /// </summary>
        private static string newVerson = null;
        /// <summary>
        /// 最新版本号
        /// </summary>
        public static string NewVerson
        {
            get
            {
                return GetSetting(ref newVerson, "NewVerson", "1.0.0.0");
            }
            set
            {
                Configuration.SaveSetting("NewVerson", value);
                newVerson = value;
            }
        }

        #endregion

        #region 今天讯通

        /// <summary>
        /// This getter has no try, so a missing key throws. An empty configured value is looked up
        /// on every access.
        /// </summary>
        private static string _sMSSendDateType = string.Empty;

        /// <summary>
        /// 客户资料发布时，自动更改的短信群发时间
        /// </summary>
        public static string SMSSendDateType
        {
            get
            {
                if (_sMSSendDateType == string.Empty)
                {
                    AppSettingsReader reader = new AppSettingsReader();
                    _sMSSendDateType = reader.GetValue("SMSSendDateType", typeof(string)).ToString();
                }
                return _sMSSendDateType;
            }
        }

        /// <summary>
        /// Backs SMSUserID but reads the key SMSUser. There is no try, so a missing key throws.
        /// </summary>
        private static string _sMSUserID = string.Empty;

        /// <summary>
        /// 客户资料发布时指定的短信平台用户ID
        /// </summary>
        public static string SMSUserID
        {
            get
            {
                if (_sMSUserID == string.Empty)
                {
                    AppSettingsReader reader = new AppSettingsReader();
                    _sMSUserID = reader.GetValue("SMSUser", typeof(string)).ToString();
                }
                return _sMSUserID;
            }
        }

        /// <summary>
        /// This getter has no try. An empty configured value stays at the marker and is looked up
        /// on each read.
        /// </summary>
        private static string _sMSPassword = string.Empty;

        /// <summary>
        /// 客户资料发布时指定的短信平台用户密码
        /// </summary>
        public static string SMSPassword
        {
            get
            {
                if (_sMSPassword == string.Empty)
                {
                    AppSettingsReader reader = new AppSettingsReader();
                    _sMSPassword = reader.GetValue("SMSPassword", typeof(string)).ToString();
                }
                return _sMSPassword;
            }
        }



        /// <summary>
        /// This getter has no try, so a missing key throws InvalidOperationException to the caller.
        /// </summary>
        private static string _sMSCheckURL = string.Empty;

        /// <summary>
        /// 检查客户号码是否为手机的地址
        /// </summary>
        public static string SMSCheckURL
        {
            get
            {
                if (_sMSCheckURL == string.Empty)
                {
                    AppSettingsReader reader = new AppSettingsReader();
                    _sMSCheckURL = reader.GetValue("SMSCheckURL", typeof(string)).ToString();
                }
                return _sMSCheckURL;
            }
        }
        /// <summary>
        /// This getter has no try. The first read also loads SMSIsCCDX, which decides how the URL
        /// is adjusted.
        /// </summary>
        private static string _sMSCustomSendURL = string.Empty;
        /// <summary>
        /// 客户发送短信请求地址
        /// 转成小写显示，避免大小写不匹配的问题
        /// </summary>
        public static string SMSCustomSendURL
        {
            get
            {
                if (_sMSCustomSendURL == string.Empty)
                {
                    AppSettingsReader reader = new AppSettingsReader();
                    // The whole URL, query values included, is lowercased before the parameter
                    // check, so the marker search works regardless of the configured case.
                    _sMSCustomSendURL = reader.GetValue("SMSCustomSendURL", typeof(string)).ToString().ToLower();
                    // When SMSIsCCDX is on, "&txt=ccdx" is appended unless the parameter is
                    // already present. When it is off, every form of that parameter is stripped.
                    // For example, "a?x=1&txt=ccdx" becomes "a?x=1".
                    if (SMSIsCCDX)
                    {
                        if (_sMSCustomSendURL.IndexOf("txt=ccdx") < 0)
                        {
                            _sMSCustomSendURL += "&txt=ccdx";
                        }
                    }
                    else
                    {
                        _sMSCustomSendURL = _sMSCustomSendURL.Replace("&txt=ccdx", "").Replace("&amp;txt=ccdx", "").Replace("txt=ccdx&amp;", "").Replace("txt=ccdx&", "");
                    }
                }
                return _sMSCustomSendURL;
            }
        }
        private static string _CMCCTel = string.Empty;
        /// <summary>
        /// This getter has no try, so a missing key throws, and an empty value is looked up on
        /// every read.
        /// </summary>
        public static string CMCCTel
        {
            get
            {
                if (_CMCCTel == string.Empty)
                {
                    AppSettingsReader reader = new AppSettingsReader();
                    _CMCCTel = reader.GetValue("CMCCTel", typeof(string)).ToString();
                }
                return _CMCCTel;
            }
        }
        /// <summary>
        /// This getter has no try. The value is returned as configured, without lowercasing.
        /// </summary>
        private static string _sMSCustomReadURL = string.Empty;
        /// <summary>
        /// 客户已发送短信取回地址
        /// </summary>
        public static string SMSCustomReadURL
        {
            get
            {
                if (_sMSCustomReadURL == string.Empty)
                {
                    AppSettingsReader reader = new AppSettingsReader();
                    _sMSCustomReadURL = reader.GetValue("SMSCustomReadURL", typeof(string)).ToString();
                }
                return _sMSCustomReadURL;
            }
        }
        #endregion

        #region ATON延时提醒

        /// <summary>
        /// This getter has no try. The service suffix is appended once, so the configured base
        /// needs a trailing slash.
        /// </summary>
        private static string _eTS_ServicesURL = string.Empty;
        /// <summary>
        /// 平台路径
        /// </summary>
        public static string ETS_Servers
        {
            get
            {
                if (_eTS_ServicesURL == string.Empty)
                {
                    AppSettingsReader reader = new AppSettingsReader();
                    _eTS_ServicesURL = reader.GetValue("ETS_Servers", typeof(string)).ToString();
                    _eTS_ServicesURL += "Y3Records/Search.asmx";
                }
                return _eTS_ServicesURL;
            }
        }
        /// <summary>
        /// This getter has no try. A missing key throws, and nothing is cached.
        /// </summary>
        private static string _DSP_appId = string.Empty;
        /// <summary>
        /// 实根客户号
        /// </summary>
        public static string DSP_appId
        {
            get
            {
                if (_DSP_appId == string.Empty)
                {
                    AppSettingsReader reader = new AppSettingsReader();
                    _DSP_appId = reader.GetValue("DSP_appId", typeof(string)).ToString();
                }
                return _DSP_appId;
            }
        }
        /// <summary>
        /// This getter has no try. An empty configured value is looked up on every read.
        /// </summary>
        private static string _DSP_signature = string.Empty;
        /// <summary>
        /// 客户签名
        /// </summary>
        public static string DSP_signature
        {
            get
            {
                if (_DSP_signature == string.Empty)
                {
                    AppSettingsReader reader = new AppSettingsReader();
                    _DSP_signature = reader.GetValue("DSP_signature", typeof(string)).ToString();
                }
                return _DSP_signature;
            }
        }
        /// <summary>
        /// This getter has no try. A missing key throws InvalidOperationException.
        /// </summary>
        private static string _DSP_domain = string.Empty;
        /// <summary>
        /// 声音提醒
        /// </summary>
        public static string DSP_domain
        {
            get
            {
                if (_DSP_domain == string.Empty)
                {
                    AppSettingsReader reader = new AppSettingsReader();
                    _DSP_domain = reader.GetValue("DSP_domain", typeof(string)).ToString();
                }
                return _DSP_domain;
            }
        }

        private static string _ETS_Str = string.Empty;
        /// <summary>
        /// Reads ETS_Str without a try. An empty configured value is looked up on every access.
        /// </summary>
        public static string ETS_Str
        {
            get
            {
                if (_ETS_Str == string.Empty)
                {
                    AppSettingsReader reader = new AppSettingsReader();
                    _ETS_Str = reader.GetValue("ETS_Str", typeof(string)).ToString();

                }
                return _ETS_Str;
            }
        }

        /// <summary>
        /// This value has no setter. Failures cache 0.
        /// </summary>
        private static int _ETS_MaxQty = -1;
        /// <summary>
        /// 每月最大总可发数
        /// </summary>
        public static int ETS_MaxQty
        {
            get
            {
                if (_ETS_MaxQty == -1)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _ETS_MaxQty = Convert.ToInt32(reader.GetValue("ETS_MaxQty", typeof(string)).ToString());
                    }
                    catch
                    {
                        _ETS_MaxQty = 0;
                    }
                }

                return _ETS_MaxQty;
            }
        }
        /// <summary>
        /// This getter has no try. A missing key throws to the caller.
        /// </summary>
        private static string _ETS_YZM = string.Empty;
        /// <summary>
        ///     令牌
        /// </summary>
        public static string ETS_YZM
        {
            get
            {
                if (_ETS_YZM == string.Empty)
                {
                    AppSettingsReader reader = new AppSettingsReader();
                    _ETS_YZM = reader.GetValue("ETS_YZM", typeof(string)).ToString();

                }
                return _ETS_YZM;
            }
        }




        /// <summary>
        /// This getter has no try. A missing key throws and leaves the field empty.
        /// </summary>
        private static string _sMSGetFeeURL = string.Empty;

        /// <summary>
        /// 检查客户号码是否为手机的地址
        /// </summary>
        public static string SMSGetFeeURL
        {
            get
            {
                if (_sMSGetFeeURL == string.Empty)
                {
                    AppSettingsReader reader = new AppSettingsReader();
                    _sMSGetFeeURL = reader.GetValue("SMSGetFeeURL", typeof(string)).ToString();
                }
                return _sMSGetFeeURL;
            }
        }

        /// <summary>
        /// This flag has no setter. SMSCustomSendURL consults it once, when that URL is first
        /// built.
        /// </summary>
        private static string _SMSIsCCDX = string.Empty;
        /// <summary>
        /// 是否使用创程讯通的短信发送地址
        /// </summary>
        public static bool SMSIsCCDX
        {
            get
            {
                if (_SMSIsCCDX == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _SMSIsCCDX = reader.GetValue("SMSIsCCDX", typeof(string)).ToString();
                    }
                    catch
                    {
                        _SMSIsCCDX = "0";
                    }
                }
                return _SMSIsCCDX == "1";
            }


        }
        private static string _SMSQZ = string.Empty;
        /// <summary>
        /// Returned as raw text. A missing key caches "9".
        /// </summary>
        public static string SMSQZ
        {
            get
            {
                if (_SMSQZ == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _SMSQZ = reader.GetValue("SMSQZ", typeof(string)).ToString();
                    }
                    catch
                    {
                        _SMSQZ = "9";
                    }
                }
                return _SMSQZ;
            }
        }
        #endregion

        #region UI 调动

        private static string _UICheckRole = string.Empty;
        /// <summary>
        /// Returned as raw text. A missing key caches a fixed fallback string.
        /// </summary>
        public static string UICheckRole
        {
            get
            {
                if (_UICheckRole == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _UICheckRole = reader.GetValue("UICheckRole", typeof(string)).ToString();

                    }
                    catch
                    {
                        _UICheckRole = "Obdabex";
                    }
                }
                return _UICheckRole;
            }
        }

        private static string _UIWeb = string.Empty;
        /// <summary>
        /// This flag has no setter. A missing key caches "0".
        /// </summary>
        public static bool UIWeb
        {
            get
            {
                if (_UIWeb == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _UIWeb = reader.GetValue("UIWeb", typeof(string)).ToString();

                    }
                    catch
                    {
                        _UIWeb = "0";
                    }
                }
                return _UIWeb == "1";
            }
        }

        private static string _UIWebServiceURL = string.Empty;
        /// <summary>
        /// A missing key caches a single space, which stops further lookups.
        /// </summary>
        public static string UIWebServiceURL
        {
            get
            {
                if (_UIWebServiceURL == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _UIWebServiceURL = reader.GetValue("UIWebServiceURL", typeof(string)).ToString();

                    }
                    catch
                    {
                        _UIWebServiceURL = " ";
                    }
                }
                return _UIWebServiceURL;
            }
        }
        private static string _WebURL1 = string.Empty;
        /// <summary>
        /// A missing key caches a single space.
        /// </summary>
        public static string WebURL1
        {
            get
            {
                if (_WebURL1 == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _WebURL1 = reader.GetValue("WebURL1", typeof(string)).ToString();

                    }
                    catch
                    {
                        _WebURL1 = " ";
                    }
                }
                return _WebURL1;
            }
        }

        private static string _UIYZSWebServiceURL = string.Empty;
        /// <summary>
        /// The key read is YZSWebServiceURL, without the UI prefix. A missing key caches a single
        /// space.
        /// </summary>
        public static string UIYZSWebServiceURL
        {
            get
            {
                if (_UIYZSWebServiceURL == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _UIYZSWebServiceURL = reader.GetValue("YZSWebServiceURL", typeof(string)).ToString();

                    }
                    catch
                    {
                        _UIYZSWebServiceURL = " ";
                    }
                }
                return _UIYZSWebServiceURL;
            }
        }
        #endregion

        #region OA办公系统
        /// <summary>
        /// Nothing is cached here. Every access reads the configuration, and a missing key throws
        /// InvalidOperationException.
        /// </summary>
        public static string OAFilePath
        {
            get
            {
                AppSettingsReader reader = new AppSettingsReader();
                return reader.GetValue("OAFilePath", typeof(string)).ToString();

            }
        }

        /// <summary>
        /// This is also uncached, and there is no try, so each access repeats the lookup.
        /// </summary>
        public static string OASQLConnectionStr
        {
            get
            {
                AppSettingsReader reader = new AppSettingsReader();
                return reader.GetValue("OASQLConnectionStr", typeof(string)).ToString();

            }
        }

        #endregion

        /// <summary>
        /// This getter has no try. A missing key or non-integer text throws, and the field stays
        /// -1.
        /// </summary>
        private static int _CX_Enable = -1;
        /// <summary>
        /// 是否开启首页功能
        /// </summary>
        public static bool CX_Enable
        {
            get
            {
                if (_CX_Enable == -1)
                {
                    AppSettingsReader reader = new AppSettingsReader();
                    _CX_Enable = Convert.ToInt32(reader.GetValue("CX_Enable", typeof(string)).ToString());
                }
                return _CX_Enable == 1;
            }
            set
            {
                _CX_Enable = value ? 1 : 0;
            }
        }
        /// <summary>
        /// A missing key caches a single space.
        /// </summary>
        private static string _CX_License = string.Empty;
        /// <summary>
        /// 许可证号或营业执照编
        /// </summary>
        public static string CX_License
        {
            get
            {
                if (_CX_License == string.Empty)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _CX_License = reader.GetValue("CX_License", typeof(string)).ToString();

                    }
                    catch
                    {
                        _CX_License = " ";
                    }
                }
                return _CX_License;
            }
        }

        #region 对接第三方平台MQ服务


        private static string _RabbitMQ_HostName = null;
        /// <summary>
        /// null marks the host name as unread, so an empty configured host is cached like any other
        /// value.
        /// </summary>
        public static string RabbitMQ_HostName
        {
            get
            {
                if (_RabbitMQ_HostName == null)
                {

                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _RabbitMQ_HostName = reader.GetValue("RabbitMQ_HostName", typeof(string)).ToString();
                    }
                    catch
                    {
                        _RabbitMQ_HostName = string.Empty;
                    }
                }
                return _RabbitMQ_HostName;
            }
            set
            {
                _RabbitMQ_HostName = value;
            }
        }
        private static string _RabbitMQ_Port = null;
        /// <summary>
        /// The port is kept as text, with no conversion here. A missing key caches an empty string.
        /// </summary>
        public static string RabbitMQ_Port
        {
            get
            {
                if (_RabbitMQ_Port == null)
                {

                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _RabbitMQ_Port = reader.GetValue("RabbitMQ_Port", typeof(string)).ToString();
                    }
                    catch
                    {
                        _RabbitMQ_Port = string.Empty;
                    }
                }
                return _RabbitMQ_Port;
            }
            set
            {
                _RabbitMQ_Port = value;
            }
        }

        private static string _RabbitMQ_UserName = null;
        /// <summary>
        /// Uses the null marker. A missing key caches an empty user name.
        /// </summary>
        public static string RabbitMQ_UserName
        {
            get
            {
                if (_RabbitMQ_UserName == null)
                {

                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _RabbitMQ_UserName = reader.GetValue("RabbitMQ_UserName", typeof(string)).ToString();
                    }
                    catch
                    {
                        _RabbitMQ_UserName = string.Empty;
                    }
                }
                return _RabbitMQ_UserName;
            }
            set
            {
                _RabbitMQ_UserName = value;
            }
        }
        private static string _RabbitMQ_Password = null;
        /// <summary>
        /// Uses the null marker. A missing key caches an empty string.
        /// </summary>
        public static string RabbitMQ_Password
        {
            get
            {
                if (_RabbitMQ_Password == null)
                {

                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _RabbitMQ_Password = reader.GetValue("RabbitMQ_Password", typeof(string)).ToString();
                    }
                    catch
                    {
                        _RabbitMQ_Password = string.Empty;
                    }
                }
                return _RabbitMQ_Password;
            }
            set
            {
                _RabbitMQ_Password = value;
            }
        }
        /// <summary>
        /// Uses the null marker. A missing key caches an empty value.
        /// </summary>
        private static string _APP_WM_KEY = null;

        /// <summary>
        /// 外贸 发送短信另加数据的 hash加密钥匙
        /// </summary>
        public static string APP_WM_KEY
        {
            get
            {
                if (_APP_WM_KEY == null)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _APP_WM_KEY = reader.GetValue("APP_WM_KEY", typeof(string)).ToString();
                    }
                    catch
                    {
                        _APP_WM_KEY = string.Empty;
                    }
                }
                return _APP_WM_KEY;
            }
            set
            {
                _APP_WM_KEY = value;
            }
        }
        #endregion

        private static double _OnLineHours = 0;
        /// <summary>
        /// 客户下单记录是显示最下方几天内的数据
        /// </summary>
        public static double OnLineHours
        {
            get
            {
                if (_OnLineHours == 0)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _OnLineHours = Convert.ToDouble(reader.GetValue("OnLineHours", typeof(string)).ToString());
                    }
                    catch
                    {
                        // Any failure caches 1, and that value is not looked up again.
                        _OnLineHours = 1;
                    }
                }
                return _OnLineHours;
            }
        }

        /// <summary>
        /// Zero marks the count as unread. A configured 0 is looked up on every read, and failures
        /// cache 5.
        /// </summary>
        private static int _OnLineTelsNum = 0;
        /// <summary>
        /// 客户下单记录是显示最少的固定展示数量
        /// </summary>
        public static int OnLineTelsNum
        {
            get
            {
                if (_OnLineTelsNum == 0)
                {
                    try
                    {
                        AppSettingsReader reader = new AppSettingsReader();
                        _OnLineTelsNum = Convert.ToInt32(reader.GetValue("OnLineTelsNum", typeof(string)).ToString());
                    }
                    catch
                    {
                        _OnLineTelsNum = 5;
                    }
                }
                return _OnLineTelsNum;
            }
        }

        /// <summary>
        /// On first read of a missing key, a DatabaseNameMT entry with "Material" is appended to
        /// the file.
        /// </summary>
        private static string databaseNameMT = null;
        /// <summary>
        /// 数据库名称
        /// </summary>
        public static string DatabaseNameMT
        {
            get
            {
                return GetSetting(ref databaseNameMT, "DatabaseNameMT", "Material");
            }
            set
            {
                Configuration.SaveSetting("DatabaseNameMT", value);
                databaseNameMT = value;
            }
        }
        #region 配置文件中的相关配置
        /// <summary>
        /// Holds the configuration file as XML after the first write-related access. Edits stay in
        /// this object and are saved back by SaveSetting.
        /// </summary>
        private static ConfigXmlDocument configXmlDoc = null;
        /// <summary>
        /// 用于把配置文件的数据读取成集合
        /// </summary>
        private static ConfigXmlDocument ConfigXmlDoc
        {
            get
            {
                if (configXmlDoc == null)
                {
                    configXmlDoc = new ConfigXmlDocument();
                    // The path is built from the startup folder and the product name. The load
                    // fails if the config file name differs from the product name.
                    configXmlDoc.Load(Application.StartupPath + "\\" + Application.ProductName + ".exe.config");
                }
                return configXmlDoc;
            }
        }

        /// <summary>
        /// 保存配置文件中的相关设置
        /// </summary>
        /// <param name="strName">Name名称</param>
        /// <param name="strValue">值</param>
        /// <param name="isNewNode">是否新节点</param>
        private static void SaveSetting(string strName, string strValue, bool isNewNode)
        {
            // This assumes the document's second child is the root element and its first child
            // holds the add entries. A file with comments or other sections ahead of them points
            // at the wrong nodes.
            XmlNodeList nodes = ConfigXmlDoc.ChildNodes.Item(1).ChildNodes.Item(0).ChildNodes;
            if (isNewNode)
            {
                // A new entry is cloned from the first existing one, so at least one entry must
                // already exist.
                XmlNode node = nodes.Item(0).Clone();
                // Attribute 0 is taken as the key and attribute 1 as the value, so entries must
                // list key before value.
                node.Attributes.Item(0).Value = strName;
                node.Attributes.Item(1).Value = strValue;
                ConfigXmlDoc.ChildNodes.Item(1).ChildNodes.Item(0).AppendChild(node);
            }
            else
            {
                // Only the first entry whose key matches is changed. A key with no entry leaves
                // the document unchanged.
                for (int i = 0; i < nodes.Count; i++)
                {
                    if (strName == nodes.Item(i).Attributes.Item(0).Value)
                    {
                        nodes.Item(i).Attributes.Item(1).Value = strValue;
                        break;
                    }
                }
            }
            // The file is saved whether or not anything changed. The values already loaded by
            // AppSettingsReader stay as they were, so callers also update their cached fields.
            ConfigXmlDoc.Save(Application.StartupPath + "\\" + Application.ProductName + ".exe.config");
        }

        /// <summary>
        /// 保存配置文件中的相关设置
        /// </summary>
        /// <param name="strName">Name名称</param>
        /// <param name="strValue">值</param>
        private static void SaveSetting(string strName, string strValue)
        {
            // The short form only updates existing entries and never adds one.
            SaveSetting(strName, strValue, false);
        }


        /// <summary>
        /// 得到配置值,如果发现没有复值,读出默认值
        /// </summary>
        /// <param name="str">用于保存的内存变量</param>
        /// <param name="strName">值名称</param>
        /// <param name="defaultValue">默认值</param>
        /// <returns>返回结果</returns>
        private static string GetSetting(ref string str, string strName, string defaultValue)
        {
            // A non-null cached value is returned without touching the configuration.
            if (str == null)
            {
                AppSettingsReader reader = new AppSettingsReader();
                try
                {
                    // A configured empty string is cached as empty, because the marker is null.
                    str = reader.GetValue(strName, typeof(string)).ToString();
                }
                catch (InvalidOperationException)
                {
                    // InvalidOperationException signals a missing key. The default is appended to
                    // the file before being cached, and other exceptions propagate unhandled.
                    SaveSetting(strName, defaultValue, true);
                    str = defaultValue;
                }
            }
            return str;
        }

        /// <summary>
        /// 得到配置值,如果发现没有复值,读出默认值
        /// </summary>
        /// <param name="date">用于保存的内存变量</param>
        /// <param name="strName">值名称</param>
        /// <param name="defaultValue">默认值</param>
        /// <returns>返回结果</returns>
        private static DateTime GetSetting(ref DateTime date, string strName, string defaultValue)
        {
            // DateTime.MinValue plays the role of the unread marker.
            if (DateTime.MinValue == date)
            {
                AppSettingsReader reader = new AppSettingsReader();
                try
                {
                    // The text is parsed with the current culture's date rules. A parse failure
                    // throws FormatException, which the catch below does not handle.
                    date = Convert.ToDateTime(reader.GetValue(strName, typeof(string)));
                }
                catch (InvalidOperationException)
                {
                    SaveSetting(strName, defaultValue, true);
                    // The default text is written to the file as is and then parsed the same way
                    // as a configured value.
                    date = Convert.ToDateTime(defaultValue);
                }
            }
            return date;
        }

        /// <summary>
        /// 设置动态变量,主要是为了防止用户未使用配置文件
        /// </summary>
        public string this[string name, string defaultValue]
        {
            get
            {
                // The lookup table is created on first use. Because _table is static, every
                // instance shares it.
                if (_table == null)
                {
                    _table = new DataTable();
                    _table.Columns.Add("Name", typeof(string));
                    _table.Columns.Add("Value", typeof(string));
                    _table.PrimaryKey = new DataColumn[] { _table.Columns["Name"] };
                }
                // Rows.Find works because Name is the primary key, so each name has at most one
                // cached row.
                DataRow row = _table.Rows.Find(name);
                if (row == null)
                {
                    // A fresh null local makes GetSetting always read the configuration. That may
                    // append the default to the file when the key is missing.
                    string cached = null;
                    string setting = GetSetting(ref cached, name, defaultValue);
                    _table.Rows.Add(new object[] { name, setting });
                    return setting;
                }
                return row["Value"].ToString();
            }
            set
            {
                // The file is updated only if an entry already exists. The table row is updated
                // either way, so this process sees the new value even for a name that is not in
                // the file.
                SaveSetting(name, value);
                if (_table == null)
                {
                    _table = new DataTable();
                    _table.Columns.Add("Name", typeof(string));
                    _table.Columns.Add("Value", typeof(string));
                    _table.PrimaryKey = new DataColumn[] { _table.Columns["Name"] };
                }
                // An existing row is overwritten and a missing one is added. A name therefore
                // never gets duplicate rows.
                DataRow row = _table.Rows.Find(name);
                if (row == null)
                {
                    _table.Rows.Add(new object[] { name, value });
                }
                else
                {
                    row["Value"] = value;
                }
            }
        }
        /// <summary>
        /// Shared cache for the indexer, keyed by setting name.
        /// </summary>
        private static DataTable _table = null;

        #endregion

        #region IConfigurationSectionHandler 成员

        /// <summary>
        /// 用于返回配置节
        /// </summary>
        /// <param name="parent">父节点</param>
        /// <param name="configContext">配置上下文</param>
        /// <param name="section">配置节</param>
        /// <returns>返回结果</returns>
        public object Create(object parent, object configContext, System.Xml.XmlNode section)
        {
            try
            {
                // Delegates to the standard NameValueSectionHandler, which reads add, remove and
                // clear elements from the section.
                NameValueSectionHandler handler = new NameValueSectionHandler();
                return (NameValueCollection)handler.Create(parent, configContext, section);
            }
            catch
            {
                // Any parse error is swallowed, and the section resolves to null.
                return null;
            }
        }

        #endregion

        #region ICollection 成员

        /// <summary>
        /// Reports an unsynchronized collection.
        /// </summary>
        public bool IsSynchronized
        {
            get { return false; }
        }

        /// <summary>
        /// Always reports zero items.
        /// </summary>
        public int Count
        {
            get { return 0; }
        }

        /// <summary>
        /// Copies nothing into the array.
        /// </summary>
        public void CopyTo(Array array, int index)
        {

        }

        /// <summary>
        /// No synchronization object is provided.
        /// </summary>
        public object SyncRoot
        {
            get { return null; }
        }

        #endregion

        #region IEnumerable 成员

        /// <summary>
        /// No enumerator is provided. The method returns null.
        /// </summary>
        public System.Collections.IEnumerator GetEnumerator()
        {
            return null;
        }

        /// <summary>
        /// Behaves like string.IsNullOrEmpty: true for null or "" and false for whitespace such as
        /// " ".
        /// </summary>
        public static bool IsNullOrEmpty(string str)
        {
            return str == null || string.Empty == str;
        }

        #endregion
    }
}
