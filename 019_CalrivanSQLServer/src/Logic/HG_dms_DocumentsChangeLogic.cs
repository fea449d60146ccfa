/*
 * Reads and writes HG_dms_DocumentsChange rows, each recording a document path before and after a
 * change, along with a type, type name, time, file_id and file_type. Insert and update hand the
 * entity and table name to BaseDal. SelectCommandReader fills one entity from the first matching
 * row, and SelectDocumentChange returns the whole table.
 */
using System;

namespace Calrivan.SQLServer.Logic
{
    /// <summary>
    /// 4.逻辑类
    /// </summary>

    public class HG_dms_DocumentsChangeLogic
    {
        Calrivan.SQLServer.Dal.BaseDal dal = new Calrivan.SQLServer.Dal.BaseDal();
    #region 新建用户插入
        /// <summary>
        /// 新建插入
        /// </summary>
        /// <param name="hg_dms_documentschange"></param>
        /// <returns></returns>
        public int InsertCommand(Calrivan.SQLServer.Entity.HG_dms_DocumentsChangeEntity hg_dms_documentschange)
        {
            // BaseDal builds the insert from the entity and table name; its result is passed
            // straight back.
            return dal.InsertCommand(hg_dms_documentschange, "HG_dms_DocumentsChange");
        }
        #endregion

    #region 修改用户
        /// <summary>
        /// 修改方法 
        /// </summary> 
        /// <param name="hg_dms_documentschange"></param>
        /// <returns></returns>
        public int UpdateCommand(Calrivan.SQLServer.Entity.HG_dms_DocumentsChangeEntity hg_dms_documentschange)
        {
            return dal.UpdateCommand(hg_dms_documentschange, "HG_dms_DocumentsChange");
        }
        
        #endregion
    #region 查询用户信息
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="hg_dms_documentschange"></param>
        /// <param name="where"></param>
        /// <returns></returns>
        public Calrivan.SQLServer.Entity.HG_dms_DocumentsChangeEntity SelectCommandReader(Calrivan.SQLServer.Entity.HG_dms_DocumentsChangeEntity hg_dms_documentschange, string where)
        {
            //执行sql
            System.Data.Common.DbDataReader dr = dal.SelectCommandReader("select * from HG_dms_DocumentsChange" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
            // The where text is appended after " where " as raw SQL with no parameters. A null or
            // empty value reads the first row of the whole table.
            if (dr.Read())
            {
                try
                {
                    // Each property is set only when its column is non-empty, so NULL columns
                    // leave the caller's values in place.
                    if (!string.IsNullOrEmpty(dr["dc_id"].ToString())) { hg_dms_documentschange.dc_id = Convert.ToInt32(dr["dc_id"].ToString()); }
                    if (!string.IsNullOrEmpty(dr["dc_BeforePath"].ToString())) { hg_dms_documentschange.dc_BeforePath = Convert.ToString(dr["dc_BeforePath"].ToString()); }
                    if (!string.IsNullOrEmpty(dr["dc_BehindPath"].ToString())) { hg_dms_documentschange.dc_BehindPath = Convert.ToString(dr["dc_BehindPath"].ToString()); }
                    if (!string.IsNullOrEmpty(dr["dc_Type"].ToString())) { hg_dms_documentschange.dc_Type = Convert.ToInt32(dr["dc_Type"].ToString()); }
                    if (!string.IsNullOrEmpty(dr["dc_TypeName"].ToString())) { hg_dms_documentschange.dc_TypeName = Convert.ToString(dr["dc_TypeName"].ToString()); }
                    // Convert.ToDateTime parses the column's text form using the current culture's
                    // date format.
                    if (!string.IsNullOrEmpty(dr["dc_UpdateTime"].ToString())) { hg_dms_documentschange.dc_UpdateTime = Convert.ToDateTime(dr["dc_UpdateTime"].ToString()); }
                    if (!string.IsNullOrEmpty(dr["file_id"].ToString())) { hg_dms_documentschange.file_id = Convert.ToInt32(dr["file_id"].ToString()); }
                    if (!string.IsNullOrEmpty(dr["file_type"].ToString())) { hg_dms_documentschange.file_type = Convert.ToInt32(dr["file_type"].ToString()); }
      }
                catch (Exception ex)
                {
                    // The reader is closed on the failure path too, because the rethrow skips the
                    // Close after the if block.
                    dr.Close();
                    throw ex;
                }
            }
            dr.Close();
            return hg_dms_documentschange;
        }
  #endregion
        /// <summary>
        /// 获取所有文档变更记录
        /// </summary>
        /// <returns></returns>
        public System.Data.DataTable SelectDocumentChange()
        {
            // Has no filter and no parameters, so every change record is loaded into one
            // DataTable.
            string sql = "select * from HG_dms_DocumentsChange";
            return dal.SelectCommand(sql,null);
        }

    }
}
