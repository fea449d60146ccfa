/*
 * Builds parameterized SQL Server INSERT and UPDATE statements from an entity object by
 * reflection, and a plain SELECT string from text pieces. Each insert or update method walks the
 * object's public properties and keeps a property only when the private instance field "_isNull"
 * plus the property name exists and converts to true. Each kept property becomes a column name, an
 * "@Name" placeholder and an input parameter added through DbHelper.AddInParameter, typed by
 * GetDBType from the current value. A property whose AutoIncreased attribute has Increased true is
 * treated as the identity key. The caller supplies the DbHelper and DbCommand, and these methods
 * fill in the command's parameters and CommandText.
 */
using System;
using System.Linq;
using System.Text;
using System.Reflection;
using Calrivan.SQLServer.AutoAttribute;
using SQLServerDAL.Helper;
using System.Data.Common;
using System.Data;

namespace Calrivan.SQLServer.Common
{
    /// <summary>
    /// SQL拼接类 
    /// </summary>
    public class CreateSQLParsing
    {
        /// <summary>
        /// 动态形成插入SQL语句
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="db"></param>
        /// <param name="cmd"></param>
        /// <param name="tableName"></param>
        /// <param name="outName"></param>
        public void InsertSqlParsing(object obj, DbHelper db, DbCommand cmd, string tableName, ref string outName)
        {
            // Property order from GetProperties decides the column order in the statement, and
            // that order is not guaranteed, so placeholders are matched by name rather than by
            // position.
            PropertyInfo[] info = obj.GetType().GetProperties();

            // Remembers the identity property; if several carry the attribute, the last one
            // visited wins, because each overwrites this and outName.
            PropertyInfo primaryKey = null;

            System.Text.StringBuilder sbParam = new System.Text.StringBuilder();
            System.Text.StringBuilder sbValue = new System.Text.StringBuilder();
            sbParam.Append("insert into ").Append(tableName).Append(" (");
            sbValue.Append("(");
            // Counts emitted columns so that a comma is written only before the second and later
            // ones.
            int count = 0;
            for (int i = 0; i < info.Length; i++)
            {
                // Identity columns are left out of the column list, because the database assigns
                // their value.
                if (!IsIncreased(info[i]))
                {
                    // The flag field is looked up per property; a property without such a field is
                    // never inserted.
                    if (IsSetValue(obj.GetType().GetField("_isNull" + info[i].Name, BindingFlags.NonPublic | BindingFlags.Instance), obj))
                    {
                        if (count > 0)
                        {
                            sbParam.Append(",");
                            sbValue.Append(",");
                        }
                        sbParam.Append(info[i].Name);
                        sbValue.Append("@").Append(info[i].Name);
                        // GetValue is read twice, once for the type and once for the value, so
                        // both come from the same current state of obj.
                        db.AddInParameter(cmd, "@" + info[i].Name, GetDBType(info[i].GetValue(obj, null)), info[i].GetValue(obj, null));
                        count++;
                    }
                }
                else
                {
                    // Hands the output parameter name back to the caller through the ref argument,
                    // so it can read the generated key after execution.
                    outName = "@" + info[i].Name;
                    primaryKey = info[i];
                }

            }
            if (primaryKey != null)
            {
                // With columns A and B and identity Id, the text becomes "insert into T (A,B)
                // values (@A,@B) set @Id=SCOPE_IDENTITY()", putting the new identity into the
                // output parameter.
                sbValue.Append(")").Append(" set ")
                .Append(outName).Append("=SCOPE_IDENTITY()");
                // The output parameter's type comes from the key's current value; a null value
                // gives DbType.String.
                db.AddOutParameter(cmd, outName, GetDBType(primaryKey.GetValue(obj, null)));
            }
            else
            {
                sbValue.Append(")");
            }
            sbParam.Append(")").Append(" values ").Append(sbValue.ToString());
            cmd.CommandText = sbParam.ToString();
        }

