/*
 * Manages links between pairs of items stored in HG_dms_fileRelevance. Each side of a link is an
 * id plus a type, and the joins below treat type 0 as a file and type 1 as a folder. Every link
 * has a first side and a second side, and most methods match an item on either side, so the
 * direction of a link rarely matters. Update and delete methods repoint or remove links when an
 * item changes or is deleted. The lookup methods join back to HG_dms_file and HG_dms_folder, then
 * filter rows in memory, either by whether the path exists on disk or by a per-user folder query.
 */
using System;
using System.Data;
using Calrivan.SQLServer.Dal;
using Calrivan.SQLServer.Entity;
using SQLServerDAL.Helper;
using System.Collections;//Hashtable

namespace Calrivan.SQLServer.Logic
{
    public class HG_dms_fileRelevanceLogic
    {
        /// <summary>
        /// Per-instance data access object shared by every method in the class.
        /// </summary>
        BaseDal dal = new BaseDal();
        #region 增删改
        public int InsertCommand(Calrivan.SQLServer.Entity.HG_dms_fileRelevanceEntity hg_dms_filerelevance)
        {
            return dal.InsertCommand(hg_dms_filerelevance, "HG_dms_fileRelevance", null, null);
        }
        public int UpdateCommand(Calrivan.SQLServer.Entity.HG_dms_fileRelevanceEntity hg_dms_filerelevance)
        {
            return dal.UpdateCommand(hg_dms_filerelevance, "HG_dms_fileRelevance", null, null);
        }

