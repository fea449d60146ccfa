/*
 * Reads and writes rows of the Vendor table through one BaseDal instance per VendorLogic_U8
 * object. Insert and update pass a VendorEntity_U8 and the table name straight to that data layer
 * and return its int result. The single-record read builds a select statement and takes only the
 * first row. It copies each non-empty column onto the entity the caller supplied, closes the
 * reader and returns that same entity. A separate method returns every row as a DataTable. The
 * data-layer object is the only state kept between calls, and no call order is required.
 */
using System;
using Calrivan.SQLServer.Entity;
using SQLServerDAL;
using System.Data;
using System.Data.Common;
using Calrivan.SQLServer.Dal;

namespace Calrivan.SQLServer.Logic
{
    /// <summary>
    /// The class adds no caching or validation of its own. Each public method makes exactly one
    /// call on dal.
    /// </summary>
    public class VendorLogic_U8
    {
        //数据层
        private BaseDal dal = new BaseDal();

        /// <summary>
        /// The two trailing null arguments are passed to BaseDal as given. The int that comes back
        /// is whatever the data layer reports, returned unchanged.
        /// </summary>
        public int InsertCommand(VendorEntity_U8 vendor)
        {
            return dal.InsertCommand(vendor, "Vendor", null, null);
        }

        /// <summary>
        /// Same call shape as InsertCommand. Nothing here adds a key or a condition, so which row
        /// is changed is left to BaseDal, working from the entity and the table name.
        /// </summary>
        public int UpdateCommand(VendorEntity_U8 vendor)
        {
            return dal.UpdateCommand(vendor, "Vendor", null, null);
        }

