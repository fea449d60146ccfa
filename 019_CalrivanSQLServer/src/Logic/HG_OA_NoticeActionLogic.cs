/*
 * Keeps the HG_OA_NoticeAction table of per-user notices about files and folders. It has plain
 * insert, update, delete and first-row reads, plus a per-user listing that joins in the sender's
 * real name. The InsertInfo methods fan a notice out to subscribers. Each one calls SelectAllUser
 * to find who subscribed to the action on the item or any folder above it, loads the file (with
 * its version) or the folder, and inserts one row per member with flag 0 and the session user as
 * sender. It then sends one UDP message through disktree. InsertInfo2 and InsertInfo3 also build
 * the stored paths from a caller-given path, using the IP-to-drive-name table from Mlogic.
 */
using System;
using System.Linq;
using System.Data.Common;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Dal;

namespace Calrivan.SQLServer.Logic
{
    public class HG_OA_NoticeActionLogic
    {
        /// <summary>
        /// Shared by every method. The InsertInfo methods also insert through it, by calling
        /// InsertCommand once per recipient.
        /// </summary>
        private BaseDal dal = new BaseDal();

        #region 插入行为表
        public int InsertCommand(HG_OA_NoticeActionEntity hg_oa_noticeaction)
        {
            return dal.InsertCommand(hg_oa_noticeaction, "HG_OA_NoticeAction", null, null);
        }
        #endregion
        #region 更新行为表
        public int UpdateCommand(HG_OA_NoticeActionEntity hg_oa_noticeaction)
        {
            return dal.UpdateCommand(hg_oa_noticeaction, "HG_OA_NoticeAction", null, null);
        }

        /// <summary>
        /// This overload changes only the flag of one row, found by NAction_ID. It is the way to
        /// move a notice from flag 0 to another value without rewriting its other columns.
        /// </summary>
        public int UpdateCommand(string NAction_ID, int NAction_flag)
        {
            string sql = "Update HG_OA_NoticeAction set NAction_flag=@NAction_flag where NAction_ID=@NAction_ID";
            System.Collections.Hashtable has = new System.Collections.Hashtable();
            // The keys match the placeholders without the @ sign, as in DeleteCommand.
            has["NAction_ID"] = NAction_ID;
            has["NAction_flag"] = NAction_flag;
            return dal.UpdateCommand(sql, has, null, null);
        }
        #endregion
        #region 删除行为表
        public int DeleteCommand(string NAction_ID)
        {
            String sql = "delete from HG_OA_NoticeAction where NAction_ID=@NAction_ID";
            System.Collections.Hashtable has = new System.Collections.Hashtable();
            has["NAction_ID"] = NAction_ID;
            return dal.DeleteCommand(sql, has, null, null);
        }
        #endregion

