/*
 * Declares the dispatch interface that managed code uses to drive a COM viewer control. Each
 * method is a late-bound call that the runtime turns into an IDispatch::Invoke on the live object.
 * The call is keyed by the method's DispId, not by its name or its position in the interface.
 * Strings cross as BSTRs, and bools, ints and doubles cross as their automation counterparts. No
 * method has a managed body, so every argument rule and failure path lives in the COM server, and
 * the DispIds 32768 to 32803 must agree with the server.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace JVueAXLib
{
    /// <summary>
    /// The Guid is the interface ID the runtime asks the COM object for. InterfaceIsIDispatch binds
    /// no vtable slots, so reordering members here changes nothing, but changing the Guid or a
    /// DispId breaks the mapping to the server.
    /// </summary>
    [ComImport]
    [Guid("9CC90DF5-DDAC-4193-83BD-355DD34FAC8F")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IJVueAXControl
    {
        /// <summary>
        /// InternalCall has the runtime supply the call through COM interop. PreserveSig keeps the
        /// signature as declared instead of rewriting it around an HRESULT. Every member below
        /// repeats the same pair of flags.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(32768)]
        void addOverlay([MarshalAs(UnmanagedType.BStr)] [In] string arg0);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(32769)]
        void closeDocument();

        /// <summary>
        /// A managed bool travels as an automation VARIANT_BOOL, so true and false reach the server
        /// as -1 and 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(32770)]
        void convertIt([In] bool arg0);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(32771)]
        void export3DBom([MarshalAs(UnmanagedType.BStr)] [In] string arg0);

        /// <summary>
        /// Dispatch arguments are matched by position, so the three strings and the trailing bool
        /// must stay in this order for the server to read them as intended.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(32772)]
        void exportEdaBom([MarshalAs(UnmanagedType.BStr)] [In] string arg0, [MarshalAs(UnmanagedType.BStr)] [In] string arg1, [MarshalAs(UnmanagedType.BStr)] [In] string arg2, [In] bool arg3);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(32773)]
        void exportMarkup([MarshalAs(UnmanagedType.BStr)] [In] string arg0);

        /// <summary>
        /// The marshaler converts the BSTR the server returns into a managed string, so callers get
        /// an ordinary string rather than a native pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(32774)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getFile();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(32775)]
        int getImageEx([In] int arg0);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(32776)]
        int getPage();

        /// <summary>
        /// Each getter is its own Invoke round trip, so reading both bounds in X and Y takes four
        /// separate calls. Nothing here makes those calls atomic if the control changes in between.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(32777)]
        double getPageSizeMaxX();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(32778)]
        double getPageSizeMaxY();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(32779)]
        double getPageSizeMinX();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(32780)]
        double getPageSizeMinY();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(32781)]
        int getPagesNumber();

        /// <summary>
        /// These four view-extent getters follow the same one-value-per-call pattern as the
        /// page-size getters. setViewExtents sends four doubles in a single call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(32782)]
        double getViewExtentsMaxX();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(32783)]
        double getViewExtentsMaxY();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(32784)]
        double getViewExtentsMinX();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(32785)]
        double getViewExtentsMinY();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(32786)]
        void importMarkup([MarshalAs(UnmanagedType.BStr)] [In] string arg0);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(32787)]
        void initActiveX();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(32788)]
        void invokeAction([MarshalAs(UnmanagedType.BStr)] [In] string arg0);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(32789)]
        void invokeSubAction([MarshalAs(UnmanagedType.BStr)] [In] string arg0, [MarshalAs(UnmanagedType.BStr)] [In] string arg1);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(32790)]
        bool isMarkupModeEnabled();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(32791)]
        void openMarkup([MarshalAs(UnmanagedType.BStr)] [In] string arg0);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(32792)]
        void printIt();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(32793)]
        void removeOverlays();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(32794)]
        void saveActiveMarkup([MarshalAs(UnmanagedType.BStr)] [In] string arg0);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(32795)]
        void saveModifiedMarkups();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(32796)]
        void setCompareFile([MarshalAs(UnmanagedType.BStr)] [In] string arg0);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(32797)]
        void setConvertOptions([MarshalAs(UnmanagedType.BStr)] [In] string arg0, [MarshalAs(UnmanagedType.BStr)] [In] string arg1);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(32798)]
        void setFile([MarshalAs(UnmanagedType.BStr)] [In] string arg0);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(32799)]
        void setPage([In] int arg0);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(32800)]
        void setPrintOptions([MarshalAs(UnmanagedType.BStr)] [In] string arg0, [MarshalAs(UnmanagedType.BStr)] [In] string arg1);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(32801)]
        void setValue([MarshalAs(UnmanagedType.BStr)] [In] string arg0, [MarshalAs(UnmanagedType.BStr)] [In] string arg1);

        /// <summary>
        /// The four doubles are passed by position with no names on the managed side. Swapping two
        /// arguments still compiles but sends the server different values.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(32802)]
        void setViewExtents([In] double arg0, [In] double arg1, [In] double arg2, [In] double arg3);

        /// <summary>
        /// setZoom carries the highest DispId, 32803. A member added later must take the DispId the
        /// server publishes for it, not simply the next number.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(32803)]
        void setZoom([In] double arg0);
    }
}
