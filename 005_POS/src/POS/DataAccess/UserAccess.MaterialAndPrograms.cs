/*
 * Moves material master data, stock balances and stock documents between databases, and keeps
 * small settings, log, program and help tables up to date. GetMTBaseData reads rows whose
 * ChangeDate falls in a date window from the MT connection into a DataSet headed by a one-row
 * "Base" table. InsertMTBaseData writes such a DataSet into the MT database inside one
 * serializable transaction and updates DBdefault on a second connection. Stock and document tables
 * are replaced by key through temp tables and CreateDeleteSql, while base tables are merged row by
 * row on their primary key. Most methods reuse dsCommand.SelectCommand, replacing its text and
 * parameters on each call, so calls on one instance must not overlap.
 */
using System;
using System.Data;
using Agsoft.DB.Common;
using System.Data.SqlClient;

namespace POS.DataAccess
{
	/// <summary>
	/// UserAccess 的摘要描述。
	/// </summary>
	public partial class UserAccess :IDisposable
	{
		/// <summary>
		/// Same as the three-argument overload with columnNamesIsInPri true, which is the form
		/// every call in this class uses.
		/// </summary>
		private string CreateDeleteSql(string tableName,string[] columnNames)
		{
			return CreateDeleteSql(tableName,columnNames,true);
		}
		/// <summary>
		/// Builds one SQL batch that deletes the DBO rows matching the temp table #tableName on the
		/// given columns, inserts every temp row, then drops the temp table. The temp table must
		/// already exist in the same session, and columnNames must hold at least one name, or the
		/// Remove call gets a negative index and throws.
		/// </summary>
		private string CreateDeleteSql(string tableName,string[] columnNames,bool columnNamesIsInPri)
		{
			string tempWhere=string.Empty;
			foreach(string columnName in columnNames)
			{
				tempWhere+="A."+columnName+"=B."+columnName+" And ";
			}
			// Removes the trailing "And " left by the loop; for {"PKID"} the text "A.PKID=B.PKID
			// And " becomes "A.PKID=B.PKID ".
			tempWhere=tempWhere.Remove(tempWhere.Length-4,4);
			if(columnNamesIsInPri)
			{
				// "Select A.*" inserts by position, so the temp table's columns must match the DBO
				// table in the same order; the "Select * Into ... Where 1=0" steps in
				// InsertMTBaseData create it that way.
				return "Delete DBO."+tableName+" From DBO."+tableName+" A Inner Join #"+tableName+" B On "+tempWhere+" \n"
					+"Insert DBO."+tableName+" Select A.* From #"+tableName+" A \n"
					+"Drop Table #"+tableName;
			}
			else
			{
				string tempColumnNames=string.Empty;
				foreach(string columnName in columnNames)
				{
					tempColumnNames +=columnName+",";
				}
				// Drops the final comma, so {"PKID","ItemID"} gives "PKID,ItemID" for the Distinct
				// subquery.
				tempColumnNames=tempColumnNames.Substring(0,tempColumnNames.Length-1);

				return "Delete DBO."+tableName+" From DBO."+tableName+" A Inner Join (Select Distinct "+tempColumnNames+" From #"+tableName+") B On "+tempWhere+" \n"
					+"Insert DBO."+tableName+" Select A.* From #"+tableName+" A \n"
					+"Drop Table #"+tableName;
			}

		}

		#region 

