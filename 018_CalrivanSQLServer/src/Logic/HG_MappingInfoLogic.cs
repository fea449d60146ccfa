/*
 * Reads and writes HG_MappingInfo rows through a BaseDal owned by each instance. Insert and update
 * hand the entity to BaseDal. SelectCommandReader loads one mapping by HG_M_ID onto a
 * caller-supplied entity. The two DataTable methods list every mapping, or the mappings with a
 * given HG_M_IfMain value. All filtered queries pass their values as named parameters in a
 * Hashtable rather than in the SQL text.
 */
using System;

using System.Collections;
using System.Data.Common;
using System.Data;

using SQLServerDAL.Helper;
using SQLServerDAL;

using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Dal;


namespace Calrivan.SQLServer.Logic
{
	public class HG_MappingInfoLogic
	{
        private BaseDal dal = new BaseDal();

        public int InsertCommand(HG_MappingInfoEntity hg_mappinginfo)
        {
            return dal.InsertCommand(hg_mappinginfo, Calrivan.SQLServer.Entity.HG_MappingInfo.__TableName);
        }

        public int UpdateCommand(HG_MappingInfoEntity hg_mappinginfo)
        {
            return dal.UpdateCommand(hg_mappinginfo, Calrivan.SQLServer.Entity.HG_MappingInfo.__TableName);
        }

