/*
 * Shows the files and folders linked to a code in a read-only grid, where the user can add,
 * remove, locate or externally open them. A host calls SelectRelevantFile with the code, which
 * stores it in strCode, loads rows through cfl, adds an icon per row and rebinds the grid. That
 * call also disables the row-dependent buttons until a cell is clicked. The add, remove and
 * refresh actions reload using the stored strCode with searchType 1, so SelectRelevantFile must
 * have run first. Add and remove are shown only to users with handle rights on permission "40".
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SQLServerDAL.DiskOperation;
using SQLServer.Session;
using BrameTo.BM.WindowPopup;
using Calrivan.SQLServer.Logic;
using SQLServerDAL;

namespace BrameTo.BM.User_Controls
{
    public partial class BMRelevantFile : UserControl
    {
        public BMRelevantFile()
        {
            InitializeComponent();
        }

        HG_BM_CorrelationFileLogic cfl = new HG_BM_CorrelationFileLogic();
        DiskDatatable disk = new DiskDatatable();
        HG_dms_folderLogic folderLogic = new HG_dms_folderLogic();
        HG_dms_fileLogic fileLogic = new HG_dms_fileLogic();
        PubMethod se = new PubMethod();
        /// <summary>
        /// Code from the last SelectRelevantFile call; the add, remove and refresh actions reuse
        /// it.
        /// </summary>
        string strCode = "";

        //权限
        HG_dms_UserPermLogic _UserPermLogic = new HG_dms_UserPermLogic();

        private void BMRelevantFile_Load(object sender, EventArgs e)
        {
            SetEditPerm();
        }

        //检验是否有编辑权限权限
        public bool CheackEditPerm()
        {
            //取权限
            DataTable dt = _UserPermLogic.SelectCommandupid(Session.GetUserValue.user_id.ToString(), "40");

            // An empty permission result counts as no rights; otherwise only the first row's
            // up_ifhandle is checked against "1".
            return dt.Rows.Count > 0 && dt.Rows[0]["up_ifhandle"].ToString() == "1";
        }

        //控制添加修改编辑按钮
        public void SetEditPerm()
        {
            bool has = CheackEditPerm();

            // Only visibility is set here; the enabled state is driven by SelectRelevantFile and
            // the grid click.
            this.btnBomfileAdd.Visible = has;
            this.btnBomfileDelete.Visible = has;
        }


        /// <summary>
        /// 获取相关文件信息
        /// </summary>
        /// <param name="strMCode"></param>
        /// <param name="searchType">当传递 1 查询相关文件 </param>
        public void SelectRelevantFile(string strMCode, int searchType)
        {
            strCode = strMCode;
            DataTable dt = new DataTable();

            dt = cfl.SelectCorreFile(strMCode, searchType);
            if (dt != null)
            {
                // The column name matches the image column's DataPropertyName, so each row's icon,
                // built from its file_path, appears in the first grid column.
                DataColumn dcIcon = new DataColumn("imageicon", typeof(Icon));
                dt.Columns.Add(dcIcon);
                Icon ico = null;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    ico = disk.SetIcon(grdBomfile, dt.Rows[i]["file_path"].ToString());
                    dt.Rows[i]["imageicon"] = ico;
                }
            }
            // With auto-generation off, only the designer's columns show; other result columns
            // stay unbound.
            grdBomfile.AutoGenerateColumns = false;
            grdBomfile.DataSource = dt;

            // Rebinding leaves no row chosen, so the row-dependent buttons return to disabled
            // until the next cell click.
            btnBomfileAdd.Enabled = true;
            btnBomfileLocation.Enabled = false;
            btnBomfileDelete.Enabled = false;
            btnBomfileOutOpen.Enabled = false;
            btnBomfileInOpen.Enabled = false;
        }

        /// <summary>
        /// 添加相关文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBomfileAdd_Click(object sender, EventArgs e)
        {
            BM.WindowPopup.FileRelevance frm = new BM.WindowPopup.FileRelevance();
            frm.strMcode = this.strCode;
            frm.ShowDialog();

            // The list reloads after the dialog closes, whatever its result, so newly linked items
            // appear.
            SelectRelevantFile(strCode, 1);
        }

        private void grdBomfile_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for header clicks, which leave the buttons unchanged.
            if (e.RowIndex >= 0)
            {
                btnBomfileDelete.Enabled = true;
                btnBomfileLocation.Enabled = true;
                btnBomfileOutOpen.Enabled = true;
                btnBomfileInOpen.Enabled = true;
            }
        }

        private void grdBomfile_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            if (grdBomfile.Rows.Count > 0)
            {
                // Clearing the first row's selection after binding keeps the grid in line with the
                // disabled buttons.
                grdBomfile.Rows[0].Selected = false;
            }
        }

        /// <summary>
        /// 点击移除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBomfileDelete_Click(object sender, EventArgs e)
        {
            if (MsgBox.Show(this, "提示", "确定要删除吗？", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // Each selected row is removed by its hidden CF_ID value; the grid reloads
                // afterwards even when the user answers No.
                foreach (DataGridViewRow row in grdBomfile.SelectedRows)
                {
                    cfl.DeleteCorrFile(row.Cells["CF_ID"].Value.ToString());
                }
            }
            SelectRelevantFile(strCode, 1);

        }

        /// <summary>
        /// 点击定位
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBomfileLocation_Click(object sender, EventArgs e)
        {
            // The row comes from CurrentCell, not the selection; type 0 resolves file_id through
            // fileLogic, and any other value resolves it through folderLogic.
            int strType = int.Parse(grdBomfile.Rows[grdBomfile.CurrentCell.RowIndex].Cells["filefile_type"].Value.ToString());
            string path = "";
            if (strType == 0)
            {
                path = fileLogic.GetfilePathById(int.Parse(grdBomfile.Rows[grdBomfile.CurrentCell.RowIndex].Cells["filefile_id"].Value.ToString()));
            }
            else
            {
                path = folderLogic.SelectFolderPathbyId(int.Parse(grdBomfile.Rows[grdBomfile.CurrentCell.RowIndex].Cells["filefile_id"].Value.ToString()));
            }
            ((HGMainInterface)(this.Parent).FindForm()).SelectModel = "doc";
            ((HGMainInterface)(this.Parent).FindForm()).pic_bpmimg.BackgroundImage = (System.Drawing.Image)ResClass.GetResObj("MainPanel_MainImage_paddingDraw");
            ((HGMainInterface)(this.Parent).FindForm()).pic_bomimg.BackgroundImage = null;

            ((HGMainInterface)(this.Parent).FindForm()).main.BringToFront();
            ((HGMainInterface)(this.Parent).FindForm()).hgindex.TreeLocation(path);
        }

        /// <summary>
        /// 点击文件外部打开
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBomfileOutOpen_Click(object sender, EventArgs e)
        {
            int strType = int.Parse(grdBomfile.Rows[grdBomfile.CurrentCell.RowIndex].Cells["filefile_type"].Value.ToString());
            string path = "";
            if (strType == 0)
            {
                path = fileLogic.GetfilePathById(int.Parse(grdBomfile.Rows[grdBomfile.CurrentCell.RowIndex].Cells["filefile_id"].Value.ToString()));
            }
            else
            {
                path = folderLogic.SelectFolderPathbyId(int.Parse(grdBomfile.Rows[grdBomfile.CurrentCell.RowIndex].Cells["filefile_id"].Value.ToString()));
            }          
            // This uses the same file-or-folder lookup as locate; the path and its type are both
            // handed to OutOpen.
            se.OutOpen(path, strType);
        }

        /// <summary>
        /// 点击刷新相关文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBomfileRefresh_Click(object sender, EventArgs e)
        {
            // Reloads using the code stored by the last SelectRelevantFile call.
            SelectRelevantFile(strCode, 1);
        }
    }
}
