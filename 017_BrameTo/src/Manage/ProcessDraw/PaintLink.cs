/*
 * Draws a directed connection between two flow-chart nodes and lets the board hit-test it.
 * PaintPanel calls DrawSelf and ProcessManDraw calls pointLine. Both read the live StartPoint and
 * EndPoint nodes, so a moved node drags its connections along without extra bookkeeping. A link
 * only has geometry once both endpoints are set; until then it is neither drawn nor hit. The arrow
 * tip is pulled back from the target's center to the edge of the target's icon, so it stays
 * visible instead of ending under the image.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
namespace BrameTo.Manage.ProcessDraw
{
    /// <summary>
    /// 流程图上两个节点间的连线（带箭头），退回线（ifback）画成虚线
    /// </summary>
    public class PaintLink : IPaintItem
    {
        /// <summary>
        /// Fallback pen, used only when DrawSelf is handed a null pen.
        /// </summary>
        private Pen _pen;

        public PaintLink(string name, ItemStatus status, Point locate, Pen pen, Font font)
        {
            ItemName = name;
            ItemStatus = status;
            ItemLocate = locate;
            _pen = pen;
            ItemFont = font;
        }

        #region IPaintItem 成员
        public String ItemID { get; set; }
        public Image ItemImage { get; set; }
        public Point ItemLocate { get; set; }
        public String StartPointID { get; set; }
        public String StopPointID { get; set; }
        public String ItemName { get; set; }
        public ItemStatus ItemStatus { get; set; }
        public List<NodeUserList> userlist { get; set; }
        public List<NodeUserList> userMaillist { get; set; }
        public List<NodeUserList> userlistTZ { get; set; }
        public Font ItemFont { get; set; }
        public int ItemType { get; set; }
        public string NodePage { get; set; }
        public int sponsor { get; set; }
        public int appoint { get; set; }
        public List<ConditionList> Condition { get; set; }
        public int MinReplies { get; set; }
        #endregion

        /// <summary>
        /// 是否退回线
        /// </summary>
        public bool ifback { get; set; }
        /// <summary>
        /// 起点节点
        /// </summary>
        public PaintUnit StartPoint { get; set; }
        /// <summary>
        /// 终点节点
        /// </summary>
        public PaintUnit EndPoint { get; set; }

        /// <summary>
        /// Hit test on the straight segment between the two node centers, stroked 6 pixels wide, so
        /// a click within about 3 pixels of the line counts as a hit.
        /// </summary>
        public bool pointLine(Point point)
        {
            // Without both ends there is no segment to test against.
            if (StartPoint == null || EndPoint == null)
                return false;
            using (GraphicsPath path = new GraphicsPath())
            using (Pen wide = new Pen(Color.Black, 6))
            {
                path.AddLine(StartPoint.Center, EndPoint.Center);
                return path.IsOutlineVisible(point, wide);
            }
        }

        public void DrawSelf(Graphics grp, Pen pen)
        {
            // 端点未找到的连线不画
            if (StartPoint == null || EndPoint == null)
                return;
            // Works on a clone so the dash style and arrow cap set below stay off the pen shared
            // by every item in one paint pass; the using block disposes only the clone.
            using (Pen linePen = (Pen)(pen ?? _pen).Clone())
            {
                if (ifback)
                    linePen.DashStyle = DashStyle.Dash;
                // The arrow head sits at the end point, which is the target's icon edge and not
                // its center.
                linePen.CustomEndCap = new AdjustableArrowCap(4, 4);
                Point start = StartPoint.Center;
                // The start stays at the source center, because the source icon is drawn over the
                // line later anyway.
                Point end = Edge(EndPoint.Bounds, start, EndPoint.Center);
                grp.DrawLine(linePen, start, end);
                // The name is drawn at the midpoint of the visible segment, with its top-left
                // corner there.
                if (!String.IsNullOrEmpty(ItemName))
                    grp.DrawString(ItemName, ItemFont, Brushes.Black, (start.X + end.X) / 2f, (start.Y + end.Y) / 2f);
            }
        }

        /// <summary>
        /// 从 from 指向 center 的线与矩形边的交点，使箭头落在图标外缘
        /// </summary>
        private static Point Edge(Rectangle r, Point from, Point center)
        {
            // Direction vector from the source to the target center; the result steps back along
            // it from the center until it meets the rectangle border.
            double dx = center.X - from.X, dy = center.Y - from.Y;
            if (dx == 0 && dy == 0)
                return center;
            // A zero component gets double.MaxValue so that axis never limits the step. Example: a
            // 32x32 icon at (100,0) has center (116,16); from (16,16), dx=100 and dy=0, so sx=0.16
            // and the result is (100,16), the left edge.
            double sx = dx == 0 ? double.MaxValue : (r.Width / 2.0) / Math.Abs(dx);
            double sy = dy == 0 ? double.MaxValue : (r.Height / 2.0) / Math.Abs(dy);
            // Capped at 1 so a source inside the icon's half-size range gives back the source
            // point rather than overshooting past it.
            double s = Math.Min(Math.Min(sx, sy), 1);
            return new Point((int)(center.X - dx * s), (int)(center.Y - dy * s));
        }
    }
}
