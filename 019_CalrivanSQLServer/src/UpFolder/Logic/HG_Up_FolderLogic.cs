/*
 * Stores and reads HG_Up_Folder rows keyed by Datab_ID, each holding a name, user_id, folder_id,
 * path and further fields, through a BaseDal. Inserts and updates pass the entity. Deletion by
 * Datab_ID runs in a SQL Server or Firebird transaction, chosen from the session's configured
 * database type. Lookups either fill one entity or return DataTables filtered by id, by user and
 * folder, or by user. The user lookup also joins folder_dirverPath from HG_dms_folder.
 */
using System;
using System.Data;
using SQLServerDAL.Helper;
using HG_Up_Folder.Entity;
using Calrivan.SQLServer.Dal;

namespace UpFolder.Logic
{
    public class HG_Up_FolderLogic
    {
        /// <summary>
        /// Every method here runs its query through this one BaseDal.
        /// </summary>
        private BaseDal dal = new BaseDal();

        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="hg_up_folder"></param>
        public int InsertCommand(HG_Up_FolderEntity hg_up_folder)
        {
            // Both trailing arguments are null, so the insert runs outside any transaction.
            return dal.InsertCommand(hg_up_folder, "HG_Up_Folder", null, null);
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="hg_up_folder"></param>
        public int UpdateCommand(HG_Up_FolderEntity hg_up_folder)
        {
            return dal.UpdateCommand(hg_up_folder, "HG_Up_Folder", null, null);
        }
        /// <summary>
        /// 根据id删除
        /// </summary>
        /// <param name="Datab_ID"></param>
        public int DelDataback(string Datab_ID)
        {
            System.Collections.Hashtable parameters = new System.Collections.Hashtable();
            // The key Datab_ID binds to @Datab_ID in the delete statement.
            parameters["Datab_ID"] = Datab_ID;
            string sql = @"delete from HG_Up_folder where Datab_ID=@Datab_ID";
            // The type string picks the transaction class, and both branches share the SQL text.
            // Any other type value returns 0 without deleting.
            if (SQLServer.Session.Session.GetcfgType == "SQLServer")
            {
                using (Trans tran = new Trans())
                {
                    try
                    {
                        // DeleteCommand's row count is ignored: 1 means the transaction committed,
                        // whether or not a row had that id.
                        dal.DeleteCommand(sql, parameters, tran, null);
                        tran.Commit();
                        return 1;
                    }
                    catch (Exception)
                    {
                        // Any exception rolls back and is reported as 0 instead of being rethrown.
                        tran.RollBack();
                        return 0;
                    }
                }
            }
            else if (SQLServer.Session.Session.GetcfgType == "Firebird")
            {
                // In the Firebird branch, the transaction goes in the fourth argument, with null
                // in the SQL Server position.
                using (FbTrans tran = new FbTrans())
                {
                    try
                    {
                        dal.DeleteCommand(sql, parameters, null, tran);
                        tran.Commit();
                        return 1;
                    }
                    catch (Exception)
                    {
                        tran.RollBack();
                        return 0;
                    }
                }
            }
            return 0;

        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="hg_up_folder">实体类</param>
        public HG_Up_FolderEntity SelectCommandReader(HG_Up_FolderEntity hg_up_folder, string Datab_ID)
        {
            System.Collections.Hashtable parameters = new System.Collections.Hashtable();
            parameters["Datab_ID"] = Datab_ID;
            // The id is bound as a parameter, and only the first matching row is used.
            System.Data.Common.DbDataReader dr = dal.SelectCommandReader("select * from HG_Up_folder where Datab_ID=@Datab_ID", parameters);
            // If no row matches, the entity is returned as passed in.
            if (dr.Read())
            {
                try
                {
                    // Every column follows the same rule: it is copied only when its text is
                    // non-empty, so NULL keeps the entity's earlier value.
                    if (!string.IsNullOrEmpty(dr["Datab_ID"].ToString()))
                    {
                        hg_up_folder.Datab_ID = Convert.ToInt32(dr["Datab_ID"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["up_name"].ToString()))
                    {
                        hg_up_folder.up_name = Convert.ToString(dr["up_name"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["user_id"].ToString()))
                    {
                        hg_up_folder.user_id = Convert.ToInt32(dr["user_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["folder_id"].ToString()))
                    {
                        hg_up_folder.folder_id = Convert.ToInt32(dr["folder_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["up_user_path"].ToString()))
                    {
                        hg_up_folder.up_user_path = Convert.ToString(dr["up_user_path"].ToString());
                    }
                    // up_time and up_mb are stored on the entity as text, exactly as the column
                    // renders.
                    if (!string.IsNullOrEmpty(dr["up_time"].ToString()))
                    {
                        hg_up_folder.up_time = Convert.ToString(dr["up_time"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["up_mb"].ToString()))
                    {
                        hg_up_folder.up_mb = Convert.ToString(dr["up_mb"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["up_true"].ToString()))
                    {
                        hg_up_folder.up_true = Convert.ToInt32(dr["up_true"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["up_more"].ToString()))
                    {
                        hg_up_folder.up_more = Convert.ToString(dr["up_more"].ToString());
                    }
                    // updatetime is turned into text and parsed back with Convert.ToDateTime, so
                    // both steps use the current culture's format. Text it cannot parse throws
                    // into the catch.
                    if (!string.IsNullOrEmpty(dr["updatetime"].ToString()))
                    {
                        hg_up_folder.updatetime = Convert.ToDateTime(dr["updatetime"].ToString());
                    }


                }
                catch (Exception ex)
                {
                    // The reader is closed before the exception goes back to the caller.
                    dr.Close();
                    throw ex;

                }

            }
            dr.Close();
            return hg_up_folder;
        }

        /// <summary>
        /// 查
        /// </summary>
        /// <param name="Datab_ID"></param>
        /// <returns></returns>
        public DataTable GetList_folder(string Datab_ID)
        {

            System.Collections.Hashtable parameters = new System.Collections.Hashtable();
            parameters["Datab_ID"] = Datab_ID;
            // Uses the same filter as SelectCommandReader, but every matching row is returned as a
            // DataTable.
            DataTable dt = dal.SelectCommand("select * from HG_Up_folder where Datab_ID=@Datab_ID", parameters);
            return dt;
        }

        /// <summary>
        /// 查
        /// </summary>
        /// <param name="user_id"></param>
        /// <param name="folder_id"></param>
        /// <returns></returns>
        public DataTable GetList(string user_id, string folder_id)
        {

            System.Collections.Hashtable parameters = new System.Collections.Hashtable();
            parameters["user_id"] = user_id;
            parameters["folder_id"] = folder_id;
            // A row must match both the user and the folder.
            DataTable dt = dal.SelectCommand("select * from HG_Up_folder where user_id=@user_id and folder_id=@folder_id", parameters);
            return dt;
        }

        /// <summary>
        /// 查
        /// </summary>
        /// <param name="user_id"></param>
        /// <returns></returns>
        public DataTable Getdatable(string user_id)
        {

            System.Collections.Hashtable parameters = new System.Collections.Hashtable();
            parameters["user_id"] = user_id;
            // The left join keeps uploads whose folder_id has no HG_dms_folder row, with
            // folder_dirverPath NULL. Only that one column is taken from the folder table.
            DataTable dt = dal.SelectCommand("select  a.*,b.folder_dirverPath from HG_Up_Folder as a left join HG_dms_folder as b on a.folder_id=b.folder_id where a.user_id=@user_id", parameters);
            return dt;
        }
    }
}
