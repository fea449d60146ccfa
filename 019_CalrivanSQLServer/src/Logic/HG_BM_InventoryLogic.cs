/*
 * Reads and writes inventory rows of the table HG_BM_Inventory through one BaseDal object, which
 * is held in a field and created with each instance of the class. The insert and update methods
 * hand the entity and the fixed table name to that object and return its int result. The read
 * method builds a select statement from a condition the caller supplies and takes the first row.
 * It copies each column that is neither null nor empty onto the entity the caller passed in,
 * converting it to the property's kind, and returns that same entity. The reader is closed on both
 * the normal and the failure path, and the shown code requires no order among the three calls.
 */
namespace Calrivan.SQLServer.Logic
{
	using System;
    using System.Data.Common;
	using System.Data.SqlClient;

	using Calrivan.SQLServer.Dal;
	using Calrivan.SQLServer.Entity;
    using SQLServerDAL.Helper;

    /// <summary>
    /// class: HG_BM_InventoryLogic
    /// </summary>
    public class HG_BM_InventoryLogic
    {
        //数据库操作类对象
		BaseDal dal = new BaseDal();

		/// <summary>
		/// Function: InsertCommand
		/// </summary>
        /// <param name="hg_bm_inventory">数据列表 HG_BM_InventoryEntity对象</param>
		/// <returns>int</returns>
        public int InsertCommand(HG_BM_InventoryEntity hg_bm_inventory)
        {
            // Passes the entity and the fixed table name straight to the shared BaseDal. The
            // returned int is whatever that call returns, with no checking or translation here.
            // Any exception from the DAL reaches the caller unchanged, and this method assigns
            // nothing on the entity itself.
            return dal.InsertCommand(hg_bm_inventory, "HG_BM_Inventory");
        }
		/// <summary>
		/// Function: UpdateCommand
		/// </summary>
        /// <param name="hg_bm_inventory">数据列表 HG_BM_InventoryEntity对象</param>
		/// <returns>int</returns>
        public int UpdateCommand(HG_BM_InventoryEntity hg_bm_inventory)
        {
            // Mirrors InsertCommand: the same BaseDal object and the same table name, so both
            // writes target HG_BM_Inventory. Which row is updated and which columns are written is
            // decided inside BaseDal from the entity. This method adds no key or condition of its
            // own.
            return dal.UpdateCommand(hg_bm_inventory,"HG_BM_Inventory");
        }
        /// <summary>
        /// Fills the entity the caller passes in and returns that same object, so defaults the
        /// caller sets beforehand survive wherever a column comes back null or empty. The where
        /// text is appended verbatim after " where ", so it must be a complete SQL condition. For
        /// example, where = "cInvCode = 'A01'" produces select * from HG_BM_Inventory where
        /// cInvCode = 'A01', and null or "" selects the whole table.
        /// </summary>
        public HG_BM_InventoryEntity SelectCommandReader(HG_BM_InventoryEntity hg_bm_inventory, string where)
        {
            // The caller's where condition (none when empty) decides which rows come back.
            DbDataReader dbdr = dal.SelectCommandReader("select * from HG_BM_Inventory" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
            // Only the first row is consumed, and any further matching rows are ignored. With no
            // rows the block is skipped and the entity comes back exactly as passed in. The query
            // has no ORDER BY, so when several rows match, the server decides which one comes
            // first.
            if (dbdr.Read())
            {
                // Every column copy happens inside this try, so a failed lookup or conversion
                // still reaches the Close in the catch. Mapping runs top to bottom. When one
                // column fails, properties assigned above it are already overwritten on the
                // caller's object, and those below keep their earlier values.
                try
                {
                    // Every column follows the same pattern: the value is first turned into text.
                    // DBNull.ToString() gives an empty string, so a SQL NULL skips the assignment
                    // and leaves the property as it was. An empty varchar is skipped the same way,
                    // so an empty string in the table never overwrites a value already on the
                    // entity. A column name absent from the result set makes the reader's indexer
                    // throw.
                    if(!string.IsNullOrEmpty(dbdr["cInvCode"].ToString()))                   
                    hg_bm_inventory.cInvCode = Convert.ToString(dbdr["cInvCode"].ToString());
                    if(!string.IsNullOrEmpty(dbdr["cInvAddCode"].ToString()))                   
                    hg_bm_inventory.cInvAddCode = Convert.ToString(dbdr["cInvAddCode"].ToString());
                    if(!string.IsNullOrEmpty(dbdr["cInvName"].ToString()))                   
                    hg_bm_inventory.cInvName = Convert.ToString(dbdr["cInvName"].ToString());
                    if(!string.IsNullOrEmpty(dbdr["cInvStd"].ToString()))                   
                    hg_bm_inventory.cInvStd = Convert.ToString(dbdr["cInvStd"].ToString());
                    if(!string.IsNullOrEmpty(dbdr["cInvCCode"].ToString()))                   
                    hg_bm_inventory.cInvCCode = Convert.ToString(dbdr["cInvCCode"].ToString());
                    // MT_ID is parsed from its text form, unlike the b-prefixed flags below, which
                    // convert the raw value. An integer column gives text such as "42", which
                    // parses back to 42.
                    if(!string.IsNullOrEmpty(dbdr["MT_ID"].ToString()))                   
                    hg_bm_inventory.MT_ID = Convert.ToInt32(dbdr["MT_ID"].ToString());
                    if(!string.IsNullOrEmpty(dbdr["cVenCode"].ToString()))                   
                    hg_bm_inventory.cVenCode = Convert.ToString(dbdr["cVenCode"].ToString());
                    if(!string.IsNullOrEmpty(dbdr["cReplaceItem"].ToString()))                   
                    hg_bm_inventory.cReplaceItem = Convert.ToString(dbdr["cReplaceItem"].ToString());
                    if(!string.IsNullOrEmpty(dbdr["cPosition"].ToString()))                   
                    hg_bm_inventory.cPosition = Convert.ToString(dbdr["cPosition"].ToString());
                    // The b-prefixed flags are converted to Int32 from the value itself, so a
                    // number or a boolean (bit column) both map to an integer.
                    if(!string.IsNullOrEmpty(dbdr["bSale"].ToString()))                   
                    hg_bm_inventory.bSale = Convert.ToInt32(dbdr["bSale"]);
                    // As with bSale, a bit column yields a Boolean, and Convert.ToInt32 maps true
                    // to 1 and false to 0. An int column converts directly with no text step.
                    if(!string.IsNullOrEmpty(dbdr["bPurchase"].ToString()))                   
                    hg_bm_inventory.bPurchase = Convert.ToInt32(dbdr["bPurchase"]);
                    if(!string.IsNullOrEmpty(dbdr["bSelf"].ToString()))                   
                    hg_bm_inventory.bSelf = Convert.ToInt32(dbdr["bSelf"]);
                    if(!string.IsNullOrEmpty(dbdr["bComsume"].ToString()))                   
                    hg_bm_inventory.bComsume = Convert.ToInt32(dbdr["bComsume"]);
                    if(!string.IsNullOrEmpty(dbdr["bProducing"].ToString()))                   
                    hg_bm_inventory.bProducing = Convert.ToInt32(dbdr["bProducing"]);
                    if(!string.IsNullOrEmpty(dbdr["bService"].ToString()))                   
                    hg_bm_inventory.bService = Convert.ToInt32(dbdr["bService"]);
                    if(!string.IsNullOrEmpty(dbdr["bAccessary"].ToString()))                   
                    hg_bm_inventory.bAccessary = Convert.ToInt32(dbdr["bAccessary"]);
                    // Decimal columns go to text and back, formatted and parsed under the same
                    // current culture, so 13.50 round-trips as 13.50. The same pattern repeats for
                    // each monetary and quantity field that follows.
                    if(!string.IsNullOrEmpty(dbdr["iTaxRate"].ToString()))                   
                    hg_bm_inventory.iTaxRate = Convert.ToDecimal(dbdr["iTaxRate"].ToString());
                    if(!string.IsNullOrEmpty(dbdr["iInvWeight"].ToString()))                   
                    hg_bm_inventory.iInvWeight = Convert.ToDecimal(dbdr["iInvWeight"].ToString());
                    if(!string.IsNullOrEmpty(dbdr["iVolume"].ToString()))                   
                    hg_bm_inventory.iVolume = Convert.ToDecimal(dbdr["iVolume"].ToString());
                    if(!string.IsNullOrEmpty(dbdr["iInvRCost"].ToString()))                   
                    hg_bm_inventory.iInvRCost = Convert.ToDecimal(dbdr["iInvRCost"].ToString());
                    if(!string.IsNullOrEmpty(dbdr["iInvSPrice"].ToString()))                   
                    hg_bm_inventory.iInvSPrice = Convert.ToDecimal(dbdr["iInvSPrice"].ToString());
                    if(!string.IsNullOrEmpty(dbdr["iInvSCost"].ToString()))                   
                    hg_bm_inventory.iInvSCost = Convert.ToDecimal(dbdr["iInvSCost"].ToString());
                    if(!string.IsNullOrEmpty(dbdr["iInvLSCost"].ToString()))                   
                    hg_bm_inventory.iInvLSCost = Convert.ToDecimal(dbdr["iInvLSCost"].ToString());
                    if(!string.IsNullOrEmpty(dbdr["iInvNCost"].ToString()))                   
                    hg_bm_inventory.iInvNCost = Convert.ToDecimal(dbdr["iInvNCost"].ToString());
                    if(!string.IsNullOrEmpty(dbdr["iInvAdvance"].ToString()))                   
                    hg_bm_inventory.iInvAdvance = Convert.ToDecimal(dbdr["iInvAdvance"].ToString());
                    if(!string.IsNullOrEmpty(dbdr["iInvBatch"].ToString()))                   
                    hg_bm_inventory.iInvBatch = Convert.ToDecimal(dbdr["iInvBatch"].ToString());
                    // iSafeNum, iTopSum, iLowSum and iOverStock are each mapped on their own.
                    // Nothing here relates them or checks that one stays below another.
                    if(!string.IsNullOrEmpty(dbdr["iSafeNum"].ToString()))                   
                    hg_bm_inventory.iSafeNum = Convert.ToDecimal(dbdr["iSafeNum"].ToString());
                    if(!string.IsNullOrEmpty(dbdr["iTopSum"].ToString()))                   
                    hg_bm_inventory.iTopSum = Convert.ToDecimal(dbdr["iTopSum"].ToString());
                    if(!string.IsNullOrEmpty(dbdr["iLowSum"].ToString()))                   
                    hg_bm_inventory.iLowSum = Convert.ToDecimal(dbdr["iLowSum"].ToString());
                    if(!string.IsNullOrEmpty(dbdr["iOverStock"].ToString()))                   
                    hg_bm_inventory.iOverStock = Convert.ToDecimal(dbdr["iOverStock"].ToString());
                    // String columns are copied as text, and Convert.ToString on a string returns
                    // it unchanged. Only the null-or-empty check affects them.
                    if(!string.IsNullOrEmpty(dbdr["cInvABC"].ToString()))                   
                    hg_bm_inventory.cInvABC = Convert.ToString(dbdr["cInvABC"].ToString());
                    if(!string.IsNullOrEmpty(dbdr["bInvQuality"].ToString()))                   
                    hg_bm_inventory.bInvQuality = Convert.ToInt32(dbdr["bInvQuality"]);
                    if(!string.IsNullOrEmpty(dbdr["bInvBatch"].ToString()))                   
                    hg_bm_inventory.bInvBatch = Convert.ToInt32(dbdr["bInvBatch"]);
                    if(!string.IsNullOrEmpty(dbdr["bInvEntrust"].ToString()))                   
                    hg_bm_inventory.bInvEntrust = Convert.ToInt32(dbdr["bInvEntrust"]);
                    if(!string.IsNullOrEmpty(dbdr["bInvOverStock"].ToString()))                   
                    hg_bm_inventory.bInvOverStock = Convert.ToInt32(dbdr["bInvOverStock"]);
                    // Date columns are formatted to text and parsed back with Convert.ToDateTime
                    // under the current culture. Any part of the value that DateTime.ToString does
                    // not print, such as milliseconds, is lost on the way.
                    if(!string.IsNullOrEmpty(dbdr["dSDate"].ToString()))                   
                    hg_bm_inventory.dSDate = Convert.ToDateTime(dbdr["dSDate"].ToString());
                    if(!string.IsNullOrEmpty(dbdr["dEDate"].ToString()))                   
                    hg_bm_inventory.dEDate = Convert.ToDateTime(dbdr["dEDate"].ToString());
                    // bFree1 through bFree10 are parsed from their text, not converted from the
                    // raw value as most other b-prefixed flags are. The column's text must
                    // therefore be an integer such as "0" or "1". Text that is not an integer
                    // makes Convert throw and sends control to the catch.
                    if(!string.IsNullOrEmpty(dbdr["bFree1"].ToString()))                   
                    hg_bm_inventory.bFree1 = Convert.ToInt32(dbdr["bFree1"].ToString());
                    if(!string.IsNullOrEmpty(dbdr["bFree2"].ToString()))                   
                    hg_bm_inventory.bFree2 = Convert.ToInt32(dbdr["bFree2"].ToString());
                    if(!string.IsNullOrEmpty(dbdr["cInvDefine1"].ToString()))                   
                    hg_bm_inventory.cInvDefine1 = Convert.ToString(dbdr["cInvDefine1"].ToString());
                    if(!string.IsNullOrEmpty(dbdr["cInvDefine2"].ToString()))                   
                    hg_bm_inventory.cInvDefine2 = Convert.ToString(dbdr["cInvDefine2"].ToString());
                    if(!string.IsNullOrEmpty(dbdr["cInvDefine3"].ToString()))                   
                    hg_bm_inventory.cInvDefine3 = Convert.ToString(dbdr["cInvDefine3"].ToString());
                    // I_id is parsed from text as Int32, so a value outside the Int32 range throws
                    // an OverflowException. It is a separate column and property from iId, which
                    // is mapped further down the same way.
                    if(!string.IsNullOrEmpty(dbdr["I_id"].ToString()))                   
                    hg_bm_inventory.I_id = Convert.ToInt32(dbdr["I_id"].ToString());
                    // bInvType takes the raw-value flag route, not the text route used for bFree1
                    // to bFree10 just above.
                    if(!string.IsNullOrEmpty(dbdr["bInvType"].ToString()))                   
                    hg_bm_inventory.bInvType = Convert.ToInt32(dbdr["bInvType"]);
                    if(!string.IsNullOrEmpty(dbdr["iInvMPCost"].ToString()))                   
                    hg_bm_inventory.iInvMPCost = Convert.ToDecimal(dbdr["iInvMPCost"].ToString());
                    if(!string.IsNullOrEmpty(dbdr["cQuality"].ToString()))                   
                    hg_bm_inventory.cQuality = Convert.ToString(dbdr["cQuality"].ToString());
                    if(!string.IsNullOrEmpty(dbdr["iInvSaleCost"].ToString()))                   
                    hg_bm_inventory.iInvSaleCost = Convert.ToDecimal(dbdr["iInvSaleCost"].ToString());
                    if(!string.IsNullOrEmpty(dbdr["iInvSCost1"].ToString()))                   
                    hg_bm_inventory.iInvSCost1 = Convert.ToDecimal(dbdr["iInvSCost1"].ToString());
                    if(!string.IsNullOrEmpty(dbdr["iInvSCost2"].ToString()))                   
                    hg_bm_inventory.iInvSCost2 = Convert.ToDecimal(dbdr["iInvSCost2"].ToString());
                    if(!string.IsNullOrEmpty(dbdr["iInvSCost3"].ToString()))                   
                    hg_bm_inventory.iInvSCost3 = Convert.ToDecimal(dbdr["iInvSCost3"].ToString());
                    if(!string.IsNullOrEmpty(dbdr["bFree3"].ToString()))                   
                    hg_bm_inventory.bFree3 = Convert.ToInt32(dbdr["bFree3"].ToString());
                    if(!string.IsNullOrEmpty(dbdr["bFree4"].ToString()))                   
                    hg_bm_inventory.bFree4 = Convert.ToInt32(dbdr["bFree4"].ToString());
                    if(!string.IsNullOrEmpty(dbdr["bFree5"].ToString()))                   
                    hg_bm_inventory.bFree5 = Convert.ToInt32(dbdr["bFree5"].ToString());
                    if(!string.IsNullOrEmpty(dbdr["bFree6"].ToString()))                   
                    hg_bm_inventory.bFree6 = Convert.ToInt32(dbdr["bFree6"].ToString());
                    if(!string.IsNullOrEmpty(dbdr["bFree7"].ToString()))                   
                    hg_bm_inventory.bFree7 = Convert.ToInt32(dbdr["bFree7"].ToString());
                    if(!string.IsNullOrEmpty(dbdr["bFree8"].ToString()))                   
                    hg_bm_inventory.bFree8 = Convert.ToInt32(dbdr["bFree8"].ToString());
                    if(!string.IsNullOrEmpty(dbdr["bFree9"].ToString()))                   
                    hg_bm_inventory.bFree9 = Convert.ToInt32(dbdr["bFree9"].ToString());
                    if(!string.IsNullOrEmpty(dbdr["bFree10"].ToString()))                   
                    hg_bm_inventory.bFree10 = Convert.ToInt32(dbdr["bFree10"].ToString());
                    if(!string.IsNullOrEmpty(dbdr["cCreatePerson"].ToString()))                   
                    hg_bm_inventory.cCreatePerson = Convert.ToString(dbdr["cCreatePerson"].ToString());
                    if(!string.IsNullOrEmpty(dbdr["cModifyPerson"].ToString()))                   
                    hg_bm_inventory.cModifyPerson = Convert.ToString(dbdr["cModifyPerson"].ToString());
                    // dModifyDate is read like the other dates. A null in the table keeps whatever
                    // modification date the caller's entity already held.
                    if(!string.IsNullOrEmpty(dbdr["dModifyDate"].ToString()))                   
                    hg_bm_inventory.dModifyDate = Convert.ToDateTime(dbdr["dModifyDate"].ToString());
                    // fSubscribePoint and fVagQuantity are f-prefixed but are read exactly like
                    // the i-prefixed decimals: text first, then Convert.ToDecimal.
                    if(!string.IsNullOrEmpty(dbdr["fSubscribePoint"].ToString()))                   
                    hg_bm_inventory.fSubscribePoint = Convert.ToDecimal(dbdr["fSubscribePoint"].ToString());
                    if(!string.IsNullOrEmpty(dbdr["fVagQuantity"].ToString()))                   
                    hg_bm_inventory.fVagQuantity = Convert.ToDecimal(dbdr["fVagQuantity"].ToString());
                    if(!string.IsNullOrEmpty(dbdr["cValueType"].ToString()))                   
                    hg_bm_inventory.cValueType = Convert.ToString(dbdr["cValueType"].ToString());
                    // bFixExch converts the raw value to Int32 like bSale, so a bit column yields
                    // 1 or 0.
                    if(!string.IsNullOrEmpty(dbdr["bFixExch"].ToString()))                   
                    hg_bm_inventory.bFixExch = Convert.ToInt32(dbdr["bFixExch"]);
                    if(!string.IsNullOrEmpty(dbdr["fOutExcess"].ToString()))                   
                    hg_bm_inventory.fOutExcess = Convert.ToDecimal(dbdr["fOutExcess"].ToString());
                    if(!string.IsNullOrEmpty(dbdr["fInExcess"].ToString()))                   
                    hg_bm_inventory.fInExcess = Convert.ToDecimal(dbdr["fInExcess"].ToString());
                    // Although they are i-prefixed, iMassDate and iWarnDays are copied as text
                    // without parsing, so no format error can come from them. The same holds for
                    // iFrequency, iDays, iAdvanceDate and the other i-prefixed properties assigned
                    // with Convert.ToString below.
                    if(!string.IsNullOrEmpty(dbdr["iMassDate"].ToString()))                   
                    hg_bm_inventory.iMassDate = Convert.ToString(dbdr["iMassDate"].ToString());
                    if(!string.IsNullOrEmpty(dbdr["iWarnDays"].ToString()))                   
                    hg_bm_inventory.iWarnDays = Convert.ToString(dbdr["iWarnDays"].ToString());
                    if(!string.IsNullOrEmpty(dbdr["fExpensesExch"].ToString()))                   
                    hg_bm_inventory.fExpensesExch = Convert.ToDecimal(dbdr["fExpensesExch"].ToString());
                    if(!string.IsNullOrEmpty(dbdr["bTrack"].ToString()))                   
                    hg_bm_inventory.bTrack = Convert.ToInt32(dbdr["bTrack"]);
                    if(!string.IsNullOrEmpty(dbdr["bSerial"].ToString()))                   
                    hg_bm_inventory.bSerial = Convert.ToInt32(dbdr["bSerial"]);
                    if(!string.IsNullOrEmpty(dbdr["bBarCode"].ToString()))                   
                    hg_bm_inventory.bBarCode = Convert.ToInt32(dbdr["bBarCode"]);
                    if(!string.IsNullOrEmpty(dbdr["iId"].ToString()))                   
                    hg_bm_inventory.iId = Convert.ToInt32(dbdr["iId"].ToString());
                    if(!string.IsNullOrEmpty(dbdr["cBarCode"].ToString()))                   
                    hg_bm_inventory.cBarCode = Convert.ToString(dbdr["cBarCode"].ToString());
                    if(!string.IsNullOrEmpty(dbdr["cInvDefine4"].ToString()))                   
                    hg_bm_inventory.cInvDefine4 = Convert.ToString(dbdr["cInvDefine4"].ToString());
                    if(!string.IsNullOrEmpty(dbdr["cInvDefine5"].ToString()))                   
                    hg_bm_inventory.cInvDefine5 = Convert.ToString(dbdr["cInvDefine5"].ToString());
                    if(!string.IsNullOrEmpty(dbdr["cInvDefine6"].ToString()))                   
                    hg_bm_inventory.cInvDefine6 = Convert.ToString(dbdr["cInvDefine6"].ToString());
                    if(!string.IsNullOrEmpty(dbdr["cInvDefine7"].ToString()))                   
                    hg_bm_inventory.cInvDefine7 = Convert.ToString(dbdr["cInvDefine7"].ToString());
                    if(!string.IsNullOrEmpty(dbdr["cInvDefine8"].ToString()))                   
                    hg_bm_inventory.cInvDefine8 = Convert.ToString(dbdr["cInvDefine8"].ToString());
                    if(!string.IsNullOrEmpty(dbdr["cInvDefine9"].ToString()))                   
                    hg_bm_inventory.cInvDefine9 = Convert.ToString(dbdr["cInvDefine9"].ToString());
                    if(!string.IsNullOrEmpty(dbdr["cInvDefine10"].ToString()))                   
                    hg_bm_inventory.cInvDefine10 = Convert.ToString(dbdr["cInvDefine10"].ToString());
                    // From cInvDefine11 on, the c-prefixed define fields are no longer plain text.
                    // Numbers 11 and 12 are parsed as Int32, 13 and 14 as Decimal, and 15 and 16
                    // as DateTime, while 1 to 10 are copied as strings. Stored text that does not
                    // parse for the target kind throws and stops the remaining mapping.
                    if(!string.IsNullOrEmpty(dbdr["cInvDefine11"].ToString()))                   
                    hg_bm_inventory.cInvDefine11 = Convert.ToInt32(dbdr["cInvDefine11"].ToString());
                    if(!string.IsNullOrEmpty(dbdr["cInvDefine12"].ToString()))                   
                    hg_bm_inventory.cInvDefine12 = Convert.ToInt32(dbdr["cInvDefine12"].ToString());
                    if(!string.IsNullOrEmpty(dbdr["cInvDefine13"].ToString()))                   
                    hg_bm_inventory.cInvDefine13 = Convert.ToDecimal(dbdr["cInvDefine13"].ToString());
                    if(!string.IsNullOrEmpty(dbdr["cInvDefine14"].ToString()))                   
                    hg_bm_inventory.cInvDefine14 = Convert.ToDecimal(dbdr["cInvDefine14"].ToString());
                    if(!string.IsNullOrEmpty(dbdr["cInvDefine15"].ToString()))                   
                    hg_bm_inventory.cInvDefine15 = Convert.ToDateTime(dbdr["cInvDefine15"].ToString());
                    if(!string.IsNullOrEmpty(dbdr["cInvDefine16"].ToString()))                   
                    hg_bm_inventory.cInvDefine16 = Convert.ToDateTime(dbdr["cInvDefine16"].ToString());
                    // iGroupType is one of the few i-prefixed fields parsed to Int32 here.
                    // Neighbours such as iFrequency and iDays stay text.
                    if(!string.IsNullOrEmpty(dbdr["iGroupType"].ToString()))                   
                    hg_bm_inventory.iGroupType = Convert.ToInt32(dbdr["iGroupType"].ToString());
                    if(!string.IsNullOrEmpty(dbdr["cGroupCode"].ToString()))                   
                    hg_bm_inventory.cGroupCode = Convert.ToString(dbdr["cGroupCode"].ToString());
                    if(!string.IsNullOrEmpty(dbdr["cComUnitCode"].ToString()))                   
                    hg_bm_inventory.cComUnitCode = Convert.ToString(dbdr["cComUnitCode"].ToString());
                    if(!string.IsNullOrEmpty(dbdr["cAssComUnitCode"].ToString()))                   
                    hg_bm_inventory.cAssComUnitCode = Convert.ToString(dbdr["cAssComUnitCode"].ToString());
                    if(!string.IsNullOrEmpty(dbdr["cSAComUnitCode"].ToString()))                   
                    hg_bm_inventory.cSAComUnitCode = Convert.ToString(dbdr["cSAComUnitCode"].ToString());
                    if(!string.IsNullOrEmpty(dbdr["cPUComUnitCode"].ToString()))                   
                    hg_bm_inventory.cPUComUnitCode = Convert.ToString(dbdr["cPUComUnitCode"].ToString());
                    if(!string.IsNullOrEmpty(dbdr["cSTComUnitCode"].ToString()))                   
                    hg_bm_inventory.cSTComUnitCode = Convert.ToString(dbdr["cSTComUnitCode"].ToString());
                    if(!string.IsNullOrEmpty(dbdr["cCAComUnitCode"].ToString()))                   
                    hg_bm_inventory.cCAComUnitCode = Convert.ToString(dbdr["cCAComUnitCode"].ToString());
                    if(!string.IsNullOrEmpty(dbdr["cFrequency"].ToString()))                   
                    hg_bm_inventory.cFrequency = Convert.ToString(dbdr["cFrequency"].ToString());
                    if(!string.IsNullOrEmpty(dbdr["iFrequency"].ToString()))                   
                    hg_bm_inventory.iFrequency = Convert.ToString(dbdr["iFrequency"].ToString());
                    if(!string.IsNullOrEmpty(dbdr["iDays"].ToString()))                   
                    hg_bm_inventory.iDays = Convert.ToString(dbdr["iDays"].ToString());
                    // dLastDate uses the same culture-bound text round trip as dSDate and dEDate.
                    if(!string.IsNullOrEmpty(dbdr["dLastDate"].ToString()))                   
                    hg_bm_inventory.dLastDate = Convert.ToDateTime(dbdr["dLastDate"].ToString());
                    if(!string.IsNullOrEmpty(dbdr["iWastage"].ToString()))                   
                    hg_bm_inventory.iWastage = Convert.ToDecimal(dbdr["iWastage"].ToString());
                    if(!string.IsNullOrEmpty(dbdr["bSolitude"].ToString()))                   
                    hg_bm_inventory.bSolitude = Convert.ToInt32(dbdr["bSolitude"]);
                    if(!string.IsNullOrEmpty(dbdr["cEnterprise"].ToString()))                   
                    hg_bm_inventory.cEnterprise = Convert.ToString(dbdr["cEnterprise"].ToString());
                    if(!string.IsNullOrEmpty(dbdr["cAddress"].ToString()))                   
                    hg_bm_inventory.cAddress = Convert.ToString(dbdr["cAddress"].ToString());
                    if(!string.IsNullOrEmpty(dbdr["cFile"].ToString()))                   
                    hg_bm_inventory.cFile = Convert.ToString(dbdr["cFile"].ToString());
                    if(!string.IsNullOrEmpty(dbdr["cLabel"].ToString()))                   
                    hg_bm_inventory.cLabel = Convert.ToString(dbdr["cLabel"].ToString());
                    if(!string.IsNullOrEmpty(dbdr["cCheckOut"].ToString()))                   
                    hg_bm_inventory.cCheckOut = Convert.ToString(dbdr["cCheckOut"].ToString());
                    if(!string.IsNullOrEmpty(dbdr["cLicence"].ToString()))                   
                    hg_bm_inventory.cLicence = Convert.ToString(dbdr["cLicence"].ToString());
                    if(!string.IsNullOrEmpty(dbdr["bSpecialties"].ToString()))                   
                    hg_bm_inventory.bSpecialties = Convert.ToInt32(dbdr["bSpecialties"]);
                    if(!string.IsNullOrEmpty(dbdr["cDefWareHouse"].ToString()))                   
                    hg_bm_inventory.cDefWareHouse = Convert.ToString(dbdr["cDefWareHouse"].ToString());
                    if(!string.IsNullOrEmpty(dbdr["iHighPrice"].ToString()))                   
                    hg_bm_inventory.iHighPrice = Convert.ToDecimal(dbdr["iHighPrice"].ToString());
                    if(!string.IsNullOrEmpty(dbdr["iExpSaleRate"].ToString()))                   
                    hg_bm_inventory.iExpSaleRate = Convert.ToDecimal(dbdr["iExpSaleRate"].ToString());
                    if(!string.IsNullOrEmpty(dbdr["cPriceGroup"].ToString()))                   
                    hg_bm_inventory.cPriceGroup = Convert.ToString(dbdr["cPriceGroup"].ToString());
                    if(!string.IsNullOrEmpty(dbdr["cOfferGrade"].ToString()))                   
                    hg_bm_inventory.cOfferGrade = Convert.ToString(dbdr["cOfferGrade"].ToString());
                    if(!string.IsNullOrEmpty(dbdr["iOfferRate"].ToString()))                   
                    hg_bm_inventory.iOfferRate = Convert.ToDecimal(dbdr["iOfferRate"].ToString());
                    if(!string.IsNullOrEmpty(dbdr["cMonth"].ToString()))                   
                    hg_bm_inventory.cMonth = Convert.ToString(dbdr["cMonth"].ToString());
                    if(!string.IsNullOrEmpty(dbdr["iAdvanceDate"].ToString()))                   
                    hg_bm_inventory.iAdvanceDate = Convert.ToString(dbdr["iAdvanceDate"].ToString());
                    if(!string.IsNullOrEmpty(dbdr["cCurrencyName"].ToString()))                   
                    hg_bm_inventory.cCurrencyName = Convert.ToString(dbdr["cCurrencyName"].ToString());
                    if(!string.IsNullOrEmpty(dbdr["cProduceAddress"].ToString()))                   
                    hg_bm_inventory.cProduceAddress = Convert.ToString(dbdr["cProduceAddress"].ToString());
                    if(!string.IsNullOrEmpty(dbdr["cProduceNation"].ToString()))                   
                    hg_bm_inventory.cProduceNation = Convert.ToString(dbdr["cProduceNation"].ToString());
                    if(!string.IsNullOrEmpty(dbdr["cRegisterNo"].ToString()))                   
                    hg_bm_inventory.cRegisterNo = Convert.ToString(dbdr["cRegisterNo"].ToString());
                    if(!string.IsNullOrEmpty(dbdr["cEnterNo"].ToString()))                   
                    hg_bm_inventory.cEnterNo = Convert.ToString(dbdr["cEnterNo"].ToString());
                    if(!string.IsNullOrEmpty(dbdr["cPackingType"].ToString()))                   
                    hg_bm_inventory.cPackingType = Convert.ToString(dbdr["cPackingType"].ToString());
                    if(!string.IsNullOrEmpty(dbdr["cEnglishName"].ToString()))                   
                    hg_bm_inventory.cEnglishName = Convert.ToString(dbdr["cEnglishName"].ToString());
                    if(!string.IsNullOrEmpty(dbdr["bPropertyCheck"].ToString()))                   
                    hg_bm_inventory.bPropertyCheck = Convert.ToInt32(dbdr["bPropertyCheck"]);
                    if(!string.IsNullOrEmpty(dbdr["cPreparationType"].ToString()))                   
                    hg_bm_inventory.cPreparationType = Convert.ToString(dbdr["cPreparationType"].ToString());
                    if(!string.IsNullOrEmpty(dbdr["cCommodity"].ToString()))                   
                    hg_bm_inventory.cCommodity = Convert.ToString(dbdr["cCommodity"].ToString());
                    // iRecipeBatch, iAssureProvideDays and iQTMethod are parsed as Int32 from
                    // text, while their i-prefixed neighbours stay strings. Changing a column's
                    // type in the table means changing the conversion on its line here to match.
                    if(!string.IsNullOrEmpty(dbdr["iRecipeBatch"].ToString()))                   
                    hg_bm_inventory.iRecipeBatch = Convert.ToInt32(dbdr["iRecipeBatch"].ToString());
                    if(!string.IsNullOrEmpty(dbdr["cNotPatentName"].ToString()))                   
                    hg_bm_inventory.cNotPatentName = Convert.ToString(dbdr["cNotPatentName"].ToString());
                    // pubufts is kept as its text form. Whatever the column type, only its
                    // ToString output reaches the entity.
                    if(!string.IsNullOrEmpty(dbdr["pubufts"].ToString()))                   
                    hg_bm_inventory.pubufts = Convert.ToString(dbdr["pubufts"].ToString());
                    if(!string.IsNullOrEmpty(dbdr["bPromotSales"].ToString()))                   
                    hg_bm_inventory.bPromotSales = Convert.ToInt32(dbdr["bPromotSales"]);
                    if(!string.IsNullOrEmpty(dbdr["iPlanPolicy"].ToString()))                   
                    hg_bm_inventory.iPlanPolicy = Convert.ToString(dbdr["iPlanPolicy"].ToString());
                    if(!string.IsNullOrEmpty(dbdr["iROPMethod"].ToString()))                   
                    hg_bm_inventory.iROPMethod = Convert.ToString(dbdr["iROPMethod"].ToString());
                    if(!string.IsNullOrEmpty(dbdr["iBatchRule"].ToString()))                   
                    hg_bm_inventory.iBatchRule = Convert.ToString(dbdr["iBatchRule"].ToString());
                    if(!string.IsNullOrEmpty(dbdr["fBatchIncrement"].ToString()))                   
                    hg_bm_inventory.fBatchIncrement = Convert.ToDecimal(dbdr["fBatchIncrement"].ToString());
                    if(!string.IsNullOrEmpty(dbdr["iAssureProvideDays"].ToString()))                   
                    hg_bm_inventory.iAssureProvideDays = Convert.ToInt32(dbdr["iAssureProvideDays"].ToString());
                    if(!string.IsNullOrEmpty(dbdr["iTestStyle"].ToString()))                   
                    hg_bm_inventory.iTestStyle = Convert.ToString(dbdr["iTestStyle"].ToString());
                    if(!string.IsNullOrEmpty(dbdr["iDTMethod"].ToString()))                   
                    hg_bm_inventory.iDTMethod = Convert.ToString(dbdr["iDTMethod"].ToString());
                    if(!string.IsNullOrEmpty(dbdr["fDTRate"].ToString()))                   
                    hg_bm_inventory.fDTRate = Convert.ToDecimal(dbdr["fDTRate"].ToString());
                    if(!string.IsNullOrEmpty(dbdr["fDTNum"].ToString()))                   
                    hg_bm_inventory.fDTNum = Convert.ToDecimal(dbdr["fDTNum"].ToString());
                    if(!string.IsNullOrEmpty(dbdr["cDTUnit"].ToString()))                   
                    hg_bm_inventory.cDTUnit = Convert.ToString(dbdr["cDTUnit"].ToString());
                    if(!string.IsNullOrEmpty(dbdr["iDTStyle"].ToString()))                   
                    hg_bm_inventory.iDTStyle = Convert.ToString(dbdr["iDTStyle"].ToString());
                    if(!string.IsNullOrEmpty(dbdr["iQTMethod"].ToString()))                   
                    hg_bm_inventory.iQTMethod = Convert.ToInt32(dbdr["iQTMethod"].ToString());
                    if(!string.IsNullOrEmpty(dbdr["bProxyForeign"].ToString()))                   
                    hg_bm_inventory.bProxyForeign = Convert.ToInt32(dbdr["bProxyForeign"]);
                    // Unlike most other b-prefixed flags, bSynchroBom is stored as text. A bit
                    // column would arrive as "True" or "False" rather than 1 or 0.
                    if(!string.IsNullOrEmpty(dbdr["bSynchroBom"].ToString()))                   
                    hg_bm_inventory.bSynchroBom = Convert.ToString(dbdr["bSynchroBom"].ToString());
                    if(!string.IsNullOrEmpty(dbdr["bKCCutMantissa"].ToString()))                   
                    hg_bm_inventory.bKCCutMantissa = Convert.ToInt32(dbdr["bKCCutMantissa"]);
                    if(!string.IsNullOrEmpty(dbdr["bRequireGroup"].ToString()))                   
                    hg_bm_inventory.bRequireGroup = Convert.ToInt32(dbdr["bRequireGroup"]);
                    if(!string.IsNullOrEmpty(dbdr["cReplaceItemcode"].ToString()))                   
                    hg_bm_inventory.cReplaceItemcode = Convert.ToString(dbdr["cReplaceItemcode"].ToString());
                    // iMassType is the last column mapped. Columns that select * returns but that
                    // are not listed above are never copied onto the entity.
                    if(!string.IsNullOrEmpty(dbdr["iMassType"].ToString()))                   
                    hg_bm_inventory.iMassType = Convert.ToString(dbdr["iMassType"].ToString());
                }
                catch (Exception e)
                {
                    // Closes the reader before the exception leaves the method, because the Close
                    // after the if block is never reached once control enters the catch.
                    dbdr.Close();
                    // After cleanup, passes the same exception object on to the caller. The caller
                    // gets the lookup or conversion error and no returned entity.
                    throw e;
                }
            }
            // Runs on both the row-found and no-row paths and releases the reader before the
            // entity is returned. Nothing else in this method disposes the reader.
            dbdr.Close();
            // Returns the caller's own object, not a new one, so the caller's reference already
            // shows the read even if the return value is ignored.
            return hg_bm_inventory;
        } 
	}
}
