/*
 * Firebird counterpart of DbHelper, with the same method set built on FbConnection and FbCommand.
 * Connection strings written with SQL Server keys are rewritten on the fly. Stored procedures are
 * called as selectable procedures. ExecuteReader buffers the whole result in memory, so no reader
 * holds a connection. Like DbHelper, every method except the transactional ExecuteNonQuery opens
 * and closes its own connection.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using FirebirdSql.Data.FirebirdClient;

namespace SQLServerDAL.Helper
{
    /// <summary>
    /// Firebird 数据库操作类
    /// </summary>
    public class FbHelper
    {
        /// <summary>
        /// 创建连接，连接字符串取自 Session.GetcfgString
        /// </summary>
        public static FbConnection CreateConnection()
        {
            return CreateConnection(global::SQLServer.Session.Session.GetcfgString);
        }

        /// <summary>
        /// 按连接字符串创建连接
        /// </summary>
        public static FbConnection CreateConnection(string connectionString)
        {
            // ERP 连接串按 SQL Server 写作 uid/pwd（BM_Interface、登录时拼成），Firebird 客户端称 user/password
            connectionString = System.Text.RegularExpressions.Regex.Replace(connectionString, @"(^|;)\s*uid\s*=", "$1user=", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            // Both rewrites keep the separator captured in $1 and match a key only at the start or
            // after a semicolon, so "Server=h;uid=a;pwd=b" becomes "Server=h;user=a;password=b"
            // while "fluid=1" is untouched.
            connectionString = System.Text.RegularExpressions.Regex.Replace(connectionString, @"(^|;)\s*pwd\s*=", "$1password=", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            return new FbConnection(connectionString);
        }

        /// <summary>
        /// 创建空的sql语句操作对象
        /// </summary>
        public FbCommand GetSqlDBCommand()
        {
            return new FbCommand();
        }

        /// <summary>
        /// 创建sql语句操作对象；只写表名时读取该表全部数据
        /// </summary>
        public FbCommand GetSqlDBCommand(string sql)
        {
            // Reuses DbHelper.TableSql, so a bare table name is expanded the same way for both
            // backends.
            return new FbCommand(DbHelper.TableSql(sql));
        }

        /// <summary>
        /// 可选择存储过程：select * from 名称(@参数...)，参数按名称排序依次传入
        /// </summary>
        public FbCommand GetStoredDBCommond(string storedName, Hashtable list)
        {
            // When list is null or empty, no parameter list is appended and the result is "select
            // * from NAME".
            string sql = "select * from " + storedName;
            if (list != null && list.Count > 0)
            {
                List<string> keys = new List<string>();
                foreach (object key in list.Keys)
                {
                    // Only the hashtable's keys are used; its values are not bound here, so the
                    // caller adds parameters with these names.
                    keys.Add("@" + key);
                }
                // Sorting fixes the order, since Hashtable enumeration order is not defined, so
                // the procedure's inputs must be declared in the same case-insensitive
                // alphabetical order. For example, keys B, a, C give "select * from P(@a,@B,@C)".
                keys.Sort(StringComparer.OrdinalIgnoreCase);
                sql += "(" + string.Join(",", keys.ToArray()) + ")";
            }
            return new FbCommand(sql);
        }

        /// <summary>
        /// 添加输入参数
        /// </summary>
        public void AddInParameter(FbCommand cmd, string name, FbDbType dbType, object value)
        {
            // Null becomes DBNull.Value so that the parameter is sent as SQL NULL.
            cmd.Parameters.Add(name, dbType).Value = value ?? DBNull.Value;
        }

        /// <summary>
        /// 添加输出参数（insert ... RETURNING 的返回值）
        /// </summary>
        public void AddOutParameter(FbCommand cmd, string name, FbDbType dbType)
        {
            cmd.Parameters.Add(name, dbType).Direction = ParameterDirection.Output;
        }

        /// <summary>
        /// 执行语句（自建连接，自动提交）
        /// </summary>
        public int ExecuteNonQuery(FbCommand cmd)
        {
            using (FbConnection conn = CreateConnection())
            {
                cmd.Connection = conn;
                conn.Open();
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 在事务中执行语句
        /// </summary>
        public int ExecuteNonQuery(FbCommand cmd, FbTrans trans)
        {
            // The connection and transaction come from the caller's FbTrans, which alone commits
            // or rolls back.
            cmd.Connection = trans.FbConnection;
            cmd.Transaction = trans.DbTrans;
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// 执行查询：结果先读入内存、连接随即关闭（调用方多不关闭读取器，Firebird 客户端不会像
        /// SQL Server 的那样收回被丢弃读取器的池连接，池满后每次查询都失败）
        /// </summary>
        public System.Data.Common.DbDataReader ExecuteReader(FbCommand cmd)
        {
            // CreateDataReader reads from the filled DataTable, so the returned reader needs no
            // open connection and closing it is optional.
            return ExecuteDataTable(cmd).CreateDataReader();
        }

        /// <summary>
        /// 返回第一行第一列
        /// </summary>
        public object ExecuteScalar(FbCommand cmd)
        {
            using (FbConnection conn = CreateConnection())
            {
                cmd.Connection = conn;
                conn.Open();
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>
        /// 查询出DataTable
        /// </summary>
        public DataTable ExecuteDataTable(FbCommand cmd)
        {
            using (FbConnection conn = CreateConnection())
            {
                cmd.Connection = conn;
                DataTable dt = new DataTable();
                // FbDataAdapter opens and closes the connection around Fill.
                new FbDataAdapter(cmd).Fill(dt);
                return dt;
            }
        }
    }
}
