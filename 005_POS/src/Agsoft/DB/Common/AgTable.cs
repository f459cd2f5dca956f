using System.Data;
using System.Data.SqlClient;

namespace Agsoft.DB.Common
{
    /// <summary>
    /// A table loaded by Ag_DataTable.Fill that knows its Ag_DataTable, which saves it.
    /// </summary>
    public class AgTable : DataTable
    {
        public AgTable()
        {
        }

        internal AgTable(Ag_DataTable owner, string tableName) : base(tableName)
        {
            Ag_DataTable = owner;
        }

        public Ag_DataTable Ag_DataTable { get; private set; }

        public bool Save()
        {
            return Ag_DataTable.Save();
        }

        public bool Save(SqlTransaction tran)
        {
            return Ag_DataTable.Save(tran);
        }
    }
}
