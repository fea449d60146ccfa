/*
 * Maps the HG_dms_folderPerm table onto HG_dms_folderPermEntity through one BaseDal object per
 * logic instance. Insert and update delegate the whole entity and the table name to the data layer
 * and return its integer result. The reader method appends a condition from the caller to a select
 * and copies the first row's columns onto the caller's entity. Id and flag columns become Int32,
 * the two time columns become DateTime, and the three permission columns are kept as strings.
 */
using System;
using Calrivan.SQLServer.Entity;

namespace Calrivan.SQLServer.Logic
{
    public class HG_dms_folderPermLogic
    {
        /// <summary>
        /// Every method of this instance uses this data-access object.
        /// </summary>
        Calrivan.SQLServer.Dal.BaseDal dal = new Calrivan.SQLServer.Dal.BaseDal();

        ///<summary>
        /// 插入数据库 
        /// </summary>
        ///<param name="hg_dms_folderperm">实体</param>
        public int InsertCommand(HG_dms_folderPermEntity hg_dms_folderperm)
        {

            int li_returnCode = dal.InsertCommand(hg_dms_folderperm, "HG_dms_folderPerm");
            return li_returnCode;
        }

        ///<summary>
        /// 更新数据库 
        /// </summary>
        ///<param name="hg_dms_folderperm">实体</param>
        public int UpdateCommand(HG_dms_folderPermEntity hg_dms_folderperm)
        {
            return dal.UpdateCommand(hg_dms_folderperm, "HG_dms_folderPerm");

        }
        ///<summary>
        /// 读取数据库
        /// </summary>
        /// <param name="hg_dms_folderperm">实体</param>
        public HG_dms_folderPermEntity SelectCommandReader(HG_dms_folderPermEntity hg_dms_folderperm, string where)
        {
            // The where argument is appended after " where " unchanged, so it must hold a complete
            // condition. An empty value yields a statement ending in the keyword.
            System.Data.Common.DbDataReader reader = dal.SelectCommandReader("select * from HG_dms_folderPerm where " + where, null);
            // Only the first matching row is consumed. With no row, the entity comes back as it
            // was passed in.
            if (reader.Read())
            {
                try
                {

                    // Empty text, which is what a DBNull column gives, skips the assignment so the
                    // entity keeps the value it already had.
                    if (!string.IsNullOrEmpty(reader["folderPerm_id"].ToString()))
                    {
                        hg_dms_folderperm.folderPerm_id = Convert.ToInt32(reader["folderPerm_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["perm_memberId"].ToString()))
                    {
                        hg_dms_folderperm.perm_memberId = Convert.ToInt32(reader["perm_memberId"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["perm_memberType"].ToString()))
                    {
                        hg_dms_folderperm.perm_memberType = Convert.ToInt32(reader["perm_memberType"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["folder_id"].ToString()))
                    {
                        hg_dms_folderperm.folder_id = Convert.ToInt32(reader["folder_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["perm_startTime"].ToString()))
                    {
                        // The time is parsed from the column's string form, so the parse follows
                        // the current culture's date format. A NULL start time leaves the entity's
                        // value unchanged.
                        hg_dms_folderperm.perm_startTime = Convert.ToDateTime(reader["perm_startTime"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["perm_expiredTime"].ToString()))
                    {
                        // The expiry time follows the same parse and the same null rule as the
                        // start time.
                        hg_dms_folderperm.perm_expiredTime = Convert.ToDateTime(reader["perm_expiredTime"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["perm_permission"].ToString()))
                    {
                        // Convert.ToString on a string returns that string, so the three
                        // permission columns are stored as their raw text.
                        hg_dms_folderperm.perm_permission = Convert.ToString(reader["perm_permission"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["perm_permFolders"].ToString()))
                    {
                        hg_dms_folderperm.perm_permFolders = Convert.ToString(reader["perm_permFolders"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["perm_permFiles"].ToString()))
                    {
                        hg_dms_folderperm.perm_permFiles = Convert.ToString(reader["perm_permFiles"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["perm_authorId"].ToString()))
                    {
                        hg_dms_folderperm.perm_authorId = Convert.ToInt32(reader["perm_authorId"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["perm_bottom"].ToString()))
                    {
                        hg_dms_folderperm.perm_bottom = Convert.ToInt32(reader["perm_bottom"].ToString());
                    }
                }
                catch (System.Exception er)
                {
                    // The reader is closed before the exception is rethrown, so a failed
                    // conversion does not leave it open.
                    reader.Close();
                    throw er;

                }

            }
            // This is the normal-path close, reached whether or not a row was found.
            reader.Close();
            return hg_dms_folderperm;

        }



    }
}
