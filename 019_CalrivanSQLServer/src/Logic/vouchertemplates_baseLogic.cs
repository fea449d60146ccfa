/*
 * Moves vouchertemplates_base rows between the database and vouchertemplates_baseEntity through a
 * BaseDal held by the class. InsertCommand and UpdateCommand pass the entity and table name
 * straight through. SelectCommandReader builds a select from an optional raw where fragment,
 * copies the first row's columns into the caller's entity while skipping NULL or empty values, and
 * closes the reader on success and on failure. SelectTemplates instead binds the template id as a
 * parameter and returns the matching rows as a DataTable, leaving any entity mapping to the
 * caller.
 */
using Calrivan.SQLServer.Dal;
using Calrivan.SQLServer.Entity;
using System;
using System.Collections;
using System.Data;

namespace Calrivan.SQLServer.Logic
{
   /// <summary>
   /// Holds only its BaseDal; the methods share no other state and need no call order.
   /// </summary>
   public class vouchertemplates_baseLogic
    {
        /// <summary>
        /// Every query and write below goes through this one object.
        /// </summary>
        private BaseDal dal = new BaseDal();
        /// <summary>
        /// 插入模板
        /// </summary>
        /// <param name="vouchertemplates_base">模板实体</param>
        /// <returns></returns>
        public int InsertCommand(vouchertemplates_baseEntity vouchertemplates_base)
        {
            // The table name must match the database exactly; the int comes back from BaseDal
            // untouched.
            return dal.InsertCommand(vouchertemplates_base, "vouchertemplates_base");
        }

        /// <summary>
        /// Update counterpart of InsertCommand; how the target row is located is left to BaseDal.
        /// </summary>
        public int UpdateCommand(vouchertemplates_baseEntity vouchertemplates_base)
        {
            return dal.UpdateCommand(vouchertemplates_base, "vouchertemplates_base");
        }

