// 本地盘设置窗体（主界面“本地盘”菜单打开）：当前用户的固定盘记录 HG_dms_FixedDisk（本地盘路径 DiskPath、
// 显示盘符 Drive、同步时间 SyncTime、访问路径 path），打开时读出，保存时新增或修改。
namespace BrameTo.VDM.FixedDisk
{
    using Calrivan.SQLServer.Entity;
    using Calrivan.SQLServer.Logic;
    using SQLServer.Session;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class DiskConfig : BasicForm1
    {
        private BasicButton btnCancel;
        private BasicButton btnOK;
        private Container components = null;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        /// <summary>
        /// Reads and writes the fixed-disk record. fixedDisk is the one record loaded in Load and
        /// saved in OK, so its id decides insert versus update.
        /// </summary>
        private HG_dms_FixedDiskLogic fixedDiskLogic = new HG_dms_FixedDiskLogic();
        private HG_dms_FixedDiskEntity fixedDisk = new HG_dms_FixedDiskEntity();
        private BasicTextBox txtDiskPath;
        private BasicTextBox txtDrive;
        private BasicTextBox txtSyncTime;
        private BasicTextBox txtPath;

        public DiskConfig()
        {
            this.InitializeComponent();
        }

        private void DiskConfig_Load(object sender, EventArgs e)
        {
            // Fills fixedDisk in place for the current user. The save path relies on id still
            // being 0 when no record was loaded.
            this.fixedDiskLogic.SelectCommandReader(this.fixedDisk, Session.GetUserValue.user_id.ToString());
            this.txtDiskPath.Texts = this.fixedDisk.DiskPath;
            this.txtDrive.Texts = this.fixedDisk.Drive;
            // SyncTime is numeric on the record; it is shown as text here and parsed back on save.
            this.txtSyncTime.Texts = this.fixedDisk.SyncTime.ToString();
            this.txtPath.Texts = this.fixedDisk.path;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            int syncTime;
            // Validation comes before any field is copied, so a bad value leaves fixedDisk
            // untouched and the form open. For example, " 30 " is trimmed and saved as 30, while
            // "1.5" or an empty box is rejected.
            if (!int.TryParse(this.txtSyncTime.Texts.Trim(), out syncTime))
            {
                MsgBox.Show(this, "错误", "同步时间请输入整数");
                return;
            }
            this.fixedDisk.DiskPath = this.txtDiskPath.Texts.Trim();
            this.fixedDisk.Drive = this.txtDrive.Texts.Trim();
            this.fixedDisk.SyncTime = syncTime;
            this.fixedDisk.path = this.txtPath.Texts.Trim();
            // 用户还没有固定盘记录时新增，有则修改
            if (this.fixedDisk.id == 0)
            {
                // The owner is set only on insert; an existing record keeps the user_id it was
                // loaded with.
                this.fixedDisk.user_id = Session.GetUserValue.user_id;
                this.fixedDiskLogic.InsertCommand(this.fixedDisk);
            }
            else
            {
                this.fixedDiskLogic.UpdateCommand(this.fixedDisk);
            }
            base.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: four label/text-box rows, Save and Cancel wired to their handlers, and
        /// Load hooked so the record is read before the form first shows.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.txtDiskPath = new BasicTextBox();
            this.txtDrive = new BasicTextBox();
            this.txtSyncTime = new BasicTextBox();
            this.txtPath = new BasicTextBox();
            this.btnOK = new BasicButton();
            this.btnCancel = new BasicButton();
            ((System.ComponentModel.ISupportInitialize)this.ButtonClose).BeginInit();
            base.SuspendLayout();
            this.ButtonClose.Location = new Point(0x102, 0);
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Location = new Point(0x1a, 0x15);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x41, 12);
            this.label1.TabIndex = 6;
            this.label1.Text = "本地盘路径：";
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.Location = new Point(0x1a, 0x38);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x41, 12);
            this.label2.TabIndex = 7;
            this.label2.Text = "显示盘符：";
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.Transparent;
            this.label3.Location = new Point(0x1a, 0x5b);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x41, 12);
            this.label3.TabIndex = 8;
            this.label3.Text = "同步时间：";
            this.label4.AutoSize = true;
            this.label4.BackColor = Color.Transparent;
            this.label4.Location = new Point(0x1a, 0x7e);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0x41, 12);
            this.label4.TabIndex = 9;
            this.label4.Text = "访问路径：";
            this.txtDiskPath.BackColor = Color.Transparent;
            this.txtDiskPath.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.txtDiskPath.IfWordWrap = false;
            this.txtDiskPath.IsPass = false;
            this.txtDiskPath.Location = new Point(0x6a, 15);
            this.txtDiskPath.Multi = false;
            this.txtDiskPath.Name = "txtDiskPath";
            this.txtDiskPath.ReadOn = false;
            this.txtDiskPath.Size = new Size(150, 0x16);
            this.txtDiskPath.TabIndex = 0;
            this.txtDiskPath.Texts = "";
            this.txtDrive.BackColor = Color.Transparent;
            this.txtDrive.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.txtDrive.IfWordWrap = false;
            this.txtDrive.IsPass = false;
            this.txtDrive.Location = new Point(0x6a, 50);
            this.txtDrive.Multi = false;
            this.txtDrive.Name = "txtDrive";
            this.txtDrive.ReadOn = false;
            this.txtDrive.Size = new Size(150, 0x16);
            this.txtDrive.TabIndex = 1;
            this.txtDrive.Texts = "";
            this.txtSyncTime.BackColor = Color.Transparent;
            this.txtSyncTime.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.txtSyncTime.IfWordWrap = false;
            this.txtSyncTime.IsPass = false;
            this.txtSyncTime.Location = new Point(0x6a, 0x55);
            this.txtSyncTime.Multi = false;
            this.txtSyncTime.Name = "txtSyncTime";
            this.txtSyncTime.ReadOn = false;
            this.txtSyncTime.Size = new Size(150, 0x16);
            this.txtSyncTime.TabIndex = 2;
            this.txtSyncTime.Texts = "";
            this.txtPath.BackColor = Color.Transparent;
            this.txtPath.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.txtPath.IfWordWrap = false;
            this.txtPath.IsPass = false;
            this.txtPath.Location = new Point(0x6a, 0x78);
            this.txtPath.Multi = false;
            this.txtPath.Name = "txtPath";
            this.txtPath.ReadOn = false;
            this.txtPath.Size = new Size(150, 0x16);
            this.txtPath.TabIndex = 3;
            this.txtPath.Texts = "";
            this.btnOK.BackColor = Color.Transparent;
            this.btnOK.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.btnOK.ForeColor = Color.DarkBlue;
            this.btnOK.Location = new Point(0x55, 0x9a);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(0x4b, 0x17);
            this.btnOK.TabIndex = 4;
            this.btnOK.Texts = "保存";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.BackColor = Color.Transparent;
            this.btnCancel.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.btnCancel.ForeColor = Color.DarkBlue;
            this.btnCancel.Location = new Point(0xb2, 0x9a);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(0x4b, 0x17);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Texts = "取消";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.AutoScaleMode = AutoScaleMode.None;
            base.ClientSize = new Size(0x113, 0xbb);
            base.Controls.Add(this.txtPath);
            base.Controls.Add(this.txtSyncTime);
            base.Controls.Add(this.txtDrive);
            base.Controls.Add(this.btnOK);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.txtDiskPath);
            base.Controls.Add(this.label4);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.label1);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "DiskConfig";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "本地盘";
            base.Load += new EventHandler(this.DiskConfig_Load);
            base.Controls.SetChildIndex(this.label1, 0);
            base.Controls.SetChildIndex(this.label2, 0);
            base.Controls.SetChildIndex(this.label3, 0);
            base.Controls.SetChildIndex(this.label4, 0);
            base.Controls.SetChildIndex(this.txtDiskPath, 0);
            base.Controls.SetChildIndex(this.btnCancel, 0);
            base.Controls.SetChildIndex(this.btnOK, 0);
            base.Controls.SetChildIndex(this.txtDrive, 0);
            base.Controls.SetChildIndex(this.txtSyncTime, 0);
            base.Controls.SetChildIndex(this.txtPath, 0);
            base.Controls.SetChildIndex(this.ButtonClose, 0);
            ((System.ComponentModel.ISupportInitialize)this.ButtonClose).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
