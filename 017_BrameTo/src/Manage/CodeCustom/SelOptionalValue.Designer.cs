namespace BrameTo.Manage.CodeCustom
{
    partial class SelOptionalValue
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlForm = new System.Windows.Forms.Panel();
            this.basicPanel1 = new BasicPanel();
            this.basicButton1 = new BasicButton();
            this.Pnltxt_txtname = new BasicTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.treeOptional = new System.Windows.Forms.TreeView();
            this.imList = new System.Windows.Forms.ImageList(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.checkrefresh = new BasicIconButton();
            this.cheakcancel = new BasicIconButton();
            this.checksave = new BasicIconButton();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonClose)).BeginInit();
            this.pnlForm.SuspendLayout();
            this.basicPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ButtonClose
            // 
            this.ButtonClose.Location = new System.Drawing.Point(159, -15);
            // 
            // pnlForm
            // 
            this.pnlForm.BackColor = System.Drawing.Color.Transparent;
            this.pnlForm.Controls.Add(this.basicPanel1);
            this.pnlForm.Controls.Add(this.treeOptional);
            this.pnlForm.Controls.Add(this.panel1);
            this.pnlForm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlForm.Location = new System.Drawing.Point(0, 0);
            this.pnlForm.Name = "pnlForm";
            this.pnlForm.Size = new System.Drawing.Size(202, 380);
            this.pnlForm.TabIndex = 0;
            // 
            // basicPanel1
            // 
            this.basicPanel1.Controls.Add(this.basicButton1);
            this.basicPanel1.Controls.Add(this.Pnltxt_txtname);
            this.basicPanel1.Controls.Add(this.label1);
            this.basicPanel1.Location = new System.Drawing.Point(2, 0);
            this.basicPanel1.Name = "basicPanel1";
            this.basicPanel1.Size = new System.Drawing.Size(200, 33);
            this.basicPanel1.TabIndex = 2;
            // 
            // basicButton1
            // 
            this.basicButton1.BackColor = System.Drawing.Color.Transparent;
            this.basicButton1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.basicButton1.ForeColor = System.Drawing.Color.DarkBlue;
            this.basicButton1.Location = new System.Drawing.Point(147, 8);
            this.basicButton1.Name = "basicButton1";
            this.basicButton1.Size = new System.Drawing.Size(34, 21);
            this.basicButton1.TabIndex = 2;
            this.basicButton1.Texts = "确定";
            this.basicButton1.Click += new System.EventHandler(this.basicButton1_Click);
            // 
            // Pnltxt_txtname
            // 
            this.Pnltxt_txtname.BackColor = System.Drawing.Color.Transparent;
            this.Pnltxt_txtname.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Pnltxt_txtname.IfWordWrap = false;
            this.Pnltxt_txtname.IsPass = false;
            this.Pnltxt_txtname.Location = new System.Drawing.Point(43, 8);
            this.Pnltxt_txtname.Multi = false;
            this.Pnltxt_txtname.Name = "Pnltxt_txtname";
            this.Pnltxt_txtname.ReadOn = false;
            this.Pnltxt_txtname.Size = new System.Drawing.Size(98, 22);
            this.Pnltxt_txtname.TabIndex = 1;
            this.Pnltxt_txtname.Texts = "";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "定位";
            // 
            // treeOptional
            // 
            this.treeOptional.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.treeOptional.ImageIndex = 0;
            this.treeOptional.ImageList = this.imList;
            this.treeOptional.Location = new System.Drawing.Point(3, 35);
            this.treeOptional.Name = "treeOptional";
            this.treeOptional.SelectedImageIndex = 0;
            this.treeOptional.Size = new System.Drawing.Size(193, 308);
            this.treeOptional.TabIndex = 0;
            this.treeOptional.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.treeOptional_BeforeExpand);
            this.treeOptional.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeOptional_AfterSelect);
            // 
            // imList
            // 
            this.imList.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imList.ImageSize = new System.Drawing.Size(16, 16);
            this.imList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.checkrefresh);
            this.panel1.Controls.Add(this.cheakcancel);
            this.panel1.Controls.Add(this.checksave);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 347);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(202, 33);
            this.panel1.TabIndex = 1;
            // 
            // checkrefresh
            // 
            this.checkrefresh.BackColor = System.Drawing.Color.Transparent;
            this.checkrefresh.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.checkrefresh.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkrefresh.ForeColor = System.Drawing.Color.DarkBlue;
            this.checkrefresh.Icon = global::BrameTo.Properties.Resources.arrow_refresh;
            this.checkrefresh.Location = new System.Drawing.Point(130, 5);
            this.checkrefresh.Name = "checkrefresh";
            this.checkrefresh.Size = new System.Drawing.Size(53, 23);
            this.checkrefresh.TabIndex = 0;
            this.checkrefresh.Texts = "刷新";
            this.checkrefresh.Click += new System.EventHandler(this.checkrefresh_Click);
            // 
            // cheakcancel
            // 
            this.cheakcancel.BackColor = System.Drawing.Color.Transparent;
            this.cheakcancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cheakcancel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cheakcancel.ForeColor = System.Drawing.Color.DarkBlue;
            this.cheakcancel.Icon = global::BrameTo.Properties.Resources.delete;
            this.cheakcancel.Location = new System.Drawing.Point(71, 5);
            this.cheakcancel.Name = "cheakcancel";
            this.cheakcancel.Size = new System.Drawing.Size(53, 23);
            this.cheakcancel.TabIndex = 0;
            this.cheakcancel.Texts = "取消";
            this.cheakcancel.Click += new System.EventHandler(this.cheakcancel_Click);
            // 
            // checksave
            // 
            this.checksave.BackColor = System.Drawing.Color.Transparent;
            this.checksave.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.checksave.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checksave.ForeColor = System.Drawing.Color.DarkBlue;
            this.checksave.Icon = global::BrameTo.Properties.Resources.add;
            this.checksave.Location = new System.Drawing.Point(12, 5);
            this.checksave.Name = "checksave";
            this.checksave.Size = new System.Drawing.Size(53, 23);
            this.checksave.TabIndex = 0;
            this.checksave.Texts = "确定";
            this.checksave.Click += new System.EventHandler(this.checksave_Click);
            // 
            // SelOptionalValue
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(202, 380);
            this.Controls.Add(this.pnlForm);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(208, 408);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(208, 408);
            this.Name = "SelOptionalValue";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "SelOptionalValue";
            this.Controls.SetChildIndex(this.pnlForm, 0);
            this.Controls.SetChildIndex(this.ButtonClose, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ButtonClose)).EndInit();
            this.pnlForm.ResumeLayout(false);
            this.basicPanel1.ResumeLayout(false);
            this.basicPanel1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel pnlForm;
        private System.Windows.Forms.Panel panel1;
        private BasicIconButton checkrefresh;
        private BasicIconButton cheakcancel;
        private BasicIconButton checksave;
        private System.Windows.Forms.TreeView treeOptional;
        private System.Windows.Forms.ImageList imList;
        private BasicPanel basicPanel1;
        private System.Windows.Forms.Label label1;
        private BasicTextBox Pnltxt_txtname;
        private BasicButton basicButton1;
    }
}