        /// <summary>
        /// Moves every link end that points at the old id and type so it points at the new id and
        /// type. Both updates always run, first side then second side. The result is true when
        /// either update changed at least one row. Example: if the old item appears only as a
        /// second side in two links, count is 0, count1 is 2, and the method returns true.
        /// </summary>
        public bool UpdateRelevance(int OldFileid, int OldFiletype, int NewFileid, int NewFiletype)
        {
            // The keys match the @-named parameters in both statements, so one table of parameters
            // serves both updates.
            Hashtable ht = new Hashtable();
            ht.Add("OldFileid", OldFileid);
            ht.Add("OldFiletype", OldFiletype);
            ht.Add("NewFileid", NewFileid);
            ht.Add("NewFiletype", NewFiletype);

            string sql1 = "update HG_dms_fileRelevance set firstFile_id=@NewFileid,firstFile_type=@NewFiletype where firstFile_id=@OldFileid and firstFile_type=@OldFiletype";
            string sql2 = "update HG_dms_fileRelevance set secondFile_id=@NewFileid,secondFile_type=@NewFiletype where secondFile_id=@OldFileid and secondFile_type=@OldFiletype";

            int count = dal.UpdateCommand(sql1, ht, null, null);
            int count1 = dal.UpdateCommand(sql2, ht, null, null);

            if (count > 0)
            {
                return true;
            }

            if (count1 > 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// 当删除文件（文件夹）的时候，删除与之有关系的关联关系
        /// </summary>
        public void DeleteRelevance(int fileid, int filetype)
        {
            Hashtable ht = new Hashtable();
            ht.Add("fileid", fileid);
            ht.Add("filetype", filetype);
            // Matches the item on either side, so no link is left pointing at the deleted id.
            string sql = "delete from HG_dms_fileRelevance where (firstFile_id=@fileid and firstFile_type=@filetype) or (secondFile_id=@fileid and secondFile_type=@filetype)";
            // The delete is run through the scalar call and its result is discarded, so the caller
            // gets no row count.
            dal.SelectCommandScalar(sql, ht);
        }

        /// <summary>
        /// Deletes the link between two specific items in either direction. The second bracket
        /// swaps the sides, so a link stored as (B, A) is also removed when the method is called
        /// with (A, B). Returns whatever count BaseDal.DeleteCommand reports.
        /// </summary>
        public int DeleteFileInfo(int ffileid, int ffiletype, int sfileid, int sfiletype)
        {
            Hashtable ht = new Hashtable();
            ht.Add("firstfileid", ffileid);
            ht.Add("ffiletype", ffiletype);
            ht.Add("secondfileid", sfileid);
            ht.Add("sfiletype", sfiletype);
            string sql = @"Delete from HG_dms_fileRelevance where (firstFile_id=@firstfileid and firstFile_type=@ffiletype 
                           and secondFile_id =@secondfileid and secondFile_type=@sfiletype) 
                           or (secondFile_id=@firstfileid and secondFile_type=@ffiletype and  firstFile_id=@secondfileid and firstFile_type=@sfiletype)";
            return dal.DeleteCommand(sql, ht, null, null);
            
        }
        #endregion
        #region 查询
        /// <summary>
        /// Copies only the first matching row into the given entity. Empty columns are skipped, and
        /// a missing row leaves the entity as it was passed.
        /// </summary>
        public HG_dms_fileRelevanceEntity SelectCommandReader(HG_dms_fileRelevanceEntity hg_dms_filerelevance, string where)
        {
            System.Data.Common.DbDataReader dr = dal.SelectCommandReader("select * from HG_dms_fileRelevance" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
            if (dr.Read())
            {
                try
                {
                    // Database nulls become empty strings through ToString and are skipped. Text
                    // that cannot be parsed throws into the catch, which closes the reader and
                    // rethrows.
                    if (!string.IsNullOrEmpty(dr["Rele_id"].ToString()))
                    {
                        hg_dms_filerelevance.Rele_id = Convert.ToInt32(dr["Rele_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["firstFile_id"].ToString()))
                    {
                        hg_dms_filerelevance.firstFile_id = Convert.ToInt32(dr["firstFile_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["secondFile_id"].ToString()))
                    {
                        hg_dms_filerelevance.secondFile_id = Convert.ToInt32(dr["secondFile_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["firstFile_type"].ToString()))
                    {
                        hg_dms_filerelevance.firstFile_type = Convert.ToInt32(dr["firstFile_type"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["secondFile_type"].ToString()))
                    {
                        hg_dms_filerelevance.secondFile_type = Convert.ToInt32(dr["secondFile_type"].ToString());
                    }
                    
                }
                catch (Exception ex)
                {
                    dr.Close();
                    throw ex;
                }
            }
            dr.Close();
            return hg_dms_filerelevance;
        }

        /// <summary>
        /// Returns every link in which the item is the first side. SelectRelevanceSfile is the
        /// mirror method for the second side.
        /// </summary>
        public DataTable SelectRelevanceFfile(int fileid, int filetype)
        {
            Hashtable ht = new Hashtable();
            ht.Add("fileid", fileid);
            ht.Add("filetype", filetype);
            string sql = "select * from  HG_dms_fileRelevance where firstFile_id=@fileid and firstFile_type=@filetype";
            DataTable data = dal.SelectCommand(sql, ht);
            return data;
 
        }

        public DataTable SelectRelevanceSfile(int fileid, int filetype)
        {
            Hashtable ht = new Hashtable();
            ht.Add("fileid", fileid);
            ht.Add("filetype", filetype);
            string sql = "select * from  HG_dms_fileRelevance where secondFile_id=@fileid and secondFile_type=@filetype";
            DataTable data = dal.SelectCommand(sql, ht);
            return data;

        }

        /// <summary>
        /// AND binds tighter than OR in this unbracketed condition, so it matches the pair stored
        /// in either order. The scalar result comes back as a string.
        /// </summary>
        public string GetRelevanceIdByFilesId(int ffileid, int ffiletype, int sfileid, int sfiletype)
        {
            Hashtable ht = new Hashtable();
            ht.Add("firstfileid", ffileid);
            ht.Add("ffiletype", ffiletype);
            ht.Add("secondfileid", sfileid);
            ht.Add("sfiletype", sfiletype);
            string sql = @"select Rele_id from HG_dms_fileRelevance 
                            where firstFile_id=@firstfileid and firstFile_type=@ffiletype and secondFile_id =@secondfileid and secondFile_type=@sfiletype
                            or secondFile_id=@firstfileid and secondFile_type=@ffiletype and  firstFile_id=@secondfileid and firstFile_type=@sfiletype";
            return dal.SelectCommandScalar(sql, ht);
        }

        /// <summary>
        /// 打开配置-编技文件关联关系(for windows)
        /// </summary>
        /// <param name="nodeID"></param>
        /// <param name="nodetype"></param>
        /// <returns> DataTable</returns>
        public DataTable GetProcessFileById(int userID, int nodeID, int nodetype)
        {
            // Both keys are bound as parameters; @nodetype is also compared directly in the first
            // two branches to decide which of them yields a row.
            Hashtable ht = new Hashtable();
            ht["nodeID"] = nodeID;
            ht["nodetype"] = nodetype;

            // The first two branches add the node itself with ifmain 1: the file branch only when
            // @nodetype is 0, the folder branch only when it is 1. The other four branches add
            // linked files and folders found on either side, with ifmain 0. UNION drops rows that
            // are exact duplicates, and ordering by ifmain desc puts the node's own row first.
            // Folders get ext '0' and Size 0 so that every branch shares one column list.
            string sql = @"select * from(select 1 ifmain,file_id first_id, file_id second_id, file_name name,file_path fullname,file_dirverPath dirverPath
                            ,file_createTime createTime,file_modifyTime modifyTime, file_extName ext,file_totalSize Size,0 type
                            from HG_dms_file where file_id=@nodeID and @nodetype=0
                            union 
                            select 1 ifmain,folder_id first_id, folder_id second_id,folder_name name,folder_path fullname,folder_dirverPath dirverPath
                            ,folder_createTime createTime,folder_modifyTime modifyTime, '0' ext,0 Size,1 type  
                            from HG_dms_folder where folder_id=@nodeID and @nodetype=1
                            union
                            select 0 ifmain, file_id first_id, r.secondFile_id second_id,file_name name,file_path fullname,file_dirverPath dirverPath
                            ,file_createTime createTime,file_modifyTime modifyTime, file_extName ext,file_totalSize Size,0 type  from HG_dms_fileRelevance r
                            inner join HG_dms_file  on  secondFile_id=file_id and secondFile_type=0
                            where firstFile_id=@nodeID and firstFile_type=@nodetype
                            union
                            select 0 ifmain, file_id first_id, r.secondFile_id second_id,file_name name,file_path fullname,file_dirverPath dirverPath
                            ,file_createTime createTime,file_modifyTime modifyTime, file_extName ext,file_totalSize Size,0 type  from HG_dms_fileRelevance r 
                            inner join HG_dms_file  on  firstFile_id=file_id and firstFile_type=0
                            where secondFile_id=@nodeID and secondFile_type=@nodetype
                            union
                            select 0 ifmain, folder_id first_id, r.secondFile_id second_id,folder_name name,folder_path fullname,folder_dirverPath dirverPath
                            ,folder_createTime createTime,folder_modifyTime modifyTime, '0' ext,0 Size,1 type  from HG_dms_fileRelevance r
                            inner join HG_dms_folder  on  firstFile_id=folder_id and firstFile_type=1
                            where secondFile_id=@nodeID and secondFile_type=@nodetype
                            union
                            select 0 ifmain, folder_id first_id, r.secondFile_id second_id,folder_name name,folder_path fullname,folder_dirverPath dirverPath
                            ,folder_createTime createTime,folder_modifyTime modifyTime, '0' ext,0 Size,1 type  from HG_dms_fileRelevance r
                            inner join HG_dms_folder  on  secondFile_id=folder_id and secondFile_type=1
                            where firstFile_id=@nodeID and firstFile_type=@nodetype
                            ) a order by ifmain desc";
            
            DataTable dt = dal.SelectCommand(sql, ht);

            //===筛选出 磁盘上存在的文件===
            SQLServerDAL.DriverDocment.DriveTreeCreate drivedata = new SQLServerDAL.DriverDocment.DriveTreeCreate();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // A row is kept when dirverPath names an existing file or an existing directory,
                // so files and folders pass the same test.
                if (!System.IO.File.Exists(dt.Rows[i]["dirverPath"].ToString()) && !System.IO.Directory.Exists(dt.Rows[i]["dirverPath"].ToString()))
                {
                    dt.Rows.Remove(dt.Rows[i]);
                    // Removing a row shifts the next row into index i, so i is stepped back to
                    // examine that row on the next pass.
                    i--;
                }
            }
            // Rows.Remove already takes rows out of the table. AcceptChanges then marks all
            // remaining rows as unchanged.
            dt.AcceptChanges();

            return dt;
        }

        /// <summary>
        /// Builds the same linked-item union as GetProcessFileById, minus the node's own row, and
        /// filters it by a per-user query instead of by disk existence.
        /// </summary>
        public DataTable GetRelevanceFileById(int userID, int nodeID, int nodetype)
        {
            Hashtable ht = new Hashtable();
            ht["nodeID"] = nodeID;
            ht["nodetype"] = nodetype;
            string sql = @"select file_id first_id, r.secondFile_id second_id,file_name name,file_path fullname,file_dirverPath dirverPath
                            ,file_createTime createTime,file_modifyTime modifyTime, file_extName ext,file_totalSize Size,0 type  from HG_dms_fileRelevance r
                            inner join HG_dms_file  on  secondFile_id=file_id and secondFile_type=0
                            where firstFile_id=@nodeID and firstFile_type=@nodetype
                            union
                            select file_id first_id, r.secondFile_id second_id,file_name name,file_path fullname,file_dirverPath dirverPath
                            ,file_createTime createTime,file_modifyTime modifyTime, file_extName ext,file_totalSize Size,0 type  from HG_dms_fileRelevance r 
                            inner join HG_dms_file  on  firstFile_id=file_id and firstFile_type=0
                            where secondFile_id=@nodeID and secondFile_type=@nodetype
                            union
                            select folder_id first_id, r.secondFile_id second_id,folder_name name,folder_path fullname,folder_dirverPath dirverPath
                            ,folder_createTime createTime,folder_modifyTime modifyTime, '0' ext,0 Size,1 type  from HG_dms_fileRelevance r
                            inner join HG_dms_folder  on  firstFile_id=folder_id and firstFile_type=1
                            where secondFile_id=@nodeID and secondFile_type=@nodetype
                            union
                            select folder_id first_id, r.secondFile_id second_id,folder_name name,folder_path fullname,folder_dirverPath dirverPath
                            ,folder_createTime createTime,folder_modifyTime modifyTime, '0' ext,0 Size,1 type  from HG_dms_fileRelevance r
                            inner join HG_dms_folder  on  secondFile_id=folder_id and secondFile_type=1
                            where firstFile_id=@nodeID and firstFile_type=@nodetype";


            // Like the other lookups, the node appears on either side of a link, so callers get
            // related items regardless of link direction.
            DataTable dt = dal.SelectCommand(sql, ht);

            //添加权限
            SQLServerDAL.DriverDocment.DriveTreeCreate drivedata = new SQLServerDAL.DriverDocment.DriveTreeCreate();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // For each row, runs SelectUserFolder with the user, the row's type and its
                // first_id, and removes the row when that query returns no rows. Example: a linked
                // folder with type 1 and first_id 42 is kept only if the call with (userID, 65535,
                // 0, 1, 42) yields at least one row.
                if (drivedata.SelectUserFolder(userID, 65535, 0, int.Parse(dt.Rows[i]["type"].ToString()), int.Parse(dt.Rows[i]["first_id"].ToString())).Rows.Count == 0)
                {
                    dt.Rows.Remove(dt.Rows[i]);
                    // Steps back after a removal so the row that moved into index i is still
                    // checked.
                    i--;
                }
            }
            // Commits the table state after the in-place removals, leaving every remaining row
            // unchanged.
            dt.AcceptChanges();

            return dt;
        }

        /// <summary>
        /// 根据文件或文件夹id查询 已有的配置关系个数
        /// </summary>
        /// <param name="id"></param>
        /// <param name="type"></param>
        /// <returns>整数</returns>
        public int SelRelevanceCount(int id, int type)
        {
            // Counts links that have the item on either side. A link whose two sides are both this
            // item is still counted once, because the condition is tested per row.
            Hashtable ht = new Hashtable();
            ht["id"] = id;
            ht["type"] = type;
            string sql = "select count(*) from HG_dms_fileRelevance where (firstFile_id=@id and firstFile_type=@type) or (secondFile_id=@id and secondFile_type=@type)";
            // int.Parse throws if the scalar text is not a whole number.
            return int.Parse(dal.SelectCommandScalar(sql, ht));
        }

        #endregion
    }//class_end
}//namespace_end
