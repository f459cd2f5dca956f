/*
 * Declares the schemas of role types, role branches, role details, role groups and users. Each
 * constructor adds one empty typed table through DataSetSchema. The role tables end with StopFlag,
 * UserPKID and ChangeDate but no UsedFlag, while the user table, built with AddBaseTable, also
 * gets UsedFlag.
 */
using System.Data;

namespace POS.BaseData
{
    public class RoleTypeData : DataSet
    {
        public RoleTypeData()
        {
            DataTable t = Tables.Add("BaseRoleType");
            DataSetSchema.Add(t, typeof(string), "RoleTypeID", "RoleTypeDesc");
            DataSetSchema.AddChangeColumns(t, false);
        }
    }

    public class RoleBranchData : DataSet
    {
        public RoleBranchData()
        {
            DataTable t = Tables.Add("BaseRoleBranch");
            // UserPKID1 is distinct from the UserPKID change column added below, so both can live
            // in one table without a name clash.
            DataSetSchema.Add(t, typeof(string), "UserPKID1", "BranchID");
            DataSetSchema.Add(t, typeof(int), "DatabaseNO");
            DataSetSchema.AddChangeColumns(t, false);
        }
    }

    public class RoleDetailData : DataSet
    {
        public RoleDetailData()
        {
            DataTable t = Tables.Add("BaseRoleDetail");
            DataSetSchema.Add(t, typeof(string), "RoleGroupPKID", "RoleTypeID", "RoleValue");
            DataSetSchema.AddChangeColumns(t, false);
        }
    }

    public class RoleGroupData : DataSet
    {
        public RoleGroupData()
        {
            DataTable t = Tables.Add("BaseRoleGroup");
            DataSetSchema.Add(t, typeof(string), "RoleGroupPKID", "RoleGroupID", "RoleGroupDesc");
            DataSetSchema.AddChangeColumns(t, false);
        }
    }

    public class UserData : DataSet
    {
        public UserData()
        {
            // UserPKID1 and the change column UserPKID both end up in BaseUser; the byte, decimal
            // and int columns follow ChangeDate.
            DataTable t = DataSetSchema.AddBaseTable(this, "BaseUser", "UserPKID1", "UserID", "UserDesc", "Password", "RoleGroupPKID", "OrderType");
            DataSetSchema.Add(t, typeof(byte), "AllowAllBranch");
            DataSetSchema.Add(t, typeof(decimal), "Discount");
            DataSetSchema.Add(t, typeof(int), "ViewDays");
        }
    }
}
