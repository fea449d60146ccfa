/*
 * Reads and writes Department rows through one BaseDal instance. Inserts and updates pass the
 * whole entity with the table name. A reader fills an entity from the first row matching a
 * caller-supplied condition, and two DataTable queries either search by code or name or return the
 * whole table. The search query picks SQL Server or Firebird string concatenation from the
 * session's configured type.
 */
using System;
using Calrivan.SQLServer.Dal;
using System.Data;
using System.Data.Common;
using System.Collections;
using Calrivan.SQLServer.Entity;

namespace Calrivan.SQLServer.Logic
{
    public class DepartmentLogic
    {
        BaseDal dal = new BaseDal();
        #region 自动生成方法

        public int InsertCommand(DepartmentEntity department)
        {
            return this.dal.InsertCommand(department, "department",null,null);
        }

        public int UpdateCommand(DepartmentEntity department)
        {
            return this.dal.UpdateCommand(department, "department",null,null);
        }

        /// <summary>
        /// The reader is opened on the Department table filtered by the where argument, and the
        /// entity is filled from the first row read.
        /// </summary>
        public DepartmentEntity SelectCommandReader(DepartmentEntity department , string where)
        {
            // The where text is appended raw after " where ", so it must be a complete SQL
            // condition with its own quoting. A null or empty value reads the whole table and uses
            // only the first row returned. If there is no row, the entity is left unchanged.
            DbDataReader dr = this.dal.SelectCommandReader("select * from Department" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
            if (dr.Read())
            {
                try
                {
                  
                    // NULL columns give an empty string here and are skipped, so their properties
                    // keep the caller's values.
                    if (!string.IsNullOrEmpty(dr["cDepCode"].ToString()))
                        department.cDepCode = Convert.ToString(dr["cDepCode"].ToString());
                    // Convert.ToInt32 gets the raw value rather than its text, so a bool column
                    // converts too, with true becoming 1. The other numeric fields are parsed from
                    // their string form instead.
                    if (!string.IsNullOrEmpty(dr["bDepEnd"].ToString()))
                        department.bDepEnd = Convert.ToInt32(dr["bDepEnd"]);
                    if (!string.IsNullOrEmpty(dr["cDepName"].ToString()))
                        department.cDepName = Convert.ToString(dr["cDepName"].ToString());
                    if (!string.IsNullOrEmpty(dr["iDepGrade"].ToString()))
                        department.iDepGrade = Convert.ToInt32(dr["iDepGrade"].ToString());
                    if (!string.IsNullOrEmpty(dr["cDepPerson"].ToString()))
                        department.cDepPerson = Convert.ToString(dr["cDepPerson"].ToString());
                    if (!string.IsNullOrEmpty(dr["cDepProp"].ToString()))
                        department.cDepProp = Convert.ToString(dr["cDepProp"].ToString());
                    if (!string.IsNullOrEmpty(dr["cDepPhone"].ToString()))
                        department.cDepPhone = Convert.ToString(dr["cDepPhone"].ToString());
                    if (!string.IsNullOrEmpty(dr["cDepAddress"].ToString()))
                        department.cDepAddress = Convert.ToString(dr["cDepAddress"].ToString());
                    if (!string.IsNullOrEmpty(dr["cDepMemo"].ToString()))
                        department.cDepMemo = Convert.ToString(dr["cDepMemo"].ToString());
                    if (!string.IsNullOrEmpty(dr["iCreLine"].ToString()))
                        department.iCreLine = Convert.ToDecimal(dr["iCreLine"].ToString());
                    if (!string.IsNullOrEmpty(dr["cCreGrade"].ToString()))
                        department.cCreGrade = Convert.ToString(dr["cCreGrade"].ToString());
                    if (!string.IsNullOrEmpty(dr["iCreDate"].ToString()))
                        department.iCreDate = Convert.ToInt32(dr["iCreDate"].ToString());
                    if (!string.IsNullOrEmpty(dr["cOfferGrade"].ToString()))
                        department.cOfferGrade = Convert.ToString(dr["cOfferGrade"].ToString());
                    if (!string.IsNullOrEmpty(dr["iOfferRate"].ToString()))
                        department.iOfferRate = Convert.ToDecimal(dr["iOfferRate"].ToString());
                    if (!string.IsNullOrEmpty(dr["pubufts"].ToString()))
                        department.pubufts = Convert.ToString(dr["pubufts"].ToString());
                }
                catch (Exception E)
                {
                    // Closes the reader before the exception leaves, for example when a column's
                    // text fails to parse as a number.
                    dr.Close();
                    throw E;
                }
            }
            // Reached on success and when no row was found.
            dr.Close();
            return department;
        }

        #endregion
        /// <summary>
        /// 查询单条部门信息
        /// </summary>
        /// <param name="DepInfo"></param>
        /// <returns></returns>
        public DataTable SelectDep(string DepInfo)
        {
            // Matches a department whose code equals DepInfo exactly, or whose name contains it.
            // For example, "Sales" finds code Sales and any name with Sales inside. An empty
            // DepInfo matches every row with a non-NULL name.
            Hashtable ht=new Hashtable();
            ht["DepInfor"]=DepInfo;
            string sql = "SELECT * FROM Department WHERE cDepCode=@DepInfor or cDepName like '%'+@DepInfor+'%'";
            // Same condition, written with Firebird's || concatenation.
            if (global::SQLServer.Session.Session.GetcfgType == "Firebird")
            {
                sql = "SELECT * FROM Department WHERE cDepCode=@DepInfor or cDepName like '%' || @DepInfor || '%'";
            }
            DataTable dt = this.dal.SelectCommand(sql,ht);
            return dt;
        }

        /// <summary>
        /// 查询所有部门信息
        /// </summary>
        /// <returns></returns>
        public DataTable SelectAllDep()
        {
            // No filter and no ORDER BY, so the order of rows is up to the database.
            string sql = "SELECT * FROM Department";
            DataTable dt = this.dal.SelectCommand(sql,null);
            return dt;
        }

    }
}
