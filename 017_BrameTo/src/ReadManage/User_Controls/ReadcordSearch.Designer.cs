using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SQLServer.Session;
using Calrivan.SQLServer.Logic;
using Calrivan.SQLServer.Entity;
namespace BrameTo.ReadManage.User_Controls
{
    partial class ReadcordSearch
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.basicPanel2 = new BasicPanel();
            this.panl_main = new BasicPanel();
            this.panl_list = new BasicPanel();
            this.basicPanel5 = new BasicPanel();
            this.grdMyFile = new System.Windows.Forms.DataGridView();
            this.basicPanel4 = new BasicPanel();
            this.tool = new System.Windows.Forms.ToolStrip();
            this.btnOutOpen = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.btOK = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.basicPanel3 = new BasicPanel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnFirst = new System.Windows.Forms.ToolStripButton();
            this.btnPrevious = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.txtNum = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.btnNext = new System.Windows.Forms.ToolStripButton();
            this.btnLast = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.lblSumPage = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel4 = new System.Windows.Forms.ToolStripLabel();
            this.txtPage = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel5 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel6 = new System.Windows.Forms.ToolStripLabel();
            this.basicPanel1 = new BasicPanel();
            this.label3 = new System.Windows.Forms.Label();
            this.txtOperTimeEnd = new BasicTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cbReadState = new System.Windows.Forms.ComboBox();
            this.LinkButtonSearch = new BasicButton();
            this.label4 = new System.Windows.Forms.Label();
            this.txtOperTimeBegin = new BasicTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtApplyId = new BasicTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtTitle = new BasicTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtOpearId = new BasicTextBox();
            this.Column1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReadName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ApplyTitle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Apply = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Opear = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OpearTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OStateTxt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.InsertTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReadId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OState = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ApplyId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OpearId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ApplyContent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.basicPanel2.SuspendLayout();
            this.panl_main.SuspendLayout();
            this.panl_list.SuspendLayout();
            this.basicPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdMyFile)).BeginInit();
            this.basicPanel4.SuspendLayout();
            this.tool.SuspendLayout();
            this.basicPanel3.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.basicPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // basicPanel2
            // 
            this.basicPanel2.Controls.Add(this.panl_main);
            this.basicPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.basicPanel2.Location = new System.Drawing.Point(0, 149);
            this.basicPanel2.Name = "basicPanel2";
            this.basicPanel2.Size = new System.Drawing.Size(868, 447);
            this.basicPanel2.TabIndex = 1;
            // 
            // panl_main
            // 
            this.panl_main.Controls.Add(this.panl_list);
            this.panl_main.Controls.Add(this.basicPanel3);
            this.panl_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panl_main.Location = new System.Drawing.Point(0, 0);
            this.panl_main.Name = "panl_main";
            this.panl_main.Size = new System.Drawing.Size(868, 447);
            this.panl_main.TabIndex = 38;
            // 
            // panl_list
            // 
            this.panl_list.Controls.Add(this.basicPanel5);
            this.panl_list.Controls.Add(this.basicPanel4);
            this.panl_list.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panl_list.Location = new System.Drawing.Point(0, 0);
            this.panl_list.Name = "panl_list";
            this.panl_list.Size = new System.Drawing.Size(868, 422);
            this.panl_list.TabIndex = 35;
            // 
            // basicPanel5
            // 
            this.basicPanel5.Controls.Add(this.grdMyFile);
            this.basicPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.basicPanel5.Location = new System.Drawing.Point(0, 23);
            this.basicPanel5.Name = "basicPanel5";
            this.basicPanel5.Size = new System.Drawing.Size(868, 399);
            this.basicPanel5.TabIndex = 12;
            // 
            // grdMyFile
            // 
            this.grdMyFile.AllowUserToAddRows = false;
            this.grdMyFile.AllowUserToDeleteRows = false;
            this.grdMyFile.AllowUserToResizeRows = false;
            this.grdMyFile.BackgroundColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.grdMyFile.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdMyFile.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdMyFile.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.ID,
            this.ReadName,
            this.ApplyTitle,
            this.Apply,
            this.Opear,
            this.OpearTime,
            this.OStateTxt,
            this.InsertTime,
            this.ReadId,
            this.OState,
            this.ApplyId,
            this.OpearId,
            this.ApplyContent});
            this.grdMyFile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdMyFile.GridColor = System.Drawing.Color.WhiteSmoke;
            this.grdMyFile.Location = new System.Drawing.Point(0, 0);
            this.grdMyFile.Name = "grdMyFile";
            this.grdMyFile.ReadOnly = true;
            this.grdMyFile.RowHeadersVisible = false;
            this.grdMyFile.RowTemplate.Height = 23;
            this.grdMyFile.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdMyFile.Size = new System.Drawing.Size(868, 399);
            this.grdMyFile.TabIndex = 9;
            this.grdMyFile.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdMyFile_CellContentClick);
            // 
            // basicPanel4
            // 
            this.basicPanel4.Controls.Add(this.tool);
            this.basicPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.basicPanel4.Location = new System.Drawing.Point(0, 0);
            this.basicPanel4.Name = "basicPanel4";
            this.basicPanel4.Size = new System.Drawing.Size(868, 23);
            this.basicPanel4.TabIndex = 11;
            // 
            // tool
            // 
            this.tool.BackColor = System.Drawing.Color.Transparent;
            this.tool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnOutOpen,
            this.toolStripButton2,
            this.toolStripButton1,
            this.btOK,
            this.btnDelete,
            this.btnRefresh});
            this.tool.Location = new System.Drawing.Point(0, 0);
            this.tool.Name = "tool";
            this.tool.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tool.Size = new System.Drawing.Size(868, 25);
            this.tool.TabIndex = 10;
            this.tool.Text = "toolStrip1";
            // 
            // btnOutOpen
            // 
            this.btnOutOpen.Image = global::BrameTo.Properties.Resources.application_get;
            this.btnOutOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnOutOpen.Name = "btnOutOpen";
            this.btnOutOpen.Size = new System.Drawing.Size(76, 22);
            this.btnOutOpen.Text = "查看详细";
            this.btnOutOpen.ToolTipText = "拒绝";
            this.btnOutOpen.Click += new System.EventHandler(this.btnOutOpen_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = global::BrameTo.Properties.Resources.accept;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(76, 22);
            this.toolStripButton2.Text = "同意请求";
            this.toolStripButton2.Visible = false;
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = global::BrameTo.Properties.Resources.cross;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(76, 22);
            this.toolStripButton1.Text = "拒绝请求";
            this.toolStripButton1.Visible = false;
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // btOK
            // 
            this.btOK.Image = global::BrameTo.Properties.Resources.accept;
            this.btOK.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btOK.Name = "btOK";
            this.btOK.Size = new System.Drawing.Size(76, 22);
            this.btOK.Text = "恢复档案";
            this.btOK.Visible = false;
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Image = global::BrameTo.Properties.Resources.delete;
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(76, 22);
            this.btnDelete.Text = "删除记录";
            this.btnDelete.ToolTipText = "删除";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = global::BrameTo.Properties.Resources.arrow_refresh;
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(52, 22);
            this.btnRefresh.Text = "刷新";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // basicPanel3
            // 
            this.basicPanel3.Controls.Add(this.toolStrip1);
            this.basicPanel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.basicPanel3.Location = new System.Drawing.Point(0, 422);
            this.basicPanel3.Name = "basicPanel3";
            this.basicPanel3.Size = new System.Drawing.Size(868, 25);
            this.basicPanel3.TabIndex = 36;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.White;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnFirst,
            this.btnPrevious,
            this.toolStripSeparator4,
            this.txtNum,
            this.toolStripSeparator5,
            this.btnNext,
            this.btnLast,
            this.toolStripSeparator6,
            this.lblSumPage,
            this.toolStripLabel4,
            this.txtPage,
            this.toolStripLabel5,
            this.toolStripLabel6});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(868, 25);
            this.toolStrip1.TabIndex = 35;
            this.toolStrip1.Text = "待办工具栏";
            // 
            // btnFirst
            // 
            this.btnFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFirst.Image = global::BrameTo.Properties.Resources.resultset_first;
            this.btnFirst.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFirst.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.btnFirst.Name = "btnFirst";
            this.btnFirst.Size = new System.Drawing.Size(23, 22);
            this.btnFirst.Text = "首页";
            // 
            // btnPrevious
            // 
            this.btnPrevious.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnPrevious.Image = global::BrameTo.Properties.Resources.resultset_previous;
            this.btnPrevious.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.btnPrevious.Size = new System.Drawing.Size(30, 22);
            this.btnPrevious.Text = "上一页";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // txtNum
            // 
            this.txtNum.BackColor = System.Drawing.Color.White;
            this.txtNum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNum.Margin = new System.Windows.Forms.Padding(10, 0, 1, 0);
            this.txtNum.Name = "txtNum";
            this.txtNum.ReadOnly = true;
            this.txtNum.Size = new System.Drawing.Size(50, 25);
            this.txtNum.Text = "1";
            this.txtNum.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // btnNext
            // 
            this.btnNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnNext.Image = global::BrameTo.Properties.Resources.resultset_next;
            this.btnNext.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNext.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(23, 22);
            this.btnNext.Text = "下一页";
            // 
            // btnLast
            // 
            this.btnLast.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnLast.Image = global::BrameTo.Properties.Resources.resultset_last;
            this.btnLast.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnLast.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.btnLast.Name = "btnLast";
            this.btnLast.Size = new System.Drawing.Size(23, 22);
            this.btnLast.Text = "末页";
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            // 
            // lblSumPage
            // 
            this.lblSumPage.Name = "lblSumPage";
            this.lblSumPage.Size = new System.Drawing.Size(44, 22);
            this.lblSumPage.Text = "共几页";
            // 
            // toolStripLabel4
            // 
            this.toolStripLabel4.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.toolStripLabel4.Name = "toolStripLabel4";
            this.toolStripLabel4.Size = new System.Drawing.Size(32, 22);
            this.toolStripLabel4.Text = "每页";
            // 
            // txtPage
            // 
            this.txtPage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPage.Name = "txtPage";
            this.txtPage.Size = new System.Drawing.Size(50, 25);
            this.txtPage.Text = "25";
            this.txtPage.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPage.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPage_KeyPress);
            // 
            // toolStripLabel5
            // 
            this.toolStripLabel5.Name = "toolStripLabel5";
            this.toolStripLabel5.Size = new System.Drawing.Size(20, 22);
            this.toolStripLabel5.Text = "条";
            // 
            // toolStripLabel6
            // 
            this.toolStripLabel6.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripLabel6.Name = "toolStripLabel6";
            this.toolStripLabel6.Size = new System.Drawing.Size(101, 22);
            this.toolStripLabel6.Text = "正在异步加载中...";
            this.toolStripLabel6.Visible = false;
            // 
            // basicPanel1
            // 
            this.basicPanel1.Controls.Add(this.label3);
            this.basicPanel1.Controls.Add(this.txtOperTimeEnd);
            this.basicPanel1.Controls.Add(this.label6);
            this.basicPanel1.Controls.Add(this.cbReadState);
            this.basicPanel1.Controls.Add(this.LinkButtonSearch);
            this.basicPanel1.Controls.Add(this.label4);
            this.basicPanel1.Controls.Add(this.txtOperTimeBegin);
            this.basicPanel1.Controls.Add(this.label1);
            this.basicPanel1.Controls.Add(this.txtApplyId);
            this.basicPanel1.Controls.Add(this.label5);
            this.basicPanel1.Controls.Add(this.txtTitle);
            this.basicPanel1.Controls.Add(this.label2);
            this.basicPanel1.Controls.Add(this.txtOpearId);
            this.basicPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.basicPanel1.Location = new System.Drawing.Point(0, 0);
            this.basicPanel1.Name = "basicPanel1";
            this.basicPanel1.Size = new System.Drawing.Size(868, 149);
            this.basicPanel1.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(346, 93);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 65;
            this.label3.Text = "----------";
            // 
            // txtOperTimeEnd
            // 
            this.txtOperTimeEnd.BackColor = System.Drawing.Color.Transparent;
            this.txtOperTimeEnd.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtOperTimeEnd.IfWordWrap = false;
            this.txtOperTimeEnd.IsPass = false;
            this.txtOperTimeEnd.Location = new System.Drawing.Point(426, 86);
            this.txtOperTimeEnd.Multi = false;
            this.txtOperTimeEnd.Name = "txtOperTimeEnd";
            this.txtOperTimeEnd.ReadOn = false;
            this.txtOperTimeEnd.Size = new System.Drawing.Size(213, 22);
            this.txtOperTimeEnd.TabIndex = 66;
            this.txtOperTimeEnd.Texts = "";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(424, 57);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 64;
            this.label6.Text = "销毁状态：";
            // 
            // cbReadState
            // 
            this.cbReadState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbReadState.FormattingEnabled = true;
            this.cbReadState.Location = new System.Drawing.Point(495, 52);
            this.cbReadState.Name = "cbReadState";
            this.cbReadState.Size = new System.Drawing.Size(91, 20);
            this.cbReadState.TabIndex = 63;
            // 
            // LinkButtonSearch
            // 
            this.LinkButtonSearch.BackColor = System.Drawing.Color.Transparent;
            this.LinkButtonSearch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LinkButtonSearch.ForeColor = System.Drawing.Color.DarkBlue;
            this.LinkButtonSearch.Location = new System.Drawing.Point(309, 114);
            this.LinkButtonSearch.Name = "LinkButtonSearch";
            this.LinkButtonSearch.Size = new System.Drawing.Size(143, 23);
            this.LinkButtonSearch.TabIndex = 58;
            this.LinkButtonSearch.Texts = "搜索";
            this.LinkButtonSearch.Click += new System.EventHandler(this.LinkButtonSearch_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(47, 93);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 61;
            this.label4.Text = "销毁日期：";
            // 
            // txtOperTimeBegin
            // 
            this.txtOperTimeBegin.BackColor = System.Drawing.Color.Transparent;
            this.txtOperTimeBegin.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtOperTimeBegin.IfWordWrap = false;
            this.txtOperTimeBegin.IsPass = false;
            this.txtOperTimeBegin.Location = new System.Drawing.Point(118, 86);
            this.txtOperTimeBegin.Multi = false;
            this.txtOperTimeBegin.Name = "txtOperTimeBegin";
            this.txtOperTimeBegin.ReadOn = false;
            this.txtOperTimeBegin.Size = new System.Drawing.Size(213, 22);
            this.txtOperTimeBegin.TabIndex = 62;
            this.txtOperTimeBegin.Texts = "";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(47, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 53;
            this.label1.Text = "销毁原因：";
            // 
            // txtApplyId
            // 
            this.txtApplyId.BackColor = System.Drawing.Color.Transparent;
            this.txtApplyId.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtApplyId.IfWordWrap = false;
            this.txtApplyId.IsPass = false;
            this.txtApplyId.Location = new System.Drawing.Point(495, 21);
            this.txtApplyId.Multi = false;
            this.txtApplyId.Name = "txtApplyId";
            this.txtApplyId.ReadOn = false;
            this.txtApplyId.Size = new System.Drawing.Size(140, 22);
            this.txtApplyId.TabIndex = 54;
            this.txtApplyId.Texts = "";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(412, 24);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(77, 12);
            this.label5.TabIndex = 51;
            this.label5.Text = "申请销毁人：";
            // 
            // txtTitle
            // 
            this.txtTitle.BackColor = System.Drawing.Color.Transparent;
            this.txtTitle.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtTitle.IfWordWrap = false;
            this.txtTitle.IsPass = false;
            this.txtTitle.Location = new System.Drawing.Point(118, 21);
            this.txtTitle.Multi = false;
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.ReadOn = false;
            this.txtTitle.Size = new System.Drawing.Size(213, 22);
            this.txtTitle.TabIndex = 55;
            this.txtTitle.Texts = "";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(59, 57);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 52;
            this.label2.Text = "销毁人：";
            // 
            // txtOpearId
            // 
            this.txtOpearId.BackColor = System.Drawing.Color.Transparent;
            this.txtOpearId.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtOpearId.IfWordWrap = false;
            this.txtOpearId.IsPass = false;
            this.txtOpearId.Location = new System.Drawing.Point(118, 52);
            this.txtOpearId.Multi = false;
            this.txtOpearId.Name = "txtOpearId";
            this.txtOpearId.ReadOn = false;
            this.txtOpearId.Size = new System.Drawing.Size(213, 22);
            this.txtOpearId.TabIndex = 56;
            this.txtOpearId.Texts = "";
            // 
            // Column1
            // 
            this.Column1.HeaderText = "全选";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 40;
            // 
            // ID
            // 
            this.ID.DataPropertyName = "ID";
            this.ID.HeaderText = "记录ID";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ID.Width = 50;
            // 
            // ReadName
            // 
            this.ReadName.DataPropertyName = "ReadName";
            this.ReadName.HeaderText = "档案名称";
            this.ReadName.Name = "ReadName";
            this.ReadName.ReadOnly = true;
            // 
            // ApplyTitle
            // 
            this.ApplyTitle.DataPropertyName = "ApplyTitle";
            this.ApplyTitle.HeaderText = "主题";
            this.ApplyTitle.Name = "ApplyTitle";
            this.ApplyTitle.ReadOnly = true;
            // 
            // Apply
            // 
            this.Apply.DataPropertyName = "Apply";
            this.Apply.HeaderText = "申请人";
            this.Apply.Name = "Apply";
            this.Apply.ReadOnly = true;
            // 
            // Opear
            // 
            this.Opear.DataPropertyName = "Opear";
            this.Opear.HeaderText = "操作人";
            this.Opear.Name = "Opear";
            this.Opear.ReadOnly = true;
            // 
            // OpearTime
            // 
            this.OpearTime.DataPropertyName = "OpearTime";
            this.OpearTime.HeaderText = "操作时间";
            this.OpearTime.Name = "OpearTime";
            this.OpearTime.ReadOnly = true;
            // 
            // OStateTxt
            // 
            this.OStateTxt.DataPropertyName = "OStateTxt";
            this.OStateTxt.HeaderText = "状态";
            this.OStateTxt.Name = "OStateTxt";
            this.OStateTxt.ReadOnly = true;
            // 
            // InsertTime
            // 
            this.InsertTime.DataPropertyName = "InsertTime";
            this.InsertTime.HeaderText = "申请时间";
            this.InsertTime.Name = "InsertTime";
            this.InsertTime.ReadOnly = true;
            // 
            // ReadId
            // 
            this.ReadId.DataPropertyName = "ReadId";
            this.ReadId.HeaderText = "ReadId";
            this.ReadId.Name = "ReadId";
            this.ReadId.ReadOnly = true;
            this.ReadId.Visible = false;
            // 
            // OState
            // 
            this.OState.DataPropertyName = "OState";
            this.OState.HeaderText = "OState";
            this.OState.Name = "OState";
            this.OState.ReadOnly = true;
            this.OState.Visible = false;
            // 
            // ApplyId
            // 
            this.ApplyId.DataPropertyName = "ApplyId";
            this.ApplyId.HeaderText = "ApplyId";
            this.ApplyId.Name = "ApplyId";
            this.ApplyId.ReadOnly = true;
            this.ApplyId.Visible = false;
            // 
            // OpearId
            // 
            this.OpearId.DataPropertyName = "OpearId";
            this.OpearId.HeaderText = "OpearId";
            this.OpearId.Name = "OpearId";
            this.OpearId.ReadOnly = true;
            this.OpearId.Visible = false;
            // 
            // ApplyContent
            // 
            this.ApplyContent.DataPropertyName = "ApplyContent";
            this.ApplyContent.HeaderText = "ApplyContent";
            this.ApplyContent.Name = "ApplyContent";
            this.ApplyContent.ReadOnly = true;
            this.ApplyContent.Visible = false;
            // 
            // ReadcordSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.basicPanel2);
            this.Controls.Add(this.basicPanel1);
            this.Name = "ReadcordSearch";
            this.Size = new System.Drawing.Size(868, 596);
            this.Load += new System.EventHandler(this.ReadInfoSearch_Load);
            this.basicPanel2.ResumeLayout(false);
            this.panl_main.ResumeLayout(false);
            this.panl_list.ResumeLayout(false);
            this.basicPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdMyFile)).EndInit();
            this.basicPanel4.ResumeLayout(false);
            this.basicPanel4.PerformLayout();
            this.tool.ResumeLayout(false);
            this.tool.PerformLayout();
            this.basicPanel3.ResumeLayout(false);
            this.basicPanel3.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.basicPanel1.ResumeLayout(false);
            this.basicPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private BasicPanel basicPanel1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cbReadState;
        private BasicButton LinkButtonSearch;
        private System.Windows.Forms.Label label4;
        private BasicTextBox txtOperTimeBegin;
        private System.Windows.Forms.Label label1;
        private BasicTextBox txtApplyId;
        private System.Windows.Forms.Label label5;
        private BasicTextBox txtTitle;
        private System.Windows.Forms.Label label2;
        private BasicTextBox txtOpearId;
        private BasicPanel basicPanel2;
        private BasicPanel panl_main;
        private BasicPanel panl_list;
        private BasicPanel basicPanel3;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnFirst;
        private System.Windows.Forms.ToolStripButton btnPrevious;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripTextBox txtNum;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton btnNext;
        private System.Windows.Forms.ToolStripButton btnLast;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripLabel lblSumPage;
        private System.Windows.Forms.ToolStripLabel toolStripLabel4;
        private System.Windows.Forms.ToolStripTextBox txtPage;
        private System.Windows.Forms.ToolStripLabel toolStripLabel5;
        private System.Windows.Forms.ToolStripLabel toolStripLabel6;
        private System.Windows.Forms.Label label3;
        private BasicTextBox txtOperTimeEnd;
        private System.Windows.Forms.DataGridView grdMyFile;
        private BasicPanel basicPanel5;
        private BasicPanel basicPanel4;
        private System.Windows.Forms.ToolStrip tool;
        private System.Windows.Forms.ToolStripButton btnOutOpen;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton btOK;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ReadName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ApplyTitle;
        private System.Windows.Forms.DataGridViewTextBoxColumn Apply;
        private System.Windows.Forms.DataGridViewTextBoxColumn Opear;
        private System.Windows.Forms.DataGridViewTextBoxColumn OpearTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn OStateTxt;
        private System.Windows.Forms.DataGridViewTextBoxColumn InsertTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn ReadId;
        private System.Windows.Forms.DataGridViewTextBoxColumn OState;
        private System.Windows.Forms.DataGridViewTextBoxColumn ApplyId;
        private System.Windows.Forms.DataGridViewTextBoxColumn OpearId;
        private System.Windows.Forms.DataGridViewTextBoxColumn ApplyContent;
    }
}
