/*
 * Builds Firebird SQL statements from entity objects by reflection, writing the text into an
 * FbCommand and registering its parameters through FbHelper. An ordinary property takes part only
 * when the object has a non-public instance field named "_isNull" plus the property name holding
 * true. Properties marked AutoIncreased are filled from a generator in the non-Guid inserts and
 * are kept out of SET in the updates that take no key name. Column names pass through Name so
 * three reserved words get quoted, and GetFbDBType picks each parameter's type from the runtime
 * value. The insert and update builders add parameters as they go and assign CommandText last, so
 * a method that returns early leaves CommandText untouched.
 */
using System;
using System.Linq;
using System.Text;
using System.Reflection;
using Calrivan.SQLServer.AutoAttribute;
using SQLServerDAL.Helper;
using FirebirdSql.Data.FirebirdClient;
using System.Data;
using System.Data.SqlClient;

namespace Calrivan.SQLServer.Common
{
    /// <summary>
    /// Holds no fields; every method works only on its arguments, so one instance can serve any
    /// number of calls.
    /// </summary>
    public class CreateFBParsing
    {
        #region 组装Insert操作语句

        /// <summary>
        /// 组装Insert的Sql语句
        /// </summary>
        /// <param name="obj">要操作的实体类对象</param>
        /// <param name="db">数据库Help类</param>
        /// <param name="cmd">Sql Command对象</param>
        /// <param name="tableName">表名</param>
        public void InsertSqlParsing(object obj, FbHelper db, FbCommand cmd, string tableName, ref string outName)
        {
            // The column list and the value list are built in the same pass over this array, so
            // they stay aligned whatever order reflection returns the properties in.
            PropertyInfo[] infos = obj.GetType().GetProperties();
            PropertyInfo returndPropertyInfo = null;
            #region Insert操作

            StringBuilder sb = new StringBuilder();
            StringBuilder sbParameter = new StringBuilder();
            // sb collects "insert into T (cols" and sbParameter collects "(values"; they are
            // joined at the end. Example: table T_A with auto-increment id and flagged name gives
            // "insert into T_A (id,name) values (gen_id(A_id,1),@name) RETURNING id".
            sb.Append("insert into ").Append(Name(tableName)).Append(" (");
            sbParameter.Append("(");
            // count is the number of columns emitted so far; a comma goes before every column
            // except the first, in both builders at once.
            int count = 0;
            string name = "";
            for (int i = 0; i < infos.Length; i++)
            {
                if (IsIncreased(infos[i]))//循环属性，如果是自动增长的，则由序列生成该项
                {
                    if (count > 0)
                    {
                        sb.Append(",");
                        sbParameter.Append(",");
                    }
                    sb.Append(Name(infos[i].Name));
                    string sequenceName = "";
                    // The generator name is the text after the last underscore of the table name,
                    // an underscore, then the property name, e.g. HG_dms_file with file_id gives
                    // gen_id(file_file_id,1); HG_WF_platespecified alone uses SPECIFIED, and a
                    // table name without an underscore is used whole.
                    if (tableName == "HG_WF_platespecified")
                    {
                        sequenceName = "SPECIFIED";
                    }
                    else
                    {
                        string[] str = tableName.Split('_');
                        sequenceName = str[str.Length - 1];
                    }

                    sbParameter.Append("gen_id(").Append(sequenceName).Append("_").Append(infos[i].Name).Append(",1)");
                    db.AddInParameter(cmd, ":" + infos[i].Name, this.GetFbDBType(infos[i].GetValue(obj, null)), infos[i].GetValue(obj, null));
                   
                    // outName, name and returndPropertyInfo are overwritten for each
                    // auto-increment property, so with several such properties every one gets
                    // gen_id but only the last one is returned.
                    outName = "@" + infos[i].Name;
                    name = infos[i].Name;
                    returndPropertyInfo = infos[i];


                    count++;
                    // continue keeps an auto-increment property from also being added a second
                    // time as an ordinary flagged value.
                    continue;
                }

                // Any other property is included only if its _isNull flag field exists and reads
                // true; a missing field counts as not set and the property is skipped.
                if (IsSetValue(obj.GetType().GetField("_isNull" + infos[i].Name, BindingFlags.Instance | BindingFlags.NonPublic), obj))
                {
                    if (count > 0)
                    {
                        sb.Append(",");
                        sbParameter.Append(",");
                    }
                    sb.Append(Name(infos[i].Name));
                    sbParameter.Append("@").Append(infos[i].Name);
                    db.AddInParameter(cmd, "@" + infos[i].Name, this.GetFbDBType(infos[i].GetValue(obj, null)), infos[i].GetValue(obj, null));
                    count++;
                }
            }


            #region 对自增长设置返回数据类型

            // RETURNING goes after the closing parenthesis of the value list, and only when an
            // auto-increment property was found. Because of this, the later append must not add
            // another ")".
            if (returndPropertyInfo != null)
            {
                sbParameter.Append(")").Append(" RETURNING " + name);
                // The out parameter carries the name stored in outName, "@" plus the property
                // name, and is typed from the property's current value.
                db.AddOutParameter(cmd, outName, this.GetFbDBType(returndPropertyInfo.GetValue(obj, null)));
            }
            else
            {
                sbParameter.Append(")");
            }
            #endregion

            // Only the column list is closed here, because sbParameter already ends with its own
            // closing parenthesis and any RETURNING clause.
            sb.Append(")").Append(" values ").Append(sbParameter.ToString());
            cmd.CommandText = sb.ToString();

            #endregion
        }

