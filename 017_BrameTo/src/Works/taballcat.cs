/*
 * Grid of tasks for the current session user, loaded from WorksLogic.Gettableall when the control
 * loads. The columns are defined in InitializeComponent and bound by DataPropertyName.
 * BindOrganizedRecord is virtual, and the grid and logic fields are protected, so a subclass can
 * reuse the layout and supply a different query.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Calrivan.SQLServer.Logic;
using Session = SQLServer.Session.Session;

namespace BrameTo.Works
{
    /// <summary>
    /// 分配的任务：当前用户分配出去的项目任务（Works_allcat）
    /// </summary>
    public class taballcat : UserControl
    {
        protected HG_PJ_WorksLogic WorksLogic = new HG_PJ_WorksLogic();
        protected DataGridView grdWorks;

        public taballcat()
        {
            InitializeComponent();
        }

        private void taballcat_Load(object sender, EventArgs e)
        {
            BindOrganizedRecord();
        }

        /// <summary>
        /// 绑定任务列表
        /// </summary>
        public virtual void BindOrganizedRecord()
        {
            grdWorks.DataSource = WorksLogic.Gettableall(Session.GetUserValue.user_id.ToString());
        }

        private void InitializeComponent()
        {
            this.grdWorks = new DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.grdWorks)).BeginInit();
            this.SuspendLayout();
            // 
            // grdWorks
            // 
            this.grdWorks.AllowUserToAddRows = false;
            this.grdWorks.AllowUserToDeleteRows = false;
            this.grdWorks.AutoGenerateColumns = false;
            this.grdWorks.BackgroundColor = System.Drawing.SystemColors.Window;
            this.grdWorks.Dock = DockStyle.Fill;
            this.grdWorks.GridColor = System.Drawing.Color.WhiteSmoke;
            this.grdWorks.Name = "grdWorks";
            this.grdWorks.ReadOnly = true;
            this.grdWorks.RowHeadersVisible = false;
            this.grdWorks.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            string[,] columns = {
                { "clWorksID", "WorksID", "WorksID" },
                { "clWorksName", "WorksName", "任务名称" },
                { "clProjectName", "ProjectName", "项目名称" },
                { "clrespon", "respon", "负责人" },
                { "clallcat", "allcat", "分配人" },
                { "claudit", "audit", "审核人" },
                { "clStarTime", "Works_StarTime", "开始时间" },
                { "clOverTime", "Works_overTime", "结束时间" },
                { "clLevel", "Works_Level", "任务阶段" } };
            for (int i = 0; i < columns.GetLength(0); i++)
            {
                DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
                col.Name = columns[i, 0];
                col.DataPropertyName = columns[i, 1];
                col.HeaderText = columns[i, 2];
                this.grdWorks.Columns.Add(col);
            }
            this.grdWorks.Columns["clWorksID"].Visible = false;
            // 
            // taballcat
            // 
            this.Controls.Add(this.grdWorks);
            this.Name = "taballcat";
            this.Size = new System.Drawing.Size(649, 530);
            this.Load += new EventHandler(this.taballcat_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdWorks)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