        /// <summary>
        /// Fills the caller's own vendor object and returns that same reference, so a caller may
        /// pass either a fresh instance or one already holding values. Columns that come back empty
        /// leave existing values untouched. The result is therefore a merge of the prior object and
        /// the row.
        /// </summary>
        public VendorEntity_U8 SelectCommandReader(VendorEntity_U8 vendor, string where)
        {
            // The where argument, when given, filters the query, so the row that gets read is the
            // first one matching the caller's filter.
            DbDataReader dr = this.dal.SelectCommandReader("select * from Vendor" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);//操作数据库
            // Read is called once, so only the first row is used and any further rows are ignored.
            // When no row matches, the block is skipped and the vendor comes back exactly as
            // passed in.
            if (dr.Read())
            {
                // The try covers only the copying of column values, so a failure while converting
                // any one column reaches the catch below. Properties assigned before that column
                // stay set on the caller's object.
                try
                {
                    // Every block follows one pattern: the column value is turned into text, and
                    // only non-empty text is assigned. DBNull.ToString() yields an empty string,
                    // so a NULL column is skipped along with a truly empty text value. Text made
                    // only of spaces is not empty and is copied. A column name missing from the
                    // result makes the reader's indexer throw before the test runs.
                    if (!string.IsNullOrEmpty(dr["cVenCode"].ToString()))
                    {
                        // Convert.ToString applied to a string returns that string, so text
                        // columns are copied exactly as the reader renders them.
                        vendor.cVenCode= System.Convert.ToString(dr["cVenCode"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dr["cVenName"].ToString()))
                    {
                        vendor.cVenName= System.Convert.ToString(dr["cVenName"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dr["cVenAbbName"].ToString()))
                    {
                        vendor.cVenAbbName= System.Convert.ToString(dr["cVenAbbName"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dr["cVCCode"].ToString()))
                    {
                        vendor.cVCCode= System.Convert.ToString(dr["cVCCode"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dr["cDCCode"].ToString()))
                    {
                        vendor.cDCCode= System.Convert.ToString(dr["cDCCode"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dr["cTrade"].ToString()))
                    {
                        vendor.cTrade= System.Convert.ToString(dr["cTrade"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dr["cVenAddress"].ToString()))
                    {
                        vendor.cVenAddress= System.Convert.ToString(dr["cVenAddress"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dr["cVenPostCode"].ToString()))
                    {
                        vendor.cVenPostCode= System.Convert.ToString(dr["cVenPostCode"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dr["cVenRegCode"].ToString()))
                    {
                        vendor.cVenRegCode= System.Convert.ToString(dr["cVenRegCode"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dr["cVenBank"].ToString()))
                    {
                        vendor.cVenBank= System.Convert.ToString(dr["cVenBank"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dr["cVenAccount"].ToString()))
                    {
                        vendor.cVenAccount= System.Convert.ToString(dr["cVenAccount"].ToString());
                    }

                    // When the reader yields a DateTime, it is turned into text in the current
                    // culture and parsed back by Convert.ToDateTime in the same culture. The
                    // default text form has no fractional seconds, so a stored 10:15:30.750
                    // arrives as 10:15:30.
                    if (!string.IsNullOrEmpty(dr["dVenDevDate"].ToString()))
                    {
                        vendor.dVenDevDate= System.Convert.ToDateTime(dr["dVenDevDate"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dr["cVenLPerson"].ToString()))
                    {
                        vendor.cVenLPerson= System.Convert.ToString(dr["cVenLPerson"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dr["cVenPhone"].ToString()))
                    {
                        vendor.cVenPhone= System.Convert.ToString(dr["cVenPhone"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dr["cVenFax"].ToString()))
                    {
                        vendor.cVenFax= System.Convert.ToString(dr["cVenFax"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dr["cVenEmail"].ToString()))
                    {
                        vendor.cVenEmail= System.Convert.ToString(dr["cVenEmail"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dr["cVenPerson"].ToString()))
                    {
                        vendor.cVenPerson= System.Convert.ToString(dr["cVenPerson"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dr["cVenBP"].ToString()))
                    {
                        vendor.cVenBP= System.Convert.ToString(dr["cVenBP"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dr["cVenHand"].ToString()))
                    {
                        vendor.cVenHand= System.Convert.ToString(dr["cVenHand"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dr["cVenPPerson"].ToString()))
                    {
                        vendor.cVenPPerson= System.Convert.ToString(dr["cVenPPerson"].ToString());
                    }

                    // Decimal columns also go through text: a value of 12.50 becomes "12.50", and
                    // Convert.ToDecimal parses it back to 12.50 with its scale kept. Both steps
                    // use the current culture's decimal separator.
                    if (!string.IsNullOrEmpty(dr["iVenDisRate"].ToString()))
                    {
                        vendor.iVenDisRate= System.Convert.ToDecimal(dr["iVenDisRate"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dr["iVenCreGrade"].ToString()))
                    {
                        vendor.iVenCreGrade= System.Convert.ToString(dr["iVenCreGrade"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dr["iVenCreLine"].ToString()))
                    {
                        vendor.iVenCreLine= System.Convert.ToDecimal(dr["iVenCreLine"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dr["iVenCreDate"].ToString()))
                    {
                        // Int targets parse the column text with Convert.ToInt32, which accepts
                        // only whole-number text such as 30. Text like 30.5 throws a
                        // FormatException that ends in the catch, and a value beyond the int range
                        // throws an OverflowException.
                        vendor.iVenCreDate= System.Convert.ToInt32(dr["iVenCreDate"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dr["cVenPayCond"].ToString()))
                    {
                        vendor.cVenPayCond= System.Convert.ToString(dr["cVenPayCond"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dr["cVenIAddress"].ToString()))
                    {
                        vendor.cVenIAddress= System.Convert.ToString(dr["cVenIAddress"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dr["cVenIType"].ToString()))
                    {
                        vendor.cVenIType= System.Convert.ToString(dr["cVenIType"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dr["cVenHeadCode"].ToString()))
                    {
                        vendor.cVenHeadCode= System.Convert.ToString(dr["cVenHeadCode"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dr["cVenWhCode"].ToString()))
                    {
                        vendor.cVenWhCode= System.Convert.ToString(dr["cVenWhCode"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dr["cVenDepart"].ToString()))
                    {
                        vendor.cVenDepart= System.Convert.ToString(dr["cVenDepart"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dr["iAPMoney"].ToString()))
                    {
                        vendor.iAPMoney= System.Convert.ToDecimal(dr["iAPMoney"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dr["dLastDate"].ToString()))
                    {
                        vendor.dLastDate= System.Convert.ToDateTime(dr["dLastDate"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dr["iLastMoney"].ToString()))
                    {
                        vendor.iLastMoney= System.Convert.ToDecimal(dr["iLastMoney"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dr["dLRDate"].ToString()))
                    {
                        vendor.dLRDate= System.Convert.ToDateTime(dr["dLRDate"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dr["iLRMoney"].ToString()))
                    {
                        vendor.iLRMoney= System.Convert.ToDecimal(dr["iLRMoney"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dr["dEndDate"].ToString()))
                    {
                        vendor.dEndDate= System.Convert.ToDateTime(dr["dEndDate"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dr["iFrequency"].ToString()))
                    {
                        vendor.iFrequency= System.Convert.ToInt32(dr["iFrequency"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dr["bVenTax"].ToString()))
                    {
                        // Unlike the other fields, b-prefixed values are converted from the raw
                        // column object rather than its text. Through Convert.ToInt32, a Boolean
                        // from the reader becomes 1 for true and 0 for false. The ToString call in
                        // the test is still what skips NULL.
                        vendor.bVenTax= System.Convert.ToInt32(dr["bVenTax"]);
                    }

                    if (!string.IsNullOrEmpty(dr["cVenDefine1"].ToString()))
                    {
                        vendor.cVenDefine1= System.Convert.ToString(dr["cVenDefine1"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dr["cVenDefine2"].ToString()))
                    {
                        vendor.cVenDefine2= System.Convert.ToString(dr["cVenDefine2"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dr["cVenDefine3"].ToString()))
                    {
                        vendor.cVenDefine3= System.Convert.ToString(dr["cVenDefine3"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dr["cCreatePerson"].ToString()))
                    {
                        vendor.cCreatePerson= System.Convert.ToString(dr["cCreatePerson"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dr["cModifyPerson"].ToString()))
                    {
                        vendor.cModifyPerson= System.Convert.ToString(dr["cModifyPerson"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dr["dModifyDate"].ToString()))
                    {
                        // dModifyDate is taken from the row like the other dates, and no code here
                        // sets it to the current time.
                        vendor.dModifyDate= System.Convert.ToDateTime(dr["dModifyDate"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dr["cRelCustomer"].ToString()))
                    {
                        vendor.cRelCustomer= System.Convert.ToString(dr["cRelCustomer"].ToString());
                    }

                    // iId is read back from the row like any other column. After a read where that
                    // column is not NULL, it holds the stored id instead of any value the caller
                    // had set.
                    if (!string.IsNullOrEmpty(dr["iId"].ToString()))
                    {
                        vendor.iId= System.Convert.ToInt32(dr["iId"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dr["cBarCode"].ToString()))
                    {
                        vendor.cBarCode= System.Convert.ToString(dr["cBarCode"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dr["cVenDefine4"].ToString()))
                    {
                        vendor.cVenDefine4= System.Convert.ToString(dr["cVenDefine4"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dr["cVenDefine5"].ToString()))
                    {
                        vendor.cVenDefine5= System.Convert.ToString(dr["cVenDefine5"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dr["cVenDefine6"].ToString()))
                    {
                        vendor.cVenDefine6= System.Convert.ToString(dr["cVenDefine6"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dr["cVenDefine7"].ToString()))
                    {
                        vendor.cVenDefine7= System.Convert.ToString(dr["cVenDefine7"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dr["cVenDefine8"].ToString()))
                    {
                        vendor.cVenDefine8= System.Convert.ToString(dr["cVenDefine8"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dr["cVenDefine9"].ToString()))
                    {
                        vendor.cVenDefine9= System.Convert.ToString(dr["cVenDefine9"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dr["cVenDefine10"].ToString()))
                    {
                        vendor.cVenDefine10= System.Convert.ToString(dr["cVenDefine10"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dr["cVenDefine11"].ToString()))
                    {
                        // cVenDefine11 and cVenDefine12 are parsed as int, and cVenDefine13 and
                        // cVenDefine14 as decimal, matching the entity's property types. The first
                        // ten custom columns above are copied as text.
                        vendor.cVenDefine11= System.Convert.ToInt32(dr["cVenDefine11"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dr["cVenDefine12"].ToString()))
                    {
                        vendor.cVenDefine12= System.Convert.ToInt32(dr["cVenDefine12"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dr["cVenDefine13"].ToString()))
                    {
                        vendor.cVenDefine13= System.Convert.ToDecimal(dr["cVenDefine13"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dr["cVenDefine14"].ToString()))
                    {
                        vendor.cVenDefine14= System.Convert.ToDecimal(dr["cVenDefine14"].ToString());
                    }

                    // cVenDefine15 and cVenDefine16 are dates, so they take the same text round
                    // trip as the other date columns. When NULL, they keep whatever the entity
                    // held, which on a fresh instance is its construction time.
                    if (!string.IsNullOrEmpty(dr["cVenDefine15"].ToString()))
                    {
                        vendor.cVenDefine15= System.Convert.ToDateTime(dr["cVenDefine15"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dr["cVenDefine16"].ToString()))
                    {
                        vendor.cVenDefine16= System.Convert.ToDateTime(dr["cVenDefine16"].ToString());
                    }

                    // pubufts goes through ToString like the text columns, so the entity receives
                    // the text the provider produces for this value, with no further conversion.
                    if (!string.IsNullOrEmpty(dr["pubufts"].ToString()))
                    {
                        vendor.pubufts= System.Convert.ToString(dr["pubufts"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dr["fRegistFund"].ToString()))
                    {
                        vendor.fRegistFund= System.Convert.ToDecimal(dr["fRegistFund"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dr["iEmployeeNum"].ToString()))
                    {
                        vendor.iEmployeeNum= System.Convert.ToInt32(dr["iEmployeeNum"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dr["iGradeABC"].ToString()))
                    {
                        vendor.iGradeABC= System.Convert.ToString(dr["iGradeABC"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dr["cMemo"].ToString()))
                    {
                        vendor.cMemo= System.Convert.ToString(dr["cMemo"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dr["bLicenceDate"].ToString()))
                    {
                        // bLicenceDate, bBusinessDate and bProxyDate use the raw-object conversion
                        // of the b fields, while their paired day counts below use the text parse
                        // for ints.
                        vendor.bLicenceDate= System.Convert.ToInt32(dr["bLicenceDate"]);
                    }

                    if (!string.IsNullOrEmpty(dr["dLicenceSDate"].ToString()))
                    {
                        vendor.dLicenceSDate= System.Convert.ToDateTime(dr["dLicenceSDate"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dr["dLicenceEDate"].ToString()))
                    {
                        vendor.dLicenceEDate= System.Convert.ToDateTime(dr["dLicenceEDate"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dr["iLicenceADays"].ToString()))
                    {
                        // The day counts use the text parse for int. A NULL count keeps whatever
                        // the entity held, which is 0 on a fresh instance.
                        vendor.iLicenceADays= System.Convert.ToInt32(dr["iLicenceADays"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dr["bBusinessDate"].ToString()))
                    {
                        vendor.bBusinessDate= System.Convert.ToInt32(dr["bBusinessDate"]);
                    }

                    if (!string.IsNullOrEmpty(dr["dBusinessSDate"].ToString()))
                    {
                        vendor.dBusinessSDate= System.Convert.ToDateTime(dr["dBusinessSDate"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dr["dBusinessEDate"].ToString()))
                    {
                        vendor.dBusinessEDate= System.Convert.ToDateTime(dr["dBusinessEDate"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dr["iBusinessADays"].ToString()))
                    {
                        vendor.iBusinessADays= System.Convert.ToInt32(dr["iBusinessADays"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dr["bProxyDate"].ToString()))
                    {
                        vendor.bProxyDate= System.Convert.ToInt32(dr["bProxyDate"]);
                    }

                    if (!string.IsNullOrEmpty(dr["dProxySDate"].ToString()))
                    {
                        vendor.dProxySDate= System.Convert.ToDateTime(dr["dProxySDate"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dr["dProxyEDate"].ToString()))
                    {
                        vendor.dProxyEDate= System.Convert.ToDateTime(dr["dProxyEDate"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dr["iProxyADays"].ToString()))
                    {
                        vendor.iProxyADays= System.Convert.ToInt32(dr["iProxyADays"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dr["bPassGMP"].ToString()))
                    {
                        vendor.bPassGMP= System.Convert.ToInt32(dr["bPassGMP"]);
                    }

                    if (!string.IsNullOrEmpty(dr["bVenCargo"].ToString()))
                    {
                        vendor.bVenCargo= System.Convert.ToInt32(dr["bVenCargo"]);
                    }

                    if (!string.IsNullOrEmpty(dr["bProxyForeign"].ToString()))
                    {
                        vendor.bProxyForeign= System.Convert.ToInt32(dr["bProxyForeign"]);
                    }

                    if (!string.IsNullOrEmpty(dr["bVenService"].ToString()))
                    {
                        vendor.bVenService= System.Convert.ToInt32(dr["bVenService"]);
                    }

                    if (!string.IsNullOrEmpty(dr["cVenTradeCCode"].ToString()))
                    {
                        vendor.cVenTradeCCode= System.Convert.ToString(dr["cVenTradeCCode"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dr["cVenBankCode"].ToString()))
                    {
                        vendor.cVenBankCode= System.Convert.ToString(dr["cVenBankCode"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dr["cVenExch_name"].ToString()))
                    {
                        vendor.cVenExch_name= System.Convert.ToString(dr["cVenExch_name"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dr["iVenGSPType"].ToString()))
                    {
                        vendor.iVenGSPType= System.Convert.ToString(dr["iVenGSPType"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dr["iVenGSPAuth"].ToString()))
                    {
                        vendor.iVenGSPAuth= System.Convert.ToString(dr["iVenGSPAuth"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dr["cVenGSPAuthNo"].ToString()))
                    {
                        vendor.cVenGSPAuthNo= System.Convert.ToString(dr["cVenGSPAuthNo"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dr["cVenBusinessNo"].ToString()))
                    {
                        vendor.cVenBusinessNo= System.Convert.ToString(dr["cVenBusinessNo"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dr["cVenLicenceNo"].ToString()))
                    {
                        vendor.cVenLicenceNo= System.Convert.ToString(dr["cVenLicenceNo"].ToString());
                    }

                    // bVenOverseas and bVenAccPeriodMng follow the same raw-object conversion as
                    // the other b fields.
                    if (!string.IsNullOrEmpty(dr["bVenOverseas"].ToString()))
                    {
                        vendor.bVenOverseas= System.Convert.ToInt32(dr["bVenOverseas"]);
                    }

                    if (!string.IsNullOrEmpty(dr["bVenAccPeriodMng"].ToString()))
                    {
                        vendor.bVenAccPeriodMng= System.Convert.ToInt32(dr["bVenAccPeriodMng"]);
                    }

                    if (!string.IsNullOrEmpty(dr["cVenPUOMProtocol"].ToString()))
                    {
                        vendor.cVenPUOMProtocol= System.Convert.ToString(dr["cVenPUOMProtocol"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dr["cVenOtherProtocol"].ToString()))
                    {
                        vendor.cVenOtherProtocol= System.Convert.ToString(dr["cVenOtherProtocol"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dr["cVenCountryCode"].ToString()))
                    {
                        vendor.cVenCountryCode= System.Convert.ToString(dr["cVenCountryCode"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dr["cVenEnName"].ToString()))
                    {
                        vendor.cVenEnName= System.Convert.ToString(dr["cVenEnName"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dr["cVenEnAddr1"].ToString()))
                    {
                        vendor.cVenEnAddr1= System.Convert.ToString(dr["cVenEnAddr1"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dr["cVenEnAddr2"].ToString()))
                    {
                        vendor.cVenEnAddr2= System.Convert.ToString(dr["cVenEnAddr2"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dr["cVenEnAddr3"].ToString()))
                    {
                        vendor.cVenEnAddr3= System.Convert.ToString(dr["cVenEnAddr3"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dr["cVenEnAddr4"].ToString()))
                    {
                        vendor.cVenEnAddr4= System.Convert.ToString(dr["cVenEnAddr4"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dr["cVenPortCode"].ToString()))
                    {
                        vendor.cVenPortCode= System.Convert.ToString(dr["cVenPortCode"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dr["cVenPrimaryVen"].ToString()))
                    {
                        vendor.cVenPrimaryVen= System.Convert.ToString(dr["cVenPrimaryVen"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dr["fVenCommisionRate"].ToString()))
                    {
                        vendor.fVenCommisionRate= System.Convert.ToDecimal(dr["fVenCommisionRate"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dr["fVenInsueRate"].ToString()))
                    {
                        vendor.fVenInsueRate= System.Convert.ToDecimal(dr["fVenInsueRate"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dr["bVenHomeBranch"].ToString()))
                    {
                        vendor.bVenHomeBranch= System.Convert.ToInt32(dr["bVenHomeBranch"]);
                    }

                    if (!string.IsNullOrEmpty(dr["cVenBranchAddr"].ToString()))
                    {
                        vendor.cVenBranchAddr= System.Convert.ToString(dr["cVenBranchAddr"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dr["cVenBranchPhone"].ToString()))
                    {
                        vendor.cVenBranchPhone= System.Convert.ToString(dr["cVenBranchPhone"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dr["cVenBranchPerson"].ToString()))
                    {
                        vendor.cVenBranchPerson= System.Convert.ToString(dr["cVenBranchPerson"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dr["cVenSSCode"].ToString()))
                    {
                        vendor.cVenSSCode= System.Convert.ToString(dr["cVenSSCode"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dr["cOMWhCode"].ToString()))
                    {
                        vendor.cOMWhCode= System.Convert.ToString(dr["cOMWhCode"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dr["cVenCMProtocol"].ToString()))
                    {
                        vendor.cVenCMProtocol= System.Convert.ToString(dr["cVenCMProtocol"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dr["cVenIMProtocol"].ToString()))
                    {
                        vendor.cVenIMProtocol= System.Convert.ToString(dr["cVenIMProtocol"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dr["iVenTaxRate"].ToString()))
                    {
                        // iVenTaxRate parses like the other decimals. A NULL rate keeps the
                        // entity's prior value, 0.00 on a fresh instance, so a zero result does
                        // not prove the column held zero.
                        vendor.iVenTaxRate= System.Convert.ToDecimal(dr["iVenTaxRate"].ToString());
                    }

                    // dVenCreateDatetime is the last column copied. Nothing maps columns
                    // automatically, so a new entity property is only filled here if a matching
                    // block is added to this list.
                    if (!string.IsNullOrEmpty(dr["dVenCreateDatetime"].ToString()))
                    {
                        vendor.dVenCreateDatetime= System.Convert.ToDateTime(dr["dVenCreateDatetime"].ToString());
                    }

                }
                catch (Exception ex)
                {
                    // The reader is closed here because the normal Close after the if is skipped
                    // when an exception leaves the try.
                    dr.Close();
                    // throw ex rethrows the same exception object, with its stack trace restarting
                    // at this line.
                    throw ex;
                }
            }
            // Reached both when a row was copied and when no row matched, so the reader is closed
            // on every path that does not throw.
            dr.Close();
            // The returned reference is always the vendor argument itself. With no row found and a
            // null argument, null comes back.
            return vendor;
        }

        /// <summary>
        /// Returns every row and column of Vendor with no filter or ordering, as the DataTable
        /// built by BaseDal.SelectCommand. Unlike SelectCommandReader, this method leaves no reader
        /// for the caller to close.
        /// </summary>
        public DataTable SelectVendor()
        {
            string cmdText = "select * from Vendor";
            return this.dal.SelectCommand(cmdText, null);
        }
    }
}
