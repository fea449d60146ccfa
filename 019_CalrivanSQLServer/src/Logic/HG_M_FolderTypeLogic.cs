/*
 * Reads and writes the HG_M_FolderType table through its own BaseDal, and also builds a fixed
 * two-row yes/no table for list controls. Insert and update hand the entity and table name to
 * BaseDal. The where-based reader fills a caller entity from the first row, and selalltype returns
 * every type row.
 */
using System;
using System.Linq;
using System.Data;
using Calrivan.SQLServer.Entity;

namespace Calrivan.SQLServer.Logic
{
    /// <summary>
    /// 类 : HG_M_FolderTypeLogic
    /// </summary>
    public class HG_M_FolderTypeLogic
    {
        #region 初始化
        private Calrivan.SQLServer.Dal.BaseDal dal = new Calrivan.SQLServer.Dal.BaseDal();
        #endregion

        #region 插入
        /// <summary>
        /// 插入逻辑
        /// </summary>
        /// <param name="hg_m_foldertype">对象</param>
        public int InsertCommand(Calrivan.SQLServer.Entity.HG_M_FolderTypeEntity hg_m_foldertype)
        {
            return this.dal.InsertCommand(hg_m_foldertype, "HG_M_FolderType", null, null);
        }
        #endregion

        #region 更新
        /// <summary>
        /// 更新逻辑
        /// </summary>
        /// <param name="hg_m_foldertype">对象</param>
        public int UpdateCommand(Calrivan.SQLServer.Entity.HG_M_FolderTypeEntity hg_m_foldertype)
        {
            return this.dal.UpdateCommand(hg_m_foldertype, "HG_M_FolderType", null, null);
        }
        #endregion

        #region 查询
        /// <summary>
        /// 查询逻辑
        /// </summary>
        /// <param name="hg_m_foldertype">对象</param>
        /// <param name="where">条件</param>
        public Calrivan.SQLServer.Entity.HG_M_FolderTypeEntity SelectCommandReader(Calrivan.SQLServer.Entity.HG_M_FolderTypeEntity hg_m_foldertype, string where)
        {
            // The where text is appended verbatim, and a null or empty value reads all rows. Only
            // the first row is mapped, and NULL columns leave the entity's values as they were.
            System.Data.Common.DbDataReader dr = this.dal.SelectCommandReader("select * from HG_M_FolderType" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
            if (dr.Read())
            {
                try
                {
                     if(!string.IsNullOrEmpty(dr["FolderID"].ToString())){hg_m_foldertype.FolderID = Convert.ToInt32(dr["FolderID"].ToString());}
                     if(!string.IsNullOrEmpty(dr["FolderTypeID"].ToString())){hg_m_foldertype.FolderTypeID = Convert.ToInt32(dr["FolderTypeID"].ToString());}
                     if(!string.IsNullOrEmpty(dr["FolderTypeName"].ToString())){hg_m_foldertype.FolderTypeName = Convert.ToString(dr["FolderTypeName"].ToString());}
                }
                catch (Exception ex)
                {
                    dr.Close();
                    throw ex;
                }
            }
            dr.Close();
            return hg_m_foldertype;
        }
        #endregion
        /// <summary>
        /// Returns all folder type rows, unfiltered and unsorted, with no parameters bound.
        /// </summary>
        public DataTable selalltype()
        {
            string sql = "select * from HG_M_FolderType";
            return dal.SelectCommand(sql, null);
        }

        #region cbbTrueFalse
        public DataTable cbbtruefalse()
        {
            // Builds the table in memory without touching the database. Each call returns a new
            // instance, so callers may modify it freely.
            DataTable table = new DataTable();
            table.Columns.Add("cbbname");
            table.Columns.Add("cbbvalue");

            // The row order is fixed: "是" with value "1" comes first, then "否" with value "0".
            // Both columns hold strings.
            DataRow row = table.NewRow();
            row["cbbname"] = "是";
            row["cbbvalue"] = "1";
            table.Rows.Add(row);

            DataRow row1 = table.NewRow();
            row1["cbbname"] = "否";
            row1["cbbvalue"] = "0";
            table.Rows.Add(row1);

            return table;
        }
        #endregion

    }
}
