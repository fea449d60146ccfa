/*
 * Builds Firebird INSERT, UPDATE and SELECT text for an entity object by reflecting over its
 * public properties and binding each chosen value to the supplied FbCommand through FbHelper. A
 * property is written only when the object has a private instance bool field named "_isNull" plus
 * the property name that holds true. Properties marked AutoIncreased are handled apart. On insert
 * they take a generator value and are returned through an output parameter. On update they serve
 * as the WHERE key, or are skipped. Callers pass in a fresh command and read CommandText and the
 * parameters afterwards. GetFbDBType picks each parameter's type from the runtime value.
 */
using System;
using System.Linq;
using System.Text;
using System.Reflection;
using Calrivan.SQLServer.AutoAttribute;
using FirebirdSql.Data.FirebirdClient;
using SQLServerDAL.Helper;

namespace Calrivan.SQLServer.Common
{
    ///<sumary>
    ///Fb数据库SQL解析
    ///</sumary>
    public class CreateFBParsing
    {
        ///<sumary>
        ///生成Db插入语句
        ///<para>obj:生成的类</para>
        ///<para>db:执行数据库操作的类</para>
        ///<para>cmd:绑定SQL语句的类</para>
        ///<para>tableName:要插入的表名</para>
        ///<para>outName ：带回的增值列名</para>
        ///</sumary>
        public void InsertSqlParsing(object obj, FbHelper db, FbCommand cmd, string tableName,ref string outName)
        {
            // Columns follow the order in which reflection returns the properties, so the column
            // list and the values list always line up index by index.
            PropertyInfo[] infos = obj.GetType().GetProperties();
            PropertyInfo info = null;
            StringBuilder sql = new StringBuilder();
            StringBuilder valueStr = new StringBuilder();

            sql.Append("insert into ").Append(tableName).Append(" (");
            valueStr.Append("(");
            // k counts the columns already emitted, so a comma goes before every column except the
            // first in both lists.
            int k = 0;
            string str = "";
            for (int i = 0; i < infos.Length; i++)
            {
                if (!IsIncreased(infos[i]))
                {
                    // A property with no "_isNull" field, or with that field false, is left out
                    // entirely, so the database default applies to that column.
                    if (IsSetValue(obj.GetType().GetField("_isNull" + infos[i].Name, BindingFlags.NonPublic | BindingFlags.Instance), obj))
                    {
                        if (k > 0)
                        {
                            sql.Append(",");
                            valueStr.Append(",");
                        }

                        sql.Append(infos[i].Name);
                        valueStr.Append("@").Append(infos[i].Name);
                        // The value is read twice, once to choose the Fb type and once to bind it;
                        // a null value is bound as VarChar.
                        db.AddInParameter(cmd, "@" + infos[i].Name, GetFbDBType(infos[i].GetValue(obj, null)), infos[i].GetValue(obj, null));
                        k++;
                    }
                }
                else
                {
                    if (k > 0)
                    {
                        sql.Append(",");
                        valueStr.Append(",");
                    }
                    sql.Append(infos[i].Name);
                    string gen = "";
                    if (tableName == "HG_WF_platespecified")
                    {
                        gen = "SPECIFIED";
                    }
                    else
                    {
                        // The generator stem is the last underscore-separated part of the table
                        // name, e.g. "HG_WF_ORDER" gives "ORDER".
                        string[] strArrg = tableName.Split('_');
                        gen = strArrg[strArrg.Length - 1];
                    }
                    // For property Id this emits gen_id(ORDER_Id,1), so the database assigns the
                    // key; with Name also flagged the result is "insert into HG_WF_ORDER (Id,Name)
                    // values (gen_id(ORDER_Id,1),@Name) RETURNING Id".
                    valueStr.Append("gen_id(").Append(gen).Append("_").Append(infos[i].Name).Append(",1)");
                    // The property's current value is still bound, under a ':'-prefixed name,
                    // separate from the '@'-prefixed output parameter recorded in outName.
                    db.AddInParameter(cmd, ":" + infos[i].Name, GetFbDBType(infos[i].GetValue(obj, null)), infos[i].GetValue(obj, null));
                    // If several properties are auto-increment, each one overwrites outName, str
                    // and info, so only the last one is named in RETURNING and bound as output.
                    outName = "@" + infos[i].Name;
                    str = infos[i].Name;
                    info = infos[i];
                    k++;
                }
            }

            // RETURNING is added only when an auto-increment column was found.
            if (info != null)
            {
                valueStr.Append(")").Append(" RETURNING ").Append(str);
                db.AddOutParameter(cmd, outName, GetFbDBType(info.GetValue(obj, null)));
            }
            else
            {
                valueStr.Append(")");
            }
            sql.Append(")").Append(" values ").Append(valueStr.ToString());
            cmd.CommandText = sql.ToString();
        }


