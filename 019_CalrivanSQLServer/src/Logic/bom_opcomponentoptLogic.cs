/*
 * Maps bom_opcomponentopt option rows to bom_opcomponentoptEntity. Insert and update hand the
 * entity and table name to BaseDal, and SelectCommandReader fills an entity from a query built
 * from caller-supplied where text. Unlike the BOM and operation classes, it has no transactional
 * methods.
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
	public class bom_opcomponentoptLogic
	{
		#region 共用对象
        BaseDal dal = new BaseDal();
		#endregion//共用对象

        #region bom_opcomponentopt

        /// <summary>
        /// Uses the plain InsertCommand, while InsertBomSon adds option rows through
        /// InsertCommandByGuid.
        /// </summary>
        public int InsertCommand(bom_opcomponentoptEntity bom_opcomponentopt)
		{
            return dal.InsertCommand(bom_opcomponentopt, "bom_opcomponentopt");
		}

		public int UpdateCommand(bom_opcomponentoptEntity bom_opcomponentopt)
		{
            return dal.UpdateCommand(bom_opcomponentopt, "bom_opcomponentopt");
		}

        /// <summary>
        /// Returns the entity passed in; columns that are DBNull or empty are skipped, so those
        /// properties keep their previous values, and with no matching row nothing changes.
        /// </summary>
        public bom_opcomponentoptEntity SelectCommandReader(bom_opcomponentoptEntity bom_opcomponentopt, string where)
		{
            // Only the first row matching the where argument is copied.
            DbDataReader tmpReader = dal.SelectCommandReader("select * from bom_opcomponentopt" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);


			if (tmpReader.Read())
			{
                try
                {
                    // PlanFactor is parsed as decimal and the flag, type and rule columns as int,
                    // each from its string form using the current culture.
                    if (!string.IsNullOrEmpty(tmpReader["OptionsId"].ToString())) { bom_opcomponentopt.OptionsId = Convert.ToInt32(tmpReader["OptionsId"].ToString()); };
                    if (!string.IsNullOrEmpty(tmpReader["Offset"].ToString())) { bom_opcomponentopt.Offset = Convert.ToString(tmpReader["Offset"].ToString()); };
                    if (!string.IsNullOrEmpty(tmpReader["WIPType"].ToString())) { bom_opcomponentopt.WIPType = Convert.ToInt32(tmpReader["WIPType"].ToString()); };
                    if (!string.IsNullOrEmpty(tmpReader["AccuCostFlag"].ToString())) { bom_opcomponentopt.AccuCostFlag = Convert.ToInt32(tmpReader["AccuCostFlag"].ToString()); };
                    if (!string.IsNullOrEmpty(tmpReader["DrawDeptCode"].ToString())) { bom_opcomponentopt.DrawDeptCode = Convert.ToString(tmpReader["DrawDeptCode"].ToString()); };
                    if (!string.IsNullOrEmpty(tmpReader["Whcode"].ToString())) { bom_opcomponentopt.Whcode = Convert.ToString(tmpReader["Whcode"].ToString()); };
                    if (!string.IsNullOrEmpty(tmpReader["OptionalFlag"].ToString())) { bom_opcomponentopt.OptionalFlag = Convert.ToInt32(tmpReader["OptionalFlag"].ToString()); };
                    if (!string.IsNullOrEmpty(tmpReader["MutexRule"].ToString())) { bom_opcomponentopt.MutexRule = Convert.ToInt32(tmpReader["MutexRule"].ToString()); };
                    if (!string.IsNullOrEmpty(tmpReader["PlanFactor"].ToString())) { bom_opcomponentopt.PlanFactor = Convert.ToDecimal(tmpReader["PlanFactor"].ToString()); };
                    if (!string.IsNullOrEmpty(tmpReader["Ufts"].ToString())) { bom_opcomponentopt.Ufts = Convert.ToString(tmpReader["Ufts"].ToString()); };
				}catch (Exception e)
				{
                    // Closing before the rethrow keeps the reader from staying open when a value
                    // fails to convert.
                    tmpReader.Close();
					throw e;
				}
			}
			tmpReader.Close();

            return bom_opcomponentopt;
		}


        #endregion//bom_opcomponentopt
	}
}
