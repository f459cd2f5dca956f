/*
 * Writes web front-end data into the POS database and reads SMS account settings back. It covers
 * client records, web orders, log entries, a WeChat application list, order and check assignments,
 * employee checks and bulk reassignment of clients between employees. Almost every method reuses
 * dsCommand.SelectCommand: it replaces the CommandText, usually clears and rebinds the parameters,
 * opens the connection if it is not already open and executes. Because of this, calls on one
 * instance must not overlap. Passwords that SMSUpdateSetting encrypts for types other than 7 and 8
 * are read back by both GetSMSTypeByBranchID overloads through Security.Explain.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Agsoft.DB.Common;
using POS.BaseData;
using Agsoft.WinApp.Common;
namespace POS.DataAccess
{
    public partial class UserAccess : IDisposable
    {
        /// <summary>
        /// Upserts a client as a BaseBranch row of Type 5 keyed by strClientID, then gives it an
        /// SWEmployeeAndBranch row for the fixed employee key if it has none. The insert branch
        /// sets ClientID, Type, DatabaseNO, CreateUserPKID, IsNoUserPKID, the empty province, city
        /// and area IDs and Custom3. The update branch leaves all of these untouched on an existing
        /// client. BranchDesc is bound to strClientID, while strClientDesc goes to LXName.
        /// </summary>
        public void SaveUIClient(string strClientID,string strClientDesc,string strTel1,string strTel2,string strTel3,string strAddress,string strZip,string strLY,string strYX,string strEmail,string strSexual)
        {
            this.dsCommand.SelectCommand.CommandText="\r\n\t\t\t\tIf Not Exists(Select * From BaseBranch Where BranchID=@BranchID)\r\n\t\t\t\t\tInsert BaseBranch (BranchID,ClientID,BranchDesc,Type,Custom1,Custom2,LXName,LXTel,LXTel2,LXTel3,LXAddress,DataBaseNO,CreateUserPKID,IsNoUserPKID,ProvinceID,CityID,AreaID,Desc1,Desc6,Desc7,Tel1,Tel2,Tel3,Custom3) Select @BranchID,'',@BranchDesc,5,@Custom1,@Custom2,@LXName,@LXTel,@LXTel2,@LXTel3,@LXAddress,8,@CreateUserPKID,@IsNoUserPKID,'','','',@Desc1,@Desc6,@Desc7,@Tel1,@Tel2,@Tel3,@Custom3\r\n\t\t\t\tElse \r\n\t\t\t\t\tUpdate BaseBranch Set BranchDesc=@BranchDesc,LXTel=@LXTel,LXTel2=@LXTel2,LXTel3=@LXTel3,Tel1=@Tel1,Tel2=@Tel2,Tel3=@Tel3,LXName=@LXName\r\n\t\t\t\t\t\t\t,LXAddress=@LXAddress,Desc6=@Desc6,Desc7=@Desc7,Custom1=@Custom1,Custom2=@Custom2,Desc1=@Desc1 \t\t\t\t\t\t\r\n\t\t\t\t\t\tWhere BranchID=@BranchID\r\n\t\t\t\tIf Not Exists(Select * From SWEmployeeAndBranch Where BranchID=@BranchID)\r\n\t\t\t\t\tInsert SWEmployeeAndBranch Select 'BranchZB__9999',@BranchID\r\n\t\t\t\t";
            this.dsCommand.SelectCommand.Parameters.Clear();
            // The explicit VarChar size of 10 makes SqlClient send at most 10 characters of the
            // ID. The other parameters infer their type from the value.
            this.dsCommand.SelectCommand.Parameters.Add("@BranchID",SqlDbType.VarChar,10).Value=strClientID;
            this.dsCommand.SelectCommand.Parameters.Add("@BranchDesc",strClientID);
            // Nullable inputs are mapped to empty strings because a parameter whose Value is null,
            // rather than DBNull, is not sent with the command. strClientID, strClientDesc and
            // strAddress get no such mapping.
            this.dsCommand.SelectCommand.Parameters.Add("@Custom1",strLY==null?string.Empty:strLY);
            this.dsCommand.SelectCommand.Parameters.Add("@Custom2",strYX==null?string.Empty:strYX);
            this.dsCommand.SelectCommand.Parameters.Add("@Custom3","BranchZB__9999");
            this.dsCommand.SelectCommand.Parameters.Add("@LXName",strClientDesc);
            this.dsCommand.SelectCommand.Parameters.Add("@LXTel",strTel1==null?string.Empty:strTel1);
            this.dsCommand.SelectCommand.Parameters.Add("@LXTel2",strTel2==null?string.Empty:strTel2);
            this.dsCommand.SelectCommand.Parameters.Add("@LXTel3",strTel3==null?string.Empty:strTel3);
            this.dsCommand.SelectCommand.Parameters.Add("@LXAddress",strAddress);
            this.dsCommand.SelectCommand.Parameters.Add("@CreateUserPKID","BranchZB__9999");
            this.dsCommand.SelectCommand.Parameters.Add("@IsNoUserPKID","0");
            this.dsCommand.SelectCommand.Parameters.Add("@Desc6",strZip==null?string.Empty:strZip);
            this.dsCommand.SelectCommand.Parameters.Add("@Desc7",strEmail==null?string.Empty:strEmail);
            this.dsCommand.SelectCommand.Parameters.Add("@Desc1",strSexual==null?string.Empty:strSexual);
            // The LX phone columns keep the raw values, while Tel1 to Tel3 drop the first and last
            // character of any value at least 8 long. For example, "x12345678y" (10 characters)
            // becomes Substring(1, 8) = "12345678". Null, empty and shorter values pass through
            // unchanged.
            this.dsCommand.SelectCommand.Parameters.Add("@Tel1",strTel1==null || strTel1==string.Empty ||strTel1.Length <8?strTel1 :strTel1.Substring(1,strTel1.Length -2));
            this.dsCommand.SelectCommand.Parameters.Add("@Tel2",strTel2==null || strTel2==string.Empty || strTel2.Length <8? strTel2: strTel2.Substring(1,strTel2.Length -2));
            this.dsCommand.SelectCommand.Parameters.Add("@Tel3",strTel3==null || strTel3==string.Empty || strTel3.Length <8? strTel3:strTel3.Substring(1,strTel3.Length-2));
            // The connection is only opened when needed and is left open afterwards, so later
            // calls on the same instance reuse it.
            if(this.dsCommand.SelectCommand.Connection.State != ConnectionState.Open)
                this.dsCommand.SelectCommand.Connection.Open();
            this.dsCommand.SelectCommand.ExecuteNonQuery();
        }
        /// <summary>
        /// Creates a web order, or rewrites an existing one, as a StockIO document identified by
        /// strDescID. The header, the StockIODD lines and a single StockIOD summary row are saved
        /// through StockIOAccess, and a StockIOState row is then added. Throws when the first table
        /// of orderDetailData has no rows, or when the existing order has StateID 30 or more.
        /// </summary>
        public void SaveUIOrder(string strClientID,DateTime orderDate,string strDescID,string strAddress,string strTel,string strTel2,string strClientDesc,DataSet orderDetailData,string strRemarks,string strZFFS)
        {
            if(orderDetailData==null || orderDetailData.Tables.Count==0 ||orderDetailData.Tables[0].Rows.Count==0)
                throw new Exception("没有包含任何明细数据！");
            // An empty result is taken to mean no order with this DescID exists yet. Otherwise the
            // returned PKID is reused as the master key.
            string SPKID=Ag_DBFunction.Get_FirstFldFromDB(DBSetting.SqlConnection1,"Select PKID From StockIO Where DescID=@strDescID",true,new string[]{"@strDescID"},new string[]{strDescID});
            bool ifHaveState=SPKID!=string.Empty;
            string SpkidD=string.Empty;
            StockIOData stockIOData;
            DataRow dr;
            if(ifHaveState)
            {
                if(Ag_DBFunction.IfHaveDataInDb(DBSetting.SqlConnection1,"Select PKID From StockIO Where DescID=@strDescID And StateID>=30",true,new string[]{"@strDescID"},new string[]{strDescID}))
                    throw new Exception("单据已发货，不允许再修改！");
                using(StockIOAccess stockIOAccess=new StockIOAccess())
                {
                    // Loads the existing order by DescID, with a WorkDate window from ten years
                    // ago to tomorrow. Row 0 of StockIO is then edited in place.
                    stockIOData=stockIOAccess.FillMaster(new object[]{"BranchZB"},null,null,strDescID,null,DateTime.Now .AddYears (-10),DateTime.Now.AddDays(1),false,false,false,null,string.Empty,null,null,null,null,null,false,false,false,false);
                    dr=stockIOData.Tables["StockIO"].Rows[0];
                }
                // The PKID1 of the first StockIOD row is reused so the detail key stays the same.
                // A new key is drawn only when the order has no StockIOD row.
                if(stockIOData.Tables["StockIOD"].Rows.Count!=0)
                    SpkidD=stockIOData.Tables["StockIOD"].Rows[0]["PKID1"].ToString();
                else
                {
                    using(CommonAccess commonAccess=new CommonAccess())
                    {
                        SpkidD=commonAccess.GetPKID(DBSetting.BranchID,DBSetting.DatabaseNO).ToString();
                    }
                }
            }
            else
            {
                using(CommonAccess commonAccess=new CommonAccess())
                {
                    // Two successive GetPKID calls give the new master key (SPKID) and the new
                    // detail key (SpkidD).
                    SPKID=commonAccess.GetPKID(DBSetting.BranchID,DBSetting.DatabaseNO).ToString();
                    SpkidD=commonAccess.GetPKID(DBSetting.BranchID,DBSetting.DatabaseNO).ToString();
                }
                stockIOData=new StockIOData ();
                dr=stockIOData.Tables["StockIO"].NewRow ();
            }
            #region 填入单据特征
            // These header values are written on both paths. An edited order is therefore reset to
            // the same fixed branch, stock, state, category and employee values as a new one, and
            // ChangeDate is refreshed.
            dr["PKID"]=SPKID;
            dr["BranchID"]="BranchZB";
            dr["StockPKID"]="ZZZZZZZZZZ";
            dr["DescID"]=strDescID;
            dr["DoneFlag"]="0";
            dr["CheckFlag"]="0";
            dr["ChangeDate"]=DateTime.Now;
            dr["WorkDate"]=orderDate.Date;
            dr["IOCategoryFlag"]=2;
            dr["IOSignFlag"]=0;
            dr["ToBranchID"]=strClientID;
            dr["DatabaseNO"]=8;
            dr["EmployeePKID"]="BranchZB__9999";
            dr["CustomIOType"]="130";
            dr["StateID"]=20;
            // The payment method ID is found by its description, and an unknown description stores
            // "0". The IsDSHK lookup below uses the raw lookup result rather than the "0"
            // fallback, so with no match it queries with an empty ID.
            string strZFFSID=Ag_DBFunction.Get_FirstFldFromDB(DBSetting.SqlConnection1,"Select ZFFSID From BaseZFFS Where ZFFSDesc=@strZFFS",true,new string[]{"@strZFFS"},new string[]{strZFFS});
            dr["ZFFSID"]=strZFFSID==string.Empty?"0":strZFFSID;
            string strIsDSHK=Ag_DBFunction.Get_FirstFldFromDB(DBSetting.SqlConnection1,"Select IsDSHK From BaseZFFS Where ZFFSID=@strZFFSID",true,new string[]{"@strZFFSID"},new string[]{strZFFSID});
            dr["IsDSHK"]=strIsDSHK;
            dr["UserPKID"]="BranchZB__9999";
            dr["Remarks"]=strRemarks;
            // An existing order's row already belongs to the StockIO table, so only a newly
            // created row is added.
            if(!ifHaveState)
                stockIOData.Tables["StockIO"].Rows.Add (dr);

            #endregion

            #region 保存明细
            DataTable orderDetailTable=orderDetailData.Tables[0];
            DataTable dt=stockIOData.Tables["StockIODD"];
            DataTable dtStockIOD=stockIOData.Tables["StockIOD"];
            int iQty=0;
            double dAmount=0;
            // Each input row becomes one StockIODD line under the detail key SpkidD. Price is also
            // copied to DefaultPrice and Discount is fixed at 1. The input table must supply
            // GoodsID, ColorID, SizeID, Price, Qty and Amount.
            foreach(DataRow row in orderDetailTable.Rows)
            {
                dr=dt.NewRow ();
                dr["BrandID"]="Z";
                dr["BranchID"]="BranchZB";
                dr["PKID"]=SpkidD;
                dr["GoodsID"]=row["GoodsID"];
                dr["ColorID"]=row["ColorID"];
                dr["SizeID"]=row["SizeID"];
                dr["Price"]=row["Price"];
                dr["Qty"]=row["Qty"];
                dr["Amount"]=row["Amount"];
                dr["DefaultPrice"]=row["Price"];
                dr["Discount"]=1;
                dt.Rows.Add (dr);

                // Totals for the summary row: Qty is summed as integers, and each Amount is
                // rounded to 2 decimals before summing. For example, 3.333 and 1.111 add up to
                // 3.33 + 1.11 = 4.44.
                iQty=iQty+Convert .ToInt32 (row["Qty"]);
                dAmount=dAmount+AgMath.Round(Convert.ToDouble (row["Amount"]),2);				
            }	
            // Only one StockIOD row is kept per order. An existing one is updated in place,
            // otherwise a new one is created and added.
            bool isNewHeader=dtStockIOD.Rows.Count==0;
            dr=isNewHeader?dtStockIOD.NewRow ():dtStockIOD.Rows[0];
            dr["BranchID"]="BranchZB";
            dr["PKID"]=SPKID;
            dr["PKID1"]=SpkidD;
            dr["ChangeDate"]=DateTime.Now;
            dr["UserPKID"]="BranchZB__9999";
            dr["Qty"]=iQty;
            dr["Amount"]=dAmount;
            if(isNewHeader)
                dtStockIOD.Rows.Add (dr);
            using(StockIOAccess sioAccess1=new StockIOAccess())
            {
                // The master is saved before the detail, both through one StockIOAccess instance
                // that is disposed afterwards.
                sioAccess1.SaveMaster(stockIOData,true);
                sioAccess1.SaveDetail(stockIOData,true);
            }
            #endregion

            // Appends a state record with the next BatchID for this PKID. With batches 1 and 2
            // present it writes 3; with none it writes 1. It runs on this instance's own command
            // after the StockIOAccess saves have finished.
            this.dsCommand.SelectCommand.CommandText="Insert StockIOState (BranchID,PKID,BatchID,StateID,UserPKID,Remarks,DataBaseNO) Select 'BranchZB',@PKID,(Select IsNull(Max(BatchID),0)+1 From stockiostate Where BranchID='BranchZB' And PKID=@PKID),20,'BranchZB__9999','网络前台批准订单',8";
            this.dsCommand.SelectCommand.Parameters.Clear();
            this.dsCommand.SelectCommand.Parameters.Add("@PKID",SPKID);
            if(this.dsCommand.SelectCommand.Connection.State != ConnectionState.Open)
                this.dsCommand.SelectCommand.Connection.Open();
            this.dsCommand.SelectCommand.ExecuteNonQuery();
        }
        /// <summary>
        /// Writes one WebLog row, storing the LogType as its integer value.
        /// </summary>
        public void InsertWebLog1(LogType type,string strRemarks)
        {
            this.dsCommand.SelectCommand.CommandText="Insert DBO.WebLog(Type,Remarks) Select @Type,@Remarks";
            this.dsCommand.SelectCommand.Parameters.Clear();
            this.dsCommand.SelectCommand.Parameters.Add("@Type",(int)type);
            this.dsCommand.SelectCommand.Parameters.Add("@Remarks",strRemarks);
            if(ConnectionState.Open != this.dsCommand.SelectCommand.Connection.State )
                this.dsCommand.SelectCommand.Connection.Open();
            this.dsCommand.SelectCommand.ExecuteNonQuery();
        }
        /// <summary>
        /// Creates and disposes a separate UserAccess for each entry, so callers need no instance
        /// of their own.
        /// </summary>
        public static  void InsertWebLog(LogType type,string strRemarks)
        {
            using(UserAccess userAccess=new UserAccess())
            {
                userAccess.InsertWebLog1(type,strRemarks);
            }
        }
        /// <summary>
        /// Refreshes SWWXInList from an incoming table. The staging table SWWXInListTmp is emptied,
        /// the incoming rows are copied into it and saved, and a single SQL batch then merges it
        /// into the main list. The input table must contain the PHONE, STATE, ID, WX_ACCOUNT,
        /// USERNAME, APPLY_TIME, SOURCE and INTENTION columns, or the row indexers throw.
        /// </summary>
        public void SaveWXList(DataTable table)
        {
            this.dsCommand.SelectCommand.CommandText ="Truncate table swwxinlisttmp";
            if(ConnectionState.Open != this.dsCommand.SelectCommand.Connection.State )
                this.dsCommand.SelectCommand.Connection.Open();
            this.dsCommand.SelectCommand.ExecuteNonQuery();

            Ag_DataTable ag_DataTable = new Ag_DataTable();

            // The "Where 1=0" query returns only the schema, which gives an empty table with the
            // staging columns to add rows to.
            AgTable dt = ag_DataTable.Fill(this.dsCommand.SelectCommand.Connection,"Select * From SWWXInListTmp Where 1=0","SWWXInListTmp"); 
            foreach(DataRow dr in table.Rows)
            {
                DataRow row=dt.NewRow();
                row["Tel"]=dr["PHONE"];
                row["State"]=dr["STATE"];
                row["ID"]=dr["ID"];
                row["WXName"]=dr["WX_ACCOUNT"];
                row["LXName"]=dr["USERNAME"];
                row["ChangeDate"]=dr["APPLY_TIME"];
                row["Custom1"]=dr["SOURCE"];
                row["Custom2"]=dr["INTENTION"];
                dt.Rows.Add(row);
            }
            dt.Ag_DataTable.Save();
            // The batch first updates State where it changed, then inserts staged IDs not yet
            // listed. The insert uses Select A.*, so the staging column order must match its
            // column list. Unlinked entries are then matched to BaseBranch on Tel1, Tel2 and Tel3
            // in turn. Each step touches only rows whose BranchID is still empty, so a Tel1 match
            // wins over Tel2 and Tel2 over Tel3. Linked entries not yet handled get one remark per
            // employee assigned to the branch and are marked IsDoneFlag=1, so a rerun adds no
            // second remark.
            this.dsCommand.SelectCommand.CommandText ="\r\nUpdate B Set State=A.State From SWWXInListTmp A\r\nInner Join SWWXInList B On A.ID=B.ID\r\nWhere A.State<>B.State\r\n\r\nInsert SWWXInList(ID,LXName,Tel,WXName,Custom1,State,ChangeDate,Custom2)\r\nSelect A.* From SWWXInListTmp A\r\nLeft Join SWWXInList B On A.ID=B.ID\r\nWhere B.ID Is Null\r\n\r\nUpdate A Set BranchID=B.BranchID,IsNew=0 From SWWXInList A\r\nInner Join BaseBranch B On A.Tel=B.Tel1\r\nWhere A.BranchID =''\r\nUpdate A Set BranchID=B.BranchID,IsNew=0 From SWWXInList A\r\nInner Join BaseBranch B On A.Tel=B.Tel2\r\nWhere A.BranchID =''\r\nUpdate A Set BranchID=B.BranchID,IsNew=0 From SWWXInList A\r\nInner Join BaseBranch B On A.Tel=B.Tel3\r\nWhere A.BranchID =''\r\n\r\n--对已经存在的客户增加相应的代办提醒以及更新对应的微信号和来源\r\nSelect PKID,BranchID Into #Tmp1 From SWWXInList Where BranchID>'' And IsDoneFlag=0 \r\nInsert SWBranchRemarks(BranchID,Type,Tital,Remarks,UserPKID,ChangeDate,IsTip,TipDateTime,TipUserPKID,RemarksType)\r\nSelect BranchID,'微信','扫码申请','提交了一次申请',EmployeePKID,GetDate(),1,GetDate(),EmployeePKID,0 From SWEmployeeAndBranch Where BranchID In (Select BranchID From #Tmp1)\r\nUpdate SWWXInList Set IsDoneFlag=1 Where PKID In (Select PKID From #Tmp1)\r\nDrop Table #Tmp1\r\n";
            if(ConnectionState.Open != this.dsCommand.SelectCommand.Connection.State )
                this.dsCommand.SelectCommand.Connection.Open();
            this.dsCommand.SelectCommand.ExecuteNonQuery();
        }
        /// <summary>
        /// Runs only the linking and remark steps of SaveWXList's batch against the existing
        /// SWWXInList, with no staging.
        /// </summary>
        private void RefeshWXInList()
        {
            this.dsCommand.SelectCommand.CommandText="\r\nUpdate A Set BranchID=B.BranchID,IsNew=0 From SWWXInList A\r\nInner Join BaseBranch B On A.Tel=B.Tel1\r\nWhere A.BranchID =''\r\nUpdate A Set BranchID=B.BranchID,IsNew=0 From SWWXInList A\r\nInner Join BaseBranch B On A.Tel=B.Tel2\r\nWhere A.BranchID =''\r\nUpdate A Set BranchID=B.BranchID,IsNew=0 From SWWXInList A\r\nInner Join BaseBranch B On A.Tel=B.Tel3\r\nWhere A.BranchID =''\r\n\r\n--对已经存在的客户增加相应的代办提醒以及更新对应的微信号和来源\r\nSelect PKID,BranchID Into #Tmp1 From SWWXInList Where BranchID>'' And IsDoneFlag=0 \r\nInsert SWBranchRemarks(BranchID,Type,Tital,Remarks,UserPKID,ChangeDate,IsTip,TipDateTime,TipUserPKID,RemarksType)\r\nSelect BranchID,'微信','扫码申请','提交了一次申请',EmployeePKID,GetDate(),1,GetDate(),EmployeePKID,0 From SWEmployeeAndBranch Where BranchID In (Select BranchID From #Tmp1)\r\nUpdate SWWXInList Set IsDoneFlag=1 Where PKID In (Select PKID From #Tmp1)\r\nDrop Table #Tmp1\r\n";
            if(ConnectionState.Open != this.dsCommand.SelectCommand.Connection.State )
                this.dsCommand.SelectCommand.Connection.Open();
            this.dsCommand.SelectCommand.ExecuteNonQuery();
        }
        /// <summary>
        /// When a StockIO row with this PKID exists, it sets the order's GDUserPKID to the
        /// employee. It also adds a branch remark for the order's ToBranchID whose text ends with
        /// the DescID. The assigning user is stored as UserPKID and the employee as TipUserPKID. An
        /// unknown PKID changes nothing and raises no error.
        /// </summary>
        public void SaveGDList(int pkid,string strEmployeePKID,string strUserPKID)
        {
            this.dsCommand.SelectCommand.CommandText="If Exists(select * from StockIO Where PKID=@PKID)\r\n\t\t\t\tBegin\r\n                Declare @BranchID varchar(20)\r\n                Declare @DescID varchar(20)\r\n                Select @BranchID=ToBranchID,@DescID=DescID From StockIO Where PKID=@PKID\r\n\t\t\t\tUpdate StockIO Set GDUserPKID=@EmployeePKID Where PKID=@PKID\r\n                Insert SWBranchRemarks(BranchID,Type,Tital,Remarks,UserPKID,IsTip,TipUserPKID,RemarksType,Type1)\r\n                    Select @BranchID,'跟单','分配跟单任务','分配订单：'+@DescID,@UserPKID,0,@EmployeePKID,0,'分配跟单'\r\n\t\t\t\tEnd";
            this.dsCommand.SelectCommand.Parameters.Clear();
            this.dsCommand.SelectCommand.Parameters.Add("@PKID",pkid);
            this.dsCommand.SelectCommand.Parameters.Add("@EmployeePKID",strEmployeePKID);
            this.dsCommand.SelectCommand.Parameters.Add("@UserPKID",strUserPKID);
            if(ConnectionState.Open != this.dsCommand.SelectCommand.Connection.State )
                this.dsCommand.SelectCommand.Connection.Open();
            this.dsCommand.SelectCommand.ExecuteNonQuery();
        }
        /// <summary>
        /// Stores the employee in Remarks1 only while that column is null or empty. The first
        /// assignment therefore sticks, and later calls for the same order change nothing.
        /// </summary>
        public void SaveCheckList(int pkid,string strEmployeePKID)
        {
            this.dsCommand.SelectCommand.CommandText="If Exists(select * from StockIO Where PKID=@PKID And IsNull(Remarks1,'')='')\r\n\t\t\t\tBegin\r\n\t\t\t\tUpdate StockIO Set Remarks1=@EmployeePKID Where PKID=@PKID\r\n\t\t\t\tEnd";
            this.dsCommand.SelectCommand.Parameters.Clear();
            this.dsCommand.SelectCommand.Parameters.Add("@PKID",pkid);
            this.dsCommand.SelectCommand.Parameters.Add("@EmployeePKID",strEmployeePKID);
            if(ConnectionState.Open != this.dsCommand.SelectCommand.Connection.State )
                this.dsCommand.SelectCommand.Connection.Open();
            this.dsCommand.SelectCommand.ExecuteNonQuery();

        }
        /// <summary>
        /// Gives the user row the next ID, max + 1 over SWBaseUser (1 on an empty table), and reads
        /// it back. For example, a current maximum of 41 gives 42. If no row has this UserID, the
        /// update changes nothing, ExecuteScalar returns null and Convert.ToInt32 yields 0.
        /// </summary>
        public int SaveUserID(string strUserID)
        {
            this.dsCommand.SelectCommand.CommandText="Declare @ID int\r\nSelect @ID=IsNull(Max(ID),0)+1 From SWBaseUser\r\nUpdate SWBaseUser Set ID=@ID Where UserID=@UserID";
            this.dsCommand.SelectCommand.Parameters.Clear();
            this.dsCommand.SelectCommand.Parameters.Add("@UserID",strUserID==null?string.Empty:strUserID);
            if(ConnectionState.Open != this.dsCommand.SelectCommand.Connection.State )
                this.dsCommand.SelectCommand.Connection.Open();
            this.dsCommand.SelectCommand.ExecuteNonQuery();
            // The @UserID parameter bound above stays in the collection and serves this second
            // query too.
            this.dsCommand.SelectCommand.CommandText="Select ID From SWBaseUser Where UserID=@UserID";
            if(ConnectionState.Open != this.dsCommand.SelectCommand.Connection.State )
                this.dsCommand.SelectCommand.Connection.Open();
            return Convert .ToInt32 (this.dsCommand.SelectCommand.ExecuteScalar ());
        }
        /// <summary>
        /// Returns true when basecustom has a Type 20 row whose Value equals the phone with
        /// apostrophes removed. A null phone throws at Replace.
        /// </summary>
        public bool CheckIsBlack(string strTel)
        {
            return Ag_DBFunction.IfHaveDataInDb(this.dsCommand.SelectCommand.Connection,"Select [Value] from basecustom Where Type=20 And [Value]=@strTel",true,new string[]{"@strTel"},new string[]{strTel.Replace ("'","")});
        }		
        /// <summary>
        /// Each call inserts a new SWSMSUser row with PKID 0 and name "默认"; no existing row is
        /// updated. For types other than 7 and 8, a null password throws at Length.
        /// </summary>
        public void SMSUpdateSetting(string strUserID,string strPassword,string strType)
        {
            this.dsCommand.SelectCommand.CommandText="Insert SWSMSUser(PKID,SMSName,SMSType,UserName,Password)\r\n\t\t\t\tSelect 0,'默认',@SMSType,@UserName,@Password";
            this.dsCommand.SelectCommand.Parameters.Clear();
            this.dsCommand.SelectCommand.Parameters.Add("@SMSType",strType);
            this.dsCommand.SelectCommand.Parameters.Add("@UserName",strUserID);
            // Types 7 and 8 are stored as given, as GetSMSTypeByBranchID reads them. Other passwords
            // shorter than 3 characters are replaced with "000" before encryption.
            this.dsCommand.SelectCommand.Parameters.Add("@Password",strType=="7" || strType=="8"?strPassword:Security .encrypt(strPassword.Length<3?"000":strPassword));
            if(this.dsCommand.SelectCommand.Connection.State != ConnectionState.Open)
                this.dsCommand.SelectCommand.Connection.Open();
            this.dsCommand.SelectCommand.ExecuteNonQuery();
        }
        /// <summary>
        /// Two checks, each throwing an Exception with its own message. The first requires the
        /// employee to be active in BaseEmployee (StopFlag=0) and to have an SWBaseUser with
        /// State=1 and StopFlag=0. The second requires IsMustChange=0. A null key is checked as an
        /// empty string and so fails the first check.
        /// </summary>
        public void CheckEmployeeForQS(string strQSEmployee)
        {
            if(!Ag_DBFunction.IfHaveDataInDb(this.dsCommand.SelectCommand.Connection,"Select * From SWBaseUser Where State=1 And StopFlag=0 And UserPKID=(Select EmployeePKID From BaseEmployee Where EmployeePKID=@strEmployee And StopFlag=0)",true,new string[]{"@strEmployee"},new string[]{strQSEmployee==null?string.Empty:strQSEmployee}))
                throw new Exception("设定的接收成交资料的工号不存在！");
            if(!Ag_DBFunction.IfHaveDataInDb(this.dsCommand.SelectCommand.Connection,"Select * From BaseEmployee Where EmployeePKID=@strEmployee And IsMustChange=0",true,new string[]{"@strEmployee"},new string[]{strQSEmployee==null?string.Empty:strQSEmployee}))
                throw new Exception("设定的接收成交资料的工号不应该勾上【成交后必须转走客户】！");
        }
        /// <summary>
        /// Same two checks as CheckEmployeeForQS, except that this employee must have
        /// IsMustChange=1.
        /// </summary>
        public void CheckEmployeeForTH(string strTHEmployee)
        {
            if(!Ag_DBFunction.IfHaveDataInDb(this.dsCommand.SelectCommand.Connection,"Select * From SWBaseUser Where State=1 And StopFlag=0 And UserPKID=(Select EmployeePKID From BaseEmployee Where EmployeePKID=@strEmployee And StopFlag=0)",true,new string[]{"@strEmployee"},new string[]{strTHEmployee==null?string.Empty:strTHEmployee}))
                throw new Exception("设定的接收退货资料的工号不存在！");
            if(!Ag_DBFunction.IfHaveDataInDb(this.dsCommand.SelectCommand.Connection,"Select * From BaseEmployee Where EmployeePKID=@strEmployee And IsMustChange=1",true,new string[]{"@strEmployee"},new string[]{strTHEmployee==null?string.Empty:strTHEmployee}))
                throw new Exception("设定的接收退货资料的工号应该勾上【成交后必须转走客户】！");
        }
        /// <summary>
        /// Moves clients to strEmployeePKID in one batch. First, each branch with several
        /// SWEmployeeAndBranch rows loses the row with the smallest employee key; with rows A, B
        /// and C, only A is deleted in one run. Branches are selected when they are assigned to an
        /// IsMustChange=1 employee and have non-return StockIO rows (stateid &gt; 30) from the last
        /// 3 months by such an employee. Branches already moved to this employee within 7 days are
        /// skipped. The selected branches are logged to SWTranfficBranch, reassigned, and get a new
        /// tranfficdate and, in custom3, the employee's description.
        /// </summary>
        public void QS_To(string strEmployeePKID)
        {
            this.dsCommand.SelectCommand.CommandText="\r\nselect branchid,min(employeepkid)employeepkid into #Tmp2454  from swemployeeandbranch \r\nwhere branchid in (\r\nselect branchid from (\r\nselect branchid,count(*)n from swemployeeandbranch group by branchid ) a where N>1)\r\ngroup by branchid\r\n\r\ndelete a from swemployeeandbranch a inner join #Tmp2454 b on a.branchid=b.branchid and a.employeepkid=b.employeepkid\r\ndrop table #Tmp2454\r\n\r\nselect branchid into #tmp134 from swemployeeandbranch where \r\nbranchid in (\r\n\tselect tobranchid from stockio where stateid>30 and isreturn=0 and workdate>DateAdd(month,-3,GetDate())\r\n\tand employeepkid in (select employeepkid from baseemployee where ismustchange=1))\r\nand branchid in (\r\n\tselect branchid from swemployeeandbranch where employeepkid in (select employeepkid from baseemployee where ismustchange=1)\r\n)\r\nAnd BranchID Not In (Select BranchID From SWTranfficBranch Where ChangeDate>DateAdd(day,-7,GetDate()) And EmployeePKID=@EmployeePKID)\r\n\r\nInsert SWTranfficBranch(EmployeePKID,BranchID)Select @EmployeePKID,BranchID From #tmp134\r\n\r\nupdate swemployeeandbranch set employeepkid=@employeepkid where branchid in (select branchid from #tmp134)\r\n\r\nupdate basebranch set tranfficdate=getdate() where branchid in (select branchid from #tmp134)\r\n\r\nupdate basebranch set custom3=(Select Max(EmployeeDesc) From BaseEmployee Where employeepkid=@employeepkid) where branchid in (select branchid from #tmp134)\r\n\r\ndrop table #tmp134\r\n";
            this.dsCommand.SelectCommand.Parameters.Clear();
            this.dsCommand.SelectCommand.Parameters.Add("@employeepkid",strEmployeePKID);
            if(this.dsCommand.SelectCommand.Connection.State != ConnectionState.Open)
                this.dsCommand.SelectCommand.Connection.Open();
            this.dsCommand.SelectCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Same steps as QS_To for return orders (isreturn=1), with three differences. The
        /// exclusion window is one month instead of 7 days. Assignment rows already held by this
        /// employee are left out. The temporary tables have their own names.
        /// </summary>
        public void TH_To(string strEmployeePKID)
        {
            this.dsCommand.SelectCommand.CommandText="\r\nselect branchid,min(employeepkid)employeepkid into #Tmp245  from swemployeeandbranch \r\nwhere branchid in (\r\nselect branchid from (\r\nselect branchid,count(*)n from swemployeeandbranch group by branchid ) a where N>1)\r\ngroup by branchid\r\n\r\ndelete a from swemployeeandbranch a inner join #Tmp245 b on a.branchid=b.branchid and a.employeepkid=b.employeepkid\r\ndrop table #Tmp245\r\n\r\nselect branchid into #tmp156 from swemployeeandbranch where \r\nbranchid in (\r\n\tselect tobranchid from stockio where stateid>30 and isreturn=1 and workdate>DateAdd(month,-3,GetDate())\r\n\tand employeepkid in (select employeepkid from baseemployee where ismustchange=1))\r\nand branchid in (\r\n\tselect branchid from swemployeeandbranch where employeepkid in (select employeepkid from baseemployee where ismustchange=1)\r\n)\r\nAnd BranchID Not In (Select BranchID From SWTranfficBranch Where ChangeDate>DateAdd(month,-1,GetDate()) And EmployeePKID=@EmployeePKID)\r\nAnd employeepkid<>@EmployeePKID\r\n\r\nInsert SWTranfficBranch(EmployeePKID,BranchID)Select @EmployeePKID,BranchID From #tmp156\r\n\r\nupdate swemployeeandbranch set employeepkid=@EmployeePKID where branchid in (select branchid from #tmp156)\r\n\r\nupdate basebranch set tranfficdate=getdate() where branchid in (select branchid from #tmp156)\r\n\r\nupdate basebranch set custom3=(Select Max(EmployeeDesc) From BaseEmployee Where employeepkid=@EmployeePKID) where branchid in (select branchid from #tmp156)\r\n\r\ndrop table #tmp156\r\n";
            this.dsCommand.SelectCommand.Parameters.Clear();
            this.dsCommand.SelectCommand.Parameters.Add("@EmployeePKID",strEmployeePKID);
            if(this.dsCommand.SelectCommand.Connection.State != ConnectionState.Open)
                this.dsCommand.SelectCommand.Connection.Open();
            this.dsCommand.SelectCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Returns {type, user name, password, PKID} from the SWSMSUser row with this PKID, or from
        /// the row with the lowest PKID when that row is missing. Returns null only when the table
        /// is empty. When isAuto is set and SMSType2 is not empty, the second account set is
        /// returned instead of the first.
        /// </summary>
        public string[] GetSMSTypeByBranchID(int smsPKID,bool isAuto)
        {
            this.dsCommand.SelectCommand.CommandText="Select SMSType,UserName,Password,SMSType2,UserName2,Password2,PKID From SWSMSUser Where PKID="+smsPKID.ToString ();
            if(this.dsCommand.SelectCommand.Connection.State != ConnectionState.Open)
                this.dsCommand.SelectCommand.Connection.Open();
            DataTable tableSetting=new DataTable ();
            this.dsCommand.Fill(tableSetting);
            // A freshly created DataTable is never null, so in practice only the row count decides
            // whether the fallback query runs.
            if( tableSetting==null || tableSetting.Rows.Count<=0)
            {
                this.dsCommand.SelectCommand.CommandText="Select Top 1 SMSType,UserName,Password,SMSType2,UserName2,Password2,PKID From SWSMSUser Order By PKID ";
                if(this.dsCommand.SelectCommand.Connection.State != ConnectionState.Open)
                    this.dsCommand.SelectCommand.Connection.Open();
                tableSetting=new DataTable ();
                this.dsCommand.Fill(tableSetting);
            }
            if(tableSetting!=null && tableSetting.Rows.Count>0)
            {
                DataRow row=tableSetting.Rows[0];
                // Types 7 and 8 keep their passwords as stored, matching SMSUpdateSetting. Other
                // types pass through Security.Explain. The second password is processed only when
                // Password2 is not blank, and otherwise stays "".
                string strPass=row[0].ToString() == "7" || row[0].ToString() == "8" ? row[2].ToString() : Security.Explain(row[2].ToString());
                string strPass2="";
                if(!String.IsNullOrWhiteSpace (row[5].ToString()))
                {
                    strPass2= row[3].ToString() == "7" || row[3].ToString() == "8" ? row[5].ToString() : Security.Explain(row[5].ToString());
                }
                // For example, with isAuto true and SMSType2 "7", the result holds SMSType2,
                // UserName2, the raw Password2 and the row's PKID.
                if(isAuto && row[3].ToString ()!=string.Empty)
                    return new string[]{row[3].ToString(),row[4].ToString(),strPass2,row[6].ToString()};
                else
                    return new string[]{row[0].ToString(),row[1].ToString(),strPass,row[6].ToString()};
            }
            return null;
        }
        /// <summary>
        /// Finds the SMS account of the employee who owns the clue when strClueID is given, and
        /// otherwise of the employee assigned to the branch. Both lookups go through
        /// SWBaseUser.PKID_SMS. The subqueries are compared with "=", so each must yield at most
        /// one value, or SQL Server raises an error. If no account is found, the row with the
        /// lowest PKID is used, and the result is built as in the int overload.
        /// </summary>
        public string[] GetSMSTypeByBranchID(string strBranchID,bool isAuto,string strClueID)
        {
            this.dsCommand.SelectCommand.Parameters.Clear();
            // An empty or null clue ID selects the branch path, and a null branch ID is bound as
            // an empty string.
            if(!string.IsNullOrEmpty (strClueID))
            {
                this.dsCommand.SelectCommand.CommandText="Select SMSType,UserName,Password,SMSType2,UserName2,Password2,PKID From SWSMSUser Where PKID =(\r\nSelect PKID_SMS From SWBaseUser Where UserPKID=(\r\nSelect EmployeePKID From BaseClue Where ClueID=@ClueID))";
                this.dsCommand.SelectCommand.Parameters.Add("@ClueID",strClueID);
            }
            else
            {
                this.dsCommand.SelectCommand.CommandText="Select SMSType,UserName,Password,SMSType2,UserName2,Password2,PKID From SWSMSUser Where PKID =(\r\nSelect PKID_SMS From SWBaseUser Where UserPKID=(\r\nSelect EmployeePKID From SWEmployeeAndBranch Where BranchID=@BranchID))";
                this.dsCommand.SelectCommand.Parameters.Add("@BranchID",strBranchID==null?string.Empty:strBranchID);
            }
            if(this.dsCommand.SelectCommand.Connection.State != ConnectionState.Open)
                this.dsCommand.SelectCommand.Connection.Open();
            DataTable tableSetting=new DataTable ();
            this.dsCommand.Fill(tableSetting);
            // The fallback covers a missing clue, branch, employee or PKID_SMS at any step of the
            // chain, since each one leaves the result empty.
            if( tableSetting==null || tableSetting.Rows.Count<=0)
            {
                this.dsCommand.SelectCommand.CommandText="Select Top 1 SMSType,UserName,Password,SMSType2,UserName2,Password2,PKID From SWSMSUser Order By PKID ";
                if(this.dsCommand.SelectCommand.Connection.State != ConnectionState.Open)
                    this.dsCommand.SelectCommand.Connection.Open();
                tableSetting=new DataTable ();
                this.dsCommand.Fill(tableSetting);
            }
            if(tableSetting!=null && tableSetting.Rows.Count>0)
            {
                DataRow row=tableSetting.Rows[0];
                string strPass=row[0].ToString() == "7" || row[0].ToString() == "8" ? row[2].ToString() : Security.Explain(row[2].ToString());
                string strPass2="";
                if(!String.IsNullOrWhiteSpace (row[5].ToString()))
                {
                    strPass2= row[3].ToString() == "7" || row[3].ToString() == "8" ? row[5].ToString() : Security.Explain(row[5].ToString());
                }
                // The second account set is chosen only when requested and configured; otherwise
                // the first set is returned with its processed password.
                if(isAuto && row[3].ToString ()!=string.Empty)
                    return new string[]{row[3].ToString(),row[4].ToString(),strPass2,row[6].ToString()};
                else
                    return new string[]{row[0].ToString(),row[1].ToString(),strPass,row[6].ToString()};
            }
            return null;
        }
    }
}
