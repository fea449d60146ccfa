/*
 * Lets the user pick one of the drives listed in DiskDt and open it in the shell. The caller must
 * set DiskDt before the form is shown, because Load reads its strLocal column to fill the combo
 * box. The button then opens the chosen drive as a file path.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using Calrivan.SQLServer.Log;

namespace BrameTo
{
    public partial class SelDrive : BasicForm1
    {
        /// <summary>
        /// 要选择的磁盘(与WIS服务器连接参数的盘符一致,等于打开本地计算机“我的电脑”时显示的磁盘盘符)
        /// </summary>
        public DataTable DiskDt
        {
            get { return _DiskDt; }
            set { _DiskDt = value; }
        }
        /// <summary>
        /// 要选择的磁盘(与WIS服务器连接参数的盘符一致,等于打开本地计算机“我的电脑”时显示的磁盘盘符)
        /// </summary>
        private DataTable _DiskDt;

        SystemLogger log = new SystemLogger();
        public SelDrive()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so it replaces the icon the designer loaded from
            // resources.
            this.Icon = Properties.Resources.Logo;
        }

        private void SelDrive_Load(object sender, EventArgs e)
        {
            try
            {
                DataTable Dt = new DataTable();
                Dt.Columns.Add("id");
                Dt.Columns.Add("name");
                // A null DiskDt or a missing strLocal column throws here and lands in the catch,
                // which closes the form.
                foreach (DataRow dr in DiskDt.Rows)
                {
                    DataRow ddr = Dt.NewRow();
                    ddr["id"] = dr["strLocal"].ToString();
                    ddr["name"] = "驱动盘 " + dr["strLocal"].ToString();
                    Dt.Rows.Add(ddr);
                }
                // Example: strLocal "D:" gives id "D:", shown as "驱动盘 D:".
                cbDrive.DataSource = Dt;
                cbDrive.DisplayMember = "name";
                cbDrive.ValueMember = "id";
            }
            catch (Exception ex)
            {
                MsgBox.Show(this, "系统提示", "磁盘出错。（ELLEVEL，错误701）", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                log.WriterLog("C:\\HGLogInfo\\HgClientLog\\", "Disl", "提示信息：磁盘出错，错误701。\r" + ex.ToString());
                this.Close();
            }
        }

        private void btnsure_Click(object sender, EventArgs e)
        {
            try
            {
                // With id "D:" the shell is asked to open file:\D:\, and the form closes only if
                // that call succeeds.
                Process.Start("file:\\" + cbDrive.SelectedValue + "\\");
                this.Close();
            }
            catch (Exception ex)
            {
                MsgBox.Show(this, "系统提示", "磁盘出错。（TORLEZAClient，错误702）", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                log.WriterLog("C:\\HGLogInfo\\HgClientLog\\", "Disl", "提示信息：磁盘出错，错误702。\r" + ex.ToString());
                // On failure the form is hidden rather than closed.
                this.Hide();
            }
        }
    }
}
