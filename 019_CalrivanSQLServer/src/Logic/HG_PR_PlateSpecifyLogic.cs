/*
 * Stores and reads the HG_PR_PlateSpecify rows that tie a plate, by PlateGUID, to entries
 * identified by specified_id, and joins them to HG_WF_specified and HG_PR_Plate for listing. The
 * write methods take no transaction from the caller and pass null for both transaction arguments
 * of the data layer. The entity reader builds its query from caller-supplied condition text, while
 * the other reads bind PlateGUID through a Hashtable.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using Calrivan.SQLServer.Dal;
using Calrivan.SQLServer.Entity;

namespace Calrivan.SQLServer.Logic
{
    public class HG_PR_PlateSpecifyLogic
    {
        BaseDal dal = new BaseDal();

        public int InsertCommand(HG_PR_PlateSpecifyEntity hg_pr_platespecify)
        {
            // Unlike the node logic, no key column name is passed, and the data layer's int is
            // returned.
            return dal.InsertCommand(hg_pr_platespecify, "HG_PR_PlateSpecify", null, null);
        }

        public int UpdateCommand(HG_PR_PlateSpecifyEntity hg_pr_platespecify)
        {
            return dal.UpdateCommand(hg_pr_platespecify, "HG_PR_PlateSpecify", null, null);
        }

        public int DeleteCommand(string platespecify_id)
        {
            Hashtable ht = new Hashtable();
            ht["platespecify_id"] = platespecify_id;

            // The string id is bound through the @platespecify_id placeholder as given.
            return dal.DeleteCommand("delete from HG_PR_PlateSpecify where platespecify_id=@platespecify_id", ht, null, null);
        }

        /// <summary>
        /// The where argument is applied as the query condition, and the first matching row
        /// fills the entity.
        /// </summary>
        public HG_PR_PlateSpecifyEntity SelectCommandReader(HG_PR_PlateSpecifyEntity hg_pr_platespecify, string where)
        {
            // The condition text is appended after " where " exactly as written, with no parameter
            // table. A null or empty condition reads the whole table, and only the first row fills
            // the entity.
            DbDataReader dr = dal.SelectCommandReader("select * from HG_PR_PlateSpecify" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
            if (dr.Read())
            {
                try
                {
                    if (!string.IsNullOrEmpty(dr["platespecify_id"].ToString()))
                    {
                        // The two id columns are parsed from text, so a non-numeric value throws
                        // into the catch, which closes the reader and rethrows.
                        hg_pr_platespecify.platespecify_id = Convert.ToInt32(dr["platespecify_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["specified_id"].ToString()))
                    {
                        hg_pr_platespecify.specified_id = Convert.ToInt32(dr["specified_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["PlateGUID"].ToString()))
                    {
                        hg_pr_platespecify.PlateGUID = Convert.ToString(dr["PlateGUID"].ToString());
                    }
                }
                catch (Exception ex)
                {
                    dr.Close();
                    throw ex;
                }
            }
            dr.Close();
            return hg_pr_platespecify;
        }

        /// <summary>
        /// 根据流程获取具名
        /// </summary>
        /// <param name="id">流程id</param>
        public DataTable Getplatespecifiedname(string id)
        {
            Hashtable ht = new Hashtable();
            ht["PlateGUID"] = id;
            // The left join keeps each specify row of the plate even when no HG_WF_specified row
            // has its specified_id. In that case the joined columns come back null.
            string strwhere = @"select * from HG_PR_PlateSpecify a left join HG_WF_specified b on a.specified_id=b.specified_id where PlateGUID=@PlateGUID";
            return dal.SelectCommand(strwhere, ht);
        }

        /// <summary>
        /// 根据流程获取具名
        /// </summary>
        /// <param name="PlateGUID">流程id</param>
        public DataTable GetAllplatespecify(string PlateGUID)
        {
            Hashtable ht = new Hashtable();
            ht["PlateGUID"] = PlateGUID;
            // Same filter without joins, so only HG_PR_PlateSpecify columns come back.
            string strwhere = @"select * from HG_PR_PlateSpecify where PlateGUID=@PlateGUID";
            return dal.SelectCommand(strwhere, ht);
        }

        /// <summary>
        /// 根据流程获取具名相关数据
        /// </summary>
        /// <param name="PlateGUID">流程id</param>
        public DataTable Getplatespecified(string PlateGUID)
        {
            Hashtable ht = new Hashtable();
            ht["PlateGUID"] = PlateGUID;
            // Also brings in the plate's own row from HG_PR_Plate. The filter names a.PlateGUID
            // because both a and c carry that column.
            string strwhere = @"select * from HG_PR_PlateSpecify a left join HG_WF_specified b on a.specified_id=b.specified_id
                                    left join HG_PR_Plate c on a.PlateGUID=c.PlateGUID
                                    where a.PlateGUID=@PlateGUID";
            return dal.SelectCommand(strwhere, ht);
        }
    }
}
