/*
 * Wraps one open connection and the transaction begun on it: Trans uses DbHelper's connection and
 * FbTrans a Firebird one. The constructor opens the connection and starts the transaction, so
 * commands must use DbTrans. Commit and RollBack end the transaction and then close the
 * connection. Dispose only closes the connection, without an explicit commit or rollback.
 */
using System;
using System.Data.Common;
using FirebirdSql.Data.FirebirdClient;

namespace SQLServerDAL.Helper
{
    public class Trans : IDisposable
    {
        private DbConnection conn;
        private DbTransaction dbTrans;
        public DbConnection DbConnection
        {
            get { return conn; }
        }
        public DbTransaction DbTrans
        {
            get { return dbTrans; }
        }

        /// <summary>
        /// Uses DbHelper's default connection string. The overload below takes an explicit one.
        /// </summary>
        public Trans()
        {
            conn = DbHelper.CreateConnection();
            conn.Open();
            dbTrans = conn.BeginTransaction();
        }
        public Trans(string connectionString)
        {
            conn = DbHelper.CreateConnection(connectionString);
            conn.Open();
            dbTrans = conn.BeginTransaction();
        }

        /// <summary>
        /// dbTrans is only created in the constructor, so after Commit a new Trans is needed for
        /// further work.
        /// </summary>
        public void Commit()
        {
            dbTrans.Commit();
            Colse();
        }

        public void RollBack()
        {
            dbTrans.Rollback();
            Colse();
        }
        public void Dispose()
        {
            Colse();
        }
        /// <summary>
        /// Checks State first, so a second call after Commit or RollBack, such as Dispose at the
        /// end of a using block, does nothing.
        /// </summary>
        public void Colse()
        {
            if (conn.State == System.Data.ConnectionState.Open)
            {
                conn.Close();
            }
        }
    }

    public class FbTrans : IDisposable
    {
        private FbConnection conn;
        private FbTransaction dbTrans;
        public FbConnection FbConnection
        {
            get { return conn; }
        }
        public FbTransaction DbTrans
        {
            get { return dbTrans; }
        }

        /// <summary>
        /// Same lifecycle as Trans, but typed to FbConnection and FbTransaction and created through
        /// FbHelper.
        /// </summary>
        public FbTrans()
        {
            conn = FbHelper.CreateConnection();
            conn.Open();
            dbTrans = conn.BeginTransaction();
        }
        public FbTrans(string connectionString)
        {
            conn = FbHelper.CreateConnection(connectionString);
            conn.Open();
            dbTrans = conn.BeginTransaction();
        }

        public void Commit()
        {
            dbTrans.Commit();
            Colse();
        }

        public void RollBack()
        {
            dbTrans.Rollback();
            Colse();
        }
        public void Dispose()
        {
            Colse();
        }
        public void Colse()
        {
            if (conn.State == System.Data.ConnectionState.Open)
            {
                conn.Close();
            }
        }
    }
}
