/*
 * Data access for the HG_PJ_ProductType tree, where each row names its parent in
 * ProductType_parentid, through the shared BaseDal instance. Besides insert, update, delete and
 * single-row mapping, it lists a node's children and looks up a name or a parent id. Selectparent
 * walks upward from a project in HG_PJ_Project through successive product type parents. It does
 * this with a T-SQL loop, or with a recursive query when the session is configured for Firebird.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections;

namespace Calrivan.SQLServer.Logic
{

    public class HG_PJ_ProductTypeLogic
    {

        Calrivan.SQLServer.Dal.BaseDal dal = new Calrivan.SQLServer.Dal.BaseDal();
        public int InsertCommand(Calrivan.SQLServer.Entity.HG_PJ_ProductTypeEntity hg_pj_producttype)
        {
            return dal.InsertCommand(hg_pj_producttype, "HG_PJ_ProductType", null, null);

        }


        public int UpdateCommand(Calrivan.SQLServer.Entity.HG_PJ_ProductTypeEntity hg_pj_producttype)
        {
            return dal.UpdateCommand(hg_pj_producttype, "HG_PJ_ProductType", null, null);

        }


        /// <summary>
        /// Reads the first row matching the where argument.
        /// </summary>
        public Calrivan.SQLServer.Entity.HG_PJ_ProductTypeEntity SelectCommandReader(Calrivan.SQLServer.Entity.HG_PJ_ProductTypeEntity hg_pj_producttype, string where)
        {

            // The where text goes in as raw SQL; a null or empty where maps the first row of the
            // whole table.
            DbDataReader reader = dal.SelectCommandReader("select * from HG_PJ_ProductType" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
            if (reader.Read())
            {
                try
                {

                    // NULL columns come back as empty strings and are skipped, so the entity keeps
                    // its prior value for them.
                    if (!string.IsNullOrEmpty(reader["ProductType_id"].ToString()))
                        hg_pj_producttype.ProductType_id = Convert.ToInt32(reader["ProductType_id"].ToString());

                    if (!string.IsNullOrEmpty(reader["ProductType_parentid"].ToString()))
                        hg_pj_producttype.ProductType_parentid = Convert.ToInt32(reader["ProductType_parentid"].ToString());

                    if (!string.IsNullOrEmpty(reader["ProductType_code"].ToString()))
                        hg_pj_producttype.ProductType_code = Convert.ToString(reader["ProductType_code"].ToString());

                    if (!string.IsNullOrEmpty(reader["ProductType_name"].ToString()))
                        hg_pj_producttype.ProductType_name = Convert.ToString(reader["ProductType_name"].ToString());

                    if (!string.IsNullOrEmpty(reader["user_id"].ToString()))
                        hg_pj_producttype.user_id = Convert.ToInt32(reader["user_id"].ToString());

                    if (!string.IsNullOrEmpty(reader["ProductType_remarks"].ToString()))
                        hg_pj_producttype.ProductType_remarks = Convert.ToString(reader["ProductType_remarks"].ToString());

                }
                catch (Exception ex)
                {
                    reader.Close();
                    throw ex;
                }
            }
            reader.Close();
            return hg_pj_producttype;

        }

        /// <summary>
        /// Returns the rows whose ProductType_parentid equals nodeID, whatever userID is passed.
        /// </summary>
        public System.Data.DataTable SelectCommand(int userID, int nodeID)
        {
            Hashtable ht = new Hashtable();
            ht["nodeID"] = nodeID;
            ht["uID"] = userID;
            string sqlSelect = "";
            if (userID == 1)
            {
                sqlSelect = @"select * from HG_PJ_ProductType where ProductType_parentid=@nodeID";
            }
            else
            {
                sqlSelect = @"select * from HG_PJ_ProductType where ProductType_parentid=@nodeID ";
            }

            System.Data.DataTable dataTable = new System.Data.DataTable();
            dataTable = dal.SelectCommand(sqlSelect, ht);
            return dataTable;


        }


        /// <summary>
        /// 查询产品类型名
        /// </summary>
        /// <param name="ProductTypeid">产品类型编号</param>
        /// <returns>返回产品类型名</returns>
        public string SelectProductTypeName(string ProductTypeid)
        {


            Hashtable ht = new Hashtable();
            ht["ProductTypeid"] = ProductTypeid;
            // Only the first row for this id is examined.
            DbDataReader reader = dal.SelectCommandReader("select * from HG_PJ_ProductType where ProductType_id=@ProductTypeid", ht);
            if (reader.Read())
            {
                try
                {
                    // A NULL or empty name gives null, as does a missing row.
                    if (!string.IsNullOrEmpty(reader["ProductType_name"].ToString()))
                        return Convert.ToString(reader["ProductType_name"].ToString());

                }
                catch (Exception ex)
                {
                    reader.Close();
                    throw ex;
                }
            }
            reader.Close();
            return null;
        }

        /// <summary>
        /// 查询上级编号
        /// </summary>
        /// <param name="ProductTypeid">产品类型编号</param>
        /// <returns>返回上级编号</returns>
        public string SelectParentid(string ProductTypeid)
        {


            Hashtable ht = new Hashtable();
            ht["ProductTypeid"] = ProductTypeid;
            DbDataReader reader = dal.SelectCommandReader("select * from HG_PJ_ProductType where ProductType_id=@ProductTypeid", ht);
            if (reader.Read())
            {
                try
                {
                    // The parent id comes back as text; the result is null when the column is NULL
                    // or the row is missing.
                    if (!string.IsNullOrEmpty(reader["ProductType_parentid"].ToString()))
                        return Convert.ToString(reader["ProductType_parentid"].ToString());

                }
                catch (Exception ex)
                {
                    reader.Close();
                    throw ex;
                }
            }
            reader.Close();
            return null;
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="id">产品类型编号</param>
        /// <returns>删除</returns>
        public int DeleteCommand(string id)
        {

            Hashtable ht = new Hashtable();
            ht["id"] = id;
            // Deletes the row with this ProductType_id; the result is whatever
            // BaseDal.DeleteCommand returns.
            return dal.DeleteCommand("delete from HG_PJ_ProductType where ProductType_id=@id", ht, null, null);
        }




        /// <summary>
        /// 查询相同级别的产品
        /// </summary>
        /// <param name="ProductTypeid">产品类型编号</param>
        /// <returns>查询相同级别的产品</returns>
        public System.Data.DataTable SelectSonType(int ProductTypeid)
        {
            Hashtable ht = new Hashtable();
            ht["ProductTypeid"] = ProductTypeid;

            System.Data.DataTable dataTable = new System.Data.DataTable();
            // Returns the direct children of ProductTypeid, e.g. 4 gives every row whose
            // ProductType_parentid is 4.
            dataTable = dal.SelectCommand("select * from HG_PJ_ProductType where ProductType_parentid=@ProductTypeid", ht);
            return dataTable;
        }

        /// <summary>
        /// 查询根据姓名
        /// </summary>
        /// <param name="ProductTypeid">产品类型名</param>
        /// <returns>查询根据姓名</returns>
        public System.Data.DataTable SelectName(string ProductTypeid)
        {
            Hashtable ht = new Hashtable();
            ht["ProductTypename"] = ProductTypeid;

            System.Data.DataTable dataTable = new System.Data.DataTable();
            // Matches ProductType_name exactly; the argument is a name even though the parameter
            // is called ProductTypeid.
            dataTable = dal.SelectCommand("select * from HG_PJ_ProductType where ProductType_name=@ProductTypename", ht);
            return dataTable;
        }

        /// <summary>
        /// 查询上级
        /// </summary>
        /// <param name="ProductTypeid">项目编号</param>
        /// <returns>查询上级</returns>
        public System.Data.DataTable Selectparent(string ProductTypeid)
        {
            Hashtable ht = new Hashtable();
            // This value is compared with ProjectID in HG_PJ_Project, not with a product type id.
            ht["ProductTypeid"] = ProductTypeid;

            System.Data.DataTable dataTable = new System.Data.DataTable();
            // @t collects (pid, id) pairs, starting from the project's own row. Each pass adds
            // product types whose id is already a pid and whose parent is not yet a pid, and the
            // loop stops when a pass inserts nothing. Example: project 7 has parent 3, type 3 sits
            // under 1, and type 1 under 0. Pass one adds (1,3), pass two adds (0,1), and pass
            // three finds nothing, giving (3,7),(1,3),(0,1). If the project is missing, @@rowcount
            // is 0 and the result is empty.
            string strSql = @"declare @t table(pid nvarchar(50),id nvarchar(50))
                                  insert @t select Project_parentid,ProjectID FROM HG_PJ_Project WHERE ProjectID=@ProductTypeid
                                  while @@rowcount > 0
                                  begin        
                                  insert @t  select ProductType_parentid,ProductType_id  from HG_PJ_ProductType
                                  where ProductType_id in (select pid from @t) and ProductType_parentid  not in (select pid from @t)	
                                 end
                                 select * from @t";
            // Every column is cast to varchar(50) so the project row and the product type rows
            // share one column type. The join then compares ProductType_id as text against each
            // pid collected so far.
            if (global::SQLServer.Session.Session.GetcfgType == "Firebird")
            {
                // 递归 CTE 逐级取上级，与上面的循环同序
                strSql = @"with recursive t (pid, id) as (
                                  select cast(Project_parentid as varchar(50)), cast(ProjectID as varchar(50)) from HG_PJ_Project where ProjectID=@ProductTypeid
                                  union all
                                  select cast(a.ProductType_parentid as varchar(50)), cast(a.ProductType_id as varchar(50)) from HG_PJ_ProductType a
                                  inner join t b on cast(a.ProductType_id as varchar(50))=b.pid)
                                  select * from t";
            }
            // Either dialect's SQL runs with the same single @ProductTypeid parameter.
            dataTable = dal.SelectCommand(strSql, ht);
            return dataTable;
        }
    }
}
