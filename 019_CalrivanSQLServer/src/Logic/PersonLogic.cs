/*
 * Inserts, updates and reads records of the Person table through a BaseDal instance. The
 * single-record read builds its query from a condition string supplied by the caller. It maps the
 * first row into the given PersonEntity and leaves properties untouched where the column is null
 * or empty. A separate search returns a DataTable of persons whose code or name contains a given
 * text, and picks the string concatenation syntax from the database type configured in the
 * session.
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
    /// 人员档案
    /// </summary>
    public class PersonLogic
    {
        /// <summary>
        /// This is the shared data-access object that every method in the class calls.
        /// </summary>
        Calrivan.SQLServer.Dal.BaseDal dal = new Calrivan.SQLServer.Dal.BaseDal();

		/// <summary>
        /// 添加人员档案
        /// </summary>
        public int InsertCommand(PersonEntity person)
        {
            return dal.InsertCommand(person, "Person");
        }

		/// <summary>
        /// 修改人员档案
        /// </summary>
        public int UpdateCommand(PersonEntity person)
        {
            return dal.UpdateCommand(person, "Person");
        }

		/// <summary>
        /// 查询单个人员档案
        /// </summary>
        public PersonEntity SelectCommandReader(PersonEntity person, string where)
        {
            // The where argument is appended as the query condition; the reader is opened with
            // a null parameter set.
            DbDataReader dr = dal.SelectCommandReader("select * from Person" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
            // Only the first row returned is used, even when the condition matches several
            // persons. With no row, the entity comes back exactly as the caller passed it.
            if (dr.Read())
            {
                try
                {
                    if (!string.IsNullOrEmpty(dr["cPersonCode"].ToString()))
                    {
                        person.cPersonCode = Convert.ToString(dr["cPersonCode"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["cPersonName"].ToString()))
                    {
                        person.cPersonName = Convert.ToString(dr["cPersonName"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["cDepCode"].ToString()))
                    {
                        person.cDepCode = Convert.ToString(dr["cDepCode"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["cPersonProp"].ToString()))
                    {
                        person.cPersonProp = Convert.ToString(dr["cPersonProp"].ToString());
                    }
                    // Numeric columns are converted from their string form. The guard keeps DBNull
                    // and empty text away from Convert.ToDecimal, which parses with the current
                    // culture. A value it cannot parse throws, and the catch below handles that.
                    if (!string.IsNullOrEmpty(dr["fCreditQuantity"].ToString()))
                    {
                        person.fCreditQuantity = Convert.ToDecimal(dr["fCreditQuantity"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["iCreDate"].ToString()))
                    {
                        // iCreDate is parsed as Int32 from its text, so the column's text must be
                        // a whole number for this conversion to succeed.
                        person.iCreDate = Convert.ToInt32(dr["iCreDate"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["cCreGrade"].ToString()))
                    {
                        person.cCreGrade = Convert.ToString(dr["cCreGrade"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["iLowRate"].ToString()))
                    {
                        person.iLowRate = Convert.ToDecimal(dr["iLowRate"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["cOfferGrade"].ToString()))
                    {
                        person.cOfferGrade = Convert.ToString(dr["cOfferGrade"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["iOfferRate"].ToString()))
                    {
                        person.iOfferRate = Convert.ToDecimal(dr["iOfferRate"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["pubufts"].ToString()))
                    {
                        person.pubufts = Convert.ToString(dr["pubufts"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["cPersonEmail"].ToString()))
                    {
                        person.cPersonEmail = Convert.ToString(dr["cPersonEmail"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["cPersonPhone"].ToString()))
                    {
                        person.cPersonPhone = Convert.ToString(dr["cPersonPhone"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["defaultcall"].ToString()))
                    {
                        person.defaultcall = Convert.ToString(dr["defaultcall"].ToString());
                    }
                }
                catch (Exception E)
                {
                    // The reader is closed before rethrowing, so a failed conversion still
                    // releases it.
                    dr.Close();
                    throw E;
                }
            }
            // This line is reached both after a successful mapping and when no row was read, so
            // the reader is released on both normal paths.
            dr.Close();
            return person;
        }

        /// <summary>
        /// 工序工资查询需要的人员信息，传入工号或姓名，返回搜索条件的数据
        /// </summary>
        /// <param name="pertsonInfo"></param>
        /// <returns></returns>
        public DataTable SelectPerson(string pertsonInfo)
        {
            Hashtable param = new Hashtable();
            param["pertsonInfo"] = pertsonInfo;
            // The one parameter is used twice and wrapped in '%' on both sides, so the text can
            // match anywhere in either column. For example, "01" matches code "A0123" and also any
            // name containing "01".
            string sql = "SELECT * FROM Person WHERE cPersonCode like '%'+@pertsonInfo+'%' or cPersonName like '%'+@pertsonInfo+'%'";
            // Firebird joins strings with || instead of +, so the same LIKE pattern is rebuilt
            // with that operator. Any other configured type keeps the + form.
            if (global::SQLServer.Session.Session.GetcfgType == "Firebird")
            {
                sql = "SELECT * FROM Person WHERE cPersonCode like '%' || @pertsonInfo || '%' or cPersonName like '%' || @pertsonInfo || '%'";
            }
            // All columns of every matching row are returned, and an empty table means no match.
            return dal.SelectCommand(sql, param);
        }
    }
}
