/*
 * User control with a strip of picture-box tabs across the top and a content panel below; its one
 * tab, pic_BPM, shows the workflow page WFindex. SelectList holds the selected tab's name. The
 * mouse handlers use it to choose the hover, selected or normal background image. MouseDown
 * changes it and calls TabClick, which switches the panel's content. WFindex is created on first
 * use and reused afterwards.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SQLServer.Session;
namespace BrameTo
{
    /// <summary>
    /// 工作流平台页：顶部页签 pic_BPM 对应工作流页 WFindex
    /// </summary>
    public class Platform : UserControl
    {
        PubMethod se = new PubMethod();
        /// <summary>
        /// 选中页签的名字，TabClick 按它切换
        /// </summary>
        public string SelectList = "pic_BPM";
        public BrameTo.BPM.WFindex WFindex;

        public Platform()
        {
            InitializeComponent();
            // Double buffering, with all painting done in WM_PAINT, reduces flicker when the tab
            // images change.
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
        }

        private void Platform_Load(object sender, EventArgs e)
        {
            TabClick();
        }

        private void ListBtn_MouseEnter(object sender, EventArgs e)
        {
            PictureBox picClick = (PictureBox)sender;
            // The hover image is applied only to tabs other than the selected one, so the selected
            // tab keeps its look.
            if (this.SelectList != picClick.Name)
            {
                picClick.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolEnterBackRound");
            }
        }

        private void ListBtn_MouseLeave(object sender, EventArgs e)
        {
            PictureBox picClick = (PictureBox)sender;
            if (this.SelectList.Equals(picClick.Name))
            {
                picClick.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolSelectBackRound");
            }
            else
            {
                picClick.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolBackRound");
            }
        }

        private void ListBtn_MouseDown(object sender, MouseEventArgs e)
        {
            this.SelectList = ((PictureBox)sender).Name;
            TabClick();
        }

        public void TabClick()
        {
            switch (this.SelectList)
            {
                case "pic_BPM":
                    // The page is created once and kept, so returning to this tab shows the same
                    // instance with its state.
                    if (this.WFindex == null)
                    {
                        this.WFindex = new BrameTo.BPM.WFindex();
                    }
                    // When ShowChildrenForm returns false, the page is added to pan_main and
                    // docked to fill it. BringToFront then places it above any other content in
                    // the panel.
                    if (!se.ShowChildrenForm(this.pan_main, WFindex))
                    {
                        this.pan_main.Controls.Add(WFindex);
                        WFindex.Dock = DockStyle.Fill;
                    }
                    this.pic_BPM.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolSelectBackRound");
                    WFindex.BringToFront();
                    break;
                // Tab names not handled here leave the panel unchanged.
                default: break;
            }
        }

        private void InitializeComponent()
        {
            this.pan_main = new System.Windows.Forms.Panel();
            this.pan_top = new System.Windows.Forms.Panel();
            this.pic_BPM = new BasicPictureBox();
            this.pan_top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_BPM)).BeginInit();
            this.SuspendLayout();
            // 
            // pan_main
            // 
            this.pan_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pan_main.Location = new System.Drawing.Point(0, 26);
            this.pan_main.Name = "pan_main";
            this.pan_main.Size = new System.Drawing.Size(785, 488);
            this.pan_main.TabIndex = 3;
            // 
            // pan_top
            // 
            this.pan_top.Controls.Add(this.pic_BPM);
            this.pan_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pan_top.Location = new System.Drawing.Point(0, 0);
            this.pan_top.Name = "pan_top";
            this.pan_top.Size = new System.Drawing.Size(785, 26);
            this.pan_top.TabIndex = 2;
            // 
            // pic_BPM
            // 
            this.pic_BPM.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_BPM.IfClick = false;
            this.pic_BPM.Location = new System.Drawing.Point(0, 0);
            this.pic_BPM.Name = "pic_BPM";
            this.pic_BPM.Size = new System.Drawing.Size(86, 26);
            this.pic_BPM.TabIndex = 0;
            this.pic_BPM.TabStop = false;
            this.pic_BPM.Texts = "工作流程";
            this.pic_BPM.MouseLeave += new System.EventHandler(this.ListBtn_MouseLeave);
            this.pic_BPM.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ListBtn_MouseDown);
            this.pic_BPM.MouseEnter += new System.EventHandler(this.ListBtn_MouseEnter);
            // 
            // Platform
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pan_main);
            this.Controls.Add(this.pan_top);
            this.Name = "Platform";
            this.Size = new System.Drawing.Size(785, 514);
            this.Load += new System.EventHandler(this.Platform_Load);
            this.pan_top.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic_BPM)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pan_main;
        private System.Windows.Forms.Panel pan_top;
        public BasicPictureBox pic_BPM;
    }
}
