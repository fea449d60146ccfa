/*
 * Declares the managed COM surface of the compare control. The AvCompareX coclass interface joins
 * the dispatch interface with the event interface, and AvCompareXClass carries the property
 * accessors and event methods whose bodies the runtime supplies. A property read or write goes to
 * the COM object by its DispId, with strings crossing as BSTRs. Event subscription takes the other
 * path: add_/remove_ calls on the event interface go through _DAvCompareXEvents_EventProvider. Its
 * six event pairs match the six callbacks that AxAvCompareXEventMulticaster turns into Raise
 * calls. Interface and class declarations must stay in step, name and signature alike.
 */
namespace AVCOMPAREXLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Coclass interface of the viewer control: the dispatch interface plus its events. CoClass
    /// lets "new AvCompareX()" create AvCompareXClass.
    /// </summary>
    [ComImport]
    [Guid("CF1DAA9B-4300-11D5-B7EC-00E0291BF403")]
    [CoClass(typeof(AvCompareXClass))]
    public interface AvCompareX : _DAvCompareX, _DAvCompareXEvents_Event
    {
    }
    
    /// <summary>
    /// Managed view of _DAvCompareXEvents: one add_/remove_ pair per event, served by
    /// _DAvCompareXEvents_EventProvider.
    /// </summary>
    [ComEventInterface(typeof(_DAvCompareXEvents), typeof(_DAvCompareXEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _DAvCompareXEvents_Event
    {
        /// <summary>
        /// Each event has an add_ and a remove_ that take the same delegate type. ComEventInterface
        /// tells the runtime to serve these calls on the COM object through the provider named in
        /// that attribute, so no managed code in this file holds the delegates.
        /// </summary>
        void add_StatusChanged(_DAvCompareXEvents_StatusChangedEventHandler eventSink);
        void remove_StatusChanged(_DAvCompareXEvents_StatusChangedEventHandler eventSink);
        void add_HelpString(_DAvCompareXEvents_HelpStringEventHandler eventSink);
        void remove_HelpString(_DAvCompareXEvents_HelpStringEventHandler eventSink);
        void add_ExtentsChanged(_DAvCompareXEvents_ExtentsChangedEventHandler eventSink);
        void remove_ExtentsChanged(_DAvCompareXEvents_ExtentsChangedEventHandler eventSink);
        void add_PageChanged(_DAvCompareXEvents_PageChangedEventHandler eventSink);
        void remove_PageChanged(_DAvCompareXEvents_PageChangedEventHandler eventSink);
        void add_RotateChanged(_DAvCompareXEvents_RotateChangedEventHandler eventSink);
        void remove_RotateChanged(_DAvCompareXEvents_RotateChangedEventHandler eventSink);
        void add_FlipChanged(_DAvCompareXEvents_FlipChangedEventHandler eventSink);
        void remove_FlipChanged(_DAvCompareXEvents_FlipChangedEventHandler eventSink);
    }
    
    public partial class AvCompareXClass
    {
        /// <summary>
        /// DispIds run from 1 to 19 with no gaps across the nineteen properties. A late-bound call
        /// reaches a property only by this number, so it must match the id the control itself
        /// assigns. File1 and File2 cross as BSTRs in both directions.
        /// </summary>
        [DispId(1)]
        public virtual extern string File1 { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.BStr)] set; }
        
        [DispId(2)]
        public virtual extern string File2 { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.BStr)] set; }
        
        /// <summary>
        /// A bool with no MarshalAs goes to COM as VARIANT_BOOL, so true crosses as -1 and false as
        /// 0.
        /// </summary>
        [DispId(3)]
        public virtual extern bool ShowMainToolBar { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        
        [DispId(4)]
        public virtual extern bool ShowAuxiToolBar { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        
        [DispId(5)]
        public virtual extern bool ShowStatusBar { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        
        [DispId(6)]
        public virtual extern bool ShowScrollBar { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        
        [DispId(7)]
        public virtual extern bool EnablePopupMenu { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        
        /// <summary>
        /// OLE_COLOR packs a color into 32 bits as 0x00BBGGRR, so pure red is 0x000000FF and pure
        /// blue is 0x00FF0000. Declaring it uint keeps a value with the high bit set, such as
        /// 0x80000005, from turning negative.
        /// </summary>
        [DispId(8)]
        [ComAliasName("stdole.OLE_COLOR")]
        public virtual extern uint CtlBgColor { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        
        /// <summary>
        /// Rotate, Flip and Page are 16-bit. They pair with the RotateChanged, FlipChanged and
        /// PageChanged callbacks in AxAvCompareXEventMulticaster, which also carry a short. Any
        /// value from -32768 to 32767 passes through with no managed check.
        /// </summary>
        [DispId(9)]
        public virtual extern short Rotate { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        
        [DispId(10)]
        public virtual extern short Flip { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        
        [DispId(11)]
        public virtual extern short Page { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        
        [DispId(12)]
        public virtual extern short ZoomType { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        
        /// <summary>
        /// The four extents are plain doubles in the same order as the ExtentsChanged callback
        /// arguments: min X, min Y, max X, max Y. Nothing on the managed side keeps a minimum below
        /// its maximum.
        /// </summary>
        [DispId(13)]
        public virtual extern double ExtMinX { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        
        [DispId(14)]
        public virtual extern double ExtMinY { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        
        [DispId(15)]
        public virtual extern double ExtMaxX { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        
        [DispId(16)]
        public virtual extern double ExtMaxY { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        
        [DispId(17)]
        public virtual extern bool ViewAdditions { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        
        [DispId(18)]
        public virtual extern bool ViewDeletions { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        
        [DispId(19)]
        public virtual extern bool ViewUnchanged { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        
        /// <summary>
        /// These twelve methods mirror the interface declarations one for one. Because each is
        /// extern with InternalCall, none has a managed body, and the runtime carries each call to
        /// the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_StatusChanged(_DAvCompareXEvents_StatusChangedEventHandler eventSink);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_StatusChanged(_DAvCompareXEvents_StatusChangedEventHandler eventSink);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_HelpString(_DAvCompareXEvents_HelpStringEventHandler eventSink);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_HelpString(_DAvCompareXEvents_HelpStringEventHandler eventSink);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_ExtentsChanged(_DAvCompareXEvents_ExtentsChangedEventHandler eventSink);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_ExtentsChanged(_DAvCompareXEvents_ExtentsChangedEventHandler eventSink);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_PageChanged(_DAvCompareXEvents_PageChangedEventHandler eventSink);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_PageChanged(_DAvCompareXEvents_PageChangedEventHandler eventSink);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_RotateChanged(_DAvCompareXEvents_RotateChangedEventHandler eventSink);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_RotateChanged(_DAvCompareXEvents_RotateChangedEventHandler eventSink);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_FlipChanged(_DAvCompareXEvents_FlipChangedEventHandler eventSink);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_FlipChanged(_DAvCompareXEvents_FlipChangedEventHandler eventSink);
    }
}
