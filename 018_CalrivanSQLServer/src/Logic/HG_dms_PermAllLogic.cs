/*
 * Maps the HG_dms_PermAll table onto its entity. Insert and update hand the entity and the table
 * name to a per-instance BaseDal. SelectCommandReader copies the four integer columns of one row
 * into an entity supplied by the caller and returns that same object.
 */
using System;

namespace Calrivan.SQLServer.Logic
{
    public class HG_dms_PermAllLogic
    {
        private Calrivan.SQLServer.Dal.BaseDal dal = new Dal.BaseDal();
        #region  BasicMethod
        public int InsertCommand(Calrivan.SQLServer.Entity.HG_dms_PermAllEntity hg_dms_permall)
        {
            return dal.InsertCommand(hg_dms_permall, "HG_dms_PermAll");
        }

        public int UpdateCommand(Calrivan.SQLServer.Entity.HG_dms_PermAllEntity hg_dms_permall)
        {
            return dal.UpdateCommand(hg_dms_permall, "HG_dms_PermAll");
        }

        /// <summary>
        /// The first row matching the where argument fills the entity.
        /// </summary>
        public Calrivan.SQLServer.Entity.HG_dms_PermAllEntity SelectCommandReader(Calrivan.SQLServer.Entity.HG_dms_PermAllEntity hg_dms_permall, string where)
        {
            // A null or empty where gives an unfiltered select, and the first row of the whole
            // table is used. Otherwise the text is appended after " where " as given. For example,
            // where "perm_ID=5" gives "select * from HG_dms_PermAll where perm_ID=5".
            System.Data.Common.DbDataReader dr = dal.SelectCommandReader("select * from HG_dms_PermAll" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
            if (dr.Read())
            {
                try
                {
                    // Each column is copied only when its text is non-empty, so NULL columns leave
                    // the entity's existing value. A non-numeric value makes Convert.ToInt32
                    // throw, and the catch closes the reader before rethrowing.
                    if (!String.IsNullOrEmpty(dr["PermAll"].ToString()))
                    {
                        hg_dms_permall.PermAll = Convert.ToInt32(dr["PermAll"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dr["perm_index"].ToString()))
                    {
                        hg_dms_permall.perm_index = Convert.ToInt32(dr["perm_index"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dr["perm_ID"].ToString()))
                    {
                        hg_dms_permall.perm_ID = Convert.ToInt32(dr["perm_ID"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dr["fpa_ifhandle"].ToString()))
                    {
                        hg_dms_permall.fpa_ifhandle = Convert.ToInt32(dr["fpa_ifhandle"].ToString());
                    }
                }
                catch (Exception ex)
                {
                    dr.Close();
                    throw ex;
                }
            }
            // This is reached after a successful read or when no row matched. In the second case
            // the entity is returned unchanged.
            dr.Close();
            return hg_dms_permall;
        }
        #endregion
    }
}
