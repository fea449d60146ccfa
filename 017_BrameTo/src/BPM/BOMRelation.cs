/*
 * Shows the files linked to one product in a grid and lets the user add, remove, open, preview or
 * locate them. SelectRelevanceFile runs on Load and again after every add, delete or refresh. It
 * rebuilds the table from Product_id, adds an icon to each row, binds it to the grid and resets
 * the toolbar buttons. Clicking a row turns on the buttons that need a selected row. The public
 * fields Product_id, TrendID, Trend_status and iffinished are read when the control loads, so the
 * host must set them before the control is shown.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Calrivan.SQLServer.Logic;
using SQLServerDAL.DiskOperation;
using BrameTo.BOM.WindowPopup;

using BrameTo;


namespace BrameTo.BPM
{
    public partial class BOMRelation : UserControl
    {
        /// <summary>
        /// Shared by the load and delete paths; each query and delete goes through this one
        /// instance.
        /// </summary>
        RENTANEX_bomfileLogic bomfileLogic = new RENTANEX_bomfileLogic();
        RENTANEX_ProductLogic ProductLogic = new RENTANEX_ProductLogic();
        DiskDatatable disktada = new DiskDatatable();
        /// <summary>
        /// Used by the external-open button to launch the selected file.
        /// </summary>
        SQLServer.Session.PubMethod se = new SQLServer.Session.PubMethod();//打开方法使用
        /// <summary>
        /// Compared with "1" in the enable rules; any other value, including empty, falls through
        /// to the iffinished check.
        /// </summary>
        public string Trend_status = "";
        /// <summary>
        /// An empty TrendID lets Add and Delete be enabled without any status checks.
        /// </summary>
        public string TrendID = "";
        public string Product_id = "";
        public bool iffinished = false;//是否已完成
        public string flag = "";

        public BOMRelation()
        {
            InitializeComponent();
        }
        /// <summary>
        ///  加载查询关联文件
        /// </summary>
        private void BOMRelation_Load(object sender, EventArgs e)
        {
            SelectRelevanceFile();
        }
        /// <summary>
        /// 加载查询关联文件
        /// </summary>
        public void SelectRelevanceFile()
        {
            // The grid has fixed designer columns bound by DataPropertyName, so extra table
            // columns stay hidden.
            grdRelevanceFile.AutoGenerateColumns = false;
            DataTable dtt = bomfileLogic.SelectBomFile(Product_id);
            // Its name matches the DataPropertyName of the icon column, so the grid shows the icon
            // set on each row below.
            DataColumn dcc = new DataColumn("imageicon", typeof(System.Drawing.Icon));
            dtt.Columns.Add(dcc);
            Icon icon = null;
            for (int j = 0; j < dtt.Rows.Count; j++)
            {
                // Each row's icon is taken from its own file_path, so the cost grows with the
                // number of rows.
                icon = disktada.SetIcon(grdRelevanceFile, dtt.Rows[j]["file_path"].ToString());
                dtt.Rows[j]["imageicon"] = icon;
            }
            grdRelevanceFile.DataSource = dtt;
            // Clears the default first-row highlight, so no row looks picked while the row buttons
            // are off.
            if (grdRelevanceFile.Rows.Count > 0)
            {
                grdRelevanceFile.Rows[0].Selected = false;
            }

            // Add is on when TrendID is empty, off when Trend_status is "1", and otherwise follows
            // iffinished. For example, TrendID "7", Trend_status "0" and iffinished false turn Add
            // off.
            if (this.TrendID == "")
            {
                btnAddRelevance.Enabled = true;
            }
            else
            {
                if (Trend_status == "1")
                {
                    btnAddRelevance.Enabled = false;
                }
                else
                {
                    if (iffinished)
                    {
                        btnAddRelevance.Enabled = true;
                    }
                    else
                    {
                        btnAddRelevance.Enabled = false;
                    }

                }

            }
            // Buttons that need a selected row stay off until a CellClick enables them.
            btnDelRelevance.Enabled = false;
            btnLocation.Enabled = false;
            btnoutopen.Enabled = false;
            btninopen.Enabled = false;
        }

        /// <summary>
        /// Binding can also finish after the load method returns, so the first-row highlight is
        /// cleared here as well.
        /// </summary>
        private void grdRelevanceFile_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            if (grdRelevanceFile.Rows.Count > 0)
            {
                grdRelevanceFile.Rows[0].Selected = false;

            }
        }

        //定位到左侧目录节点
        private void btnLocation_Click(object sender, EventArgs e)
        {
            (this.Parent.FindForm() as HGMainInterface).SelectModel = "doc";
            (this.Parent.FindForm() as HGMainInterface).pic_bpmimg.BackgroundImage = ResClass.GetResObj("MainPanel_MainImage_paddingDraw") as Image;//去颜色
            (this.Parent.FindForm() as HGMainInterface).pic_docimg.BackgroundImage = null;
            (this.Parent.FindForm() as HGMainInterface).main.BringToFront();
            (this.Parent.FindForm() as HGMainInterface).hgindex.TreeLocation(grdRelevanceFile.Rows[grdRelevanceFile.CurrentCell.RowIndex].Cells["clRelfullname"].Value.ToString());
        }
        //按应用程序方式打开对应文件
        private void btnoutopen_Click(object sender, EventArgs e)
        {
            // The type cell is read with int.Parse, which throws if the text is not a whole
            // number.
            se.OutOpen(grdRelevanceFile.Rows[grdRelevanceFile.CurrentCell.RowIndex].Cells["clRelfullname"].Value.ToString(),
                int.Parse(grdRelevanceFile.Rows[grdRelevanceFile.CurrentCell.RowIndex].Cells["clReltype"].Value.ToString()));

        }
        //按AutoView方式打开对应文件
        private void btninopen_Click(object sender, EventArgs e)
        {
            //嵌入AutoView打开对应的文件
            if (TrendID != "")
            {
                (this.Parent.FindForm() as HGMainInterface).Platform.WFindex.pic_FilePreview.Visible = true;
                (this.Parent.FindForm() as HGMainInterface).Platform.WFindex.pic_FilePreview.BackgroundImage = ResClass.GetResObj("tabcontrolSelectBackRound") as Image;
                // Gives every top-panel control except the preview tab the unselected background,
                // so only the preview tab looks active.
                for (int k = 0; k < (this.Parent.FindForm() as HGMainInterface).Platform.WFindex.pan_top.Controls.Count; k++)
                {
                    if ((this.Parent.FindForm() as HGMainInterface).Platform.WFindex.pan_top.Controls[k].Name != "pic_FilePreview")
                    {
                        (this.Parent.FindForm() as HGMainInterface).Platform.WFindex.pan_top.Controls[k].BackgroundImage = ResClass.GetResObj("tabcontrolBackRound") as Image;
                    }
                }
                (this.Parent.FindForm() as HGMainInterface).Platform.WFindex.SrcAutoView(grdRelevanceFile.Rows[grdRelevanceFile.CurrentCell.RowIndex].Cells["clRelfullname"].Value.ToString(),
                    int.Parse(grdRelevanceFile.Rows[grdRelevanceFile.CurrentCell.RowIndex].Cells["clReltype"].Value.ToString()));
            }
        }
        /// <summary>
        /// 添加关联文件
        /// </summary>
        private void btnAddRelevance_Click(object sender, EventArgs e)
        {
            BOM.WindowPopup.FileRelevance frm = new BOM.WindowPopup.FileRelevance();
            // The dialog gets an ID looked up from Product_id, not Product_id itself.
            frm.sid = ProductLogic.SelectMaterialsID(Product_id).ToString();
            // ShowDialog blocks until the popup closes, and the list is then reloaded whatever the
            // dialog result.
            frm.ShowDialog();
            SelectRelevanceFile();
        }
        //按钮删除文件
        private void btnDelRelevance_Click(object sender, EventArgs e)
        {
            // Nothing is deleted unless the user answers Yes.
            if (MessageBox.Show("确认要删除？", "提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // The row is deleted by the hidden bomfile_id column of the current row, and the
                // grid is then reloaded from the database.
                bomfileLogic.DeleteCommand(grdRelevanceFile.Rows[grdRelevanceFile.CurrentCell.RowIndex].Cells["clRelbomfile_id"].Value.ToString());
                SelectRelevanceFile();//刷新关联文件列表

            }
        }
        //刷新关联文件列表
        private void btnRelevanceRefresh_Click(object sender, EventArgs e)
        {
            SelectRelevanceFile();
        }

        private void grdRelevanceFile_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header click has a RowIndex of -1 and changes no buttons.
            if (e.RowIndex >= 0)
            {

                // These three actions only need a selected row, so they are enabled without any
                // status check.
                this.btnLocation.Enabled = true;
                this.btnoutopen.Enabled = true;
                this.btninopen.Enabled = true;
                
                // As in the load rule, TrendID is checked first, and Delete follows the same rule
                // as Add.
                if (this.TrendID == "")
                {
                    this.btnAddRelevance.Enabled = true;
                    this.btnDelRelevance.Enabled = true;
                }
                else if (Trend_status == "1")
                {
                    this.btnAddRelevance.Enabled = false;
                    this.btnDelRelevance.Enabled = false;
                }
                else
                {
                    if (iffinished)
                    {
                        this.btnAddRelevance.Enabled = true;
                        this.btnDelRelevance.Enabled = true;
                    }
                    else
                    {
                        this.btnAddRelevance.Enabled = false;
                        this.btnDelRelevance.Enabled = false;
                    }

                }
            }
        }



    }
}