        /// <summary>
        /// 动态形成插入SQL语句 
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="db"></param>
        /// <param name="cmd"></param>
        /// <param name="tableName"></param>
        /// <param name="outName"></param>
        public void InsertSqlParsingByGuid(object obj, DbHelper db, DbCommand cmd, string tableName, ref string outName)
        {
            // Unlike InsertSqlParsing, the AutoIncreased attribute is not consulted here, so every
            // flagged property is inserted and no output parameter is added.
            PropertyInfo[] info = obj.GetType().GetProperties();

            System.Text.StringBuilder sbParam = new System.Text.StringBuilder();
            System.Text.StringBuilder sbValue = new System.Text.StringBuilder();
            sbParam.Append("insert into ").Append(tableName).Append(" (");
            sbValue.Append("(");
            int count = 0;
            for (int i = 0; i < info.Length; i++)
            {
                if (IsSetValue(obj.GetType().GetField("_isNull" + info[i].Name, BindingFlags.NonPublic | BindingFlags.Instance), obj))
                {
                    if (count > 0)
                    {
                        sbParam.Append(",");
                        sbValue.Append(",");
                    }
                    sbParam.Append(info[i].Name);
                    sbValue.Append("@").Append(info[i].Name);
                    db.AddInParameter(cmd, "@" + info[i].Name, GetDBType(info[i].GetValue(obj, null)), info[i].GetValue(obj, null));
                    count++;

                }

            }
            // The closing parenthesis is added to the values list here, because sbValue was opened
            // with "(" only.
            sbParam.Append(")").Append(" values ").Append(sbValue.ToString() + ")");
            cmd.CommandText = sbParam.ToString();
        }

        /// <summary>
        /// 动态形成插入SQL语句 
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="db"></param>
        /// <param name="cmd"></param>
        /// <param name="tableName"></param>
        /// <param name="outName"></param>
        public void InsertSqlParsingByGuid(object obj, DbHelper db, DbCommand cmd, string tableName, string outName)
        {
            PropertyInfo[] info = obj.GetType().GetProperties();
           
            System.Text.StringBuilder sbParam = new System.Text.StringBuilder();
            System.Text.StringBuilder sbValue = new System.Text.StringBuilder();
            sbParam.Append("insert into ").Append(tableName).Append(" (");
            sbValue.Append("(");
            int count = 0;
            for (int i = 0; i < info.Length; i++)
            {
                // The property named by outName is included even when its flag is not set, so the
                // key column is always written.
                if (IsSetValue(obj.GetType().GetField("_isNull" + info[i].Name, BindingFlags.NonPublic | BindingFlags.Instance), obj) ||
                   info[i].Name == outName)
                {
                    if (count > 0)
                    {
                        sbParam.Append(",");
                        sbValue.Append(",");
                    }
                    sbParam.Append(info[i].Name);
                    sbValue.Append("@").Append(info[i].Name);
                    if (info[i].Name == outName)
                    {
                        // The key gets a freshly generated GUID in string form instead of the
                        // property's value; its DbType still comes from the property's current
                        // value, so a null value yields String.
                        db.AddInParameter(cmd, "@" + info[i].Name, GetDBType(info[i].GetValue(obj, null)), Guid.NewGuid().ToString());
                    }
                    else
                    {
                        db.AddInParameter(cmd, "@" + info[i].Name, GetDBType(info[i].GetValue(obj, null)), info[i].GetValue(obj, null));
                    }
                    count++;

                }


            }
            
            // The generated GUID is not copied back to obj, so the caller cannot read it from the
            // entity afterwards.
            sbParam.Append(")").Append(" values ").Append(sbValue.ToString() + ")");
            cmd.CommandText = sbParam.ToString();
        }