        /// <summary>
        /// 组装Insert的Sql语句
        /// </summary>
        /// <param name="obj">要操作的实体类对象</param>
        /// <param name="db">数据库Help类</param>
        /// <param name="cmd">Sql Command对象</param>
        /// <param name="tableName">表名</param>
        /// <param name="outName">要返回的属性项目</param>
        public void InsertSqlParsingByGuid(object obj, FbHelper db, FbCommand cmd, string tableName, ref string outName)
        {
            // Unlike InsertSqlParsing, a property marked AutoIncreased gets no generator here: it
            // is included only when flagged like any other, and no RETURNING clause or out
            // parameter is added.
            PropertyInfo[] infos = obj.GetType().GetProperties();
            #region Insert操作
            
            StringBuilder sb = new StringBuilder();
            StringBuilder sbParameter = new StringBuilder();
            sb.Append("insert into ").Append(Name(tableName)).Append(" (");
            sbParameter.Append("(");
            int count = 0;
            for (int i = 0; i < infos.Length; i++)
            {
                if (IsSetValue(obj.GetType().GetField("_isNull" + infos[i].Name, BindingFlags.Instance | BindingFlags.NonPublic), obj))
                {
                    if (count > 0)
                    {
                        sb.Append(",");
                        sbParameter.Append(",");
                    }
                    sb.Append(Name(infos[i].Name));
                    sbParameter.Append("@").Append(infos[i].Name);
                    db.AddInParameter(cmd, "@" + infos[i].Name, this.GetFbDBType(infos[i].GetValue(obj, null)), infos[i].GetValue(obj, null));
                    count++;
                }
            }


            // The value list is closed by concatenation here because the loop leaves it open.
            sb.Append(")").Append(" values ").Append(sbParameter.ToString() + ")");
            cmd.CommandText = sb.ToString();
            #endregion
        }

