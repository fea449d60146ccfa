/*
 * Reads and writes ex_ciqbookim rows through BaseDal. SelectCommandReader copies the first row
 * matched by a raw where clause onto an entity the caller supplies, converting text, integer and
 * decimal columns and skipping nulls. SelectCiqbookkim returns all rows for one code as a
 * DataTable.
 */
using System;
using System.Collections;
using System.Data;
using Calrivan.SQLServer.Dal;
using Calrivan.SQLServer.Entity;

namespace Calrivan.SQLServer.Logic
{
    public class ex_ciqbookimLogic
    {
        /// <summary>
        /// Each instance creates its own BaseDal, used by all four methods.
        /// </summary>
        private BaseDal dal = new BaseDal();

        /// <summary>
        /// 插入记录的公开方法
        /// </summary>
        public int InsertCommand(ex_ciqbookimEntity ex_ciqbookim)
        {

            // BaseDal's int result for the insert into ex_ciqbookim is returned unchanged.
            return dal.InsertCommand(ex_ciqbookim, "ex_ciqbookim");

        }

        /// <summary>
        /// 更新表记录
        /// </summary>
        /// <param name="ex_ciqbookim">ex_ciqbookim对象</param>

        public int UpdateCommand(ex_ciqbookimEntity ex_ciqbookim)
        {

            // Updates follow the same pattern: entity plus table name, with the result passed back
            // as-is.
            return dal.UpdateCommand(ex_ciqbookim, "ex_ciqbookim");

        }

