/*
 * Wraps table HG_oc_userPosition on top of BaseDal. Insert and update pass the entity through
 * together with the table name. SelectCommandReader copies the first row matching a condition
 * written by the caller into the entity it is given.
 */
using Calrivan.SQLServer.Dal;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Logic;
using System;
using System.Data.Common;

namespace Calrivan.SQLServer.Logic
{
    public class HG_oc_userPositionLogic
    {
        BaseDal dal = new BaseDal();
        public int InsertCommand(HG_oc_userPositionEntity hg_oc_userposition)
        {
            return dal.InsertCommand(hg_oc_userposition, "HG_oc_userPosition", null, null);
        }

        public int UpdateCommand(HG_oc_userPositionEntity hg_oc_userposition)
        {
            return dal.UpdateCommand(hg_oc_userposition, "HG_oc_userPosition", null, null);
        }

        /// <summary>
        /// where is always appended after " where ", so it must be a non-empty SQL condition such
        /// as "user_id=5 and up_ifmain=1"; an empty value yields an incomplete statement. With no
        /// match the entity comes back unchanged, and null columns are skipped so the entity keeps
        /// its prior values.
        /// </summary>
        public HG_oc_userPositionEntity SelectCommandReader(HG_oc_userPositionEntity hg_oc_userposition, string where)
        {
            DbDataReader reader = dal.SelectCommandReader("select * from HG_oc_userPosition where " + where, null);
            if(reader.Read())
            {
                try
                {
                    if(!string.IsNullOrEmpty(reader["userPosition_id"].ToString()))
                    {
                        hg_oc_userposition.userPosition_id = Convert.ToInt32(reader["userPosition_id"].ToString());
                    }

                    if(!string.IsNullOrEmpty(reader["user_id"].ToString()))
                    {
                        hg_oc_userposition.user_id = Convert.ToInt32(reader["user_id"].ToString());
                    }

                    if(!string.IsNullOrEmpty(reader["position_id"].ToString()))
                    {
                        hg_oc_userposition.position_id = Convert.ToInt32(reader["position_id"].ToString());
                    }

                    if(!string.IsNullOrEmpty(reader["up_ifmain"].ToString()))
                    {
                        hg_oc_userposition.up_ifmain = Convert.ToInt32(reader["up_ifmain"].ToString());
                    }
                }
                catch(Exception ex)
                {
                    // Closes the reader before rethrowing a failed conversion; the normal path
                    // closes after the if.
                    reader.Close();
                    throw ex;
                }
            }
            reader.Close();
            return hg_oc_userposition;
        }
    }
}
