/*
 * Routes insert, update, delete and query calls to either a SQL Server helper or a Firebird
 * helper, choosing by the string in Helper.SiteHelper.FactoryType on every call. Entity-based
 * inserts and updates pass the object and table name to a parsing class, which fills the command
 * text and parameters. The string-based methods take raw SQL plus a Hashtable whose entries become
 * "@key" parameters. Each write joins the caller's transaction for the active engine when one is
 * passed, and otherwise runs on its own. Write methods turn failures into a return of 0, while the
 * query methods rethrow, so callers must handle the two groups differently.
 */
using System;
using Calrivan.SQLServer.Common;
using System.Data;
using SQLServerDAL.Helper;
using System.Collections;
using FirebirdSql.Data.FirebirdClient;
using System.Data.Common;
namespace Calrivan.SQLServer.Dal
{
    public class BaseDal
    {
        /// <summary>
        /// Fills SQL Server commands from attributed entity objects, and supplies the parameter
        /// type for each Hashtable value in the string-based methods.
        /// </summary>
        private Calrivan.SQLServer.Common.CreateSQLParsing sqlParsing = new CreateSQLParsing();
        /// <summary>
        /// Firebird counterpart of sqlParsing, used with FbHelper and FbCommand instead of DbHelper
        /// and DbCommand.
        /// </summary>
        private Calrivan.SQLServer.Common.CreateFBParsing fbParsing = new CreateFBParsing();
        private ConvertoType st = new ConvertoType();
        /// <summary>
        /// Replaced with a new DbHelper at the start of every SQL Server call, so each call works
        /// on a helper created for it.
        /// </summary>
        private DbHelper db;
        /// <summary>
        /// Replaced with a new FbHelper at the start of every Firebird call, in the same way as db.
        /// </summary>
        private FbHelper fbdb;
        
