/*
 * Maps HG_dms_storageArea rows onto their entity. Each row carries sa_id, instance_id, a name, a
 * type and an assignment mode. Insert and update pass the entity and the table name to a BaseDal
 * made for each instance. SelectCommandReader fills an entity supplied by the caller from the
 * first row matched by a where clause the caller writes.
 */
using System;

namespace Calrivan.SQLServer.Logic
{
    public class HG_dms_storageAreaLogic
    {
        private Calrivan.SQLServer.Dal.BaseDal dal = new Dal.BaseDal();
        #region  BasicMethod
        public int InsertCommand(Calrivan.SQLServer.Entity.HG_dms_storageAreaEntity hg_dms_storagearea)
        {
            return dal.InsertCommand(hg_dms_storagearea, "HG_dms_storageArea");
        }

        public int UpdateCommand(Calrivan.SQLServer.Entity.HG_dms_storageAreaEntity hg_dms_storagearea)
        {
            return dal.UpdateCommand(hg_dms_storagearea, "HG_dms_storageArea");
        }

        /// <summary>
        /// The entity gets the first row matching the where argument, and
        /// it is returned as is if no row matches.
        /// </summary>
        public Calrivan.SQLServer.Entity.HG_dms_storageAreaEntity SelectCommandReader(Calrivan.SQLServer.Entity.HG_dms_storageAreaEntity hg_dms_storagearea, string where)
        {
            // A null or empty where leaves the query unfiltered. For example, where "sa_id=3"
            // becomes "select * from HG_dms_storageArea where sa_id=3".
            System.Data.Common.DbDataReader dr = dal.SelectCommandReader("select * from HG_dms_storageArea" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
            if (dr.Read())
            {
                try
                {
                    // Each column is copied only when its text is non-empty, so NULL values keep
                    // the entity's prior field. sa_name stays text, while the other four columns
                    // go through Convert.ToInt32.
                    if (!String.IsNullOrEmpty(dr["sa_id"].ToString()))
                    {
                        hg_dms_storagearea.sa_id = Convert.ToInt32(dr["sa_id"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dr["instance_id"].ToString()))
                    {
                        hg_dms_storagearea.instance_id = Convert.ToInt32(dr["instance_id"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dr["sa_name"].ToString()))
                    {
                        hg_dms_storagearea.sa_name = Convert.ToString(dr["sa_name"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dr["sa_type"].ToString()))
                    {
                        hg_dms_storagearea.sa_type = Convert.ToInt32(dr["sa_type"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dr["sa_assignMode"].ToString()))
                    {
                        hg_dms_storagearea.sa_assignMode = Convert.ToInt32(dr["sa_assignMode"].ToString());
                    }
                }
                catch (Exception ex)
                {
                    // Closing before rethrowing ensures that a failed conversion does not leave
                    // the reader open.
                    dr.Close();
                    throw ex;
                }
            }
            dr.Close();
            // The same object that was passed in is returned, whether it was filled or left
            // untouched because no row matched.
            return hg_dms_storagearea;
        }
        #endregion
    }
}
