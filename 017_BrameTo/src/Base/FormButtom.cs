// 消息窗体上的图片按钮。
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Buttom.ButtomControl.FormButtom
{
    /// <summary>
    /// 背景图按钮
    /// </summary>
    public class FormButtom : Button
    {
        private Rectangle backlightLTRB;

        /// <summary>
        /// The button adds itself to the given container, so it is disposed along with it; a null
        /// container makes the constructor throw.
        /// </summary>
        public FormButtom(IContainer container)
        {
            container.Add(this);
            this.FlatStyle = FlatStyle.Flat;
            this.FlatAppearance.BorderSize = 0;
        }

        [Category("Appearance"), Description("背景图")]
        public Bitmap BackImg
        {
            // Returns null when the background image is not a Bitmap.
            get { return this.BackgroundImage as Bitmap; }
            set { this.BackgroundImage = value; }
        }

        /// <summary>
        /// Only stored; nothing here uses it.
        /// </summary>
        [Category("Appearance"), Description("背景边距")]
        public Rectangle BacklightLTRB
        {
            get { return backlightLTRB; }
            set { backlightLTRB = value; }
        }
    }
}
