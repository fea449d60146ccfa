/*
 * Shows the items linked to the current drive entry, which is a file or a folder taken from
 * session state, and runs actions on the selected row. BindRelevance loads a table for the session
 * user, drive id and drive type, adds an icon for each row and binds it to the grid. It also
 * disables the row buttons, and a row click turns them back on. Adding makes sure the current path
 * has a stored record before opening the FileRelevance dialog. Delete, locate, open and preview
 * read the hidden first_id, fullname and type cells of the current row, and several of them cast
 * the parent's form to HGMainInterface, so the control only works inside that form.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing;
using Calrivan.SQLServer.Logic;
using Calrivan.SQLServer.Entity;
using SQLServerDAL.DriverDocment;
using SQLServerDAL;
using SQLServerDAL.DiskOperation;
namespace BrameTo.VDM.User_Controls
{
    /// <summary>
    /// 关联
    /// </summary>
    public partial class tabRelevanceList : System.Windows.Forms.UserControl
    {
        #region 变量
        /// <summary>
        /// Logic and helper objects are created once per control and shared by every handler below.
        /// </summary>
        HG_dms_fileRelevanceLogic _Vdm_FileRelevance = new HG_dms_fileRelevanceLogic();
        HG_dms_folderLogic _Vdm_FolderLogic = new HG_dms_folderLogic();
        HG_dms_fileLogic _Vdm_FileLogic = new HG_dms_fileLogic();
        DiskDatatable disktree = new DiskDatatable();
        DriveCom _Vdm_DriverCom = new DriveCom();
        SQLServer.Session.PubMethod se = new SQLServer.Session.PubMethod();
        #endregion
        #region 加载
        public tabRelevanceList()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 加载绑定关联列表
        /// </summary>
        private void tabRelevanceList_Load(object sender, EventArgs e)
        {
            // The first bind runs when the control loads, and later binds come from add, delete
            // and refresh.
            BindRelevance();
        }

        /// <summary>
        /// 绑定关联列表
        /// </summary>
        public void BindRelevance()
        {
            try
            {
                // Binding clears the selection, so the row buttons are turned off until
                // RelevanceGrd_CellClick sees a row clicked.
                btnPositioning.Enabled = false;
                btnDelRelevance.Enabled = false;
                btnRelevanceOutOpen.Enabled = false;
                btnRelevanceInOpen.Enabled = false;
                // Only the designer columns are shown, each matched to a table column through its
                // DataPropertyName.
                RelevanceGrd.AutoGenerateColumns = false;
                DataTable dt = new DataTable();
                // The rows depend on three session values: user id, drive id and drive type.
                dt = _Vdm_FileRelevance.GetRelevanceFileById(SQLServer.Session.Session.GetUserValue.user_id, SQLServer.Session.Session.Drive_id, SQLServer.Session.Session.Drive_Type);
                // The designer image column binds to "imageicon", so the column is added here with
                // type Icon before the grid is bound.
                DataColumn dc = new DataColumn("imageicon", typeof(System.Drawing.Icon));
                dt.Columns.Add(dc);
                Icon icon = null;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Each row's icon is looked up from its fullname, and an empty table just
                    // skips the loop.
                    icon = disktree.SetIcon(RelevanceGrd, dt.Rows[i]["fullname"].ToString());
                    dt.Rows[i]["imageicon"] = icon;
                }
                // The data source is set only after every icon is filled, so the grid never shows
                // a row without one.
                RelevanceGrd.DataSource = dt;
            }
            catch (Exception e)
            {
                // Any failure shows the full exception text, and the grid keeps its previous data.
                MessageBox.Show(e.ToString());
            }
        }
        /// <summary>
        /// 加载数据后清除选定单元格
        /// </summary>
        private void RelevanceGrd_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Binding selects the first row, so it is deselected to match the disabled buttons;
            // the count check avoids an index error on an empty list.
            if (RelevanceGrd.Rows.Count > 0)
            {
                RelevanceGrd.Rows[0].Selected = false;
            }
        }
        #endregion
        #region 关联操作
        /// <summary>
        /// 添加关联
        /// </summary>
        public void btnAddRelevance_Click(object sender, EventArgs e)
        {
            // With no current drive path nothing happens at all.
            if (SQLServer.Session.Session.Drive_Path != "")
            {
                //增加前先加入文件到表
                //0文件
                if (SQLServer.Session.Session.Drive_Type == 0) //文件型
                {
                    // Type 0 is a file, and an id of 0 means no record exists yet, so it is
                    // inserted with kind 0 first; folders compare against the string "0" and
                    // insert with kind 1.
                    if (_Vdm_FileLogic.GetfileIdByPath(SQLServer.Session.Session.Drive_Path) == 0)
                    {
                        this._Vdm_DriverCom.InsertDocuments(SQLServer.Session.Session.Drive_Path, 0, 0);
                    }
                }
                else
                {
                    if (_Vdm_FolderLogic.SelectFolderIdbyPath(SQLServer.Session.Session.Drive_Path) == "0")
                    {
                        this._Vdm_DriverCom.InsertDocuments(SQLServer.Session.Session.Drive_Path, 0, 1);
                    }
                }
                FileRelevance fileRelevance = new FileRelevance();
                // ShowDialog blocks, so the list is rebound only after the dialog closes.
                fileRelevance.ShowDialog();
                BindRelevance();
            }
        }
        /// <summary>
        /// 删除关联
        /// </summary>
        private void btnDelRelevance_Click(object sender, EventArgs e)
        {
            if (MsgBox.Show(this, "提示", "确认要删除？", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // Nothing is deleted when the current cell has no row.
                if (RelevanceGrd.CurrentCell.RowIndex == -1)
                {
                    return;
                }
                // The tag of the host tree's selected node decides the owner kind: "0" means the
                // current path is a file, and anything else means a folder.
                string tag = ((HG.Controls.BaseItem)((HGMainInterface)this.Parent.FindForm()).hgindex._treeView.SelectedNode.Tag).tag.ToString();
                //删除
                int isfj = 0;
                if (tag == "0")
                {
                    HG_dms_fileEntity _Vdm_Filee = new HG_dms_fileEntity();
                    _Vdm_FileLogic.SelectCommandReader(_Vdm_Filee, SQLServer.Session.Session.Drive_Path);
                    // The owner id comes from the record loaded for Drive_Path, and the linked
                    // item is identified by the row's first_id and type.
                    isfj = _Vdm_FileRelevance.DeleteFileInfo(_Vdm_Filee.file_id, 0, int.Parse(RelevanceGrd.Rows[RelevanceGrd.CurrentCell.RowIndex].Cells["clRelfirstid"].Value.ToString()), int.Parse(RelevanceGrd.Rows[RelevanceGrd.CurrentCell.RowIndex].Cells["clReltype"].Value.ToString())); //删除主文件
                }
                else
                {
                    HG_dms_folderEntity _Vdm_Folder = new HG_dms_folderEntity();
                    _Vdm_FolderLogic.SelectCommandReader(_Vdm_Folder, SQLServer.Session.Session.Drive_Path);
                    isfj = _Vdm_FileRelevance.DeleteFileInfo(_Vdm_Folder.folder_id, 1, int.Parse(RelevanceGrd.Rows[RelevanceGrd.CurrentCell.RowIndex].Cells["clRelfirstid"].Value.ToString()), int.Parse(RelevanceGrd.Rows[RelevanceGrd.CurrentCell.RowIndex].Cells["clReltype"].Value.ToString())); //删除主文件
                }
                // A result of 0 counts as failure, and the method returns without rebinding the
                // list.
                if (isfj == 0)
                {
                    MsgBox.Show(this, "提示", "删除关联失败");
                    return;
                }
                else
                {
                    MsgBox.Show(this, "提示", "删除关联成功");
                }
                BindRelevance();
            }
        }
        /// <summary>
        /// 定位
        /// </summary>
        private void btnPositioning_Click(object sender, EventArgs e)
        {
            try
            {
                // The row's fullname is handed to the host's tree so it can locate that entry.
                if (RelevanceGrd.CurrentCell.RowIndex == -1)
                {
                    return;
                }
                ((HGMainInterface)this.Parent.FindForm()).main.HGIndex.TreeLocation(RelevanceGrd.Rows[RelevanceGrd.CurrentCell.RowIndex].Cells["clRelfullname"].Value.ToString());
            }
            catch (Exception em)
            {
                MessageBox.Show(em.ToString());
            }
        }
        /// <summary>
        /// 打开
        /// </summary>
        private void btnRelevanceOutOpen_Click(object sender, EventArgs e)
        {
            if (RelevanceGrd.CurrentCell.RowIndex == -1)
            {
                return;
            }
            // The row's type is parsed to an int and passed to OutOpen together with the fullname.
            se.OutOpen(RelevanceGrd.Rows[RelevanceGrd.CurrentCell.RowIndex].Cells["clRelfullname"].Value.ToString(), int.Parse(RelevanceGrd.Rows[RelevanceGrd.CurrentCell.RowIndex].Cells["clReltype"].Value.ToString()));
        }
        private void btnRelevanceInOpen_Click(object sender, EventArgs e)
        {
            // The path and type are read first, and then the host's tab strip is switched to the
            // preview page by setting SelectList and swapping the two tab background images.
            string path = RelevanceGrd.Rows[RelevanceGrd.CurrentCell.RowIndex].Cells["clRelfullname"].Value.ToString();
            string type = RelevanceGrd.Rows[RelevanceGrd.CurrentCell.RowIndex].Cells["clReltype"].Value.ToString();
            ((HGMainInterface)this.Parent.FindForm()).hgindex.SelectList = "pic_Preview";
            ((HGMainInterface)this.Parent.FindForm()).hgindex.pic_Preview.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolSelectBackRound");
            ((HGMainInterface)this.Parent.FindForm()).hgindex.pic_RelevanceList.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolBackRound");
            ((HGMainInterface)this.Parent.FindForm()).hgindex.SrcAutoView(path, int.Parse(type));
        }
        /// <summary>
        /// 刷新
        /// </summary>
        private void btnRelevanceRefresh_Click(object sender, EventArgs e)
        {
            // Like adding, refreshing does nothing while no drive path is set.
            if (SQLServer.Session.Session.Drive_Path != "")
            {
                BindRelevance();
            }
        }
        /// <summary>
        /// 选择后启用按钮
        /// </summary>
        private void RelevanceGrd_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the header row have RowIndex -1 and leave the buttons unchanged.
            if (e.RowIndex >= 0)
            {
                btnPositioning.Enabled = true;
                btnDelRelevance.Enabled = true;
                btnRelevanceOutOpen.Enabled = true;
                btnRelevanceInOpen.Enabled = true;
            }
        }
        #endregion
    }
}