        /// <summary>
        /// Copies the first row from vouchertemplates_base matching the where argument into the
        /// entity passed in and returns that same instance. With no rows, the entity is returned
        /// untouched.
        /// </summary>
        public vouchertemplates_baseEntity SelectCommandReader(vouchertemplates_baseEntity vouchertemplates_base, string where)
        {
            // Example: where = "VT_ID=7" produces select * from vouchertemplates_base where
            // VT_ID=7. A null or empty where drops the clause, and the first row of the whole
            // table is used.
            System.Data.Common.DbDataReader dr = dal.SelectCommandReader("select * from vouchertemplates_base" + (string.IsNullOrEmpty(where) ? "" : " where " + where), null);
            // A single Read means at most one row is copied; further matches are ignored and the
            // database decides which row is first.
            if (dr.Read())
            {
                try
                {
                    // Each column is tested through its text, and DBNull gives an empty string, so
                    // NULL columns leave the property's prior value. A column name absent from the
                    // table throws inside the try.
                    if (!string.IsNullOrEmpty(dr["VT_ID"].ToString()))
                    {
                        // Integer properties are parsed from the column's text with
                        // Convert.ToInt32(string). Text such as "3.0" or "True" raises
                        // FormatException, and "3000000000" raises OverflowException; both go to
                        // the catch.
                        vouchertemplates_base.VT_ID = Convert.ToInt32(dr["VT_ID"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["VT_CardNumber"].ToString()))
                    {
                        vouchertemplates_base.VT_CardNumber = Convert.ToString(dr["VT_CardNumber"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["VT_TemplateMode"].ToString()))
                    {
                        vouchertemplates_base.VT_TemplateMode = Convert.ToInt32(dr["VT_TemplateMode"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["VT_Width"].ToString()))
                    {
                        vouchertemplates_base.VT_Width = Convert.ToInt32(dr["VT_Width"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["VT_Height"].ToString()))
                    {
                        vouchertemplates_base.VT_Height = Convert.ToInt32(dr["VT_Height"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["VT_BodyTop"].ToString()))
                    {
                        vouchertemplates_base.VT_BodyTop = Convert.ToInt32(dr["VT_BodyTop"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["VT_BodyLeft"].ToString()))
                    {
                        vouchertemplates_base.VT_BodyLeft = Convert.ToInt32(dr["VT_BodyLeft"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["VT_BodyWidth"].ToString()))
                    {
                        vouchertemplates_base.VT_BodyWidth = Convert.ToInt32(dr["VT_BodyWidth"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["VT_BodyHeight"].ToString()))
                    {
                        vouchertemplates_base.VT_BodyHeight = Convert.ToInt32(dr["VT_BodyHeight"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["VT_SelfDef1"].ToString()))
                    {
                        vouchertemplates_base.VT_SelfDef1 = Convert.ToString(dr["VT_SelfDef1"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["VT_SelfDef2"].ToString()))
                    {
                        vouchertemplates_base.VT_SelfDef2 = Convert.ToString(dr["VT_SelfDef2"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["VT_SelfDef3"].ToString()))
                    {
                        vouchertemplates_base.VT_SelfDef3 = Convert.ToString(dr["VT_SelfDef3"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["VT_Memo"].ToString()))
                    {
                        vouchertemplates_base.VT_Memo = Convert.ToString(dr["VT_Memo"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["VT_Lock"].ToString()))
                    {
                        vouchertemplates_base.VT_Lock = Convert.ToInt32(dr["VT_Lock"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["VT_TitleTop"].ToString()))
                    {
                        vouchertemplates_base.VT_TitleTop = Convert.ToInt32(dr["VT_TitleTop"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["VT_TitleLeft"].ToString()))
                    {
                        vouchertemplates_base.VT_TitleLeft = Convert.ToInt32(dr["VT_TitleLeft"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["VT_PageHeader"].ToString()))
                    {
                        vouchertemplates_base.VT_PageHeader = Convert.ToString(dr["VT_PageHeader"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["VT_BodyFixedCols"].ToString()))
                    {
                        vouchertemplates_base.VT_BodyFixedCols = Convert.ToInt32(dr["VT_BodyFixedCols"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["VT_BodyMaxRows"].ToString()))
                    {
                        vouchertemplates_base.VT_BodyMaxRows = Convert.ToInt32(dr["VT_BodyMaxRows"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["VT_GridStyle"].ToString()))
                    {
                        vouchertemplates_base.VT_GridStyle = Convert.ToInt32(dr["VT_GridStyle"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["VT_WorkAreaColor"].ToString()))
                    {
                        vouchertemplates_base.VT_WorkAreaColor = Convert.ToInt32(dr["VT_WorkAreaColor"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["VT_FiexdColor"].ToString()))
                    {
                        vouchertemplates_base.VT_FiexdColor = Convert.ToInt32(dr["VT_FiexdColor"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["VT_TotalColor"].ToString()))
                    {
                        vouchertemplates_base.VT_TotalColor = Convert.ToInt32(dr["VT_TotalColor"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["VT_ControlStyle"].ToString()))
                    {
                        vouchertemplates_base.VT_ControlStyle = Convert.ToInt32(dr["VT_ControlStyle"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["VT_GridPrnRows"].ToString()))
                    {
                        vouchertemplates_base.VT_GridPrnRows = Convert.ToInt32(dr["VT_GridPrnRows"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["VT_GridPrnRowHeight"].ToString()))
                    {
                        vouchertemplates_base.VT_GridPrnRowHeight = Convert.ToInt32(dr["VT_GridPrnRowHeight"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["VT_PrintTemplID"].ToString()))
                    {
                        vouchertemplates_base.VT_PrintTemplID = Convert.ToInt32(dr["VT_PrintTemplID"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["VT_AutoCalc"].ToString()))
                    {
                        vouchertemplates_base.VT_AutoCalc = Convert.ToInt32(dr["VT_AutoCalc"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["VT_PageSubTotal"].ToString()))
                    {
                        vouchertemplates_base.VT_PageSubTotal = Convert.ToInt32(dr["VT_PageSubTotal"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["VT_PageTotal"].ToString()))
                    {
                        vouchertemplates_base.VT_PageTotal = Convert.ToInt32(dr["VT_PageTotal"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["VT_PrintGrid"].ToString()))
                    {
                        vouchertemplates_base.VT_PrintGrid = Convert.ToInt32(dr["VT_PrintGrid"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["nAutoCalcWidth"].ToString()))
                    {
                        vouchertemplates_base.nAutoCalcWidth = Convert.ToInt32(dr["nAutoCalcWidth"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["nPrintSeril"].ToString()))
                    {
                        vouchertemplates_base.nPrintSeril = Convert.ToInt32(dr["nPrintSeril"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["nPrintGridLine"].ToString()))
                    {
                        vouchertemplates_base.nPrintGridLine = Convert.ToInt32(dr["nPrintGridLine"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["varPrintSetting"].ToString()))
                    {
                        vouchertemplates_base.varPrintSetting = Convert.ToString(dr["varPrintSetting"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["pubufts"].ToString()))
                    {
                        vouchertemplates_base.pubufts = Convert.ToString(dr["pubufts"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["VT_PRN_DEF_LANDID"].ToString()))
                    {
                        vouchertemplates_base.VT_PRN_DEF_LANDID = Convert.ToString(dr["VT_PRN_DEF_LANDID"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["vt_saveObject"].ToString()))
                    {
                        vouchertemplates_base.vt_saveObject = Convert.ToString(dr["vt_saveObject"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["VT_ReservedInfo"].ToString()))
                    {
                        vouchertemplates_base.VT_ReservedInfo = Convert.ToString(dr["VT_ReservedInfo"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["VT_xamlField"].ToString()))
                    {
                        vouchertemplates_base.VT_xamlField = Convert.ToString(dr["VT_xamlField"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["VT_RowLayoutEnabled"].ToString()))
                    {
                        vouchertemplates_base.VT_RowLayoutEnabled = Convert.ToInt32(dr["VT_RowLayoutEnabled"].ToString());
                    }
                    // Last mapped column. Adding a column to the table needs both a block here and
                    // a property on the entity, because nothing is mapped by name automatically.
                    if (!string.IsNullOrEmpty(dr["AuditDisplayFlag"].ToString()))
                    {
                        vouchertemplates_base.AuditDisplayFlag = Convert.ToString(dr["AuditDisplayFlag"].ToString());
                    }
                }
                catch (Exception ex)
                {
                    // The reader is closed before the exception is rethrown. The caller's entity
                    // keeps properties set by earlier columns, so the order of these blocks
                    // decides what a failed read leaves behind.
                    dr.Close();
                    throw ex;
                }
            }
            // Shared exit for both the matched and the unmatched case.
            dr.Close();
            // Returns the argument itself, so the caller sees the changes through its own
            // reference too.
            return vouchertemplates_base;
        }


        /// <summary>
        /// 查询模板
        /// </summary>
        /// <returns></returns>
        public DataTable SelectTemplates(string id)
        {
            // Unlike SelectCommandReader, the id travels as a parameter value rather than being
            // spliced into the SQL text.
            Hashtable parameter = new Hashtable();
            parameter["id"] = id;
            // Filters on VT_ID only and has no order by, so if several rows share an id they come
            // back in database order.
            string sql = "SELECT * FROM vouchertemplates_base where VT_ID=@id";
            return dal.SelectCommand(sql, parameter);
        }
    }
}
