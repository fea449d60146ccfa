/*
 * Maps the HG_oc_LinkMan contact table to HG_oc_LinkManEntity. Insert and update hand the entity
 * and table name to BaseDal, and the reader copies one row, selected by a caller-built condition,
 * onto the entity.
 */
using System;
using System.Data.Common;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Dal;

namespace Calrivan.SQLServer.Logic
{
    public class HG_oc_LinkManLogic
    {
        private BaseDal dal = new BaseDal();
        public int InsertCommand(HG_oc_LinkManEntity hg_oc_linkman)
        {
            return dal.InsertCommand(hg_oc_linkman, "HG_oc_LinkMan",null,null);
        }
        public int UpdateCommand(HG_oc_LinkManEntity hg_oc_linkman)
        {
            return dal.UpdateCommand(hg_oc_linkman, "HG_oc_LinkMan",null,null);
        }
        /// <summary>
        /// Only the first row matching the where argument is mapped.
        /// </summary>
        public HG_oc_LinkManEntity SelectCommandReader(HG_oc_LinkManEntity hg_oc_linkman, string where)
        {
            // The filter is appended verbatim after " where ", and a null or empty filter reads
            // the whole table. With no row, the passed entity is returned unchanged.
            DbDataReader sdr = dal.SelectCommandReader("select * from HG_oc_LinkMan" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
            if (sdr.Read())
            {
                try
                {
                    if (!string.IsNullOrEmpty(sdr["ID"].ToString()))
                        hg_oc_linkman.ID = Convert.ToInt32(sdr["ID"].ToString());
                    if (!string.IsNullOrEmpty(sdr["Name"].ToString()))
                        hg_oc_linkman.Name = Convert.ToString(sdr["Name"].ToString());
                    // Gender is stored as a number, so text that is not an integer makes
                    // Convert.ToInt32 throw, and the catch closes the reader before rethrowing.
                    // NULL columns are skipped, so their fields keep earlier values.
                    if (!string.IsNullOrEmpty(sdr["Gender"].ToString()))
                        hg_oc_linkman.Gender = Convert.ToInt32(sdr["Gender"].ToString());
                    if (!string.IsNullOrEmpty(sdr["Email"].ToString()))
                        hg_oc_linkman.Email = Convert.ToString(sdr["Email"].ToString());
                    if (!string.IsNullOrEmpty(sdr["Phone"].ToString()))
                        hg_oc_linkman.Phone = Convert.ToString(sdr["Phone"].ToString());
                    if (!string.IsNullOrEmpty(sdr["IdCardNum"].ToString()))
                        hg_oc_linkman.IdCardNum = Convert.ToString(sdr["IdCardNum"].ToString());

                }
                catch (Exception ex)
                {
                    sdr.Close();
                    throw ex;
                }
            }
            sdr.Close();
            return hg_oc_linkman;
        }
    }
}
