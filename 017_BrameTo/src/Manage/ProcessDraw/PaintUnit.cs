/*
 * Represents one flow-chart node as an icon at ItemLocate, with its name and assigned handlers
 * centered beneath it. The icon rectangle drives everything: Bounds gives the hit area for
 * pointLine, Center gives the point PaintLink starts from, and PaintLink uses Bounds to place its
 * arrow. Nodes without an image fall back to a 32x32 box, so geometry works even before an icon is
 * set. Text color comes from fontcol.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
namespace BrameTo.Manage.ProcessDraw
{
    /// <summary>
    /// 流程图上的节点（开始、结束、审核人、机器人）：图标画在 ItemLocate，下方写节点名和处理人
    /// </summary>
    public class PaintUnit : IPaintItem
    {
        /// <summary>
        /// Fallback outline pen, used only when DrawSelf gets a null pen and the node has no image.
        /// </summary>
        private Pen _pen;

        public PaintUnit(string name, Image img, ItemStatus status, Point locate, Pen pen, Font font, int type)
        {
            ItemName = name;
            ItemImage = img;
            ItemStatus = status;
            ItemLocate = locate;
            _pen = pen;
            ItemFont = font;
            ItemType = type;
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
        /// 机器人节点（ItemType 4）所旁观的节点ID
        /// </summary>
        public string RemID { get; set; }
        /// <summary>
        /// 机器人节点所旁观的节点
        /// </summary>
        public PaintUnit RobotID { get; set; }
        /// <summary>
        /// 处理人（多人以“，”分隔）
        /// </summary>
        public string username { get; set; }
        /// <summary>
        /// 节点状态颜色：0已通过，1正在执行，2已停止，99未到达
        /// </summary>
        public int fontcol { get; set; }

        /// <summary>
        /// 图标所占区域
        /// </summary>
        public Rectangle Bounds
        {
            get
            {
                // Nodes without an image still get a 32x32 area, matching the generated icon size,
                // so hit testing and link ends keep working.
                Size size = ItemImage == null ? new Size(32, 32) : ItemImage.Size;
                return new Rectangle(ItemLocate, size);
            }
        }

        /// <summary>
        /// 图标中心点，连线的端点
        /// </summary>
        public Point Center
        {
            get
            {
                Rectangle r = Bounds;
                // Integer halves. Example: ItemLocate (40,60) with a 32x32 icon gives center
                // (56,76).
                return new Point(r.X + r.Width / 2, r.Y + r.Height / 2);
            }
        }

        public bool pointLine(Point point)
        {
            // Rectangle.Contains counts the left and top borders but not the right and bottom
            // ones.
            return Bounds.Contains(point);
        }

        public void DrawSelf(Graphics grp, Pen pen)
        {
            Rectangle r = Bounds;
            // The image is stretched to Bounds; without one, an outline of the same rectangle is
            // drawn.
            if (ItemImage != null)
                grp.DrawImage(ItemImage, r);
            else
                grp.DrawRectangle(pen ?? _pen, r);
            Color color;
            // Any fontcol outside 0 to 2, including 99, falls through to black.
            switch (fontcol)
            {
                case 0: color = Color.Green; break;
                case 1: color = Color.Red; break;
                case 2: color = Color.Blue; break;
                default: color = Color.Black; break;
            }
            using (Brush brush = new SolidBrush(color))
            {
                StringFormat sf = new StringFormat();
                sf.Alignment = StringAlignment.Center;
                // Text starts 2 pixels under the icon, and center alignment puts it under the
                // icon's midline.
                float y = r.Bottom + 2;
                grp.DrawString(ItemName, ItemFont, brush, r.X + r.Width / 2f, y, sf);
                // The handler line is drawn one font height lower, and only when there is text to
                // show.
                if (!String.IsNullOrEmpty(username))
                    grp.DrawString(username, ItemFont, brush, r.X + r.Width / 2f, y + ItemFont.Height, sf);
            }
        }
    }
}
