/*
 * Builds an .xls workbook from two DataTables. It copies the first sheet of a template workbook,
 * then writes each column's values starting at the cell the template marks for that column.
 * SaveBom loads the template into Txls, copies the template cell values with ReadTemplate, and
 * then runs SaveDatatable for the header table and then the component table. SaveDatatable asks
 * FindPositon, which searches Txls, so FindPositon only works after SaveBom has set Txls.
 */
using System;
using BrameTo.BM.BM_Tree.TreeList.U8;
using System.Data;
using System.Windows.Forms;
using BrameTo.BM.BomToExcel;
using BrameTo.BM.BM_Tree;
using org.in2bits.MyXls;
using System.Drawing;

namespace BrameTo.BM.BomToExcel
{
    public class DatatableToExcel
    {
        /// <summary>
        /// SaveBom sets this template workbook and FindPositon reads its first sheet; it stays null
        /// until SaveBom runs.
        /// </summary>
        private XlsDocument Txls;

        /// <summary>
        /// 调用保存Bom方法
        /// </summary>
        /// <param name="bom"></param>
        /// <param name="bomSon"></param>
        /// <param name="savePatch"></param>
        /// <param name="templatePatch"></param>
        public void SaveBom(DataTable bom, DataTable bomSon, string savePatch, string templatePatch)
        {
            XlsDocument xls = new XlsDocument();
            Txls = new XlsDocument(templatePatch);
            xls.FileName = savePatch;

            // The sheet is named after the first header row's bom.cInvCode. The header table
            // therefore needs at least one row and a column with that prefixed name, which ToExcel
            // adds.
            Worksheet sheet = xls.Workbook.Worksheets.Add(bom.Rows[0]["bom.cInvCode"].ToString());
            ReadTemplate(Txls.Workbook.Worksheets[0], sheet);

            SaveDatatable(bom, sheet);
            SaveDatatable(bomSon, sheet);
            xls.Save();
        }

        /// <summary>
        /// 根据给定的datatable与sheet生成表格
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="sheet"></param>
        private void SaveDatatable(DataTable dt, Worksheet sheet)
        {
            //名称=起始点行=起始点列=是行或列添加数据
            string EachPiont = string.Empty;
            string[] thePonint;
            Point point = new Point();
            string addDircition = string.Empty;
            Cells cells = sheet.Cells;
            foreach (DataColumn dc in dt.Columns)
            {
                // Columns with no marker in the template get an empty string back and are skipped.
                EachPiont = FindPositon(dc.ColumnName);
                if (EachPiont != string.Empty)
                {
                    // The result has the form name=row=column=direction, so cInvCode=3=2=row gives
                    // point (3,2) with direction row.
                    thePonint = EachPiont.Split('=');
                    point.X = int.Parse(thePonint[1]);
                    point.Y = int.Parse(thePonint[2]);
                    addDircition = thePonint[3].Trim();
                    foreach (DataRow dr in dt.Rows)
                    {
                        cells.Add(point.X, point.Y, dr[dc.ColumnName].ToString());
                        // The first index is passed as the row, as in ReadTemplate. Direction row
                        // therefore advances the second index and fills across, while col advances
                        // the first index and fills down: with row at (3,2), three values go to
                        // (3,2), (3,3) and (3,4). Any other direction word leaves the point
                        // unchanged.
                        if (addDircition == "row")
                        {
                            point.Y += 1;
                        }
                        if (addDircition == "col")
                        {
                            point.X += 1;
                        }

                    }
                }
            }
        }

        /// <summary>
        /// 创建整个模板sheet
        /// </summary>
        /// <param name="Tsheet"></param>
        /// <param name="sheet"></param>
        public void ReadTemplate(Worksheet Tsheet, Worksheet sheet)
        {
            Cell cell1 = null;

            Cells cells1;
            cells1 = Tsheet.Cells;
            Rows rows1 = Tsheet.Rows;
            org.in2bits.MyXls.Row row1 = null;

            // Indices are 1-based, and only cell values are copied to the new sheet, not
            // formatting.
            for (int c1 = 1; c1 <= rows1.Count; c1++)
            {
                //行
                row1 = rows1[(ushort)c1];
                for (int j = 1; j <= row1.CellCount; j++)
                {
                    cell1 = row1.GetCell((ushort)j);
                    sheet.Cells.Add(c1, j, cell1.Value);

                }

            }

        }

        /// <summary>
        /// 通过“字段名称”查找所在模板内的位置，返回该单元格处的行列信息，以“=”分隔（字段名=行=列=行或列）
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public string FindPositon(string name)
        {
            Worksheet sheet = Txls.Workbook.Worksheets[0];
            object obj = null;
            string tep = string.Empty;
            Cell cell1 = null;
            Cells cells1;
            cells1 = sheet.Cells;
            Rows rows1 = sheet.Rows;
            org.in2bits.MyXls.Row row1 = null;
            string[] str;
            for (int c1 = 1; c1 <= rows1.Count; c1++)
            {

                //行
                row1 = rows1[(ushort)c1];
                for (int j = 1; j <= row1.CellCount; j++)
                {

                    //单元格
                    cell1 = row1.GetCell((ushort)j);
                    
                    // An empty cell becomes an empty string, which splits into one part and is
                    // ignored.
                    obj = (null == cell1.Value ? "" : cell1.Value);
                    str = obj.ToString().Split('=');
                    if (str.Length > 1 )
                    {
                        // A marker cell reads direction=column name, such as row=bom.cInvCode. The
                        // text after the first equals sign is trimmed and must match the column
                        // name exactly, including case. Rows are scanned top to bottom and cells
                        // left to right, so the first match wins.
                        if (str[1].Trim() == name)
                        {
                            tep = name;
                            //把行与列的信息返回格式通过"="分开
                            tep += "=" + c1;
                            tep += "=" + j;
                            //声明为行还是列
                            tep = tep+ "=" + obj.ToString().Split('=')[0];

                            return tep;
                        }

                    }                   
                }

            }

            // This point is reached only when no cell matches, so tep is still empty.
            return tep;

        }

    }
}
