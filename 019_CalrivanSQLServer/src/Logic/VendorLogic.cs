/*
 * Reads and writes rows of the Vendor table by passing VendorEntity objects and SQL text to a
 * BaseDal instance that each VendorLogic object owns. Inserts and updates hand the whole entity
 * and the table name to the DAL and return its integer result. SelectCommandReader looks up a
 * vendor by cVenCode with a parameterised query, copies the first returned row column by column
 * into an entity supplied by the caller, and closes the reader before returning or rethrowing.
 * SelectVendor returns every row of the table as a DataTable.
 */
using System;
using System.Data;
using System.Collections;
using Calrivan.SQLServer.Entity;
using System.Data.Common;

namespace Calrivan.SQLServer.Logic
{
    /// <summary>
    /// Each method is a single call into the DAL, and the class keeps no data between calls apart
    /// from that DAL object.
    /// </summary>
    public class VendorLogic
    {
        /// <summary>
        /// The field initializer creates this once per VendorLogic instance, and every method below
        /// reuses it, so all four operations on one instance go through the same DAL object.
        /// </summary>
        Dal.BaseDal dal = new Dal.BaseDal();

        /// <summary>
        /// Returns the integer the DAL's insert yields without checking or changing it. The entity
        /// is passed whole, and this method does no mapping of properties to columns of its own.
        /// </summary>
        public int InsertCommand(Entity.VendorEntity vendor)
        {
            return dal.InsertCommand(vendor, "Vendor", null, null);
        }

        /// <summary>
        /// Follows the same pattern as InsertCommand for an existing row and returns the DAL's
        /// integer result unchanged.
        /// </summary>
        public int UpdateCommand(Entity.VendorEntity vendor)
        {
            // The nulls are cast to the two helper types so the compiler resolves UpdateCommand
            // against parameters of exactly those types.
            return dal.UpdateCommand(vendor, "Vendor", (SQLServerDAL.Helper.Trans)null, (SQLServerDAL.Helper.FbTrans)null);
        }

