/*
 * Lays out a personal desktop as side-by-side FlowLayoutPanel columns inside pan_main, each column
 * holding dashboard module controls, and keeps that layout in the database through the HG_OA logic
 * classes. On the first timer tick LoadPage reads the columns stored for pageid and the modules of
 * each column. RefreshList later grows or shrinks the number of columns, AddModule appends a new
 * module to ReFlow, and the three mouse handlers let the user drag a module within a column or to
 * another column. Every column and module carries an FLTag in Tag: its id is the database key and
 * its index is the stored position, and Page_SizeChanged uses the column indexes to place the
 * columns. Most methods wrap their work in an empty catch, so a failure just ends the current
 * step.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using Calrivan.SQLServer.Logic;
using Calrivan.SQLServer.Entity;
using BrameTo.Manage.OA;

namespace BrameTo.OA.User_Controls
{
    /// <summary>
    /// 个人桌面页面用户控件
    /// </summary>
    public partial class Page : UserControl
    {
        /// <summary>
        /// The column that receives new modules from AddModule and the modules of columns removed
        /// by RefreshList. LoadPage sets it to the first column, and AddPage sets it when called
        /// with ifre true. It stays null if no column was ever loaded or created, and AddModule
        /// then does nothing.
        /// </summary>
        private FlowLayoutPanel ReFlow;
        /// <summary>
        /// The module being dragged. MouseDown sets it, MouseMove only moves it while it is set,
        /// and MouseUp clears it after the drop is saved.
        /// </summary>
        private Control Con;
        /// <summary>
        /// The column under the pointer. MouseDown sets it when the drag starts, and MouseUp looks
        /// it up again as the drop target.
        /// </summary>
        private Control par;
        /// <summary>
        /// The column the drag started from. MouseUp drops the module back into it when the release
        /// point is not over any column.
        /// </summary>
        private Control repar;
        private HG_OA_FMAttLogic FMAttLogic = new HG_OA_FMAttLogic();
        private HG_OA_FlowLogic FlowLogic = new HG_OA_FlowLogic();
        private HG_OA_FlowModuleLogic FlowModuleLogic = new HG_OA_FlowModuleLogic();
        private HG_OA_ModuleLogic ModuleLogic = new HG_OA_ModuleLogic();
        /// <summary>
        /// Page key passed to SelectPageFlow. It must be set before the first timer tick; while it
        /// is empty, LoadPage does nothing.
        /// </summary>
        public string pageid = "";
        /// <summary>
        /// Gate for all three drag handlers; when false, modules cannot be rearranged.
        /// </summary>
        public bool ifcompany = true;
        /// <summary>
        /// Countdown for timer_Tick. It starts at 2, so the first tick brings it to 1 and triggers
        /// the single load.
        /// </summary>
        private int ti = 2;
        /// <summary>
        /// Pixel offset subtracted from screen Y in the drag handlers when they turn mouse
        /// positions into pan_main coordinates.
        /// </summary>
        private int headheight = 129;
        /// <summary>
        /// 附件ID，接受附件标记
        /// </summary>
        public string Attid = "";
        /// <summary>
        /// Builds the designer controls, which start the 500 ms timer that later performs the load,
        /// then sets the painting styles.
        /// </summary>
        public Page()
        {
            InitializeComponent();
           
            // These three styles make the control paint only in WM_PAINT into a back buffer, which
            // limits flicker while a module is dragged across it.
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
        }

        /// <summary>
        /// Empty; loading waits for timer_Tick so callers can set pageid and Tag after
        /// construction.
        /// </summary>
        private void Page_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs LoadPage once: the first tick lowers ti from 2 to 1, and the timer is stopped right
        /// after, so later ticks never come.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            ti--;
            if (ti== 1)
            {
                LoadPage();
                timer.Stop();
            }
        }

        /// <summary>
        /// Re-lays the columns to fill the control's width. It is also called directly by
        /// RefreshList with null arguments.
        /// </summary>
        private void Page_SizeChanged(object sender, EventArgs e)
        {
            try
            {
                // The width formula uses the full child count of pan_main, and the loop runs only
                // when a child exists, so count is at least 1 wherever it divides.
                int count = pan_main.Controls.Count;
                for (int i = 0; i < pan_main.Controls.Count; i++)
                {
                    if (pan_main.Controls[i] is FlowLayoutPanel)
                    {
                        // A 17-pixel allowance per gap is taken from the width and the rest is
                        // split evenly. Example: Width 915 and 3 columns give (915 - 34) / 3 =
                        // 293.
                        int width = (this.Width - (count - 1) * 17) / count;
                        for (int j = 0; j < pan_main.Controls[i].Controls.Count; j++)
                        {
                            pan_main.Controls[i].Controls[j].Width = width;
                        }
                        // Position comes from the stored index, not the collection order, with a
                        // 7-pixel gap. With width 293, index 0 sits at Left 0, index 1 at 300 and
                        // index 2 at 600. A Tag that is not an FLTag throws here and the empty
                        // catch ends the whole pass.
                        int index = ((FLTag)pan_main.Controls[i].Tag).index;
                        (pan_main.Controls[i] as FlowLayoutPanel).Left = index * width + index * 7;
                        (pan_main.Controls[i] as FlowLayoutPanel).Width = width;
                        (pan_main.Controls[i] as FlowLayoutPanel).Height = (pan_main.Controls[i] as FlowLayoutPanel).Parent.Height - 5;
                    }
                }
            }
            catch{}
        }

        /// <summary>
        /// 加载页面
        /// </summary>
        private void LoadPage()
        {
            // Exceptions from the data calls or from int.Parse end the load silently, so columns
            // and modules read before the failure stay on screen.
            try
            {
                if (pageid != "")
                {
                    // Each row is one column of the page; its FlowGuid identifies the column's
                    // modules.
                    DataTable dt = FlowLogic.SelectPageFlow(pageid);
                    if (dt.Rows.Count > 0)
                    {
                        int count = dt.Rows.Count;
                        // Builds one column per row in row order, so the database order decides
                        // which column becomes ReFlow.
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            FlowLayoutPanel fl = new FlowLayoutPanel();
                            fl.AutoSize = true;
                            fl.FlowDirection = FlowDirection.TopDown;
                            fl.WrapContents = false;
                            // Same width rule as Page_SizeChanged, but based on pan_main. Example:
                            // pan_main 915 wide with 2 rows gives (915 - 17) / 2 = 449, so the
                            // columns sit at Left 0 and 456.
                            fl.Width = (pan_main.Width - (count - 1) * 17) / count;
                            fl.Height = pan_main.Height - 10;
                            if (i == 0)
                            {
                                ReFlow = fl;
                            }
                            fl.Left = i * fl.Width + i * 7;
                            fl.Top = 2;
                            fl.AutoSize = true;
                            pan_main.Controls.Add(fl);
                            FLTag tag = new FLTag();
                            tag.id = dt.Rows[i]["FlowGuid"].ToString();
                            // The stored index is the panel's position in pan_main just after it
                            // is added, which Page_SizeChanged later uses as the column slot.
                            tag.index = pan_main.Controls.GetChildIndex(fl);
                            fl.Tag = tag;

                            // Loads the modules of this column and hands each row to ShowModule.
                            // The index, page-count and height columns must parse as int, or the
                            // rest of the load is skipped.
                            DataTable mdt = FlowModuleLogic.SelectFlowModule(tag.id);
                            for (int j = 0; j < mdt.Rows.Count; j++)
                            {
                                ShowModule(mdt.Rows[j]["Module_Ename"].ToString(), fl, mdt.Rows[j]["FlowModuleGuid"].ToString(), int.Parse(mdt.Rows[j]["FlowModule_index"].ToString()), int.Parse(mdt.Rows[j]["FlowModule_pagecount"].ToString()), int.Parse(mdt.Rows[j]["FlowModule_height"].ToString()));
                            }
                        }
                    }
                    else
                    {
                        // A page without stored columns gets one full-width column that becomes
                        // ReFlow and is inserted into the database.
                        AddPage(1,true);
                    }
                }
            }
            catch{}
        }

        /// <summary>
        /// 刷新页面列表
        /// </summary>
        /// <param name="i">列表个数</param>
        public void RefreshList(int i)
        {
            // Brings the number of columns to i. Surplus columns have their modules moved into
            // ReFlow and are deleted; missing columns are created through AddPage. Nothing changes
            // when the count already matches.
            try
            {
                if (pan_main.Controls.Count != i)
                {
                    if (pan_main.Controls.Count > i)
                    {
                        // Columns to delete are collected first and removed after the loop, so
                        // pan_main.Controls is not changed while j walks over it.
                        List<Control> li = new List<Control>();
                        for (int j = 0; j < pan_main.Controls.Count; j++)
                        {
                            // Selection uses the stored column index, not the collection position.
                            // Example: going from 3 columns to 2 removes the column tagged index
                            // 2.
                            if (((FLTag)pan_main.Controls[j].Tag).index >= i)
                            {
                                // Modules are gathered first because adding one to ReFlow takes it
                                // out of its old column, which would shift the n loop.
                                List<Control> lc = new List<Control>();
                                for (int n = 0; n < pan_main.Controls[j].Controls.Count; n++)
                                {
                                    HG_OA_FlowModuleEntity entity = new HG_OA_FlowModuleEntity();
                                    entity.FlowModuleGuid = ((FLTag)pan_main.Controls[j].Controls[n].Tag).id;
                                    // Every moved module is re-pointed in the database to ReFlow's
                                    // column key. Its new index is the row count that
                                    // SelectOBIndex returns for ReFlow at that moment.
                                    entity.FlowGuid = ((FLTag)this.ReFlow.Tag).id;
                                    entity.FlowModule_index = FlowModuleLogic.SelectOBIndex(((FLTag)this.ReFlow.Tag).id).Rows.Count;
                                    FlowModuleLogic.UpdateCommandGuid(entity);
                                    lc.Add(pan_main.Controls[j].Controls[n]);
                                }
                                foreach (Control c in lc)
                                {
                                    this.ReFlow.Controls.Add(c);
                                }
                                lc.Clear();
                                li.Add(pan_main.Controls[j]);
                            }
                        }
                        foreach (Control c in li)
                        {
                            pan_main.Controls.Remove(c);
                            // Each surplus column's database record is deleted after its panel is
                            // removed.
                            FlowLogic.DeleteCommand(((FLTag)c.Tag).id);
                        }
                    }
                    else if (pan_main.Controls.Count < i)
                    {
                        int count = pan_main.Controls.Count;
                        // Adds i - count columns. Every call passes the final total, so the width
                        // AddPage gives each column matches the final layout, and each new column
                        // starts at Left 0 until the relayout below.
                        for (int j = 0; j < i - count; j++)
                        {
                            AddPage(i,false);
                        }
                    }
                    // Places all columns again from their stored indexes, including any just added
                    // or left after a removal.
                    Page_SizeChanged(null, null);
                }
            }
            catch{}
        }

        /// <summary>
        /// 新增页面列表
        /// </summary>
        /// <param name="co">列表总个数</param>
        /// <param name="ifre">是否填充此列表</param>
        private void AddPage(int co,bool ifre)
        {
            // Creates one empty column, adds it to pan_main, and inserts its database record under
            // the page key held in this control's own Tag. That Tag must be an FLTag.
            try
            {
                FlowLayoutPanel fl = new FlowLayoutPanel();
                fl.AutoSize = true;
                fl.FlowDirection = FlowDirection.TopDown;
                fl.WrapContents = false;
                // Example: co = 3 with pan_main 915 wide gives (915 - 34) / 3 = 293.
                fl.Width = (pan_main.Width - (co - 1) * 17) / co;
                fl.Height = pan_main.Height - 2;
                // ifre true makes this column the target for AddModule and for modules moved out
                // by RefreshList.
                if (ifre)
                {
                    ReFlow = fl;
                }
                fl.Left = 0;
                fl.Top = 2;
                fl.AutoSize = true;
                // The panel is in pan_main before the database calls run, so if those calls throw,
                // it stays there without an FLTag.
                pan_main.Controls.Add(fl);
                HG_OA_FlowEntity entity = new HG_OA_FlowEntity();
                // The new column's index is the number of columns already stored for the page.
                // Example: 2 existing rows give index 2, so Page_SizeChanged places it third.
                entity.Flow_index = FlowLogic.SelectPageFlow(((FLTag)this.Tag).id).Rows.Count;
                entity.PageGuid = ((FLTag)this.Tag).id;
                // The key returned by the insert becomes the column's tag id, which later module
                // inserts and RefreshList deletions use.
                string id = FlowLogic.InsertCommandGuid(entity);
                FLTag tag = new FLTag();
                tag.index = entity.Flow_index;
                tag.id = id;
                fl.Tag = tag;
            }
            catch{}
        }

        /// <summary>
        /// 加载控件模块
        /// </summary>
        /// <param name="ename">模块名称</param>
        /// <param name="ctl">所属父容器</param>
        /// <param name="id">主键Guid</param>
        /// <param name="index">排序</param>
        /// <param name="pagecount">页面列表行数</param>
        /// <param name="formheight">模块高</param>
        private void ShowModule(string ename, Control ctl, string id, int index, int pagecount, int formheight)
        {
            // Creates the module control for an existing database row and appends it to column
            // ctl. An ename not listed in the switch adds nothing.
            try
            {
                // The tag keeps the row's key, order, page count and height. Drag and reorder code
                // reads id and index from it, and moves the module with the control.
                FLTag tag = new FLTag();
                tag.id = id;
                tag.index = index;
                tag.pagecount = pagecount;
                tag.formheight = formheight;
                switch (ename)
                {
                    
                    // Every case wires the same three drag handlers, uses a 2-pixel top and bottom
                    // margin, takes the column's width and uses the stored height. Only the
                    // control type differs.
                    case "SelfInfo":
                        SelfInfo ListUser = new SelfInfo();
                        ListUser.MouseDown += new MouseEventHandler(ListUser_MouseDown);
                        ListUser.MouseMove += new MouseEventHandler(ListUser_MouseMove);
                        ListUser.MouseUp += new MouseEventHandler(ListUser_MouseUp);
                        ListUser.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
                        ListUser.Width = ctl.Width;
                        ListUser.Height = formheight;
                        ListUser.Tag = tag;
                        ctl.Controls.Add(ListUser);
                        break;
                    case "Pending":
                        Pending pending = new Pending();
                        pending.MouseDown += new MouseEventHandler(ListUser_MouseDown);
                        pending.MouseMove += new MouseEventHandler(ListUser_MouseMove);
                        pending.MouseUp += new MouseEventHandler(ListUser_MouseUp);
                        pending.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
                        pending.Width = ctl.Width;
                        pending.Height = formheight;
                        pending.Tag = tag;
                        ctl.Controls.Add(pending);
                        break;
                    case "Organized":
                        Organized organized = new Organized();
                        organized.MouseDown += new MouseEventHandler(ListUser_MouseDown);
                        organized.MouseMove += new MouseEventHandler(ListUser_MouseMove);
                        organized.MouseUp += new MouseEventHandler(ListUser_MouseUp);
                        organized.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
                        organized.Width = ctl.Width;
                        organized.Height = formheight;
                        organized.Tag = tag;
                        ctl.Controls.Add(organized);
                        break;
                    case "Report":
                        ReportView report = new ReportView();
                        report.MouseDown += new MouseEventHandler(ListUser_MouseDown);
                        report.MouseMove += new MouseEventHandler(ListUser_MouseMove);
                        report.MouseUp += new MouseEventHandler(ListUser_MouseUp);
                        report.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
                        report.Width = ctl.Width;
                        report.Height = formheight;
                        report.Tag = tag;
                        ctl.Controls.Add(report);
                        break;
                    case "Notice":
                        Notice notice = new Notice();
                        notice.MouseDown += new MouseEventHandler(ListUser_MouseDown);
                        notice.MouseMove += new MouseEventHandler(ListUser_MouseMove);
                        notice.MouseUp += new MouseEventHandler(ListUser_MouseUp);
                        notice.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
                        notice.Width = ctl.Width;
                        notice.Height = formheight;
                        notice.Tag = tag;
                        ctl.Controls.Add(notice);
                        break;
                    case "News":
                        News news = new News();
                        news.MouseDown += new MouseEventHandler(ListUser_MouseDown);
                        news.MouseMove += new MouseEventHandler(ListUser_MouseMove);
                        news.MouseUp += new MouseEventHandler(ListUser_MouseUp);
                        news.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
                        news.Width = ctl.Width;
                        news.Height = formheight;
                        news.Tag = tag;
                        ctl.Controls.Add(news);
                        break;
                    //地图展示模块
                    case "KLMap":
                        KLMap kmp = new KLMap();
                        kmp.MouseDown += new MouseEventHandler(ListUser_MouseDown);
                        kmp.MouseMove += new MouseEventHandler(ListUser_MouseMove);
                        kmp.MouseUp += new MouseEventHandler(ListUser_MouseUp);
                        kmp.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
                        kmp.Width = ctl.Width;
                        kmp.Height = formheight;
                        kmp.Tag = tag;
                        ctl.Controls.Add(kmp);
                        break;
                    //判断模块为插入图片
                    case "FileInsert":
                        InserImg image = new InserImg();
                        image.MouseDown += new MouseEventHandler(ListUser_MouseDown);
                        image.MouseMove += new MouseEventHandler(ListUser_MouseMove);
                        image.MouseUp += new MouseEventHandler(ListUser_MouseUp);
                        image.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
                        image.Width = ctl.Width;
                        image.Height = formheight;
                        image.Tag = tag;
                        ctl.Controls.Add(image);
                        break;
                }
            }
            catch{}
            
        }
        /// <summary>
        /// 增加一个模块
        /// </summary>
        /// <param name="ename">模块名称</param>
        public void AddModule(string ename)
        {
            // Creates a new database record for module ename in ReFlow, then shows the matching
            // control at the end of ReFlow. The method does nothing until ReFlow is set.
            try
            {
                if (ReFlow != null)
                {
                    int mod_id = ModuleLogic.SelectID(ename);
                    // The new index is one more than the FlowModule_index in the first row
                    // returned. Example: a first row holding 4 gives 5, and an empty result gives
                    // 0.
                    DataTable dt = FlowModuleLogic.SelectOBIndex(((FLTag)ReFlow.Tag).id);
                    HG_OA_FlowModuleEntity entity = new HG_OA_FlowModuleEntity();
                    entity.FlowGuid = ((FLTag)ReFlow.Tag).id;
                    entity.Module_id = mod_id;
                    entity.FlowModule_index = dt.Rows.Count > 0 ? int.Parse(dt.Rows[0]["FlowModule_index"].ToString()) + 1 : 0;
                    // New modules start with page count 5 and height 160, stored in both the
                    // record and the tag.
                    entity.FlowModule_pagecount = 5;
                    entity.FlowModule_height = 160;
                    // The record is inserted before the switch, so a name with no matching case,
                    // or KLMap while Attid is empty, still leaves a stored row. ShowModule builds
                    // that row's control on the next LoadPage.
                    string id =FlowModuleLogic.InsertCommandGuid(entity);
                    FLTag tag = new FLTag();
                    tag.id = id;
                    tag.index = entity.FlowModule_index;
                    tag.pagecount = 5;
                    tag.formheight = 160;
                    switch (ename)
                    {
                        case "SelfInfo":
                            SelfInfo ListUser = new SelfInfo();
                            ListUser.MouseDown += new MouseEventHandler(ListUser_MouseDown);
                            ListUser.MouseMove += new MouseEventHandler(ListUser_MouseMove);
                            ListUser.MouseUp += new MouseEventHandler(ListUser_MouseUp);
                            ListUser.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
                            ListUser.Width = ReFlow.Width;
                            ListUser.Height = tag.formheight;
                            ListUser.Tag = tag;
                            ReFlow.Controls.Add(ListUser);
                            break;
                        case "Pending":
                            Pending pending = new Pending();
                            pending.MouseDown += new MouseEventHandler(ListUser_MouseDown);
                            pending.MouseMove += new MouseEventHandler(ListUser_MouseMove);
                            pending.MouseUp += new MouseEventHandler(ListUser_MouseUp);
                            pending.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
                            pending.Width = ReFlow.Width;
                            pending.Height = tag.formheight;
                            pending.Tag = tag;
                            ReFlow.Controls.Add(pending);
                            break;
                        case "Organized":
                            Organized organized = new Organized();
                            organized.MouseDown += new MouseEventHandler(ListUser_MouseDown);
                            organized.MouseMove += new MouseEventHandler(ListUser_MouseMove);
                            organized.MouseUp += new MouseEventHandler(ListUser_MouseUp);
                            organized.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
                            organized.Width = ReFlow.Width;
                            organized.Height = tag.formheight;
                            organized.Tag = tag;
                            ReFlow.Controls.Add(organized);
                            break;
                        case "Report":
                            ReportView report = new ReportView();
                            report.MouseDown += new MouseEventHandler(ListUser_MouseDown);
                            report.MouseMove += new MouseEventHandler(ListUser_MouseMove);
                            report.MouseUp += new MouseEventHandler(ListUser_MouseUp);
                            report.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
                            report.Width = ReFlow.Width;
                            report.Height = tag.formheight;
                            report.Tag = tag;
                            ReFlow.Controls.Add(report);
                            break;
                        case "Notice":
                            Notice notice = new Notice();
                            notice.MouseDown += new MouseEventHandler(ListUser_MouseDown);
                            notice.MouseMove += new MouseEventHandler(ListUser_MouseMove);
                            notice.MouseUp += new MouseEventHandler(ListUser_MouseUp);
                            notice.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
                            notice.Width = ReFlow.Width;
                            notice.Height = tag.formheight;
                            notice.Tag = tag;
                            ReFlow.Controls.Add(notice);
                            break;
                        case "News":
                            News news = new News();
                            news.MouseDown += new MouseEventHandler(ListUser_MouseDown);
                            news.MouseMove += new MouseEventHandler(ListUser_MouseMove);
                            news.MouseUp += new MouseEventHandler(ListUser_MouseUp);
                            news.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
                            news.Width = ReFlow.Width;
                            news.Height = tag.formheight;
                            news.Tag = tag;
                            ReFlow.Controls.Add(news);
                            break;
                        //判断模块为地图，如果用户点击了模块，就调用地图模块，生成地图
                        case "KLMap":
                            #region 
                            // A map module is shown only when an attachment id is pending. That id
                            // must parse as int, and it is linked to the new module key in the
                            // FMAtt table.
                            if (Attid != "")
                            {
                                //记录附件形式的地图到信息中心应用实体
                                HG_OA_FMAttEntity attentity = new HG_OA_FMAttEntity();
                                attentity.Att_ID = int.Parse(Attid);
                                attentity.FlowModuleGuid = id;
                                FMAttLogic.InsertCommand(attentity);
                                // Attid is cleared once it is linked, so each pending attachment
                                // is used by a single map module.
                                Attid = "";
                                
                                    KLMap kmp = new KLMap();
                                    kmp.MouseDown += new MouseEventHandler(ListUser_MouseDown);
                                    kmp.MouseMove += new MouseEventHandler(ListUser_MouseMove);
                                    kmp.MouseUp += new MouseEventHandler(ListUser_MouseUp);
                                    kmp.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
                                    kmp.Width = ReFlow.Width;
                                    kmp.Height = tag.formheight;
                                    kmp.Tag = tag;
                                    ReFlow.Controls.Add(kmp);
                                    
                               
                            }break;
                            #endregion
                        // Same construction as the other cases; the image module needs no
                        // attachment.
                        case "FileInsert":
                            //判断如果点击图片，生成图片
                            InserImg img = new InserImg();
                            img.MouseDown += new MouseEventHandler(ListUser_MouseDown);
                            img.MouseMove += new MouseEventHandler(ListUser_MouseMove);
                            img.MouseUp += new MouseEventHandler(ListUser_MouseUp);
                            img.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
                            img.Width = ReFlow.Width;
                            img.Height = tag.formheight;
                            img.Tag = tag;
                            ReFlow.Controls.Add(img);
                            break;
                        default:break;
                    }
                }
            }
            catch{}
        }

        //模块拖动功能
        //模块鼠标按下
        private void ListUser_MouseDown(object sender, MouseEventArgs e)
        {
            // Starts a drag on a left press when ifcompany is true and the pointer is over a
            // column. The module is lifted out of its column into this control so it can move
            // freely above pan_main.
            try
            {
                if (e.Button == MouseButtons.Left && ifcompany)
                {
                    Point m=MousePosition;
                    Point p = new Point();
                    // Converts the screen point to pan_main coordinates by subtracting the form's
                    // Location and headheight. This only lines up when the page sits at the form's
                    // left edge, headheight pixels below the form's top. For example, mouse (700,
                    // 400) with the form at (100, 50) gives (600, 221). FindForm must return an
                    // HGMainInterface; otherwise the access throws and no drag starts.
                    p.X = m.X - (this.Parent.FindForm() as HGMainInterface).Location.X;//鼠标点击的坐标在pan的表示
                    p.Y = m.Y - (this.Parent.FindForm() as HGMainInterface).Location.Y - headheight;
                    // If the press is not inside any column, for example in the 7-pixel gap, par
                    // stays null and no drag starts.
                    par = getpanel(p, pan_main);//根据鼠标点击的坐标值获取被点击的父容器（pan_main中的FlowlayoutPanel）
                    if (par != null)
                    {
                        repar = par;
                        Con = (Control)sender;
                        int index = par.Controls.GetChildIndex(Con);
                        // Adding the module to this control removes it from the column. The
                        // column's remaining modules close up, and MouseMove can then move it
                        // anywhere.
                        this.Controls.Add(Con);
                        // The position comes from the column's client coordinates, while the
                        // control now belongs to this Page. BringToFront keeps it above pan_main.
                        Con.Location = par.PointToClient(m);
                        Con.BringToFront();
                    }
                 }
            }
            catch{}
            
        }
        //模块鼠标移动
        private void ListUser_MouseMove(object sender, MouseEventArgs e)
        {
            // Moves the lifted module to follow the pointer while a drag is active.
            try
            {
                if (Con != null && par != null && ifcompany)
                {
                    Point p = MousePosition;
                    Con.Location = Con.Parent.PointToClient(p);
                    // Processes pending window messages so the moved module is repainted while the
                    // mouse keeps moving.
                    Application.DoEvents();
                }
            }
            catch{}
            
        }
        //模块鼠标放开
        private void ListUser_MouseUp(object sender, MouseEventArgs e)
        {
            // Drops the dragged module into the column under the pointer, before the module it
            // lands on, and saves its new column and position.
            try
            {
                if (e.Button == MouseButtons.Left && par != null && Con != null && ifcompany)
                {
                    Point m = MousePosition;
                    Point p = new Point();
                    p.X = m.X - (this.Parent.FindForm() as HGMainInterface).Location.X;//鼠标点击的坐标在FormIndex中的pan表示
                    p.Y = m.Y - (this.Parent.FindForm() as HGMainInterface).Location.Y - headheight;
                    par = getpanel(p, pan_main);//根据鼠标点击的坐标值获取被点击的父容器（pan_main中的FlowLayoutPanel）
                    // Releasing outside every column puts the module back into the column the drag
                    // started from.
                    if (par == null)
                    {
                        par = repar;
                    }
                    Control con = new Control();
                    Point mp=new Point();
                    // Only X is shifted into the column's coordinates. Y uses the same
                    // pan_main-based value as getpanel, which matches the columns' Top of 2 to
                    // within those 2 pixels.
                    mp.X = m.X - (this.Parent.FindForm() as HGMainInterface).Location.X-par.Location.X;//鼠标点击坐标在其父容器的表示值
                    mp.Y = m.Y - (this.Parent.FindForm() as HGMainInterface).Location.Y - headheight;
                    // The dragged module belongs to this Page at this point, not to par, so the
                    // hit test cannot find the module itself.
                    con = getcontrol(mp, par);//获取鼠标点击到的模块
                    FlowLayoutPanel fl = par as FlowLayoutPanel;
                    int index;
                    // Landing on a module takes its slot and pushes it down. Example: dropping on
                    // the module at index 2 puts Con at 2 and that module at 3. Landing on empty
                    // space appends at the end.
                    if (con != null)
                    {
                        index = fl.Controls.GetChildIndex(con);
                    }
                    else
                    {
                        index = par.Controls.Count;
                    }
                    // Adding Con to the column moves it back out of this Page. SetChildIndex then
                    // places it at the chosen slot.
                    fl.Controls.Add(Con);//将获取到的父容器添加Con
                    fl.Controls.SetChildIndex(Con, index);
                    ((FLTag)Con.Tag).index = index;
                    HG_OA_FlowModuleEntity entity = new HG_OA_FlowModuleEntity();
                    entity.FlowModuleGuid = ((FLTag)Con.Tag).id;
                    // Storing the target column's key moves the module to that column in the
                    // database when it was dropped into another column.
                    entity.FlowGuid = ((FLTag)fl.Tag).id;
                    entity.FlowModule_index = ((FLTag)Con.Tag).index;
                    FlowModuleLogic.UpdateCommandGuid(entity);
                    // Renumbers every other module while Con is still set, so UpdateIndex skips
                    // Con, whose record was just written.
                    UpdateIndex();
                    
                    // Clearing the drag state stops MouseMove from moving the module and makes
                    // further MouseUp events do nothing until the next MouseDown.
                    Con = null;
                    par = null;
                    repar = null;
                }
            }
            catch{}
        }
        /// <summary>
        /// 根据绝对坐标点获取点击坐标点的所属FlowLayoutPanel
        /// </summary>
        /// <param name="point"></param>
        /// <param name="parent"></param>
        /// <returns>返回FlowLayoutPanel容器</returns>
        private Control getpanel(Point point, Control parent)
        {
            // Returns the first FlowLayoutPanel child whose bounds strictly contain the point;
            // points on an edge or between columns give null.
            for (int i = 0; i < parent.Controls.Count; i++)
            {
                if (parent.Controls[i] is FlowLayoutPanel)
                {
                    // Example: columns at Left 0 and 300, each 293 wide. X = 296 misses both, and
                    // X = 310 hits the second column if Y is also inside.
                    if (parent.Controls[i].Location.X < point.X)
                    {
                        if (parent.Controls[i].Location.X + parent.Controls[i].Width > point.X)
                        {
                            if (parent.Controls[i].Location.Y < point.Y)
                            {
                                if (parent.Controls[i].Location.Y + parent.Controls[i].Height > point.Y)
                                {
                                    return parent.Controls[i];
                                }
                            }
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// 根据绝对坐标点获取点击坐标点的所属控件
        /// </summary>
        /// <param name="point"></param>
        /// <param name="parent"></param>
        /// <returns>返回Control容器</returns>
        private Control getcontrol(Point point, Control parent)
        {
            // Same strict bounds test as getpanel, but for any child. For a FlowLayoutPanel parent
            // the point must be in that panel's coordinates, since children's Location is relative
            // to it.
            for (int i = 0; i < parent.Controls.Count; i++)
            {
                if (parent.Controls[i].Location.X < point.X)
                {
                    if (parent.Controls[i].Location.X + parent.Controls[i].Width > point.X)
                    {
                        if (parent.Controls[i].Location.Y < point.Y)
                        {
                            if (parent.Controls[i].Location.Y + parent.Controls[i].Height > point.Y)
                            {
                                return parent.Controls[i];
                            }
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// 更新模块里的控件与索引
        /// </summary>
        public void UpdateIndex()
        {
            // Has no try block: a module whose Tag is not an FLTag throws to the caller, and
            // MouseUp's catch absorbs it.
            for (int i = 0; i < pan_main.Controls.Count; i++) //FlowLayoutPanel控件
            {
                for (int j = 0; j < pan_main.Controls[i].Controls.Count; j++) //FlowLayoutPanel里的控件
                {
                    // The module being dropped is skipped because MouseUp saves it separately,
                    // together with its new column.
                    if (pan_main.Controls[i].Controls[j] != Con)
                    {
                        HG_OA_FlowModuleEntity entity = new HG_OA_FlowModuleEntity();
                        entity.FlowModuleGuid = ((FLTag)pan_main.Controls[i].Controls[j].Tag).id;
                        // Each module's stored index becomes its current position in its column.
                        // Only the key and index are set on the entity before the update.
                        entity.FlowModule_index = pan_main.Controls[i].Controls.GetChildIndex(pan_main.Controls[i].Controls[j]);
                        FlowModuleLogic.UpdateCommandGuid(entity);
                        ((FLTag)pan_main.Controls[i].Controls[j].Tag).index = entity.FlowModule_index;
                    }
                }
            }
        }
    }
}
