/*
 * Declares the managed view of a COM control that takes two files through File1 and File2 and
 * displays them, with commands for zoom, paging, printing, contrast, tile mode and dialogs. A
 * second dispatch interface lists the callbacks the control makes, and one delegate per callback
 * lets managed code expose them as .NET events. Every member is reached through IDispatch by its
 * DispId, so the DispIds must match the control's type library, while member order and names do
 * not need to. Page, Rotate, Flip and the four extent values appear both as properties and as
 * event arguments, with the same types.
 */
namespace AVCOMPAREXLib {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport with this Guid means .NET supplies no body for these members. Each call is turned
    /// into IDispatch::Invoke with the member's DispId, so renaming a member is harmless but
    /// changing a DispId sends the call to a different member. FHidden only hides the interface in
    /// type-library browsers.
    /// </summary>
    [ComImport]
    [Guid("CF1DAA9B-4300-11D5-B7EC-00E0291BF403")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface _DAvCompareX {
        /// <summary>
        /// Properties, DispIds 1 to 19, ahead of the methods from 0x14 on.
        /// </summary>
        [DispId(1)]
        string File1 { [return: MarshalAs(UnmanagedType.BStr)] get; [param: MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(2)]
        string File2 { [return: MarshalAs(UnmanagedType.BStr)] get; [param: MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(3)]
        bool ShowMainToolBar { get; set; }
        [DispId(4)]
        bool ShowAuxiToolBar { get; set; }
        [DispId(5)]
        bool ShowStatusBar { get; set; }
        [DispId(6)]
        bool ShowScrollBar { get; set; }
        [DispId(7)]
        bool EnablePopupMenu { get; set; }
        /// <summary>
        /// OLE_COLOR uses the standard 0x00BBGGRR layout, so pure red is 0x000000FF and pure blue
        /// is 0x00FF0000.
        /// </summary>
        [DispId(8)]
        [ComAliasName("stdole.OLE_COLOR")]
        uint CtlBgColor { get; set; }
        /// <summary>
        /// Rotate, Flip, Page and ZoomType travel as 16-bit values, so values outside -32768 to
        /// 32767 cannot be passed. Their code meanings are not defined here.
        /// </summary>
        [DispId(9)]
        short Rotate { get; set; }
        [DispId(10)]
        short Flip { get; set; }
        [DispId(11)]
        short Page { get; set; }
        [DispId(12)]
        short ZoomType { get; set; }
        /// <summary>
        /// ExtMinX, ExtMinY, ExtMaxX and ExtMaxY describe one rectangle by its two corners, in the
        /// same order as the ExtentsChanged arguments.
        /// </summary>
        [DispId(13)]
        double ExtMinX { get; set; }
        [DispId(14)]
        double ExtMinY { get; set; }
        [DispId(15)]
        double ExtMaxX { get; set; }
        [DispId(16)]
        double ExtMaxY { get; set; }
        [DispId(17)]
        bool ViewAdditions { get; set; }
        [DispId(18)]
        bool ViewDeletions { get; set; }
        [DispId(19)]
        bool ViewUnchanged { get; set; }
        /// <summary>
        /// Method DispIds start at 0x14, which is 20, right after the last property id of 19.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x14)]
        void ZoomFit();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x15)]
        void ZoomPrevious();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x16)]
        void ZoomWidth();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x17)]
        void ZoomHeight();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x18)]
        void ZoomFullResolution();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x19)]
        void ZoomFactor(double factor);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x1a)]
        void PrintPreview(bool bDirectPreview);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x1b)]
        void Print(bool bDirectPrint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x1c)]
        void PageNext();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x1d)]
        void PagePrevious();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x1e)]
        void PageSelect();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x1f)]
        void SetContrastLight();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x20)]
        void SetContrastDark();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x21)]
        void SetContrastNormal();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x22)]
        void SetContrastDarkest();
        /// <summary>
        /// GetContrast reports a contrast state as an int. The four SetContrast methods at 0x1f to
        /// 0x22 change that state.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x23)]
        int GetContrast();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x24)]
        void SetAntiAlias();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x25)]
        void InvertImage();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x26)]
        void TileModeAutomatic();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x27)]
        void TileModePaparSpace();
        /// <summary>
        /// Decimal 40 is 0x28, so the ids from 0x14 to 0x2e run without a gap.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(40)]
        void TileModeModelSpace();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x29)]
        void TileModeNoViewPorts();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x2a)]
        void ShowLayersDlg();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x2b)]
        void ShowBlocksDlg();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x2c)]
        void ShowNamedViewsDlg();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x2d)]
        void ShowXRefDlg();
        /// <summary>
        /// This is the only method here that returns a bool. The path crosses as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x2e)]
        bool SetLicenseFilePath([MarshalAs(UnmanagedType.BStr)] string sLicPath);
        /// <summary>
        /// -552 is the standard OLE dispatch id for an About box, so containers can call it without
        /// knowing this interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-552)]
        void AboutBox();
    }
    
    /// <summary>
    /// Here the direction is reversed: the control invokes these methods by DispId, so managed code
    /// implements them instead of calling them. Each argument arrives already converted from its
    /// VARIANT.
    /// </summary>
    [ComImport]
    [Guid("CF1DAA9C-4300-11D5-B7EC-00E0291BF403")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _DAvCompareXEvents {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        void StatusChanged(short nNewStatus);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        void HelpString([MarshalAs(UnmanagedType.BStr)] string szMsg);
        /// <summary>
        /// The four extent arguments arrive in the same order as the ExtMinX to ExtMaxY properties,
        /// DispIds 13 to 16.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        void ExtentsChanged(double ExtMinX, double ExtMinY, double ExtMaxX, double ExtMaxY);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(4)]
        void PageChanged(short nNewPage);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(5)]
        void RotateChanged(short nNewRotate);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(6)]
        void FlipChanged(short nNewFlip);
    }

    /// <summary>
    /// ComVisible(false) keeps these delegates out of any type library exported to COM. Each
    /// delegate repeats one event method's parameter list exactly, so a handler can receive the
    /// callback's arguments unchanged.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DAvCompareXEvents_StatusChangedEventHandler(short nNewStatus);
    
    [ComVisible(false)]
    public delegate void _DAvCompareXEvents_HelpStringEventHandler([MarshalAs(UnmanagedType.BStr)] string szMsg);

    [ComVisible(false)]
    public delegate void _DAvCompareXEvents_ExtentsChangedEventHandler(double ExtMinX, double ExtMinY, double ExtMaxX, double ExtMaxY);

    [ComVisible(false)]
    public delegate void _DAvCompareXEvents_PageChangedEventHandler(short nNewPage);

    [ComVisible(false)]
    public delegate void _DAvCompareXEvents_RotateChangedEventHandler(short nNewRotate);

    [ComVisible(false)]
    public delegate void _DAvCompareXEvents_FlipChangedEventHandler(short nNewFlip);
}
