using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Calrivan.SQLServer.Logic;
using Calrivan.SQLServer.Entity;
using SQLServer.Session;
using BrameTo.Properties;

namespace BrameTo.Manage.ProcessDraw
{
    partial class WinProperty
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WinProperty));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtName = new BasicTextBox();
            this.cbPage = new System.Windows.Forms.ComboBox();
            this.MinReplies = new System.Windows.Forms.NumericUpDown();
            this.btnOK = new BasicButton();
            this.btnCancel = new BasicButton();
            this.grdCondition = new System.Windows.Forms.DataGridView();
            this.cdcheck = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cdrequiredname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.symbolname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cdspecifypagename = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clrequired = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clsymbol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cdspecifypage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.ConditionAdd = new System.Windows.Forms.ToolStripButton();
            this.ConditionDelete = new System.Windows.Forms.ToolStripButton();
            this.ConditionRefresh = new System.Windows.Forms.ToolStripButton();
            this.rbpublished = new System.Windows.Forms.RadioButton();
            this.rbcheck = new System.Windows.Forms.RadioButton();
            this.chsponsor = new System.Windows.Forms.CheckBox();
            this.bompublished = new System.Windows.Forms.RadioButton();
            this.bomcheck = new System.Windows.Forms.RadioButton();
            this.chk_choise = new System.Windows.Forms.CheckBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dgw_mailList = new System.Windows.Forms.DataGridView();
            this.clcheckMail = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.clnodeuserMail_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cluserMail_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cluser_realNameMail = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.tsb_mailadd = new System.Windows.Forms.ToolStripButton();
            this.tsb_maildel = new System.Windows.Forms.ToolStripButton();
            this.tsb_mailre = new System.Windows.Forms.ToolStripButton();
            this.tsb_mail = new System.Windows.Forms.ToolStripButton();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.userpanel = new System.Windows.Forms.Panel();
            this.grdUser = new System.Windows.Forms.DataGridView();
            this.clcheck = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.clnodeuser_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cluser_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cluser_realName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Usertool = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.UserAdd = new System.Windows.Forms.ToolStripButton();
            this.UserDelete = new System.Windows.Forms.ToolStripButton();
            this.UserRefresh = new System.Windows.Forms.ToolStripButton();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.grUserTz = new System.Windows.Forms.DataGridView();
            this.clTZcheck = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_userid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_username = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip3 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel5 = new System.Windows.Forms.ToolStripLabel();
            this.TZDYadd = new System.Windows.Forms.ToolStripButton();
            this.TZDYdel = new System.Windows.Forms.ToolStripButton();
            this.TZDYflash = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel4 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MinReplies)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCondition)).BeginInit();
            this.panel1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgw_mailList)).BeginInit();
            this.toolStrip2.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.userpanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdUser)).BeginInit();
            this.Usertool.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grUserTz)).BeginInit();
            this.toolStrip3.SuspendLayout();
            this.SuspendLayout();
            // 
            // ButtonClose
            // 
            this.ButtonClose.Location = new System.Drawing.Point(641, 0);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(53, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "名称：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(53, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "表单：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(17, 88);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "最小回复数：";
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.Color.Transparent;
            this.txtName.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtName.IfWordWrap = false;
            this.txtName.IsPass = false;
            this.txtName.Location = new System.Drawing.Point(100, 8);
            this.txtName.Multi = false;
            this.txtName.Name = "txtName";
            this.txtName.ReadOn = false;
            this.txtName.Size = new System.Drawing.Size(276, 22);
            this.txtName.TabIndex = 2;
            this.txtName.Texts = "";
            this.txtName.TextChanged += new System.EventHandler(this.txtName_TextChanged);
            // 
            // cbPage
            // 
            this.cbPage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPage.FormattingEnabled = true;
            this.cbPage.Location = new System.Drawing.Point(100, 58);
            this.cbPage.Name = "cbPage";
            this.cbPage.Size = new System.Drawing.Size(276, 20);
            this.cbPage.TabIndex = 4;
            this.cbPage.SelectedIndexChanged += new System.EventHandler(this.cbPage_SelectedIndexChanged);
            // 
            // MinReplies
            // 
            this.MinReplies.Location = new System.Drawing.Point(100, 86);
            this.MinReplies.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.MinReplies.Name = "MinReplies";
            this.MinReplies.Size = new System.Drawing.Size(276, 21);
            this.MinReplies.TabIndex = 5;
            this.MinReplies.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.MinReplies.ValueChanged += new System.EventHandler(this.MinReplies_ValueChanged);
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.Color.Transparent;
            this.btnOK.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnOK.ForeColor = System.Drawing.Color.DarkBlue;
            this.btnOK.Location = new System.Drawing.Point(456, 366);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 6;
            this.btnOK.Texts = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCancel.ForeColor = System.Drawing.Color.DarkBlue;
            this.btnCancel.Location = new System.Drawing.Point(550, 366);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Texts = "关闭";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // grdCondition
            // 
            this.grdCondition.AllowUserToAddRows = false;
            this.grdCondition.AllowUserToDeleteRows = false;
            this.grdCondition.AllowUserToResizeRows = false;
            this.grdCondition.BackgroundColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdCondition.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdCondition.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdCondition.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cdcheck,
            this.cdrequiredname,
            this.symbolname,
            this.cdspecifypagename,
            this.clrequired,
            this.clsymbol,
            this.cdspecifypage});
            this.grdCondition.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdCondition.GridColor = System.Drawing.Color.WhiteSmoke;
            this.grdCondition.Location = new System.Drawing.Point(0, 25);
            this.grdCondition.Name = "grdCondition";
            this.grdCondition.ReadOnly = true;
            this.grdCondition.RowHeadersVisible = false;
            this.grdCondition.RowTemplate.Height = 23;
            this.grdCondition.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdCondition.Size = new System.Drawing.Size(357, 194);
            this.grdCondition.TabIndex = 15;
            this.grdCondition.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdCondition_CellClick);
            // 
            // cdcheck
            // 
            this.cdcheck.HeaderText = "全选";
            this.cdcheck.Name = "cdcheck";
            this.cdcheck.ReadOnly = true;
            this.cdcheck.Width = 40;
            // 
            // cdrequiredname
            // 
            this.cdrequiredname.DataPropertyName = "requiredname";
            this.cdrequiredname.HeaderText = "要求";
            this.cdrequiredname.Name = "cdrequiredname";
            this.cdrequiredname.ReadOnly = true;
            // 
            // symbolname
            // 
            this.symbolname.DataPropertyName = "symbolname";
            this.symbolname.HeaderText = "符号";
            this.symbolname.Name = "symbolname";
            this.symbolname.ReadOnly = true;
            this.symbolname.Width = 55;
            // 
            // cdspecifypagename
            // 
            this.cdspecifypagename.DataPropertyName = "specifypagename";
            this.cdspecifypagename.HeaderText = "指定表单";
            this.cdspecifypagename.Name = "cdspecifypagename";
            this.cdspecifypagename.ReadOnly = true;
            // 
            // clrequired
            // 
            this.clrequired.DataPropertyName = "required";
            this.clrequired.HeaderText = "required";
            this.clrequired.Name = "clrequired";
            this.clrequired.ReadOnly = true;
            this.clrequired.Visible = false;
            // 
            // clsymbol
            // 
            this.clsymbol.DataPropertyName = "symbol";
            this.clsymbol.HeaderText = "symbol";
            this.clsymbol.Name = "clsymbol";
            this.clsymbol.ReadOnly = true;
            this.clsymbol.Visible = false;
            // 
            // cdspecifypage
            // 
            this.cdspecifypage.DataPropertyName = "specifypage";
            this.cdspecifypage.HeaderText = "specifypage";
            this.cdspecifypage.Name = "cdspecifypage";
            this.cdspecifypage.ReadOnly = true;
            this.cdspecifypage.Visible = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.grdCondition);
            this.panel1.Controls.Add(this.toolStrip1);
            this.panel1.Location = new System.Drawing.Point(19, 139);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(357, 219);
            this.panel1.TabIndex = 16;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel2,
            this.ConditionAdd,
            this.ConditionDelete,
            this.ConditionRefresh});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(357, 25);
            this.toolStrip1.TabIndex = 16;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(68, 22);
            this.toolStripLabel2.Text = "指定条件：";
            // 
            // ConditionAdd
            // 
            this.ConditionAdd.Image = global::BrameTo.Properties.Resources.add;
            this.ConditionAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ConditionAdd.Margin = new System.Windows.Forms.Padding(6, 1, 0, 2);
            this.ConditionAdd.Name = "ConditionAdd";
            this.ConditionAdd.Size = new System.Drawing.Size(52, 22);
            this.ConditionAdd.Text = "添加";
            this.ConditionAdd.Click += new System.EventHandler(this.ConditionAdd_Click);
            // 
            // ConditionDelete
            // 
            this.ConditionDelete.Image = global::BrameTo.Properties.Resources.delete;
            this.ConditionDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ConditionDelete.Margin = new System.Windows.Forms.Padding(5, 1, 0, 2);
            this.ConditionDelete.Name = "ConditionDelete";
            this.ConditionDelete.Size = new System.Drawing.Size(52, 22);
            this.ConditionDelete.Text = "删除";
            this.ConditionDelete.Click += new System.EventHandler(this.ConditionDelete_Click);
            // 
            // ConditionRefresh
            // 
            this.ConditionRefresh.Image = global::BrameTo.Properties.Resources.arrow_refresh;
            this.ConditionRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ConditionRefresh.Margin = new System.Windows.Forms.Padding(5, 1, 0, 2);
            this.ConditionRefresh.Name = "ConditionRefresh";
            this.ConditionRefresh.Size = new System.Drawing.Size(52, 22);
            this.ConditionRefresh.Text = "刷新";
            this.ConditionRefresh.Click += new System.EventHandler(this.ConditionRefresh_Click);
            // 
            // rbpublished
            // 
            this.rbpublished.AutoSize = true;
            this.rbpublished.BackColor = System.Drawing.Color.Transparent;
            this.rbpublished.Checked = true;
            this.rbpublished.Location = new System.Drawing.Point(93, 36);
            this.rbpublished.Name = "rbpublished";
            this.rbpublished.Size = new System.Drawing.Size(71, 16);
            this.rbpublished.TabIndex = 24;
            this.rbpublished.TabStop = true;
            this.rbpublished.Text = "文件发布";
            this.rbpublished.UseVisualStyleBackColor = false;
            this.rbpublished.Click += new System.EventHandler(this.rbpublished_Click);
            // 
            // rbcheck
            // 
            this.rbcheck.AutoSize = true;
            this.rbcheck.BackColor = System.Drawing.Color.Transparent;
            this.rbcheck.Location = new System.Drawing.Point(170, 36);
            this.rbcheck.Name = "rbcheck";
            this.rbcheck.Size = new System.Drawing.Size(71, 16);
            this.rbcheck.TabIndex = 25;
            this.rbcheck.Text = "文件升级";
            this.rbcheck.UseVisualStyleBackColor = false;
            this.rbcheck.Click += new System.EventHandler(this.rbcheck_Click);
            // 
            // chsponsor
            // 
            this.chsponsor.AutoSize = true;
            this.chsponsor.BackColor = System.Drawing.Color.Transparent;
            this.chsponsor.Location = new System.Drawing.Point(100, 117);
            this.chsponsor.Name = "chsponsor";
            this.chsponsor.Size = new System.Drawing.Size(108, 16);
            this.chsponsor.TabIndex = 26;
            this.chsponsor.Text = "指定发起人执行";
            this.chsponsor.UseVisualStyleBackColor = false;
            this.chsponsor.CheckedChanged += new System.EventHandler(this.chsponsor_CheckedChanged);
            // 
            // bompublished
            // 
            this.bompublished.AutoSize = true;
            this.bompublished.BackColor = System.Drawing.Color.Transparent;
            this.bompublished.Location = new System.Drawing.Point(245, 36);
            this.bompublished.Name = "bompublished";
            this.bompublished.Size = new System.Drawing.Size(65, 16);
            this.bompublished.TabIndex = 24;
            this.bompublished.Text = "BOM发布";
            this.bompublished.UseVisualStyleBackColor = false;
            this.bompublished.Click += new System.EventHandler(this.bompublished_Click);
            // 
            // bomcheck
            // 
            this.bomcheck.AutoSize = true;
            this.bomcheck.BackColor = System.Drawing.Color.Transparent;
            this.bomcheck.Location = new System.Drawing.Point(314, 36);
            this.bomcheck.Name = "bomcheck";
            this.bomcheck.Size = new System.Drawing.Size(65, 16);
            this.bomcheck.TabIndex = 25;
            this.bomcheck.Text = "BOM升级";
            this.bomcheck.UseVisualStyleBackColor = false;
            this.bomcheck.Click += new System.EventHandler(this.bomcheck_Click);
            // 
            // chk_choise
            // 
            this.chk_choise.AutoSize = true;
            this.chk_choise.BackColor = System.Drawing.Color.Transparent;
            this.chk_choise.Location = new System.Drawing.Point(238, 117);
            this.chk_choise.Name = "chk_choise";
            this.chk_choise.Size = new System.Drawing.Size(108, 16);
            this.chk_choise.TabIndex = 27;
            this.chk_choise.Text = "选择指定人审核";
            this.chk_choise.UseVisualStyleBackColor = false;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.panel2);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(323, 326);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "邮件提醒";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.dgw_mailList);
            this.panel2.Controls.Add(this.toolStrip2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(317, 320);
            this.panel2.TabIndex = 2;
            // 
            // dgw_mailList
            // 
            this.dgw_mailList.AllowUserToAddRows = false;
            this.dgw_mailList.AllowUserToDeleteRows = false;
            this.dgw_mailList.AllowUserToResizeRows = false;
            this.dgw_mailList.BackgroundColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgw_mailList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgw_mailList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgw_mailList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clcheckMail,
            this.clnodeuserMail_id,
            this.cluserMail_id,
            this.cluser_realNameMail});
            this.dgw_mailList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgw_mailList.GridColor = System.Drawing.Color.WhiteSmoke;
            this.dgw_mailList.Location = new System.Drawing.Point(0, 25);
            this.dgw_mailList.Name = "dgw_mailList";
            this.dgw_mailList.ReadOnly = true;
            this.dgw_mailList.RowHeadersVisible = false;
            this.dgw_mailList.RowTemplate.Height = 23;
            this.dgw_mailList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgw_mailList.Size = new System.Drawing.Size(317, 295);
            this.dgw_mailList.TabIndex = 14;
            this.dgw_mailList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgw_mailList_CellClick);
            this.dgw_mailList.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            // 
            // clcheckMail
            // 
            this.clcheckMail.HeaderText = "全选";
            this.clcheckMail.Name = "clcheckMail";
            this.clcheckMail.ReadOnly = true;
            this.clcheckMail.Width = 40;
            // 
            // clnodeuserMail_id
            // 
            this.clnodeuserMail_id.DataPropertyName = "nodeuser_id";
            this.clnodeuserMail_id.HeaderText = "nodeuser_id";
            this.clnodeuserMail_id.Name = "clnodeuserMail_id";
            this.clnodeuserMail_id.ReadOnly = true;
            this.clnodeuserMail_id.Visible = false;
            // 
            // cluserMail_id
            // 
            this.cluserMail_id.DataPropertyName = "user_id";
            this.cluserMail_id.HeaderText = "user_id";
            this.cluserMail_id.Name = "cluserMail_id";
            this.cluserMail_id.ReadOnly = true;
            this.cluserMail_id.Visible = false;
            // 
            // cluser_realNameMail
            // 
            this.cluser_realNameMail.DataPropertyName = "user_realName";
            this.cluser_realNameMail.HeaderText = "姓名";
            this.cluser_realNameMail.Name = "cluser_realNameMail";
            this.cluser_realNameMail.ReadOnly = true;
            this.cluser_realNameMail.Width = 216;
            // 
            // toolStrip2
            // 
            this.toolStrip2.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel3,
            this.tsb_mailadd,
            this.tsb_maildel,
            this.tsb_mailre,
            this.tsb_mail});
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip2.Size = new System.Drawing.Size(317, 25);
            this.toolStrip2.TabIndex = 0;
            this.toolStrip2.Text = "toolStrip1";
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(68, 22);
            this.toolStripLabel3.Text = "邮件提醒：";
            // 
            // tsb_mailadd
            // 
            this.tsb_mailadd.Image = global::BrameTo.Properties.Resources.add;
            this.tsb_mailadd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_mailadd.Margin = new System.Windows.Forms.Padding(6, 1, 0, 2);
            this.tsb_mailadd.Name = "tsb_mailadd";
            this.tsb_mailadd.Size = new System.Drawing.Size(52, 22);
            this.tsb_mailadd.Text = "添加";
            this.tsb_mailadd.Click += new System.EventHandler(this.tsb_mailadd_Click);
            // 
            // tsb_maildel
            // 
            this.tsb_maildel.Image = global::BrameTo.Properties.Resources.delete;
            this.tsb_maildel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_maildel.Margin = new System.Windows.Forms.Padding(5, 1, 0, 2);
            this.tsb_maildel.Name = "tsb_maildel";
            this.tsb_maildel.Size = new System.Drawing.Size(52, 22);
            this.tsb_maildel.Text = "删除";
            this.tsb_maildel.Click += new System.EventHandler(this.tsb_maildel_Click);
            // 
            // tsb_mailre
            // 
            this.tsb_mailre.Image = global::BrameTo.Properties.Resources.arrow_refresh;
            this.tsb_mailre.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_mailre.Margin = new System.Windows.Forms.Padding(5, 1, 0, 2);
            this.tsb_mailre.Name = "tsb_mailre";
            this.tsb_mailre.Size = new System.Drawing.Size(52, 22);
            this.tsb_mailre.Text = "刷新";
            this.tsb_mailre.Click += new System.EventHandler(this.tsb_mailre_Click);
            // 
            // tsb_mail
            // 
            this.tsb_mail.Image = global::BrameTo.Properties.Resources.mail;
            this.tsb_mail.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_mail.Margin = new System.Windows.Forms.Padding(6, 1, 0, 2);
            this.tsb_mail.Name = "tsb_mail";
            this.tsb_mail.Size = new System.Drawing.Size(76, 21);
            this.tsb_mail.Text = "服务邮件";
            this.tsb_mail.Click += new System.EventHandler(this.tsb_mail_Click);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.userpanel);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(323, 326);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "承担人";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // userpanel
            // 
            this.userpanel.BackColor = System.Drawing.Color.Transparent;
            this.userpanel.Controls.Add(this.grdUser);
            this.userpanel.Controls.Add(this.Usertool);
            this.userpanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userpanel.Location = new System.Drawing.Point(3, 3);
            this.userpanel.Name = "userpanel";
            this.userpanel.Size = new System.Drawing.Size(317, 320);
            this.userpanel.TabIndex = 30;
            // 
            // grdUser
            // 
            this.grdUser.AllowUserToAddRows = false;
            this.grdUser.AllowUserToDeleteRows = false;
            this.grdUser.AllowUserToResizeRows = false;
            this.grdUser.BackgroundColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdUser.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grdUser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdUser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clcheck,
            this.clnodeuser_id,
            this.cluser_id,
            this.cluser_realName});
            this.grdUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdUser.GridColor = System.Drawing.Color.WhiteSmoke;
            this.grdUser.Location = new System.Drawing.Point(0, 25);
            this.grdUser.Name = "grdUser";
            this.grdUser.ReadOnly = true;
            this.grdUser.RowHeadersVisible = false;
            this.grdUser.RowTemplate.Height = 23;
            this.grdUser.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdUser.Size = new System.Drawing.Size(317, 295);
            this.grdUser.TabIndex = 14;
            this.grdUser.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdUser_CellClick);
            // 
            // clcheck
            // 
            this.clcheck.HeaderText = "全选";
            this.clcheck.Name = "clcheck";
            this.clcheck.ReadOnly = true;
            this.clcheck.Width = 40;
            // 
            // clnodeuser_id
            // 
            this.clnodeuser_id.DataPropertyName = "nodeuser_id";
            this.clnodeuser_id.HeaderText = "nodeuser_id";
            this.clnodeuser_id.Name = "clnodeuser_id";
            this.clnodeuser_id.ReadOnly = true;
            this.clnodeuser_id.Visible = false;
            // 
            // cluser_id
            // 
            this.cluser_id.DataPropertyName = "user_id";
            this.cluser_id.HeaderText = "user_id";
            this.cluser_id.Name = "cluser_id";
            this.cluser_id.ReadOnly = true;
            this.cluser_id.Visible = false;
            // 
            // cluser_realName
            // 
            this.cluser_realName.DataPropertyName = "user_realName";
            this.cluser_realName.HeaderText = "姓名";
            this.cluser_realName.Name = "cluser_realName";
            this.cluser_realName.ReadOnly = true;
            this.cluser_realName.Width = 216;
            // 
            // Usertool
            // 
            this.Usertool.BackColor = System.Drawing.Color.Transparent;
            this.Usertool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.Usertool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.UserAdd,
            this.UserDelete,
            this.UserRefresh});
            this.Usertool.Location = new System.Drawing.Point(0, 0);
            this.Usertool.Name = "Usertool";
            this.Usertool.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.Usertool.Size = new System.Drawing.Size(317, 25);
            this.Usertool.TabIndex = 0;
            this.Usertool.Text = "toolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(56, 22);
            this.toolStripLabel1.Text = "承担人：";
            // 
            // UserAdd
            // 
            this.UserAdd.Image = global::BrameTo.Properties.Resources.add;
            this.UserAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.UserAdd.Margin = new System.Windows.Forms.Padding(6, 1, 0, 2);
            this.UserAdd.Name = "UserAdd";
            this.UserAdd.Size = new System.Drawing.Size(52, 22);
            this.UserAdd.Text = "添加";
            this.UserAdd.Click += new System.EventHandler(this.UserAdd_Click);
            // 
            // UserDelete
            // 
            this.UserDelete.Image = global::BrameTo.Properties.Resources.delete;
            this.UserDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.UserDelete.Margin = new System.Windows.Forms.Padding(5, 1, 0, 2);
            this.UserDelete.Name = "UserDelete";
            this.UserDelete.Size = new System.Drawing.Size(52, 22);
            this.UserDelete.Text = "删除";
            this.UserDelete.Click += new System.EventHandler(this.UserDelete_Click);
            // 
            // UserRefresh
            // 
            this.UserRefresh.Image = global::BrameTo.Properties.Resources.arrow_refresh;
            this.UserRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.UserRefresh.Margin = new System.Windows.Forms.Padding(5, 1, 0, 2);
            this.UserRefresh.Name = "UserRefresh";
            this.UserRefresh.Size = new System.Drawing.Size(52, 22);
            this.UserRefresh.Text = "刷新";
            this.UserRefresh.Click += new System.EventHandler(this.UserRefresh_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Location = new System.Drawing.Point(382, 8);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(331, 352);
            this.tabControl1.TabIndex = 28;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.grUserTz);
            this.tabPage3.Controls.Add(this.toolStrip3);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(323, 326);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "通知订阅";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // grUserTz
            // 
            this.grUserTz.AllowUserToAddRows = false;
            this.grUserTz.AllowUserToDeleteRows = false;
            this.grUserTz.AllowUserToResizeRows = false;
            this.grUserTz.BackgroundColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grUserTz.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.grUserTz.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grUserTz.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clTZcheck,
            this.dataGridViewTextBoxColumn1,
            this.cl_userid,
            this.cl_username});
            this.grUserTz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grUserTz.GridColor = System.Drawing.Color.WhiteSmoke;
            this.grUserTz.Location = new System.Drawing.Point(3, 28);
            this.grUserTz.Name = "grUserTz";
            this.grUserTz.ReadOnly = true;
            this.grUserTz.RowHeadersVisible = false;
            this.grUserTz.RowTemplate.Height = 23;
            this.grUserTz.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grUserTz.Size = new System.Drawing.Size(317, 295);
            this.grUserTz.TabIndex = 15;
            this.grUserTz.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grUserTz_CellClick);
            // 
            // clTZcheck
            // 
            this.clTZcheck.FalseValue = "1";
            this.clTZcheck.HeaderText = "全选";
            this.clTZcheck.Name = "clTZcheck";
            this.clTZcheck.ReadOnly = true;
            this.clTZcheck.TrueValue = "0";
            this.clTZcheck.Width = 40;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "nodeuser_id";
            this.dataGridViewTextBoxColumn1.HeaderText = "nodeuser_id";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Visible = false;
            // 
            // cl_userid
            // 
            this.cl_userid.DataPropertyName = "user_id";
            this.cl_userid.HeaderText = "user_id";
            this.cl_userid.Name = "cl_userid";
            this.cl_userid.ReadOnly = true;
            this.cl_userid.Visible = false;
            // 
            // cl_username
            // 
            this.cl_username.DataPropertyName = "user_realName";
            this.cl_username.HeaderText = "姓名";
            this.cl_username.Name = "cl_username";
            this.cl_username.ReadOnly = true;
            this.cl_username.Width = 216;
            // 
            // toolStrip3
            // 
            this.toolStrip3.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip3.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel5,
            this.TZDYadd,
            this.TZDYdel,
            this.TZDYflash});
            this.toolStrip3.Location = new System.Drawing.Point(3, 3);
            this.toolStrip3.Name = "toolStrip3";
            this.toolStrip3.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip3.Size = new System.Drawing.Size(317, 25);
            this.toolStrip3.TabIndex = 1;
            this.toolStrip3.Text = "toolStrip1";
            // 
            // toolStripLabel5
            // 
            this.toolStripLabel5.Name = "toolStripLabel5";
            this.toolStripLabel5.Size = new System.Drawing.Size(68, 22);
            this.toolStripLabel5.Text = "通知订阅：";
            // 
            // TZDYadd
            // 
            this.TZDYadd.Image = global::BrameTo.Properties.Resources.add;
            this.TZDYadd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TZDYadd.Margin = new System.Windows.Forms.Padding(6, 1, 0, 2);
            this.TZDYadd.Name = "TZDYadd";
            this.TZDYadd.Size = new System.Drawing.Size(52, 22);
            this.TZDYadd.Text = "添加";
            this.TZDYadd.Click += new System.EventHandler(this.TZDYadd_Click);
            // 
            // TZDYdel
            // 
            this.TZDYdel.Image = global::BrameTo.Properties.Resources.delete;
            this.TZDYdel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TZDYdel.Margin = new System.Windows.Forms.Padding(5, 1, 0, 2);
            this.TZDYdel.Name = "TZDYdel";
            this.TZDYdel.Size = new System.Drawing.Size(52, 22);
            this.TZDYdel.Text = "删除";
            this.TZDYdel.Click += new System.EventHandler(this.TZDYdel_Click);
            // 
            // TZDYflash
            // 
            this.TZDYflash.Image = global::BrameTo.Properties.Resources.arrow_refresh;
            this.TZDYflash.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TZDYflash.Margin = new System.Windows.Forms.Padding(5, 1, 0, 2);
            this.TZDYflash.Name = "TZDYflash";
            this.TZDYflash.Size = new System.Drawing.Size(52, 22);
            this.TZDYflash.Text = "刷新";
            // 
            // toolStripLabel4
            // 
            this.toolStripLabel4.Name = "toolStripLabel4";
            this.toolStripLabel4.Size = new System.Drawing.Size(56, 22);
            this.toolStripLabel4.Text = "承担人：";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = global::BrameTo.Properties.Resources.add;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Margin = new System.Windows.Forms.Padding(6, 1, 0, 2);
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(52, 22);
            this.toolStripButton1.Text = "添加";
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = global::BrameTo.Properties.Resources.delete;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Margin = new System.Windows.Forms.Padding(5, 1, 0, 2);
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(52, 22);
            this.toolStripButton2.Text = "删除";
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Image = global::BrameTo.Properties.Resources.arrow_refresh;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Margin = new System.Windows.Forms.Padding(5, 1, 0, 2);
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(52, 22);
            this.toolStripButton3.Text = "刷新";
            // 
            // WinProperty
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(721, 402);
            this.Controls.Add(this.chk_choise);
            this.Controls.Add(this.chsponsor);
            this.Controls.Add(this.bomcheck);
            this.Controls.Add(this.rbcheck);
            this.Controls.Add(this.bompublished);
            this.Controls.Add(this.rbpublished);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.MinReplies);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.cbPage);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.ForeColor = System.Drawing.Color.Black;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(727, 430);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(727, 430);
            this.Name = "WinProperty";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "步骤属性";
            this.Load += new System.EventHandler(this.WinProperty_Load);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.txtName, 0);
            this.Controls.SetChildIndex(this.tabControl1, 0);
            this.Controls.SetChildIndex(this.cbPage, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.MinReplies, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.rbpublished, 0);
            this.Controls.SetChildIndex(this.bompublished, 0);
            this.Controls.SetChildIndex(this.rbcheck, 0);
            this.Controls.SetChildIndex(this.bomcheck, 0);
            this.Controls.SetChildIndex(this.chsponsor, 0);
            this.Controls.SetChildIndex(this.chk_choise, 0);
            this.Controls.SetChildIndex(this.ButtonClose, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ButtonClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MinReplies)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCondition)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgw_mailList)).EndInit();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.userpanel.ResumeLayout(false);
            this.userpanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdUser)).EndInit();
            this.Usertool.ResumeLayout(false);
            this.Usertool.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grUserTz)).EndInit();
            this.toolStrip3.ResumeLayout(false);
            this.toolStrip3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private BasicTextBox txtName;
        private System.Windows.Forms.ComboBox cbPage;
        private System.Windows.Forms.NumericUpDown MinReplies;
        private BasicButton btnOK;
        private BasicButton btnCancel;
        private System.Windows.Forms.DataGridView grdCondition;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripButton ConditionAdd;
        private System.Windows.Forms.ToolStripButton ConditionDelete;
        private System.Windows.Forms.ToolStripButton ConditionRefresh;
        private System.Windows.Forms.DataGridViewCheckBoxColumn cdcheck;
        private System.Windows.Forms.DataGridViewTextBoxColumn cdrequiredname;
        private System.Windows.Forms.DataGridViewTextBoxColumn symbolname;
        private System.Windows.Forms.DataGridViewTextBoxColumn cdspecifypagename;
        private System.Windows.Forms.DataGridViewTextBoxColumn clrequired;
        private System.Windows.Forms.DataGridViewTextBoxColumn clsymbol;
        private System.Windows.Forms.DataGridViewTextBoxColumn cdspecifypage;
        private System.Windows.Forms.RadioButton rbpublished;
        private System.Windows.Forms.RadioButton rbcheck;
        private System.Windows.Forms.CheckBox chsponsor;
        private System.Windows.Forms.RadioButton bompublished;
        private System.Windows.Forms.RadioButton bomcheck;
        private System.Windows.Forms.CheckBox chk_choise;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.DataGridView dgw_mailList;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private System.Windows.Forms.ToolStripButton tsb_mailadd;
        private System.Windows.Forms.ToolStripButton tsb_maildel;
        private System.Windows.Forms.ToolStripButton tsb_mailre;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.Panel userpanel;
        private System.Windows.Forms.DataGridView grdUser;
        private System.Windows.Forms.DataGridViewCheckBoxColumn clcheck;
        private System.Windows.Forms.DataGridViewTextBoxColumn clnodeuser_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn cluser_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn cluser_realName;
        private System.Windows.Forms.ToolStrip Usertool;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripButton UserAdd;
        private System.Windows.Forms.ToolStripButton UserDelete;
        private System.Windows.Forms.ToolStripButton UserRefresh;
        private System.Windows.Forms.DataGridViewCheckBoxColumn clcheckMail;
        private System.Windows.Forms.DataGridViewTextBoxColumn clnodeuserMail_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn cluserMail_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn cluser_realNameMail;
        private System.Windows.Forms.ToolStripButton tsb_mail;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.ToolStrip toolStrip3;
        private System.Windows.Forms.ToolStripLabel toolStripLabel5;
        private System.Windows.Forms.ToolStripButton TZDYadd;
        private System.Windows.Forms.ToolStripButton TZDYdel;
        private System.Windows.Forms.ToolStripButton TZDYflash;
        private System.Windows.Forms.ToolStripLabel toolStripLabel4;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.DataGridView grUserTz;
        private System.Windows.Forms.DataGridViewCheckBoxColumn clTZcheck;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_userid;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_username;
    }
}
