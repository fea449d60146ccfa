/*
 * Data access for HG_PJ_File, which links a project (ProjectID) or a work (WorkdsID) to entries in
 * the document store; file_type 0 points to HG_dms_file and 1 to HG_dms_folder. All reads and
 * writes go through the shared BaseDal instance. SelectCateBomFile merges both kinds of link into
 * one table, and GetWorkFile returns the linked file rows for a work.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections;

namespace Calrivan.SQLServer.Logic
{

    public class HG_PJ_FileLogic
    {

        Calrivan.SQLServer.Dal.BaseDal dal = new Calrivan.SQLServer.Dal.BaseDal();
        public int InsertCommand(Calrivan.SQLServer.Entity.HG_PJ_FileEntity hg_pj_file)
        {
            return dal.InsertCommand(hg_pj_file, "HG_PJ_File", null, null);

        }


        public int UpdateCommand(Calrivan.SQLServer.Entity.HG_PJ_FileEntity hg_pj_file)
        {
            return dal.UpdateCommand(hg_pj_file, "HG_PJ_File", null, null);

        }


        /// <summary>
        /// Only the first row of HG_PJ_File matching the where argument is mapped.
        /// </summary>
        public Calrivan.SQLServer.Entity.HG_PJ_FileEntity SelectCommandReader(Calrivan.SQLServer.Entity.HG_PJ_FileEntity hg_pj_file, string where)
        {

            // The where text is raw SQL and only the first row is mapped; NULL columns leave the
            // entity's existing values in place.
            DbDataReader reader = dal.SelectCommandReader("select * from HG_PJ_File" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
            if (reader.Read())
            {
                try
                {

                    if (!string.IsNullOrEmpty(reader["ID"].ToString()))
                        hg_pj_file.ID = Convert.ToInt32(reader["ID"].ToString());

                    if (!string.IsNullOrEmpty(reader["ProjectID"].ToString()))
                        hg_pj_file.ProjectID = Convert.ToInt32(reader["ProjectID"].ToString());

                    if (!string.IsNullOrEmpty(reader["file_id"].ToString()))
                        hg_pj_file.file_id = Convert.ToInt32(reader["file_id"].ToString());

                    if (!string.IsNullOrEmpty(reader["file_type"].ToString()))
                        hg_pj_file.file_type = Convert.ToInt32(reader["file_type"].ToString());

                }
                catch (Exception ex)
                {
                    reader.Close();
                    throw ex;
                }
            }
            reader.Close();
            return hg_pj_file;

        }





        /// <summary>
        /// Materialsid is matched against ProjectID. The two selects must keep the same column
        /// count and order for the union, so folder columns are aliased to the file column names.
        /// The constant type column tells the rows apart: 0 for files, 1 for folders. Left joins
        /// keep a link row even when its file, folder or creator is missing, with those columns
        /// NULL. Union also drops identical rows.
        /// </summary>
        public System.Data.DataTable SelectCateBomFile(string Materialsid)
        {
            Hashtable ht = new Hashtable();
            ht["Materialsid"] = Materialsid;
            System.Data.DataTable dataTable = new System.Data.DataTable();
            dataTable = dal.SelectCommand(@"select b.ID,c.file_id,c.file_name,c.file_path,c.file_dirverPath,d.user_realName,c.file_createTime,c.file_modifyTime,0 type
                                    from HG_PJ_File b 
                                    left join HG_dms_file c on b.file_id=c.file_id
                                    left join HG_oc_user d on c.file_createOperator=d.user_id
                                    where b.ProjectID=@Materialsid and b.file_type=0
                                    union
                                    select b.ID,c.folder_id file_id,c.folder_name file_name,c.folder_path file_path,c.folder_dirverPath file_dirverPath,d.user_realName,
                                    c.folder_createTime file_createTime,c.folder_modifyTime file_modifyTime,1 type
                                    from  HG_PJ_File b 
                                    left join HG_dms_folder c on b.file_id=c.folder_id
                                    left join HG_oc_user d on c.folder_createOperator=d.user_id
                                    where b.ProjectID=@Materialsid and b.file_type=1", ht);
            return dataTable;
        }

        /// <summary>
        /// 删除文件
        /// </summary>
        public int DeletePJfile(string ID)
        {
            // Any exception during the delete is caught, and 0 is returned instead.
            try
            {
                int result = 0;
                Hashtable htselect = new Hashtable();
                htselect["ID"] = ID;
                string sql = "Delete from HG_PJ_File where ID=@ID ";
                result = dal.DeleteCommand(sql, htselect, null, null);
                return result;
            }
            catch
            {
                return 0;
            }
        }


        /// <summary>
        /// 查询工作
        /// </summary>
        /// <param name="Parentid">工作编号</param>
        /// <returns>返回工作</returns>
        public DataTable GetWorkFile(string Parentid)
        {
            Hashtable ht = new Hashtable();
            ht["id"] = Parentid;
            // Returns the HG_dms_file rows whose file_id is linked in HG_PJ_File under the given
            // WorkdsID; the argument is bound to @id.
            string sqlframework = @"select * from HG_dms_file  where file_id in (select file_id from HG_PJ_File where WorkdsID =@id)";
            return dal.SelectCommand(sqlframework, ht);

        }
    }

}
