/*
 * Runs inserts, updates, deletes and queries against either SQL Server or Firebird, chosen on
 * every call by the string in Session.GetcfgType. "SQLServer" goes through DbHelper and
 * CreateSQLParsing, "Firebird" goes through FbHelper and CreateFBParsing, and any other value
 * gives the method's neutral result of 0, "0", "" or null. Object-based writes let the parsing
 * helper fill the command's SQL and parameters, while SQL-text methods bind each Hashtable entry
 * as a parameter named "@" plus its key. Each call that reaches a backend stores a fresh helper in
 * db or fbdb, so overlapping calls on one instance overwrite each other's helper. Exceptions are
 * caught and turned into 0, "0" or null.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using SQLServerDAL.Helper;
using FirebirdSql.Data.FirebirdClient;
using System.Collections;
using Calrivan.SQLServer.Common;
using Calrivan.SQLServer.Log;

namespace Calrivan.SQLServer.Dal
{
	/// <summary>
	/// 数据库访问基类
	/// </summary>
	public class BaseDal
	{

		#region 实例变量声明(Instance Variable Declaration)

		
		/// <summary>
		/// Builds SQL Server commands from the objects given to the insert and update methods. It
		/// also maps a raw parameter value to its DbType for the Hashtable-based methods.
		/// </summary>
		private Calrivan.SQLServer.Common.CreateSQLParsing sqlParsing = new Calrivan.SQLServer.Common.CreateSQLParsing();

		/// <summary>
		/// Firebird counterpart of sqlParsing; GetFbDBType supplies the Firebird parameter type.
		/// </summary>
		private CreateFBParsing fbParsing = new CreateFBParsing();
		
		/// <summary>
		/// Replaced by a new DbHelper at the start of every SQL Server branch, so nothing carries
		/// over from one call to the next.
		/// </summary>
		private DbHelper db;

		/// <summary>
		/// Same for Firebird: each Firebird branch assigns a new FbHelper.
		/// </summary>
		private FbHelper fbdb;

		private ConvertoType st = new ConvertoType();

		private global::SQLServer.Session.Session Session = new global::SQLServer.Session.Session();
		#endregion

		#region 用SQL操作数据库
		
		/// <summary>
		/// 新增数据
		/// </summary>
		/// <param name="obj">object类型，【例：obj=GetPara("insert into UserInfo(UserName,PassWord,Sex) values(@UserName,@PassWord,@Sex)");
		/// obj.UserName = 文本框控件.Text.Trim;
		/// obj.Name = 文本框控件.Text.Trim;
		/// obj.PassWord = 文本框控件.Text.Trim;
		/// obj.Sex = 文本框控件.Text.Trim】 </param>
		/// <param name="name"></param>
		/// <param name="trans"></param>
		/// <returns></returns>
		public int InsertCommand(object obj, string name, Trans trans = null, FbTrans tbtrans = null)
		{
           
			// Returns 1 when the insert runs and declares no output parameter, or that parameter's
			// value when it does. It returns 0 for an unknown backend or any exception, so a
			// caller cannot tell a failure from an unrecognised backend.
			int returnvalue;
			try
			{
				// InsertSqlParsing writes the name of an output parameter here through ref. It
				// stays empty when the insert declares none, and that choice picks the return
				// value below.
				string Out = string.Empty;
				// The match is exact and case-sensitive: "sqlserver" or "SqlServer" fall through
				// to default and yield 0.
				switch (global::SQLServer.Session.Session.GetcfgType)
				{
                    // The order matters here: the parser must fill cmd before ExecuteNonQuery, and
                    // the output parameter only holds its value after execution.
                    case "SQLServer":
                            db = new DbHelper();
                            //创建数据库sql语句操作对象

                            DbCommand cmd = db.GetSqlDBCommand();
                            //获取直接执行的sql、插入返回guid、参数化
                            sqlParsing.InsertSqlParsing(obj, db, cmd, name, ref Out);
                            //带事务执行
                            if (trans == null)
                            {
                                // The SQL Server branch looks only at trans and the Firebird
                                // branch only at tbtrans, so a transaction of the other kind
                                // passed in is ignored.
                                db.ExecuteNonQuery(cmd);
                            }
                            else
                            {
                                db.ExecuteNonQuery(cmd, trans);
                            }
                            //将执行的结果转成int 返回
                            if (string.IsNullOrEmpty(Out))
                            {
                                // Here 1 only means the command ran without throwing. The
                                // affected-row count is never read, so an insert that added
                                // nothing still returns 1.
                                returnvalue = 1;
                            }
                            else
                            {
                                // Read after execution, using Out exactly as the parser reported
                                // it, with no "@" added. The unboxing cast needs an Int32: DBNull
                                // or a boxed long throws InvalidCastException, which the catch
                                // turns into 0.
                                returnvalue = ((int)cmd.Parameters[Out].Value);
                            }
                            break;
                    // The Firebird path mirrors the SQL Server one with FbHelper and fbParsing;
                    // only the conversion of the output value differs.
                    case "Firebird":
                            fbdb = new FbHelper();
                            //创建数据库sql语句操作对象

                            FbCommand fbcmd = fbdb.GetSqlDBCommand();
                            //获取直接执行的sql、插入返回guid、参数化
                            fbParsing.InsertSqlParsing(obj, fbdb, fbcmd, name, ref Out);
                            //带事务执行
                            if (tbtrans == null)
                            {
                                fbdb.ExecuteNonQuery(fbcmd);
                            }
                            else
                            {
                                fbdb.ExecuteNonQuery(fbcmd, tbtrans);
                            }
                            //将执行的结果转成int 返回
                            if (string.IsNullOrEmpty(Out))
                            {
                                returnvalue = 1;
                            }
                            else
                            {
                                // Unlike the SQL Server branch, the Firebird value goes through
                                // ToString and int.Parse. A boxed long 42 becomes "42" and then
                                // 42, while non-integer text or a value beyond Int32 throws and
                                // ends as 0.
                                string r = fbcmd.Parameters[Out].Value.ToString();
                                returnvalue = int.Parse(r);
                            }
                            break;
                    default:
                            // GetcfgType named neither backend, so nothing runs.
                            returnvalue = 0;
                            break;
				}
				
			}
			catch (Exception e)
			{
				// The full exception text goes to C:\HGLogInfo\ExecuteError\ through SystemLogger.
				// The caller only receives 0 and has to read the log to learn why.
				SystemLogger log = new SystemLogger();
				log.WriterLog(@"C:\HGLogInfo\ExecuteError\", "ExecuteError", e.ToString());
				return 0;
			}

			return returnvalue;
		}

		/// <summary>
		/// 新增数据返回表的非空主键
		/// </summary>
		/// <param name="obj">object类型，【例：obj=GetPara("insert into UserInfo(UserName,PassWord,Sex) values(@UserName,@PassWord,@Sex)");
		/// obj.UserName = 文本框控件.Text.Trim;
		/// obj.Name = 文本框控件.Text.Trim;
		/// obj.PassWord = 文本框控件.Text.Trim;
		/// obj.Sex = 文本框控件.Text.Trim】</param>
		/// <param name="name"></param>
		/// <returns></returns>
		public int InsertCommandByGuid(object obj, string name, Trans trans = null, FbTrans tbtrans = null)
		{
			// Same flow as InsertCommand, except that InsertSqlParsingByGuid builds the statement
			// and reports the output parameter name through Out.
			int returnvalue;
			try
			{
				string Out = string.Empty;
				switch (global::SQLServer.Session.Session.GetcfgType)
				{
                    case "SQLServer":
                            db = new DbHelper();
                            //创建数据库sql语句操作对象

                            DbCommand cmd = db.GetSqlDBCommand();
                            //获取直接执行的sql、插入返回guid、参数化
                            sqlParsing.InsertSqlParsingByGuid(obj, db, cmd, name, ref Out);
                            //带事务执行
                            if (trans == null)
                            {
                                db.ExecuteNonQuery(cmd);
                            }
                            else
                            {
                                db.ExecuteNonQuery(cmd, trans);
                            }
                            //将执行的结果转成int 返回
                            if (string.IsNullOrEmpty(Out))
                            {
                                returnvalue = 1;
                            }
                            else
                            {
                                returnvalue = ((int)cmd.Parameters[Out].Value);
                            }
                            break;
                    case "Firebird":
                            fbdb = new FbHelper();
                            //创建数据库sql语句操作对象

                            FbCommand fbcmd = fbdb.GetSqlDBCommand();
                            //获取直接执行的sql、插入返回guid、参数化
                            fbParsing.InsertSqlParsingByGuid(obj, fbdb, fbcmd, name, ref Out);
                            //带事务执行
                            if (tbtrans == null)
                            {
                                fbdb.ExecuteNonQuery(fbcmd);
                            }
                            else
                            {
                                fbdb.ExecuteNonQuery(fbcmd, tbtrans);
                            }
                            //将执行的结果转成int 返回
                            if (string.IsNullOrEmpty(Out))
                            {
                                returnvalue = 1;
                            }
                            else
                            {
                                // The Firebird value is cast straight to int here, unlike
                                // InsertCommand's int.Parse. A Firebird output not boxed as Int32
                                // therefore throws, and the method returns 0.
                                returnvalue = ((int)fbcmd.Parameters[Out].Value);
                            }
                            break;
                    default:
                            returnvalue = 0;
                            break;
				}

			}
			catch (Exception e)
			{
				// Logged like the other failures and reported as 0.
				SystemLogger log = new SystemLogger();
				log.WriterLog(@"C:\HGLogInfo\ExecuteError\", "ExecuteError", e.ToString());
				return 0;
			}

			return returnvalue;
		}

		/// <summary>
		/// 新增数据并返回Guid字符串
		/// </summary>
		/// <param name="obj">object类型，【例：obj=GetPara("insert into UserInfo(UserName,PassWord,Sex) values(@UserName,@PassWord,@Sex)");
		/// obj.UserName = 文本框控件.Text.Trim;
		/// obj.Name = 文本框控件.Text.Trim;
		/// obj.PassWord = 文本框控件.Text.Trim;
		/// obj.Sex = 文本框控件.Text.Trim】 </param>
		/// <param name="name"></param>
		/// <returns></returns>
		public string InsertCommandGuid(object obj, string name, Trans trans, FbTrans tbtrans, string outName)
		{
			// "0" is the starting value and also the result for an empty outName, an unknown
			// backend and any exception. A caller cannot separate these cases by the return value.
			string returnvalue="0";
			try
			{
				switch (global::SQLServer.Session.Session.GetcfgType)
				{
                    case "SQLServer":
                        db = new DbHelper();
                        //创建数据库sql语句操作对象
                        DbCommand cmd = db.GetSqlDBCommand();
                        //获取直接执行的sql、插入返回guid、参数化
                        sqlParsing.InsertSqlParsingByGuid(obj, db, cmd, name, outName);
                        //带事务执行
                        if (trans == null)
                        {
                            db.ExecuteNonQuery(cmd);
                        }
                        else
                        {
                            db.ExecuteNonQuery(cmd, trans);
                        }
                        //将执行的结果转成字符串返回
                        if (string.IsNullOrEmpty(outName))
                        {
                            returnvalue = "0";
                        }
                        else
                        {
                            // The lookup adds "@", so an outName of "Guid" reads parameter
                            // "@Guid". A DBNull value turns into an empty string through ToString.
                            returnvalue = cmd.Parameters["@" + outName].Value.ToString();
                        }
                        break;
                    case "Firebird":
                            fbdb = new FbHelper();
                            //创建数据库sql语句操作对象
                            FbCommand fbcmd = fbdb.GetSqlDBCommand();
                            //获取直接执行的sql、插入返回guid、参数化
                            fbParsing.InsertSqlParsingByGuid(obj, fbdb, fbcmd, name, outName);
                            //带事务执行
                            if (tbtrans == null)
                            {
                                fbdb.ExecuteNonQuery(fbcmd);
                            }
                            else
                            {
                                fbdb.ExecuteNonQuery(fbcmd, tbtrans);
                            }
                            //将执行的结果转成字符串返回
                            if (string.IsNullOrEmpty(outName))
                            {
                                returnvalue = "0";
                            }
                            else
                            {
                                // Same "@" rule on the Firebird side.
                                returnvalue = fbcmd.Parameters["@" + outName].Value.ToString();
                            }
                            break;
                    default:
                            returnvalue = "0";
                            break;
				}
			}
			catch (Exception e)
			{
				SystemLogger log = new SystemLogger();
				log.WriterLog(@"C:\HGLogInfo\ExecuteError\", "ExecuteError", e.ToString());
				// Exceptions, including a missing "@" parameter in the collection, end here as "0"
				// after being logged.
				return "0";
			}

			return returnvalue;
		}

		/// <summary>
		/// 修改表数据
		/// </summary>
		/// <param name="obj">【例：obj=GetPara("update UserInfo set UserName=@UserName where guid=@guid");
		/// obj.UserName = 文本框控件.Text.Trim;
		/// obj.guid = 文本框控件.Text.Trim】</param>
		/// <param name="name"></param>
		/// <returns></returns>
		public int UpdateCommand(object obj, string name, Trans trans, FbTrans tbtrans, string strGuid)
		{
			// This overload also hands strGuid to UpdateSqlParsing, and unlike the next overload,
			// trans and tbtrans have no default values.
			int returnvalue;
			try
			{
				switch (global::SQLServer.Session.Session.GetcfgType)
				{
                    case "SQLServer":
                        db = new DbHelper();
                        //创建数据库sql语句操作对象
                        DbCommand cmd = db.GetSqlDBCommand();
                        //获取直接执行的sql、插入返回guid、参数化
                        sqlParsing.UpdateSqlParsing(obj, db, cmd, name, strGuid);
                        //带事务执行
                        if (trans == null)
                        {
                            db.ExecuteNonQuery(cmd);
                        }
                        else
                        {
                            db.ExecuteNonQuery(cmd, trans);
                        }
                        // Set once ExecuteNonQuery returns, even if no row matched the update.
                        returnvalue = 1;
                        break;
                    case "Firebird":
                            fbdb = new FbHelper();
                            //创建数据库sql语句操作对象
                            FbCommand fbcmd = fbdb.GetSqlDBCommand();
                            //获取直接执行的sql、插入返回guid、参数化
                            fbParsing.UpdateSqlParsing(obj, fbdb, fbcmd, name, strGuid);
                            //带事务执行
                            if (tbtrans == null)
                            {
                                fbdb.ExecuteNonQuery(fbcmd);
                            }
                            else
                            {
                                fbdb.ExecuteNonQuery(fbcmd, tbtrans);
                            }
                            returnvalue = 1;
                            break;
                    default:
                            returnvalue = 0;
                            break;
				}
			}
			catch (Exception e)
			{
				SystemLogger log = new SystemLogger();
				log.WriterLog(@"C:\HGLogInfo\ExecuteError\", "ExecuteError", e.ToString());
				// Any exception, including one thrown inside the parser, is logged and reported as
				// 0.
				return 0;
			}

			return returnvalue;
		}

		/// <summary>
		/// 修改表数据
		/// </summary>
		/// <param name="obj">【例：obj=GetPara("update UserInfo set UserName=@UserName where guid=@guid");
		/// obj.UserName = 文本框控件.Text.Trim;
		/// obj.guid = 文本框控件.Text.Trim】</param>
		/// <param name="name"></param>
		/// <returns></returns>
		public int UpdateCommand(object obj, string name, Trans trans = null, FbTrans tbtrans = null)
		{
			// Same steps as the overload above without strGuid; both transaction arguments default
			// to null.
			int returnvalue;
			try
			{
				switch (global::SQLServer.Session.Session.GetcfgType)
				{
	                case "SQLServer":
                        db = new DbHelper();
                        //创建数据库sql语句操作对象
                        DbCommand cmd = db.GetSqlDBCommand();
                        //获取直接执行的sql、插入返回guid、参数化
                        sqlParsing.UpdateSqlParsing(obj, db, cmd, name);
                        //带事务执行
                        if (trans == null)
                        {
                            db.ExecuteNonQuery(cmd);
                        }
                        else
                        {
                            db.ExecuteNonQuery(cmd, trans);
                        }
                        returnvalue = 1;
                        break;
                    case "Firebird":
                            fbdb = new FbHelper();
                            //创建数据库sql语句操作对象
                            FbCommand fbcmd = fbdb.GetSqlDBCommand();
                            //获取直接执行的sql、插入返回guid、参数化
                            fbParsing.UpdateSqlParsing(obj, fbdb, fbcmd, name);
                            //带事务执行
                            if (tbtrans == null)
                            {
                                fbdb.ExecuteNonQuery(fbcmd);
                            }
                            else
                            {
                                fbdb.ExecuteNonQuery(fbcmd, tbtrans);
                            }
                            returnvalue = 1;
                            break;
                    default:
                            returnvalue = 0;
                            break;
				}
			}
			catch (Exception e)
			{
				SystemLogger log = new SystemLogger();
				log.WriterLog(@"C:\HGLogInfo\ExecuteError\", "ExecuteError", e.ToString());
				return 0;
			}

			return returnvalue;
		}

		/// <summary>
		/// 修改表数据
		/// </summary>
		/// <param name="obj">【例：obj=GetPara("update UserInfo set UserName=@UserName where guid=@guid");
		/// obj.UserName = 文本框控件.Text.Trim;
		/// obj.guid = 文本框控件.Text.Trim】</param>
		/// <param name="whereObj"></param>
		/// <param name="name"></param>
		/// <returns></returns>
		public int UpdateCommand(object obj, object whereObj, string name, Trans trans = null, FbTrans tbtrans = null)
		{
			// whereObj is passed to the parser alongside obj; apart from that, this overload
			// matches the one without it.
			int returnvalue;
			try
			{
				switch (global::SQLServer.Session.Session.GetcfgType)
				{
	                case "SQLServer":
                        db = new DbHelper();
                        //创建数据库sql语句操作对象
                        DbCommand cmd = db.GetSqlDBCommand();
                        //获取直接执行的sql、插入返回guid、参数化
                        sqlParsing.UpdateSqlParsing(obj, db, cmd, name, whereObj);
                        //带事务执行
                        if (trans == null)
                        {
                            db.ExecuteNonQuery(cmd);
                        }
                        else
                        {
                            db.ExecuteNonQuery(cmd, trans);
                        }
                        returnvalue = 1;
                        break;
                    case "Firebird":
                            fbdb = new FbHelper();
                            //创建数据库sql语句操作对象
                            FbCommand fbcmd = fbdb.GetSqlDBCommand();
                            //获取直接执行的sql、插入返回guid、参数化
                            fbParsing.UpdateSqlParsing(obj, fbdb, fbcmd, name, whereObj);
                            //带事务执行
                            if (tbtrans == null)
                            {
                                fbdb.ExecuteNonQuery(fbcmd);
                            }
                            else
                            {
                                fbdb.ExecuteNonQuery(fbcmd, tbtrans);
                            }
                            // Returns 1 once the Firebird command runs, regardless of how many
                            // rows changed.
                            returnvalue = 1;
                            break;
                    default:
                            returnvalue = 0;
                            break;
				}
			}
			catch (Exception e)
			{
				SystemLogger log = new SystemLogger();
				log.WriterLog(@"C:\HGLogInfo\ExecuteError\", "ExecuteError", e.ToString());
				return 0;
			}

			return returnvalue;
		}

		/// <summary>
		/// 修改表数据
		/// </summary>
		/// <param name="sql"></param>
		/// <param name="list"></param>
		/// <param name="trans"></param>
		/// <returns></returns>
		public int UpdateCommand(string sql, Hashtable list, Trans trans = null, FbTrans tbtrans = null)
		{
			//创建数据库sql语句操作对象

			int returnvalue;
			// Runs caller-written SQL, binding Hashtable entries as parameters. It returns 1 once
			// the command runs, or 0 for an unknown backend or any failure.
			try
			{
				switch (global::SQLServer.Session.Session.GetcfgType)
				{
	                case "SQLServer":
                        db = new DbHelper();
                        //不带参数的语句
                        DbCommand cmd = db.GetSqlDBCommand(sql);
                        //判断hashtable是否为null，不为null判断里面是否有值
                            if (list != null)
                            {
                                // A null list skips binding and runs the SQL as written; an empty
                                // one does the same.
                                foreach (DictionaryEntry de in list)
                                {

                                    // Each entry binds as "@" plus its key. GetDBType types it
                                    // from the original value, but the value is sent as its
                                    // ToString text, so key "Sex" with value 1 binds @Sex to "1".
                                    // A null value makes ToString throw, and the whole call
                                    // returns 0. Entries arrive in Hashtable order, which is not
                                    // defined.
                                    db.AddInParameter(cmd, "@" + de.Key.ToString(), sqlParsing.GetDBType(de.Value), de.Value.ToString());
                                }
                            }
                            //判断是否带事务
                            if (trans == null)
                            {
                                db.ExecuteNonQuery(cmd);
                            }
                            else
                            {
                                db.ExecuteNonQuery(cmd, trans);
                            }
                            returnvalue = 1;
                            break;
                    case "Firebird":
                        fbdb = new FbHelper();
                        //不带参数的语句
                        FbCommand fbcmd = fbdb.GetSqlDBCommand(sql);
                        //判断hashtable是否为null，不为null判断里面是否有值
                        if (list != null)
                        {
                            foreach (DictionaryEntry de in list)
                            {

                                // Firebird types come from GetFbDBType; the value still goes in as
                                // text.
                                fbdb.AddInParameter(fbcmd, "@" + de.Key.ToString(), fbParsing.GetFbDBType(de.Value), de.Value.ToString());
                            }
                        }
                        //判断是否带事务
                        if (tbtrans == null)
                        {
                            fbdb.ExecuteNonQuery(fbcmd);
                        }
                        else
                        {
                            fbdb.ExecuteNonQuery(fbcmd, tbtrans);
                        }
                        returnvalue = 1;
                        break;
                    default:
                        returnvalue = 0;
                        break;
				}

			}
			catch (Exception)
			{
				// Unlike the object-based methods, this catch writes no log: the exception is
				// dropped and 0 returned.
				returnvalue = 0;
			}

			return returnvalue;
		}

		/// <summary>
		/// 从数据库表中删除数据
		/// </summary>
		/// <param name="sql"></param>
		/// <param name="list"></param>
		/// <param name="trans"></param>
		/// <returns></returns>
		public int DeleteCommand(string sql, Hashtable list = null, Trans trans = null, FbTrans tbtrans = null)
		{
			// Same shape as UpdateCommand(sql, list), except that list may be left out. It returns
			// 1 whether or not any row was deleted.
			int returnvalue;
			try
			{
				switch (global::SQLServer.Session.Session.GetcfgType)
				{
	                case "SQLServer":
                        db = new DbHelper();
                        //不带参数的语句
                        DbCommand cmd = db.GetSqlDBCommand(sql);
                        //判断hashtable是否为null，不为null判断里面是否有值
                            if (list != null)
                            {
                                foreach (DictionaryEntry de in list)
                                {

                                    db.AddInParameter(cmd, "@" + de.Key.ToString(), sqlParsing.GetDBType(de.Value), de.Value.ToString());
                                }
                            }
                            //判断是否带事务
                            if (trans == null)
                            {
                                db.ExecuteNonQuery(cmd);
                            }
                            else
                            {
                                db.ExecuteNonQuery(cmd, trans);
                            }
                            returnvalue = 1;
                            break;
                    case "Firebird":
                            fbdb = new FbHelper();
                            //不带参数的语句
                            FbCommand fbcmd = fbdb.GetSqlDBCommand(sql);
                            //判断hashtable是否为null，不为null判断里面是否有值
                            if (list != null)
                            {
                                foreach (DictionaryEntry de in list)
                                {

                                    fbdb.AddInParameter(fbcmd, "@" + de.Key.ToString(), fbParsing.GetFbDBType(de.Value), de.Value.ToString());
                                }
                            }
                            //判断是否带事务
                            if (tbtrans == null)
                            {
                                fbdb.ExecuteNonQuery(fbcmd);
                            }
                            else
                            {
                                fbdb.ExecuteNonQuery(fbcmd, tbtrans);
                            }
                            returnvalue = 1;
                            break;
                    default:
                            returnvalue = 0;
                            break;
				}
			}
			catch (Exception)
			{
				// Failure is silent here too: nothing is logged and 0 is returned.
				returnvalue = 0;
			}

			return returnvalue;
		}

		/// <summary>
		/// 查询读取
		/// </summary>
		/// <param name="sql"></param>
		/// <param name="list"></param>
		/// <returns></returns>
		public DbDataReader SelectCommandReader(string sql, Hashtable list = null)
		{
			// The query methods take no Trans or FbTrans, so their commands are not joined to any
			// transaction. The reader is handed back open and closing it is left to the caller. It
			// is null for an unknown backend or after a logged exception, so callers check for
			// null before reading.
			DbDataReader reader;
			try
			{
				switch (global::SQLServer.Session.Session.GetcfgType)
				{
	                case "SQLServer":
                        db = new DbHelper();
                        //不带参数的语句
                        DbCommand cmd = db.GetSqlDBCommand(sql);
                        //判断hashtable是否为null，不为null判断里面是否有值
                            if (list != null)
                            {
                                foreach (DictionaryEntry de in list)
                                {

                                    db.AddInParameter(cmd, "@" + de.Key.ToString(), sqlParsing.GetDBType(de.Value), de.Value.ToString());
                                }
                            }
                            //执行查询
                            reader = db.ExecuteReader(cmd);
                            break;
                    case "Firebird":
                            fbdb = new FbHelper();
                            //不带参数的语句
                            FbCommand fbcmd = fbdb.GetSqlDBCommand(sql);
                            //判断hashtable是否为null，不为null判断里面是否有值
                            if (list != null)
                            {
                                foreach (DictionaryEntry de in list)
                                {

                                    fbdb.AddInParameter(fbcmd, "@" + de.Key.ToString(), fbParsing.GetFbDBType(de.Value), de.Value.ToString());
                                }
                            }
                            //执行查询
                            reader = fbdb.ExecuteReader(fbcmd);
                            break;
                    default:
                            reader = null;
                            break;
				}
			}
			catch (Exception e)
			{
				SystemLogger log = new SystemLogger();
				log.WriterLog(@"C:\HGLogInfo\ExecuteError\", "ExecuteError", e.ToString());
				return null;
			}

			return reader;
		}

		/// <summary>
		/// 查询出DataTable类型
		/// </summary>
		/// <param name="sql"></param>
		/// <param name="list"></param>
		/// <returns></returns>
		public DataTable SelectCommand(string sql, Hashtable list = null)
		{
			// Reads the whole result into a DataTable through ExecuteDataTable. It is null for an
			// unknown backend or a logged failure.
			DataTable returndt;
			try
			{
				switch (global::SQLServer.Session.Session.GetcfgType)
				{
	                case "SQLServer":
                        db = new DbHelper();
                        //不带参数的语句
                        DbCommand cmd = db.GetSqlDBCommand(sql);
                        //判断hashtable是否为null，不为null判断里面是否有值
                            if (list != null)
                            {
                                foreach (DictionaryEntry de in list)
                                {

                                    db.AddInParameter(cmd, "@" + de.Key.ToString(), sqlParsing.GetDBType(de.Value), de.Value.ToString());
                                }
                            }
                            //返回datable
                            returndt = db.ExecuteDataTable(cmd);
                            break;
                    case "Firebird":
                            fbdb = new FbHelper();
                            //不带参数的语句
                            FbCommand fbcmd = fbdb.GetSqlDBCommand(sql);
                            //判断hashtable是否为null，不为null判断里面是否有值
                            if (list != null)
                            {
                                foreach (DictionaryEntry de in list)
                                {

                                    fbdb.AddInParameter(fbcmd, "@" + de.Key.ToString(), fbParsing.GetFbDBType(de.Value), de.Value.ToString());
                                }
                            }
                            //返回datable
                            returndt = fbdb.ExecuteDataTable(fbcmd);
                            break;
                    default:
                            returndt = null;
                            break;
				}
			}
			catch (Exception e)
			{
				SystemLogger log = new SystemLogger();
				log.WriterLog(@"C:\HGLogInfo\ExecuteError\", "ExecuteError", e.ToString());
				return null;
			}

			return returndt;
		}

		/// <summary>
		/// 查询出DataTable类型-字符型数据
		/// </summary>
		/// <param name="sql"></param>
		/// <param name="list"></param>
		/// <returns></returns>
		public DataTable SelectCommandbyte(string sql, Hashtable list)
		{
			// list has no default here, unlike SelectCommand, so callers must pass it even when it
			// is null.
			DataTable returndt;
			try
			{
				switch (global::SQLServer.Session.Session.GetcfgType)
				{
                    case "SQLServer":
                        db = new DbHelper();
                        //不带参数的语句
                        DbCommand cmd = db.GetSqlDBCommand(sql);
                        //判断hashtable是否为null，不为null判断里面是否有值
                        if (list != null)
                        {
                            foreach (DictionaryEntry de in list)
                            {
                                // Passes de.Value itself instead of its text, so a byte[] binds as
                                // binary data. The other methods would send "System.Byte[]", which
                                // is what ToString gives for an array. A null value reaches
                                // AddInParameter here instead of failing at ToString.
                                db.AddInParameter(cmd, "@" + de.Key.ToString(), sqlParsing.GetDBType(de.Value), de.Value);
                            }
                        }
                        //返回datable
                        returndt = db.ExecuteDataTable(cmd);
                        break;
                    case "Firebird":
                        fbdb = new FbHelper();
                        //不带参数的语句
                        FbCommand fbcmd = fbdb.GetSqlDBCommand(sql);
                        //判断hashtable是否为null，不为null判断里面是否有值
                        if (list != null)
                        {
                            foreach (DictionaryEntry de in list)
                            {
                                // Firebird receives the raw value the same way.
                                fbdb.AddInParameter(fbcmd, "@" + de.Key.ToString(), fbParsing.GetFbDBType(de.Value), de.Value);
                            }
                        }
                        //返回datable
                        returndt = fbdb.ExecuteDataTable(fbcmd);
                        break;
                    default:
                        returndt = null;
                        break;
				}
			}
			catch (Exception e)
			{
				SystemLogger log = new SystemLogger();
				log.WriterLog(@"C:\HGLogInfo\ExecuteError\", "ExecuteError", e.ToString());
				return null;
			}

			return returndt;
		}

            
		/// <summary>
		/// 查询出DataTable类型-存储过程
		/// </summary>
		/// <param name="storedName"></param>
		/// <param name="list"></param>
		/// <returns></returns>
		public DataTable SelectCommandStored(string storedName, Hashtable list = null)
		{
			// storedName names a stored procedure, so the command comes from GetStoredDBCommond
			// instead of GetSqlDBCommand.
			DataTable returndt;
			try
			{
				switch (global::SQLServer.Session.Session.GetcfgType)
				{
	                case "SQLServer":
                        db = new DbHelper();
                        //存储过程
                        DbCommand cmd = db.GetStoredDBCommond(storedName);
                        //判断hashtable是否为null，不为null判断里面是否有值
                            if (list != null)
                            {
                                foreach (DictionaryEntry de in list)
                                {

                                    db.AddInParameter(cmd, "@" + de.Key.ToString(), sqlParsing.GetDBType(de.Value), de.Value.ToString());
                                }
                            }
                            //返回datable
                            returndt = db.ExecuteDataTable(cmd);
                            break;
                    case "Firebird":
                            fbdb = new FbHelper();
                            //存储过程
                            FbCommand fbcmd = fbdb.GetStoredDBCommond(storedName, list);
                            //判断hashtable是否为null，不为null判断里面是否有值
                            if (list != null)
                            {
                                foreach (DictionaryEntry de in list)
                                {

                                    fbdb.AddInParameter(fbcmd, "@" + de.Key.ToString(), fbParsing.GetFbDBType(de.Value), de.Value.ToString());
                                }
                            }
                            //返回datable
                            returndt = fbdb.ExecuteDataTable(fbcmd);
                            break;
                    default:
                            returndt = null;
                            break;
				}
			}
			catch (Exception e)
			{
				SystemLogger log = new SystemLogger();
				log.WriterLog(@"C:\HGLogInfo\ExecuteError\", "ExecuteError", e.ToString());
				return null;
			}

			return returndt;
		}

		/// <summary>
		/// 返回一个
		/// </summary>
		/// <param name="sql"></param>
		/// <param name="list"></param>
		/// <returns></returns>
		public string SelectCommandScalar(string sql, Hashtable list)
		{
			// Returns the text of the first value ExecuteScalar yields. It is "" when that is null
			// or the backend is unknown, and null after a logged exception, so "" and null mean
			// different things to a caller.
			string returnstr;
			try
			{
				switch (global::SQLServer.Session.Session.GetcfgType)
				{
                    case "SQLServer":
                            db = new DbHelper();
                            //不带参数的语句
                            DbCommand cmd = db.GetSqlDBCommand(sql);
                            //判断hashtable是否为null，不为null判断里面是否有值
                            if (list != null)
                            {
                                foreach (DictionaryEntry de in list)
                                {

                                    db.AddInParameter(cmd, "@" + de.Key.ToString(), sqlParsing.GetDBType(de.Value), de.Value.ToString());
                                }
                            }
                            // A NULL column value comes back as DBNull, whose ToString is also "",
                            // so a NULL field and an absent result both read as "".
                            object returnobj = db.ExecuteScalar(cmd);
                            //执行转化
                            if (returnobj == null)
                            {
                                returnstr = "";
                            }
                            else
                            {
                                returnstr = returnobj.ToString();
                            }
                            break;
                    case "Firebird":
                            fbdb = new FbHelper();
                            //不带参数的语句
                            FbCommand fbcmd = fbdb.GetSqlDBCommand(sql);
                            //判断hashtable是否为null，不为null判断里面是否有值
                            if (list != null)
                            {
                                foreach (DictionaryEntry de in list)
                                {

                                    fbdb.AddInParameter(fbcmd, "@" + de.Key.ToString(), fbParsing.GetFbDBType(de.Value), de.Value.ToString());
                                }
                            }
                            // Same conversion on the Firebird side.
                            object returnobj2 = fbdb.ExecuteScalar(fbcmd);
                            //执行转化
                            if (returnobj2 == null)
                            {
                                returnstr = "";
                            }
                            else
                            {
                                returnstr = returnobj2.ToString();
                            }
                            break;
                    default:
                            // Unknown backend: an empty string, not null.
                            returnstr = "";
                            break;
				}
			}
			catch (Exception e)
			{
				SystemLogger log = new SystemLogger();
				log.WriterLog(@"C:\HGLogInfo\ExecuteError\", "ExecuteError", e.ToString());
				// null here, unlike the "" used for an unknown backend, marks a failed query.
				return null;
			}

			return returnstr;
		}

		#endregion
	}
}
