/*
 * Builds parameterized SQL Server insert and update statements from an entity object by
 * reflection, plus a plain select string. Each builder walks the object's public properties. A
 * property is included only when a private bool field named "_isNull" plus the property name is
 * true. For each included property it appends the column and an "@Name" placeholder, and registers
 * a matching input parameter on the given DbCommand through DbHelper. A property whose
 * AutoIncreased attribute has Increased true is treated as the identity key: it is left out of the
 * column lists and becomes an output parameter on insert or the Where key on update.
 */
using System;
using System.Linq;
using System.Text;
using System.Reflection;
using System.Data.Common;
using SQLServerDAL.Helper;
using System.Data;
namespace Calrivan.SQLServer.Common
{
    public class CreateSQLParsing
    {
        public void InsertSqlParsing(Object obj, DbHelper db,DbCommand cmd, string tableName, ref string outName)
        {
            PropertyInfo[] propertys = obj.GetType().GetProperties();
            PropertyInfo _proInfo = null;
            StringBuilder builder = new StringBuilder();
            StringBuilder builder2 = new StringBuilder();
            builder.Append("insert into ").Append(tableName).Append(" (");
            builder2.Append("(");

            // jj counts the included columns, so commas go between entries and never before the
            // first. If no property is flagged, both lists stay empty and give "()".
            int jj = 0;
            for (int i = 0; i < propertys.Length; i++)
            {
                if (!this.IsIncreased(propertys[i]))
                {
                    // The flag is looked up as a non-public instance field on the runtime type. A
                    // missing field makes IsSetValue return false, so a property without one is
                    // never written.
                    if (IsSetValue(obj.GetType().GetField("_isNull" + propertys[i].Name, BindingFlags.NonPublic | BindingFlags.Instance), obj))
                    {
                        if (jj > 0)
                        {
                            builder.Append(",");
                            builder2.Append(",");
                        }
                        builder.Append(propertys[i].Name);
                        builder2.Append("@").Append(propertys[i].Name);
                        // The value is read twice: once to choose the DbType (null maps to String)
                        // and once as the parameter value.
                        db.AddInParameter(cmd, "@" + propertys[i].Name, GetDBType(propertys[i].GetValue(obj, null)), propertys[i].GetValue(obj, null));
                        jj++;
                    }
                }
                else
                {
                    outName = "@" + propertys[i].Name;
                    _proInfo = propertys[i];
                }
            }

            builder2.Append(")");
            if (_proInfo != null)
            {
                // The set clause runs in the same batch as the insert, so SCOPE_IDENTITY yields
                // the identity generated by this insert.
                builder2.Append(" set ").Append(outName).Append("=SCOPE_IDENTITY()");
                // The output parameter's DbType comes from the key's current value; for example,
                // an int 0 on a new object gives Int32.
                db.AddOutParameter(cmd, outName, GetDBType(_proInfo.GetValue(obj, null)));
            }
            builder.Append(")").Append(" values ").Append(builder2.ToString());
            cmd.CommandText = builder.ToString();
        }
        /// <summary>
        /// Same as InsertSqlParsing but ignores AutoIncreased, so every flagged property is
        /// inserted with the value the object holds, including a key set by the caller. It adds no
        /// output parameter and does not assign outName.
        /// </summary>
        public void InsertSqlParsingByGuid(Object obj, DbHelper db, DbCommand cmd, string tableName,ref string outName)
        {
            PropertyInfo[] propertys = obj.GetType().GetProperties();
            StringBuilder builder = new StringBuilder();
            StringBuilder builder2 = new StringBuilder();
            builder.Append("insert into ").Append(tableName).Append(" (");
            builder2.Append("(");
            int jj = 0;
            for (int i = 0; i < propertys.Length; i++)
            {
                if (IsSetValue(obj.GetType().GetField("_isNull" + propertys[i].Name, BindingFlags.NonPublic | BindingFlags.Instance), obj))
                {
                    if (jj > 0)
                    {
                        builder.Append(",");
                        builder2.Append(",");
                    }
                    builder.Append(propertys[i].Name);
                    builder2.Append("@").Append(propertys[i].Name);
                    db.AddInParameter(cmd, "@" + propertys[i].Name, GetDBType(propertys[i].GetValue(obj, null)), propertys[i].GetValue(obj, null));

                    jj++;
                }
            }

            // The values list's closing parenthesis is appended here, because builder2 never
            // receives one.
            builder.Append(")").Append(" values ").Append(builder2.ToString() + ")");
            cmd.CommandText = builder.ToString();
        }

