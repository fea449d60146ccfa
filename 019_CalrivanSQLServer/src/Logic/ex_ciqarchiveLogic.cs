/*
 * Reads and writes ex_ciqarchive rows through BaseDal. SelectCommandReader fills a caller's entity
 * from the first row of a raw where query, copying only non-null columns. The two SelectCiq
 * overloads return archive rows left-joined to ComputationUnit to add the unit name. One returns
 * all rows and the other a single cciqcode, and each picks a Firebird form of the query when the
 * session is configured for it.
 */
using System;
using System.Collections;
using System.Data;
using Calrivan.SQLServer.Dal;
using Calrivan.SQLServer.Entity;

namespace Calrivan.SQLServer.Logic
{
    public class ex_ciqarchiveLogic
    {
        private BaseDal dal = new BaseDal();

        /// <summary>
        /// 插入记录的公开方法
        /// </summary>
        public int InsertCommand(ex_ciqarchiveEntity ex_ciqarchive)
        {

            // The int result from BaseDal is returned as-is.
            return dal.InsertCommand(ex_ciqarchive, "ex_ciqarchive");

        }

        /// <summary>
        /// 更新表记录
        /// </summary>
        /// <param name="ex_ciqarchive">ex_ciqarchive对象</param>

        public int UpdateCommand(ex_ciqarchiveEntity ex_ciqarchive)
        {

            return dal.UpdateCommand(ex_ciqarchive, "ex_ciqarchive");

        }

        /// <summary>
        /// 使用DataReader方法得到一个实体对象
        /// </summary>
        /// <param name="where">查询条件</param>
        /// <returns>返回一个实体对象</returns>
        public ex_ciqarchiveEntity SelectCommandReader(ex_ciqarchiveEntity ex_ciqarchive, string where)
        {
            // The where text is appended verbatim with no bound parameters. A null or empty value
            // reads the full table, of which only the first row is used.
            System.Data.Common.DbDataReader dr = dal.SelectCommandReader("select * from ex_ciqarchive" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
            if (dr.Read())
            {
                try
                {
       
                    // Null columns turn into empty strings here and are skipped, so the entity's
                    // existing values survive for them.
                    if (!string.IsNullOrEmpty(dr["guid"].ToString()))
                    {
                        ex_ciqarchive.guid = System.Convert.ToString(dr["guid"].ToString());
       
			        }
       
			        if (!string.IsNullOrEmpty(dr["id"].ToString()))
			        {
			            // id is parsed from its text. A non-integer string throws FormatException,
			            // which the catch below passes on after closing the reader.
			            ex_ciqarchive.id = System.Convert.ToInt32(dr["id"].ToString());
       
			        }
       
			        if (!string.IsNullOrEmpty(dr["cciqcode"].ToString()))
			        {
			            ex_ciqarchive.cciqcode = System.Convert.ToString(dr["cciqcode"].ToString());
       
			        }
       
			        if (!string.IsNullOrEmpty(dr["cciqname"].ToString()))
			        {
			            ex_ciqarchive.cciqname = System.Convert.ToString(dr["cciqname"].ToString());
       
			        }
       
			        if (!string.IsNullOrEmpty(dr["ccomunitcode"].ToString()))
			        {
			            ex_ciqarchive.ccomunitcode = System.Convert.ToString(dr["ccomunitcode"].ToString());
       
			        }
       
			        if (!string.IsNullOrEmpty(dr["fimtaxrate"].ToString()))
			        {
			            // The three rate columns are parsed as decimals using the current
			            // culture's number format.
			            ex_ciqarchive.fimtaxrate = System.Convert.ToDecimal(dr["fimtaxrate"].ToString());
       
			        }
       
			        if (!string.IsNullOrEmpty(dr["fextaxrate"].ToString()))
			        {
			            ex_ciqarchive.fextaxrate = System.Convert.ToDecimal(dr["fextaxrate"].ToString());
       
			        }
       
			        if (!string.IsNullOrEmpty(dr["fexrettaxrate"].ToString()))
			        {
			            ex_ciqarchive.fexrettaxrate = System.Convert.ToDecimal(dr["fexrettaxrate"].ToString());
       
			        }
       
			        if (!string.IsNullOrEmpty(dr["cnote"].ToString()))
			        {
			            ex_ciqarchive.cnote = System.Convert.ToString(dr["cnote"].ToString());
       
			        }
       
			        if (!string.IsNullOrEmpty(dr["ufts"].ToString()))
			        {
			            ex_ciqarchive.ufts = System.Convert.ToString(dr["ufts"].ToString());
       
			        }
       
                    
                }
                catch (Exception ex)
                {
                    // Ensures the reader is closed before the exception leaves the method.
                    dr.Close();
                    throw (ex);
                }
            }
            dr.Close();
            return ex_ciqarchive;
        }

        /// <summary>
        /// 查询海关归类信息
        /// </summary>
        /// <returns>海关归类数据集</returns>
        public DataTable SelectCiq()
        {
            // The left join keeps archive rows with no matching unit; their unit columns,
            // including cComUnitName, come back null.
            string sql = "select *,b.cComUnitName from ex_ciqarchive a left join ComputationUnit b on a.ccomunitcode=b.cComunitCode";
            if (global::SQLServer.Session.Session.GetcfgType == "Firebird")
            {
                // The Firebird form qualifies the star as a.*,b.* while selecting from the same
                // tables with the same join.
                sql = "select a.*,b.*,b.cComUnitName from ex_ciqarchive a left join ComputationUnit b on a.ccomunitcode=b.cComunitCode";
            }

            return dal.SelectCommand(sql, null);
        }

        /// <summary>
        /// 根据海关归类代码查询海关归类信息
        /// </summary>
        /// <param name="ciqCode">海关归类代码</param>
        /// <returns>海关归类数据集</returns>
        public DataTable SelectCiq(string ciqCode)
        {
            Hashtable ht = new Hashtable();
            // The key name matches @cciqcode in the query.
            ht["cciqcode"] = ciqCode;

            // Same join as the parameterless overload, filtered to one archive code; zero rows
            // come back when none match.
            string sql = "select *,b.cComUnitName from ex_ciqarchive a left join ComputationUnit b on a.ccomunitcode=b.cComunitCode where a.cciqcode=@cciqcode";
            if (global::SQLServer.Session.Session.GetcfgType == "Firebird")
            {
                sql = "select a.*,b.*,b.cComUnitName from ex_ciqarchive a left join ComputationUnit b on a.ccomunitcode=b.cComunitCode where a.cciqcode=@cciqcode";
            }

            return dal.SelectCommand(sql, ht);
        }

    }
}