        /// <summary>
        /// 插入
        /// </summary>
        /// <param name="obj">自定义带有特性的字段实体</param>
        /// <param name="name">表名</param>
        /// <param name="trans">事务</param>
        /// <returns></returns>
        public int InsertCommand(object obj, string name, Trans trans,FbTrans tbtrans)
        {
            try
            {
                // The parsing call fills this with the name of an output parameter when the insert
                // produces a returned value; if it stays empty, the method reports success as 1.
                string outName = string.Empty;
                // Only the exact strings "SQLServer" and "Firebird" are handled; any other value,
                // null included, falls to default and returns 0 without touching a database.
                switch (Helper.SiteHelper.FactoryType)
                {
                    case "SQLServer":
                        db = new DbHelper();
                        DbCommand Cmd = db.GetSqlDBCommand();
                        // Parsing must come before execution because it writes both the INSERT
                        // text and its parameters into Cmd.
                        sqlParsing.InsertSqlParsing(obj, db, Cmd, name, ref outName);
                        //执行
                        if (trans == null)
                        {
                            db.ExecuteNonQuery(Cmd);
                        }
                        else
                        {
                            // On the SQL Server path only trans is checked; passing it enlists the
                            // insert in the caller's transaction, and tbtrans is ignored here.
                            db.ExecuteNonQuery(Cmd, trans);
                        }
                        //查看是否有output
                        if (!string.IsNullOrEmpty(outName))
                        {
                            // The output value is read only after execution. The direct cast needs
                            // a boxed int, otherwise InvalidCastException is caught below and 0 is
                            // returned; an output of 42 returns 42.
                            return (int)Cmd.Parameters[outName].Value;
                        }
                        else
                        {
                            // No output parameter was declared, so 1 stands for a completed
                            // insert, not a row count.
                            return 1;
                        }
                    case "Firebird":
                        fbdb = new FbHelper();
                        FbCommand fbCmd = fbdb.GetSqlDBCommand();
                        // Same flow for Firebird, building into an FbCommand; here tbtrans decides
                        // the transaction and trans is ignored.
                        fbParsing.InsertSqlParsing(obj, fbdb, fbCmd, name, ref outName);
                        //执行
                        if (tbtrans == null)
                        {
                            fbdb.ExecuteNonQuery(fbCmd);
                        }
                        else
                        {
                            fbdb.ExecuteNonQuery(fbCmd, tbtrans);
                        }
                        //查看是否有output
                        if (!string.IsNullOrEmpty(outName))
                        {
                            // The Firebird value goes through its text form, so a long or decimal
                            // holding 42 still yields 42; non-numeric text or a value outside int
                            // range throws and ends in the catch with 0.
                            return int.Parse(fbCmd.Parameters[outName].Value.ToString());
                        }
                        else
                        {
                            return 1;
                        }
                    default: return 0;
                }
            }
            catch (Exception ex)
            {
                // Any failure from parsing, execution or conversion is written with its full
                // exception text to a fixed log folder under the name ExecuteError, and the caller
                // only sees 0.
                Log.SystemLogger log = new Log.SystemLogger();
                log.WriterLog(@"C:\HGLogInfo\ExecuteError\", "ExecuteError", ex.ToString());
                // A 0 here looks the same to the caller as an output value of 0 or the default
                // case.
                return 0;
            }
        }


        /// <summary>
        /// 插入
        /// </summary>
        /// <param name="obj">自定义带有特性的字段实体</param>
        /// <param name="name">表名</param>
        /// <param name="trans">事务</param>
        /// <returns></returns>
        public int InsertCommandByGuid(object obj, string name, Trans trans, FbTrans tbtrans)
        {
            try
            {
                // Same control flow as InsertCommand, but the ByGuid parsing variants build the
                // statement.
                string outName = string.Empty;
                switch (Helper.SiteHelper.FactoryType)
                {
                    case "SQLServer":
                        db = new DbHelper();
                        DbCommand Cmd = db.GetSqlDBCommand();
                        sqlParsing.InsertSqlParsingByGuid(obj, db, Cmd, name, ref outName);
                        //执行
                        if (trans == null)
                        {
                            db.ExecuteNonQuery(Cmd);
                        }
                        else
                        {
                            db.ExecuteNonQuery(Cmd, trans);
                        }
                        //查看是否有output
                        if (!string.IsNullOrEmpty(outName))
                        {
                            return (int)Cmd.Parameters[outName].Value;
                        }
                        else
                        {
                            return 1;
                        }
                    case "Firebird":
                        fbdb = new FbHelper();
                        FbCommand fbCmd = fbdb.GetSqlDBCommand();
                        fbParsing.InsertSqlParsingByGuid(obj, fbdb, fbCmd, name, ref outName);
                        //执行
                        if (tbtrans == null)
                        {
                            fbdb.ExecuteNonQuery(fbCmd);
                        }
                        else
                        {
                            fbdb.ExecuteNonQuery(fbCmd, tbtrans);
                        }
                        //查看是否有output
                        if (!string.IsNullOrEmpty(outName))
                        {
                            // Here the Firebird output is cast directly rather than parsed, so it
                            // must already be a boxed int, or the catch returns 0.
                            return (int)fbCmd.Parameters[outName].Value;
                        }
                        else
                        {
                            return 1;
                        }
                    default:
                        return 0;
                }
            }
            catch (Exception ex)
            {
                // Exceptions are swallowed without logging; the caller gets 0 with no record of
                // the cause.
                return 0;
            }
        }

        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="obj">自定义带有特性的字段实体</param>
        /// <param name="name">表名</param>
        /// <param name="trans">事务</param>
        /// <returns></returns>
        public int UpdateCommand(object obj, string name, Trans trans,FbTrans tbtrans)
        {
            try
            {
                switch (Helper.SiteHelper.FactoryType)
                {
                    case "SQLServer":
                        db = new DbHelper();
                        DbCommand Cmd = db.GetSqlDBCommand();
                        // The parser fills Cmd with the UPDATE statement and its parameters from
                        // obj and name alone; the next overload takes a separate condition object.
                        sqlParsing.UpdateSqlParsing(obj, db, Cmd, name);
                        //执行
                        if (trans == null)
                        {
                            db.ExecuteNonQuery(Cmd);
                        }
                        else
                        {
                            db.ExecuteNonQuery(Cmd, trans);
                        }
                        // 1 means the command ran without throwing, not that a row changed; an
                        // update that matches no rows still returns 1.
                        return 1;
                    case "Firebird":
                        fbdb = new FbHelper();
                        FbCommand fbCmd = fbdb.GetSqlDBCommand();
                        fbParsing.UpdateSqlParsing(obj, fbdb, fbCmd, name);
                        //执行
                        if (tbtrans == null)
                        {
                            fbdb.ExecuteNonQuery(fbCmd);
                        }
                        else
                        {
                            fbdb.ExecuteNonQuery(fbCmd, tbtrans);
                        }
                        return 1;
                    default: return 0;
                }
            }
            catch (Exception ex)
            {
                // Every failure becomes 0, without logging.
                return 0;
            }
        }

        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="obj">更新字段实体对象</param>
        /// <param name="whereObj">条件字段实体对象</param>
        /// <param name="name">表名</param>
        /// <param name="trans">事务</param>
        /// <returns></returns>
        public int UpdateCommand(object obj, object whereObj, string name, Trans trans,FbTrans tbtrans)
        {
            try
            {
                switch (Helper.SiteHelper.FactoryType)
                {
                    case "SQLServer":
                        db = new DbHelper();
                        DbCommand Cmd = db.GetSqlDBCommand();
                        // whereObj is passed last to the parser to supply the condition fields,
                        // while obj supplies the values written.
                        sqlParsing.UpdateSqlParsing(obj, db, Cmd, name, whereObj);
                        //执行
                        if (trans == null)
                        {
                            db.ExecuteNonQuery(Cmd);
                        }
                        else
                        {
                            db.ExecuteNonQuery(Cmd, trans);
                        }
                        // As in the other update, 1 only means the command completed without an
                        // exception.
                        return 1;
                    case "Firebird":
                        fbdb = new FbHelper();
                        FbCommand fbCmd = fbdb.GetSqlDBCommand();
                        fbParsing.UpdateSqlParsing(obj, fbdb, fbCmd, name, whereObj);
                        //执行
                        if (tbtrans == null)
                        {
                            fbdb.ExecuteNonQuery(fbCmd);
                        }
                        else
                        {
                            fbdb.ExecuteNonQuery(fbCmd, tbtrans);
                        }
                        return 1;
                    default: return 0;
                }
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        /// <summary>
        /// 通过sql语句执行 更新
        /// </summary>
        /// <param name="sql"></param>
        /// <param name="list"></param>
        /// <returns></returns>
        public int UpdateCommand(string sql, Hashtable list, Trans trans,FbTrans tbtrans)
        {
            try
            {
                switch (Helper.SiteHelper.FactoryType)
                {
                    case "SQLServer":
                        //组合Sql语句  
                        db = new DbHelper();
                        // The SQL text is used as given and only values travel as parameters, so
                        // the placeholders in sql must match the Hashtable keys with an @ prefix.
                        DbCommand Cmd = db.GetSqlDBCommand(sql);
                        if (list != null)
                        {
                            // Each entry becomes one input parameter: key "Id" with value 5 gives
                            // @Id, typed by GetDBType(5) and passed as the string "5". A null
                            // value makes ToString throw, which the catch turns into 0; a null
                            // list runs sql with no parameters.
                            foreach (DictionaryEntry obj in list)
                            {
                                db.AddInParameter(Cmd, "@" + obj.Key.ToString(), sqlParsing.GetDBType(obj.Value), obj.Value.ToString());
                            }
                        }
                        //执行db
                        if (trans == null)
                        {
                            db.ExecuteNonQuery(Cmd);
                        }
                        else
                        {
                            db.ExecuteNonQuery(Cmd, trans);
                        }
                        // Leaves the switch so the shared return of 1 below reports success.
                        break;
                    case "Firebird":
                        fbdb = new FbHelper();
                        FbCommand fbCmd = fbdb.GetSqlDBCommand(sql);
                        if (list != null)
                        {
                            foreach (DictionaryEntry obj in list)
                            {
                                fbdb.AddInParameter(fbCmd, "@" + obj.Key.ToString(), fbParsing.GetFbDBType(obj.Value), obj.Value.ToString());
                            }
                        }
                        //执行fb
                        if (tbtrans == null)
                        {
                            fbdb.ExecuteNonQuery(fbCmd);
                        }
                        else
                        {
                            fbdb.ExecuteNonQuery(fbCmd, tbtrans);
                        }
                        break;
                    default: return 0;
                }            
                // Reached only after the command has executed on one of the two engines.
                return 1;
            }
            catch
            {
                // The bare catch maps every failure, including bad parameter values, to 0.
                return 0;
            }
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sql"></param>
        /// <param name="list"></param>
        /// <returns></returns>
        public int DeleteCommand(string sql, Hashtable list, Trans trans,FbTrans tbtrans)
        {
            try
            {
                switch (Helper.SiteHelper.FactoryType)
                {
                    case "SQLServer":
                        //组合Sql语句  
                        db = new DbHelper();
                        // Parameters, transaction choice and return values work as in the
                        // SQL-based UpdateCommand; the statement text alone decides what is
                        // deleted.
                        DbCommand Cmd = db.GetSqlDBCommand(sql);
                        if (list != null)
                        {
                            foreach (DictionaryEntry obj in list)
                            {
                                db.AddInParameter(Cmd, "@" + obj.Key.ToString(), sqlParsing.GetDBType(obj.Value), obj.Value.ToString());
                            }
                        }
                        //执行db
                        if (trans == null)
                        {
                            db.ExecuteNonQuery(Cmd);
                        }
                        else
                        {
                            db.ExecuteNonQuery(Cmd, trans);
                        }
                        break;
                    case "Firebird":
                        fbdb = new FbHelper();
                        FbCommand fbCmd = fbdb.GetSqlDBCommand(sql);
                        if (list != null)
                        {
                            foreach (DictionaryEntry obj in list)
                            {
                                fbdb.AddInParameter(fbCmd, "@" + obj.Key.ToString(), fbParsing.GetFbDBType(obj.Value), obj.Value.ToString());
                            }
                        }
                        //执行fb
                        if (tbtrans == null)
                        {
                            fbdb.ExecuteNonQuery(fbCmd);
                        }
                        else
                        {
                            fbdb.ExecuteNonQuery(fbCmd, tbtrans);
                        }
                        break;
                    default: return 0;
                }
                // 1 reports that the statement ran, not how many rows it removed.
                return 1;
            }
            catch
            {
                // Any exception becomes 0, without logging.
                return 0;
            }
        }
        /// <summary>
        /// reader查询
        /// </summary>
        /// <param name="sql"></param>
        /// <param name="list"></param>
        /// <returns></returns>
        public DbDataReader SelectCommandReader(string sql, Hashtable list)
        {
            try
            {
                switch (Helper.SiteHelper.FactoryType)
                {
                    case "SQLServer":
                        //组合Sql语句  
                        db = new DbHelper();
                        DbCommand Cmd = db.GetSqlDBCommand(sql);
                        if (list != null)
                        {
                            foreach (DictionaryEntry obj in list)
                            {
                                db.AddInParameter(Cmd, "@" + obj.Key.ToString(), sqlParsing.GetDBType(obj.Value), obj.Value.ToString());
                            }
                        }
                        // The reader is returned without being read, so the caller must consume
                        // and dispose it.
                        return db.ExecuteReader(Cmd);
                    case "Firebird":
                        fbdb = new FbHelper();
                        FbCommand fbCmd = fbdb.GetSqlDBCommand(sql);
                        if (list != null)
                        {
                            foreach (DictionaryEntry obj in list)
                            {
                                fbdb.AddInParameter(fbCmd, "@" + obj.Key.ToString(), fbParsing.GetFbDBType(obj.Value), obj.Value.ToString());
                            }
                        }
                        return fbdb.ExecuteReader(fbCmd);
                    // An unknown factory type returns null rather than throwing, so callers must
                    // check for it.
                    default: return null;
                }
            }
            catch (Exception ex)
            {
                // Unlike the write methods, failures are passed on to the caller instead of
                // becoming a status code.
                throw ex;
            }
        }

        /// <summary>
        /// 查找一张表
        /// </summary>
        /// <param name="sql"></param>
        /// <param name="list"></param>
        /// <returns></returns>
        public DataTable SelectCommand(string sql, Hashtable list)
        {
            try
            {
                switch (Helper.SiteHelper.FactoryType)
                {
                    case "SQLServer":
                        //组合Sql语句  
                        db = new DbHelper();
                        DbCommand Cmd = db.GetSqlDBCommand(sql);
                        if (list != null)
                        {
                            foreach (DictionaryEntry obj in list)
                            {
                                db.AddInParameter(Cmd, "@" + obj.Key.ToString(), sqlParsing.GetDBType(obj.Value), obj.Value.ToString());
                            }
                        }
                        // The whole result is loaded into a DataTable before returning.
                        return db.ExecuteDataTable(Cmd);
                    case "Firebird":
                        fbdb =new FbHelper();
                        FbCommand fbCmd = fbdb.GetSqlDBCommand(sql);
                        if (list != null)
                        {
                            foreach (DictionaryEntry obj in list)
                            {
                                fbdb.AddInParameter(fbCmd, "@" + obj.Key.ToString(), fbParsing.GetFbDBType(obj.Value), obj.Value.ToString());
                            }
                        }
                        return fbdb.ExecuteDataTable(fbCmd);
                    // Null for an unknown factory type, as in SelectCommandReader.
                    default: return null;
                }
            }
            catch (Exception ex)
            {
                // Exceptions reach the caller.
                throw ex;
            }
        }

        public DataTable SelectCommandStored(string storedName, Hashtable list)
        {
            try
            {
                switch (Helper.SiteHelper.FactoryType)
                {
                    case "SQLServer":
                        //组合Sql语句  
                        db = new DbHelper();
                        // GetStoredDBCommond builds a command for a procedure name rather than SQL
                        // text.
                        DbCommand Cmd = db.GetStoredDBCommond(storedName);
                        if (list != null)
                        {
                            foreach (DictionaryEntry obj in list)
                            {
                                db.AddInParameter(Cmd, "@" + obj.Key.ToString(), sqlParsing.GetDBType(obj.Value), obj.Value.ToString());
                            }
                        }
                        return db.ExecuteDataTable(Cmd);
                    case "Firebird":
                        fbdb = new FbHelper();
                        // The Firebird helper also receives list when it builds the procedure
                        // command, and the loop below then adds the same entries as parameters.
                        FbCommand fbCmd = fbdb.GetStoredDBCommond(storedName, list);
                        if (list != null)
                        {
                            foreach (DictionaryEntry obj in list)
                            {
                                fbdb.AddInParameter(fbCmd, "@" + obj.Key.ToString(), fbParsing.GetFbDBType(obj.Value), obj.Value.ToString());
                            }
                        }
                        return fbdb.ExecuteDataTable(fbCmd);
                    default: return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 输出单值
        /// </summary>
        /// <param name="sql"></param>
        /// <param name="list"></param>
        /// <returns></returns>
        public string SelectCommandScalar(string sql, Hashtable list)
        {
            try
            {
                switch (Helper.SiteHelper.FactoryType)
                {
                    case "SQLServer":
                        //组合Sql语句  
                        db = new DbHelper();
                        DbCommand Cmd = db.GetSqlDBCommand(sql);
                        if (list != null)
                        {
                            foreach (DictionaryEntry obj in list)
                            {
                                db.AddInParameter(Cmd, "@" + obj.Key.ToString(), sqlParsing.GetDBType(obj.Value), obj.Value.ToString());
                            }
                        }
                        // ExecuteScalar yields the first column of the first row. A null result,
                        // as from a query with no rows, becomes an empty string, and a DBNull
                        // value also becomes an empty string through ToString.
                        object obj1 = db.ExecuteScalar(Cmd);
                        if (obj1 == null)
                        {
                            return "";
                        }
                        else
                        {
                            return obj1.ToString();
                        }
                    case "Firebird":
                        fbdb = new FbHelper();
                        FbCommand fbCmd = fbdb.GetSqlDBCommand(sql);
                        if (list != null)
                        {
                            foreach (DictionaryEntry obj in list)
                            {
                                fbdb.AddInParameter(fbCmd, "@" + obj.Key.ToString(), fbParsing.GetFbDBType(obj.Value), obj.Value.ToString());
                            }
                        }
                        object obj2 = fbdb.ExecuteScalar(fbCmd);
                        if(obj2 == null)
                        {
                             return "";
                        }else
                        {
                            return obj2.ToString();
                        }
                    // An unknown factory type also gives an empty string, the same as an empty
                    // result.
                    default: return "";
                }
            }
            catch (Exception ex)
            {
                // Exceptions go on to the caller.
                throw ex;
            }
        }
    }
}
