/*
 * Reads, inserts, updates and deletes inventory records that span the Inventory, Inventory_Sub and
 * bas_part tables, all through one BaseDal instance, with DBTrans committing or rolling back the
 * changes that touch several tables. The single-table helpers insert or update one
 * InventoryEntity_U8, and SelectCommandReader copies one Inventory row, found by cInvCode, column
 * by column into an entity the caller supplies. InsertMaterial and DeleteMateral run three
 * statements in a fixed order under one Trans. They commit only when every step reports at least
 * one affected row; otherwise they roll back and return 0. UpdateMaterial builds each table's
 * UPDATE by reflection, from the properties whose private _isNull flag is true. A separate query
 * lists items with bBomMain set, filtered by a category-code prefix and a name fragment, with
 * separate concatenation syntax for Firebird.
 */
using System;
using System.Text;
using Calrivan.SQLServer.Entity;
using SQLServerDAL.Helper;
using System.Collections;
using Calrivan.SQLServer.Dal;
using System.Data;
using System.Reflection;

namespace Calrivan.SQLServer.Logic
{
    /// <summary>
    /// 前置档案-存货档案(系统独有)
    /// </summary>
    public class InventoryLogic_U8
    {

        /// <summary>
        /// Shared by every method of this instance. Each call hands it either SQL text with a
        /// Hashtable of parameters or an entity with a table name, so this one object serves
        /// Inventory and both linked tables.
        /// </summary>
        BaseDal dal = new BaseDal();
        /// <summary>
        /// Used only to commit or roll back a Trans that a method of this class opened itself.
        /// InsertCommand writes into a caller's Trans but never commits it, which leaves the
        /// decision with the caller, for example InsertMaterial.
        /// </summary>
        DBTrans dbTrans = new DBTrans();

        /// <summary>
        /// 前置档案-存货档案(系统独有)
        /// </summary>
        /// <param name="inventory"></param>
        /// <returns></returns>
        public int InsertCommand(InventoryEntity_U8 inventory, Trans trans)
        {
            // Joins the caller's Trans, so InsertMaterial can commit or roll back this Inventory
            // insert together with the Inventory_Sub and bas_part inserts. InsertMaterial tests
            // the returned count against zero to decide whether to continue.
            return dal.InsertCommand(inventory, "Inventory", trans);
        }

        /// <summary>
        /// Unlike InsertCommand, this takes no Trans. A caller that needs this update to share a
        /// transaction with other statements cannot pass one through this method.
        /// </summary>
        public int UpdateCommand(InventoryEntity_U8 inventory)
        {
            return dal.UpdateCommand(inventory, "Inventory");
        }

