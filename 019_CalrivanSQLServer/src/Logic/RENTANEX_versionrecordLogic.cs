/*
 * Keeps version history for product-structure nodes in RENTANEX_versionrecord. Inserts, updates
 * and deletes by id go through BaseDal. InsertToBase and InsertToBaseSubparts build a record by
 * loading the current material through RENTANEX_MaterialsLogic and copying its fields into a new
 * entity before inserting it. Most queries read only rows with ifview=0. SelectVersionView instead
 * combines the live RENTANEX_Product row with ifview=1 history rows of other versions of the same
 * material, and it adds a display column that marks which source each row came from. The other
 * queries return their DataTables unchanged.
 */
using System;
using System.Collections;
using SQLServerDAL.Helper;
using Calrivan.SQLServer.Dal;
using Calrivan.SQLServer.Entity;
using System.Data.Common;
using System.Data;
namespace Calrivan.SQLServer.Logic
{
    /// <summary>
    /// Data access for RENTANEX_versionrecord, the history table that stores version records and
    /// material snapshots of product-structure nodes.
    /// </summary>
    public class RENTANEX_versionrecordLogic
    {

        /// <summary>
        /// 层叠操作的BaseDal对象
        /// </summary>
        private BaseDal dal = new BaseDal();
        #region 基本操作
        /// <summary>
        /// 插入操作，数据库表映射实体属性中带有PrimaryKeyAttribute不进行插入
        /// </summary>
        /// <param name="rentanex_versionrecord">RENTANEX_versionrecord表映射实体</param>
        /// <returns>
        /// <para>0：插入失败</para>
        /// <para>1：插入成功</para>
        /// </returns>
        public int InsertCommand(RENTANEX_versionrecordEntity rentanex_versionrecord)
        {
            // As in the other logic classes, the insert runs with both transaction arguments null
            // and returns the 0/1 result from BaseDal.
            return dal.InsertCommand(rentanex_versionrecord, "RENTANEX_versionrecord", null, null);
        }

        /// <summary>
        /// 修改操作，数据库表映射实体属性中带有PrimaryKeyAttribute不进行修改
        /// </summary>
        /// <param name="rentanex_versionrecord">RENTANEX_versionrecord表映射实体</param>
        /// <returns>影响的行数</returns>
        public int UpdateCommand(RENTANEX_versionrecordEntity rentanex_versionrecord)
        {
            return dal.UpdateCommand(rentanex_versionrecord, "RENTANEX_versionrecord", null, null);
        }


        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="id">主键</param>
        /// <returns>影响的行数</returns>
        public int DeleteCommand(string id)
        {
            // The id is bound as the @id parameter and matched against versionrecord_id. Because
            // it is passed as a string, the database converts it for the comparison.
            Hashtable ht = new Hashtable();
            ht["id"] = id;
            string sql = "delete from RENTANEX_versionrecord where versionrecord_id=@id";
            return dal.DeleteCommand(sql, ht, null, null);
        }

