/*
 * Reads and changes product categories in RENTANEX_ProductType, a tree linked through
 * ProductType_parentid in which 0 marks a root. SelectCommand and SelectSonType give the children
 * of a category, and SelectParentid or SelectCommandReader give the way up;
 * RENTANEX_ProductLogic.GetFullParent climbs with SelectCommandReader. DeleteCommand removes a
 * category's permissions before its row. All SQL goes through the BaseDal field, and the
 * permission-filtered child query switches to Firebird substring syntax when the session reports
 * Firebird.
 */
using System;
using System.Collections;
using Calrivan.SQLServer.Dal;
using Calrivan.SQLServer.Entity;
using System.Data;

namespace Calrivan.SQLServer.Logic
{
    /// <summary>
    /// 产品BOM构成事务处理类（RENTANEX_ProductType）
    /// </summary> 
    public class RENTANEX_ProductTypeLogic
    {
        
        /// <summary>
        /// One BaseDal per instance, used by every method; parameters are passed in a Hashtable
        /// keyed by the @ names in each statement.
        /// </summary>
        BaseDal dal = new BaseDal();
        #region 方法
        /// <summary>
        /// 添加新信息
        /// </summary> 
        public int InsertCommand(RENTANEX_ProductTypeEntity rentanex_producttype)
        {
            // Hands the entity and the table name to BaseDal; nothing is checked here.
            return dal.InsertCommand(rentanex_producttype, "RENTANEX_ProductType");
        }

