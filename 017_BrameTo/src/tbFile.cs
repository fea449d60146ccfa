/*
 * Shows the files and folders linked to the record whose key is in the public field id, and lets
 * the user add, delete, locate and open those links. BindBomFile is the central step: it queries
 * bomfileLogic, adds an icon column filled per row through disk.SetIcon, binds the table to
 * grdBomfile and resets the toolbar. Callers set id and writeTag before the control loads, or call
 * BindBomFile again after changing them. Clicking a row enables the row buttons. Locate and Open
 * read the hidden file_type and file_id cells of the current row and resolve a path from them.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Calrivan.SQLServer.Logic;
using SQLServerDAL.DiskOperation;
using BrameTo.Properties;
using BrameTo.BOM.WindowPopup ;
using SQLServer.Session;

namespace BrameTo
{
    /// <summary>
    /// 相关文件
    /// </summary>
    public partial class tbFile : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Reads the linked-file rows for an id and deletes a link by its bomfile_id.
        /// </summary>
        RENTANEX_bomfileLogic bomfileLogic = new RENTANEX_bomfileLogic();
        RENTANEX_ProductLogic ProductLogic = new RENTANEX_ProductLogic();
        HG_dms_folderLogic  folderLogic = new HG_dms_folderLogic ( );
        HG_dms_fileLogic fileLogic = new HG_dms_fileLogic ( );
        /// <summary>
        /// Supplies the per-row icon from a file path while binding.
        /// </summary>
        DiskDatatable disk = new DiskDatatable();
        /// <summary>
        /// Opens a resolved path; see the Open button.
        /// </summary>
        PubMethod se = new PubMethod();

        /// <summary>
        /// 如果是产品相关则为true
        /// </summary>
        public bool ifProduct = true;
        /// <summary>
        /// 当前选中id
        /// </summary>
        public string id = "";//当前选中id
        /// <summary>
        /// 是否有写权限
        /// </summary>
        public bool writeTag = true;
        /// <summary>
        /// 相关文件构造函数
        /// </summary>
        public tbFile()
        {
            InitializeComponent();
        }

        #region 事件
        private void tbFile_Load(object sender, EventArgs e)
        {
            // Binds only once, at load, so id must already be set; later changes to id need an
            // explicit BindBomFile or Refresh.
            BindBomFile();//填充相关文件
        }
        #endregion

        #region 方法
        /// <summary>
        /// 设置是否有写权限
        /// </summary>
        private void SetWrite()
        {
            // Only ever disables the buttons. Re-enabling Add when writeTag is true is left to
            // BindBomFile.
            if (!writeTag)
            {
                this.btnBomfileAdd.Enabled = false;//添加
                this.btnBomfileDelete.Enabled = false;//删除相关文件
            }
        }

        #region 相关文件
        //绑定相关文件
        public void BindBomFile()
        {
            SetWrite();
            // With an empty id nothing is queried and the grid keeps whatever it showed before.
            if (this.id != "")
            {
                // Ids starting with "T" or "C" are never queried. For example "T12" only disables
                // Add and leaves the grid unchanged.
                if (this.id.Substring(0, 1) != "T" && this.id.Substring(0, 1) != "C")
                {
                    DataTable bomfileTable = new DataTable();
                    bomfileTable = bomfileLogic.SelectCateBomFile(this.id);//查询相关文件

                    // The column name matches the DataPropertyName of the fileimageicon grid
                    // column, so the icons appear in that column.
                    DataColumn dcIcon = new DataColumn("imageicon", typeof(System.Drawing.Icon));
                    bomfileTable.Columns.Add(dcIcon);
                    System.Drawing.Icon ico = null;
                    for (int i = 0; i < bomfileTable.Rows.Count; i++)
                    {
                        // Each row's icon comes from its file_path value. That value is not shown
                        // as a grid column.
                        ico = disk.SetIcon(this.grdBomfile, bomfileTable.Rows[i]["file_path"].ToString());
                        bomfileTable.Rows[i]["imageicon"] = ico;
                    }

                    // Without this the grid would add a column for every table field. The hidden
                    // bomfile_id, file_id and type columns still bind, and the handlers read them.
                    grdBomfile.AutoGenerateColumns = false;
                    this.grdBomfile.DataSource = bomfileTable;
                    // A rebind clears the selection, so the row buttons stay off until the next
                    // row click.
                    this.btnBomfileAdd.Enabled = writeTag;//添加
                    this.btnBomfileLocation.Enabled = false;//定位
                    this.btnBomfileDelete.Enabled = false;//删除相关文件
                    this.btnBomfileOutOpen.Enabled = false;//打开
                    this.btnBomfileInOpen.Enabled = false;//预览

                }
                else
                {
                    this.btnBomfileAdd.Enabled = false;//添加
                }
            }
        }
        #endregion


        #endregion

        private void grdBomfile_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            if (grdBomfile.Rows.Count > 0)
            {
                // Unselects the row the grid selects by default, so no row looks chosen while the
                // row buttons are disabled.
                grdBomfile.Rows[0].Selected = false;
            }
        }

        private void grdBomfile_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header click reports RowIndex -1 and must not enable the row buttons.
            if (e.RowIndex >= 0)
            {
                // Delete follows write permission; Locate, Open and Preview need only a selected
                // row.
                this.btnBomfileDelete.Enabled = writeTag;//删除相关文件
                this.btnBomfileLocation.Enabled = true;//定位
                this.btnBomfileOutOpen.Enabled = true;//打开
                this.btnBomfileInOpen.Enabled = true;//预览
            }
        }

        /// <summary>
        /// 添加相关文件
        /// </summary>
        private void btnBomfileAdd_Click(object sender, EventArgs e)
        {
            if (id != "")
            {
                BOM.WindowPopup.FileRelevance fileRelevance = new BOM.WindowPopup.FileRelevance();
                fileRelevance.sid = id;
                // The dialog is modal, so the rebind runs after it closes, whatever the user did
                // in it.
                fileRelevance.ShowDialog();
                BindBomFile();
            }
            else
            {
                MsgBox.Show ("请选择BOM清单");
            }
        }
        /// <summary>
        /// 删除相关文件
        /// </summary>
        private void btnBomfileDelete_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.DialogResult result = MsgBox.Show(this, "提示", "确定要删除吗？", MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
            {
                // Deletes the link row by the hidden bomfile_id of the current cell's row, then
                // rebinds to show the result.
                bomfileLogic.DeleteCommand(this.grdBomfile.Rows[this.grdBomfile.CurrentCell.RowIndex].Cells["filebomfile_id"].Value.ToString());//删除相关文件
                this.BindBomFile();
            }
        }
        /// <summary>
        /// 定位
        /// </summary>
        private void btnBomfileLocation_Click(object sender, EventArgs e)
        {
            // A type of 0 resolves the id as a file path; any other value resolves it as a folder
            // path. The code after this switches the main form (cast to HGMainInterface) to its
            // document view and calls hgindex.TreeLocation with that path.
            int file_type = int.Parse(grdBomfile.Rows[grdBomfile.CurrentCell.RowIndex].Cells["filefile_type"].Value.ToString());
            string dirPath = "";
            if (file_type == 0)
            {
                dirPath = fileLogic.GetfilePathById (int.Parse(grdBomfile.Rows[grdBomfile.CurrentCell.RowIndex].Cells["filefile_id"].Value.ToString()));
            }
            else
            {
                dirPath = folderLogic.SelectFolderPathbyId(int.Parse(grdBomfile.Rows[grdBomfile.CurrentCell.RowIndex].Cells["filefile_id"].Value.ToString()));
            }
            ((HGMainInterface)this.Parent.FindForm()).SelectModel = "doc";
            ((HGMainInterface)this.Parent.FindForm()).pic_bpmimg.BackgroundImage = (Image)ResClass.GetResObj("MainPanel_MainImage_paddingDraw"); 
            ((HGMainInterface)this.Parent.FindForm()).pic_bomimg.BackgroundImage = null;
            ((HGMainInterface)this.Parent.FindForm()).main.BringToFront();
            ((HGMainInterface)this.Parent.FindForm()).hgindex.TreeLocation(dirPath);
        }
        /// <summary>
        /// 打开
        /// </summary>
        private void btnBomfileOutOpen_Click(object sender, EventArgs e)
        {
            int file_type = int.Parse(grdBomfile.Rows[grdBomfile.CurrentCell.RowIndex].Cells["filefile_type"].Value.ToString());
            string dirPath = "";
            if (file_type == 0)
            {
                dirPath = fileLogic.GetfilePathById (int.Parse(grdBomfile.Rows[grdBomfile.CurrentCell.RowIndex].Cells["filefile_id"].Value.ToString()));
            }
            else
            {
                dirPath = folderLogic.SelectFolderPathbyId(int.Parse(grdBomfile.Rows[grdBomfile.CurrentCell.RowIndex].Cells["filefile_id"].Value.ToString()));
            }
            // The type is passed along, so OutOpen can tell a file path from a folder path.
            se.OutOpen(dirPath, file_type);//打开
        }
        /// <summary>
        /// 预览
        /// </summary>
        private void btnBomfileInOpen_Click(object sender, EventArgs e)
        {

        }

        private void btnBomfileRefresh_Click(object sender, EventArgs e)
        {
            // Rebinds with the current id and writeTag.
            BindBomFile();
        }
    }
}
