namespace BrameTo.OA.User_Controls
{
    partial class Page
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
            this.components = new System.ComponentModel.Container();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.pan_main = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // timer
            // 
            this.timer.Enabled = true;
            this.timer.Interval = 500;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // pan_main
            // 
            this.pan_main.AutoScroll = true;
            this.pan_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pan_main.Location = new System.Drawing.Point(0, 0);
            this.pan_main.Name = "pan_main";
            this.pan_main.Size = new System.Drawing.Size(915, 594);
            this.pan_main.TabIndex = 0;
            // 
            // Page
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.pan_main);
            this.DoubleBuffered = true;
            this.Name = "Page";
            this.Size = new System.Drawing.Size(915, 594);
            this.Load += new System.EventHandler(this.Page_Load);
            this.SizeChanged += new System.EventHandler(this.Page_SizeChanged);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Timer timer;
        private System.Windows.Forms.Panel pan_main;
    }
}
