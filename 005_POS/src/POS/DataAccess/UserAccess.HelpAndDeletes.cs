/*
 * Data-access operations for help and program tables, per-user program records and database
 * housekeeping, all run through one shared SelectCommand. Each method overwrites that command's
 * text, parameters, connection and transaction in turn, so calls on one instance must not overlap.
 * UpdateHelpBatch merges an incoming DataSet into four help and program tables inside one
 * serializable transaction, applying only rows newer than each local Max(ChangeDate) and
 * restamping them. The read methods serve help lookup and program linking, the two DelData
 * overloads purge or randomly thin retail and stock data in transactions, and DelLog truncates and
 * shrinks the log. Only UpdateProgramState and RemoveProgram call Close afterwards.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using Agsoft.DB.Common;

namespace POS.DataAccess
{
    /// <summary>
    /// 用户相关的类
    /// </summary>
    public partial class UserAccess : IDisposable
    {
        /// <summary>
        /// 系统帮助分批更新的方法
        /// </summary>
        /// <param name="data">系统帮助和程序及程序和帮助关联的数据集</param>
        public void UpdateHelpBatch(DataSet data)
        {
            // A null set, or one with no tables, returns before any connection or transaction is
            // touched; tables with zero rows are skipped later inside the loop.
            if (data == null || data.Tables.Count == 0)
            {
                return;
            }
            DateTime changeDate;
            using (DBSetting dbSetting = new DBSetting())
            {
                // Rows are stamped with the database server's clock. After the save, the local
                // Max(ChangeDate) is at least this value.
                changeDate = dbSetting.DbNow;
            }
            // The connection may still be open from an earlier call on this instance, so it is
            // opened only when closed; BeginTransaction below needs it open.
            if (ConnectionState.Open != dsCommand.SelectCommand.Connection.State)
            {
                dsCommand.SelectCommand.Connection.Open();
            }
            // Allows each statement of the merge up to 180 seconds.
            dsCommand.SelectCommand.CommandTimeout = 180;
            // Serializable isolation keeps the ranges read by Max(ChangeDate) and Select * locked
            // until commit, so no other writer can change these tables between the comparison and
            // the save; every table in the set is committed or rolled back together.
            SqlTransaction trans = dsCommand.SelectCommand.Connection.BeginTransaction(IsolationLevel.Serializable);
            dsCommand.SelectCommand.Transaction = trans;
            try
            {
                bool isSave = true;
                foreach (DataTable dt in data.Tables)
                {
                    // An empty incoming table neither queries nor saves its local table.
                    if (dt.Rows.Count == 0)
                    { continue; }
                    Ag_DataTable agTable = new Ag_DataTable();
                    AgTable tmpData = new AgTable();
                    isSave = true;
                    DateTime dtMax;
                    object maxChangeDate;
                    // Each supported table name chooses its primary key and the columns copied,
                    // and all four branches follow one pattern: read the local Max(ChangeDate),
                    // load the local table, then upsert the incoming rows that are newer than that
                    // maximum.
                    switch (dt.TableName)
                    {
                        case "PubHelp":
                            dsCommand.SelectCommand.CommandText = "Select Max(ChangeDate) From " + dt.TableName;
                            // ExecuteScalar gives DBNull when the local table is empty, and
                            // MinValue then lets every incoming row through.
                            maxChangeDate = dsCommand.SelectCommand.ExecuteScalar();
                            if (maxChangeDate != null && DBNull.Value != maxChangeDate)
                            {
                                dtMax = Convert.ToDateTime(maxChangeDate);
                            }
                            else
                            { dtMax = DateTime.MinValue; }
                            // The local table is loaded with the open transaction, so the read
                            // runs under the serializable lock; the key is set next so Rows.Find
                            // can look rows up by HelpID.
                            tmpData = agTable.Fill(dsCommand.SelectCommand.Connection, "Select * From " + dt.TableName, dt.TableName, trans);
                            tmpData.PrimaryKey = new DataColumn[] { tmpData.Columns["HelpID"] };
                            foreach (DataRow dr in dt.Rows)
                            {
                                // Only rows strictly newer than the local maximum are applied:
                                // with local maximum T, an incoming row stamped T is skipped and
                                // one stamped a tick later is written. A DBNull ChangeDate makes
                                // Convert.ToDateTime throw, which rolls back the whole batch.
                                if (Convert.ToDateTime(dr["ChangeDate"]).Ticks > dtMax.Ticks)
                                {
                                    // An existing row is updated in place; a missing HelpID gets a
                                    // new row that is added only after all its fields are set. If
                                    // the incoming table repeats a HelpID, the later row finds the
                                    // one added earlier and overwrites it, so the last one wins.
                                    DataRow oldDr = tmpData.Rows.Find(new object[] { dr["HelpID"] });
                                    bool isNew = false;
                                    if (oldDr == null)
                                    {
                                        oldDr = tmpData.NewRow();
                                        oldDr["HelpID"] = dr["HelpID"];
                                        isNew = true;
                                    }
                                    oldDr["PrarentID"] = dr["PrarentID"];
                                    oldDr["IndexID"] = dr["IndexID"];
                                    oldDr["DescID"] = dr["DescID"];
                                    oldDr["Remarks"] = dr["Remarks"];
                                    oldDr["StopFlag"] = dr["StopFlag"];
                                    // 修改后的日期与主机的当前日期一致，阻止在此后台程序下载之前的修改，导致已经下载处理的数据不能自动下载后台更新
                                    //是为了避免出现主机时间与客户端数据服务的主机时间不一致;使用主机的时间;
                                    oldDr["ChangeDate"] = changeDate;
                                    if (isNew)
                                    {
                                        tmpData.Rows.Add(oldDr);
                                    }
                                }
                            }
                            break;
                        case "PubProgram":
                            dsCommand.SelectCommand.CommandText = "Select Max(ChangeDate) From " + dt.TableName;
                            maxChangeDate = dsCommand.SelectCommand.ExecuteScalar();
                            if (maxChangeDate != null && DBNull.Value != maxChangeDate)
                            {
                                dtMax = Convert.ToDateTime(maxChangeDate);
                            }
                            else
                            { dtMax = DateTime.MinValue; }
                            tmpData = agTable.Fill(dsCommand.SelectCommand.Connection, "Select * From " + dt.TableName, dt.TableName, trans);
                            tmpData.PrimaryKey = new DataColumn[] { tmpData.Columns["ProgramID"] };
                            foreach (DataRow dr in dt.Rows)
                            {
                                if (Convert.ToDateTime(dr["ChangeDate"]).Ticks > dtMax.Ticks)
                                {
                                    // Unlike PubHelp, DescID is copied only when the program row
                                    // is new; an existing row keeps its local DescID, and only
                                    // Remarks, StopFlag and ChangeDate change.
                                    DataRow oldDr = tmpData.Rows.Find(new object[] { dr["ProgramID"] });
                                    bool isNew = false;
                                    if (oldDr == null)
                                    {
                                        oldDr = tmpData.NewRow();
                                        oldDr["ProgramID"] = dr["ProgramID"];
                                        oldDr["DescID"] = dr["DescID"];
                                        isNew = true;
                                    }
                                    oldDr["Remarks"] = dr["Remarks"];
                                    oldDr["StopFlag"] = dr["StopFlag"];
                                    // 修改后的日期与主机的当前日期一致，阻止在此后台程序下载之前的修改，导致已经下载处理的数据不能自动下载后台更新
                                    //是为了避免出现主机时间与客户端数据服务的主机时间不一致;使用主机的时间;
                                    oldDr["ChangeDate"] = changeDate;
                                    if (isNew)
                                    {
                                        tmpData.Rows.Add(oldDr);
                                    }
                                }
                            }
                            break;
                        case "PubProgramAndHelp":
                            dsCommand.SelectCommand.CommandText = "Select Max(ChangeDate) From " + dt.TableName;
                            maxChangeDate = dsCommand.SelectCommand.ExecuteScalar();
                            if (maxChangeDate != null && DBNull.Value != maxChangeDate)
                            {
                                dtMax = Convert.ToDateTime(maxChangeDate);
                            }
                            else
                            { dtMax = DateTime.MinValue; }
                            tmpData = agTable.Fill(dsCommand.SelectCommand.Connection, "Select * From " + dt.TableName, dt.TableName, trans);
                            // Link rows are keyed by the pair ProgramID and HelpID, given to Find
                            // in that same order; on an existing pair only StopFlag and ChangeDate
                            // change.
                            tmpData.PrimaryKey = new DataColumn[] { tmpData.Columns["ProgramID"], tmpData.Columns["HelpID"] };
                            foreach (DataRow dr in dt.Rows)
                            {
                                if (Convert.ToDateTime(dr["ChangeDate"]).Ticks > dtMax.Ticks)
                                {
                                    DataRow oldDr = tmpData.Rows.Find(new object[] { dr["ProgramID"], dr["HelpID"] });
                                    bool isNew = false;
                                    if (oldDr == null)
                                    {
                                        oldDr = tmpData.NewRow();
                                        oldDr["ProgramID"] = dr["ProgramID"];
                                        oldDr["HelpID"] = dr["HelpID"];
                                        isNew = true;
                                    }
                                    oldDr["StopFlag"] = dr["StopFlag"];
                                    // 修改后的日期与主机的当前日期一致，阻止在此后台程序下载之前的修改，导致已经下载处理的数据不能自动下载后台更新
                                    //是为了避免出现主机时间与客户端数据服务的主机时间不一致;使用主机的时间;
                                    oldDr["ChangeDate"] = changeDate;
                                    if (isNew)
                                    {
                                        tmpData.Rows.Add(oldDr);
                                    }
                                }
                            }
                            break;
                        case "PubProgramRef":
                            dsCommand.SelectCommand.CommandText = "Select Max(ChangeDate) From " + dt.TableName;
                            maxChangeDate = dsCommand.SelectCommand.ExecuteScalar();
                            if (maxChangeDate != null && DBNull.Value != maxChangeDate)
                            {
                                dtMax = Convert.ToDateTime(maxChangeDate);
                            }
                            else
                            { dtMax = DateTime.MinValue; }
                            tmpData = agTable.Fill(dsCommand.SelectCommand.Connection, "Select * From " + dt.TableName, dt.TableName, trans);
                            // References are keyed by ProgramID and ProgramID1 together, so one
                            // program can hold several rows, one per referenced program.
                            tmpData.PrimaryKey = new DataColumn[] { tmpData.Columns["ProgramID"], tmpData.Columns["ProgramID1"] };
                            foreach (DataRow dr in dt.Rows)
                            {
                                if (Convert.ToDateTime(dr["ChangeDate"]).Ticks > dtMax.Ticks)
                                {
                                    DataRow oldDr = tmpData.Rows.Find(new object[] { dr["ProgramID"], dr["ProgramID1"] });
                                    bool isNew = false;
                                    if (oldDr == null)
                                    {
                                        oldDr = tmpData.NewRow();
                                        oldDr["ProgramID"] = dr["ProgramID"];
                                        oldDr["ProgramID1"] = dr["ProgramID1"];
                                        isNew = true;
                                    }
                                    oldDr["StopFlag"] = dr["StopFlag"];
                                    // 修改后的日期与主机的当前日期一致，阻止在此后台程序下载之前的修改，导致已经下载处理的数据不能自动下载后台更新
                                    //是为了避免出现主机时间与客户端数据服务的主机时间不一致;使用主机的时间;
                                    oldDr["ChangeDate"] = changeDate;
                                    if (isNew)
                                    {
                                        tmpData.Rows.Add(oldDr);
                                    }
                                }
                            }
                            break;
                        // A table with any other name is skipped entirely, with no query and no
                        // save.
                        default:
                            continue;
                    }
                    if (isSave)
                    {
                        // Saves the loaded table's changes through the shared transaction; none of
                        // them is committed until after the last table.
                        tmpData.Ag_DataTable.Save(trans);
                    }
                }
                trans.Commit();
            }
            catch (Exception ex)
            {
                // Any failure, even in one table, undoes the changes to every table in this call
                // before the exception is rethrown.
                trans.Rollback();
                throw ex;
            }
        }

        /// <summary>
        /// 删除帮助
        /// </summary>
        /// <param name="helpID">帮助编号</param>
        public void DeleteHelpByID(int helpID)
        {
            // Soft delete: the row stays, but StopFlag becomes 1, which hides it from GetHelpList
            // and GetProgramLinkDataByID. ChangeDate takes the server's GetDate(), so the row
            // counts as a newer change wherever ChangeDate is compared. An unknown HelpID updates
            // nothing and raises no error.
            dsCommand.SelectCommand.CommandText = "Update PubHelp Set StopFlag=1,ChangeDate=GetDate() Where HelpID=" + helpID.ToString();
            if (dsCommand.SelectCommand.Connection.State != ConnectionState.Open)
            {
                dsCommand.SelectCommand.Connection.Open();
            }
            dsCommand.SelectCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// 获取帮助内容
        /// </summary>
        /// <param name="helpID">帮助编号</param>
        /// <returns>帮助内容</returns>
        public string GetHelpByID(int helpID)
        {
            // The integer is written straight into the SQL text, so no parameter is used here.
            dsCommand.SelectCommand.CommandText = "Select Remarks From PubHelp Where HelpID=" + helpID.ToString();
            if (dsCommand.SelectCommand.Connection.State != ConnectionState.Open)
            {
                dsCommand.SelectCommand.Connection.Open();
            }
            object obj = dsCommand.SelectCommand.ExecuteScalar();
            // A missing HelpID and a NULL Remarks both give an empty string, so a caller cannot
            // tell the two apart.
            if (obj == null || DBNull.Value == obj)
            {
                return string.Empty;
            }
            else
            {
                return obj.ToString();
            }
        }

        /// <summary>
        /// 获取所有帮助列表，用于系统更新
        /// </summary>
        /// <returns>帮助列表</returns>
        public DataTable GetHelpList()
        {
            // Only help with StopFlag=0 is returned. Fill opens and closes the connection itself
            // when it is closed, and leaves an open one open.
            dsCommand.SelectCommand.CommandText = "Select HelpID,PrarentID,IndexID,DescID From PubHelp Where StopFlag=0";
            DataTable dtHelp = new DataTable();
            dsCommand.Fill(dtHelp);
            return dtHelp;
        }

        /// <summary>
        /// 根据帮助内容查询帮助，用于对帮助进行匹配查找
        /// </summary>
        /// <param name="str">查询内容</param>
        /// <returns>帮助列表</returns>
        public DataTable GetHelpList(string str)
        {
            // The search text goes in as a parameter and is wrapped in % on the server, so any
            // substring of DescID matches. An empty string matches every non-null DescID, and a %
            // or _ in the text acts as a wildcard.
            dsCommand.SelectCommand.CommandText = "Select HelpID,DescID From PubHelp Where StopFlag=0 And DescID Like '%'+@Str+'%'";
            // The shared command may still carry parameters from an earlier call, so they are
            // cleared before @Str is added.
            dsCommand.SelectCommand.Parameters.Clear();
            dsCommand.SelectCommand.Parameters.Add("@Str", str);
            DataTable dtHelp = new DataTable();
            dsCommand.Fill(dtHelp);
            return dtHelp;
        }

        /// <summary>
        /// 根据用户和点击次数返回程序编号
        /// </summary>
        /// <param name="user">用户编号</param>
        /// <returns>程序编号列表</returns>
        public DataTable GetProgramListByClickNum(object user)
        {
            dsCommand.SelectCommand.Parameters.Clear();
            // Returns at most 15 of this user's programs: rows with a higher Type come first, and
            // within one Type those with a higher Num. The user key is passed through unchanged as
            // an object.
            dsCommand.SelectCommand.CommandText = @"Select Top 15 ProgramID,Type From DBO.LogProgram 
				Where UserPKID=@UserID Order By Type Desc,Num Desc";
            dsCommand.SelectCommand.Parameters.Add("@UserID", user);
            DataTable dt = new DataTable();
            dsCommand.Fill(dt);
            return dt;
        }

        /// <summary>
        /// 置顶或取消置顶程序
        /// </summary>
        /// <param name="user">用户编号</param>
        /// <param name="programID">程序编号</param>
        /// <param name="type">类型</param>
        public void UpdateProgramState(object user, int programID, int type)
        {
            dsCommand.SelectCommand.Parameters.Clear();
            // Changes Type only on an existing LogProgram row for this user and program; when
            // there is none, nothing is updated or inserted.
            dsCommand.SelectCommand.CommandText = @"Update DBO.LogProgram Set Type=@Type Where UserPKID=@UserID And ProgramID=@ProgramID 
				";
            dsCommand.SelectCommand.Parameters.Add("@UserID", user);
            dsCommand.SelectCommand.Parameters.Add("@ProgramID", programID);
            dsCommand.SelectCommand.Parameters.Add("@Type", type);
            if (ConnectionState.Open != dsCommand.SelectCommand.Connection.State)
            {
                dsCommand.SelectCommand.Connection.Open();
            }
            dsCommand.SelectCommand.ExecuteNonQuery();
            // The connection is closed after the update, so the next call on this instance opens
            // it again.
            dsCommand.SelectCommand.Connection.Close();
        }

        /// <summary>
        /// 删除程序
        /// </summary>
        /// <param name="user">用户编号</param>
        /// <param name="programID">程序编号</param>
        public void RemoveProgram(object user, int programID)
        {
            dsCommand.SelectCommand.Parameters.Clear();
            // Removes only this user's row for the program; other users' rows with the same
            // ProgramID stay.
            dsCommand.SelectCommand.CommandText = @"Delete From DBO.LogProgram Where UserPKID=@UserID And ProgramID=@ProgramID 
				";
            dsCommand.SelectCommand.Parameters.Add("@UserID", user);
            dsCommand.SelectCommand.Parameters.Add("@ProgramID", programID);
            if (ConnectionState.Open != dsCommand.SelectCommand.Connection.State)
            {
                dsCommand.SelectCommand.Connection.Open();
            }
            dsCommand.SelectCommand.ExecuteNonQuery();
            dsCommand.SelectCommand.Connection.Close();
        }

        /// <summary>
        /// 根据当前连接获取关联指定程序的帮助链路数据
        /// </summary>
        /// <param name="programID">程序编号</param>
        /// <returns>数据集</returns>
        public DataSet GetProgramLinkDataByID(int programID)
        {
            DataSet ds = new DataSet();
            //程序本身的功能描述
            dsCommand.SelectCommand.CommandText = "Select Remarks From PubProgram Where ProgramID=" + programID.ToString();
            dsCommand.Fill(ds, "PubProgram");
            //程序关联的程序
            dsCommand.SelectCommand.CommandText = "Select ProgramID1 From PubProgramRef Where ProgramID=" + programID.ToString() + " And StopFlag=0";
            dsCommand.Fill(ds, "PubProgramRef");
            //程序的帮助
            dsCommand.SelectCommand.CommandText = "Select HelpID,DescID From PubHelp Where HelpID In (Select HelpID From PubProgramAndHelp Where ProgramID=" + programID.ToString() + " And StopFlag=0) And StopFlag=0";
            dsCommand.Fill(ds, "PubProgramAndHelp");
            return ds;
        }

        /// <summary>
        /// 删除日期之前的数据
        /// </summary>
        /// <param name="endDate">结束日期</param>
        public void DelData(DateTime endDate)
        {
            // Rather than deleting old rows, each step copies the rows to keep into a temp table,
            // truncates the real table, inserts them back and drops the temp table. All steps
            // share one transaction, so a failure rolls the truncates back too.
            if (ConnectionState.Open != dsCommand.SelectCommand.Connection.State)
            {
                dsCommand.SelectCommand.Connection.Open();
            }
            SqlTransaction trans = dsCommand.SelectCommand.Connection.BeginTransaction();
            try
            {
                dsCommand.SelectCommand.Transaction = trans;
                dsCommand.SelectCommand.Parameters.Clear();
                dsCommand.SelectCommand.Parameters.Add("@WorkDate", SqlDbType.VarChar, 10);
                // The cutoff is sent as a 10-character yyyy-MM-dd string, so the time of day in
                // endDate is dropped.
                dsCommand.SelectCommand.Parameters["@WorkDate"].Value = endDate.ToString("yyyy-MM-dd");
                // keepSteps has room for 100 statements, but only the first j (six here) are run.
                string[] keepSteps = new string[100];
                int j = 0;
                // Detail rows are kept first, while StockIO still holds every header, because they
                // are chosen by joining back to it: a row stays when its header's DoneFlag is 0 or
                // its WorkDate is after the cutoff.
                keepSteps[j++] = @"Select C.* Into #TmpStockIODD From StockIO A
							Inner Join StockIOD B On A.BranchID=B.BranchID And A.PKID=B.PKID
							Inner Join StockIODD C On B.BranchID=C.BranchID And B.PKID1=C.PKID
							Where A.DoneFlag=0 Or A.WorkDate>@WorkDate
							TRUNCATE Table StockIODD
							Insert StockIODD Select * From #TmpStockIODD
							Drop Table #TmpStockIODD";
                keepSteps[j++] = @"Select B.* Into #TmpStockIOD From StockIO A
							Inner Join StockIOD B On A.BranchID=B.BranchID And A.PKID=B.PKID
							Where A.DoneFlag=0 Or A.WorkDate>@WorkDate
							TRUNCATE Table StockIOD
							Insert StockIOD Select * From #TmpStockIOD
							Drop Table #TmpStockIOD";
                // StockIO is rebuilt only after both detail tables and uses the same condition, so
                // every kept detail keeps its header.
                keepSteps[j++] = @"Select * Into #TmpStockIO From StockIO Where DoneFlag=0 Or WorkDate>@WorkDate
							TRUNCATE Table StockIO
							Insert StockIO Select * From #TmpStockIO
							Drop Table #TmpStockIO";
                // RetailDib is filtered on its own WorkDate only, with no DoneFlag condition.
                keepSteps[j++] = @"Select * Into #TmpRetailDib From RetailDib Where WorkDate>@WorkDate
							TRUNCATE Table RetailDib
							Insert RetailDib Select * From #TmpRetailDib
							Drop Table #TmpRetailDib";
                // RetailD is rebuilt before Retail for the same reason as the stock details: its
                // rows are chosen through their Retail header.
                keepSteps[j++] = @"Select B.* Into #TmpRetailD From Retail A
							Inner Join RetailD B On A.BranchID=B.BranchID And A.PKID=B.PKID
							Where A.WorkDate>@WorkDate
							TRUNCATE Table RetailD
							Insert RetailD Select * From #TmpRetailD
							Drop Table #TmpRetailD";
                keepSteps[j++] = @"Select * Into #TmpRetail From Retail Where WorkDate>@WorkDate
							TRUNCATE Table Retail
							Insert Retail Select * From #TmpRetail
							Drop Table #TmpRetail";
                for (int i = 0; i < j; i++)
                {
                    dsCommand.SelectCommand.CommandText = keepSteps[i];
                    dsCommand.SelectCommand.ExecuteNonQuery();
                }
                trans.Commit();
            }
            catch (Exception ex)
            {
                trans.Rollback();
                throw ex;
            }
        }

        /// <summary>
        /// 抽取比例
        /// </summary>
        /// <param name="startDate">开始日期</param>
        /// <param name="endDate">结束日期</param>
        /// <param name="percent">比例</param>	         
        /// <returns>影响行数</returns>
        public int DelData(DateTime startDate, DateTime endDate, int percent)
        {
            // Deletes a random share of the Retail and StockIO documents in a date range, together
            // with their details, and returns ExecuteNonQuery's count for the whole batch.
            dsCommand.SelectCommand.Parameters.Clear();
            dsCommand.SelectCommand.Parameters.Add("@StartDate", startDate);
            // endDate is moved one day on: with endDate at midnight of day D, the bound is
            // midnight of D+1. Retail compares ChangeDate <= this bound, while StockIO below
            // compares WorkDate < it.
            dsCommand.SelectCommand.Parameters.Add("@EndDate", endDate.AddDays(1));
            dsCommand.SelectCommand.CommandText = @"Select Count(*) From Retail Where ChangeDate>=@StartDate And ChangeDate<=@EndDate";
            if (dsCommand.SelectCommand.Connection.State != ConnectionState.Open)
            {
                dsCommand.SelectCommand.Connection.Open();
            }
            object obj = dsCommand.SelectCommand.ExecuteScalar();
            if (obj == null || obj == DBNull.Value)
            {
                obj = 0;
            }
            int newTOPNum = Convert.ToInt32(obj);
            // Integer arithmetic rounds down: 1000 rows at 15 percent give 150, and 5 rows at 10
            // percent give 50/100 = 0, so none are taken. A negative result, such as from a
            // negative percent, is clamped to 0.
            newTOPNum = percent * newTOPNum / 100;
            if (newTOPNum <= 0)
            {
                newTOPNum = 0;
            }

            // The same two parameters are rebuilt for the StockIO count, which uses the same
            // rounding and clamping.
            dsCommand.SelectCommand.Parameters.Clear();
            dsCommand.SelectCommand.Parameters.Add("@StartDate", startDate);
            dsCommand.SelectCommand.Parameters.Add("@EndDate", endDate.AddDays(1));
            dsCommand.SelectCommand.CommandText = @"Select Count(*) From StockIO Where WorkDate>=@StartDate And WorkDate<@EndDate";
            if (dsCommand.SelectCommand.Connection.State != ConnectionState.Open)
            {
                dsCommand.SelectCommand.Connection.Open();
            }
            obj = dsCommand.SelectCommand.ExecuteScalar();
            if (obj == null || obj == DBNull.Value)
            {
                obj = 0;
            }
            int ioTOPNum = Convert.ToInt32(obj);
            ioTOPNum = percent * ioTOPNum / 100;
            if (ioTOPNum <= 0)
            {
                ioTOPNum = 0;
            }


            // Each block puts the counted number of random documents from the range (ordered by
            // newid()) into a temp table and deletes their rows. StockIODD goes first because it
            // is reached only through StockIO and StockIOD; the other deletes join straight to the
            // temp table. Finally DelDataDate becomes @EndDate, which is endDate plus one day.
            dsCommand.SelectCommand.CommandText = @"
				Select top @TOPNum pkid,branchid into #TmpTable from retail 
				Where ChangeDate>=@StartDate And ChangeDate<=@EndDate
				order by newid()
				Delete retail From #TmpTable A
				Inner Join retail B on A.PKID=B.PKID And A.BranchID=B.BranchID
				Delete retailD From #TmpTable A
				Inner Join retailD B on A.PKID=B.PKID And A.BranchID=B.BranchID
				drop table #TmpTable
				
				Select top @IOTOPNum pkid,branchid into #TmpTableIO from StockIO 
				Where WorkDate>=@StartDate And WorkDate<@EndDate
				order by newid()
				Delete StockIODD From #TmpTableIO A
				Inner Join StockIO B on A.PKID=B.PKID And A.BranchID=B.BranchID
				Inner Join StockIOD C On B.BranchID=C.BranchID And B.PKID=C.PKID
				Inner Join StockIODD D On C.BranchID=D.BranchID And C.PKID1=D.PKID
				Delete StockIOD From #TmpTableIO A
				Inner Join StockIOD B on A.PKID=B.PKID And A.BranchID=B.BranchID				
				Delete StockIO From #TmpTableIO A
				Inner Join StockIO B on A.PKID=B.PKID And A.BranchID=B.BranchID				
				
				drop table #TmpTableIO

				Update DBDefault Set DelDataDate=@EndDate
				";
            // TOP gets literal numbers by text replacement; only @StartDate and @EndDate stay real
            // parameters. @IOTOPNum does not contain the text @TOPNum, so the first Replace leaves
            // it for the second.
            dsCommand.SelectCommand.CommandText = dsCommand.SelectCommand.CommandText.Replace("@TOPNum", newTOPNum.ToString());
            dsCommand.SelectCommand.CommandText = dsCommand.SelectCommand.CommandText.Replace("@IOTOPNum", ioTOPNum.ToString());
            dsCommand.SelectCommand.CommandTimeout = 600;
            // The whole batch runs in one transaction with a 600-second timeout, so the sampled
            // deletes and the DelDataDate update commit or roll back together.
            SqlTransaction trans = dsCommand.SelectCommand.Connection.BeginTransaction();
            try
            {
                dsCommand.SelectCommand.Transaction = trans;
                int affectedRows = dsCommand.SelectCommand.ExecuteNonQuery();
                trans.Commit();
                return affectedRows;
            }
            catch (Exception ex)
            {
                trans.Rollback();
                throw ex;
            }
        }

        /// <summary>
        /// 清除数据库LOG，收缩数据库
        /// </summary>
        public void DelLog()
        {
            if (ConnectionState.Open != dsCommand.SelectCommand.Connection.State)
            {
                dsCommand.SelectCommand.Connection.Open();
            }
            // The database name is wrapped in brackets with any ] doubled, so a name containing
            // spaces or ] stays one identifier in the statement.
            string dbName = "[" + dsCommand.SelectCommand.Connection.Database.Replace("]", "]]") + "]";
            // Truncates the transaction log without keeping a backup, then shrinks database files
            // 1 and 2 toward a 1 MB target each.
            string comm = @"DUMP TRANSACTION " + dbName + @" WITH NO_LOG
								backup log " + dbName + @" with NO_LOG 
								dbcc shrinkfile (1,1) 
								dbcc shrinkfile (2,1)";
            dsCommand.SelectCommand.CommandText = comm;
            dsCommand.SelectCommand.ExecuteNonQuery();
        }
    }
}
