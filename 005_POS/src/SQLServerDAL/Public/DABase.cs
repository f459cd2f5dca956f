/*
 * Base for data-access classes: each instance holds one connection and one command wired to it,
 * either on a new connection of its own or on the connection of a caller's transaction. Subclasses
 * run statements through the shared command. Dispose releases the connection only when this object
 * created it.
 */
using System;
using System.Data.SqlClient;

namespace SQLServerDAL.Public
{
    public class DABase : IDisposable
    {
        protected SqlConnection _sc;
        protected SqlCommand _sqlCommand;
        protected SqlTransaction _sqlTran;

        public DABase()
        {
            _sc = new SqlConnection(PubConstant.ConnectionString);
            _sqlCommand = new SqlCommand();
            _sqlCommand.Connection = _sc;
            // CommandTimeout is in seconds, so 60000 lets a statement run for more than sixteen
            // hours.
            _sqlCommand.CommandTimeout = 60000;

        }

        public DABase(SqlTransaction sqlTran)
        {
            if (sqlTran != null) _sc = sqlTran.Connection;
            else _sc = new SqlConnection(PubConstant.ConnectionString);
            _sqlCommand = new SqlCommand();
            _sqlCommand.Connection = _sc;
            _sqlCommand.CommandTimeout = 60000;
            _sqlCommand.Transaction = sqlTran;
            _sqlTran = sqlTran;
        }

        /// <summary>
        /// 释放连接
        /// </summary>
        public void Dispose()
        {
            if (_sqlCommand != null)
            {
                _sqlCommand.Dispose();
            }
            // With a transaction, its owner still uses the connection, so it stays open. A null
            // transaction falls back to a private connection, which is closed here.
            if (_sqlTran == null)
            {
                if (_sc != null)
                {
                    if (_sc.State != System.Data.ConnectionState.Closed) _sc.Close();
                    _sc.Dispose();
                }
            }
        }

        protected int ExcuteSQL(string strSql)
        {
            _sqlCommand.CommandText = strSql;
            // The connection is opened on first use and then reused by later calls on the same
            // object.
            if (_sqlCommand.Connection.State != System.Data.ConnectionState.Open)
                _sqlCommand.Connection.Open();
            return _sqlCommand.ExecuteNonQuery();
        }
    }
}
