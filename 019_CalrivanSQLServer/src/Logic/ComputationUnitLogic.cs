/*
 * Reads and writes rows of the ComputationUnit table for a measurement-unit screen. Each method
 * builds a SQL text and a Hashtable of named parameters and hands both to one BaseDal instance.
 * Lookups return a filled entity, a DataTable or a count, and writes return whatever integer the
 * DAL call gives back. The count and paged-list queries share the same filter: a group-code prefix
 * plus a substring search on unit code or name. On SQL Server, a total from SelectComputationCount
 * therefore matches the rows that SelectComputationByGroupPage pages through. The batch insert
 * runs every insert inside one transaction and commits only when the last insert reported a
 * nonzero result.
 */
using System;
using System.Collections.Generic;
using Calrivan.SQLServer.Dal;
using System.Collections;
using System.Data;
using System.Data.Common;
using Calrivan.SQLServer.Entity;
using SQLServerDAL.Helper;

namespace Calrivan.SQLServer.Logic
{
    public class ComputationUnitLogic
    {
        /// <summary>
        /// Every method uses this one DAL object. Apart from this field and dbTrans, nothing is
        /// shared between calls, because each call builds its own parameter table.
        /// </summary>
        BaseDal dal = new BaseDal();
        #region 自动生成方法

        public int InsertCommand(ComputationUnitEntity computationunit)
        {
            return this.dal.InsertCommand(computationunit, "ComputationUnit",null,null);
        }

        public int UpdateCommand(ComputationUnitEntity computationunit)
        {
            return this.dal.UpdateCommand(computationunit, "ComputationUnit",null,null);
        }

        /// <summary>
        /// Looks the unit up by code through a bound parameter and fills the caller's entity from
        /// the first row. If no row matches, the entity comes back unchanged.
        /// </summary>
        public ComputationUnitEntity SelectCommandReader(ComputationUnitEntity computationunit,string strUnitCode)
        {
            Hashtable ht = new Hashtable();
            ht["unitCode"] = strUnitCode;         
            DbDataReader dr = this.dal.SelectCommandReader("select * from ComputationUnit where cComunitCode=@unitCode",ht) ;
            if (dr.Read())
            {
                try
                {
                   
                    // A NULL column reads as DBNull, whose ToString is empty. Each test therefore
                    // skips NULL columns, and that property keeps whatever value the caller's
                    // entity already held.
                    if (!string.IsNullOrEmpty(dr["cComunitCode"].ToString()))
                        computationunit.cComunitCode = Convert.ToString(dr["cComunitCode"].ToString());
                    if (!string.IsNullOrEmpty(dr["cComUnitName"].ToString()))
                        computationunit.cComUnitName = Convert.ToString(dr["cComUnitName"].ToString());
                    if (!string.IsNullOrEmpty(dr["cGroupCode"].ToString()))
                        computationunit.cGroupCode = Convert.ToString(dr["cGroupCode"].ToString());
                    if (!string.IsNullOrEmpty(dr["cBarCode"].ToString()))
                        computationunit.cBarCode = Convert.ToString(dr["cBarCode"].ToString());
                    // The cast only works if the column comes back as a bool, that is, a bit
                    // column; any other type throws InvalidCastException. True becomes 1 and false
                    // becomes 0 in the int property.
                    if (!string.IsNullOrEmpty(dr["bMainUnit"].ToString()))
                        computationunit.bMainUnit =(bool)dr["bMainUnit"]==true?1:0;
                    if (!string.IsNullOrEmpty(dr["iChangRate"].ToString()))
                        computationunit.iChangRate = Convert.ToDecimal(dr["iChangRate"].ToString());
                    if (!string.IsNullOrEmpty(dr["iProportion"].ToString()))
                        computationunit.iProportion = Convert.ToDecimal(dr["iProportion"].ToString());
                    if (!string.IsNullOrEmpty(dr["iNumber"].ToString()))
                        computationunit.iNumber = Convert.ToString(dr["iNumber"].ToString());
                    if (!string.IsNullOrEmpty(dr["pubufts"].ToString()))
                        computationunit.pubufts = Convert.ToString(dr["pubufts"].ToString());
                }
                catch (Exception E)
                {
                    // Closing here as well as after the block means the reader is closed whether
                    // the copy succeeds or throws.
                    dr.Close();
                    throw E;
                }
            }
            // Also reached when Read found no row, so the reader is closed on that path too.
            dr.Close();
            return computationunit;
        }

