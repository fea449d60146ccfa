namespace BrameTo.VDM.WindowPopup
{
    partial class SearchByDefined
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
            this.SuspendLayout();
            // 
            // SearchByDefined
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ClientSize = new System.Drawing.Size(310, 497);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(326, 615);
            this.MinimumSize = new System.Drawing.Size(326, 100);
            this.Name = "SearchByDefined";
            this.Text = "自定义属性搜索";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SearchByDefined_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SearchByDefined_FormClosing);
            this.ResumeLayout(false);
        }
    }
}
