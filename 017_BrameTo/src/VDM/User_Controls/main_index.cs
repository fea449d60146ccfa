/*
 * Hosts a top strip of tab buttons and a main panel, and switches the panel between views that are
 * created on first use. The mouse handlers set SelectList to the pressed tab's Name and repaint
 * the tab images. The Click handler then calls TabClick, which chooses a view from SelectList,
 * adds it to pan_main the first time and brings it to front. On load the first tab is opened. If
 * searcher was set beforehand, a search tab and a SearchFile view are also placed inside the
 * opened HGIndex and bound to that text.
 */
namespace BrameTo.VDM.User_Controls
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using SQLServer.Session;
    using Calrivan.SQLServer.Logic;
    using System.Data.SqlClient;
    using Comm.DESEncrypt;

    public partial class main_index : UserControl
    {
        public main_index()
        {
            InitializeComponent();
        }
        /// <summary>
        /// These data-access objects live as long as the control: disklogic decides whether the
        /// pic_tbBottom view may open, and FunctionLogic records a view when it is first added.
        /// </summary>
        HG_dms_diskLogic disklogic = new HG_dms_diskLogic();
        HG_log_FunctionLogic FunctionLogic = new HG_log_FunctionLogic();
        HG_dms_CateMenuLogic catemenu = new HG_dms_CateMenuLogic();
        HG_dms_UserPermLogic uplLogic = new HG_dms_UserPermLogic();
        HG_dms_instanceLogic instanceLogic = new HG_dms_instanceLogic();
        RSAEncrypt rsa = new RSAEncrypt();
        /// <summary>
        /// Search text set before load; any non-empty value makes main_index_Load open the search
        /// tab.
        /// </summary>
        public string searcher = "";
        public SQLServer.Session.PubMethod se = new PubMethod();
        public SearchFile SearchFile;

        /// <summary>
        /// Created by the pic_tbFileServer case of TabClick and reused afterwards; the search code
        /// reaches into its pan_top, pan_Vdm, SelectList and pic_Version.
        /// </summary>
        public ReadIndex HGIndex;

        private void main_index_Load(object sender, EventArgs e)
        {
            // Selecting the first tab before calling TabClick makes it create HGIndex, which the
            // search block below uses.
            SelectList = "pic_tbFileServer";
            this.pic_tbFileServer.BackgroundImage = ((System.Drawing.Image)(ResClass.GetResObj("tabcontrolSelectBackRound")));
            this.TabClick();

            if (searcher != "")
            {
                if (this.SearchFile == null)
                {
                    this.SearchFile = new SearchFile();
                }
                // The tab is identified only by the Name "SearchFile", which ShowChildrenForm and
                // the loops below compare against.
                BasicPictureBox picbox = new BasicPictureBox();
                picbox.Name = "SearchFile";
                picbox.Texts = "搜索";
                // On a false result the tab button is added to HGIndex's strip and wired to
                // HGIndex's own handlers, so it behaves like its other tabs. The SearchFile view,
                // given the same Name, is then parented into pan_Vdm and raised.
                if (!se.ShowChildrenForm(this.HGIndex.pan_Vdm, picbox))
                {
                    this.HGIndex.pan_top.Controls.Add(picbox);
                    picbox.MouseDown += new MouseEventHandler(HGIndex.ListBtn_MouseDown);
                    picbox.MouseEnter += new EventHandler(HGIndex.ListBtn_MouseEnter);
                    picbox.MouseLeave += new EventHandler(HGIndex.ListBtn_MouseLeave);
                    picbox.DoubleClick += new EventHandler(HGIndex.ListBtn_DoubleClick);
                    picbox.Dock = DockStyle.Left;
                    picbox.BringToFront();
                    //将选中的设为 SelectList 的值
                    HGIndex.SelectList = picbox.Name;
                    // Only pic_Version is reset to the plain image here; other tabs on that strip
                    // keep their images.
                    HGIndex.pic_Version.BackgroundImage = ((System.Drawing.Image)(ResClass.GetResObj("tabcontrolBackRound")));
                    picbox.BackgroundImage = ((System.Drawing.Image)(ResClass.GetResObj("tabcontrolSelectBackRound")));
                    this.SearchFile.Name = picbox.Name;
                    this.SearchFile.Dock = DockStyle.Fill;
                    this.SearchFile.Parent = this.HGIndex.pan_Vdm;
                    this.SearchFile.BringToFront();
                }
                else
                {
                    //让管理视图显示出来
                    for (int i = 0; i < HGIndex.pan_top.Controls.Count; i++)
                    {
                        // Highlights the existing tab named SearchFile; for every other control,
                        // pic_Version is set to the plain image.
                        if (HGIndex.pan_top.Controls[i].Name == picbox.Name)
                        {
                            HGIndex.pan_top.Controls[i].BackgroundImage = ((System.Drawing.Image)(ResClass.GetResObj("tabcontrolSelectBackRound")));
                        }
                        else
                        {
                            HGIndex.pic_Version.BackgroundImage = ((System.Drawing.Image)(ResClass.GetResObj("tabcontrolBackRound")));
                        }
                    }
                    // Raises the first pan_Vdm child carrying the tab's Name.
                    for (int i = 0; i < HGIndex.pan_Vdm.Controls.Count; i++)
                    {
                        if (HGIndex.pan_Vdm.Controls[i].Name == picbox.Name)
                        {
                            HGIndex.pan_Vdm.Controls[i].BringToFront();
                            break;
                        }
                    }
                }
                // Both branches end here: the search text is given to SearchFile before DriveBind,
                // then HGIndex is raised in pan_main.
                this.SearchFile.word = searcher;
                this.SearchFile.DriveBind();
                this.HGIndex.BringToFront();
            }
        }

        /// <summary>
        /// p keeps the tab last pressed; KLindex is created on first use by TabClick.
        /// </summary>
        PictureBox p;
        KLindex KLindex;
        /// <summary>
        /// Name of the selected tab; the handlers compare it with a tab's Name and TabClick
        /// switches on it, so an unmatched name opens nothing.
        /// </summary>
        public string SelectList = "";
        private void ListBtn_MouseEnter(object sender, EventArgs e)
        {
            PictureBox t = (PictureBox)sender;
            if (SelectList != t.Name)//选中状态的鼠标经过时不改变状态
            {
                t.BackgroundImage = ((System.Drawing.Image)(ResClass.GetResObj("tabcontrolEnterBackRound")));
            }
        }

        private void ListBtn_MouseLeave(object sender, EventArgs e)
        {
            PictureBox t = (PictureBox)sender;
            // Undoes the hover image from ListBtn_MouseEnter, restoring the selected image on the
            // selected tab and the plain image on any other.
            if (SelectList.Equals(t.Name))
            {
                t.BackgroundImage = ((System.Drawing.Image)(ResClass.GetResObj("tabcontrolSelectBackRound")));
            }
            else
            {
                t.BackgroundImage = ((System.Drawing.Image)(ResClass.GetResObj("tabcontrolBackRound")));
            }
        }

        private void ListBtn_MouseDown(object sender, MouseEventArgs e)
        {
            // MouseDown fires before Click, so SelectList already holds this tab's Name when
            // ListBtn_Click calls TabClick.
            p = (PictureBox)sender;

            //将选中的设为 SelectList 的值
            SelectList = p.Name;

            // Matching is by reference, so exactly one control gets the selected image even if two
            // share a Name.
            for (int i = 0; i < pan_top.Controls.Count; i++)
            {
                //遍历所有的按钮，设置被选中的按钮样式不变化，其他的按钮变为默认状态
                if (pan_top.Controls[i] == p)
                {
                    pan_top.Controls[i].BackgroundImage = ((System.Drawing.Image)(ResClass.GetResObj("tabcontrolSelectBackRound")));
                }
                else
                {
                    pan_top.Controls[i].BackgroundImage = ((System.Drawing.Image)(ResClass.GetResObj("tabcontrolBackRound")));
                }
            }

        }


        private void ListBtn_Click(object sender, EventArgs e)
        {
            TabClick();
        }

        /// <summary>
        /// Each case keeps its view instance after creating it, so switching back shows the same
        /// object. The view is added, docked and logged only when ShowChildrenForm returns false,
        /// and it is brought to front whenever the case shows it.
        /// </summary>
        private void TabClick()
        {
            // Any exception during a switch is caught and discarded, so no error is shown.
            try
            {
                switch (SelectList)
                {
                    case "pic_tbFileServer":
                        if (this.HGIndex == null)
                        {
                            this.HGIndex = new ReadIndex();
                        }
                        if (!se.ShowChildrenForm(pan_main, HGIndex))
                        {
                            pan_main.Controls.Add(HGIndex);
                            HGIndex.Dock = DockStyle.Fill;
                            FunctionLogic.InsertInfo(Session.GetUserValue.user_id, "FileServer");
                        }
                        HGIndex.BringToFront();
                        break;
                    case "pic_tbTissueManage":
                        if (this.KLindex == null)
                        {
                            this.KLindex = new KLindex();
                        }
                        if (!se.ShowChildrenForm(pan_main, KLindex))
                        {
                            pan_main.Controls.Add(KLindex);
                            KLindex.Dock = DockStyle.Fill;
                            FunctionLogic.InsertInfo(Session.GetUserValue.user_id, "FileServer");
                        }
                        // KLindex's pic_PageAttribute tab gets the selected image every time this
                        // view is shown.
                        this.KLindex.pic_PageAttribute.BackgroundImage = ((System.Drawing.Image)(ResClass.GetResObj("tabcontrolSelectBackRound")));
                        this.KLindex.BringToFront();
                        break;

                    case "pic_tbBottom"://///本地盘
                        // The local disk view opens only when Getdisk returns a table with rows
                        // whose first row has disk_IF equal to "1". A null table, no rows or any
                        // other value all show the same message, and each check calls Getdisk
                        // again.
                        if (disklogic.Getdisk(Session.GetUserValue.user_id.ToString()) != null)
                        {
                            if (disklogic.Getdisk(Session.GetUserValue.user_id.ToString()).Rows.Count > 0)
                            {
                                if (disklogic.Getdisk(Session.GetUserValue.user_id.ToString()).Rows[0]["disk_IF"].ToString() == "1")
                                {
                                    if (this.HGFixedDisk == null)
                                    {
                                        this.HGFixedDisk = new HGFixedDisk();
                                    }
                                    if (!se.ShowChildrenForm(pan_main, HGFixedDisk))
                                    {
                                        pan_main.Controls.Add(HGFixedDisk);
                                        HGFixedDisk.Dock = DockStyle.Fill;
                                        FunctionLogic.InsertInfo(Session.GetUserValue.user_id, "FileServer");
                                    }
                                    this.HGFixedDisk.BringToFront();
                                }
                                else
                                {
                                    MsgBox.Show("请联系管理员开启本地盘功能！");
                                }
                            }
                            else
                            {
                                MsgBox.Show("请联系管理员开启本地盘功能！");
                            }
                        }
                        else
                        {
                            MsgBox.Show("请联系管理员开启本地盘功能！");
                        }
                        break;
                }
            }
            catch
            {
            }

        }
        /// <summary>
        /// Created on the first allowed pic_tbBottom switch and reused afterwards.
        /// </summary>
        public HGFixedDisk HGFixedDisk;

    }
}
