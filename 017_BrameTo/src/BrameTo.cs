/*
 * Defines a panel that does all its painting in WM_PAINT, and a picture box that draws a short
 * caption centred on a 86x26 tab image. On each paint, the picture box fills in a default
 * background if none is set and forces its own size. It then shortens Texts with gettitle, shows
 * the full text as a tooltip, and centres the shortened caption in the box.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Drawing.Imaging; 

using System.Security.Cryptography;

namespace BrameTo
{
    /// <summary>
    /// 基础面板
    /// </summary>
    public class BasicPanel : Panel
    {
        /// <summary>
        /// 构造
        /// </summary>
        public BasicPanel()
        {
            // Background erasing is folded into WM_PAINT, which cuts flicker when the panel
            // repaints.
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true); //双缓冲  
        }
    }

    /// <summary>
    /// 基础pictureBox
    /// </summary>
    public class BasicPictureBox : PictureBox
    {
        private System.Drawing.Graphics g;
        private bool ifclick = false;
        private string text = null;
        private ToolTip tooltip = new ToolTip();

        [DescriptionAttribute("文本")]
        [CategoryAttribute("Appearance")]
        public string Texts
        {
            get
            {
                return text;
            }
            set
            {
                text = value;
            }
        }

        [Browsable(false)]
        [DescriptionAttribute("是否选中")]
        [CategoryAttribute("Appearance")]
        public bool IfClick
        {
            get
            {
                return ifclick;
            }
            set
            {
                ifclick = value;
            }
        }

        /// <summary>
        /// 重写onpanit事件
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            g = e.Graphics;

            if (this.BackgroundImage == null)
            {
                // The default image is loaded only while no background is set, so an image
                // assigned from outside is kept.
                this.BackgroundImage = (Image)ResClass.GetResObj("tabcontrolBackRound");
            }
            // The size is forced on every paint, so any size set in the designer is overridden.
            this.Width = 86;
            this.Height = 26;
            if (Texts != null)
            {
                string ss = "";
                ss = gettitle(Texts);
                tooltip.SetToolTip(this, Texts);
                SizeF size = g.MeasureString(ss, new Font("宋体", 9));
                // Half the spare space on each side centres the caption; a caption wider than 86
                // gives a negative offset and is clipped.
                float width = (this.Width - size.Width) / 2;
                float height = (this.Height - size.Height) / 2;
                g.DrawString(ss, new Font("宋体", 9), Brushes.Black, width, height);
            }
        }

        /// <summary>
        /// Chinese characters count as width 2 and others as 1. For "abcdefghijk", a to i reach
        /// width 9, j is still added at width 9, then k triggers "..", giving "abcdefghij..". At
        /// width 9 a Chinese character is dropped instead. Text that ends by width 10 gets no "..".
        /// </summary>
        private string gettitle(string str)
        {
            string tm = "";
            int wide = 0;
            for (int j = 0; j < str.Length; j++)
            {
                if (wide < 9)
                {
                    if (Regex.Matches(str.Substring(j, 1).ToString(), "[\u4e00-\u9fa5]").Count > 0)
                    {
                        wide = wide + 2;
                    }
                    else
                    {
                        wide = wide + 1;
                    }
                    tm = tm + str.Substring(j, 1).ToString();
                }
                else if (wide == 9)
                {
                    if (Regex.Matches(str.Substring(j, 1).ToString(), "[\u4e00-\u9fa5]").Count > 0)
                    {
                        wide = wide + 2;
                    }
                    else
                    {
                        wide = wide + 1;
                        tm = tm + str.Substring(j, 1).ToString();
                    }
                }
                else
                {
                    tm = tm + "..";
                    break;
                }
            }
            return tm;
        }
    }

}
