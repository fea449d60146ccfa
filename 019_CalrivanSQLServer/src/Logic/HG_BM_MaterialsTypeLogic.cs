/*
 * Maps rows of the HG_BM_MaterialsType table to HG_BM_MaterialsTypeEntity objects through a
 * private BaseDal. Insert and update pass the entity and the table name to BaseDal. The reader
 * method fills the caller's entity from the first row that matches an optional where clause and
 * returns that same object, skipping null or empty columns.
 */
using System;
using System.Data.Common;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Dal;

namespace Calrivan.SQLServer.Logic
{
    public class HG_BM_MaterialsTypeLogic
    {
        BaseDal dal = new BaseDal();
        /// <summary>
        /// 插入
        /// </summary>
        /// <returns></returns>
        public int InsertCommand(HG_BM_MaterialsTypeEntity hg_bm_materialstype)
        {
            return dal.InsertCommand(hg_bm_materialstype, "HG_BM_MaterialsType", null, null);
        }
        /// <summary>
        /// 更新
        /// </summary>
        /// <returns></returns>
        public int UpdateCommand(HG_BM_MaterialsTypeEntity hg_bm_materialstype)
        {
            return dal.UpdateCommand(hg_bm_materialstype, "HG_BM_MaterialsType", null, null);
        }
        /// <summary>
        /// 根据查询条件获取HG_BM_MaterialsType的数据
        /// </summary>
        /// <param name="where">查询条件</param>
        /// <returns></returns>
        public HG_BM_MaterialsTypeEntity SelectCommandReader(HG_BM_MaterialsTypeEntity hg_bm_materialstype, string where)
        {
            // The caller's where text is inserted as raw SQL after " where "; an empty string
            // reads the whole table and keeps only its first row.
            DbDataReader dr = dal.SelectCommandReader("select * from HG_BM_MaterialsType" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);

            // If nothing matches, the method returns the passed entity untouched, so callers
            // cannot tell "not found" from the returned object alone.
            if (dr.Read())
            {
                try
                {
                    // MT_ID and MT_Level are parsed with Convert.ToInt32, so their text must be a
                    // whole number in int range or the catch block runs.
                    if (!string.IsNullOrEmpty(dr["MT_ID"].ToString()))
                    {
                        hg_bm_materialstype.MT_ID = Convert.ToInt32(dr["MT_ID"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["MT_Name"].ToString()))
                    {
                        hg_bm_materialstype.MT_Name = Convert.ToString(dr["MT_Name"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["MT_Level"].ToString()))
                    {
                        hg_bm_materialstype.MT_Level = Convert.ToInt32(dr["MT_Level"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["MT_Img"].ToString()))
                    {
                        hg_bm_materialstype.MT_Img = Convert.ToString(dr["MT_Img"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["MT_Comment"].ToString()))
                    {
                        hg_bm_materialstype.MT_Comment = Convert.ToString(dr["MT_Comment"].ToString());
                    }
                }
                catch (Exception ex)
                {
                    // The reader is closed on failure too, so the connection behind it is not left
                    // open when the exception propagates.
                    dr.Close();
                    throw ex;
                }
            }
            dr.Close();
            return hg_bm_materialstype;
        }
    }
}
