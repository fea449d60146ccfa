/*
 * Lists the files linked to the item in `id` in a read-only grid and lets the toolbar act on the
 * clicked row. On Load, `BindBomFile` applies `writeTag`, fetches the linked rows, adds an icon
 * per row and binds them, leaving the row buttons disabled. A cell click enables those buttons.
 * Add, Delete and Refresh rebind afterwards. Locate and Open read the hidden type and id cells and
 * resolve a path: a file lookup when the type is 0, a folder lookup otherwise. The host must set
 * `id` and `writeTag` before the control loads.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Calrivan.SQLServer.Logic;

namespace BrameTo.Project
{
    public partial class tbFile : UserControl
    {
        /// <summary>
        /// Supplies the linked-file list and removes a single link by its FileID.
        /// </summary>
        HG_PJ_FileLogic PJfileLogic = new HG_PJ_FileLogic();
        RENTANEX_bomfileLogic bomfileLogic = new RENTANEX_bomfileLogic();
        RENTANEX_ProductLogic ProductLogic = new RENTANEX_ProductLogic();

        //文件位置、目录
        Calrivan.SQLServer.Logic.HG_dms_folderLogic folderLogic = new Calrivan.SQLServer.Logic.HG_dms_folderLogic();
        Calrivan.SQLServer.Logic.HG_dms_fileLogic fileLogic = new Calrivan.SQLServer.Logic.HG_dms_fileLogic();
        /// <summary>
        /// Builds the per-row icon from each row's file_path.
        /// </summary>
        SQLServerDAL.DiskOperation.DiskDatatable disk = new SQLServerDAL.DiskOperation.DiskDatatable();
        SQLServer.Session.PubMethod se = new SQLServer.Session.PubMethod();


        public bool ifProduct = true;
        /// <summary>
        /// An empty value leaves the grid unbound; a value starting with T or C is never listed and
        /// keeps Add disabled.
        /// </summary>
        public string id = "";
        /// <summary>
        /// When false, Add and Delete stay disabled whatever row is clicked.
        /// </summary>
        public bool writeTag = true;

        public tbFile()
        {
            InitializeComponent();
        }

        //页面加载
        private void tbFile_Load(object sender, EventArgs e)
        {
            BindBomFile();
        }

        /// <summary>
        /// Only ever disables. Re-enabling Add is done by `BindBomFile`, which assigns `writeTag`
        /// to it directly.
        /// </summary>
        private void SetWrite()
        {
            if (!writeTag)
            {
                btnBomfileAdd.Enabled = false;
                btnBomfileDelete.Enabled = false;
            }


        }
        #region  绑定数据方法

        //绑定关联文件方法
        public void BindBomFile()
        {
            SetWrite();
            // With no id nothing is fetched, so the grid keeps whatever it showed before.
            if (id != "")
            {
                // The check is safe from an empty string because of the test above. For example,
                // "T12" falls to the else branch: Add is disabled and the grid is not rebound.
                if (id.Substring(0,1) != "T" && id.Substring(0, 1)!="C")
                {
                    DataTable dtbomfile = new DataTable();
                    dtbomfile = PJfileLogic.SelectCateBomFile(id);
                    // The designer's image column binds to DataPropertyName "imageicon", so this
                    // column must exist in the table before binding.
                    DataColumn dcimageicon = new DataColumn("imageicon", typeof(Icon));
                    dtbomfile.Columns.Add(dcimageicon);
                    Icon icon = null;
                    for (int i = 0; i < dtbomfile.Rows.Count; i++)
                    {
                        // Computed row by row from file_path; the returned Icon is stored in the
                        // new column.
                        icon = disk.SetIcon(grdBomfile, dtbomfile.Rows[i]["file_path"].ToString());
                        dtbomfile.Rows[i]["imageicon"] = icon;
                    }

                    // Keeps only the designer columns, including the hidden FileID, file_id and
                    // type columns whose values the buttons read.
                    grdBomfile.AutoGenerateColumns = false;
                    this.grdBomfile.DataSource = dtbomfile;
                    // After every rebind no row counts as chosen, so every row button is reset to
                    // disabled until the next cell click.
                    btnBomfileAdd.Enabled = writeTag;
                    btnBomfileLocation.Enabled = false;
                    btnBomfileDelete.Enabled = false;
                    btnBomfileOutOpen.Enabled = false;
                    btnBomfileInOpen.Enabled = false;
                }
                else
                {
                    btnBomfileAdd.Enabled = false;
                }
            }
        }
        //表格 绑定加载数据完成后事件
        private void grdBomfile_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Clears the grid's default selection of the first row, matching the disabled row
            // buttons.
            if (grdBomfile.Rows.Count > 0)
            {
                grdBomfile.Rows[0].Selected = false;
            }
        }

        #endregion
        #region  单元格点击、行点击
        private void grdBomfile_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for a header click, which enables nothing.
            if (e.RowIndex >= 0)
            {
                // Delete follows `writeTag`; locate and open need no write permission.
                btnBomfileDelete.Enabled = writeTag;
                btnBomfileLocation.Enabled = true;
                btnBomfileOutOpen.Enabled = true;
                btnBomfileInOpen.Enabled = true;
            }


        }


        #endregion

        #region 执行按钮事件
        /// <summary>
        /// 绑定项目关联文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBomfileAdd_Click(object sender, EventArgs e)
        {
            if (id != "")
            {
                // The dialog is modal, so the rebind below runs only after it closes and then
                // shows any new links.
                FileRelevance frtmp = new FileRelevance();
                frtmp.sid = id;
                frtmp.ShowDialog();
                BindBomFile();
            }
            else
            {
                MsgBox.Show("请选择项目");
            }

        }
        /// <summary>
        /// 删除不需要关联的文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBomfileDelete_Click(object sender, EventArgs e)
        {
            // Deletes the link of the row holding the current cell, identified by its hidden
            // FileID value.
            if (MsgBox.Show(this, "提示", "确定要删除吗？", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                PJfileLogic.DeletePJfile(grdBomfile.Rows[grdBomfile.CurrentCell.RowIndex].Cells["FileID"].Value.ToString());
                BindBomFile();
            }
        }
        /// <summary>
        /// 定位，文件所在目录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBomfileLocation_Click(object sender, EventArgs e)
        {
            // After the path is resolved, the main form is switched to its document view, and its
            // tree is moved to that path.
            int tmpType = int.Parse(grdBomfile.Rows[grdBomfile.CurrentCell.RowIndex].Cells["filefile_type"].Value.ToString());
            string path = "";
            if (tmpType == 0)
            {
                path = fileLogic.GetfilePathById(int.Parse(grdBomfile.Rows[grdBomfile.CurrentCell.RowIndex].Cells["filefile_id"].Value.ToString()));
            }
            else
            {
                path = folderLogic.SelectFolderPathbyId(int.Parse(grdBomfile.Rows[grdBomfile.CurrentCell.RowIndex].Cells["filefile_id"].Value.ToString()));
            }
            (Parent.FindForm() as HGMainInterface).SelectModel = "doc";
            (Parent.FindForm() as HGMainInterface).pic_bpmimg.BackgroundImage = (Image)ResClass.GetResObj("MainPanel_MainImage_paddingDraw");
            (Parent.FindForm() as HGMainInterface).pic_bomimg.BackgroundImage = null;
            (Parent.FindForm() as HGMainInterface).main.BringToFront();
            (Parent.FindForm() as HGMainInterface).hgindex.TreeLocation(path);

        }
        /// <summary>
        /// 文件外部打开
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBomfileOutOpen_Click(object sender, EventArgs e)
        {
            int tmpType = int.Parse(grdBomfile.Rows[grdBomfile.CurrentCell.RowIndex].Cells["filefile_type"].Value.ToString());
            string path = "";
            if (tmpType == 0)
            {
                path = fileLogic.GetfilePathById(int.Parse(grdBomfile.Rows[grdBomfile.CurrentCell.RowIndex].Cells["filefile_id"].Value.ToString()));
            }
            else
            {
                path = folderLogic.SelectFolderPathbyId(int.Parse(grdBomfile.Rows[grdBomfile.CurrentCell.RowIndex].Cells["filefile_id"].Value.ToString()));
            }
            // The type is passed along so that a folder (non-zero type) and a file (0) can be
            // opened differently.
            se.OutOpen(path, tmpType);
        }

        /// <summary>
        /// 文件内部打开
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBomfileInOpen_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBomfileRefresh_Click(object sender, EventArgs e)
        {
            // Reloads with the current `id` and resets the buttons.
            BindBomFile();
        }

        #endregion
    }
}
