/*
 * Reads and changes the product BOM tree in RENTANEX_Product. Each row is a node that points to
 * its parent node through Product_parentid (0 at the top) and to a material through
 * Materials_sonid. Top-level nodes are linked to categories through RENTANEX_ProductCate, and
 * categories form their own tree in RENTANEX_ProductType, which GetFullParent and SelectParent
 * walk upward. Deletion goes through DeleteCommand, which clears a node's BOM files and type-1
 * permissions before its row. DeleteSon and CycleDelete call it node by node to remove whole
 * subtrees, including each place a parent material is reused. All SQL runs through the one BaseDal
 * field, and several queries swap in Firebird syntax when the session reports a Firebird
 * configuration.
 */
using System;
using System.Collections;
using Calrivan.SQLServer.Dal;
using Calrivan.SQLServer.Entity;
using System.Data;
using System.Windows.Forms;
using System.Drawing;

namespace Calrivan.SQLServer.Logic
{
    /// <summary>
    /// 产品BOM构成事务处理类（RENTANEX_Product）
    /// </summary> 
    public class RENTANEX_ProductLogic
    {
  
        /// <summary>
        /// Shared by every method of this instance; each query passes its parameters in a
        /// Hashtable, using the @ names of the statement as keys.
        /// </summary>
        BaseDal dal = new BaseDal();
        #region 方法
        /// <summary>
        /// 添加新信息
        /// </summary> 
        public int InsertCommand(RENTANEX_ProductEntity rentanex_product)
        {
            // Hands the whole entity and the table name to BaseDal; no checks are made here, and
            // the int that comes back is whatever BaseDal returns.
            return dal.InsertCommand(rentanex_product, "RENTANEX_Product");
        }

