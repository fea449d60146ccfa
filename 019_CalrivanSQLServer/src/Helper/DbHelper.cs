/*
 * Static connection factory plus per-call command helpers for SQL Server. CreateConnection picks
 * the backend from Session.GetcfgType and hands off to FbHelper when it is "Firebird". Each
 * Execute method except the transactional one opens its own connection, and ExecuteReader ties
 * that connection's closing to the reader. TableSql turns a bare table name into a select
 * statement and is shared with FbHelper.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

namespace SQLServerDAL.Helper
{
    /// <summary>
    /// SQL Server 数据库操作类
    /// </summary>
    public class DbHelper
    {
        /// <summary>
        /// 创建连接，连接字符串取自 Session.GetcfgString；配置为 Firebird 时为 Firebird 连接
        /// </summary>
        public static DbConnection CreateConnection()
        {
            // The comparison is exact and case-sensitive, so only "Firebird" selects FbHelper.
            if (global::SQLServer.Session.Session.GetcfgType == "Firebird")
                return FbHelper.CreateConnection();
            return CreateConnection(global::SQLServer.Session.Session.GetcfgString);
        }

        /// <summary>
        /// 按连接字符串创建连接
        /// </summary>
        public static DbConnection CreateConnection(string connectionString)
        {
            return new SqlConnection(connectionString);
        }

        /// <summary>
        /// 创建空的sql语句操作对象
        /// </summary>
        public DbCommand GetSqlDBCommand()
        {
            return new SqlCommand();
        }

        /// <summary>
        /// 创建sql语句操作对象；只写表名时读取该表全部数据
        /// </summary>
        public DbCommand GetSqlDBCommand(string sql)
        {
            // For example, "HG_dms_file" becomes "select * from HG_dms_file", while "select * from
            // x" passes unchanged.
            return new SqlCommand(TableSql(sql));
        }

        /// <summary>
        /// 只写一个表名（单个标识符，无空格）时，读取该表全部数据
        /// </summary>
        internal static string TableSql(string sql)
        {
            // The pattern accepts one identifier with optional surrounding whitespace: a letter or
            // underscore first, then letters, digits, underscores or $. Anything with a space, dot
            // or bracket, such as "dbo.T", is left as SQL.
            return System.Text.RegularExpressions.Regex.IsMatch(sql, @"^\s*[A-Za-z_][A-Za-z0-9_$]*\s*$") ? "select * from " + sql.Trim() : sql;
        }

        /// <summary>
        /// 创建存储过程操作对象
        /// </summary>
        public DbCommand GetStoredDBCommond(string storedName)
        {
            SqlCommand cmd = new SqlCommand(storedName);
            cmd.CommandType = CommandType.StoredProcedure;
            return cmd;
        }

        /// <summary>
        /// 添加输入参数
        /// </summary>
        public void AddInParameter(DbCommand cmd, string name, DbType dbType, object value)
        {
            DbParameter p = cmd.CreateParameter();
            p.ParameterName = name;
            p.DbType = dbType;
            // A C# null is sent as DBNull.Value, because ADO.NET does not send a null parameter
            // value as SQL NULL.
            p.Value = value ?? DBNull.Value;
            cmd.Parameters.Add(p);
        }

        /// <summary>
        /// 添加输出参数
        /// </summary>
        public void AddOutParameter(DbCommand cmd, string name, DbType dbType)
        {
            DbParameter p = cmd.CreateParameter();
            p.ParameterName = name;
            p.DbType = dbType;
            // Size 4000 bounds variable-length outputs, so longer output strings are cut to 4000.
            p.Size = 4000;
            p.Direction = ParameterDirection.Output;
            cmd.Parameters.Add(p);
        }

        /// <summary>
        /// 执行语句（自建连接）
        /// </summary>
        public int ExecuteNonQuery(DbCommand cmd)
        {
            using (DbConnection conn = CreateConnection())
            {
                cmd.Connection = conn;
                conn.Open();
                // The count is returned before the using block disposes the connection.
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 在事务中执行语句
        /// </summary>
        public int ExecuteNonQuery(DbCommand cmd, Trans trans)
        {
            // The caller's Trans owns the connection and the transaction; nothing is opened,
            // committed or closed here.
            cmd.Connection = trans.DbConnection;
            cmd.Transaction = trans.DbTrans;
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// 执行查询，关闭读取器时关闭连接
        /// </summary>
        public DbDataReader ExecuteReader(DbCommand cmd)
        {
            DbConnection conn = CreateConnection();
            cmd.Connection = conn;
            conn.Open();
            // CloseConnection ties the connection's life to the reader, so the caller must close
            // or dispose the reader or the connection stays open.
            return cmd.ExecuteReader(CommandBehavior.CloseConnection);
        }

        /// <summary>
        /// 返回第一行第一列
        /// </summary>
        public object ExecuteScalar(DbCommand cmd)
        {
            using (DbConnection conn = CreateConnection())
            {
                cmd.Connection = conn;
                conn.Open();
                // Returns null when there are no rows, and DBNull when the first cell is SQL NULL.
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>
        /// 查询出DataTable
        /// </summary>
        public DataTable ExecuteDataTable(DbCommand cmd)
        {
            using (DbConnection conn = CreateConnection())
            {
                cmd.Connection = conn;
                DataTable dt = new DataTable();
                // Fill opens and closes the connection itself, so no Open call is needed.
                new SqlDataAdapter((SqlCommand)cmd).Fill(dt);
                return dt;
            }
        }
    }
}