        /// <summary>
        /// 组装Insert的Sql语句
        /// </summary>
        /// <param name="obj">要操作的实体类对象</param>
        /// <param name="db">数据库Help类</param>
        /// <param name="cmd">Sql Command对象</param>
        /// <param name="tableName">表名</param>
        /// <param name="outName">要返回的属性项目</param>
        public void InsertSqlParsingByGuid(object obj, FbHelper db, FbCommand cmd, string tableName, string outName)
        {
            PropertyInfo[] infos = obj.GetType().GetProperties();
            #region Insert操作
            
            StringBuilder sb = new StringBuilder();
            StringBuilder sbParameter = new StringBuilder();
            sb.Append("insert into ").Append(Name(tableName)).Append(" (");
            sbParameter.Append("(");
            int count = 0;
            for (int i = 0; i < infos.Length; i++)
            {
                // The property named outName is always included even when its flag is false; every
                // other property follows the flag rule.
                if (IsSetValue(obj.GetType().GetField("_isNull" + infos[i].Name, BindingFlags.Instance | BindingFlags.NonPublic), obj) || infos[i].Name == outName)
                {
                    if (count > 0)
                    {
                        sb.Append(",");
                        sbParameter.Append(",");
                    }
                    sb.Append(Name(infos[i].Name));
                    sbParameter.Append("@").Append(infos[i].Name);
                    if (infos[i].Name == outName)
                    {
                        // The key is bound to a fresh Guid in its 36-character hyphenated form
                        // rather than the property's value, and the object's property keeps its
                        // old value; the type comes from that old value, so a null maps to
                        // VarChar.
                        db.AddInParameter(cmd, "@" + infos[i].Name, this.GetFbDBType(infos[i].GetValue(obj, null)), System.Guid.NewGuid().ToString());
                    }
                    else
                    {
                        db.AddInParameter(cmd, "@" + infos[i].Name, this.GetFbDBType(infos[i].GetValue(obj, null)), infos[i].GetValue(obj, null));
                    }
                    count++;
                }
            }


            sb.Append(")").Append(" values ").Append(sbParameter.ToString() + ")");
            cmd.CommandText = sb.ToString();
            #endregion
        }

        #endregion

        #region 组装Update操作语句

        /// <summary>
        /// 组装Update的Sql语句
        /// </summary>
        /// <param name="obj">要操作的实体类对象</param>
        /// <param name="db">数据库Help类</param>
        /// <param name="cmd">Sql Command对象</param>
        /// <param name="tableName">表名</param>
        /// <param name="where">where条件的字段名称</param>
        public void UpdateSqlParsing(object obj, FbHelper db, FbCommand cmd, string tableName, string where)
        {
            PropertyInfo[] infos = obj.GetType().GetProperties();
            #region Update的Sql语句

            StringBuilder sb = new StringBuilder();
            PropertyInfo infoWhere = null;
            sb.Append("Update ").Append(Name(tableName)).Append(" set ");
            int count = 0;
            for (int i = 0; i < infos.Length; i++)
            {
                // The property whose name equals where is held back as the key of the WHERE clause
                // and never written in SET; all other flagged properties, auto-increment ones
                // included, are set.
                if (infos[i].Name != where)
                {
                    if (IsSetValue(obj.GetType().GetField("_isNull" + infos[i].Name, BindingFlags.Instance | BindingFlags.NonPublic), obj))
                    {
                        if (count > 0)
                        {
                            sb.Append(",");
                        }
                        sb.Append(Name(infos[i].Name));
                        sb.Append(" = @").Append(infos[i].Name);
                        db.AddInParameter(cmd, "@" + infos[i].Name, this.GetFbDBType(infos[i].GetValue(obj, null)), infos[i].GetValue(obj, null));
                        count++;
                    }
                }
                else
                {
                    infoWhere = infos[i];
                }
            }

            #region 组装Where条件
            if (infoWhere != null)
            {
                // The key parameter is added after all SET parameters, matching its place at the
                // end of the text. Example: where "id" with flagged name gives "Update T set name
                // = @name Where id = @id".
                sb.Append(" Where ").Append(infoWhere.Name).Append(" = @").Append(infoWhere.Name);
                db.AddInParameter(cmd, "@" + infoWhere.Name, this.GetFbDBType(infoWhere.GetValue(obj, null)), infoWhere.GetValue(obj, null));
            }
            else
            {
                // Without a property named where, CommandText is not assigned while the SET
                // parameters already added stay on cmd.
                return;
            }
            #endregion
            cmd.CommandText = sb.ToString();
            #endregion

        }


