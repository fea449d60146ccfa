namespace BrameTo.OA.User_Controls
{
    partial class BasicControl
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
            this.components = new System.ComponentModel.Container();
            this.ButtonClose = new System.Windows.Forms.PictureBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.ButtonProperty = new System.Windows.Forms.PictureBox();
            this.toolTip2 = new System.Windows.Forms.ToolTip(this.components);
            this.ButtonRefresh = new System.Windows.Forms.PictureBox();
            this.toolTip3 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ButtonClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonProperty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonRefresh)).BeginInit();
            this.SuspendLayout();
            // 
            // ButtonClose
            // 
            this.ButtonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonClose.BackColor = System.Drawing.Color.Transparent;
            this.ButtonClose.Location = new System.Drawing.Point(530, 0);
            this.ButtonClose.Name = "ButtonClose";
            this.ButtonClose.Size = new System.Drawing.Size(38, 18);
            this.ButtonClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ButtonClose.TabIndex = 22;
            this.ButtonClose.TabStop = false;
            this.ButtonClose.MouseLeave += new System.EventHandler(this.ButtonClose_MouseLeave);
            this.ButtonClose.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ButtonClose_MouseClick);
            this.ButtonClose.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ButtonClose_MouseDown);
            this.ButtonClose.Paint += new System.Windows.Forms.PaintEventHandler(this.ButtonClose_Paint);
            this.ButtonClose.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ButtonClose_MouseUp);
            this.ButtonClose.MouseEnter += new System.EventHandler(this.ButtonClose_MouseEnter);
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 4000;
            this.toolTip1.InitialDelay = 500;
            this.toolTip1.ReshowDelay = 100;
            // 
            // ButtonProperty
            // 
            this.ButtonProperty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonProperty.BackColor = System.Drawing.Color.Transparent;
            this.ButtonProperty.Location = new System.Drawing.Point(505, 2);
            this.ButtonProperty.Name = "ButtonProperty";
            this.ButtonProperty.Size = new System.Drawing.Size(25, 16);
            this.ButtonProperty.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ButtonProperty.TabIndex = 23;
            this.ButtonProperty.TabStop = false;
            this.ButtonProperty.MouseLeave += new System.EventHandler(this.ButtonProperty_MouseLeave);
            this.ButtonProperty.Paint += new System.Windows.Forms.PaintEventHandler(this.ButtonProperty_Paint);
            this.ButtonProperty.MouseEnter += new System.EventHandler(this.ButtonProperty_MouseEnter);
            // 
            // toolTip2
            // 
            this.toolTip2.AutoPopDelay = 4000;
            this.toolTip2.InitialDelay = 500;
            this.toolTip2.ReshowDelay = 100;
            // 
            // ButtonRefresh
            // 
            this.ButtonRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonRefresh.BackColor = System.Drawing.Color.Transparent;
            this.ButtonRefresh.Location = new System.Drawing.Point(480, 2);
            this.ButtonRefresh.Name = "ButtonRefresh";
            this.ButtonRefresh.Size = new System.Drawing.Size(25, 16);
            this.ButtonRefresh.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ButtonRefresh.TabIndex = 24;
            this.ButtonRefresh.TabStop = false;
            this.ButtonRefresh.MouseLeave += new System.EventHandler(this.ButtonRefresh_MouseLeave);
            this.ButtonRefresh.Paint += new System.Windows.Forms.PaintEventHandler(this.ButtonRefresh_Paint);
            this.ButtonRefresh.MouseEnter += new System.EventHandler(this.ButtonRefresh_MouseEnter);
            // 
            // toolTip3
            // 
            this.toolTip3.AutoPopDelay = 4000;
            this.toolTip3.InitialDelay = 500;
            this.toolTip3.ReshowDelay = 100;
            // 
            // BasicControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.ButtonRefresh);
            this.Controls.Add(this.ButtonProperty);
            this.Controls.Add(this.ButtonClose);
            this.DoubleBuffered = true;
            this.Name = "BasicControl";
            this.Size = new System.Drawing.Size(571, 442);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.BasicControl_Paint);
            this.Resize += new System.EventHandler(this.BasicControl_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.ButtonClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonProperty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonRefresh)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        protected System.Windows.Forms.PictureBox ButtonClose;
        private System.Windows.Forms.ToolTip toolTip1;
        protected System.Windows.Forms.PictureBox ButtonProperty;
        private System.Windows.Forms.ToolTip toolTip2;
        protected System.Windows.Forms.PictureBox ButtonRefresh;
        private System.Windows.Forms.ToolTip toolTip3;
    }
}
