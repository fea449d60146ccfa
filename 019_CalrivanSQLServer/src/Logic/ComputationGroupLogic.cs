/*
 * Reads and writes the ComputationGroup table and, on delete, its ComputationUnit rows, through
 * one BaseDal per instance. Selects switch to a Firebird dialect when the session's configured
 * type is "Firebird" and otherwise use SQL Server syntax. The delete removes the group and its
 * units inside one Trans, which is committed or rolled back through DBTrans. It reports 1 or 0
 * rather than a row count.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Linq;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Dal;
using System.Collections;
 using SQLServerDAL.Helper;

namespace Calrivan.SQLServer.Logic
{
    public class ComputationGroupLogic
    {
        private BaseDal dal = new BaseDal();
        /// <summary>
        /// Only DeleteComputationGroup uses this, to commit or roll back the Trans it opens.
        /// </summary>
        private DBTrans dbTrans = new DBTrans();

        public int InsertCommand(ComputationGroupEntity computationgroup)
        {
            return dal.InsertCommand(computationgroup, "ComputationGroup", null, null);
        }

        public int UpdateCommand(ComputationGroupEntity computationgroup)
        {
           return dal.UpdateCommand(computationgroup, "ComputationGroup",null,null);
        }
        public ComputationGroupEntity SelectCommandReader(ComputationGroupEntity computationgroup, string strcgCode)
        {
            Hashtable ht = new Hashtable();
            ht["cgCode"] = strcgCode;
            // The code is bound as the @cgCode parameter, but the column it is compared with is
            // cGroupCode. A code with no row leaves the passed entity unchanged.
            DbDataReader sdr = dal.SelectCommandReader("select * from ComputationGroup where cGroupCode=@cgCode", ht);
            if (sdr.Read())
            {
                try
                {
 
                    if (!string.IsNullOrEmpty(sdr["cGroupCode"].ToString()))
                        computationgroup.cGroupCode = Convert.ToString(sdr["cGroupCode"].ToString());
                    if (!string.IsNullOrEmpty(sdr["cGroupName"].ToString()))
                        computationgroup.cGroupName = Convert.ToString(sdr["cGroupName"].ToString());
                    // A NULL column becomes an empty string and is skipped, so the entity keeps
                    // its earlier value. Non-numeric iGroupType text throws from Convert.ToInt32
                    // and reaches the catch below.
                    if (!string.IsNullOrEmpty(sdr["iGroupType"].ToString()))
                        computationgroup.iGroupType = Convert.ToInt32(sdr["iGroupType"].ToString());
                    if (!string.IsNullOrEmpty(sdr["pubufts"].ToString()))
                        computationgroup.pubufts = Convert.ToString(sdr["pubufts"].ToString());
  
                }
                catch (Exception ex)
                {
                    sdr.Close();
                    throw ex;
                }
            }
            sdr.Close();
            return computationgroup;
        }

        ///// <summary>
        ///// 计量单位SELECT
        ///// </summary>
    
        public DataTable SelectComputationGroup(string cGroupCode)
        {
            Hashtable ht = new Hashtable();
            ht["cGroupCode"] = cGroupCode;
            // The CASE turns iGroupType into a label: 0 gives the no-conversion text, 1 the fixed
            // text, and every other value the floating text. The LIKE wraps the code in wildcards,
            // so "01" matches "A01B", and an empty code matches every row with a non-null
            // cGroupCode.
            string SqlStr = @"SELECT cGroupCode,cGroupName
                                  ,case when iGroupType=0 then '无换算' else (case when iGroupType=1 then '固定' else '浮动' end) end as iGroupName,iGroupType,pubufts 
                                  FROM ComputationGroup WHERE cGroupCode like '%'+@cGroupCode+'%' ";
            // Firebird concatenates with || instead of +, and each label is cast to varchar(20) so
            // that all CASE branches yield the same type.
            if (global::SQLServer.Session.Session.GetcfgType == "Firebird")
            {
                SqlStr = @"SELECT cGroupCode,cGroupName
                                  ,case when iGroupType=0 then cast('无换算' as varchar(20)) else (case when iGroupType=1 then cast('固定' as varchar(20)) else cast('浮动' as varchar(20)) end) end as iGroupName,iGroupType,pubufts
                                  FROM ComputationGroup WHERE cGroupCode like '%' || @cGroupCode || '%'";
            }
            return dal.SelectCommand(SqlStr, ht);
        }
        ///// <summary>
        ///// 计量单位类型SELECT
        ///// </summary>
        public DataTable SelectComputationGroupByType(string iGroupType)
        {
            Hashtable ht = new Hashtable();
            ht["iGroupType"] = iGroupType;
            // The type arrives as a string and is bound as one, which leaves the comparison with
            // the stored column to the database.
            string SqlStr = @"SELECT * FROM ComputationGroup WHERE iGroupType=@iGroupType";
            return dal.SelectCommand(SqlStr, ht);
        }
        ///// <summary>
        ///// 计量单位分类编码查询
        ///// </summary>
        public DataTable SelectComputationGroupByGroupCode(string cGroupCode)
        {
            Hashtable ht = new Hashtable();
            ht["cGroupCode"] = cGroupCode;
            // This is an exact match, unlike the LIKE search in SelectComputationGroup.
            string SqlStr = @"SELECT * FROM ComputationGroup WHERE cGroupCode=@cGroupCode";
            return dal.SelectCommand(SqlStr, ht);
        }
        ///// <summary>
        ///// 计量单位INSERT
        ///// </summary>
        public int InsertComputationGroup(ComputationGroupEntity cge)
        {
            return dal.InsertCommandByGuid(cge, "ComputationGroup", null, null);
        }
        ///// <summary>
        ///// 计量单位DELETE
        ///// </summary>
        public int DeleteComputationGroup(string cGroupCode)
        {
            int count = 0;
            Hashtable ht = new Hashtable();
            ht["cGroupCode"] = cGroupCode;
            string strSql1 = @"DELETE FROM ComputationGroup WHERE cGroupCode=@cGroupCode";
            string strSql2 = @"DELETE FROM ComputationUnit WHERE cGroupCode=@cGroupCode";
            using (Trans trans = new Trans())
            {
                try
                {
                    // The group row is deleted first. If that statement fails, nothing further
                    // runs and the rollback leaves the units untouched.
                    count = dal.DeleteCommand(strSql1, ht,trans,null);
                    // Success requires both deletes to affect rows. For example, deleting a group
                    // that exists but has no units removes 1 group row and then 0 units. The whole
                    // transaction then rolls back and 0 is returned, with the group still present.
                    if (count > 0)
                    {
                        count = dal.DeleteCommand(strSql2, ht, trans, null);
                        if (count > 0)
                        {
                            dbTrans.TransCommit(trans, null);
                            return 1;
                        }
                        else
                        {
                            dbTrans.TransRollBack(trans, null);
                            return 0;
                        }
                    }
                    else
                    {
                        dbTrans.TransRollBack(trans, null);
                        return 0;
                    }
                }
                catch
                {
                    // Any exception from either delete is swallowed here. The caller sees only 0,
                    // the same result as for a group that does not exist.
                    dbTrans.TransRollBack(trans, null);
                    return 0;
                }
            }
        }
        ///// <summary>
        ///// 计量单位UPDATE
        ///// </summary>
        public int UpdateComputationGroup(ComputationGroupEntity computationgroup)
        {
            Hashtable ht = new Hashtable();
            ht["cGroupCode"] = computationgroup.cGroupCode;
            ht["cGroupName"] = computationgroup.cGroupName;
            ht["iGroupType"] =computationgroup.iGroupType;
            // Only cGroupName and iGroupType are written. pubufts is left as stored, and
            // cGroupCode is used only to find the row.
            string strSql = @"UPDATE ComputationGroup SET cGroupName=@cGroupName,iGroupType=@iGroupType WHERE cGroupCode=@cGroupCode";
            return dal.UpdateCommand(strSql, ht, null, null);
        }
    }
}