		/// <summary>
		/// Returns a DataSet named MTBaseDataSet with the "Base" header table and one table per
		/// source table that has changes in [startDate, endDate]. Tables with no matching rows are
		/// left out.
		/// </summary>
		public DataSet GetMTBaseData(object BranchID,int DatabaseNO,DateTime startDate,ref System.DateTime endDate,bool isServer)
		{
			using(DBSetting o_DBSetting=new DBSetting())
			{
				// The caller's endDate is overwritten with the database clock, so the window's
				// upper bound comes from the server rather than the local machine.
				endDate=o_DBSetting.DbNow;
			}
			DataSet data=new DataSet("MTBaseDataSet");
			// Both bounds become literal strings without fractional seconds. An end time of
			// 10:15:30.700 becomes '10:15:30', so a row changed at 10:15:30.500 falls outside this
			// window. The trailing space lets later code append an extra "And" condition.
			string tempWhere=" Where ChangeDate>='"+startDate.ToString("yyyy-MM-dd HH:mm:ss")+"' And ChangeDate<='"+endDate.ToString("yyyy-MM-dd HH:mm:ss")+"' ";
			
			// Closes and disposes any open connection before pointing the shared select command at
			// the MT connection; the command keeps that connection for later calls on this
			// instance.
			if(dsCommand.SelectCommand.Connection.State != ConnectionState.Closed)
			{
				dsCommand.SelectCommand.Connection.Close();
				dsCommand.SelectCommand.Connection.Dispose();
			}
			dsCommand.SelectCommand.Connection=DBSetting.SqlConnectionMT;
			SqlConnection MTConnection=dsCommand.SelectCommand.Connection;

			// This single row carries the branch, database number and both window ends;
			// InsertMTBaseData reads Rows[0] of it to update DBdefault.
			DataTable baseTable=new DataTable("Base");
			baseTable.Columns.Add("BranchID",typeof(string));
			baseTable.Columns.Add("DatabaseNO",typeof(int));
			baseTable.Columns.Add("SendBaseDate",typeof(DateTime));
			baseTable.Columns.Add("ServerBaseDate",typeof(DateTime));
			baseTable.Rows.Add(new object[]{BranchID,DatabaseNO,startDate,endDate});
			data.Tables.Add(baseTable);

			#region BaseMaterial/物料基本資料
			DataTable t_BaseMaterial=new DataTable("BaseMaterial");
			Ag_DataTable.Fill(MTConnection,t_BaseMaterial,"Select * From DBO."+t_BaseMaterial.TableName+tempWhere);
			// Empty tables are not added, so the receiver sees only tables that changed;
			// InsertMTBaseData would skip them anyway.
			if(t_BaseMaterial.Rows.Count>0)
			{
				data.Tables.Add(t_BaseMaterial);
			}
			#endregion

			#region BaseMaterialType/物料類別基本資料
			DataTable t_BaseMaterialType=new DataTable("BaseMaterialType");
			Ag_DataTable.Fill(MTConnection,t_BaseMaterialType,"Select * From DBO."+t_BaseMaterialType.TableName+tempWhere);
			if(t_BaseMaterialType.Rows.Count>0)
			{
				data.Tables.Add(t_BaseMaterialType);
			}
			#endregion

			#region BaseMTABC/物料ABC基本資料
			DataTable t_BaseMTABC=new DataTable("BaseMTABC");
			Ag_DataTable.Fill(MTConnection,t_BaseMTABC,"Select * From DBO."+t_BaseMTABC.TableName+tempWhere);
			if(t_BaseMTABC.Rows.Count>0)
			{
				data.Tables.Add(t_BaseMTABC);
			}
			#endregion

			#region PubEnum/公共資料
			DataTable t_BasePubEnum=new DataTable("BasePubEnum");
			Ag_DataTable.Fill(MTConnection,t_BasePubEnum,"Select * From DBO."+t_BasePubEnum.TableName+tempWhere);
			if(t_BasePubEnum.Rows.Count>0)
			{
				data.Tables.Add(t_BasePubEnum);
			}
			#endregion

			#region MaterialBal/庫存資料
			DataTable t_MaterialBal=new DataTable("MaterialBal");
			Ag_DataTable.Fill(MTConnection,t_MaterialBal,"Select * From DBO."+t_MaterialBal.TableName+tempWhere);
			if(t_MaterialBal.Rows.Count>0)
			{
				data.Tables.Add(t_MaterialBal);
			}
			#endregion

			#region MaterialIO/單據主檔
			DataTable t_MaterialIO=new DataTable("MaterialIO");
			// Only documents with DoneFlag=1 are sent.
			Ag_DataTable.Fill(MTConnection,t_MaterialIO,"Select * From DBO."+t_MaterialIO.TableName+tempWhere+"And DoneFlag=1");
			if(t_MaterialIO.Rows.Count>0)
			{
				data.Tables.Add(t_MaterialIO);
			}
			#endregion

			#region MaterialIOD/單據明細檔
			DataTable t_MaterialIOD=new DataTable("MaterialIOD");
			// Details are read through an inner join on PKID, so only detail rows that have a
			// matching MaterialIO header can be returned. The window and DoneFlag filter are
			// applied to the joined row.
			Ag_DataTable.Fill(MTConnection,t_MaterialIOD,"Select B.* From DBO.MaterialIO A Inner Join DBO.MaterialIOD B ON A.PKID=B.PKID"+tempWhere+"And DoneFlag=1");
			if(t_MaterialIOD.Rows.Count>0)
			{
				data.Tables.Add(t_MaterialIOD);
			}
			#endregion
			return data;
		}

