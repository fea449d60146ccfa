/*
 * Hosts the flow chart as a custom-painted control. Each repaint draws an optional background grid
 * and then every item in PaintItems. Links are drawn in a first pass and nodes in a second, so
 * icons cover the line ends. The owning editor changes PaintItems directly and calls Refresh; the
 * panel keeps no other drawing state.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
namespace BrameTo.Manage.ProcessDraw
{
    /// <summary>
    /// 流程图画板：按 PaintItems 的内容画网格、连线和节点
    /// </summary>
    public class PaintPanel : Control
    {
        /// <summary>
        /// Read-only reference; callers add, remove and clear items in place, and the list order
        /// decides draw order within each pass.
        /// </summary>
        private List<IPaintItem> _paintItems = new List<IPaintItem>();

        public PaintPanel()
        {
            // User painting, all painting in WM_PAINT and double buffering together prevent
            // flicker while nodes are dragged; ResizeRedraw repaints the whole grid on a size
            // change.
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.BackColor = Color.White;
        }

        /// <summary>
        /// 图上的全部节点和连线
        /// </summary>
        public List<IPaintItem> PaintItems
        {
            get { return _paintItems; }
        }
        /// <summary>
        /// 是否正在画连线
        /// </summary>
        public bool DrawingLink { get; set; }
        /// <summary>
        /// 网格颜色
        /// </summary>
        public Color GridColor { get; set; }
        /// <summary>
        /// 网格间距
        /// </summary>
        public int GridSpace { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            // GridSpace of zero or less skips the grid; the step loops below would never advance
            // with a zero spacing.
            if (GridSpace > 0)
            {
                using (Pen grid = new Pen(GridColor))
                {
                    for (int x = 0; x < Width; x += GridSpace)
                        g.DrawLine(grid, x, 0, x, Height);
                    for (int y = 0; y < Height; y += GridSpace)
                        g.DrawLine(grid, 0, y, Width, y);
                }
            }
            // One gray pen is shared by all items in this pass; PaintLink clones it before
            // styling, and PaintUnit uses it only for icon-less rectangles.
            using (Pen pen = new Pen(Color.Gray))
            {
                // 先画连线，节点盖在线上
                foreach (IPaintItem item in _paintItems)
                    if (item is PaintLink) item.DrawSelf(g, pen);
                foreach (IPaintItem item in _paintItems)
                    if (!(item is PaintLink)) item.DrawSelf(g, pen);
            }
        }
    }
}
