/*
 * Records notices about an action on a file or folder in HG_OA_NoticeAction and reads them back.
 * InsertInfo is the main path. It calls SelectAllUser to find every user subscribed to that action
 * on the item or on any folder above it. It then loads the file (with its version) or the folder
 * through the other logic classes and inserts one notice per user, all stamped with one shared
 * time. SelectNotices lists a user's notices newest first with the acting user's real name. The
 * flag-only UpdateCommand and DeleteCommand change or remove single notices, and all SQL goes
 * through one BaseDal instance.
 */
using System;
using System.Linq;
using Calrivan.SQLServer.Dal;
using SQLServerDAL.DiskOperation;
using System.Data.Common;
using System.Data;
using System.Collections;
using Calrivan.SQLServer.Entity;

namespace Calrivan.SQLServer.Logic
{
    /// <summary>
    /// 功能：HG_OA_NoticeAction访问逻辑层
    /// 日期：2011-04-21
    /// </summary>
    public class HG_OA_NoticeActionLogic
    {
        private DiskDatatable disktree = new DiskDatatable();
        public HG_OA_NoticeActionLogic()
        {
        }

        /// <summary>
        /// Data-access object that every method in this class sends its entity or SQL text through.
        /// </summary>
        private BaseDal dal = new BaseDal();

        #region 基本添删改操作

        #region 增加一条数据
        /// <summary>
        /// 功能：增加一条数据
        /// 创建日期：2011-04-21
        /// </summary>
        public int InsertCommand(HG_OA_NoticeActionEntity hg_oa_noticeaction)
        {
            // The table name tells BaseDal which table the entity's values go into; the int it
            // returns is passed straight back.
            return dal.InsertCommand(hg_oa_noticeaction, "HG_OA_NoticeAction");
        }
        #endregion

        #region 修改一条数据
        /// <summary>
        /// 功能：修改一条数据
        /// 创建日期：2011-04-21
        /// </summary>
        public int UpdateCommand(HG_OA_NoticeActionEntity hg_oa_noticeaction)
        {
            return dal.UpdateCommand(hg_oa_noticeaction, "HG_OA_NoticeAction");
        }
        /// <summary>
        /// Changes only the flag of one notice. SelectNotices filters on that flag, so changing it
        /// moves the notice between the lists that method returns.
        /// </summary>
        public int UpdateCommand(string NAction_ID, int NAction_flag)
        {
            // The Hashtable keys carry the same names as the @ parameters in the statement, so
            // values are passed as parameters rather than pasted into the SQL.
            Hashtable h = new Hashtable();
            h["NAction_ID"] = NAction_ID;
            h["NAction_flag"] = NAction_flag;
            string sql = "Update HG_OA_NoticeAction set NAction_flag=@NAction_flag where NAction_ID=@NAction_ID";
            return dal.UpdateCommand(sql, h);
        }
        #endregion

        #region 删除一条数据
        /// <summary>
        /// 功能：删除一条数据
        /// 创建日期：2011-04-21
        /// </summary>
        public int DeleteCommand(string NAction_ID)
        {
            Hashtable h = new Hashtable();
            h["NAction_ID"] = NAction_ID;
            // Removes exactly the notice with this id and returns the count that DeleteCommand
            // reports.
            string sql = "delete from HG_OA_NoticeAction where NAction_ID=@NAction_ID";
            return dal.DeleteCommand(sql, h);
        }

        #endregion

