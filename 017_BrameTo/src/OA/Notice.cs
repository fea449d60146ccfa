/*
 * Portal module that lists the current user's notices in a read-only grid. The constructor builds
 * three bound columns. Load queries HG_OA_NoticeActionLogic once for the session user and binds
 * the result. The list is not refreshed afterwards.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Calrivan.SQLServer.Logic;

namespace BrameTo.OA
{
    /// <summary>
    /// 门户模块：我的通知（未读）
    /// </summary>
    public class Notice : UserControl
    {
        private HG_OA_NoticeActionLogic NoticeLogic = new HG_OA_NoticeActionLogic();
        private DataGridView GrdNotice;

        public Notice()
        {
            this.GrdNotice = new DataGridView();
            this.GrdNotice.Dock = DockStyle.Fill;
            // With auto-generation off, only the three columns added below are shown, whatever
            // other columns the data source holds.
            this.GrdNotice.AutoGenerateColumns = false;
            this.GrdNotice.ReadOnly = true;
            this.GrdNotice.AllowUserToAddRows = false;
            this.GrdNotice.RowHeadersVisible = false;
            this.GrdNotice.BackgroundColor = Color.White;
            this.GrdNotice.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            AddColumn("name", "名称");
            AddColumn("realName", "发送人");
            AddColumn("NAction_time", "时间");
            this.Controls.Add(this.GrdNotice);
            this.Load += new EventHandler(this.Notice_Load);
        }

        private void AddColumn(string name, string text)
        {
            DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
            // DataPropertyName has to match a column name in the table SelectNotices returns for
            // the cell to be filled.
            col.DataPropertyName = name;
            col.HeaderText = text;
            this.GrdNotice.Columns.Add(col);
        }

        private void Notice_Load(object sender, EventArgs e)
        {
            GrdNotice.DataSource = NoticeLogic.SelectNotices(SQLServer.Session.Session.GetUserValue.user_id, 0);
        }
    }
}
