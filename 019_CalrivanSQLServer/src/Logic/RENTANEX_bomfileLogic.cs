/*
 * Maintains RENTANEX_bomfile, whose rows link a material (Materials_id) to either a document or a
 * folder, told apart by file_type, through one BaseDal instance. Besides entity insert, update and
 * load, it repoints links from one file to another, deletes by product or by link id, tests
 * whether a link exists and lists linked files. The listing queries run two selects and union
 * them. The first takes documents from HG_dms_file where file_type is 0. The second takes folders
 * from HG_dms_folder where it is 1, renaming folder columns to the document column names and
 * adding a literal type column.
 */
using System;
using System.Collections;
using System.Data;
using Calrivan.SQLServer.Entity;

namespace Calrivan.SQLServer.Logic
{
	public  class RENTANEX_bomfileLogic
	{
        public int InsertCommand(RENTANEX_bomfileEntity rentanex_bomfile)
        {
            return dal.InsertCommand(rentanex_bomfile, "RENTANEX_bomfile", null, null);
        }

        public int UpdateCommand(RENTANEX_bomfileEntity rentanex_bomfile)
        {
            return dal.UpdateCommand(rentanex_bomfile, "RENTANEX_bomfile", null, null);
        }

        public bool UpdateRelevance(int OldFileid, int OldFiletype, int NewFileid, int NewFiletype)
        {
            Hashtable pars = new Hashtable();
            pars.Add("OldFileid", OldFileid);
            pars.Add("OldFiletype", OldFiletype);
            pars.Add("NewFileid", NewFileid);
            pars.Add("NewFiletype", NewFiletype);
            // Every link row that matches both the old id and the old type gets the new pair, so
            // one call can move many links. The type is matched too because the id alone does not
            // say whether it names a document or a folder.
            string sql = "update RENTANEX_bomfile set file_id=@NewFileid,file_type=@NewFiletype where file_id=@OldFileid and file_type=@OldFiletype";
            int i = dal.UpdateCommand(sql, pars, null, null);
            // True when at least one row changed, false when none matched.
            if (i > 0)
            {
                return true;
            }
            return false;
        }
        public int ProductDeleteBomfile(String Productid)
        {
            Hashtable pars = new Hashtable();
            pars["Productid"] = Productid;
            // Removes every link row carrying this Product_id and returns how many were deleted.
            return dal.DeleteCommand("delete from RENTANEX_bomfile where Product_id=@Productid", pars, null, null);
        }

        public int DeleteCommand(String id)
        {
            Hashtable pars = new Hashtable();
            pars["id"] = id;
            // Removes the single link whose bomfile_id is id.
            return dal.DeleteCommand("delete from RENTANEX_bomfile where bomfile_id=@id", pars, null, null);
        }