		/// <summary>
		/// Applies a DataSet built by GetMTBaseData. The MT database is changed under one
		/// serializable transaction, and DBdefault on SqlConnection1 is changed under a second one.
		/// Both commit only after every table succeeds, and any exception rolls both back and is
		/// rethrown.
		/// </summary>
		public bool InsertMTBaseData(DataSet data,bool isServer)
		{
			if(dsCommand.SelectCommand.Connection.State != ConnectionState.Closed)
			{
				dsCommand.SelectCommand.Connection.Close();
				dsCommand.SelectCommand.Connection.Dispose();
			}
			dsCommand.SelectCommand.Connection=DBSetting.SqlConnectionMT;
			if(ConnectionState.Open!=dsCommand.SelectCommand.Connection.State)
			{
				dsCommand.SelectCommand.Connection.Open();
			}

			// Every statement on the MT side, including the temp-table steps and each Save, joins
			// this transaction, so a failure part way leaves no table half applied.
			SqlTransaction MTTransaction=dsCommand.SelectCommand.Connection.BeginTransaction(IsolationLevel.Serializable);
			dsCommand.SelectCommand.Transaction=MTTransaction;

			SqlConnection HandHeldConnection=DBSetting.SqlConnection1;
			SqlCommand cmd=new SqlCommand();
			cmd.Connection=HandHeldConnection;
			if(HandHeldConnection.State!=ConnectionState.Open)
			{
				HandHeldConnection.Open();
			}
			// This transaction is used only for the DBdefault update of the "Base" table.
			SqlTransaction HandHeldTransaction=HandHeldConnection.BeginTransaction();
			cmd.Transaction=HandHeldTransaction;
			try
			{
				bool isInsert=false;
				foreach(DataTable table in data.Tables)
				{
					// A table with no rows is skipped entirely, including "Base".
					if(table.Rows.Count==0)continue;
					// isServer decides which date column comes from the data and which gets
					// getdate(). On the server, MTSendDate takes the sent SendBaseDate and
					// ServerMTSendDate takes the server time. Otherwise MTSendDate takes local
					// time and ServerMTSendDate takes the sent ServerBaseDate.
					if(table.TableName=="Base")
					{
						DataRow recordRow=table.Rows[0];
						cmd.Parameters.Clear();
						if(isServer)
						{
							cmd.CommandText="Update DBO.DBdefault Set MTSendDate=@SendBaseDate ,ServerMTSendDate=getdate() Where BranchID=@BranchID And DatabaseNO=@DatabaseNO ";
							cmd.Parameters.Add("@SendBaseDate",recordRow["SendBaseDate"]);
						}
						else
						{
							cmd.CommandText="Update DBO.DBdefault Set MTSendDate=getDate() ,ServerMTSendDate=@ServerBaseDate Where BranchID=@BranchID And DatabaseNO=@DatabaseNO ";
							cmd.Parameters.Add("@ServerBaseDate",recordRow["ServerBaseDate"]);
						}
						cmd.Parameters.Add("@BranchID",recordRow["BranchID"]);
						cmd.Parameters.Add("@DatabaseNO",recordRow["DatabaseNO"]);
						cmd.ExecuteNonQuery();
						continue;
					}

					// The name test here ignores case, but the switch below is case-sensitive. A
					// table named "materialbal" enters this branch, matches no case, leaves
					// tempSql empty and is skipped without saving.
					if(table.TableName.ToLower()=="materialbal" ||
						table.TableName.ToLower()=="materialio" ||
						table.TableName.ToLower()=="materialiod"
						)
					{
						string tempSql=string.Empty;
						Ag_DataTable o_Ag_DataTable=new Ag_DataTable();
						AgTable t_AgTable=new AgTable();
						switch(table.TableName)
						{
							case "MaterialBal":
								#region
								// Creates an empty temp table with the target's columns inside the
								// MT transaction. The incoming rows are copied into it field by
								// field and saved, then CreateDeleteSql replaces matching target
								// rows from it.
								dsCommand.SelectCommand.CommandText="Select * Into #"+ table.TableName +" From DBO."+ table.TableName+" Where 1=0";
								dsCommand.SelectCommand.ExecuteNonQuery();
								t_AgTable=o_Ag_DataTable.Fill(dsCommand.SelectCommand.Connection,"Select * From #"+ table.TableName,table.TableName,MTTransaction);
								foreach(DataRow row in table.Rows)
								{
									DataRow newRow=t_AgTable.NewRow();
									newRow["StockPKID"]=row["StockPKID"];
									newRow["WorkYYMM"]=row["WorkYYMM"];
									newRow["ItemID"]=row["ItemID"];
									newRow["ItemTypeA"]=row["ItemTypeA"];
									newRow["ItemTypeB"]=row["ItemTypeB"];
									newRow["BeginQty"]=row["BeginQty"];
									newRow["Qty"]=row["Qty"];
									newRow["ChangeDate"]=row["ChangeDate"];
									t_AgTable.Rows.Add(newRow);
								}
								// Balances are matched on the five-column key, so an incoming row
								// replaces the target row for the same stock, month, item and item
								// types.
								tempSql=CreateDeleteSql(table.TableName,new string[]{"StockPKID","WorkYYMM","ItemID","ItemTypeA","ItemTypeB"});
								#endregion
								break;
							case "MaterialIO":
								#region
								dsCommand.SelectCommand.CommandText="Select * Into #"+ table.TableName +" From DBO."+ table.TableName+" Where 1=0";
								dsCommand.SelectCommand.ExecuteNonQuery();
								t_AgTable=o_Ag_DataTable.Fill(dsCommand.SelectCommand.Connection,"Select * From #"+ table.TableName,table.TableName,MTTransaction);
								foreach(DataRow row in table.Rows)
								{
									DataRow newRow=t_AgTable.NewRow();
									newRow["PKID"]=row["PKID"];
									newRow["DescID"]=row["DescID"];
									newRow["StockPKID"]=row["StockPKID"];
									newRow["ToBranchID"]=row["ToBranchID"];
									newRow["IOCategoryFlag"]=row["IOCategoryFlag"];
									newRow["WorkDate"]=row["WorkDate"];
									newRow["Qty"]=row["Qty"];
									newRow["Amount"]=row["Amount"];
									newRow["OtherAmount"]=row["OtherAmount"];
									newRow["DoneFlag"]=row["DoneFlag"];
									newRow["CheckFlag"]=row["CheckFlag"];
									newRow["UserPKID"]=row["UserPKID"];
									newRow["ChangeDate"]=row["ChangeDate"];
									newRow["Remarks"]=row["Remarks"];
									t_AgTable.Rows.Add(newRow);
								}
								// Headers are replaced whole by PKID.
								tempSql=CreateDeleteSql(table.TableName,new string[]{"PKID"});
								#endregion
								break;
							case "MaterialIOD":
								#region
								dsCommand.SelectCommand.CommandText="Select * Into #"+ table.TableName +" From DBO."+ table.TableName+" Where 1=0";
								dsCommand.SelectCommand.ExecuteNonQuery();
								t_AgTable=o_Ag_DataTable.Fill(dsCommand.SelectCommand.Connection,"Select * From #"+ table.TableName,table.TableName,MTTransaction);
								foreach(DataRow row in table.Rows)
								{
									DataRow newRow=t_AgTable.NewRow();
									newRow["PKID"]=row["PKID"];
									newRow["BatchID"]=row["BatchID"];
									newRow["ItemID"]=row["ItemID"];
									newRow["ItemTypeA"]=row["ItemTypeA"];
									newRow["ItemTypeB"]=row["ItemTypeB"];
									newRow["Price"]=row["Price"];
									newRow["Qty"]=row["Qty"];
									newRow["Amount"]=row["Amount"];
									t_AgTable.Rows.Add(newRow);
								}
								// Details are deleted by PKID alone, so every existing line of an
								// incoming document is removed before the incoming lines are
								// inserted. A line that no longer exists at the source disappears
								// here too.
								tempSql=CreateDeleteSql(table.TableName,new string[]{"PKID"});
								#endregion
								break;
						}

						// The temp rows are saved first because the delete-and-insert batch reads
						// from the temp table and then drops it.
						if(tempSql != string.Empty)
						{
							t_AgTable.Ag_DataTable.Save(MTTransaction);
							dsCommand.SelectCommand.CommandText=tempSql;
							dsCommand.SelectCommand.ExecuteNonQuery();
						}
						continue;
					}

					Ag_DataTable o_Ag_DataTable2=new Ag_DataTable();
					AgTable t_AgTable2;
					// Base tables are loaded in full into memory within the transaction; if the
					// fill throws, that table is skipped and the loop continues.
					try
					{
						t_AgTable2=o_Ag_DataTable2.Fill(dsCommand.SelectCommand.Connection,"Select * From DBO."+ table.TableName,table.TableName,MTTransaction);
					}
					catch
					{
						continue;
					}
					switch(table.TableName)
					{
						case "BaseMaterial":
							#region
							
							// Sets an in-memory key so Rows.Find can tell an existing row, which
							// is overwritten in place, from a new one, which is added.
							t_AgTable2.PrimaryKey=new DataColumn[]{t_AgTable2.Columns["PKID"]};
							foreach(DataRow row in table.Rows)
							{
								DataRow newRow=t_AgTable2.Rows.Find(row["PKID"]);
								// isInsert is set on every row, so its value never carries over
								// from the previous row.
								if(newRow==null)
								{
									isInsert=true;
									newRow=t_AgTable2.NewRow();
								}
								else
								{
									isInsert=false;
								}
								newRow["PKID"]=row["PKID"];
								newRow["ItemID"]=row["ItemID"];
								newRow["ItemDesc"]=row["ItemDesc"];
								newRow["UnitID"]=row["UnitID"];
								newRow["ItemTypeID"]=row["ItemTypeID"];
								newRow["TypeC"]=row["TypeC"];
								newRow["Price"]=row["Price"];
								newRow["StopFlag"]=row["StopFlag"];
								newRow["UserPKID"]=row["UserPKID"];
								newRow["ChangeDate"]=row["ChangeDate"];
								if(isInsert)
								{
									t_AgTable2.Rows.Add(newRow);
								}
							}
							#endregion
							break;
						case "BaseMaterialType":
							#region
							
							t_AgTable2.PrimaryKey=new DataColumn[]{t_AgTable2.Columns["ItemTypeID"]};
							foreach(DataRow row in table.Rows)
							{
								DataRow newRow=t_AgTable2.Rows.Find(row["ItemTypeID"]);
								if(newRow==null)
								{
									isInsert=true;
									newRow=t_AgTable2.NewRow();
								}
								else
								{
									isInsert=false;
								}
								newRow["ItemTypeID"]=row["ItemTypeID"];
								newRow["ItemTypeDesc"]=row["ItemTypeDesc"];
								newRow["TypeADesc"]=row["TypeADesc"];
								newRow["TypeBDesc"]=row["TypeBDesc"];
								newRow["UsedFlag"]=row["UsedFlag"];
								newRow["StopFlag"]=row["StopFlag"];
								newRow["ChangeDate"]=row["ChangeDate"];
								if(isInsert)
								{
									t_AgTable2.Rows.Add(newRow);
								}
							}
							#endregion
							break;
						case "BaseMTABC":
							#region
							
							t_AgTable2.PrimaryKey=new DataColumn[]{t_AgTable2.Columns["TypeA"]};
							foreach(DataRow row in table.Rows)
							{
								DataRow newRow=t_AgTable2.Rows.Find(row["TypeA"]);
								if(newRow==null)
								{
									isInsert=true;
									newRow=t_AgTable2.NewRow();
								}
								else
								{
									isInsert=false;
								}
								newRow["TypeA"]=row["TypeA"];
								newRow["TypeB"]=row["TypeB"];
								newRow["TypeDesc"]=row["TypeDesc"];
								newRow["TypeClass"]=row["TypeClass"];
								newRow["StopFlag"]=row["StopFlag"];
								newRow["ChangeDate"]=row["ChangeDate"];
								if(isInsert)
								{
									t_AgTable2.Rows.Add(newRow);
								}
							}
							#endregion
							break;
						case "BasePubEnum":
							#region
							
							// BasePubEnum rows are matched on the BaseType and ItemID pair.
							t_AgTable2.PrimaryKey=new DataColumn[]{t_AgTable2.Columns["BaseType"],t_AgTable2.Columns["ItemID"]};
							foreach(DataRow row in table.Rows)
							{
								DataRow newRow=t_AgTable2.Rows.Find(new object[]{row["BaseType"],row["ItemID"]});
								if(newRow==null)
								{
									isInsert=true;
									newRow=t_AgTable2.NewRow();
								}
								else
								{
									isInsert=false;
								}
								newRow["BaseType"]=row["BaseType"];
								newRow["ItemID"]=row["ItemID"];
								newRow["ItemDesc"]=row["ItemDesc"];
								newRow["UsedFlag"]=row["UsedFlag"];
								newRow["StopFlag"]=row["StopFlag"];
								newRow["ChangeDate"]=row["ChangeDate"];
								if(isInsert)
								{
									t_AgTable2.Rows.Add(newRow);
								}
							}
							#endregion
							break;
					}
					// Writes the merged rows back through the MT transaction.
					t_AgTable2.Ag_DataTable.Save(MTTransaction);
					
				}
				// MT commits before the DBdefault transaction, so a failure in the second commit
				// cannot undo the MT changes.
				MTTransaction.Commit();
				HandHeldTransaction.Commit();
				return true;
			}
			catch(Exception er)
			{
				MTTransaction.Rollback();
				HandHeldTransaction.Rollback();
				throw er;
			}
			finally
			{
				// Only the handheld connection is closed here; the MT connection stays open on
				// dsCommand.
				if(HandHeldConnection.State != ConnectionState.Closed)HandHeldConnection.Close();
			}
		}
		#endregion




