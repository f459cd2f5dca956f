using System.Data;
using Agsoft.DB.Common;
using SQLServerDAL.Public;

namespace SQLServerDAL
{
    /// <summary>
    ///     往来单位
    /// </summary>
    public class BaseBranchAccess : DABase
    {
        /// <summary>
        /// The partners (往来单位) in use, the ones a document's ToBranchID names.
        /// </summary>
        public DataTable GetBaseBranchList()
        {
            return Ag_DataTable.Get(_sc, "select * from BaseBranch where StopFlag=0 order by BranchID", "BaseBranch");
        }
    }
}