        /// <summary>
        /// 组装Update的Sql语句
        /// </summary>
        /// <param name="obj">要操作的实体类对象</param>
        /// <param name="db">数据库Help类</param>
        /// <param name="cmd">Sql Command对象</param>
        /// <param name="tableName">表名</param>
        public void UpdateSqlParsing(object obj, FbHelper db, FbCommand cmd, string tableName)
        {
            PropertyInfo[] infos = obj.GetType().GetProperties();
            #region Update的Sql语句

            StringBuilder sb = new StringBuilder();
            PropertyInfo infoWhere = null;
            sb.Append("Update ").Append(Name(tableName)).Append(" set ");
            int count = 0;
            for (int i = 0; i < infos.Length; i++)
            {
                // Here the AutoIncreased property is the key: it is kept out of SET, and if
                // several exist the last one seen forms the WHERE clause.
                if (!IsIncreased(infos[i]))
                {
                    if (IsSetValue(obj.GetType().GetField("_isNull" + infos[i].Name, BindingFlags.Instance | BindingFlags.NonPublic), obj))
                    {
                        if (count > 0)
                        {
                            sb.Append(",");
                        }
                        sb.Append(Name(infos[i].Name));
                        sb.Append(" = @").Append(infos[i].Name);
                        db.AddInParameter(cmd, "@" + infos[i].Name, this.GetFbDBType(infos[i].GetValue(obj, null)), infos[i].GetValue(obj, null));
                        count++;
                    }
                }
                else
                {
                    infoWhere = infos[i];
                }
            }

            #region 组装Where条件
            if (infoWhere != null)
            {
                sb.Append(" Where ").Append(infoWhere.Name).Append(" = @").Append(infoWhere.Name);
                db.AddInParameter(cmd, "@" + infoWhere.Name, this.GetFbDBType(infoWhere.GetValue(obj, null)), infoWhere.GetValue(obj, null));
            }
            else
            {
                // With no AutoIncreased property the method returns before CommandText is
                // assigned.
                return;
            }
            #endregion
            cmd.CommandText = sb.ToString();
            #endregion

        }

        /// <summary>
        /// 组装Update的Sql语句
        /// </summary>
        /// <param name="obj">要操作的实体类对象</param>
        /// <param name="db">数据库Help类</param>
        /// <param name="cmd">Sql Command对象</param>
        /// <param name="tableName">表名</param>
        /// <param name="whereObj">带条件更新的表对象</param>
        public void UpdateSqlParsing(object obj, FbHelper db, FbCommand cmd, string tableName, object whereObj)
        {
            PropertyInfo[] infos = obj.GetType().GetProperties();
            #region Update的Sql语句

            StringBuilder sb = new StringBuilder();
            sb.Append("Update ").Append(Name(tableName)).Append(" set ");
            int count = 0;
            for (int i = 0; i < infos.Length; i++)
            {
                // The SET list comes from obj's flagged, non-auto-increment properties; nothing in
                // obj feeds the condition.
                if (!IsIncreased(infos[i]))
                {
                    if (IsSetValue(obj.GetType().GetField("_isNull" + infos[i].Name, BindingFlags.Instance | BindingFlags.NonPublic), obj))
                    {
                        if (count > 0)
                        {
                            sb.Append(",");
                        }
                        sb.Append(Name(infos[i].Name));
                        sb.Append(" = @").Append(infos[i].Name);
                        db.AddInParameter(cmd, "@" + infos[i].Name, this.GetFbDBType(infos[i].GetValue(obj, null)), infos[i].GetValue(obj, null));
                        count++;
                    }
                }
            }

            #region 组装Where条件
            // infos is reused for whereObj's own type, so whereObj may be a different class from
            // obj as long as it has its own _isNull flag fields.
            infos = whereObj.GetType().GetProperties();
            // The flags and values of the conditions are read from whereObj; with none flagged,
            // no statement is set.
            if (infos.Length > 0)
            {
                count = 0;
                for (int i = 0; i < infos.Length; i++)
                {
                    if (IsSetValue(whereObj.GetType().GetField("_isNull" + infos[i].Name, BindingFlags.Instance | BindingFlags.NonPublic), whereObj))
                    {
                        if (count > 0)
                        {
                            // Conditions are joined with and; the first one opens the Where clause
                            // instead.
                            sb.Append(" and ");
                        }
                        else
                        {
                            sb.Append(" Where ");
                        }
                        sb.Append(Name(infos[i].Name));
                        // Condition parameters use the @w_ prefix so a property flagged in both
                        // objects, e.g. name, yields @name in SET and @w_name in WHERE without
                        // clashing.
                        sb.Append(" = @w_").Append(infos[i].Name);
                        db.AddInParameter(cmd, "@w_" + infos[i].Name, this.GetFbDBType(infos[i].GetValue(whereObj, null)), infos[i].GetValue(whereObj, null));
                        count++;
                    }
                }
                if (count == 0)
                {
                    return;
                }
            }
            else
            {
                return;
            }
            #endregion
            cmd.CommandText = sb.ToString();
            #endregion

        }
        #endregion

