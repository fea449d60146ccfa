/*
 * A user control with a strip of two picture-box tabs across the top and a main panel below that
 * shows one child view at a time. SelectList holds the Name of the selected tab, and the mouse
 * handlers use it to pick each tab's background image. MouseDown sets SelectList before Click
 * fires, so the Click handler reads it to decide which view to show. Each view is created on first
 * use, added to pan_main once, and brought to the front on later clicks. On load the first tab is
 * marked selected and its view is shown by calling the click handler directly.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Windows.Forms;
using SQLServer.Session;
using BrameTo.Manage.OA;
using SQLServerDAL;
using System.Data.SqlClient;


namespace BrameTo.Manage.OA
{
    /// <summary>
    /// OAMange 的摘要说明。
    /// </summary>
    public class OAMange : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Set only in ListBtn_MouseDown, to the tab that was last pressed.
        /// </summary>
        private System.Windows.Forms.PictureBox p;
        BasicPanel pan_main;
        private BasicPanel pan_top;
        private OAindex oaindex;
        private News news;
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The values must match the Name strings set in InitializeComponent, because the handlers
        /// compare it with pic.Name and ListBtn_Click switches on it.
        /// </summary>
        public string SelectList = "";
        SQLServer.Session.PubMethod se = new SQLServer.Session.PubMethod();
        private BasicPictureBox pic_News;
        private BasicPictureBox pic_Page;

        public OAMange()
        {

            // 该调用是 Windows.Forms 窗体设计器所必需的。
            InitializeComponent();

        }



        /// <summary>
        /// 窗体载入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OAMange_Load(object sender, System.EventArgs e)
        {

            // The selection is set before the click handler is called so that its switch picks the
            // home page view. Passing a null sender is harmless because ListBtn_Click never reads
            // it.
            SelectList = "pic_Page";
            this.pic_Page.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolSelectBackRound");
            this.ListBtn_Click(null, null);


        }

        /// <summary>
        /// 鼠标进入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ListBtn_MouseEnter(object sender, System.EventArgs e)
        {
            PictureBox pic = (PictureBox)sender;
            // The selected tab keeps its selected image, so only the other tabs show the hover
            // image.
            if (SelectList != pic.Name)
            {
                pic.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolEnterBackRound");
            }
        }

        /// <summary>
        /// 鼠标离开
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ListBtn_MouseLeave(object sender, System.EventArgs e)
        {
            PictureBox pic = (PictureBox)sender;
            // On leave, the tab goes back to the selected image or the normal image, depending on
            // the current selection.
            if (SelectList.Equals(pic.Name))
            {
                pic.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolSelectBackRound");
            }
            else
            {
                pic.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolBackRound");
            }
        }


        /// <summary>
        /// 鼠标按下事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ListBtn_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            p = (PictureBox)sender;
            SelectList = p.Name;
            // Every tab is repainted so that exactly one shows the selected image. For example,
            // pressing pic_News gives it the selected image and gives pic_Page the normal one.
            for (int i = 0; i < pan_top.Controls.Count; i++)
            {
                if (pan_top.Controls[i] == p)
                {
                    pan_top.Controls[i].BackgroundImage = (Image)ResClass.GetResObj("tabcontrolSelectBackRound");
                }
                else
                {
                    pan_top.Controls[i].BackgroundImage = (Image)ResClass.GetResObj("tabcontrolBackRound");
                }
            }

        }

        /// <summary>
        /// 按钮单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ListBtn_Click(object sender, System.EventArgs e)
        {
            // Any exception raised while creating or showing a view is caught here and ignored.
            try
            {
                // A Name that matches neither case falls to default, and no view changes.
                switch (SelectList)
                {
                    case "pic_Page":
                        {
                            // The view is built once and then reused, so its state is kept between
                            // tab switches.
                            if (this.oaindex == null)
                            {
                                this.oaindex = new OAindex();
                            }

                            // Only when this call returns false is the view added to pan_main and
                            // docked to fill it.
                            if (!se.ShowChildrenForm(this.pan_main, this.oaindex))
                            {
                                this.oaindex.ifcom = true; ;
                                this.pan_main.Controls.Add(this.oaindex);
                                this.oaindex.Dock = DockStyle.Fill;
                            }
                            // Both views can sit in pan_main at once, so bringing this one to the
                            // front is what makes it visible.
                            this.oaindex.BringToFront();
                        }
                        break;
                    case "pic_News":
                        {


                            if (this.news == null)
                            {
                                this.news = new News();
                            }

                            // Handled the same way as the home page view, but without setting
                            // ifcom.
                            if (!se.ShowChildrenForm(this.pan_main, this.news))
                            {
                                this.pan_main.Controls.Add(this.news);
                                this.news.Dock = DockStyle.Fill;
                            }
                            this.news.BringToFront();



                        }

                        break;
                    default:
                        break;
                }
            }
            catch
            {
            }


        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the designer components are disposed here. The base call disposes the child
            // controls.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OAMange));
            this.pan_main = new BrameTo.BasicPanel();
            this.pan_top = new BrameTo.BasicPanel();
            this.pic_News = new BrameTo.BasicPictureBox();
            this.pic_Page = new BrameTo.BasicPictureBox();
            this.pan_top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_News)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Page)).BeginInit();
            this.SuspendLayout();
            // 
            // pan_main
            // 
            this.pan_main.BackColor = System.Drawing.Color.Transparent;
            this.pan_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pan_main.Location = new System.Drawing.Point(0, 26);
            this.pan_main.Name = "pan_main";
            this.pan_main.Size = new System.Drawing.Size(812, 601);
            this.pan_main.TabIndex = 5;
            // 
            // pan_top
            // 
            this.pan_top.BackColor = System.Drawing.Color.Transparent;
            this.pan_top.Controls.Add(this.pic_News);
            this.pan_top.Controls.Add(this.pic_Page);
            this.pan_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pan_top.Location = new System.Drawing.Point(0, 0);
            this.pan_top.Name = "pan_top";
            this.pan_top.Size = new System.Drawing.Size(812, 26);
            this.pan_top.TabIndex = 4;
            // 
            // pic_News
            // 
            this.pic_News.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_News.BackgroundImage")));
            this.pic_News.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_News.IfClick = false;
            this.pic_News.Location = new System.Drawing.Point(86, 0);
            this.pic_News.Name = "pic_News";
            this.pic_News.Size = new System.Drawing.Size(86, 26);
            this.pic_News.TabIndex = 1;
            this.pic_News.TabStop = false;
            this.pic_News.Texts = "公告管理";
            this.pic_News.MouseLeave += new System.EventHandler(this.ListBtn_MouseLeave);
            this.pic_News.Click += new System.EventHandler(this.ListBtn_Click);
            this.pic_News.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ListBtn_MouseDown);
            this.pic_News.MouseEnter += new System.EventHandler(this.ListBtn_MouseEnter);
            // 
            // pic_Page
            // 
            this.pic_Page.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_Page.BackgroundImage")));
            this.pic_Page.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_Page.IfClick = false;
            this.pic_Page.Location = new System.Drawing.Point(0, 0);
            this.pic_Page.Name = "pic_Page";
            this.pic_Page.Size = new System.Drawing.Size(86, 26);
            this.pic_Page.TabIndex = 0;
            this.pic_Page.TabStop = false;
            this.pic_Page.Texts = "首页管理";
            this.pic_Page.MouseLeave += new System.EventHandler(this.ListBtn_MouseLeave);
            this.pic_Page.Click += new System.EventHandler(this.ListBtn_Click);
            this.pic_Page.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ListBtn_MouseDown);
            this.pic_Page.MouseEnter += new System.EventHandler(this.ListBtn_MouseEnter);
            // 
            // OAMange
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pan_main);
            this.Controls.Add(this.pan_top);
            this.Name = "OAMange";
            this.Size = new System.Drawing.Size(812, 627);
            this.Load += new System.EventHandler(this.OAMange_Load);
            this.pan_top.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic_News)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Page)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
