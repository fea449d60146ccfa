/*
 * Reads and writes VoucherTemplates rows and also reads primary entries from
 * VoucherCustomRelation. Insert and update pass the entity and the table name to BaseDal.
 * SelectCommandReader copies 45 columns of one row into an entity the caller supplies, converting
 * each column to either an int or a string. SelectTemplates and SelectVoucherCustomRelation return
 * DataTables from parameterized queries.
 */
using Calrivan.SQLServer.Dal;
using Calrivan.SQLServer.Entity;
using System;
using System.Collections;
using System.Data;
using System.Data.Common;


namespace Calrivan.SQLServer.Logic
{
    /// <summary>
    /// Logic:VoucherTemplatesLogic
    /// </summary>
    public class VoucherTemplatesLogic
    {
        /// <summary>
        /// One BaseDal is created per instance and used by every method.
        /// </summary>
        private BaseDal dal = new BaseDal();
        /// <summary>
        /// cess
        /// </summary>
        /// <param name="vouchertemplates"></param> 
        /// <returns></returns>
        public int InsertCommand(VoucherTemplatesEntity vouchertemplates)
        {
            // The table name passed along with the entity must match the database table.
            int iResul = dal.InsertCommand(vouchertemplates, "VoucherTemplates");
            return iResul;
        }
        /// <summary>
        /// cess
        /// </summary>
        /// <param name="vouchertemplates"></param> 
        /// <returns></returns>
        public int UpdateCommand(VoucherTemplatesEntity vouchertemplates)
        {
            // Uses the same entity and table name pairing as InsertCommand, and the BaseDal result
            // is returned unchanged.
            int iResul = dal.UpdateCommand(vouchertemplates, "VoucherTemplates");
            return iResul;
        }

