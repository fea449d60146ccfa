// Stand-in for the outside TreeViewAdv-style tree control library the client uses (not served
// here): the control, its node and column types and their event data. A small owner-drawn
// control showing the nodes of an ITreeModel in rows, with optional columns, selection,
// expand/collapse, in-place editing and tooltips. Built four times, once per namespace.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
#if NS_HG_TREE
using HG.Controls.Tree.NodeControls;
namespace HG.Controls.Tree
#elif NS_HG_TREELIST
using HG.Controls.TreeList.NodeControls;
namespace HG.Controls.TreeList
#elif NS_HG_SELECTTREE
using HG.Controls.SelectTree.NodeControls;
namespace HG.Controls.SelectTree
#else
using CALRIVAN.Controls.TreeList.NodeControls;
namespace CALRIVAN.Controls.TreeList
#endif
{
    public interface IToolTipProvider
    {
#if NS_HG_TREE
        string GetToolTip(TreeNodeAdv node);
#else
        string GetToolTip(TreeNodeAdv node, NodeControl nodeControl);
#endif
    }

    public struct NodeControlInfo
    {
        private readonly NodeControl _control;
        private readonly Rectangle _bounds;
        private readonly TreeNodeAdv _node;
        public NodeControlInfo(NodeControl control, Rectangle bounds, TreeNodeAdv node)
        {
            _control = control; _bounds = bounds; _node = node;
        }
        public NodeControl Control { get { return _control; } }
        public Rectangle Bounds { get { return _bounds; } }
        public TreeNodeAdv Node { get { return _node; } }
    }

    public class TreeColumnEventArgs : EventArgs
    {
        private readonly TreeColumn _column;
        public TreeColumnEventArgs(TreeColumn column) { _column = column; }
        public TreeColumn Column { get { return _column; } }
    }

    public class TreeNodeAdvMouseEventArgs : MouseEventArgs
    {
        public TreeNodeAdvMouseEventArgs(MouseEventArgs args, TreeNodeAdv node, NodeControl control)
            : base(args.Button, args.Clicks, args.X, args.Y, args.Delta)
        {
            Node = node; Control = control;
        }
        public TreeNodeAdv Node { get; private set; }
        public NodeControl Control { get; private set; }
    }

    /// <summary>A row of the tree: the view's wrapper around one object of the model.</summary>
    public class TreeNodeAdv
    {
        private readonly TreeViewAdv _tree;
        private readonly object _tag;
        internal readonly List<TreeNodeAdv> _children = new List<TreeNodeAdv>();
        private readonly ReadOnlyCollection<TreeNodeAdv> _nodes;
        internal TreeNodeAdv _parent;
        private bool _isExpanded;
        internal bool _isLeaf;

        internal TreeNodeAdv(TreeViewAdv tree, object tag)
        {
            _tree = tree;
            _tag = tag;
            _nodes = new ReadOnlyCollection<TreeNodeAdv>(_children);
        }

        public object Tag { get { return _tag; } }
        public TreeNodeAdv Parent { get { return _parent; } }
        public ReadOnlyCollection<TreeNodeAdv> Nodes { get { return _nodes; } }
        public ReadOnlyCollection<TreeNodeAdv> Children { get { return _nodes; } }
        public bool IsLeaf { get { return _isLeaf; } }
        internal bool CanExpand { get { return IsExpandedOnce ? _children.Count > 0 : !_isLeaf; } }
        public bool IsExpandedOnce { get; set; }
        internal int Level { get { return _parent == null ? 0 : _parent.Level + 1; } }
        public bool IsSelected
        {
            get { return _tree.SelectedNodes.Contains(this); }
            set { if (value != IsSelected) _tree.SelectedNode = value ? this : null; }
        }

        public bool IsExpanded
        {
            get { return _isExpanded; }
            set
            {
                if (value == _isExpanded && (!value || IsExpandedOnce))
                    return;
                if (value && !IsExpandedOnce)
                {
                    _tree.ReadChildren(this);
                    IsExpandedOnce = true;
                }
                _isExpanded = value;
                _tree.OnExpandedChanged(this);
            }
        }

        public void Expand() { IsExpanded = true; }

        public void ExpandAll()
        {
            _tree.BeginUpdate();
            ExpandAllInternal(this);
            _tree.EndUpdate();
        }

        private static void ExpandAllInternal(TreeNodeAdv node)
        {
            if (!node._isLeaf) node.IsExpanded = true;
            foreach (TreeNodeAdv child in node._children.ToArray())
                ExpandAllInternal(child);
        }

        public void CollapseAll()
        {
            _tree.BeginUpdate();
            CollapseAllInternal(this);
            _tree.EndUpdate();
        }

        private static void CollapseAllInternal(TreeNodeAdv node)
        {
            foreach (TreeNodeAdv child in node._children)
                CollapseAllInternal(child);
            if (node._parent != null) node.IsExpanded = false;
        }

        public override string ToString() { return _tag != null ? _tag.ToString() : base.ToString(); }
    }

    public class TreeColumn
    {
        private int _width = 50;
        private bool _isVisible = true;
        internal TreeViewAdv _owner;

        public string Header { get; set; }
        public string TooltipText { get; set; }
        public SortOrder SortOrder { get; set; }

        public int Width
        {
            get { return _width; }
            set { _width = value; if (_owner != null) _owner.UpdateView(); }
        }

        public bool IsVisible
        {
            get { return _isVisible; }
            set { _isVisible = value; if (_owner != null) _owner.UpdateView(); }
        }
    }

    public class TreeColumnCollection : Collection<TreeColumn>
    {
        private readonly TreeViewAdv _tree;
        internal TreeColumnCollection(TreeViewAdv tree) { _tree = tree; }
        protected override void InsertItem(int index, TreeColumn item)
        {
            item._owner = _tree; base.InsertItem(index, item); _tree.UpdateView();
        }
        protected override void RemoveItem(int index)
        {
            this[index]._owner = null; base.RemoveItem(index); _tree.UpdateView();
        }
        protected override void ClearItems()
        {
            foreach (TreeColumn c in this) c._owner = null;
            base.ClearItems(); _tree.UpdateView();
        }
    }

    public class NodeControlsCollection : Collection<NodeControl>
    {
        private readonly TreeViewAdv _tree;
        internal NodeControlsCollection(TreeViewAdv tree) { _tree = tree; }
        protected override void InsertItem(int index, NodeControl item)
        {
            item.Parent = _tree; base.InsertItem(index, item); _tree.UpdateView();
        }
        protected override void RemoveItem(int index)
        {
            this[index].Parent = null; base.RemoveItem(index); _tree.UpdateView();
        }
        protected override void ClearItems()
        {
            foreach (NodeControl c in this) c.Parent = null;
            base.ClearItems(); _tree.UpdateView();
        }
    }

    public class TreeViewAdv : Control
    {
        private const int Indent = 16;
        private const int HeaderHeight = 20;
        private readonly TreeNodeAdv _root;
        private readonly List<TreeNodeAdv> _rowMap = new List<TreeNodeAdv>();
        private readonly List<TreeNodeAdv> _selection = new List<TreeNodeAdv>();
        private readonly TreeColumnCollection _columns;
        private readonly NodeControlsCollection _nodeControls;
        private readonly VScrollBar _vScroll = new VScrollBar();
        private readonly ToolTip _toolTip = new ToolTip();
        private ITreeModel _model;
        private TreeNodeAdv _currentNode;
        private int _updateCount;
        private int _rowHeight = 18;
        private BorderStyle _borderStyle = BorderStyle.Fixed3D;
        private bool _useColumns;
        private Control _editor;
        private string _lastToolTip;

        public TreeViewAdv()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
            _root = new TreeNodeAdv(this, null);
            _root.IsExpandedOnce = true;
            _columns = new TreeColumnCollection(this);
            _nodeControls = new NodeControlsCollection(this);
            _vScroll.Dock = DockStyle.Right;
            _vScroll.Visible = false;
            _vScroll.ValueChanged += (s, e) => Invalidate();
            Controls.Add(_vScroll);
            BackColor = SystemColors.Window;
            LineColor = SystemColors.ControlDark;
            DragDropMarkColor = Color.Black;
            LoadOnDemand = true;
        }

        #region Properties

        [Browsable(false)]
        public TreeNodeAdv Root { get { return _root; } }

        [Browsable(false)]
        public ITreeModel Model
        {
            get { return _model; }
            set
            {
                if (_model == value) return;
                if (_model != null)
                {
                    _model.NodesChanged -= Model_NodesChanged;
                    _model.NodesInserted -= Model_StructureChanged;
                    _model.NodesRemoved -= Model_StructureChanged;
                    _model.StructureChanged -= Model_StructureChanged;
                }
                _model = value;
                if (_model != null)
                {
                    _model.NodesChanged += Model_NodesChanged;
                    _model.NodesInserted += Model_StructureChanged;
                    _model.NodesRemoved += Model_StructureChanged;
                    _model.StructureChanged += Model_StructureChanged;
                }
                EndEdit();
                bool hadSelection = _selection.Count > 0;
                _selection.Clear();
                _currentNode = null;
                ReadChildren(_root);
                if (hadSelection) OnSelectionChanged();
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public TreeColumnCollection Columns { get { return _columns; } }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public NodeControlsCollection NodeControls { get { return _nodeControls; } }

        /// <summary>The rows now shown, top to bottom (expanded nodes only).</summary>
        [Browsable(false)]
        public List<TreeNodeAdv> RowMap { get { return _rowMap; } }

        internal List<TreeNodeAdv> SelectedNodes { get { return _selection; } }

        [Browsable(false)]
        public TreeNodeAdv SelectedNode
        {
            get { return _selection.Count > 0 ? _selection[0] : null; }
            set
            {
                if (_selection.Count == (value == null ? 0 : 1) && SelectedNode == value) return;
                _selection.Clear();
                if (value != null)
                {
                    for (TreeNodeAdv p = value._parent; p != null && p != _root; p = p._parent)
                        if (!p.IsExpanded) p.IsExpanded = true;
                    _selection.Add(value);
                }
                _currentNode = value;
                EnsureVisible(value);
                Invalidate();
                OnSelectionChanged();
            }
        }

        [Browsable(false)]
        public TreeNodeAdv CurrentNode { get { return _currentNode; } }

        [Browsable(false)]
        public EditableControl CurrentEditorOwner { get; private set; }

        public bool UseColumns
        {
            get { return _useColumns; }
            set { _useColumns = value; UpdateView(); }
        }

        public BorderStyle BorderStyle
        {
            get { return _borderStyle; }
            set { _borderStyle = value; Invalidate(); }
        }

        public TreeSelectionMode SelectionMode { get; set; }
        public GridLineStyle GridLineStyle { get; set; }
        public bool LoadOnDemand { get; set; }
        public bool FullRowSelect { get; set; }
        public bool AutoRowHeight { get; set; }
        public bool AllowColumnReorder { get; set; }
        public bool ShowNodeToolTips { get; set; }
        public Color LineColor { get; set; }
        public Color DragDropMarkColor { get; set; }
        public IToolTipProvider DefaultToolTipProvider { get; set; }

        #endregion

        #region Events

        public event EventHandler SelectionChanged;
        public event EventHandler<TreeColumnEventArgs> ColumnClicked;
        public event EventHandler<TreeNodeAdvMouseEventArgs> NodeMouseDoubleClick;

        protected virtual void OnSelectionChanged()
        {
            if (SelectionChanged != null) SelectionChanged(this, EventArgs.Empty);
        }

        #endregion

        #region Model reading

        internal TreePath GetPath(TreeNodeAdv node)
        {
            if (node == null || node == _root) return TreePath.Empty;
            Stack<object> stack = new Stack<object>();
            for (TreeNodeAdv n = node; n != null && n != _root; n = n._parent)
                stack.Push(n.Tag);
            return new TreePath(stack.ToArray());
        }

        /// <summary>Re-reads a node's children from the model, keeping the rows that still stand
        /// (and, below those already opened, their children).</summary>
        internal void ReadChildren(TreeNodeAdv parent)
        {
            ReadChildrenCore(parent);
            UpdateView();
        }

        private void ReadChildrenCore(TreeNodeAdv parent)
        {
            List<TreeNodeAdv> old = new List<TreeNodeAdv>(parent._children);
            parent._children.Clear();
            if (_model == null) return;
            TreePath path = GetPath(parent);
            IEnumerable items = _model.GetChildren(path);
            if (items != null)
            {
                foreach (object obj in items)
                {
                    TreeNodeAdv node = old.Find(n => object.Equals(n.Tag, obj));
                    if (node != null) old.Remove(node);
                    else node = new TreeNodeAdv(this, obj);
                    node._parent = parent;
                    node._isLeaf = _model.IsLeaf(new TreePath(path, obj));
                    parent._children.Add(node);
                    if (node.IsExpandedOnce) ReadChildrenCore(node);
                }
            }
            foreach (TreeNodeAdv gone in old)
            {
                gone._parent = null;
                _selection.Remove(gone);
                if (_currentNode == gone) _currentNode = null;
            }
        }

        private TreeNodeAdv FindNode(TreePath path)
        {
            TreeNodeAdv node = _root;
            foreach (object obj in path.FullPath)
            {
                node = node._children.Find(n => object.Equals(n.Tag, obj));
                if (node == null) return null;
            }
            return node;
        }

        private void Model_NodesChanged(object sender, TreeModelEventArgs e)
        {
            if (InvokeRequired) { BeginInvoke(new EventHandler<TreeModelEventArgs>(Model_NodesChanged), sender, e); return; }
            Invalidate();
        }

        private void Model_StructureChanged(object sender, TreePathEventArgs e)
        {
            if (InvokeRequired) { BeginInvoke(new EventHandler<TreePathEventArgs>(Model_StructureChanged), sender, e); return; }
            TreeNodeAdv node = FindNode(e.Path);
            if (node == null) return;
            if (node == _root || node.IsExpandedOnce)
                ReadChildren(node);
            else
                UpdateView();
        }

        internal void OnExpandedChanged(TreeNodeAdv node)
        {
            UpdateView();
        }

        #endregion

        #region Public methods

        public void BeginUpdate() { _updateCount++; }

        public void EndUpdate()
        {
            if (_updateCount > 0) _updateCount--;
            if (_updateCount == 0) UpdateView();
        }

        public void ExpandAll() { _root.ExpandAll(); }
        public void CollapseAll() { _root.CollapseAll(); }

        private void EnsureVisible(TreeNodeAdv node)
        {
            int row = node == null ? -1 : _rowMap.IndexOf(node);
            if (row < 0 || !_vScroll.Visible) return;
            if (row < _vScroll.Value) _vScroll.Value = row;
            else if (row >= _vScroll.Value + VisibleRows) _vScroll.Value = Math.Min(_vScroll.Maximum, row - VisibleRows + 1);
        }

        public TreeNodeAdv GetNodeAt(Point point)
        {
            int row = RowAt(point.Y);
            return row >= 0 ? _rowMap[row] : null;
        }

        /// <summary>As GetNodeAt, and the node found also becomes the selected node.</summary>
        public TreeNodeAdv GetNodeAtRight(Point point)
        {
            TreeNodeAdv node = GetNodeAt(point);
            if (node != null && SelectedNode != node) SelectedNode = node;
            return node;
        }

        public NodeControlInfo GetNodeControlInfoAt(Point point)
        {
            TreeNodeAdv node = GetNodeAt(point);
            if (node != null)
            {
                foreach (NodeControlInfo info in GetNodeControls(node, RowTop(_rowMap.IndexOf(node))))
                    if (info.Bounds.Contains(point)) return info;
            }
            return new NodeControlInfo(null, Rectangle.Empty, node);
        }

        #endregion

        #region Layout

        private int TopOffset { get { return _useColumns ? HeaderHeight : 0; } }
        private int VisibleRows { get { return Math.Max(1, (ClientSize.Height - TopOffset) / _rowHeight); } }
        private int RowTop(int row) { return TopOffset + (row - (_vScroll.Visible ? _vScroll.Value : 0)) * _rowHeight; }

        private int RowAt(int y)
        {
            if (y < TopOffset) return -1;
            int row = (y - TopOffset) / _rowHeight + (_vScroll.Visible ? _vScroll.Value : 0);
            return row >= 0 && row < _rowMap.Count ? row : -1;
        }

        internal void UpdateView()
        {
            if (_updateCount > 0) return;
            _rowMap.Clear();
            AddRows(_root);
            int visible = VisibleRows;
            _vScroll.Visible = _rowMap.Count > visible;
            if (_vScroll.Visible)
            {
                _vScroll.Maximum = _rowMap.Count - 1;
                _vScroll.LargeChange = visible;
                if (_vScroll.Value > _rowMap.Count - visible) _vScroll.Value = Math.Max(0, _rowMap.Count - visible);
            }
            Invalidate();
        }

        private void AddRows(TreeNodeAdv node)
        {
            foreach (TreeNodeAdv child in node._children)
            {
                _rowMap.Add(child);
                if (child.IsExpanded) AddRows(child);
            }
        }

        private Rectangle ColumnBounds(TreeColumn column)
        {
            int x = 0;
            foreach (TreeColumn c in _columns)
            {
                if (!c.IsVisible) continue;
                if (c == column) return new Rectangle(x, 0, c.Width, 0);
                x += c.Width;
            }
            return Rectangle.Empty;
        }

        private IEnumerable<NodeControlInfo> GetNodeControls(TreeNodeAdv node, int top)
        {
            int indent = (node.Level - 1) * Indent + Indent;
            Graphics g = null;
            try
            {
                g = CreateGraphics();
                Dictionary<TreeColumn, int> columnX = new Dictionary<TreeColumn, int>();
                int x = indent;
                List<NodeControlInfo> result = new List<NodeControlInfo>();
                foreach (NodeControl control in _nodeControls)
                {
                    if (!control.IsVisible(node)) continue;
                    int width = control.MeasureSize(node, g).Width;
                    int left, limit;
                    if (_useColumns && control.ParentColumn != null)
                    {
                        Rectangle cb = ColumnBounds(control.ParentColumn);
                        if (cb.Width == 0) continue;
                        int first = _columns.IndexOf(control.ParentColumn) == 0 ? indent : 0;
                        if (!columnX.TryGetValue(control.ParentColumn, out left)) left = cb.X + first;
                        limit = cb.Right;
                        left += control.LeftMargin;
                        if (control is BaseTextControl) width = Math.Max(0, limit - left);
                        columnX[control.ParentColumn] = left + width;
                    }
                    else
                    {
                        left = x + control.LeftMargin;
                        limit = int.MaxValue;
                        x = left + width;
                    }
                    width = Math.Max(0, Math.Min(width, limit - left));
                    result.Add(new NodeControlInfo(control, new Rectangle(left, top, width, _rowHeight), node));
                }
                return result;
            }
            finally
            {
                if (g != null) g.Dispose();
            }
        }

        #endregion

        #region Painting

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(BackColor);
            int first = _vScroll.Visible ? _vScroll.Value : 0;
            using (Pen linePen = new Pen(LineColor))
            {
                for (int row = first; row < _rowMap.Count; row++)
                {
                    int top = RowTop(row);
                    if (top > ClientSize.Height) break;
                    TreeNodeAdv node = _rowMap[row];
                    bool selected = node.IsSelected;
                    List<NodeControlInfo> infos = new List<NodeControlInfo>(GetNodeControls(node, top));
                    if (selected && infos.Count > 0)
                    {
                        int left = FullRowSelect ? 0 : infos[0].Bounds.Left;
                        int right = FullRowSelect ? ClientSize.Width : infos[infos.Count - 1].Bounds.Right;
                        g.FillRectangle(Focused ? SystemBrushes.Highlight : SystemBrushes.Control, left, top, right - left, _rowHeight);
                    }
                    if (node.CanExpand)
                    {
                        Rectangle box = new Rectangle((node.Level - 1) * Indent + 4, top + (_rowHeight - 9) / 2, 8, 8);
                        g.DrawRectangle(linePen, box);
                        g.DrawLine(linePen, box.Left + 2, box.Top + 4, box.Right - 2, box.Top + 4);
                        if (!node.IsExpanded)
                            g.DrawLine(linePen, box.Left + 4, box.Top + 2, box.Left + 4, box.Bottom - 2);
                    }
                    foreach (NodeControlInfo info in infos)
                        info.Control.Draw(node, g, info.Bounds, selected && Focused);
                    if ((GridLineStyle & GridLineStyle.Horizontal) != 0)
                        g.DrawLine(linePen, 0, top + _rowHeight - 1, ClientSize.Width, top + _rowHeight - 1);
                }
                if (_useColumns)
                {
                    int x = 0;
                    foreach (TreeColumn c in _columns)
                    {
                        if (!c.IsVisible) continue;
                        Rectangle r = new Rectangle(x, 0, c.Width, HeaderHeight);
                        g.FillRectangle(SystemBrushes.Control, r);
                        g.DrawRectangle(SystemPens.ControlDark, r.X, r.Y, r.Width - 1, r.Height - 1);
                        TextRenderer.DrawText(g, c.Header, Font, r, ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                        if ((GridLineStyle & GridLineStyle.Vertical) != 0)
                            g.DrawLine(linePen, r.Right - 1, HeaderHeight, r.Right - 1, ClientSize.Height);
                        x += c.Width;
                    }
                }
            }
            if (_borderStyle != BorderStyle.None)
                ControlPaint.DrawBorder(g, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
            base.OnPaint(e);
        }

        #endregion

        #region Mouse and keyboard

        protected override void OnMouseDown(MouseEventArgs e)
        {
            Focus();
            EndEdit();
            if (_useColumns && e.Y < HeaderHeight)
            {
                int x = 0;
                foreach (TreeColumn c in _columns)
                {
                    if (!c.IsVisible) continue;
                    if (e.X >= x && e.X < x + c.Width)
                    {
                        if (ColumnClicked != null) ColumnClicked(this, new TreeColumnEventArgs(c));
                        break;
                    }
                    x += c.Width;
                }
                base.OnMouseDown(e);
                return;
            }
            TreeNodeAdv node = GetNodeAt(e.Location);
            if (node != null)
            {
                int boxLeft = (node.Level - 1) * Indent;
                if (node.CanExpand && e.X >= boxLeft && e.X < boxLeft + Indent)
                {
                    node.IsExpanded = !node.IsExpanded;
                }
                else
                {
                    bool wasSelected = node.IsSelected && _selection.Count == 1;
                    if (SelectionMode != TreeSelectionMode.Single && (ModifierKeys & Keys.Control) != 0)
                    {
                        if (node.IsSelected) _selection.Remove(node); else _selection.Add(node);
                        _currentNode = node;
                        Invalidate();
                        OnSelectionChanged();
                    }
                    else if (e.Button == MouseButtons.Left || !node.IsSelected)
                    {
                        SelectedNode = node;
                    }
                    NodeControlInfo info = GetNodeControlInfoAt(e.Location);
                    if (info.Control != null && e.Button == MouseButtons.Left)
                    {
                        info.Control.MouseDown(node, e);
                        EditableControl editable = info.Control as EditableControl;
                        if (editable != null && editable.EditEnabled && (wasSelected || editable.EditOnClick))
                            BeginEdit(editable, node, info.Bounds);
                    }
                }
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            TreeNodeAdv node = GetNodeAt(e.Location);
            if (node != null)
            {
                TreeNodeAdvMouseEventArgs args = new TreeNodeAdvMouseEventArgs(e, node, GetNodeControlInfoAt(e.Location).Control);
                if (NodeMouseDoubleClick != null) NodeMouseDoubleClick(this, args);
                if (node.CanExpand && node.Parent != null)
                    node.IsExpanded = !node.IsExpanded;
            }
            base.OnMouseDoubleClick(e);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            if (_vScroll.Visible)
            {
                int v = _vScroll.Value - Math.Sign(e.Delta) * 3;
                _vScroll.Value = Math.Max(0, Math.Min(v, _vScroll.Maximum - _vScroll.LargeChange + 1));
            }
            base.OnMouseWheel(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (ShowNodeToolTips)
            {
                NodeControlInfo info = GetNodeControlInfoAt(e.Location);
                string text = null;
                if (info.Control != null)
                {
                    IToolTipProvider provider = info.Control.ToolTipProvider ?? DefaultToolTipProvider;
#if NS_HG_TREE
                    if (provider != null) text = provider.GetToolTip(info.Node);
#else
                    if (provider != null) text = provider.GetToolTip(info.Node, info.Control);
#endif
                }
                if (text != _lastToolTip)
                {
                    _lastToolTip = text;
                    _toolTip.SetToolTip(this, text);
                }
            }
            base.OnMouseMove(e);
        }

        protected override bool IsInputKey(Keys keyData)
        {
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Up: case Keys.Down: case Keys.Left: case Keys.Right: return true;
            }
            return base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled || _rowMap.Count == 0) return;
            TreeNodeAdv node = SelectedNode;
            int row = node == null ? -1 : _rowMap.IndexOf(node);
            switch (e.KeyCode)
            {
                case Keys.Down: if (row + 1 < _rowMap.Count) SelectedNode = _rowMap[row + 1]; break;
                case Keys.Up: if (row > 0) SelectedNode = _rowMap[row - 1]; break;
                case Keys.Right: if (node != null && !node.IsLeaf) node.IsExpanded = true; break;
                case Keys.Left:
                    if (node != null && node.IsExpanded) node.IsExpanded = false;
                    else if (node != null && node.Parent != _root && node.Parent != null) SelectedNode = node.Parent;
                    break;
            }
        }

        protected override void OnGotFocus(EventArgs e) { Invalidate(); base.OnGotFocus(e); }
        protected override void OnLostFocus(EventArgs e) { Invalidate(); base.OnLostFocus(e); }
        protected override void OnResize(EventArgs e) { UpdateView(); base.OnResize(e); }

        #endregion

        #region Editing

        private void BeginEdit(EditableControl owner, TreeNodeAdv node, Rectangle bounds)
        {
            CancelEventArgs args = new CancelEventArgs();
            owner.OnEditorShowing(args);
            if (args.Cancel) return;
            Control editor = owner.CreateEditor(node);
            editor.Bounds = bounds;
            editor.KeyDown += (s, ke) =>
            {
                if (ke.KeyCode == Keys.Enter) { EndEdit(); ke.Handled = true; }
                else if (ke.KeyCode == Keys.Escape) { EndEdit(false); ke.Handled = true; }
            };
            editor.Leave += (s, le) => { if (_editor == s) BeginInvoke(new MethodInvoker(() => EndEdit())); };
            CurrentEditorOwner = owner;
            _editor = editor;
            editor.Tag = node;
            Controls.Add(editor);
            editor.Focus();
        }

        private void EndEdit() { EndEdit(true); }

        private void EndEdit(bool apply)
        {
            Control editor = _editor;
            if (editor == null) return;
            _editor = null;
            if (apply && CurrentEditorOwner != null)
                CurrentEditorOwner.ApplyEditor((TreeNodeAdv)editor.Tag, editor);
            Controls.Remove(editor);
            editor.Dispose();
            CurrentEditorOwner = null;
            Invalidate();
        }

        #endregion
    }
}