        #region 单表读取实体
        /// <summary>
        /// 功能：获取单表实体
        /// 创建日期：2011-04-21
        /// </summary>
        public HG_OA_NoticeActionEntity SelectCommandReader(HG_OA_NoticeActionEntity hg_oa_noticeaction, string where)
        {

            // The where condition (without the keyword) chooses the row that is read.
            DbDataReader reader = dal.SelectCommandReader("select * from HG_OA_NoticeAction" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);

            // Only the first returned row is read. When there is no row, the entity passed in
            // comes back unchanged.
            if (reader.Read())
            {
                try
                {
                    // A column is copied only when its text is non-empty, and a DBNull prints as
                    // an empty string, so NULL columns keep the entity's existing values. Every
                    // value goes through a string, so NAction_time is parsed back with
                    // Convert.ToDateTime under the current culture.
                    if (!string.IsNullOrEmpty(reader["NAction_ID"].ToString()))
                        hg_oa_noticeaction.NAction_ID = Convert.ToInt32(reader["NAction_ID"].ToString());
                    if (!string.IsNullOrEmpty(reader["NAction_fileid"].ToString()))
                        hg_oa_noticeaction.NAction_fileid = Convert.ToInt32(reader["NAction_fileid"].ToString());
                    if (!string.IsNullOrEmpty(reader["NAction_filetype"].ToString()))
                        hg_oa_noticeaction.NAction_filetype = Convert.ToInt32(reader["NAction_filetype"].ToString());
                    if (!string.IsNullOrEmpty(reader["NAction_fileparent"].ToString()))
                        hg_oa_noticeaction.NAction_fileparent = Convert.ToInt32(reader["NAction_fileparent"].ToString());
                    if (!string.IsNullOrEmpty(reader["NAction_name"].ToString()))
                        hg_oa_noticeaction.NAction_name = Convert.ToString(reader["NAction_name"].ToString());
                    if (!string.IsNullOrEmpty(reader["NAction_path"].ToString()))
                        hg_oa_noticeaction.NAction_path = Convert.ToString(reader["NAction_path"].ToString());
                    if (!string.IsNullOrEmpty(reader["NAction_dirverPath"].ToString()))
                        hg_oa_noticeaction.NAction_dirverPath = Convert.ToString(reader["NAction_dirverPath"].ToString());
                    if (!string.IsNullOrEmpty(reader["NAction_version"].ToString()))
                        hg_oa_noticeaction.NAction_version = Convert.ToString(reader["NAction_version"].ToString());
                    if (!string.IsNullOrEmpty(reader["user_id"].ToString()))
                        hg_oa_noticeaction.user_id = Convert.ToInt32(reader["user_id"].ToString());
                    if (!string.IsNullOrEmpty(reader["NAction_Action"].ToString()))
                        hg_oa_noticeaction.NAction_Action = Convert.ToString(reader["NAction_Action"].ToString());
                    if (!string.IsNullOrEmpty(reader["NAction_time"].ToString()))
                        hg_oa_noticeaction.NAction_time = Convert.ToDateTime(reader["NAction_time"].ToString());
                    if (!string.IsNullOrEmpty(reader["NAction_flag"].ToString()))
                        hg_oa_noticeaction.NAction_flag = Convert.ToInt32(reader["NAction_flag"].ToString());
                    if (!string.IsNullOrEmpty(reader["NAction_userid"].ToString()))
                        hg_oa_noticeaction.NAction_userid = Convert.ToInt32(reader["NAction_userid"].ToString());
                }
                catch (Exception ex)
                {
                    // The reader is closed before the exception is rethrown. Fields assigned
                    // before the failing column stay set on the caller's entity.
                    reader.Close();
                    throw ex;
                }
            }
            // The reader is also closed on the normal path, including when no row was found.
            reader.Close();
            return hg_oa_noticeaction;
        }
        #endregion
        #endregion
        #region 消息
        /// <summary>
        /// 查询消息
        /// </summary>
        public DataTable SelectNotices(int userid,int NAction_flag)
        {
            Hashtable ht = new Hashtable();
            ht["userid"] = userid;
            ht["NAction_flag"] = NAction_flag;
            string sql = "";
            // A flag of 2 applies no flag filter and returns all of the user's notices. Any other
            // value returns only notices whose flag equals it. For example, SelectNotices(5, 0)
            // returns user 5's notices with flag 0, which is the flag InsertInfo gives new
            // notices.
            if (NAction_flag == 2)
            {
                // The constant dirchange column and the aliases id, type, name, path, dirverPath
                // and num set the column names the result carries. The left join keeps a notice
                // whose NAction_userid has no user row and gives it a null realName.
                sql = @"select 0 dirchange,a.NAction_ID,a.NAction_fileid id,a.NAction_filetype type,
                        a.NAction_name name,a.NAction_path path,
                        a.NAction_dirverPath dirverPath,a.NAction_version num,a.NAction_time,
                        a.NAction_flag,b.user_realName realName,a.NAction_Action 
                        from HG_OA_NoticeAction a 
                        left join HG_oc_user b on a.NAction_userid=b.user_id
                        where a.user_id=@userid order by NAction_time desc";
            }
            else
            {
                sql = @"select  0 dirchange,a.NAction_ID,a.NAction_fileid id,a.NAction_filetype type,
                        a.NAction_name name,a.NAction_path path,
                        a.NAction_dirverPath dirverPath,a.NAction_version num,a.NAction_time,
                        a.NAction_flag,b.user_realName realName,a.NAction_Action 
                        from HG_OA_NoticeAction a 
                        left join HG_oc_user b on a.NAction_userid=b.user_id
                        where a.user_id=@userid and NAction_flag=@NAction_flag order by NAction_time desc";
            }

            DataTable dt = dal.SelectCommand(sql, ht);
            return dt;
        }
        #endregion
        #region 获取指定文件或者文件夹所有相关用户
        /// <summary>
        /// 获取指定文件或者文件夹所有相关用户
        /// </summary>
        public DataTable SelectAllUser(int id,int type,string NAction)
        {
            Hashtable ht = new Hashtable();
            ht["id"] = id;
            ht["type"] = type;
            ht["NAction"] = NAction;
            string sql = "";
            // The SQL text depends on SiteHelper.FactoryType, and only the values SQLServer and
            // Firebird assign it.
            switch (Calrivan.SQLServer.Helper.SiteHelper.FactoryType)
            {
                case "SQLServer":
                     // The batch seeds @tt with the item itself (a file row when @type is 0, a
                     // folder row when @type is 1) plus its parent id. The loop then adds the
                     // parent folders level by level. Example: file 7 in folder 3 under folder 1
                     // gives (7,0,3), then (3,1,1), then (1,1,…). A parent id with no folder row
                     // gives a null folder_id, which the not in test drops, so @@ROWCOUNT reaches
                     // 0 and the loop ends.
                     sql = @"declare @tt table(fileinfo int, filetype int,parentid int)
                            insert into @tt
                            select FILE_ID,0,folder_id from HG_dms_file where file_id=@id and @type=0
                            union
                            select folder_id,1,folder_parentID from HG_dms_folder where folder_id=@id and @type=1
                            while @@ROWCOUNT >0
                            begin
                            insert into @tt
	                            select folder_id,1,folder_parentID from HG_dms_folder a
	                            right join @tt b on a.folder_id=b.parentid 
	                            where folder_id not in (select fileinfo from @tt where filetype=1)
                            end
                            declare @t table(fileinfo int, filetype int, memberid int,membertype int,NAction nvarchar(100))
                            insert into @t 
	                             select Nuser_file,Nuser_filetype,member_id,member_type,UA_Action from HG_OA_NoticeUser a 
	                             inner join HG_OA_UserAction b on a.Nuser_ID=b.Nuser_ID
	                             inner join @tt c on a.Nuser_file=c.fileinfo and a.Nuser_filetype=c.filetype
	                             where member_type=0
                            insert into @t 
                                 select a.Nuser_file ,a.Nuser_filetype ,c.user_id ,0 ,b.UA_Action from HG_OA_NoticeUser a
                                 inner join HG_OA_UserAction b on a.Nuser_ID=b.Nuser_ID
                                 left join HG_oc_userInUserGroup c on a.member_id=c.group_id
	                             inner join @tt d on a.Nuser_file=d.fileinfo and a.Nuser_filetype=d.filetype
                                 where a.member_type=1
                            insert into @t 
                                 select a.Nuser_file ,a.Nuser_filetype ,c.user_id ,0 ,b.UA_Action from HG_OA_NoticeUser a
                                 inner join HG_OA_UserAction b on a.Nuser_ID=b.Nuser_ID
                                 left join HG_oc_userPosition c on a.member_id=c.position_id
	                             inner join @tt d on a.Nuser_file=d.fileinfo and a.Nuser_filetype=d.filetype
                                 where a.member_type=2
                            insert into @t 
                                 select a.Nuser_file ,a.Nuser_filetype ,c.user_id ,0 ,b.UA_Action from HG_OA_NoticeUser a
                                 inner join HG_OA_UserAction b on a.Nuser_ID=b.Nuser_ID
                                 left join HG_oc_userDepartment c on a.member_id=c.dept_id
	                             inner join @tt d on a.Nuser_file=d.fileinfo and a.Nuser_filetype=d.filetype
                                 where a.member_type=3
                            select distinct * from @t where NAction=@naction";
                    break;
                case "Firebird":
                    // Firebird delegates the same lookup to the HG_OA_ALLUSER procedure with the
                    // same three arguments. InsertInfo reads a memberid column from this result.
                    sql = @"select * from HG_OA_ALLUSER(@id,@type,@naction)";
                    break;
            }
            
            DataTable dt = dal.SelectCommand(sql, ht);
            return dt;
        }

