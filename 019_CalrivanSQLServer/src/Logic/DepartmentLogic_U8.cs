/*
 * Reads and writes Department rows through BaseDal. SelectCommandReader copies the first row
 * matched by a raw where clause onto the entity passed in. It converts each column to the entity's
 * text, integer, decimal or date type and skips nulls. SelectDepartment returns the whole table as
 * a DataTable.
 */
using System;
using System.Data;
using Calrivan.SQLServer.Dal;
using Calrivan.SQLServer.Entity;

namespace Calrivan.SQLServer.Logic
{
    public class DepartmentLogic_U8
    {
        /// <summary>
        /// Created per instance; every method here goes through it.
        /// </summary>
        private BaseDal dal = new BaseDal();

        /// <summary>
        /// 插入记录的公开方法
        /// </summary>
        public int InsertCommand(DepartmentEntity_U8 department)
        {

            // The table name "Department" selects the target, and the int from BaseDal is passed
            // back unchanged.
            return dal.InsertCommand(department, "Department");

        }

        /// <summary>
        /// 更新表记录
        /// </summary>
        /// <param name="department">Department对象</param>

        public int UpdateCommand(DepartmentEntity_U8 department)
        {

            return dal.UpdateCommand(department, "Department");

        }

        /// <summary>
        /// 使用DataReader方法得到一个实体对象
        /// </summary>
        /// <param name="where">查询条件</param>
        /// <returns>返回一个实体对象</returns>
        public DepartmentEntity_U8 SelectCommandReader(DepartmentEntity_U8 department, string where)
        {
            // No parameters are passed, so any values must already be inside the where text. A
            // null or empty where means no filter, and only the first row read is used.
            System.Data.Common.DbDataReader dr = dal.SelectCommandReader("select * from Department" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
            // False when nothing matches, in which case the entity is returned exactly as given.
            if (dr.Read())
            {
                try
                {
       
                    // Each block assigns only when the column's string form is non-empty. DBNull
                    // yields an empty string, so null columns leave the entity's prior value.
                    if (!string.IsNullOrEmpty(dr["cDepCode"].ToString()))
                    {
                        department.cDepCode = System.Convert.ToString(dr["cDepCode"].ToString());
       
			        }
       
			        if (!string.IsNullOrEmpty(dr["bDepEnd"].ToString()))
			        {
			            // Converted from the raw value so a boolean true becomes 1 and false 0;
			            // bShop below is handled the same way.
			            department.bDepEnd = System.Convert.ToInt32(dr["bDepEnd"]);
       
			        }
       
			        if (!string.IsNullOrEmpty(dr["cDepName"].ToString()))
			        {
			            department.cDepName = System.Convert.ToString(dr["cDepName"].ToString());
       
			        }
       
			        if (!string.IsNullOrEmpty(dr["iDepGrade"].ToString()))
			        {
			            // Integer columns are parsed from their text, so "3" gives 3, while
			            // non-integer text throws and reaches the catch.
			            department.iDepGrade = System.Convert.ToInt32(dr["iDepGrade"].ToString());
       
			        }
       
			        if (!string.IsNullOrEmpty(dr["cDepPerson"].ToString()))
			        {
			            department.cDepPerson = System.Convert.ToString(dr["cDepPerson"].ToString());
       
			        }
       
			        if (!string.IsNullOrEmpty(dr["cDepProp"].ToString()))
			        {
			            department.cDepProp = System.Convert.ToString(dr["cDepProp"].ToString());
       
			        }
       
			        if (!string.IsNullOrEmpty(dr["cDepPhone"].ToString()))
			        {
			            department.cDepPhone = System.Convert.ToString(dr["cDepPhone"].ToString());
       
			        }
       
			        if (!string.IsNullOrEmpty(dr["cDepAddress"].ToString()))
			        {
			            department.cDepAddress = System.Convert.ToString(dr["cDepAddress"].ToString());
       
			        }
       
			        if (!string.IsNullOrEmpty(dr["cDepMemo"].ToString()))
			        {
			            department.cDepMemo = System.Convert.ToString(dr["cDepMemo"].ToString());
       
			        }
       
			        if (!string.IsNullOrEmpty(dr["iCreLine"].ToString()))
			        {
			            // Decimal parsing of the text follows the current culture's number format.
			            department.iCreLine = System.Convert.ToDecimal(dr["iCreLine"].ToString());
       
			        }
       
			        if (!string.IsNullOrEmpty(dr["cCreGrade"].ToString()))
			        {
			            department.cCreGrade = System.Convert.ToString(dr["cCreGrade"].ToString());
       
			        }
       
			        if (!string.IsNullOrEmpty(dr["iCreDate"].ToString()))
			        {
			            // Parsed as Int32, unlike the two date columns below, which use DateTime.
			            department.iCreDate = System.Convert.ToInt32(dr["iCreDate"].ToString());
       
			        }
       
			        if (!string.IsNullOrEmpty(dr["cOfferGrade"].ToString()))
			        {
			            department.cOfferGrade = System.Convert.ToString(dr["cOfferGrade"].ToString());
       
			        }
       
			        if (!string.IsNullOrEmpty(dr["iOfferRate"].ToString()))
			        {
			            department.iOfferRate = System.Convert.ToDecimal(dr["iOfferRate"].ToString());
       
			        }
       
			        if (!string.IsNullOrEmpty(dr["pubufts"].ToString()))
			        {
			            department.pubufts = System.Convert.ToString(dr["pubufts"].ToString());
       
			        }
       
			        if (!string.IsNullOrEmpty(dr["bShop"].ToString()))
			        {
			            department.bShop = System.Convert.ToInt32(dr["bShop"]);
       
			        }
       
			        if (!string.IsNullOrEmpty(dr["cDepGUID"].ToString()))
			        {
			            department.cDepGUID = System.Convert.ToString(dr["cDepGUID"].ToString());
       
			        }
       
			        if (!string.IsNullOrEmpty(dr["dDepBeginDate"].ToString()))
			        {
			            // Dates go through their string form and back, so parsing relies on the
			            // current culture matching the one ToString used.
			            department.dDepBeginDate = System.Convert.ToDateTime(dr["dDepBeginDate"].ToString());
       
			        }
       
			        if (!string.IsNullOrEmpty(dr["dDepEndDate"].ToString()))
			        {
			            // A null end date leaves the entity's dDepEndDate as it was.
			            department.dDepEndDate = System.Convert.ToDateTime(dr["dDepEndDate"].ToString());
       
			        }
       
			        if (!string.IsNullOrEmpty(dr["vAuthorizeDoc"].ToString()))
			        {
			            department.vAuthorizeDoc = System.Convert.ToString(dr["vAuthorizeDoc"].ToString());
       
			        }
       
			        if (!string.IsNullOrEmpty(dr["vAuthorizeUnit"].ToString()))
			        {
			            department.vAuthorizeUnit = System.Convert.ToString(dr["vAuthorizeUnit"].ToString());
       
			        }
       
			        if (!string.IsNullOrEmpty(dr["cDepFax"].ToString()))
			        {
			            department.cDepFax = System.Convert.ToString(dr["cDepFax"].ToString());
       
			        }
       
			        if (!string.IsNullOrEmpty(dr["cDepPostCode"].ToString()))
			        {
			            department.cDepPostCode = System.Convert.ToString(dr["cDepPostCode"].ToString());
       
			        }
       
			        if (!string.IsNullOrEmpty(dr["cDepEmail"].ToString()))
			        {
			            department.cDepEmail = System.Convert.ToString(dr["cDepEmail"].ToString());
       
			        }
       
			        if (!string.IsNullOrEmpty(dr["cDepType"].ToString()))
			        {
			            department.cDepType = System.Convert.ToString(dr["cDepType"].ToString());
       
			        }
       
                    
                }
                catch (Exception ex)
                {
                    // Closing before the rethrow keeps a conversion error from leaving the reader
                    // open.
                    dr.Close();
                    throw (ex);
                }
            }
            dr.Close();
            // The same instance that was passed in is returned, filled or not.
            return department;
        }

        public DataTable SelectDepartment()
        {
            // No filter and no parameters, so the result holds every row and column of Department.
            string sql = @"  select * from Department";

            return dal.SelectCommand(sql, null);
        }
    }
}
