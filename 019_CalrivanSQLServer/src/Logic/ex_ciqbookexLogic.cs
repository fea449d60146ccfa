/*
 * Reads and writes ex_ciqbookex rows through BaseDal. SelectCommandReader copies the first row of
 * a raw where query onto a caller-supplied entity, skipping null columns. SelectCiqbookex lists
 * the rows for one code. SelectAllCiq merges these rows with those of ex_ciqbookim into one table,
 * each row carrying the columns of its matching ex_ciqarchive record.
 */
using System;
using System.Collections;
using System.Data;
using Calrivan.SQLServer.Dal;
using Calrivan.SQLServer.Entity;

namespace Calrivan.SQLServer.Logic
{
    public class ex_ciqbookexLogic
    {
        private BaseDal dal = new BaseDal();

        /// <summary>
        /// 插入记录的公开方法
        /// </summary>
        public int InsertCommand(ex_ciqbookexEntity ex_ciqbookex)
        {

            // Returns BaseDal's int result for the ex_ciqbookex insert unchanged.
            return dal.InsertCommand(ex_ciqbookex, "ex_ciqbookex");

        }

        /// <summary>
        /// 更新表记录
        /// </summary>
        /// <param name="ex_ciqbookex">ex_ciqbookex对象</param>

        public int UpdateCommand(ex_ciqbookexEntity ex_ciqbookex)
        {

            // The update goes to the ex_ciqbookex table by name, and BaseDal's int result is
            // passed back.
            return dal.UpdateCommand(ex_ciqbookex, "ex_ciqbookex");

        }

