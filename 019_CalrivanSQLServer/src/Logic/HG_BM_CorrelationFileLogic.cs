/*
 * Manages HG_BM_CorrelationFile rows, which link a material code (cInvCode) to a file or folder
 * id. CF_Filetype marks the kind, with 0 joined to files and 1 to folders in SelectCorreFile.
 * Besides the generic insert, update and reader, the queries list a material's linked files and
 * folders with document details, check or list the links of one file, delete a link by id and
 * search links by material code. All of them go through one BaseDal with Hashtable parameters, and
 * the material-code search switches to Firebird concatenation when that type is configured.
 */
using System;
using Calrivan.SQLServer.Dal;
using System.Data.Common;
using Calrivan.SQLServer.Entity;
using System.Collections;
using System.Data;

namespace Calrivan.SQLServer.Logic
{
    public class HG_BM_CorrelationFileLogic
    {
        BaseDal dal = new BaseDal();
   

        public int InsertCommand(HG_BM_CorrelationFileEntity hg_bm_correlationfile)
        {
            return this.dal.InsertCommand(hg_bm_correlationfile, "HG_BM_CorrelationFile",null,null);
        }

        public int UpdateCommand(HG_BM_CorrelationFileEntity hg_bm_correlationfile)
        {
            return this.dal.UpdateCommand(hg_bm_correlationfile, "HG_BM_CorrelationFile",null,null);
        }

        /// <summary>
        /// The entity is filled from the first row matching the where argument, or returned
        /// unchanged if there is none.
        /// </summary>
        public HG_BM_CorrelationFileEntity SelectCommandReader(HG_BM_CorrelationFileEntity hg_bm_correlationfile , string where)
        {
            // The where text is a raw SQL condition. Null or empty reads every row, and only the
            // first is copied.
            DbDataReader dr = this.dal.SelectCommandReader("select * from HG_BM_CorrelationFile" + (string.IsNullOrEmpty(where) ? "" : " where " + where),null);
            if (dr.Read())
            {
                try
                {
                   
                    // The integer columns are parsed from text, and NULL columns are skipped.
                    if (!string.IsNullOrEmpty(dr["CF_ID"].ToString()))
                        hg_bm_correlationfile.CF_ID = Convert.ToInt32(dr["CF_ID"].ToString());
                    if (!string.IsNullOrEmpty(dr["cInvCode"].ToString()))
                        hg_bm_correlationfile.cInvCode = Convert.ToString(dr["cInvCode"].ToString());
                    if (!string.IsNullOrEmpty(dr["CF_FileID"].ToString()))
                        hg_bm_correlationfile.CF_FileID = Convert.ToInt32(dr["CF_FileID"].ToString());
                    if (!string.IsNullOrEmpty(dr["CF_Filetype"].ToString()))
                        hg_bm_correlationfile.CF_Filetype = Convert.ToInt32(dr["CF_Filetype"].ToString());
                }
                catch (Exception E)
                {
                    dr.Close();
                    throw E;
                }
            }
            dr.Close();
            return hg_bm_correlationfile;
        }
        /// <summary>
        /// 查询该物料下的相关文件
        /// </summary>
        /// <param name="strCode"></param>
        /// <param name="searchType">1,精确查询    0，模糊查询</param>
        /// <returns></returns>
        public DataTable SelectCorreFile(string strCode,int searchType)
        {
            // Returns one result set holding both files and folders. The second half renames
            // folder columns to the file column names so the two halves line up. The type column
            // is 0 for files and 1 for folders, and folders get a constant version_num of 1.00.
            Hashtable ht=new Hashtable ();
            ht["id"]=strCode;
            string sqlStr = "";
            // A searchType of 1 compares cInvCode with =. Any other value uses LIKE with strCode
            // exactly as passed, so the caller must add wildcards, for example "A%" for codes
            // starting with A.
            if (searchType == 1)
            {
                // The INNER JOIN drops links whose id has no row in the file table. The LEFT JOINs
                // keep files that have no creator, version or comment, but repeat a file once per
                // matching version or comment row. UNION then removes rows that are identical in
                // every column.
                sqlStr = @"select b.CF_ID,c.file_id,c.file_name,c.file_path,c.file_dirverPath,d.user_realName,c.file_createTime,c.file_modifyTime,0 type,v.version_num,fc.comment_code
                from HG_BM_CorrelationFile b inner join HG_dms_file c on b.CF_FileID=c.file_id
                left join HG_oc_user d on c.file_createOperator=d.user_id
                left join HG_dms_version v on v.file_id=c.file_id
                left join HG_dms_fileComment fc on fc.file_id=c.file_id
                where b.cInvCode=@id and b.CF_Filetype=0
                union
                select b.CF_ID,c.folder_id file_id,c.folder_name file_name,c.folder_path file_path,c.folder_dirverPath file_dirverPath,d.user_realName,
                c.folder_createTime file_createTime,c.folder_modifyTime file_modifyTime,1 type,1.00 version_num,fc.comment_code
                from HG_BM_CorrelationFile b inner join HG_dms_folder c on b.CF_FileID=c.folder_id
                left join HG_oc_user d on c.folder_createOperator=d.user_id
                left join HG_dms_folderComment fc on fc.folder_id=c.folder_id
                where b.cInvCode=@id and b.CF_Filetype=1";
            }
            else
            {
                sqlStr = @"select b.CF_ID,c.file_id,c.file_name,c.file_path,c.file_dirverPath,d.user_realName,c.file_createTime,c.file_modifyTime,0 type,v.version_num,fc.comment_code
                from HG_BM_CorrelationFile b inner join HG_dms_file c on b.CF_FileID=c.file_id
                left join HG_oc_user d on c.file_createOperator=d.user_id
                left join HG_dms_version v on v.file_id=c.file_id
                left join HG_dms_fileComment fc on fc.file_id=c.file_id
                where b.cInvCode like @id and b.CF_Filetype=0
                union
                select b.CF_ID,c.folder_id file_id,c.folder_name file_name,c.folder_path file_path,c.folder_dirverPath file_dirverPath,d.user_realName,
                c.folder_createTime file_createTime,c.folder_modifyTime file_modifyTime,1 type,1.00 version_num,fc.comment_code
                from HG_BM_CorrelationFile b inner join HG_dms_folder c on b.CF_FileID=c.folder_id
                left join HG_oc_user d on c.folder_createOperator=d.user_id
                left join HG_dms_folderComment fc on fc.folder_id=c.folder_id
                where b.cInvCode like @id and b.CF_Filetype=1";
            }
            // Both texts use the single @id parameter.
            DataTable dt = this.dal.SelectCommand(sqlStr, ht);
            return dt;
        }

