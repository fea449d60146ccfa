/*
 * Reads and writes the HG_dms_folderComment table, whose rows are looked up by folder_id. Insert
 * and update pass the entity and the table name to a BaseDal instance. SelectfolderCommand returns
 * every row for a folder as a DataTable. SelectCommandReader copies only the first such row onto
 * an entity the caller supplies, field by field, and leaves untouched any field whose column is
 * NULL. Both readers bind the folder id through a Hashtable entry whose key matches the @folder_id
 * parameter.
 */
using System;
using Calrivan.SQLServer.Dal;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections;
using Calrivan.SQLServer.Entity;
namespace Calrivan.SQLServer.Logic
{
    /// <summary>
    ///Sql server数据库 数据访问：对ADO.net的简单封装。
    ///创建时间：2014/10/8
    /// </summary>
    public class HG_dms_folderCommentLogic
    {
        /// <summary>
        /// Each instance holds its own BaseDal, and all queries and writes in this class go through
        /// it.
        /// </summary>
        BaseDal dal = new BaseDal();
        //新增
        public int InsertCommand(HG_dms_folderCommentEntity hg_dms_foldercomment)
        {
            // Column mapping and the returned int both come from BaseDal; this method adds only
            // the table name.
            return dal.InsertCommand(hg_dms_foldercomment, "HG_dms_folderComment");
        }

        /// <summary>
        /// 编辑
        /// </summary>
        /// <param name="hg_dms_foldercomment">实体</param>
        public int UpdateCommand(HG_dms_folderCommentEntity hg_dms_foldercomment)
        {
            return dal.UpdateCommand(hg_dms_foldercomment, "HG_dms_folderComment");
        }
        /// <summary>
        /// 加载
        /// </summary>
        /// <param name="id">编号</param>
        public DataTable SelectfolderCommand(int id)
        {
            Hashtable ht = new Hashtable();
            ht["folder_id"] = id;
            // A folder with no comments gives an empty table, not null, as long as BaseDal returns
            // its result as built.
            return dal.SelectCommand("select * from HG_dms_folderComment where folder_id=@folder_id",ht);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        /// <param name="hg_dms_foldercomment"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        public HG_dms_folderCommentEntity SelectCommandReader(HG_dms_folderCommentEntity hg_dms_foldercomment, int id)
        {
            Hashtable ht = new Hashtable();
            // This uses the same filter as SelectfolderCommand; with no ORDER BY, the database
            // decides which matching row comes first.
            ht["folder_id"] = id;
            DbDataReader reader = dal.SelectCommandReader("select * from HG_dms_folderComment where folder_id=@folder_id", ht);
            // When the folder has no comment, nothing is assigned and the entity comes back as it
            // was passed in.
            if (reader.Read())
            {
                try
                {
                    //在这里对对象的相应属性赋值 
                    if (!string.IsNullOrEmpty(reader["comment_id"].ToString()))
                    {
                        // Every column follows the same rule: DBNull turns into "" through
                        // ToString and is skipped, so the entity keeps its prior value, while a
                        // non-empty value is converted to the property's type.
                        hg_dms_foldercomment.comment_id = Convert.ToInt32(reader["comment_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["folder_id"].ToString()))
                    {
                        hg_dms_foldercomment.folder_id = Convert.ToInt32(reader["folder_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["user_id"].ToString()))
                    {
                        hg_dms_foldercomment.user_id = Convert.ToInt32(reader["user_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["comment_anonymous"].ToString()))
                    {
                        // Integer columns are parsed from their text form, so "1" becomes 1, while
                        // non-numeric text throws a FormatException that the catch below handles.
                        hg_dms_foldercomment.comment_anonymous = Convert.ToInt32(reader["comment_anonymous"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["comment_content"].ToString()))
                    {
                        hg_dms_foldercomment.comment_content = Convert.ToString(reader["comment_content"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["comment_time"].ToString()))
                    {
                        // The date is turned into text with the current culture and parsed back by
                        // Convert.ToDateTime under the same culture. The default format prints no
                        // fraction of a second, so the value survives only down to whole seconds.
                        hg_dms_foldercomment.comment_time = Convert.ToDateTime(reader["comment_time"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["code_key"].ToString()))
                    {
                        hg_dms_foldercomment.code_key = Convert.ToInt32(reader["code_key"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["comment_code"].ToString()))
                    {
                        hg_dms_foldercomment.comment_code = Convert.ToString(reader["comment_code"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["prefix"].ToString()))
                    {
                        hg_dms_foldercomment.prefix = Convert.ToString(reader["prefix"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["postfix"].ToString()))
                    {
                        hg_dms_foldercomment.postfix = Convert.ToString(reader["postfix"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["date_flag"].ToString()))
                    {
                        hg_dms_foldercomment.date_flag = Convert.ToInt32(reader["date_flag"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["Keywords"].ToString()))
                    {
                        hg_dms_foldercomment.Keywords = Convert.ToString(reader["Keywords"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["inherit"].ToString()))
                    {
                        hg_dms_foldercomment.inherit = Convert.ToInt32(reader["inherit"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["cover"].ToString()))
                    {
                        hg_dms_foldercomment.cover = Convert.ToInt32(reader["cover"].ToString());
                    }
                }
                catch (Exception ex)
                {
                    // The reader is closed before the exception is rethrown, so a failed
                    // conversion in any column does not leave it open.
                    reader.Close();
                    throw ex;
                }
            }
            // This line runs after a full copy or when no row matched, so both paths close the
            // reader before the entity is returned.
            reader.Close();
            return hg_dms_foldercomment;
        }
    }
}
