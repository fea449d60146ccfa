/*
 * Reads and writes HG_OA_UserAction rows. Each row records an action text (UA_Action) against a
 * notice-member row (Nuser_ID) and a file or folder (UA_fileid, UA_filetype). All SQL runs through
 * one BaseDal, with Hashtable values keyed like the @-placeholders. Deletes and lookups go either
 * by Nuser_ID, optionally with the action, or by the file/type pair, optionally narrowed by action
 * and Nuser_ID. UpdateFile moves rows from one file pair to another, as
 * HG_OA_NoticeUserLogic.UpdateFile does for its own table.
 */
using System;
using Calrivan.SQLServer.Dal;
using Calrivan.SQLServer.Entity;
using System.Collections;
using System.Data.Common;
using System.Data;

namespace Calrivan.SQLServer.Logic
{
    /// <summary>
    /// 所有的逻辑层方法
    /// </summary>
    public class HG_OA_UserActionLogic
    {

        /// <summary>
        /// Each instance owns its BaseDal; all methods below go through it.
        /// </summary>
        private BaseDal dal = new BaseDal();
        #region 功能方法
        /// <summary>
        /// 向数据库添加一个实体
        /// </summary>
        /// <param name="hg_oa_useraction">一个实体</param>
        /// <returns>添加成功的记录数.</returns>
        public int InsertCommand(HG_OA_UserActionEntity hg_oa_useraction)
        {
            int i = dal.InsertCommand(hg_oa_useraction, "HG_OA_UserAction");
            return i;

        }
        /// <summary>
        /// 向数据库更新一个实体
        /// </summary>
        /// <param name="hg_oa_useraction">一个实体</param>
        /// <returns>更新成功的记录数.</returns>
        public int UpdateCommand(HG_OA_UserActionEntity hg_oa_useraction)
        {
            int i = dal.UpdateCommand(hg_oa_useraction, "HG_OA_UserAction");
            return i;

        }

        /// <summary>
        /// 根据操作id更新Nuser_id
        /// </summary>
        /// <param name="UA_ID"></param>
        /// <param name="Nuser_ID"></param>
        /// <returns></returns>
        public int UpdateCommand(string UA_ID, string Nuser_ID)
        {
            Hashtable ht = new Hashtable();
            ht["UA_ID"] = UA_ID;
            ht["Nuser_ID"] = Nuser_ID;
            // Reassigns one action record to another notice-member row; returns 0 when UA_ID
            // matches nothing.
            int i = dal.UpdateCommand("update HG_OA_UserAction set Nuser_ID=@Nuser_ID where UA_ID=@UA_ID",ht);
            return i;
        }
        /// <summary>
        /// 更新公告文件
        /// </summary>
        /// <param name="oldfileid">原公告文件id</param>
        /// <param name="oldfiletype">原公告文件类型</param>
        /// <param name="newfileid">新公告文件id</param>
        /// <param name="newfiletype">新公告文件类型</param>
        /// <returns></returns>
        public int UpdateFile(int oldfileid, int oldfiletype, int newfileid, int newfiletype)
        {
            
            Hashtable ht = new Hashtable();
            ht["oldfileid"] = oldfileid;
            ht["oldfiletype"] = oldfiletype;
            ht["newfileid"] = newfileid;
            ht["newfiletype"] = newfiletype;

            // Every action on the old file/type pair moves, e.g. old 12/0 to new 30/1, while
            // Nuser_ID links stay as they were; HG_OA_NoticeUserLogic.UpdateFile makes the
            // matching change on HG_OA_NoticeUser.
            int i = dal.UpdateCommand("update HG_OA_UserAction set UA_fileid=@newfileid,UA_filetype=@newfiletype where UA_fileid=@oldfileid and UA_filetype=@oldfiletype", ht);
            return i;
        
        }

