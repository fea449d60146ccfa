/*
 * Data access for the HG_PJM_ProductType tree, where each row points to its parent through
 * ProductType_parentid. Every method works through the one BaseDal instance held in dal. Inserts
 * and updates hand it the entity and the table name. Lookups pass SQL text plus a Hashtable whose
 * keys match the @ names in the query. SelectCommand lists a node's children: user 1 sees all of
 * them, any other user only those granted in RENTANEX_Permissions, and the permission test is
 * rewritten into Firebird syntax when the session is configured for Firebird.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections;

namespace Calrivan.SQLServer.Logic
{

    public class HG_PJM_ProductTypeLogic
    {

        /// <summary>
        /// A single BaseDal per logic object, shared by every method below.
        /// </summary>
        Calrivan.SQLServer.Dal.BaseDal dal = new Calrivan.SQLServer.Dal.BaseDal();
        /// <summary>
        /// Mapping entity properties to columns is left to BaseDal; this method only names the
        /// target table and returns whatever BaseDal reports.
        /// </summary>
        public int InsertCommand(Calrivan.SQLServer.Entity.HG_PJM_ProductTypeEntity hg_pj_producttype)
        {
            return dal.InsertCommand(hg_pj_producttype, "HG_PJM_ProductType", null, null);

        }


        public int UpdateCommand(Calrivan.SQLServer.Entity.HG_PJM_ProductTypeEntity hg_pj_producttype)
        {
            return dal.UpdateCommand(hg_pj_producttype, "HG_PJM_ProductType", null, null);

        }


        /// <summary>
        /// Reads the first row only. The where argument, when given, is applied as the condition,
        /// and the reader is opened on the HG_PJM_ProductType table.
        /// </summary>
        public Calrivan.SQLServer.Entity.HG_PJM_ProductTypeEntity SelectCommandReader(Calrivan.SQLServer.Entity.HG_PJM_ProductTypeEntity hg_pj_producttype, string where)
        {

            // The where text is appended as raw SQL with no parameters, so it must be a complete
            // condition with literal values. For example, "ProductType_id=5" gives "select * from
            // HG_PJM_ProductType where ProductType_id=5". A null or empty where reads the whole
            // table and maps its first row.
            DbDataReader reader = dal.SelectCommandReader("select * from HG_PJM_ProductType" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
            // With no row, the entity comes back exactly as it was passed in.
            if (reader.Read())
            {
                try
                {

                    // Each column is read as a string first. A NULL column gives an empty string
                    // and leaves that property at the caller's value. Non-numeric text in an int
                    // column makes Convert.ToInt32 throw.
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
                    // The reader is closed before the exception is passed on to the caller.
                    reader.Close();
                    throw ex;
                }
            }
            reader.Close();
            // The same object that was passed in is returned, now filled from the row.
            return hg_pj_producttype;

        }

        /// <summary>
        /// Returns the direct children of nodeID. User 1 gets all of them; any other user gets only
        /// children whose id appears as MP_id in that user's permission rows.
        /// </summary>
        public System.Data.DataTable SelectCommand(int userID, int nodeID)
        {
            Hashtable ht = new Hashtable();
            ht["nodeID"] = nodeID;
            ht["uID"] = userID;
            string sqlSelect = "";
            if (userID == 1)
            {
                sqlSelect = @"select * from HG_PJM_ProductType where ProductType_parentid=@nodeID";
            }
            else
            {
                // A child is kept when the third character of Permissions_code is 1. For example,
                // code "0010" has "1" at position 3 and passes, while "0100" does not.
                sqlSelect = @"select * from  HG_PJM_ProductType where ProductType_parentid=@nodeID and ProductType_id in
                            (select MP_id from RENTANEX_Permissions where Permissions_memberid=@uID and
                            substring(Permissions_code,3 ,1)=1) ";
                // Replace only matches the exact predicate text, including the space before the
                // comma. If that part of the SQL above is edited without also changing this
                // string, Firebird is sent the SQL Server form unchanged. The Firebird form uses
                // FROM/FOR and compares against the text '1'.
                if (global::SQLServer.Session.Session.GetcfgType == "Firebird")
                {
                    sqlSelect = sqlSelect.Replace("substring(Permissions_code,3 ,1)=1", "substring(Permissions_code from 3 for 1)='1'");
                }
            }

            System.Data.DataTable dataTable = new System.Data.DataTable();
            // The empty DataTable created above is replaced by the one BaseDal returns.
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
            // The id is bound to @ProductTypeid; only the first matching row is examined.
            DbDataReader reader = dal.SelectCommandReader("select * from HG_PJM_ProductType where ProductType_id=@ProductTypeid", ht);
            if (reader.Read())
            {
                try
                {
                    // A NULL or empty name gives null, the same result as a missing row.
                    if (!string.IsNullOrEmpty(reader["ProductType_name"].ToString()))
                    {
                        string name = Convert.ToString(reader["ProductType_name"].ToString());
                        reader.Close();
                        return name;
                    }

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
            // Like the name lookup above, this reads the parent from HG_PJM_ProductType.
            DbDataReader reader = dal.SelectCommandReader("select * from HG_PJM_ProductType where ProductType_id=@ProductTypeid", ht);
            if (reader.Read())
            {
                try
                {
                    if (!string.IsNullOrEmpty(reader["ProductType_parentid"].ToString()))
                    {
                        // The parent id is returned as text, e.g. "12", not converted to int.
                        string parentid = Convert.ToString(reader["ProductType_parentid"].ToString());
                        reader.Close();
                        return parentid;
                    }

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
            // Removes the row whose ProductType_id equals id; the returned int is whatever
            // BaseDal.DeleteCommand reports.
            return dal.DeleteCommand("delete from HG_PJM_ProductType where ProductType_id=@id", ht, null, null);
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
            // Returns the direct children of ProductTypeid, e.g. 4 gives every row with
            // ProductType_parentid=4.
            dataTable = dal.SelectCommand("select * from HG_PJM_ProductType where ProductType_parentid=@ProductTypeid", ht);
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
            // The argument is a name even though the parameter is called ProductTypeid; it is
            // bound to @ProductTypename and only exact matches are returned.
            ht["ProductTypename"] = ProductTypeid;

            System.Data.DataTable dataTable = new System.Data.DataTable();
            dataTable = dal.SelectCommand("select * from HG_PJM_ProductType where ProductType_name=@ProductTypename", ht);
            return dataTable;
        }

    }
}
