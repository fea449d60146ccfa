/*
 * Binds the viewer's COM class for managed use. The class is ComImport with a Guid, so
 * constructing it with new asks COM to create the object registered under that class ID, and
 * FCanCreate with FControl mark it as a creatable control. It implements IJVueAXControl, and each
 * extern method carries the same DispId as its interface counterpart, so a call through either
 * reaches the same dispatch member. ComSourceInterfaces names JVueAXLib.IID_ISource as the event
 * source in a double-null-terminated list. ClassInterface None stops the runtime from generating a
 * class interface of its own.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace JVueAXLib
{
    [ComImport]
    [Guid("18287F19-E0CB-47E3-BB29-C28F8D805313")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    [ComSourceInterfaces("JVueAXLib.IID_ISource\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    public partial class JVueAXControlClass : IJVueAXControl, JVueAXControl, IID_ISource_Event
    {
        /// <summary>
        /// With virtual extern and InternalCall there is no managed body, and the runtime forwards
        /// the call to the underlying COM object. Handling of null strings, bad arguments or a
        /// released object is therefore up to that object and the interop layer.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(32768)]
        public virtual extern void addOverlay([MarshalAs(UnmanagedType.BStr)] [In] string arg0);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(32769)]
        public virtual extern void closeDocument();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(32770)]
        public virtual extern void convertIt([In] bool arg0);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(32771)]
        public virtual extern void export3DBom([MarshalAs(UnmanagedType.BStr)] [In] string arg0);

        /// <summary>
        /// Argument order matters here: the three BSTRs and the bool are passed by position,
        /// exactly as in the matching interface declaration.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(32772)]
        public virtual extern void exportEdaBom([MarshalAs(UnmanagedType.BStr)] [In] string arg0, [MarshalAs(UnmanagedType.BStr)] [In] string arg1, [MarshalAs(UnmanagedType.BStr)] [In] string arg2, [In] bool arg3);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(32773)]
        public virtual extern void exportMarkup([MarshalAs(UnmanagedType.BStr)] [In] string arg0);

        /// <summary>
        /// The return MarshalAs turns the BSTR into a managed string, so the caller never handles a
        /// native string.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(32774)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string getFile();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(32775)]
        public virtual extern int getImageEx([In] int arg0);

        /// <summary>
        /// getPage and getPagesNumber return plain ints from the server with no range check or
        /// conversion on the managed side. A caller must validate a page number itself before
        /// passing it to setPage.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(32776)]
        public virtual extern int getPage();

        /// <summary>
        /// Each page-size and view-extent getter costs a separate cross-boundary call, so reading
        /// all four bounds means four round trips.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(32777)]
        public virtual extern double getPageSizeMaxX();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(32778)]
        public virtual extern double getPageSizeMaxY();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(32779)]
        public virtual extern double getPageSizeMinX();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(32780)]
        public virtual extern double getPageSizeMinY();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(32781)]
        public virtual extern int getPagesNumber();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(32782)]
        public virtual extern double getViewExtentsMaxX();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(32783)]
        public virtual extern double getViewExtentsMaxY();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(32784)]
        public virtual extern double getViewExtentsMinX();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(32785)]
        public virtual extern double getViewExtentsMinY();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(32786)]
        public virtual extern void importMarkup([MarshalAs(UnmanagedType.BStr)] [In] string arg0);

        /// <summary>
        /// Like every member here, this call is resolved by DispId when it runs. A mismatch between
        /// this declaration and the server therefore shows up only at call time, not at compile
        /// time.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(32787)]
        public virtual extern void initActiveX();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(32788)]
        public virtual extern void invokeAction([MarshalAs(UnmanagedType.BStr)] [In] string arg0);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(32789)]
        public virtual extern void invokeSubAction([MarshalAs(UnmanagedType.BStr)] [In] string arg0, [MarshalAs(UnmanagedType.BStr)] [In] string arg1);

        /// <summary>
        /// The server's automation boolean is converted back into a managed bool on return.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(32790)]
        public virtual extern bool isMarkupModeEnabled();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(32791)]
        public virtual extern void openMarkup([MarshalAs(UnmanagedType.BStr)] [In] string arg0);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(32792)]
        public virtual extern void printIt();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(32793)]
        public virtual extern void removeOverlays();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(32794)]
        public virtual extern void saveActiveMarkup([MarshalAs(UnmanagedType.BStr)] [In] string arg0);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(32795)]
        public virtual extern void saveModifiedMarkups();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(32796)]
        public virtual extern void setCompareFile([MarshalAs(UnmanagedType.BStr)] [In] string arg0);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(32797)]
        public virtual extern void setConvertOptions([MarshalAs(UnmanagedType.BStr)] [In] string arg0, [MarshalAs(UnmanagedType.BStr)] [In] string arg1);

        /// <summary>
        /// setFile takes one BSTR and returns nothing. getFile, DispId 32774, is the only member
        /// here that returns a string.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(32798)]
        public virtual extern void setFile([MarshalAs(UnmanagedType.BStr)] [In] string arg0);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(32799)]
        public virtual extern void setPage([In] int arg0);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(32800)]
        public virtual extern void setPrintOptions([MarshalAs(UnmanagedType.BStr)] [In] string arg0, [MarshalAs(UnmanagedType.BStr)] [In] string arg1);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(32801)]
        public virtual extern void setValue([MarshalAs(UnmanagedType.BStr)] [In] string arg0, [MarshalAs(UnmanagedType.BStr)] [In] string arg1);

        /// <summary>
        /// The four doubles are sent in the declared order with no managed check on their values or
        /// on how they relate to each other, so whatever the caller passes reaches the server
        /// unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(32802)]
        public virtual extern void setViewExtents([In] double arg0, [In] double arg1, [In] double arg2, [In] double arg3);

        /// <summary>
        /// The single double is passed straight through, and zero, negative or NaN values are not
        /// filtered on the managed side.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(32803)]
        public virtual extern void setZoom([In] double arg0);
    }
}
