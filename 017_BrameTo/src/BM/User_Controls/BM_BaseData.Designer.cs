namespace BrameTo.BM.User_Controls
{
    partial class BM_BaseData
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
            this.pan_main = new System.Windows.Forms.Panel();
            this.selfSpliter1 = new SelfSpliter();
            this.pan_left = new System.Windows.Forms.Panel();
            this.lb_bomInfo = new System.Windows.Forms.LinkLabel();
            this.lb_unit = new System.Windows.Forms.LinkLabel();
            this.lb_bomType = new System.Windows.Forms.LinkLabel();
            this.pan_info = new System.Windows.Forms.Panel();
            this.pan_main.SuspendLayout();
            this.pan_left.SuspendLayout();
            this.SuspendLayout();
            // 
            // pan_main
            // 
            this.pan_main.Controls.Add(this.selfSpliter1);
            this.pan_main.Controls.Add(this.pan_info);
            this.pan_main.Controls.Add(this.pan_left);
            this.pan_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pan_main.Location = new System.Drawing.Point(0, 0);
            this.pan_main.Name = "pan_main";
            this.pan_main.Size = new System.Drawing.Size(765, 527);
            this.pan_main.TabIndex = 0;
            // 
            // selfSpliter1
            // 
            this.selfSpliter1.AnimationDelay = 20;
            this.selfSpliter1.AnimationStep = 20;
            this.selfSpliter1.BackColor = System.Drawing.Color.PowderBlue;
            this.selfSpliter1.BorderStyle3D = System.Windows.Forms.Border3DStyle.Flat;
            this.selfSpliter1.ControlToHide = this.pan_left;
            this.selfSpliter1.ExpandParentForm = false;
            this.selfSpliter1.Location = new System.Drawing.Point(97, 0);
            this.selfSpliter1.Name = "selfSpliter1";
            this.selfSpliter1.TabIndex = 14;
            this.selfSpliter1.TabStop = false;
            this.selfSpliter1.UseAnimations = false;
            this.selfSpliter1.VisualStyle = VisualStyles.Win9x;
            // 
            // pan_left
            // 
            this.pan_left.Controls.Add(this.lb_bomInfo);
            this.pan_left.Controls.Add(this.lb_unit);
            this.pan_left.Controls.Add(this.lb_bomType);
            this.pan_left.Dock = System.Windows.Forms.DockStyle.Left;
            this.pan_left.Location = new System.Drawing.Point(0, 0);
            this.pan_left.Name = "pan_left";
            this.pan_left.Size = new System.Drawing.Size(97, 527);
            this.pan_left.TabIndex = 0;
            // 
            // lb_bomInfo
            // 
            this.lb_bomInfo.AutoSize = true;
            this.lb_bomInfo.Location = new System.Drawing.Point(18, 66);
            this.lb_bomInfo.Name = "lb_bomInfo";
            this.lb_bomInfo.Size = new System.Drawing.Size(53, 12);
            this.lb_bomInfo.TabIndex = 2;
            this.lb_bomInfo.TabStop = true;
            this.lb_bomInfo.Text = "物料档案";
            this.lb_bomInfo.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lb_bomInfo_LinkClicked);
            // 
            // lb_unit
            // 
            this.lb_unit.AutoSize = true;
            this.lb_unit.Location = new System.Drawing.Point(18, 40);
            this.lb_unit.Name = "lb_unit";
            this.lb_unit.Size = new System.Drawing.Size(53, 12);
            this.lb_unit.TabIndex = 1;
            this.lb_unit.TabStop = true;
            this.lb_unit.Text = "计量单位";
            this.lb_unit.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lb_unit_LinkClicked);
            // 
            // lb_bomType
            // 
            this.lb_bomType.AutoSize = true;
            this.lb_bomType.Location = new System.Drawing.Point(18, 17);
            this.lb_bomType.Name = "lb_bomType";
            this.lb_bomType.Size = new System.Drawing.Size(53, 12);
            this.lb_bomType.TabIndex = 0;
            this.lb_bomType.TabStop = true;
            this.lb_bomType.Text = "物料分类";
            this.lb_bomType.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lb_bomType_LinkClicked);
            // 
            // pan_info
            // 
            this.pan_info.BackColor = System.Drawing.Color.White;
            this.pan_info.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pan_info.Location = new System.Drawing.Point(97, 0);
            this.pan_info.Name = "pan_info";
            this.pan_info.Size = new System.Drawing.Size(668, 527);
            this.pan_info.TabIndex = 1;
            // 
            // BM_BaseData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.Controls.Add(this.pan_main);
            this.Name = "BM_BaseData";
            this.Size = new System.Drawing.Size(765, 527);
            this.Load += new System.EventHandler(this.BM_BaseData_Load);
            this.pan_main.ResumeLayout(false);
            this.pan_left.ResumeLayout(false);
            this.pan_left.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pan_main;
        private System.Windows.Forms.Panel pan_left;
        private System.Windows.Forms.Panel pan_info;
        private SelfSpliter selfSpliter1;
        private System.Windows.Forms.LinkLabel lb_bomType;
        private System.Windows.Forms.LinkLabel lb_bomInfo;
        private System.Windows.Forms.LinkLabel lb_unit;
    }
}
