/*
 * Stores the values of user-defined attributes set on files in HG_dms_fileDefined, one row per
 * fileId and userDefinedId. Besides the entity insert, update and single-row read, it finds rows
 * by file and attribute, by attribute alone, by a set of exact values or by a substring. It also
 * runs a caller-supplied update and deletes by file and attribute. SelectFileByAttribute switches
 * its SQL text for Firebird; the other queries use one text for both databases.
 */
using System;

namespace Calrivan.SQLServer.Logic
{
    /// <summary>
    /// 4.逻辑类
    /// </summary>

    public class HG_dms_fileDefinedLogic
    {
        Calrivan.SQLServer.Dal.BaseDal dal = new Calrivan.SQLServer.Dal.BaseDal();
        #region 提交文档自定义属性
        /// <summary>
        /// 插入
        /// </summary>
        /// <param name="hg_dms_filedefined"></param>
        /// <returns></returns>
        public int InsertCommand(Calrivan.SQLServer.Entity.HG_dms_fileDefinedEntity hg_dms_filedefined)
        {
            // BaseDal builds the insert from the entity and table name; its result is returned
            // unchanged.
            return dal.InsertCommand(hg_dms_filedefined, "HG_dms_fileDefined");
        }
        #endregion

        /// <summary>
        /// 修改方法 
        /// </summary> 
        /// <param name="hg_dms_filedefined"></param>
        /// <returns></returns>
        public int UpdateCommand(Calrivan.SQLServer.Entity.HG_dms_fileDefinedEntity hg_dms_filedefined)
        {
            return dal.UpdateCommand(hg_dms_filedefined, "HG_dms_fileDefined");
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="hg_dms_filedefined"></param>
        /// <param name="where"></param>
        /// <returns></returns>
        public Calrivan.SQLServer.Entity.HG_dms_fileDefinedEntity SelectCommandReader(Calrivan.SQLServer.Entity.HG_dms_fileDefinedEntity hg_dms_filedefined, string where)
        {
            //执行sql
            System.Data.Common.DbDataReader dr = dal.SelectCommandReader("select * from HG_dms_fileDefined" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
            // The where text is pasted after " where " as raw SQL with no parameters. A null or
            // empty value reads the first row of the whole table.
            if (dr.Read())
            {
                try
                {
                    // Properties are set only for non-empty columns, so NULLs leave the caller's
                    // values in place.
                    if (!string.IsNullOrEmpty(dr["id"].ToString())) { hg_dms_filedefined.id = Convert.ToInt32(dr["id"].ToString()); }
                    if (!string.IsNullOrEmpty(dr["fileId"].ToString())) { hg_dms_filedefined.fileId = Convert.ToInt32(dr["fileId"].ToString()); }
                    if (!string.IsNullOrEmpty(dr["userDefinedId"].ToString())) { hg_dms_filedefined.userDefinedId = Convert.ToInt32(dr["userDefinedId"].ToString()); }
                    if (!string.IsNullOrEmpty(dr["value"].ToString())) { hg_dms_filedefined.value = Convert.ToString(dr["value"].ToString()); }
                }
                catch (Exception ex)
                {
                    dr.Close();
                    throw ex;
                }
            }
            dr.Close();
            return hg_dms_filedefined;
        }

        /// <summary>
        /// 根据文件ID查找自定义属性
        /// </summary>
        /// <param name="FileId"></param>
        /// <param name="definedId"></param>
        /// <returns></returns>
        public System.Data.DataTable SelectFileDefinedByFileID(string FileId, string definedId)
        {
            //hashtable 
            System.Collections.Hashtable ht = new System.Collections.Hashtable();
            // Selects one file's rows for one attribute, with both ids bound as parameters.
            ht["fileId"] = FileId;
            ht["userDefinedId"] = definedId;
            //sql
            string sql = "select * from HG_dms_fileDefined where fileId=@fileId and userDefinedId=@userDefinedId";
            return dal.SelectCommand(sql, ht);
        }

        /// <summary>
        /// 根据自定义属性ID查找自定义属性
        /// </summary>
        /// <param name="definedId"></param>
        /// <returns></returns>
        public System.Data.DataTable SelectFileDefinedByDefinedID(string definedId)
        {
            //hashtable 
            System.Collections.Hashtable ht = new System.Collections.Hashtable();
            // Returns every file's value for one attribute.
            ht["userDefinedId"] = definedId;
            //sql
            string sql = "select * from HG_dms_fileDefined where  userDefinedId=@userDefinedId";
            return dal.SelectCommand(sql, ht);
        }

        /// <summary>
        /// 多条件查询自定义属性
        /// </summary>
        /// <param name="ht"></param>
        /// <returns></returns>
        public System.Data.DataTable Search(System.Collections.Hashtable ht)
        {
            //sql
            string sql = "select * from HG_dms_fileDefined where value  in (";
            System.Collections.Hashtable parameters = new System.Collections.Hashtable();
            System.Collections.IDictionaryEnumerator enumerator = ht.GetEnumerator();
            // The first entry always becomes @value0, empty or not. ht needs at least one entry:
            // on an empty table, enumerator.Value throws InvalidOperationException.
            enumerator.MoveNext();
            sql = sql + "@value0";
            parameters["value0"] = enumerator.Value.ToString();
            int index = 1;
            // Only values are used; keys are ignored, and empty strings after the first are
            // skipped. index counts only added values, so values "A", "", "B" in enumeration order
            // give in (@value0,@value1) bound to A and B. Hashtable enumeration order is not
            // insertion order.
            while (enumerator.MoveNext())
            {
                if (enumerator.Value.ToString() != "")
                {
                    sql = sql + ",@value" + index;
                    parameters["value" + index] = enumerator.Value.ToString();
                    index++;
                }
            }
            sql = sql + ")";
            // Matches on value alone, for any file and any attribute.
            return dal.SelectCommand(sql, parameters);
        }

        /// <summary>
        /// 根据属性值查找信息
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public System.Data.DataTable SelectFileByAttribute(string value)
        {
            //hashtable
            System.Collections.Hashtable ht = new System.Collections.Hashtable();
            ht["value"] = value;
            //sql
            string sql = " select * from HG_dms_fileDefined where value like '%'+@value+'%'";
            // Firebird quotes the reserved value column and joins the pattern with ||, while SQL
            // Server joins with +. Both match the text anywhere in value, e.g. "ab" finds "xaby".
            if (global::SQLServer.Session.Session.GetcfgType == "Firebird")
            {
                sql = "select * from HG_dms_fileDefined where \"value\" like '%' || @value || '%'";
            }
            return dal.SelectCommand(sql, ht);
        }

        /// <summary>
        /// 修改自定义属性
        /// </summary>
        /// <param name="strPwd"></param>
        /// <param name="sql"></param>
        /// <param name="ht"></param>
        /// <returns></returns>
        public int UpdateAttribute(string strPwd, string sql, System.Collections.Hashtable ht)
        {
            // The caller's sql and ht run through dal.UpdateCommand only when strPwd equals this
            // fixed string.
            if (strPwd == "<ATTRIBUTE_PASSWORD>")
            {
                return dal.UpdateCommand(sql, ht);
            }
            // Any other strPwd returns 0 without touching the database.
            return 0;
        }

        /// <summary>
        /// 删除自定义属性
        /// </summary>
        /// <param name="FileId"></param>
        /// <param name="definedId"></param>
        /// <returns></returns>
        public int Delete(string FileId, string definedId)
        {
            //hashtable
            System.Collections.Hashtable ht = new System.Collections.Hashtable();
            ht["fileId"] = FileId;
            ht["userDefinedId"] = definedId;
            //sql
            string sql = "delete from HG_dms_fileDefined where fileId=@fileId and userDefinedId=@userDefinedId";
            // Removes every row for the fileId and userDefinedId pair, with both transaction slots
            // null as in HG_dms_definedValueLogic.DeleteValue.
            return dal.DeleteCommand(sql, ht, null, null);
        }
    }
}
