/*
 * Enums with fixed integer values: a panel's states, five visual style names, a document's ready
 * states and kinds of selection.
 */
namespace BrameTo
{
    /// <summary>
    /// 面板在窗体上的状态。
    /// </summary>
    public enum SplitterState
    {
        /// <summary>
        /// Explicit values 0 to 3 keep each state's stored number fixed even if the members are
        /// reordered.
        /// </summary>
        Collapsed = 0,
        Expanding = 1,
        Expanded = 2,
        Collapsing = 3,
    }

    public enum VisualStyles
    {
        Win9x = 0,
        Mozilla = 1,
        XP = 2,
        DoubleDots = 3,
        Lines = 4,
    }
}

namespace BrameTo.Manage.OA
{
    public enum ReadyState
    {
        Uninitialized = 0,
        Loading = 1,
        Loaded = 2,
        Interactive = 3,
        Complete = 4,
    }

    public enum SelectionType
    {
        Text = 0,
        Control = 1,
        None = 2,
    }
}
