/*
 * Manages RENTANEX_ProductCate rows, each linking a Product_id to a ProductType_id, through one
 * shared BaseDal. Writes and deletes pass straight through. Lookups return the whole link row,
 * just its type id, the products of one type that a user may see, or how many links a type has.
 * The visibility query reads the third character of RENTANEX_Permissions' Permissions_code and
 * rewrites its own text when the session uses Firebird.
 */
using System;
using System.Data;
using Calrivan.SQLServer.Dal;
using Calrivan.SQLServer.Entity;
using SQLServerDAL.Helper;
namespace Calrivan.SQLServer.Logic
{
    public class RENTANEX_ProductCateLogic
    {
        private BaseDal dal = new BaseDal();
        /// <summary>
        /// 增加HG_BOM_ProductCateEntity数据实体数据到HG_BOM_ProductCate
        /// </summary>
        /// <param name="rentanex_productcate">RENTANEX_ProductCateEntity数据实体</param>
        /// <returns>返回int</returns>
        
        public int InsertCommand(RENTANEX_ProductCateEntity rentanex_productcate)
        {
            return this.dal.InsertCommand(rentanex_productcate, "RENTANEX_ProductCate", null,null);
        }
        /// <summary>
        /// 更新HG_BOM_ProductCateEntity数据实体数据到HG_BOM_ProductCate
        /// </summary>
        /// <param name="rentanex_productcate">RENTANEX_ProductCateEntity数据实体</param>
        /// <returns>返回int</returns>
        
        public int UpdateCommand(RENTANEX_ProductCateEntity rentanex_productcate)
        {
            return this.dal.UpdateCommand(rentanex_productcate, "RENTANEX_ProductCate", null,null);
        }
        /// <summary>
        /// 根据Product_id删除记录
        /// </summary>
        /// <param name="id">参数实体</param>
        /// <returns>返回int</returns>
        public int DeleteCommand(string id)
        {
            System.Collections.Hashtable paramHashtable = new System.Collections.Hashtable();
            paramHashtable["id"] = id;
            // Deletes by Product_id, so every type link of that product is removed, not one row
            // chosen by ProductCate_id.
            return this.dal.DeleteCommand("delete from RENTANEX_ProductCate where Product_id=@id", paramHashtable,null,null);
        }
        /// <summary>
        /// 根据Product_id查询记录
        /// </summary>
        /// <param name="Productid">参数实体</param>
        /// <returns>返回实体集合</returns>
        public RENTANEX_ProductCateEntity SelectCommandReader(RENTANEX_ProductCateEntity rentanex_productcate, string Productid)
        {
            System.Collections.Hashtable paramHashtable = new System.Collections.Hashtable();
            paramHashtable["Productid"] = Productid;
            System.Data.Common.DbDataReader dataReader = this.dal.SelectCommandReader("select * from RENTANEX_ProductCate where Product_id=@Productid", paramHashtable);
            // Fills the caller's entity from the first matching row only. DBNull columns come back
            // as empty strings and leave the entity's value as it was.
            if (dataReader.Read())
            {
                try
                {
                    if ((dataReader["ProductCate_id"].ToString()) != "")
                    {
                        rentanex_productcate.ProductCate_id = System.Convert.ToInt32(dataReader["ProductCate_id"].ToString());
                    }

                    if ((dataReader["ProductType_id"].ToString()) != "")
                    {
                        rentanex_productcate.ProductType_id = System.Convert.ToInt32(dataReader["ProductType_id"].ToString());
                    }

                    if ((dataReader["Product_id"].ToString()) != "")
                    {
                        rentanex_productcate.Product_id = System.Convert.ToInt32(dataReader["Product_id"].ToString());
                    }

                }
                catch (Exception ex)
                {
                    // Closes the reader before the conversion error is rethrown.
                    dataReader.Close();
                    throw ex;
                }
            }
            dataReader.Close();
            return rentanex_productcate;
        }

        public int SelectTypeid(string Productid)
        {
            System.Collections.Hashtable paramHashtable = new System.Collections.Hashtable();
            paramHashtable["Productid"] = Productid;
            // Returns the first link's ProductType_id. A result of 0 covers three cases alike: no
            // row, a null type column, or a value Convert cannot parse.
            System.Data.Common.DbDataReader dataReader = this.dal.SelectCommandReader("select * from RENTANEX_ProductCate where Product_id=@Productid", paramHashtable);
            if (dataReader.Read())
            {
                try
                {
                   
                    if ((dataReader["ProductType_id"].ToString()) != "")
                    {
                        // The reader is closed before the early return.
                        int typeId = System.Convert.ToInt32(dataReader["ProductType_id"].ToString());
                        dataReader.Close();
                        return typeId;
                    }

                }
                catch (Exception)
                {
                    dataReader.Close();
                    return 0;
                }
            }
            dataReader.Close();
            return 0;
        }
        /// <summary>
        /// 获产品信息
        /// </summary>
        /// <param name="nodeID">产品类型ID</param>
        /// <returns></returns>
        public DataTable SelectCommand(int userID,int nodeID)
        {
            System.Collections.Hashtable paramHashtable = new System.Collections.Hashtable();
            paramHashtable["nodeID"] = nodeID;
            paramHashtable["uID"] = userID;
            DataTable dataTable = new DataTable();
            // Products of type nodeID come back only if the user holds a product grant (MP_type 1)
            // whose Permissions_memberid equals uID. That grant's third code character, the one
            // SelectPerm names permOnly, must also be 1. The left joins add product, material and
            // material type columns.
            string strCommandText = @"select * from RENTANEX_ProductCate a
                                  left join RENTANEX_Product b on a.Product_id=b.Product_id
                                  left join RENTANEX_Materials c on b.Materials_sonid=c.Materials_id
                                  left join RENTANEX_MaterialsType d on c.MaterialsType_id=d.MaterialsType_id
                                  where ProductType_id=@nodeID and a.Product_id in
                                  ((select MP_id from  RENTANEX_Permissions where MP_type=1 and Permissions_memberid=@uID and
                                  substring(Permissions_code,3 ,1)=1))";
            if (global::SQLServer.Session.Session.GetcfgType == "Firebird")
            {
                // Firebird 把 in ((select ...)) 当作单值子查询，用户有多个产品权限时出错：去掉一层括号
                strCommandText = strCommandText.Replace("((select MP_id", "(select MP_id").Replace("substring(Permissions_code,3 ,1)=1))", "substring(Permissions_code from 3 for 1)='1')");
            }
            dataTable = this.dal.SelectCommand(strCommandText, paramHashtable);
            return dataTable;
        }
        public int SelectInfo(string id)
        {
            System.Collections.Hashtable paramHashtable = new System.Collections.Hashtable();
            paramHashtable["id"] = id;
           DataTable dt= this.dal.SelectCommand( "select * from RENTANEX_ProductCate where ProductType_id=@id", paramHashtable);
            // Counts link rows for the type, so 0 means no product is linked to it.
            return dt.Rows.Count;
        }
    }
}
