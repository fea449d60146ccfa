// Stand-in for the outside TreeViewAdv-style tree control library the client uses (not served
// here): the node controls that draw one value of each row (text, icon, check box, combo box),
// bound by DataPropertyName to a property of the node's Tag. Built four times, once per namespace.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
#if NS_HG_TREE
namespace HG.Controls.Tree.NodeControls
#elif NS_HG_TREELIST
namespace HG.Controls.TreeList.NodeControls
#elif NS_HG_SELECTTREE
namespace HG.Controls.SelectTree.NodeControls
#else
namespace CALRIVAN.Controls.TreeList.NodeControls
#endif
{
    public abstract class NodeControl : Component
    {
        private TreeColumn _parentColumn;

        [Browsable(false)]
        public TreeViewAdv Parent { get; internal set; }

        public TreeColumn ParentColumn
        {
            get { return _parentColumn; }
            set { _parentColumn = value; if (Parent != null) Parent.UpdateView(); }
        }

        public int LeftMargin { get; set; }
        public IToolTipProvider ToolTipProvider { get; set; }

        internal virtual bool IsVisible(TreeNodeAdv node) { return true; }
        internal abstract Size MeasureSize(TreeNodeAdv node, Graphics g);
        internal abstract void Draw(TreeNodeAdv node, Graphics g, Rectangle bounds, bool selected);
        internal virtual void MouseDown(TreeNodeAdv node, MouseEventArgs e) { }
    }

    public abstract class BindableControl : NodeControl
    {
        public string DataPropertyName { get; set; }

        private PropertyInfo FindProperty(object tag)
        {
            if (tag == null || string.IsNullOrEmpty(DataPropertyName)) return null;
            for (Type t = tag.GetType(); t != null; t = t.BaseType)
            {
                PropertyInfo pi = t.GetProperty(DataPropertyName, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (pi != null) return pi;
            }
            return null;
        }

        public virtual object GetValue(TreeNodeAdv node)
        {
            PropertyInfo pi = FindProperty(node.Tag);
            return pi != null && pi.CanRead ? pi.GetValue(node.Tag, null) : null;
        }

        public virtual void SetValue(TreeNodeAdv node, object value)
        {
            PropertyInfo pi = FindProperty(node.Tag);
            if (pi == null || !pi.CanWrite) return;
            Type target = Nullable.GetUnderlyingType(pi.PropertyType) ?? pi.PropertyType;
            if (value != null && !target.IsInstanceOfType(value))
                value = Convert.ChangeType(value, target);
            pi.SetValue(node.Tag, value, null);
        }
    }

    public abstract class EditableControl : BindableControl
    {
        public bool EditEnabled { get; set; }
        /// <summary>Start editing on the first click, not only on a click of the selected node.</summary>
        public bool EditOnClick { get; set; }
        public event CancelEventHandler EditorShowing;

        internal void OnEditorShowing(CancelEventArgs args)
        {
            if (EditorShowing != null) EditorShowing(this, args);
        }

        internal abstract Control CreateEditor(TreeNodeAdv node);
        internal abstract void ApplyEditor(TreeNodeAdv node, Control editor);
    }

    public abstract class BaseTextControl : EditableControl
    {
        public bool DisplayHiddenContentInToolTip { get; set; }
        public bool IncrementalSearchEnabled { get; set; }

        protected virtual string FormatLabel(object value) { return value == null ? string.Empty : value.ToString(); }

        internal override Size MeasureSize(TreeNodeAdv node, Graphics g)
        {
            Size size = TextRenderer.MeasureText(g, FormatLabel(GetValue(node)), Parent.Font);
            return new Size(size.Width + 4, size.Height);
        }

        internal override void Draw(TreeNodeAdv node, Graphics g, Rectangle bounds, bool selected)
        {
            TextFormatFlags flags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix;
            TextRenderer.DrawText(g, FormatLabel(GetValue(node)), Parent.Font, bounds,
                selected ? SystemColors.HighlightText : Parent.ForeColor, flags);
        }
    }

    public class NodeTextBox : BaseTextControl
    {
        internal override Control CreateEditor(TreeNodeAdv node)
        {
            TextBox box = new TextBox();
            box.Text = FormatLabel(GetValue(node));
            return box;
        }

        internal override void ApplyEditor(TreeNodeAdv node, Control editor)
        {
            SetValue(node, editor.Text);
        }
    }

    /// <summary>Edited like a text box here.</summary>
    public class NodeComboBox : NodeTextBox
    {
    }

    public class NodeIcon : BindableControl
    {
        public ImageScaleMode ScaleMode { get; set; }

        protected virtual Image GetIcon(TreeNodeAdv node) { return GetValue(node) as Image; }

        internal override Size MeasureSize(TreeNodeAdv node, Graphics g)
        {
            Image image = GetIcon(node);
            return image == null ? new Size(16, 16) : new Size(Math.Min(image.Width, 16), Math.Min(image.Height, 16));
        }

        internal override void Draw(TreeNodeAdv node, Graphics g, Rectangle bounds, bool selected)
        {
            Image image = GetIcon(node);
            if (image == null) return;
            Size size = MeasureSize(node, g);
            g.DrawImage(image, bounds.X, bounds.Y + (bounds.Height - size.Height) / 2, size.Width, size.Height);
        }
    }

    /// <summary>An icon bound like NodeIcon; a plain folder/leaf glyph where the node gives none.</summary>
    public class NodeStateIcon : NodeIcon
    {
        internal override void Draw(TreeNodeAdv node, Graphics g, Rectangle bounds, bool selected)
        {
            if (GetIcon(node) != null) { base.Draw(node, g, bounds, selected); return; }
            Rectangle r = new Rectangle(bounds.X + 1, bounds.Y + (bounds.Height - 12) / 2, 13, 11);
            if (node.IsLeaf)
            {
                g.FillRectangle(Brushes.White, r.X + 2, r.Y - 1, 9, 13);
                g.DrawRectangle(Pens.Gray, r.X + 2, r.Y - 1, 9, 13);
            }
            else
            {
                g.FillRectangle(Brushes.Khaki, r);
                g.DrawRectangle(Pens.DarkGoldenrod, r);
            }
        }
    }

    public class NodeCheckBox : BindableControl
    {
        public bool EditEnabled { get; set; }

        public NodeCheckBox() { EditEnabled = true; }

        protected virtual CheckState GetCheckState(TreeNodeAdv node)
        {
            object value = GetValue(node);
            if (value is CheckState) return (CheckState)value;
            if (value is bool) return (bool)value ? CheckState.Checked : CheckState.Unchecked;
            return CheckState.Unchecked;
        }

        protected virtual void SetCheckState(TreeNodeAdv node, CheckState state)
        {
            object value = GetValue(node);
            if (value is bool) SetValue(node, state != CheckState.Unchecked);
            else SetValue(node, state);
        }

        internal override Size MeasureSize(TreeNodeAdv node, Graphics g) { return new Size(15, 13); }

        internal override void Draw(TreeNodeAdv node, Graphics g, Rectangle bounds, bool selected)
        {
            CheckState state = GetCheckState(node);
            ButtonState bs = state == CheckState.Checked ? ButtonState.Checked : ButtonState.Normal;
            if (state == CheckState.Indeterminate) bs = ButtonState.Checked | ButtonState.Inactive;
            if (!EditEnabled) bs |= ButtonState.Inactive;
            ControlPaint.DrawCheckBox(g, bounds.X + 1, bounds.Y + (bounds.Height - 13) / 2, 13, 13, bs | ButtonState.Flat);
        }

        internal override void MouseDown(TreeNodeAdv node, MouseEventArgs e)
        {
            if (!EditEnabled) return;
            CheckState state = GetCheckState(node);
            SetCheckState(node, state == CheckState.Checked ? CheckState.Unchecked : CheckState.Checked);
            Parent.Invalidate();
        }
    }
}
