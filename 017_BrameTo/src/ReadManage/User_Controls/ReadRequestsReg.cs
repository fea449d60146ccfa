using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Logic;

namespace BrameTo.ReadManage.User_Controls
{
    /// <summary>
    /// 借阅申请登记：为dt中的每份档案写一条借阅申请（RecordState 0），成功返回Yes
    /// </summary>
    public class ReadRequestsReg : BasicForm1
    {
        /// <summary>
        /// 待申请的档案（列ID、ReadName、ReadNo…），调用方在ShowDialog前赋值；添加档案时并入此表
        /// </summary>
        public static DataTable dt;
        HG_Read_ReadRecordLogic readRecordLogic = new HG_Read_ReadRecordLogic();
        private DataGridView grvReadList;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private BasicTextBox txtRecordTitle;
        private BasicTextBox txtRecordDes;
        private DateTimePicker dtpEndTime;
        private NumericUpDown numRecordSum;
        private BasicButton btnAdd;
        private BasicButton btnSave;
        private BasicButton btnCancel;

        public ReadRequestsReg()
        {
            this.InitializeComponent();
        }

        private void ReadRequestsReg_Load(object sender, EventArgs e)
        {
            grvReadList.DataSource = dt;
        }

        /// <summary>
        /// 添加档案：选中的档案并入dt
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            addRelationReadInfo add = new addRelationReadInfo();
            add.operaType = "read";
            add.ShowDialog();
            grvReadList.DataSource = null;
            grvReadList.DataSource = dt;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (dt == null || dt.Rows.Count == 0)
            {
                MsgBox.Show(this, "提示", "请选择要借阅的档案!");
                return;
            }
            if (dtpEndTime.Value <= DateTime.Now)
            {
                MsgBox.Show(this, "提示", "截止时间须晚于当前时间!");
                return;
            }
            int userId = SQLServer.Session.Session.GetUserValue.user_id;
            foreach (DataRow dr in dt.Rows)
            {
                HG_Read_ReadRecord record = new HG_Read_ReadRecord();
                record.ReadInfoId = Convert.ToInt32(dr["ID"]);
                record.ReadUserId = userId;
                record.ReadBeginTime = DateTime.Now;
                record.ReadEndTime = dtpEndTime.Value;
                record.OperateUserId = userId;
                record.OperateTime = DateTime.Now;
                record.RecordState = 0;
                record.RecordSum = (int)numRecordSum.Value;
                record.RecordTitle = txtRecordTitle.Text;
                record.RecordDes = DateTime.Now.ToString("yyyy-MM-dd HH:mm") + SQLServer.Session.Session.GetUserValue.user_realName + "申请借阅:" + txtRecordDes.Text;
                record.InsertTime = DateTime.Now;
                if (readRecordLogic.AddReadRecord(record) == 0)
                {
                    MsgBox.Show(this, "提示", "档案:" + dr["ReadName"] + " 申请失败!");
                    return;
                }
            }
            this.DialogResult = DialogResult.Yes;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.No;
            this.Close();
        }

        #region Windows 窗体设计器生成的代码
        private void InitializeComponent()
        {
            this.grvReadList = new DataGridView();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.txtRecordTitle = new BasicTextBox();
            this.txtRecordDes = new BasicTextBox();
            this.dtpEndTime = new DateTimePicker();
            this.numRecordSum = new NumericUpDown();
            this.btnAdd = new BasicButton();
            this.btnSave = new BasicButton();
            this.btnCancel = new BasicButton();
            ((ISupportInitialize)(this.ButtonClose)).BeginInit();
            this.SuspendLayout();
            // 
            // grvReadList
            // 
            this.grvReadList.AllowUserToAddRows = false;
            this.grvReadList.BackgroundColor = Color.White;
            this.grvReadList.Location = new Point(12, 30);
            this.grvReadList.Name = "grvReadList";
            this.grvReadList.ReadOnly = true;
            this.grvReadList.RowHeadersVisible = false;
            this.grvReadList.Size = new Size(456, 150);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Location = new Point(12, 193);
            this.label1.Text = "申请标题：";
            // 
            // txtRecordTitle
            // 
            this.txtRecordTitle.Location = new Point(80, 190);
            this.txtRecordTitle.Name = "txtRecordTitle";
            this.txtRecordTitle.Size = new Size(388, 21);
            this.txtRecordTitle.Text = "借阅申请";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.Location = new Point(12, 222);
            this.label2.Text = "截止时间：";
            // 
            // dtpEndTime
            // 
            this.dtpEndTime.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dtpEndTime.Format = DateTimePickerFormat.Custom;
            this.dtpEndTime.Location = new Point(80, 219);
            this.dtpEndTime.Name = "dtpEndTime";
            this.dtpEndTime.Size = new Size(150, 21);
            this.dtpEndTime.Value = DateTime.Now.AddDays(7);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.Transparent;
            this.label3.Location = new Point(250, 222);
            this.label3.Text = "借阅数量：";
            // 
            // numRecordSum
            // 
            this.numRecordSum.Location = new Point(318, 219);
            this.numRecordSum.Minimum = 1;
            this.numRecordSum.Name = "numRecordSum";
            this.numRecordSum.Size = new Size(60, 21);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = Color.Transparent;
            this.label4.Location = new Point(12, 251);
            this.label4.Text = "申请说明：";
            // 
            // txtRecordDes
            // 
            this.txtRecordDes.Location = new Point(80, 248);
            this.txtRecordDes.Multiline = true;
            this.txtRecordDes.Name = "txtRecordDes";
            this.txtRecordDes.Size = new Size(388, 60);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new Point(12, 320);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(75, 21);
            this.btnAdd.Texts = "添加档案";
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new Point(318, 320);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(69, 21);
            this.btnSave.Texts = "提交";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(399, 320);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(69, 21);
            this.btnCancel.Texts = "取消";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // ReadRequestsReg
            // 
            this.ClientSize = new Size(480, 355);
            this.Controls.Add(this.grvReadList);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtRecordTitle);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dtpEndTime);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.numRecordSum);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtRecordDes);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ReadRequestsReg";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "借阅申请";
            this.Load += new EventHandler(this.ReadRequestsReg_Load);
            this.Controls.SetChildIndex(this.ButtonClose, 0);
            ((ISupportInitialize)(this.ButtonClose)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
