// Stand-in for the outside TreeViewAdv-style tree control library the client uses (not served
// here): the tree model side (paths, model interface, simple and sorted models, events).
// Built four times, once per namespace the client names (see TreeViewAdv.props).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;

#if NS_HG_TREE
namespace HG.Controls.Tree
#elif NS_HG_TREELIST
namespace HG.Controls.TreeList
#elif NS_HG_SELECTTREE
namespace HG.Controls.SelectTree
#else
namespace CALRIVAN.Controls.TreeList
#endif
{
    public enum ImageScaleMode { Clip, Fit, ScaleDown, AlwaysScale }
    public enum GridLineStyle { None = 0, Horizontal = 1, Vertical = 2, HorizontalAndVertical = 3 }
    public enum TreeSelectionMode { Single, Multi, MultiSameParent }

    public class TreePath
    {
        public static readonly TreePath Empty = new TreePath();
        private readonly object[] _path;

        public TreePath() { _path = new object[0]; }
        public TreePath(object node) { _path = new object[] { node }; }
        public TreePath(object[] path) { _path = path; }
        public TreePath(TreePath parent, object node)
        {
            _path = new object[parent._path.Length + 1];
            parent._path.CopyTo(_path, 0);
            _path[_path.Length - 1] = node;
        }

        public object[] FullPath { get { return _path; } }
        public object LastNode { get { return _path.Length > 0 ? _path[_path.Length - 1] : null; } }
        public bool IsEmpty() { return _path.Length == 0; }
    }

    public class TreePathEventArgs : EventArgs
    {
        private readonly TreePath _path;
        public TreePathEventArgs() { _path = TreePath.Empty; }
        public TreePathEventArgs(TreePath path) { _path = path; }
        public TreePath Path { get { return _path; } }
    }

    public class TreeModelEventArgs : TreePathEventArgs
    {
        private readonly object[] _children;
        public TreeModelEventArgs(TreePath parent, object[] children) : base(parent) { _children = children; }
        public object[] Children { get { return _children; } }
    }

    public interface ITreeModel
    {
        IEnumerable GetChildren(TreePath treePath);
        bool IsLeaf(TreePath treePath);
        event EventHandler<TreeModelEventArgs> NodesChanged;
        event EventHandler<TreeModelEventArgs> NodesInserted;
        event EventHandler<TreeModelEventArgs> NodesRemoved;
        event EventHandler<TreePathEventArgs> StructureChanged;
    }

    public abstract class TreeModelBase : ITreeModel
    {
        public abstract IEnumerable GetChildren(TreePath treePath);
        public abstract bool IsLeaf(TreePath treePath);

        public event EventHandler<TreeModelEventArgs> NodesChanged;
        public event EventHandler<TreeModelEventArgs> NodesInserted;
        public event EventHandler<TreeModelEventArgs> NodesRemoved;
        public event EventHandler<TreePathEventArgs> StructureChanged;

        protected void OnNodesChanged(TreeModelEventArgs args) { if (NodesChanged != null) NodesChanged(this, args); }
        protected void OnNodesInserted(TreeModelEventArgs args) { if (NodesInserted != null) NodesInserted(this, args); }
        protected void OnNodesRemoved(TreeModelEventArgs args) { if (NodesRemoved != null) NodesRemoved(this, args); }
        protected void OnStructureChanged(TreePathEventArgs args) { if (StructureChanged != null) StructureChanged(this, args); }
        public void OnStructureChanged() { OnStructureChanged(new TreePathEventArgs()); }
    }

    /// <summary>Wraps a model and hands its children out in Comparer order.</summary>
    public class SortedTreeModel : TreeModelBase
    {
        private readonly ITreeModel _innerModel;
        private IComparer _comparer;

        public SortedTreeModel(ITreeModel innerModel)
        {
            _innerModel = innerModel;
            _innerModel.NodesChanged += (s, e) => OnNodesChanged(e);
            _innerModel.NodesInserted += (s, e) => OnStructureChanged(e);
            _innerModel.NodesRemoved += (s, e) => OnStructureChanged(e);
            _innerModel.StructureChanged += (s, e) => OnStructureChanged(e);
        }

        public IComparer Comparer
        {
            get { return _comparer; }
            set { _comparer = value; OnStructureChanged(); }
        }

        public override IEnumerable GetChildren(TreePath treePath)
        {
            IEnumerable children = _innerModel.GetChildren(treePath);
            if (_comparer == null || children == null)
                return children;
            ArrayList list = new ArrayList();
            foreach (object obj in children)
                list.Add(obj);
            list.Sort(_comparer);
            return list;
        }

        public override bool IsLeaf(TreePath treePath) { return _innerModel.IsLeaf(treePath); }
    }

    /// <summary>A plain node for <see cref="TreeModel"/>; adding or removing children refreshes the tree.</summary>
    public class Node
    {
        private readonly NodeCollection _nodes;
        internal TreeModel _model;
        private Node _parent;

        public Node() { _nodes = new NodeCollection(this); }

        public string Text { get; set; }
        public object Tag { get; set; }
        public Image Icon { get; set; }
        public Collection<Node> Nodes { get { return _nodes; } }

        private TreeModel Model
        {
            get { return _model != null ? _model : (_parent != null ? _parent.Model : null); }
        }

        private void Changed()
        {
            TreeModel model = Model;
            if (model != null) model.RaiseStructureChanged();
        }

        private class NodeCollection : Collection<Node>
        {
            private readonly Node _owner;
            public NodeCollection(Node owner) { _owner = owner; }
            protected override void InsertItem(int index, Node item)
            {
                item._parent = _owner;
                base.InsertItem(index, item);
                _owner.Changed();
            }
            protected override void RemoveItem(int index)
            {
                this[index]._parent = null;
                base.RemoveItem(index);
                _owner.Changed();
            }
            protected override void SetItem(int index, Node item)
            {
                item._parent = _owner;
                base.SetItem(index, item);
                _owner.Changed();
            }
            protected override void ClearItems()
            {
                foreach (Node n in this) n._parent = null;
                base.ClearItems();
                _owner.Changed();
            }
        }
    }

    /// <summary>A model holding <see cref="Node"/> objects under an invisible root.</summary>
    public class TreeModel : TreeModelBase
    {
        private readonly Node _root;

        public TreeModel()
        {
            _root = new Node();
            _root._model = this;
        }

        public Collection<Node> Nodes { get { return _root.Nodes; } }

        internal void RaiseStructureChanged() { OnStructureChanged(); }

        public override IEnumerable GetChildren(TreePath treePath)
        {
            Node node = treePath.IsEmpty() ? _root : treePath.LastNode as Node;
            return node != null ? node.Nodes : null;
        }

        public override bool IsLeaf(TreePath treePath)
        {
            return false;
        }
    }
}
