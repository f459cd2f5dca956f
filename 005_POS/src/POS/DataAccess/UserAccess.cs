/*
 * Builds one DataSet of reference and master-data rows whose ChangeDate falls in a time window,
 * for handing to another database or branch. GetBaseData first fixes the window's end from
 * dbSetting.DbNow and writes it back through the ref endDate parameter. It then records the window
 * in a one-row "Base" table and runs one query per table over the single connection behind
 * dsCommand.SelectCommand. A table is added only when its query returns rows. The isServer flag
 * and the caller's branch decide which columns are sent, with some prices zeroed or blanked, and
 * which branch, VIP and user/role rows are included.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Agsoft.DB.Common;
using POS.BaseData;

namespace POS.DataAccess
{
	public partial class UserAccess : IDisposable
	{
        #region Programmer added
        /// <summary>
        /// Gathers the changed rows into a new DataSet. Any endDate passed in is ignored and
        /// replaced, so the caller receives the upper bound that was actually used and can pass it
        /// as the next startDate.
        /// </summary>
        public DataSet GetBaseData(object BranchID, int DatabaseNO, DateTime startDate, ref DateTime endDate, bool isServer)
        {
            // Holds the same end stamp as endDate so it can be written into the Base row as
            // ServerBaseDate.
            DateTime time;
            using (DBSetting dbSetting = new DBSetting())
            {
                // The DBSetting is disposed right after reading DbNow, so only this value survives
                // the block.
                endDate = time = dbSetting.DbNow;
            }
            var ds = new DataSet("BaseDataSet");

            // Most tables use a half-open window, startDate inclusive and endDate exclusive,
            // formatted to whole seconds. The branch queries further down use <= for both ends
            // instead.
            var where = " Where ChangeDate>='" + startDate.ToString("yyyy-MM-dd HH:mm:ss") +
                        "' And ChangeDate<'" + endDate.ToString("yyyy-MM-dd HH:mm:ss") + "' ";
            // Single quotes are doubled so the ID can sit inside a quoted SQL literal.
            var branchIDSql = BranchID.ToString().Replace("'", "''");
            // This extra filter is appended only to the server-mode BaseBranchAndBranch query.
            var branch = (isServer ? "And BranchID='" + branchIDSql + "' " : "");
            var cmd = dsCommand.SelectCommand;
            var conn = cmd.Connection;
            // Agent pricing is checked only in server mode. On a client call this is false and
            // IsAgentPriceBranch is never called.
            var isAgentBranch = isServer && IsAgentPriceBranch(BranchID);
            // Case-insensitive match of the caller against BranchOfCompany. It controls the image
            // filter and the price, Standards and GY column choices.
            var isBranchOfCompany = BranchID.ToString().ToUpper() == BranchOfCompany.ToString().ToUpper();
            // Header table, always added first even when nothing else changed, so the receiver
            // always gets the branch, database number and both window bounds.
            var table = new DataTable("Base");
            table.Columns.Add("BranchID", typeof(String));
            table.Columns.Add("DatabaseNO", typeof(int));
            table.Columns.Add("SendBaseDate", typeof(DateTime));
            table.Columns.Add("ServerBaseDate", typeof(DateTime));
            table.Rows.Add(new object[] { BranchID, DatabaseNO, startDate, time });
            ds.Tables.Add(table);
            // Copying the typed schema from GoodsData keeps the filled columns matching the
            // receiver's table definition.
            table = new GoodsData().Tables["BaseGoods"].Copy();
            // Column choice, e.g. server mode for a branch that is neither the company branch nor
            // an agent: BranchID omitted, DefaultPrice and Price sent as stored, AgentPrice,
            // BatchPrice and InPrice sent as 0, Standards as '', and no GY columns. For an agent
            // branch, AgentPrice is sent under both the DefaultPrice and Price names. The BranchID
            // and Standards tests compare case-sensitively, while the others use the upper-cased
            // or isBranchOfCompany comparison.
            Ag_DataTable.Fill(conn, table, "Select BrandID,GoodsID," + (isServer && BranchID.ToString() != BranchOfCompany.ToString() ? "" : "BranchID,") +
                                                                       "GoodsDesc,SizeCategoryID,SessonID,GoodsCategoryID,SexualID," +
                                                                       (isAgentBranch ? "AgentPrice AS DefaultPrice" : "DefaultPrice") + "," +
                                                                       (isAgentBranch ? "AgentPrice AS Price" : "Price") + "," +
                                                                       (BranchID.ToString().ToUpper() != BranchOfCompany.ToString().ToUpper() ? "0 AS AgentPrice" : "AgentPrice") + "," +
                                                                       (isServer && !isBranchOfCompany ? "0 AS BatchPrice" : "BatchPrice") + "," +
                                                                       (isServer && !isBranchOfCompany ? "0 As InPrice" : "InPrice") + "," + //成本价
                                                                       "SpeciallyFlag,UsedFlag,StopFlag,UserPKID,ChangeDate,WeaveID,Members," +
                                                                       "CustomID3,CustomID4,CustomID5,CustomID6," +
                                                                       (isServer ? (BranchID.ToString() == BranchOfCompany.ToString() ? "Standards" : "'' As Standards") : "Standards") + "," +
                                                                       (isBranchOfCompany ? "GYCustomID1,GYCustomID2,GYCustomID3,GYCustomID4,GYCustomID5,GYCustomID6," : "") +
                                                                       "BatchID,SafeType,Flag1,Flag2,MaxQty,MinQty,Remarks,DiscountType " +
                                                                       "From DBO." + table.TableName + where);
            // Empty results are left out, so a missing table in the result means no changed rows
            // in the window.
            if (table.Rows.Count > 0)
            {
                ds.Tables.Add(table);
            }

            table = new DataTable("BaseGoodsImages");
            // Branches other than the company branch receive only rows with IsLarge=0.
            Ag_DataTable.Fill(conn, table, "Select * From DBO." + table.TableName + where + (isBranchOfCompany ? "" : " And IsLarge=0 "));
            if (table.Rows.Count > 0)
            {
                ds.Tables.Add(table);
            }
            table = new DataTable("BaseGoodsCustom");
            Ag_DataTable.Fill(conn, table, "Select * From DBO." + table.TableName + where);
            if (table.Rows.Count > 0)
            {
                ds.Tables.Add(table);
            }
            // The lookup tables from here on follow one pattern: copy the typed schema, fill it
            // with the window's rows, and add it if non-empty.
            table = new ColorData().Tables["BaseColor"].Copy();
            Ag_DataTable.Fill(conn, table, "Select * From DBO." + table.TableName + where);
            if (table.Rows.Count > 0)
            {
                ds.Tables.Add(table);
            }
            table = new BrandData().Tables["BaseBrand"].Copy();
            Ag_DataTable.Fill(conn, table, "Select * From DBO." + table.TableName + where);
            if (table.Rows.Count > 0)
            {
                ds.Tables.Add(table);
            }
            table = new BarcodeData().Tables["BaseBarcode"].Copy();
            Ag_DataTable.Fill(conn, table, "Select * From DBO." + table.TableName + where);
            if (table.Rows.Count > 0)
            {
                ds.Tables.Add(table);
            }
            // Both size views come from SizeData, one query each.
            table = new SizeData().Tables["BaseSizeOneView"].Copy();
            Ag_DataTable.Fill(conn, table, "Select * From DBO." + table.TableName + where);
            if (table.Rows.Count > 0)
            {
                ds.Tables.Add(table);
            }
            table = new SizeData().Tables["BaseSizeTwoView"].Copy();
            Ag_DataTable.Fill(conn, table, "Select * From DBO." + table.TableName + where);
            if (table.Rows.Count > 0)
            {
                ds.Tables.Add(table);
            }
            table = new GoodsCategoryData().Tables["BaseGoodsCategory"].Copy();
            Ag_DataTable.Fill(conn, table, "Select * From DBO." + table.TableName + where);
            if (table.Rows.Count > 0)
            {
                ds.Tables.Add(table);
            }
            table = new GoodsSortData().Tables["BaseGoodsSort"].Copy();
            Ag_DataTable.Fill(conn, table, "Select * From DBO." + table.TableName + where);
            if (table.Rows.Count > 0)
            {
                ds.Tables.Add(table);
            }
            table = new SessonData().Tables["BaseSesson"].Copy();
            Ag_DataTable.Fill(conn, table, "Select * From DBO." + table.TableName + where);
            if (table.Rows.Count > 0)
            {
                ds.Tables.Add(table);
            }
            table = new SexualData().Tables["BaseSexual"].Copy();
            Ag_DataTable.Fill(conn, table, "Select * From DBO." + table.TableName + where);
            if (table.Rows.Count > 0)
            {
                ds.Tables.Add(table);
            }
            table = new WeaveData().Tables["BaseWeave"].Copy();
            Ag_DataTable.Fill(conn, table, "Select * From DBO." + table.TableName + where);
            if (table.Rows.Count > 0)
            {
                ds.Tables.Add(table);
            }
            table = new StockData().Tables["BaseStock"].Copy();
            Ag_DataTable.Fill(conn, table, "Select * From DBO." + table.TableName + where);
            if (table.Rows.Count > 0)
            {
                ds.Tables.Add(table);
            }
            table = new DataTable("PubStaticData");
            Ag_DataTable.Fill(conn, table, "Select * From DBO." + table.TableName + where);
            if (table.Rows.Count > 0)
            {
                ds.Tables.Add(table);
            }
            #region 门店资料
            // Server mode limits branch data to what concerns the calling branch. Client mode
            // filters by database number instead.
            if (isServer)
            {
                table = new BranchData().Tables["BaseBranch"].Copy();
                // The first half returns branch rows linked to the caller through
                // BaseBranchAndBranch (BranchID1 to A, caller in B.BranchID), where either the
                // branch row or the link changed in the window. The second half adds the caller's
                // own branch row if it changed. Union drops rows returned by both halves.
                Ag_DataTable.Fill(conn, table, "Select A.* From DBO." + table.TableName + " A " +
                                                "Inner Join DBO.BaseBranchAndBranch B On A.BranchID=B.BranchID1 " + //可能A门店被删除掉了但是B门店表还是引用较验门店资料是否有变化
                                                " Where ((A.ChangeDate>='" + startDate.ToString("yyyy-MM-dd HH:mm:ss") +
                                                "' And A.ChangeDate<='" + endDate.ToString("yyyy-MM-dd HH:mm:ss") + "') " +
                                                " Or (B.ChangeDate>='" + startDate.ToString("yyyy-MM-dd HH:mm:ss") + "' " +
                                                "And B.ChangeDate<='" + endDate.ToString("yyyy-MM-dd HH:mm:ss") + "' ))" +
                                                  "And B.BranchID='" + branchIDSql + "' " +
                                                  "Union " +
                                                  "Select * From DBO." + table.TableName + " A " +
                                                  "Where A.ChangeDate>='" + startDate.ToString("yyyy-MM-dd HH:mm:ss") +
                                                  "' And A.ChangeDate<='" + endDate.ToString("yyyy-MM-dd HH:mm:ss") + "' And A.BranchID='" + branchIDSql + "' ");
                if (table.Rows.Count > 0)
                {
                    ds.Tables.Add(table);
                }
                table = new BranchAndBranchData().Tables["BaseBranchAndBranch"].Copy();
                // Only links whose BranchID is the caller's, via the branch filter built earlier.
                Ag_DataTable.Fill(conn, table, "Select * From DBO." + table.TableName + where + branch);
                if (table.Rows.Count > 0)
                {
                    ds.Tables.Add(table);
                }
            }
            else
            {
                table = new BranchData().Tables["BaseBranch"].Copy();
                // Client mode uses the DatabaseNO parameter here and excludes rows with Type 5.
                Ag_DataTable.Fill(conn, table, "Select * From DBO." + table.TableName + where + " And DataBaseNO=" + DatabaseNO + " And Type<>5 ");
                if (table.Rows.Count > 0)
                {
                    ds.Tables.Add(table);
                }
                table = new BranchAndBranchData().Tables["BaseBranchAndBranch"].Copy();
                // Client mode sends all changed links with no branch filter.
                Ag_DataTable.Fill(conn, table, "Select * From DBO." + table.TableName + where);
                if (table.Rows.Count > 0)
                {
                    ds.Tables.Add(table);
                }
            }
            table = new ProvinceData().Tables["BaseProvince"].Copy();
            Ag_DataTable.Fill(conn, table, "Select * From DBO." + table.TableName + where);
            if (table.Rows.Count > 0)
            {
                ds.Tables.Add(table);
            }
            table = new AreaData().Tables["BaseArea"].Copy();
            Ag_DataTable.Fill(conn, table, "Select * From DBO." + table.TableName + where);
            if (table.Rows.Count > 0)
            {
                ds.Tables.Add(table);
            }
            table = new CityData().Tables["BaseCity"].Copy();
            Ag_DataTable.Fill(conn, table, "Select * From DBO." + table.TableName + where);
            if (table.Rows.Count > 0)
            {
                ds.Tables.Add(table);
            }
            table = new RoleTypeData().Tables["BaseRoleType"].Copy();
            Ag_DataTable.Fill(conn, table, "Select * From DBO." + table.TableName + where);
            if (table.Rows.Count > 0)
            {
                ds.Tables.Add(table);
            }
            #endregion
            // Clone copies only the schema, so the table starts empty before the fill. Client mode
            // filters by the static DBSetting.DatabaseNO, not the DatabaseNO parameter. In server
            // mode a row is skipped only when BranchID2 equals the caller and DatabaseNO is 8
            // together.
            table = new VIPData().Tables["BaseVIP"].Clone();
            Ag_DataTable.Fill(conn, table, "Select A.* From DBO." + table.TableName + " A " + where + " And (" +
                                          (!isServer ? "DatabaseNO=" + DBSetting.DatabaseNO.ToString() : "BranchID2<>'" + branchIDSql + "' Or DatabaseNO<>8") + ")");
            if (table.Rows.Count > 0)
            {
                ds.Tables.Add(table);
            }
            table = new DataTable("PubHelp");
            Ag_DataTable.Fill(conn, table, "Select A.* From DBO." + table.TableName + " A " + where);
            if (table.Rows.Count > 0)
            {
                ds.Tables.Add(table);
            }
            table = new DataTable("PubProgram");
            Ag_DataTable.Fill(conn, table, "Select A.* From DBO." + table.TableName + " A " + where);
            if (table.Rows.Count > 0)
            {
                ds.Tables.Add(table);
            }
            table = new DataTable("PubProgramAndHelp");
            Ag_DataTable.Fill(conn, table, "Select A.* From DBO." + table.TableName + " A " + where);
            if (table.Rows.Count > 0)
            {
                ds.Tables.Add(table);
            }
            table = new DataTable("PubProgramRef");
            Ag_DataTable.Fill(conn, table, "Select A.* From DBO." + table.TableName + " A " + where);
            if (table.Rows.Count > 0)
            {
                ds.Tables.Add(table);
            }
            table = new DataTable("BaseFinance");
            // Only finance rows whose FinanceID starts with ten Z characters are sent.
            Ag_DataTable.Fill(conn, table, "Select A.* From DBO." + table.TableName + " A " + where + " And FinanceID Like 'ZZZZZZZZZZ%'");
            if (table.Rows.Count > 0)
            {
                ds.Tables.Add(table);
            }
            
            // Pads the branch ID with underscores to ten characters, e.g. "B01" becomes
            // "B01_______" (3 + 7). It is then compared with '=' against the first ten characters
            // of UserPKID or RoleGroupPKID, so the underscores are literal, not LIKE wildcards.
            // IDs already ten or more characters long are left as they are.
            var userPKID = BranchID.ToString();
            for (int loop = userPKID.Length; loop < 10; loop++)//为了确保大于等于
            {
                userPKID += "_";
            }
            var userPKIDSql = userPKID.Replace("'", "''");
            // User and role tables are sent only in server mode, and only for the calling branch.
            if (isServer)
            {
                // Role groups match either one of the three fixed IDs or an ID whose first ten
                // characters equal the padded branch ID. The same filter is reused for role
                // details and role groups.
                var roleWhere = "And (RoleGroupPKID In ('ZZZZZZZZZZZZ','ZZZZZZZZZZZY','ZZZZZZZZZZZX') OR SubString(RoleGroupPKID,1,10)='" + userPKIDSql + "') ";
                table = new RoleBranchData().Tables["BaseRoleBranch"].Copy();
                // Role-to-branch rows only for users whose ID starts with the padded branch ID.
                Ag_DataTable.Fill(conn, table, "Select * From DBO." + table.TableName + where + "And SubString(UserPKID,1,10)='" + userPKIDSql + "' ");
                if (table.Rows.Count > 0)
                {
                    ds.Tables.Add(table);
                }
                table = new RoleDetailData().Tables["BaseRoleDetail"].Copy();
                Ag_DataTable.Fill(conn, table, "Select * From DBO." + table.TableName + where + roleWhere);
                if (table.Rows.Count > 0) { ds.Tables.Add(table); }

                table = new RoleGroupData().Tables["BaseRoleGroup"].Copy();
                Ag_DataTable.Fill(conn, table, "Select * From DBO." + table.TableName + where + roleWhere);
                if (table.Rows.Count > 0)
                {
                    ds.Tables.Add(table);
                }
                // The user table also starts from an empty schema (Clone), and users are matched
                // by the same ten-character prefix as the role branches.
                table = new UserData().Tables["BaseUser"].Clone();
                Ag_DataTable.Fill(conn, table, "Select A.* From DBO." + table.TableName + " A " + where + "And SubString(UserPKID,1,10)='" + userPKIDSql + "' ");
                if (table.Rows.Count > 0)
                {
                    ds.Tables.Add(table);
                }
            }
            // The remaining tables are filled the same way in both modes, with no branch filter.
            table = new DataTable("BaseState");
            Ag_DataTable.Fill(conn, table, "Select A.* From DBO." + table.TableName + " A " + where);
            if (table.Rows.Count > 0)
            {
                ds.Tables.Add(table);
            }
            table = new DataTable("BaseKD");
            Ag_DataTable.Fill(conn, table, "Select A.* From DBO." + table.TableName + " A " + where);
            if (table.Rows.Count > 0)
            {
                ds.Tables.Add(table);
            }
            table = new DataTable("BaseZFFS");
            Ag_DataTable.Fill(conn, table, "Select A.* From DBO." + table.TableName + " A " + where);
            if (table.Rows.Count > 0) { ds.Tables.Add(table); }

            table = new DataTable("BaseEmployee");
            Ag_DataTable.Fill(conn, table, "Select A.* From DBO." + table.TableName + " A " + where);
            if (table.Rows.Count > 0) { ds.Tables.Add(table); }

            table = new DataTable("BaseCityAndKD");
            Ag_DataTable.Fill(conn, table, "Select A.* From DBO." + table.TableName + " A " + where);
            if (table.Rows.Count > 0) { ds.Tables.Add(table); }
            // Each table in the returned DataSet keeps the name used in its FROM clause, apart
            // from the header table "Base".
            return ds;
        }
	    #endregion
	}
}