        /// <summary>
        /// 动态形成修改SQL语句
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="db"></param>
        /// <param name="cmd"></param>
        /// <param name="tableName"></param>
        /// <param name="where"></param>
        public void UpdateSqlParsing(object obj, DbHelper db, DbCommand cmd, string tableName, string where)
        {
            // Here the key is chosen by name: the property whose name equals where goes to the
            // WHERE clause and all other flagged properties go to SET, regardless of the
            // AutoIncreased attribute.
            PropertyInfo[] info = obj.GetType().GetProperties();

            System.Text.StringBuilder sbParam = new System.Text.StringBuilder();
            PropertyInfo outProperty = null;
            sbParam.Append("Update ").Append(tableName).Append(" set ");
            int count = 0;
            for (int i = 0; i < info.Length; i++)
            {



                // The comparison is case-sensitive, so where must match the property name exactly.
                if (info[i].Name != where)
                {

                    if (IsSetValue(obj.GetType().GetField("_isNull" + info[i].Name, BindingFlags.NonPublic | BindingFlags.Instance), obj))
                    {
                        if (count > 0)
                        {
                            sbParam.Append(",");
                        }
                        sbParam.Append(info[i].Name);
                        sbParam.Append(" = @").Append(info[i].Name);
                        db.AddInParameter(cmd, "@" + info[i].Name, GetDBType(info[i].GetValue(obj, null)), info[i].GetValue(obj, null));
                        count++;
                    }
                }
                else
                {
                    // The key's value is read from obj itself; its own flag field is not checked.
                    outProperty = info[i];
                }
            }
            if (outProperty != null)
            {
                // For obj with Name set and where "Id", the text is "Update T set Name = @Name
                // Where Id = @Id".
                sbParam.Append(" Where ").Append(outProperty.Name).Append(" = @").Append(outProperty.Name);
                db.AddInParameter(cmd, "@" + outProperty.Name, GetDBType(outProperty.GetValue(obj, null)), outProperty.GetValue(obj, null));
            }
            else
            {
                // With no matching property the method returns before setting CommandText, while
                // the SET parameters already added stay on cmd.
                return;
            }
            cmd.CommandText = sbParam.ToString();
        }

        /// <summary>
        /// 动态形成修改SQL语句
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="db"></param>
        /// <param name="cmd"></param>
        /// <param name="tableName"></param>
        public void UpdateSqlParsing(object obj, DbHelper db, DbCommand cmd, string tableName)
        {
            // Same as the string-key overload, but the key is the property whose AutoIncreased
            // attribute has Increased true.
            PropertyInfo[] info = obj.GetType().GetProperties();

            System.Text.StringBuilder sbParam = new System.Text.StringBuilder();
            PropertyInfo outProperty = null;
            sbParam.Append("Update ").Append(tableName).Append(" set ");
            int count = 0;
            for (int i = 0; i < info.Length; i++)
            {
                // The identity column is kept out of SET and used only in WHERE.
                if (!IsIncreased(info[i]))
                {
                    if (IsSetValue(obj.GetType().GetField("_isNull" + info[i].Name, BindingFlags.NonPublic | BindingFlags.Instance), obj))
                    {
                        if (count > 0)
                        {
                            sbParam.Append(",");
                        }
                        sbParam.Append(info[i].Name);
                        sbParam.Append(" = @").Append(info[i].Name);
                        db.AddInParameter(cmd, "@" + info[i].Name, GetDBType(info[i].GetValue(obj, null)), info[i].GetValue(obj, null));
                        count++;
                    }
                }
                else
                {
                    outProperty = info[i];
                }
            }
            if (outProperty != null)
            {
                sbParam.Append(" Where ").Append(outProperty.Name).Append(" = @").Append(outProperty.Name);
                db.AddInParameter(cmd, "@" + outProperty.Name, GetDBType(outProperty.GetValue(obj, null)), outProperty.GetValue(obj, null));
            }
            else
            {
                // A type without an identity property leaves CommandText unset, while the
                // parameters added in the loop remain on cmd.
                return;
            }
            cmd.CommandText = sbParam.ToString();
        }