        #endregion
        /// <summary>
        /// 获取计量单位总数
        /// </summary>
        /// <returns></returns>
        public int SelectComputationCount(string cGroupCode,string searchKey)
        {
            // Counts units whose group code starts with cGroupCode and whose code or name contains
            // searchKey. With both arguments empty, each pattern becomes '%', which matches every
            // row that has a non-NULL group code and a non-NULL code or name.
            Hashtable ht = new Hashtable();
            ht["cGroupCode"] = cGroupCode;
            ht["searchKey"] = searchKey;
            string sql = " select Count(*) from  ComputationUnit WHERE cGroupCode like @cGroupCode+'%' \r\n                                   and (cComunitCode like '%'+@searchKey+'%' or cComUnitName like '%'+@searchKey+'%') ";
            // Firebird joins strings with the standard || operator where SQL Server uses +. Only
            // the concatenation syntax differs between the two texts.
            if (global::SQLServer.Session.Session.GetcfgType == "Firebird")
            {
                sql = "select Count(*) from ComputationUnit WHERE cGroupCode like @cGroupCode || '%' and (cComunitCode like '%' || @searchKey || '%' or cComUnitName like '%' || @searchKey || '%')";
            }
            DataTable dt = this.dal.SelectCommand(sql,ht);
            // Count(*) always yields one row with one column, which is read back as text and
            // parsed.
            return int.Parse(dt.Rows[0][0].ToString());
        }

        /// <summary>
        /// 获取计量单位的分页数据
        /// </summary>
        /// <param name="pageNum"></param>
        /// <param name="count"></param>
        public DataTable SelectComputationByGroupPage(string cGroupCode,string searchKey, int pageNum, int count)
        {
            // Only one SQL text is built here, using TOP and + concatenation, whatever database
            // type the session is configured for.
            Hashtable ht=new Hashtable ();
            ht["cGroupCode"] = cGroupCode;
            ht["searchKey"] = searchKey;
            // Paging skips the first count*(pageNum-1) matching codes with NOT IN and then takes
            // the next count rows. For example, count 10 and pageNum 3 skip 20 codes and return
            // codes 21 to 30. pageNum must be 1 or more, because 0 gives a negative TOP. Both TOPs
            // take the codes in the same order, so the pages neither overlap nor skip a row.
            string sql = "SELECT top " + count + " a.cComunitCode,a.cComUnitName,b.cGroupCode,b.cGroupName,case when b.iGroupType=0 then '无换算' else \r\n                                  (case when b.iGroupType=1 then '固定换算' else '浮动' end) end as iGroupType,a.cBarCode,case when a.bMainUnit=1 \r\n                                  then '是' else '否' end as bMainUnit,a.iChangRate FROM ComputationUnit a LEFT JOIN ComputationGroup b \r\n                                  ON a.cGroupCode=b.cGroupCode  WHERE a.cGroupCode like @cGroupCode+'%'\r\n                                  and (a.cComunitCode like '%'+@searchKey+'%' or a.cComUnitName like '%'+@searchKey+'%')\r\n                                  and a.cComunitCode not in(select top " + count * (pageNum - 1) + " cComunitCode from ComputationUnit WHERE cGroupCode like @cGroupCode+'%'\r\n                                  and (cComunitCode like '%'+@searchKey+'%' or cComUnitName like '%'+@searchKey+'%') order by cComunitCode)\r\n                                  order by a.cComunitCode";
             // The LEFT JOIN keeps units whose group code has no ComputationGroup row, and their
             // group columns come back NULL. Since NULL=0 and NULL=1 are both not true, the
             // iGroupType CASE then falls through to its last label. A bMainUnit of 1 gives the
             // first label, and any other value gives the second.
             DataTable dt = this.dal.SelectCommand(sql,ht);
            return dt;
        }

        /// <summary>
        /// 根据组号查询
        /// </summary>
        /// <param name="cGroupCode"></param>
        /// <returns></returns>
        public DataTable SelectComputationByGroup(string cGroupCode)
        {
            // Matches the group code exactly, unlike the prefix match of the paged query. It
            // returns the same columns and labels, but with no ORDER BY, so row order is whatever
            // the database returns.
            Hashtable ht = new Hashtable();
            ht["cGroupCode"] = cGroupCode;
            string sql = "SELECT a.cComunitCode,a.cComUnitName,b.cGroupCode,b.cGroupName,case when b.iGroupType=0 then '无换算' else \r\n                                  (case when b.iGroupType=1 then '固定换算' else '浮动' end) end as iGroupType,a.cBarCode,case when a.bMainUnit=1 \r\n                                  then '是' else '否' end as bMainUnit,a.iChangRate FROM ComputationUnit a LEFT JOIN ComputationGroup b \r\n                                  ON a.cGroupCode=b.cGroupCode  WHERE a.cGroupCode=@cGroupCode  ";
            DataTable dt = this.dal.SelectCommand(sql,ht);
            return dt;
        }
        /// <summary>
        /// 查询当前组里面是否有主辅计量单位
        /// </summary>
        /// <param name="cGroupCode"></param>
        /// <returns></returns>
        public int SelectMainInGroup(string cGroupCode)
        {
            // Returns how many units in exactly this group have bMainUnit=1, so 0 means the group
            // has none.
            Hashtable ht = new Hashtable();
            ht["cGroupCode"] = cGroupCode;
            string sql = "SELECT * FROM ComputationUnit WHERE cGroupCode=@cGroupCode AND bMainUnit=1";
            DataTable dt = this.dal.SelectCommand(sql,ht);
            return dt.Rows.Count;
        }
        /// <summary>
        /// 根据分组号删除计量单位
        /// </summary>
        /// <param name="cGroupCode"></param>
        /// <returns></returns>
        public int DeleteComputationByGroup(string cGroupCode)
        {
            Hashtable ht = new Hashtable();
            ht["cGroupCode"] = cGroupCode;
            // Removes every unit whose group code equals the argument.
            string sql = "DELETE FROM ComputationUnit WHERE cGroupCode=@cGroupCode";

            return this.dal.DeleteCommand(sql,ht,null,null);
        }