        /// <summary>
        /// 读取HG_BOM_versionrecord表映射实体
        /// </summary>
        /// <param name="rentanex_versionrecord">RENTANEX_versionrecord表映射实体</param>
        /// <param name="where">条件</param>
        /// <returns>RENTANEX_versionrecord表映射实体</returns>
        public RENTANEX_versionrecordEntity SelectCommandReader(RENTANEX_versionrecordEntity rentanex_versionrecord, string where)
        {
            // Unlike the HG_bt_CorrespondingType reader, this method always appends " where ".
            // Callers must therefore pass a non-empty condition, or the statement ends in "where"
            // and does not parse. The condition is inserted as raw SQL text.
            DbDataReader dr = dal.SelectCommandReader("select * from RENTANEX_versionrecord where " + where, null);
            // Only the first matching row is read. When there is no match, the entity is returned
            // as the caller supplied it.
            if (dr.Read())
            {
                try
                {
                    // NULL columns have an empty ToString and are skipped, so those entity fields
                    // keep the caller's values. The same check guards each column below.
                    if (!string.IsNullOrEmpty(dr["versionrecord_id"].ToString()))
                    {
                        rentanex_versionrecord.versionrecord_id = Convert.ToInt32(dr["versionrecord_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["versionrecord_parentid"].ToString()))
                    {
                        rentanex_versionrecord.versionrecord_parentid = Convert.ToInt32(dr["versionrecord_parentid"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["Product_id"].ToString()))
                    {
                        rentanex_versionrecord.Product_id = Convert.ToInt32(dr["Product_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["Product_status"].ToString()))
                    {
                        rentanex_versionrecord.Product_status = Convert.ToInt32(dr["Product_status"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["Materials_num"].ToString()))
                    {
                        rentanex_versionrecord.Materials_num = Convert.ToInt32(dr["Materials_num"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["Pversion_num"].ToString()))
                    {
                        rentanex_versionrecord.Pversion_num = Convert.ToInt32(dr["Pversion_num"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["user_id"].ToString()))
                    {
                        rentanex_versionrecord.user_id = Convert.ToInt32(dr["user_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["node_status"].ToString()))
                    {
                        rentanex_versionrecord.node_status = Convert.ToInt32(dr["node_status"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["Materials_sonid"].ToString()))
                    {
                        rentanex_versionrecord.Materials_sonid = Convert.ToInt32(dr["Materials_sonid"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["Materials_code"].ToString()))
                    {
                        rentanex_versionrecord.Materials_code = Convert.ToString(dr["Materials_code"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["Materials_name"].ToString()))
                    {
                        rentanex_versionrecord.Materials_name = Convert.ToString(dr["Materials_name"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["Materials_specification"].ToString()))
                    {
                        rentanex_versionrecord.Materials_specification = Convert.ToString(dr["Materials_specification"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["MaterialsType_id"].ToString()))
                    {
                        rentanex_versionrecord.MaterialsType_id = Convert.ToInt32(dr["MaterialsType_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["Materials_status"].ToString()))
                    {
                        rentanex_versionrecord.Materials_status = Convert.ToInt32(dr["Materials_status"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["Materials_stage"].ToString()))
                    {
                        rentanex_versionrecord.Materials_stage = Convert.ToInt32(dr["Materials_stage"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["Materials_color"].ToString()))
                    {
                        rentanex_versionrecord.Materials_color = Convert.ToString(dr["Materials_color"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["Materials_texture"].ToString()))
                    {
                        rentanex_versionrecord.Materials_texture = Convert.ToString(dr["Materials_texture"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["Materials_weight"].ToString()))
                    {
                        rentanex_versionrecord.Materials_weight = Convert.ToString(dr["Materials_weight"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["Materials_units"].ToString()))
                    {
                        rentanex_versionrecord.Materials_units = Convert.ToString(dr["Materials_units"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["Materials_remarks"].ToString()))
                    {
                        rentanex_versionrecord.Materials_remarks = Convert.ToString(dr["Materials_remarks"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["Materials_starttime"].ToString()))
                    {
                        // Dates are formatted to text and parsed back with Convert.ToDateTime, so
                        // both steps use the current culture.
                        rentanex_versionrecord.Materials_starttime = Convert.ToDateTime(dr["Materials_starttime"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["Materials_stoptime"].ToString()))
                    {
                        rentanex_versionrecord.Materials_stoptime = Convert.ToDateTime(dr["Materials_stoptime"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["ifview"].ToString()))
                    {
                        rentanex_versionrecord.ifview = Convert.ToInt32(dr["ifview"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["taskid"].ToString()))
                    {
                        rentanex_versionrecord.taskid = Convert.ToString(dr["taskid"].ToString());
                    }


                }
                catch (Exception ex)
                {
                    // The reader is closed before the error is rethrown, so a failed conversion
                    // does not leave it open.
                    dr.Close();
                    throw ex;
                }
            }
            dr.Close();
            return rentanex_versionrecord;
        }




        #endregion
        /// <summary>
        /// Returns the ifview=0 records under one parent record that refer to one material. A
        /// non-empty result means that material already has a visible record under that parent.
        /// </summary>
        public DataTable SelectIdentical(int  parentid, int  Materials_sonid)
        {

            Hashtable ht = new Hashtable();          
            ht["parentid"] = parentid;
            ht["Materials_sonid"] = Materials_sonid;
            string sql = "select * from RENTANEX_versionrecord where versionrecord_parentid=@parentid and Materials_sonid=@Materials_sonid and ifview=0";
            DataTable dt = dal.SelectCommand(sql, ht);
            return dt;
        }

        /// <summary>
        /// 获取最新的记录（不同版本相同节点号最新）
        /// </summary>
        /// <param name="nodeid"></param>
        /// <param name="versionnum"></param>
        /// <returns></returns>
        public DataTable GetNewRecord(string nodeid, int versionnum)
        {

            // The node id is passed as a string and compared with Product_id, which the entity
            // holds as an int. The database converts the value for the comparison. Every ifview=0
            // row of that node at that version is returned.
            Hashtable ht = new Hashtable();
            ht["nodeid"] = nodeid;
            ht["versionnum"] = versionnum;
            string sql = "select * from RENTANEX_versionrecord where Product_id=@nodeid and Pversion_num=@versionnum and ifview=0";
            DataTable dt = dal.SelectCommand(sql, ht);
            return dt;
        }

        /// <summary>
        /// 获取最新的记录（不同版本相同节点号最新）
        /// </summary>
        /// <param name="nodeid"></param>
        /// <param name="versionnum"></param>
        /// <returns></returns>
        public DataTable GetNewRecord(string nodeid, int versionnum,int MaterialsId)
        {

            // This overload adds a Materials_sonid filter, which narrows the result to one
            // material of the node at that version.
            Hashtable ht = new Hashtable();
            ht["nodeid"] = nodeid;
            ht["versionnum"] = versionnum;
            ht["MaterialsId"] = MaterialsId;
            string sql = "select * from RENTANEX_versionrecord where Product_id=@nodeid and Pversion_num=@versionnum and Materials_sonid=@MaterialsId and ifview=0";
            DataTable dt = dal.SelectCommand(sql, ht);
            return dt;
        }


        /// <summary>
        /// 读取版本视图
        /// </summary>
        /// <param name="nodeid">语句</param>
        /// <returns>"id", "flag"</returns>
        public DataTable SelectVersionView(string nodeid)
        {

            Hashtable ht = new Hashtable();
            ht["nodeid"] = nodeid;
            // The first branch returns the live RENTANEX_Product row, with id taken from
            // Product_id, flag set to 1 and taskid set to '0'. The second branch returns ifview=1
            // history rows, with id taken from versionrecord_id and flag set to 0, for every
            // product that uses the same Materials_sonid, excluding the current version. UNION
            // removes identical rows, and the result is sorted newest version first. Example: node
            // 5 at version 3 with material 40, whose history holds versions 1, 2 and 3, gives the
            // live v3 row, then v2, then v1. If the node is missing, the version subquery is NULL,
            // the <> test fails, and no history rows are returned.
            string sql = @"select * from (select Product_id id,Materials_code,Materials_name,Materials_num,Pversion_num,Materials_specification,Materials_color,Materials_texture,
                            Materials_weight,Materials_units,Materials_remarks,MaterialsType_name,Materials_starttime,Materials_stoptime,1 flag,'0' taskid
                            from RENTANEX_Product a left join RENTANEX_Materials b on a.Materials_sonid=b.Materials_id
                            left join RENTANEX_MaterialsType c on b.MaterialsType_id=c.MaterialsType_id
                            where Product_id=@nodeid
                            union
                            select versionrecord_id id,Materials_code,Materials_name,Materials_num,Pversion_num,Materials_specification,Materials_color,Materials_texture,
                            Materials_weight,Materials_units,Materials_remarks,MaterialsType_name,Materials_starttime,Materials_stoptime,0 flag,taskid
                            from RENTANEX_versionrecord e
                            left join RENTANEX_MaterialsType g on e.MaterialsType_id=g.MaterialsType_id
                            where ifview=1 and Pversion_num<>(select Pversion_num from RENTANEX_Product where Product_id=@nodeid) and Product_id in
                            (select Product_id from RENTANEX_Product where Materials_sonid=(select Materials_sonid from RENTANEX_Product where Product_id=@nodeid))
                            ) tt order by Pversion_num desc";
            DataTable dt = dal.SelectCommand(sql, ht);
            // The extra text column lets a grid show whether each row is the live product row or a
            // history row.
            DataColumn dc = new DataColumn("ifflag", typeof(string));
            dt.Columns.Add(dc);

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // The flag is compared through its string form, so a flag of 1 gets the first
                // literal and every other value gets the second. The id column means Product_id in
                // rows marked 1 and versionrecord_id in rows marked 0.
                if (dt.Rows[i]["flag"].ToString()=="1")
                {

                    dt.Rows[i]["ifflag"] = "是";
                }
                else
                {
                    dt.Rows[i]["ifflag"] = "否";
                }



            }

            return dt;
        }


        /// <summary>
        /// 读取该节点最新版本的BOM信息
        /// </summary>
        /// <param name="nodeid">语句</param>
        /// <returns>"id", "Materials_code","Materials_name","Materials_specification","Materials_color","Materials_texture",
        /// "Materials_weight","Materials_units","Materials_remarks","MaterialsType_name","Materials_starttime","Materials_stoptime"</returns>
        public DataTable SelectAllBOMView(string nodeid)
        {

            Hashtable ht = new Hashtable();
            ht["nodeid"] = nodeid;
            // The records are selected by versionrecord_parentid, meaning the children recorded
            // under this parent record. The left join keeps records whose type has no match, with
            // MaterialsType_name left NULL.
            string sql = "Select * from RENTANEX_versionrecord a left join RENTANEX_MaterialsType d on d.MaterialsType_id=a.MaterialsType_id where a.versionrecord_parentid=@nodeid and ifview=0";
            DataTable dt = dal.SelectCommand(sql, ht);
            return dt;
        }



        /// <summary>
        /// 读取该节点做了修改的记录
        /// </summary>
        /// <param name="nodeid">语句</param>
        /// <returns>"id", "Materials_code","Materials_name","Materials_specification","Materials_color","Materials_texture",
        /// "Materials_weight","Materials_units","Materials_remarks","MaterialsType_name","Materials_starttime","Materials_stoptime"</returns>
        public DataTable GetVerCount(string nodeid)
        {

            Hashtable ht = new Hashtable();
            ht["nodeid"] = nodeid;
            // Despite its name, this method returns the matching rows rather than a count. It
            // filters on Product_id and left-joins the type and the hg_oc_user row, so records
            // without a matching type or user still appear.
            string sql = @"select * from RENTANEX_versionrecord left join RENTANEX_MaterialsType d on d.MaterialsType_id=RENTANEX_versionrecord.MaterialsType_id 
                           left join hg_oc_user f on RENTANEX_versionrecord.user_id=f.user_id
                           where Product_id=@nodeid and ifview=0";
          
            DataTable dt = dal.SelectCommand(sql, ht);
            return dt;
        }


        /// <summary>
        /// 读取增加项
        /// </summary>
        /// <param name="nodeid">语句</param>
        /// <returns>"id", "Materials_code","Materials_name","Materials_specification","Materials_color","Materials_texture",
        /// "Materials_weight","Materials_units","Materials_remarks","MaterialsType_name","Materials_starttime","Materials_stoptime"</returns>
        public DataTable GetAddCount(string nodeid)
        {

            Hashtable ht = new Hashtable();
            ht["nodeid"] = nodeid;
            // This uses the same joins as GetVerCount but matches versionrecord_id rather than
            // Product_id, so the argument here is a record id, not a node id.
            string sql = @"select * from RENTANEX_versionrecord left join RENTANEX_MaterialsType d on d.MaterialsType_id=RENTANEX_versionrecord.MaterialsType_id 
                           left join hg_oc_user f on RENTANEX_versionrecord.user_id=f.user_id
                           where versionrecord_id=@nodeid and ifview=0";
          
            DataTable dt = dal.SelectCommand(sql, ht);
            return dt;
        }
        /// <summary>
        /// 读取该节点最新版本的BOM信息
        /// </summary>
        /// <param name="nodeid">语句</param>
        /// <returns>"versionrecord_parentid", "Product_id","Product_status","Materials_num","Pversion_num","user_id",
        /// "node_status","Materials_sonid","Materials_code","Materials_name","Materials_specification","MaterialsType_id","Materials_status",
        /// "Materials_stage","Materials_color","Materials_texture","Materials_weight","Materials_units",
        /// "Materials_remarks","Materials_starttime","Materials_stoptime","ifview",</returns>
        public DataTable SelectBOMView(string nodeid)
        {

            Hashtable ht = new Hashtable();
            ht["nodeid"] = nodeid;            
            // This adds node_status=0 to the SelectAllBOMView filter. Records written by
            // InsertToBaseSubparts, which sets node_status 0 and ifview 0, appear here under their
            // verparentid.
            string sql = "Select * from RENTANEX_versionrecord left join RENTANEX_MaterialsType d on d.MaterialsType_id=RENTANEX_versionrecord.MaterialsType_id where RENTANEX_versionrecord.versionrecord_parentid=@nodeid and node_status=0 and ifview=0";
                        
            DataTable dt = dal.SelectCommand(sql, ht);
            return dt;
        }


        /// <summary>
        /// 插入一条子件记录之历史件表格
        /// </summary>
        /// <param name="Productid"></param>
        /// <param name="Productstatus"></param>
        /// <param name="verparentid"></param>
        /// <param name="Materialsnum"></param>
        /// <param name="Pversionnum"></param>
        /// <param name="nodestatus"></param>
        /// <param name="ifview"></param>
        /// <param name="taskid"></param>
        public void InsertToBase(int Productid, int Productstatus, int verparentid, int Materialsnum, int Pversionnum, int nodestatus, int ifview,string taskid)
        {
            RENTANEX_MaterialsEntity bom = new RENTANEX_MaterialsEntity();
            RENTANEX_MaterialsLogic bomlogic = new RENTANEX_MaterialsLogic();
            RENTANEX_ProductLogic productlogic = new RENTANEX_ProductLogic();
            // SelectMaterialsID maps the product to its material id. That id, as text, selects the
            // material row, which is loaded into bom so its fields can be copied into the record.
            bomlogic.SelectCommandReader(bom, productlogic.SelectMaterialsID(Productid.ToString()).ToString());

            RENTANEX_versionrecordEntity basemanage = new RENTANEX_versionrecordEntity();
            basemanage.Product_id = Productid;
            basemanage.Product_status = Productstatus;
            basemanage.versionrecord_parentid = verparentid;
            basemanage.Materials_num = Materialsnum;
            basemanage.Pversion_num = Pversionnum;
            // user_id is taken from the material row, not from a caller argument.
            basemanage.user_id = bom.user_id;
            basemanage.node_status = nodestatus;
            // The material id is looked up again and parsed with int.Parse, which throws a
            // FormatException if the returned value is not numeric text.
            basemanage.Materials_sonid = int.Parse(productlogic.SelectMaterialsID(Productid.ToString()).ToString());
            basemanage.Materials_code = bom.Materials_code;
            basemanage.Materials_name = bom.Materials_name;
            basemanage.Materials_specification = bom.Materials_specification;
            basemanage.MaterialsType_id = bom.MaterialsType_id;
            basemanage.Materials_status = bom.Materials_status;
            basemanage.Materials_stage = bom.Materials_stage;
            basemanage.Materials_color = bom.Materials_color;
            basemanage.Materials_texture = bom.Materials_texture;
            basemanage.Materials_weight = bom.Materials_weight;
            basemanage.Materials_units = bom.Materials_units;
            basemanage.Materials_remarks = bom.Materials_remarks;
            basemanage.Materials_starttime = bom.Materials_starttime;
            basemanage.Materials_stoptime = bom.Materials_stoptime;
            basemanage.ifview = ifview;
            basemanage.taskid = taskid;
            // The 0/1 result of InsertCommand is not returned, because this method is void.
            InsertCommand(basemanage);

        }


        /// <summary>
        /// 插入一条子件记录之历史件表格
        /// </summary>
        /// <param name="Materialsid"></param>
        /// <param name="Productstatus"></param>
        /// <param name="verparentid"></param>
        /// <param name="Materialsnum"></param>
        /// <param name="Pversionnum"></param>
        /// <param name="taskid"></param>
        public void InsertToBaseSubparts(string Materialsid, int Productstatus, int verparentid, int Materialsnum, int Pversionnum,string taskid)
        {
            RENTANEX_MaterialsEntity bom = new RENTANEX_MaterialsEntity();
            RENTANEX_MaterialsLogic bomlogic = new RENTANEX_MaterialsLogic();
            // Here the material id comes directly from the caller, not from a product lookup.
            bomlogic.SelectCommandReader(bom, Materialsid);

            RENTANEX_versionrecordEntity basemanage = new RENTANEX_versionrecordEntity();
            basemanage.Product_id = 0;  //表示子件
            basemanage.Product_status = Productstatus;
            basemanage.versionrecord_parentid = verparentid;
            basemanage.Materials_num = Materialsnum;
            basemanage.Pversion_num = Pversionnum;
            basemanage.user_id = bom.user_id;
            basemanage.node_status = 0;     //表示历史件
            // int.Parse runs after the material lookup, so a non-numeric Materialsid throws only
            // once that lookup has already been done.
            basemanage.Materials_sonid = int.Parse(Materialsid);
            basemanage.Materials_code = bom.Materials_code;
            basemanage.Materials_name = bom.Materials_name;
            basemanage.Materials_specification = bom.Materials_specification;
            basemanage.MaterialsType_id = bom.MaterialsType_id;
            basemanage.Materials_status = bom.Materials_status;
            basemanage.Materials_stage = bom.Materials_stage;
            basemanage.Materials_color = bom.Materials_color;
            basemanage.Materials_texture = bom.Materials_texture;
            basemanage.Materials_weight = bom.Materials_weight;
            basemanage.Materials_units = bom.Materials_units;
            basemanage.Materials_remarks = bom.Materials_remarks;
            basemanage.Materials_starttime = bom.Materials_starttime;
            basemanage.Materials_stoptime = bom.Materials_stoptime;
            // ifview is fixed at 0, so the record is visible to the ifview=0 queries, such as
            // SelectBOMView called with the same verparentid.
            basemanage.ifview = 0;
            basemanage.taskid = taskid;
            InsertCommand(basemanage);

        }


    }
}
