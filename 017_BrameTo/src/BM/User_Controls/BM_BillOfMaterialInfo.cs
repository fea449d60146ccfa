/*
 * Shows one of three pages in pan_main and uses a row of picture-box tabs in pan_top to choose
 * between them. A click first goes through PicMouseDown, which stores the box's Name in SelectList
 * and repaints the tab backgrounds. It then goes through TbClick, which calls ErpTab to clear
 * pan_main and add the page named by SelectList. Each page is created on first use and kept in a
 * field, so switching back reuses the same instance and its state. Whenever the session's erpcfg
 * string is 28 characters long, ErpTab shows the interface page no matter which tab was clicked.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BrameTo.BM.User_Controls
{
    /// <summary>
    /// 物料清单
    /// </summary>
    public partial class BM_BillOfMaterialInfo : UserControl
    {
        /// <summary>
        /// Holds the Name of the selected tab box. ErpTab switches on it and the hover helpers
        /// compare against it. It stays empty until Load assigns it.
        /// </summary>
        public string SelectList = "";
        /// <summary>
        /// Last box passed to PicMouseDown. The enter and leave helpers declare their own local
        /// with the same name instead.
        /// </summary>
        PictureBox p;
        /// <summary>
        /// 基础数据
        /// </summary>
        public BM_BaseData bmdata;
        /// <summary>
        /// Created by ErpTab the first time the pic_ErpInterface case runs, then reused.
        /// </summary>
        private BM_Interface bminface;
        /// <summary>
        /// 档案解析(用友U9)
        /// </summary>
        public ArchivesMaterial amaterial;
        /// <summary>
        /// 档案解析(用友U8)
        /// </summary>
        private ArchivesMaterial_U8 amaterial_u8;
        public BM_BillOfMaterialInfo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Picks the start tab from the same erpcfg length test that ErpTab uses, then shows its
        /// page. PicMouseDown must run before TbClick because ErpTab reads the SelectList value it
        /// writes.
        /// </summary>
        private void BM_BillOfMaterialInfo_Load(object sender, EventArgs e)
        {
            ///高定义配置接口跳转
            SelectList = "pic_DesignPage";
            if (SQLServer.Session.Session.strErpCfg["erpcfg"].ToString().Length == 28) ///28指已定义
            {
                SelectList = "pic_ErpInterface";///高定义配置界面
                PicMouseDown(pic_ErpInterface);
            }
            else 
            {
                PicMouseDown(pic_DesignPage);
            }
            TbClick(); 
        }

        /// <summary>
        /// Stores the box's Name in SelectList. Sets the selected background on that box and the
        /// plain background on every other child of pan_top.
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
        /// Only unselected tabs get the hover image, so the selected tab keeps its selected
        /// background.
        /// </summary>
        private void PicMouseEnter(object sender)
        {
            PictureBox p = (PictureBox)sender;
            if (SelectList != p.Name)
            {
                p.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolEnterBackRound");
            }
        }
        /// <summary>
        /// Restores the resting image. A tab whose Name equals SelectList gets the selected
        /// background; any other tab gets the plain one.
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
        /// 点击外部调用
        /// </summary>
        public void TbClick()
        {
            // If building or adding a page throws, the catch shows a message and falls back to the
            // interface page. The second ErpTab call is outside the try, so a failure there
            // reaches the caller. Only SelectList changes in the catch; the tab backgrounds keep
            // what PicMouseDown last set.
            try
            {
                ErpTab();
            }
            catch(Exception)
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
            // With a 28-character erpcfg this overrides the tab choice. For example, a click on
            // pic_DataBase highlights that tab but still shows BM_Interface.
            if (SQLServer.Session.Session.strErpCfg["erpcfg"].ToString().Length == 28) ///28指已定义
            {
                SelectList = "pic_ErpInterface";///高定义配置界面
            }
            // Detaches the current page without disposing it. The cached field keeps the page for
            // the next switch.
            pan_main.Controls.Clear();
            switch (SelectList)
            {
                case "pic_DesignPage":
                    // An exact match with this ERP name picks the U8 page. Any other value gets
                    // ArchivesMaterial.
                    if (SQLServer.Session.Session.strErpName == "用友U8-ERP")
                    { ///U8ERP
                        if (amaterial_u8==null)
                        {
                            amaterial_u8 = new ArchivesMaterial_U8();
                        }
                        pan_main.Controls.Add(amaterial_u8);
                        amaterial_u8.Dock = DockStyle.Fill;
                    }
                    else
                    {
                        if (amaterial == null)
                        {
                            amaterial = new ArchivesMaterial();
                        }
                        pan_main.Controls.Add(amaterial);
                        amaterial.Dock = DockStyle.Fill;
                    }
                    break;
                case "pic_DataBase":
                    if (bmdata == null)
                    {
                        bmdata = new BM_BaseData();
                    }
                    pan_main.Controls.Add(bmdata);
                    bmdata.Dock = DockStyle.Fill;
                    break;
                case "pic_ErpInterface":
                    if (bminface == null)
                    {
                        bminface = new BM_Interface();
                    }
                    pan_main.Controls.Add(bminface);
                    bminface.Dock = DockStyle.Fill;
                    break;
                // A name with no case leaves pan_main empty after the Clear above.
                default:
                    break;
            }
        }
        /// <summary>
        /// 界面切换(点击)
        /// </summary>
        private void pic_DesignPage_MouseDown(object sender, MouseEventArgs e)
        {
            // All three click handlers run this pair in the same order: select the tab, then
            // switch the page.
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
    }
}