        #region 组装Select操作语句

        /// <summary>
        /// 组装Select操作
        /// </summary>
        /// <param name="fieldName">查询的字段名称,多个字段按规则生成字符串，如name,code,age</param>
        /// <param name="tableName">查询表名</param>
        /// <param name="where">查询条件</param>
        /// <returns></returns>
        public string SelectSqlParsing(string fieldName, string tableName, string where)
        {
            // Pieces are joined as given after a leading space; neither fieldName nor tableName
            // passes through Name. Example: ("a,b", "T", "x=1") gives " Select a,b From T Where
            // x=1", and a null or empty where drops the clause.
            StringBuilder sb = new StringBuilder();
            sb.Append(" Select ").Append(fieldName).Append(" From ").Append(tableName);
            if (!string.IsNullOrEmpty(where))
            {
                sb.Append(" Where ").Append(where);
            }
            return sb.ToString();
        }

        #endregion

        /// <summary>
        /// Firebird 的保留字（Position、Value、Offset）作表名或列名时加双引号，与建表时一致
        /// </summary>
        private static string Name(string name)
        {
            // The match ignores case but the quoted result keeps the caller's casing, e.g.
            // Position becomes "Position"; Firebird treats quoted identifiers as case-sensitive,
            // so that casing must match the one used at creation.
            switch (name.ToUpperInvariant())
            {
                case "POSITION":
                case "VALUE":
                case "OFFSET":
                    return "\"" + name + "\"";
                default:
                    return name;
            }
        }

        /// <summary>
        /// 判断属性是否是自动增长
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        private bool IsIncreased(PropertyInfo info)
        {
            if (info != null)
            {
                // Inherited attributes count too; only the first attribute's Increased flag
                // decides, so AutoIncreased(false), no attribute or a null info all mean not
                // auto-increment.
                AutoIncreased[] increaseds = (AutoIncreased[])info.GetCustomAttributes(typeof(AutoIncreased), true);
                if (increaseds != null && increaseds.Length > 0)
                {
                    return increaseds[0].Increased;
                }
                else return false;
            }
            else return false;
        }


        /// <summary>
        /// 判断值是否改变
        /// </summary>
        /// <param name="info">变量</param>
        /// <param name="obj">父级实现</param>
        /// <returns></returns>
        private bool IsSetValue(FieldInfo info, object obj)
        {
            if (info != null)
            {
                // The flag goes through Convert.ToBoolean, which turns a null value into false; a
                // null info, from a field that does not exist, also gives false.
                return Convert.ToBoolean(info.GetValue(obj));
            }
            else return false;
        }


        #region 返回Firebird参数类型

        /// <summary>
        /// 判断Firebird参数类型
        /// </summary>
        /// <param name="content">输入内容</param>
        /// <returns>返回正确的FbDbType类型</returns>
        public FbDbType GetFbDBType(object content)
        {
            // The type follows the runtime value, not the declared property type: a null value,
            // even from an int? property, maps to VarChar, and unlisted types such as long or
            // double also fall back to VarChar.
            if (content == null) return FbDbType.VarChar;
            else if (content is string) return FbDbType.VarChar;
            else if (content is int) return FbDbType.Integer;
            else if (content is DateTime) return FbDbType.Date;
            else if (content is decimal) return FbDbType.Decimal;
            else if (content is bool) return FbDbType.Boolean;
            else if (content is byte[]) return FbDbType.Binary;
            else return FbDbType.VarChar;
        }

