/*
 * Maps the ATP_ProjectMain table onto ATP_ProjectMainEntity_U8 through one BaseDal instance.
 * Insert and update pass the whole entity and the table name to BaseDal. SelectCommandReader
 * copies one row's columns into an entity the caller supplies, and SelectATP returns the whole
 * table as a DataTable. The reader method owns the data reader it opens, so it closes it both
 * after a normal copy and before rethrowing a failed conversion.
 */
using System;
using System.Linq;
using Calrivan.SQLServer.Dal;
using System.Data;

namespace Calrivan.SQLServer.Logic
{
    public class ATP_ProjectMainLogic_U8
    {
        /// <summary>
        /// Every method here goes through this one BaseDal, so this class issues no database calls
        /// of its own.
        /// </summary>
        BaseDal dal = new BaseDal();
        public int InsertCommand(Calrivan.SQLServer.Entity.ATP_ProjectMainEntity_U8 atp_projectmain)
        {
            // Returns BaseDal's result unchanged; this class adds no checks of the entity before
            // the write.
            return dal.InsertCommand(atp_projectmain, "ATP_ProjectMain");
        }
        public int UpdateCommand(Calrivan.SQLServer.Entity.ATP_ProjectMainEntity_U8 atp_projectmain)
        {
            return dal.UpdateCommand(atp_projectmain, "ATP_ProjectMain");
        }
        /// <summary>
        /// Reads the rows matching the where condition (all rows when it is empty).
        /// </summary>
        public Calrivan.SQLServer.Entity.ATP_ProjectMainEntity_U8 SelectCommandReader(Calrivan.SQLServer.Entity.ATP_ProjectMainEntity_U8 atp_projectmain, string where)
        {
            // The where text is appended as written after " where " and no parameters are sent, so
            // it must be a complete SQL condition. Null or empty selects the whole table. For
            // example, where = "cProjectCode='A1'" gives select * from ATP_ProjectMain where
            // cProjectCode='A1'.
            System.Data.Common.DbDataReader dr = dal.SelectCommandReader("select * from ATP_ProjectMain" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
            // Only the first row is copied, even when the condition matches several. With no row,
            // the entity comes back exactly as it was passed in.
            if (dr.Read())
            {
                try
                {
                    // DBNull becomes an empty string through ToString, so a NULL column is
                    // skipped. The entity then keeps whatever value it already held for that field
                    // instead of being reset.
                    if (!string.IsNullOrEmpty(dr["cProjectCode"].ToString()))
                    {
                        atp_projectmain.cProjectCode = Convert.ToString(dr["cProjectCode"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["cProjectExplain"].ToString()))
                    {
                        atp_projectmain.cProjectExplain = Convert.ToString(dr["cProjectExplain"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["bSafeStock"].ToString()))
                    {
                        // The raw column object goes to Convert.ToInt32, so a boolean column
                        // converts to 1 or 0 and an integer column converts directly.
                        atp_projectmain.bSafeStock = Convert.ToInt32(dr["bSafeStock"]);
                    }
                    if (!string.IsNullOrEmpty(dr["bMPS"].ToString()))
                    {
                        atp_projectmain.bMPS = Convert.ToInt32(dr["bMPS"]);
                    }
                    if (!string.IsNullOrEmpty(dr["bMRP"].ToString()))
                    {
                        atp_projectmain.bMRP = Convert.ToInt32(dr["bMRP"]);
                    }
                    if (!string.IsNullOrEmpty(dr["bPurchaseOrder"].ToString()))
                    {
                        atp_projectmain.bPurchaseOrder = Convert.ToInt32(dr["bPurchaseOrder"]);
                    }
                    if (!string.IsNullOrEmpty(dr["bApplyOrder"].ToString()))
                    {
                        atp_projectmain.bApplyOrder = Convert.ToInt32(dr["bApplyOrder"]);
                    }
                    if (!string.IsNullOrEmpty(dr["bArriveTest"].ToString()))
                    {
                        atp_projectmain.bArriveTest = Convert.ToInt32(dr["bArriveTest"]);
                    }
                    if (!string.IsNullOrEmpty(dr["bProductOrder"].ToString()))
                    {
                        atp_projectmain.bProductOrder = Convert.ToInt32(dr["bProductOrder"]);
                    }
                    if (!string.IsNullOrEmpty(dr["bEntrustOrder"].ToString()))
                    {
                        atp_projectmain.bEntrustOrder = Convert.ToInt32(dr["bEntrustOrder"]);
                    }
                    if (!string.IsNullOrEmpty(dr["bAttemperNoArrive"].ToString()))
                    {
                        atp_projectmain.bAttemperNoArrive = Convert.ToInt32(dr["bAttemperNoArrive"]);
                    }
                    if (!string.IsNullOrEmpty(dr["bSaleOrder"].ToString()))
                    {
                        atp_projectmain.bSaleOrder = Convert.ToInt32(dr["bSaleOrder"]);
                    }
                    if (!string.IsNullOrEmpty(dr["bWaitSend"].ToString()))
                    {
                        atp_projectmain.bWaitSend = Convert.ToInt32(dr["bWaitSend"]);
                    }
                    if (!string.IsNullOrEmpty(dr["bWkNoAskMateriel"].ToString()))
                    {
                        atp_projectmain.bWkNoAskMateriel = Convert.ToInt32(dr["bWkNoAskMateriel"]);
                    }
                    if (!string.IsNullOrEmpty(dr["bEtNoAskMateriel"].ToString()))
                    {
                        atp_projectmain.bEtNoAskMateriel = Convert.ToInt32(dr["bEtNoAskMateriel"]);
                    }
                    if (!string.IsNullOrEmpty(dr["bAttemperNoOut"].ToString()))
                    {
                        atp_projectmain.bAttemperNoOut = Convert.ToInt32(dr["bAttemperNoOut"]);
                    }
                    if (!string.IsNullOrEmpty(dr["bFreeze"].ToString()))
                    {
                        atp_projectmain.bFreeze = Convert.ToInt32(dr["bFreeze"]);
                    }
                    if (!string.IsNullOrEmpty(dr["bAllWareHouse"].ToString()))
                    {
                        atp_projectmain.bAllWareHouse = Convert.ToInt32(dr["bAllWareHouse"]);
                    }
                    if (!string.IsNullOrEmpty(dr["Ufts"].ToString()))
                    {
                        atp_projectmain.Ufts = Convert.ToString(dr["Ufts"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["iOverdueDemandDays"].ToString()))
                    {
                        // These two values are parsed from their text, so the stored value must
                        // read as a whole number. Anything else raises FormatException, which goes
                        // into the catch below.
                        atp_projectmain.iOverdueDemandDays = Convert.ToInt32(dr["iOverdueDemandDays"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["iOverdueSupplyDays"].ToString()))
                    {
                        atp_projectmain.iOverdueSupplyDays = Convert.ToInt32(dr["iOverdueSupplyDays"].ToString());
                    }
                }
                catch (Exception ex)
                {
                    // The reader is closed before the rethrow so that a failed conversion does not
                    // leave it open. The exception then reaches the caller.
                    dr.Close();
                    throw ex;
                }
            }
            // This is the normal exit, reached whether or not a row was found.
            dr.Close();
            return atp_projectmain;
        }

        public DataTable SelectATP()
        {
            string sql = "select * from ATP_ProjectMain";
            // There is no filter and no parameter, so every row of the table comes back.
            return dal.SelectCommand(sql, null);
        }
    }
}