        #region -- 根据传入的条件执行查询语句获得数据阅读器， 获得唯一一个对象 --
        /// <summary>
        /// 根据传入的条件执行查询语句获得数据阅读器
        /// </summary>
        /// <param name="inventory"></param>
        /// <param name="strcode"></param>
        /// <returns></returns>
        public InventoryEntity_U8 SelectCommandReader(InventoryEntity_U8 inventory, string strcode)
        {
            // Parameters are passed by name in a Hashtable. The key icode must match @icode in the
            // query below, so renaming one requires renaming the other.
            Hashtable hashTable = new Hashtable();

            hashTable["icode"] = strcode;

            // Selects every column of Inventory for the given code. Each column below is looked up
            // by name, so if the result lacks any one of them the indexer throws. The catch then
            // closes the reader and rethrows.
            System.Data.Common.DbDataReader reader = dal.SelectCommandReader("select * from Inventory where cInvCode=@icode", hashTable);
            // Only the first returned row is used. If no row matches the code, the method returns
            // the entity exactly as it was passed in, with none of its fields changed.
            if (reader.Read())
            {
                // Every block below follows one rule: a column is copied only when its ToString()
                // is non-empty. DBNull.Value converts to an empty string, so a NULL column leaves
                // the entity's current value untouched instead of overwriting it. An empty string
                // in a text column is skipped the same way, so it never clears a value already on
                // the entity.
                try
                {
                    if (!string.IsNullOrEmpty(reader["cInvCode"].ToString()))
                    {
                        // Convert.ToString on a string returns that same text, so text columns are
                        // copied exactly as the reader returns them, including any trailing spaces
                        // the value holds.
                        inventory.cInvCode = Convert.ToString(reader["cInvCode"].ToString());
                    }

                    if (!string.IsNullOrEmpty(reader["cInvAddCode"].ToString()))
                    {
                        inventory.cInvAddCode = Convert.ToString(reader["cInvAddCode"].ToString());
                    }

                    if (!string.IsNullOrEmpty(reader["cInvName"].ToString()))
                    {
                        inventory.cInvName = Convert.ToString(reader["cInvName"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["cInvStd"].ToString()))
                    {
                        inventory.cInvStd = Convert.ToString(reader["cInvStd"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["cInvCCode"].ToString()))
                    {
                        // cInvCCode is the same column that SelectBomByCreate matches by prefix.
                        inventory.cInvCCode = Convert.ToString(reader["cInvCCode"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["cVenCode"].ToString()))
                    {
                        inventory.cVenCode = Convert.ToString(reader["cVenCode"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["cReplaceItem"].ToString()))
                    {
                        inventory.cReplaceItem = Convert.ToString(reader["cReplaceItem"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["cPosition"].ToString()))
                    {
                        inventory.cPosition = Convert.ToString(reader["cPosition"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["bSale"].ToString()))
                    {
                        // Numbers and dates are parsed from their string form. Convert.ToDecimal
                        // and ToDateTime on a string use the current culture, so the thread
                        // culture must be able to read back what the database's ToString()
                        // produced. The b-prefixed flags are converted from the value itself, so
                        // a bit column maps to 0 or 1.
                        inventory.bSale = Convert.ToInt32(reader["bSale"]);
                    }
                    if (!string.IsNullOrEmpty(reader["bPurchase"].ToString()))
                    {
                        inventory.bPurchase = Convert.ToInt32(reader["bPurchase"]);
                    }
                    if (!string.IsNullOrEmpty(reader["bSelf"].ToString()))
                    {
                        inventory.bSelf = Convert.ToInt32(reader["bSelf"]);
                    }
                    if (!string.IsNullOrEmpty(reader["bComsume"].ToString()))
                    {
                        inventory.bComsume = Convert.ToInt32(reader["bComsume"]);
                    }
                    if (!string.IsNullOrEmpty(reader["bProducing"].ToString()))
                    {
                        inventory.bProducing = Convert.ToInt32(reader["bProducing"]);
                    }
                    if (!string.IsNullOrEmpty(reader["bService"].ToString()))
                    {
                        inventory.bService = Convert.ToInt32(reader["bService"]);
                    }
                    if (!string.IsNullOrEmpty(reader["bAccessary"].ToString()))
                    {
                        inventory.bAccessary = Convert.ToInt32(reader["bAccessary"]);
                    }
                    if (!string.IsNullOrEmpty(reader["iTaxRate"].ToString()))
                    {
                        // Decimal columns go through their text form. If the text does not parse,
                        // Convert.ToDecimal throws and the copy stops at this column. Every field
                        // assigned before it stays changed on the entity, and every field after it
                        // keeps its old value.
                        inventory.iTaxRate = Convert.ToDecimal(reader["iTaxRate"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["iInvWeight"].ToString()))
                    {
                        // Worked example: a stored 17.50 gives the text "17.50", which parses back
                        // to 17.50m. The decimal keeps the two-place scale that the text carried.
                        inventory.iInvWeight = Convert.ToDecimal(reader["iInvWeight"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["iVolume"].ToString()))
                    {
                        inventory.iVolume = Convert.ToDecimal(reader["iVolume"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["iInvRCost"].ToString()))
                    {
                        inventory.iInvRCost = Convert.ToDecimal(reader["iInvRCost"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["iInvSPrice"].ToString()))
                    {
                        inventory.iInvSPrice = Convert.ToDecimal(reader["iInvSPrice"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["iInvSCost"].ToString()))
                    {
                        inventory.iInvSCost = Convert.ToDecimal(reader["iInvSCost"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["iInvLSCost"].ToString()))
                    {
                        inventory.iInvLSCost = Convert.ToDecimal(reader["iInvLSCost"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["iInvNCost"].ToString()))
                    {
                        inventory.iInvNCost = Convert.ToDecimal(reader["iInvNCost"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["iInvAdvance"].ToString()))
                    {
                        inventory.iInvAdvance = Convert.ToDecimal(reader["iInvAdvance"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["iInvBatch"].ToString()))
                    {
                        inventory.iInvBatch = Convert.ToDecimal(reader["iInvBatch"].ToString());
                    }
                    // iSafeNum, iTopSum, iLowSum and iOverStock are all read as decimals, so
                    // fractional quantities such as 2.5 survive the copy unchanged.
                    if (!string.IsNullOrEmpty(reader["iSafeNum"].ToString()))
                    {
                        inventory.iSafeNum = Convert.ToDecimal(reader["iSafeNum"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["iTopSum"].ToString()))
                    {
                        inventory.iTopSum = Convert.ToDecimal(reader["iTopSum"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["iLowSum"].ToString()))
                    {
                        inventory.iLowSum = Convert.ToDecimal(reader["iLowSum"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["iOverStock"].ToString()))
                    {
                        inventory.iOverStock = Convert.ToDecimal(reader["iOverStock"].ToString());
                    }
                    // cInvABC is copied as plain text, with no check on its content or length.
                    if (!string.IsNullOrEmpty(reader["cInvABC"].ToString()))
                    {
                        inventory.cInvABC = Convert.ToString(reader["cInvABC"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["bInvQuality"].ToString()))
                    {
                        inventory.bInvQuality = Convert.ToInt32(reader["bInvQuality"]);
                    }
                    if (!string.IsNullOrEmpty(reader["bInvBatch"].ToString()))
                    {
                        inventory.bInvBatch = Convert.ToInt32(reader["bInvBatch"]);
                    }
                    if (!string.IsNullOrEmpty(reader["bInvEntrust"].ToString()))
                    {
                        inventory.bInvEntrust = Convert.ToInt32(reader["bInvEntrust"]);
                    }
                    if (!string.IsNullOrEmpty(reader["bInvOverStock"].ToString()))
                    {
                        inventory.bInvOverStock = Convert.ToInt32(reader["bInvOverStock"]);
                    }
                    if (!string.IsNullOrEmpty(reader["dSDate"].ToString()))
                    {
                        // The text comes from DateTime.ToString(), which uses the current
                        // culture's general format and stops at whole seconds. A stored time of
                        // 10:15:30.250 is therefore read back as 10:15:30, and the fraction of a
                        // second is lost.
                        inventory.dSDate = Convert.ToDateTime(reader["dSDate"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["dEDate"].ToString()))
                    {
                        inventory.dEDate = Convert.ToDateTime(reader["dEDate"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["bFree1"].ToString()))
                    {
                        // Unlike the b-prefixed flags above, bFree1 to bFree10 are parsed from
                        // their text. The column value must therefore print as integer text such
                        // as "0" or "1". Any other text raises a FormatException, which ends the
                        // copy through the catch below.
                        inventory.bFree1 = Convert.ToInt32(reader["bFree1"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["bFree2"].ToString()))
                    {
                        inventory.bFree2 = Convert.ToInt32(reader["bFree2"].ToString());
                    }
                    // cInvDefine1 to cInvDefine10 are text fields, unlike cInvDefine11 to
                    // cInvDefine16 further down, which are parsed as numbers or dates.
                    if (!string.IsNullOrEmpty(reader["cInvDefine1"].ToString()))
                    {
                        inventory.cInvDefine1 = Convert.ToString(reader["cInvDefine1"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["cInvDefine2"].ToString()))
                    {
                        inventory.cInvDefine2 = Convert.ToString(reader["cInvDefine2"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["cInvDefine3"].ToString()))
                    {
                        inventory.cInvDefine3 = Convert.ToString(reader["cInvDefine3"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["I_id"].ToString()))
                    {
                        // I_id is parsed from its text as an Int32. A value outside the range
                        // −2,147,483,648 to 2,147,483,647 raises an OverflowException and stops
                        // the copy here.
                        inventory.I_id = Convert.ToInt32(reader["I_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["bInvType"].ToString()))
                    {
                        // bInvType is converted from the value itself, like the other flags, not
                        // from its text as bFree1 is.
                        inventory.bInvType = Convert.ToInt32(reader["bInvType"]);
                    }
                    if (!string.IsNullOrEmpty(reader["iInvMPCost"].ToString()))
                    {
                        // iInvMPCost is read as a decimal, like the other cost and price columns
                        // above it.
                        inventory.iInvMPCost = Convert.ToDecimal(reader["iInvMPCost"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["cQuality"].ToString()))
                    {
                        inventory.cQuality = Convert.ToString(reader["cQuality"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["iInvSaleCost"].ToString()))
                    {
                        inventory.iInvSaleCost = Convert.ToDecimal(reader["iInvSaleCost"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["iInvSCost1"].ToString()))
                    {
                        inventory.iInvSCost1 = Convert.ToDecimal(reader["iInvSCost1"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["iInvSCost2"].ToString()))
                    {
                        inventory.iInvSCost2 = Convert.ToDecimal(reader["iInvSCost2"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["iInvSCost3"].ToString()))
                    {
                        inventory.iInvSCost3 = Convert.ToDecimal(reader["iInvSCost3"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["bFree3"].ToString()))
                    {
                        inventory.bFree3 = Convert.ToInt32(reader["bFree3"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["bFree4"].ToString()))
                    {
                        inventory.bFree4 = Convert.ToInt32(reader["bFree4"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["bFree5"].ToString()))
                    {
                        inventory.bFree5 = Convert.ToInt32(reader["bFree5"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["bFree6"].ToString()))
                    {
                        inventory.bFree6 = Convert.ToInt32(reader["bFree6"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["bFree7"].ToString()))
                    {
                        inventory.bFree7 = Convert.ToInt32(reader["bFree7"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["bFree8"].ToString()))
                    {
                        inventory.bFree8 = Convert.ToInt32(reader["bFree8"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["bFree9"].ToString()))
                    {
                        inventory.bFree9 = Convert.ToInt32(reader["bFree9"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["bFree10"].ToString()))
                    {
                        inventory.bFree10 = Convert.ToInt32(reader["bFree10"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["cCreatePerson"].ToString()))
                    {
                        inventory.cCreatePerson = Convert.ToString(reader["cCreatePerson"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["cModifyPerson"].ToString()))
                    {
                        inventory.cModifyPerson = Convert.ToString(reader["cModifyPerson"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["dModifyDate"].ToString()))
                    {
                        // dModifyDate goes through the same string round trip as dSDate, so it
                        // also loses any fraction of a second.
                        inventory.dModifyDate = Convert.ToDateTime(reader["dModifyDate"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["fSubscribePoint"].ToString()))
                    {
                        inventory.fSubscribePoint = Convert.ToDecimal(reader["fSubscribePoint"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["fVagQuantity"].ToString()))
                    {
                        inventory.fVagQuantity = Convert.ToDecimal(reader["fVagQuantity"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["cValueType"].ToString()))
                    {
                        inventory.cValueType = Convert.ToString(reader["cValueType"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["bFixExch"].ToString()))
                    {
                        // bFixExch is converted from the value, not from its text.
                        inventory.bFixExch = Convert.ToInt32(reader["bFixExch"]);
                    }
                    if (!string.IsNullOrEmpty(reader["fOutExcess"].ToString()))
                    {
                        inventory.fOutExcess = Convert.ToDecimal(reader["fOutExcess"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["fInExcess"].ToString()))
                    {
                        inventory.fInExcess = Convert.ToDecimal(reader["fInExcess"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["iMassDate"].ToString()))
                    {
                        // iMassDate, iWarnDays and several other i-prefixed columns are held as
                        // strings on the entity, so they are copied with no numeric parsing. A
                        // stored 12 becomes the string "12", and text that is not a number is kept
                        // as it is instead of raising an error.
                        inventory.iMassDate = Convert.ToString(reader["iMassDate"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["iWarnDays"].ToString()))
                    {
                        inventory.iWarnDays = Convert.ToString(reader["iWarnDays"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["fExpensesExch"].ToString()))
                    {
                        inventory.fExpensesExch = Convert.ToDecimal(reader["fExpensesExch"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["bTrack"].ToString()))
                    {
                        inventory.bTrack = Convert.ToInt32(reader["bTrack"]);
                    }
                    if (!string.IsNullOrEmpty(reader["bSerial"].ToString()))
                    {
                        inventory.bSerial = Convert.ToInt32(reader["bSerial"]);
                    }
                    if (!string.IsNullOrEmpty(reader["bBarCode"].ToString()))
                    {
                        inventory.bBarCode = Convert.ToInt32(reader["bBarCode"]);
                    }
                    if (!string.IsNullOrEmpty(reader["iId"].ToString()))
                    {
                        // iId is a separate column from I_id, and both are assigned. Like I_id, it
                        // must print as Int32 text or the copy stops here.
                        inventory.iId = Convert.ToInt32(reader["iId"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["cBarCode"].ToString()))
                    {
                        inventory.cBarCode = Convert.ToString(reader["cBarCode"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["cInvDefine4"].ToString()))
                    {
                        inventory.cInvDefine4 = Convert.ToString(reader["cInvDefine4"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["cInvDefine5"].ToString()))
                    {
                        inventory.cInvDefine5 = Convert.ToString(reader["cInvDefine5"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["cInvDefine6"].ToString()))
                    {
                        inventory.cInvDefine6 = Convert.ToString(reader["cInvDefine6"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["cInvDefine7"].ToString()))
                    {
                        inventory.cInvDefine7 = Convert.ToString(reader["cInvDefine7"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["cInvDefine8"].ToString()))
                    {
                        inventory.cInvDefine8 = Convert.ToString(reader["cInvDefine8"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["cInvDefine9"].ToString()))
                    {
                        inventory.cInvDefine9 = Convert.ToString(reader["cInvDefine9"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["cInvDefine10"].ToString()))
                    {
                        inventory.cInvDefine10 = Convert.ToString(reader["cInvDefine10"].ToString());
                    }
                    // Despite their c prefix, cInvDefine11 and cInvDefine12 are parsed as
                    // integers, cInvDefine13 and cInvDefine14 as decimals, and cInvDefine15 and
                    // cInvDefine16 as dates. Non-numeric or non-date text in any of these raises
                    // an exception, while the same text in cInvDefine1 to cInvDefine10 would
                    // simply be copied.
                    if (!string.IsNullOrEmpty(reader["cInvDefine11"].ToString()))
                    {
                        inventory.cInvDefine11 = Convert.ToInt32(reader["cInvDefine11"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["cInvDefine12"].ToString()))
                    {
                        inventory.cInvDefine12 = Convert.ToInt32(reader["cInvDefine12"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["cInvDefine13"].ToString()))
                    {
                        // Worked example: a stored 3.25 becomes the text "3.25" and then 3.25m on
                        // the entity.
                        inventory.cInvDefine13 = Convert.ToDecimal(reader["cInvDefine13"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["cInvDefine14"].ToString()))
                    {
                        inventory.cInvDefine14 = Convert.ToDecimal(reader["cInvDefine14"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["cInvDefine15"].ToString()))
                    {
                        // cInvDefine15 and cInvDefine16 round-trip through DateTime text in the
                        // same way as dSDate and dEDate.
                        inventory.cInvDefine15 = Convert.ToDateTime(reader["cInvDefine15"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["cInvDefine16"].ToString()))
                    {
                        inventory.cInvDefine16 = Convert.ToDateTime(reader["cInvDefine16"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["iGroupType"].ToString()))
                    {
                        // iGroupType is parsed as an Int32 from its text, so a stored 2 gives 2.
                        inventory.iGroupType = Convert.ToInt32(reader["iGroupType"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["cGroupCode"].ToString()))
                    {
                        inventory.cGroupCode = Convert.ToString(reader["cGroupCode"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["cComUnitCode"].ToString()))
                    {
                        inventory.cComUnitCode = Convert.ToString(reader["cComUnitCode"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["cAssComUnitCode"].ToString()))
                    {
                        inventory.cAssComUnitCode = Convert.ToString(reader["cAssComUnitCode"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["cSAComUnitCode"].ToString()))
                    {
                        inventory.cSAComUnitCode = Convert.ToString(reader["cSAComUnitCode"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["cPUComUnitCode"].ToString()))
                    {
                        inventory.cPUComUnitCode = Convert.ToString(reader["cPUComUnitCode"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["cSTComUnitCode"].ToString()))
                    {
                        inventory.cSTComUnitCode = Convert.ToString(reader["cSTComUnitCode"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["cCAComUnitCode"].ToString()))
                    {
                        inventory.cCAComUnitCode = Convert.ToString(reader["cCAComUnitCode"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["cFrequency"].ToString()))
                    {
                        inventory.cFrequency = Convert.ToString(reader["cFrequency"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["iFrequency"].ToString()))
                    {
                        // iFrequency is copied as text, while cFrequency just above it is also
                        // text, so neither one is parsed.
                        inventory.iFrequency = Convert.ToString(reader["iFrequency"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["iDays"].ToString()))
                    {
                        inventory.iDays = Convert.ToString(reader["iDays"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["dLastDate"].ToString()))
                    {
                        // dLastDate follows the same date-parsing rule as the other d-prefixed
                        // columns.
                        inventory.dLastDate = Convert.ToDateTime(reader["dLastDate"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["iWastage"].ToString()))
                    {
                        // iWastage is read as a decimal despite its i prefix, so a fractional
                        // value such as 0.05 is kept.
                        inventory.iWastage = Convert.ToDecimal(reader["iWastage"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["bSolitude"].ToString()))
                    {
                        inventory.bSolitude = Convert.ToInt32(reader["bSolitude"]);
                    }
                    if (!string.IsNullOrEmpty(reader["cEnterprise"].ToString()))
                    {
                        inventory.cEnterprise = Convert.ToString(reader["cEnterprise"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["cAddress"].ToString()))
                    {
                        inventory.cAddress = Convert.ToString(reader["cAddress"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["cFile"].ToString()))
                    {
                        inventory.cFile = Convert.ToString(reader["cFile"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["cLabel"].ToString()))
                    {
                        inventory.cLabel = Convert.ToString(reader["cLabel"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["cCheckOut"].ToString()))
                    {
                        inventory.cCheckOut = Convert.ToString(reader["cCheckOut"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["cLicence"].ToString()))
                    {
                        inventory.cLicence = Convert.ToString(reader["cLicence"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["bSpecialties"].ToString()))
                    {
                        inventory.bSpecialties = Convert.ToInt32(reader["bSpecialties"]);
                    }
                    if (!string.IsNullOrEmpty(reader["cDefWareHouse"].ToString()))
                    {
                        inventory.cDefWareHouse = Convert.ToString(reader["cDefWareHouse"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["iHighPrice"].ToString()))
                    {
                        inventory.iHighPrice = Convert.ToDecimal(reader["iHighPrice"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["iExpSaleRate"].ToString()))
                    {
                        inventory.iExpSaleRate = Convert.ToDecimal(reader["iExpSaleRate"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["cPriceGroup"].ToString()))
                    {
                        inventory.cPriceGroup = Convert.ToString(reader["cPriceGroup"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["cOfferGrade"].ToString()))
                    {
                        inventory.cOfferGrade = Convert.ToString(reader["cOfferGrade"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["iOfferRate"].ToString()))
                    {
                        inventory.iOfferRate = Convert.ToDecimal(reader["iOfferRate"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["cMonth"].ToString()))
                    {
                        inventory.cMonth = Convert.ToString(reader["cMonth"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["iAdvanceDate"].ToString()))
                    {
                        // iAdvanceDate is stored as a string, while iAlterAdvance further down is
                        // parsed as an Int32. The prefix does not decide the target type; the
                        // entity's property types do.
                        inventory.iAdvanceDate = Convert.ToString(reader["iAdvanceDate"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["cCurrencyName"].ToString()))
                    {
                        inventory.cCurrencyName = Convert.ToString(reader["cCurrencyName"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["cProduceAddress"].ToString()))
                    {
                        inventory.cProduceAddress = Convert.ToString(reader["cProduceAddress"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["cProduceNation"].ToString()))
                    {
                        inventory.cProduceNation = Convert.ToString(reader["cProduceNation"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["cRegisterNo"].ToString()))
                    {
                        inventory.cRegisterNo = Convert.ToString(reader["cRegisterNo"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["cEnterNo"].ToString()))
                    {
                        inventory.cEnterNo = Convert.ToString(reader["cEnterNo"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["cPackingType"].ToString()))
                    {
                        inventory.cPackingType = Convert.ToString(reader["cPackingType"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["cEnglishName"].ToString()))
                    {
                        inventory.cEnglishName = Convert.ToString(reader["cEnglishName"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["bPropertyCheck"].ToString()))
                    {
                        inventory.bPropertyCheck = Convert.ToInt32(reader["bPropertyCheck"]);
                    }
                    if (!string.IsNullOrEmpty(reader["cPreparationType"].ToString()))
                    {
                        inventory.cPreparationType = Convert.ToString(reader["cPreparationType"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["cCommodity"].ToString()))
                    {
                        inventory.cCommodity = Convert.ToString(reader["cCommodity"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["iRecipeBatch"].ToString()))
                    {
                        // iRecipeBatch is parsed as an Int32, unlike iInvBatch above, which is a
                        // decimal.
                        inventory.iRecipeBatch = Convert.ToInt32(reader["iRecipeBatch"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["cNotPatentName"].ToString()))
                    {
                        inventory.cNotPatentName = Convert.ToString(reader["cNotPatentName"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["pubufts"].ToString()))
                    {
                        inventory.pubufts = Convert.ToString(reader["pubufts"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["bPromotSales"].ToString()))
                    {
                        inventory.bPromotSales = Convert.ToInt32(reader["bPromotSales"]);
                    }
                    if (!string.IsNullOrEmpty(reader["iPlanPolicy"].ToString()))
                    {
                        inventory.iPlanPolicy = Convert.ToString(reader["iPlanPolicy"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["iROPMethod"].ToString()))
                    {
                        inventory.iROPMethod = Convert.ToString(reader["iROPMethod"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["iBatchRule"].ToString()))
                    {
                        inventory.iBatchRule = Convert.ToString(reader["iBatchRule"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["fBatchIncrement"].ToString()))
                    {
                        inventory.fBatchIncrement = Convert.ToDecimal(reader["fBatchIncrement"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["iAssureProvideDays"].ToString()))
                    {
                        // iAssureProvideDays is parsed as an Int32, so a value such as "7.5" would
                        // raise a FormatException here.
                        inventory.iAssureProvideDays = Convert.ToInt32(reader["iAssureProvideDays"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["iTestStyle"].ToString()))
                    {
                        inventory.iTestStyle = Convert.ToString(reader["iTestStyle"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["iDTMethod"].ToString()))
                    {
                        inventory.iDTMethod = Convert.ToString(reader["iDTMethod"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["fDTRate"].ToString()))
                    {
                        // fDTRate and fDTNum are read as decimals, while iDTMethod, iDTStyle and
                        // cDTUnit around them are kept as text.
                        inventory.fDTRate = Convert.ToDecimal(reader["fDTRate"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["fDTNum"].ToString()))
                    {
                        inventory.fDTNum = Convert.ToDecimal(reader["fDTNum"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["cDTUnit"].ToString()))
                    {
                        inventory.cDTUnit = Convert.ToString(reader["cDTUnit"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["iDTStyle"].ToString()))
                    {
                        inventory.iDTStyle = Convert.ToString(reader["iDTStyle"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["iQTMethod"].ToString()))
                    {
                        // iQTMethod is parsed as an Int32, while iDTMethod above it is kept as a
                        // string.
                        inventory.iQTMethod = Convert.ToInt32(reader["iQTMethod"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["PictureGUID"].ToString()))
                    {
                        inventory.PictureGUID = Convert.ToString(reader["PictureGUID"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["bPlanInv"].ToString()))
                    {
                        inventory.bPlanInv = Convert.ToInt32(reader["bPlanInv"]);
                    }
                    if (!string.IsNullOrEmpty(reader["bProxyForeign"].ToString()))
                    {
                        inventory.bProxyForeign = Convert.ToInt32(reader["bProxyForeign"]);
                    }
                    if (!string.IsNullOrEmpty(reader["bATOModel"].ToString()))
                    {
                        inventory.bATOModel = Convert.ToInt32(reader["bATOModel"]);
                    }
                    if (!string.IsNullOrEmpty(reader["bCheckItem"].ToString()))
                    {
                        inventory.bCheckItem = Convert.ToInt32(reader["bCheckItem"]);
                    }
                    if (!string.IsNullOrEmpty(reader["bPTOModel"].ToString()))
                    {
                        inventory.bPTOModel = Convert.ToInt32(reader["bPTOModel"]);
                    }
                    if (!string.IsNullOrEmpty(reader["bEquipment"].ToString()))
                    {
                        inventory.bEquipment = Convert.ToInt32(reader["bEquipment"]);
                    }
                    if (!string.IsNullOrEmpty(reader["cProductUnit"].ToString()))
                    {
                        inventory.cProductUnit = Convert.ToString(reader["cProductUnit"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["fOrderUpLimit"].ToString()))
                    {
                        inventory.fOrderUpLimit = Convert.ToDecimal(reader["fOrderUpLimit"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["cMassUnit"].ToString()))
                    {
                        inventory.cMassUnit = Convert.ToString(reader["cMassUnit"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["fRetailPrice"].ToString()))
                    {
                        inventory.fRetailPrice = Convert.ToDecimal(reader["fRetailPrice"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["cInvDepCode"].ToString()))
                    {
                        inventory.cInvDepCode = Convert.ToString(reader["cInvDepCode"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["iAlterAdvance"].ToString()))
                    {
                        // iAlterAdvance is parsed as an Int32, while fAlterBaseNum just below it
                        // is a decimal.
                        inventory.iAlterAdvance = Convert.ToInt32(reader["iAlterAdvance"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["fAlterBaseNum"].ToString()))
                    {
                        inventory.fAlterBaseNum = Convert.ToDecimal(reader["fAlterBaseNum"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["cPlanMethod"].ToString()))
                    {
                        inventory.cPlanMethod = Convert.ToString(reader["cPlanMethod"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["bMPS"].ToString()))
                    {
                        inventory.bMPS = Convert.ToInt32(reader["bMPS"]);
                    }
                    if (!string.IsNullOrEmpty(reader["bROP"].ToString()))
                    {
                        inventory.bROP = Convert.ToInt32(reader["bROP"]);
                    }
                    if (!string.IsNullOrEmpty(reader["bRePlan"].ToString()))
                    {
                        inventory.bRePlan = Convert.ToInt32(reader["bRePlan"]);
                    }
                    if (!string.IsNullOrEmpty(reader["cSRPolicy"].ToString()))
                    {
                        inventory.cSRPolicy = Convert.ToString(reader["cSRPolicy"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["bBillUnite"].ToString()))
                    {
                        inventory.bBillUnite = Convert.ToInt32(reader["bBillUnite"]);
                    }
                    if (!string.IsNullOrEmpty(reader["iSupplyDay"].ToString()))
                    {
                        // iSupplyDay is parsed as an Int32, while fSupplyMulti and fMinSupply that
                        // follow are decimals.
                        inventory.iSupplyDay = Convert.ToInt32(reader["iSupplyDay"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["fSupplyMulti"].ToString()))
                    {
                        inventory.fSupplyMulti = Convert.ToDecimal(reader["fSupplyMulti"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["fMinSupply"].ToString()))
                    {
                        inventory.fMinSupply = Convert.ToDecimal(reader["fMinSupply"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["bCutMantissa"].ToString()))
                    {
                        inventory.bCutMantissa = Convert.ToInt32(reader["bCutMantissa"]);
                    }
                    if (!string.IsNullOrEmpty(reader["cInvPersonCode"].ToString()))
                    {
                        inventory.cInvPersonCode = Convert.ToString(reader["cInvPersonCode"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["iInvTfId"].ToString()))
                    {
                        // iInvTfId is parsed as an Int32 from its text.
                        inventory.iInvTfId = Convert.ToInt32(reader["iInvTfId"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["cEngineerFigNo"].ToString()))
                    {
                        inventory.cEngineerFigNo = Convert.ToString(reader["cEngineerFigNo"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["bInTotalCost"].ToString()))
                    {
                        inventory.bInTotalCost = Convert.ToInt32(reader["bInTotalCost"]);
                    }
                    if (!string.IsNullOrEmpty(reader["iSupplyType"].ToString()))
                    {
                        inventory.iSupplyType = Convert.ToString(reader["iSupplyType"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["bConfigFree1"].ToString()))
                    {
                        // bConfigFree1 to bConfigFree10 are parsed from text, like bFree1 to
                        // bFree10. Each must print as integer text such as "1".
                        inventory.bConfigFree1 = Convert.ToInt32(reader["bConfigFree1"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["bConfigFree2"].ToString()))
                    {
                        inventory.bConfigFree2 = Convert.ToInt32(reader["bConfigFree2"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["bConfigFree3"].ToString()))
                    {
                        inventory.bConfigFree3 = Convert.ToInt32(reader["bConfigFree3"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["bConfigFree4"].ToString()))
                    {
                        inventory.bConfigFree4 = Convert.ToInt32(reader["bConfigFree4"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["bConfigFree5"].ToString()))
                    {
                        inventory.bConfigFree5 = Convert.ToInt32(reader["bConfigFree5"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["bConfigFree6"].ToString()))
                    {
                        inventory.bConfigFree6 = Convert.ToInt32(reader["bConfigFree6"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["bConfigFree7"].ToString()))
                    {
                        inventory.bConfigFree7 = Convert.ToInt32(reader["bConfigFree7"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["bConfigFree8"].ToString()))
                    {
                        inventory.bConfigFree8 = Convert.ToInt32(reader["bConfigFree8"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["bConfigFree9"].ToString()))
                    {
                        inventory.bConfigFree9 = Convert.ToInt32(reader["bConfigFree9"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["bConfigFree10"].ToString()))
                    {
                        inventory.bConfigFree10 = Convert.ToInt32(reader["bConfigFree10"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["iDTLevel"].ToString()))
                    {
                        inventory.iDTLevel = Convert.ToString(reader["iDTLevel"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["cDTAQL"].ToString()))
                    {
                        inventory.cDTAQL = Convert.ToString(reader["cDTAQL"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["bPeriodDT"].ToString()))
                    {
                        inventory.bPeriodDT = Convert.ToInt32(reader["bPeriodDT"]);
                    }
                    if (!string.IsNullOrEmpty(reader["cDTPeriod"].ToString()))
                    {
                        inventory.cDTPeriod = Convert.ToString(reader["cDTPeriod"].ToString());
                    }
                    // iBigMonth, iBigDay, iSmallMonth and iSmallDay are each parsed as an Int32
                    // from their text.
                    if (!string.IsNullOrEmpty(reader["iBigMonth"].ToString()))
                    {
                        inventory.iBigMonth = Convert.ToInt32(reader["iBigMonth"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["iBigDay"].ToString()))
                    {
                        inventory.iBigDay = Convert.ToInt32(reader["iBigDay"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["iSmallMonth"].ToString()))
                    {
                        inventory.iSmallMonth = Convert.ToInt32(reader["iSmallMonth"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["iSmallDay"].ToString()))
                    {
                        inventory.iSmallDay = Convert.ToInt32(reader["iSmallDay"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["bOutInvDT"].ToString()))
                    {
                        inventory.bOutInvDT = Convert.ToInt32(reader["bOutInvDT"]);
                    }
                    if (!string.IsNullOrEmpty(reader["bBackInvDT"].ToString()))
                    {
                        inventory.bBackInvDT = Convert.ToInt32(reader["bBackInvDT"]);
                    }
                    if (!string.IsNullOrEmpty(reader["iEndDTStyle"].ToString()))
                    {
                        inventory.iEndDTStyle = Convert.ToString(reader["iEndDTStyle"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["bDTWarnInv"].ToString()))
                    {
                        inventory.bDTWarnInv = Convert.ToInt32(reader["bDTWarnInv"]);
                    }
                    if (!string.IsNullOrEmpty(reader["fBackTaxRate"].ToString()))
                    {
                        inventory.fBackTaxRate = Convert.ToDecimal(reader["fBackTaxRate"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["cCIQCode"].ToString()))
                    {
                        inventory.cCIQCode = Convert.ToString(reader["cCIQCode"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["cWGroupCode"].ToString()))
                    {
                        inventory.cWGroupCode = Convert.ToString(reader["cWGroupCode"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["cWUnit"].ToString()))
                    {
                        inventory.cWUnit = Convert.ToString(reader["cWUnit"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["fGrossW"].ToString()))
                    {
                        inventory.fGrossW = Convert.ToDecimal(reader["fGrossW"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["cVGroupCode"].ToString()))
                    {
                        inventory.cVGroupCode = Convert.ToString(reader["cVGroupCode"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["cVUnit"].ToString()))
                    {
                        inventory.cVUnit = Convert.ToString(reader["cVUnit"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["fLength"].ToString()))
                    {
                        inventory.fLength = Convert.ToDecimal(reader["fLength"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["fWidth"].ToString()))
                    {
                        inventory.fWidth = Convert.ToDecimal(reader["fWidth"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["fHeight"].ToString()))
                    {
                        inventory.fHeight = Convert.ToDecimal(reader["fHeight"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["iDTUCounter"].ToString()))
                    {
                        // iDTUCounter, iDTDCounter and iBatchCounter are integer parses. A NULL in
                        // any of them leaves the entity's current value in place.
                        inventory.iDTUCounter = Convert.ToInt32(reader["iDTUCounter"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["iDTDCounter"].ToString()))
                    {
                        inventory.iDTDCounter = Convert.ToInt32(reader["iDTDCounter"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["iBatchCounter"].ToString()))
                    {
                        inventory.iBatchCounter = Convert.ToInt32(reader["iBatchCounter"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["cShopUnit"].ToString()))
                    {
                        inventory.cShopUnit = Convert.ToString(reader["cShopUnit"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["cPurPersonCode"].ToString()))
                    {
                        inventory.cPurPersonCode = Convert.ToString(reader["cPurPersonCode"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["bImportMedicine"].ToString()))
                    {
                        inventory.bImportMedicine = Convert.ToInt32(reader["bImportMedicine"]);
                    }
                    if (!string.IsNullOrEmpty(reader["bFirstBusiMedicine"].ToString()))
                    {
                        inventory.bFirstBusiMedicine = Convert.ToInt32(reader["bFirstBusiMedicine"]);
                    }
                    if (!string.IsNullOrEmpty(reader["bForeExpland"].ToString()))
                    {
                        inventory.bForeExpland = Convert.ToInt32(reader["bForeExpland"]);
                    }
                    if (!string.IsNullOrEmpty(reader["cInvPlanCode"].ToString()))
                    {
                        inventory.cInvPlanCode = Convert.ToString(reader["cInvPlanCode"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["fConvertRate"].ToString()))
                    {
                        inventory.fConvertRate = Convert.ToDecimal(reader["fConvertRate"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["dReplaceDate"].ToString()))
                    {
                        // dReplaceDate follows the same date round trip as the other date columns.
                        inventory.dReplaceDate = Convert.ToDateTime(reader["dReplaceDate"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["bInvModel"].ToString()))
                    {
                        inventory.bInvModel = Convert.ToInt32(reader["bInvModel"]);
                    }
                    if (!string.IsNullOrEmpty(reader["bKCCutMantissa"].ToString()))
                    {
                        inventory.bKCCutMantissa = Convert.ToInt32(reader["bKCCutMantissa"]);
                    }
                    if (!string.IsNullOrEmpty(reader["bReceiptByDT"].ToString()))
                    {
                        inventory.bReceiptByDT = Convert.ToInt32(reader["bReceiptByDT"]);
                    }
                    if (!string.IsNullOrEmpty(reader["iImpTaxRate"].ToString()))
                    {
                        inventory.iImpTaxRate = Convert.ToDecimal(reader["iImpTaxRate"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["iExpTaxRate"].ToString()))
                    {
                        inventory.iExpTaxRate = Convert.ToDecimal(reader["iExpTaxRate"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["bExpSale"].ToString()))
                    {
                        inventory.bExpSale = Convert.ToInt32(reader["bExpSale"]);
                    }
                    if (!string.IsNullOrEmpty(reader["iDrawBatch"].ToString()))
                    {
                        // iDrawBatch is read as a decimal despite its i prefix.
                        inventory.iDrawBatch = Convert.ToDecimal(reader["iDrawBatch"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["bCheckBSATP"].ToString()))
                    {
                        inventory.bCheckBSATP = Convert.ToInt32(reader["bCheckBSATP"]);
                    }
                    if (!string.IsNullOrEmpty(reader["cInvProjectCode"].ToString()))
                    {
                        inventory.cInvProjectCode = Convert.ToString(reader["cInvProjectCode"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["iTestRule"].ToString()))
                    {
                        inventory.iTestRule = Convert.ToString(reader["iTestRule"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["cRuleCode"].ToString()))
                    {
                        inventory.cRuleCode = Convert.ToString(reader["cRuleCode"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["bCheckFree1"].ToString()))
                    {
                        // bCheckFree1 to bCheckFree10 are parsed from text, like the other *Free
                        // groups, so each must print as integer text.
                        inventory.bCheckFree1 = Convert.ToInt32(reader["bCheckFree1"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["bCheckFree2"].ToString()))
                    {
                        inventory.bCheckFree2 = Convert.ToInt32(reader["bCheckFree2"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["bCheckFree3"].ToString()))
                    {
                        inventory.bCheckFree3 = Convert.ToInt32(reader["bCheckFree3"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["bCheckFree4"].ToString()))
                    {
                        inventory.bCheckFree4 = Convert.ToInt32(reader["bCheckFree4"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["bCheckFree5"].ToString()))
                    {
                        inventory.bCheckFree5 = Convert.ToInt32(reader["bCheckFree5"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["bCheckFree6"].ToString()))
                    {
                        inventory.bCheckFree6 = Convert.ToInt32(reader["bCheckFree6"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["bCheckFree7"].ToString()))
                    {
                        inventory.bCheckFree7 = Convert.ToInt32(reader["bCheckFree7"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["bCheckFree8"].ToString()))
                    {
                        inventory.bCheckFree8 = Convert.ToInt32(reader["bCheckFree8"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["bCheckFree9"].ToString()))
                    {
                        inventory.bCheckFree9 = Convert.ToInt32(reader["bCheckFree9"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["bCheckFree10"].ToString()))
                    {
                        inventory.bCheckFree10 = Convert.ToInt32(reader["bCheckFree10"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["bBomMain"].ToString()))
                    {
                        // bBomMain is the column that SelectBomByCreate filters on with the value
                        // '1'. Here it is converted from the value, not from its text.
                        inventory.bBomMain = Convert.ToInt32(reader["bBomMain"]);
                    }
                    if (!string.IsNullOrEmpty(reader["bBomSub"].ToString()))
                    {
                        inventory.bBomSub = Convert.ToInt32(reader["bBomSub"]);
                    }
                    if (!string.IsNullOrEmpty(reader["bProductBill"].ToString()))
                    {
                        inventory.bProductBill = Convert.ToInt32(reader["bProductBill"]);
                    }
                    if (!string.IsNullOrEmpty(reader["iCheckATP"].ToString()))
                    {
                        // iCheckATP is kept as a string, while iInvATPId below it is parsed as an
                        // Int32.
                        inventory.iCheckATP = Convert.ToString(reader["iCheckATP"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["iInvATPId"].ToString()))
                    {
                        inventory.iInvATPId = Convert.ToInt32(reader["iInvATPId"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["iPlanTfDay"].ToString()))
                    {
                        // iPlanTfDay and iOverlapDay are each parsed as an Int32 from their text.
                        inventory.iPlanTfDay = Convert.ToInt32(reader["iPlanTfDay"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["iOverlapDay"].ToString()))
                    {
                        inventory.iOverlapDay = Convert.ToInt32(reader["iOverlapDay"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["bPiece"].ToString()))
                    {
                        inventory.bPiece = Convert.ToInt32(reader["bPiece"]);
                    }
                    if (!string.IsNullOrEmpty(reader["bSrvItem"].ToString()))
                    {
                        inventory.bSrvItem = Convert.ToInt32(reader["bSrvItem"]);
                    }
                    if (!string.IsNullOrEmpty(reader["bSrvFittings"].ToString()))
                    {
                        inventory.bSrvFittings = Convert.ToInt32(reader["bSrvFittings"]);
                    }
                    if (!string.IsNullOrEmpty(reader["fMaxSupply"].ToString()))
                    {
                        // fMaxSupply and fMinSplit are read as decimals.
                        inventory.fMaxSupply = Convert.ToDecimal(reader["fMaxSupply"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["fMinSplit"].ToString()))
                    {
                        inventory.fMinSplit = Convert.ToDecimal(reader["fMinSplit"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["bSpecialOrder"].ToString()))
                    {
                        inventory.bSpecialOrder = Convert.ToInt32(reader["bSpecialOrder"]);
                    }
                    if (!string.IsNullOrEmpty(reader["bTrackSaleBill"].ToString()))
                    {
                        // This is the last column copied. Anything the entity has beyond this list
                        // keeps whatever value the caller set.
                        inventory.bTrackSaleBill = Convert.ToInt32(reader["bTrackSaleBill"]);
                    }
                }
                catch (Exception e)
                {
                    // Closing here releases the reader before the exception leaves the method.
                    // Without this line, a failed conversion would leave the reader open.
                    reader.Close();
                    // Rethrows the caught exception to the caller. By this point the entity
                    // already holds every field assigned before the failing column.
                    throw e;
                }
            }
            // Reached both after a successful copy and when no row matched, so every path that
            // does not throw closes the reader.
            reader.Close();
            // Returns the same object that was passed in, now filled in place, so the caller's own
            // reference sees the same data.
            return inventory;
        }
        #endregion


        /// <summary>
        /// 根据基础信息库存存货档案数据
        /// </summary>
        /// <param name="cInvCode"></param>
        /// <returns></returns>
        public DataTable SelectInventory(string cInvCode)
        {
            Hashtable hashTable = new Hashtable();

            // The key cInvCode must match the @cInvCode name used in the query.
            hashTable["cInvCode"] = cInvCode;

            // The LEFT JOINs keep the Inventory row even when Inventory_Sub or bas_part has no
            // matching code; the columns from the missing table are then NULL. If either joined
            // table held several rows for one code, the Inventory row would appear once per match.
            string sql = @"SELECT * FROM Inventory a LEFT JOIN Inventory_Sub b ON a.cInvCode=b.cInvSubCode left join bas_part c on a.cInvCode=c.InvCode 
                                  WHERE a.cInvCode=@cInvCode";
            // The result is returned as a DataTable and is not mapped to entities.
            return dal.SelectCommand(sql, hashTable);
        }


        /// <summary>
        /// 添加存货档案数据
        /// </summary>
        /// <param name="material"></param>
        /// <returns></returns>
        public int InsertMaterial(Materal material)
        {
            // Both helper logic objects are created on each call and receive myTrans, so all three
            // inserts go through the same Trans object.
            Inventory_SubLogic subLogic = new Inventory_SubLogic();
            bas_partLogic bas_Part = new bas_partLogic();
            int row = 0;
            // The using block disposes myTrans on every way out of the method, including the early
            // returns after a commit or rollback.
            using (Trans myTrans = new Trans())
            {
                try
                {
                    // Inventory is written first. Inventory_Sub and bas_part are written only if
                    // each earlier insert reports at least one row.
                    row = InsertCommand(material.Inventory_U8, myTrans);

                    if (row > 0)
                    {
                        // A zero count here rolls back through myTrans, which also covers the
                        // Inventory insert made just before.
                        row = subLogic.InsertCommand(material.Inventory_Sub, myTrans);
                        if (row > 0)
                        {
                            // This is the last of the three inserts. Only when it also affects a
                            // row is the transaction committed.
                            row = bas_Part.InsertCommand(material.bas_paet, myTrans);
                            if (row > 0)
                            {
                                // The only commit point, reached after all three counts are
                                // positive. The method then returns 1, not a row count.
                                dbTrans.TransCommit(myTrans);
                                return 1;
                            }
                            else
                            {
                                // bas_part affected no row, so the two earlier inserts are rolled
                                // back with it.
                                dbTrans.TransRollBack(myTrans);
                                return 0;
                            }
                        }
                        else
                        {
                            // Inventory_Sub affected no row, so the Inventory insert is rolled
                            // back and bas_part is never attempted.
                            dbTrans.TransRollBack(myTrans);
                            return 0;
                        }
                    }
                    else
                    {
                        // Reached when the Inventory insert affects no row. Neither of the other
                        // tables has been written yet.
                        dbTrans.TransRollBack(myTrans);
                        return 0;
                    }

                }
                catch
                {
                    // An exception from any of the three inserts is caught, rolled back and
                    // reported as 0. This is the same value a zero-row step returns, so the return
                    // value alone does not separate the two cases.
                    dbTrans.TransRollBack(myTrans);
                    return 0;
                }
            }
        }

        /// <summary>
        /// 删除存货档案
        /// </summary>
        /// <param name="invCode"></param>
        /// <returns></returns>
        public int DeleteMateral(string invCode)
        {
            Hashtable hashTable = new Hashtable();
            // One parameter table serves all three DELETE statements, since each of them uses
            // @code.
            hashTable["code"] = invCode;
            int row = 0;
            string sql = string.Empty;
            // No try/catch surrounds these statements. An exception therefore leaves the method
            // after the using block disposes myTrans, with neither TransCommit nor TransRollBack
            // called.
            using (Trans myTrans = new Trans())
            {
                // Deletion runs Inventory first, then Inventory_Sub, then bas_part, the same order
                // as the inserts.
                sql = "delete from Inventory where cInvCode=@code";
                row = dal.DeleteCommand(sql, hashTable, myTrans);
                // Each later delete needs the earlier one to remove at least one row. A code
                // present in Inventory but missing from Inventory_Sub or bas_part is therefore
                // rolled back, and the method returns 0 with nothing deleted.
                if (row > 0)
                {
                    sql = "delete from Inventory_Sub where cInvSubCode=@code";
                    row = dal.DeleteCommand(sql, hashTable, myTrans);
                    if (row > 0)
                    {
                        sql = "delete from bas_part where InvCode=@code";
                        row = dal.DeleteCommand(sql, hashTable, myTrans);
                        if (row > 0)
                        {
                            // Commits only after all three tables each lost at least one row, then
                            // returns 1 rather than the total row count.
                            dbTrans.TransCommit(myTrans);
                            return 1;
                        }
                        else
                        {
                            // bas_part had no row for this code, so the deletes from Inventory and
                            // Inventory_Sub are rolled back.
                            dbTrans.TransRollBack(myTrans);
                            return 0;
                        }
                    }
                    else
                    {
                        // Inventory_Sub had no row for this code, so the Inventory delete is
                        // rolled back and bas_part is never touched.
                        dbTrans.TransRollBack(myTrans);
                        return 0;
                    }
                }
                else
                {
                    // A code not found in Inventory returns 0 without running the other two
                    // deletes.
                    dbTrans.TransRollBack(myTrans);
                    return 0;
                }
            }
        }


        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="material"></param>
        /// <returns></returns>
        public int UpdateMaterial(Materal material)
        {
            int row = 0;
            using (Trans myTrans = new Trans())
            {
                try
                {
                    // Each table is updated by UpdateBycInvCode, keyed on its own code column:
                    // cInvCode in Inventory, cInvSubCode in Inventory_Sub and InvCode in bas_part.
                    // These are the same columns that the join and the delete statements link on.
                    row = UpdateBycInvCode(material.Inventory_U8, "Inventory", "cInvCode");
                    if (row > 0)
                    {
                        // This runs only when the Inventory update reported a positive count.
                        row = UpdateBycInvCode(material.Inventory_Sub, "Inventory_Sub", "cInvSubCode");
                        if (row > 0)
                        {
                            // bas_part is updated last, keyed on InvCode, and only after both
                            // earlier updates reported rows.
                            row = UpdateBycInvCode(material.bas_paet, "bas_part", "InvCode");
                            if (row > 0)
                            {
                                // Returns 1 only when all three updates report a positive count.
                                // An entity whose key matches no row stops the chain, as does one
                                // that flags no properties.
                                dbTrans.TransCommit(myTrans);
                                return 1;
                            }
                            else
                            {
                                dbTrans.TransRollBack(myTrans);
                                return 0;
                            }
                        }
                        else
                        {
                            dbTrans.TransRollBack(myTrans);
                            return 0;
                        }
                    }
                    else
                    {
                        dbTrans.TransRollBack(myTrans);
                        return 0;
                    }
                }
                catch
                {
                    // Any exception raised while building or running the three statements is
                    // turned into a return value of 0.
                    dbTrans.TransRollBack(myTrans);
                    return 0;
                }

            }

        }


        #region  更新存货档案数据
        /// <summary>
        /// 更新存货档案数据
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="tableName"></param>
        /// <param name="where"></param>
        /// <returns></returns>
        private int UpdateBycInvCode(object obj, string tableName, string where)
        {
            System.Collections.Hashtable hashTable = new System.Collections.Hashtable();

            // GetProperties does not return properties in any guaranteed order. The column order
            // in the SET list may therefore vary, which does not change what is updated.
            System.Reflection.PropertyInfo[] propertys = obj.GetType().GetProperties();

            StringBuilder sql = new StringBuilder();

            // The table name is appended as text, not as a parameter. Only fixed table names are
            // passed in from UpdateMaterial.
            sql.Append("Update ").Append(tableName).Append(" set ");
            // Counts the columns already written, so that a comma goes before every column after
            // the first.
            int fieldIndex = 0;

            // At least one property must be flagged for the SET list to have any columns. With
            // none flagged, the text runs straight from "set" to "where".
            for (int i = 0; i < propertys.Length; i++)
            {
                // A property is written only when the entity has a private instance field named
                // _isNull followed by the property name, and that field converts to true. Worked
                // example: with cInvCode and cInvName flagged and iTaxRate not, the text becomes
                // "Update Inventory set cInvCode = @cInvCode,cInvName = @cInvName where
                // cInvCode=@cInvCode".
                if (IsSetValue(obj.GetType().GetField("_isNull" + propertys[i].Name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), obj))
                {
                    if (fieldIndex > 0)
                    {
                        sql.Append(",");
                    }
                    // Property names are used directly as column and parameter names, so every
                    // flagged property must match a column of the target table.
                    sql.Append(propertys[i].Name);
                    sql.Append(" = @").Append(propertys[i].Name);
                    // GetValue reads the property's current value. The Hashtable key has no @,
                    // which matches the key style of every other query in this class.
                    hashTable[propertys[i].Name] = (propertys[i].GetValue(obj, null));
                    fieldIndex++;
                }
            }
            // The WHERE parameter reuses the Hashtable entry of the property that has the key
            // column's name. That property must itself be flagged for @ plus the key name to have
            // a value, and it also appears in the SET list, where it assigns the key its own
            // value.
            sql.Append(" where  " + where + "=@" + where);

            string strSql = sql.ToString();

            // Uses the BaseDal overload that takes SQL text and parameters, with no Trans
            // argument.
            int result = dal.UpdateCommand(strSql, hashTable);

            // UpdateMaterial uses this affected-row count to decide whether to go on to the next
            // table.
            return result;
        }
        #endregion

        /// <summary>
        /// 判断字段值是否为空
        /// </summary>
        /// <param name="info"></param>
        /// <param name="obj"></param>
        /// <returns></returns>
        private bool IsSetValue(FieldInfo info, object obj)
        {
            // A missing flag field means the property is treated as not set, so it never enters
            // the SET list.
            if (info == null)
            {
                return false;
            }
            else
            {
                // Convert.ToBoolean takes the field's value as an object: a bool true gives true,
                // a null value gives false, and a non-zero number also gives true.
                if (Convert.ToBoolean(info.GetValue(obj)))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }


        /// <summary>
        /// 根据物料编码模糊查询物料Bom表数据
        /// </summary>
        /// <param name="strCode"></param>
        /// <param name="strName"></param>
        /// <returns></returns>
        public DataTable SelectBomByCreate(string strCode, string strName)
        {
            Hashtable hashTable = new Hashtable();
            // strCode and strName are bound as parameters, and the wildcards are added in SQL. Any
            // % or _ that a caller includes therefore also acts as a LIKE pattern character.
            hashTable["ccode"] = strCode;
            hashTable["cName"] = strName;

            // cInvCCode must start with strCode, strName must appear anywhere in cInvName or
            // cInvCode, and bBomMain must equal '1'. Worked example: for strCode "01" and strName
            // "ab", a row with cInvCCode "0102" and cInvName "cab" matches. An empty strName
            // becomes '%%', which matches any non-NULL name or code.
            string sql = @"select cInvCode,cInvAddCode,cInvName,cInvStd,cInvCCode,dSDate,dEDate from Inventory
            where cInvCCode like @ccode+'%' and (cInvName like '%'+@cName+'%' or cInvCode like '%'+@cName+'%') AND bBomMain ='1'";
            // Firebird joins strings with || rather than +, so the same filter is rewritten for
            // that configuration. The selected columns and conditions are otherwise identical.
            if (global::SQLServer.Session.Session.GetcfgType == "Firebird")
            {
                sql = @"select cInvCode,cInvAddCode,cInvName,cInvStd,cInvCCode,dSDate,dEDate from Inventory
            where cInvCCode like @ccode || '%' and (cInvName like '%' || @cName || '%' or cInvCode like '%' || @cName || '%') AND bBomMain ='1'";
            }
            // Returns only the seven listed columns, not the full Inventory row that
            // SelectInventory returns.
            return dal.SelectCommand(sql, hashTable);
        }

    }
}