        public HG_MappingInfoEntity SelectCommandReader(HG_MappingInfoEntity hg_mappinginfo,string Id)
        {
            Hashtable ht = new Hashtable();
            // The key "Id" must match the @Id placeholder in the SQL. The value stays a string,
            // and any conversion to the column's type happens in BaseDal or the database.
            ht["Id"] = Id;
            DbDataReader dr = dal.SelectCommandReader("select * from HG_MappingInfo where HG_M_ID"
                + @"=@Id",ht);
            // Only the first row is used. With no match, every assignment is skipped and the
            // entity returns unchanged, so callers detect a miss from the entity's unchanged
            // fields.
            if (dr.Read())
            {
                try
                {
                        // Each column is copied only when its text is non-empty. A DBNull column
                        // keeps the entity's earlier value, and so does an empty string in a text
                        // column. HG_M_ID, HG_M_IfMain and HG_M_Num go through Convert.ToInt32, so
                        // non-numeric text there throws into the catch.
                        if (!string.IsNullOrEmpty(dr[Calrivan.SQLServer.Entity.HG_MappingInfo.__TableEntity.__HG_M_ID].ToString()))
                        {
                            hg_mappinginfo.HG_M_ID = Convert.ToInt32(dr[Calrivan.SQLServer.Entity.HG_MappingInfo.__TableEntity.__HG_M_ID].ToString());
                        }
                        if (!string.IsNullOrEmpty(dr[Calrivan.SQLServer.Entity.HG_MappingInfo.__TableEntity.__HG_M_IP].ToString()))
                        {
                            hg_mappinginfo.HG_M_IP = Convert.ToString(dr[Calrivan.SQLServer.Entity.HG_MappingInfo.__TableEntity.__HG_M_IP].ToString());
                        }
                        if (!string.IsNullOrEmpty(dr[Calrivan.SQLServer.Entity.HG_MappingInfo.__TableEntity.__HG_M_Path].ToString()))
                        {
                            hg_mappinginfo.HG_M_Path = Convert.ToString(dr[Calrivan.SQLServer.Entity.HG_MappingInfo.__TableEntity.__HG_M_Path].ToString());
                        }
                        if (!string.IsNullOrEmpty(dr[Calrivan.SQLServer.Entity.HG_MappingInfo.__TableEntity.__HG_M_Name].ToString()))
                        {
                            hg_mappinginfo.HG_M_Name = Convert.ToString(dr[Calrivan.SQLServer.Entity.HG_MappingInfo.__TableEntity.__HG_M_Name].ToString());
                        }
                        if (!string.IsNullOrEmpty(dr[Calrivan.SQLServer.Entity.HG_MappingInfo.__TableEntity.__HG_M_UserName].ToString()))
                        {
                            hg_mappinginfo.HG_M_UserName = Convert.ToString(dr[Calrivan.SQLServer.Entity.HG_MappingInfo.__TableEntity.__HG_M_UserName].ToString());
                        }
                        if (!string.IsNullOrEmpty(dr[Calrivan.SQLServer.Entity.HG_MappingInfo.__TableEntity.__HG_M_Password].ToString()))
                        {
                            hg_mappinginfo.HG_M_Password = Convert.ToString(dr[Calrivan.SQLServer.Entity.HG_MappingInfo.__TableEntity.__HG_M_Password].ToString());
                        }
                        if (!string.IsNullOrEmpty(dr[Calrivan.SQLServer.Entity.HG_MappingInfo.__TableEntity.__HG_M_IfMain].ToString()))
                        {
                            hg_mappinginfo.HG_M_IfMain = Convert.ToInt32(dr[Calrivan.SQLServer.Entity.HG_MappingInfo.__TableEntity.__HG_M_IfMain].ToString());
                        }
                        if (!string.IsNullOrEmpty(dr[Calrivan.SQLServer.Entity.HG_MappingInfo.__TableEntity.__HG_M_TreeName].ToString()))
                        {
                            hg_mappinginfo.HG_M_TreeName = Convert.ToString(dr[Calrivan.SQLServer.Entity.HG_MappingInfo.__TableEntity.__HG_M_TreeName].ToString());
                        }
                        if (!string.IsNullOrEmpty(dr[Calrivan.SQLServer.Entity.HG_MappingInfo.__TableEntity.__HG_M_Mark].ToString()))
                        {
                            hg_mappinginfo.HG_M_Mark = Convert.ToString(dr[Calrivan.SQLServer.Entity.HG_MappingInfo.__TableEntity.__HG_M_Mark].ToString());
                        }
                        if (!string.IsNullOrEmpty(dr[Calrivan.SQLServer.Entity.HG_MappingInfo.__TableEntity.__HG_M_HostName].ToString()))
                        {
                            hg_mappinginfo.HG_M_HostName = Convert.ToString(dr[Calrivan.SQLServer.Entity.HG_MappingInfo.__TableEntity.__HG_M_HostName].ToString());
                        }
                        if (!string.IsNullOrEmpty(dr[Calrivan.SQLServer.Entity.HG_MappingInfo.__TableEntity.__HG_M_Num].ToString()))
                        {
                            hg_mappinginfo.HG_M_Num = Convert.ToInt32(dr[Calrivan.SQLServer.Entity.HG_MappingInfo.__TableEntity.__HG_M_Num].ToString());
                        }
                }
                catch (Exception ex)
                {
                    // The reader is closed before the exception propagates, so a failed conversion
                    // does not leave it open.
                    dr.Close();
                    throw ex;
                }
            }
            dr.Close();

            return hg_mappinginfo;
        }
        /// <summary>
        /// 返回映射关系表的所有映射信息
        /// </summary>
        /// <returns></returns>
        public DataTable HG_DriveReturn()
        {
            string sql = "select * from HG_MappingInfo";
            // No filter and no order by, so rows come back in whatever order the database chooses.
            return dal.SelectCommand(sql);
        }

        /// <summary>
        /// 返回主控或受控信息
        /// </summary>
        /// <returns>0为受控，1为主控</returns>
        public DataTable SelectAcceptDrive(int ifMain)
        {
            Hashtable ht = new Hashtable();
            // The key "ifMain" pairs with @ifMain in the query. Any int is accepted, and a value
            // matching no row gives an empty table rather than an error.
            ht["ifMain"] = ifMain;
            string sql = "select * from HG_MappingInfo where HG_M_IfMain" + @"=@ifMain";
            return dal.SelectCommand(sql,ht);
        }
	}
}