        #endregion



        #region 组装Insert操作语句

        /// <summary>
        /// 组装Insert的Sql语句
        /// </summary>
        /// <param name="obj">要操作的实体类对象</param>
        /// <param name="db">数据库Help类</param>
        /// <param name="cmd">Sql Command对象</param>
        /// <param name="tableName">表名</param>
        public void InsertSqlParsing_joy(object obj, FbHelper db, FbCommand cmd, string tableName, ref string outName)
        {
            // Produces the same statement as InsertSqlParsing with the branches reversed: flagged
            // ordinary properties and generator-filled AutoIncreased properties share one column
            // list in property order.
            PropertyInfo[] infos = obj.GetType().GetProperties();
            PropertyInfo returndPropertyInfo = null;
            #region Insert操作

            StringBuilder sb = new StringBuilder();
            StringBuilder sbParameter = new StringBuilder();
            sb.Append("insert into ").Append(Name(tableName)).Append(" (");
            sbParameter.Append("(");
            int count = 0;
            string name = "";
            for (int i = 0; i < infos.Length; i++)
            {
                // An ordinary property needs its _isNull flag set, while an AutoIncreased one is
                // always included whatever its flag says.
                if (!IsIncreased(infos[i]))
                {
                    if (IsSetValue(obj.GetType().GetField("_isNull" + infos[i].Name, BindingFlags.Instance | BindingFlags.NonPublic), obj))
                    {
                        if (count > 0)
                        {
                            sb.Append(",");
                            sbParameter.Append(",");
                        }
                        sb.Append(Name(infos[i].Name));
                        sbParameter.Append("@").Append(infos[i].Name);
                        db.AddInParameter(cmd, "@" + infos[i].Name, this.GetFbDBType(infos[i].GetValue(obj, null)), infos[i].GetValue(obj, null));
                        count++;
                    }
                }
                else//循环属性，如果是自动增长的，则由序列生成该项
                {
                    if (count > 0)
                    {
                        sb.Append(",");
                        sbParameter.Append(",");
                    }
                    sb.Append(Name(infos[i].Name));
                    string sequenceName = "";
                    if (tableName == "HG_WF_platespecified")
                    {
                        sequenceName = "SPECIFIED";
                    }
                    else
                    {
                        string[] str = tableName.Split('_');
                        sequenceName = str[str.Length - 1];
                    }

                    // Generator naming matches InsertSqlParsing: the table suffix after the last
                    // underscore, an underscore, then the property name.
                    sbParameter.Append("gen_id(").Append(sequenceName).Append("_").Append(infos[i].Name).Append(",1)");
                    db.AddInParameter(cmd, ":" + infos[i].Name, this.GetFbDBType(infos[i].GetValue(obj, null)), infos[i].GetValue(obj, null));

                    outName = "@" + infos[i].Name;
                    name = infos[i].Name;
                    returndPropertyInfo = infos[i];

                    count++;
                }
            }

            #region 对自增长设置返回数据类型

            // outName is a ref. It keeps whatever the caller passed in unless an auto-increment
            // property overwrites it; RETURNING is added only for such a property.
            if (returndPropertyInfo != null)
            {
                sbParameter.Append(")").Append(" RETURNING " + name);
                db.AddOutParameter(cmd, outName, this.GetFbDBType(returndPropertyInfo.GetValue(obj, null)));
            }
            else
            {
                sbParameter.Append(")");
            }
            #endregion

            // The column list closes here; sbParameter already ends with its parenthesis and the
            // optional RETURNING clause.
            sb.Append(")").Append(" values ").Append(sbParameter.ToString());
            cmd.CommandText = sb.ToString();

            #endregion
        }

        #endregion
    }
}
