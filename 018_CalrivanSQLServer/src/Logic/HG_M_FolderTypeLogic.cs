/*
 * Reads and writes HG_M_FolderType rows through a BaseDal owned by each instance. Insert and
 * update hand the entity to BaseDal, and SelectCommandReader copies the first row of a filtered
 * query onto a caller-supplied entity.
 */
using System;

using System.Data.Common;

using SQLServerDAL.Helper;
using SQLServerDAL;

using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Dal;


namespace Calrivan.SQLServer.Logic
{
	public class HG_M_FolderTypeLogic
	{
        private BaseDal dal = new BaseDal();

        public int InsertCommand(HG_M_FolderTypeEntity hg_m_foldertype)
        {
            return dal.InsertCommand(hg_m_foldertype, Calrivan.SQLServer.Entity.HG_M_FolderType.__TableName);
        }

        public int UpdateCommand(HG_M_FolderTypeEntity hg_m_foldertype)
        {
            return dal.UpdateCommand(hg_m_foldertype, Calrivan.SQLServer.Entity.HG_M_FolderType.__TableName);
        }

        /// <summary>
        /// The entity is filled from the first row matching the where argument that the
        /// query returns. Null columns keep the entity's existing values.
        /// </summary>
        public HG_M_FolderTypeEntity SelectCommandReader(HG_M_FolderTypeEntity hg_m_foldertype, string where)
        {
            // The where text is added as raw SQL with no parameters. A null or empty where reads
            // the whole table, and only the first row returned is used.
            DbDataReader dr = dal.SelectCommandReader("select * from " + Calrivan.SQLServer.Entity.HG_M_FolderType.__TableName + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
            if (dr.Read())
            {
                try
                {
                    // The empty-string check skips DBNull columns, so the entity's earlier values
                    // survive. Text that cannot be parsed as an int throws, and the catch closes
                    // the reader before rethrowing.
                    if (!string.IsNullOrEmpty(dr[Calrivan.SQLServer.Entity.HG_M_FolderType.__TableEntity.__FolderID].ToString()))
                    {
                        hg_m_foldertype.FolderID = Convert.ToInt32(dr[Calrivan.SQLServer.Entity.HG_M_FolderType.__TableEntity.__FolderID].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr[Calrivan.SQLServer.Entity.HG_M_FolderType.__TableEntity.__FolderTypeID].ToString()))
                    {
                        hg_m_foldertype.FolderTypeID = Convert.ToInt32(dr[Calrivan.SQLServer.Entity.HG_M_FolderType.__TableEntity.__FolderTypeID].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr[Calrivan.SQLServer.Entity.HG_M_FolderType.__TableEntity.__FolderTypeName].ToString()))
                    {
                        hg_m_foldertype.FolderTypeName = Convert.ToString(dr[Calrivan.SQLServer.Entity.HG_M_FolderType.__TableEntity.__FolderTypeName].ToString());
                    }
                }
                catch (Exception ex)
                {
                    dr.Close();
                    throw ex;
                }
            }
            // This close also runs when no row was found. In that case the entity comes back
            // exactly as passed.
            dr.Close();

            return hg_m_foldertype;
        }
	}
}