        ///<sumary>
        ///生成Db插入语句
        ///<para>obj:生成的类</para>
        ///<para>db:执行数据库操作的类</para>
        ///<para>cmd:绑定SQL语句的类</para>
        ///<para>tableName:要插入的表名</para>
        ///</sumary>
        public void InsertSqlParsingByGuid(object obj, FbHelper db, FbCommand cmd, string tableName, ref string outName)
        {
            PropertyInfo[] infos = obj.GetType().GetProperties();
            StringBuilder sql = new StringBuilder();
            StringBuilder valueStr = new StringBuilder();

            sql.Append("insert into ").Append(tableName).Append(" (");
            valueStr.Append("(");
            int k = 0;
            for (int i = 0; i < infos.Length; i++)
            {
                // Unlike InsertSqlParsing there is no auto-increment check here, so every flagged
                // property is inserted, and outName is never assigned.
                if (IsSetValue(obj.GetType().GetField("_isNull" + infos[i].Name, BindingFlags.NonPublic | BindingFlags.Instance), obj))
                {
                    if (k > 0)
                    {
                        sql.Append(",");
                        valueStr.Append(",");
                    }

                    sql.Append(infos[i].Name);
                    valueStr.Append("@").Append(infos[i].Name);
                    db.AddInParameter(cmd, "@" + infos[i].Name, GetFbDBType(infos[i].GetValue(obj, null)), infos[i].GetValue(obj, null));
                    k++;
                }
            }
            // With no flagged property this yields "insert into T () values ()".
            sql.Append(")").Append(" values ").Append(valueStr.ToString() + ")");
            cmd.CommandText = sql.ToString();
        }

        ///<sumary>
        ///生成Db更新语句
        ///<para>obj:生成的类</para>
        ///<para>db:执行数据库操作的类</para>
        ///<para>cmd:绑定SQL语句的类</para>
        ///<para>tableName:要更新的表名</para>
        ///</sumary>
        public void UpdateSqlParsing(object obj, FbHelper db, FbCommand cmd, string tableName)
        {
            PropertyInfo[] infos = obj.GetType().GetProperties();
            StringBuilder sql = new StringBuilder();
            // Holds the auto-increment property that becomes the WHERE key; if there are several,
            // the last one wins.
            PropertyInfo whereCon = null;

            sql.Append("Update ").Append(tableName).Append(" set ");
            int k = 0;
            for (int i = 0; i < infos.Length; i++)
            {
                if (!IsIncreased(infos[i]))
                {
                    if (IsSetValue(obj.GetType().GetField("_isNull" + infos[i].Name, BindingFlags.NonPublic | BindingFlags.Instance), obj))
                    {
                        if (k > 0)
                        {
                            sql.Append(",");
                        }

                        sql.Append(infos[i].Name);
                        sql.Append(" = @").Append(infos[i].Name);
                        db.AddInParameter(cmd, "@" + infos[i].Name, GetFbDBType(infos[i].GetValue(obj, null)), infos[i].GetValue(obj, null));
                        k++;
                    }
                }
                else
                {
                    // The key column is never put in the SET list, even when its "_isNull" flag is
                    // true.
                    whereCon = infos[i];
                }
            }
            // The key is matched on whatever value the property holds, whether or not its flag is
            // set.
            if (whereCon != null)
            {
                sql.Append(" Where ").Append(whereCon.Name).Append(" = @").Append(whereCon.Name);
                db.AddInParameter(cmd, "@" + whereCon.Name, GetFbDBType(whereCon.GetValue(obj, null)), whereCon.GetValue(obj, null));

            }
            else
            {
                // Without an auto-increment key the method returns without assigning CommandText,
                // and the SET parameters already added stay on cmd.
                return;
            }

            cmd.CommandText = sql.ToString();
        }
        
