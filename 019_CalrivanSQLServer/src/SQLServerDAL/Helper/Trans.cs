/*
 * Holds one open connection and a transaction begun on it, so several commands can share the
 * transaction through DbTrans and the connection property and then be committed or rolled back
 * together. Trans gets its connection from DbHelper and FbTrans gets a Firebird connection from
 * FbHelper; otherwise the two classes work the same way. Each constructor opens the connection and
 * begins the transaction right away. Commit and RollBack end the transaction and then close the
 * connection.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Data.Common;
using FirebirdSql.Data.FirebirdClient;
namespace SQLServerDAL.Helper
{
    public class Trans : IDisposable
    {
        DbConnection conn;
        DbTransaction dbTrans;
        public DbConnection DbConnection
        {
            get
            {
                return this.conn;
            }
        }
        public DbTransaction DbTrans
        {
            get { return dbTrans; }
        }

        public Trans()
        {
            // Opening comes before BeginTransaction because a transaction needs an open
            // connection. A connection or open failure throws out of the constructor, so no object
            // is returned.
            this.conn = DbHelper.CreateConnection();
            conn.Open();
            dbTrans = conn.BeginTransaction();
        }

        public Trans(string connectionString)
        {
            this.conn = DbHelper.CreateConnection(connectionString);
            conn.Open();
            dbTrans = conn.BeginTransaction();
        }

        /// <summary>
        /// 提交事务
        /// </summary>
        public void Commit()
        {
            this.dbTrans.Commit();
            // The connection closes right after the commit, so the object cannot be reused for
            // another transaction.
            this.Colse();
        }

        /// <summary>
        /// 事务回滚
        /// </summary>
        public void RollBack()
        {
            this.dbTrans.Rollback();
            this.Colse();
        }
       

        public void Dispose()
        {
            // Dispose only closes the connection and never calls Commit.
            this.Colse();
        }

        /// <summary>
        /// 关闭链接
        /// </summary>
        public void Colse()
        {
            // Because of the state check, a second close does nothing. For example, Commit inside
            // a using block followed by Dispose closes only once.
            if (conn.State == ConnectionState.Open)
            {
                conn.Close();
            }
        }
    }

    public class FbTrans : IDisposable
    {
        FbConnection conn;
        FbTransaction dbTrans;
        public FbConnection FbConnection
        {
            get
            {
                return this.conn;
            }
        }
        public FbTransaction DbTrans
        {
            get { return dbTrans; }
        }

        public FbTrans()
        {
            // This uses the same open-then-begin order as Trans, with FbHelper supplying the
            // Firebird connection.
            this.conn = FbHelper.CreateConnection();
            conn.Open();
            dbTrans = conn.BeginTransaction();
        }

        public FbTrans(string connectionString)
        {
            this.conn = FbHelper.CreateConnection(connectionString);
            conn.Open();
            dbTrans = conn.BeginTransaction();
        }

        /// <summary>
        /// 提交事务
        /// </summary>
        public void Commit()
        {
            this.dbTrans.Commit();
            this.Colse();
        }

        /// <summary>
        /// 事务回滚
        /// </summary>
        public void RollBack()
        {
            this.dbTrans.Rollback();
            this.Colse();
        }


        public void Dispose()
        {
            this.Colse();
        }

        /// <summary>
        /// 关闭链接
        /// </summary>
        public void Colse()
        {
            // This keeps the same repeat-safe close as Trans.Colse.
            if (conn.State == ConnectionState.Open)
            {
                conn.Close();
            }
        }
    }

    
}
