namespace BrameTo
{
    partial class SearchFile
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel = new System.Windows.Forms.Panel();
            this.SerchFileGrd = new System.Windows.Forms.DataGridView();
            this.climageicon = new System.Windows.Forms.DataGridViewImageColumn();
            this.clname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clversion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cldirverPath = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clcreateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clCreateRealName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clModifyRealName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmodifyTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cltype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clfullname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnLocation = new System.Windows.Forms.ToolStripButton();
            this.btnOutOpen = new System.Windows.Forms.ToolStripButton();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.btnFirst = new System.Windows.Forms.ToolStripButton();
            this.btnPrevious = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.txtNum = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnNext = new System.Windows.Forms.ToolStripButton();
            this.btnLast = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.txtPage = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.lblmes = new System.Windows.Forms.ToolStripLabel();
            this.lblSumPage = new System.Windows.Forms.ToolStripLabel();
            this.panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SerchFileGrd)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel
            // 
            this.panel.Controls.Add(this.SerchFileGrd);
            this.panel.Controls.Add(this.toolStrip1);
            this.panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel.Location = new System.Drawing.Point(0, 0);
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size(832, 600);
            this.panel.TabIndex = 0;
            // 
            // SerchFileGrd
            // 
            this.SerchFileGrd.AllowUserToAddRows = false;
            this.SerchFileGrd.AllowUserToDeleteRows = false;
            this.SerchFileGrd.AllowUserToResizeRows = false;
            this.SerchFileGrd.BackgroundColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.SerchFileGrd.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.SerchFileGrd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.SerchFileGrd.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.climageicon,
            this.clname,
            this.clcode,
            this.clversion,
            this.cldirverPath,
            this.clcreateTime,
            this.clSize,
            this.clCreateRealName,
            this.clModifyRealName,
            this.clmodifyTime,
            this.clid,
            this.cltype,
            this.clfullname});
            this.SerchFileGrd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SerchFileGrd.GridColor = System.Drawing.Color.WhiteSmoke;
            this.SerchFileGrd.Location = new System.Drawing.Point(0, 25);
            this.SerchFileGrd.Name = "SerchFileGrd";
            this.SerchFileGrd.ReadOnly = true;
            this.SerchFileGrd.RowHeadersVisible = false;
            this.SerchFileGrd.RowTemplate.Height = 23;
            this.SerchFileGrd.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.SerchFileGrd.Size = new System.Drawing.Size(832, 575);
            this.SerchFileGrd.TabIndex = 1;
            this.SerchFileGrd.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.SerchFileGrd_CellDoubleClick);
            this.SerchFileGrd.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.SerchFileGrd_CellContentClick);
            // 
            // climageicon
            // 
            this.climageicon.DataPropertyName = "imageicon";
            this.climageicon.HeaderText = "";
            this.climageicon.MinimumWidth = 20;
            this.climageicon.Name = "climageicon";
            this.climageicon.ReadOnly = true;
            this.climageicon.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.climageicon.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.climageicon.Width = 20;
            // 
            // clname
            // 
            this.clname.DataPropertyName = "name";
            this.clname.HeaderText = "文件";
            this.clname.Name = "clname";
            this.clname.ReadOnly = true;
            this.clname.Width = 200;
            // 
            // clcode
            // 
            this.clcode.DataPropertyName = "code";
            this.clcode.HeaderText = "编码";
            this.clcode.Name = "clcode";
            this.clcode.ReadOnly = true;
            // 
            // clversion
            // 
            this.clversion.DataPropertyName = "version";
            this.clversion.HeaderText = "版本";
            this.clversion.Name = "clversion";
            this.clversion.ReadOnly = true;
            // 
            // cldirverPath
            // 
            this.cldirverPath.DataPropertyName = "dirverPath";
            this.cldirverPath.HeaderText = "路径";
            this.cldirverPath.Name = "cldirverPath";
            this.cldirverPath.ReadOnly = true;
            // 
            // clcreateTime
            // 
            this.clcreateTime.DataPropertyName = "createTime";
            dataGridViewCellStyle2.Format = "G";
            dataGridViewCellStyle2.NullValue = null;
            this.clcreateTime.DefaultCellStyle = dataGridViewCellStyle2;
            this.clcreateTime.HeaderText = "创建时间";
            this.clcreateTime.Name = "clcreateTime";
            this.clcreateTime.ReadOnly = true;
            // 
            // clSize
            // 
            this.clSize.DataPropertyName = "Size";
            this.clSize.HeaderText = "大小";
            this.clSize.Name = "clSize";
            this.clSize.ReadOnly = true;
            // 
            // clCreateRealName
            // 
            this.clCreateRealName.DataPropertyName = "CreateRealName";
            this.clCreateRealName.HeaderText = "创建人";
            this.clCreateRealName.Name = "clCreateRealName";
            this.clCreateRealName.ReadOnly = true;
            // 
            // clModifyRealName
            // 
            this.clModifyRealName.DataPropertyName = "ModifyRealName";
            this.clModifyRealName.HeaderText = "修改人";
            this.clModifyRealName.Name = "clModifyRealName";
            this.clModifyRealName.ReadOnly = true;
            // 
            // clmodifyTime
            // 
            this.clmodifyTime.DataPropertyName = "modifyTime";
            dataGridViewCellStyle3.Format = "G";
            dataGridViewCellStyle3.NullValue = null;
            this.clmodifyTime.DefaultCellStyle = dataGridViewCellStyle3;
            this.clmodifyTime.HeaderText = "修改时间";
            this.clmodifyTime.Name = "clmodifyTime";
            this.clmodifyTime.ReadOnly = true;
            this.clmodifyTime.Width = 120;
            // 
            // clid
            // 
            this.clid.DataPropertyName = "id";
            this.clid.HeaderText = "id";
            this.clid.Name = "clid";
            this.clid.ReadOnly = true;
            this.clid.Visible = false;
            // 
            // cltype
            // 
            this.cltype.DataPropertyName = "type";
            this.cltype.HeaderText = "type";
            this.cltype.Name = "cltype";
            this.cltype.ReadOnly = true;
            this.cltype.Visible = false;
            // 
            // clfullname
            // 
            this.clfullname.DataPropertyName = "fullname";
            this.clfullname.HeaderText = "fullname";
            this.clfullname.Name = "clfullname";
            this.clfullname.ReadOnly = true;
            this.clfullname.Visible = false;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnLocation,
            this.btnOutOpen});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(832, 25);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnLocation
            // 
            this.btnLocation.Image = global::BrameTo.Properties.Resources.application_get;
            this.btnLocation.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnLocation.Name = "btnLocation";
            this.btnLocation.Size = new System.Drawing.Size(52, 22);
            this.btnLocation.Text = "定位";
            this.btnLocation.Click += new System.EventHandler(this.btnLocation_Click);
            // 
            // btnOutOpen
            // 
            this.btnOutOpen.Image = global::BrameTo.Properties.Resources.application_get;
            this.btnOutOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnOutOpen.Name = "btnOutOpen";
            this.btnOutOpen.Size = new System.Drawing.Size(52, 22);
            this.btnOutOpen.Text = "打开";
            this.btnOutOpen.Click += new System.EventHandler(this.btnOutOpen_Click);
            // 
            // toolTip1
            // 
            this.toolTip1.ToolTipTitle = "点击定位";
            // 
            // toolStrip2
            // 
            this.toolStrip2.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnFirst,
            this.btnPrevious,
            this.toolStripSeparator1,
            this.txtNum,
            this.toolStripSeparator2,
            this.btnNext,
            this.btnLast,
            this.toolStripSeparator3,
            this.lblSumPage,
            this.toolStripLabel2,
            this.txtPage,
            this.toolStripLabel3,
            this.lblmes});
            this.toolStrip2.Location = new System.Drawing.Point(0, 600);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(832, 25);
            this.toolStrip2.TabIndex = 16;
            this.toolStrip2.Text = "待办工具栏";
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
            this.btnFirst.Click += new System.EventHandler(this.PageList_Click);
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
            this.btnPrevious.Click += new System.EventHandler(this.PageList_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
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
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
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
            this.btnNext.Click += new System.EventHandler(this.PageList_Click);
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
            this.btnLast.Click += new System.EventHandler(this.PageList_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(32, 22);
            this.toolStripLabel2.Text = "每页";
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
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(20, 22);
            this.toolStripLabel3.Text = "条";
            // 
            // lblmes
            // 
            this.lblmes.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.lblmes.Name = "lblmes";
            this.lblmes.Size = new System.Drawing.Size(101, 22);
            this.lblmes.Text = "正在异步加载中...";
            this.lblmes.Visible = false;
            // 
            // lblSumPage
            // 
            this.lblSumPage.Name = "lblSumPage";
            this.lblSumPage.Size = new System.Drawing.Size(0, 22);
            // 
            // SearchFile
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panel);
            this.Controls.Add(this.toolStrip2);
            this.Name = "SearchFile";
            this.Size = new System.Drawing.Size(832, 625);
            this.panel.ResumeLayout(false);
            this.panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SerchFileGrd)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel;
        private System.Windows.Forms.DataGridView SerchFileGrd;
        private System.Windows.Forms.DataGridViewImageColumn climageicon;
        private System.Windows.Forms.DataGridViewTextBoxColumn clname;
        private System.Windows.Forms.DataGridViewTextBoxColumn clcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn clversion;
        private System.Windows.Forms.DataGridViewTextBoxColumn cldirverPath;
        private System.Windows.Forms.DataGridViewTextBoxColumn clcreateTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn clSize;
        private System.Windows.Forms.DataGridViewTextBoxColumn clCreateRealName;
        private System.Windows.Forms.DataGridViewTextBoxColumn clModifyRealName;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmodifyTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn clid;
        private System.Windows.Forms.DataGridViewTextBoxColumn cltype;
        private System.Windows.Forms.DataGridViewTextBoxColumn clfullname;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnLocation;
        private System.Windows.Forms.ToolStripButton btnOutOpen;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton btnFirst;
        private System.Windows.Forms.ToolStripButton btnPrevious;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripTextBox txtNum;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnNext;
        private System.Windows.Forms.ToolStripButton btnLast;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripTextBox txtPage;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private System.Windows.Forms.ToolStripLabel lblmes;
        private System.Windows.Forms.ToolStripLabel lblSumPage;
    }
}
