/*
 * Serves the InventoryClass table of inventory categories: single-row reads into an entity,
 * searches by name, tree queries for a BOM view, existence checks, and inserts, updates and
 * deletes. Category codes are hierarchical, and the GradeDef row with KEYWORD 'inventoryclass'
 * supplies a CODINGRULE string whose digits give the code length added at each grade; the tree
 * methods read that rule and turn it into prefix lengths that link a child code to its parent.
 * Several statements are swapped for Firebird syntax when the session's configured type is
 * "Firebird", using concatenation with || and SUBSTRING ... FROM ... FOR. All values from callers
 * travel as named parameters in a Hashtable handed to BaseDal.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Data.Common;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Dal;

namespace Calrivan.SQLServer.Logic
{
    public class InventoryClassLogic
    {
        BaseDal dal = new BaseDal();
        /// <summary>
        /// 插入
        /// </summary>
        /// <returns></returns>
        public int InsertCommand(InventoryClassEntity inventoryclass)
        {
            return dal.InsertCommand(inventoryclass, "InventoryClass", null, null);
        }
        /// <summary>
        /// 更新
        /// </summary>
        /// <returns></returns>
        public int UpdateCommand(InventoryClassEntity inventoryclass)
        {
            return dal.UpdateCommand(inventoryclass, "InventoryClass", null, null);
        }
        /// <summary>
        /// 根据查询条件获取InventoryClass的数据
        /// </summary>
        /// <param name="striCode">查询条件</param>
        /// <returns></returns>
        public InventoryClassEntity SelectCommandReader(InventoryClassEntity inventoryclass, string striCode)
        {
            // The code is passed as the iCode parameter instead of being spliced into the SQL
            // text.
            Hashtable ht = new Hashtable();
            ht["iCode"] = striCode;

            DbDataReader dr = dal.SelectCommandReader("select * from InventoryClass where cInvCCode=@iCode", ht);

            // Only the first matching row is copied, and no match returns the entity unchanged.
            if (dr.Read())
            {
                try
                {
                    // DBNull becomes an empty string here, so null columns leave the entity's
                    // properties untouched.
                    if (!string.IsNullOrEmpty(dr["cInvCCode"].ToString()))
                    {
                        inventoryclass.cInvCCode = Convert.ToString(dr["cInvCCode"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["cInvCName"].ToString()))
                    {
                        inventoryclass.cInvCName = Convert.ToString(dr["cInvCName"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["iInvCGrade"].ToString()))
                    {
                        inventoryclass.iInvCGrade = Convert.ToInt32(dr["iInvCGrade"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["bInvCEnd"].ToString()))
                    {
                        // The column value is unboxed straight to bool, so the provider must
                        // return a Boolean here or an InvalidCastException goes to the catch; true
                        // is stored as 1 and false as 0.
                        inventoryclass.bInvCEnd = (bool)dr["bInvCEnd"] ? 1 : 0;
                    }
                    if (!string.IsNullOrEmpty(dr["cEcoCode"].ToString()))
                    {
                        inventoryclass.cEcoCode = Convert.ToString(dr["cEcoCode"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["cBarCode"].ToString()))
                    {
                        inventoryclass.cBarCode = Convert.ToString(dr["cBarCode"].ToString());
                    }
                }
                catch (Exception ex)
                {
                    // The reader is closed before the exception is rethrown.
                    dr.Close();
                    throw ex;
                }
            }
            dr.Close();
            return inventoryclass;
        }
        /// <summary>
        /// 类别表模糊查询显示
        /// </summary>
        /// <param name="strStr">搜索的字条</param>
        /// <returns></returns>
        public DataTable SelctMtype(string strStr)
        {
            Hashtable hst = new Hashtable();
            hst["strStr"] = strStr;
            //条件查询
            string sqlkey = "select * from InventoryClass where cInvCName like '%'+@strStr+'%'";
            // Firebird joins strings with || rather than +, so the pattern is built that way
            // there.
            if (global::SQLServer.Session.Session.GetcfgType == "Firebird")
            {
                sqlkey = "select * from InventoryClass where cInvCName like '%' || @strStr || '%'";
            }
            DataTable dt = dal.SelectCommand(sqlkey, hst);
            return dt;
        }
        /// <summary>
        /// BOM管理数结构显示
        /// </summary>
        /// <param name="iInvCGrade">结构级别</param>
        /// <param name="ParentClassId">父级ID</param>
        /// <returns></returns>
        public DataTable BMTree_Class(int iInvCGrade, string ParentClassId)
        {
            DataTable dt = SelectGradeDef();
            string strSql = "";
            Hashtable hst = new Hashtable();
            hst["ParentClassId"] = ParentClassId;
            // Throws if GradeDef has no inventoryclass row, since Rows[0] must exist.
            string codingrule = dt.Rows[0]["CODINGRULE"].ToString();
            //总编码长度
            int i = 0;
            // i is the full code length at the requested grade: with CODINGRULE "2223" and grade
            // 3, i = 2+2+2 = 6; a grade larger than the rule's length makes Substring throw.
            for (int j = 0; j < iInvCGrade; j++)
            {
                i = i + int.Parse(codingrule.Substring(j, 1));
            }
            if (iInvCGrade != 1)
            {
                int k = 0;
                // k is the parent's code length, the sum of one grade fewer: 2+2 = 4 in the "2223"
                // example, so a grade-3 code "010203" has parent "0102".
                for (int j = 0; j < iInvCGrade - 1; j++)
                {
                    //上一级编码长度
                    k = k + int.Parse(codingrule.Substring(j, 1));
                }
                // i and k are digits computed above and are written into the SQL text directly;
                // only ParentClassId travels as a parameter.
                strSql = @"select * from InventoryClass where cInvCCode in (
                         select distinct SUBSTRING(iv.cInvCCode,1," + i + @") StrId from ProductStructure ps 
                         inner join Inventory iv on ps.cPSPCode=iv.cInvCode 
                         inner join InventoryClass ic on ic.cInvCCode=iv.cInvCCode
                         where SUBSTRING(iv.cInvCCode,1," + k + ")=@ParentClassId )";
                if (global::SQLServer.Session.Session.GetcfgType == "Firebird")
                {
                    strSql = @"select * from InventoryClass where cInvCCode in (
                         select distinct SUBSTRING(iv.cInvCCode FROM 1 FOR " + i + @") StrId from ProductStructure ps 
                         inner join Inventory iv on ps.cPSPCode=iv.cInvCode 
                         inner join InventoryClass ic on ic.cInvCCode=iv.cInvCCode
                         where SUBSTRING(iv.cInvCCode FROM 1 FOR " + k + ")=@ParentClassId )";
                }
            }
            else
            {
                // At grade 1 there is no parent, so every distinct first-segment prefix is
                // returned and the ParentClassId parameter is not referenced by the SQL.
                strSql = @"select * from InventoryClass where cInvCCode in (
                         select distinct SUBSTRING(iv.cInvCCode,1," + i + @") StrId from ProductStructure ps 
                         inner join Inventory iv on ps.cPSPCode=iv.cInvCode 
                         inner join InventoryClass ic on ic.cInvCCode=iv.cInvCCode )";
                if (global::SQLServer.Session.Session.GetcfgType == "Firebird")
                {
                    strSql = @"select * from InventoryClass where cInvCCode in (
                         select distinct SUBSTRING(iv.cInvCCode FROM 1 FOR " + i + @") StrId from ProductStructure ps 
                         inner join Inventory iv on ps.cPSPCode=iv.cInvCode 
                         inner join InventoryClass ic on ic.cInvCCode=iv.cInvCCode )";
                }
            }
            dt = dal.SelectCommand(strSql, hst);
            return dt;
        }
        /// <summary>
        /// BOM管理数结构显示
        /// </summary>
        /// <returns></returns>
        public DataTable SelectBmType()
        {
            DataTable dt = SelectGradeDef();
            string strGrule = dt.Rows[0]["CODINGRULE"].ToString();
            int len = strGrule.Length;
            // num starts as the first segment length, which is the parent-code length for grade 2.
            int num = int.Parse(strGrule[0].ToString());
            string sql = @"select*, case when iInvCGrade=1 then '0' ";
            string strEnd = " end ";
            // With rule "223": pass 1 adds "case when iInvCGrade =2 then SUBSTRING(cInvCCode,1,2)"
            // and makes num 4, pass 2 adds the grade-3 case with length 4 and makes num 7; grade 1
            // gets '0', and a grade beyond the rule's length matches no case and gets NULL.
            for (int i = 1; i < len; i++)
            {
                sql += " else\tcase when iInvCGrade =" + (i + 1).ToString() + @" then SUBSTRING(cInvCCode,1," + num + ")";
                // One "end" is collected per nested case so the closing keywords balance the
                // opening ones.
                strEnd += "end ";
                num += int.Parse(strGrule[i].ToString());
            }
            sql += strEnd;
            sql += @" as pid from InventoryClass ";
            if (global::SQLServer.Session.Session.GetcfgType == "Firebird")
            {
                // Firebird gets the qualified InventoryClass.* form, and
                // "SUBSTRING(cInvCCode,1,2)" becomes "SUBSTRING(cInvCCode FROM 1 FOR 2)" because
                // the number and closing bracket that follow stay as they are.
                sql = sql.Replace("select*,", "select InventoryClass.*,").Replace("SUBSTRING(cInvCCode,1,", "SUBSTRING(cInvCCode FROM 1 FOR ");
            }
            return dal.SelectCommand(sql, null);
        }
        /// <summary>
        /// 查询最底层的数据
        /// </summary>
        /// <returns></returns>
        public DataTable SelectBmTypeByEnd()
        {
            // Returns only the categories whose bInvCEnd flag is 1.
            string strSql = @"select * from inventoryclass where bInvCEnd=1";
            return dal.SelectCommand(strSql, null);
        }
        /// <summary>
        /// 查询编码规则用的表
        /// </summary> 
        /// <returns></returns>
        public DataTable SelectGradeDef()
        {
            // Its CODINGRULE column is what BMTree_Class and the parameterless SelectBmType turn
            // into segment lengths.
            string strSql = "select * from  GradeDef where KEYWORD='inventoryclass' ";
            return dal.SelectCommand(strSql, null);
        }
        /// <summary>
        /// BOM管理数结构显示
        /// </summary>
        /// <param name="strPid"></param>
        /// <returns></returns>
        public DataTable SelectBmType(string strPid)
        {
            Hashtable hst = new Hashtable();
            hst["strPid"] = strPid;
            // The pid expression is repeated in the WHERE clause because a select-list alias
            // cannot be referenced there.
            string sql = @"select *,case when iInvCGrade=5 then SUBSTRING(cInvCCode,1,8) else
                (case when iInvCGrade=1 then '0' else SUBSTRING(cInvCCode,1,(iInvCGrade-1)*2) end) end as pid
                from InventoryClass
                where 
                (case when iInvCGrade=5 then SUBSTRING(cInvCCode,1,8) else
                (case when iInvCGrade=1 then '0' else SUBSTRING(cInvCCode,1,(iInvCGrade-1)*2) end) end)=@strPid";
            if (global::SQLServer.Session.Session.GetcfgType == "Firebird")
            {
                // Same query written with Firebird's SUBSTRING ... FROM ... FOR and the qualified
                // InventoryClass.* form.
                sql = @"select InventoryClass.*,case when iInvCGrade=5 then SUBSTRING(cInvCCode FROM 1 FOR 8) else (case when iInvCGrade=1 then '0' else SUBSTRING(cInvCCode FROM 1 FOR (iInvCGrade-1)*2) end) end as pid
                from InventoryClass
                where (case when iInvCGrade=5 then SUBSTRING(cInvCCode FROM 1 FOR 8) else (case when iInvCGrade=1 then '0' else SUBSTRING(cInvCCode FROM 1 FOR (iInvCGrade-1)*2) end) end)=@strPid";
            }
            return dal.SelectCommand(sql, hst);
        }
        /// <summary>
        ///  检查分类码是否存在
        /// </summary>
        /// <param name="classCode"></param>
        /// <returns></returns>
        public DataTable CheckClassIn(string classCode)
        {
            Hashtable hst = new Hashtable();
            hst["cInvCCode"] = classCode;
            //条件查询
            string sqlkey = "SELECT * FROM InventoryClass WHERE cInvCCode=@cInvCCode";
            DataTable dt = dal.SelectCommand(sqlkey, hst);
            return dt;
        }
        /// <summary>
        /// 插入
        /// </summary>
        /// <returns></returns>
        public int InsertCommandByGuid(InventoryClassEntity inventoryclass)
        {
            // Delegates to BaseDal.InsertCommandByGuid with the same table name as InsertCommand.
            return dal.InsertCommandByGuid(inventoryclass, "InventoryClass", null, null);
        }
        /// <summary>
        /// 交互改变InventoryClass的是否使用结点
        /// </summary>
        /// <returns></returns>
        public int UpdateCommand(string cInvCCode, int bInvCEnd)
        {
            Hashtable ht = new Hashtable();
            ht["cInvCCode"] = cInvCCode;
            ht["bInvCEnd"] = bInvCEnd;

            string sql = "UPDATE InventoryClass SET bInvCEnd=@bInvCEnd WHERE cInvCCode=@cInvCCode";

            return dal.UpdateCommand(sql, ht, null, null);
        }
        /// <summary>
        /// 修改InventoryClass
        /// </summary>
        /// <returns></returns>
        public int UpdateInventoryClass(InventoryClassEntity inventoryclass)
        {
            Hashtable ht = new Hashtable();
            ht["cInvCCode"] = inventoryclass.cInvCCode;
            ht["cInvCName"] = inventoryclass.cInvCName;
            ht["cBarCode"] = inventoryclass.cBarCode;

            string sql = "UPDATE InventoryClass SET cInvCName=@cInvCName , cBarCode=@cBarCode  WHERE cInvCCode=@cInvCCode";

            return dal.UpdateCommand(sql, ht, null, null);
        }
        /// <summary>
        /// 根据查询条件删除InventoryClass
        /// </summary>
        /// <param name="cInvCCode">查询条件</param>
        /// <returns></returns>
        public int DeleteInventoryClass(string cInvCCode)
        {
            Hashtable ht = new Hashtable();
            ht["cInvCCode"] = cInvCCode;
            // SQL Server accepts DELETE without FROM, but Firebird needs DELETE FROM, hence the
            // swap below.
            string sql = "DELETE InventoryClass WHERE cInvCCode=@cInvCCode ";
            if (global::SQLServer.Session.Session.GetcfgType == "Firebird")
            {
                sql = "DELETE FROM InventoryClass WHERE cInvCCode=@cInvCCode";
            }
            return dal.DeleteCommand(sql, ht, null, null);
        }
    }
}
