/*
 * Builds the four node icons once, when the class is first used, and shares them between the
 * toolbar buttons and every node PaintUnit draws. Each is a 32x32 bitmap holding a filled circle
 * for start and stop, or a filled square for user and robot nodes.
 */
using System.Drawing;
namespace BrameTo.Manage.ProcessDraw
{
    /// <summary>
    /// 流程图节点的图标：开始、结束、审核人、机器人（旁观）
    /// </summary>
    public static class ProcessDraw
    {
        public static readonly Image Start = Icon(Color.Green, true);
        public static readonly Image Stop = Icon(Color.Red, true);
        public static readonly Image User = Icon(Color.SteelBlue, false);
        public static readonly Image Robot = Icon(Color.Gray, false);

        /// <summary>
        /// Fills a 28x28 shape at offset 2, leaving a 2-pixel transparent margin inside the 32x32
        /// bitmap; the graphics and brush are released, while the bitmap is returned to the caller.
        /// </summary>
        private static Image Icon(Color color, bool round)
        {
            Bitmap bmp = new Bitmap(32, 32);
            using (Graphics g = Graphics.FromImage(bmp))
            using (Brush brush = new SolidBrush(color))
            {
                if (round)
                    g.FillEllipse(brush, 2, 2, 28, 28);
                else
                    g.FillRectangle(brush, 2, 2, 28, 28);
            }
            return bmp;
        }
    }
}
