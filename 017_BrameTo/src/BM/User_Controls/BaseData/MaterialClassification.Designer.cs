namespace BrameTo.BM.User_Controls.BaseData
{
    partial class MaterialClassification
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MaterialClassification));
            this.pan_left = new System.Windows.Forms.Panel();
            this.tree_Type = new HG.Controls.TreeList.TreeViewAdv();
            this.pan_info = new System.Windows.Forms.Panel();
            this.txt_barCode = new BasicTextBox();
            this.txt_TypeName = new BasicTextBox();
            this.txt_code = new BasicTextBox();
            this.Departtool = new System.Windows.Forms.ToolStrip();
            this.DepartAdd = new System.Windows.Forms.ToolStripButton();
            this.DepartUpdate = new System.Windows.Forms.ToolStripButton();
            this.DepartDel = new System.Windows.Forms.ToolStripButton();
            this.DepartRefresh = new System.Windows.Forms.ToolStripButton();
            this.SaveCreateUser = new System.Windows.Forms.ToolStripButton();
            this.lbl_codeRule = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.pan_main = new System.Windows.Forms.Panel();
            this.pan_left.SuspendLayout();
            this.pan_info.SuspendLayout();
            this.Departtool.SuspendLayout();
            this.pan_main.SuspendLayout();
            this.SuspendLayout();
            // 
            // pan_left
            // 
            this.pan_left.Controls.Add(this.tree_Type);
            this.pan_left.Dock = System.Windows.Forms.DockStyle.Left;
            this.pan_left.Location = new System.Drawing.Point(0, 0);
            this.pan_left.Name = "pan_left";
            this.pan_left.Size = new System.Drawing.Size(248, 493);
            this.pan_left.TabIndex = 0;
            // 
            // tree_Type
            // 
            this.tree_Type.BackColor = System.Drawing.SystemColors.Window;
            this.tree_Type.DefaultToolTipProvider = null;
            this.tree_Type.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tree_Type.DragDropMarkColor = System.Drawing.Color.Black;
            this.tree_Type.LineColor = System.Drawing.SystemColors.ControlDark;
            this.tree_Type.Location = new System.Drawing.Point(0, 0);
            this.tree_Type.Model = null;
            this.tree_Type.Name = "tree_Type";
            this.tree_Type.SelectedNode = null;
            this.tree_Type.Size = new System.Drawing.Size(248, 493);
            this.tree_Type.TabIndex = 3;
            // 
            // pan_info
            // 
            this.pan_info.Controls.Add(this.txt_barCode);
            this.pan_info.Controls.Add(this.txt_TypeName);
            this.pan_info.Controls.Add(this.txt_code);
            this.pan_info.Controls.Add(this.Departtool);
            this.pan_info.Controls.Add(this.lbl_codeRule);
            this.pan_info.Controls.Add(this.label4);
            this.pan_info.Controls.Add(this.label3);
            this.pan_info.Controls.Add(this.label2);
            this.pan_info.Controls.Add(this.label1);
            this.pan_info.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pan_info.Location = new System.Drawing.Point(248, 0);
            this.pan_info.Name = "pan_info";
            this.pan_info.Size = new System.Drawing.Size(366, 493);
            this.pan_info.TabIndex = 1;
            // 
            // txt_barCode
            // 
            this.txt_barCode.BackColor = System.Drawing.Color.Transparent;
            this.txt_barCode.Enabled = false;
            this.txt_barCode.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_barCode.IfWordWrap = false;
            this.txt_barCode.IsPass = false;
            this.txt_barCode.Location = new System.Drawing.Point(100, 99);
            this.txt_barCode.Multi = false;
            this.txt_barCode.Name = "txt_barCode";
            this.txt_barCode.ReadOn = false;
            this.txt_barCode.Size = new System.Drawing.Size(150, 22);
            this.txt_barCode.TabIndex = 5;
            this.txt_barCode.Texts = "";
            // 
            // txt_TypeName
            // 
            this.txt_TypeName.BackColor = System.Drawing.Color.Transparent;
            this.txt_TypeName.Enabled = false;
            this.txt_TypeName.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_TypeName.IfWordWrap = false;
            this.txt_TypeName.IsPass = false;
            this.txt_TypeName.Location = new System.Drawing.Point(100, 68);
            this.txt_TypeName.Multi = false;
            this.txt_TypeName.Name = "txt_TypeName";
            this.txt_TypeName.ReadOn = false;
            this.txt_TypeName.Size = new System.Drawing.Size(150, 22);
            this.txt_TypeName.TabIndex = 3;
            this.txt_TypeName.Texts = "";
            // 
            // txt_code
            // 
            this.txt_code.BackColor = System.Drawing.Color.Transparent;
            this.txt_code.Enabled = false;
            this.txt_code.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_code.IfWordWrap = false;
            this.txt_code.IsPass = false;
            this.txt_code.Location = new System.Drawing.Point(100, 37);
            this.txt_code.Multi = false;
            this.txt_code.Name = "txt_code";
            this.txt_code.ReadOn = false;
            this.txt_code.Size = new System.Drawing.Size(150, 22);
            this.txt_code.TabIndex = 1;
            this.txt_code.Texts = "";
            // 
            // Departtool
            // 
            this.Departtool.BackColor = System.Drawing.Color.Transparent;
            this.Departtool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.Departtool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.DepartAdd,
            this.DepartUpdate,
            this.DepartDel,
            this.DepartRefresh,
            this.SaveCreateUser});
            this.Departtool.Location = new System.Drawing.Point(0, 0);
            this.Departtool.Name = "Departtool";
            this.Departtool.Size = new System.Drawing.Size(366, 25);
            this.Departtool.TabIndex = 8;
            this.Departtool.Text = "toolStrip2";
            // 
            // DepartAdd
            // 
            this.DepartAdd.Image = ((System.Drawing.Image)(resources.GetObject("DepartAdd.Image")));
            this.DepartAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DepartAdd.Name = "DepartAdd";
            this.DepartAdd.Size = new System.Drawing.Size(52, 22);
            this.DepartAdd.Text = "添加";
            this.DepartAdd.Click += new System.EventHandler(this.DepartAdd_Click);
            // 
            // DepartUpdate
            // 
            this.DepartUpdate.Image = global::BrameTo.Properties.Resources.accept;
            this.DepartUpdate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DepartUpdate.Name = "DepartUpdate";
            this.DepartUpdate.Size = new System.Drawing.Size(52, 22);
            this.DepartUpdate.Text = "修改";
            this.DepartUpdate.Click += new System.EventHandler(this.DepartUpdate_Click);
            // 
            // DepartDel
            // 
            this.DepartDel.Image = global::BrameTo.Properties.Resources.delete;
            this.DepartDel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DepartDel.Name = "DepartDel";
            this.DepartDel.Size = new System.Drawing.Size(52, 22);
            this.DepartDel.Text = "删除";
            this.DepartDel.Click += new System.EventHandler(this.DepartDel_Click);
            // 
            // DepartRefresh
            // 
            this.DepartRefresh.BackColor = System.Drawing.Color.Transparent;
            this.DepartRefresh.Image = global::BrameTo.Properties.Resources.arrow_refresh;
            this.DepartRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DepartRefresh.Name = "DepartRefresh";
            this.DepartRefresh.Size = new System.Drawing.Size(52, 22);
            this.DepartRefresh.Text = "刷新";
            // 
            // SaveCreateUser
            // 
            this.SaveCreateUser.Enabled = false;
            this.SaveCreateUser.Image = ((System.Drawing.Image)(resources.GetObject("SaveCreateUser.Image")));
            this.SaveCreateUser.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.SaveCreateUser.Name = "SaveCreateUser";
            this.SaveCreateUser.Size = new System.Drawing.Size(52, 22);
            this.SaveCreateUser.Text = "保存";
            this.SaveCreateUser.Click += new System.EventHandler(this.SaveCreateUser_Click);
            // 
            // lbl_codeRule
            // 
            this.lbl_codeRule.AutoSize = true;
            this.lbl_codeRule.Location = new System.Drawing.Point(100, 186);
            this.lbl_codeRule.Name = "lbl_codeRule";
            this.lbl_codeRule.Size = new System.Drawing.Size(0, 12);
            this.lbl_codeRule.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(29, 186);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "编码规则";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(29, 104);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "对应条形码";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(29, 73);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "类别名称";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(29, 42);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "类别编码";
            // 
            // pan_main
            // 
            this.pan_main.Controls.Add(this.pan_info);
            this.pan_main.Controls.Add(this.pan_left);
            this.pan_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pan_main.Location = new System.Drawing.Point(0, 0);
            this.pan_main.Name = "pan_main";
            this.pan_main.Size = new System.Drawing.Size(614, 493);
            this.pan_main.TabIndex = 1;
            // 
            // MaterialClassification
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.Controls.Add(this.pan_main);
            this.Name = "MaterialClassification";
            this.Size = new System.Drawing.Size(614, 493);
            this.Load += new System.EventHandler(this.MaterialClassification_Load);
            this.pan_left.ResumeLayout(false);
            this.pan_info.ResumeLayout(false);
            this.pan_info.PerformLayout();
            this.Departtool.ResumeLayout(false);
            this.Departtool.PerformLayout();
            this.pan_main.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pan_left;
        private System.Windows.Forms.Panel pan_info;
        private System.Windows.Forms.Panel pan_main;
        private HG.Controls.TreeList.TreeViewAdv tree_Type;
        private System.Windows.Forms.Label label1;
        private BasicTextBox txt_barCode;
        private System.Windows.Forms.Label label3;
        private BasicTextBox txt_TypeName;
        private System.Windows.Forms.Label label2;
        private BasicTextBox txt_code;
        private System.Windows.Forms.Label lbl_codeRule;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ToolStrip Departtool;
        private System.Windows.Forms.ToolStripButton DepartAdd;
        private System.Windows.Forms.ToolStripButton DepartUpdate;
        private System.Windows.Forms.ToolStripButton DepartDel;
        private System.Windows.Forms.ToolStripButton DepartRefresh;
        private System.Windows.Forms.ToolStripButton SaveCreateUser;
    }
}
