using System;
using System.Data;

namespace POS.BaseData
{
    /// <summary>
    /// Adds the columns of the base-data sets' tables. A column that the database returns and
    /// a table does not declare is added by the fill.
    /// </summary>
    internal static class DataSetSchema
    {
        public static void Add(DataTable table, Type type, params string[] columnNames)
        {
            foreach (string name in columnNames)
            {
                table.Columns.Add(name, type);
            }
        }

        /// <summary>
        /// The columns every base table ends with: UsedFlag (when usedFlag), StopFlag, UserPKID
        /// and ChangeDate.
        /// </summary>
        public static void AddChangeColumns(DataTable table, bool usedFlag)
        {
            if (usedFlag)
            {
                Add(table, typeof(byte), "UsedFlag");
            }
            Add(table, typeof(byte), "StopFlag");
            Add(table, typeof(string), "UserPKID");
            Add(table, typeof(DateTime), "ChangeDate");
        }

        /// <summary>
        /// A table of text columns followed by the change columns, as most base tables are.
        /// </summary>
        public static DataTable AddBaseTable(DataSet dataSet, string tableName, params string[] textColumns)
        {
            DataTable table = dataSet.Tables.Add(tableName);
            Add(table, typeof(string), textColumns);
            AddChangeColumns(table, true);
            return table;
        }
    }
}
