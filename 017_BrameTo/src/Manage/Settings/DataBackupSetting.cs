using System;
using System.Data;
using System.Windows.Forms;
using Calrivan.SQLServer.Logic;

namespace BrameTo.Manage.Settings
{
    /// <summary>
    /// 备份设置（系统管理 ManIndex 的标签页面板）：列出 HG_Data_backup 的备份方案，添加和修改用 DataupAdds
    /// </summary>
    public partial class DataBackupSetting : UserControl
    {
        HG_Data_backupLogic _DataBackupLogic = new HG_Data_backupLogic();

        public DataBackupSetting()
        {
            InitializeComponent();
        }

        private void DataBackupSetting_Load(object sender, EventArgs e)
        {
            BindBackup();
        }

        private void BindBackup()
        {
            grdBackup.AutoGenerateColumns = false;
            grdBackup.DataSource = _DataBackupLogic.GetAll();
        }

        /// <summary>
        /// 所选方案的ID，未选时为空
        /// </summary>
        private string SelectedID()
        {
            if (grdBackup.CurrentRow == null)
            {
                return "";
            }
            return grdBackup.CurrentRow.Cells["clDatab_ID"].Value.ToString();
        }

        private void tsbtnAdd_Click(object sender, EventArgs e)
        {
            DataupAdds add = new DataupAdds();
            add._IsEdit = "0";
            add.ShowDialog();
            BindBackup();
        }

        private void tsbtnEdit_Click(object sender, EventArgs e)
        {
            if (SelectedID() == "")
            {
                MsgBox.Show(this, "提示", "请选择备份方案");
                return;
            }
            DataupAdds edit = new DataupAdds();
            edit._IsEdit = "1";
            edit._Datab_ID = SelectedID();
            edit.Text = "修改备份方案";
            edit.ShowDialog();
            BindBackup();
        }

        private void tsbtnDel_Click(object sender, EventArgs e)
        {
            if (SelectedID() == "")
            {
                MsgBox.Show(this, "提示", "请选择备份方案");
                return;
            }
            if (MsgBox.Show(this, "提示", "是否删除所选备份方案", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                if (_DataBackupLogic.DelDataback(SelectedID()) == 0)
                {
                    MsgBox.Show(this, "提示", "备份方案删除失败");
                }
                BindBackup();
            }
        }

        private void tsbtnRefresh_Click(object sender, EventArgs e)
        {
            BindBackup();
        }

        /// <summary>
        /// 备份时间方案 0=每天 1=每周（日期为 0=周日…6=周六） 2=每月（日期为几号）
        /// </summary>
        private void grdBackup_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.Value == null || e.Value == DBNull.Value)
            {
                return;
            }
            string backtype = ((DataRowView)grdBackup.Rows[e.RowIndex].DataBoundItem)["Datab_backtype"].ToString();
            if (grdBackup.Columns[e.ColumnIndex].Name == "clDatab_backtype")
            {
                e.Value = backtype == "0" ? "每天" : backtype == "1" ? "每周" : "每月";
                e.FormattingApplied = true;
            }
            else if (grdBackup.Columns[e.ColumnIndex].Name == "clDatab_date")
            {
                if (backtype == "1")
                {
                    e.Value = new string[] { "周日", "周一", "周二", "周三", "周四", "周五", "周六" }[Convert.ToInt32(e.Value)];
                }
                else if (backtype == "0")
                {
                    e.Value = "";
                }
                e.FormattingApplied = true;
            }
        }
    }
}
