using POS.BaseData;
using System;
using System.Data;
using System.Data.SqlClient;

namespace POS.DataAccess
{
    public partial class UserAccess : IDisposable
    {
        // Methods
        public DataSet GetOperateData(object BranchID, int DatabaseNO, DateTime startDate, ref DateTime endDate, bool isServer)
        {
            if (BranchID != null)
            {
                BranchID = BranchID.ToString().Replace("'", "''");
            }
            DataSet dataSet = new DataSet("OperateDateSet");
            StockIOData data = new StockIOData();
            BalData data2 = new BalData();
            this.dsCommand.SelectCommand.CommandTimeout = 600;
            if (ConnectionState.Open != this.dsCommand.SelectCommand.Connection.State)
            {
                this.dsCommand.SelectCommand.Connection.Open();
            }
            string str3 = Agsoft.DB.Common.Ag_DBFunction.Get_FirstFldFromDB(this.dsCommand.SelectCommand.Connection, "Select IsUpdateBal From DBdefault Where BranchID='" + BranchID.ToString() + "' And DatabaseNO='" + DatabaseNO.ToString() + "' ", false, new string[0], new string[0]);
            if (string.Empty == str3)
            {
                throw new Exception(isServer ? "没有在网络上注册机构！" : "数据不一致！");
            }
            bool flag = "1" == str3;
            if (isServer)
            {
                flag = !flag;
                if (!flag)
                {
                    string str4 = Agsoft.DB.Common.Ag_DBFunction.Get_FirstFldFromDB(this.dsCommand.SelectCommand.Connection, "Select StockPKID From DBO.BaseExceptStock Where BranchID='" + BranchID.ToString() + "' And DatabaseNO=" + DatabaseNO.ToString() + " And StopFlag=0", false, new string[0], new string[0]);
                    if (string.Empty != str4)
                    {
                        flag = true;
                    }
                }
            }
            string str5 = isServer ? (" And A.DatabaseNO<>" + DatabaseNO.ToString()) : (" And A.DatabaseNO=" + DatabaseNO.ToString());
            try
            {
                string cmdText = "Select GetDate()";
                this.dsCommand.SelectCommand.CommandText = cmdText;
                object obj2 = this.dsCommand.SelectCommand.ExecuteScalar();
                endDate = Convert.ToDateTime(obj2).AddMinutes(-1.0);
                endDate = endDate.AddSeconds((double)(-1 * endDate.Second)).AddMilliseconds((double)(-1 * endDate.Millisecond));
                string str7 = "Where A.ChangeDate>='" + startDate.ToString("yyyy-MM-dd HH:mm:ss") + "' And A.ChangeDate<'" + endDate.ToString("yyyy-MM-dd HH:mm:ss") + "' ";
                string str8 = BranchID.ToString();
                while (str8.Length < 10)
                {
                    str8 = str8 + "_";
                }
                DataTable dataTable = new FinanceData().Tables["BaseFinance"].Clone();
                string str6 = "Select A.* From DBO." + dataTable.TableName + " A " + str7 + "And SubString(FinanceID,1,10)='" + str8 + "' ";
                this.dsCommand.SelectCommand.CommandText = str6;
                this.dsCommand.Fill(dataTable);
                if (dataTable.Rows.Count > 0)
                {
                    dataSet.Tables.Add(dataTable);
                }
                dataTable = new DataTable("FinanceAccount");
                str6 = "Select A.* From DBO." + dataTable.TableName + " A " + str7 + "And SubString(AccountID,1,10)='" + str8 + "' " + str5;
                this.dsCommand.SelectCommand.CommandText = str6;
                this.dsCommand.Fill(dataTable);
                if (dataTable.Rows.Count > 0)
                {
                    dataSet.Tables.Add(dataTable);
                }
                dataTable = new DataTable("FinanceDetail");
                str6 = "Select A.* From DBO." + dataTable.TableName + " A " + str7 + "And BranchID='" + BranchID.ToString() + "' " + str5;
                this.dsCommand.SelectCommand.CommandText = str6;
                this.dsCommand.Fill(dataTable);
                if (dataTable.Rows.Count > 0)
                {
                    dataSet.Tables.Add(dataTable);
                }
                dataTable = new RoleBranchData().Tables["BaseRoleBranch"].Copy();
                str6 = "Select * From DBO." + dataTable.TableName + " A " + str7 + "And SubString(UserPKID,1,10)='" + str8 + "' " + str5;
                this.dsCommand.SelectCommand.CommandText = str6;
                this.dsCommand.Fill(dataTable);
                if (dataTable.Rows.Count > 0)
                {
                    dataSet.Tables.Add(dataTable);
                }
                if (!isServer)
                {
                    dataTable = new AdjustPriceData().Tables["AdjustPrice"].Clone();
                    str6 = "Select A.* From DBO." + dataTable.TableName + " A " + str7 + "And ClientID<>'" + BranchID.ToString() + "' And DatabaseNO=" + DatabaseNO.ToString() + " ";
                    this.dsCommand.SelectCommand.CommandText = str6;
                    this.dsCommand.Fill(dataTable);
                    if (dataTable.Rows.Count > 0)
                    {
                        dataSet.Tables.Add(dataTable);
                    }
                    if (BranchID.ToString() != BranchOfCompany.ToString())
                    {
                        dataTable = new VIPData().Tables["BaseVIP"].Clone();
                        str6 = "Select A.* From DBO." + dataTable.TableName + " A " + str7 + "And ((BranchID2='" + BranchID.ToString() + "' And DatabaseNO=8)  Or (BranchID2<>'" + BranchID.ToString() + "' And DatabaseNO=7) )";
                        this.dsCommand.SelectCommand.CommandText = str6;
                        this.dsCommand.Fill(dataTable);
                        if (dataTable.Rows.Count > 0)
                        {
                            dataSet.Tables.Add(dataTable);
                        }
                    }
                    dataTable = new EmployeeData().Tables["BaseEmployee"].Clone();
                    str6 = "Select A.* From DBO." + dataTable.TableName + " A " + str7 + "And SubString(EmployeePKID,1,10)='" + str8 + "' ";
                    this.dsCommand.SelectCommand.CommandText = str6;
                    this.dsCommand.Fill(dataTable);
                    if (dataTable.Rows.Count > 0)
                    {
                        dataSet.Tables.Add(dataTable);
                    }
                    dataTable = new RoleDetailData().Tables["BaseRoleDetail"].Copy();
                    str6 = "Select * From DBO." + dataTable.TableName + " A " + str7 + "And SubString(RoleGroupPKID,1,10)='" + str8 + "' ";
                    this.dsCommand.SelectCommand.CommandText = str6;
                    this.dsCommand.Fill(dataTable);
                    if (dataTable.Rows.Count > 0)
                    {
                        dataSet.Tables.Add(dataTable);
                    }
                    dataTable = new RoleGroupData().Tables["BaseRoleGroup"].Clone();
                    str6 = "Select A.* From DBO." + dataTable.TableName + " A " + str7 + "And SubString(RoleGroupPKID,1,10)='" + str8 + "' ";
                    this.dsCommand.SelectCommand.CommandText = str6;
                    this.dsCommand.Fill(dataTable);
                    if (dataTable.Rows.Count > 0)
                    {
                        dataSet.Tables.Add(dataTable);
                    }
                    dataTable = new UserData().Tables["BaseUser"].Clone();
                    str6 = "Select A.* From DBO." + dataTable.TableName + " A " + str7 + "And SubString(UserPKID,1,10)='" + str8 + "' ";
                    this.dsCommand.SelectCommand.CommandText = str6;
                    this.dsCommand.Fill(dataTable);
                    if (dataTable.Rows.Count > 0)
                    {
                        dataSet.Tables.Add(dataTable);
                    }
                    dataTable = new DBDefault().Tables["DBdefault"].Clone();
                    str6 = "Select A.* From DBO." + dataTable.TableName + " A Where BranchID='" + BranchID.ToString() + "' And DatabaseNO=" + DatabaseNO.ToString() + " ";
                    this.dsCommand.SelectCommand.CommandText = str6;
                    this.dsCommand.Fill(dataTable);
                    if (dataTable.Rows.Count > 0)
                    {
                        dataSet.Tables.Add(dataTable);
                    }
                    dataTable = new DataTable("PubConstData");
                    str6 = "Select A.* From DBO.PubConstData A Where WorkDate>='" + startDate.Date.ToString("yyyy-MM-dd") + "' And BranchID='" + BranchID.ToString() + "' And DatabaseNO=" + DatabaseNO.ToString() + " ";
                    this.dsCommand.SelectCommand.CommandText = str6;
                    this.dsCommand.Fill(dataTable);
                    if (dataTable.Rows.Count > 0)
                    {
                        dataSet.Tables.Add(dataTable);
                    }
                    dataTable = new StockData().Tables["BaseStock"].Clone();
                    str6 = "Select A.* From DBO." + dataTable.TableName + " A " + str7 + "And SubString(StockPKID,1,10)='" + str8 + "' ";
                    this.dsCommand.SelectCommand.CommandText = str6;
                    this.dsCommand.Fill(dataTable);
                    if (dataTable.Rows.Count > 0)
                    {
                        dataSet.Tables.Add(dataTable);
                    }
                    if (BranchOfCompany.ToString() == BranchID.ToString())
                    {
                        dataTable = new DataTable("BarcodeStartID");
                        str6 = "Select A.* From DBO.BarcodeStartID A Where ChangeDate>='" + startDate.ToString("yyyy-MM-dd HH:mm:ss") + "' ";
                        this.dsCommand.SelectCommand.CommandText = str6;
                        this.dsCommand.Fill(dataTable);
                        if (dataTable.Rows.Count > 0)
                        {
                            dataSet.Tables.Add(dataTable);
                        }
                    }
                    else
                    {
                        dataTable = new DataTable("BaseBranch");
                        str6 = "Select A.* From DBO." + dataTable.TableName + " A Where DatabaseNO=8 And ChangeDate>='" + startDate.Date.ToString("yyyy-MM-dd") + "' ";
                        this.dsCommand.SelectCommand.CommandText = str6;
                        this.dsCommand.Fill(dataTable);
                        if (dataTable.Rows.Count > 0)
                        {
                            dataSet.Tables.Add(dataTable);
                        }
                        dataTable = new DataTable("BaseBranchAndBranch");
                        str6 = "Select A.* From DBO." + dataTable.TableName + " A Where DatabaseNO=8 And ChangeDate>='" + startDate.Date.ToString("yyyy-MM-dd") + "' ";
                        this.dsCommand.SelectCommand.CommandText = str6;
                        this.dsCommand.Fill(dataTable);
                        if (dataTable.Rows.Count > 0)
                        {
                            dataSet.Tables.Add(dataTable);
                        }
                    }
                    dataTable = new DataTable("RetailExtend");
                    str6 = "Select A.* From DBO.RetailExtend A Where A.BranchID='" + BranchID.ToString() + "' And A.ChangeDate>='" + startDate.ToString("yyyy-MM-dd HH:mm:ss") + "' And A.ChangeDate<'" + endDate.ToString("yyyy-MM-dd HH:mm:ss") + "' And A.DoneFlag=1 ";
                    this.dsCommand.SelectCommand.CommandText = str6;
                    this.dsCommand.Fill(dataTable);
                    if (dataTable.Rows.Count > 0)
                    {
                        dataSet.Tables.Add(dataTable);
                        dataTable = new DataTable("RetailExtendD");
                        str6 = "Select B.* From DBO.RetailExtend A Inner Join DBO.RetailExtendD B On A.BranchID=B.BranchID And A.PKID=B.PKID Where A.BranchID='" + BranchID.ToString() + "' And A.ChangeDate>='" + startDate.ToString("yyyy-MM-dd HH:mm:ss") + "' And A.ChangeDate<'" + endDate.ToString("yyyy-MM-dd HH:mm:ss") + "' And A.DoneFlag=1 ";
                        this.dsCommand.SelectCommand.CommandText = str6;
                        this.dsCommand.Fill(dataTable);
                        if (dataTable.Rows.Count > 0)
                        {
                            dataSet.Tables.Add(dataTable);
                        }
                    }
                    dataTable = new DataTable("RetailDib");
                    str6 = "Select A.* From DBO." + dataTable.TableName + " A Where BranchID='" + BranchID.ToString() + "' And ChangeDate>='" + startDate.Date.ToString("yyyy-MM-dd") + "' ";
                    this.dsCommand.SelectCommand.CommandText = str6;
                    this.dsCommand.Fill(dataTable);
                    if (dataTable.Rows.Count > 0)
                    {
                        dataSet.Tables.Add(dataTable);
                    }
                    dataTable = new DataTable("RetailAB");
                    str6 = "Select A.* From DBO." + dataTable.TableName + " A Where MakeBranch='" + BranchID.ToString() + "' And ChangeDate>='" + startDate.Date.ToString("yyyy-MM-dd HH:mm:ss") + "' ";
                    this.dsCommand.SelectCommand.CommandText = str6;
                    this.dsCommand.Fill(dataTable);
                    if (dataTable.Rows.Count > 0)
                    {
                        dataSet.Tables.Add(dataTable);
                    }
                    dataTable = new DataTable("RetailABTimeSplit");
                    str6 = "Select A.* From DBO." + dataTable.TableName + " A Where MakeBranch='" + BranchID.ToString() + "' And ChangeDate>='" + startDate.Date.ToString("yyyy-MM-dd HH:mm:ss") + "' ";
                    this.dsCommand.SelectCommand.CommandText = str6;
                    this.dsCommand.Fill(dataTable);
                    if (dataTable.Rows.Count > 0)
                    {
                        dataSet.Tables.Add(dataTable);
                    }
                    dataTable = new DataTable("BaseExceptStock");
                    str6 = "Select A.* From DBO." + dataTable.TableName + " A Where BranchID='" + BranchID.ToString() + "' And ChangeDate>='" + startDate.Date.ToString("yyyy-MM-dd HH:mm:ss") + "' ";
                    this.dsCommand.SelectCommand.CommandText = str6;
                    this.dsCommand.Fill(dataTable);
                    if (dataTable.Rows.Count > 0)
                    {
                        dataSet.Tables.Add(dataTable);
                    }
                }
                else
                {
                    dataTable = new DataTable("PubConstData");
                    str6 = "Select A.* From DBO.PubConstData A Where WorkDate>='" + startDate.ToString("yyyy-MM-dd HH:mm:ss") + "' And BranchID='" + BranchID.ToString() + "' And DatabaseNO<>" + DatabaseNO.ToString() + " ";
                    this.dsCommand.SelectCommand.CommandText = str6;
                    this.dsCommand.Fill(dataTable);
                    if (dataTable.Rows.Count > 0)
                    {
                        dataSet.Tables.Add(dataTable);
                    }
                    bool flag3 = false;
                    using (UserAccess access = new UserAccess())
                    {
                        flag3 = "1" == access.GetPubStaticData(0x579).Trim();
                    }
                    if (!flag3)
                    {
                        dataTable = new DataTable("BaseBranch");
                        str6 = "Select A.* From DBO." + dataTable.TableName + " A Where DatabaseNO=8 And IsNull(IsOrderClient,0)=1 And ChangeDate>='" + startDate.ToString("yyyy-MM-dd HH:mm:ss") + "' ";
                        this.dsCommand.SelectCommand.CommandText = str6;
                        this.dsCommand.Fill(dataTable);
                        if (dataTable.Rows.Count > 0)
                        {
                            dataSet.Tables.Add(dataTable);
                        }
                        dataTable = new DataTable("BaseBranchAndBranch");
                        str6 = "Select A.* From DBO." + dataTable.TableName + " A Where DatabaseNO=8 And ChangeDate>='" + startDate.ToString("yyyy-MM-dd HH:mm:ss") + "' ";
                        this.dsCommand.SelectCommand.CommandText = str6;
                        this.dsCommand.Fill(dataTable);
                        if (dataTable.Rows.Count > 0)
                        {
                            dataSet.Tables.Add(dataTable);
                        }
                    }
                }
                string str9 = "Where A.BranchID='" + BranchID.ToString() + "' And A.ChangeDate>='" + startDate.ToString("yyyy-MM-dd HH:mm:ss") + "' And A.ChangeDate<'" + endDate.ToString("yyyy-MM-dd HH:mm:ss") + "' And A.DoneFlag=1 ";
                string str10 = str9 + str5;
                if (isServer)
                {
                    if (1 == DatabaseNO)
                    {
                        str9 = str9 + "And A.PKID>=100000000 ";
                    }
                    else
                    {
                        str9 = str9 + "And (A.PKID<" + DatabaseNO.ToString() + "00000000 Or A.PKID>=" + (DatabaseNO + 1).ToString() + "00000000) ";
                    }
                }
                else if (1 == DatabaseNO)
                {
                    str9 = str9 + "And A.PKID<100000000 ";
                }
                else
                {
                    str9 = str9 + "And (A.PKID>=" + DatabaseNO.ToString() + "00000000 And A.PKID<" + (DatabaseNO + 1).ToString() + "00000000) ";
                }
                str6 = "Select A.* From DBO.Retail A " + str9;
                this.dsCommand.SelectCommand.CommandText = str6;
                dataTable = new RetailData().Tables["Retail"].Clone();
                this.dsCommand.Fill(dataTable);
                if (dataTable.Rows.Count > 0)
                {
                    dataSet.Tables.Add(dataTable);
                    str6 = "Select B.* From DBO.Retail A Inner Join DBO.RetailD B On A.PKID=B.PKID And A.BranchID=B.BranchID " + str9;
                    this.dsCommand.SelectCommand.CommandText = str6;
                    dataTable = new RetailData().Tables["RetailD"].Clone();
                    this.dsCommand.Fill(dataTable);
                    if (dataTable.Rows.Count > 0)
                    {
                        dataSet.Tables.Add(dataTable);
                    }
                }
                string str11 = string.Empty;
                string str12 = "Where A.BranchID='" + BranchID.ToString() + "' And A.ChangeDate>='" + startDate.ToString("yyyy-MM-dd HH:mm:ss") + "' And A.ChangeDate<'" + endDate.ToString("yyyy-MM-dd HH:mm:ss") + "' " + str5;
                if (isServer)
                {
                    string str13 = Agsoft.DB.Common.Ag_DBFunction.Get_FirstFldFromDB(DBSetting.SqlConnection1, "Select DownDataCenterDate From DBDefault Where BranchID='" + BranchID.ToString() + "' And DataBaseNO=" + DatabaseNO.ToString(), true, new string[0], new string[0]);
                    str11 = Agsoft.DB.Common.Ag_DBFunction.Get_FirstFldFromDB(DBSetting.SqlConnection1, "Select OnlyStockPKID From DBDefault Where BranchID='" + BranchID.ToString() + "' And DataBaseNO=" + DatabaseNO.ToString(), true, new string[0], new string[0]);
                    if (str11 != string.Empty)
                    {
                        str11 = " And A.StockPKID='" + str11.Replace("'", "''") + "' ";
                    }
                    string time = (str13 == string.Empty) ? startDate.ToString("yyyy-MM-dd HH:mm:ss") : Convert.ToDateTime(str13).ToString("yyyy-MM-dd HH:mm:ss");
                    DataTable table2 = Agsoft.DB.Common.Ag_DataTable.Get(DBSetting.SqlConnection1, "Select ToDataBaseNO,DownDateTime From SWTranffic Where BranchID='" + BranchID.ToString() + "' And DataBaseNO=" + DatabaseNO.ToString(), "Tranffic", true);
                    string str15 = string.Empty;
                    foreach (DataRow row in table2.Rows)
                    {
                        str15 = str15 + "(A.ChangeDate>='" + Convert.ToDateTime(row["DownDateTime"]).ToString("yyyy-MM-dd HH:mm:ss") + "' And A.DataBaseNo=" + row["ToDataBaseNO"].ToString() + " ) Or ";
                    }
                    str12 = "Where A.BranchID='" + BranchID.ToString() + "' And A.ChangeDate<'" + endDate.ToString("yyyy-MM-dd HH:mm:ss") + "' And (" + str15 + " (A.DataBaseNO=8 And A.ChangeDate>='" + time + "' ))";
                }
                str6 = "Select A.* From DBO.StockIO A " + str12 + str11;
                this.dsCommand.SelectCommand.CommandText = str6;
                dataTable = new StockIOData().Tables["StockIO"].Clone();
                this.dsCommand.Fill(dataTable);
                if (dataTable.Rows.Count > 0)
                {
                    dataSet.Tables.Add(dataTable);
                    str6 = "Select B.* From DBO.StockIO A Inner Join DBO.StockIOD B On A.PKID=B.PKID And A.BranchID=B.BranchID " + str12 + str11;
                    this.dsCommand.SelectCommand.CommandText = str6;
                    dataTable = new StockIOData().Tables["StockIOD"].Clone();
                    this.dsCommand.Fill(dataTable);
                    if (dataTable.Rows.Count > 0)
                    {
                        dataSet.Tables.Add(dataTable);
                    }
                    str6 = "Select C.* From DBO.StockIO A Inner Join DBO.StockIOD B On A.PKID=B.PKID And A.BranchID=B.BranchID Inner Join DBO.StockIODD C On B.BranchID=C.BranchID And B.PKID1=C.PKID " + str12 + str11;
                    this.dsCommand.SelectCommand.CommandText = str6;
                    dataTable = new StockIOData().Tables["StockIODD"].Clone();
                    this.dsCommand.Fill(dataTable);
                    if (dataTable.Rows.Count > 0)
                    {
                        dataSet.Tables.Add(dataTable);
                    }
                    str6 = "Select C.* From DBO.StockIO A Inner Join DBO.StockIOD B On A.PKID=B.PKID And A.BranchID=B.BranchID Inner Join DBO.StockIODDPH C On B.BranchID=C.BranchID And B.PKID1=C.PKID " + str12;
                    this.dsCommand.SelectCommand.CommandText = str6;
                    dataTable = new DataTable("StockIODDPH");
                    this.dsCommand.Fill(dataTable);
                    if (dataTable.Rows.Count > 0)
                    {
                        dataSet.Tables.Add(dataTable);
                    }
                    if (BranchID.ToString() == BranchOfCompany.ToString())
                    {
                        str6 = "Select B.* From DBO.StockIO A Inner Join DBO.StockIODDRemarks B On A.PKID=B.PKID And A.BranchID=B.BranchID " + str12;
                        this.dsCommand.SelectCommand.CommandText = str6;
                        dataTable = new DataTable("StockIODDRemarks");
                        this.dsCommand.Fill(dataTable);
                        if (dataTable.Rows.Count > 0)
                        {
                            dataSet.Tables.Add(dataTable);
                        }
                    }
                    if (isServer)
                    {
                        str6 = "Select B.* From DBO.StockIO A Inner Join DBO.StockIOEmployee B On A.PKID=B.PKID And A.BranchID=B.BranchID " + str12;
                        this.dsCommand.SelectCommand.CommandText = str6;
                        dataTable = new DataTable("StockIOEmployee");
                        this.dsCommand.Fill(dataTable);
                        if (dataTable.Rows.Count > 0)
                        {
                            dataSet.Tables.Add(dataTable);
                        }
                    }
                }
                str6 = "Select A.* From DBO.StockIOState A Where A.BranchID='" + BranchID.ToString() + "' And A.ChangeDate>='" + startDate.ToString("yyyy-MM-dd HH:mm:ss") + "' And A.ChangeDate<'" + endDate.ToString("yyyy-MM-dd HH:mm:ss") + "' " + str5;
                this.dsCommand.SelectCommand.CommandText = str6;
                dataTable = new DataTable("StockIOState");
                this.dsCommand.Fill(dataTable);
                if (dataTable.Rows.Count > 0)
                {
                    dataSet.Tables.Add(dataTable);
                }
                str6 = "Select A.* From DBO.OAMessage A " + str9;
                this.dsCommand.SelectCommand.CommandText = str6;
                dataTable = new DataTable("OAMessage");
                this.dsCommand.Fill(dataTable);
                if (dataTable.Rows.Count > 0)
                {
                    dataSet.Tables.Add(dataTable);
                    str6 = "Select B.* From DBO.OAMessage A Inner Join DBO.OAFile B On A.BranchID=B.BranchID And A.PKID=B.PKID " + str9;
                    this.dsCommand.SelectCommand.CommandText = str6;
                    dataTable = new DataTable("OAFile");
                    this.dsCommand.Fill(dataTable);
                    if (dataTable.Rows.Count > 0)
                    {
                        dataSet.Tables.Add(dataTable);
                    }
                    str6 = "Select B.* From DBO.OAMessage A Inner Join DBO.OAMessageRef B On A.BranchID=B.BranchID And A.PKID=B.PKID " + str9;
                    this.dsCommand.SelectCommand.CommandText = str6;
                    dataTable = new DataTable("OAMessageRef");
                    this.dsCommand.Fill(dataTable);
                    if (dataTable.Rows.Count > 0)
                    {
                        dataSet.Tables.Add(dataTable);
                    }
                }
                str6 = "Select * From DBO.OAMessageFinished A " + str7 + " And A.ToBranchID='" + BranchID.ToString() + "' ";
                dataTable = new DataTable("OAMessageFinished");
                this.dsCommand.SelectCommand.CommandText = str6;
                this.dsCommand.Fill(dataTable);
                if (dataTable.Rows.Count != 0)
                {
                    dataSet.Tables.Add(dataTable);
                }
                str6 = "Select A.* From DBO.Adjust A " + str9;
                this.dsCommand.SelectCommand.CommandText = str6;
                dataTable = new DataTable("Adjust");
                this.dsCommand.Fill(dataTable);
                if (dataTable.Rows.Count > 0)
                {
                    dataSet.Tables.Add(dataTable);
                    str6 = "Select B.* From DBO.Adjust A Inner Join DBO.AdjustB B On A.PKID=B.PKID And A.BranchID=B.BranchID " + str9;
                    this.dsCommand.SelectCommand.CommandText = str6;
                    dataTable = new DataTable("AdjustB");
                    this.dsCommand.Fill(dataTable);
                    if (dataTable.Rows.Count > 0)
                    {
                        dataSet.Tables.Add(dataTable);
                    }
                    str6 = "Select B.* From DBO.Adjust A Inner Join DBO.AdjustD B On A.PKID=B.PKID And A.BranchID=B.BranchID " + str9;
                    this.dsCommand.SelectCommand.CommandText = str6;
                    dataTable = new DataTable("AdjustD");
                    this.dsCommand.Fill(dataTable);
                    if (dataTable.Rows.Count > 0)
                    {
                        dataSet.Tables.Add(dataTable);
                    }
                }
                str6 = "Select A.* From DBO.StockIOPrice A " + str10.Replace("And A.DoneFlag=1", "");
                this.dsCommand.SelectCommand.CommandText = str6;
                dataTable = new DataTable("StockIOPrice");
                this.dsCommand.Fill(dataTable);
                if (dataTable.Rows.Count > 0)
                {
                    dataSet.Tables.Add(dataTable);
                }
                if (flag)
                {
                    str6 = "Select * From DBO.Bal Where BranchID='" + BranchID.ToString() + "' And WorkYYMM>='" + startDate.ToString("yyMM") + "' And WorkYYMM<='" + endDate.ToString("yyMM") + "' And ChangeDate>='" + startDate.ToString("yyyy-MM-dd HH:mm:ss") + "' And ChangeDate<'" + endDate.ToString("yyyy-MM-dd HH:mm:ss") + "' And StockPKID " + (isServer ? " In " : " Not In ") + "(Select StockPKID From DBO.BaseExceptStock Where BranchID='" + BranchID.ToString() + "' And DatabaseNO=" + DatabaseNO.ToString() + " And StopFlag=0) ";
                    this.dsCommand.SelectCommand.CommandText = str6;
                    dataTable = new BalData().Tables["Bal"].Clone();
                    this.dsCommand.Fill(dataTable);
                    if (dataTable.Rows.Count > 0)
                    {
                        dataSet.Tables.Add(dataTable);
                    }
                }
                str6 = "Select * From DBO.StockIOFinished A " + str7 + " And A.BranchID1='" + BranchID.ToString() + "' ";
                dataTable = new DataTable("StockIOFinished");
                this.dsCommand.SelectCommand.CommandText = str6;
                this.dsCommand.Fill(dataTable);
                if (dataTable.Rows.Count != 0)
                {
                    dataSet.Tables.Add(dataTable);
                }
                if (dataSet.Tables.Count == 0)
                {
                    return null;
                }
                dataTable = new DataTable("Operate");
                dataTable.Columns.Add("BranchID", typeof(string));
                dataTable.Columns.Add("DatabaseNO", typeof(int));
                dataTable.Columns.Add("SendOperateDate", typeof(DateTime));
                dataTable.Columns.Add("ServerSOperateDate", typeof(DateTime));
                dataTable.Rows.Add(new object[] { BranchID, DatabaseNO, startDate, endDate });
                dataSet.Tables.Add(dataTable);
                if (isServer)
                {
                    this.dsCommand.SelectCommand.CommandText = "Update SWTranffic Set SDownDateTime='" + startDate.ToString("yyyy-MM-dd HH:mm:ss") + "' ,SDateTime='" + endDate.ToString("yyyy-MM-dd HH:mm:ss") + "' ,DownDateTimeTmp=DownDateTime Where BranchID='" + BranchID.ToString() + "' And DataBaseNO=" + DatabaseNO.ToString();
                    this.dsCommand.SelectCommand.ExecuteNonQuery();
                }
                return dataSet;
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        public DataSet GetOperateData(object BranchID, int DatabaseNO)
        {
            return null;
        }

        public bool UpdateBranchState(StateType stateType, object BranchID, int DatabaseNO, DateTime date)
        {
            this.dsCommand.SelectCommand.CommandText = "Update DBO.DBdefault Set " + stateType.ToString() + "='" + date.ToString("yyyy-MM-dd HH:mm:ss") + "' ,SendDate=GetDate() Where BranchID='" + BranchID.ToString().Replace("'", "''") + "' " + ((DatabaseNO > -1) ? ("And DatabaseNO='" + DatabaseNO.ToString() + "' ") : "");
            if (ConnectionState.Open != this.dsCommand.SelectCommand.Connection.State)
            {
                this.dsCommand.SelectCommand.Connection.Open();
            }
            this.dsCommand.SelectCommand.ExecuteNonQuery();
            if (ConnectionState.Closed != this.dsCommand.SelectCommand.Connection.State)
            {
                this.dsCommand.SelectCommand.Connection.Close();
            }
            return true;
        }

        public void UpdateBranchToIsUsePOS(object oBranchID, int databaseNO)
        {
            this.dsCommand.SelectCommand.CommandText = "Update DBO.BaseBranch Set ChangeDate=GetDate(),IsUsePOS=1,DataBaseNO=" + databaseNO.ToString() + " Where BranchID='" + oBranchID.ToString().Replace("'", "''") + "' And IsUsePOS=0 ";
            if (ConnectionState.Open != this.dsCommand.SelectCommand.Connection.State)
            {
                this.dsCommand.SelectCommand.Connection.Open();
            }
            this.dsCommand.SelectCommand.ExecuteNonQuery();
        }
    }
}
