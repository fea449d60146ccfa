/*
 * Maps bom_parent rows, which tie a BomId to a ParentId, to bom_parentEntity through BaseDal:
 * insert, update, and a read that fills the caller's entity from the first row a where text
 * selects.
 */
using System;
using Calrivan.SQLServer.Dal;
using Calrivan.SQLServer.Entity;
using System.Data.Common;
using System.Data.SqlClient;
using SQLServerDAL;
using SQLServerDAL.Helper;

namespace Calrivan.SQLServer.Logic
{
	public class bom_parentLogic
	{
		#region 共用对象
        BaseDal dal = new BaseDal();
		#endregion//共用对象

        #region bom_parent

        public int InsertCommand(bom_parentEntity bom_parent)
		{
            return dal.InsertCommand(bom_parent, "bom_parent");
		}

		public int UpdateCommand(bom_parentEntity bom_parent)
		{
            return dal.UpdateCommand(bom_parent, "bom_parent");
		}

        /// <summary>
        /// Returns the same entity; DBNull or empty columns leave their properties untouched, and
        /// with no matching row nothing changes.
        /// </summary>
        public bom_parentEntity SelectCommandReader(bom_parentEntity bom_parent, string where)
		{
            // The reader covers the rows matching the where argument and only its first
            // row is copied.
            DbDataReader tmpReader = dal.SelectCommandReader("select * from bom_parent" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);


			if (tmpReader.Read())
			{
                try
                {
                    // AutoId is kept as a string, while BomId, ParentId and SharingPartId are
                    // parsed as int and ParentScrap as decimal.
                    if (!string.IsNullOrEmpty(tmpReader["AutoId"].ToString())) { bom_parent.AutoId = Convert.ToString(tmpReader["AutoId"].ToString()); };
                    if (!string.IsNullOrEmpty(tmpReader["BomId"].ToString())) { bom_parent.BomId = Convert.ToInt32(tmpReader["BomId"].ToString()); };
                    if (!string.IsNullOrEmpty(tmpReader["ParentId"].ToString())) { bom_parent.ParentId = Convert.ToInt32(tmpReader["ParentId"].ToString()); };
                    if (!string.IsNullOrEmpty(tmpReader["ParentScrap"].ToString())) { bom_parent.ParentScrap = Convert.ToDecimal(tmpReader["ParentScrap"].ToString()); };
                    if (!string.IsNullOrEmpty(tmpReader["SharingPartId"].ToString())) { bom_parent.SharingPartId = Convert.ToInt32(tmpReader["SharingPartId"].ToString()); };
                    if (!string.IsNullOrEmpty(tmpReader["Ufts"].ToString())) { bom_parent.Ufts = Convert.ToString(tmpReader["Ufts"].ToString()); };
				}catch (Exception e)
				{
                    // The reader is closed before the exception leaves, so a failed parse does not
                    // keep it open.
                    tmpReader.Close();
					throw e;
				}
			}
			tmpReader.Close();

            return bom_parent;
		}


        #endregion//bom_parent
	}
}