        /// <summary>
        /// 删除相关文件记录
        /// </summary>
        /// <param name="strCFid"></param>
        /// <returns></returns>
        public int DeleteCorrFile(string strCFid)
        {
            Hashtable ht=new Hashtable ();
            ht["CF_ID"]=strCFid;
            // Removes the one link row with that CF_ID.
            string sql = "delete from HG_BM_CorrelationFile where CF_ID=@CF_ID";
            return dal.DeleteCommand(sql,ht,null,null);
        }
        /// <summary>
        /// 挡墙物料相关文件列表中是否存在物料相关文件列表中,
        /// 在bom界面查询，如果是bom类型就不能选择，如果是其他类型就可以选择
        /// </summary>
        /// <param name="fileid"></param>
        /// <param name="filetype">文件类型</param>
        /// <param name="cInvCode">物料编码</param>
        /// <returns></returns>
        public bool SelectIFBomFile(string fileid,string filetype,string cInvCode)
        {
            // The empty DataTable is replaced by the query result.
            DataTable dt=new DataTable ();
            Hashtable ht = new Hashtable();
            ht["fileid"] = fileid;
            ht["filetype"] = filetype;
            ht["cInvCode"] = cInvCode;
            dt=dal.SelectCommand("select * from HG_BM_CorrelationFile where CF_FileID=@fileid and CF_Filetype=@filetype and cInvCode=@cInvCode",ht);
            // True when at least one link exists for that file id, type and material code. The
            // rows themselves are discarded.
            if (dt.Rows.Count > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 判断release文件是否存在相关物料
        /// </summary>
        /// <param name="fileId"></param>
        /// <param name="fileType"></param>
        /// <returns></returns>
        public DataTable SelectFileBom(string fileId, string fileType)
        {
            Hashtable ht=new Hashtable ();
            ht["fileId"]=fileId;
            ht["fileType"]=fileType;
            // Lists the links of one file or folder across every material. An empty table means it
            // is linked to none.
            string sql = "select * from  HG_BM_CorrelationFile where CF_FileID=@fileId and CF_Filetype=@fileType";
            return dal.SelectCommand(sql,ht);
        }
        /// <summary>
        /// 查询该物料下的相关文件记录
        /// </summary>
        /// <returns></returns>
        public DataTable SelectAllFile()
        {
            // Returns the whole table, with no filter by material.
            string sql = "select * from  HG_BM_CorrelationFile";
            return dal.SelectCommand(sql,null);
        }

        /// <summary>
        /// 根据物料编码查询相关文件
        /// </summary>
        /// <param name="searchKey"></param>
        /// <returns></returns>
        public DataTable SelectFileByCInvCode(string searchKey)
        {
            Hashtable ht=new Hashtable ();
            ht["searchKey"]=searchKey;
            // Substring match on material code. An empty key returns every row with a non-NULL
            // cInvCode.
            string sql = "select * from HG_BM_CorrelationFile where cInvCode like '%'+@searchKey+'%'";
            // Same match, written with Firebird's || concatenation.
            if (global::SQLServer.Session.Session.GetcfgType == "Firebird")
            {
                sql = "select * from HG_BM_CorrelationFile where cInvCode like '%' || @searchKey || '%'";
            }
            return dal.SelectCommand(sql,ht);
        }

    }
}
