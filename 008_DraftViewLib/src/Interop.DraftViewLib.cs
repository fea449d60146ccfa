/*
 * Declares a managed wrapper for a COM view control and its dispatch interface. DraftViewClass is
 * a ComImport class: creating it with new asks COM for the object registered under its GUID, and
 * each extern method is forwarded by the runtime to the matching member of that object by DispId.
 * _DDraftView is the IDispatch interface that lists the same members plus the LoadFileName
 * property, so the DispIds in the class and the interface must agree member by member.
 * _DDraftViewEvents_SinkHelper implements _DDraftViewEvents, the interface the class names as its
 * event source.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DraftViewLib
{
    /// <summary>
    /// FHidden keeps this type out of type-library browsing. ClassInterfaceType.None means COM sees
    /// it only through the interfaces it implements. Its constructor is internal, so only code in
    /// this assembly can create one.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _DDraftViewEvents_SinkHelper : _DDraftViewEvents
    {
        /// <summary>
        /// Holds a 32-bit cookie value. It is public and writable, and nothing in this class
        /// changes it after the constructor sets it.
        /// </summary>
        public int m_dwCookie;

        internal _DDraftViewEvents_SinkHelper()
        {
            // Zero is also the default for an int field, so every new helper starts with a cookie
            // of 0.
            this.m_dwCookie = 0;
        }
    }

    [ComSourceInterfaces("DraftViewLib._DDraftViewEvents\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("79C2DC50-1B7C-4DFE-B106-C976F56C521B")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    [ComImport]
    public partial class DraftViewClass : _DDraftView, DraftView, _DDraftViewEvents_Event
    {
        /// <summary>
        /// Like every method of this class, OpenFile is extern with InternalCall and has no managed
        /// body: the runtime sends the call to the COM object, marshalling FileName as a BSTR. The
        /// int result comes back as a 4-byte integer and this class does not check it, so callers
        /// must.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        public virtual extern int OpenFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// SetCommand passes one command string to the control; the format of that string is
        /// decided by the control, not by this wrapper.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        public virtual extern int SetCommand([In, MarshalAs(UnmanagedType.BStr)] string CmdString);
        [DispId(4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        public virtual extern int ShowCappCard(int CardID);
        /// <summary>
        /// sCopy goes by value. pSClipFormat goes by reference, so the caller's short is sent in
        /// and, after the call, the same variable holds whatever the control stored there.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        public virtual extern int CappCopyCardContext(short sCopy, ref short pSClipFormat);
        [DispId(6)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        public virtual extern int CloseFile();
        /// <summary>
        /// The four strings are marshalled as separate BSTRs in the order shown. Swapping two of
        /// them still compiles, so the argument order must be kept by hand.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        [DispId(7)]
        public virtual extern int OpenFileWithRLandID([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In, MarshalAs(UnmanagedType.BStr)] string RLFileName, [In, MarshalAs(UnmanagedType.BStr)] string CurID, [In, MarshalAs(UnmanagedType.BStr)] string CurEdition);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        [DispId(8)]
        public virtual extern int SaveRLFileAs([In, MarshalAs(UnmanagedType.BStr)] string RLFileName);
        /// <summary>
        /// EnableRLOp takes an int flag, while EnableRedLineDB takes a bool, so callers pass a
        /// number here rather than true or false.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(9)]
        [return: MarshalAs(UnmanagedType.I4)]
        public virtual extern int EnableRLOp(int bEnable);
        /// <summary>
        /// IsModified reports through an int, whereas IsCurRLFileModified returns a bool, so the
        /// two results are read differently.
        /// </summary>
        [return: MarshalAs(UnmanagedType.I4)]
        [DispId(10)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int IsModified();
        /// <summary>
        /// SetLanguageID returns void, so the caller gets no result value to check.
        /// </summary>
        [DispId(11)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SetLanguageID(int lPrimaryLanguage, int lSubLanguage);
        [DispId(12)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        public virtual extern int CappCopyCardContextFor2007(short sCopy);
        [DispId(-552)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void AboutBox();
        /// <summary>
        /// From here the DispIds are written in hex: 0x3e9 is 1001, and the last one, 0x3f5, is
        /// 1013. OpenFile2 sends the path and a password as two BSTRs.
        /// </summary>
        [DispId(0x3e9)]
        [return: MarshalAs(UnmanagedType.I4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int OpenFile2([In, MarshalAs(UnmanagedType.BStr)] string i_sFilepath, [In, MarshalAs(UnmanagedType.BStr)] string i_sFilePwd);
        [DispId(0x3eb)]
        [return: MarshalAs(UnmanagedType.I4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int CloseFile2();
        /// <summary>
        /// The colour travels as one int, passed by value.
        /// </summary>
        [return: MarshalAs(UnmanagedType.I4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x3ec)]
        public virtual extern int SetBkColor(int i_iRGB);
        /// <summary>
        /// A bool parameter on a COM member is marshalled by default as VARIANT_BOOL, with true as
        /// -1 and false as 0, not as a 4-byte Win32 BOOL.
        /// </summary>
        [return: MarshalAs(UnmanagedType.I4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x3ed)]
        public virtual extern int EnableRedLineDB(bool i_bEnable);
        /// <summary>
        /// ShowRedLineToolbar, ShowQueryToolbar and ShowViewToolbar have the same shape: one bool
        /// in and an int result out.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        [DispId(0x3ee)]
        public virtual extern int ShowRedLineToolbar(bool i_show);
        [DispId(0x3ef)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        public virtual extern int ShowQueryToolbar(bool i_show);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        [DispId(0x3f0)]
        public virtual extern int ShowViewToolbar(bool i_show);
        /// <summary>
        /// AddCurRLFile and AddOtherRLFile take the same four arguments and differ only in DispId,
        /// 0x3f1 against 0x3f2. A mix-up between them still compiles and reaches the other control
        /// member.
        /// </summary>
        [DispId(0x3f1)]
        [return: MarshalAs(UnmanagedType.I4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int AddCurRLFile([In, MarshalAs(UnmanagedType.BStr)] string i_sUserName, [In, MarshalAs(UnmanagedType.BStr)] string i_sFilepath, [In, MarshalAs(UnmanagedType.BStr)] string i_sFilePwd, bool i_bHide);
        [DispId(0x3f2)]
        [return: MarshalAs(UnmanagedType.I4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int AddOtherRLFile([In, MarshalAs(UnmanagedType.BStr)] string i_sUserName, [In, MarshalAs(UnmanagedType.BStr)] string i_sFilepath, [In, MarshalAs(UnmanagedType.BStr)] string i_sFilePwd, bool i_bHide);
        /// <summary>
        /// The return has no MarshalAs, so this bool uses the default COM bool marshalling.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x3f3)]
        public virtual extern bool IsCurRLFileModified();
        [DispId(0x3f4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        public virtual extern int SaveCurRLFileAs([In, MarshalAs(UnmanagedType.BStr)] string i_sRLFilePath);
        /// <summary>
        /// o_pbsVersion is In and Out by reference. The caller's string goes in as a BSTR, and
        /// after the call the variable holds the string the control wrote back.
        /// </summary>
        [DispId(0x3f5)]
        [return: MarshalAs(UnmanagedType.I4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetCxViewVersion([In, Out, MarshalAs(UnmanagedType.BStr)] ref string o_pbsVersion);
    }

    /// <summary>
    /// With InterfaceIsIDispatch, calls through this interface go through IDispatch and are matched
    /// by DispId, not by position. Reordering members here changes nothing at run time, but
    /// changing a DispId changes which control member runs. ComImport with the Guid ties this
    /// declaration to the interface the control exposes.
    /// </summary>
    [Guid("CE07A646-339C-45C6-8F02-072B0FB80300")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface _DDraftView
    {
        /// <summary>
        /// Both the getter and the setter use DispId 1 and marshal the value as a BSTR: the getter
        /// as its return value and the setter as its incoming value.
        /// </summary>
        [DispId(1)]
        string LoadFileName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// Each method below repeats the DispId of the method with the same name in DraftViewClass;
        /// for example, OpenFile uses 2 in both. If one side changes, the class and the interface
        /// call different control members.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        [DispId(2)]
        int OpenFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.I4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetCommand([In, MarshalAs(UnmanagedType.BStr)] string CmdString);
        [DispId(4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        int ShowCappCard(int CardID);
        /// <summary>
        /// The ref short is read and written by the control, as in the class declaration.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        [DispId(5)]
        int CappCopyCardContext(short sCopy, ref short pSClipFormat);
        [DispId(6)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        int CloseFile();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        [DispId(7)]
        int OpenFileWithRLandID([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In, MarshalAs(UnmanagedType.BStr)] string RLFileName, [In, MarshalAs(UnmanagedType.BStr)] string CurID, [In, MarshalAs(UnmanagedType.BStr)] string CurEdition);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        [DispId(8)]
        int SaveRLFileAs([In, MarshalAs(UnmanagedType.BStr)] string RLFileName);
        /// <summary>
        /// The int flag here matches the class signature. Changing it to bool on one side only
        /// would alter how the value is marshalled.
        /// </summary>
        [DispId(9)]
        [return: MarshalAs(UnmanagedType.I4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int EnableRLOp(int bEnable);
        [DispId(10)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        int IsModified();
        [DispId(11)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetLanguageID(int lPrimaryLanguage, int lSubLanguage);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        [DispId(12)]
        int CappCopyCardContextFor2007(short sCopy);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-552)]
        void AboutBox();
        [return: MarshalAs(UnmanagedType.I4)]
        [DispId(0x3e9)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int OpenFile2([In, MarshalAs(UnmanagedType.BStr)] string i_sFilepath, [In, MarshalAs(UnmanagedType.BStr)] string i_sFilePwd);
        [DispId(0x3eb)]
        [return: MarshalAs(UnmanagedType.I4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int CloseFile2();
        [return: MarshalAs(UnmanagedType.I4)]
        [DispId(0x3ec)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetBkColor(int i_iRGB);
        [DispId(0x3ed)]
        [return: MarshalAs(UnmanagedType.I4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int EnableRedLineDB(bool i_bEnable);
        [DispId(0x3ee)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        int ShowRedLineToolbar(bool i_show);
        [DispId(0x3ef)]
        [return: MarshalAs(UnmanagedType.I4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int ShowQueryToolbar(bool i_show);
        [return: MarshalAs(UnmanagedType.I4)]
        [DispId(0x3f0)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int ShowViewToolbar(bool i_show);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x3f1)]
        [return: MarshalAs(UnmanagedType.I4)]
        int AddCurRLFile([In, MarshalAs(UnmanagedType.BStr)] string i_sUserName, [In, MarshalAs(UnmanagedType.BStr)] string i_sFilepath, [In, MarshalAs(UnmanagedType.BStr)] string i_sFilePwd, bool i_bHide);
        [DispId(0x3f2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        int AddOtherRLFile([In, MarshalAs(UnmanagedType.BStr)] string i_sUserName, [In, MarshalAs(UnmanagedType.BStr)] string i_sFilepath, [In, MarshalAs(UnmanagedType.BStr)] string i_sFilePwd, bool i_bHide);
        /// <summary>
        /// There is no MarshalAs on the return, so the default COM bool marshalling applies, as in
        /// the class.
        /// </summary>
        [DispId(0x3f3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool IsCurRLFileModified();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.I4)]
        [DispId(0x3f4)]
        int SaveCurRLFileAs([In, MarshalAs(UnmanagedType.BStr)] string i_sRLFilePath);
        /// <summary>
        /// The BStr is passed by reference and marked In and Out, so the version string the control
        /// writes replaces the caller's variable.
        /// </summary>
        [DispId(0x3f5)]
        [return: MarshalAs(UnmanagedType.I4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetCxViewVersion([In, Out, MarshalAs(UnmanagedType.BStr)] ref string o_pbsVersion);
    }
}
