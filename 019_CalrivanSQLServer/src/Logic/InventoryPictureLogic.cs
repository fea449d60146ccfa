/*
 * Stores and loads rows of the InventoryPicture table through a BaseDal instance held in a field.
 * Insert and update hand the entity to BaseDal together with the table name. The lookup runs a
 * parameterized query keyed by cInvCode and copies the first row's non-empty columns into the
 * caller's entity, which it then returns.
 */
using System;
using System.Collections;
using System.Data.SqlClient;
using System.Data.Common;
using System.Data.OleDb;
using Calrivan.SQLServer.Entity;
using SQLServerDAL.Helper;


namespace Calrivan.SQLServer.Logic
{
    /// <summary>
    /// 存货图片
    /// </summary>
    public class InventoryPictureLogic
    {
        /// <summary>
        /// Each logic object creates its own data-access instance, and all three methods here go
        /// through it.
        /// </summary>
        Calrivan.SQLServer.Dal.BaseDal dal = new Calrivan.SQLServer.Dal.BaseDal();

		/// <summary>
        /// 添加存货图片
        /// </summary>
        public int InsertCommand(InventoryPictureEntity inventorypicture)
        {
            return dal.InsertCommand(inventorypicture, "InventoryPicture");
        }

		/// <summary>
        /// 修改存货图片
        /// </summary>
        public int UpdateCommand(InventoryPictureEntity inventorypicture)
        {
            return dal.UpdateCommand(inventorypicture, "InventoryPicture");
        }

		/// <summary>
        /// 查询单个存货图片
        /// </summary>
        public InventoryPictureEntity SelectCommandReader(InventoryPictureEntity inventorypicture, string cInvCode)
        {
            Hashtable param = new Hashtable();
            // The Hashtable key has the same name as the @cInvCode placeholder in the query text
            // below, so renaming one means renaming the other.
            param["cInvCode"] = cInvCode;
            string sql = "select * from InventoryPicture where cInvCode=@cInvCode";
            DbDataReader dr = dal.SelectCommandReader(sql, param);
            // Only the first row is mapped. When no row matches, the entity passed in is returned
            // unchanged, still holding whatever values the caller set.
            if (dr.Read())
            {
                try
                {
                    if (!string.IsNullOrEmpty(dr["ID"].ToString()))
                    {
                        inventorypicture.ID = Convert.ToInt32(dr["ID"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["cInvCode"].ToString()))
                    {
                        inventorypicture.cInvCode = Convert.ToString(dr["cInvCode"].ToString());
                    }
                    // The emptiness test uses the value's string form, so a DBNull picture is
                    // skipped. A non-null value is cast straight to a byte array rather than
                    // converted, so the column must really come back as binary data.
                    if (!string.IsNullOrEmpty(dr["gInvPicture"].ToString()))
                    {
                        inventorypicture.gInvPicture = (Byte[])(dr["gInvPicture"]);
                    }
                    if (!string.IsNullOrEmpty(dr["cPicType"].ToString()))
                    {
                        inventorypicture.cPicType = Convert.ToString(dr["cPicType"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["cUploadUser"].ToString()))
                    {
                        inventorypicture.cUploadUser = Convert.ToString(dr["cUploadUser"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["cUploadTime"].ToString()))
                    {
                        inventorypicture.cUploadTime = Convert.ToString(dr["cUploadTime"].ToString());
                    }
                }
                catch (Exception E)
                {
                    // The reader is closed before the exception is rethrown, so a failed
                    // conversion on any column does not leave it open.
                    dr.Close();
                    throw E;
                }
            }
            dr.Close();
            return inventorypicture;
        }
    }
}
