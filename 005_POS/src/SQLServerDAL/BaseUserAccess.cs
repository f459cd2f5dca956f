using System.Data;
using Agsoft.DB.Common;
using Dapper;
using SQLServerDAL.Public;

namespace SQLServerDAL
{
    /// <summary>
    ///     用户与员工
    /// </summary>
    public class BaseUserAccess : DABase
    {
        /// <summary>
        /// The user's right rightCode (a RoleTypeID, such as "ZAD"): the row of the user's role
        /// group with its RoleValue, none when the group lacks the right. adminId is the user's
        /// key (BaseUser.UserPKID), as the licence check gives it.
        /// </summary>
        public DataTable GetRightByAdminId(string adminId, string rightCode)
        {
            DataTable table = new DataTable("BaseRoleDetail");
            using (IDataReader reader = _sc.ExecuteReader(@"select B.RoleGroupPKID,B.RoleTypeID,B.RoleValue from BaseUser A
                inner join BaseRoleDetail B on B.RoleGroupPKID=A.RoleGroupPKID and B.StopFlag=0
                where A.UserPKID=@UserPKID and A.StopFlag=0 and B.RoleTypeID=@RoleTypeID", new { UserPKID = adminId, RoleTypeID = rightCode }))
            {
                table.Load(reader);
            }
            return table;
        }

        /// <summary>
        /// The employees in service (the couriers and sales staff an order names).
        /// </summary>
        public DataTable GetEmployeeList()
        {
            return Ag_DataTable.Get(_sc, "select * from BaseEmployee where StopFlag=0 order by EmployeeID", "BaseEmployee");
        }
    }
}