		/// <summary>
		/// Returns MTSendDate from the first DBDefault row, or the local time when the table is
		/// empty. A null MTSendDate makes Convert.ToDateTime throw.
		/// </summary>
		public DateTime GetSetupDate()
		{
			dsCommand.SelectCommand.CommandText="Select Top 1 * From DBDefault";
			DataTable t=new DataTable();
			// DbDataAdapter.Fill opens a closed connection itself and closes it again afterwards.
			dsCommand.Fill(t);
			if(t.Rows.Count==0)
			{
				return DateTime.Now;
			}
			return Convert.ToDateTime(t.Rows[0]["MTSendDate"]);
		}

		public void UpdateSetupDate(DateTime dateTime)
		{
			AgTable t=new Ag_DataTable().Fill(dsCommand.SelectCommand.Connection,"Select Top 1 * From DBDefault","DBDefault");
			// "Top 1" yields zero or one row, so an empty DBDefault makes this a no-op.
			if(1==t.Rows.Count)
			{
				t.Rows[0]["MTSendDate"]=dateTime;
				t.Ag_DataTable.Save();
			}
		}

		/// <summary>
		/// Updates the retail remarks, amount flags and cash type on every DBdefault row of the
		/// branch. The booleans are stored as 1 and 0.
		/// </summary>
		public void UpdateRetailRemark(object oBranchID, string strRemark1, string strRemark2, bool isHaveInAmount,bool isHaveOutAmount,string RetailCashType)
		{
			// Single quotes in the branch ID are doubled so the value stays inside the SQL string
			// literal.
			AgTable t= new Ag_DataTable().Fill(dsCommand.SelectCommand.Connection,"Select * From DBO.DBdefault Where BranchID='"+ oBranchID.ToString().Replace("'","''") +"' ","DBdefault");
			{
				foreach(DataRow row in t.Rows)
				{
					row["RetailRemark1"]=strRemark1;
					row["RetailRemark2"]=strRemark2;
					row["HaveInAmount"]=isHaveInAmount?1:0;
					row["HaveOutAmount"]=isHaveOutAmount?1:0;
					row["CashType"]=RetailCashType;
				}
				t.Ag_DataTable.Save();
			}
		}