        ///<sumary>
        ///生成Db更新语句
        ///<para>obj:生成的类</para>
        ///<para>db:执行数据库操作的类</para>
        ///<para>cmd:绑定SQL语句的类</para>
        ///<para>tableName:要更新的表名</para>
        ///<para>whereObj:Where条件字段类</para>
        ///</sumary>
        public void UpdateSqlParsing(object obj, FbHelper db, FbCommand cmd, string tableName,object whereObj)
        {
            PropertyInfo[] infos = obj.GetType().GetProperties();
            StringBuilder sql = new StringBuilder();

            sql.Append("Update ").Append(tableName).Append(" set ");
            int k = 0;
            for (int i = 0; i < infos.Length; i++)
            {
                // Auto-increment properties are simply skipped in this overload; the WHERE clause
                // comes only from whereObj.
                if (!IsIncreased(infos[i]))
                {
                    if (IsSetValue(obj.GetType().GetField("_isNull" + infos[i].Name, BindingFlags.NonPublic | BindingFlags.Instance), obj))
                    {
                        if (k > 0)
                        {
                            sql.Append(",");
                        }

                        sql.Append(infos[i].Name);
                        sql.Append(" = @").Append(infos[i].Name);
                        db.AddInParameter(cmd, "@" + infos[i].Name, GetFbDBType(infos[i].GetValue(obj, null)), infos[i].GetValue(obj, null));
                        k++;
                    }
                }
            }
            // Both the flags and the values of the Where conditions are read from whereObj; with
            // none flagged, no statement is set.
            infos = whereObj.GetType().GetProperties();
            if (infos.Length > 0)
            {
                k = 0;
                for (int i = 0; i < infos.Length; i++) 
                {
                    if (IsSetValue(whereObj.GetType().GetField("_isNull" + infos[i].Name, BindingFlags.NonPublic | BindingFlags.Instance), whereObj))
                    {
                        if (k > 0)
                        {
                            sql.Append(" and ");
                        }
                        else
                        {
                            sql.Append(" Where ");
                        }

                        sql.Append(infos[i].Name);
                        sql.Append(" = @w_").Append(infos[i].Name);
                        // The "@w_" prefix keeps a WHERE parameter from clashing with a SET
                        // parameter of the same property name, e.g. SET Name = @Name ... Where
                        // Name = @w_Name.
                        db.AddInParameter(cmd, "@w_" + infos[i].Name, GetFbDBType(infos[i].GetValue(whereObj, null)), infos[i].GetValue(whereObj, null));
                        k++;
                    }
                }
                // If whereObj has properties but none is flagged, CommandText is left unassigned
                // rather than issuing an UPDATE with no WHERE clause.
                if (k == 0)
                {
                    return;
                }
            }
            else
            {
                return;
            }

            cmd.CommandText = sql.ToString();
        }

        ///<sumary>
        ///转换查询条件
        ///<para>fieldName：查询的字段名</para>
        ///<para>tableName：查询的表名</para>
        ///<para>where：查询条件</para>
        ///</sumary>
        public string SelectSqlParsing(string fieldName, string tableName, string where)
        {
            StringBuilder sql = new StringBuilder();

            // The result begins with a space, e.g. ("*", "T", "A=1") gives " Select * From T Where
            // A=1".
            sql.Append(" Select ").Append(fieldName).Append(" From ").Append(tableName);

            // The condition is appended verbatim, and a null or empty condition omits the WHERE
            // clause.
            if (!string.IsNullOrEmpty(where))
            {
                sql.Append(" Where ").Append(where);
            }
            return sql.ToString();
        }


        ///<sumary>
        ///判断属性是否是自增
        ///</sumary>
        private bool IsIncreased(PropertyInfo info)
        {
            if (info != null)
            {
                // With inherit set to true, an attribute declared on an overridden base property
                // also counts.
                AutoIncreased[] attrs = (AutoIncreased[])info.GetCustomAttributes(typeof(AutoIncreased), true);
                if (attrs != null && attrs.Length > 0)
                {
                    // Only the first attribute is read, and its Increased value decides, so a
                    // property marked with false is treated as a normal column.
                    return attrs[0].Increased;
                }
            }
            return false;
        }


        ///<sumary>
        ///判断属性是否已经赋值
        ///</sumary>
        private bool IsSetValue(FieldInfo info, object obj)
        {
            // A missing field gives false. Otherwise the field's value goes through
            // Convert.ToBoolean, so a bool field is used as is.
            return (info != null && Convert.ToBoolean(info.GetValue(obj)));
        }

        /// <summary>
        /// 将对象类型转成Fb数据库类型
        /// </summary>
        public FbDbType GetFbDBType(object content)
        {
            // Null cannot be typed from its value, so it falls back to VarChar like strings.
            if (content == null || content is string) return FbDbType.VarChar;

            if (content is int) return FbDbType.Integer;
            
            // Every DateTime maps to TimeStamp, so the time of day is kept.
            if (content is DateTime) return FbDbType.TimeStamp;
            
            if (content is decimal) return FbDbType.Decimal;
            
            if (content is bool) return FbDbType.Boolean;
            
            if (content is byte[]) return FbDbType.Binary;

            // Any other type, such as long, double or Guid, is bound as VarChar.
            return FbDbType.VarChar;
        }
    }
}