        public void UpdateSqlParsing(Object obj, DbHelper db,DbCommand cmd, string tableName)
        {
            PropertyInfo[] propertys = obj.GetType().GetProperties();
            StringBuilder builder = new StringBuilder();
            PropertyInfo outInfo = null;
            builder.Append("Update ").Append(tableName).Append(" set ");
            int jj = 0;
            for (int i = 0; i < propertys.Length; i++)
            {
                if (!this.IsIncreased(propertys[i]))
                {
                    if (IsSetValue(obj.GetType().GetField("_isNull" + propertys[i].Name, BindingFlags.NonPublic | BindingFlags.Instance), obj))
                    {
                        if (jj > 0)
                        {
                            builder.Append(",");
                        }
                        builder.Append(propertys[i].Name);
                        builder.Append(" = @").Append(propertys[i].Name);
                        db.AddInParameter(cmd, "@" + propertys[i].Name, GetDBType(propertys[i].GetValue(obj, null)), propertys[i].GetValue(obj, null));
                        jj++;
                    }
                }
                else
                {
                    // The key goes only into the Where clause, never into the set list, whatever
                    // its flag field holds.
                    outInfo = propertys[i];
                }
            }
            if (outInfo != null)
            {
                builder.Append(" Where ").Append(outInfo.Name).Append(" = @").Append(outInfo.Name);
                db.AddInParameter(cmd, "@" + outInfo.Name, GetDBType(outInfo.GetValue(obj, null)), outInfo.GetValue(obj, null));
            }
            else
            {
                return;
            }
            cmd.CommandText = builder.ToString();
        }

        public void UpdateSqlParsing(Object obj, DbHelper db, DbCommand cmd, string tableName, object whereObj)
        {
            PropertyInfo[] propertys = obj.GetType().GetProperties();
            StringBuilder builder = new StringBuilder();
            builder.Append("Update ").Append(tableName).Append(" set ");
            int jj = 0;
            for (int i = 0; i < propertys.Length; i++)
            {
                if (!this.IsIncreased(propertys[i]))
                {
                    if (IsSetValue(obj.GetType().GetField("_isNull" + propertys[i].Name, BindingFlags.NonPublic | BindingFlags.Instance), obj))
                    {
                        if (jj > 0)
                        {
                            builder.Append(",");
                        }
                        builder.Append(propertys[i].Name);
                        builder.Append(" = @").Append(propertys[i].Name);
                        db.AddInParameter(cmd, "@" + propertys[i].Name, GetDBType(propertys[i].GetValue(obj, null)), propertys[i].GetValue(obj, null));
                        jj++;
                    }
                }
            }
            propertys=whereObj.GetType().GetProperties();
            if (propertys.Length>0)
            {
                jj=0;
                for (int i = 0; i < propertys.Length; i++)
                {
                    if (IsSetValue(whereObj.GetType().GetField("_isNull" + propertys[i].Name, BindingFlags.NonPublic | BindingFlags.Instance), whereObj))
                    {
                        if (jj > 0)
                        {
                            builder.Append(" and ");
                        }
                        else
                        {
                            builder.Append(" Where ");
                        }
                        builder.Append(propertys[i].Name);
                        builder.Append(" = @where_").Append(propertys[i].Name);
                        db.AddInParameter(cmd, "@where_" + propertys[i].Name, GetDBType(propertys[i].GetValue(whereObj, null)), propertys[i].GetValue(whereObj, null));
                        jj++;
                    }
                }
                // With no flagged property on whereObj, it returns without assigning CommandText,
                // so no update text without a Where clause is produced.
                if (jj == 0)
                {
                    return;
                }
            }
            else
            {
                return;
            }
            cmd.CommandText = builder.ToString();
        }

        /// <summary>
        /// Concatenates the arguments as given, with no parameters. For example,
        /// ("Id,Name","Users","Id=1") gives " Select Id,Name From Users Where Id=1". A null or
        /// empty where omits the clause.
        /// </summary>
        public string SelectSqlParsing(string fieldName, string tableName, string where)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append(" Select ").Append(fieldName).Append(" From ").Append(tableName);
            if (!string.IsNullOrEmpty(where))
            {
                builder.Append(" Where ").Append(where);
            }
            return builder.ToString();
        }

        /// <summary>
        /// Reads the first AutoIncreased attribute, inherited ones included, and returns its
        /// Increased value. A property without the attribute, or a null info, counts as not an
        /// identity.
        /// </summary>
        private bool IsIncreased(PropertyInfo info)
        {
            if (info != null)
            {
                var _extimgs = (Calrivan.SQLServer.AutoAttribute.AutoIncreased[])info.GetCustomAttributes(typeof(Calrivan.SQLServer.AutoAttribute.AutoIncreased), true);
                if (_extimgs != null && _extimgs.Length > 0)
                    return _extimgs[0].Increased;
            }
            return false;
        }

        /// <summary>
        /// Converts the flag field's value with Convert.ToBoolean. A missing field (null info)
        /// returns false, which excludes the property.
        /// </summary>
        private bool IsSetValue(FieldInfo info, object obj)
        {
            if (info != null)
                return Convert.ToBoolean(info.GetValue(obj));
            return false;
        }


        /// <summary>
        /// Maps only int, DateTime, decimal, bool and byte[] directly. Null and every other type
        /// fall back to String, for example a long or a Guid.
        /// </summary>
        public DbType GetDBType(object content)
        {
            if (content == null || content is string)
                return DbType.String;
            else if (content is int)
                return DbType.Int32;
            else if (content is DateTime)
                return DbType.DateTime;
            else if (content is decimal)
                return DbType.Decimal;
            else if (content is bool)
                return DbType.Boolean;
            else if (content is byte[])
                return DbType.Binary;
            else
                return DbType.String;
        }

    }
}
