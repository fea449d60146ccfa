/*
 * Shows three picture buttons that switch the main window between the private cloud disk ("doc"),
 * the document view ("map") and the local sync disk ("FDisk"). Assigning Model calls setPic, which
 * swaps all three images to match the chosen tag. On Load the control sets up hover tooltips and
 * finds the hosting main form. Each click writes its tag into that form's SelectModel and then
 * calls Tab_click.
 */
using System;
using System.Windows.Forms;

namespace BrameTo
{
    public partial class DocItem : UserControl
    {
        #region 定义变量
        private HGMainInterface mian;
        private string pic_model = string.Empty;
        /// <summary>
        /// Model is write-only. Each assignment stores the tag in pic_model and applies it at once
        /// through setPic.
        /// </summary>
        public string Model
        {
            set { 
                pic_model = value;
                setPic(pic_model);
            }           
        }        
        ToolTip toolTip1 = new ToolTip();
        #endregion
        public DocItem()
        {
            InitializeComponent();
        }

        #region 方法
        /// <summary>
        /// 设置选中菜单样式
        /// </summary>
        /// <param name="tag"></param>
        public void setPic(string tag)
        {
            // Only "doc", "map" and "FDisk" change anything, and any other value, including an
            // empty string, keeps the current pictures. Each case sets all three boxes, so no
            // image from the previous tab stays behind.
            switch (tag)
            {
                case "doc":
                    pic_virtualDIsk.Image = global::BrameTo.Properties.Resources.docVDMin;
                    pic_FixedDisk.Image = global::BrameTo.Properties.Resources.docFixedDisk;
                    pic_VDview.Image = global::BrameTo.Properties.Resources.docView;
                    break;
                case "map":
                    pic_virtualDIsk.Image = global::BrameTo.Properties.Resources.docVDM;
                    pic_FixedDisk.Image = global::BrameTo.Properties.Resources.docFixedDisk;
                    pic_VDview.Image = global::BrameTo.Properties.Resources.docViewin;
                    break;
                case "FDisk":
                    pic_virtualDIsk.Image = global::BrameTo.Properties.Resources.docVDM;
                    pic_FixedDisk.Image = global::BrameTo.Properties.Resources.docFixedDiskin;
                    pic_VDview.Image = global::BrameTo.Properties.Resources.docView;
                    break;
                default:
                    break;
            }
        }
        #endregion

        #region 事件
        private void DocItem_Load(object sender, EventArgs e)
        {
            ToolTip();
            // The click handlers use mian, so the hosting form must be an HGMainInterface; this also needs
            // Parent to be set by Load.
            mian = this.Parent.FindForm() as HGMainInterface;
        }

        /// <summary>
        /// 创建ToolTip
        /// </summary>
        private void ToolTip()
        {
            // Times are in milliseconds: a tip appears 500 ms after hovering, stays 5 s, and
            // reappears 200 ms after moving to another icon. ShowAlways lets tips show while the
            // form is inactive.
            this.toolTip1.AutoPopDelay = 5000;
            this.toolTip1.InitialDelay = 500;
            this.toolTip1.ReshowDelay = 200;
            this.toolTip1.ShowAlways = true;
            this.toolTip1.SetToolTip(this.pic_virtualDIsk, "私有云盘");//设置文本框的提示文字
            this.toolTip1.SetToolTip(this.pic_VDview, "文档视图");
            this.toolTip1.SetToolTip(this.pic_FixedDisk, "本地同步盘");
        }

        private void pic_virtualDIsk_Click(object sender, EventArgs e)
        {
            // The click does not call setPic, so the pictures here change only when Model is
            // assigned again.
            mian.SelectModel = "doc";
            mian.Tab_click();
        }

        private void pic_VDview_Click(object sender, EventArgs e)
        {
            mian.SelectModel = "map";
            mian.Tab_click();
        }

        private void pic_FixedDisk_Click(object sender, EventArgs e)
        {
            // Only a user_ifFixedDisk value of exactly 1 opens the local disk tab. Any other value
            // shows the administrator message and leaves SelectModel unchanged.
            if (SQLServer.Session.Session.GetUserValue.user_ifFixedDisk == 1)
            {
                mian.SelectModel = "FDisk";
                mian.Tab_click();
            }
            else
            {
                MsgBox.Show("请联系管理员开启本地盘功能！");
            }
        }
        #endregion
    }
}