		/// <summary>
		/// The table, field and where text are joined verbatim into "Select field From DBO.table
		/// Where ...", so strWhere must be a complete condition in SQL syntax.
		/// </summary>
		public string GetOneFieldFromDb(string strTable,string strField,string strWhere)
		{

			return Ag_DBFunction.Get_FirstFldFromDB(dsCommand.SelectCommand.Connection,"Select "+ strField +" From DBO."+ strTable +" Where "+ strWhere,false,new string[0],new string[0]);
		}

		#region PubStaticData/PI/POS版本號 於公共資料表
		/// <summary>
		/// 獲取實時數據
		/// </summary>
		public string GetPubStaticData(int type)
		{
			// Returns the Value column of the PubStaticData row whose ID equals type.
			return Ag_DBFunction.Get_FirstFldFromDB(dsCommand.SelectCommand.Connection,"Select [Value] From DBO.PubStaticData Where ID="+ type.ToString(),false,new string[0],new string[0]);
		}

		/// <summary>
		/// 獲取靜態數據
		/// </summary>
		public DataTable GetPubStaticData(int starttype,int endtype)
		{
			DataTable t=new DataTable();
			// Both bounds are inclusive, and rows whose Value is null or empty are excluded; 1 to
			// 3 returns IDs 1, 2 and 3 that have a value.
			dsCommand.SelectCommand.CommandText="Select ID,[Value] From DBO.PubStaticData Where ID>="+ starttype.ToString() +" And ID<="+ endtype.ToString() +" And IsNull([Value],'')<>''";
			dsCommand.Fill(t);
			return t;
		}

