/*
 * Reads and writes rows of the VoucherItems table through a BaseDal instance owned by each
 * VoucherItemsLogic object. Insert and update pass the whole entity and the table name to the DAL
 * and return its integer result unchanged. SelectCommandReader builds its SQL by appending the
 * caller's condition text, copies the first returned row into the caller's entity, and closes the
 * reader on both the normal and the failure path. SelectBodyItem and SelectTitleItem return fixed
 * sets of rows as DataTables ordered by COY, and the body query's literal for ShowIt depends on
 * the configured database type.
 */
using System;
using Calrivan.SQLServer.Entity;
using System.Data;
using System.Data.Common;

namespace Calrivan.SQLServer.Logic
{
    /// <summary>
    /// Mirrors VendorLogic method for method, except in how the select builds its condition and in
    /// the two fixed queries at the end.
    /// </summary>
    public class VoucherItemsLogic
    {
        /// <summary>
        /// The field initializer creates this for each instance and every method uses it, so the
        /// fixed queries and the reader lookup on one object all go through one DAL.
        /// </summary>
        Calrivan.SQLServer.Dal.BaseDal dal = new Calrivan.SQLServer.Dal.BaseDal();
        /// <summary>
        /// Returns the DAL's insert result as is; no mapping of entity properties to columns
        /// happens in this class.
        /// </summary>
        public int InsertCommand(Calrivan.SQLServer.Entity.VoucherItemsEntity voucheritems)
        {
            return dal.InsertCommand(voucheritems, "VoucherItems", null, null);
        }
        public int UpdateCommand(Calrivan.SQLServer.Entity.VoucherItemsEntity voucheritems)
        {
            // As in VendorLogic, the typed null casts fix the parameter types the compiler
            // resolves UpdateCommand against.
            return dal.UpdateCommand(voucheritems, "VoucherItems", (SQLServerDAL.Helper.Trans)null, (SQLServerDAL.Helper.FbTrans)null);
        }
        /// <summary>
        /// A non-empty where argument is applied as the WHERE clause of a SELECT on VoucherItems.
        /// Only the first row returned is copied into the entity.
        /// </summary>
        public Calrivan.SQLServer.Entity.VoucherItemsEntity SelectCommandReader(Calrivan.SQLServer.Entity.VoucherItemsEntity voucheritems, string where)
        {
            // The condition is appended as raw SQL text rather than passed as parameters, which is
            // why the parameter argument is null. For example, where = "AutoId=5" gives "select *
            // from VoucherItems where AutoId=5", while null or "" reads from the whole table and
            // copies whichever row comes first. Literal values inside the condition must be
            // written and quoted by the caller.
            DbDataReader sdr = dal.SelectCommandReader("select * from VoucherItems" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
            // Only one row is read. With no matching row, the entity is returned untouched after
            // the reader is closed.
            if (sdr.Read())
            {
                // A failure partway through leaves the properties already assigned changed; the
                // catch closes the reader and rethrows.
                try
                {
                    // NULL reads as DBNull, whose ToString is empty, so NULL and empty columns are
                    // skipped and keep the caller's value. Integer columns are then parsed from
                    // text, so "17" becomes 17, and text that is not a whole number throws
                    // FormatException.
                    if (!string.IsNullOrEmpty(sdr["AutoId"].ToString()))
                    {
                        // AutoId and VT_ID are copied like the other integer columns. The row that
                        // gets read is chosen only by the where text, not by these values.
                        voucheritems.AutoId =Convert.ToInt32( sdr["AutoId"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["VT_ID"].ToString()))
                    {
                        voucheritems.VT_ID = Convert.ToInt32(sdr["VT_ID"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["CardNum"].ToString()))
                    {
                        voucheritems.CardNum = Convert.ToString(sdr["CardNum"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["CardItemNum"].ToString()))
                    {
                        voucheritems.CardItemNum = Convert.ToString(sdr["CardItemNum"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["CardItemName"].ToString()))
                    {
                        voucheritems.CardItemName = Convert.ToString(sdr["CardItemName"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["CanNotSelect"].ToString()))
                    {
                        voucheritems.CanNotSelect = Convert.ToInt32(sdr["CanNotSelect"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["ShowIt"].ToString()))
                    {
                        voucheritems.ShowIt = Convert.ToInt32(sdr["ShowIt"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["LinkIt"].ToString()))
                    {
                        voucheritems.LinkIt = Convert.ToString(sdr["LinkIt"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["LinkTbl"].ToString()))
                    {
                        voucheritems.LinkTbl = Convert.ToString(sdr["LinkTbl"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["LinkField"].ToString()))
                    {
                        voucheritems.LinkField = Convert.ToString(sdr["LinkField"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["TableName"].ToString()))
                    {
                        voucheritems.TableName = Convert.ToString(sdr["TableName"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["FieldName"].ToString()))
                    {
                        voucheritems.FieldName = Convert.ToString(sdr["FieldName"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["FieldType"].ToString()))
                    {
                        voucheritems.FieldType = Convert.ToString(sdr["FieldType"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["ReferType"].ToString()))
                    {
                        voucheritems.ReferType = Convert.ToString(sdr["ReferType"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["ReferTable"].ToString()))
                    {
                        voucheritems.ReferTable = Convert.ToString(sdr["ReferTable"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["CardSection"].ToString()))
                    {
                        voucheritems.CardSection = Convert.ToString(sdr["CardSection"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["CardFormula1"].ToString()))
                    {
                        voucheritems.CardFormula1 = Convert.ToString(sdr["CardFormula1"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["CardFormula2"].ToString()))
                    {
                        voucheritems.CardFormula2 = Convert.ToString(sdr["CardFormula2"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["CanModify"].ToString()))
                    {
                        voucheritems.CanModify = Convert.ToInt32( sdr["CanModify"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["MaxLength"].ToString()))
                    {
                        voucheritems.MaxLength =Convert.ToInt32( sdr["MaxLength"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["MaxShowLen"].ToString()))
                    {
                        voucheritems.MaxShowLen =Convert.ToInt32( sdr["MaxShowLen"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["NumPoint"].ToString()))
                    {
                        voucheritems.NumPoint =Convert.ToInt32( sdr["NumPoint"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["IsNull"].ToString()))
                    {
                        voucheritems.IsNull = Convert.ToInt32(sdr["IsNull"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["CanDelete"].ToString()))
                    {
                        voucheritems.CanDelete = Convert.ToInt32(sdr["CanDelete"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["UserCheck"].ToString()))
                    {
                        voucheritems.UserCheck = Convert.ToString(sdr["UserCheck"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["UserPrompt"].ToString()))
                    {
                        voucheritems.UserPrompt = Convert.ToString(sdr["UserPrompt"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["FormatChar"].ToString()))
                    {
                        voucheritems.FormatChar = Convert.ToString(sdr["FormatChar"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["IsMain"].ToString()))
                    {
                        voucheritems.IsMain = Convert.ToInt32(sdr["IsMain"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["NeedSum"].ToString()))
                    {
                        // NeedSum is copied as text, while IsMain and CalcField beside it are
                        // parsed as integers, so the conversion used for each column follows the
                        // type of its entity property.
                        voucheritems.NeedSum = Convert.ToString(sdr["NeedSum"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["CalcField"].ToString()))
                    {
                        voucheritems.CalcField = Convert.ToInt32(sdr["CalcField"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["AliasNum"].ToString()))
                    {
                        voucheritems.AliasNum = Convert.ToString(sdr["AliasNum"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["isSelfDef"].ToString()))
                    {
                        voucheritems.isSelfDef = Convert.ToInt32(sdr["isSelfDef"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["COX"].ToString()))
                    {
                        voucheritems.COX = Convert.ToInt32(sdr["COX"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["COY"].ToString()))
                    {
                        voucheritems.COY = Convert.ToInt32(sdr["COY"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["Width"].ToString()))
                    {
                        voucheritems.Width = Convert.ToInt32(sdr["Width"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["Height"].ToString()))
                    {
                        voucheritems.Height = Convert.ToInt32(sdr["Height"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["TabIndex"].ToString()))
                    {
                        voucheritems.TabIndex = Convert.ToInt32(sdr["TabIndex"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["DefaultValue"].ToString()))
                    {
                        voucheritems.DefaultValue = Convert.ToString(sdr["DefaultValue"].ToString());
                    }
                    // IsFixedLenght is spelled this way in both the column name and the entity
                    // property, so both must change together if either is renamed.
                    if (!string.IsNullOrEmpty(sdr["IsFixedLenght"].ToString()))
                    {
                        voucheritems.IsFixedLenght = Convert.ToInt32(sdr["IsFixedLenght"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["FormatData"].ToString()))
                    {
                        voucheritems.FormatData = Convert.ToString(sdr["FormatData"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["FontState"].ToString()))
                    {
                        voucheritems.FontState = Convert.ToString(sdr["FontState"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["PrintCaption"].ToString()))
                    {
                        voucheritems.PrintCaption = Convert.ToInt32(sdr["PrintCaption"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["PrintUpcase"].ToString()))
                    {
                        voucheritems.PrintUpcase =Convert.ToInt32( sdr["PrintUpcase"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["PrintInterval"].ToString()))
                    {
                        voucheritems.PrintInterval = Convert.ToString(sdr["PrintInterval"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["DataSource"].ToString()))
                    {
                        voucheritems.DataSource = Convert.ToInt32(sdr["DataSource"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["EnterType"].ToString()))
                    {
                        voucheritems.EnterType = Convert.ToInt32(sdr["EnterType"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["DataRule"].ToString()))
                    {
                        voucheritems.DataRule =Convert.ToString( sdr["DataRule"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["ValidityCheck"].ToString()))
                    {
                        voucheritems.ValidityCheck = Convert.ToInt32(sdr["ValidityCheck"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["ReserveSegTitlePos"].ToString()))
                    {
                        voucheritems.ReserveSegTitlePos = Convert.ToInt32(sdr["ReserveSegTitlePos"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["BuildArchives"].ToString()))
                    {
                        voucheritems.BuildArchives =Convert.ToInt32( sdr["BuildArchives"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["ReferReturnField"].ToString()))
                    {
                        voucheritems.ReferReturnField = Convert.ToString(sdr["ReferReturnField"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["cmemo"].ToString()))
                    {
                        voucheritems.cmemo = Convert.ToString(sdr["cmemo"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["nBorder"].ToString()))
                    {
                        voucheritems.nBorder = Convert.ToInt32(sdr["nBorder"].ToString());
                    }
                    if (!string.IsNullOrEmpty(sdr["pubufts"].ToString()))
                    {
                        voucheritems.pubufts =Convert.ToString( sdr["pubufts"].ToString());
                    }
                }
                catch (Exception ex)
                {
                    // Closes the reader before the exception propagates, because the Close after
                    // the if block is not reached from the catch.
                    sdr.Close();
                    throw ex;
                }
            }
            // Runs after a row has been copied or when Read found nothing.
            sdr.Close();
            // The returned entity is the caller's own object.
            return voucheritems;
        }

        /// <summary>
        /// Returns rows with VT_ID '8174', CardSection 'b' and ShowIt set, in increasing COY order.
        /// </summary>
        public DataTable SelectBodyItem()
        {
            string sqlString = "SELECT * FROM VoucherItems WHERE VT_ID='8174' AND CardSection='b'  AND ShowIt=1 order by COY asc";
            // When the session's configured type equals "Firebird" under case-sensitive string
            // equality, the text is replaced so that ShowIt is compared with true. Every other
            // value, including null, keeps the =1 form.
            if (global::SQLServer.Session.Session.GetcfgType == "Firebird")
            {
                sqlString = "SELECT * FROM VoucherItems WHERE VT_ID='8174' AND CardSection='b'  AND ShowIt=true order by COY asc";
            }
            // No parameters are passed because every value is written into the query text.
            return dal.SelectCommand(sqlString, null);
        }

        /// <summary>
        /// Uses the same filter with CardSection 't'. This query text does not vary with the
        /// configured type, since it has no Firebird branch.
        /// </summary>
        public DataTable SelectTitleItem()
        {
            string sqlString = "SELECT * FROM VoucherItems WHERE VT_ID='8174' AND CardSection='t'  AND ShowIt=1 order by COY asc";
            // Passes null for parameters because the values are literals in the text.
            return dal.SelectCommand(sqlString, null);
        }
    }
}
