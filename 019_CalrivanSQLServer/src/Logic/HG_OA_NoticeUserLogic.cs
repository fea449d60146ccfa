/*
 * Manages the rows of HG_OA_NoticeUser. Each row ties a member to a notice file or folder. The
 * member is member_id, with member_type 0 to 3, which the joins below treat as user, user group,
 * position and department. The file or folder is Nuser_file, with Nuser_filetype 0 joining
 * HG_dms_file and 1 joining HG_dms_folder. Every method builds its SQL and a Hashtable of values
 * whose keys match the @-placeholders, then hands both to the one BaseDal, so the class keeps no
 * state beyond that DAL. Writes return affected-row counts, single-row reads fill a
 * caller-supplied entity or return an id, and list reads return DataTables joined to member-name
 * and HG_OA_UserAction tables.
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
    public class HG_OA_NoticeUserLogic
    {

        /// <summary>
        /// Each logic instance creates its own BaseDal; the reader-based methods below close every
        /// DbDataReader it hands them on every exit path.
        /// </summary>
        private BaseDal dal = new BaseDal();
        #region 功能方法
        /// <summary>
        /// 向数据库添加一个实体
        /// </summary>
        /// <param name="hg_oa_noticeuser">一个实体</param>
        /// <returns>添加成功的记录数.</returns>
        public int InsertCommand(HG_OA_NoticeUserEntity hg_oa_noticeuser)
        {
            // The table name passed here has to be the one the entity describes; the DAL's return
            // value is passed back unchanged as the count.
            int i = dal.InsertCommand(hg_oa_noticeuser, "HG_OA_NoticeUser");
            return i;

        }
        /// <summary>
        /// 向数据库更新一个实体
        /// </summary>
        /// <param name="hg_oa_noticeuser">一个实体</param>
        /// <returns>更新成功的记录数.</returns>
        public int UpdateCommand(HG_OA_NoticeUserEntity hg_oa_noticeuser)
        {
            // Same pairing of entity and table name as InsertCommand; the count comes straight
            // from the DAL.
            int i = dal.UpdateCommand(hg_oa_noticeuser, "HG_OA_NoticeUser");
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

            // A key and its @-placeholder in the SQL must be renamed together, since the Hashtable
            // is the only link between the method arguments and the statement.
            Hashtable ht = new Hashtable();
            ht["oldfileid"] = oldfileid;
            ht["oldfiletype"] = oldfiletype;
            ht["newfileid"] = newfileid;
            ht["newfiletype"] = newfiletype;

            // Repoints every member row of the old file/type pair in one statement; e.g. old 12/0
            // to new 30/1 moves all members of file 12 onto folder 30 and returns how many rows
            // moved, 0 when none matched.
            int i = dal.UpdateCommand("update HG_OA_NoticeUser set Nuser_file=@newfileid,Nuser_filetype=@newfiletype where Nuser_file=@oldfileid and Nuser_filetype=@oldfiletype", ht);
            return i;

        }
        /// <summary>
        /// 根据Nuser_file,Nuser_filetype 删除数据
        /// </summary>
        /// <param name="Nuser_file"></param>
        /// <param name="Nuser_filetype"></param>
        /// <returns></returns>
        public int DeleteCommand(string Nuser_file, string Nuser_filetype)
        {

            Hashtable ht = new Hashtable();
            ht["Nuser_file"] = Nuser_file;
            ht["Nuser_filetype"] = Nuser_filetype;
            // Removes every member row of that file or folder, not just one, and returns the
            // number deleted.
            int i = dal.DeleteCommand("delete from HG_OA_NoticeUser where Nuser_file=@Nuser_file and Nuser_filetype=@Nuser_filetype", ht);
            return i;

        }
        /// <summary>
        /// 根据Nuser_ID删除数据
        /// </summary>
        /// <param name="Nuser_ID"></param>
        /// <returns></returns>
        public int DeleteCommand(string Nuser_ID)
        {

            Hashtable ht = new Hashtable();
            ht["Nuser_ID"] = Nuser_ID;
            // Returns 0 when no row has this Nuser_ID.
            int i = dal.DeleteCommand("delete from HG_OA_NoticeUser where Nuser_ID=@Nuser_ID", ht);
            return i;

        }
        /// <summary>
        /// The where parameter limits the rows read; the fields come from the first row the DAL
        /// returns for that condition.
        /// </summary>
        public HG_OA_NoticeUserEntity SelectCommandReader(HG_OA_NoticeUserEntity hg_oa_noticeuser, string where)
        {
            // The where text is appended as raw SQL after " where " with no parameters; a null or
            // empty where reads the whole table, and only the first row the reader yields is used.
            DbDataReader dr = this.dal.SelectCommandReader("select * from HG_OA_NoticeUser" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
            // With no row, the entity comes back holding whatever values the caller put in it.
            if (dr.Read())
            {
                try
                {
                    // A NULL column reads as DBNull, whose ToString is empty, so NULL columns are
                    // skipped and keep the entity's prior value; the same check guards each field
                    // below.
                    if (!string.IsNullOrEmpty(dr["Nuser_ID"].ToString()))
                    {
                        // The value goes through its text form; non-numeric text makes
                        // Convert.ToInt32 throw, which lands in the catch below.
                        hg_oa_noticeuser.Nuser_ID = Convert.ToInt32(dr["Nuser_ID"].ToString());
                    }
                    
                    if (!string.IsNullOrEmpty(dr["member_id"].ToString()))
                    {
                        hg_oa_noticeuser.member_id = Convert.ToInt32(dr["member_id"].ToString());
                    }
                    
                    if (!string.IsNullOrEmpty(dr["member_type"].ToString()))
                    {
                        hg_oa_noticeuser.member_type = Convert.ToInt32(dr["member_type"].ToString());
                    }
                    
                    if (!string.IsNullOrEmpty(dr["Nuser_file"].ToString()))
                    {
                        hg_oa_noticeuser.Nuser_file = Convert.ToInt32(dr["Nuser_file"].ToString());
                    }
                    
                    if (!string.IsNullOrEmpty(dr["Nuser_filetype"].ToString()))
                    {
                        hg_oa_noticeuser.Nuser_filetype = Convert.ToInt32(dr["Nuser_filetype"].ToString());
                    }
                }
                catch (Exception e)
                {
                    // The reader is closed before rethrowing so a failed conversion does not leave
                    // it open.
                    dr.Close();
                    throw e;
                }
            }
            // Reached both after a row was copied and when no row was found.
            dr.Close();
            return hg_oa_noticeuser;
        }

        /// <summary>
        /// 根绝人、公告文件信息获取nuser_id
        /// </summary>
        /// <param name="member_id"></param>
        /// <param name="member_type"></param>
        /// <param name="Nuser_file"></param>
        /// <param name="Nuser_filetype"></param>
        /// <returns></returns>
        public int SelectNuserID(int member_id, int member_type, int Nuser_file, int Nuser_filetype)
        {
            // All four values must match; together a member and a file/type pair pick out the row
            // whose id is wanted.
            Hashtable ht = new Hashtable();
            ht["member_id"] = member_id;
            ht["member_type"] = member_type;
            ht["Nuser_file"] = Nuser_file;
            ht["Nuser_filetype"] = Nuser_filetype;
            DbDataReader dr = this.dal.SelectCommandReader(@"select * from HG_OA_NoticeUser 
                                                           where member_id=@member_id and member_type=@member_type
                                                           and Nuser_file=@Nuser_file and Nuser_filetype=@Nuser_filetype",ht);
            // Only the first matching row is read; 0 stands for not found, so callers cannot tell
            // a missing row from one whose Nuser_ID is NULL or really is 0.
            if (dr.Read())
            {
                try
                {
                    if (!string.IsNullOrEmpty(dr["Nuser_ID"].ToString()))
                    {
                        int nuserId = Convert.ToInt32(dr["Nuser_ID"].ToString());
                        // Each return path closes the reader itself because there is no finally
                        // block.
                        dr.Close();
                        return nuserId;
                    }
                    dr.Close();
                    return 0;
                }
                catch (Exception e)
                {
                    dr.Close();
                    throw e;
                }
            }
            else
            {
                dr.Close();
                return 0;

            }
        }
        /// <summary>
        /// 获取我自己的公告文件(因为member_type=0也包括用户组、职位部门的，需要防止重复)
        /// </summary>
        /// <param name="userid">用户id</param>
        /// <returns></returns>
        public DataTable MyAllFile(int userid)
        {
            // The one @userid value feeds all eight branches of the union below.
            Hashtable ht = new Hashtable();
            ht["userid"] = userid;
            // Eight branches, two per member_type: the user directly (0), or through
            // HG_oc_userInUserGroup (1), HG_oc_userPosition (2) or HG_oc_userDepartment (3). Each
            // pair returns files as type 0 and folders as type 1, with versionnum ''. UNION drops
            // identical rows, so a file shared both directly and through a group comes back once,
            // yet a file with several versions or comments yields several rows. The inner join to
            // HG_OA_UserAction keeps only members with an action row, and the WHERE on e.user_id
            // drops rows the position or department left joins did not match.
            string sqlquery = @"select 0 type,b.file_id id,b.file_path path,b.file_dirverPath dirverPath,b.file_name name,c.version_num versionnum,
                            d.comment_content commentcontent from HG_OA_NoticeUser a
                            inner join HG_OA_UserAction f on a.Nuser_ID=f.Nuser_ID
                            inner join HG_dms_file b on a.nuser_file=b.file_id and a.nuser_filetype=0
                            left join HG_dms_version c on b.file_id=c.file_id
                            left join HG_dms_filecomment d on b.file_id=d.file_id
                            where a.member_type=0 and a.member_id=@userid
                            union  
                            select 1 type,b.folder_id id,b.folder_path path,b.folder_dirverPath dirverPath,b.folder_name,'' versionnum,
                             d.comment_content commentcontent from HG_OA_NoticeUser a
                            inner join HG_OA_UserAction f on a.Nuser_ID=f.Nuser_ID
                            inner join HG_dms_folder b on a.nuser_file=b.folder_id and a.nuser_filetype=1
                            left join HG_dms_foldercomment d on b.folder_id=d.folder_id
                            where a.member_type=0 and a.member_id=@userid
                            union
                            select 0 type,b.file_id id,b.file_path path,b.file_dirverPath dirverPath,b.file_name name,c.version_num versionnum,
                            d.comment_content commentcontent from HG_OA_NoticeUser a
                            inner join HG_OA_UserAction f on a.Nuser_ID=f.Nuser_ID
                            inner join HG_dms_file b on a.nuser_file=b.file_id and a.nuser_filetype=0
                            left join HG_dms_version c on b.file_id=c.file_id
                            left join HG_dms_filecomment d on b.file_id=d.file_id
                            inner join HG_oc_userInUserGroup e on a.member_id=e.group_id
                            where a.member_type=1 and e.user_id=@userid
                            union  
                            select 1 type,b.folder_id id,b.folder_path path,b.folder_dirverPath dirverPath,b.folder_name,'' versionnum,
                             d.comment_content commentcontent from HG_OA_NoticeUser a
                            inner join HG_OA_UserAction f on a.Nuser_ID=f.Nuser_ID
                            inner join HG_dms_folder b on a.nuser_file=b.folder_id and a.nuser_filetype=1
                            left join HG_dms_foldercomment d on b.folder_id=d.folder_id
                            inner join HG_oc_userInUserGroup e on a.member_id=e.group_id
                            where a.member_type=1 and e.user_id=@userid
                            union  
                            select 0 type,b.file_id id,b.file_path path,b.file_dirverPath dirverPath,b.file_name name,c.version_num versionnum,
                            d.comment_content commentcontent from HG_OA_NoticeUser a
                            inner join HG_OA_UserAction f on a.Nuser_ID=f.Nuser_ID
                            inner join HG_dms_file b on a.nuser_file=b.file_id and a.nuser_filetype=0
                            left join HG_dms_version c on b.file_id=c.file_id
                            left join HG_dms_filecomment d on b.file_id=d.file_id
                            left join HG_oc_userPosition e on a.member_id=e.position_id
                            where a.member_type=2 and e.user_id=@userid
                            union  
                            select 1 type,b.folder_id id,b.folder_path path,b.folder_dirverPath dirverPath,b.folder_name,'' versionnum,
                             d.comment_content commentcontent from HG_OA_NoticeUser a
                            inner join HG_OA_UserAction f on a.Nuser_ID=f.Nuser_ID
                            inner join HG_dms_folder b on a.nuser_file=b.folder_id and a.nuser_filetype=1
                            left join HG_dms_foldercomment d on b.folder_id=d.folder_id
                            left join HG_oc_userPosition e on a.member_id=e.position_id
                            where a.member_type=2 and e.user_id=@userid
                            union
                            select 0 type,b.file_id id,b.file_path path,b.file_dirverPath dirverPath,b.file_name name,c.version_num versionnum,
                            d.comment_content commentcontent from HG_OA_NoticeUser a
                            inner join HG_OA_UserAction f on a.Nuser_ID=f.Nuser_ID
                            inner join HG_dms_file b on a.nuser_file=b.file_id and a.nuser_filetype=0
                            left join HG_dms_version c on b.file_id=c.file_id
                            left join HG_dms_filecomment d on b.file_id=d.file_id
                            left join HG_oc_userDepartment e on a.member_id=e.dept_id
                            where a.member_type=3 and e.user_id=@userid
                            union  
                            select 1 type,b.folder_id id,b.folder_path path,b.folder_dirverPath dirverPath,b.folder_name,'' versionnum,
                             d.comment_content commentcontent from HG_OA_NoticeUser a
                            inner join HG_OA_UserAction f on a.Nuser_ID=f.Nuser_ID
                            inner join HG_dms_folder b on a.nuser_file=b.folder_id and a.nuser_filetype=1
                            left join HG_dms_foldercomment d on b.folder_id=d.folder_id
                            left join HG_oc_userDepartment e on a.member_id=e.dept_id
                            where a.member_type=3 and e.user_id=@userid";
            // Columns are type, id, path, dirverPath, name, versionnum and commentcontent; a union
            // takes its column names from the first branch, so the folder branches' unaliased
            // folder_name still lands under name.
            DataTable dt = dal.SelectCommand(sqlquery, ht);
            return dt;
        }

        /// <summary>
        /// 获取某个公告文件的所有可查看用户信息
        /// </summary>
        /// <param name="fileid"></param>
        /// <param name="filetype"></param>
        /// <returns></returns>
        public DataTable SelectAllUser(int fileid, int filetype)
        {
            Hashtable ht = new Hashtable();
            ht["fileid"] = fileid;
            ht["filetype"] = filetype;
            // Four branches, one per member_type, each joining the table that names that kind of
            // member, so name holds a user's real name, a group, position or department name. A
            // member_id with no match in its table, or a member_type outside 0 to 3, leaves the
            // row out.
            string sqlcmd = @"select a.Nuser_id,a.member_id,a.member_type ,b.user_realName name from HG_OA_NoticeUser a 
                        inner join HG_oc_user b on a.member_id=b.user_id and a.member_type=0
                        where a.Nuser_file=@fileid and a.Nuser_filetype=@filetype
                        union
                        select a.Nuser_id,a.member_id,a.member_type ,b.group_name name from HG_OA_NoticeUser a 
                        inner join HG_oc_userGroup b on a.member_id=b.group_id and a.member_type=1
                        where a.Nuser_file=@fileid and a.Nuser_filetype=@filetype
                        union
                        select a.Nuser_id,a.member_id,a.member_type ,b.position_name name from HG_OA_NoticeUser a 
                        inner join HG_oc_position b on a.member_id=b.position_id and a.member_type=2
                        where a.Nuser_file=@fileid and a.Nuser_filetype=@filetype
                        union
                        select a.Nuser_id,a.member_id,a.member_type ,b.dept_name name from HG_OA_NoticeUser a 
                        inner join HG_oc_department b on a.member_id=b.dept_id and a.member_type=3
                        where a.Nuser_file=@fileid and a.Nuser_filetype=@filetype";
            // Columns are Nuser_id, member_id, member_type and name, with duplicate rows removed
            // by UNION.
            DataTable dt = dal.SelectCommand(sqlcmd, ht);
            return dt;
        }
        /// <summary>
        /// 查询Nuser
        /// </summary>
        /// <param name="fileid"></param>
        /// <param name="filetype"></param>
        /// <returns></returns>
        public DataTable SelectUser(int fileid, int filetype)
        {
            Hashtable ht = new Hashtable();
            ht["fileid"] = fileid;
            ht["filetype"] = filetype;
            // Plain rows for one file or folder, without the name joins of SelectAllUser, so
            // members missing from the name tables are still listed.
            string sqlcmd = @"select * from HG_OA_NoticeUser where Nuser_file=@fileid and Nuser_filetype=@filetype";
            DataTable dt = dal.SelectCommand(sqlcmd, ht);
            return dt;
        }


        /// <summary>
        /// 根据公告文件id获取Nuser_id
        /// </summary>
        /// <param name="fileid"></param>
        /// <param name="filetype"></param>
        /// <returns></returns>
        public DataTable GetActionByFile(int fileid, int filetype)
        {
            Hashtable ht = new Hashtable();
            ht["fileid"] = fileid;
            ht["filetype"] = filetype;
            // Same four branches as SelectAllUser plus a left join to HG_OA_UserAction: a member
            // with no action row appears once with UA_Action NULL, and one with several actions
            // appears once per distinct action.
            DataTable dt = dal.SelectCommand(@"select a.Nuser_id,a.member_id,a.member_type ,b.user_realName name,c.UA_Action from HG_OA_NoticeUser a 
                                            inner join HG_oc_user b on a.member_id=b.user_id and a.member_type=0
                                            left join HG_OA_UserAction c on a.Nuser_ID=c.Nuser_ID
                                            where a.Nuser_file=@fileid and a.Nuser_filetype=@filetype
                                            union
                                            select a.Nuser_id,a.member_id,a.member_type ,b.group_name name,c.UA_Action from HG_OA_NoticeUser a 
                                            inner join HG_oc_userGroup b on a.member_id=b.group_id and a.member_type=1
                                            left join HG_OA_UserAction c on a.Nuser_ID=c.Nuser_ID
                                            where a.Nuser_file=@fileid and a.Nuser_filetype=@filetype
                                            union
                                            select a.Nuser_id,a.member_id,a.member_type ,b.position_name name,c.UA_Action from HG_OA_NoticeUser a 
                                            inner join HG_oc_position b on a.member_id=b.position_id and a.member_type=2
                                            left join HG_OA_UserAction c on a.Nuser_ID=c.Nuser_ID
                                            where a.Nuser_file=@fileid and a.Nuser_filetype=@filetype
                                            union
                                            select a.Nuser_id,a.member_id,a.member_type ,b.dept_name name,c.UA_Action from HG_OA_NoticeUser a 
                                            inner join HG_oc_department b on a.member_id=b.dept_id and a.member_type=3
                                            left join HG_OA_UserAction c on a.Nuser_ID=c.Nuser_ID
                                            where a.Nuser_file=@fileid and a.Nuser_filetype=@filetype"
                                     , ht);
            return dt;
        }


        #endregion
    }
}
