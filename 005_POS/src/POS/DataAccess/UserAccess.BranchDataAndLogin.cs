/*
 * Copies a branch's data from the central DataCenter database into the local DB database, checks
 * user logins, and runs assorted sales, phone and barcode queries. Every instance method reuses
 * the shared dsCommand.SelectCommand: it resets the parameters, replaces CommandText and opens the
 * connection if needed, so calls on one instance must not overlap. Login checks and several
 * lookups go through Ag_DBFunction on DBSetting.SqlConnection1 instead. The barcode and hashing
 * helpers are static and touch no database.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Security.Cryptography;
using System.Text;
using Agsoft.DB.Common;

namespace POS.DataAccess
{

    public partial class UserAccess : IDisposable
    {
        /// <summary>
        /// 生成分机构数据到数据库
        /// </summary>
        public void CreateBranchData(object oBranchID, int databaseNO, Boolean isUpdateBal, Boolean isStockIO)
        {
            DateTime date;
            using (DBSetting dbSetting = new DBSetting())
            {
                // Reads the time once from DBSetting and passes it as @Date, so SendDate,
                // SendOperateDate and ServerSOperateDate in a newly seeded DBDefault row all get
                // the same value. CloseDate uses the server's GetDate() instead.
                date = dbSetting.DbNow;
            }
            dsCommand.SelectCommand.Parameters.Clear();
            dsCommand.SelectCommand.Parameters.Add("@Date", date);
            dsCommand.SelectCommand.Parameters.Add("@BranchID", SqlDbType.VarChar, 10).Value = oBranchID;
            // The default admin's key is GetID10Length's result with "Admin" appended. The batch
            // creates that BaseUser row only if the copied users do not already include it.
            dsCommand.SelectCommand.Parameters.Add("@UserPKID", GetID10Length(oBranchID) + "Admin");
            dsCommand.SelectCommand.Parameters.Add("@UserID", "Admin");
            dsCommand.SelectCommand.Parameters.Add("@DataBaseNO", databaseNO);
            dsCommand.SelectCommand.Parameters.Add("@UpdateBal", isUpdateBal ? 1 : 0);
            dsCommand.SelectCommand.Parameters.Add("@UpdateStockIO", isStockIO ? 1 : 0);
            dsCommand.SelectCommand.Parameters.Add("@Branch10Length", GetID10Length(oBranchID));
            // @OutValue is the batch's status: 1 while running, 2 when the branch is missing from
            // DataCenter.dbo.BaseBranch (nothing is changed then), and 0 when every step finished.
            dsCommand.SelectCommand.Parameters.Add("@OutValue", SqlDbType.Int);
            dsCommand.SelectCommand.Parameters["@OutValue"].Direction = ParameterDirection.Output;
            // Each table is truncated and then refilled from DataCenter. Some tables get only this
            // branch's rows, by BranchID or by a key prefix LIKE @Branch10Length+'%'. Shared
            // reference tables are copied whole. Some log and finance tables are only emptied. The
            // price updates must stay after the BaseGoods copy, because they rewrite the copied
            // rows. The closing PKID step must stay last, because it reads the freshly copied
            // StockIOD, StockIO and Retail. Example: if their largest keys are 120, 95 and 130,
            // the PKIDType 99 row in pubconstdata is set to 131.
            dsCommand.SelectCommand.CommandText = @"				
				Set @OutValue=1
				IF Not Exists (Select * From datacenter.dbo.BaseBranch Where BranchID=@BranchID)	
					begin
					Set @OutValue=2
					return
					end
				TRUNCATE TABLE DB.DBO.Adjust
					Insert DB.DBO.Adjust select * from datacenter.dbo.Adjust where branchid=@BranchID
				TRUNCATE TABLE DB.DBO.AdjustB
					Insert DB.DBO.AdjustB select * from datacenter.dbo.AdjustB where branchid=@BranchID
				TRUNCATE TABLE DB.DBO.AdjustD
					Insert DB.DBO.AdjustD select * from datacenter.dbo.AdjustD where branchid=@BranchID
				TRUNCATE TABLE DB.DBO.AdjustPrice
					Insert DB.DBO.AdjustPrice Select * From DataCenter.DBO.AdjustPrice Where BranchID=@BranchID
					Insert DB.DBO.AdjustPrice Select * From DataCenter.DBO.AdjustPrice Where ClientID=@BranchID
				TRUNCATE TABLE DB.DBO.Bal
					Insert DB.DBO.Bal Select * From DataCenter.DBO.Bal Where BranchID=@BranchID
				TRUNCATE TABLE DB.DBO.BaseArea
					Insert DB.DBO.BaseArea Select * From DataCenter.DBO.BaseArea
				TRUNCATE TABLE DB.DBO.BaseBarcode
					Insert DB.DBO.BaseBarcode Select * From DataCenter.DBO.BaseBarcode
				TRUNCATE TABLE DB.DBO.BaseBranch
					Insert DB.DBO.BaseBranch Select * From DataCenter.DBO.BaseBranch Where BranchID=@BranchID 
						Or BranchID='ZZZZZZZZ_C'
						Or BranchID In (Select BranchID1 From DataCenter.DBO.BaseBranchAndBranch Where BranchID=@BranchID)
				TRUNCATE TABLE DB.DBO.BaseBranchAndBranch
					Insert DB.DBO.BaseBranchAndBranch Select * From DataCenter.DBO.BaseBranchAndBranch Where BranchID=@BranchID
				TRUNCATE TABLE DB.DBO.BaseBrand
					Insert DB.DBO.BaseBrand Select * From DataCenter.DBO.BaseBrand	
				TRUNCATE TABLE DB.DBO.BaseCity
					Insert DB.DBO.BaseCity Select * From DataCenter.DBO.BaseCity	
				TRUNCATE TABLE DB.DBO.BaseClient
					Insert DB.DBO.BaseClient Select * From DataCenter.DBO.BaseClient	
				TRUNCATE TABLE DB.DBO.BaseColor
					Insert DB.DBO.BaseColor Select * From DataCenter.DBO.BaseColor	
				TRUNCATE TABLE DB.DBO.BaseEmployee
					Insert DB.DBO.BaseEmployee Select * from datacenter.dbo.BaseEmployee where EmployeePKID Like @Branch10Length+'%'
				TRUNCATE TABLE DB.DBO.BaseFinance
					Insert DB.DBO.BaseFinance Select * From DataCenter.DBO.BaseFinance	
				TRUNCATE TABLE DB.DBO.BaseGoodsCustom
					Insert DB.DBO.BaseGoodsCustom Select * From DataCenter.DBO.BaseGoodsCustom	
				TRUNCATE TABLE DB.DBO.BaseGoods
					Insert DB.DBO.BaseGoods Select * From DataCenter.DBO.BaseGoods	

				TRUNCATE TABLE DB.DBO.PubHelp
					Insert DB.DBO.PubHelp Select * From DataCenter.DBO.PubHelp	
				TRUNCATE TABLE DB.DBO.PubProgram
					Insert DB.DBO.PubProgram Select * From DataCenter.DBO.PubProgram	
				TRUNCATE TABLE DB.DBO.PubProgramAndHelp
					Insert DB.DBO.PubProgramAndHelp Select * From DataCenter.DBO.PubProgramAndHelp	
				TRUNCATE TABLE DB.DBO.PubProgramRef
					Insert DB.DBO.PubProgramRef Select * From DataCenter.DBO.PubProgramRef	
				--判断是否需要取批发吊牌价
				If Exists(Select * From DataCenter.DBO.BaseBranch Where BranchID=@BranchID And IsAgentPrice=1)
					Update DB.DBO.BaseGoods Set DefaultPrice=AgentPrice,Price=AgentPrice,AgentPrice=0
				Else 
					Update DB.DBO.BaseGoods Set AgentPrice=0 Where AgentPrice<>0
				TRUNCATE TABLE DB.DBO.BaseGoodsImages
					Insert DB.DBO.BaseGoodsImages Select * From DataCenter.DBO.BaseGoodsImages Where IsLarge=0
				--更新进货价为0
				Update DB.DBO.BaseGoods Set InPrice=0,BatchPrice=0,GYCustomID1='',GYCustomID2='',GYCustomID3='',GYCustomID4='',GYCustomID5='',GYCustomID6=''
				TRUNCATE TABLE DB.DBO.BaseGoodsCategory
					Insert DB.DBO.BaseGoodsCategory Select * From DataCenter.DBO.BaseGoodsCategory	
				TRUNCATE TABLE DB.DBO.PubStaticData
					Insert DB.DBO.PubStaticData Select * From DataCenter.DBO.PubStaticData	
				TRUNCATE TABLE DB.DBO.BaseGoodsSort
					Insert DB.DBO.BaseGoodsSort Select * From DataCenter.DBO.BaseGoodsSort	
				TRUNCATE TABLE DB.DBO.BaseProvince
					Insert DB.DBO.BaseProvince Select * From DataCenter.DBO.BaseProvince	
				TRUNCATE TABLE DB.DBO.BaseRoleBranch
					Insert DB.DBO.BaseRoleBranch Select * from datacenter.dbo.BaseRoleBranch where branchid=@BranchID
				TRUNCATE TABLE DB.DBO.BaseRoleDetail
					Insert DB.DBO.BaseRoleDetail Select * From DataCenter.DBO.BaseRoleDetail	
						Where RoleGroupPKID='ZZZZZZZZZZZZ' Or RoleGroupPKID='ZZZZZZZZZZZY' Or RoleGroupPKID='ZZZZZZZZZZZX'
							Or RoleGroupPKID Like @Branch10Length+'%'
				TRUNCATE TABLE DB.DBO.BaseRoleGroup
					Insert DB.DBO.BaseRoleGroup Select * From DataCenter.DBO.BaseRoleGroup	
						Where RoleGroupPKID='ZZZZZZZZZZZZ' Or RoleGroupPKID='ZZZZZZZZZZZY' Or RoleGroupPKID='ZZZZZZZZZZZX'
							Or RoleGroupPKID Like @Branch10Length+'%'
				TRUNCATE TABLE DB.DBO.BaseRoleType 
					Insert DB.DBO.BaseRoleType Select * From DataCenter.DBO.BaseRoleType	
				TRUNCATE TABLE DB.DBO.BaseSesson
					Insert DB.DBO.BaseSesson Select * From DataCenter.DBO.BaseSesson	
				TRUNCATE TABLE DB.DBO.BaseSexual
					Insert DB.DBO.BaseSexual Select * From DataCenter.DBO.BaseSexual	
				TRUNCATE TABLE DB.DBO.BaseSizeOneView
					Insert DB.DBO.BaseSizeOneView Select * From DataCenter.DBO.BaseSizeOneView	
				TRUNCATE TABLE DB.DBO.BaseSizeTwoView
					Insert DB.DBO.BaseSizeTwoView Select * From DataCenter.DBO.BaseSizeTwoView	
				TRUNCATE TABLE DB.DBO.BaseStock
					Insert DB.DBO.BaseStock Select * From DataCenter.DBO.BaseStock	Where StockPKID='ZZZZZZZZZZ' OR StockPKID Like @Branch10Length+'%'
				TRUNCATE TABLE DB.DBO.BaseUser
					Insert DB.DBO.BaseUser Select * from datacenter.dbo.baseuser where userpkid like @Branch10Length+'%'
				TRUNCATE TABLE DB.DBO.BaseVIP
					Insert DB.DBO.BaseVIP Select * From DataCenter.DBO.BaseVIP	
				TRUNCATE TABLE DB.DBO.BaseWeave
					Insert DB.DBO.BaseWeave Select * From DataCenter.DBO.BaseWeave	
				TRUNCATE TABLE DB.DBO.DBDefault
					Insert DB.DBO.DBDefault Select * From DataCenter.DBO.DBDefault	Where BranchID=@BranchID And DataBaseNO=@DataBaseNO
				TRUNCATE TABLE DB.DBO.FinanceAccount
				TRUNCATE TABLE DB.DBO.FinanceDetail
				TRUNCATE TABLE DB.DBO.PrintBarcode
				TRUNCATE TABLE DB.DBO.ProLog
				TRUNCATE TABLE DB.DBO.PubConstData
					Insert DB.DBO.PubConstData select * from datacenter.dbo.PubConstData where branchid=@BranchID 
				TRUNCATE TABLE DB.DBO.Retail
					Insert DB.DBO.Retail select * from datacenter.dbo.Retail where branchid=@BranchID
				TRUNCATE TABLE DB.DBO.RetailD
					Insert DB.DBO.RetailD select * from datacenter.dbo.RetailD where branchid=@BranchID
				TRUNCATE TABLE DB.DBO.RetailDib
				TRUNCATE TABLE DB.DBO.StockIO
					Insert DB.DBO.StockIO select * from datacenter.dbo.StockIO where branchid=@BranchID
				TRUNCATE TABLE DB.DBO.StockIOD
					Insert DB.DBO.StockIOD select * from datacenter.dbo.StockIOD where branchid=@BranchID
				TRUNCATE TABLE DB.DBO.StockIODD
					Insert DB.DBO.StockIODD select * from datacenter.dbo.StockIODD where branchid=@BranchID
				TRUNCATE TABLE DB.DBO.StockIOFinished
					Insert DB.DBO.StockIOFinished select * from datacenter.dbo.StockIOFinished where branchid1=@BranchID
				
				Insert DB.DBO.BaseBranchAndBranch(BranchID1,BranchID,Type)
					Select 'ZZZZZZZZ_C',@BranchID,2
				IF Not Exists(Select * From DB.DBO.BaseUser Where UserPKID=@UserPKID)
					Begin
					Insert DB.DBO.BaseRoleBranch(UserPKID,BranchID)Select @UserPKID,@BranchID
					Insert DB.DBO.BaseUser(UserPKID,UserID,UserDesc,RoleGroupPKID)
						Select @UserPKID,@UserID,'管理员','ZZZZZZZZZZZZ'
					End
				If Not Exists(Select * From DB.DBO.DBDefault)
					Begin
					Insert DB.DBO.DBDefault Select * From DataCenter.DBO.DBDefault Where BranchID='UonCenter'
					Update DB.DBO.DBDefault Set BranchID=@BranchID,DataBaseNO=@DataBaseNO
						,SendDate=@Date,SendOperateDate=@Date,ServerSOperateDate=@Date
						,IsUpdateBal=@UpdateBal,ComputerQty=0,CloseDate=GetDate(),IsSendOperateData=@UpdateStockIO
					Insert DataCenter.DBO.DBDefault Select * From DB.DBO.DBDefault
					End
				Declare @PKID1 int ,@PKID2 int
				Select @PKID1=IsNull(Max(PKID1),0) from DB.DBO.stockiod
				Set @PKID2=@PKID1
				Select @PKID1=ISNull(Max(PKID),0) from DB.DBO.stockio
				IF @PKID1>@PKID2
					Set @PKID2=@PKID1
				Select @PKID1=IsNull(Max(PKID),0) from DB.DBO.retail
				IF @PKID1>@PKID2
					Set @PKID2=@PKID1
				If Exists(Select * From DB.DBO.pubconstdata Where BranchID=@BranchID And DataBaseNO=@DataBaseNO And PKIDType=99)
					Update DB.DBO.pubconstdata Set PKID=@PKID2+1 Where BranchID=@BranchID And DataBaseNO=@DataBaseNO And PKIDType=99
				Else
					insert DB.DBO.pubconstdata Select @BranchID,@DataBaseNO,99,GetDate(),@PKID2+1
				Set @OutValue=0				
				return
				";

            // A full branch copy can be slow, so the timeout is 600 seconds rather than the
            // provider's default.
            dsCommand.SelectCommand.CommandTimeout = 600;
            if ((ConnectionState.Open != dsCommand.SelectCommand.Connection.State)) { dsCommand.SelectCommand.Connection.Open(); }
            try
            {
                dsCommand.SelectCommand.ExecuteNonQuery();

                // Only status 2 is turned into an exception. A SQL error inside the batch surfaces
                // as an exception from ExecuteNonQuery instead.
                if ((System.DBNull.Value != dsCommand.SelectCommand.Parameters["@OutValue"].Value))
                {
                    if ((System.Convert.ToInt32(dsCommand.SelectCommand.Parameters["@OutValue"].Value) == 2))
                    {

                        // The message tells the user the branch is not yet in the data center:
                        // sync the data, wait a minute, then generate the branch data again.
                        throw new Exception("数据中心不存在新机构名称，请先同步数据并等待一分钟，然后再生成该机构数据。");

                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;


            }

        }

        /// <summary>
        /// 获得最后删除数据日期
        /// </summary>
        public DateTime GetLastDelDataDateTime(object oBranchID, int databaseNO)
        {
            // GetDBDefault must return a table named "DBdefault" with at least one row. Only the
            // first row's DelDataDate is read.
            DataSet ds = GetDBDefault(oBranchID, databaseNO);

            return Convert.ToDateTime(ds.Tables["DBdefault"].Rows[0]["DelDataDate"]);
        }

        /// <summary>
        /// When the branch's "cannot delete after settlement date" setting is 1, endDate is moved
        /// back to the settlement cutoff if it falls later. The cutoff is a fixed base date plus
        /// the stored number of settlement days. Because endDate is passed by ref, the caller also
        /// sees the clipped value. The result is true when a non-empty range remains. Example: with
        /// a cutoff 100 days after the base date, an endDate 150 days after it becomes day 100, and
        /// a startDate at day 120 then gives false.
        /// </summary>
        public bool IsHaveDelDay(DateTime startDate, ref DateTime endDate)
        {
            using (CommonAccess ca = new CommonAccess())
            {
                if (ca.GetPKID(DBSetting.BranchID, CommonAccess.PKIDType.属性_不能删除结算日期之后的数据) == 1)
                {
                    {
                        int settlementDays = ca.GetPKID(DBSetting.BranchID, CommonAccess.PKIDType.结算日期);
                        DateTime dt = new DateTime(2006, 1, 1);
                        dt = dt.AddDays(settlementDays);
                        if (dt.Ticks < endDate.Ticks)
                        {
                            endDate = dt;
                        }
                    }
                }
            }
            // Comparing Ticks means the two times are equal when their ticks match, so a startDate
            // exactly at the clipped endDate still returns true.
            return (startDate.Ticks <= endDate.Ticks);
        }

        /// <summary>
        /// 插入IP
        /// </summary>
        /// <param name="strBranchID"></param>
        /// <param name="strDatabaseNO"></param>
        /// <param name="strIP"></param>
        public void InsertIP(string strBranchID, string strDatabaseNO, string strIP)
        {
            if ((ConnectionState.Open != dsCommand.SelectCommand.Connection.State)) { dsCommand.SelectCommand.Connection.Open(); }
            // Rows older than 30 minutes are purged first, so SWIP keeps only recent entries.
            dsCommand.SelectCommand.CommandText = "Delete From SWIP Where ChangeDate<dateadd(minute,-30,getdate()) ";
            dsCommand.SelectCommand.ExecuteNonQuery();
            dsCommand.SelectCommand.Parameters.Clear();
            // A new row is added only when the same IP has no entry from the last 5 minutes. This
            // stops repeated calls from adding duplicates. Null arguments are stored as empty
            // strings.
            dsCommand.SelectCommand.CommandText = "If Not Exists (Select * From SWIP Where IP=@IP And ChangeDate>=DateAdd(minute,-5,Getdate())) Insert SWIP(BranchID,DataBaseNO,IP) Select @BranchID,@DataBaseNO,@IP";
            dsCommand.SelectCommand.Parameters.Add("@IP", strIP ?? string.Empty);
            dsCommand.SelectCommand.Parameters.Add("@BranchID", strBranchID ?? string.Empty);
            dsCommand.SelectCommand.Parameters.Add("@DataBaseNO", strDatabaseNO ?? string.Empty);
            dsCommand.SelectCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Builds a weighted, sign-alternating digit sum starting from BarcodeNum. Each digit is
        /// multiplied by its 1-based position, and the sign flips from + to - at each step.
        /// Example: for 123 the result is BarcodeNum + 1 - 4 + 9 = BarcodeNum + 6.
        /// </summary>
        public static int GetBarcodeINT(long barcode)
        {
            int _Len;
            _Len = barcode.ToString().Length;
            string _Temp = barcode.ToString();
            int _BuncodeNum = BarcodeNum;
            int _Tag = 1;
            for (int i = 0; i < _Len; i++)
            {
                _BuncodeNum = _BuncodeNum + _Tag * (i + 1) * int.Parse(_Temp.Substring(i, 1));
                _Tag = _Tag * (-1);
            }
            return _BuncodeNum;
        }
        /// <summary>
        /// Appends a check digit to a 12-digit code. The code's decimal text must have at least 12
        /// characters, and only the first 12 are read.
        /// </summary>
        public static string GetGBBarcodeBy12(long iBarcodeStart)
        {
            string Result = iBarcodeStart.ToString();
            int[] MyBarCode = new int[12];
            for (int i = 0; i < 12; i++)
            {
                MyBarCode[i] = int.Parse(Result.Substring(i, 1));
            }
            //将代码中的第1位至第12位(共12位)的数字标记为E1~E12
            //(E1+E3+E5+E7+E9+E11)x1+(E2+E4+E6+E8+E10+E12)x3
            int mod = 1000 - (3 * (MyBarCode[1] + MyBarCode[3] + MyBarCode[5] + MyBarCode[7] + MyBarCode[9] + MyBarCode[11])
                + (MyBarCode[0] + MyBarCode[2] + MyBarCode[4] + MyBarCode[6] + MyBarCode[8] + MyBarCode[10]));
            // Subtracting the weighted sum from 1000 keeps the value positive, because the sum is
            // at most 216. Its last digit then equals (10 - sum mod 10) mod 10. Example: for
            // 690123456789 the sum is 3*34 + 26 = 128, so 1000 - 128 = 872 and the result is
            // 6901234567892.
            string modstr = mod.ToString();
            Result = Result + modstr.Substring(modstr.Length - 1, 1);
            return Result;
        }


        public DataTable GetSalesClientQty(DateTime startDate, DateTime endDate)
        {
            // Counts SWTranfficBranch rows per EmployeePKID within the whole days from startDate
            // to endDate.
            dsCommand.SelectCommand.CommandText = "Select EmployeePKID,Count(*)As ClientQty From SWTranfficBranch Where ChangeDate>=@StartDate And ChangeDate<@EndDate Group By EmployeePKID";
            dsCommand.SelectCommand.Parameters.Clear();
            dsCommand.SelectCommand.Parameters.Add("@StartDate", startDate.Date);
            // The end bound is the midnight after endDate and is exclusive. So endDate at 14:00 on
            // day D still counts all of day D.
            dsCommand.SelectCommand.Parameters.Add("@EndDate", endDate.AddDays(1).Date);
            DataTable dt = new DataTable();
            dsCommand.Fill(dt);
            return dt;
        }
        /// <summary>
        /// Counts and totals outbound StockIO orders (IOCategoryFlag=2) per employee by editing the
        /// base SQL text. dateType &gt; 0 replaces the WorkDate filter with orders whose
        /// StockIOstate row for that state changed inside the range. mustEquel false widens StateID
        /// to &gt;=. type 0 drops the return filter, type 2 keeps only returns, and any other value
        /// keeps non-returns.
        /// </summary>
        public DataTable GetSalesClientOrder(DateTime startDate, DateTime endDate, int stateID, bool mustEquel, int type, int dateType)
        {
            string sql = @"Select IsNull(EmployeePKID,'')EmployeePKID,Count(*)Qty,Sum(Amount)Amount From StockIO 
					Where IOCategoryFlag=2 And WorkDate>=@StartDate And WorkDate<@EndDate
					And StateID=@StateID 
					And IsReturn=0
					Group By EmployeePKID";
            if (dateType > 0)
            {
                // This runs before the StateID replacement. The inserted text holds "StateID="
                // followed by a number, not "@StateID", so the next Replace cannot match it.
                sql = sql.Replace("WorkDate>=@StartDate And WorkDate<@EndDate", "PKID In (Select PKID From StockIOstate where StopFlag=0 And StateID=" + dateType.ToString() + " And ChangeDate>=@StartDate And ChangeDate<@EndDate) ");
            }
            if (!mustEquel)
            {
                sql = sql.Replace("And StateID=@StateID", "And StateID>=@StateID");
            }
            // 0全部 1：正单 2： 退单
            if (type == 0)
            {
                sql = sql.Replace("And IsReturn=0", "");
            }
            else if (type == 2)
            {
                sql = sql.Replace("And IsReturn=0", "And IsReturn=1");
            }
            dsCommand.SelectCommand.CommandText = sql;
            dsCommand.SelectCommand.Parameters.Clear();
            dsCommand.SelectCommand.Parameters.Add("@StartDate", startDate.Date);
            dsCommand.SelectCommand.Parameters.Add("@EndDate", endDate.AddDays(1).Date);
            dsCommand.SelectCommand.Parameters.Add("@StateID", stateID);
            DataTable dt = new DataTable();
            dsCommand.Fill(dt);
            return dt;
        }

        /// <summary>
        /// 由明文字符串获得MD5的密文字符串
        /// </summary>
        /// <param name="cleanString">由外部传入的明文字符串</param>
        /// <returns>经MD5加密后的密文字符串</returns>
        public static String Encrypt(String cleanString)
        {
            // UnicodeEncoding turns the text into UTF-16 little-endian bytes, so the same text
            // hashed as UTF-8 gives a different hash. BitConverter.ToString writes the 16 hash
            // bytes as uppercase hex pairs joined by hyphens, 47 characters in all.
            Byte[] clearBytes = new UnicodeEncoding().GetBytes(cleanString);
            Byte[] hashedBytes = ((HashAlgorithm)CryptoConfig.CreateFromName("MD5")).ComputeHash(clearBytes);
            return BitConverter.ToString(hashedBytes);
        }

        /// <summary>
        /// 检查登录
        /// </summary>
        public Boolean CheckLogin(String strUserID, String strPassword)
        {
            // True only when a SWBaseUser row matches both UserID and Password and is not stopped,
            // has State 1 and has CanLoginZX set. This overload skips the extension check and all
            // the extra outputs.
            return Ag_DBFunction.IfHaveDataInDb(DBSetting.SqlConnection1, "Select UserID From SWBaseUser Where UserID=@strUserID And Password=@strPassword And StopFlag=0 And State=1 And CanLoginZX=1",
                true, new[] { "@strUserID", "@strPassword" }, new[] { strUserID, strPassword });
        }
        /// <summary>
        /// 检查登录
        /// </summary>
        public Boolean CheckLogin(String strUserID, String strPassword, out string strConnection, out Boolean isHideTel)
        {
            Boolean isSaveLog;
            int barcodeNum;
            // Passes an empty extension number and discards isSaveLog and barcodeNum.
            return CheckLogin(strUserID, strPassword, out strConnection, out isHideTel, string.Empty, out isSaveLog, out barcodeNum);
        }


        /// <summary>
        /// 检查登录
        /// </summary>
        public Boolean CheckLogin(String strUserID, String strPassword, out string strConnection, out Boolean isHideTel, string strTelNO, out Boolean isSaveLog, out int barcodeNum)
        {
            string oaUserID;
            string oaPassword;
            // Discards the OA account outputs of the full overload.
            return CheckLogin(strUserID, strPassword, out strConnection, out isHideTel, strTelNO, out isSaveLog, out barcodeNum, out oaUserID, out oaPassword);
        }

        /// <summary>
        /// 检查登录
        /// </summary>
        public Boolean CheckLogin(String strUserID, String strPassword, out string strConnection, out Boolean isHideTel, string strTelNO, out Boolean isSaveLog, out int barcodeNum, out string oaUserID, out string oaPassword)
        {
            // The credential result is worked out first, but the extension check, barcodeNum and
            // the OA fields are still read when it is false. The extra settings and the phone
            // mapping come only on success.
            isSaveLog = false;
            Boolean result = Ag_DBFunction.IfHaveDataInDb(DBSetting.SqlConnection1, "Select UserID From SWBaseUser Where UserID=@strUserID And Password=@strPassword And StopFlag=0 And State=1 And CanLoginZX=1",
                true, new[] { "@strUserID", "@strPassword" }, new[] { strUserID, strPassword });

            // LoginFJNO holds a comma-separated list of allowed extensions. An empty value lets
            // the user log in from any extension.
            string fj = Ag_DBFunction.Get_FirstFldFromDB(DBSetting.SqlConnection1, "Select LoginFJNO From SWBaseUser Where UserID=@strUserID",
                    true, new[] { "@strUserID" }, new[] { strUserID });
            if (fj.Trim() != string.Empty)
            {
                string[] lst = fj.Split(new char[] { ',' });
                bool iscould = false;
                for (int i = 0; i < lst.Length; i++)
                {
                    // Entries are trimmed before comparing, so "101, 102" accepts "102". An empty
                    // strTelNO matches only an empty entry, as in "101,,102". strTelNO must not be
                    // null here.
                    if (strTelNO.Trim() == lst[i].Trim())
                    {
                        iscould = true;
                        break;
                    }
                }
                if (!iscould)
                {
                    // The message says the extension used to log in is not in the allowed range.
                    // It is thrown even when the password was correct.
                    throw new Exception("登录的分机号码不在允许范围！");
                }
            }

            // These are the values the caller gets on failure: an empty connection string and
            // isHideTel true.
            strConnection = string.Empty;
            isHideTel = true;
            // barcodeNum comes from PubStaticData row id 0 and must convert to an integer.
            barcodeNum = Convert.ToInt32(Ag_DBFunction.Get_FirstFldFromDB(DBSetting.SqlConnection1, "select value from pubstaticdata Where id=0", true, new string[0], new string[0]));
            oaUserID = Ag_DBFunction.Get_FirstFldFromDB(DBSetting.SqlConnection1, "Select OA_UserID From SWBaseUser Where UserID=@strUserID",
                    true, new[] { "@strUserID" }, new[] { strUserID });
            oaPassword = Ag_DBFunction.Get_FirstFldFromDB(DBSetting.SqlConnection1, "Select OA_Password From SWBaseUser Where UserID=@strUserID",
                    true, new[] { "@strUserID" }, new[] { strUserID });

            if (result)
            {
                // On success strConnection is the Value of a fixed PubStaticData row.
                strConnection = Ag_DBFunction.Get_FirstFldFromDB(DBSetting.SqlConnection1, "Select Value From PubStaticData Where ID=19999", true, new string[0], new string[0]);
                isHideTel = POS.BaseData.Configuration.TelIsHidden;
                isSaveLog = POS.BaseData.Configuration.IsSaveLog;
                if (isHideTel)
                {
                    // The configured hiding stays on only if the user's group has a SWRoleDetail
                    // row for the ProgramID in the query. Otherwise the phone is shown. When
                    // TelIsHidden is false, this query is skipped.
                    isHideTel = Ag_DBFunction.IfHaveDataInDb(DBSetting.SqlConnection1, @"Select * From DBO.SWRoleDetail 
				Where GroupID =(Select Groupid From SWBaseUser Where UserID=@strUserID)
				And ProgramID=1809",
                        true, new[] { "@strUserID" }, new[] { strUserID });
                }

                if (strTelNO != string.Empty)
                {
                    //更新电话和Userid的关系表
                    string wmUserID = Ag_DBFunction.Get_FirstFldFromDB(DBSetting.SqlConnection1, @"Select EmployeeID From BaseEmployee Where EmployeePKID =(
							Select UserPKID From SWBaseUser Where UserID=@strUserID)",
                        true, new[] { "@strUserID" }, new[] { strUserID });
                    dsCommand.SelectCommand.Parameters.Clear();
                    // Upserts the link from the extension to the employee behind this login, so
                    // each Tel keeps one SWTelAndEmployee row that points at the last user to log
                    // in there.
                    dsCommand.SelectCommand.CommandText = @"If Not Exists(Select * From SWTelAndEmployee Where Tel=@Tel)
	Insert SWTelAndEmployee(Tel,EmployeeID) Select @Tel,@EmployeeID
Else
	Update SWTelAndEmployee Set EmployeeID=@EmployeeID Where Tel=@Tel";
                    dsCommand.SelectCommand.Parameters.Add("@Tel", strTelNO ?? string.Empty);
                    dsCommand.SelectCommand.Parameters.Add("@EmployeeID", wmUserID ?? string.Empty);
                    if (dsCommand.SelectCommand.Connection.State != ConnectionState.Open)
                    {
                        dsCommand.SelectCommand.Connection.Open();
                    }
                    dsCommand.SelectCommand.ExecuteNonQuery();
                }
            }

            return result;
        }


        /// <summary>
        /// Finds the UserID whose employee record has the given WorkMobile. It returns the first
        /// row's UserID, or an empty string when nothing matches.
        /// </summary>
        public string GetUserId(string wmUserId)
        {
            dsCommand.SelectCommand.Parameters.Clear();
            dsCommand.SelectCommand.CommandText = "select  b.UserID from  BaseEmployee a INNER JOIN SWBaseUser b on a.EmployeePKID = b.UserPKID and a.WorkMobile=@WorkMobile ";
            dsCommand.SelectCommand.Parameters.Add("@WorkMobile", wmUserId ?? string.Empty);
            DataTable dt = new DataTable();
            dsCommand.Fill(dt);
            if (dt != null && dt.Rows.Count > 0)
            {
                return dt.Rows[0][0].ToString();
            }
            return "";
        }


        /// <summary>
        /// Sets Type on the SWTelList row linked through SWTelExtraList by UniqueKey. If no
        /// extra-list row matches, the subquery yields NULL and no row is updated.
        /// </summary>
        public void UpdateSWTelList(string uniqueKey, TelType telType)
        {
            dsCommand.SelectCommand.Parameters.Clear();
            dsCommand.SelectCommand.CommandText = "Update SWTelList set type=@Type where  PKID = (select TOP 1  SWTelId from SWTelExtraList where UniqueKey=@UniqueKey)";
            dsCommand.SelectCommand.Parameters.Add("@Type", telType);
            dsCommand.SelectCommand.Parameters.Add("@UniqueKey", uniqueKey);
            if ((ConnectionState.Open != dsCommand.SelectCommand.Connection.State)) { dsCommand.SelectCommand.Connection.Open(); }
            dsCommand.SelectCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Stores the call length in Secs, finding the SWTelList row the same way as the Type
        /// overload.
        /// </summary>
        public void UpdateSWTelList(string uniqueKey, int callLength)
        {
            dsCommand.SelectCommand.Parameters.Clear();
            dsCommand.SelectCommand.CommandText = "Update SWTelList set Secs=@CallLength where  PKID = (select TOP 1  SWTelId from SWTelExtraList where UniqueKey=@UniqueKey)";
            dsCommand.SelectCommand.Parameters.Add("@CallLength", callLength);
            dsCommand.SelectCommand.Parameters.Add("@UniqueKey", uniqueKey);
            if ((ConnectionState.Open != dsCommand.SelectCommand.Connection.State)) { dsCommand.SelectCommand.Connection.Open(); }
            dsCommand.SelectCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Returns every column of the BaseEmployee row linked to the user through
        /// SWBaseUser.UserPKID, or an empty table when none is linked.
        /// </summary>
        public DataTable GetBaseEmployee(string userId)
        {
            dsCommand.SelectCommand.Parameters.Clear();
            dsCommand.SelectCommand.CommandText = "select * from BaseEmployee where  EmployeePKID = (select UserPKID from SWBaseUser where UserID=@UserId) ";
            dsCommand.SelectCommand.Parameters.Add("@UserId", userId);
            DataTable dt = new DataTable();
            dsCommand.Fill(dt);
            return dt;
        }
    }
}
