/*
 * Builds a tabbed page workspace: a strip of tab pictures across the top (pan_top) and one Page
 * control per opened tab in the main panel (pan_main). After Load, AddPage fills the strip from
 * PageLogic, either with company pages or with the current user's own pages depending on ifcom.
 * Pressing a tab makes it the selected tab and brings its Page to the front, creating that Page
 * the first time. Toolbar and context-menu handlers then act on the shown Page held in con: adding
 * modules, changing the column layout, renaming, or deleting the page together with its flows and
 * flow modules.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Calrivan.SQLServer.Logic;
using BrameTo.OA;
using BrameTo.OA.User_Controls;
using SQLServer.Session;

namespace BrameTo
{
    public partial class OAindex : UserControl
    {
        #region 变量
        private HG_OA_PageLogic PageLogic = new HG_OA_PageLogic();//页面参数
        private HG_OA_FlowLogic FlowLogic = new HG_OA_FlowLogic();//流程参数
        private HG_OA_FlowModuleLogic FlowModuleLogic = new HG_OA_FlowModuleLogic();//流程操作参数
        private HG_OA_FMAttLogic FMAttLogic = new HG_OA_FMAttLogic();//二合一参数
        PubMethod se = new PubMethod();//方法调用
        /// <summary>
        /// The tab most recently pressed; rename reads its text and id from here. AddPage's loop
        /// declares a local with the same name, so only `this.p` changes the field.
        /// </summary>
        BasicPictureBox p;//选中的页面
        /// <summary>
        /// Name of the selected tab. The hover handlers compare against it so the selected tab
        /// keeps its selected background.
        /// </summary>
        String SelectList = ""; //Item选择的名字
        /// <summary>
        /// The Page currently in front of pan_main. It is null before any page loads, when the
        /// query returns no rows, and after a delete; the menu handlers show a prompt in that case.
        /// </summary>
        private Control con;//当前页面
        /// <summary>
        /// Chooses company pages over personal pages. AddPage reads it in the queued load call, so
        /// it must be set before that call runs.
        /// </summary>
        public bool ifcom;
        #endregion


        public OAindex()
        {
            InitializeComponent();
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true); 
            this.SetStyle(ControlStyles.DoubleBuffer, true);
        }


        private void OAindex_Load(object sender, EventArgs e)
        {
            // BeginInvoke queues the work on the UI thread, so it runs after this Load handler has
            // returned rather than inside it.
            this.BeginInvoke((MethodInvoker)(() =>
            {
                AddPage();
                ChangeSize();
            }));
        }


        #region 方法
        //更改控件大小
        void ChangeSize()
        {
            // Each tab takes 86 pixels, so three tabs give a width of 258. The toolbar then starts
            // at 261, just right of the last tab.
            this.pan_top.Width = this.pan_top.Controls.Count * 86;
            this.Maintool.Left = this.pan_top.Width + 3;
        }
        //加载页面
        void AddPage()
        {
            DataTable dt = new DataTable();
            // Company mode loads the shared page list; otherwise only the pages of the logged-in
            // user are loaded.
            if (ifcom)
            {
                dt = PageLogic.SelectComPage();
            }
            else
            {
                dt = PageLogic.SelectSelfPage(Session.GetUserValue.user_id);
            }
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                BasicPictureBox p = new BasicPictureBox();
                // Tab names are "bppage" plus the row index. Each Page gets the same name as its
                // tab, and MouseDown and delete use this to match the two.
                p.Name = "bppage" + i.ToString();
                p.Texts = dt.Rows[i]["Page_Text"].ToString();
                p.MouseDown += new MouseEventHandler(ListBtn_MouseDown);
                p.MouseEnter += new EventHandler(ListBtn_MouseEnter);
                p.MouseLeave += new EventHandler(ListBtn_MouseLeave);
                if (ifcom)
                {
                    p.ContextMenuStrip = cms;//右键菜单
                }
                else
                {
                    // In personal mode only pages whose Page_Type is "1" get the rename and delete
                    // menu; other rows have no context menu.
                    if (dt.Rows[i]["Page_Type"].ToString() == "1")//个人页面时
                    {
                        p.ContextMenuStrip = cms;//右键菜单
                    }
                    else
                    {
                        p.ContextMenuStrip = null;
                    }
                }
                p.Dock = DockStyle.Left;
                this.pan_top.Controls.Add(p);
                // The tag carries the page GUID and type, which MouseDown, rename and delete read
                // back later.
                FLTag tag = new FLTag();
                tag.id = dt.Rows[i]["PageGuid"].ToString();
                tag.type = dt.Rows[i]["Page_Type"].ToString();
                p.Tag = tag;
                // With Dock Left, a control brought to the front docks after the ones behind it.
                // This keeps tabs left to right in row order.
                p.BringToFront();//让自己在前面
                // Only the first row gets a Page created at load time. Every other Page is built
                // when its tab is first pressed.
                if (i == 0)//第一次默认
                {
                    this.p = p;
                    SelectList = p.Name;
                    p.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolSelectBackRound");//选中
                    Page page = new Page();
                    page.Name = "bppage" + i.ToString();
                    page.pageid = dt.Rows[0]["PageGuid"].ToString();
                    if (ifcom)
                    {
                        page.ifcompany = true;
                    }
                    else
                    {
                        // ifcompany gates the module and column menus. In personal mode it is true
                        // only for Page_Type "1".
                        page.ifcompany = dt.Rows[i]["Page_Type"].ToString() == "1" ? true : false;
                    }
                    page.Tag = tag;
                    page.Dock = DockStyle.Fill;
                    this.pan_main.Controls.Add(page);
                    con = page;
                }
            }
        }
        //页面列表移入
        private void ListBtn_MouseEnter(object sender, EventArgs e)
        {
            PictureBox p = (PictureBox)sender;
            if (SelectList != p.Name)
            {
                // The hover background is skipped for the selected tab, so hovering never hides
                // the selection.
                p.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolEnterBackRound");
            }
        }
        //页面列表移出
        private void ListBtn_MouseLeave(object sender, EventArgs e)
        {
            PictureBox p = (PictureBox)sender;
            if (SelectList.Equals(p.Name))
            {
                p.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolSelectBackRound");
            }
            else
            {
                p.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolBackRound");
            }

        }
        private void ListBtn_MouseDown(object sender, MouseEventArgs e)
        {
            // Any mouse button lands here, so a right-click also makes the tab current before a
            // menu item acts on it.
            p = (BasicPictureBox)sender;
            SelectList = p.Name;
            // Every tab is restyled, so exactly one shows the selected background afterwards.
            for (int i = 0; i < pan_top.Controls.Count; i++)
            {
                if (pan_top.Controls[i] == this.p)
                {
                    pan_top.Controls[i].BackgroundImage = (Image)ResClass.GetResObj("tabcontrolSelectBackRound");
                }
                else
                {
                    pan_top.Controls[i].BackgroundImage = (Image)ResClass.GetResObj("tabcontrolBackRound");
                }
            }
            //页面
            Page ucLibStor = new Page();
            ucLibStor.Name = this.p.Name;
            // A false result from ShowChildrenForm means this Page still has to be configured and
            // added. Otherwise the existing Page is found by its name.
            if (!se.ShowChildrenForm(this.pan_main, ucLibStor))
            {
                // The id and type come from the tab's FLTag. ifcompany follows the same rule as at
                // load time.
                ucLibStor.pageid = ((FLTag)p.Tag).id;
                if (ifcom)
                {
                    ucLibStor.ifcompany = true;
                }
                else
                {
                    ucLibStor.ifcompany = ((FLTag)p.Tag).type == "1" ? true : false;
                }
                ucLibStor.Tag = p.Tag;
                ucLibStor.Dock = DockStyle.Fill;
                this.pan_main.Controls.Add(ucLibStor);
                con = ucLibStor;
                ucLibStor.BringToFront();
            }
            else
            {
                // The search stops at the first child whose Name equals the tab's Name, and that
                // child becomes con.
                for (int i = 0; i < pan_main.Controls.Count; i++)
                {
                    if (pan_main.Controls[i].Name == p.Name)
                    {
                        con = pan_main.Controls[i];
                        pan_main.Controls[i].BringToFront();
                        break;
                    }
                }
            }
        }
        //新建页面
        private void NewPage_Click(object sender, EventArgs e)
        {
            AddPage add = new AddPage();
            add.ifcompany = ifcom;
            // The dialog creates the page; on OK it supplies the new id and name used for the tab.
            add.ShowDialog();
            if (add.DialogResult == DialogResult.OK)
            {
                BasicPictureBox p = new BasicPictureBox();
                // The name comes from the page id, so it stays distinct from every other tab.
                p.Name = "bppage" + add.id;
                p.Texts = add.nametext;
                p.MouseDown += new MouseEventHandler(ListBtn_MouseDown);
                p.MouseEnter += new EventHandler(ListBtn_MouseEnter);
                p.MouseLeave += new EventHandler(ListBtn_MouseLeave);
                p.Dock = DockStyle.Left;
                this.pan_top.Controls.Add(p);
                p.ContextMenuStrip = cms;
                FLTag tag = new FLTag();
                tag.id = add.id;
                // Pages added here are typed "1", so they always get the context menu, unlike
                // personal rows of other types at load.
                tag.type = "1";
                p.Tag = tag;
                p.BringToFront();
                // Only a tab is added here; its Page is built on first press. Resizing widens the
                // strip by 86 for the new tab.
                ChangeSize();
            }
        }
        //右键重命名页面
        private void cms_rename_Click(object sender, EventArgs e)
        {
            AddPage add = new AddPage();
            add.ifcompany = ifcom;
            // The dialog starts with the current name and id. ifupdate makes it update that page
            // rather than add one.
            add.nametext = this.p.Texts;
            add.id = ((FLTag)p.Tag).id;
            add.ifupdate = true;
            add.ShowDialog();
            if (add.DialogResult == DialogResult.OK)
            {
                p.Texts = add.nametext;
                // Refresh repaints the tab so the new Texts shows right away.
                p.Refresh();
            }
        }
        //排列一列
        private void ListOne_Click(object sender, EventArgs e)
        {
            if (this.con != null)
            {
                // On a Page whose ifcompany is false this click does nothing, and no message is
                // shown.
                if (((Page)this.con).ifcompany)
                {
                    ((Page)this.con).RefreshList(1);
                }
            }
            else
            {
                MsgBox.Show(this, "提示", "请选择页面");
            }
        }
        //排序两列
        private void ListTwo_Click(object sender, EventArgs e)
        {
            if (this.con != null)
            {
                if (((Page)this.con).ifcompany)
                {
                    ((Page)this.con).RefreshList(2);
                }
            }
            else
            {
                MsgBox.Show(this, "提示", "请选择页面");
            }
        }
        //排序三列
        private void ListThree_Click(object sender, EventArgs e)
        {
            if (this.con != null)
            {
                if (((Page)this.con).ifcompany)
                {
                    ((Page)this.con).RefreshList(3);
                }
            }
            else
            {
                MsgBox.Show(this, "提示", "请选择页面");
            }
        }
        //右键删除页面
        private void cms_delete_Click(object sender, EventArgs e)
        {
            // Deletion works on con, the page shown in front, and finds its tab by the shared
            // name.
            if (MsgBox.Show(this, "提示", "确定要删除吗", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                for (int i = 0; i < pan_top.Controls.Count; i++)
                {
                    if (pan_top.Controls[i].Name == con.Name)
                    {
                        pan_top.Controls.Remove(pan_top.Controls[i]);
                    }
                }
                // Children are deleted before parents: for each flow on the page, its flow-module
                // rows and their FMAtt rows go first, then the flow, then the page itself.
                DataTable dt = FlowLogic.SelectPageFlow(((FLTag)con.Tag).id);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataTable ob = FlowModuleLogic.SelectOBIndex(dt.Rows[i]["FlowGuid"].ToString());
                    for (int j = 0; j < ob.Rows.Count; j++)
                    {
                        FlowModuleLogic.DeleteCommand(ob.Rows[j]["FlowModuleGuid"].ToString());
                        FMAttLogic.DeleteCommand(ob.Rows[j]["FlowModuleGuid"].ToString());//二合一要删除
                    }
                    FlowLogic.DeleteCommand(dt.Rows[i]["FlowGuid"].ToString());
                }
                PageLogic.DeleteCommand(((FLTag)con.Tag).id);
                // After the Page control is removed, con is cleared, so later menu actions ask the
                // user to pick a page.
                pan_main.Controls.Remove(con);
                con = null;
                ChangeSize();
            }
        }
        //个人信息
        private void menu_selfinfo_Click(object sender, EventArgs e)
        {
            if (this.con != null)
            {
                if (((Page)this.con).ifcompany)
                {
                    ((Page)this.con).AddModule("SelfInfo");
                }
            }
            else
            {
                MsgBox.Show(this, "提示", "请选择页面");
            }
        }
        //流程待办
        private void menu_pending_Click(object sender, EventArgs e)
        {
            if (this.con != null)
            {
                if (((Page)this.con).ifcompany)
                {
                    ((Page)this.con).AddModule("Pending");//流程待办
                }
            }
            else
            {
                MsgBox.Show(this, "提示", "请选择页面");
            }
        }
        //文件统计
        private void menu_report_Click(object sender, EventArgs e)
        {
            if (this.con != null)
            {
                if (((Page)this.con).ifcompany)
                {
                    ((Page)this.con).AddModule("Report");
                }
            }
            else
            {
                MsgBox.Show(this, "提示", "请选择页面");
            }
        }
        //公告
        private void menu_news_Click(object sender, EventArgs e)
        {
            if (this.con != null)
            {
                if (((Page)this.con).ifcompany)
                {
                    ((Page)this.con).AddModule("News");
                }
            }
            else
            {
                MsgBox.Show(this, "提示", "请选择页面");
            }
        }
        //流程已办
        private void menu_organized_Click(object sender, EventArgs e)
        {
            if (this.con != null)
            {
                if (((Page)this.con).ifcompany)
                {
                    ((Page)this.con).AddModule("Organized");
                }
            }
            else
            {
                MsgBox.Show(this, "提示", "请选择页面");
            }
        }
        //通知
        private void menu_Notice_Click(object sender, EventArgs e)
        {
            if (this.con != null)
            {
                if (((Page)this.con).ifcompany)
                {
                    ((Page)this.con).AddModule("Notice");
                }
            }
            else
            {
                MsgBox.Show(this, "提示", "请选择页面");
            }
        }
        //知识地图
        private void menu_map_Click(object sender, EventArgs e)
        {
            if (this.con != null)
            {
                 // The map dialog opens whenever a page is shown. Its result is only used when the
                 // page's ifcompany is true.
                 TreeMap tm = new TreeMap();
                 tm.ShowDialog();
                 if (tm.DialogResult == DialogResult.OK)
                 {
                     // Attid is set on the Page before AddModule("KLMap") is called, so the module
                     // is added with the chosen id.
                     if (((Page)this.con).ifcompany)
                     {
                          ((Page)this.con).Attid = tm.Attid;
                           ((Page)this.con).AddModule("KLMap");
                     }
                 }
                
            }
            else
            {
                MsgBox.Show(this, "提示", "请选择页面");
            }
        }
        //入库排行
        private void menu_inserimg_Click(object sender, EventArgs e)
        {
            if (this.con != null)
            {
                
                    // Same gate as the other module menus: without ifcompany the click has no
                    // effect.
                    if (((Page)this.con).ifcompany)
                    {
                        ((Page)this.con).AddModule("FileInsert");
                    }
                
            }
            else
            {
                MsgBox.Show(this, "提示", "请选择页面");
            }
        }
        #endregion


    }
}
