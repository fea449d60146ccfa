/*
 * Edits workflow definitions. A tree on the left lists categories and processes; selecting a
 * process calls BindPaint, which loads its nodes, handlers, conditions, lines and bound functions
 * into the drawing panel's PaintItems. Mouse handlers and property dialogs then change that list
 * only in memory, using the tool, selected, dragging and linkStart fields to carry state between
 * mouse events. Save validates the board and writes it back in a fixed order. Deleted nodes go
 * first, then new nodes get their GUIDs, then every node's fields, users and conditions are
 * written, and lines and function bindings follow. The board is then reloaded from the database. A
 * published process (status 1) gets its node tools disabled and cannot have items deleted.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Calrivan.SQLServer.Logic;
using Calrivan.SQLServer.Entity;

namespace BrameTo.Manage.ProcessDraw
{
    /// <summary>
    /// 流程设计（系统管理 ManIndex 的标签页面板）：左边流程类别与流程树（ProtreeAdd 添加修改、ProCopy 复制、
    /// 发布/停用/删除），右边画板：开始、结束、审核人、机器人节点和连线（退回线为虚线），
    /// 双击节点打开 WinProperty / RobotProperty；保存写 HG_PR_PlateNode、HG_PR_NodeUser、HG_PR_Condition、
    /// HG_PR_PlateLine，即流程页面（tabPending、tabDone、FileFlowPage）所读的数据，及左下“绑定功能”勾选的
    /// HG_PR_PlateSpecify（文件、BOM 的发布/修改按功能发起已发布的流程）
    /// </summary>
    public class ProcessManDraw : UserControl
    {
        /// <summary>
        /// Data-access objects for processes, nodes, lines, handlers, mail recipients, conditions
        /// and function bindings, kept for the control's lifetime.
        /// </summary>
        HG_PR_PlateLogic plateLogic = new HG_PR_PlateLogic();
        HG_PR_PlateNodeLogic platenodeLogic = new HG_PR_PlateNodeLogic();
        HG_PR_PlateLineLogic PlateLineLogic = new HG_PR_PlateLineLogic();
        HG_PR_NodeUserLogic nodeuserLogic = new HG_PR_NodeUserLogic();
        HG_PR_NodeMailLogic nodemailLogic = new HG_PR_NodeMailLogic();
        HG_PR_ConditionLogic ConditionLogic = new HG_PR_ConditionLogic();
        HG_PR_PlateSpecifyLogic PlateSpecifyLogic = new HG_PR_PlateSpecifyLogic();
        /// <summary>
        /// 功能（HG_WF_specified：文件发布、文件升级、BOM发布、BOM升级），与 clbSpecified 的项一一对应
        /// </summary>
        DataTable specified = new HG_WF_specifiedLogic().Getspecified();

        private TreeView tvPlate;
        private ImageList imList;
        private ToolStrip tsTree;
        private ToolStrip tsDraw;
        private PaintPanel paintPanel;
        private GroupBox gbSpecified;
        private CheckedListBox clbSpecified;
        private ToolStripButton tsbStart, tsbStop, tsbUser, tsbRobot, tsbLine, tsbBack;

        /// <summary>
        /// 画板上的流程（PlateGUID），空为未选流程
        /// </summary>
        public string plateid = "";
        /// <summary>
        /// 流程状态：0 设计中，1 已发布，2 已停用；已发布的流程只能改承办人
        /// </summary>
        private int platestatus;
        /// <summary>
        /// 当前工具：0 选择，1 开始，2 结束，3 审核人，4 机器人，5 连线，6 退回线
        /// </summary>
        private int tool;
        /// <summary>
        /// Set by a select-mode click; the property and delete buttons and double-click act on it.
        /// </summary>
        private IPaintItem selected;
        /// <summary>
        /// Node being moved while the left button is held; cleared on mouse up.
        /// </summary>
        private PaintUnit dragging;
        /// <summary>
        /// Node under the cursor when a link drag began, possibly null.
        /// </summary>
        private PaintUnit linkStart;
        /// <summary>
        /// Cursor position relative to the node's top-left corner, so the node does not jump to the
        /// cursor when a drag starts.
        /// </summary>
        private Point dragOffset;
        /// <summary>
        /// 画板上删掉的已保存节点，保存时从库中删除
        /// </summary>
        private List<string> delNodes = new List<string>();

        public ProcessManDraw()
        {
            InitializeComponent();
            // The add order fixes the image indices used by the tree: 0 root, 1 in design, 2
            // published, 3 stopped, 4 folder.
            imList.Images.Add(BrameTo.Properties.Resources.house);
            imList.Images.Add(BrameTo.Properties.Resources.bullet_edit);
            imList.Images.Add(BrameTo.Properties.Resources.accept);
            imList.Images.Add(BrameTo.Properties.Resources.delete);
            imList.Images.Add(BrameTo.Properties.Resources.folder);
            foreach (DataRow dr in specified.Rows)
                clbSpecified.Items.Add(dr["specified_cname"].ToString());
            // Runs last because BindSon picks image indices that must already be in imList.
            BindTree();
        }

        #region 流程树
        /// <summary>
        /// 根节点“流程管理”（Name 0，Tag 99），其下类别（Tag 0）与流程（Tag 1），已删除的不列
        /// </summary>
        public void BindTree()
        {
            // Rebuilds the tree from scratch, so the current selection is lost; Reselect exists to
            // restore it.
            tvPlate.Nodes.Clear();
            TreeNode root = new TreeNode("流程管理");
            root.Name = "0";
            root.Tag = "99";
            root.ImageIndex = 0;
            root.SelectedImageIndex = 0;
            tvPlate.Nodes.Add(root);
            // The root's Name "0" is the parent id passed to SelectAllSon for the top-level
            // entries.
            BindSon(root);
            root.ExpandAll();
        }

        private void BindSon(TreeNode node)
        {
            // Each child's GUID becomes the parent id for the next level. Skipping a deleted row
            // also skips everything under it, because the recursion is never reached.
            foreach (DataRow dr in plateLogic.SelectAllSon(node.Name).Rows)
            {
                if (dr["Plate_Del"].ToString() == "1")
                    continue;
                TreeNode tn = new TreeNode(dr["Plate_name"].ToString());
                tn.Name = dr["PlateGUID"].ToString();
                tn.Tag = dr["Plate_type"].ToString();
                // 流程按状态取图标：0 设计中，1 已发布，2 已停用；类别为文件夹
                int img = 4;
                if (tn.Tag.ToString() == "1")
                {
                    switch (dr["Plate_status"].ToString())
                    {
                        case "1": img = 2; break;
                        case "2": img = 3; break;
                        default: img = 1; break;
                    }
                }
                tn.ImageIndex = img;
                tn.SelectedImageIndex = img;
                node.Nodes.Add(tn);
                BindSon(tn);
            }
        }

        private void tvPlate_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Only Tag "1" nodes are processes; choosing a category or the root (Tag "99") empties
            // the board.
            if (e.Node.Tag.ToString() == "1")
                BindPaint(e.Node.Name);
            else
                BindPaint("");
        }

        /// <summary>
        /// Returns the selected node's GUID when its Tag equals tag (a null tag accepts any node),
        /// and "" otherwise.
        /// </summary>
        private string SelectedPlate(string tag)
        {
            TreeNode node = tvPlate.SelectedNode;
            if (node == null || (tag != null && node.Tag.ToString() != tag))
                return "";
            return node.Name;
        }

        private void tsbAdd_Click(object sender, EventArgs e)
        {
            ProtreeAdd add = new ProtreeAdd();
            TreeNode node = tvPlate.SelectedNode;
            if (node != null)
                add.parentplateid = node.Tag.ToString() == "1" ? node.Parent.Name : node.Name;
            add.ShowDialog();
            // The tree is rebuilt whatever the dialog returned.
            BindTree();
        }

        private void tsbEdit_Click(object sender, EventArgs e)
        {
            TreeNode node = tvPlate.SelectedNode;
            if (node == null || node.Name == "0")
            {
                MsgBox.Show(this, "提示", "请选择流程或类别");
                return;
            }
            ProtreeAdd add = new ProtreeAdd();
            add.ifupdate = true;
            add.updateplateid = node.Name;
            add.ShowDialog();
            BindTree();
        }

        private void tsbCopy_Click(object sender, EventArgs e)
        {
            string id = SelectedPlate("1");
            if (id == "")
            {
                MsgBox.Show(this, "提示", "请选择流程");
                return;
            }
            ProCopy copy = new ProCopy();
            copy.plateid = id;
            // The tree is rebuilt only when the copy dialog confirms.
            if (copy.ShowDialog() == DialogResult.OK)
                BindTree();
        }

        /// <summary>
        /// 发布：流程须有一个开始节点且已保存；发布后可由开始节点的承办人发起
        /// </summary>
        private void tsbPublish_Click(object sender, EventArgs e)
        {
            string id = SelectedPlate("1");
            if (id == "")
            {
                MsgBox.Show(this, "提示", "请选择流程");
                return;
            }
            // Checks the saved Start node in the database, so a start node drawn but not yet saved
            // does not count.
            if (platenodeLogic.GetPlatenodeID(id, "Start") == "")
            {
                MsgBox.Show(this, "提示", "流程没有开始节点，请先设计并保存");
                return;
            }
            plateLogic.UpdateStatus(id, 1);
            // Rebuilding refreshes the status icon. Reselecting raises AfterSelect, so BindPaint
            // reloads platestatus and locks the node tools.
            Reselect(id);
        }

        private void tsbStop_Click(object sender, EventArgs e)
        {
            string id = SelectedPlate("1");
            if (id == "")
            {
                MsgBox.Show(this, "提示", "请选择流程");
                return;
            }
            // Status 2 (stopped) reopens the node tools after reload, because only status 1
            // disables them.
            plateLogic.UpdateStatus(id, 2);
            Reselect(id);
        }

        /// <summary>
        /// 删除（置 Plate_Del）：有正在运转的任务的流程、有下级的类别不能删除
        /// </summary>
        private void tsbDelete_Click(object sender, EventArgs e)
        {
            TreeNode node = tvPlate.SelectedNode;
            if (node == null || node.Name == "0")
            {
                MsgBox.Show(this, "提示", "请选择流程或类别");
                return;
            }
            // Any node with children is refused, whether it is a category or a process.
            if (node.Nodes.Count > 0)
            {
                MsgBox.Show(this, "提示", "类别下有流程，不能删除");
                return;
            }
            // A positive count from GetAllRows(0, id) is treated as live tasks on this process.
            if (node.Tag.ToString() == "1" && plateLogic.GetAllRows(0, node.Name) > 0)
            {
                MsgBox.Show(this, "提示", "流程正在运转，不能删除");
                return;
            }
            if (MsgBox.Show(this, "提示", "确定要删除吗？", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            // A soft delete: only Plate_Del is set, and BindSon then hides the row.
            HG_PR_PlateEntity entity = new HG_PR_PlateEntity();
            entity.PlateGUID = node.Name;
            entity.Plate_Del = 1;
            plateLogic.UpdateCommand(entity);
            BindTree();
            // The deleted entry may be the one on the board, so the board is cleared.
            BindPaint("");
        }

        private void Reselect(string id)
        {
            BindTree();
            // Searches the rebuilt tree recursively by Name, which holds the GUID.
            TreeNode[] found = tvPlate.Nodes.Find(id, true);
            if (found.Length > 0)
                tvPlate.SelectedNode = found[0];
        }
        #endregion

        #region 画板
        /// <summary>
        /// 读出流程的节点（NodePoint 为“x,y”，Sponsor 位0为发起人选择、位1为可改审核人）、承办人、条件与连线
        /// </summary>
        private void BindPaint(string id)
        {
            // Resets all editing state; unsaved board changes and pending node deletions are
            // discarded.
            plateid = id;
            paintPanel.PaintItems.Clear();
            delNodes.Clear();
            selected = null;
            HG_PR_PlateEntity plate = new HG_PR_PlateEntity();
            plateLogic.SelectCommandReader(plate, id);
            // With no process selected, status falls back to 0, the design state.
            platestatus = id == "" ? 0 : plate.Plate_status;
            tsDraw.Enabled = id != "";
            // 流程绑定的功能（发布、修改等按功能发起此流程）
            gbSpecified.Enabled = id != "";
            DataTable bound = id == "" ? new DataTable() : PlateSpecifyLogic.GetAllplatespecify(id);
            for (int i = 0; i < specified.Rows.Count; i++)
                clbSpecified.SetItemChecked(i, bound.Select("specified_id=" + specified.Rows[i]["specified_id"]).Length > 0);
            foreach (ToolStripItem item in new ToolStripItem[] { tsbStart, tsbStop, tsbUser, tsbRobot, tsbLine, tsbBack })
                item.Enabled = platestatus != 1;
            DataTable dtnode = id == "" ? new DataTable() : platenodeLogic.SelectCommand(id);
            foreach (DataRow dr in dtnode.Rows)
            {
                // Maps the stored icon name to a node type, for example "Robot" to 4. Unknown
                // names give -1 and are loaded as type 3, while an empty name gives type 0, which
                // has no icon and is drawn as a plain box.
                int type = Array.IndexOf(new string[] { "", "Start", "Stop", "User", "Robot" }, dr["NodeImgName"].ToString());
                // NodePoint is "x,y", the same format Save writes; for example "120,80" becomes
                // (120,80).
                string[] po = dr["NodePoint"].ToString().Split(',');
                PaintUnit unit = NewUnit(type < 0 ? 3 : type, dr["NodeName"].ToString(), new Point(int.Parse(po[0]), int.Parse(po[1])));
                unit.ItemID = dr["PlateNodeGUID"].ToString();
                unit.RemID = dr["RobotID"].ToString();
                unit.NodePage = dr["NodePage"].ToString();
                // A blank MinReplies defaults to 1.
                unit.MinReplies = dr["MinReplies"].ToString() == "" ? 1 : int.Parse(dr["MinReplies"].ToString());
                // Sponsor packs two flags. Bit 0 becomes sponsor and bit 1 becomes appoint 2. For
                // example, 3 gives sponsor 1 and appoint 2, while 2 gives sponsor 0 and appoint 2.
                // Save packs them back the same way.
                int sponsor = dr["Sponsor"].ToString() == "" ? 0 : int.Parse(dr["Sponsor"].ToString());
                unit.sponsor = sponsor & 1;
                unit.appoint = (sponsor & 2) != 0 ? 2 : 0;
                unit.userlist = new List<NodeUserList>();
                string names = "";
                foreach (DataRow u in nodeuserLogic.SelectUser(unit.ItemID).Rows)
                {
                    NodeUserList user = new NodeUserList();
                    user.nodeuser_id = u["nodeuser_id"].ToString();
                    user.PlateNodeGUID = unit.ItemID;
                    user.user_id = u["user_id"].ToString();
                    user.user_realName = u["user_realName"].ToString();
                    unit.userlist.Add(user);
                    // Names are joined with a full-width comma, for example "A，B", as PaintUnit
                    // draws them.
                    names += (names == "" ? "" : "，") + user.user_realName;
                }
                unit.username = names;
                unit.Condition = new List<ConditionList>();
                foreach (DataRow c in ConditionLogic.SelectCondition(unit.ItemID).Rows)
                {
                    ConditionList con = new ConditionList();
                    con.required = c["Cd_required"].ToString();
                    con.requiredname = c["requiredname"].ToString();
                    con.symbol = c["Cd_symbol"].ToString();
                    con.symbolname = c["symbolname"].ToString();
                    // Both the target GUID and the target name are kept; Save resolves by name
                    // first, so a condition follows its target even after that node gets a new
                    // GUID.
                    con.specifypage = c["Cd_PlateNodeGUID"].ToString();
                    con.specifypagename = c["NodeName"].ToString();
                    unit.Condition.Add(con);
                }
                paintPanel.PaintItems.Add(unit);
            }
            // A second pass runs after all nodes are loaded, because a robot's watched node may
            // appear later in the rows; at this point the board holds only nodes, so the cast
            // holds.
            foreach (IPaintItem item in paintPanel.PaintItems.ToArray())
            {
                PaintUnit unit = (PaintUnit)item;
                if (unit.ItemType == 4)
                    unit.RobotID = Find(unit.RemID);
            }
            if (id != "")
            {
                foreach (DataRow dr in PlateLineLogic.SelectLine(id).Rows)
                {
                    // Find returns null for a GUID not on the board, and PaintLink skips drawing a
                    // link with a missing end.
                    PaintLink link = NewLink(Find(dr["StartNodeGUID"].ToString()), Find(dr["StopNodeGUID"].ToString()), dr["IFBack"].ToString() == "1");
                    link.ItemName = dr["PlateLineName"].ToString();
                    link.ItemID = dr["PlateLineGUID"].ToString();
                }
            }
            // One repaint after loading everything.
            paintPanel.Refresh();
        }

        /// <summary>
        /// An empty id never matches, so unsaved nodes, whose ItemID is "", cannot be found by id.
        /// </summary>
        private PaintUnit Find(string id)
        {
            foreach (IPaintItem item in paintPanel.PaintItems)
                if (item is PaintUnit && item.ItemID == id && id != "")
                    return (PaintUnit)item;
            return null;
        }

        /// <summary>
        /// Type must be 0 to 4 to index the image array. ItemID "" marks the node as unsaved for
        /// Save and tsbDelItem_Click, and the empty lists keep validation and Save from meeting
        /// null lists.
        /// </summary>
        private PaintUnit NewUnit(int type, string name, Point locate)
        {
            Image[] img = { null, ProcessDraw.Start, ProcessDraw.Stop, ProcessDraw.User, ProcessDraw.Robot };
            PaintUnit unit = new PaintUnit(name, img[type], ItemStatus.Actived, locate, new Pen(Color.Gray), this.Font, type);
            unit.ItemID = "";
            unit.NodePage = "";
            unit.MinReplies = 1;
            unit.userlist = new List<NodeUserList>();
            unit.Condition = new List<ConditionList>();
            return unit;
        }

        /// <summary>
        /// Unlike NewUnit, this adds the link to the board itself; BindPaint and MouseUp depend on
        /// that.
        /// </summary>
        private PaintLink NewLink(PaintUnit start, PaintUnit stop, bool back)
        {
            PaintLink link = new PaintLink("", ItemStatus.Actived, new Point(0, 0), new Pen(Color.Gray), this.Font);
            link.StartPoint = start;
            link.EndPoint = stop;
            link.ifback = back;
            link.ItemID = "";
            paintPanel.PaintItems.Add(link);
            return link;
        }

        /// <summary>
        /// Scans from the end so the most recently added node, which is drawn on top, wins where
        /// nodes overlap.
        /// </summary>
        private PaintUnit UnitAt(Point p)
        {
            for (int i = paintPanel.PaintItems.Count - 1; i >= 0; i--)
                if (paintPanel.PaintItems[i] is PaintUnit && paintPanel.PaintItems[i].pointLine(p))
                    return (PaintUnit)paintPanel.PaintItems[i];
            return null;
        }

        private void Tool_Click(object sender, EventArgs e)
        {
            // Maps the button to its position: tsbStart gives 1 and tsbBack gives 6. Any other
            // sender gives -1, which the mouse handlers treat like select mode.
            tool = Array.IndexOf(new object[] { null, tsbStart, tsbStop, tsbUser, tsbRobot, tsbLine, tsbBack }, sender);
            paintPanel.DrawingLink = tool >= 5;
        }

        /// <summary>
        /// 选了节点工具时在点击处放节点（开始只能有一个）；连线工具从按下的节点连到松开处的节点；否则选中并拖动
        /// </summary>
        private void paintPanel_MouseDown(object sender, MouseEventArgs e)
        {
            PaintUnit hit = UnitAt(e.Location);
            // Node tools place exactly one node per click and then fall back to select mode.
            if (tool >= 1 && tool <= 4)
            {
                // HasStart also counts unsaved nodes, so at most one start node can be on the
                // board.
                if (tool == 1 && HasStart())
                {
                    MsgBox.Show(this, "提示", "已有开始节点");
                }
                else
                {
                    string[] names = { "", "开始", "结束", "步骤", "机器人" };
                    string name = names[tool];
                    // Makes the default name unique among nodes. If "步骤" and "步骤1" are taken, the
                    // loop tries "步骤1" and then settles on "步骤2".
                    for (int n = 1; NameUsed(name); n++)
                        name = names[tool] + n;
                    // The click point becomes the icon's top-left corner.
                    paintPanel.PaintItems.Add(NewUnit(tool, name, e.Location));
                }
                tool = 0;
            }
            else if (tool >= 5)
            {
                // In link mode the press only records the source node; MouseUp decides whether a
                // link is made.
                linkStart = hit;
            }
            else
            {
                // Nodes take priority. The link loop does not stop early, so where links overlap
                // the last one in the list is selected.
                selected = hit;
                if (hit == null)
                {
                    foreach (IPaintItem item in paintPanel.PaintItems)
                        if (item is PaintLink && item.pointLine(e.Location))
                            selected = item;
                }
                dragging = hit;
                if (hit != null)
                    dragOffset = new Point(e.X - hit.ItemLocate.X, e.Y - hit.ItemLocate.Y);
            }
            paintPanel.Refresh();
        }

        private void paintPanel_MouseMove(object sender, MouseEventArgs e)
        {
            if (dragging != null && e.Button == MouseButtons.Left)
            {
                // Clamped at 0 so a node cannot be dragged off the left or top edge, where it
                // could no longer be reached.
                dragging.ItemLocate = new Point(Math.Max(0, e.X - dragOffset.X), Math.Max(0, e.Y - dragOffset.Y));
                paintPanel.Refresh();
            }
        }

        private void paintPanel_MouseUp(object sender, MouseEventArgs e)
        {
            PaintUnit hit = UnitAt(e.Location);
            // A link needs a press on one node and a release on a different one. Otherwise nothing
            // is made and the tool stays active for another try.
            if (tool >= 5 && linkStart != null && hit != null && hit != linkStart)
            {
                bool exists = false;
                // Only the same direction counts as a duplicate, so A to B and B to A can both
                // exist.
                foreach (IPaintItem item in paintPanel.PaintItems)
                    if (item is PaintLink && ((PaintLink)item).StartPoint == linkStart && ((PaintLink)item).EndPoint == hit)
                        exists = true;
                if (!exists)
                    NewLink(linkStart, hit, tool == 6);
                tool = 0;
                paintPanel.DrawingLink = false;
            }
            // Cleared on every release, so a drag or link attempt never carries over to the next
            // press.
            linkStart = null;
            dragging = null;
            paintPanel.Refresh();
        }

        private bool HasStart()
        {
            foreach (IPaintItem item in paintPanel.PaintItems)
                if (item is PaintUnit && item.ItemType == 1)
                    return true;
            return false;
        }

        private bool NameUsed(string name)
        {
            foreach (IPaintItem item in paintPanel.PaintItems)
                if (item is PaintUnit && item.ItemName == name)
                    return true;
            return false;
        }

        private void paintPanel_DoubleClick(object sender, EventArgs e)
        {
            // Relies on the selection made by the MouseDown that came just before.
            if (selected is PaintUnit)
                OpenProperty((PaintUnit)selected);
        }

        private void tsbProperty_Click(object sender, EventArgs e)
        {
            if (selected is PaintUnit)
                OpenProperty((PaintUnit)selected);
        }

        /// <summary>
        /// 开始、审核人节点打开 WinProperty，机器人节点打开 RobotProperty；结束节点没有属性。
        /// 已发布的流程以只读打开（只能改承办人）
        /// </summary>
        private void OpenProperty(PaintUnit unit)
        {
            // End nodes (type 2) have no properties to edit.
            if (unit.ItemType == 2)
                return;
            if (unit.ItemType == 4)
            {
                RobotProperty robot = new RobotProperty();
                robot.formitem = unit;
                robot.itemList = paintPanel.PaintItems;
                robot.nodeid = plateid;
                // A published process opens the dialog with ifcheck false.
                robot.ifcheck = platestatus != 1;
                robot.ShowDialog();
            }
            else
            {
                WinProperty property = new WinProperty();
                property.formitem = unit;
                property.itemList = paintPanel.PaintItems;
                property.nodeid = plateid;
                property.ifcheck = platestatus != 1;
                property.ShowDialog();
            }
            // Rebuilds the label from the possibly edited list, leaving out users flagged
            // ifdelete; those stay in the list so Save can delete their rows.
            string names = "";
            foreach (NodeUserList user in unit.userlist ?? new List<NodeUserList>())
                if (!user.ifdelete)
                    names += (names == "" ? "" : "，") + user.user_realName;
            unit.username = names;
            paintPanel.Refresh();
        }

        /// <summary>
        /// 删除选中的节点（连同它的连线）或连线
        /// </summary>
        private void tsbDelItem_Click(object sender, EventArgs e)
        {
            // Nothing is deleted from a published process.
            if (selected == null || platestatus == 1)
                return;
            if (selected is PaintUnit)
            {
                // Saved nodes are queued so Save can remove their database rows and dependents.
                if (selected.ItemID != "")
                    delNodes.Add(selected.ItemID);
                // Removes every link touching the node so no link is left pointing at a missing
                // node.
                paintPanel.PaintItems.RemoveAll(delegate(IPaintItem item)
                {
                    return item is PaintLink && (((PaintLink)item).StartPoint == selected || ((PaintLink)item).EndPoint == selected);
                });
            }
            // Removes the node itself, or the link when a link was selected.
            paintPanel.PaintItems.Remove(selected);
            selected = null;
            paintPanel.Refresh();
        }

        /// <summary>
        /// 保存：一个开始节点，审核人节点须有表单和承办人；新节点先插入取得 PlateNodeGUID，再写全部节点的字段、
        /// 承办人（新增插入、删掉的删除）、邮件提醒、条件（按目标步骤名找节点）与连线（重写）
        /// </summary>
        public bool Save()
        {
            // Without a selected process there is nothing to save into.
            if (plateid == "")
                return false;
            int starts = 0;
            foreach (IPaintItem item in paintPanel.PaintItems)
            {
                if (!(item is PaintUnit))
                    continue;
                if (item.ItemType == 1)
                    starts++;
                // Start and handler nodes need a form page and at least one user not flagged for
                // deletion; the first failing node stops the save before anything is written.
                if ((item.ItemType == 1 || item.ItemType == 3) && (item.NodePage == "" || item.userlist.FindAll(u => !u.ifdelete).Count == 0))
                {
                    MsgBox.Show(this, "提示", "请设置【" + item.ItemName + "】的表单和承办人");
                    return false;
                }
            }
            // Exactly one start node is required, matching what tsbPublish_Click checks in the
            // database.
            if (starts != 1)
            {
                MsgBox.Show(this, "提示", "流程须有一个开始节点");
                return false;
            }
            // A removed node's handler and condition rows are deleted before the node row itself.
            foreach (string id in delNodes)
            {
                foreach (DataRow u in nodeuserLogic.SelectUser(id).Rows)
                    nodeuserLogic.DeleteCommand(u["nodeuser_id"].ToString(), null, null);
                foreach (DataRow c in ConditionLogic.SelectCondition(id).Rows)
                    ConditionLogic.DeleteCommand(c["Cd_ID"].ToString(), null, null);
                platenodeLogic.DeleteCommand(id, null, null);
            }
            delNodes.Clear();
            string[] imgname = { "", "Start", "Stop", "User", "Robot" };
            List<PaintUnit> units = new List<PaintUnit>();
            foreach (IPaintItem item in paintPanel.PaintItems)
                if (item is PaintUnit)
                    units.Add((PaintUnit)item);
            // All new nodes are inserted before any fields are written, so conditions, robot
            // references and lines below can point at their GUIDs.
            foreach (PaintUnit unit in units)
            {
                if (unit.ItemID == "")
                {
                    HG_PR_PlateNodeEntity added = new HG_PR_PlateNodeEntity();
                    added.PlateGUID = plateid;
                    added.NodeName = unit.ItemName;
                    unit.ItemID = platenodeLogic.InsertCommand(added, null, null);
                }
            }
            foreach (PaintUnit unit in units)
            {
                HG_PR_PlateNodeEntity node = new HG_PR_PlateNodeEntity();
                node.PlateNodeGUID = unit.ItemID;
                node.PlateGUID = plateid;
                node.NodeName = unit.ItemName;
                // Stored as "x,y" so BindPaint can split it back.
                node.NodePoint = unit.ItemLocate.X + "," + unit.ItemLocate.Y;
                node.NodeImgName = imgname[unit.ItemType];
                node.NodePage = unit.NodePage ?? "";
                // A MinReplies of 0 or less is stored as 1.
                node.MinReplies = unit.MinReplies > 0 ? unit.MinReplies : 1;
                // Packs sponsor into bit 0 and appoint 2 into bit 1, reversing BindPaint.
                node.Sponsor = unit.sponsor + (unit.appoint == 2 ? 2 : 0);
                // Reads the watched node's ItemID after the insert pass, so a newly added target
                // is stored with its new GUID.
                node.RobotID = unit.RobotID == null ? "" : unit.RobotID.ItemID;
                platenodeLogic.UpdateCommand(node, null, null);
                foreach (NodeUserList user in unit.userlist ?? new List<NodeUserList>())
                {
                    // Handlers are synced by flags: a flagged user with a row is deleted, an
                    // unflagged user without a row is inserted, and the rest are left as they are.
                    if (user.ifdelete && !String.IsNullOrEmpty(user.nodeuser_id))
                        nodeuserLogic.DeleteCommand(user.nodeuser_id, null, null);
                    else if (!user.ifdelete && String.IsNullOrEmpty(user.nodeuser_id))
                    {
                        HG_PR_NodeUserEntity entity = new HG_PR_NodeUserEntity();
                        entity.PlateNodeGUID = unit.ItemID;
                        entity.user_id = int.Parse(user.user_id);
                        nodeuserLogic.InsertCommand(entity, null, null);
                    }
                }
                // Mail recipients follow the same rule, using nodeuser_id as their row id.
                foreach (NodeUserList user in unit.userMaillist ?? new List<NodeUserList>())
                {
                    if (user.ifdelete && !String.IsNullOrEmpty(user.nodeuser_id))
                        nodemailLogic.DeleteCommand(user.nodeuser_id, null, null);
                    else if (!user.ifdelete && String.IsNullOrEmpty(user.nodeuser_id))
                    {
                        HG_PR_NodeMailEntity entity = new HG_PR_NodeMailEntity();
                        entity.PlateNodeGUID = unit.ItemID;
                        entity.user_id = int.Parse(user.user_id);
                        nodemailLogic.InsertCommand(entity, null, null);
                    }
                }
                // Conditions are fully rewritten: every stored row for the node is deleted, then
                // each unflagged condition is inserted.
                foreach (DataRow c in ConditionLogic.SelectCondition(unit.ItemID).Rows)
                    ConditionLogic.DeleteCommand(c["Cd_ID"].ToString(), null, null);
                foreach (ConditionList con in unit.Condition ?? new List<ConditionList>())
                {
                    if (con.ifdelete)
                        continue;
                    // Looks the target up by name first, so it picks up a GUID assigned in this
                    // save; with duplicate names the first match wins, and with no match the
                    // stored GUID is kept.
                    PaintUnit target = units.Find(u => u.ItemName == con.specifypagename);
                    HG_PR_ConditionEntity entity = new HG_PR_ConditionEntity();
                    entity.Cd_required = con.required;
                    entity.Cd_symbol = con.symbol;
                    entity.PlateNodeGUID = unit.ItemID;
                    entity.Cd_PlateNodeGUID = target == null ? con.specifypage : target.ItemID;
                    ConditionLogic.InsertCommand(entity, null, null);
                }
            }
            // Lines are fully rewritten from the board.
            foreach (DataRow dr in PlateLineLogic.SelectLine(plateid).Rows)
                PlateLineLogic.DeleteCommand(dr["PlateLineGUID"].ToString(), null, null);
            foreach (IPaintItem item in paintPanel.PaintItems)
            {
                if (!(item is PaintLink))
                    continue;
                PaintLink link = (PaintLink)item;
                HG_PR_PlateLineEntity line = new HG_PR_PlateLineEntity();
                line.PlateGUID = plateid;
                line.PlateLineName = link.ItemName ?? "";
                line.StartNodeGUID = link.StartPoint.ItemID;
                line.StopNodeGUID = link.EndPoint.ItemID;
                line.IFBack = link.ifback ? 1 : 0;
                PlateLineLogic.InsertCommand(line, null, null);
            }
            // Bindings are synced against the checklist: a checked function without a row is
            // inserted, and an unchecked one has all its rows deleted.
            DataTable bound = PlateSpecifyLogic.GetAllplatespecify(plateid);
            for (int i = 0; i < specified.Rows.Count; i++)
            {
                DataRow[] rows = bound.Select("specified_id=" + specified.Rows[i]["specified_id"]);
                if (clbSpecified.GetItemChecked(i) && rows.Length == 0)
                    PlateSpecifyLogic.InsertCommand(new HG_PR_PlateSpecifyEntity { PlateGUID = plateid, specified_id = int.Parse(specified.Rows[i]["specified_id"].ToString()) });
                else if (!clbSpecified.GetItemChecked(i))
                    foreach (DataRow dr in rows)
                        PlateSpecifyLogic.DeleteCommand(dr["platespecify_id"].ToString());
            }
            // Reloading from the database refreshes the new row ids for users and lines and resets
            // the editing state.
            BindPaint(plateid);
            return true;
        }

        private void tsbSave_Click(object sender, EventArgs e)
        {
            if (Save())
                MsgBox.Show(this, "提示", "保存成功");
        }
        #endregion

        /// <summary>
        /// Creates a toolbar button, treats magenta in its image as transparent, adds it to the
        /// strip and returns it.
        /// </summary>
        private ToolStripButton Button(ToolStrip strip, string text, Image img, EventHandler click)
        {
            ToolStripButton b = new ToolStripButton(text, img, click);
            b.ImageTransparentColor = Color.Magenta;
            strip.Items.Add(b);
            return b;
        }

        /// <summary>
        /// Builds the layout in code. Docking is laid out in reverse add order: the left panel
        /// docks first, then the splitter and the drawing toolbar, and the panel added first fills
        /// what is left. The same rule inside the left panel leaves the tree filling the space
        /// between the top toolbar and the bottom binding box.
        /// </summary>
        private void InitializeComponent()
        {
            this.tvPlate = new TreeView();
            this.imList = new ImageList();
            this.tsTree = new ToolStrip();
            this.tsDraw = new ToolStrip();
            this.paintPanel = new PaintPanel();
            Panel left = new Panel();
            Splitter splitter = new Splitter();
            this.gbSpecified = new GroupBox();
            this.clbSpecified = new CheckedListBox();
            this.SuspendLayout();
            this.tsTree.GripStyle = ToolStripGripStyle.Hidden;
            this.tsTree.BackColor = Color.Transparent;
            Button(tsTree, "添加", BrameTo.Properties.Resources.add, tsbAdd_Click);
            Button(tsTree, "修改", BrameTo.Properties.Resources.pencil, tsbEdit_Click);
            Button(tsTree, "复制", BrameTo.Properties.Resources.page_add, tsbCopy_Click);
            Button(tsTree, "发布", BrameTo.Properties.Resources.accept, tsbPublish_Click);
            Button(tsTree, "停用", BrameTo.Properties.Resources.cancel, tsbStop_Click);
            Button(tsTree, "删除", BrameTo.Properties.Resources.delete, tsbDelete_Click);
            this.tsDraw.GripStyle = ToolStripGripStyle.Hidden;
            this.tsDraw.BackColor = Color.Transparent;
            this.tsDraw.Enabled = false;
            this.tsbStart = Button(tsDraw, "开始", ProcessDraw.Start, Tool_Click);
            this.tsbStop = Button(tsDraw, "结束", ProcessDraw.Stop, Tool_Click);
            this.tsbUser = Button(tsDraw, "审核人", ProcessDraw.User, Tool_Click);
            this.tsbRobot = Button(tsDraw, "机器人", ProcessDraw.Robot, Tool_Click);
            this.tsbLine = Button(tsDraw, "连线", BrameTo.Properties.Resources.link_add, Tool_Click);
            this.tsbBack = Button(tsDraw, "退回线", BrameTo.Properties.Resources.arrow_left, Tool_Click);
            Button(tsDraw, "属性", BrameTo.Properties.Resources.cog, tsbProperty_Click);
            Button(tsDraw, "删除", BrameTo.Properties.Resources.delete, tsbDelItem_Click);
            Button(tsDraw, "保存", BrameTo.Properties.Resources.disk, tsbSave_Click);
            this.imList.ColorDepth = ColorDepth.Depth8Bit;
            this.imList.ImageSize = new Size(16, 16);
            this.tvPlate.Dock = DockStyle.Fill;
            this.tvPlate.ImageList = this.imList;
            this.tvPlate.HideSelection = false;
            this.tvPlate.AfterSelect += new TreeViewEventHandler(this.tvPlate_AfterSelect);
            left.Dock = DockStyle.Left;
            left.Width = 240;
            this.clbSpecified.Dock = DockStyle.Fill;
            this.clbSpecified.CheckOnClick = true;
            this.gbSpecified.Text = "绑定功能";
            this.gbSpecified.Dock = DockStyle.Bottom;
            this.gbSpecified.Height = 110;
            this.gbSpecified.Enabled = false;
            this.gbSpecified.Controls.Add(this.clbSpecified);
            left.Controls.Add(this.tvPlate);
            left.Controls.Add(this.gbSpecified);
            left.Controls.Add(this.tsTree);
            splitter.Dock = DockStyle.Left;
            this.paintPanel.Dock = DockStyle.Fill;
            this.paintPanel.GridColor = Color.Gainsboro;
            this.paintPanel.GridSpace = 20;
            this.paintPanel.MouseDown += new MouseEventHandler(this.paintPanel_MouseDown);
            this.paintPanel.MouseMove += new MouseEventHandler(this.paintPanel_MouseMove);
            this.paintPanel.MouseUp += new MouseEventHandler(this.paintPanel_MouseUp);
            this.paintPanel.DoubleClick += new EventHandler(this.paintPanel_DoubleClick);
            this.Controls.Add(this.paintPanel);
            this.Controls.Add(this.tsDraw);
            this.Controls.Add(splitter);
            this.Controls.Add(left);
            this.Name = "ProcessManDraw";
            this.Size = new Size(900, 600);
            this.ResumeLayout(false);
        }
    }
}
