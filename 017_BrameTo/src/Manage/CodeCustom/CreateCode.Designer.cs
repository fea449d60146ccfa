namespace BrameTo.Manage.CodeCustom
{
    partial class CreateCode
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
            this.pnlMiddle = new System.Windows.Forms.Panel();
            this.pnlMiddle_lberror = new System.Windows.Forms.Label();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.pnlTop_right = new System.Windows.Forms.Panel();
            this.tsbtnselcancel = new BasicIconButton();
            this.tsbtnselsave = new BasicIconButton();
            this.pnlTop_left = new System.Windows.Forms.Panel();
            this.pnlTop_cbcover = new System.Windows.Forms.CheckBox();
            this.pnlTop_cbinherit = new System.Windows.Forms.CheckBox();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.pnlBottom_lbToolTip = new System.Windows.Forms.Label();
            this.pnlBottom_txtNewCode = new BasicTextBox();
            this.pnlBottom_lbNewCode = new System.Windows.Forms.Label();
            this.treeCode = new System.Windows.Forms.TreeView();
            this.imList = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ButtonClose)).BeginInit();
            this.pnlForm.SuspendLayout();
            this.pnlMiddle.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.pnlTop_right.SuspendLayout();
            this.pnlTop_left.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // ButtonClose
            // 
            this.ButtonClose.Location = new System.Drawing.Point(641, 0);
            // 
            // pnlForm
            // 
            this.pnlForm.BackColor = System.Drawing.Color.White;
            this.pnlForm.Controls.Add(this.pnlMiddle);
            this.pnlForm.Controls.Add(this.pnlTop);
            this.pnlForm.Controls.Add(this.pnlBottom);
            this.pnlForm.Controls.Add(this.treeCode);
            this.pnlForm.Location = new System.Drawing.Point(3, 3);
            this.pnlForm.Name = "pnlForm";
            this.pnlForm.Size = new System.Drawing.Size(675, 435);
            this.pnlForm.TabIndex = 0;
            // 
            // pnlMiddle
            // 
            this.pnlMiddle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMiddle.Controls.Add(this.pnlMiddle_lberror);
            this.pnlMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMiddle.Location = new System.Drawing.Point(185, 33);
            this.pnlMiddle.Name = "pnlMiddle";
            this.pnlMiddle.Size = new System.Drawing.Size(490, 343);
            this.pnlMiddle.TabIndex = 5;
            // 
            // pnlMiddle_lberror
            // 
            this.pnlMiddle_lberror.AutoSize = true;
            this.pnlMiddle_lberror.Location = new System.Drawing.Point(17, 6);
            this.pnlMiddle_lberror.Name = "pnlMiddle_lberror";
            this.pnlMiddle_lberror.Size = new System.Drawing.Size(35, 12);
            this.pnlMiddle_lberror.TabIndex = 0;
            this.pnlMiddle_lberror.Text = "error";
            this.pnlMiddle_lberror.Visible = false;
            // 
            // pnlTop
            // 
            this.pnlTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTop.Controls.Add(this.pnlTop_right);
            this.pnlTop.Controls.Add(this.pnlTop_left);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(185, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(490, 33);
            this.pnlTop.TabIndex = 4;
            // 
            // pnlTop_right
            // 
            this.pnlTop_right.Controls.Add(this.tsbtnselcancel);
            this.pnlTop_right.Controls.Add(this.tsbtnselsave);
            this.pnlTop_right.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlTop_right.Location = new System.Drawing.Point(204, 0);
            this.pnlTop_right.Name = "pnlTop_right";
            this.pnlTop_right.Size = new System.Drawing.Size(195, 31);
            this.pnlTop_right.TabIndex = 2;
            // 
            // tsbtnselcancel
            // 
            this.tsbtnselcancel.BackColor = System.Drawing.Color.Transparent;
            this.tsbtnselcancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.tsbtnselcancel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsbtnselcancel.ForeColor = System.Drawing.Color.DarkBlue;
            this.tsbtnselcancel.Icon = BrameTo.Properties.Resources.delete;
            this.tsbtnselcancel.Location = new System.Drawing.Point(83, 4);
            this.tsbtnselcancel.Name = "tsbtnselcancel";
            this.tsbtnselcancel.Size = new System.Drawing.Size(53, 23);
            this.tsbtnselcancel.TabIndex = 1;
            this.tsbtnselcancel.Texts = "取消";
            this.tsbtnselcancel.Click += new System.EventHandler(this.tsbtnselcancel_Click);
            // 
            // tsbtnselsave
            // 
            this.tsbtnselsave.BackColor = System.Drawing.Color.Transparent;
            this.tsbtnselsave.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.tsbtnselsave.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsbtnselsave.ForeColor = System.Drawing.Color.DarkBlue;
            this.tsbtnselsave.Icon = BrameTo.Properties.Resources.disk;
            this.tsbtnselsave.Location = new System.Drawing.Point(13, 4);
            this.tsbtnselsave.Name = "tsbtnselsave";
            this.tsbtnselsave.Size = new System.Drawing.Size(53, 23);
            this.tsbtnselsave.TabIndex = 1;
            this.tsbtnselsave.Texts = "确定";
            this.tsbtnselsave.Click += new System.EventHandler(this.tsbtnselsave_Click);
            // 
            // pnlTop_left
            // 
            this.pnlTop_left.Controls.Add(this.pnlTop_cbcover);
            this.pnlTop_left.Controls.Add(this.pnlTop_cbinherit);
            this.pnlTop_left.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlTop_left.Location = new System.Drawing.Point(0, 0);
            this.pnlTop_left.Name = "pnlTop_left";
            this.pnlTop_left.Size = new System.Drawing.Size(204, 31);
            this.pnlTop_left.TabIndex = 2;
            // 
            // pnlTop_cbcover
            // 
            this.pnlTop_cbcover.AutoSize = true;
            this.pnlTop_cbcover.Location = new System.Drawing.Point(120, 9);
            this.pnlTop_cbcover.Name = "pnlTop_cbcover";
            this.pnlTop_cbcover.Size = new System.Drawing.Size(84, 16);
            this.pnlTop_cbcover.TabIndex = 0;
            this.pnlTop_cbcover.Text = "源编码覆盖";
            this.pnlTop_cbcover.UseVisualStyleBackColor = true;
            this.pnlTop_cbcover.CheckedChanged += new System.EventHandler(this.pnlTop_cbcover_CheckedChanged);
            // 
            // pnlTop_cbinherit
            // 
            this.pnlTop_cbinherit.AutoSize = true;
            this.pnlTop_cbinherit.Location = new System.Drawing.Point(18, 9);
            this.pnlTop_cbinherit.Name = "pnlTop_cbinherit";
            this.pnlTop_cbinherit.Size = new System.Drawing.Size(96, 16);
            this.pnlTop_cbinherit.TabIndex = 0;
            this.pnlTop_cbinherit.Text = "子文件夹继承";
            this.pnlTop_cbinherit.UseVisualStyleBackColor = true;
            this.pnlTop_cbinherit.CheckedChanged += new System.EventHandler(this.pnlTop_cbinherit_CheckedChanged);
            // 
            // pnlBottom
            // 
            this.pnlBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBottom.Controls.Add(this.pnlBottom_lbToolTip);
            this.pnlBottom.Controls.Add(this.pnlBottom_txtNewCode);
            this.pnlBottom.Controls.Add(this.pnlBottom_lbNewCode);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(185, 376);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(490, 59);
            this.pnlBottom.TabIndex = 3;
            // 
            // pnlBottom_lbToolTip
            // 
            this.pnlBottom_lbToolTip.AutoSize = true;
            this.pnlBottom_lbToolTip.Location = new System.Drawing.Point(13, 35);
            this.pnlBottom_lbToolTip.Name = "pnlBottom_lbToolTip";
            this.pnlBottom_lbToolTip.Size = new System.Drawing.Size(209, 12);
            this.pnlBottom_lbToolTip.TabIndex = 0;
            this.pnlBottom_lbToolTip.Text = "提示：以点击确定后获取的编码为准！";
            // 
            // pnlBottom_txtNewCode
            // 
            this.pnlBottom_txtNewCode.BackColor = System.Drawing.Color.Transparent;
            this.pnlBottom_txtNewCode.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pnlBottom_txtNewCode.IfWordWrap = false;
            this.pnlBottom_txtNewCode.IsPass = false;
            this.pnlBottom_txtNewCode.Location = new System.Drawing.Point(84, 8);
            this.pnlBottom_txtNewCode.Multi = false;
            this.pnlBottom_txtNewCode.Name = "pnlBottom_txtNewCode";
            this.pnlBottom_txtNewCode.ReadOn = false;
            this.pnlBottom_txtNewCode.Size = new System.Drawing.Size(195, 22);
            this.pnlBottom_txtNewCode.TabIndex = 1;
            this.pnlBottom_txtNewCode.Texts = "";
            // 
            // pnlBottom_lbNewCode
            // 
            this.pnlBottom_lbNewCode.AutoSize = true;
            this.pnlBottom_lbNewCode.Location = new System.Drawing.Point(13, 11);
            this.pnlBottom_lbNewCode.Name = "pnlBottom_lbNewCode";
            this.pnlBottom_lbNewCode.Size = new System.Drawing.Size(65, 12);
            this.pnlBottom_lbNewCode.TabIndex = 0;
            this.pnlBottom_lbNewCode.Text = "当前编码：";
            // 
            // treeCode
            // 
            this.treeCode.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.treeCode.Dock = System.Windows.Forms.DockStyle.Left;
            this.treeCode.ImageIndex = 0;
            this.treeCode.ImageList = this.imList;
            this.treeCode.Location = new System.Drawing.Point(0, 0);
            this.treeCode.Name = "treeCode";
            this.treeCode.SelectedImageIndex = 0;
            this.treeCode.Size = new System.Drawing.Size(185, 435);
            this.treeCode.TabIndex = 0;
            this.treeCode.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.treeCode_BeforeExpand);
            this.treeCode.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeCode_AfterSelect);
            // 
            // imList
            // 
            this.imList.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imList.ImageSize = new System.Drawing.Size(16, 16);
            this.imList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // CreateCode
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(675, 447);
            this.Controls.Add(this.pnlForm);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(681, 475);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(681, 475);
            this.Name = "CreateCode";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "获取编码";
            this.Load += new System.EventHandler(this.CreateCode_Load);
            this.Controls.SetChildIndex(this.ButtonClose, 0);
            this.Controls.SetChildIndex(this.pnlForm, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ButtonClose)).EndInit();
            this.pnlForm.ResumeLayout(false);
            this.pnlMiddle.ResumeLayout(false);
            this.pnlMiddle.PerformLayout();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop_right.ResumeLayout(false);
            this.pnlTop_left.ResumeLayout(false);
            this.pnlTop_left.PerformLayout();
            this.pnlBottom.ResumeLayout(false);
            this.pnlBottom.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel pnlForm;
        private System.Windows.Forms.TreeView treeCode;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Label pnlBottom_lbToolTip;
        private BasicTextBox pnlBottom_txtNewCode;
        private System.Windows.Forms.Label pnlBottom_lbNewCode;
        private System.Windows.Forms.Panel pnlMiddle;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.CheckBox pnlTop_cbcover;
        private System.Windows.Forms.CheckBox pnlTop_cbinherit;
        private System.Windows.Forms.Label pnlMiddle_lberror;
        private BasicIconButton tsbtnselsave;
        private BasicIconButton tsbtnselcancel;
        private System.Windows.Forms.Panel pnlTop_right;
        private System.Windows.Forms.Panel pnlTop_left;
        private System.Windows.Forms.ImageList imList;
    }
}