        /// <summary>
        /// The entity is filled from the first row matching the where argument, if any.
        /// </summary>
        public Calrivan.SQLServer.Entity.RENTANEX_bomfileEntity SelectCommandReader(Calrivan.SQLServer.Entity.RENTANEX_bomfileEntity rentanex_bomfile, string where)
        {
            // The where text follows " where " verbatim with no bound parameters. An empty or null
            // where loads the first row of the whole table, and null columns leave the entity's
            // fields unchanged.
            System.Data.Common.DbDataReader reader = dal.SelectCommandReader("select * from RENTANEX_bomfile" + (string.IsNullOrEmpty(where) ? "" : " where " + where),null);
            if (reader.Read()) { 
       try{
       if (!string.IsNullOrEmpty(reader["bomfile_id"].ToString())) {
          rentanex_bomfile.bomfile_id =  Convert.ToInt32 ( reader["bomfile_id"].ToString()); 
       }
       if (!string.IsNullOrEmpty(reader["Materials_id"].ToString())) {
          rentanex_bomfile.Materials_id =  Convert.ToInt32 ( reader["Materials_id"].ToString()); 
       }
       if (!string.IsNullOrEmpty(reader["file_id"].ToString())) {
          rentanex_bomfile.file_id =  Convert.ToInt32 ( reader["file_id"].ToString()); 
       }
       if (!string.IsNullOrEmpty(reader["file_type"].ToString())) {
          rentanex_bomfile.file_type =  Convert.ToInt32 ( reader["file_type"].ToString()); 
       }
       }catch (Exception e) {reader.Close(); throw e;}
        }
       reader.Close();
       return rentanex_bomfile;
        }
        /// <summary>
        /// 对应文件是否已存在BOM表中
        /// </summary>
        /// <param name="fileid">文件id</param>
        /// <param name="filetype">文件类型，0为文档，1为文件夹</param>
        /// <returns></returns>
        public int SelectIFBomFile(int fileid, int filetype)
        {
            Hashtable pars = new Hashtable();
            pars["fileid"] = fileid;
            pars["filetype"] = filetype;
            // Returns the number of matching links rather than a flag, so 0 means none. The scalar
            // comes back as text and int.Parse converts it, throwing if the text is not a number.
            return int.Parse(dal.SelectCommandScalar("select count(*) from RENTANEX_bomfile where file_id=@fileid and file_type=@filetype", pars));
        }
        /// <summary>
        /// This overload also requires the material to match. It loads the matching rows and
        /// answers true when there is at least one.
        /// </summary>
        public bool SelectIFBomFile( string fileid, string filetype,string Materials_id)
        {
            DataTable dt = new DataTable();
            Hashtable pars = new Hashtable();
            pars["fileid"] = fileid;
            pars["filetype"] = filetype;
            pars["Materials_id"] = Materials_id;
            dt = dal.SelectCommand("select * from RENTANEX_bomfile where file_id=@fileid and file_type=@filetype and Materials_id=@Materials_id", pars);
            if (dt.Rows.Count > 0)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// 图纸关联文件查询
        /// </summary>
        /// <param name="nodeID">BOM节点ID</param>
        /// <param name="ifProduct">为每个产品BOM，0全体BOM, 1单个产品BOM</param>
        /// <returns></returns>
        public DataTable SelectBomFile(String nodeID, bool ifProduct)
        {
            Hashtable pars = new Hashtable();
            pars["id"] = nodeID;
            DataTable dt = new DataTable();
            // The left joins start from products whose Materials_sonid equals nodeID, but the
            // file_type test in each where drops products with no link row, since b.file_type is
            // then NULL. Each half keeps only its own type, so a link is shown with document data
            // or folder data, never both. union removes duplicate rows, such as those produced
            // when several product rows share the same Materials_sonid.
            dt = dal.SelectCommand(
                "select b.bomfile_id,c.file_id,c.file_name,c.file_path,c.file_dirverPath,d.user_realName,c.file_createTime,c.file_modifyTime,0 type\r\n" +
                "                                    from RENTANEX_Product a left join RENTANEX_bomfile b on b.Materials_id=a.Materials_sonid\r\n" +
                "                                    left join HG_dms_file c on b.file_id=c.file_id\r\n" +
                "                                    left join HG_oc_user d on c.file_createOperator=d.user_id\r\n" +
                "                                    where a.Materials_sonid=@id and b.file_type=0\r\n" +
                "                                    union\r\n" +
                "                                    select b.bomfile_id,c.folder_id file_id,c.folder_name file_name,c.folder_path file_path,c.folder_dirverPath file_dirverPath,d.user_realName,\r\n" +
                "                                    c.folder_createTime file_createTime,c.folder_modifyTime file_modifyTime,1 type\r\n" +
                "                                    from RENTANEX_Product a left join RENTANEX_bomfile b on b.Materials_id=a.Materials_sonid\r\n" +
                "                                    left join HG_dms_folder c on b.file_id=c.folder_id\r\n" +
                "                                    left join HG_oc_user d on c.folder_createOperator=d.user_id\r\n" +
                "                                    where a.Materials_sonid=@id and b.file_type=1", pars
                );
            return dt;

        }
        /// <summary>
        /// 图纸关联文件查询
        /// </summary>
        /// <param name="Productid">产品ID</param>
        /// <returns></returns>
        public DataTable SelectBomFile(String Productid)
        {
            Hashtable pars = new Hashtable();
            pars["Productid"] = Productid;
            DataTable dt = new DataTable();
            // Same query keyed on Product_id. Links reach the product through its Materials_sonid,
            // not through a link row's own Product_id.
            dt = dal.SelectCommand(
                "select b.bomfile_id,c.file_id,c.file_name,c.file_path,c.file_dirverPath,d.user_realName,c.file_createTime,c.file_modifyTime,0 type\r\n" +
                "                                    from RENTANEX_Product a left join RENTANEX_bomfile b on b.Materials_id=a.Materials_sonid\r\n" +
                "                                    left join HG_dms_file c on b.file_id=c.file_id\r\n" +
                "                                    left join HG_oc_user d on c.file_createOperator=d.user_id\r\n" +
                "                                    where a.Product_id=@Productid and b.file_type=0\r\n" +
                "                                    union\r\n" +
                "                                    select b.bomfile_id,c.folder_id file_id,c.folder_name file_name,c.folder_path file_path,c.folder_dirverPath file_dirverPath,d.user_realName,\r\n" +
                "                                    c.folder_createTime file_createTime,c.folder_modifyTime file_modifyTime,1 type\r\n" +
                "                                    from RENTANEX_Product a left join RENTANEX_bomfile b on b.Materials_id=a.Materials_sonid\r\n" +
                "                                    left join HG_dms_folder c on b.file_id=c.folder_id\r\n" +
                "                                    left join HG_oc_user d on c.folder_createOperator=d.user_id\r\n" +
                "                                    where a.Product_id=@Productid and b.file_type=1", pars
                );
            return dt;

        }
        /// <summary>
        /// 零件分类图纸关联文件查询
        /// </summary>
        /// <param name="Materialsid"></param>
        /// <returns></returns>
        public DataTable SelectCateBomFile(String Materialsid)
        {
            Hashtable pars = new Hashtable();
            pars["Materialsid"] = Materialsid;
            DataTable dt = new DataTable();
            // Starts from the link table itself with no product join, so it lists the material's
            // links whatever products use it. A link whose document or folder row is missing still
            // appears, with NULL file columns.
            dt = dal.SelectCommand(
                "select b.bomfile_id,c.file_id,c.file_name,c.file_path,c.file_dirverPath,d.user_realName,c.file_createTime,c.file_modifyTime,0 type\r\n" +
                "                                    from RENTANEX_bomfile b \r\n" +
                "                                    left join HG_dms_file c on b.file_id=c.file_id\r\n" +
                "                                    left join HG_oc_user d on c.file_createOperator=d.user_id\r\n" +
                "                                    where b.Materials_id=@Materialsid and b.file_type=0\r\n" +
                "                                    union\r\n" +
                "                                    select b.bomfile_id,c.folder_id file_id,c.folder_name file_name,c.folder_path file_path,c.folder_dirverPath file_dirverPath,d.user_realName,\r\n" +
                "                                    c.folder_createTime file_createTime,c.folder_modifyTime file_modifyTime,1 type\r\n" +
                "                                    from  RENTANEX_bomfile b \r\n" +
                "                                    left join HG_dms_folder c on b.file_id=c.folder_id\r\n" +
                "                                    left join HG_oc_user d on c.folder_createOperator=d.user_id\r\n" +
                "                                    where b.Materials_id=@Materialsid and b.file_type=1", pars
                );
            return dt;

        }
        /// <summary>
        /// 从BOM表中查询文件信息
        /// </summary>
        /// <param name="FileId"></param>
        /// <returns></returns>
        public DataTable SelectBom(String FileId)
        {
            Hashtable pars = new Hashtable();
            pars["FileId"] = FileId;
            // select * across all four tables, so the result carries every column of the link, the
            // document, the material and its type. The left joins keep links whose document or
            // material row is missing, with those columns NULL. No file_type test is made, so a
            // link is joined to HG_dms_file whatever its type.
            string sql = @"select * from RENTANEX_bomfile a
                                  left join HG_dms_file b on a.file_id=b.file_id
                                  left join RENTANEX_Materials c on a.Materials_id=c.Materials_id
                                  left join RENTANEX_MaterialsType d on c.MaterialsType_id=d.MaterialsType_id where a.file_id=@FileId";
            return dal.SelectCommand(sql, pars);

        }
        /// <summary>
        /// One BaseDal per logic instance, shared by all of its methods.
        /// </summary>
        private Calrivan.SQLServer.Dal.BaseDal dal = new Calrivan.SQLServer.Dal.BaseDal();
	}
}
