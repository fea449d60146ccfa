/*
 * Lets the user pick materials and attach them, with quantities, under the node whose id is set in
 * id before the dialog opens. A search fills dt and the upper grid, and double-clicks move rows
 * between dt and dtt, which backs the lower grid. OK then writes each row of the lower grid. If
 * verparid is set and a record for that material already exists, its quantity is increased.
 * Otherwise a new subpart record is inserted.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Calrivan.SQLServer.Logic;

namespace BrameTo.BPM
{
    public partial class MaterialsView : Form
    {
        RENTANEX_MaterialsLogic MaterialsLogic = new RENTANEX_MaterialsLogic();
        RENTANEX_ProductLogic ProductLogic = new RENTANEX_ProductLogic();
        RENTANEX_ProductCateLogic ProductCateLogic = new RENTANEX_ProductCateLogic();
        RENTANEX_PermissionsLogic PermLogic = new RENTANEX_PermissionsLogic();
        RENTANEX_versionrecordLogic versionLogic = new RENTANEX_versionrecordLogic();
        /// <summary>
        /// Rows chosen so far, bound to grdSelectMaterials; its schema is built in the constructor.
        /// </summary>
        DataTable dtt = new DataTable();
        /// <summary>
        /// Current search results, bound to grdMaterials; it is replaced on each search and gains
        /// rows moved back from dtt.
        /// </summary>
        DataTable dt = new DataTable();
        /// <summary>
        /// Target node for the new subparts; while it is empty, OK refuses to save anything.
        /// </summary>
        public string id = "";
        /// <summary>
        /// When non-empty, OK first looks for an existing record under this id and adds to its
        /// quantity instead of inserting a new one.
        /// </summary>
        public string verparid = "";
        public MaterialsView()
        {
            InitializeComponent();
            // Column names match the DataPropertyName of the lower grid's columns, so binding dtt
            // fills the designed columns. dtt has no Materials_num column, so the quantity column
            // is not backed by dtt.
            DataColumn dc;
            //创建一个DataColumn对象  
            dc = new DataColumn("imageicon", typeof(System.Drawing.Image));
            //添加这个对象  
            dtt.Columns.Add(dc);
            dc = new DataColumn("Materials_code", typeof(string));
            dtt.Columns.Add(dc);
            dc = new DataColumn("Materials_name", typeof(string));
            dtt.Columns.Add(dc);
            dc = new DataColumn("MaterialsType_name", typeof(string));
            dtt.Columns.Add(dc);
            dc = new DataColumn("Materials_units", typeof(string));
            dtt.Columns.Add(dc);
            dc = new DataColumn("Materials_specification", typeof(string));
            dtt.Columns.Add(dc);
            dc = new DataColumn("user_realName", typeof(string));
            dtt.Columns.Add(dc);
            dc = new DataColumn("Materials_id", typeof(string));
            dtt.Columns.Add(dc);
        }

        private void MaterialsView_Load(object sender, EventArgs e)
        {

        }

        private void AdvancedSearch_Click(object sender, EventArgs e)
        {
            // Results replace dt entirely, so rows already moved into dtt can show up again in the
            // upper grid after a new search.
            dt = MaterialsLogic.SelectMaterialsWord(id, txtSearch.Text);
            // Keeps the grid to its designed columns instead of adding one per table column.
            this.grdMaterials.AutoGenerateColumns = false;
            grdMaterials.DataSource = dt;
            if (grdMaterials.Rows.Count > 0)
            {
                // Binding selects the first row by default; clearing it leaves nothing
                // highlighted.
                this.grdMaterials.Rows[0].Selected = false;
            }
        }

        private void txtSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 13 is Enter, so pressing Enter in the box runs the same search as the
            // button.
            if (e.KeyChar == 13)
            {
                //调用查询方法
                AdvancedSearch_Click(null, null);
            }
        }
        /// <summary>
        /// 添加物料
        /// </summary>
        private void grdMaterials_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 means the header row was double-clicked, so nothing is moved.
            if (e.RowIndex >= 0)
            {
                // The new row copies the clicked row's cells by column name into dtt, so the two
                // grids' column sets must stay in step.
                DataRow row = dtt.NewRow();
                row["imageicon"] = grdMaterials.Rows[e.RowIndex].Cells["txt_imageicon"].Value;
                row["Materials_code"] = grdMaterials.Rows[e.RowIndex].Cells["txt_Materials_code"].Value;
                row["Materials_name"] = grdMaterials.Rows[e.RowIndex].Cells["txt_Materials_name"].Value;
                row["MaterialsType_name"] = grdMaterials.Rows[e.RowIndex].Cells["txt_MaterialsType_name"].Value;
                row["Materials_units"] = grdMaterials.Rows[e.RowIndex].Cells["txt_Materials_units"].Value;
                row["Materials_specification"] = grdMaterials.Rows[e.RowIndex].Cells["txt_Materials_specification"].Value;
                row["user_realName"] = grdMaterials.Rows[e.RowIndex].Cells["txt_user_realName"].Value;
                row["Materials_id"] = grdMaterials.Rows[e.RowIndex].Cells["txt_Materials_id"].Value;
                dtt.Rows.Add(row);
                this.grdSelectMaterials.DataSource = dtt;
                this.grdMaterials.Rows[e.RowIndex].Selected = false;
                // Removing by e.RowIndex in both the grid and dt assumes the grid's row order
                // matches dt's row order.
                this.grdMaterials.Rows.RemoveAt(e.RowIndex);
                dt.Rows[e.RowIndex].Delete();
                // AcceptChanges drops the rows marked deleted from both tables, so their indexes
                // line up again before the next double-click.
                dt.AcceptChanges();
                dtt.AcceptChanges();
            }
        }
        /// <summary>
        /// 去除物料
        /// </summary>
        private void grdSelectMaterials_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the icon column (index 0) does not move the row back.
            if (e.RowIndex >= 0 && e.ColumnIndex != 0)
            {
                // Mirrors the add handler in reverse, copying the lower grid's cells into a new dt
                // row.
                DataRow row = dt.NewRow();
                row["imageicon"] = grdSelectMaterials.Rows[e.RowIndex].Cells["climageicon"].Value;
                row["Materials_code"] = grdSelectMaterials.Rows[e.RowIndex].Cells["clMaterials_code"].Value;
                row["Materials_name"] = grdSelectMaterials.Rows[e.RowIndex].Cells["clMaterials_name"].Value;
                row["MaterialsType_name"] = grdSelectMaterials.Rows[e.RowIndex].Cells["clMaterialsType_name"].Value;
                row["Materials_units"] = grdSelectMaterials.Rows[e.RowIndex].Cells["clMaterials_units"].Value;
                row["Materials_specification"] = grdSelectMaterials.Rows[e.RowIndex].Cells["clMaterials_specification"].Value;
                row["user_realName"] = grdSelectMaterials.Rows[e.RowIndex].Cells["cluser_realName"].Value;
                row["Materials_id"] = grdSelectMaterials.Rows[e.RowIndex].Cells["clMaterials_id"].Value;
                dt.Rows.Add(row);
                this.grdMaterials.AutoGenerateColumns = false;
                // dt is rebound so the returned row appears at the end of the upper grid.
                grdMaterials.DataSource = dt;
                if (grdMaterials.Rows.Count > 0)
                {
                    this.grdMaterials.Rows[0].Selected = false;
                }
                this.grdSelectMaterials.Rows[e.RowIndex].Selected = false;
                this.grdSelectMaterials.Rows.RemoveAt(e.RowIndex);
                dtt.Rows[e.RowIndex].Delete();
                dt.AcceptChanges();
                dtt.AcceptChanges();
            }
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            // An empty id shows a message and leaves both grids unchanged.
            if (id != "")
            {
                if (grdSelectMaterials.Rows.Count == 0
                    )
                {
                    MessageBox.Show("请选择物料");
                    return;
                }
                for (int i = 0; i < grdSelectMaterials.Rows.Count; i++)
                {
                    // The quantity falls back to 1 when the cell is null or is not an integer, so
                    // "abc" gives 1 and "3" gives 3. "0" or a negative number is used as given.
                    int num = 0;
                    if (grdSelectMaterials.Rows[i].Cells["clMaterials_num"].Value != null)
                    {
                        try
                        {

                            num = int.Parse(grdSelectMaterials.Rows[i].Cells["clMaterials_num"].Value.ToString());
                        }
                        catch
                        {
                            num = 1;
                        }
                    }
                    else
                    {
                        num = 1;
                    }
                    // The id comes from the hidden column and is later passed to int.Parse for the
                    // lookups.
                    string Materials_id = grdSelectMaterials.Rows[i].Cells["clMaterials_id"].Value.ToString();
                    if (verparid != "")
                    {
                        // Looks for an existing record that pairs verparid with this material.
                        DataTable dvers = versionLogic.SelectIdentical(int.Parse(verparid), int.Parse(Materials_id));
                        if (dvers.Rows.Count > 0)
                        {
                            Calrivan.SQLServer.Entity.RENTANEX_versionrecordEntity versionEntity = new Calrivan.SQLServer.Entity.RENTANEX_versionrecordEntity();
                            // Only the first matching row is updated, even if the lookup returns
                            // more than one.
                            versionEntity.versionrecord_id = int.Parse(dvers.Rows[0]["versionrecord_id"].ToString());
                           
                            // The new quantity adds to the stored one: a stored 2 and an entered 3
                            // give 5.
                            versionEntity.Materials_num = int.Parse(dvers.Rows[0]["Materials_num"].ToString()) + num;
                           
                             versionLogic.UpdateCommand(versionEntity);
                        }
                        else
                        {
                            DataTable dm = new DataTable();
                            // Reads the product status and version number for this material to use
                            // in the insert.
                            dm = ProductLogic.SelectMaterialsBorrow(int.Parse(Materials_id));
                            Calrivan.SQLServer.Entity.RENTANEX_MaterialsEntity MaterialsEntity = new Calrivan.SQLServer.Entity.RENTANEX_MaterialsEntity();
                            int status;
                            int Pversion;
                            if (dm.Rows.Count > 0)
                            {
                                status = int.Parse(dm.Rows[0]["Product_status"].ToString());
                                Pversion = int.Parse(dm.Rows[0]["Pversion_num"].ToString());
                            }
                            else
                            {
                                // With no row found, both status and version default to 1.
                                status = 1;
                                Pversion = 1;
                            }
                            // The insert uses id as the parent, not verparid, and passes an empty
                            // string as the last argument.
                            versionLogic.InsertToBaseSubparts(Materials_id, status, int.Parse(id), num, Pversion, "");
                        }
                    }
                    else
                    {
                        // Without verparid, no existing record is looked up, and each material is
                        // inserted with the same status and version defaults as above.
                        DataTable dm = new DataTable();
                        dm = ProductLogic.SelectMaterialsBorrow(int.Parse(Materials_id));
                        Calrivan.SQLServer.Entity.RENTANEX_MaterialsEntity MaterialsEntity = new Calrivan.SQLServer.Entity.RENTANEX_MaterialsEntity();
                        int status;
                        int Pversion;
                        if (dm.Rows.Count > 0)
                        {
                            status = int.Parse(dm.Rows[0]["Product_status"].ToString());
                            Pversion = int.Parse(dm.Rows[0]["Pversion_num"].ToString());
                        }
                        else
                        {
                            status = 1;
                            Pversion = 1;
                        }
                        versionLogic.InsertToBaseSubparts(Materials_id, status, int.Parse(id), num, Pversion, "");
                    }
                }
                // The message and the close come only after every row has been written.
                MessageBox.Show("添加成功", "提示");
                this.Close();
            }
            else
            {
                MessageBox.Show("不能为空或选择根节点", "提示");
            }
        }
    }
}
