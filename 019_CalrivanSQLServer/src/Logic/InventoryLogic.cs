/*
 * Reads and writes the Inventory table and its product-structure lookups through one shared
 * BaseDal, building each SQL statement with named parameters held in a Hashtable. Many queries
 * check the session's configured database type and, for Firebird, switch to an equivalent
 * statement. That statement uses || concatenation, FIRST instead of TOP, a quoted Position table
 * and a recursive CTE in place of a table-variable loop. SelectCommandReader fills a
 * caller-supplied entity column by column from one row. UpdateBycInvCode goes the other way, using
 * reflection over private flag fields to choose which properties enter the SET list.
 * SelectInventoryForView and SelectInventoryCount apply the same joins and filter, so the count
 * matches the rows the paged query walks through.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using Calrivan.SQLServer.Dal;
using System.Collections;
using Calrivan.SQLServer.Entity;
using System.Reflection;

namespace Calrivan.SQLServer.Logic
{
    public class InventoryLogic
    {
        /// <summary>
        /// The single data-access object every method goes through; it is created with the instance
        /// and never replaced.
        /// </summary>
        BaseDal dal = new BaseDal();

        /// <summary>
        /// 插入
        /// </summary>
        public int InsertCommand(InventoryEntity inventory)
        {
            // Hands the whole entity and the table name to the data layer's generic insert; the
            // two trailing nulls are passed through as given, and the int result is returned
            // unchanged.
            return this.dal.InsertCommand(inventory, "Inventory", null, null);
        }

        /// <summary>
        /// 更新
        /// </summary>
        public int UpdateCommand(InventoryEntity inventory)
        {
            // Generic update of the Inventory row from the entity. How the row is keyed is decided
            // inside the data layer, unlike UpdateBycInvCode below, which writes its own WHERE on
            // cInvCode.
            return this.dal.UpdateCommand(inventory, "Inventory");
        }

        /// <summary>
        /// 根据存货编码读取存货实体
        /// </summary>
        /// <param name="inventory">要填充的存货实体</param>
        /// <param name="strcode">存货编码</param>
        /// <returns>填充后的存货实体</returns>
        public InventoryEntity SelectCommandReader(InventoryEntity inventory, string strcode)
        {
            // The key icode matches the @icode placeholder in the statement, so the code is bound
            // as a parameter rather than pasted into the text.
            Hashtable ht = new Hashtable();
            ht["icode"] = strcode;
            string strsql = "select * from Inventory where cInvCode=@icode";
            //返回的是数据阅读器
            System.Data.Common.DbDataReader reader = this.dal.SelectCommandReader(strsql, ht);
            //读取数据
            if (reader.Read())
            {
                // Only the first row is read; any further rows the query returns are ignored.
                // Every assignment below follows one pattern: read the column and assign it only
                // if its text form is non-empty.
                try
                {
                    // A database NULL arrives as DBNull, whose ToString is empty, so null columns
                    // are skipped and the entity keeps whatever value the caller put in that
                    // property; a column holding an empty string is skipped the same way.
                    if (!string.IsNullOrEmpty(reader["cInvCode"].ToString()))
                    {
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
                    // Flag columns are unboxed straight to bool, so the column must come back as a
                    // boolean value: true becomes 1 and false becomes 0 in the entity's integer
                    // property. Any other type makes the cast throw, and the catch below then
                    // closes the reader and rethrows.
                    if (!string.IsNullOrEmpty(reader["bSale"].ToString()))
                    {
                        inventory.bSale = (bool)reader["bSale"] ? 1 : 0;
                    }
                    if (!string.IsNullOrEmpty(reader["bPurchase"].ToString()))
                    {
                        inventory.bPurchase = (bool)reader["bPurchase"] ? 1 : 0;
                    }
                    if (!string.IsNullOrEmpty(reader["bSelf"].ToString()))
                    {
                        inventory.bSelf = (bool)reader["bSelf"] ? 1 : 0;
                    }
                    if (!string.IsNullOrEmpty(reader["bComsume"].ToString()))
                    {
                        inventory.bComsume = (bool)reader["bComsume"] ? 1 : 0;
                    }
                    if (!string.IsNullOrEmpty(reader["bProducing"].ToString()))
                    {
                        inventory.bProducing = (bool)reader["bProducing"] ? 1 : 0;
                    }
                    if (!string.IsNullOrEmpty(reader["bService"].ToString()))
                    {
                        inventory.bService = (bool)reader["bService"] ? 1 : 0;
                    }
                    if (!string.IsNullOrEmpty(reader["bAccessary"].ToString()))
                    {
                        inventory.bAccessary = (bool)reader["bAccessary"] ? 1 : 0;
                    }
                    if (!string.IsNullOrEmpty(reader["iTaxRate"].ToString()))
                    {
                        // Numeric columns make a round trip through text: the decimal is printed
                        // and reparsed in the current culture, so a stored 13.00 comes back as
                        // 13.00 in iTaxRate.
                        inventory.iTaxRate = Convert.ToDecimal(reader["iTaxRate"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["iInvWeight"].ToString()))
                    {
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
                    if (!string.IsNullOrEmpty(reader["cInvABC"].ToString()))
                    {
                        inventory.cInvABC = Convert.ToString(reader["cInvABC"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["bInvQuality"].ToString()))
                    {
                        inventory.bInvQuality = (bool)reader["bInvQuality"] ? 1 : 0;
                    }
                    if (!string.IsNullOrEmpty(reader["bInvBatch"].ToString()))
                    {
                        inventory.bInvBatch = (bool)reader["bInvBatch"] ? 1 : 0;
                    }
                    if (!string.IsNullOrEmpty(reader["bInvEntrust"].ToString()))
                    {
                        inventory.bInvEntrust = (bool)reader["bInvEntrust"] ? 1 : 0;
                    }
                    if (!string.IsNullOrEmpty(reader["bInvOverStock"].ToString()))
                    {
                        inventory.bInvOverStock = (bool)reader["bInvOverStock"] ? 1 : 0;
                    }
                    if (!string.IsNullOrEmpty(reader["dSDate"].ToString()))
                    {
                        // Dates also make a round trip through text in the current culture, parsed
                        // back from the DateTime's ToString output.
                        inventory.dSDate = Convert.ToDateTime(reader["dSDate"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["dEDate"].ToString()))
                    {
                        inventory.dEDate = Convert.ToDateTime(reader["dEDate"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["bFree1"].ToString()))
                    {
                        inventory.bFree1 = (bool)reader["bFree1"] ? 1 : 0;
                    }
                    if (!string.IsNullOrEmpty(reader["bFree2"].ToString()))
                    {
                        inventory.bFree2 = (bool)reader["bFree2"] ? 1 : 0;
                    }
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
                        // Integer properties are parsed with Convert.ToInt32, which accepts text
                        // such as 42 but throws on 42.5, so these columns must hold whole numbers.
                        inventory.I_id = Convert.ToInt32(reader["I_id"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["bInvType"].ToString()))
                    {
                        inventory.bInvType = (bool)reader["bInvType"] ? 1 : 0;
                    }
                    if (!string.IsNullOrEmpty(reader["iInvMPCost"].ToString()))
                    {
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
                        inventory.bFree3 = (bool)reader["bFree3"] ? 1 : 0;
                    }
                    if (!string.IsNullOrEmpty(reader["bFree4"].ToString()))
                    {
                        inventory.bFree4 = (bool)reader["bFree4"] ? 1 : 0;
                    }
                    if (!string.IsNullOrEmpty(reader["bFree5"].ToString()))
                    {
                        inventory.bFree5 = (bool)reader["bFree5"] ? 1 : 0;
                    }
                    if (!string.IsNullOrEmpty(reader["bFree6"].ToString()))
                    {
                        inventory.bFree6 = (bool)reader["bFree6"] ? 1 : 0;
                    }
                    if (!string.IsNullOrEmpty(reader["bFree7"].ToString()))
                    {
                        inventory.bFree7 = (bool)reader["bFree7"] ? 1 : 0;
                    }
                    if (!string.IsNullOrEmpty(reader["bFree8"].ToString()))
                    {
                        inventory.bFree8 = (bool)reader["bFree8"] ? 1 : 0;
                    }
                    if (!string.IsNullOrEmpty(reader["bFree9"].ToString()))
                    {
                        inventory.bFree9 = (bool)reader["bFree9"] ? 1 : 0;
                    }
                    if (!string.IsNullOrEmpty(reader["bFree10"].ToString()))
                    {
                        inventory.bFree10 = (bool)reader["bFree10"] ? 1 : 0;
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
                        inventory.bFixExch = (bool)reader["bFixExch"] ? 1 : 0;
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
                        // Some columns are copied into string properties and kept as text with no
                        // numeric parsing, exactly as the reader prints them.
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
                        inventory.bTrack = (bool)reader["bTrack"] ? 1 : 0;
                    }
                    if (!string.IsNullOrEmpty(reader["bSerial"].ToString()))
                    {
                        inventory.bSerial = (bool)reader["bSerial"] ? 1 : 0;
                    }
                    if (!string.IsNullOrEmpty(reader["bBarCode"].ToString()))
                    {
                        inventory.bBarCode = (bool)reader["bBarCode"] ? 1 : 0;
                    }
                    if (!string.IsNullOrEmpty(reader["iId"].ToString()))
                    {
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
                    if (!string.IsNullOrEmpty(reader["cInvDefine11"].ToString()))
                    {
                        // The define columns do not share one type: 1 to 10 are text, 11 and 12
                        // parse as Int32, 13 and 14 as decimal, and 15 and 16 as DateTime, so each
                        // needs its own conversion.
                        inventory.cInvDefine11 = Convert.ToInt32(reader["cInvDefine11"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["cInvDefine12"].ToString()))
                    {
                        inventory.cInvDefine12 = Convert.ToInt32(reader["cInvDefine12"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["cInvDefine13"].ToString()))
                    {
                        inventory.cInvDefine13 = Convert.ToDecimal(reader["cInvDefine13"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["cInvDefine14"].ToString()))
                    {
                        inventory.cInvDefine14 = Convert.ToDecimal(reader["cInvDefine14"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["cInvDefine15"].ToString()))
                    {
                        inventory.cInvDefine15 = Convert.ToDateTime(reader["cInvDefine15"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["cInvDefine16"].ToString()))
                    {
                        inventory.cInvDefine16 = Convert.ToDateTime(reader["cInvDefine16"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["iGroupType"].ToString()))
                    {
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
                        inventory.iFrequency = Convert.ToString(reader["iFrequency"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["iDays"].ToString()))
                    {
                        inventory.iDays = Convert.ToString(reader["iDays"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["dLastDate"].ToString()))
                    {
                        inventory.dLastDate = Convert.ToDateTime(reader["dLastDate"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["iWastage"].ToString()))
                    {
                        inventory.iWastage = Convert.ToDecimal(reader["iWastage"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["bSolitude"].ToString()))
                    {
                        inventory.bSolitude = (bool)reader["bSolitude"] ? 1 : 0;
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
                        inventory.bSpecialties = (bool)reader["bSpecialties"] ? 1 : 0;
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
                        inventory.bPropertyCheck = (bool)reader["bPropertyCheck"] ? 1 : 0;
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
                        inventory.bPromotSales = (bool)reader["bPromotSales"] ? 1 : 0;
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
                        inventory.iQTMethod = Convert.ToInt32(reader["iQTMethod"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["bProxyForeign"].ToString()))
                    {
                        inventory.bProxyForeign = (bool)reader["bProxyForeign"] ? 1 : 0;
                    }
                    if (!string.IsNullOrEmpty(reader["bSynchroBom"].ToString()))
                    {
                        // Unlike the neighbouring flag columns, bSynchroBom is copied as text
                        // instead of being cast to bool.
                        inventory.bSynchroBom = Convert.ToString(reader["bSynchroBom"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["bKCCutMantissa"].ToString()))
                    {
                        inventory.bKCCutMantissa = (bool)reader["bKCCutMantissa"] ? 1 : 0;
                    }
                    if (!string.IsNullOrEmpty(reader["bRequireGroup"].ToString()))
                    {
                        inventory.bRequireGroup = (bool)reader["bRequireGroup"] ? 1 : 0;
                    }
                    if (!string.IsNullOrEmpty(reader["cReplaceItemcode"].ToString()))
                    {
                        inventory.cReplaceItemcode = Convert.ToString(reader["cReplaceItemcode"].ToString());
                    }
                    if (!string.IsNullOrEmpty(reader["iMassType"].ToString()))
                    {
                        inventory.iMassType = Convert.ToString(reader["iMassType"].ToString());
                    }

                }
                catch (Exception exp)
                {
                    // Closes the reader before the exception leaves, because the normal close
                    // further down is not reached on this path; the same exception object is then
                    // thrown to the caller.
                    reader.Close();
                    throw exp;
                }
            }
            // Reached after a successful copy and also when Read found no row. A missing code is
            // not signalled: the caller gets its own object back unchanged.
            reader.Close();
            return inventory;
        }
        #region 其他

        /// <summary>
        /// 查询货位名称
        /// </summary>
        /// <returns>货位名称</returns>
        public string SelectPosition(string strPCode)
        {
            Hashtable ht = new Hashtable();
            ht["cCode"] = strPCode;
            string strsql = "select cPosName from Position where cPosCode=@cCode";
            // Only the Firebird text quotes the Position table name; the filter and the returned
            // column are otherwise identical.
            if (global::SQLServer.Session.Session.GetcfgType == "Firebird")
            {
                strsql = "select cPosName from \"Position\" where cPosCode=@cCode";
            }
            // Returns the single cPosName value as a string; what comes back when no position
            // matches is decided by the data layer.
            return this.dal.SelectCommandScalar(strsql, ht);
        }

        /// <summary>
        /// 查询存货档案
        /// </summary>
        public DataTable SelectInventory(string strCode, string strName)
        {
            Hashtable ht = new Hashtable();
            ht["ccode"] = strCode;
            ht["cName"] = strName;
            // Class code matches by prefix, and the keyword matches anywhere in name, code or
            // class code. With ccode 01 and cName bolt, an item in class 0102 named Hex bolt
            // passes, while class 0201 is excluded whatever its name. The parentheses make the
            // class test apply to all three ORs.
            string strsql = @"select cInvCode,cInvAddCode,cInvName,cInvStd,cInvCCode,dSDate,dEDate from Inventory
            where cInvCCode like @ccode+'%' and (cInvName like '%'+@cName+'%' or cInvCode like '%'+@cName+'%' or cInvCCode like  '%'+@cName+'%' )";
            if (global::SQLServer.Session.Session.GetcfgType == "Firebird")
            {
                // Same filter in Firebird syntax: string concatenation uses || where SQL Server
                // uses +, and nothing else changes.
                strsql = @"select cInvCode,cInvAddCode,cInvName,cInvStd,cInvCCode,dSDate,dEDate from Inventory
            where cInvCCode like @ccode || '%' and (cInvName like '%' || @cName || '%' or cInvCode like '%' || @cName || '%' or cInvCCode like '%' || @cName || '%')";
            }
            return this.dal.SelectCommand(strsql, ht);
        }

        /// <summary>
        /// 分页查询存货档案
        /// </summary>
        /// <param name="cInvCCode">存货分类编码</param>
        /// <param name="strName">查询关键字</param>
        /// <param name="pageNum">页码</param>
        /// <param name="count">每页条数</param>
        public DataTable SelectInventoryForView(string cInvCCode, string strName, int pageNum, int count)
        {
            Hashtable ht = new Hashtable();
            ht["cName"] = strName;
            ht["cInvCCode"] = cInvCCode;
            // Only the Firebird statement reads count and the end-of-page value as parameters,
            // casting them to integer because they are stored here as strings.
            ht["count"] = count.ToString();
            // pageNum is 1-based, and this entry holds count times pageNum, the end of the
            // requested page. With count 20 and pageNum 3 it is 60; the Firebird text subtracts
            // count to get back the number of rows to skip.
            ht["pageNum"] = (count * pageNum).ToString();

            // SQL Server paging: the outer TOP takes count rows, and the NOT IN subquery removes
            // the first count*(pageNum-1) codes in cInvCode order under the same filter. With
            // count 20 and pageNum 3, the first 40 codes are excluded and rows 41 to 60 are
            // returned. For pageNum 1 the subquery is TOP 0 and excludes nothing. Both ORDER BY
            // clauses must stay on cInvCode so the excluded and returned sets line up.
            string strsql = "select TOP " + count + @" a.cVenCode, * from Inventory a 
                                  left join InventoryClass b on a.cInvCCode=b.cInvCCode
                                  left join Position c on a.cPosition=c.cPosCode
                                  left join Vendor d on a.cVenCode=d.cVenCode
                                  left join ComputationUnit e on a.cComUnitCode=e.cComunitCode
                                  left join ComputationGroup f on e.cGroupCode=f.cGroupCode
                                  left join Warehouse g on a.cDefWareHouse=g.cWhCode
            where  a.cInvCCode like @cInvCCode+'%' and (a.cInvName like '%'+@cName+'%' or a.cInvCode like '%'+@cName+'%' or a.cInvCCode like  '%'+@cName+'%' )
            and  (cInvCode NOT IN  (SELECT TOP " + (count) * (pageNum - 1) + @" cInvCode  FROM Inventory 
             where  cInvCCode like @cInvCCode+'%' and (cInvName like '%'+@cName+'%' or cInvCode like '%'+@cName+'%' or cInvCCode like  '%'+@cName+'%' )
            ORDER BY cInvCode))  ORDER BY cInvCode";
            // Firebird paging uses FIRST with the parameters. The subquery skips the end-of-page
            // value minus count, so count 20 and page 3 gives 60 - 20 = 40 excluded codes,
            // matching the SQL Server arithmetic.
            if (global::SQLServer.Session.Session.GetcfgType == "Firebird")
            {
                // Firebird 的保留字 Position 加引号；* 与其他列同选时逐表写出
                strsql = @"select first (cast(@count as integer)) a.cVenCode, a.*, b.*, c.*, d.*, e.*, f.*, g.* from Inventory a
                                  left join InventoryClass b on a.cInvCCode=b.cInvCCode
                                  left join ""Position"" c on a.cPosition=c.cPosCode
                                  left join Vendor d on a.cVenCode=d.cVenCode
                                  left join ComputationUnit e on a.cComUnitCode=e.cComunitCode
                                  left join ComputationGroup f on e.cGroupCode=f.cGroupCode
                                  left join Warehouse g on a.cDefWareHouse=g.cWhCode
            where a.cInvCCode like @cInvCCode || '%' and (a.cInvName like '%' || @cName || '%' or a.cInvCode like '%' || @cName || '%' or a.cInvCCode like '%' || @cName || '%')
            and (a.cInvCode not in (select first (cast(@pageNum as integer) - cast(@count as integer)) cInvCode from Inventory
             where cInvCCode like @cInvCCode || '%' and (cInvName like '%' || @cName || '%' or cInvCode like '%' || @cName || '%' or cInvCCode like '%' || @cName || '%')
            order by cInvCode)) order by a.cInvCode";
            }
            return this.dal.SelectCommand(strsql, ht);
        }

        /// <summary>
        /// Lists the parent items whose structure lines use cInvCode as a component. The keyword
        /// may appear in the parent's code, name or spec, in a line's csocode, or in the department
        /// name.
        /// </summary>
        public DataTable CheckUse(string cInvCode,string SearchKey, int pageNum, int count)
        {
            Hashtable ht = new Hashtable();
            ht["cInvCode"] = cInvCode;
            ht["SearchKey"] =SearchKey;
            ht["count"] = count.ToString();
            ht["pageNum"] = (count * pageNum).ToString();

            // Join path: a component row in ProductStructures points through iPId to its header in
            // ProductStructure. The header's cPSPCode gives the parent Inventory row and its
            // cDepCode gives the department; b.iAutoId identifies the header each row came from.
            string strsql = @"select  c.cInvCode,c.cInvName,c.cInvStd,a.csocode,d.cDepName,b.iAutoId,c.cInvCCode from ProductStructures a 
				                  left join ProductStructure b on a.iPId=b.iAutoId 
				                  left join Inventory c on b.cPSPCode=c.cInvCode
				                  left join Department d on b.cDepCode=d.cDepCode 
				                  where cPSCode =@cInvCode
                                  and (c.cInvCode like '%'+@SearchKey+'%' or c.cInvName like '%'+@SearchKey+'%' or c.cInvStd like '%'+@SearchKey+'%' or a.csocode like '%'+@SearchKey+'%' or d.cDepName like '%'+@SearchKey+'%')";
            // The Firebird version differs only in building the LIKE patterns with ||.
            if (global::SQLServer.Session.Session.GetcfgType == "Firebird")
            {
                strsql = @"select c.cInvCode,c.cInvName,c.cInvStd,a.csocode,d.cDepName,b.iAutoId,c.cInvCCode from ProductStructures a
                                  left join ProductStructure b on a.iPId=b.iAutoId
                                  left join Inventory c on b.cPSPCode=c.cInvCode
                                  left join Department d on b.cDepCode=d.cDepCode
                                  where cPSCode =@cInvCode
                                  and (c.cInvCode like '%' || @SearchKey || '%' or c.cInvName like '%' || @SearchKey || '%' or c.cInvStd like '%' || @SearchKey || '%' or a.csocode like '%' || @SearchKey || '%' or d.cDepName like '%' || @SearchKey || '%')";
            }
            return this.dal.SelectCommand(strsql, ht);
        }

        /// <summary>
        /// 得到条数
        /// </summary>
        /// <param name="cInvCCode">存货分类编码</param>
        /// <param name="strName">查询关键字</param>
        /// <returns>条数</returns>
        public int SelectInventoryCount(string cInvCCode, string strName)
        {
            Hashtable ht = new Hashtable();
            ht["cName"] = strName;
            ht["cInvCCode"] = cInvCCode;
            // Counts with exactly the joins and filter of the paged query, without its paging
            // clause. With 45 matches and a page size of 20, a caller dividing the two would need
            // three pages, the last holding 5 rows.
            string strsql = @"select COUNT(*) from Inventory a 
                                  left join InventoryClass b on a.cInvCCode=b.cInvCCode
                                  left join Position c on a.cPosition=c.cPosCode
                                  left join Vendor d on a.cVenCode=d.cVenCode
                                  left join ComputationUnit e on a.cComUnitCode=e.cComunitCode
                                  left join ComputationGroup f on e.cGroupCode=f.cGroupCode
                                  left join Warehouse g on a.cDefWareHouse=g.cWhCode
            where  a.cInvCCode like @cInvCCode+'%' and (a.cInvName like '%'+@cName+'%' or a.cInvCode like '%'+@cName+'%' or a.cInvCCode like  '%'+@cName+'%' )";
            if (global::SQLServer.Session.Session.GetcfgType == "Firebird")
            {
                // Firebird 的保留字 Position 加引号
                strsql = @"select COUNT(*) from Inventory a
                                  left join InventoryClass b on a.cInvCCode=b.cInvCCode
                                  left join ""Position"" c on a.cPosition=c.cPosCode
                                  left join Vendor d on a.cVenCode=d.cVenCode
                                  left join ComputationUnit e on a.cComUnitCode=e.cComunitCode
                                  left join ComputationGroup f on e.cGroupCode=f.cGroupCode
                                  left join Warehouse g on a.cDefWareHouse=g.cWhCode
            where a.cInvCCode like @cInvCCode || '%' and (a.cInvName like '%' || @cName || '%' or a.cInvCode like '%' || @cName || '%' or a.cInvCCode like '%' || @cName || '%')";
            }
            DataTable dt = this.dal.SelectCommand(strsql, ht);
            // COUNT(*) yields one row even when nothing matches, so row 0, column 0 exists here;
            // the value is read as text and parsed with int.Parse.
            return int.Parse(dt.Rows[0][0].ToString());
        }


        /// <summary>
        /// 根据存货分类查询存货档案
        /// </summary>
        public DataTable SelectInventoryByClass(string strName)
        {
            Hashtable ht = new Hashtable();
            ht["cName"] = strName;
            // Exact match on the class code, not the prefix match SelectInventory uses, so items
            // in subclasses such as 0102 under 01 are not returned. The key cName carries the
            // class code, and one statement serves every database type.
            string strsql = @"select cInvCode,cInvAddCode,cInvName,cInvStd,cInvCCode,dSDate,dEDate from Inventory
            where cInvCCode=@cName";
            return this.dal.SelectCommand(strsql, ht);
        }

        /// <summary>
        /// 查询存货档案
        /// </summary>
        public DataTable SelectInventoryByCode(string strCode)
        {
            Hashtable ht = new Hashtable();
            ht["cName"] = strCode;
            // The leading CASE turns f.iGroupType into a label: 0 gives the first text, 1 the
            // second and anything else the third. Because f is left joined, an item with no unit
            // group has NULL here, which fails both tests and also gets the third label.
            string strsql = @"select case when f.iGroupType=0 then '无换算' else (case when f.iGroupType=1 then '固定' else '浮动' end) end as iGroupName, * from Inventory a 
                                  left join InventoryClass b on a.cInvCCode=b.cInvCCode
                                  left join Position c on a.cPosition=c.cPosCode
                                  left join Vendor d on a.cVenCode=d.cVenCode
                                  left join ComputationUnit e on a.cComUnitCode=e.cComunitCode
                                  left join ComputationGroup f on e.cGroupCode=f.cGroupCode
                                  left join Warehouse g on a.cDefWareHouse=g.cWhCode where cInvCode=@cName";
            // Firebird casts each label to varchar(20) so the three CASE branches share one type;
            // the WHERE names a.cInvCode explicitly.
            if (global::SQLServer.Session.Session.GetcfgType == "Firebird")
            {
                // Firebird 的保留字 Position 加引号；* 与其他列同选时逐表写出
                strsql = @"select case when f.iGroupType=0 then cast('无换算' as varchar(20)) else (case when f.iGroupType=1 then cast('固定' as varchar(20)) else cast('浮动' as varchar(20)) end) end as iGroupName, a.*, b.*, c.*, d.*, e.*, f.*, g.* from Inventory a
                                  left join InventoryClass b on a.cInvCCode=b.cInvCCode
                                  left join ""Position"" c on a.cPosition=c.cPosCode
                                  left join Vendor d on a.cVenCode=d.cVenCode
                                  left join ComputationUnit e on a.cComUnitCode=e.cComunitCode
                                  left join ComputationGroup f on e.cGroupCode=f.cGroupCode
                                  left join Warehouse g on a.cDefWareHouse=g.cWhCode where a.cInvCode=@cName";
            }
            return this.dal.SelectCommand(strsql, ht);
        }

        public DataTable SelectInventoryForView(string ccode,string strName,string cInvCode)
        {
            Hashtable ht = new Hashtable();
            ht["cName"] = strName;
            ht["cInvCode"] = cInvCode;
            ht["ccode"] = ccode;
            // Builds the set of items above cInvCode. It starts with the item's direct parents,
            // then each pass adds the parents of any pid not yet listed as an id, until a pass
            // inserts nothing and @@rowcount is 0. Example: if C is used in B and B in A, @t gets
            // (B,C) then (A,B), and the final list leaves out C, B and A while still applying the
            // class prefix and keyword filters. Each row carries constant '1' quantities and the
            // default warehouse name.
            string strsql = @"declare @t table(pid nvarchar(50),id nvarchar(50))
                                  insert @t SELECT cPSPCode,cPSCode FROM ProductStructures WHERE cPSCode=@cInvCode   
                                  while @@rowcount > 0
                                  begin
                                    insert @t  select cPSPCode,cPSCode FROM ProductStructures a
                                    inner join @t b on a.cPSCode=b.pid WHERE a.cPSCode not in (select id from @t)	
                                 end
                                 SELECT a.cInvCode as cpscode,a.cInvName as cinvname,a.cInvStd as cinvstd,b.cComUnitName,
                                 '1' as ipsquantity,'1' AS tdqtyd,c.cWhName as cwhname,a.*
                                 FROM Inventory a 
                                 LEFT JOIN ComputationUnit b ON a.cComUnitCode=b.cComunitCode
                                 LEFT JOIN Warehouse c ON a.cDefWareHouse=c.cWhCode 
                                 WHERE cInvCode<>@cInvCode  and cInvCCode like @ccode+'%'  and (cInvName like '%'+@cName+'%' or cInvCode like '%'+@cName+'%')
                                 AND cInvCode NOT IN (select pid from @t)";
            // Firebird walks the same chain with a recursive CTE: the anchor takes the direct
            // parents, and each recursive step adds the parents of the previous step's pid.
            if (global::SQLServer.Session.Session.GetcfgType == "Firebird")
            {
                // 递归 CTE 逐级取上级存货
                strsql = @"with recursive t (pid, id) as (
                                  select cPSPCode, cPSCode from ProductStructures where cPSCode=@cInvCode
                                  union all
                                  select a.cPSPCode, a.cPSCode from ProductStructures a inner join t b on a.cPSCode=b.pid)
                                  select a.cInvCode as cpscode,a.cInvName as cinvname,a.cInvStd as cinvstd,b.cComUnitName,
                                  '1' as ipsquantity,'1' as tdqtyd,c.cWhName as cwhname,a.*
                                  from Inventory a
                                  left join ComputationUnit b on a.cComUnitCode=b.cComunitCode
                                  left join Warehouse c on a.cDefWareHouse=c.cWhCode
                                  where a.cInvCode<>@cInvCode and a.cInvCCode like @ccode || '%' and (a.cInvName like '%' || @cName || '%' or a.cInvCode like '%' || @cName || '%')
                                  and a.cInvCode not in (select pid from t)";
            }
            DataTable dt = this.dal.SelectCommand(strsql, ht);
             return dt;
        }

        /// <summary>
        /// 查询存货档案制造令查询
        /// </summary>
        public DataTable SelectBomByCreate(string strCode, string strName)
        {
            Hashtable ht = new Hashtable();
            ht["ccode"] = strCode;
            ht["cName"] = strName;
            // Same search as SelectInventory, except that the keyword does not test the class code
            // and only items flagged bSelf or bProxyForeign are listed; the flags are compared
            // with the text '1'.
            string strsql = @"select cInvCode,cInvAddCode,cInvName,cInvStd,cInvCCode,dSDate,dEDate from Inventory
            where cInvCCode like @ccode+'%' and (cInvName like '%'+@cName+'%' or cInvCode like '%'+@cName+'%') AND (bSelf='1' OR bProxyForeign='1')";
            if (global::SQLServer.Session.Session.GetcfgType == "Firebird")
            {
                strsql = @"select cInvCode,cInvAddCode,cInvName,cInvStd,cInvCCode,dSDate,dEDate from Inventory
            where cInvCCode like @ccode || '%' and (cInvName like '%' || @cName || '%' or cInvCode like '%' || @cName || '%') AND (bSelf='1' OR bProxyForeign='1')";
            }
            return this.dal.SelectCommand(strsql, ht);
        }

        /// <summary>
        /// 根据计量单位组编码查询
        /// </summary>
        /// <param name="cGroupCode"></param>
        /// <returns></returns>
        public DataTable SelectInventoryBycGroupCode(string cGroupCode)
        {
            // One statement serves every database type; all columns of the items in that unit
            // group are returned.
            Hashtable ht = new Hashtable { { "cGroupCode", cGroupCode } };
            string strsql = "SELECT * FROM Inventory WHERE cGroupCode=@cGroupCode";
            return this.dal.SelectCommand(strsql, ht);
        }

        /// <summary>
        /// 根据计量单位编码查找
        /// </summary>
        /// <param name="cComUnitCode">计量单位编码</param>
        public DataTable SelectInventoryByComUnitCode(string cComUnitCode)
        {
            // Returns every column for items using this unit code, again with one statement for
            // all database types.
            Hashtable ht = new Hashtable { { "cComUnitCode", cComUnitCode } };
            string sqlStr = "select * from Inventory  where cComUnitCode=@cComUnitCode";
            return dal.SelectCommand(sqlStr, ht);
        }

        /// <summary>
        /// 查找物料是否被使用
        /// </summary>
        /// <param name="cInvCode">存货编码</param>
        public bool SelecUseMaterial(string cInvCode)
        {
            Hashtable ht = new Hashtable();
            ht["cInvCode"] = cInvCode;
            // An item counts as used when its code appears as a component (cPSCode) in any
            // ProductStructures row. Rows are fetched whole and only their number is checked, so
            // one match is enough for true.
            string strsql = "select * from ProductStructures where cPSCode=@cInvCode";
            DataTable dt = this.dal.SelectCommand(strsql, ht);
            if (dt.Rows.Count > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 删除物料
        /// </summary>
        /// <param name="cInvCode">存货编码</param>
        public int DeleteMaterial(string cInvCode)
        {
            Hashtable ht = new Hashtable();
            ht["cInvCode"] = cInvCode;
            // Deletes by code without checking product structures itself; SelecUseMaterial is the
            // separate check. The result is the data layer's delete return.
            string strSql = "delete from  Inventory where cInvCode=@cInvCode";
            return this.dal.DeleteCommand(strSql, ht);
        }

        /// <summary>
        /// 物料字段显示
        /// </summary>
        public DataTable SelectColumn()
        {

            string strsql = "";
            // The displayed column list depends on the session's ERP name: for the named case the
            // dictionary key is invstock, and for any other name it is Inventory. Both branches
            // read the column set stored under a fixed user id, keep rows with bDisp = 1 and sort
            // by iColPos.
            switch (global::SQLServer.Session.Session.strErpName)
            {
                case "用友U8-ERP":
                    strsql = @"select a.* from AA_ColumnSet a left join AA_ColumnDic b on a.cFld=b.cFld 
                                  where b.cKey='invstock' and a.bDisp=1 and a.cKey='Inventory' and a.cUserId ='demo' 
                                  order by b.iColPos asc";
                    break;
                default:
                    strsql = @"select a.* from AA_ColumnSet a left join AA_ColumnDic b on a.cFld=b.cFld 
                                  where b.cKey='Inventory' and a.bDisp=1 and a.cKey='Inventory' and a.cUserId ='demo' 
                                  order by b.iColPos asc";
                    break;
            }
            // No parameters are needed, so the overload without a Hashtable is used.
            return this.dal.SelectCommand(strsql);
        }


        /// <summary>
        /// 更新信息（根据cInvCode）
        /// </summary>
        /// <param name="obj">存货实体</param>
        public int UpdateBycInvCode(InventoryEntity obj)
        {
            Hashtable ht = new Hashtable();
            // Every public property is considered, but a property enters the SET list only when
            // the entity has a private instance field named _isNull plus the property name and
            // that field converts to true. With only cInvCode and cInvName flagged, the text sets
            // both to their parameters, comma-separated, in the order GetProperties returns them,
            // followed by the WHERE on cInvCode.
            PropertyInfo[] info = obj.GetType().GetProperties();
            StringBuilder sb = new StringBuilder();
            sb.Append("Update ").Append("Inventory").Append(" set ");
            int j = 0;
            for (int i = 0; i < info.Length; i++)
            {
                // GetField runs on the runtime type with NonPublic and Instance flags, so a public
                // field of that name is not found and counts as unset.
                if (IsSetValue(obj.GetType().GetField(("_isNull" + info[i].Name), BindingFlags.Instance | BindingFlags.NonPublic), obj))
                {
                    // j counts the assignments already written, so a comma goes before every
                    // assignment but the first.
                    if (j > 0)
                    {
                        sb.Append(",");
                    }
                    sb.Append(info[i].Name);
                    sb.Append(" = @").Append(info[i].Name);
                    // The parameter key equals the property name, so each @Name placeholder finds
                    // its value; the value is taken as the property holds it.
                    ht[info[i].Name] = info[i].GetValue(obj, null);
                    j++;
                }
            }
            // The WHERE reads @cInvCode from the same table, which holds cInvCode only when its
            // own flag is set, so cInvCode must be flagged; that also writes cInvCode back to
            // itself. At least one flagged property is needed for the SET list to be non-empty.
            sb.Append(" where  cInvCode=@cInvCode");
            string strsql = sb.ToString();
            return dal.UpdateCommand(strsql, ht);
        }

        /// <summary>
        /// 判断字段值是否设置
        /// </summary>
        /// <param name="info">字段信息</param>
        /// <param name="obj">对象</param>
        /// <returns>设置返回true</returns>
        private bool IsSetValue(FieldInfo info, object obj)
        {
            // A property without a matching flag field is treated as not set rather than raising
            // an error.
            if (info == null)
            {
                return false;
            }
            // The flag's value goes through Convert.ToBoolean, so bool true marks the property,
            // and a null value yields false.
            return Convert.ToBoolean(info.GetValue(obj));
        }
        /// <summary>
        /// Reads the purchase and self-made flags plus a department for one item, choosing the
        /// structure table by the form of onlyTag.
        /// </summary>
        public DataTable SelectInfoByFile(string onlyTag, string cInvCode)
        {
            Hashtable ht = new Hashtable();
            ht["cInvCode"] = cInvCode;
            ht["onlyTag"] = onlyTag;
            string sqlStr = "";
            try
            { 
                // int.Parse serves only as a test. Text that parses as a 32-bit integer, such as
                // 123, selects the ProductStructures join on AutoID. Anything that throws, such as
                // ABC, null, or 2147483648, which overflows, falls to the catch and the
                // ProductStructure query on iAutoId. The parsed number is discarded, and onlyTag
                // is bound as the original string.
                int.Parse(onlyTag);
                // The WHERE tests b.AutoID, so despite the left join only items with a matching
                // structure row come back.
                sqlStr = @"select a.cInvCode, a.bPurchase,a.bSelf,c.cDepName from Inventory a 
                             left join ProductStructures b on a.cInvCode=b.cPSCode
                             left join Department c on b.cDepCode=c.cDepCode
                             where a.cInvCode=@cInvCode and  b.AutoID=@onlyTag";
            }
           catch
            {
                // Here the item is matched as the parent (cPSPCode) of a structure header rather
                // than as a component.
                sqlStr = @"select a.cInvCode, a.bPurchase,a.bSelf,c.cDepName from Inventory a 
                             left join ProductStructure b on a.cInvCode=b.cPSPCode
                             left join Department c on b.cDepCode=c.cDepCode
                             where a.cInvCode=@cInvCode and  b.iAutoId=@onlyTag";
            }
            // Both branches return the same four columns, so callers see one shape whichever table
            // was joined.
            return dal.SelectCommand(sqlStr, ht);

        }

        /// <summary>
        /// 查询MES存货物料
        /// </summary>
        public DataTable SelectMateralsByCode(string code)
        {
            Hashtable ht = new Hashtable();
            List<string> names = new List<string>();
            // The input is one comma-separated list. Each piece is trimmed of spaces, then of
            // single quotes, and bound as its own parameter. For A01, 'B02' the values A01 and B02
            // become code0 and code1. A null input is treated as an empty string and yields one
            // parameter.
            foreach (string item in (code ?? "").Split(','))
            {
                // Names come from the running count, so they stay unique even when the same code
                // appears twice.
                string name = "code" + names.Count;
                ht[name] = item.Trim().Trim('\'');
                names.Add("@" + name);
            }
            // Only the generated parameter names are joined into the text, giving in
            // (@code0,@code1) for two pieces; the values are never pasted in, and one statement
            // serves every database type.
            string sqlStr = "select * from Inventory a  left join ComputationUnit b on a.cComUnitCode=b.cComunitCode  where cInvCode in (" + string.Join(",", names) + ")";
            return dal.SelectCommand(sqlStr, ht);
        }
        #endregion
    }
}
