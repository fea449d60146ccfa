/*
 * Reads and writes HG_dms_permission rows. Each row describes a permission by instance_id and
 * perm_index, the names perm_name and perm_Ename, a sort order, a level and a comment. Insert and
 * update pass the entity and the table name to a per-instance BaseDal. Of the two readers, one
 * uses a where clause written by the caller and the other an exact perm_Ename match bound as a
 * parameter. Both copy only the first row into the caller's entity and return that same object.
 */
using System;

namespace Calrivan.SQLServer.Logic
{
    public class HG_dms_permissionLogic
    {
        private Calrivan.SQLServer.Dal.BaseDal dal = new Dal.BaseDal();
        #region  BasicMethod
        public int InsertCommand(Calrivan.SQLServer.Entity.HG_dms_permissionEntity hg_dms_permission)
        {
            return dal.InsertCommand(hg_dms_permission, "HG_dms_permission");
        }

        public int UpdateCommand(Calrivan.SQLServer.Entity.HG_dms_permissionEntity hg_dms_permission)
        {
            return dal.UpdateCommand(hg_dms_permission, "HG_dms_permission");
        }

        /// <summary>
        /// Only the first row matching the where argument is copied onto the passed entity, which is
        /// also the return value.
        /// </summary>
        public Calrivan.SQLServer.Entity.HG_dms_permissionEntity SelectCommandReader(Calrivan.SQLServer.Entity.HG_dms_permissionEntity hg_dms_permission, string where)
        {
            // A null or empty where reads the first row of the whole table. Otherwise the clause
            // text is inserted after " where " unchanged.
            System.Data.Common.DbDataReader dr = dal.SelectCommandReader("select * from HG_dms_permission" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
            if (dr.Read())
            {
                try
                {
                    // Empty text, which is what a NULL column becomes, keeps the entity's existing
                    // value. A numeric column that fails Convert.ToInt32 throws after the reader
                    // is closed.
                    if (!String.IsNullOrEmpty(dr["instance_id"].ToString()))
                    {
                        hg_dms_permission.instance_id = Convert.ToInt32(dr["instance_id"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dr["perm_index"].ToString()))
                    {
                        hg_dms_permission.perm_index = Convert.ToInt32(dr["perm_index"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dr["perm_name"].ToString()))
                    {
                        // String columns pass through ToString and Convert.ToString, so the entity
                        // receives their text form, and empty ones are skipped.
                        hg_dms_permission.perm_name = Convert.ToString(dr["perm_name"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dr["perm_Ename"].ToString()))
                    {
                        hg_dms_permission.perm_Ename = Convert.ToString(dr["perm_Ename"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dr["perm_sortOrder"].ToString()))
                    {
                        hg_dms_permission.perm_sortOrder = Convert.ToInt32(dr["perm_sortOrder"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dr["perm_level"].ToString()))
                    {
                        hg_dms_permission.perm_level = Convert.ToInt32(dr["perm_level"].ToString());
                    }
                    if (!String.IsNullOrEmpty(dr["perm_comment"].ToString()))
                    {
                        hg_dms_permission.perm_comment = Convert.ToString(dr["perm_comment"].ToString());
                    }
                }
                catch (Exception ex)
                {
                    dr.Close();
                    throw ex;
                }
            }
            dr.Close();
            return hg_dms_permission;
        }

        /// <summary>
        /// Fills the passed entity from the row whose perm_Ename matches; with no such row the
        /// entity keeps its values.
        /// </summary>
        public Calrivan.SQLServer.Entity.HG_dms_permissionEntity SelectCommandReaderName(Calrivan.SQLServer.Entity.HG_dms_permissionEntity hg_dms_permission, string permEname)
        {
            System.Collections.Hashtable hash = new System.Collections.Hashtable();
            // The key matches @perm_Ename, so the name is sent as a parameter rather than being
            // placed into the SQL text.
            hash["perm_Ename"] = permEname;
            System.Data.Common.DbDataReader dr = dal.SelectCommandReader("select * from HG_dms_permission where perm_Ename=@perm_Ename", hash);
            // The finally block closes the reader on every path, including a failed Read or a
            // failed conversion.
            try
            {
                if (dr.Read())
                {
                    if (!String.IsNullOrEmpty(dr["instance_id"].ToString()))
                        hg_dms_permission.instance_id = Convert.ToInt32(dr["instance_id"].ToString());
                    if (!String.IsNullOrEmpty(dr["perm_index"].ToString()))
                        hg_dms_permission.perm_index = Convert.ToInt32(dr["perm_index"].ToString());
                    // Unlike the numeric columns, the two names are assigned without an emptiness
                    // check, so a NULL perm_name sets the entity's name to an empty string.
                    // perm_sortOrder, perm_level and perm_comment are not read here and keep
                    // whatever the caller set.
                    hg_dms_permission.perm_name = dr["perm_name"].ToString();
                    hg_dms_permission.perm_Ename = dr["perm_Ename"].ToString();
                }
            }
            finally
            {
                dr.Close();
            }
            return hg_dms_permission;
        }
        #endregion
    }
}
