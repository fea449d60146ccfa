/*
 * Shows the files linked with the current drive file through a shared main-file id, and lets the
 * user jump to one in the tree or remove a link. BindLinkFile reads Session.Drive_id and fills the
 * read-only grid on load, on refresh and after each removal. Each bind disables the row buttons,
 * and only a click on a data row enables them again. Removing a referencing row deletes that file
 * from disk along with its record. Removing a main-file row deletes every file returned by
 * GetMainFileSum and then sets its own main-file id to 0.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Calrivan.SQLServer.Logic;
using SQLServer.Session;
using Calrivan.SQLServer.Entity;
using System.IO;

namespace BrameTo.VDM.User_Controls
{
    public partial class tbLinkList : UserControl
    {
        /// <summary>
        /// Data access for file records, used both to bind the grid and to remove links.
        /// </summary>
        HG_dms_fileLogic _Vdm_FileLogic = new HG_dms_fileLogic();
        PubMethod se = new PubMethod();
        /// <summary>
        /// 构造
        /// </summary>
        public tbLinkList()
        {
            InitializeComponent(); 
        }
        /// <summary>
        /// 加载
        /// </summary>
        private void tbLinkList_Load(object sender, EventArgs e)
        {
            // Binds as soon as the control loads, so the grid shows the links of whatever drive
            // file Session holds at that moment.
            BindLinkFile();
        }
        /// <summary>
        /// 绑定
        /// </summary>
        public void BindLinkFile()
        {
            // The id is read from Session on every call, so callers only need to update Session
            // before rebinding.
            SelectLinkFile(Session.Drive_id);
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="id"></param>
        private void SelectLinkFile(int id)
        {
            try
            {
                // Only drive type 0 has link data; any other type gets an empty table, so rows
                // from an earlier file don't stay on screen.
                if (Session.Drive_Type == 0)
                {
                    // A main-file id of 0 means the file is in no link group, and the else branch
                    // empties the grid.
                    int mainid = _Vdm_FileLogic.GetMainFileByFileId(id);
                    if (mainid != 0)
                    {
                        // The columns are defined in the designer with DataPropertyName, so
                        // automatic generation is off and only those columns appear.
                        linkListGrd.AutoGenerateColumns = false;
                        linkListGrd.DataSource = _Vdm_FileLogic.GetFileByMainFile(mainid);
                        if (linkListGrd.Rows.Count > 0)
                        {
                            // Clears the selection the grid gives its first row, so no row looks
                            // chosen while the row buttons are disabled.
                            linkListGrd.Rows[0].Selected = false;
                        }
                        // Position and removal need a chosen row, so they stay off until a cell
                        // click turns them on.
                        btnLinkDelete.Enabled = false;
                        btnLinkPosition.Enabled = false;
                    }
                    else
                    {
                        linkListGrd.DataSource = new DataTable();
                    }
                }
                else
                {
                    linkListGrd.DataSource =new DataTable();
                }
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// 单机每行
        /// </summary>
        private void linkListGrd_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header click gives RowIndex -1 and must not enable the row actions.
            if (e.RowIndex >= 0)
            {
                btnLinkOutOpen.Enabled = true;
                btnLinkInOpen.Enabled = true;
                btnLinkPosition.Enabled = true;
                btnLinkDelete.Enabled = true;
            }
        }
        /// <summary>
        /// 独立打开
        /// </summary>
        private void btnLinkOutOpen_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 删除
        /// </summary>
        private void btnLinkDelete_Click(object sender, EventArgs e)
        {
            // Acts only when the user answers Yes and a current row exists.
            if (MsgBox.Show(this, "提示", "确定要取消引用吗？", MessageBoxButtons.YesNo) == DialogResult.Yes)
                if (linkListGrd.CurrentCell != null && linkListGrd.CurrentCell.RowIndex >= 0)
                {
                    try
                    {
                        // A file_isshortcut value of 1 marks a referencing file. Only that file
                        // and its record are removed, and the main file and other links stay in
                        // place.
                        if (linkListGrd.Rows[linkListGrd.CurrentCell.RowIndex].Cells["clLinkfileisshortcut"].Value.ToString() == "1")
                        {
                            File.Delete(linkListGrd.Rows[linkListGrd.CurrentCell.RowIndex].Cells["clLinkfilepath"].Value.ToString());
                            _Vdm_FileLogic.DeleteFileAll(linkListGrd.Rows[linkListGrd.CurrentCell.RowIndex].Cells["clLinkfileid"].Value.ToString());
                            MsgBox.Show(this, "提示", "取消成功");
                            BindLinkFile(); 
                        }
                        else
                        {
                            // Otherwise the row is a main file. Each row returned for its id is
                            // deleted from disk and from the records, each in its own try, so one
                            // failure doesn't stop the rest.
                            DataTable dt = _Vdm_FileLogic.GetMainFileSum(int.Parse(linkListGrd.Rows[linkListGrd.CurrentCell.RowIndex].Cells["clLinkfileid"].Value.ToString()));
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                try
                                {
                                    File.Delete(dt.Rows[i]["file_path"].ToString());
                                    _Vdm_FileLogic.DeleteFileAll(dt.Rows[i]["file_id"].ToString());
                                }
                                catch
                                { 
                                }
                            }
                            // The main file itself is kept, but its main-file id is set to 0 so it
                            // no longer heads a group.
                            HG_dms_fileEntity fileEntity = new HG_dms_fileEntity();
                            fileEntity.file_id =int.Parse(linkListGrd.Rows[linkListGrd.CurrentCell.RowIndex].Cells["clLinkfileid"].Value.ToString());
                            fileEntity.file_mainFile = 0;
                            _Vdm_FileLogic.UpdateCommand(fileEntity);
                            MsgBox.Show(this, "提示", "取消成功");
                            // Fetches the path by id so the tree can be moved to this file before
                            // the list is rebound.
                            string Drivpath = _Vdm_FileLogic.GetfilePathById(fileEntity.file_id);//获取当前文件路径
                            ((Parent.FindForm() as HGMainInterface).hgindex).TreeLocation(Drivpath);//刷新
                            BindLinkFile(); 
                        }
                    }
                    catch
                    { }
                }
        }
        /// <summary>
        /// 定位
        /// </summary>
        private void btnLinkPosition_Click(object sender, EventArgs e)
        {
            // Moves the main form's tree to the file_path of the chosen row, which is held in a
            // hidden column.
            if (linkListGrd.CurrentCell != null && linkListGrd.CurrentCell.RowIndex >= 0)
            {
                ((Parent.FindForm() as HGMainInterface).hgindex).TreeLocation(linkListGrd.Rows[linkListGrd.CurrentCell.RowIndex].Cells["clLinkfilepath"].Value.ToString());//刷新
            }
        }
        /// <summary>
        /// 刷新
        /// </summary>
        private void btnLinkRefresh_Click(object sender, EventArgs e)
        {
            // Refresh does nothing while Session holds no drive path.
            if (Session.Drive_Path != "")
            {
                BindLinkFile();
            }
        }
        /// <summary>
        /// Swaps the bound file_isshortcut value in the relationship column for a label: 1 shows
        /// the referencing-file label, and any other value shows the main-file label.
        /// </summary>
        private void linkListGrd_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            string strColName = this.linkListGrd.Columns[e.ColumnIndex].Name;
            if (strColName.Equals("clLinkRelationship"))
            {
                if (e.Value.ToString() == "1")
                {
                    e.Value = "引用文件";
                }
                else
                {
                    e.Value = "主文件"; 
                }
            }
        }
    }
}