		public void InsertPubStaticData(int type,string strValue)
		{
			// Parameters are cleared first because the shared command may still hold those of an
			// earlier call.
			dsCommand.SelectCommand.Parameters.Clear();
			// Inserts when the ID is new; otherwise updates Value and stamps ChangeDate. The
			// insert branch does not set ChangeDate itself.
			dsCommand.SelectCommand.CommandText=@"If Not Exists(Select * From DBO.PubStaticData Where ID=@ID)
					Insert DBO.PubStaticData(ID,[Value])Values (@ID,@Value)
				Else 
					Update DBO.PubStaticData Set [Value]=@Value,ChangeDate=Getdate() Where ID=@ID
				";
			if(ConnectionState.Open!=dsCommand.SelectCommand.Connection.State)
			{
				dsCommand.SelectCommand.Connection.Open();
			}
			dsCommand.SelectCommand.Parameters.Add("@ID",type);
			dsCommand.SelectCommand.Parameters.Add("@Value",strValue);
			dsCommand.SelectCommand.ExecuteNonQuery();
		}
		#endregion 

		/// <summary>
		/// 插入過帳日誌記錄
		/// </summary>
		public void InsertProLog(ProType ID,string strRemarks,object oUser,object oUser1)
		{
			// Cuts Remarks to at most 100 bytes in the system default encoding. With two bytes per
			// character, a 60-character remark of 120 bytes keeps the first 100 bytes, which is 50
			// characters.
			byte[] tempByte=System.Text.Encoding.Default.GetBytes(strRemarks);
			if(tempByte.Length>100)
			{
				strRemarks=(System.Text.Encoding.Default.GetString(tempByte,0,100));
			}
			dsCommand.SelectCommand.Parameters.Clear();
			string tempSql="Insert DBO.ProLog (ID,Remarks,UserPKID,UserPKID1) Select @ID,@Remarks,@UserPKID,@UserPKID1";
			dsCommand.SelectCommand.CommandText=tempSql;
			// The enum is stored as its int value, and both user values are sent as strings, so a
			// null user throws before any SQL runs.
			dsCommand.SelectCommand.Parameters.Add("@ID",(int)ID);
			dsCommand.SelectCommand.Parameters.Add("@Remarks",strRemarks);
			dsCommand.SelectCommand.Parameters.Add("@UserPKID",oUser.ToString());
			dsCommand.SelectCommand.Parameters.Add("@UserPKID1",oUser1.ToString());
			if(ConnectionState.Open!=dsCommand.SelectCommand.Connection.State)
			{
				dsCommand.SelectCommand.Connection.Open();
			}
			dsCommand.SelectCommand.ExecuteNonQuery();
		}


