/*
 * Maps HG_dms_UserPerm rows, which pair a user_id with a perm_index, onto their entity. Insert and
 * update go through a per-instance BaseDal together with the table name. SelectCommandReader fills
 * an entity supplied by the caller from one row chosen by a where clause the caller writes.
 */
using System;

namespace Calrivan.SQLServer.Logic
{
    public class HG_dms_UserPermLogic
    {
        private Calrivan.SQLServer.Dal.BaseDal dal = new Dal.BaseDal();
        #region  BasicMethod
        public int InsertCommand(Calrivan.SQLServer.Entity.HG_dms_UserPermEntity hg_dms_userperm)
        {
            return dal.InsertCommand(hg_dms_userperm, "HG_dms_UserPerm");
        }

        public int UpdateCommand(Calrivan.SQLServer.Entity.HG_dms_UserPermEntity hg_dms_userperm)
        {
            return dal.UpdateCommand(hg_dms_userperm, "HG_dms_UserPerm");
        }

        /// <summary>
        /// Only the first row matching the where argument is copied into the
        /// entity.
        /// </summary>
        public Calrivan.SQLServer.Entity.HG_dms_UserPermEntity SelectCommandReader(Calrivan.SQLServer.Entity.HG_dms_UserPermEntity hg_dms_userperm, string where)
        {
            // where is appended as raw SQL after " where ". When it is null or empty it is
            // dropped, and the first row of the whole table is read.
            System.Data.Common.DbDataReader dr = dal.SelectCommandReader("select * from HG_dms_UserPerm" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
            if (dr.Read())
            {
                try
                {
                    // Non-empty columns are copied. NULLs arrive as empty text and leave the
                    // entity's field unchanged, while a non-numeric id throws after the reader is
                    // closed.
                    if (!String.IsNullOrEmpty(dr["up_id"].ToString()))
                    {
                        hg_dms_userperm.up_id = Convert.ToInt32(dr["up_id"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dr["user_id"].ToString()))
                    {
                        hg_dms_userperm.user_id = Convert.ToInt32(dr["user_id"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dr["perm_index"].ToString()))
                    {
                        hg_dms_userperm.perm_index = Convert.ToInt32(dr["perm_index"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dr["up_ifhandle"].ToString()))
                    {
                        // up_ifhandle is kept as text rather than parsed, so no numeric conversion
                        // can fail on it.
                        hg_dms_userperm.up_ifhandle = Convert.ToString(dr["up_ifhandle"].ToString());
                    }
                }
                catch (Exception ex)
                {
                    dr.Close();
                    throw ex;
                }
            }
            // The reader is closed whether or not a row was found. With no row, the entity is
            // returned as passed.
            dr.Close();
            return hg_dms_userperm;
        }
        #endregion
    }
}
