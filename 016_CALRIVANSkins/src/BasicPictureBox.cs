/*
 * Draws a fixed 86 by 26 tile on a picture box: each paint supplies a default background from
 * ResClass when none is set, shortens Texts through gettitle, centers the shortened text in black
 * 9pt 宋体, and puts the full text in a tooltip.
 */
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;


namespace CALRIVAN.Skins
{
    public class BasicPictureBox : PictureBox
    {

        /// <summary>
        /// Holds the Graphics of the paint in progress; it is only valid inside OnPaint, which
        /// assigns it before drawing.
        /// </summary>
        Graphics g;
       
        /// <summary>
        /// Backs IfClick; it is stored and returned only, and nothing in this class reads it when
        /// painting.
        /// </summary>
        bool ifclick;
        string text;
       
        [Category("Appearance"), Description("文本")]
        public string Texts
        {
            get { return text; }
            // Setting the text does not repaint; the new value and its tooltip appear at the next
            // paint.
            set { text = value; }
        }
        
        [Category("Appearance"), Description("是否选中"), Browsable(false)]
        public bool IfClick
        {
            get { return ifclick; }
            set
            {
                ifclick = value;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            g = e.Graphics;
            
            #region  背景图片
                if (this.BackgroundImage == null)
                {
                    this.BackgroundImage = ResClass.GetResObj("tabcontrolBackRound");
                }

            // Size is forced back to 86 by 26 on every paint, so any size set from outside lasts
            // only until the next repaint.
            this.Width = 86;
            this.Height = 26;
            #endregion
        
            
            if (Texts != null)
            {
                string _text = "";
                _text = gettitle(Texts);
                tooltip.SetToolTip(this, Texts);
                SizeF s= g.MeasureString(_text, new Font("宋体", 9));
                // Measuring with the drawing font centers the text; e.g. a 40 by 12 text gives x =
                // (86-40)/2 = 23 and y = (26-12)/2 = 7.
                float x = (this.Width - s.Width) / 2;
                float y = (this.Height - s.Height) / 2;
                g.DrawString(_text, new Font("宋体", 9), Brushes.Black, x, y);
                
            }

        }
        /// <summary>
        /// One tooltip per control, reused; each paint's SetToolTip replaces its text.
        /// </summary>
        ToolTip tooltip = new System.Windows.Forms.ToolTip();

        private string gettitle(string str)
        {
            string strreturn = "";
            int titlelength = 0;
            for (int i = 0; i < str.Length; i++)
            {
                if (titlelength < 9)
                {
                    if (System.Text.RegularExpressions.Regex.Matches(str.Substring(i, 1).ToString(), @"[\u4e00-\u9fa5]").Count > 0)
                    {
                        titlelength = titlelength + 2;
                    }
                    else
                    {
                        titlelength = titlelength + 1;
                    }

                    strreturn = strreturn + str.Substring(i, 1).ToString();
                }
                else if (titlelength == 9)
                {

                    // At exactly 9 a CJK character is dropped while its width is still added; if
                    // it was the last character, the result ends without "..".
                    if (System.Text.RegularExpressions.Regex.Matches(str.Substring(i, 1).ToString(), @"[\u4e00-\u9fa5]").Count > 0)
                    {
                        titlelength = titlelength + 2;
                    }
                    else
                    {
                        titlelength = titlelength + 1;
                        strreturn = strreturn + str.Substring(i, 1).ToString();
                    }
                }
                else
                {
                    // Dots are added only when another character remains after the width passes 9,
                    // so a text that ends within budget is returned whole, and an empty text
                    // returns "".
                    strreturn = strreturn + "..";
                    break;
                }
            }
            return strreturn;

        }


    }
}