        /// <summary>
        /// Fills the passed-in entity from the first row the reader returns and then returns that
        /// same object. If there is no row, the entity comes back unchanged. The where argument is
        /// used as the filter condition of the query.
        /// </summary>
        public VoucherTemplatesEntity SelectCommandReader(VoucherTemplatesEntity vouchertemplates, string where)
        {
            // A full query is built from the table name and the where condition, as in the
            // Warehouse variant; no parameter set is passed.
            DbDataReader dataReader = dal.SelectCommandReader("select * from VoucherTemplates" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
            // Only the first row is read, even if the condition matches several templates.
            if (dataReader.Read())
            {
                try
                {
                    // Each column is converted with ToString first, so a DBNull becomes an empty
                    // string and the property keeps the caller's value. Passing a fresh entity
                    // therefore leaves NULL columns at their defaults. Integer columns are parsed
                    // with Convert.ToInt32, so text such as "10.5" or a value above 2147483647
                    // throws.
                    if (!string.IsNullOrEmpty(dataReader["VT_ID"].ToString())) { vouchertemplates.VT_ID = Convert.ToInt32(dataReader["VT_ID"].ToString()); }
                    if (!string.IsNullOrEmpty(dataReader["VT_Name"].ToString())) { vouchertemplates.VT_Name = Convert.ToString(dataReader["VT_Name"].ToString()); }
                    // VT_CardNumber is copied as text with no numeric conversion, so it never
                    // causes a conversion error.
                    if (!string.IsNullOrEmpty(dataReader["VT_CardNumber"].ToString())) { vouchertemplates.VT_CardNumber = Convert.ToString(dataReader["VT_CardNumber"].ToString()); }
                    // If a conversion throws partway through this block, the properties assigned
                    // on the lines above it have already changed in the caller's entity before the
                    // exception propagates.
                    if (!string.IsNullOrEmpty(dataReader["VT_TemplateMode"].ToString())) { vouchertemplates.VT_TemplateMode = Convert.ToInt32(dataReader["VT_TemplateMode"].ToString()); }
                    if (!string.IsNullOrEmpty(dataReader["VT_Width"].ToString())) { vouchertemplates.VT_Width = Convert.ToInt32(dataReader["VT_Width"].ToString()); }
                    if (!string.IsNullOrEmpty(dataReader["VT_Height"].ToString())) { vouchertemplates.VT_Height = Convert.ToInt32(dataReader["VT_Height"].ToString()); }
                    if (!string.IsNullOrEmpty(dataReader["VT_BodyTop"].ToString())) { vouchertemplates.VT_BodyTop = Convert.ToInt32(dataReader["VT_BodyTop"].ToString()); }
                    if (!string.IsNullOrEmpty(dataReader["VT_BodyLeft"].ToString())) { vouchertemplates.VT_BodyLeft = Convert.ToInt32(dataReader["VT_BodyLeft"].ToString()); }
                    if (!string.IsNullOrEmpty(dataReader["VT_BodyWidth"].ToString())) { vouchertemplates.VT_BodyWidth = Convert.ToInt32(dataReader["VT_BodyWidth"].ToString()); }
                    if (!string.IsNullOrEmpty(dataReader["VT_BodyHeight"].ToString())) { vouchertemplates.VT_BodyHeight = Convert.ToInt32(dataReader["VT_BodyHeight"].ToString()); }
                    // The three VT_SelfDef columns are copied as strings without conversion.
                    if (!string.IsNullOrEmpty(dataReader["VT_SelfDef1"].ToString())) { vouchertemplates.VT_SelfDef1 = Convert.ToString(dataReader["VT_SelfDef1"].ToString()); }
                    if (!string.IsNullOrEmpty(dataReader["VT_SelfDef2"].ToString())) { vouchertemplates.VT_SelfDef2 = Convert.ToString(dataReader["VT_SelfDef2"].ToString()); }
                    if (!string.IsNullOrEmpty(dataReader["VT_SelfDef3"].ToString())) { vouchertemplates.VT_SelfDef3 = Convert.ToString(dataReader["VT_SelfDef3"].ToString()); }
                    if (!string.IsNullOrEmpty(dataReader["VT_Memo"].ToString())) { vouchertemplates.VT_Memo = Convert.ToString(dataReader["VT_Memo"].ToString()); }
                    if (!string.IsNullOrEmpty(dataReader["VT_Lock"].ToString())) { vouchertemplates.VT_Lock = Convert.ToInt32(dataReader["VT_Lock"].ToString()); }
                    if (!string.IsNullOrEmpty(dataReader["VT_TitleName"].ToString())) { vouchertemplates.VT_TitleName = Convert.ToString(dataReader["VT_TitleName"].ToString()); }
                    // The title values mix types: VT_TitleName and VT_TitleFontState are strings,
                    // while VT_TitleTop and VT_TitleLeft are integers.
                    if (!string.IsNullOrEmpty(dataReader["VT_TitleTop"].ToString())) { vouchertemplates.VT_TitleTop = Convert.ToInt32(dataReader["VT_TitleTop"].ToString()); }
                    if (!string.IsNullOrEmpty(dataReader["VT_TitleLeft"].ToString())) { vouchertemplates.VT_TitleLeft = Convert.ToInt32(dataReader["VT_TitleLeft"].ToString()); }
                    if (!string.IsNullOrEmpty(dataReader["VT_TitleFontState"].ToString())) { vouchertemplates.VT_TitleFontState = Convert.ToString(dataReader["VT_TitleFontState"].ToString()); }
                    if (!string.IsNullOrEmpty(dataReader["VT_PageHeader"].ToString())) { vouchertemplates.VT_PageHeader = Convert.ToString(dataReader["VT_PageHeader"].ToString()); }
                    // VT_BodyFixedCols, VT_BodyMaxRows and the style and color values that follow
                    // are all parsed as integers.
                    if (!string.IsNullOrEmpty(dataReader["VT_BodyFixedCols"].ToString())) { vouchertemplates.VT_BodyFixedCols = Convert.ToInt32(dataReader["VT_BodyFixedCols"].ToString()); }
                    if (!string.IsNullOrEmpty(dataReader["VT_BodyMaxRows"].ToString())) { vouchertemplates.VT_BodyMaxRows = Convert.ToInt32(dataReader["VT_BodyMaxRows"].ToString()); }
                    if (!string.IsNullOrEmpty(dataReader["VT_GridStyle"].ToString())) { vouchertemplates.VT_GridStyle = Convert.ToInt32(dataReader["VT_GridStyle"].ToString()); }
                    if (!string.IsNullOrEmpty(dataReader["VT_WorkAreaColor"].ToString())) { vouchertemplates.VT_WorkAreaColor = Convert.ToInt32(dataReader["VT_WorkAreaColor"].ToString()); }
                    // Columns are looked up by name in the reader, so each key string must match
                    // the database column exactly; a name missing from the result makes the
                    // indexer throw.
                    if (!string.IsNullOrEmpty(dataReader["VT_FiexdColor"].ToString())) { vouchertemplates.VT_FiexdColor = Convert.ToInt32(dataReader["VT_FiexdColor"].ToString()); }
                    if (!string.IsNullOrEmpty(dataReader["VT_TotalColor"].ToString())) { vouchertemplates.VT_TotalColor = Convert.ToInt32(dataReader["VT_TotalColor"].ToString()); }
                    if (!string.IsNullOrEmpty(dataReader["VT_ControlStyle"].ToString())) { vouchertemplates.VT_ControlStyle = Convert.ToInt32(dataReader["VT_ControlStyle"].ToString()); }
                    // The three grid style columns are copied as strings, unlike VT_GridStyle
                    // above, which is parsed as an integer.
                    if (!string.IsNullOrEmpty(dataReader["VT_GridStyleHead"].ToString())) { vouchertemplates.VT_GridStyleHead = Convert.ToString(dataReader["VT_GridStyleHead"].ToString()); }
                    if (!string.IsNullOrEmpty(dataReader["VT_GridStyleBody"].ToString())) { vouchertemplates.VT_GridStyleBody = Convert.ToString(dataReader["VT_GridStyleBody"].ToString()); }
                    if (!string.IsNullOrEmpty(dataReader["VT_GridStyleTotal"].ToString())) { vouchertemplates.VT_GridStyleTotal = Convert.ToString(dataReader["VT_GridStyleTotal"].ToString()); }
                    if (!string.IsNullOrEmpty(dataReader["VT_GridPrnRows"].ToString())) { vouchertemplates.VT_GridPrnRows = Convert.ToInt32(dataReader["VT_GridPrnRows"].ToString()); }
                    if (!string.IsNullOrEmpty(dataReader["VT_GridPrnRowHeight"].ToString())) { vouchertemplates.VT_GridPrnRowHeight = Convert.ToInt32(dataReader["VT_GridPrnRowHeight"].ToString()); }
                    if (!string.IsNullOrEmpty(dataReader["VT_Header"].ToString())) { vouchertemplates.VT_Header = Convert.ToString(dataReader["VT_Header"].ToString()); }
                    if (!string.IsNullOrEmpty(dataReader["VT_Foot"].ToString())) { vouchertemplates.VT_Foot = Convert.ToString(dataReader["VT_Foot"].ToString()); }
                    if (!string.IsNullOrEmpty(dataReader["VT_footHeaderFont"].ToString())) { vouchertemplates.VT_footHeaderFont = Convert.ToString(dataReader["VT_footHeaderFont"].ToString()); }
                    // VT_PrintTemplID and the print values that follow it, up to nPrintGridLine,
                    // are parsed as integers.
                    if (!string.IsNullOrEmpty(dataReader["VT_PrintTemplID"].ToString())) { vouchertemplates.VT_PrintTemplID = Convert.ToInt32(dataReader["VT_PrintTemplID"].ToString()); }
                    if (!string.IsNullOrEmpty(dataReader["VT_AutoCalc"].ToString())) { vouchertemplates.VT_AutoCalc = Convert.ToInt32(dataReader["VT_AutoCalc"].ToString()); }
                    if (!string.IsNullOrEmpty(dataReader["VT_PageSubTotal"].ToString())) { vouchertemplates.VT_PageSubTotal = Convert.ToInt32(dataReader["VT_PageSubTotal"].ToString()); }
                    if (!string.IsNullOrEmpty(dataReader["VT_PageTotal"].ToString())) { vouchertemplates.VT_PageTotal = Convert.ToInt32(dataReader["VT_PageTotal"].ToString()); }
                    if (!string.IsNullOrEmpty(dataReader["VT_PrintGrid"].ToString())) { vouchertemplates.VT_PrintGrid = Convert.ToInt32(dataReader["VT_PrintGrid"].ToString()); }
                    // The last three integer columns use an n prefix instead of VT_, and the keys
                    // must match those column names as written.
                    if (!string.IsNullOrEmpty(dataReader["nAutoCalcWidth"].ToString())) { vouchertemplates.nAutoCalcWidth = Convert.ToInt32(dataReader["nAutoCalcWidth"].ToString()); }
                    if (!string.IsNullOrEmpty(dataReader["nPrintSeril"].ToString())) { vouchertemplates.nPrintSeril = Convert.ToInt32(dataReader["nPrintSeril"].ToString()); }
                    if (!string.IsNullOrEmpty(dataReader["nPrintGridLine"].ToString())) { vouchertemplates.nPrintGridLine = Convert.ToInt32(dataReader["nPrintGridLine"].ToString()); }
                    // varPrintSetting and pubufts are copied as strings.
                    if (!string.IsNullOrEmpty(dataReader["varPrintSetting"].ToString())) { vouchertemplates.varPrintSetting = Convert.ToString(dataReader["varPrintSetting"].ToString()); }
                    if (!string.IsNullOrEmpty(dataReader["pubufts"].ToString())) { vouchertemplates.pubufts = Convert.ToString(dataReader["pubufts"].ToString()); }
                }
                catch (Exception ex)
                {
                    // The reader is closed before the exception is rethrown, so a failed
                    // conversion does not leave it open.
                    dataReader.Close();
                    throw ex;
                }
            }
            // Closes the reader on both the mapped path and the no-row path.
            dataReader.Close();
            return vouchertemplates;
        }


        /// <summary>
        /// 模板数据
        /// </summary>
        /// <param name="VT_ID"></param>
        /// <returns></returns>
        public DataTable SelectTemplates(string VT_ID)
        {
            Hashtable sqlParam = new Hashtable();
            // The ID arrives as a string and is bound as the VT_ID parameter.
            sqlParam["VT_ID"] = VT_ID;
            string sqlStr = "SELECT * FROM VoucherTemplates WHERE VT_ID=@VT_ID";
            DataTable dTable = dal.SelectCommand(sqlStr, sqlParam);
            return dTable;
        }

        /// <summary>
        /// 主引档案集
        /// </summary>
        /// <param name="ItemKey"></param> 
        public DataTable SelectVoucherCustomRelation(string ItemKey)
        {
            Hashtable sqlParam = new Hashtable();
            sqlParam["ItemKey"] = ItemKey;
            // Only rows flagged IsPrimary=1 for the given ItemKey are returned, so an ItemKey with
            // no primary relation gives an empty table.
            string sqlStr = "select * from VoucherCustomRelation where IsPrimary=1 and ItemKey=@ItemKey";
            DataTable dTable = dal.SelectCommand(sqlStr, sqlParam);
            return dTable;
        }


    }
}