        /// <summary>
        /// 使用DataReader方法得到一个实体对象
        /// </summary>
        /// <param name="where">查询条件</param>
        /// <returns>返回一个实体对象</returns>
        public ex_ciqbookimEntity SelectCommandReader(ex_ciqbookimEntity ex_ciqbookim, string where)
        {
            // A null or empty where leaves the query unfiltered. Otherwise it is appended verbatim
            // with no bound parameters.
            System.Data.Common.DbDataReader dr = dal.SelectCommandReader("select * from ex_ciqbookim" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
            // Only the first row counts; with no rows the entity is returned untouched.
            if (dr.Read())
            {
                try
                {
       
                    // Every block copies its column only when the string form is non-empty, so
                    // DBNull columns keep the entity's prior value.
                    if (!string.IsNullOrEmpty(dr["id"].ToString()))
                    {
                        ex_ciqbookim.id = System.Convert.ToInt32(dr["id"].ToString());
       
			        }
       
			        if (!string.IsNullOrEmpty(dr["autoid"].ToString()))
			        {
			            // Integer columns like autoid and irowno are parsed from text; a
			            // non-integer string throws FormatException into the catch below.
			            ex_ciqbookim.autoid = System.Convert.ToInt32(dr["autoid"].ToString());
       
			        }
       
			        if (!string.IsNullOrEmpty(dr["cinvcode"].ToString()))
			        {
			            ex_ciqbookim.cinvcode = System.Convert.ToString(dr["cinvcode"].ToString());
       
			        }
       
			        if (!string.IsNullOrEmpty(dr["cciqcode"].ToString()))
			        {
			            ex_ciqbookim.cciqcode = System.Convert.ToString(dr["cciqcode"].ToString());
       
			        }
       
			        if (!string.IsNullOrEmpty(dr["cnationcode"].ToString()))
			        {
			            ex_ciqbookim.cnationcode = System.Convert.ToString(dr["cnationcode"].ToString());
       
			        }
       
			        if (!string.IsNullOrEmpty(dr["ccomunitcode"].ToString()))
			        {
			            ex_ciqbookim.ccomunitcode = System.Convert.ToString(dr["ccomunitcode"].ToString());
       
			        }
       
			        if (!string.IsNullOrEmpty(dr["fquantity"].ToString()))
			        {
			            // Decimal columns are parsed from text using the current culture's number
			            // format.
			            ex_ciqbookim.fquantity = System.Convert.ToDecimal(dr["fquantity"].ToString());
       
			        }
       
			        if (!string.IsNullOrEmpty(dr["fprice"].ToString()))
			        {
			            ex_ciqbookim.fprice = System.Convert.ToDecimal(dr["fprice"].ToString());
       
			        }
       
			        if (!string.IsNullOrEmpty(dr["fnatprice"].ToString()))
			        {
			            ex_ciqbookim.fnatprice = System.Convert.ToDecimal(dr["fnatprice"].ToString());
       
			        }
       
			        if (!string.IsNullOrEmpty(dr["fmoney"].ToString()))
			        {
			            ex_ciqbookim.fmoney = System.Convert.ToDecimal(dr["fmoney"].ToString());
       
			        }
       
			        if (!string.IsNullOrEmpty(dr["fnatmoney"].ToString()))
			        {
			            ex_ciqbookim.fnatmoney = System.Convert.ToDecimal(dr["fnatmoney"].ToString());
       
			        }
       
			        if (!string.IsNullOrEmpty(dr["clevyproperty"].ToString()))
			        {
			            ex_ciqbookim.clevyproperty = System.Convert.ToString(dr["clevyproperty"].ToString());
       
			        }
       
			        if (!string.IsNullOrEmpty(dr["finquantity"].ToString()))
			        {
			            ex_ciqbookim.finquantity = System.Convert.ToDecimal(dr["finquantity"].ToString());
       
			        }
       
			        if (!string.IsNullOrEmpty(dr["foutquantity"].ToString()))
			        {
			            ex_ciqbookim.foutquantity = System.Convert.ToDecimal(dr["foutquantity"].ToString());
       
			        }
       
			        if (!string.IsNullOrEmpty(dr["fcheckquantity"].ToString()))
			        {
			            ex_ciqbookim.fcheckquantity = System.Convert.ToDecimal(dr["fcheckquantity"].ToString());
       
			        }
       
			        if (!string.IsNullOrEmpty(dr["cnote"].ToString()))
			        {
			            ex_ciqbookim.cnote = System.Convert.ToString(dr["cnote"].ToString());
       
			        }
       
			        if (!string.IsNullOrEmpty(dr["irowno"].ToString()))
			        {
			            ex_ciqbookim.irowno = System.Convert.ToInt32(dr["irowno"].ToString());
       
			        }
       
			        if (!string.IsNullOrEmpty(dr["cvencode"].ToString()))
			        {
			            ex_ciqbookim.cvencode = System.Convert.ToString(dr["cvencode"].ToString());
       
			        }
       
			        if (!string.IsNullOrEmpty(dr["cnapeitem"].ToString()))
			        {
			            ex_ciqbookim.cnapeitem = System.Convert.ToString(dr["cnapeitem"].ToString());
       
			        }
       
			        if (!string.IsNullOrEmpty(dr["ftransferinquantity"].ToString()))
			        {
			            ex_ciqbookim.ftransferinquantity = System.Convert.ToDecimal(dr["ftransferinquantity"].ToString());
       
			        }
       
			        if (!string.IsNullOrEmpty(dr["ftransferoutquantity"].ToString()))
			        {
			            ex_ciqbookim.ftransferoutquantity = System.Convert.ToDecimal(dr["ftransferoutquantity"].ToString());
       
			        }
       
			        if (!string.IsNullOrEmpty(dr["fotherinqty"].ToString()))
			        {
			            ex_ciqbookim.fotherinqty = System.Convert.ToDecimal(dr["fotherinqty"].ToString());
       
			        }
       
			        if (!string.IsNullOrEmpty(dr["fotheroutqty"].ToString()))
			        {
			            ex_ciqbookim.fotheroutqty = System.Convert.ToDecimal(dr["fotheroutqty"].ToString());
       
			        }
       
			        if (!string.IsNullOrEmpty(dr["frejectqty"].ToString()))
			        {
			            // Every column named in these blocks must exist in the table, since
			            // looking up a missing name on the reader throws, and the catch then
			            // closes and rethrows. Columns returned by select * that have no block
			            // here are ignored.
			            ex_ciqbookim.frejectqty = System.Convert.ToDecimal(dr["frejectqty"].ToString());
       
			        }
       
                    
                }
                catch (Exception ex)
                {
                    // Closes the reader before rethrowing so a failed conversion does not leave it
                    // open.
                    dr.Close();
                    throw (ex);
                }
            }
            dr.Close();
            // Returns the caller's own instance, filled from the row or left as it was.
            return ex_ciqbookim;
        }

        /// <summary>
        /// 通过海关归类代码选择海关归类表体
        /// </summary>
        /// <param name="cinvcode">海关归类代码</param>
        /// <returns>海关归类数据集</returns>
        public DataTable SelectCiqbookkim(string cinvcode)
        {
            Hashtable ht = new Hashtable();
            // Stored under cinvcode, the name of the @cinvcode parameter in the query.
            ht["cinvcode"] = cinvcode;

            // The @cinvcode value is compared with the cciqcode column; no match gives an empty
            // table.
            string sql = "select * from ex_ciqbookim where cciqcode=@cinvcode";

            return dal.SelectCommand(sql, ht);
        }

    }
}
