// 皮肤图片处理。
using System.Drawing;
using System.Drawing.Imaging;

namespace BrameTo
{
    /// <summary>
    /// 皮肤图片工具
    /// </summary>
    public static class Util
    {
        /// <summary>
        /// 返回图片的副本，红、绿、蓝三色各加上给定的偏移（0 为不变）
        /// </summary>
        public static Image ProcMainImage(Image img, int red, int green, int blue)
        {
            // Drawing into a fresh bitmap of the same size leaves the source image untouched.
            Bitmap bmp = new Bitmap(img.Width, img.Height);
            // A new ColorMatrix is the identity. Row 4 is its translation row, so dividing by 255
            // turns a 0–255 offset into the 0–1 scale. For example, red 51 adds 0.2 to each
            // pixel's red, capped at full.
            ColorMatrix cm = new ColorMatrix();
            cm.Matrix40 = red / 255f;
            cm.Matrix41 = green / 255f;
            cm.Matrix42 = blue / 255f;
            ImageAttributes attr = new ImageAttributes();
            attr.SetColorMatrix(cm);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                // The whole source rectangle is drawn through attr, so every pixel gets the
                // offsets.
                g.DrawImage(img, new Rectangle(0, 0, img.Width, img.Height), 0, 0, img.Width, img.Height, GraphicsUnit.Pixel, attr);
            }
            return bmp;
        }
    }
}
