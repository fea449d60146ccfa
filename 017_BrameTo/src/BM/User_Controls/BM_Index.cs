/*
 * Top-level BOM menu: a row of picture-box tabs in pan_top chooses which page fills pan_main. A
 * click calls PicMouseDown to record the box's Name in SelectList and repaint the tabs. It then
 * calls TbClick, which calls ErpTab to swap the page. Only pic_OverallSituation and pic_DesignPage
 * map to pages, BomIndex and BM_BillOfMaterialInfo; each is created on first use and reused after
 * that. The other two tabs are hidden in the designer, and their names leave pan_main empty.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BrameTo.BM.User_Controls
{
    /// <summary>
    /// BOM主菜单
    /// </summary>
    public partial class BM_Index : UserControl
    {
        /// <summary>
        /// Public and preset, so an owner can choose the starting tab before Load runs.
        /// </summary>
        public string SelectList = "pic_OverallSituation";
        /// <summary>
        /// Last box passed to PicMouseDown.
        /// </summary>
        PictureBox p;
        /// <summary>
        /// 物料清单
        /// </summary>
        public BM_BillOfMaterialInfo binfo;
        /// <summary>
        /// 设计BOM档案
        /// </summary>
        public BomIndex bomIndex;
        public BM_Index()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Highlights the tab named by SelectList, then shows its page. For pic_DataBase or
        /// pic_ErpInterface no tab is highlighted and ErpTab adds no page, so the menu opens with
        /// an empty content area.
        /// </summary>
        private void BM_Index_Load(object sender, EventArgs e)
        {
            switch (SelectList)
            {
                case "pic_OverallSituation":
                    PicMouseDown(pic_OverallSituation);
                    break;
                case "pic_DesignPage":
                    PicMouseDown(pic_DesignPage);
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
        /// 界面切换(点击)
        /// </summary>
        private void pic_OverallSituation_MouseDown(object sender, MouseEventArgs e)
        {
            // Every tab's click handler runs this pair in this order, because ErpTab depends on
            // the SelectList value that PicMouseDown has just written.
            PicMouseDown(sender);
            TbClick();
        }
        /// <summary>
        /// 界面切换(进入)
        /// </summary>
        private void pic_OverallSituation_MouseEnter(object sender, EventArgs e)
        {
            PicMouseEnter(sender);
        }
        /// <summary>
        /// 界面切换(离开)
        /// </summary>
        private void pic_OverallSituation_MouseLeave(object sender, EventArgs e)
        {
            PicMouseLeave(sender);
        }
        /// <summary>
        /// 界面切换(点击)
        /// </summary>
        private void pic_DesignPage_MouseDown(object sender, MouseEventArgs e)
        {
            PicMouseDown(sender);
            TbClick();
        }
        /// <summary>
        /// 界面切换(进入)
        /// </summary>
        private void pic_DesignPage_MouseEnter(object sender, EventArgs e)
        {
            PicMouseEnter(sender);
        }
        /// <summary>
        /// 界面切换(离开)
        /// </summary>
        private void pic_DesignPage_MouseLeave(object sender, EventArgs e)
        {
            PicMouseLeave(sender);
        }
        /// <summary>
        /// 界面切换(点击)
        /// </summary>
        private void pic_DataBase_MouseDown(object sender, MouseEventArgs e)
        {
            PicMouseDown(sender);
            TbClick();
        }
        /// <summary>
        /// 界面切换(进入)
        /// </summary>
        private void pic_DataBase_MouseEnter(object sender, EventArgs e)
        {
            PicMouseEnter(sender);
        }
        /// <summary>
        /// 界面切换(离开)
        /// </summary>
        private void pic_DataBase_MouseLeave(object sender, EventArgs e)
        {
            PicMouseLeave(sender);
        }
        /// <summary>
        /// 界面切换(点击)
        /// </summary>
        private void pic_ErpInterface_MouseDown(object sender, MouseEventArgs e)
        {
            PicMouseDown(sender);
            TbClick();
        }
        /// <summary>
        /// 界面切换(进入)
        /// </summary>
        private void pic_ErpInterface_MouseEnter(object sender, EventArgs e)
        {
            PicMouseEnter(sender);
        }
        /// <summary>
        /// 界面切换(离开)
        /// </summary>
        private void pic_ErpInterface_MouseLeave(object sender, EventArgs e)
        {
            PicMouseLeave(sender);
        }
        /// <summary>
        /// Sets the selected background on the given box and the plain background on every other
        /// child of pan_top, including the hidden tabs.
        /// </summary>
        private void PicMouseDown(object sender)
        {
            p=(PictureBox)sender;
            SelectList = p.Name;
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
        /// Unselected tabs get the hover image; the selected tab keeps its own background.
        /// </summary>
        private void PicMouseEnter(object sender)
        {
           PictureBox p=(PictureBox)sender;
           if (SelectList!=p.Name)
           {
               p.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolEnterBackRound");
           }
        }
        /// <summary>
        /// Puts back the selected or plain background, depending on whether this tab's Name equals
        /// SelectList.
        /// </summary>
        private void PicMouseLeave(object sender)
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
        /// <summary>
        /// 界面切换时触发
        /// </summary>
        private void TbClick()
        {
            // The bare catch takes any exception from ErpTab. The fallback name has an empty case
            // in ErpTab, so after the message the content area is cleared and stays empty. The tab
            // highlight is not changed here.
            try
            {
                ErpTab();
            }
            catch  
            {
                SelectList = "pic_ErpInterface";   ///高定义配置界面
                MessageBox.Show("ERP数据库连接不上，请重新配置！");
                ErpTab();
            }
        }
        /// <summary>
        /// 切换界面
        /// </summary>
        public void ErpTab()
        {
            // Removes the shown page without disposing it, so a reused page keeps its state, such
            // as the nested control's own selected tab.
            pan_main.Controls.Clear();
            switch (SelectList)
            {
                case "pic_OverallSituation":
                    if (bomIndex == null)
                    {
                        bomIndex = new BomIndex();
                    }
                    pan_main.Controls.Add(bomIndex);
                    bomIndex.Dock = DockStyle.Fill;
                    bomIndex.BringToFront();
                    break;
                case "pic_DesignPage":
                    if (binfo == null)
                    {
                        // Its own Load chooses its start tab once it is shown. Later switches add
                        // the same instance again.
                        binfo = new BM_BillOfMaterialInfo();
                    }
                    pan_main.Controls.Add(binfo);
                    binfo.Dock = DockStyle.Fill;
                    break;
                // These two names show no page.
                case "pic_DataBase":
                    break;
                case "pic_ErpInterface":
                    break;
                default:
                    break;
            }
        }


    }
}