        /// <summary>
        /// 根据计量code删除计量单位
        /// </summary>
        /// <param name="cComunitCode"></param>
        /// <returns></returns>
        public int DeleteComputationByCode(string cComunitCode)
        {
            Hashtable ht = new Hashtable();
            ht["cComunitCode"] = cComunitCode;
            // Removes the unit rows whose code equals the argument.
            string sql = "DELETE FROM ComputationUnit WHERE cComunitCode=@cComunitCode";

            return this.dal.DeleteCommand(sql,ht,null,null);
        }
        /// <summary>
        /// 修改计量单位
        /// </summary>
        /// <returns></returns>
        public int UpdateComputation(ComputationUnitEntity _cme)
        {
            // Only name, bar code, rate and main flag change, on the row keyed by cComunitCode.
            // The group code, iProportion, iNumber and pubufts keep their stored values.
            Hashtable ht = new Hashtable();
            ht["cComunitCode"] = _cme.cComunitCode;
            ht["cComUnitName"] = _cme.cComUnitName;
            ht["cBarCode"] = _cme.cBarCode;
            ht["iChangRate"] = _cme.iChangRate;
            ht["bMainUnit"] = _cme.bMainUnit;
            string sql = "UPDATE ComputationUnit SET cComUnitName=@cComUnitName,cBarCode=@cBarCode,\r\n                                  iChangRate=@iChangRate,bMainUnit=@bMainUnit WHERE cComunitCode=@cComunitCode";
            return dal.UpdateCommand(sql, ht , null, null);
        }
        /// <summary>
        /// 清除同一计量组的主辅属性
        /// </summary>
        /// <param name="cGroupCode"></param>
        /// <returns></returns>
        public int RemoveComputationMian(string cGroupCode)
        {
            Hashtable ht = new Hashtable();
            ht["cGroupCode"] = cGroupCode;
            // Clears the main flag on every unit in the group. Calling this first and then
            // UpdateComputation with bMainUnit=1 leaves that unit as the group's only main unit.
            string sql = "UPDATE ComputationUnit SET bMainUnit=0 WHERE cGroupCode=@cGroupCode";
            return dal.UpdateCommand(sql, ht, null, null);
        }

        /// <summary>
        /// 添加计量单位
        /// </summary>
        /// <param name="_cme"></param>
        /// <returns></returns>
        public int InsertComputation(ComputationUnitEntity _cme)
        {

            // A single insert that passes no transaction, unlike the batch overload below.
            return this.dal.InsertCommandByGuid(_cme, "ComputationUnit", null, null);
        }

        /// <summary>
        /// Shared by every batch insert on this object; it commits or rolls back the Trans created
        /// in each call.
        /// </summary>
        DBTrans dbTrans = new DBTrans();
        /// <summary>
        /// 批量插入
        /// </summary>
        /// <param name="_cme"></param>
        /// <returns></returns>
        public int InsertComputation(List<ComputationUnitEntity> _cme)
        {
            // iresult only ever holds the latest insert's result and starts at 0. An empty list
            // therefore skips the loop and ends in the rollback branch, returning 0.
            int iresult = 0;
            using (Trans dbTran = new Trans())
            {
                foreach (ComputationUnitEntity cme in _cme)
                {
                    try
                    {
                        // Passing dbTran puts every row in the same transaction. A 0 result stops
                        // the loop and leaves iresult at 0 for the rollback below.
                        iresult = this.dal.InsertCommandByGuid(cme, "ComputationUnit", dbTran, null);
                        if (iresult == 0)
                        {
                            break;
                        }
                    }
                    catch
                    {
                        // Any exception from an insert rolls back and is not rethrown, so the
                        // caller sees only 0.
                        dbTrans.TransRollBack(dbTran, null);
                        return 0;
                    }
                }
                if (iresult == 0)
                {
                    dbTrans.TransRollBack(dbTran, null);
                    return 0;
                }
                else
                {
                    // Returns 1 on success however many rows went in; for example, three units
                    // give 1, not 3.
                    dbTrans.TransCommit(dbTran, null);
                    return 1;
                }
            }
        }

    }
}
