/*
 * Reads and writes rows of the InventoryClass table through one shared data-access object. Insert
 * and update pass the entity and table name straight through. The single-row lookup copies the
 * first matching row into an entity the caller supplies. The keyword search and the BOM class tree
 * return DataTables, and switch to Firebird SQL syntax when the session config type is "Firebird".
 * BMTree_Class first calls SelectGradeDef to get the coding rule that fixes how long each grade's
 * code segment is.
 */
using System;
using System.Collections;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using System.Data.Common;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Dal;

namespace Calrivan.SQLServer.Logic
{
    public class InventoryClassLogic_U8
    {
        /// <summary>
        /// Each instance of this class creates its own data-access object, and every method uses
        /// it.
        /// </summary>
        BaseDal dal = new BaseDal();

        /// <summary>
        /// 增加
        /// </summary>
        /// <param name="inventoryclass"></param>
        /// <returns></returns>
        public int InsertCommand(InventoryClassEntity_U8 inventoryclass)
        {
            return dal.InsertCommand(inventoryclass, "InventoryClass", null, null);
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="inventoryclass"></param>
        /// <returns></returns>
        public int UpdateCommand(InventoryClassEntity_U8 inventoryclass)
        {
            return dal.UpdateCommand(inventoryclass, "InventoryClass", null, null);
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="inventoryclass"></param>
        /// <returns></returns>
        public InventoryClassEntity_U8 SelectCommandReader(InventoryClassEntity_U8 inventoryclass, string where)
        {
            // The where text is appended after " where " exactly as given; a null or empty value
            // selects all rows, but only the first row read is used.
            DbDataReader dr = dal.SelectCommandReader("select * from InventoryClass" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
            // When no row matches, the caller's entity is returned unchanged.
            if (dr.Read())
            {
                try
                {
                    // A column is copied only when its text is non-empty, so database nulls
                    // (DBNull converts to an empty string) keep the entity's existing value.
                    if (!string.IsNullOrEmpty(dr["cInvCCode"].ToString())) { inventoryclass.cInvCCode = Convert.ToString(dr["cInvCCode"].ToString()); }
                    if (!string.IsNullOrEmpty(dr["cInvCName"].ToString())) { inventoryclass.cInvCName = Convert.ToString(dr["cInvCName"].ToString()); }
                    if (!string.IsNullOrEmpty(dr["iInvCGrade"].ToString())) { inventoryclass.iInvCGrade = Convert.ToInt32(dr["iInvCGrade"].ToString()); }
                    if (!string.IsNullOrEmpty(dr["bInvCEnd"].ToString())) { inventoryclass.bInvCEnd = Convert.ToInt32(dr["bInvCEnd"]); }
                    if (!string.IsNullOrEmpty(dr["cEcoCode"].ToString())) { inventoryclass.cEcoCode = Convert.ToString(dr["cEcoCode"].ToString()); }
                    if (!string.IsNullOrEmpty(dr["cBarCode"].ToString())) { inventoryclass.cBarCode = Convert.ToString(dr["cBarCode"].ToString()); }
                    if (!string.IsNullOrEmpty(dr["pubufts"].ToString())) { inventoryclass.pubufts = Convert.ToString(dr["pubufts"].ToString()); }

                }
                catch (Exception ex)
                {
                    // The reader is closed before rethrowing, so a failed conversion does not
                    // leave it open.
                    dr.Close();
                    throw ex;
                }
            }
            dr.Close();
            return inventoryclass;
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="Key">关键字</param>
        /// <returns></returns>
        public DataTable SearchtInventoryclass(string Key)
        {
            Hashtable ht = new Hashtable();
            ht["key"] = Key;
            // Only end-level classes (bInvCEnd = '1') match, and the key can appear anywhere in
            // the code or the name.
            string sql = "select * from InventoryClass where (cInvCCode like '%'+@key+'%' or cInvCName like '%'+@key+'%') and bInvCEnd='1'";
            if (global::SQLServer.Session.Session.GetcfgType == "Firebird")
            {
                // Firebird joins strings with || where SQL Server uses +.
                sql = "select * from InventoryClass where (cInvCCode like '%' || @key || '%' or cInvCName like '%' || @key || '%') and bInvCEnd='1'";
            }
            return dal.SelectCommand(sql, ht);
        }
        /// <summary>
        /// 求所有的最明细BOM分类
        /// </summary>
        /// <param name="iInvCGrade">分类级数</param>
        /// <param name="ParentClassId">父级编码</param>
        /// <returns></returns>
        public DataTable BMTree_Class(int iInvCGrade, string ParentClassId) {
            // Only the first GradeDef row is read, and its CODINGRULE is treated as one digit per
            // grade giving that grade's segment length; an empty result would fail on Rows[0].
            DataTable dtGradeDef = this.SelectGradeDef();
            string sql = "";
            Hashtable ht = null;
            string CodingRule = dtGradeDef.Rows[0]["CODINGRULE"].ToString(); 
            int strCount = 0;
            // strCount is the full code length at this grade; for the rule "2233" at grade 3 it is
            // 2+2+3 = 7.
            for (int i = 0; i < iInvCGrade; i++)
            {
                 strCount = strCount + Int32.Parse(CodingRule.Substring(i, 1));
            }

            if (iInvCGrade != 1)
            {
                int upCount = 0;
                // upCount is the parent grade's code length; with the same rule this gives 2+2 =
                // 4, so inventory codes are filtered by their first 4 characters equalling
                // ParentClassId.
                for (int i = 0; i < (iInvCGrade -1); i++)
                {
                    upCount = upCount + Int32.Parse(CodingRule.Substring(i, 1));
                }

                ht = new Hashtable();
                ht["ParentClassId"] = ParentClassId;
                // Class codes are taken as the first strCount characters of the class code of
                // inventory items that appear as BOM parents, so only classes on a path to some
                // BOM parent are returned.
                sql = @"select * from InventoryClass where cInvCCode in (
                         select distinct SUBSTRING(iv.cInvCCode,1," + strCount + @") StrId from v_BOM_BomParent a 
                         inner join Inventory iv on a.InvCode=iv.cInvCode 
                         inner join InventoryClass ic on ic.cInvCCode=iv.cInvCCode
                         where SUBSTRING(iv.cInvCCode,1," + upCount + @")=@ParentClassId )";
                if (global::SQLServer.Session.Session.GetcfgType == "Firebird")
                {
                    // Firebird needs SUBSTRING(x FROM start FOR length) instead of the comma form.
                    sql = @"select * from InventoryClass where cInvCCode in (
                         select distinct SUBSTRING(iv.cInvCCode FROM 1 FOR " + strCount + @") StrId from v_BOM_BomParent a 
                         inner join Inventory iv on a.InvCode=iv.cInvCode 
                         inner join InventoryClass ic on ic.cInvCCode=iv.cInvCCode
                         where SUBSTRING(iv.cInvCCode FROM 1 FOR " + upCount + @")=@ParentClassId )";
                }
            }
            else {
                // Grade 1 has no parent filter, so ParentClassId is ignored and ht stays null.
                sql = @"select * from InventoryClass where cInvCCode in (
                         select distinct SUBSTRING(iv.cInvCCode,1," + strCount + @") StrId from v_BOM_BomParent a
                         inner join Inventory iv on a.InvCode=iv.cInvCode 
                         inner join InventoryClass ic on ic.cInvCCode=iv.cInvCCode )";
                if (global::SQLServer.Session.Session.GetcfgType == "Firebird")
                {
                    sql = @"select * from InventoryClass where cInvCCode in (
                         select distinct SUBSTRING(iv.cInvCCode FROM 1 FOR " + strCount + @") StrId from v_BOM_BomParent a
                         inner join Inventory iv on a.InvCode=iv.cInvCode 
                         inner join InventoryClass ic on ic.cInvCCode=iv.cInvCCode )";
                }
            }
            // The parameter table is null for grade 1 and holds ParentClassId otherwise.
            return dal.SelectCommand(sql, ht);
        }

        /// <summary>
        /// 返回存货分类级数
        /// </summary>
        /// <returns></returns>
        public DataTable SelectGradeDef()
        {
            // GradeDef holds the coding rules for several kinds of codes; this keyword selects the
            // one for inventory classes.
            string sql = "select * from  GradeDef where KEYWORD='inventoryclass' ";
            return dal.SelectCommand(sql, null);
        }
    }
}