        /// <summary>
        ///  更新信息
        /// </summary>
        public int UpdateCommand(RENTANEX_ProductTypeEntity rentanex_producttype)
        {
            return dal.UpdateCommand(rentanex_producttype, "RENTANEX_ProductType");
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        /// <returns></returns>
        public int DeleteCommand(string id)
        {
            // Only this category's permissions (MP_type 0) and its own row are removed here; child
            // categories and RENTANEX_ProductCate links to it are not touched. id must be numeric,
            // because int.Parse runs before the row delete.
            Hashtable ht = new Hashtable();
            ht["id"] = id;
            //权限删除
            RENTANEX_PermissionsLogic Sysbll = new RENTANEX_PermissionsLogic();
            // MP_type 0 marks a category's permissions; products use 1.
            Sysbll.DeletePermissions(int.Parse(id), 0);
            return dal.DeleteCommand("delete from RENTANEX_ProductType where ProductType_id=@id"
              , ht);
        }

        /// <summary>
        /// 读取一条记录,
        /// </summary>
        public RENTANEX_ProductTypeEntity SelectCommandReader(RENTANEX_ProductTypeEntity rentanex_producttype, string ProductTypeid)
        {
            // Fills the caller's entity from the matching row and returns the same object; with no
            // match it comes back unchanged. A column whose text is empty, whether NULL or an
            // empty string in the text columns, leaves the entity's current value in place.
            Hashtable ht = new Hashtable();
            ht["ProductTypeid"] = ProductTypeid;
           System.Data.Common.DbDataReader readerd = dal.SelectCommandReader("select * from RENTANEX_ProductType where ProductType_id=@ProductTypeid", ht);
            if (readerd.Read())
            {
                try
                {
                    if (!string.IsNullOrEmpty(readerd["ProductType_id"].ToString()))
                    {
                        rentanex_producttype.ProductType_id = Convert.ToInt32(readerd["ProductType_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(readerd["ProductType_parentid"].ToString()))
                    {
                        rentanex_producttype.ProductType_parentid = Convert.ToInt32(readerd["ProductType_parentid"].ToString());
                    }
                    if (!string.IsNullOrEmpty(readerd["ProductType_code"].ToString()))
                    {
                        rentanex_producttype.ProductType_code = Convert.ToString(readerd["ProductType_code"].ToString());
                    }
                    if (!string.IsNullOrEmpty(readerd["ProductType_name"].ToString()))
                    {
                        rentanex_producttype.ProductType_name = Convert.ToString(readerd["ProductType_name"].ToString());
                    }
                    if (!string.IsNullOrEmpty(readerd["user_id"].ToString()))
                    {
                        rentanex_producttype.user_id = Convert.ToInt32(readerd["user_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(readerd["ProductType_remarks"].ToString()))
                    {
                        rentanex_producttype.ProductType_remarks = Convert.ToString(readerd["ProductType_remarks"].ToString());
                    }
                }
                catch (Exception E)
                {
                    // Closes the reader before passing on a conversion failure, such as
                    // non-numeric text in user_id or ProductType_parentid.
                    readerd.Close();
                    throw E;
                }
            }
            readerd.Close();
            return rentanex_producttype;
        }
        /// <summary>
        /// BOM树用到按ID找子类窗体
        /// </summary>
        /// <param name="nodeID"></param>
        /// <returns></returns>
        public DataTable SelectCommand(int userID, int nodeID)
        {
            // Returns the child categories of nodeID. User id 1 gets every child. Any other user
            // gets only children whose ProductType_id appears as MP_id in one of that user's
            // permission rows with 1 as the third character of Permissions_code.
            Hashtable ht = new Hashtable();
            
            ht["nodeID"] = nodeID;
            ht["uID"] = userID;
            string sele = "";
            
            //权限,管理员不需添加权限。

            if (userID == 1)
            {
                sele = "select * from RENTANEX_ProductType where ProductType_parentid=@nodeID";
            }
            else
            {
                sele = "select * from  RENTANEX_ProductType where ProductType_parentid=@nodeID and ProductType_id in\r\n                            (select MP_id from RENTANEX_Permissions where Permissions_memberid=@uID and\r\n                            substring(Permissions_code,3 ,1)=1) ";
                // Replace must find the fragment exactly as spelled in the statement above;
                // otherwise the SQL Server form is sent to Firebird unchanged.
                if (global::SQLServer.Session.Session.GetcfgType == "Firebird")
                {
                    sele = sele.Replace("substring(Permissions_code,3 ,1)=1", "substring(Permissions_code from 3 for 1)='1'");
                }
            }
            DataTable dt = new DataTable();

            dt = dal.SelectCommand(sele, ht);
            return dt;
        }
        /// <summary>
        /// BOM树用到按产品ID找类名
        /// </summary>
        /// <param name="nodeID"></param>
        /// <returns></returns>
        public string SelectProductTypeName(string ProductTypeid)
        {
            // Returns the category name, or null when no row matches or the name is empty. Errors
            // close the reader and are rethrown, unlike the 0 fallback of the single-field readers
            // in RENTANEX_ProductLogic.
            Hashtable ht = new Hashtable();
            ht["ProductTypeid"] = ProductTypeid;
            System.Data.Common.DbDataReader readerd = dal.SelectCommandReader("select * from RENTANEX_ProductType where ProductType_id=@ProductTypeid", ht);
            if (readerd.Read())
            {
                try
                {
                    if (!string.IsNullOrEmpty(readerd["ProductType_name"].ToString()))
                    {
                        string name = Convert.ToString(readerd["ProductType_name"].ToString());
                        readerd.Close();
                        return name;
                    }
                }
                catch (Exception E)
                {
                    readerd.Close();
                    throw E;
                }
            }
            readerd.Close();
            return null;
        }
        /// <summary>
        /// BOM树用到按ID找类子类
        /// </summary>
        /// <param name="nodeID"></param>
        /// <returns></returns>
        public DataTable SelectSonType(int ProductTypeid)
        {
            // Returns all children of ProductTypeid, with none of the permission filtering that
            // SelectCommand applies.
            Hashtable ht = new Hashtable();
            ht["ProductTypeid"] = ProductTypeid;
            DataTable dt = new DataTable();
            
            dt = dal.SelectCommand("select * from RENTANEX_ProductType where ProductType_parentid=@ProductTypeid", ht);
            return dt;
        }
        /// <summary>
        /// BOM树用到按ID找类信息
        /// </summary>
        /// <param name="nodeID"></param>
        /// <returns></returns>
        public DataTable SelectTypeInfo(string ProductTypeid)
        {
            // Returns the single category row as a table, which is empty when the id is unknown.
            Hashtable ht = new Hashtable();
            ht["ProductTypeid"] = ProductTypeid;
            DataTable dt = new DataTable();
            
            dt = dal.SelectCommand("select * from RENTANEX_ProductType where ProductType_id=@ProductTypeid", ht);
            return dt;
        }
        /// <summary>
        /// 查询父ID
        /// </summary>
        /// <param name="nodeID"></param>
        /// <returns></returns>
        public string SelectParentid(string ProductTypeid)
        {
            // Returns the parent id as a string, 0 for a root, and null when no row matches or the
            // column is empty.
            Hashtable ht = new Hashtable();
            ht["ProductTypeid"] = ProductTypeid;
            System.Data.Common.DbDataReader readerd = dal.SelectCommandReader("select * from RENTANEX_ProductType where ProductType_id=@ProductTypeid", ht);
            if (readerd.Read())
            {
                try
                {
                    if (!string.IsNullOrEmpty(readerd["ProductType_parentid"].ToString()))
                    {
                        string parentid = Convert.ToString(readerd["ProductType_parentid"].ToString());
                        readerd.Close();
                        return parentid;
                    }
                }
                catch (Exception E)
                {
                    readerd.Close();
                    throw E;
                }
            }
            readerd.Close();
            return null;
        }
        /// <summary>
        /// 查询属性信息
        /// </summary>
        /// <param name="nodeID"></param>
        /// <returns></returns>
        public DataTable SelectProperties(int ProductTypeid)
        {
            Hashtable ht = new Hashtable();
            ht["ProductTypeid"] = ProductTypeid;
            DataTable dt = new DataTable();
            
            // The left join keeps the category even without a matching HG_oc_user row, in which
            // case the user columns are NULL.
            dt = dal.SelectCommand("select * from RENTANEX_ProductType left join HG_oc_user on RENTANEX_ProductType.user_id=HG_oc_user.user_id\r\n                                    where RENTANEX_ProductType.ProductType_id=@ProductTypeid", ht);
            return dt;
        }
        #endregion
    }
}
