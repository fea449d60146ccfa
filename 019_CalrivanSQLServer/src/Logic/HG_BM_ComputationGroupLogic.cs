/*
 * Inserts, updates and reads HG_BM_ComputationGroup rows through a BaseDal. The reader fills an
 * entity with code, name, group type and pubufts from the first row matching a raw SQL condition.
 */
using System;
using Calrivan.SQLServer.Dal;
using System.Data.Common;
using Calrivan.SQLServer.Entity;

namespace Calrivan.SQLServer.Logic
{
    public class HG_BM_ComputationGroupLogic
    {
        BaseDal dal = new BaseDal();

        public int InsertCommand(HG_BM_ComputationGroupEntity hg_bm_computationgroup)
        {
            return this.dal.InsertCommand(hg_bm_computationgroup, "HG_BM_ComputationGroup",null,null);
        }

        public int UpdateCommand(HG_BM_ComputationGroupEntity hg_bm_computationgroup)
        {
            return this.dal.UpdateCommand(hg_bm_computationgroup, "HG_BM_ComputationGroup", null, null);
        }

        /// <summary>
        /// The entity is filled from the first row matching the where argument.
        /// </summary>
        public HG_BM_ComputationGroupEntity SelectCommandReader(HG_BM_ComputationGroupEntity hg_bm_computationgroup , string where)
        {
            // Null or empty where reads the whole table. If no row exists, the entity is returned
            // as passed in.
            DbDataReader dr = this.dal.SelectCommandReader("select * from HG_BM_ComputationGroup" + (string.IsNullOrEmpty(where) ? "" : " where " + where),null);
            if (dr.Read())
            {
                try
                {
                   
                    // NULL columns read as empty text and are skipped, keeping the entity's
                    // existing values.
                    if (!string.IsNullOrEmpty(dr["cGroupCode"].ToString()))
                        hg_bm_computationgroup.cGroupCode = Convert.ToString(dr["cGroupCode"].ToString());
                    if (!string.IsNullOrEmpty(dr["cGroupName"].ToString()))
                        hg_bm_computationgroup.cGroupName = Convert.ToString(dr["cGroupName"].ToString());
                    // The group type is parsed from its text form into an int.
                    if (!string.IsNullOrEmpty(dr["iGroupType"].ToString()))
                        hg_bm_computationgroup.iGroupType = Convert.ToInt32(dr["iGroupType"].ToString());
                    if (!string.IsNullOrEmpty(dr["pubufts"].ToString()))
                        hg_bm_computationgroup.pubufts = Convert.ToString(dr["pubufts"].ToString());
                }
                catch (Exception E)
                {
                    dr.Close();
                    throw E;
                }
            }
            // Reached on success and when there was no row.
            dr.Close();
            return hg_bm_computationgroup;
        }

    }
}