        #region 行为列表
        public HG_OA_NoticeActionEntity SelectCommandReader(HG_OA_NoticeActionEntity hg_oa_noticeaction, string where)
        {
            // The where text is appended as raw SQL after " where ". For example, "NAction_ID=3"
            // gives "select * from HG_OA_NoticeAction where NAction_ID=3". A null or empty value
            // selects the whole table, of which only the first row is used.
            DbDataReader reader = dal.SelectCommandReader("select * from HG_OA_NoticeAction" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
            // If no row is returned, the entity comes back unchanged.
            if (reader.Read())
            {
                try
                {
                    // Columns whose text is empty (NULL) are skipped, so the entity keeps whatever
                    // value it already had for them.
                    if (!string.IsNullOrEmpty(reader["NAction_ID"].ToString()))
                    {
                        hg_oa_noticeaction.NAction_ID = Convert.ToInt32(reader["NAction_ID"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["NAction_fileid"].ToString()))
                    {
                        hg_oa_noticeaction.NAction_fileid = Convert.ToInt32(reader["NAction_fileid"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["NAction_filetype"].ToString()))
                    {
                        hg_oa_noticeaction.NAction_filetype = Convert.ToInt32(reader["NAction_filetype"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["NAction_fileparent"].ToString()))
                    {
                        hg_oa_noticeaction.NAction_fileparent = Convert.ToInt32(reader["NAction_fileparent"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["NAction_name"].ToString()))
                    {
                        hg_oa_noticeaction.NAction_name = Convert.ToString(reader["NAction_name"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["NAction_path"].ToString()))
                    {
                        hg_oa_noticeaction.NAction_path = Convert.ToString(reader["NAction_path"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["NAction_dirverPath"].ToString()))
                    {
                        hg_oa_noticeaction.NAction_dirverPath = Convert.ToString(reader["NAction_dirverPath"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["NAction_version"].ToString()))
                    {
                        hg_oa_noticeaction.NAction_version = Convert.ToString(reader["NAction_version"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["user_id"].ToString()))
                    {
                        hg_oa_noticeaction.user_id = Convert.ToInt32(reader["user_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["NAction_Action"].ToString()))
                    {
                        hg_oa_noticeaction.NAction_Action = Convert.ToString(reader["NAction_Action"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["NAction_time"].ToString()))
                    {
                        hg_oa_noticeaction.NAction_time = Convert.ToDateTime(reader["NAction_time"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["NAction_flag"].ToString()))
                    {
                        hg_oa_noticeaction.NAction_flag = Convert.ToInt32(reader["NAction_flag"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["NAction_userid"].ToString()))
                    {
                        hg_oa_noticeaction.NAction_userid = Convert.ToInt32(reader["NAction_userid"].ToString());
                    }
                }
                catch (Exception ex)
                {
                    // The reader is closed before a conversion error is rethrown; otherwise it
                    // would stay open, because the Close below is not reached.
                    reader.Close();
                    throw ex;
                }
            }
            reader.Close();
            return hg_oa_noticeaction;
        }
        public System.Data.DataTable SelectNotices(int userid, int NAction_flag)
        {
            System.Collections.Hashtable has = new System.Collections.Hashtable();
            // NAction_flag is always added to the Hashtable, even when the flag-2 query has no
            // @NAction_flag placeholder.
            has["userid"] = userid;
            has["NAction_flag"] = NAction_flag;
           string sql = ""; 
           // A flag of 2 lists all of the user's notices whatever their flag; any other value
           // lists only rows with that flag. Both queries rename columns (id, type, name, path,
           // dirverPath, num, realName), add a constant dirchange of 0, and sort newest first. The
           // left join keeps notices whose sender has no HG_oc_user row, with realName NULL.
           if (NAction_flag==2)
            {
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
            System.Data.DataTable dt = dal.SelectCommand(sql, has);
            return dt;
        }
        #endregion
        #region 用户数据
        /// <summary>
        /// Returns one row per subscription that matches NAction on the item or any folder above
        /// it. The columns are fileinfo, filetype, memberid, membertype and NAction. In the SQL,
        /// type 0 looks id up in HG_dms_file and type 1 looks it up in HG_dms_folder.
        /// </summary>
        public System.Data.DataTable SelectAllUser(int id, int type,string NAction)
        {
            System.Collections.Hashtable has = new System.Collections.Hashtable();
            has["id"] = id;
            has["type"] = type;
            has["NAction"] = NAction;
            string sql = "";
            // The SQL Server branch does the work in a single batch. The Firebird branch calls
            // HG_OA_ALLUSER with the same three parameters.
            switch (global::SQLServer.Session.Session.GetcfgType)
            {
                case "SQLServer":
                    // @tt is seeded with the item itself: a file with its folder as parent, or a
                    // folder with its parent. The loop then adds each parent folder until an
                    // insert adds no rows, so file 7 in folder 3 under folder 1 gives (7,0), (3,1)
                    // and (1,1). @t gathers subscriptions on those items: direct users
                    // (member_type 0), then group, position and department members, each expanded
                    // to user ids with membertype 0. DISTINCT removes only identical rows, so a
                    // user subscribed on both the file and its folder appears twice.
                    sql =
                        @"declare @tt table(fileinfo int, filetype int,parentid int)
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
                    sql ="select * from HG_OA_ALLUSER(@id,@type,@naction)";
                    break;
                default:
                    break;
            }
            System.Data.DataTable dt = dal.SelectCommand(sql, has);
            return dt;
        }



        /// <summary>
        /// Used only to build the UDP message that each InsertInfo method sends after its inserts.
        /// </summary>
        SQLServerDAL.DiskOperation.DiskDatatable disktree = new SQLServerDAL.DiskOperation.DiskDatatable();
      
        public void  InsertInfo( int id, int type, string NAction)
        {
            
            // Subscribers are resolved first. An empty result still loads the item and sends the
            // message, but inserts nothing.
            System.Data.DataTable dt = SelectAllUser(id, type, NAction);
            // The same timestamp goes on every inserted row and into the UDP message, so all of
            // them carry the same time.
            DateTime dtime = DateTime.Now;

            if (type == 0)
            {
                HG_dms_fileEntity hg_dms_file = new HG_dms_fileEntity();
                HG_dms_fileLogic logicfile = new HG_dms_fileLogic();
                // The file row and its version are loaded once and copied into every notice row.
                logicfile.SelectCommandReader(hg_dms_file,id);
                HG_dms_versionEntity version = new HG_dms_versionEntity();
                HG_dms_versionLogic logicversion = new HG_dms_versionLogic();
                logicversion.SelectCommandByFileId(version, id);
                // The entity is filled before the memberid check, so a skipped row just discards
                // the entity that was built.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    HG_OA_NoticeActionEntity hg_oa_notice = new HG_OA_NoticeActionEntity();
                    hg_oa_notice.NAction_fileid = hg_dms_file.file_id;	
                    hg_oa_notice.NAction_filetype = type;
                    hg_oa_notice.NAction_fileparent = hg_dms_file.folder_id;	
                    hg_oa_notice.NAction_name = hg_dms_file.file_name;	
                    hg_oa_notice.NAction_path = hg_dms_file.file_path;	
                    hg_oa_notice.NAction_dirverPath = hg_dms_file.file_dirverPath;	
                    hg_oa_notice.NAction_version = version.version_num;
                    // memberid comes from left joins; it is null for groups, positions or
                    // departments without users. Such rows are skipped.
                    if (dt.Rows[i].IsNull("memberid"))
                        continue;
                    // memberid is parsed from its text, so a non-numeric value would throw
                    // part-way, after earlier rows were already inserted.
                    hg_oa_notice.user_id = int.Parse(dt.Rows[i]["memberid"].ToString());
                    hg_oa_notice.NAction_Action = NAction;
                    hg_oa_notice.NAction_time = dtime;	
                    // Each fanned-out row starts at flag 0, which SelectNotices(userid, 0) lists
                    // and UpdateCommand(string, int) can change.
                    hg_oa_notice.NAction_flag = 0;
                    // The sender is the current session user; SelectNotices later joins this id to
                    // HG_oc_user to get realName.
                    hg_oa_notice.NAction_userid = global::SQLServer.Session.Session.GetUserValue.user_id;
                    InsertCommand(hg_oa_notice);
                    
                }
                // One message is sent per call, after the loop, built by SendKey from 76 and the
                // stored file_path joined to the timestamp with "|", and addressed to
                // Session.remoteIP.
                global::SQLServer.Session.Session.udpScocket.SendMsg(disktree.SendKey(76,  hg_dms_file.file_path+"|"+dtime.ToString()), global::SQLServer.Session.Session.remoteIP);
            }
            else
            {
                HG_dms_folderEntity hg_dms_folder = new HG_dms_folderEntity();
                HG_dms_folderLogic logicfolder = new HG_dms_folderLogic();
                logicfolder.SelectCommandReader(hg_dms_folder,id);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    HG_OA_NoticeActionEntity hg_oa_notice = new HG_OA_NoticeActionEntity();
                    hg_oa_notice.NAction_fileid = hg_dms_folder.folder_id;	
                    hg_oa_notice.NAction_filetype = type;
                    // For folders, fileparent holds the folder's own id rather than its parent's,
                    // and version is left empty.
                    hg_oa_notice.NAction_fileparent = hg_dms_folder.folder_id;	
                    hg_oa_notice.NAction_name = hg_dms_folder.folder_name;	
                    hg_oa_notice.NAction_path = hg_dms_folder.folder_path;	
                    hg_oa_notice.NAction_dirverPath = hg_dms_folder.folder_dirverPath;	
                    hg_oa_notice.NAction_version ="";
                    if (dt.Rows[i].IsNull("memberid"))
                        continue;
                    hg_oa_notice.user_id = int.Parse(dt.Rows[i]["memberid"].ToString());
                    hg_oa_notice.NAction_Action = NAction;
                    hg_oa_notice.NAction_time = dtime;	
                    hg_oa_notice.NAction_flag = 0;
                    hg_oa_notice.NAction_userid = global::SQLServer.Session.Session.GetUserValue.user_id;
                    InsertCommand(hg_oa_notice);
                    
                    
                }
                // Same message as the file branch, but built from the folder's stored folder_path.
                global::SQLServer.Session.Session.udpScocket.SendMsg(disktree.SendKey(76, hg_dms_folder.folder_path+"|"+dtime.ToString()), global::SQLServer.Session.Session.remoteIP);
            }
        }


        /// <summary>
        /// The path argument is a directory in IP form. NAction_path stores it with the item name
        /// appended, and NAction_dirverPath stores it with the mapped IP replaced by the drive
        /// name. For example, a path of "\\SRV1\docs", a mapping of "\\SRV1" to "Z:" and a file
        /// "a.txt" give "\\SRV1\docs\a.txt" and "Z:\docs\a.txt".
        /// </summary>
        public void InsertInfo2(int id, int type, string NAction,string path)
        {
            System.Data.DataTable dt = SelectAllUser(id, type, NAction);
            DateTime dtime = DateTime.Now;
            if (type == 0)
            {
                // Mlogic is a field whose initializer runs before any method, so it is ready even
                // though it is declared further down.
                System.Data.DataTable dt1 = Mlogic.HG_DriveReturn();
                string newdrive = "";
                string oldM_IP = "";
                // If several mapping rows match, the last one wins. If none match, the path is
                // stored as it is.
                for (int h = 0; h < dt1.Rows.Count; h++)
                {
                    // The IP may appear anywhere in path as a substring, and Replace later swaps
                    // every occurrence of it.
                    if (path.IndexOf(dt1.Rows[h]["HG_M_IP"].ToString()) > -1)
                    {
                        oldM_IP = dt1.Rows[h]["HG_M_IP"].ToString();
                        newdrive = dt1.Rows[h]["HG_M_Name"].ToString();
                    }
                }
                HG_dms_fileEntity hg_dms_file = new HG_dms_fileEntity();
                HG_dms_fileLogic logicfile = new HG_dms_fileLogic();
                logicfile.SelectCommandReader(hg_dms_file, id);
                HG_dms_versionEntity version = new HG_dms_versionEntity();
                HG_dms_versionLogic logicversion = new HG_dms_versionLogic();
                logicversion.SelectCommandByFileId(version, id);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    HG_OA_NoticeActionEntity hg_oa_notice = new HG_OA_NoticeActionEntity();
                    hg_oa_notice.NAction_fileid = hg_dms_file.file_id;
                    hg_oa_notice.NAction_filetype = type;
                    hg_oa_notice.NAction_fileparent = hg_dms_file.folder_id;
                    hg_oa_notice.NAction_name = hg_dms_file.file_name;
                    hg_oa_notice.NAction_path = path + "\\" + hg_dms_file.file_name;
                    // With no matching row, oldM_IP stays empty and both stored paths use the
                    // caller's path unchanged.
                    hg_oa_notice.NAction_dirverPath = (oldM_IP != "" ? path.Replace(oldM_IP, newdrive) : path) + "\\" + hg_dms_file.file_name;
                    hg_oa_notice.NAction_version = version.version_num;
                    if (dt.Rows[i].IsNull("memberid"))
                        continue;
                    hg_oa_notice.user_id = int.Parse(dt.Rows[i]["memberid"].ToString());
                    hg_oa_notice.NAction_Action = NAction;
                    hg_oa_notice.NAction_time = dtime;
                    hg_oa_notice.NAction_flag = 0;
                    hg_oa_notice.NAction_userid = global::SQLServer.Session.Session.GetUserValue.user_id;
                    InsertCommand(hg_oa_notice);

                }
                // The message uses the file's stored file_path, not the caller-given path.
                global::SQLServer.Session.Session.udpScocket.SendMsg(disktree.SendKey(76, hg_dms_file.file_path + "|" + dtime.ToString()), global::SQLServer.Session.Session.remoteIP);
            }
            else
            {
                // The folder branch repeats the same IP match against a fresh copy of the mapping
                // table.
                System.Data.DataTable dt2 = Mlogic.HG_DriveReturn();
               string newdrive1 = "";
                string oldM_IP1 = "";
                for (int h = 0; h < dt2.Rows.Count; h++)
                {
                    if (path.IndexOf(dt2.Rows[h]["HG_M_IP"].ToString()) > -1)
                    {
                        oldM_IP1 = dt2.Rows[h]["HG_M_IP"].ToString();
                        newdrive1 = dt2.Rows[h]["HG_M_Name"].ToString();
                    }
                }
                HG_dms_folderEntity hg_dms_folder = new HG_dms_folderEntity();
                HG_dms_folderLogic logicfolder = new HG_dms_folderLogic();
                logicfolder.SelectCommandReader(hg_dms_folder, id);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    HG_OA_NoticeActionEntity hg_oa_notice = new HG_OA_NoticeActionEntity();
                    hg_oa_notice.NAction_fileid = hg_dms_folder.folder_id;
                    hg_oa_notice.NAction_filetype = type;
                    hg_oa_notice.NAction_fileparent = hg_dms_folder.folder_id;
                    hg_oa_notice.NAction_name = hg_dms_folder.folder_name;
                    hg_oa_notice.NAction_path = path + "\\" + hg_dms_folder.folder_name;
                    // Same mapping as the file branch, with the folder name appended.
                    hg_oa_notice.NAction_dirverPath = (oldM_IP1 != "" ? path.Replace(oldM_IP1, newdrive1) : path) + "\\" + hg_dms_folder.folder_name;
                    hg_oa_notice.NAction_version = "";
                    if (dt.Rows[i].IsNull("memberid"))
                        continue;
                    hg_oa_notice.user_id = int.Parse(dt.Rows[i]["memberid"].ToString());
                    hg_oa_notice.NAction_Action = NAction;
                    hg_oa_notice.NAction_time = dtime;
                    hg_oa_notice.NAction_flag = 0;
                    hg_oa_notice.NAction_userid = global::SQLServer.Session.Session.GetUserValue.user_id;
                    InsertCommand(hg_oa_notice);


                }
                // Built from the stored folder_path, as in InsertInfo.
                global::SQLServer.Session.Session.udpScocket.SendMsg(disktree.SendKey(76, hg_dms_folder.folder_path + "|" + dtime.ToString()), global::SQLServer.Session.Session.remoteIP);
            }
        }
        /// <summary>
        /// Provides the mapping table, with HG_M_IP and HG_M_Name columns, to InsertInfo2 and
        /// InsertInfo3.
        /// </summary>
        HG_MappingInfoLogic Mlogic = new HG_MappingInfoLogic();
        /// <summary>
        /// This is the reverse of InsertInfo2: path comes in drive form. NAction_dirverPath stores
        /// it as given plus the name, and NAction_path gets the drive name replaced by the IP. For
        /// example, "Z:\docs" with a mapping of "Z:" to "\\SRV1" and a file "a.txt" gives
        /// "\\SRV1\docs\a.txt".
        /// </summary>
        public void InsertInfo3(int id, int type, string NAction, string path)
        {
            // The mapping is resolved before the subscriber lookup, unlike InsertInfo2; the two
            // steps do not depend on each other, so the outcome is the same.
            System.Data.DataTable dt1 = Mlogic.HG_DriveReturn();
            string newdrive = "";
            string oldM_IP = "";
            for (int h = 0; h < dt1.Rows.Count; h++)
            {
                // Matching is on the drive name here, unlike InsertInfo2, which matches on the IP.
                // The same rules apply: the last match wins, and if nothing matches, the path is
                // stored as it is.
                if (path.IndexOf(dt1.Rows[h]["HG_M_Name"].ToString()) > -1)
                {
                    oldM_IP = dt1.Rows[h]["HG_M_IP"].ToString();
                    newdrive = dt1.Rows[h]["HG_M_Name"].ToString();
                }
            }
            // Subscribers are found the same way as in the other InsertInfo methods.
            System.Data.DataTable dt = SelectAllUser(id, type, NAction);
            DateTime dtime = DateTime.Now;

            if (type == 0)
            {
                HG_dms_fileEntity hg_dms_file = new HG_dms_fileEntity();
                HG_dms_fileLogic logicfile = new HG_dms_fileLogic();
                logicfile.SelectCommandReader(hg_dms_file, id);
                HG_dms_versionEntity version = new HG_dms_versionEntity();
                HG_dms_versionLogic logicversion = new HG_dms_versionLogic();
                logicversion.SelectCommandByFileId(version, id);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    HG_OA_NoticeActionEntity hg_oa_notice = new HG_OA_NoticeActionEntity();
                    hg_oa_notice.NAction_fileid = hg_dms_file.file_id;
                    hg_oa_notice.NAction_filetype = type;
                    hg_oa_notice.NAction_fileparent = hg_dms_file.folder_id;
                    hg_oa_notice.NAction_name = hg_dms_file.file_name;
                    // With no match, newdrive is empty and path is used unchanged.
                    hg_oa_notice.NAction_path = (newdrive != "" ? path.Replace(newdrive, oldM_IP) : path) + "\\" + hg_dms_file.file_name;
                    hg_oa_notice.NAction_dirverPath = path + "\\" + hg_dms_file.file_name;
                    hg_oa_notice.NAction_version = version.version_num;
                    if (dt.Rows[i].IsNull("memberid"))
                        continue;
                    hg_oa_notice.user_id = int.Parse(dt.Rows[i]["memberid"].ToString());
                    hg_oa_notice.NAction_Action = NAction;
                    hg_oa_notice.NAction_time = dtime;
                    hg_oa_notice.NAction_flag = 0;
                    hg_oa_notice.NAction_userid = global::SQLServer.Session.Session.GetUserValue.user_id;
                    InsertCommand(hg_oa_notice);

                }
                // The message again comes from the stored file_path and the shared timestamp.
                global::SQLServer.Session.Session.udpScocket.SendMsg(disktree.SendKey(76, hg_dms_file.file_path + "|" + dtime.ToString()), global::SQLServer.Session.Session.remoteIP);
            }
            else
            {
                HG_dms_folderEntity hg_dms_folder = new HG_dms_folderEntity();
                HG_dms_folderLogic logicfolder = new HG_dms_folderLogic();
                logicfolder.SelectCommandReader(hg_dms_folder, id);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    HG_OA_NoticeActionEntity hg_oa_notice = new HG_OA_NoticeActionEntity();
                    hg_oa_notice.NAction_fileid = hg_dms_folder.folder_id;
                    hg_oa_notice.NAction_filetype = type;
                    hg_oa_notice.NAction_fileparent = hg_dms_folder.folder_id;
                    hg_oa_notice.NAction_name = hg_dms_folder.folder_name;
                    // The same reverse mapping, with the folder name appended.
                    hg_oa_notice.NAction_path = (newdrive != "" ? path.Replace(newdrive, oldM_IP) : path) + "\\" + hg_dms_folder.folder_name;
                    hg_oa_notice.NAction_dirverPath = path + "\\" + hg_dms_folder.folder_name;
                    hg_oa_notice.NAction_version = "";
                    if (dt.Rows[i].IsNull("memberid"))
                        continue;
                    hg_oa_notice.user_id = int.Parse(dt.Rows[i]["memberid"].ToString());
                    hg_oa_notice.NAction_Action = NAction;
                    hg_oa_notice.NAction_time = dtime;
                    hg_oa_notice.NAction_flag = 0;
                    hg_oa_notice.NAction_userid = global::SQLServer.Session.Session.GetUserValue.user_id;
                    InsertCommand(hg_oa_notice);


                }
                // One message per call, built from the stored folder_path.
                global::SQLServer.Session.Session.udpScocket.SendMsg(disktree.SendKey(76, hg_dms_folder.folder_path + "|" + dtime.ToString()), global::SQLServer.Session.Session.remoteIP);
            }
        }
        #endregion
    }
}
