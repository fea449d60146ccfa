/*
 * Works with the ProductStructure table and with ProductStructures, whose rows link back to it
 * through iPId. It covers insert, update, a first-row mapping into ProductStructureEntity, and
 * DataTable queries for a tree of BOM products and their lists. The tree and list queries take an
 * id and a mode string: modes "2" and "3" switch from ProductStructure rows to ProductStructures
 * rows joined with Inventory and InventoryClass. DeleteBom finds the ProductStructure row for a
 * code and an optional csocode, then deletes it and its linked ProductStructures rows inside one
 * transaction. Some queries change their SQL text when the session's database type is Firebird.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Data.OleDb;
using Calrivan.SQLServer.Entity;
using SQLServerDAL.Helper;


namespace Calrivan.SQLServer.Logic
{
    /// <summary>
    /// 套料件构成
    /// </summary>
    public class ProductStructureLogic
    {
        /// <summary>
        /// This is the shared data-access object for every query and command in the class.
        /// </summary>
        Calrivan.SQLServer.Dal.BaseDal dal = new Calrivan.SQLServer.Dal.BaseDal();
        /// <summary>
        /// It commits or rolls back the Trans that DeleteBom opens. The same instance is reused by
        /// every call on this object.
        /// </summary>
        DBTrans dbTrans = new DBTrans();
		/// <summary>
        /// 添加套料件构成
        /// </summary>
        public int InsertCommand(ProductStructureEntity productstructure)
        {
            return dal.InsertCommand(productstructure, "ProductStructure");
        }

		/// <summary>
        /// 修改套料件构成
        /// </summary>
        public int UpdateCommand(ProductStructureEntity productstructure)
        {
            return dal.UpdateCommand(productstructure, "ProductStructure");
        }

		/// <summary>
        /// 查询单个套料件构成
        /// </summary>
        public ProductStructureEntity SelectCommandReader(ProductStructureEntity productstructure, string where)
        {
            // The where argument is forwarded; the first matching row fills the entity.
            DbDataReader dr = dal.SelectCommandReader("select * from ProductStructure" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
            // Only the first row is mapped, and with no match the entity is returned as passed in.
            if (dr.Read())
            {
                try
                {
                    if (!string.IsNullOrEmpty(dr["cPSPCode"].ToString()))
                    {
                        productstructure.cPSPCode = Convert.ToString(dr["cPSPCode"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["cDepCode"].ToString()))
                    {
                        productstructure.cDepCode = Convert.ToString(dr["cDepCode"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["cFree1"].ToString()))
                    {
                        productstructure.cFree1 = Convert.ToString(dr["cFree1"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["cFree2"].ToString()))
                    {
                        productstructure.cFree2 = Convert.ToString(dr["cFree2"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["cFree3"].ToString()))
                    {
                        productstructure.cFree3 = Convert.ToString(dr["cFree3"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["cFree4"].ToString()))
                    {
                        productstructure.cFree4 = Convert.ToString(dr["cFree4"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["cFree5"].ToString()))
                    {
                        productstructure.cFree5 = Convert.ToString(dr["cFree5"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["cFree6"].ToString()))
                    {
                        productstructure.cFree6 = Convert.ToString(dr["cFree6"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["cFree7"].ToString()))
                    {
                        productstructure.cFree7 = Convert.ToString(dr["cFree7"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["cFree8"].ToString()))
                    {
                        productstructure.cFree8 = Convert.ToString(dr["cFree8"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["cFree9"].ToString()))
                    {
                        productstructure.cFree9 = Convert.ToString(dr["cFree9"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["cFree10"].ToString()))
                    {
                        productstructure.cFree10 = Convert.ToString(dr["cFree10"].ToString());
                    }
					// Flag columns such as bExpand, bMRCBBOM and bStopFlag are converted from the
					// raw value rather than its text. A boolean value therefore becomes 1 or 0,
					// whereas Convert.ToInt32 on the text "True" would throw.
					if (!string.IsNullOrEmpty(dr["bExpand"].ToString()))
                    {
                        productstructure.bExpand = Convert.ToInt32(dr["bExpand"]);
                    }
                    if (!string.IsNullOrEmpty(dr["iFinishExch"].ToString()))
                    {
                        productstructure.iFinishExch = Convert.ToDecimal(dr["iFinishExch"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["cCheck"].ToString()))
                    {
                        productstructure.cCheck = Convert.ToString(dr["cCheck"].ToString());
                    }
                    // iAutoId is kept as a string here. DeleteBom also reads it as text and passes
                    // it on as the iPId parameter.
                    if (!string.IsNullOrEmpty(dr["iAutoId"].ToString()))
                    {
                        productstructure.iAutoId = Convert.ToString(dr["iAutoId"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["pubufts"].ToString()))
                    {
                        productstructure.pubufts = Convert.ToString(dr["pubufts"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["cMemo"].ToString()))
                    {
                        productstructure.cMemo = Convert.ToString(dr["cMemo"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["csocode"].ToString()))
                    {
                        productstructure.csocode = Convert.ToString(dr["csocode"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["cdefine1"].ToString()))
                    {
                        productstructure.cdefine1 = Convert.ToString(dr["cdefine1"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["cdefine2"].ToString()))
                    {
                        productstructure.cdefine2 = Convert.ToString(dr["cdefine2"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["cdefine3"].ToString()))
                    {
                        productstructure.cdefine3 = Convert.ToString(dr["cdefine3"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["cdefine4"].ToString()))
                    {
                        // cdefine4 and cdefine6 are parsed to DateTime from their string form, so
                        // the result depends on the current culture's date format.
                        productstructure.cdefine4 = Convert.ToDateTime(dr["cdefine4"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["cdefine5"].ToString()))
                    {
                        // cdefine5 and cdefine15 parse as Int32, and cdefine7 and cdefine16 parse
                        // as Decimal. Each entity property's type must match its conversion here.
                        productstructure.cdefine5 = Convert.ToInt32(dr["cdefine5"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["cdefine6"].ToString()))
                    {
                        productstructure.cdefine6 = Convert.ToDateTime(dr["cdefine6"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["cdefine7"].ToString()))
                    {
                        productstructure.cdefine7 = Convert.ToDecimal(dr["cdefine7"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["cdefine8"].ToString()))
                    {
                        productstructure.cdefine8 = Convert.ToString(dr["cdefine8"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["cdefine9"].ToString()))
                    {
                        productstructure.cdefine9 = Convert.ToString(dr["cdefine9"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["cdefine10"].ToString()))
                    {
                        productstructure.cdefine10 = Convert.ToString(dr["cdefine10"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["cdefine11"].ToString()))
                    {
                        productstructure.cdefine11 = Convert.ToString(dr["cdefine11"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["cdefine12"].ToString()))
                    {
                        productstructure.cdefine12 = Convert.ToString(dr["cdefine12"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["cdefine13"].ToString()))
                    {
                        productstructure.cdefine13 = Convert.ToString(dr["cdefine13"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["cdefine14"].ToString()))
                    {
                        productstructure.cdefine14 = Convert.ToString(dr["cdefine14"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["cdefine15"].ToString()))
                    {
                        productstructure.cdefine15 = Convert.ToInt32(dr["cdefine15"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["cdefine16"].ToString()))
                    {
                        productstructure.cdefine16 = Convert.ToDecimal(dr["cdefine16"].ToString());
                    }
                    // The cost and quantity columns from fBZGS to fQMZCPZZFY are all parsed as
                    // Decimal from their text under the current culture.
                    if (!string.IsNullOrEmpty(dr["fBZGS"].ToString()))
                    {
                        productstructure.fBZGS = Convert.ToDecimal(dr["fBZGS"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["fBZGZL"].ToString()))
                    {
                        productstructure.fBZGZL = Convert.ToDecimal(dr["fBZGZL"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["fBZRGCB"].ToString()))
                    {
                        productstructure.fBZRGCB = Convert.ToDecimal(dr["fBZRGCB"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["fBZFYL"].ToString()))
                    {
                        productstructure.fBZFYL = Convert.ToDecimal(dr["fBZFYL"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["fBZZFY"].ToString()))
                    {
                        productstructure.fBZZFY = Convert.ToDecimal(dr["fBZZFY"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["fBZCB"].ToString()))
                    {
                        productstructure.fBZCB = Convert.ToDecimal(dr["fBZCB"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["fQMZCPWLCB"].ToString()))
                    {
                        productstructure.fQMZCPWLCB = Convert.ToDecimal(dr["fQMZCPWLCB"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["fQMZCPRGCB"].ToString()))
                    {
                        productstructure.fQMZCPRGCB = Convert.ToDecimal(dr["fQMZCPRGCB"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["fQMZCPZZFY"].ToString()))
                    {
                        productstructure.fQMZCPZZFY = Convert.ToDecimal(dr["fQMZCPZZFY"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["bMRCBBOM"].ToString()))
                    {
                        productstructure.bMRCBBOM = Convert.ToInt32(dr["bMRCBBOM"]);
                    }
                    if (!string.IsNullOrEmpty(dr["ID"].ToString()))
                    {
                        productstructure.ID = Convert.ToInt32(dr["ID"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["bStopFlag"].ToString()))
                    {
                        productstructure.bStopFlag = Convert.ToInt32(dr["bStopFlag"]);
                    }
                    if (!string.IsNullOrEmpty(dr["ivtid"].ToString()))
                    {
                        productstructure.ivtid = Convert.ToInt32(dr["ivtid"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["RoutCode"].ToString()))
                    {
                        productstructure.RoutCode = Convert.ToString(dr["RoutCode"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["RoutName"].ToString()))
                    {
                        productstructure.RoutName = Convert.ToString(dr["RoutName"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["cRoutSoCode"].ToString()))
                    {
                        productstructure.cRoutSoCode = Convert.ToString(dr["cRoutSoCode"].ToString());
                    }
					
                }
                catch (Exception E)
                {
                    // The reader is closed before rethrowing, so a failed conversion on any of the
                    // many columns still releases it.
                    dr.Close();
                    throw E;
                }
            }
            // The reader is released on both normal paths: after mapping, and when no row was
            // read.
            dr.Close();
            return productstructure;
        }

        /// <summary>
        /// 读取 BOM产品树根节点 父类ID=''
        /// </summary>
        /// <returns></returns>
        public DataTable BMTree_Root()
        { 
            
            //存货方式存货档案 inventory
            string sql;
            // Returns one row per inventory class that has at least one ProductStructure row,
            // reached through the inventory record for cPSPCode. DISTINCT collapses several
            // products in the same class into a single row, aliased as StrId and Name.
            sql = @"select distinct iv.cInvCCode StrId,cInvCName Name from ProductStructure ps 
		                inner join Inventory iv on ps.cPSPCode=iv.cInvCode 
		                inner join InventoryClass ic on ic.cInvCCode=iv.cInvCCode";
            // No placeholders appear in this query, so no parameter set is passed.
            return dal.SelectCommand(sql,null);
        }
        /// <summary>
        /// 读取 BOM产品树 子节点 包括子子节点（延迟加载子子节点）
        /// </summary>
        /// <param name="strid"></param>
        /// <param name="strbm"></param>
        /// <returns></returns>
        public DataTable BMTree_SonRoot(string strid,string strbm)
        { 
            //存货方式存货档案 inventory
            Hashtable param = new Hashtable();
            // The meaning of strid depends on strbm. It is an inventory class code for the default
            // query and is compared with ProductStructures.iPId for modes "2" and "3".
            param["strid"] = strid;
            string sql;
            // For any strbm other than "2" or "3", this returns the ProductStructure rows of
            // products in class strid, plus a constant pid column of '0'.
            sql = @"select ps.*,iv.cInvName, iv.cInvCode,iv.cInvCCode StrId,cInvCName Name,'0' pid,ic.cInvCCode from ProductStructure ps 
		                inner join Inventory iv on ps.cPSPCode=iv.cInvCode 
		                inner join InventoryClass ic on ic.cInvCCode=iv.cInvCCode
		                where iv.cInvCCode=@strid";
					if (strbm=="2")
					{
						 // Mode "2" lists ProductStructures rows whose iPId equals strid and joins
						 // Inventory on the component code cPSCode. The left join adds the largest
						 // cCheck among ProductStructure rows whose cPSPCode equals that component
						 // code. It yields NULL when the component has no such row.
						 sql = @"select p.cCheck,ps.*,iv.cInvName, iv.cInvCode ,iv.cInvCCode StrId,cInvCName Name,'0' pid,ic.cInvCCode from ProductStructures ps 
		                inner join Inventory iv on ps.cPSCode=iv.cInvCode 
		                inner join InventoryClass ic on ic.cInvCCode=iv.cInvCCode
                        left join (select cPSPCode, max(cCheck) cCheck from ProductStructure group by cPSPCode) p on ps.cPSCode=p.cPSPCode     
		                where ps.iPId=@strid";
					}
					  // Mode "3" runs the same text as mode "2". The two checks are separate ifs,
					  // but strbm can equal only one of the values, so at most one replaces the
					  // default.
					  if (strbm=="3")
					{
						 sql = @"select p.cCheck,ps.*,iv.cInvName, iv.cInvCode ,iv.cInvCCode StrId,cInvCName Name,'0' pid,ic.cInvCCode from ProductStructures ps 
		                inner join Inventory iv on ps.cPSCode=iv.cInvCode 
		                inner join InventoryClass ic on ic.cInvCCode=iv.cInvCCode
                        left join (select cPSPCode, max(cCheck) cCheck from ProductStructure group by cPSPCode) p on ps.cPSCode=p.cPSPCode     
		                where ps.iPId=@strid";
					}
            // All three query texts use only the @strid placeholder, so the one-entry parameter
            // set fits each of them.
            return dal.SelectCommand(sql, param);
        }

        /// <summary>
        /// 获取物料结构与资料查询界面的物料信息相同
        /// </summary>
        /// <param name="cInvCode"></param>
        /// <returns></returns>
        public DataTable SelectMaterial(string cInvCode)
        { 

            Hashtable param = new Hashtable();
            // The Hashtable key matches the @cInvCode placeholder. The query returns every
            // ProductStructure row whose cPSPCode equals the given inventory code, with any
            // csocode.
            param["cInvCode"] = cInvCode;
            string sql;
            sql = @"SELECT * FROM ProductStructure WHERE cPSPCode=@cInvCode";      
            return dal.SelectCommand(sql, param);
        }

        /// <summary>
        /// 传入ID 计算工时单位
        /// </summary>
        /// <param name="strid"></param>
        /// <param name="strbm"></param>
        /// <returns></returns>
        public DataTable BMTree_List(string strid,string strbm)
        { 
            //存货方式存货档案 inventory
            Hashtable param = new Hashtable();
            // As in BMTree_SonRoot, strid is a class code by default and an iPId value in mode
            // "2". Mode "3" compares it with ProductStructures.cPSpCode instead.
            param["strid"] = strid;
            string sql;
            // The default query returns ProductStructure rows of class strid with all columns of
            // Inventory, ComputationUnit and Department. The inner join on ComputationUnit drops
            // inventory without a matching unit code. Department is a left join, so a row with no
            // department is kept with NULL department columns.
            sql = @"select ps.*,iv.*,cu.*,de.*, iv.cInvCCode StrId,cInvCName Name,'0' pid,ic.cInvCCode from ProductStructure ps 
		                inner join Inventory iv on ps.cPSPCode=iv.cInvCode 
		                inner join InventoryClass ic on ic.cInvCCode=iv.cInvCCode
                        inner join ComputationUnit cu on cu.cComUnitCode=iv.cComUnitCode
                        left join Department de on ps.cDepCode=de.cDepCode
		                where iv.cInvCCode=@strid";
					 if (strbm=="2")
					{
						  // The correlated subquery sums CurrentStock.iQuantity for the component
						  // code, so stock rows of 5 and 7 give 12, and no stock row gives NULL.
						  // The CASE maps WIPType 3 and 4 to two fixed labels and any other value
						  // to NULL. Warehouse is left joined on cWhCode.
						  sql = @"select p.cCheck, (select sum(iQuantity)from CurrentStock where cInvCode=ps.cPSCode group by cInvCode) as iQuantity
                         ,de.cDepName as usedept, (case when ps.WIPType=3 then '正常领料' else case when ps.WIPType=4 then '入库倒冲' end end) as wiptype
                        ,ps.*,ps.csocode,iv.*,cu.*,de.*,wh.*, iv.cInvCCode StrId,cInvCName Name,'0' pid,ic.cInvCCode from ProductStructures ps 
		                inner join Inventory iv on ps.cPSCode=iv.cInvCode 
		                inner join InventoryClass ic on ic.cInvCCode=iv.cInvCCode
                        inner join ComputationUnit cu on cu.cComUnitCode=iv.cComUnitCode
                        left join Department de on ps.cDepCode=de.cDepCode
                        left join Warehouse wh on  ps.cWhCode=wh.cWhCode        
                        left join (select cPSPCode, max(cCheck) cCheck from ProductStructure group by cPSPCode) p on ps.cPSCode=p.cPSPCode                 
		                where ps.iPId=@strid";
					 }
					  // Mode "3" differs from mode "2" only in its filter. It selects
					  // ProductStructures rows by the code in cPSpCode rather than by iPId.
					  if (strbm=="3")
					{
						  sql = @"select p.cCheck, (select sum(iQuantity)from CurrentStock where cInvCode=ps.cPSCode group by cInvCode) as iQuantity
                        ,de.cDepName as usedept, (case when ps.WIPType=3 then '正常领料' else case when ps.WIPType=4 then '入库倒冲' end end) as wiptype
                        ,ps.*,ps.csocode,iv.*,cu.*,de.*,wh.*, iv.cInvCCode StrId,cInvCName Name,'0' pid,ic.cInvCCode from ProductStructures ps 
		                inner join Inventory iv on ps.cPSCode=iv.cInvCode 
		                inner join InventoryClass ic on ic.cInvCCode=iv.cInvCCode
                        inner join ComputationUnit cu on cu.cComUnitCode=iv.cComUnitCode
                        left join Department de on ps.cDepCode=de.cDepCode
                        left join Warehouse wh on  ps.cWhCode=wh.cWhCode  
                        left join (select cPSPCode, max(cCheck) cCheck from ProductStructure group by cPSPCode) p on ps.cPSCode=p.cPSPCode                       
		                where ps.cPSpCode=@strid";
					  }
            // Every variant binds only @strid, so the same parameter set serves whichever text was
            // chosen.
            return dal.SelectCommand(sql, param);
        }


        /// <summary>
        /// 判断BOM是否已存在
        /// </summary>
        /// <param name="cPSPCode"></param>
        /// <param name="csocode"></param>
        /// <returns></returns>
        public DataTable BomIn(string cPSPCode, string csocode)
        {
            Hashtable param = new Hashtable();
            param["cPSPCode"] = cPSPCode;
            param["csocode"] = csocode;
            string sql = "";
            // An empty csocode selects rows whose csocode IS NULL, because comparing with = would
            // not match NULL under standard SQL rules. A null argument is not equal to "" in C#,
            // so it takes the second branch.
            if (csocode == "")
            {
                sql = @"SELECT * FROM ProductStructure WHERE cPSPCode =@cPSPCode AND csocode is null";
            }
            else
            {
                sql = @"SELECT * FROM ProductStructure WHERE cPSPCode =@cPSPCode AND csocode =@csocode";
            }
            
            return dal.SelectCommand(sql, param);
        } 
        
        
        
        /// <summary>
        /// 删除BOM
        /// </summary>
        /// <param name="cPSPCode"></param>
        /// <param name="csocode"></param>
        /// <returns></returns>
        public int DeleteBom(string cPSPCode, string csocode)
        {
            // param1 feeds both the ProductStructure lookup and the ProductStructure delete.
            // param2 carries only iPId for the ProductStructures delete.
            Hashtable param1 = new Hashtable();
            Hashtable param2 = new Hashtable();
            param1["cPSPCode"] = cPSPCode;
            param1["csocode"] = csocode;
            string sql1="";
            string sql2 = "";
            int isv;
            string iAutoid="";
            // This uses the same csocode rule as BomIn: empty text means csocode IS NULL, and any
            // other value means an exact match.
            if (csocode == "")
            {
                sql2 = @"SELECT * FROM ProductStructure WHERE cPSPCode =@cPSPCode AND csocode is null";
            }
            else
            {
                sql2 = @"SELECT * FROM ProductStructure WHERE cPSPCode =@cPSPCode AND csocode =@csocode";
            }
            // The ProductStructure row is read before anything is deleted, because its iAutoId
            // links the ProductStructures rows through iPId.
            DataTable dt = dal.SelectCommand(sql2, param1);
            if (dt.Rows.Count!=0)
            {
                // Only the first matching row's iAutoId is used. For example, iAutoId 1001 makes
                // the second command delete the ProductStructures rows with iPId 1001.
                iAutoid = dt.Rows[0]["iAutoId"].ToString();
                param2["iPId"] = iAutoid;
                sql2 = @"DELETE FROM ProductStructures WHERE iPId=@iPId";
            }
            // The delete repeats the lookup's condition, so it targets the same rows the lookup
            // read.
            if (csocode == "")
            {
                sql1 = @"DELETE  FROM ProductStructure WHERE cPSPCode =@cPSPCode AND csocode is null";
            }
            else
            {
                sql1 = @"DELETE  FROM ProductStructure WHERE cPSPCode =@cPSPCode AND csocode =@csocode";
            }
            // Both deletes share one Trans, which the using block disposes after the commit or
            // rollback.
            using (Trans trans = new Trans())
            {
                try
                {
                    // The ProductStructure delete runs first. If it returns 0, the transaction is
                    // rolled back and the method returns 0 without running the second command.
                    isv = dal.DeleteCommand(sql1, param1, trans);//开始执行删除BOM主表指令
                    if (isv != 0)//如果执行成功
                    {

                        // A zero result from the ProductStructures delete also rolls back the
                        // first delete. The method therefore returns 1 only when both
                        // DeleteCommand calls return non-zero.
                        isv = dal.DeleteCommand(sql2, param2, trans);//开始执行删除BOM明细指令
                        if (isv != 0)//如果执行成功
                        {
                            // The commit happens only after both commands have succeeded within
                            // the same transaction.
                            dbTrans.TransCommit(trans);
                            return 1;
                        }
                        else
                        {
                           dbTrans.TransRollBack(trans);
                            return 0;

                        }

                    }
                    else
                    {
                        dbTrans.TransRollBack(trans);
                        return 0;

                    }
                }
                catch
                {
                    // Any exception from either command rolls back the transaction and returns 0,
                    // so callers see every failure as 0 rather than as an exception.
                    dbTrans.TransRollBack(trans);
                    return 0;
                }
            }
        }


        /// <summary>
        /// 判断BOM是否已存在
        /// </summary>
        /// <param name="cPSPCode"></param>
        /// <returns></returns>
        public DataTable BomIn(string cPSPCode)
        {
            Hashtable param = new Hashtable();
            param["cPSPCode"] = cPSPCode;
            // This overload always tests csocode IS NULL, which matches the two-argument BomIn
            // called with an empty csocode.
            string sql = @"SELECT * FROM ProductStructure WHERE cPSPCode =@cPSPCode AND csocode is null";
           
            return dal.SelectCommand(sql, param);
        }


        /// <summary>
        /// 保存前判定csocode是否存在bom中，如果存在即不保存，如果不存在即保存
        /// </summary>
        /// <param name="bomInfo"></param>
        /// <returns></returns>
        public DataTable SelectBomSocode(string bomInfo)
        {
            Hashtable param = new Hashtable();
            param["bomInfo"] = bomInfo;
            // The filter is on cPSPCode only, so every ProductStructure row for that code is
            // returned, whatever its csocode. The caller can then inspect the csocode values
            // before saving.
            string sql = @"SELECT * FROM ProductStructure WHERE cPSPCode=@bomInfo";
            return dal.SelectCommand(sql, param);
        }


        /// <summary>
        /// 根据工单导航选择工序带出BOM
        /// </summary>
        /// <param name="Guid"></param>
        /// <returns></returns>
        public DataTable SelectBomInfoByGuid(string Guid)
        {
            Hashtable param = new Hashtable();
            param["Guid"] = Guid;
            // The value passed in is matched against ProductStructure.iAutoId. Inventory and
            // Department are left joined, so a row is returned even when neither related record
            // exists.
            string sql = @"select * from ProductStructure a
                                  left join dbo.Inventory b on a.cPSPCode=b.cInvCode
                                  left join dbo.Department c on c.cDepCode=a.cDepCode
                                  where iAutoId=@Guid";
            // For Firebird, the text drops the dbo. schema prefix from Inventory and Department
            // and is otherwise identical.
            if (global::SQLServer.Session.Session.GetcfgType == "Firebird")
            {
                sql = @"select * from ProductStructure a
                                  left join Inventory b on a.cPSPCode=b.cInvCode
                                  left join Department c on c.cDepCode=a.cDepCode
                                  where iAutoId=@Guid";
            }
            // The result keeps all columns of the three joined tables, so a column name shared
            // between them, such as cDepCode, appears more than once.
            return dal.SelectCommand(sql, param);
        }

    }
}