        /// <summary>
        /// Fills the caller's entity in place and returns that same reference. If no Vendor row has
        /// cVenCode equal to strCode, the entity comes back exactly as it was passed in. Columns
        /// that are NULL or hold an empty string are also skipped, so their properties keep
        /// whatever the caller set beforehand. An entity reused for a second lookup therefore keeps
        /// values from the first wherever the second row has NULL or empty columns.
        /// </summary>
        public VendorEntity SelectCommandReader(Entity.VendorEntity vendor, string strCode)
        {
            // The key cCode corresponds to the @cCode placeholder in the query text. The code
            // value travels in this table instead of being spliced into the SQL string.
            Hashtable sqlprm = new Hashtable();
            sqlprm["cCode"] = strCode;
            // Because the query uses select *, every column of the matching row comes back and
            // each lookup below finds its value by name. A renamed or dropped column makes the
            // indexer throw inside the try.
            DbDataReader sdr = dal.SelectCommandReader("select * from Vendor where cVenCode=@cCode", sqlprm);
            // Only one Read call is made, so only the first matching row is copied and any further
            // rows with the same code are left unread. When there is no row, control goes straight
            // to the Close below.
            if (sdr.Read())
            {
                // Any exception from a lookup, conversion or cast below lands in the catch, which
                // closes the reader and rethrows. Properties assigned before the failing column
                // keep their new values, so the caller's entity may be partly filled when the
                // exception arrives.
                try
                {
                    // A NULL column reads as DBNull, whose ToString is the empty string, so this
                    // test skips both NULL and empty text; the same guard precedes every
                    // assignment below. Text columns are taken as their string form, so a stored
                    // code V001 becomes "V001".
                    if (!string.IsNullOrEmpty(sdr["cVenCode"].ToString()))
                    {
                        vendor.cVenCode = Convert.ToString(sdr["cVenCode"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["cVenName"].ToString()))
                    {
                        vendor.cVenName = Convert.ToString(sdr["cVenName"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["cVenAbbName"].ToString()))
                    {
                        vendor.cVenAbbName = Convert.ToString(sdr["cVenAbbName"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["cVCCode"].ToString()))
                    {
                        vendor.cVCCode = Convert.ToString(sdr["cVCCode"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["cDCCode"].ToString()))
                    {
                        vendor.cDCCode = Convert.ToString(sdr["cDCCode"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["cTrade"].ToString()))
                    {
                        vendor.cTrade = Convert.ToString(sdr["cTrade"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["cVenAddress"].ToString()))
                    {
                        vendor.cVenAddress = Convert.ToString(sdr["cVenAddress"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["cVenPostCode"].ToString()))
                    {
                        vendor.cVenPostCode = Convert.ToString(sdr["cVenPostCode"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["cVenRegCode"].ToString()))
                    {
                        vendor.cVenRegCode = Convert.ToString(sdr["cVenRegCode"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["cVenBank"].ToString()))
                    {
                        vendor.cVenBank = Convert.ToString(sdr["cVenBank"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["cVenAccount"].ToString()))
                    {
                        vendor.cVenAccount = Convert.ToString(sdr["cVenAccount"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["dVenDevDate"].ToString()))
                    {
                        // Date columns go through text and back: the DateTime is formatted with
                        // ToString and then parsed by Convert.ToDateTime, and both steps use the
                        // current culture of the running thread.
                        vendor.dVenDevDate = Convert.ToDateTime(sdr["dVenDevDate"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["cVenLPerson"].ToString()))
                    {
                        vendor.cVenLPerson = Convert.ToString(sdr["cVenLPerson"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["cVenPhone"].ToString()))
                    {
                        vendor.cVenPhone = Convert.ToString(sdr["cVenPhone"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["cVenFax"].ToString()))
                    {
                        vendor.cVenFax = Convert.ToString(sdr["cVenFax"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["cVenEmail"].ToString()))
                    {
                        vendor.cVenEmail = Convert.ToString(sdr["cVenEmail"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["cVenPerson"].ToString()))
                    {
                        vendor.cVenPerson = Convert.ToString(sdr["cVenPerson"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["cVenBP"].ToString()))
                    {
                        vendor.cVenBP = Convert.ToString(sdr["cVenBP"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["cVenHand"].ToString()))
                    {
                        vendor.cVenHand = Convert.ToString(sdr["cVenHand"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["cVenPPerson"].ToString()))
                    {
                        vendor.cVenPPerson = Convert.ToString(sdr["cVenPPerson"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["iVenDisRate"].ToString()))
                    {
                        // Decimal columns also round-trip through their text, so a stored 12.50
                        // becomes "12.50" and then 12.50m. The parse uses the current culture,
                        // which matches the formatting step.
                        vendor.iVenDisRate =Convert.ToDecimal( sdr["iVenDisRate"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["iVenCreGrade"].ToString()))
                    {
                        vendor.iVenCreGrade = Convert.ToString(sdr["iVenCreGrade"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["iVenCreLine"].ToString()))
                    {
                        vendor.iVenCreLine = Convert.ToDecimal(sdr["iVenCreLine"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["iVenCreDate"].ToString()))
                    {
                        // The column is parsed from its text with Convert.ToInt32. Text such as
                        // "30" gives 30, while text that is not a whole number, such as "30.5",
                        // throws FormatException and goes to the catch.
                        vendor.iVenCreDate =Convert.ToInt32((sdr["iVenCreDate"].ToString()));
                    }
                    if (!string.IsNullOrEmpty(sdr["cVenPayCond"].ToString()))
                    {
                        vendor.cVenPayCond = Convert.ToString(sdr["cVenPayCond"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["cVenIAddress"].ToString()))
                    {
                        vendor.cVenIAddress = Convert.ToString(sdr["cVenIAddress"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["cVenIType"].ToString()))
                    {
                        vendor.cVenIType = Convert.ToString(sdr["cVenIType"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["cVenHeadCode"].ToString()))
                    {
                        vendor.cVenHeadCode = Convert.ToString(sdr["cVenHeadCode"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["cVenWhCode"].ToString()))
                    {
                        vendor.cVenWhCode = Convert.ToString(sdr["cVenWhCode"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["cVenDepart"].ToString()))
                    {
                        vendor.cVenDepart = Convert.ToString(sdr["cVenDepart"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["iAPMoney"].ToString()))
                    {
                        vendor.iAPMoney = Convert.ToDecimal(sdr["iAPMoney"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["dLastDate"].ToString()))
                    {
                        vendor.dLastDate = Convert.ToDateTime(sdr["dLastDate"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["iLastMoney"].ToString()))
                    {
                        vendor.iLastMoney = Convert.ToDecimal(sdr["iLastMoney"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["dLRDate"].ToString()))
                    {
                        vendor.dLRDate = Convert.ToDateTime(sdr["dLRDate"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["iLRMoney"].ToString()))
                    {
                        vendor.iLRMoney =Convert.ToDecimal(sdr["iLRMoney"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["dEndDate"].ToString()))
                    {
                        vendor.dEndDate = Convert.ToDateTime(sdr["dEndDate"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["iFrequency"].ToString()))
                    {
                        vendor.iFrequency = Convert.ToInt32(sdr["iFrequency"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["bVenTax"].ToString()))
                    {
                        // Unlike the other columns, this flag is unboxed directly with a (bool)
                        // cast, so the column must come back as a boolean. True maps to 1 and
                        // false to 0, and a value of any other type throws InvalidCastException.
                        // The same pattern is used for bLicenceDate, bBusinessDate, bProxyDate and
                        // bPassGMP.
                        vendor.bVenTax = ((bool)sdr["bVenTax"]==true?1:0);
                    }
                    if (!string.IsNullOrEmpty(sdr["cVenDefine1"].ToString()))
                    {
                        vendor.cVenDefine1 = Convert.ToString(sdr["cVenDefine1"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["cVenDefine2"].ToString()))
                    {
                        vendor.cVenDefine2 = Convert.ToString(sdr["cVenDefine2"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["cVenDefine3"].ToString()))
                    {
                        vendor.cVenDefine3 = Convert.ToString(sdr["cVenDefine3"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["cCreatePerson"].ToString()))
                    {
                        vendor.cCreatePerson = Convert.ToString(sdr["cCreatePerson"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["cModifyPerson"].ToString()))
                    {
                        vendor.cModifyPerson = Convert.ToString(sdr["cModifyPerson"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["dModifyDate"].ToString()))
                    {
                        vendor.dModifyDate = Convert.ToDateTime(sdr["dModifyDate"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["cRelCustomer"].ToString()))
                    {
                        vendor.cRelCustomer = Convert.ToString(sdr["cRelCustomer"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["iId"].ToString()))
                    {
                        vendor.iId =Convert.ToInt32( sdr["iId"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["cBarCode"].ToString()))
                    {
                        vendor.cBarCode = Convert.ToString(sdr["cBarCode"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["cVenDefine4"].ToString()))
                    {
                        vendor.cVenDefine4 = Convert.ToString(sdr["cVenDefine4"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["cVenDefine5"].ToString()))
                    {
                        vendor.cVenDefine5 =Convert.ToString( sdr["cVenDefine5"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["cVenDefine6"].ToString()))
                    {
                        vendor.cVenDefine6 = Convert.ToString(sdr["cVenDefine6"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["cVenDefine7"].ToString()))
                    {
                        vendor.cVenDefine7 = Convert.ToString(sdr["cVenDefine7"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["cVenDefine8"].ToString()))
                    {
                        vendor.cVenDefine8 = Convert.ToString(sdr["cVenDefine8"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["cVenDefine9"].ToString()))
                    {
                        vendor.cVenDefine9 = Convert.ToString(sdr["cVenDefine9"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["cVenDefine10"].ToString()))
                    {
                        vendor.cVenDefine10 = Convert.ToString(sdr["cVenDefine10"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["cVenDefine11"].ToString()))
                    {
                        // cVenDefine1 to cVenDefine10 are copied as text, but this column and
                        // cVenDefine12 are parsed as integers, 13 and 14 as decimals, and 15 and
                        // 16 as dates. The text of each of these columns must therefore parse as
                        // the matching type.
                        vendor.cVenDefine11 = Convert.ToInt32(sdr["cVenDefine11"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["cVenDefine12"].ToString()))
                    {
                        vendor.cVenDefine12 = Convert.ToInt32(sdr["cVenDefine12"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["cVenDefine13"].ToString()))
                    {
                        vendor.cVenDefine13 =Convert.ToDecimal( sdr["cVenDefine13"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["cVenDefine14"].ToString()))
                    {
                        vendor.cVenDefine14 = Convert.ToDecimal(sdr["cVenDefine14"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["cVenDefine15"].ToString()))
                    {
                        vendor.cVenDefine15 = Convert.ToDateTime(sdr["cVenDefine15"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["cVenDefine16"].ToString()))
                    {
                        vendor.cVenDefine16 = Convert.ToDateTime(sdr["cVenDefine16"].ToString());
                    }
                    // pubufts is copied as its string form like the other text columns, through
                    // the same empty check.
                    if (!string.IsNullOrEmpty(sdr["pubufts"].ToString()))
                    {
                        vendor.pubufts = Convert.ToString(sdr["pubufts"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["fRegistFund"].ToString()))
                    {
                        vendor.fRegistFund = Convert.ToDecimal(sdr["fRegistFund"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["iEmployeeNum"].ToString()))
                    {
                        vendor.iEmployeeNum = Convert.ToInt32(sdr["iEmployeeNum"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["iGradeABC"].ToString()))
                    {
                        vendor.iGradeABC = Convert.ToString(sdr["iGradeABC"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["cMemo"].ToString()))
                    {
                        vendor.cMemo = Convert.ToString(sdr["cMemo"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["bLicenceDate"].ToString()))
                    {
                        vendor.bLicenceDate = ((bool)sdr["bLicenceDate"] == true ? 1 : 0);
                    }
                    if (!string.IsNullOrEmpty(sdr["dLicenceSDate"].ToString()))
                    {
                        vendor.dLicenceSDate = Convert.ToDateTime(sdr["dLicenceSDate"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["dLicenceEDate"].ToString()))
                    {
                        vendor.dLicenceEDate =Convert.ToDateTime( sdr["dLicenceEDate"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["iLicenceADays"].ToString()))
                    {
                        vendor.iLicenceADays = Convert.ToInt32(sdr["iLicenceADays"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["bBusinessDate"].ToString()))
                    {
                        vendor.bBusinessDate = ((bool)sdr["bBusinessDate"] == true ? 1 : 0);
                    }
                    if (!string.IsNullOrEmpty(sdr["dBusinessSDate"].ToString()))
                    {
                        vendor.dBusinessSDate = Convert.ToDateTime(sdr["dBusinessSDate"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["dBusinessEDate"].ToString()))
                    {
                        vendor.dBusinessEDate = Convert.ToDateTime(sdr["dBusinessEDate"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["iBusinessADays"].ToString()))
                    {
                        vendor.iBusinessADays = Convert.ToInt32(sdr["iBusinessADays"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["bProxyDate"].ToString()))
                    {
                        vendor.bProxyDate = ((bool)sdr["bProxyDate"] == true ? 1 : 0);
                    }
                    if (!string.IsNullOrEmpty(sdr["dProxySDate"].ToString()))
                    {
                        vendor.dProxySDate = Convert.ToDateTime(sdr["dProxySDate"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["dProxyEDate"].ToString()))
                    {
                        vendor.dProxyEDate = Convert.ToDateTime(sdr["dProxyEDate"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["iProxyADays"].ToString()))
                    {
                        vendor.iProxyADays = Convert.ToInt32(sdr["iProxyADays"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["bPassGMP"].ToString()))
                    {
                        vendor.bPassGMP = ((bool)sdr["bPassGMP"] == true ? 1 : 0);
                    }
                    if (!string.IsNullOrEmpty(sdr["caccountpid"].ToString()))
                    {
                        vendor.caccountpid = Convert.ToString(sdr["caccountpid"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["defaultcall"].ToString()))
                    {
                        vendor.defaultcall = Convert.ToString(sdr["defaultcall"].ToString());
                    }

                }
                catch (Exception ex)
                {
                    // This Close releases the reader before the exception leaves the method,
                    // because the Close after the if block is skipped once control enters the
                    // catch.
                    sdr.Close();
                    throw ex;
                }
            }
            // Reached both after a row has been copied and when Read found no row, so the reader
            // is closed on both of those paths.
            sdr.Close();
            // Returns the very object the caller passed in, not a new one.
            return vendor;
        }

        /// <summary>
        /// Loads the whole Vendor table with no filter and no ordering, so row order is whatever
        /// the server returns.
        /// </summary>
        public DataTable SelectVendor()
        {
            string sqlString = "select * from Vendor";
            // Passes null for the parameter table because the query text has no placeholders.
            return dal.SelectCommand(sqlString, null);
        }
    }
}
