/*
 * Reads and writes HG_dms_folderrecord rows, where the type column decides whether fileid refers
 * to an HG_dms_file row (0) or an HG_dms_folder row (1). Two single-row readers fill an entity the
 * caller supplies, one by fileid and one by newfilename. Several listing methods first check
 * whether the user belongs to the system Administrators group; if so they set @userID to 0, which
 * drops the per-user filter. DeleteFileRecord wraps its delete in a SQL Server or a Firebird
 * transaction, depending on the configured database type. SetIcon caches a small-icon system image
 * list and attaches it to a grid on first use.
 */
using System;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Dal;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Collections;
using TORLEZA.Win32;
using Calrivan.SQLServer.Log;
using SQLServerDAL.Helper;

namespace Calrivan.SQLServer.Logic
{
    public class HG_dms_folderrecordLogic
    {
        Calrivan.SQLServer.Log.SystemLogger log = new SystemLogger();
        /// <summary>
        /// This per-instance data-access object carries every query in this class.
        /// </summary>
        Calrivan.SQLServer.Dal.BaseDal dal = new Calrivan.SQLServer.Dal.BaseDal();

        ///<summary>
        /// 插入数据库
        ///</summary>
        ///<param name="hg_dms_folderrecord">实体</param>
        public int InsertCommand(HG_dms_folderrecordEntity hg_dms_folderrecord)
        {
            // The table name tells the data layer which table receives the entity's row. Its
            // integer result is returned unchanged.
            int li_returnCode = dal.InsertCommand(hg_dms_folderrecord, "HG_dms_folderrecord");
            return li_returnCode;
        }