        /// <summary>
        /// 动态形成修改SQL语句
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="db"></param>
        /// <param name="cmd"></param>
        /// <param name="tableName"></param>
        /// <param name="whereObj"></param>
        public void UpdateSqlParsing(object obj, DbHelper db, DbCommand cmd, string tableName, object whereObj)
        {
            // The SET list comes from obj and the conditions come from a second object, so any
            // flagged property of whereObj can filter the update.
            PropertyInfo[] info = obj.GetType().GetProperties();

            System.Text.StringBuilder sbParam = new System.Text.StringBuilder();

            sbParam.Append("Update ").Append(tableName).Append(" set ");
            int count = 0;
            for (int i = 0; i < info.Length; i++)
            {
                if (!IsIncreased(info[i]))
                {
                    if (IsSetValue(obj.GetType().GetField("_isNull" + info[i].Name, BindingFlags.NonPublic | BindingFlags.Instance), obj))
                    {
                        if (count > 0)
                        {
                            sbParam.Append(",");
                        }
                        sbParam.Append(info[i].Name);
                        sbParam.Append(" = @").Append(info[i].Name);
                        db.AddInParameter(cmd, "@" + info[i].Name, GetDBType(info[i].GetValue(obj, null)), info[i].GetValue(obj, null));
                        count++;
                    }
                }

            }

            // The same flag-field convention is applied to whereObj, so only its set properties
            // become conditions.
            info = whereObj.GetType().GetProperties();
            if (info.Length > 0)
            {
                // The counter is reused for the conditions: the first one writes " Where " and
                // each later one writes " and ".
                count = 0;
                for (int i = 0; i < info.Length; i++)
                {
                    if (IsSetValue(whereObj.GetType().GetField("_isNull" + info[i].Name, BindingFlags.NonPublic | BindingFlags.Instance), whereObj))
                    {
                        if (count > 0)
                        {
                            sbParam.Append(" and ");
                        }
                        else
                        {
                            sbParam.Append(" Where ");
                        }
                        sbParam.Append(info[i].Name);
                        // The "@w_" prefix keeps condition parameters apart from SET parameters of
                        // the same name; with Name set on obj and Id on whereObj the text is
                        // "Update T set Name = @Name Where Id = @w_Id".
                        sbParam.Append(" = @w_").Append(info[i].Name);
                        db.AddInParameter(cmd, "@w_" + info[i].Name, GetDBType(info[i].GetValue(whereObj, null)), info[i].GetValue(whereObj, null));
                        count++;
                    }
                }
                // With no flagged condition the method returns without CommandText, so no
                // statement is produced that would update every row.
                if (count == 0)
                {
                    return;
                }
            }
            else
            {
                return;
            }
            cmd.CommandText = sbParam.ToString();
        }

        /// <summary>
        /// 查询SQL语句拼接
        /// </summary>
        /// <param name="fieldName"></param>
        /// <param name="tableName"></param>
        /// <param name="where"></param>
        /// <returns></returns>
        public string SelectSqlParsing(string fieldName, string tableName, string where)
        {
            // All three arguments are inserted as raw text, not as parameters; ("*", "T", "Id=1")
            // gives " Select * From T Where Id=1".
            System.Text.StringBuilder sbParam = new System.Text.StringBuilder();
            sbParam.Append(" Select ").Append(fieldName).Append(" From ").Append(tableName);
            // A null or empty where leaves out the WHERE clause, so the query covers the whole
            // table.
            if (!string.IsNullOrEmpty(where))
            {
                sbParam.Append(" Where ").Append(where);
            }

            return sbParam.ToString();
        }

        /// <summary>
        /// 是否具有自动增长特性
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        private bool IsIncreased(PropertyInfo info)
        {
            if (info != null)
            {
                // Inherited attributes count as well, because of the true argument.
                AutoIncreased[] atts = (AutoIncreased[])info.GetCustomAttributes(typeof(AutoIncreased), true);
                if (atts != null && atts.Length > 0)
                {
                    // Only the first attribute is read, and its Increased flag is returned, so an
                    // attribute with Increased false counts as not auto-increment.
                    return atts[0].Increased;
                }
            }
            return false;
        }



        /// <summary>
        /// 该字段是否设置了值
        /// </summary>
        /// <param name="info"></param>
        /// <param name="obj"></param>
        /// <returns></returns>
        private bool IsSetValue(FieldInfo info, object obj)
        {
            // A missing field gives false, and a null field value converts to false; a value that
            // Convert.ToBoolean cannot handle throws.
            return info != null && Convert.ToBoolean(info.GetValue(obj));
        }

        /// <summary>
        /// 获取参数类型
        /// </summary>
        /// <param name="content"></param>
        /// <returns></returns>
        public DbType GetDBType(object content)
        {
            // The type is chosen from the runtime value, not from the declared property type; a
            // boxed int? holding 5 is an int and maps to Int32, while a null value of any type
            // maps to String.
            if (content == null || content is string)
            {
                return System.Data.DbType.String;
            }
            else if (content is int)
            {
                return System.Data.DbType.Int32;
            }
            else if (content is DateTime)
            {
                return System.Data.DbType.DateTime;
            }
            else if (content is decimal)
            {
                return System.Data.DbType.Decimal;
            }
            else if (content is bool)
            {
                return System.Data.DbType.Boolean;
            }
            else if (content is byte[])
            {
                return System.Data.DbType.Binary;
            }
            // Any other type, such as long, double or Guid, falls back to String.
            return System.Data.DbType.String;
        }
    }
}
