/*
 * Reads and writes ComputationUnit rows through BaseDal. SelectCommandReader fills a
 * caller-supplied entity from the first row of a free-form where query, skipping null columns.
 * SelectComputationunit fetches rows by unit code. SelectComputationByGroup lists a group's units
 * joined to ComputationGroup, replacing the group type and main-unit flag with text labels.
 */
using System;
using System.Collections;
using System.Data;
using Calrivan.SQLServer.Dal;
using Calrivan.SQLServer.Entity;

namespace Calrivan.SQLServer.Logic
{
    public class ComputationUnitLogic_U8
    {
        private BaseDal dal = new BaseDal();

        /// <summary>
        /// 插入记录的公开方法
        /// </summary>
        public int InsertCommand(ComputationUnitEntity_U8 computationunit)
        {

            // BaseDal's int result for the insert is returned unchanged.
            return dal.InsertCommand(computationunit, "ComputationUnit");

        }

        /// <summary>
        /// 更新表记录
        /// </summary>
        /// <param name="computationunit">ComputationUnit对象</param>

        public int UpdateCommand(ComputationUnitEntity_U8 computationunit)
        {

            return dal.UpdateCommand(computationunit, "ComputationUnit");

        }

        /// <summary>
        /// 使用DataReader方法得到一个实体对象
        /// </summary>
        /// <param name="where">查询条件</param>
        /// <returns>返回一个实体对象</returns>
        public ComputationUnitEntity_U8 SelectCommandReader(ComputationUnitEntity_U8 computationunit, string where)
        {
            // With no where text this reads every row, but only the first is used. A non-empty
            // where is spliced in as raw SQL with no bound parameters.
            System.Data.Common.DbDataReader dr = dal.SelectCommandReader("select * from ComputationUnit" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
            if (dr.Read())
            {
                try
                {
       
                    // Each column is copied only when its string form is non-empty, so DBNull
                    // leaves the entity's existing value in place.
                    if (!string.IsNullOrEmpty(dr["cComunitCode"].ToString()))
                    {
                        computationunit.cComunitCode = System.Convert.ToString(dr["cComunitCode"].ToString());
       
			        }
       
			        if (!string.IsNullOrEmpty(dr["cComUnitName"].ToString()))
			        {
			            computationunit.cComUnitName = System.Convert.ToString(dr["cComUnitName"].ToString());
       
			        }
       
			        if (!string.IsNullOrEmpty(dr["cGroupCode"].ToString()))
			        {
			            computationunit.cGroupCode = System.Convert.ToString(dr["cGroupCode"].ToString());
       
			        }
       
			        if (!string.IsNullOrEmpty(dr["cBarCode"].ToString()))
			        {
			            computationunit.cBarCode = System.Convert.ToString(dr["cBarCode"].ToString());
       
			        }
       
			        if (!string.IsNullOrEmpty(dr["bMainUnit"].ToString()))
			        {
			            // Read from the raw value so a boolean column converts to 0 or 1; its
			            // string "True" or "False" would fail integer parsing.
			            computationunit.bMainUnit = System.Convert.ToInt32(dr["bMainUnit"]);
       
			        }
       
			        if (!string.IsNullOrEmpty(dr["iChangRate"].ToString()))
			        {
			            // The decimal is parsed from the string form, so parsing follows the
			            // current culture's number format.
			            computationunit.iChangRate = System.Convert.ToDecimal(dr["iChangRate"].ToString());
       
			        }
       
			        if (!string.IsNullOrEmpty(dr["iProportion"].ToString()))
			        {
			            computationunit.iProportion = System.Convert.ToDecimal(dr["iProportion"].ToString());
       
			        }
       
			        if (!string.IsNullOrEmpty(dr["iNumber"].ToString()))
			        {
			            computationunit.iNumber = System.Convert.ToString(dr["iNumber"].ToString());
       
			        }
       
			        if (!string.IsNullOrEmpty(dr["pubufts"].ToString()))
			        {
			            computationunit.pubufts = System.Convert.ToString(dr["pubufts"].ToString());
       
			        }
       
			        if (!string.IsNullOrEmpty(dr["cEnSingular"].ToString()))
			        {
			            computationunit.cEnSingular = System.Convert.ToString(dr["cEnSingular"].ToString());
       
			        }
       
			        if (!string.IsNullOrEmpty(dr["cEnPlural"].ToString()))
			        {
			            computationunit.cEnPlural = System.Convert.ToString(dr["cEnPlural"].ToString());
       
			        }
       
			        if (!string.IsNullOrEmpty(dr["cUnitRefInvCode"].ToString()))
			        {
			            computationunit.cUnitRefInvCode = System.Convert.ToString(dr["cUnitRefInvCode"].ToString());
       
			        }
       
                    
                }
                catch (Exception ex)
                {
                    // The reader is closed on the error path too, and then the exception
                    // propagates to the caller.
                    dr.Close();
                    throw (ex);
                }
            }
            // Closed after either outcome: a row was read or there was none.
            dr.Close();
            return computationunit;
        }

        public DataTable SelectComputationunit(string cComunitCode)
        {
            Hashtable ht = new Hashtable();
            // The key matches the @cComunitCode name used in the SQL below.
            ht["cComunitCode"] = cComunitCode;

            // Returns every column of the unit with that exact code, and zero rows when none
            // match.
            string sql = @" select * from ComputationUnit where cComunitCode=@cComunitCode";

            return dal.SelectCommand(sql, ht);
        }

        public DataTable SearchComputationunit(string key)
        {
            Hashtable ht = new Hashtable();
            ht["key"] = key;

            string sql = "";

            return dal.SelectCommand(sql, ht);
        }

        /// <summary>
        /// 根据换算组查看计量单位
        /// </summary>
        /// <param name="cGroupCode">换算组代码</param>
        /// <returns>换算组对应的单位数据</returns>
        public DataTable SelectComputationByGroup(string cGroupCode)
        {
            Hashtable ht = new Hashtable();
  
            ht["cGroupCode"]=cGroupCode;

            // The left join keeps a unit even if its group row is missing, leaving the group
            // columns null. The aliases iGroupType and bMainUnit carry text labels, not numbers.
            // For example, bMainUnit 1 gives the first label while 0 or null gives the second.
            // Group type 0, 1 or anything else maps to three labels.
            string sql = @"SELECT a.cComunitCode,a.cComUnitName,b.cGroupCode,b.cGroupName,case when b.iGroupType=0 then '无换算' else 
                                  (case when b.iGroupType=1 then '固定换算' else '浮动' end) end as iGroupType,a.cBarCode,case when a.bMainUnit=1 
                                  then '是' else '否' end as bMainUnit,a.iChangRate FROM ComputationUnit a LEFT JOIN ComputationGroup b 
                                  ON a.cGroupCode=b.cGroupCode  WHERE a.cGroupCode=@cGroupCode  "; 

            return dal.SelectCommand(sql, ht);
        }
  



    }
}
