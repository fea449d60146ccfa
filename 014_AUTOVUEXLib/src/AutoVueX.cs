/*
 * Declares the managed COM surface of a second viewer control. The AutoVueX coclass interface
 * joins the dispatch interface _DAutoVueX with the event interface _DAutoVueXEvents_Event, and
 * AutoVueXClass provides the SRC property and the event methods, all extern so that the runtime
 * supplies their bodies. The event interface lists twenty-two events, each with an add_ and a
 * remove_. They cover view state (mode, status, help text, extents, page, rotation, flip),
 * bookmarks, mouse buttons and movement, new documents, load progress, cross-probing and
 * hyperlinks. The class repeats every interface method with the same name and delegate type, so an
 * event added or changed in one list must be added or changed in the other.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace AUTOVUEXLib
{
    /// <summary>
    /// Coclass interface of the viewer control: the dispatch interface plus its events. CoClass lets
    /// "new AutoVueX()" create AutoVueXClass.
    /// </summary>
    [ComImport]
    [Guid("B6FCC213-D303-11D1-BC6C-0000C078797F")]
    [CoClass(typeof(AutoVueXClass))]
    public interface AutoVueX : _DAutoVueX, _DAutoVueXEvents_Event
    {
    }

    /// <summary>
    /// Managed view of _DAutoVueXEvents: one add_/remove_ pair per event, taking the delegates
    /// that _DAutoVueXEvents_SinkHelper holds.
    /// </summary>
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _DAutoVueXEvents_Event
    {
        /// <summary>
        /// ModeChanged has no counterpart in the AvCompareX event interface. The next six pairs
        /// share names with that interface's events but take the _DAutoVueXEvents_ delegate types,
        /// so a handler delegate made for one control cannot be passed to the other.
        /// </summary>
        void add_ModeChanged(_DAutoVueXEvents_ModeChangedEventHandler eventSink);
        void remove_ModeChanged(_DAutoVueXEvents_ModeChangedEventHandler eventSink);
        void add_StatusChanged(_DAutoVueXEvents_StatusChangedEventHandler eventSink);
        void remove_StatusChanged(_DAutoVueXEvents_StatusChangedEventHandler eventSink);
        void add_HelpString(_DAutoVueXEvents_HelpStringEventHandler eventSink);
        void remove_HelpString(_DAutoVueXEvents_HelpStringEventHandler eventSink);
        void add_ExtentsChanged(_DAutoVueXEvents_ExtentsChangedEventHandler eventSink);
        void remove_ExtentsChanged(_DAutoVueXEvents_ExtentsChangedEventHandler eventSink);
        void add_PageChanged(_DAutoVueXEvents_PageChangedEventHandler eventSink);
        void remove_PageChanged(_DAutoVueXEvents_PageChangedEventHandler eventSink);
        void add_RotateChanged(_DAutoVueXEvents_RotateChangedEventHandler eventSink);
        void remove_RotateChanged(_DAutoVueXEvents_RotateChangedEventHandler eventSink);
        void add_FlipChanged(_DAutoVueXEvents_FlipChangedEventHandler eventSink);
        void remove_FlipChanged(_DAutoVueXEvents_FlipChangedEventHandler eventSink);
        /// <summary>
        /// BookmarkFired opens the events that the AvCompareX event interface does not declare;
        /// from here on, every pair exists only for this control.
        /// </summary>
        void add_BookmarkFired(_DAutoVueXEvents_BookmarkFiredEventHandler eventSink);
        void remove_BookmarkFired(_DAutoVueXEvents_BookmarkFiredEventHandler eventSink);
        /// <summary>
        /// The nine button pairs form a grid: the prefixes LM, RM and MM crossed with ButtonDown,
        /// ButtonUp and ButtonDblClk, always in that order. Each has its own delegate type, so each
        /// needs a handler of that exact type.
        /// </summary>
        void add_OnLMButtonDown(_DAutoVueXEvents_OnLMButtonDownEventHandler eventSink);
        void remove_OnLMButtonDown(_DAutoVueXEvents_OnLMButtonDownEventHandler eventSink);
        void add_OnLMButtonUp(_DAutoVueXEvents_OnLMButtonUpEventHandler eventSink);
        void remove_OnLMButtonUp(_DAutoVueXEvents_OnLMButtonUpEventHandler eventSink);
        void add_OnLMButtonDblClk(_DAutoVueXEvents_OnLMButtonDblClkEventHandler eventSink);
        void remove_OnLMButtonDblClk(_DAutoVueXEvents_OnLMButtonDblClkEventHandler eventSink);
        void add_OnRMButtonDown(_DAutoVueXEvents_OnRMButtonDownEventHandler eventSink);
        void remove_OnRMButtonDown(_DAutoVueXEvents_OnRMButtonDownEventHandler eventSink);
        void add_OnRMButtonUp(_DAutoVueXEvents_OnRMButtonUpEventHandler eventSink);
        void remove_OnRMButtonUp(_DAutoVueXEvents_OnRMButtonUpEventHandler eventSink);
        void add_OnRMButtonDblClk(_DAutoVueXEvents_OnRMButtonDblClkEventHandler eventSink);
        void remove_OnRMButtonDblClk(_DAutoVueXEvents_OnRMButtonDblClkEventHandler eventSink);
        void add_OnMMButtonDown(_DAutoVueXEvents_OnMMButtonDownEventHandler eventSink);
        void remove_OnMMButtonDown(_DAutoVueXEvents_OnMMButtonDownEventHandler eventSink);
        void add_OnMMButtonUp(_DAutoVueXEvents_OnMMButtonUpEventHandler eventSink);
        void remove_OnMMButtonUp(_DAutoVueXEvents_OnMMButtonUpEventHandler eventSink);
        void add_OnMMButtonDblClk(_DAutoVueXEvents_OnMMButtonDblClkEventHandler eventSink);
        void remove_OnMMButtonDblClk(_DAutoVueXEvents_OnMMButtonDblClkEventHandler eventSink);
        /// <summary>
        /// OnMouseMove stands apart from the button grid, with a single pair and its own delegate
        /// type.
        /// </summary>
        void add_OnMouseMove(_DAutoVueXEvents_OnMouseMoveEventHandler eventSink);
        void remove_OnMouseMove(_DAutoVueXEvents_OnMouseMoveEventHandler eventSink);
        /// <summary>
        /// The last four pairs follow the same add_/remove_ pattern. CrossProbeEvent and
        /// BasefileHyperlinkEvent already end in Event, which gives their delegates the doubled
        /// EventEventHandler suffix.
        /// </summary>
        void add_OnNewDocument(_DAutoVueXEvents_OnNewDocumentEventHandler eventSink);
        void remove_OnNewDocument(_DAutoVueXEvents_OnNewDocumentEventHandler eventSink);
        void add_OnFileLoadProgress(_DAutoVueXEvents_OnFileLoadProgressEventHandler eventSink);
        void remove_OnFileLoadProgress(_DAutoVueXEvents_OnFileLoadProgressEventHandler eventSink);
        void add_CrossProbeEvent(_DAutoVueXEvents_CrossProbeEventEventHandler eventSink);
        void remove_CrossProbeEvent(_DAutoVueXEvents_CrossProbeEventEventHandler eventSink);
        void add_BasefileHyperlinkEvent(_DAutoVueXEvents_BasefileHyperlinkEventEventHandler eventSink);
        void remove_BasefileHyperlinkEvent(_DAutoVueXEvents_BasefileHyperlinkEventEventHandler eventSink);
    }

    public partial class AutoVueXClass
    {
        /// <summary>
        /// SRC has DispId 1, the id that a late-bound read or write of it uses. Its value crosses
        /// as a BSTR both ways, with the runtime turning the returned BSTR into a managed string.
        /// </summary>
        [DispId(1)]
        public virtual extern string SRC { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Each add_/remove_ below is extern with InternalCall, so it has no managed body and the
        /// runtime carries the call to the COM object. Names and delegate types match the interface
        /// list entry for entry and in the same order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_ModeChanged(_DAutoVueXEvents_ModeChangedEventHandler eventSink);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_ModeChanged(_DAutoVueXEvents_ModeChangedEventHandler eventSink);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_StatusChanged(_DAutoVueXEvents_StatusChangedEventHandler eventSink);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_StatusChanged(_DAutoVueXEvents_StatusChangedEventHandler eventSink);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_HelpString(_DAutoVueXEvents_HelpStringEventHandler eventSink);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_HelpString(_DAutoVueXEvents_HelpStringEventHandler eventSink);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_ExtentsChanged(_DAutoVueXEvents_ExtentsChangedEventHandler eventSink);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_ExtentsChanged(_DAutoVueXEvents_ExtentsChangedEventHandler eventSink);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_PageChanged(_DAutoVueXEvents_PageChangedEventHandler eventSink);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_PageChanged(_DAutoVueXEvents_PageChangedEventHandler eventSink);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_RotateChanged(_DAutoVueXEvents_RotateChangedEventHandler eventSink);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_RotateChanged(_DAutoVueXEvents_RotateChangedEventHandler eventSink);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_FlipChanged(_DAutoVueXEvents_FlipChangedEventHandler eventSink);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_FlipChanged(_DAutoVueXEvents_FlipChangedEventHandler eventSink);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_BookmarkFired(_DAutoVueXEvents_BookmarkFiredEventHandler eventSink);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_BookmarkFired(_DAutoVueXEvents_BookmarkFiredEventHandler eventSink);
        /// <summary>
        /// The left, right and middle button pairs each come as Down, Up and DblClk, matching the
        /// order of the interface grid.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_OnLMButtonDown(_DAutoVueXEvents_OnLMButtonDownEventHandler eventSink);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnLMButtonDown(_DAutoVueXEvents_OnLMButtonDownEventHandler eventSink);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_OnLMButtonUp(_DAutoVueXEvents_OnLMButtonUpEventHandler eventSink);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnLMButtonUp(_DAutoVueXEvents_OnLMButtonUpEventHandler eventSink);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_OnLMButtonDblClk(_DAutoVueXEvents_OnLMButtonDblClkEventHandler eventSink);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnLMButtonDblClk(_DAutoVueXEvents_OnLMButtonDblClkEventHandler eventSink);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_OnRMButtonDown(_DAutoVueXEvents_OnRMButtonDownEventHandler eventSink);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnRMButtonDown(_DAutoVueXEvents_OnRMButtonDownEventHandler eventSink);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_OnRMButtonUp(_DAutoVueXEvents_OnRMButtonUpEventHandler eventSink);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnRMButtonUp(_DAutoVueXEvents_OnRMButtonUpEventHandler eventSink);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_OnRMButtonDblClk(_DAutoVueXEvents_OnRMButtonDblClkEventHandler eventSink);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnRMButtonDblClk(_DAutoVueXEvents_OnRMButtonDblClkEventHandler eventSink);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_OnMMButtonDown(_DAutoVueXEvents_OnMMButtonDownEventHandler eventSink);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnMMButtonDown(_DAutoVueXEvents_OnMMButtonDownEventHandler eventSink);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_OnMMButtonUp(_DAutoVueXEvents_OnMMButtonUpEventHandler eventSink);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnMMButtonUp(_DAutoVueXEvents_OnMMButtonUpEventHandler eventSink);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_OnMMButtonDblClk(_DAutoVueXEvents_OnMMButtonDblClkEventHandler eventSink);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnMMButtonDblClk(_DAutoVueXEvents_OnMMButtonDblClkEventHandler eventSink);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_OnMouseMove(_DAutoVueXEvents_OnMouseMoveEventHandler eventSink);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnMouseMove(_DAutoVueXEvents_OnMouseMoveEventHandler eventSink);
        /// <summary>
        /// OnNewDocument and OnFileLoadProgress, followed by the two pairs whose names end in
        /// Event, close the list at twenty-two pairs, the same count as the interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_OnNewDocument(_DAutoVueXEvents_OnNewDocumentEventHandler eventSink);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnNewDocument(_DAutoVueXEvents_OnNewDocumentEventHandler eventSink);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_OnFileLoadProgress(_DAutoVueXEvents_OnFileLoadProgressEventHandler eventSink);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnFileLoadProgress(_DAutoVueXEvents_OnFileLoadProgressEventHandler eventSink);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_CrossProbeEvent(_DAutoVueXEvents_CrossProbeEventEventHandler eventSink);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_CrossProbeEvent(_DAutoVueXEvents_CrossProbeEventEventHandler eventSink);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_BasefileHyperlinkEvent(_DAutoVueXEvents_BasefileHyperlinkEventEventHandler eventSink);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_BasefileHyperlinkEvent(_DAutoVueXEvents_BasefileHyperlinkEventEventHandler eventSink);
    }
}
