using System.Data;
using System.Data.SqlClient;

namespace Agsoft.DB.Common
{
    /// <summary>
    /// 可更新的数据表: loads a table with a SqlDataAdapter and writes its added, changed and
    /// deleted rows back with the commands a SqlCommandBuilder makes from the select.
    /// </summary>
    public class Ag_DataTable
    {
        private SqlDataAdapter adapter;
        private SqlCommandBuilder builder;
        private AgTable table;

        /// <summary>
        /// Loads the rows of selectSql into a table named tableName that Save can write back.
        /// </summary>
        public AgTable Fill(SqlConnection conn, string selectSql, string tableName)
        {
            return Fill(conn, selectSql, tableName, null);
        }

        /// <summary>
        /// Loads a whole database table by its name.
        /// </summary>
        public AgTable Fill(SqlConnection conn, string tableName)
        {
            return Fill(conn, "Select * From " + tableName, tableName, null);
        }

        /// <summary>
        /// Loads the rows inside the given transaction; Save writes in it too unless it is given
        /// another one.
        /// </summary>
        public AgTable Fill(SqlConnection conn, string selectSql, string tableName, SqlTransaction tran)
        {
            adapter = new SqlDataAdapter(new SqlCommand(selectSql, conn, tran));
            builder = new SqlCommandBuilder(adapter);
            builder.ConflictOption = ConflictOption.OverwriteChanges;
            table = new AgTable(this, tableName);
            adapter.Fill(table);
            return table;
        }

        /// <summary>
        /// Fills an existing table, such as the schema copy of a typed data set.
        /// </summary>
        public static void Fill(SqlConnection conn, DataTable target, string selectSql)
        {
            using (SqlDataAdapter dataAdapter = new SqlDataAdapter(selectSql, conn))
            {
                dataAdapter.Fill(target);
            }
        }

        /// <summary>
        /// Read-only query into a new table named tableName.
        /// </summary>
        public static DataTable Get(SqlConnection conn, string selectSql, string tableName)
        {
            DataTable result = new DataTable(tableName);
            Fill(conn, result, selectSql);
            return result;
        }

        /// <summary>
        /// As Get; keepOpen leaves a connection that was closed open afterwards.
        /// </summary>
        public static DataTable Get(SqlConnection conn, string selectSql, string tableName, bool keepOpen)
        {
            if (keepOpen && conn.State != ConnectionState.Open)
            {
                conn.Open();
            }
            return Get(conn, selectSql, tableName);
        }

        public bool Save()
        {
            return Save(adapter.SelectCommand.Transaction);
        }

        /// <summary>
        /// Writes the changed rows in the transaction. Rows are matched on the table's key
        /// columns, so the select must include them for updates and deletes.
        /// </summary>
        public bool Save(SqlTransaction tran)
        {
            adapter.SelectCommand.Transaction = tran;
            adapter.InsertCommand = HasRows(DataViewRowState.Added) ? builder.GetInsertCommand() : null;
            adapter.UpdateCommand = HasRows(DataViewRowState.ModifiedCurrent) ? builder.GetUpdateCommand() : null;
            adapter.DeleteCommand = HasRows(DataViewRowState.Deleted) ? builder.GetDeleteCommand() : null;
            foreach (SqlCommand cmd in new[] { adapter.InsertCommand, adapter.UpdateCommand, adapter.DeleteCommand })
            {
                if (cmd != null)
                {
                    cmd.Transaction = tran;
                }
            }
            adapter.Update(table);
            return true;
        }

        private bool HasRows(DataViewRowState state)
        {
            return table.Select(null, null, state).Length > 0;
        }

        public DataRowCollection Rows
        {
            get { return table.Rows; }
        }

        public DataColumnCollection Columns
        {
            get { return table.Columns; }
        }

        public DataColumn[] PrimaryKey
        {
            get { return table.PrimaryKey; }
            set { table.PrimaryKey = value; }
        }

        public DataRow NewRow()
        {
            return table.NewRow();
        }
    }
}
