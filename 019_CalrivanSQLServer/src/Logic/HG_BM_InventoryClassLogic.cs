/*
 * Wraps one data-access object to insert, update and read inventory class records in
 * HG_BM_InventoryClass, and queries the InventoryClass table for tree children and duplicate
 * codes. Insert and update pass the entity and a literal table name straight through.
 * SelectCommandReader fills an entity the caller supplies from the first row of a filtered query.
 * The SelectBmType overloads work out a parent code, pid, from each class code and grade, and
 * switch to Firebird SQL syntax when the session config type says so.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.Linq;
using Calrivan.SQLServer.Dal;
using Calrivan.SQLServer.Entity;
using SQLServerDAL.Helper;

namespace Calrivan.SQLServer.Logic
{
    public class HG_BM_InventoryClassLogic
    {
        /// <summary>
        /// One instance per logic object, shared by every method; no method passes a transaction to
        /// it.
        /// </summary>
        BaseDal dal = new BaseDal();

        /// <summary>
        /// 新增库存分类
        /// </summary>
        /// <param name="hg_bm_inventoryclass">实体类</param>
        /// <returns>新增影响的行数</returns>
        public int InsertCommand(HG_BM_InventoryClassEntity hg_bm_inventoryclass)
        {
            return dal.InsertCommand(hg_bm_inventoryclass, "HG_BM_InventoryClass", null, null);
        }

        /// <summary>
        /// 修改库存分类
        /// </summary>
        /// <param name="hg_bm_inventoryclass">实体类</param>
        /// <returns>修改影响的行数</returns>
        public int UpdateCommand(HG_BM_InventoryClassEntity hg_bm_inventoryclass)
        {
            // The casts fix which UpdateCommand overload is bound; both transaction arguments are
            // null.
            return dal.UpdateCommand(hg_bm_inventoryclass, "HG_BM_InventoryClass", (Trans)null, (FbTrans)null);
        }

        /// <summary>
        /// 查询一条库存分类数据
        /// </summary>
        /// <param name="hg_bm_inventoryclass">实体类</param>
        /// <param name="where">查询条件</param>
        /// <returns>实体类</returns>
        public HG_BM_InventoryClassEntity SelectCommandReader(HG_BM_InventoryClassEntity hg_bm_inventoryclass, String where)
        {
            // The where text is appended as raw SQL after " where "; a null or empty value selects
            // the whole table, and only the first row is used.
            DbDataReader dr = dal.SelectCommandReader("select * from HG_BM_InventoryClass" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);

            // With no row the entity comes back unchanged, so the caller's existing values remain.
            if (dr.Read())
            {
                try
                {
                    // Each column is copied only when its string form is non-empty; a database
                    // null gives an empty string, so the entity's current value is kept.
                    if (!string.IsNullOrEmpty(dr["cInvCCode"].ToString()))
                        hg_bm_inventoryclass.cInvCCode = Convert.ToString(dr["cInvCCode"].ToString());

                    if (!string.IsNullOrEmpty(dr["cInvCName"].ToString()))
                        hg_bm_inventoryclass.cInvCName = Convert.ToString(dr["cInvCName"].ToString());

                    if (!string.IsNullOrEmpty(dr["iInvCGrade"].ToString()))
                        hg_bm_inventoryclass.iInvCGrade = Convert.ToInt32(dr["iInvCGrade"].ToString());

                    // Converted from the raw value rather than its string, so a boolean column
                    // maps true to 1 and false to 0.
                    if (!string.IsNullOrEmpty(dr["bInvCEnd"].ToString()))
                        hg_bm_inventoryclass.bInvCEnd = Convert.ToInt32(dr["bInvCEnd"]);

                    if (!string.IsNullOrEmpty(dr["cEcoCode"].ToString()))
                        hg_bm_inventoryclass.cEcoCode = Convert.ToString(dr["cEcoCode"].ToString());

                    if (!string.IsNullOrEmpty(dr["cBarCode"].ToString()))
                        hg_bm_inventoryclass.cBarCode = Convert.ToString(dr["cBarCode"].ToString());
                }
                catch (Exception exception)
                {
                    // The reader is closed before the rethrow so a failed conversion does not
                    // leave it open.
                    dr.Close();
                    throw exception;
                }
            }

            // Reached on both the found and not-found paths.
            dr.Close();

            return hg_bm_inventoryclass;
        }

        /// <summary>
        /// Select查询库存类型数据表
        /// </summary>
        /// <returns>查询到的表</returns>
        public DataTable SelectBmType()
        {
            // pid is '0' for grade 1 and otherwise the first (grade-1)*2 characters of the code,
            // with grade 5 fixed at 8; e.g. code "010203" at grade 3 gives pid "0102".
            string strSql = @"select *,case when iInvCGrade=5 then SUBSTRING(cInvCCode,1,8) else
                            (case when iInvCGrade=1 then '0' else SUBSTRING(cInvCCode,1,(iInvCGrade-1)*2) end) end as pid
                            from InventoryClass";
            // Firebird needs the SUBSTRING FROM ... FOR form and a table-qualified * when an extra
            // column follows it.
            if (global::SQLServer.Session.Session.GetcfgType == "Firebird")
            {
                strSql = @"select InventoryClass.*,case when iInvCGrade=5 then SUBSTRING(cInvCCode FROM 1 FOR 8) else (case when iInvCGrade=1 then '0' else SUBSTRING(cInvCCode FROM 1 FOR (iInvCGrade-1)*2) end) end as pid
                            from InventoryClass";
            }

            return dal.SelectCommand(strSql, null);
        }

        /// <summary>
        /// Select根据条件查询库存类型数据表
        /// </summary>
        /// <param name="strPid">库存类型编号</param>
        /// <returns>查询到的表</returns>
        public DataTable SelectBmType(string strPid)
        {
            //定义参数类型的哈希表
            Hashtable parameterTable = new Hashtable();

            // The key matches the @strPid placeholder in both SQL variants.
            parameterTable["strPid"] = strPid;

            // The WHERE clause repeats the pid expression because a column alias cannot be
            // referenced in the WHERE of the same query.
            string strSql = @"select *,case when iInvCGrade=5 then SUBSTRING(cInvCCode,1,8) else
                (case when iInvCGrade=1 then '0' else SUBSTRING(cInvCCode,1,(iInvCGrade-1)*2) end) end as pid
                from InventoryClass
                where 
                (case when iInvCGrade=5 then SUBSTRING(cInvCCode,1,8) else
                (case when iInvCGrade=1 then '0' else SUBSTRING(cInvCCode,1,(iInvCGrade-1)*2) end) end)=@strPid";
            if (global::SQLServer.Session.Session.GetcfgType == "Firebird")
            {
                strSql = @"select InventoryClass.*,case when iInvCGrade=5 then SUBSTRING(cInvCCode FROM 1 FOR 8) else (case when iInvCGrade=1 then '0' else SUBSTRING(cInvCCode FROM 1 FOR (iInvCGrade-1)*2) end) end as pid
                from InventoryClass
                where (case when iInvCGrade=5 then SUBSTRING(cInvCCode FROM 1 FOR 8) else (case when iInvCGrade=1 then '0' else SUBSTRING(cInvCCode FROM 1 FOR (iInvCGrade-1)*2) end) end)=@strPid";
            }

            return dal.SelectCommand(strSql, parameterTable);
        }

        /// <summary>
        /// 查询库存类型编码是否重复
        /// </summary>
        /// <param name="classCode">库存类型编码</param>
        /// <returns>查询到的表</returns>
        public DataTable CheckClassIn(string classCode)
        {
            //定义参数类型的哈希表
            Hashtable parameterTable = new Hashtable();

            parameterTable["cInvCCode"] = classCode;

            // An empty result means the code is not yet used; any row means a duplicate.
            string strSql = @"SELECT * FROM InventoryClass WHERE cInvCCode=@cInvCCode";

            return dal.SelectCommand(strSql, parameterTable);
        }
    }
}
