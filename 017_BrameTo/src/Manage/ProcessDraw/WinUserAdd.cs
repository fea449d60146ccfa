using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Calrivan.SQLServer.Logic;

namespace BrameTo.Manage.ProcessDraw
{
    /// <summary>
    /// 选择人员：勾选的人员在 UserDt（user_id, user_realName）中返回，取消时为空表
    /// </summary>
    public class WinUserAdd : BasicForm1
    {
        /// <summary>
        /// 选中的人员
        /// </summary>
        public DataTable UserDt = new DataTable();

        private HG_oc_userLogic userLogic = new HG_oc_userLogic();
        private DataGridView grdUser;
        private DataGridViewCheckBoxColumn clcheck;
        private BasicButton btnOK;
        private BasicButton btnCancel;

        public WinUserAdd()
        {
            UserDt.Columns.Add("user_id");
            UserDt.Columns.Add("user_realName");
            InitializeComponent();
        }

        private void WinUserAdd_Load(object sender, EventArgs e)
        {
            grdUser.DataSource = userLogic.SelectAllUser();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            grdUser.EndEdit();
            foreach (DataGridViewRow row in grdUser.Rows)
            {
                if (Convert.ToBoolean(row.Cells[clcheck.Name].Value))
                {
                    DataRowView user = (DataRowView)row.DataBoundItem;
                    UserDt.Rows.Add(user["user_id"].ToString(), user["user_realName"].ToString());
                }
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.grdUser = new DataGridView();
            this.clcheck = new DataGridViewCheckBoxColumn();
            DataGridViewTextBoxColumn clname = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn cllogin = new DataGridViewTextBoxColumn();
            this.btnOK = new BasicButton();
            this.btnCancel = new BasicButton();
            this.SuspendLayout();
            this.clcheck.Name = "clcheck";
            this.clcheck.HeaderText = "";
            this.clcheck.Width = 30;
            clname.DataPropertyName = "user_realName";
            clname.HeaderText = "姓名";
            clname.ReadOnly = true;
            cllogin.DataPropertyName = "user_loginName";
            cllogin.HeaderText = "登录名";
            cllogin.ReadOnly = true;
            this.grdUser.AutoGenerateColumns = false;
            this.grdUser.AllowUserToAddRows = false;
            this.grdUser.RowHeadersVisible = false;
            this.grdUser.BackgroundColor = Color.White;
            this.grdUser.Columns.AddRange(new DataGridViewColumn[] { this.clcheck, clname, cllogin });
            this.grdUser.Location = new Point(10, 35);
            this.grdUser.Size = new Size(330, 300);
            this.btnOK.Location = new Point(90, 345);
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.Texts = "确定";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Location = new Point(185, 345);
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.Texts = "取消";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.ClientSize = new Size(350, 380);
            this.Controls.Add(this.grdUser);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Name = "WinUserAdd";
            this.Text = "选择人员";
            this.Load += new EventHandler(this.WinUserAdd_Load);
            this.ResumeLayout(false);
        }
    }
}
