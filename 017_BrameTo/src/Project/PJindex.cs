/*
 * Turns a row of three picture boxes into tabs that switch the page shown in the lower panel.
 * Pressing a tab stores its control Name in SelectList and repaints every tab's background. The
 * Click that follows calls TbClick, which reads SelectList, empties pan_main and docks the
 * matching page into it. Each page is created once on first use and then reused. On Load the tab
 * named by SelectList is highlighted and its page is shown.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BrameTo.Project
{
    public class PJindex : UserControl
    {
        /// <summary>
        /// Holds the tab pressed most recently; it is set by both PicMouseDown and MouseDown.
        /// </summary>
        PictureBox p;
        /// <summary>
        /// 项目管理
        /// </summary>
        public Project pj;
        /// <summary>
        /// 项目模板
        /// </summary>
        public BrameTo.Project.Model.ProjectModel PM;
        /// <summary>
        /// 工作中心
        /// </summary>
        public BrameTo.Works.WFindex WF;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pan_top;
        public BasicPictureBox pic_OverallSituation;
        public System.Windows.Forms.Panel pan_main;
        public BasicPictureBox pic_DesignPage;
        public BasicPictureBox pic_DataBase;
        /// <summary>
        /// Holds the Name of the selected tab, matched by string against the switch cases and the
        /// hover and leave checks. Its default makes the first Load show the project page.
        /// </summary>
        public string SelectList = "pic_OverallSituation";

        public PJindex()
        {
            InitializeComponent();
        }

        private void PJindex_Load(object sender, EventArgs e)
        {
            // Only the default tab gets highlighted here; any other value keeps the designer
            // backgrounds, but TbClick below still shows that value's page.
            switch (SelectList)
            {
                case "pic_OverallSituation":
                    PicMouseDown(pic_OverallSituation);
                    break;
                case "pic_DesignPage":

                    break;
                case "pic_DataBase":

                    break;
                case "pic_ErpInterface":

                    break;
                default:

                    break;
            }
            TbClick();
        }

        /// <summary>
        /// 鼠标按下事件
        /// </summary>
        private void PicMouseDown(object sender)
        {
            p = (PictureBox)sender;
            SelectList = p.Name;
            // Walks every child of pan_top so the previously selected tab loses its highlight in
            // the same pass that highlights the new one.
            for (int i = 0; i < pan_top.Controls.Count; i++)
            {
                if (pan_top.Controls[i] == p)
                {
                    pan_top.Controls[i].BackgroundImage = (System.Drawing.Image)ResClass.GetResObj("tabcontrolSelectBackRound");
                }
                else
                {
                    pan_top.Controls[i].BackgroundImage = (System.Drawing.Image)ResClass.GetResObj("tabcontrolBackRound");
                }
            }
        }

        /// <summary>
        /// 此方法模拟鼠标进入事件
        /// </summary>
        private void PicMouseEnter(object sender)
        {
            PictureBox p = (PictureBox)sender;
            // Skips the selected tab so the hover image never hides its selected background.
            if (SelectList != p.Name)
            {
                p.BackgroundImage = (System.Drawing.Image)ResClass.GetResObj("tabcontrolEnterBackRound");
            }
        }

        /// <summary>
        /// 当鼠标进入一个PictureBox的时候调用此方法，改变其背景图片
        /// </summary>
        private void MouseEnter(object sender, EventArgs e)
        {
            PicMouseEnter(sender);
        }

        /// <summary>
        /// 当鼠标离开一个PictureBox的时候调用此方法，改变其背景图片
        /// </summary>
        private void MouseLeave(object sender, EventArgs e)
        {
            PictureBox p = (PictureBox)sender;
            // Restores whichever image fits the tab's state, undoing the hover image set in
            // PicMouseEnter.
            if (SelectList.Equals(p.Name))
            {
                p.BackgroundImage = (System.Drawing.Image)ResClass.GetResObj("tabcontrolSelectBackRound");
            }
            else
            {
                p.BackgroundImage = (System.Drawing.Image)ResClass.GetResObj("tabcontrolBackRound");
            }
        }


        #region - 事件 -

        /// <summary>
        /// WinForms raises MouseDown before Click, so SelectList already names the pressed tab when
        /// TbClick reads it.
        /// </summary>
        private void ListBtn_Click(object sender, EventArgs e)
        {
            TbClick();
        }

        private void MouseDown(object sender, MouseEventArgs e)
        {
            p = (PictureBox)sender;
            SelectList = p.Name;
            for (int i = 0; i < pan_top.Controls.Count; i++)
            {
                if (pan_top.Controls[i] == p)
                {
                    pan_top.Controls[i].BackgroundImage = (System.Drawing.Image)ResClass.GetResObj("tabcontrolSelectBackRound");
                }
                else
                {
                    pan_top.Controls[i].BackgroundImage = (System.Drawing.Image)ResClass.GetResObj("tabcontrolBackRound");
                }
            }
        }

        #endregion

        public void TbClick()
        {
            // Clear detaches the current page without disposing it, so a cached page keeps its
            // state when it is shown again.
            pan_main.Controls.Clear();
            switch (SelectList)
            {
                case "pic_OverallSituation"://项目管理
                    // The page is built on first selection only; later selections re-add the same
                    // instance.
                    if (pj == null)
                    {
                        pj = new Project();
                    }
                    pan_main.Controls.Add(pj);
                    pj.Dock = DockStyle.Fill;
                    pj.BringToFront();
                    break;
                case "pic_DesignPage"://项目模板
                    {
                        if (PM == null)
                        {
                            PM = new BrameTo.Project.Model.ProjectModel();
                        }
                        pan_main.Controls.Add(PM);
                        PM.Dock = DockStyle.Fill;
                        PM.BringToFront();
                    }
                    break;
                case "pic_DataBase"://工作中心
                    {
                        if (WF == null)
                        {
                            WF = new BrameTo.Works.WFindex();
                        }
                        pan_main.Controls.Add(WF);
                        WF.Dock = DockStyle.Fill;
                        WF.BringToFront();
                    }
                    break;
                // No tab carries this name, so selecting it leaves pan_main empty.
                case "pic_ErpInterface"://接口管理
                    break;
                default:
                    break;
            }
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PJindex));
            this.pan_top = new System.Windows.Forms.Panel();
            this.pan_main = new System.Windows.Forms.Panel();
            this.pic_DesignPage = new BasicPictureBox();
            this.pic_DataBase = new BasicPictureBox();
            this.pic_OverallSituation = new BasicPictureBox();
            this.pan_top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_DesignPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_DataBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_OverallSituation)).BeginInit();
            this.SuspendLayout();
            // 
            // pan_top
            // 
            this.pan_top.Controls.Add(this.pic_DesignPage);
            this.pan_top.Controls.Add(this.pic_DataBase);
            this.pan_top.Controls.Add(this.pic_OverallSituation);
            this.pan_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pan_top.Location = new System.Drawing.Point(0, 0);
            this.pan_top.Name = "pan_top";
            this.pan_top.Size = new System.Drawing.Size(569, 26);
            this.pan_top.TabIndex = 3;
            // 
            // pan_main
            // 
            this.pan_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pan_main.Location = new System.Drawing.Point(0, 26);
            this.pan_main.Name = "pan_main";
            this.pan_main.Size = new System.Drawing.Size(569, 325);
            this.pan_main.TabIndex = 4;
            // 
            // pic_DesignPage
            // 
            this.pic_DesignPage.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_DesignPage.BackgroundImage")));
            this.pic_DesignPage.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_DesignPage.IfClick = false;
            this.pic_DesignPage.Location = new System.Drawing.Point(172, 0);
            this.pic_DesignPage.Name = "pic_DesignPage";
            this.pic_DesignPage.Size = new System.Drawing.Size(86, 26);
            this.pic_DesignPage.TabIndex = 3;
            this.pic_DesignPage.TabStop = false;
            this.pic_DesignPage.Texts = "项目模板";
            this.pic_DesignPage.MouseLeave += new System.EventHandler(this.MouseLeave);
            this.pic_DesignPage.Click += new System.EventHandler(this.ListBtn_Click);
            this.pic_DesignPage.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MouseDown);
            this.pic_DesignPage.MouseEnter += new System.EventHandler(this.MouseEnter);
            // 
            // pic_DataBase
            // 
            this.pic_DataBase.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_DataBase.BackgroundImage")));
            this.pic_DataBase.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_DataBase.IfClick = false;
            this.pic_DataBase.Location = new System.Drawing.Point(86, 0);
            this.pic_DataBase.Name = "pic_DataBase";
            this.pic_DataBase.Size = new System.Drawing.Size(86, 26);
            this.pic_DataBase.TabIndex = 2;
            this.pic_DataBase.TabStop = false;
            this.pic_DataBase.Texts = "我的任务";
            this.pic_DataBase.MouseLeave += new System.EventHandler(this.MouseLeave);
            this.pic_DataBase.Click += new System.EventHandler(this.ListBtn_Click);
            this.pic_DataBase.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MouseDown);
            this.pic_DataBase.MouseEnter += new System.EventHandler(this.MouseEnter);
            // 
            // pic_OverallSituation
            // 
            this.pic_OverallSituation.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_OverallSituation.BackgroundImage")));
            this.pic_OverallSituation.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_OverallSituation.IfClick = false;
            this.pic_OverallSituation.Location = new System.Drawing.Point(0, 0);
            this.pic_OverallSituation.Name = "pic_OverallSituation";
            this.pic_OverallSituation.Size = new System.Drawing.Size(86, 26);
            this.pic_OverallSituation.TabIndex = 0;
            this.pic_OverallSituation.TabStop = false;
            this.pic_OverallSituation.Texts = "我的项目";
            this.pic_OverallSituation.MouseLeave += new System.EventHandler(this.MouseLeave);
            this.pic_OverallSituation.Click += new System.EventHandler(this.ListBtn_Click);
            this.pic_OverallSituation.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MouseDown);
            this.pic_OverallSituation.MouseEnter += new System.EventHandler(this.MouseEnter);
            // 
            // PJindex
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pan_main);
            this.Controls.Add(this.pan_top);
            this.Name = "PJindex";
            this.Size = new System.Drawing.Size(569, 351);
            this.Load += new System.EventHandler(this.PJindex_Load);
            this.pan_top.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic_DesignPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_DataBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_OverallSituation)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
