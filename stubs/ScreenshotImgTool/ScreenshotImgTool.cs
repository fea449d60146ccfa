// Stands in for the screenshot library HG.ScreenshotImgTool (outside code, not part of this source):
// the members the previews call only.
using System.Drawing;
using System.Windows.Forms;

namespace HG.ScreenshotImgTool
{
    /// <summary>
    /// 截图窗口：全屏显示屏幕，拖出矩形后返回该区域图片
    /// </summary>
    public class CaptureImageTool : Form
    {
        public Cursor SelectCursor;
        public Cursor DrawCursor;
        public Image Image;
        private Bitmap screen;
        private Point start;
        private Rectangle area;

        public CaptureImageTool()
        {
            Rectangle bounds = Screen.PrimaryScreen.Bounds;
            screen = new Bitmap(bounds.Width, bounds.Height);
            using (Graphics g = Graphics.FromImage(screen))
            {
                g.CopyFromScreen(bounds.Location, Point.Empty, bounds.Size);
            }
            this.FormBorderStyle = FormBorderStyle.None;
            this.StartPosition = FormStartPosition.Manual;
            this.Bounds = bounds;
            this.TopMost = true;
            this.DoubleBuffered = true;
            this.BackgroundImage = screen;
            this.KeyPreview = true;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            start = e.Location;
            this.Cursor = DrawCursor ?? Cursors.Cross;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                this.Cursor = SelectCursor ?? Cursors.Arrow;
                return;
            }
            area = Rectangle.FromLTRB(System.Math.Min(start.X, e.X), System.Math.Min(start.Y, e.Y), System.Math.Max(start.X, e.X), System.Math.Max(start.Y, e.Y));
            this.Invalidate();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (area.Width > 0 && area.Height > 0)
            {
                Image = screen.Clone(area, screen.PixelFormat);
                this.DialogResult = DialogResult.OK;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.DrawRectangle(Pens.Red, area);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.DialogResult = DialogResult.Cancel;
            }
        }
    }

    /// <summary>
    /// 截图光标
    /// </summary>
    public static class CursorManager
    {
        public static Cursor Arrow { get { return Cursors.Arrow; } }
        public static Cursor Cross { get { return Cursors.Cross; } }
        public static Cursor ArrowNew { get { return Cursors.Arrow; } }
        public static Cursor CrossNew { get { return Cursors.Cross; } }
    }
}