        ///<summary>
        /// 更新数据库 
        /// </summary>
        ///<param name="hg_dms_folderrecord">实体</param>
        public int UpdateCommand(HG_dms_folderrecordEntity hg_dms_folderrecord)
        {
            // The whole entity is handed to the data layer together with the table name, and the
            // data layer's result is returned.
            return dal.UpdateCommand(hg_dms_folderrecord, "HG_dms_folderrecord");

        }
        ///<summary>
        /// 读取数据库
        /// </summary>
        /// <param name="hg_dms_folderrecord">实体</param>
        public HG_dms_folderrecordEntity SelectCommandReader(HG_dms_folderrecordEntity hg_dms_folderrecord, string id,int type)
        {
            try
            {
                // Named parameters bind both keys, so a record is found by its id together with
                // its kind: 0 for a file and 1 for a folder, as the joins further down use them.
                Hashtable parameters = new Hashtable();
                parameters["fileid"] = id;
                parameters["type"] = type;
                System.Data.Common.DbDataReader reader = dal.SelectCommandReader("select * from HG_dms_folderrecord where fileid=@fileid and type=@type", parameters);
                // Only the first matching record is copied. If none matches, the entity is
                // returned untouched.
                if (reader.Read())
                {
                    // Each column is assigned only when its text is non-empty. This skips DBNull
                    // values and keeps the caller's earlier value.
                    if (!string.IsNullOrEmpty(reader["id"].ToString()))
                    {
                        hg_dms_folderrecord.id = Convert.ToInt32(reader["id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["fileid"].ToString()))
                    {
                        hg_dms_folderrecord.fileid = Convert.ToInt32(reader["fileid"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["type"].ToString()))
                    {
                        hg_dms_folderrecord.type = Convert.ToInt32(reader["type"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["userid"].ToString()))
                    {
                        hg_dms_folderrecord.userid = Convert.ToInt32(reader["userid"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["filestate"].ToString()))
                    {
                        hg_dms_folderrecord.filestate = Convert.ToInt32(reader["filestate"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["adminid"].ToString()))
                    {
                        hg_dms_folderrecord.adminid = Convert.ToInt32(reader["adminid"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["sourcefilename"].ToString()))
                    {
                        hg_dms_folderrecord.sourcefilename = Convert.ToString(reader["sourcefilename"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["newfilename"].ToString()))
                    {
                        hg_dms_folderrecord.newfilename = Convert.ToString(reader["newfilename"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["sourcetype"].ToString()))
                    {
                        hg_dms_folderrecord.sourcetype = Convert.ToInt32(reader["sourcetype"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["del_date"].ToString()))
                    {
                        // del_date is parsed from its string form using the current culture's date
                        // format.
                        hg_dms_folderrecord.del_date = Convert.ToDateTime(reader["del_date"].ToString());
                    }
                }
                reader.Close();
                return hg_dms_folderrecord;
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// This reader uses the same column mapping as SelectCommandReader, but it finds the record
        /// by its newfilename text plus type instead of by fileid.
        /// </summary>
        public HG_dms_folderrecordEntity SelectCommandReaderPath(HG_dms_folderrecordEntity hg_dms_folderrecord, string path, int type)
        {
            try
            {
                Hashtable parameters = new Hashtable();
                parameters["newfilename"] = path;
                parameters["type"] = type;
                // When several records share the same newfilename and type, only the first one the
                // reader returns fills the entity.
                System.Data.Common.DbDataReader reader = dal.SelectCommandReader("select * from HG_dms_folderrecord where newfilename=@newfilename and type=@type", parameters);
                if (reader.Read())
                {
                    if (!string.IsNullOrEmpty(reader["id"].ToString()))
                    {
                        hg_dms_folderrecord.id = Convert.ToInt32(reader["id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["fileid"].ToString()))
                    {
                        hg_dms_folderrecord.fileid = Convert.ToInt32(reader["fileid"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["type"].ToString()))
                    {
                        hg_dms_folderrecord.type = Convert.ToInt32(reader["type"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["userid"].ToString()))
                    {
                        hg_dms_folderrecord.userid = Convert.ToInt32(reader["userid"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["filestate"].ToString()))
                    {
                        hg_dms_folderrecord.filestate = Convert.ToInt32(reader["filestate"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["adminid"].ToString()))
                    {
                        hg_dms_folderrecord.adminid = Convert.ToInt32(reader["adminid"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["sourcefilename"].ToString()))
                    {
                        hg_dms_folderrecord.sourcefilename = Convert.ToString(reader["sourcefilename"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["newfilename"].ToString()))
                    {
                        hg_dms_folderrecord.newfilename = Convert.ToString(reader["newfilename"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["sourcetype"].ToString()))
                    {
                        hg_dms_folderrecord.sourcetype = Convert.ToInt32(reader["sourcetype"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["del_date"].ToString()))
                    {
                        hg_dms_folderrecord.del_date = Convert.ToDateTime(reader["del_date"].ToString());
                    }
                }
                reader.Close();
                return hg_dms_folderrecord;
            }
            catch (Exception ex) { throw ex; }
        }


        /// <summary>
        /// Returns every record with filestate 2, for all users and both types. The query has no
        /// join to the file or folder tables.
        /// </summary>
        public DataTable SelectAllRecord()
        {
            string sql = "select * from HG_dms_folderrecord where filestate=2";
            return dal.SelectCommand(sql, null);
        }

        public DataTable SelectAllRecord(string path,int type)
        {
            Hashtable parameters = new Hashtable();
            parameters["newfilename"] = path;
            parameters["type"] = type;
            // Narrows the filestate 2 listing to one newfilename and type. It returns a table, so
            // several matching rows all come back.
            string sql = "select * from HG_dms_folderrecord where filestate=2 and newfilename=@newfilename and type=@type";
            return dal.SelectCommand(sql, parameters);
        }

        /// <summary>
        /// Returns 1 after a committed delete and 0 after a rollback or an unknown database type.
        /// It does not return the number of rows removed.
        /// </summary>
        public int DeleteFileRecord(string fileid,int type)
        {
            Hashtable parameters = new Hashtable();
            parameters["fileid"] = fileid;
            parameters["type"] = type;
            string sql = "delete from HG_dms_folderrecord where fileid=@fileid and type=@type";
            // The branch is chosen by the configured type string. A value other than SQLServer or
            // Firebird skips both branches and falls through to return 0 without deleting.
            if (global::SQLServer.Session.Session.GetcfgType  == "SQLServer")
            {
                // The using block disposes the SQL Server transaction on every path out of the try
                // or the catch.
                using (Trans tran = new Trans())
                {
                    try {
                        dal.DeleteCommand(sql, parameters, tran);
                        tran.Commit();
                        return 1;
                            }
                    catch { tran.RollBack(); return 0; }
            }
            //事务结束
            }
            if (global::SQLServer.Session.Session.GetcfgType  == "Firebird")
            {
                // The Firebird transaction has no using block, so the finally clause disposes it
                // after either commit or rollback.
                FbTrans tran = new FbTrans();
            try {
                    // The Firebird call goes through a different DeleteCommand overload, which
                    // takes an extra null argument before the transaction.
                    dal.DeleteCommand(sql, parameters, null, tran);
                    tran.Commit();
                    return 1;
                }
            catch { tran.RollBack(); return 0; }
            finally { tran.Dispose(); }
            }
            return 0;
        }

        /// <summary>
        /// Lists records with filestate 2 of both kinds for the items whose file_m_id or
        /// folder_m_id equals mid. Administrators see every user's records; anyone else sees only
        /// their own.
        /// </summary>
        public DataTable Selecttable(int userid, int mid)
        {
            // Looks for the user in a system group named Administrators. Any row returned marks
            // the user as an administrator.
            string admin = @"select gp.* from HG_oc_user u inner join
			              HG_oc_userInUserGroup uup on u.user_id=uup.user_id inner join 
			              HG_oc_userGroup gp on uup.group_id=gp.group_id
			              where gp.group_isSystem=1 and gp.group_name='Administrators'
			              and u.user_id=@userID";
            Hashtable parms = new Hashtable();
            parms["userID"] = userid;
            // mid is added now so the same Hashtable serves both this check and the listing query
            // below.
            parms["mid"] = mid;
            DataTable tabAdmin = dal.SelectCommand(admin, parms);
            if (tabAdmin.Rows.Count > 0)
            {
                // With @userID set to 0, the test '(@userID=0) or userid=@userID' is true for
                // every row. For example, administrator 5 gets the records of users 5, 7 and 9,
                // while a non-administrator 5 gets only the records with userid 5.
                parms["userID"] = 0;
            }
            // Both halves of the union return the same column list so they can be merged. File
            // records (type 0) carry their folder as parent, their extension and their size.
            // Folder records (type 1) use a literal 1, a null ext and size 0. The left joins keep
            // records with no state row or no matching user, and those columns are then null.
            string sql = @"select b.user_realName username,sourcefilename,newfilename, file_id id,folder.folder_id parentID,folder_path parentFile
				   ,files.file_name name,files.file_path fullname,file_dirverPath dirverPath
				   ,file_createTime createTime, 0 type,file_extName ext,file_totalSize Size,state_cycle,state_apply,file_state states,file_flag flag,file_typeflag typeflag,file_display display   
					from HG_dms_folderrecord a
					inner join HG_dms_file files on fileid=files.file_id and type=0 and files.file_m_id=@mid
                    inner join HG_dms_folder folder on folder.folder_id=files.folder_id
                    left join HG_dms_fileState on state_memberId=files.file_id and state_membertype=0
                    left join HG_oc_user b on userid=b.user_id
                    where (((@userID=0) or userid=@userID) and filestate=2)
                    union
			        select b.user_realName username,sourcefilename,newfilename,folder_id id,folder_parentID parentID,folder_parentFolderId parentFile
					,folder_name name,folder_path fullname,folder_dirverPath dirverPath
					,folder_createTime createTime,1 type,null ext,0 Size,state_cycle,state_apply,folder_state states,folder_flag flag,folder_typeflag typeflag,folder_display display 
					from HG_dms_folderrecord a
					inner join HG_dms_folder on folder_id=fileid and type=1 and folder_m_id=@mid
					left join HG_dms_fileState on state_memberId=folder_id and state_membertype=1 
                    left join HG_oc_user b on userid=b.user_id
					 where (((@userID=0) or userid=@userID ) and filestate=2)";
            DataTable table = dal.SelectCommand(sql, parms);
            return table;


        }

        /// <summary>
        /// Reads deleted files straight from HG_dms_file by file_typeflag 4, with no join to the
        /// record table. The user name and source file name come from the file's own delete_
        /// columns.
        /// </summary>
        public DataTable SelectDeleteFile1(int user_id, int file_m_id)
        {
            string sql = "select delete_name username,delete_filename sourcefilename,file_dirverPath newfilename,file_archiveTime createTime,0 type,file_id id  from  HG_dms_file where file_M_ID=@file_m_id and file_typeflag=4";
            Hashtable parms = new Hashtable();
            parms["file_m_id"] = file_m_id;
            return dal.SelectCommand(sql, parms);
        }

        /// <summary>
        /// Returns only the file half of the Selecttable listing, with the same administrator rule.
        /// </summary>
        public DataTable SelectDeleteFile(int user_id, int file_m_id)
        {
            string admin = @"select gp.* from HG_oc_user u inner join
			              HG_oc_userInUserGroup uup on u.user_id=uup.user_id inner join 
			              HG_oc_userGroup gp on uup.group_id=gp.group_id
			              where gp.group_isSystem=1 and gp.group_name='Administrators'
			              and u.user_id=@userID";
            Hashtable parms = new Hashtable();
            parms["userID"] = user_id;
            parms["mid"] = file_m_id;
            DataTable tabAdmin = dal.SelectCommand(admin, parms);
            if (tabAdmin.Rows.Count > 0)
            {
                parms["userID"] = 0;
            }
            // This is the type 0 part of the Selecttable union on its own, limited to files whose
            // file_m_id equals @mid.
            string sql = @"select b.user_realName username,sourcefilename,newfilename, file_id id,folder.folder_id parentID,folder_path parentFile
				   ,files.file_name name,files.file_path fullname,file_dirverPath dirverPath
				   ,file_createTime createTime, 0 type,file_extName ext,file_totalSize Size,state_cycle,state_apply,file_state states,file_flag flag,file_typeflag typeflag,file_display display   
					from HG_dms_folderrecord a
					inner join HG_dms_file files on fileid=files.file_id and type=0 and files.file_m_id=@mid
                    inner join HG_dms_folder folder on folder.folder_id=files.folder_id
                    left join HG_dms_fileState on state_memberId=files.file_id and state_membertype=0
                    left join HG_oc_user b on userid=b.user_id
                    where (((@userID=0) or userid=@userID) and filestate=2)";
            return dal.SelectCommand(sql, parms);
        }


        /// <summary>
        /// Reads folders with folder_typeflag 4 straight from HG_dms_folder and leaves out the
        /// folder named '回收站', so that folder is not listed among them.
        /// </summary>
        public DataTable SelectDeleteFolder1(int user_id, int file_m_id)
        {
            string sql = "select delete_name username,delete_foldername sourcefilename,folder_dirverPath newfilename,folder_archiveTime createTime,1 type,folder_id id  from  HG_dms_folder where folder_M_ID=@file_m_id and folder_typeflag=4 and folder_name !='回收站'";
            Hashtable parms = new Hashtable();
            parms["file_m_id"] = file_m_id;
            return dal.SelectCommand(sql, parms);
        }

        /// <summary>
        /// Returns only the folder half of the Selecttable listing, with the same administrator
        /// rule.
        /// </summary>
        public DataTable SelectDeleteFolder(int user_id, int file_m_id)
        {
            string admin = @"select gp.* from HG_oc_user u inner join
			              HG_oc_userInUserGroup uup on u.user_id=uup.user_id inner join 
			              HG_oc_userGroup gp on uup.group_id=gp.group_id
			              where gp.group_isSystem=1 and gp.group_name='Administrators'
			              and u.user_id=@userID";
            Hashtable parms = new Hashtable();
            parms["userID"] = user_id;
            parms["mid"] = file_m_id;
            DataTable tabAdmin = dal.SelectCommand(admin, parms);
            if (tabAdmin.Rows.Count > 0)
            {
                parms["userID"] = 0;
            }
            // This is the type 1 part of the Selecttable union, limited to folders whose
            // folder_m_id equals @mid.
            string sql = @" select b.user_realName username,sourcefilename,newfilename,folder_id id,folder_parentID parentID,folder_parentFolderId parentFile
					,folder_name name,folder_path fullname,folder_dirverPath dirverPath
					,folder_createTime createTime,1 type,null ext,0 Size,state_cycle,state_apply,folder_state states,folder_flag flag,folder_typeflag typeflag,folder_display display 
					from HG_dms_folderrecord a
					inner join HG_dms_folder on folder_id=fileid and type=1 and folder_m_id=@mid
					left join HG_dms_fileState on state_memberId=folder_id and state_membertype=1 
                    left join HG_oc_user b on userid=b.user_id
					 where (((@userID=0) or userid=@userID ) and filestate=2)";
            return dal.SelectCommand(sql, parms);
        }

        /// <summary>
        /// Applies the same administrator rule as Selecttable, but returns the raw record columns
        /// and every filestate except 1, so it covers more states than the filestate 2 listings.
        /// </summary>
        public DataTable SelDeRecord(int userid, int mid)
        {
            string admin = @"select gp.* from HG_oc_user u inner join
			              HG_oc_userInUserGroup uup on u.user_id=uup.user_id inner join 
			              HG_oc_userGroup gp on uup.group_id=gp.group_id
			              where gp.group_isSystem=1 and gp.group_name='Administrators'
			              and u.user_id=@userID";
            Hashtable parms = new Hashtable();
            parms["userID"] = userid;
            parms["mid"] = mid;
            DataTable tabAdmin = dal.SelectCommand(admin, parms);
            if (tabAdmin.Rows.Count > 0)
            {
                parms["userID"] = 0;
            }
            // UNION drops rows that are identical in both halves, so each distinct record row
            // appears once.
            string sql = @"select record.*   
					from HG_dms_folderrecord record
					inner join HG_dms_file files on record.fileid=files.file_id and record.type=0 and files.file_m_id=@mid
                    inner join HG_dms_folder folder on folder.folder_id=files.folder_id
                    left join HG_dms_fileState on state_memberId=files.file_id and state_membertype=0
                    where ((@userID=0) or userid=@userID) and filestate!=1
                    union
			        select record.*
					from HG_dms_folderrecord record
					inner join HG_dms_folder on folder_id=record.fileid and record.type=1 and folder_m_id=@mid
					left join HG_dms_fileState on state_memberId=folder_id and state_membertype=1 
					 where ((@userID=0) or userid=@userID) and filestate!=1";
            DataTable table = dal.SelectCommand(sql, parms);
            return table;


        }

        /// <summary>
        /// Created on the first SetIcon call and reused afterwards, so it is attached to a grid
        /// only once per logic instance.
        /// </summary>
        private SystemImageList _systemImageList;
        /// <summary>
        /// 返回分列文件图标
        /// </summary>
        /// <param name="strpath"></param>
        public virtual System.Drawing.Icon SetIcon(DataGridView gridview, string strpath)
        {
            Icon fileicon = null;

            try
            {
                // Only the first call builds the list and attaches it to that call's grid. Later
                // calls, even with another grid, reuse the list without attaching it.
                if (_systemImageList == null)
                {
                    _systemImageList = new SystemImageList(SystemImageListSize.SmallIcons);
                    SystemImageListHelper.SetDataGridViewImageList(gridview, _systemImageList, false);
                }
                // The path is turned into an index in the system list, and the icon at that index
                // is extracted. Any failure in either step leaves fileicon null, and that null is
                // what the caller receives.
                fileicon = _systemImageList.Icon(_systemImageList.IconIndex(strpath, true));
            }
            catch (Exception) { }
            return fileicon;
        }
    }
}