        /// <summary>
        /// 根据nuser_id,ua_action 删除某一条记录
        /// </summary>
        /// <param name="Nuser_ID"></param>
        /// <param name="UA_Action"></param>
        /// <returns></returns>
        public int DeleteCommand(string Nuser_ID,string UA_Action)
        {
            
            Hashtable ht = new Hashtable();
            ht["Nuser_ID"] = Nuser_ID;
            ht["UA_Action"] = UA_Action;
            // Removes every row with this Nuser_ID and action text, which may be more than one.
            int i = dal.DeleteCommand("delete from HG_OA_UserAction where Nuser_ID=@Nuser_ID and UA_Action=@UA_Action",ht);
            return i;
        
        }
        /// <summary>
        /// 根据nuser_id删除操作记录
        /// </summary>
        /// <param name="Nuser_ID"></param>
        /// <returns></returns>
        public int DeleteCommandByNuserID(string Nuser_ID)
        {
            
            Hashtable ht = new Hashtable();
            ht["Nuser_ID"] = Nuser_ID;
            // Removes all actions of one notice-member row; the member queries in
            // HG_OA_NoticeUserLogic inner-join on this table, so that member then drops out of
            // MyAllFile.
            int i = dal.DeleteCommand("delete from HG_OA_UserAction where Nuser_ID=@Nuser_ID", ht);
            return i;
        
        }
        /// <summary>
        /// The reader is opened on the table filtered by the where argument.
        /// </summary>
        public HG_OA_UserActionEntity SelectCommandReader(HG_OA_UserActionEntity hg_oa_useraction, string where)
        {
            // The where text is spliced in as raw SQL; a null or empty where reads the whole
            // table, and only the first row fills the entity.
            DbDataReader dr = this.dal.SelectCommandReader("select * from HG_OA_UserAction" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
            if (dr.Read())
            {
                try
                {
                    // NULL reads as empty text and is skipped, leaving the entity's value; int
                    // columns throw on non-numeric text, and the catch closes the reader before
                    // rethrowing.
                    if (!string.IsNullOrEmpty(dr["UA_ID"].ToString()))
                    {
                        hg_oa_useraction.UA_ID = Convert.ToInt32(dr["UA_ID"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["Nuser_ID"].ToString()))
                    {
                        hg_oa_useraction.Nuser_ID = Convert.ToInt32(dr["Nuser_ID"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["UA_Action"].ToString()))
                    {
                        // UA_Action stays text, so an empty-string action is skipped just like
                        // NULL.
                        hg_oa_useraction.UA_Action = Convert.ToString(dr["UA_Action"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["UA_fileid"].ToString()))
                    {
                        hg_oa_useraction.UA_fileid = Convert.ToInt32(dr["UA_fileid"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["UA_filetype"].ToString()))
                    {
                        hg_oa_useraction.UA_filetype = Convert.ToInt32(dr["UA_filetype"].ToString());
                    }
                }
                catch (Exception e)
                {
                    dr.Close();
                    throw e;
                }
            }
            dr.Close();
            return hg_oa_useraction;
        }

        /// <summary>
        /// 根据文件id、文件类型、操作、Nuser_ID查找
        /// </summary>
        /// <param name="fileid"></param>
        /// <param name="filetype"></param>
        /// <param name="UA_Action"></param>
        /// <param name="Nuser_ID"></param>
        /// <returns></returns>
        public DataTable GetByIdTypeAction(int fileid, int filetype, string UA_Action,string Nuser_ID)
        {
            Hashtable ht = new Hashtable();
            ht["fileid"] = fileid;
            ht["filetype"] = filetype;
            ht["UA_Action"] = UA_Action;
            ht["Nuser_ID"] = Nuser_ID;
            // Narrowest lookup: an empty table means this member row has no such action on that
            // file or folder.
            DataTable dt = dal.SelectCommand(@"select  * from HG_OA_UserAction where UA_fileid=@fileid and UA_filetype=@filetype and UA_Action=@UA_Action and Nuser_ID=@Nuser_ID" 
                                     , ht);
            return dt;
        }
        /// <summary>
        /// 根据文件id、文件类型、操作查找
        /// </summary>
        /// <param name="fileid"></param>
        /// <param name="filetype"></param>
        /// <param name="UA_Action"></param>
        /// <returns></returns>
        public DataTable GetByIdTypeAction(int fileid, int filetype, string UA_Action)
        {
            Hashtable ht = new Hashtable();
            ht["fileid"] = fileid;
            ht["filetype"] = filetype;
            ht["UA_Action"] = UA_Action;
            // Same as the overload above without the member filter, returning every member's rows
            // for that action.
            DataTable dt = dal.SelectCommand(@"select  * from HG_OA_UserAction where UA_fileid=@fileid and UA_filetype=@filetype and UA_Action=@UA_Action"
                                     , ht);
            return dt;
        }
        /// <summary>
        ///  根据文件id、文件类型查找
        /// </summary>
        /// <param name="fileid"></param>
        /// <param name="filetype"></param>
        /// <returns></returns>
        public DataTable GetAction(int fileid, int filetype)
        {
            Hashtable ht = new Hashtable();
            ht["fileid"] = fileid;
            ht["filetype"] = filetype;
            // All actions on one file or folder, whatever the member or action.
            DataTable dt = dal.SelectCommand(@"select  * from HG_OA_UserAction where UA_fileid=@fileid and UA_filetype=@filetype "
                                     , ht);
            return dt;
        }
        /// <summary>
        /// 根据Nuser_ID查找
        /// </summary>
        /// <param name="Nuser_ID"></param>
        /// <returns></returns>
        public DataTable GetAction(string Nuser_ID)
        {
            Hashtable ht = new Hashtable();
            ht["Nuser_ID"] = Nuser_ID;
            // All actions of one member row across every file and folder.
            DataTable dt = dal.SelectCommand(@"select  * from HG_OA_UserAction where Nuser_ID=@Nuser_ID"
                                     , ht);
            return dt;
        }
        #endregion
    }
}
