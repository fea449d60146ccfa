namespace BrameTo.BM.WindowPopup
{
    partial class CreateBmPop_U8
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BMmateriel));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tree_Type = new HG.Controls.TreeList.TreeViewAdv();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.pic_Serch = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_Serch = new BasicTextBox();
            this.dt_materiel = new System.Windows.Forms.DataGridView();
            this.cInvCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cInvAddCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cInvName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cInvStd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cInvCCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dSDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dEDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Serch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_materiel)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tree_Type);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(200, 427);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // tree_Type
            // 
            this.tree_Type.BackColor = System.Drawing.SystemColors.Window;
            this.tree_Type.DefaultToolTipProvider = null;
            this.tree_Type.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tree_Type.DragDropMarkColor = System.Drawing.Color.Black;
            this.tree_Type.LineColor = System.Drawing.SystemColors.ControlDark;
            this.tree_Type.Location = new System.Drawing.Point(3, 17);
            this.tree_Type.Model = null;
            this.tree_Type.Name = "tree_Type";
            this.tree_Type.SelectedNode = null;
            this.tree_Type.Size = new System.Drawing.Size(194, 407);
            this.tree_Type.TabIndex = 4;
            this.tree_Type.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tree_Type_MouseDown);
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.AliceBlue;
            this.groupBox2.Controls.Add(this.pic_Serch);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.txt_Serch);
            this.groupBox2.Controls.Add(this.dt_materiel);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(200, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(606, 427);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            // 
            // pic_Serch
            // 
            this.pic_Serch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pic_Serch.Image = global::BrameTo.Properties.Resources.magnifier;
            this.pic_Serch.Location = new System.Drawing.Point(236, 14);
            this.pic_Serch.Name = "pic_Serch";
            this.pic_Serch.Size = new System.Drawing.Size(17, 18);
            this.pic_Serch.TabIndex = 6;
            this.pic_Serch.TabStop = false;
            this.pic_Serch.Click += new System.EventHandler(this.pic_Serch_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 5;
            this.label1.Text = "搜索物料";
            // 
            // txt_Serch
            // 
            this.txt_Serch.BackColor = System.Drawing.Color.Transparent;
            this.txt_Serch.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_Serch.IfWordWrap = false;
            this.txt_Serch.IsPass = false;
            this.txt_Serch.Location = new System.Drawing.Point(80, 12);
            this.txt_Serch.Multi = false;
            this.txt_Serch.Name = "txt_Serch";
            this.txt_Serch.ReadOn = false;
            this.txt_Serch.Size = new System.Drawing.Size(150, 22);
            this.txt_Serch.TabIndex = 7;
            this.txt_Serch.Texts = "";
            // 
            // dt_materiel
            // 
            this.dt_materiel.AllowUserToAddRows = false;
            this.dt_materiel.AllowUserToDeleteRows = false;
            this.dt_materiel.AllowUserToResizeRows = false;
            this.dt_materiel.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dt_materiel.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cInvCode,
            this.cInvAddCode,
            this.cInvName,
            this.cInvStd,
            this.cInvCCode,
            this.dSDate,
            this.dEDate});
            this.dt_materiel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dt_materiel.Location = new System.Drawing.Point(3, 40);
            this.dt_materiel.Name = "dt_materiel";
            this.dt_materiel.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dt_materiel.RowTemplate.Height = 23;
            this.dt_materiel.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dt_materiel.Size = new System.Drawing.Size(600, 384);
            this.dt_materiel.TabIndex = 0;
            this.dt_materiel.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dt_materiel_CellDoubleClick);
            // 
            // cInvCode
            // 
            this.cInvCode.DataPropertyName = "cInvCode";
            this.cInvCode.HeaderText = "存货编码";
            this.cInvCode.Name = "cInvCode";
            // 
            // cInvAddCode
            // 
            this.cInvAddCode.DataPropertyName = "cInvAddCode";
            this.cInvAddCode.HeaderText = "存货代码";
            this.cInvAddCode.Name = "cInvAddCode";
            // 
            // cInvName
            // 
            this.cInvName.DataPropertyName = "cInvName";
            this.cInvName.HeaderText = "存货名称";
            this.cInvName.Name = "cInvName";
            // 
            // cInvStd
            // 
            this.cInvStd.DataPropertyName = "cInvStd";
            this.cInvStd.HeaderText = "规格型号";
            this.cInvStd.Name = "cInvStd";
            // 
            // cInvCCode
            // 
            this.cInvCCode.DataPropertyName = "cInvCCode";
            this.cInvCCode.HeaderText = "存货大类编码";
            this.cInvCCode.Name = "cInvCCode";
            // 
            // dSDate
            // 
            this.dSDate.DataPropertyName = "dSDate";
            this.dSDate.HeaderText = "启用日期";
            this.dSDate.Name = "dSDate";
            // 
            // dEDate
            // 
            this.dEDate.DataPropertyName = "dEDate";
            this.dEDate.HeaderText = "停用日期";
            this.dEDate.Name = "dEDate";
            // 
            // CreateBmPop_U8
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ClientSize = new System.Drawing.Size(806, 427);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BMmateriel";
            this.Text = "物料";
            this.Load += new System.EventHandler(this.BMmateriel_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Serch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_materiel)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.DataGridView dt_materiel;
        private System.Windows.Forms.PictureBox pic_Serch;
        private System.Windows.Forms.Label label1;
        private BasicTextBox txt_Serch;
        private HG.Controls.TreeList.TreeViewAdv tree_Type;
        private System.Windows.Forms.DataGridViewTextBoxColumn cInvCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn cInvAddCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn cInvName;
        private System.Windows.Forms.DataGridViewTextBoxColumn cInvStd;
        private System.Windows.Forms.DataGridViewTextBoxColumn cInvCCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn dSDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn dEDate;
    }
}