		/// <summary>
		/// 統計當前程序點擊量
		/// </summary>
		public void InsertProgramClickNum(object user,int programID)
		{
			dsCommand.SelectCommand.Parameters.Clear();
			// Adds one to the user's count for the program, or creates the pair with 1. The
			// positional insert relies on LogProgram's column order: user, program, 0, then count.
			dsCommand.SelectCommand.CommandText=@"IF Exists (Select UserPKID From DBO.LogProgram 
					Where UserPKID=@UserID And ProgramID=@ProgramID )
					Update DBO.LogProgram Set Num=Num+1 Where UserPKID=@UserID And ProgramID=@ProgramID 
				Else 
					Insert DBO.LogProgram Select @UserID,@ProgramID,0,1
				";
			dsCommand.SelectCommand.Parameters.Add("@UserID",user);
			dsCommand.SelectCommand.Parameters.Add("@ProgramID",programID);
			if(ConnectionState.Open!=dsCommand.SelectCommand.Connection.State)
			{
				dsCommand.SelectCommand.Connection.Open();
			}
			dsCommand.SelectCommand.ExecuteNonQuery();
			// Unlike its sibling methods, this one closes the shared connection after running.
			dsCommand.SelectCommand.Connection.Close();
		}
		public void InsertPubProgram(int programID,string  programDesc)
		{
			dsCommand.SelectCommand.Parameters.Clear();
			// Inserts the program only when its ID is absent; an existing row, description
			// included, is left as is.
			dsCommand.SelectCommand.CommandText=@"IF Not Exists (Select * From DBO.PubProgram 
					Where ProgramID=@ID )					
					Insert DBO.PubProgram Select @ID,@DescID,'',0,GetDate()
				";
			dsCommand.SelectCommand.Parameters.Add("@ID",programID);
			dsCommand.SelectCommand.Parameters.Add("@DescID",programDesc);
			if(ConnectionState.Open!=dsCommand.SelectCommand.Connection.State)
			{
				dsCommand.SelectCommand.Connection.Open();
			}
			dsCommand.SelectCommand.ExecuteNonQuery();

		}
		
		public void UpdatePubProgram(int programID,string  programDesc)
		{
			dsCommand.SelectCommand.Parameters.Clear();
			// Changes only existing rows; an unknown ID updates nothing and inserts nothing.
			dsCommand.SelectCommand.CommandText=@"Update DBO.PubProgram 
					Set DescID=@DescID,ChangeDate=GetDate()
					Where ProgramID=@ID ";
			dsCommand.SelectCommand.Parameters.Add("@ID",programID);
			dsCommand.SelectCommand.Parameters.Add("@DescID",programDesc);
			if(ConnectionState.Open!=dsCommand.SelectCommand.Connection.State)
			{
				dsCommand.SelectCommand.Connection.Open();
			}
			dsCommand.SelectCommand.ExecuteNonQuery();

		}
		/// <summary>
		/// 更新程序對映表
		/// </summary>
		public void UpdateProgramRef(DataTable tableRef)
		{
			// Marks the mapping pairs in tableRef active and every other pair stopped. The whole
			// PubProgramRef table is loaded through SqlConnection1 and saved back once.
			AgTable t=new Ag_DataTable().Fill(DBSetting.SqlConnection1,"PubProgramRef");
			DateTime dbNow;
			using(DBSetting o_DBSetting=new DBSetting())
			{
				// Stamps changes one minute ahead of the database clock; at 10:00:00 they get
				// 10:01:00.
				dbNow=o_DBSetting.DbNow.AddMinutes(1d);
			}
			t.PrimaryKey=new DataColumn[]{t.Columns["ProgramID"],t.Columns["ProgramID1"]};
			foreach(DataRow row in tableRef.Rows)
			{
				DataRow newRow=t.Rows.Find(new object[]{row["ProgramID"],row["ProgramID1"]});
				if(newRow!=null)
				{
					// Assigning to an existing row changes its state to Modified, which keeps it
					// out of the Unchanged selection below. If tableRef repeats a pair, the second
					// occurrence finds the row added by the first and only updates its stamp.
					newRow["StopFlag"]=0;
					newRow["ChangeDate"]=dbNow;
				}
				else
				{
					// New pairs get only their key columns set here.
					newRow=t.NewRow();
					newRow["ProgramID"]=row["ProgramID"];
					newRow["ProgramID1"]=row["ProgramID1"];
					t.Rows.Add(newRow);
				}
			}
			// After the loop, only rows whose pair did not appear in tableRef are still Unchanged,
			// so those are the ones marked stopped.
			foreach(DataRow row in t.Select(null,null,DataViewRowState.Unchanged))
			{
				row["StopFlag"]=1;
				row["ChangeDate"]=dbNow;
			}
			t.Ag_DataTable.Save();
		}
		/// <summary>
		/// 幫助文件對映表
		/// </summary>
		public void UpdateProgramAndHelp(DataTable tableRef)
		{
			// Works the same way as UpdateProgramRef, but on PubProgramAndHelp pairs of ProgramID
			// and HelpID.
			AgTable t=new Ag_DataTable().Fill(DBSetting.SqlConnection1,"PubProgramAndHelp");
			DateTime dbNow;
			using(DBSetting o_DBSetting=new DBSetting())
			{
				dbNow=o_DBSetting.DbNow.AddMinutes(1d);
			}
			t.PrimaryKey=new DataColumn[]{t.Columns["ProgramID"],t.Columns["HelpID"]};
			foreach(DataRow row in tableRef.Rows)
			{
				DataRow newRow=t.Rows.Find(new object[]{row["ProgramID"],row["HelpID"]});
				if(newRow!=null)
				{
					newRow["StopFlag"]=0;
					newRow["ChangeDate"]=dbNow;
				}
				else
				{
					newRow=t.NewRow();
					newRow["ProgramID"]=row["ProgramID"];
					newRow["HelpID"]=row["HelpID"];
					t.Rows.Add(newRow);
				}
			}
			foreach(DataRow row in t.Select(null,null,DataViewRowState.Unchanged))
			{
				row["StopFlag"]=1;
				row["ChangeDate"]=dbNow;
			}
			t.Ag_DataTable.Save();
		}

		/// <summary>
		/// 更新幫助文件目錄
		/// </summary>
		public int InsertHelp(int helpID, int prarentID,int indexID,string descID,string remarks)
		{

			if(dsCommand.SelectCommand.Connection.State!=ConnectionState.Open)
			{
				dsCommand.SelectCommand.Connection.Open();
			}
			SqlTransaction tran=dsCommand.SelectCommand.Connection.BeginTransaction();
			dsCommand.SelectCommand.Transaction=tran;
			try
			{
				if( helpID==-1)
				{
					// The new ID is the current maximum plus one: a maximum of 41 gives 42. An
					// empty table gives NULL, which becomes 0.
					dsCommand.SelectCommand.CommandText="Select Max(HelpID)+1 From PubHelp";
					object tempObj=dsCommand.SelectCommand.ExecuteScalar();
					if(tempObj==null||tempObj==DBNull.Value)
					{
						tempObj=0;
					}
					helpID=Convert.ToInt32(tempObj);
				}

				dsCommand.SelectCommand.Parameters.Clear();
				// Updating an existing entry also sets StopFlag to 0, which re-enables it; a new
				// row gets only the five supplied columns.
				dsCommand.SelectCommand.CommandText="IF Exists(Select * From PubHelp Where HelpID=@HelpID) Update PubHelp Set PrarentID=@PrarentID,IndexID=@IndexID,DescID=@DescID,Remarks=@Remarks,StopFlag=0,ChangeDate=GetDate() Where HelpID=@HelpID Else Insert PubHelp(HelpID,PrarentID,IndexID,DescID,Remarks) Select @HelpID,@PrarentID,@IndexID,@DescID,@Remarks ";
				dsCommand.SelectCommand.Parameters.Add("@HelpID",helpID);
				dsCommand.SelectCommand.Parameters.Add("@PrarentID",prarentID);
				dsCommand.SelectCommand.Parameters.Add("@IndexID",indexID);
				dsCommand.SelectCommand.Parameters.Add("@DescID",descID);
				dsCommand.SelectCommand.Parameters.Add("@Remarks",remarks);
				dsCommand.SelectCommand.ExecuteNonQuery();
				tran.Commit();
				return helpID;
			}
			catch(Exception er)
			{
				tran.Rollback();
				throw er;
			}
		}
	}
}