        /// <summary>
        /// 使用DataReader方法得到一个实体对象
        /// </summary>
        /// <param name="where">查询条件</param>
        /// <returns>返回一个实体对象</returns>
        public ex_ciqbookexEntity SelectCommandReader(ex_ciqbookexEntity ex_ciqbookex, string where)
        {
            // A null or empty where reads all rows. Any other text follows " where " verbatim, and
            // nothing is bound as a parameter.
            System.Data.Common.DbDataReader dr = dal.SelectCommandReader("select * from ex_ciqbookex" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
            // Only the first row is read; if there is none, the entity is returned unchanged.
            if (dr.Read())
            {
                try
                {
       
                    // A column is copied only when its string form is non-empty. DBNull gives an
                    // empty string, so nulls keep the entity's existing value.
                    if (!string.IsNullOrEmpty(dr["id"].ToString()))
                    {
                        // Integer columns such as id, autoid and irowno are parsed from text and
                        // throw on non-integer strings.
                        ex_ciqbookex.id = System.Convert.ToInt32(dr["id"].ToString());
       
			        }
       
			        if (!string.IsNullOrEmpty(dr["autoid"].ToString()))
			        {
			            ex_ciqbookex.autoid = System.Convert.ToInt32(dr["autoid"].ToString());
       
			        }
       
			        if (!string.IsNullOrEmpty(dr["cinvcode"].ToString()))
			        {
			            ex_ciqbookex.cinvcode = System.Convert.ToString(dr["cinvcode"].ToString());
       
			        }
       
			        if (!string.IsNullOrEmpty(dr["cciqcode"].ToString()))
			        {
			            ex_ciqbookex.cciqcode = System.Convert.ToString(dr["cciqcode"].ToString());
       
			        }
       
			        if (!string.IsNullOrEmpty(dr["cnationcode"].ToString()))
			        {
			            ex_ciqbookex.cnationcode = System.Convert.ToString(dr["cnationcode"].ToString());
       
			        }
       
			        if (!string.IsNullOrEmpty(dr["ccomunitcode"].ToString()))
			        {
			            ex_ciqbookex.ccomunitcode = System.Convert.ToString(dr["ccomunitcode"].ToString());
       
			        }
       
			        if (!string.IsNullOrEmpty(dr["fquantity"].ToString()))
			        {
			            // Quantity, price and money columns are parsed as decimals using the
			            // current culture's number format.
			            ex_ciqbookex.fquantity = System.Convert.ToDecimal(dr["fquantity"].ToString());
       
			        }
       
			        if (!string.IsNullOrEmpty(dr["fprice"].ToString()))
			        {
			            ex_ciqbookex.fprice = System.Convert.ToDecimal(dr["fprice"].ToString());
       
			        }
       
			        if (!string.IsNullOrEmpty(dr["fnatprice"].ToString()))
			        {
			            ex_ciqbookex.fnatprice = System.Convert.ToDecimal(dr["fnatprice"].ToString());
       
			        }
       
			        if (!string.IsNullOrEmpty(dr["fmoney"].ToString()))
			        {
			            ex_ciqbookex.fmoney = System.Convert.ToDecimal(dr["fmoney"].ToString());
       
			        }
       
			        if (!string.IsNullOrEmpty(dr["fnatmoney"].ToString()))
			        {
			            ex_ciqbookex.fnatmoney = System.Convert.ToDecimal(dr["fnatmoney"].ToString());
       
			        }
       
			        if (!string.IsNullOrEmpty(dr["clevyproperty"].ToString()))
			        {
			            ex_ciqbookex.clevyproperty = System.Convert.ToString(dr["clevyproperty"].ToString());
       
			        }
       
			        if (!string.IsNullOrEmpty(dr["finquantity"].ToString()))
			        {
			            ex_ciqbookex.finquantity = System.Convert.ToDecimal(dr["finquantity"].ToString());
       
			        }
       
			        if (!string.IsNullOrEmpty(dr["foutquantity"].ToString()))
			        {
			            ex_ciqbookex.foutquantity = System.Convert.ToDecimal(dr["foutquantity"].ToString());
       
			        }
       
			        if (!string.IsNullOrEmpty(dr["cnote"].ToString()))
			        {
			            ex_ciqbookex.cnote = System.Convert.ToString(dr["cnote"].ToString());
       
			        }
       
			        if (!string.IsNullOrEmpty(dr["irowno"].ToString()))
			        {
			            ex_ciqbookex.irowno = System.Convert.ToInt32(dr["irowno"].ToString());
       
			        }
       
			        if (!string.IsNullOrEmpty(dr["ccuscode"].ToString()))
			        {
			            ex_ciqbookex.ccuscode = System.Convert.ToString(dr["ccuscode"].ToString());
       
			        }
       
			        if (!string.IsNullOrEmpty(dr["cnapeitem"].ToString()))
			        {
			            ex_ciqbookex.cnapeitem = System.Convert.ToString(dr["cnapeitem"].ToString());
       
			        }
       
			        if (!string.IsNullOrEmpty(dr["frejectquantity"].ToString()))
			        {
			            ex_ciqbookex.frejectquantity = System.Convert.ToDecimal(dr["frejectquantity"].ToString());
       
			        }
       
                    
                }
                catch (Exception ex)
                {
                    // Closing here keeps a failed conversion from leaving the reader open before
                    // the exception is rethrown.
                    dr.Close();
                    throw (ex);
                }
            }
            dr.Close();
            // The same entity that came in is returned, whether a row was found or not.
            return ex_ciqbookex;
        }

        /// <summary>
        /// 根据海关归类代码查询海关归类表体
        /// </summary>
        /// <param name="cinvcode">海关归类代码</param>
        /// <returns>海关归类数据集</returns>
        public DataTable SelectCiqbookex(string cinvcode)
        {
            Hashtable ht = new Hashtable();
            // The argument is stored under the key cinvcode, the name of the @cinvcode parameter
            // below.
            ht["cinvcode"] = cinvcode;

            // The @cinvcode value is compared with the cciqcode column; no match gives an empty
            // table.
            string sql = "select * from ex_ciqbookex where cciqcode=@cinvcode";

            return dal.SelectCommand(sql, ht);
        }
  
        /// <summary>
        /// 选择所有的海关归类代码
        /// </summary>
        public DataTable SelectAllCiq()
        {
            // UNION ALL keeps duplicates and takes its column names from the first select. Both
            // halves list the same columns and join the same archive table, so the column counts
            // line up. Book rows with no matching archive code still appear, with null archive
            // columns.
            string sql = @"select autoid,cinvcode,cnapeitem,fquantity,fprice,fnatprice,fmoney
                                  ,clevyproperty,finquantity,foutquantity,cnapeitem ,c.* from ex_ciqbookex a 
                                  left join ex_ciqarchive c on a.cciqcode=c.cciqcode
                                  union all select autoid,cinvcode,cnapeitem,fquantity,fprice,fnatprice,fmoney
                                  ,clevyproperty,finquantity,foutquantity,cnapeitem,d.* from ex_ciqbookim b 
                                  left join ex_ciqarchive d on b.cciqcode=d.cciqcode  ";

            // The query takes no parameters, so null is passed.
            return dal.SelectCommand(sql,null);
        }

    }
}