        /// <summary>
        ///  更新信息
        /// </summary>
        public int UpdateCommand(RENTANEX_ProductEntity rentanex_product)
        {
            return dal.UpdateCommand(rentanex_product, "RENTANEX_Product");
        }
        /// <summary>
        ///  更新信息
        /// </summary>
        public int UpdateCommand(int MaterialsId, int num, int status,int versionnum)
        {
            // Updates every row whose Materials_sonid equals MaterialsId, not one node. If
            // material 300 appears in three BOMs, all three rows get the same quantity, status and
            // version.
            Hashtable ht = new Hashtable();
            ht["num"] = num;
            ht["status"] = status;
            ht["versionnum"] = versionnum;
            ht["MaterialsId"] = MaterialsId;
            return dal.UpdateCommand("update RENTANEX_Product set Materials_num=@num,Product_status=@status,Pversion_num=@versionnum where Materials_sonid=@MaterialsId", ht);
        }
        /// <summary>
        ///  更新BOM状态
        /// </summary>
        public int UpdateCommand(int MaterialsId, int status)
        {
            // Has the same material-wide scope as the overload above: every BOM row that uses
            // MaterialsId gets the new Product_status.
            Hashtable ht = new Hashtable();
            ht["status"] = status;
            ht["MaterialsId"] = MaterialsId;
            return dal.UpdateCommand("update RENTANEX_Product set Product_status=@status where Materials_sonid=@MaterialsId", ht);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        /// <returns></returns>
        public  int DeleteCommand(string id)
        {
            // Dependent data goes first: the node's BOM files, then its permissions of MP_type 1,
            // and only then the RENTANEX_Product row. Only this one row is deleted, and its
            // children stay unless the caller also runs DeleteSon. id must be numeric, because
            // int.Parse runs after the file deletion and would throw before the row delete.
            Hashtable ht = new Hashtable();
            ht["id"] = id;
            RENTANEX_bomfileLogic bll = new RENTANEX_bomfileLogic();
            bll.ProductDeleteBomfile(id);//删除id的BOM结构相关文件
            RENTANEX_PermissionsLogic Sysbll = new RENTANEX_PermissionsLogic();
            Sysbll.DeletePermissions(int.Parse(id), 1);//删除id的BOM结构相关权限

            // CycleDelete treats a result above 0 as a successful delete before it goes on to
            // remove the subtree.
            return dal.DeleteCommand("delete from RENTANEX_Product where Product_id=@id"
              , ht);
        }

        /// <summary>
        /// 读取一条记录,
        /// </summary>
        public RENTANEX_ProductEntity SelectCommandReader(RENTANEX_ProductEntity rentanex_product, string Product_id)
        {
            // Fills the caller's entity from the first matching row and returns the same object;
            // if no row matches, the entity comes back as it was passed in. Each column is copied
            // only when its text is non-empty, so a NULL column (its ToString is empty) leaves the
            // entity's existing value in place.
            Hashtable ht = new Hashtable();
            ht["Product_id"] = Product_id;
            System.Data.Common.DbDataReader readerd = dal.SelectCommandReader("select * from RENTANEX_Product where Product_id=@Product_id", ht);
            if (readerd.Read())
            {
                try
                {
                    if (!string.IsNullOrEmpty(readerd["Product_id"].ToString()))
                    {
                        rentanex_product.Product_id = Convert.ToInt32(readerd["Product_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(readerd["Product_parentid"].ToString()))
                    {
                        rentanex_product.Product_parentid = Convert.ToInt32(readerd["Product_parentid"].ToString());
                    }
                    if (!string.IsNullOrEmpty(readerd["Materials_sonid"].ToString()))
                    {
                        rentanex_product.Materials_sonid = Convert.ToInt32(readerd["Materials_sonid"].ToString());
                    }
                    if (!string.IsNullOrEmpty(readerd["Materials_num"].ToString()))
                    {
                        rentanex_product.Materials_num = Convert.ToInt32(readerd["Materials_num"].ToString());
                    }
                    if (!string.IsNullOrEmpty(readerd["Materials_level"].ToString()))
                    {
                        rentanex_product.Materials_level = Convert.ToInt32(readerd["Materials_level"].ToString());
                    }
                    if (!string.IsNullOrEmpty(readerd["Product_status"].ToString()))
                    {
                        rentanex_product.Product_status = Convert.ToInt32(readerd["Product_status"].ToString());
                    }
                    if (!string.IsNullOrEmpty(readerd["Pversion_num"].ToString()))
                    {
                        rentanex_product.Pversion_num = Convert.ToInt32(readerd["Pversion_num"].ToString());
                    }
                }
                catch (Exception E)
                {
                    // The reader is closed before the exception is passed on, so a bad value, such
                    // as non-numeric text in an int column, still releases it.
                    readerd.Close();
                    throw E;
                }
            }
            readerd.Close();
            return rentanex_product;
        }
        /// <summary>
        /// 查询父节点ID
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public int SelectBOMParentId(string id)
        {
            // Returns Product_parentid of the node. It returns 0 when no row matches, the column
            // is empty or the conversion fails, so a missing node and a top-level node give the
            // same 0.
            Hashtable ht = new Hashtable();
            ht["id"] = id;
            System.Data.Common.DbDataReader readerd = dal.SelectCommandReader("select * from RENTANEX_Product where Product_id=@id", ht);
            if (readerd.Read())
            {
                try
                {
                    if (!string.IsNullOrEmpty(readerd["Product_parentid"].ToString()))
                    {
                        int result = Convert.ToInt32(readerd["Product_parentid"].ToString());
                        readerd.Close();
                        return result;
                    }
                }
                catch (Exception)
                {
                    readerd.Close();
                    return 0;
                }
            }
            readerd.Close();
            return 0;
        }
        /// <summary>
        /// 查询物料ID
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public int SelectMaterialsID(string Productid)
        {
            // Maps a node id to its material id, with the same 0 fallback as SelectBOMParentId.
            // CycleDelete and SelectBorrow use it to turn a node into the material it stands for.
            Hashtable ht = new Hashtable();
            ht["Productid"] = Productid;
            System.Data.Common.DbDataReader readerd = dal.SelectCommandReader("select * from RENTANEX_Product where Product_id=@Productid", ht);
            if (readerd.Read())
            {
                try
                {
                    if (!string.IsNullOrEmpty(readerd["Materials_sonid"].ToString()))
                    {
                        int result = Convert.ToInt32(readerd["Materials_sonid"].ToString());
                        readerd.Close();
                        return result;
                    }
                }
                catch (Exception)
                {
                    readerd.Close();
                    return 0;
                }
            }
            readerd.Close();
            return 0;
        }

        /// <summary>
        /// 删除对方用户对本用户id的借用，用户自己id物料不可删除
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool CycleDelete(int userid, string id)
        {
            // Any exception in either branch ends with false. The deletes are separate DAL calls
            // issued one after another, so those already issued are not repeated or reversed here.
            try
            {
                //查询操作ID的父节点
                RENTANEX_ProductEntity hbpentity = new RENTANEX_ProductEntity();
                hbpentity = this.SelectCommandReader(hbpentity, id);
                // For a top-level node (parent 0), the node's own subtree is removed first, then
                // its category link, then the node itself.
                if (hbpentity.Product_parentid == 0)
                {
                    //  查询子层
                    DataTable dtxml = SelectSonBOM(int.Parse(id));

                    // Each direct child is deleted first; only if that delete reports more than 0
                    // are its descendants removed through DeleteSon.
                    for (int p = 0; p < dtxml.Rows.Count; p++)
                    {
                        if (this.DeleteCommand(dtxml.Rows[p]["Product_id"].ToString()) > 0)
                        {
                            //删除子层
                            this.DeleteSon(dtxml.Rows[p]["Product_id"].ToString());

                        }
                    }

                    //删除本节点
                    RENTANEX_ProductCateLogic hbpclogic = new RENTANEX_ProductCateLogic();
                    // The RENTANEX_ProductCate link of the node is removed before the node row.
                    hbpclogic.DeleteCommand(id);
                    this.DeleteCommand(id);

                }
                else
                {
                    // For a nested node, the deletion is applied wherever the parent's material is
                    // used. Example: node 12 (material 700) sits under node 5, whose material is
                    // 300. SelectMaterialsBorrow(300) returns node 5 and, say, node 40 in another
                    // BOM. Under both, every child with material 700 is deleted with its subtree,
                    // not only node 12.
                    int materialsId = SelectMaterialsID(hbpentity.Product_parentid.ToString());
                    //查询引用该物料的

                    DataTable dt1 = SelectMaterialsBorrow(materialsId);
                    for (int m = 0; m < dt1.Rows.Count; m++)
                    {
                        //  查询子层
                        DataTable dtxml = SelectSonBOM(int.Parse(dt1.Rows[m]["Product_id"].ToString()));
                        // Within each reusing node, only children whose material equals this
                        // node's material match; Materials_sonid is compared as text on both
                        // sides.
                        for (int p = 0; p < dtxml.Rows.Count; p++)
                        {
                            if (dtxml.Rows[p]["Materials_sonid"].ToString() == hbpentity.Materials_sonid.ToString())
                            {

                                if (this.DeleteCommand(dtxml.Rows[p]["Product_id"].ToString()) > 0)
                                {
                                    //删除子层
                                    this.DeleteSon(dtxml.Rows[p]["Product_id"].ToString());
                                }
                            }
                        }
                    }
                }

                return true;
            }

            catch
            {

                // Every exception is swallowed and reported as false.
                return false;
            }
        }

        /// <summary>
        /// 删除对方用户对本用户id的借用，用户自己id物料不可删除
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool CycleDelete(string id)
        {
            // Works like the nested branch of the other overload but has no separate top-level
            // branch. The node's parent id is always turned into a material id, and each node
            // using that material loses those of its children that carry this node's material,
            // together with their subtrees.
            try
            {
                //查询操作ID的父节点
                RENTANEX_ProductEntity hbpentity = new RENTANEX_ProductEntity();
                hbpentity = this.SelectCommandReader(hbpentity, id);

                int materialsId = SelectMaterialsID(hbpentity.Product_parentid.ToString());
                //查询引用该物料的

                DataTable dt1 = SelectMaterialsBorrow(materialsId);
                for (int i = 0; i < dt1.Rows.Count; i++)
                {
                    //  查询子层
                    DataTable dtxml = SelectSonBOM(int.Parse(dt1.Rows[i]["Product_id"].ToString()));
                    for (int j = 0; j < dtxml.Rows.Count; j++)
                    {
                        if ((dtxml.Rows[j]["Materials_sonid"].ToString() == hbpentity.Materials_sonid.ToString()))
                        {
                            if (this.DeleteCommand(dtxml.Rows[j]["Product_id"].ToString()) > 0)
                            {
                                //删除子层
                                this.DeleteSon(dtxml.Rows[j]["Product_id"].ToString());
                            }

                            //如果为顶层移动BOM类别
                            if (hbpentity.Product_parentid == 0)
                            {
                                // This runs inside the match loop, so the category link of id is
                                // removed only when at least one matching child row was found, and
                                // again for each further match.
                                RENTANEX_ProductCateLogic hbpclogic = new RENTANEX_ProductCateLogic();
                                hbpclogic.DeleteCommand(id);

                            }

                        }

                    }

                }

                return true;
            }


            catch
            {

                return false;
            }
        }
        /// <summary>
        /// BOM树用到按ID找子类窗体
        /// </summary>
        /// <param name="nodeID"></param>
        /// <returns></returns>
        public DataTable SelectSonBOM(int nodeID)
        {
            // Returns direct children only (Product_parentid = nodeID), each extended with its
            // material and material type columns by left joins. A child with no material row still
            // appears, with NULLs in those columns.
            Hashtable ht = new Hashtable();

            ht["nodeID"] = nodeID;
          
            DataTable dt = new DataTable();
            string sele = null;
            sele = "select * from   RENTANEX_Product \r\n\t\t\t\t\tleft join RENTANEX_Materials on RENTANEX_Product.Materials_sonid=RENTANEX_Materials.Materials_id\r\n                    left join RENTANEX_MaterialsType on RENTANEX_MaterialsType.MaterialsType_id=RENTANEX_Materials.MaterialsType_id\r\n                    where RENTANEX_Product.Product_parentid=@nodeID  ";
           
            dt = dal.SelectCommand(sele, ht);
            return dt;
        }
        /// <summary>
        /// 同型同物料ID查询
        /// </summary>
        /// <param name="nodeID"></param>
        /// <returns></returns>
        public DataTable SelectSame(int ProductType_id, int Materials_sonid)
        {
            // Finds nodes of the given material that a category links through
            // RENTANEX_ProductCate; a non-empty result means the category already links a node
            // with that material.
            Hashtable ht = new Hashtable();
            ht["ProductType_id"] = ProductType_id;
            ht["Materials_sonid"] = Materials_sonid;
            // The inner filter on RENTANEX_Product.Materials_sonid drops category rows that have no
            // product, so this left join behaves as an inner join.
            DataTable dt = dal.SelectCommand("select * from RENTANEX_ProductCate\r\n                                                left join RENTANEX_Product on RENTANEX_ProductCate.Product_id=RENTANEX_Product.Product_id\r\n                                                where RENTANEX_ProductCate.ProductType_id=@ProductType_id and RENTANEX_Product.Materials_sonid=@Materials_sonid", ht);       
            return dt;
        }
        /// <summary>
        /// 相同父ID物料拷贝验证
        /// </summary>
        /// <param name="nodeID"></param>
        /// <returns></returns>
        public DataTable SelectIdentical(int parentid, int Materials_sonid)
        {
            // Finds siblings under parentid that already use Materials_sonid; a non-empty table
            // means that material is already present under that parent.
            Hashtable ht = new Hashtable();
            ht["parentid"] = parentid;
            ht["Materials_sonid"] = Materials_sonid;
            DataTable dt = dal.SelectCommand("select * from RENTANEX_Product where Product_parentid=@parentid and Materials_sonid=@Materials_sonid", ht);
            return dt;
        }
        /// <summary>
        /// 查询版本号
        /// </summary>
        /// <param name="Materialsid"></param>
        /// <returns></returns>
        public int SelectVersion(string Productid)
        {
            // Reads Pversion_num of one node with the same 0 fallback as the other single-field
            // readers, so a stored version of 0 looks the same as a missing node.
            Hashtable ht = new Hashtable();
            ht["Productid"] = Productid;
            System.Data.Common.DbDataReader readerd = dal.SelectCommandReader("select * from RENTANEX_Product where Product_id=@Productid", ht);
            if (readerd.Read())
            {
                try
                {
                    if (!string.IsNullOrEmpty(readerd["Pversion_num"].ToString()))
                    {
                        int result = Convert.ToInt32(readerd["Pversion_num"].ToString());
                        readerd.Close();
                        return result;
                    }
                }
                catch (Exception)
                {
                    readerd.Close();
                    return 0;
                }
            }
            readerd.Close();
            return 0;
        }
        /// <summary>
        /// 查询层次
        /// </summary>
        /// <param name="Materialsid"></param>
        /// <returns></returns>
        public int SelectLevel(string Productid)
        {
            // Reads Materials_level the same way; 0 is also the result for a missing node or an
            // empty column.
            Hashtable ht = new Hashtable();
            ht["Productid"] = Productid;
            System.Data.Common.DbDataReader readerd = dal.SelectCommandReader("select * from RENTANEX_Product where Product_id=@Productid", ht);
            if (readerd.Read())
            {
                try
                {
                    if (!string.IsNullOrEmpty(readerd["Materials_level"].ToString()))
                    {
                        int result = Convert.ToInt32(readerd["Materials_level"].ToString());
                        readerd.Close();
                        return result;
                    }
                }
                catch (Exception)
                {
                    readerd.Close();
                    return 0;
                }
            }
            readerd.Close();
            return 0;
        }
        /// <summary>
        /// 删除子部件
        /// </summary>
        /// <param name="nodeID"></param>
        /// <returns></returns>
        public  void DeleteSon(string id)
        {
            //查询该选永久出发节点下所有节点
            DataTable checkDt = this.SelectSonAllProduct(id);
            // Removes every descendant depth-first, but not the node id itself. Each child row is
            // deleted, then the recursion queries by that child's id; this still finds the
            // grandchildren because their Product_parentid was not changed. Example: with 12 and
            // 13 under node 5 and 20 under 12, the order is delete 12, delete 20, delete 13.
            if (checkDt.Rows.Count > 0)
            {

                for (int h = 0; h < checkDt.Rows.Count; h++)
                {
                    //delete 节点
                    this.DeleteCommand(checkDt.Rows[h]["Product_id"].ToString());
                    this.DeleteSon(checkDt.Rows[h]["Product_id"].ToString());
                }
            }
        }  
        /// <summary>
        /// BOM树用到按产品ID找所有下属树
        /// </summary>
        /// <param name="nodeID"></param>
        /// <returns></returns>
        public DataTable SelectSonAllProduct(string parentid)
        {
            Hashtable ht = new Hashtable();
            ht["parentid"] = parentid;

            // Returns direct children of parentid with their material columns but without the
            // material type join that SelectSonProduct adds; DeleteSon reads only Product_id from
            // it.
            DataTable dt = dal.SelectCommand("select * from RENTANEX_Product a\r\n                                               left join RENTANEX_Materials b on a.Materials_sonid=b.Materials_id\r\n                                               where Product_parentid=@parentid", ht);
            return dt;
        }
        /// <summary>
        /// BOM树用到按ID找物料
        /// </summary>
        /// <param name="nodeID"></param>
        /// <returns></returns>
        public DataTable SelectSonMaterials(int userID, int parentid)
        { 
            Hashtable ht = new Hashtable();
            ht["parentid"] = parentid;
            ht["uID"] = userID;
            DataTable dt = new DataTable();
            // Returns children of parentid that the user may see. Product_id must appear as MP_id
            // in a permission row of MP_type 1 for this user whose Permissions_code has 1 as its
            // third character (SQL Server substring is 1-based). Example: code 1110 qualifies and
            // 1101 does not.
            string sele = "select * from RENTANEX_Product a\r\n                                  left join RENTANEX_Materials b on a.Materials_sonid=b.Materials_id\r\n                                  left join RENTANEX_MaterialsType c on b.MaterialsType_id=c.MaterialsType_id\r\n                                  where a.Product_parentid=@parentid and a.Product_id in \r\n                                  (select MP_id from  RENTANEX_Permissions where MP_type=1 and Permissions_memberid=@uID and\r\n                                  substring(Permissions_code,3 ,1)=1) ";
            // Firebird needs the FROM/FOR substring form and a string literal. Replace only
            // matches while the fragment above is spelled exactly as written, spaces included;
            // otherwise the SQL Server form is sent unchanged.
            if (global::SQLServer.Session.Session.GetcfgType == "Firebird")
            {
                sele = sele.Replace("substring(Permissions_code,3 ,1)=1", "substring(Permissions_code from 3 for 1)='1'");
            }
            dt = dal.SelectCommand(sele, ht);
            return dt;
        }

        /// <summary>
        /// 信息查询，查询相关物料
        /// </summary>
        /// <param name="nodeID"></param>
        /// <returns></returns>
        public DataTable SelectMaterialsBorrow(int Materials_sonid)
        {
            Hashtable ht = new Hashtable();
            ht["Materials_sonid"] = Materials_sonid;
            DataTable dt = new DataTable();
            // Returns every BOM node, at any level and in any tree, that uses the given material;
            // CycleDelete uses it to reach each place a parent assembly is reused.
            string sele = "select * from RENTANEX_Product where Materials_sonid=@Materials_sonid";
            dt = dal.SelectCommand(sele, ht);
            return dt;
        }
        /// <summary>
        /// 按产品查询所有父树的节点ID
        /// </summary>
        /// <param name="id">产品ID</param>
        /// <returns></returns>
        public DataTable SelectParentBom(string id)
        {
            
            Hashtable ht = new Hashtable();
            ht["id"] = id;
            // The SQL Server path seeds a table variable with the node itself. Each loop pass then
            // adds the rows whose Product_id equals a collected pid, skipping ids already
            // collected. The loop ends when an insert adds nothing, which happens once a pid
            // matches no row. Example: node 12 under 5, and 5 under 0, yields (5,12,m12) then
            // (0,5,m5), all as text.
            string sele = "declare @t table(pid nvarchar(50),id nvarchar(50),Materialsid nvarchar(50))\r\n                                  insert @t SELECT Product_parentid,Product_id,Materials_sonid FROM RENTANEX_Product WHERE Product_id=@id   \r\n                                  while @@rowcount > 0\r\n                                  begin\r\n                                    insert @t  select Product_parentid,Product_id,Materials_sonid FROM RENTANEX_Product a\r\n                                    inner join @t b on a.Product_id=b.pid WHERE a.Product_id not in (select id from @t)\t\r\n                                end\r\n                                select * from @t";
            // The casts to varchar give the CTE text columns, like the nvarchar(50) columns of the
            // table variable, so both paths return pid, id and Materialsid as strings.
            if (global::SQLServer.Session.Session.GetcfgType == "Firebird")
            {
                // 递归 CTE 逐级取父节点，与上面的循环同序
                sele = @"with recursive t (pid, id, Materialsid) as (
                         select cast(Product_parentid as varchar(50)), cast(Product_id as varchar(50)), cast(Materials_sonid as varchar(50)) from RENTANEX_Product where Product_id=@id
                         union all
                         select cast(a.Product_parentid as varchar(50)), cast(a.Product_id as varchar(50)), cast(a.Materials_sonid as varchar(50)) from RENTANEX_Product a
                         inner join t b on cast(a.Product_id as varchar(50))=b.pid)
                         select * from t";
            }
            
            return dal.SelectCommand(sele, ht);
        }
        /// <summary>
        /// BOM树用到按ID找子类窗体
        /// </summary>
        /// <param name="nodeID"></param>
        /// <returns></returns>
        public DataTable SelectSonProduct(string parentid)
        {
            Hashtable ht = new Hashtable();
            ht["parentid"] = parentid;

            // Returns the same children as SelectSonAllProduct plus the material type columns.
            DataTable dt = dal.SelectCommand("select * from RENTANEX_Product a \r\n                                               left join RENTANEX_Materials b on a.Materials_sonid=b.Materials_id \r\n                                               left join RENTANEX_MaterialsType c on b.MaterialsType_id=c.MaterialsType_id\r\n                                               where Product_parentid=@parentid", ht);
            
            return dt;
        }
        /// <summary>
        /// 按产品ID来查询具体信息
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public DataTable SelectMaterialsinfo(string id)
        {
            Hashtable ht = new Hashtable();
            ht["id"] = id;
            // Returns one node with its material columns; the table is empty when id matches no
            // node.
            DataTable dt = dal.SelectCommand("select * from RENTANEX_Product a left join RENTANEX_Materials b\r\n                                               on a.Materials_sonid=b.Materials_id \r\n                                               where Product_id=@id", ht);
            return dt;
        }

        /// <summary>
        /// 借用列表
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public DataTable SelectBorrow(string nodeID,bool ifProduct)
        {
            Hashtable ht = new Hashtable();
            // ifProduct says what nodeID is. When true, it is a node id: it is converted to its
            // material id and that node is excluded from the result. When false, it is a material
            // id used as is. Either way, the rows are the places that material is used below a
            // parent (Product_parentid <> 0); top-level uses are left out.
            if (ifProduct)
            {
                ht["nodeID"] = this.SelectMaterialsID(nodeID);
                ht["pid"] = nodeID;
            }
            else
            {
                // pid is set to an empty string because the @pid clause is appended only when
                // ifProduct is true.
                ht["nodeID"] = nodeID;
                ht["pid"] ="";
            }
            DataTable dt = new DataTable();
            // The a columns are renamed with an a prefix because b.* brings the parent node's own
            // columns under the same names. c and d describe the parent's material and type, not
            // the borrowed one. Example: node 12 uses material 300, and nodes 40 and 55 use it
            // under parents 7 and 9; the result has rows 40 and 55, carrying the columns of 7 and
            // 9.
            string sele = "select a.Product_id aProduct_id,a.Product_parentid aProduct_parentid,a.Materials_sonid aMaterials_sonid,\r\n                            a.Materials_num aMaterials_num,a.Materials_level aMaterials_level,b.* ,c.*,d.*\r\n                            from  RENTANEX_Product a\r\n                            left join RENTANEX_Product b on a.Product_parentid=b.Product_id\r\n                            left join RENTANEX_Materials c on b.Materials_sonid=c.Materials_id\r\n                            left join RENTANEX_MaterialsType d on d.MaterialsType_id=c.MaterialsType_id\r\n                            where a.Materials_sonid=@nodeID and a.Product_parentid<>0";
            if (ifProduct)
            {
                sele = sele + " and a.Product_id <>@pid";
            }             
            dt = dal.SelectCommand(sele, ht);
            return dt;
        }
        /// <summary>
        /// 借用列表
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public DataTable SelectBorrow(string nodeID)
        {
            // Gives the same query and parameters as SelectBorrow(nodeID, true): nodeID is a node
            // id, turned into its material and excluded from the result.
            Hashtable ht = new Hashtable();
            ht["nodeID"] = this.SelectMaterialsID(nodeID);
            ht["pid"] = nodeID;
            DataTable dt = new DataTable();
            string sele = "select a.Product_id aProduct_id,a.Product_parentid aProduct_parentid,a.Materials_sonid aMaterials_sonid,\r\n                            a.Materials_num aMaterials_num,a.Materials_level aMaterials_level,b.* ,c.*,d.*\r\n                            from  RENTANEX_Product a\r\n                            left join RENTANEX_Product b on a.Product_parentid=b.Product_id\r\n                            left join RENTANEX_Materials c on b.Materials_sonid=c.Materials_id\r\n                            left join RENTANEX_MaterialsType d on d.MaterialsType_id=c.MaterialsType_id\r\n                            where a.Materials_sonid=@nodeID and a.Product_parentid<>0 and a.Product_id <>@pid";
            
            dt = dal.SelectCommand(sele, ht);
            return dt;
        }

        /// <summary>
        /// Gives the same query as SelectBorrow(nodeID, false): nodeID is taken as a material id,
        /// and no node is excluded.
        /// </summary>
        public DataTable SelectCateBorrow(string nodeID)
        {
            Hashtable ht = new Hashtable();
            ht["nodeID"] = nodeID;
            DataTable dt = new DataTable();
            string sele = "select a.Product_id aProduct_id,a.Product_parentid aProduct_parentid,a.Materials_sonid aMaterials_sonid,\r\n                            a.Materials_num aMaterials_num,a.Materials_level aMaterials_level,b.* ,c.*,d.*\r\n                            from  RENTANEX_Product a\r\n                            left join RENTANEX_Product b on a.Product_parentid=b.Product_id\r\n                            left join RENTANEX_Materials c on b.Materials_sonid=c.Materials_id\r\n                            left join RENTANEX_MaterialsType d on d.MaterialsType_id=c.MaterialsType_id\r\n                            where a.Materials_sonid=@nodeID and a.Product_parentid<>0";
           
            dt = dal.SelectCommand(sele, ht);
            return dt;
        }

        /// <summary>
        ///按ID完整归属
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public string GetFullParent(string id)
        {
            // Builds a backslash-separated path from the root to id by recursion. A numeric id is
            // a BOM node and climbs through its parent nodes. A top-level node switches to its
            // category, written as T plus ProductType_id, and categories climb until a parent of
            // 0, which is written as a leading 0. Example: node 12 under node 5, node 5 in
            // category 3, 3 under 1 and 1 under 0 gives 0\T1\T3\5\12. id must be non-empty, since
            // Substring(0, 1) throws on an empty string.
            string fullparent = "";
            if (id.Substring(0, 1) != "T")//BOM
            {
                RENTANEX_ProductEntity hbpentity = new RENTANEX_ProductEntity();
                hbpentity = this.SelectCommandReader(hbpentity, id);
                if (fullparent != "")
                {
                    fullparent = @"\" + fullparent;
                }
                // The node's own id forms the tail of the path; each recursive call returns the
                // part above it, which is put in front with a separator.
                fullparent = hbpentity.Product_id + fullparent;
                if (hbpentity.Product_parentid != 0)
                {
                    if (fullparent != "")
                    {
                        fullparent = @"\" + fullparent;
                    }
                    fullparent = GetFullParent(hbpentity.Product_parentid.ToString()) + fullparent;
                }
                else
                {
                    // For a top-level node, the path continues at the category that
                    // RENTANEX_ProductCate links it to, passed on with a T prefix so the recursion
                    // takes the category branch.
                    RENTANEX_ProductCateEntity hbpcateentity = new RENTANEX_ProductCateEntity();
                    RENTANEX_ProductCateLogic hbpclogic = new RENTANEX_ProductCateLogic();
                    hbpclogic.SelectCommandReader(hbpcateentity, hbpentity.Product_id.ToString());
                    if (fullparent != "")
                    {
                        fullparent = @"\" + fullparent;
                    }
                    fullparent = GetFullParent("T" + hbpcateentity.ProductType_id.ToString()) + fullparent;
                }
            }
            else//类别
            {
                RENTANEX_ProductTypeEntity hbptentity = new RENTANEX_ProductTypeEntity();
                RENTANEX_ProductTypeLogic hbptlogic = new RENTANEX_ProductTypeLogic();
                // The leading T is stripped so the numeric id reaches the query;
                // SelectCommandReader fills hbptentity in place, which is why its return value is
                // not used.
                hbptlogic.SelectCommandReader(hbptentity, id.Substring(1));
                if (fullparent != "")
                {
                    fullparent = @"\" + fullparent;
                }
                fullparent = "T" + hbptentity.ProductType_id + fullparent;
                if (hbptentity.ProductType_parentid != 0)
                {
                    // The parent id is passed with the "T" prefix, so the recursion treats it
                    // as a category.
                    fullparent = GetFullParent("T" + hbptentity.ProductType_parentid.ToString()) + @"\" + fullparent;
                }
                else
                {
                    // A category whose parent is 0 is a root, so the path starts with 0.
                    fullparent = "0" + @"\" + fullparent;
                }
            }
            return fullparent;

        }
        #endregion
        #region 物料方法
        /// <summary>
        ///按BOM节点ID来查询具体信息
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public  DataTable SelectMaterials(string nodeID)
        {

            Hashtable ht = new Hashtable();
            ht["nodeID"] = nodeID;
            DataTable dt = new DataTable();
            // Returns one node with its material and material type columns, plus an added
            // imageicon column of type Image chosen from MaterialsType_type.
            string sele = "select *\r\n                            from  RENTANEX_Product a\r\n                            left join RENTANEX_Materials c on a.Materials_sonid=c.Materials_id\r\n                            left join RENTANEX_MaterialsType d on d.MaterialsType_id=c.MaterialsType_id\r\n                            where a.Product_id=@nodeID";

            dt = dal.SelectCommand(sele, ht);

            //增加列tubiao图片
            DataColumn tb1 = new DataColumn("imageicon", typeof(Image));
            dt.Columns.Add(tb1);
            // Types 1 to 6 each load their own PNG from the Resources folder under the
            // application's startup path; any other value, including NULL, leaves imageicon empty.
            // Image.FromFile throws if the file is missing, and the table is then not returned.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                //设置tubiao为红孩数据
                switch (dt.Rows[i]["MaterialsType_type"].ToString())
                {
                    case "1":
                        dt.Rows[i]["imageicon"] = Image.FromFile(Application.StartupPath + "\\Resources\\box.png");
                        break;
                    case "2":
                        dt.Rows[i]["imageicon"] = Image.FromFile(Application.StartupPath + "\\Resources\\chart_organisation.png");
                        break;
                    case "3":
                        dt.Rows[i]["imageicon"] = Image.FromFile(Application.StartupPath + "\\Resources\\cog_add.png");
                        break;
                    case "4":
                        dt.Rows[i]["imageicon"] = Image.FromFile(Application.StartupPath + "\\Resources\\cog_start.png");
                        break;
                    case "5":
                        dt.Rows[i]["imageicon"] = Image.FromFile(Application.StartupPath + "\\Resources\\cog_go.png");
                        break;
                    case "6":
                        dt.Rows[i]["imageicon"] = Image.FromFile(Application.StartupPath + "\\Resources\\cog.png");
                        break;
                    default:
                        break;
                }
            }
            return dt;
        }
        /// <summary>
        /// 查询公共权限
        /// </summary>
        /// <param name="userid"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool SelectPubPerm(int userid, string id)
        {
            // Two checks must both pass. The user's permission value for this node (MP_type 1)
            // must have a digit of at least 1 as its second character, and no row from EXPAND may
            // have Product_status 1. Example: permValue 1101 reads 1 and goes on to the lock
            // check, while 1001 reads 0 and returns false at once.
            RENTANEX_PermissionsLogic hsplogic = new RENTANEX_PermissionsLogic();
            DataTable dt = hsplogic.SelectMaterPerm(userid, int.Parse(id),1);
            
            // Expects SelectMaterPerm to return at least one row, with a permValue of at least two
            // characters whose second is a digit; otherwise Rows[0], Substring or int.Parse
            // throws.
            if (int.Parse(dt.Rows[0]["permValue"].ToString().Substring(1,1))<1)
            {
                return false;
            }
            else
            {
                DataTable dt1 = this.EXPAND(id);
                // Every row returned by RENTANEX_EXPAND for this node is checked. If any has status
                // 1 (being edited), the node is treated as locked.
                for (int i = 0; i < dt1.Rows.Count; i++)
                {
                    //只要是存在锁定则返回不可用
                    //本模块不光光针对自己的权限循环，需对所有权限循环
                    if (dt1.Rows[i]["Product_status"].ToString()=="1")//0可操作，1正编辑，2签核，3作废，4历史
                    {
                        return false;
                    }                  
                }
                return true;
            }
            
           
        }
        /// <summary>
        /// Runs the stored procedure RENTANEX_EXPAND with nodeid as its parameter and returns its
        /// result set as a table; SelectPubPerm reads Product_status from it.
        /// </summary>
        public DataTable EXPAND(string nodeid)
        {
            Hashtable ht = new Hashtable();
            ht["nodeid"] = nodeid;

            DataTable dt = new DataTable();
            dt = dal.SelectCommandStored("RENTANEX_EXPAND", ht);
            return dt;
        }
        /// <summary>
        /// 查询ID所有父物料
        /// </summary>
        /// <param name="Product_id"></param>
        /// <returns></returns>
        public DataTable SelectParent(string Product_id)
        {
           
            // Collects the category chain above a product as (pid, id) pairs. It starts with the
            // product's own category link (category, product), then repeatedly adds (parent
            // category, category) for categories in pid, skipping parents already in pid, until a
            // pass inserts nothing. Example: product 5 in category 3, 3 under 1 and 1 under 0
            // gives (3,5), (1,3), (0,1).
            Hashtable ht = new Hashtable();
            ht["Product_id"] = Product_id;
            string sele = "declare @t table(pid nvarchar(50),id nvarchar(50))\r\n                                  insert @t select ProductType_id,Product_id FROM RENTANEX_ProductCate WHERE Product_id=@Product_id\r\n                                  while @@rowcount > 0\r\n                                  begin        \r\n                                  insert @t  select ProductType_parentid,ProductType_id  from RENTANEX_ProductType\r\n                                  where ProductType_id in (select pid from @t) and ProductType_parentid  not in (select pid from @t)\t\r\n                                 end\r\n                                 select * from @t";
            if (global::SQLServer.Session.Session.GetcfgType == "Firebird")
            {
                // 递归 CTE 从产品所在类型逐级取上级类型，与上面的循环同序
                sele = @"with recursive t (pid, id) as (
                         select cast(ProductType_id as varchar(50)), cast(Product_id as varchar(50)) from RENTANEX_ProductCate where Product_id=@Product_id
                         union all
                         select cast(a.ProductType_parentid as varchar(50)), cast(a.ProductType_id as varchar(50)) from RENTANEX_ProductType a
                         inner join t b on cast(a.ProductType_id as varchar(50))=b.pid)
                         select * from t";
            }

            // Both branches return pid and id as text columns, with the product's own link as the
            // first row.
            return dal.SelectCommand(sele, ht);
        }
        #endregion
    }
}
