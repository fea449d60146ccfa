/*
 * Declares the managed view of a COM dispatch event interface and a matching set of delegate
 * types. A COM component that raises these events calls into an object implementing the interface
 * through IDispatch, and it picks each method by its dispatch id. Each delegate repeats the
 * parameter list of one interface method, so managed handlers can receive the same arguments.
 * Nothing here holds state: the interface and delegates only describe call shapes, and the runtime
 * uses their attributes to marshal arguments.
 */
namespace AUTOVUEXLib{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Because the interface is ComImport with InterfaceIsIDispatch, it is reached only through
    /// late-bound IDispatch calls. The GUID must therefore equal the interface id that the event
    /// source advertises; with any other value, a sink registered under it would not be connected
    /// to that source.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    [Guid("B6FCC214-D303-11D1-BC6C-0000C078797F")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DAutoVueXEvents {
        
        #region Auto generated methods (not recommended to modify)
        
        /// <summary>
        /// Calls are matched by DispId, not by method name or declaration order. Renaming or
        /// reordering members does not change routing, but changing an id sends that event to the
        /// wrong method. PreserveSig keeps the signature as declared, with no HRESULT mapped to an
        /// exception.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void ModeChanged(short nOldMode, short nNewMode) ;

        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void StatusChanged(short nNewStatus) ;

        /// <summary>
        /// The message arrives as a BSTR and is converted to a managed string; In marks it as
        /// flowing only from the caller into the sink.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void HelpString([In] [MarshalAs(UnmanagedType.BStr)] string szMsg) ;

        /// <summary>
        /// The four values are passed in order as minimum X, minimum Y, maximum X and maximum Y, so
        /// a sink must take them in that order.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void ExtentsChanged(double ExtMinX, double ExtMinY, double ExtMaxX, double ExtMaxY) ;

        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void PageChanged(short nNewPage) ;

        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void RotateChanged(short nNewRotate) ;

        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void FlipChanged(short nNewFlip) ;

        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void BookmarkFired([In] [MarshalAs(UnmanagedType.BStr)] string szFileName) ;

        /// <summary>
        /// The nine button events and OnMouseMove share one shape: a position given as two doubles,
        /// x first, then y.
        /// </summary>
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void OnLMButtonDown(double xPos, double yPos) ;

        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void OnLMButtonUp(double xPos, double yPos) ;

        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void OnLMButtonDblClk(double xPos, double yPos) ;

        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void OnRMButtonDown(double xPos, double yPos) ;

        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void OnRMButtonUp(double xPos, double yPos) ;

        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void OnRMButtonDblClk(double xPos, double yPos) ;

        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void OnMMButtonDown(double xPos, double yPos) ;

        [DispId(16)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void OnMMButtonUp(double xPos, double yPos) ;

        [DispId(17)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void OnMMButtonDblClk(double xPos, double yPos) ;

        [DispId(18)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void OnMouseMove(double xPos, double yPos) ;

        [DispId(19)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void OnNewDocument([In] [MarshalAs(UnmanagedType.BStr)] string szFileName) ;

        /// <summary>
        /// Progress comes as a single double and is passed through unchanged; its range is whatever
        /// the caller sends.
        /// </summary>
        [DispId(20)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void OnFileLoadProgress(double percent) ;

        [DispId(21)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void CrossProbeEvent(short nEventType) ;

        /// <summary>
        /// Takes two shorts followed by a BSTR string. The order must match the dispatch call,
        /// because IDispatch passes the arguments by position.
        /// </summary>
        [DispId(22)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void BasefileHyperlinkEvent(short nEventType, short nArg1, [In] [MarshalAs(UnmanagedType.BStr)] string szArg2) ;

        #endregion Auto generated methods (not recommended to modify)
    }
    /// <summary>
    /// ComVisible(false) keeps each delegate type out of what is exposed to COM. The delegates are
    /// for managed code only, and each mirrors one interface method, in the same order.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DAutoVueXEvents_ModeChangedEventHandler(short nOldMode, short nNewMode);
    [ComVisible(false)]
    public delegate void _DAutoVueXEvents_StatusChangedEventHandler(short nNewStatus);
    [ComVisible(false)]
    public delegate void _DAutoVueXEvents_HelpStringEventHandler([In] [MarshalAs(UnmanagedType.BStr)] string szMsg);
    /// <summary>
    /// Takes the same four extent values, in the same order, as ExtentsChanged on the interface.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DAutoVueXEvents_ExtentsChangedEventHandler(double ExtMinX, double ExtMinY, 
                    double ExtMaxX, double ExtMaxY);
    [ComVisible(false)]
    public delegate void _DAutoVueXEvents_PageChangedEventHandler(short nNewPage);
    [ComVisible(false)]
    public delegate void _DAutoVueXEvents_RotateChangedEventHandler(short nNewRotate);
    [ComVisible(false)]
    public delegate void _DAutoVueXEvents_FlipChangedEventHandler(short nNewFlip);
    [ComVisible(false)]
    public delegate void _DAutoVueXEvents_BookmarkFiredEventHandler([In] [MarshalAs(UnmanagedType.BStr)] string szFileName);
    [ComVisible(false)]
    public delegate void _DAutoVueXEvents_OnLMButtonDownEventHandler(double xPos, double yPos);
    [ComVisible(false)]
    public delegate void _DAutoVueXEvents_OnLMButtonUpEventHandler(double xPos, double yPos);
    [ComVisible(false)]
    public delegate void _DAutoVueXEvents_OnLMButtonDblClkEventHandler(double xPos, double yPos);
    [ComVisible(false)]
    public delegate void _DAutoVueXEvents_OnRMButtonDownEventHandler(double xPos, double yPos);
    [ComVisible(false)]
    public delegate void _DAutoVueXEvents_OnRMButtonUpEventHandler(double xPos, double yPos);
    [ComVisible(false)]
    public delegate void _DAutoVueXEvents_OnRMButtonDblClkEventHandler(double xPos, double yPos);
    [ComVisible(false)]
    public delegate void _DAutoVueXEvents_OnMMButtonDownEventHandler(double xPos, double yPos);
    [ComVisible(false)]
    public delegate void _DAutoVueXEvents_OnMMButtonUpEventHandler(double xPos, double yPos);
    [ComVisible(false)]
    public delegate void _DAutoVueXEvents_OnMMButtonDblClkEventHandler(double xPos, double yPos);
    [ComVisible(false)]
    public delegate void _DAutoVueXEvents_OnMouseMoveEventHandler(double xPos, double yPos);
    [ComVisible(false)]
    public delegate void _DAutoVueXEvents_OnNewDocumentEventHandler([In] [MarshalAs(UnmanagedType.BStr)] string szFileName);
    [ComVisible(false)]
    public delegate void _DAutoVueXEvents_OnFileLoadProgressEventHandler(double percent);
    [ComVisible(false)]
    public delegate void _DAutoVueXEvents_CrossProbeEventEventHandler(short nEventType);
    /// <summary>
    /// Carries the same In and BStr attributes as the interface method, so the two signatures stay
    /// identical.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DAutoVueXEvents_BasefileHyperlinkEventEventHandler(short nEventType, 
                    short nArg1, [In] [MarshalAs(UnmanagedType.BStr)] string szArg2);
}