        /// <summary>
        /// Returns the item's path and the shared timestamp joined by "|", with the time formatted
        /// by DateTime.ToString under the current culture. It returns this string even when no
        /// notice was inserted.
        /// </summary>
        public string InsertInfo(int id, int type, string NAction)
        {
            DataTable dt = SelectAllUser(id, type, NAction);
            // One timestamp is taken before the loop, so every notice from this call gets the same
            // NAction_time and the returned string carries that same value.
            DateTime time = DateTime.Now;
            if (type == 0)
            {
                HG_dms_fileEntity file = new HG_dms_fileEntity();
                HG_dms_fileLogic flogic = new HG_dms_fileLogic();
                // The file and its version are loaded once, before the loop, so every notice
                // copies the same name, path and version number.
                flogic.SelectCommandReader(file, id);
                HG_dms_versionEntity version = new HG_dms_versionEntity();
                HG_dms_versionLogic vlogic = new HG_dms_versionLogic();
                vlogic.SelectCommandByFileId(version, id);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // A fresh entity is made per row, because each one is inserted as its own
                    // record.
                    HG_OA_NoticeActionEntity action = new HG_OA_NoticeActionEntity();
                    action.NAction_fileid = file.file_id;
                    action.NAction_filetype = type;
                    action.NAction_fileparent = file.folder_id;
                    action.NAction_name = file.file_name;
                    action.NAction_path = file.file_path;
                    action.NAction_dirverPath = file.file_dirverPath;
                    action.NAction_version = version.version_num;
                    // memberid is null for groups, positions or departments without users. Such
                    // rows are skipped.
                    if (dt.Rows[i].IsNull("memberid"))
                        continue;
                    // memberid is parsed through its text, so a non-integer value throws
                    // FormatException, and notices inserted earlier in the loop stay in the table.
                    action.user_id = int.Parse(dt.Rows[i]["memberid"].ToString());
                    action.NAction_Action = NAction;
                    action.NAction_time = time;
                    // New notices start with flag 0 and NAction_userid 0.
                    action.NAction_flag = 0;
                    action.NAction_userid = 0;
                    this.InsertCommand(action);
                }
                return file.file_path+"|"+time.ToString();
            }
            else
            {
                // Any type other than 0 takes the folder branch. Here NAction_fileid and
                // NAction_fileparent both hold the folder's own id, and the version is empty.
                HG_dms_folderEntity folder = new HG_dms_folderEntity();
                HG_dms_folderLogic flogic = new HG_dms_folderLogic();
                flogic.SelectCommandReader(folder, id);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    HG_OA_NoticeActionEntity action = new HG_OA_NoticeActionEntity();
                    action.NAction_fileid = folder.folder_id;
                    action.NAction_filetype = type;
                    action.NAction_fileparent = folder.folder_id;
                    action.NAction_name = folder.folder_name;
                    action.NAction_path = folder.folder_path;
                    action.NAction_dirverPath = folder.folder_dirverPath;
                    action.NAction_version = "";
                    if (dt.Rows[i].IsNull("memberid"))
                        continue;
                    action.user_id = int.Parse(dt.Rows[i]["memberid"].ToString());
                    action.NAction_Action = NAction;
                    action.NAction_time = time;
                    action.NAction_flag = 0;
                    action.NAction_userid = 0;
                    this.InsertCommand(action);
                }
                // Same return format as the file branch, but using the folder's path.
                return folder.folder_path + "|" + time.ToString();
            }
        }

        #endregion
    }
}
