#pragma warning disable 1591

namespace AUTOVUEXLib
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// The Guid is the interface identifier that the runtime asks the COM object for, so it must
    /// equal the one in the control's type library; a different value makes the cast fail.
    /// ComImport marks the type as defined in COM, not in managed code. InterfaceIsIDispatch makes
    /// every call go through Invoke, so DispIds and not declaration order bind members, and
    /// reordering the declarations is harmless. FHidden and FDispatchable mirror the type library
    /// flags: the type is hidden from browsers and callable through dispatch.
    /// </summary>
    [Guid("B6FCC213-D303-11D1-BC6C-0000C078797F")]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface _DAutoVueX
    {
        /// <summary>
        /// The file shown by the control. DispId 1 is taken as the first of the property ids
        /// (1-20) that precede the methods.
        /// </summary>
        [DispId(1)]
        string SRC
        {
            // InternalCall with MethodCodeType.Runtime means the runtime provides the body; the
            // BSTR the control returns is copied into a managed string.
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            // The managed string is turned into a BSTR for the duration of the call and sent as a
            // property put under the same DispId as the getter.
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// From here each member is a method call. Its DispId must equal the id the control
        /// publishes, because Invoke looks members up only by that number: a wrong id reaches a
        /// different member or fails.
        /// </summary>
        [DispId(21)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig()]
        void ZoomFit();
        [DispId(22)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig()]
        void ZoomPrevious();
        [DispId(23)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig()]
        void ZoomWidth();
        [DispId(24)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig()]
        void ZoomHeight();
        /// <summary>
        /// The factor is sent as a VT_R8 with no range check here, so zero, negative or very large
        /// values reach the control unchanged.
        /// </summary>
        [DispId(25)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig()]
        void ZoomByFactor(double factor);
        [DispId(26)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig()]
        void ZoomFullResolution();
        /// <summary>
        /// A managed bool is sent as a VARIANT_BOOL, so true arrives as -1 and false as 0.
        /// </summary>
        [DispId(27)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig()]
        void PrintIt(bool bPrintDirect);
        /// <summary>
        /// Both flags are positional. The runtime reverses them into Invoke's argument array
        /// itself, so callers pass them in declaration order.
        /// </summary>
        [DispId(28)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig()]
        void PrintPreview(bool bPreviewDirect, bool bWantFrame);
        /// <summary>
        /// The VT_I4 result comes back as a 32-bit int. Its meaning is set by the control, not by
        /// this declaration.
        /// </summary>
        [DispId(29)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig()]
        int GetVcetHandle();
        /// <summary>
        /// The control's VARIANT_BOOL result is mapped back to a managed bool, where any nonzero
        /// value counts as true.
        /// </summary>
        [DispId(30)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig()]
        bool EnterMarkupMode();
        [DispId(31)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig()]
        bool ExitMarkupMode();
        /// <summary>
        /// The dispatch pointer the control returns is wrapped in a runtime callable wrapper. It
        /// can be used only late-bound, through dynamic or reflection, and holds its COM reference
        /// until released or finalized.
        /// </summary>
        [DispId(32)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig()]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object MrkObj();
        /// <summary>
        /// Same wrapping as MrkObj. The returned object exposes no compile-time members here.
        /// </summary>
        [DispId(33)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig()]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object PrnObj();
        /// <summary>
        /// A VT_I2 result returned as short. The control defines what each mode value means.
        /// </summary>
        [DispId(34)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig()]
        short GetMode();
        [DispId(35)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig()]
        void PageNext();
        [DispId(36)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig()]
        void PagePrevious();
        [DispId(37)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig()]
        void PageSelect();
        /// <summary>
        /// Both doubles travel as VT_BYREF|VT_R8, so the control writes the position straight into
        /// the caller's variables. C# requires them to be assigned before the call, and that value
        /// is what the control first sees.
        /// </summary>
        [DispId(38)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig()]
        bool GetMousePos(ref double pPosX, ref double pPosY);
        /// <summary>
        /// A 32-bit int result, returned as the control gives it.
        /// </summary>
        [DispId(39)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig()]
        int MrkWnd();
        [DispId(40)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig()]
        int PrnWnd();
        /// <summary>
        /// A bool result from the control. This declaration attaches no side effect to it.
        /// </summary>
        [DispId(41)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig()]
        bool CanClose();
        [DispId(42)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig()]
        int GetContrast();
        /// <summary>
        /// The contrast value is sent as VT_I4 without bounds checking. The int result is whatever
        /// the control reports.
        /// </summary>
        [DispId(43)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig()]
        int SetContrast(int contrastValue);
        [DispId(44)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig()]
        int GetAntiAlias();
        /// <summary>
        /// Same pattern as SetContrast: an int in, an int result out, with no range enforced on the
        /// managed side.
        /// </summary>
        [DispId(45)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig()]
        int SetAntiAlias(int antialiasValue);
        /// <summary>
        /// The dialog members from here on take no arguments and return the control's int result,
        /// which is passed through unchanged.
        /// </summary>
        [DispId(46)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig()]
        int ShowLayersDlg();
        [DispId(47)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig()]
        int ShowBlocksDlg();
        [DispId(48)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig()]
        int ShowNamedViewsDlg();
        [DispId(49)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig()]
        int ShowXREFDlg();
        /// <summary>
        /// A single VARIANT_BOOL argument, with a bool result from the control.
        /// </summary>
        [DispId(50)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig()]
        bool EnableMarkup(bool fShow);
        /// <summary>
        /// The mode is chosen by a string passed as a BSTR. Recognising the value is left entirely
        /// to the control.
        /// </summary>
        [DispId(51)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig()]
        bool SetMarkupMode([MarshalAs(UnmanagedType.BStr)] string sMarkup);
        /// <summary>
        /// Option name and value both cross as BSTRs. Nothing here checks that the name is known,
        /// and the method returns no status.
        /// </summary>
        [DispId(52)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig()]
        void SetPrintOptions([MarshalAs(UnmanagedType.BStr)] string sEntry, [MarshalAs(UnmanagedType.BStr)] string sValue);
        /// <summary>
        /// The path string is handed over as is. The bool result is the only sign of whether the
        /// control accepted it.
        /// </summary>
        [DispId(53)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig()]
        bool SetLicenseFilePath([MarshalAs(UnmanagedType.BStr)] string sLicPath);
        /// <summary>
        /// The four corners go in MinX, MinY, MaxX, MaxY order as doubles. Swapped or equal bounds
        /// are not caught here.
        /// </summary>
        [DispId(54)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig()]
        void ZoomInWorld(double MinX, double MinY, double MaxX, double MaxY);
        [DispId(55)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig()]
        void EnablePanMode(bool bEnable);
        /// <summary>
        /// An int count from the control. The index arguments of the cross-probe getters below are
        /// plain VT_I4 values, and their valid range is set by the control.
        /// </summary>
        [DispId(56)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig()]
        int GetNumCrossProbeEntities();
        /// <summary>
        /// The index is passed by value and a BSTR is returned as a managed string.
        /// </summary>
        [DispId(57)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig()]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCrossProbeEntityType(int nIndex);
        [DispId(58)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig()]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCrossProbeEntityName(int nIndex);
        [DispId(59)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig()]
        void ClearCrossProbeEntities();
        /// <summary>
        /// Type and name travel as two separate BSTRs. Nothing here guards against duplicate pairs
        /// or empty strings.
        /// </summary>
        [DispId(60)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig()]
        void AddCrossProbeEntity([MarshalAs(UnmanagedType.BStr)] string sType, [MarshalAs(UnmanagedType.BStr)] string sName);
        [DispId(61)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig()]
        void ZoomSelected();
        [DispId(62)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig()]
        void ShowNetConnectivity();
        /// <summary>
        /// The entity kind is chosen by string, and that same string is passed again to the
        /// per-entity getters below.
        /// </summary>
        [DispId(63)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig()]
        int GetNumEcadEntities([MarshalAs(UnmanagedType.BStr)] string sType);
        [DispId(64)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig()]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetEcadEntityName([MarshalAs(UnmanagedType.BStr)] string sType, int lIndex);
        [DispId(65)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig()]
        int GetEcadEntityNAttr([MarshalAs(UnmanagedType.BStr)] string sType, int lIndex);
        /// <summary>
        /// The attribute is addressed by three keys in this order: the type string, the entity
        /// index, then the attribute index j.
        /// </summary>
        [DispId(66)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig()]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetEcadEntityAttrName([MarshalAs(UnmanagedType.BStr)] string sType, int lIndex, int j);
        [DispId(67)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig()]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetEcadEntityAttrValue([MarshalAs(UnmanagedType.BStr)] string sType, int lIndex, int j);
        /// <summary>
        /// The definition getters below take an index, and the attribute-level ones take a second
        /// index.
        /// </summary>
        [DispId(68)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig()]
        int GetNumEcadEntityDefs();
        [DispId(69)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig()]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetEcadEntityDefName(int lIndex);
        [DispId(70)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig()]
        int GetEcadEntityDefFlags(int lIndex);
        [DispId(71)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig()]
        int GetEcadEntityDefNAttr(int lIndex);
        [DispId(72)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig()]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetEcadEntityDefAttrName(int lIndex, int lAttr);
        /// <summary>
        /// Flags come back as a raw int. Decoding the bits is up to the caller and the control.
        /// </summary>
        [DispId(73)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig()]
        int GetEcadEntityDefAttrFlags(int lIndex, int lAttr);
        /// <summary>
        /// The attribute type comes back as a raw int code defined by the control.
        /// </summary>
        [DispId(74)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig()]
        int GetEcadEntityDefAttrType(int lIndex, int lAttr);
        [DispId(75)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig()]
        int ShowEntityTypeFilterDlg();
        [DispId(76)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig()]
        int ShowVerifyDesignDlg();
        [DispId(77)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig()]
        int ShowEntityBrowserDlg();
        [DispId(78)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig()]
        int ShowBillOfMaterialDlg();
        [DispId(79)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig()]
        int ShowEntityPropertiesDlg();
        [DispId(80)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig()]
        int ShowFileVersionInfoDlg();
        /// <summary>
        /// Pages can be chosen by title string here, or stepped with PageNext and PagePrevious. No
        /// result reports whether the title matched.
        /// </summary>
        [DispId(81)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig()]
        void SetPageByTitle([MarshalAs(UnmanagedType.BStr)] string sTitle);
        /// <summary>
        /// Named views can be chosen either by int index here or by name in SetNamedViewByName.
        /// </summary>
        [DispId(82)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig()]
        void SetNamedView(int lIndex);
        [DispId(83)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig()]
        void SetNamedViewByName([MarshalAs(UnmanagedType.BStr)] string sName);
        [DispId(84)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig()]
        int ShowImportDesignDlg();
        [DispId(85)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig()]
        void EnableZoomBoxMode(bool bEnable);
        [DispId(86)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig()]
        void EnableRotateMode(bool bEnable);
        /// <summary>
        /// nType is sent as VT_I2, so values outside the short range need an explicit cast before
        /// the call.
        /// </summary>
        [DispId(87)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig()]
        int ReCenter(short nType);
        [DispId(88)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig()]
        int ShowPMIFilteringDlg();
        [DispId(89)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig()]
        int ShowLightingDlg();
        [DispId(90)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig()]
        int ShowDefineSectionDlg();
        [DispId(91)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig()]
        int ShowUserCoordSystemsDlg();
        [DispId(92)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig()]
        void EnableManipulators(bool bEnable);
        [DispId(93)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig()]
        int ShowPartAlignmentDlg();
        [DispId(94)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig()]
        int ShowModelTransformDlg();
        [DispId(95)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig()]
        void ResetTransformation();
        [DispId(96)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig()]
        int ShowInterferenceCheckDlg();
        [DispId(97)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig()]
        int SelectOverlay();
        /// <summary>
        /// Overlays are named by the int ID that LoadOverlay and AddOverlay return. The bool result
        /// reports the control's answer for that ID.
        /// </summary>
        [DispId(98)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig()]
        bool RemoveOverlay(int ID);
        [DispId(99)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig()]
        void RemoveOverlays();
        /// <summary>
        /// Six positional arguments: the file name as a BSTR, position and scale as doubles, then
        /// two VARIANT_BOOL flags. The int result is the ID used by the overlay getters and
        /// setters.
        /// </summary>
        [DispId(100)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig()]
        int LoadOverlay([MarshalAs(UnmanagedType.BStr)] string sFileName, double x, double y, double scale, bool positionByUser, bool sizeByUser);
        /// <summary>
        /// x, y and scale are VT_BYREF doubles that the control fills, and the string result comes
        /// back as a separate value. The variables must be assigned before the call.
        /// </summary>
        [DispId(101)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig()]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOverlayParameters(int ID, ref double x, ref double y, ref double scale);
        [DispId(102)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig()]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOverlayFileName(int ID);
        /// <summary>
        /// A single coordinate read by ID. GetOverlayParameters returns the same data in one call.
        /// </summary>
        [DispId(103)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig()]
        double GetOverlayPosX(int ID);
        [DispId(104)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig()]
        double GetOverlayPosY(int ID);
        [DispId(105)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig()]
        double GetOverlayScale(int ID);
        [DispId(106)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig()]
        int AddOverlay([MarshalAs(UnmanagedType.BStr)] string sFileName);
        /// <summary>
        /// Takes the same position, scale and flag arguments as LoadOverlay, but for an existing
        /// ID, and returns a bool.
        /// </summary>
        [DispId(107)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig()]
        bool SetOverlayParameters(int ID, double x, double y, double scale, bool positionByUser, bool sizeByUser);
        [DispId(108)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig()]
        bool Export3DBom([MarshalAs(UnmanagedType.BStr)] string sFileName);
        /// <summary>
        /// Four positional arguments: file name, format string, a current-page flag and an
        /// attribute string. The call is one Invoke, and only the bool result reports the outcome.
        /// </summary>
        [DispId(109)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig()]
        bool ExportEdaBom([MarshalAs(UnmanagedType.BStr)] string sFileName, [MarshalAs(UnmanagedType.BStr)] string sFormat, bool bCurPage, [MarshalAs(UnmanagedType.BStr)] string sAttributes);
        [DispId(110)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig()]
        bool DumpModelTree([MarshalAs(UnmanagedType.BStr)] string sFileName);
        [DispId(111)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig()]
        int ShowConvertDialog();
        [DispId(112)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig()]
        void ConvertIt();
        /// <summary>
        /// sValue2 is a C# optional parameter. When it is omitted, the compiler passes an empty
        /// string at the call site, so the control always receives three arguments.
        /// </summary>
        [DispId(113)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig()]
        void SetConvertOptions([MarshalAs(UnmanagedType.BStr)] string sEntry, [MarshalAs(UnmanagedType.BStr)] string sValue1, [MarshalAs(UnmanagedType.BStr)] string sValue2 = "");
        [DispId(114)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig()]
        int ShowExplodeDialog();
        [DispId(115)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig()]
        int Show3DSearchDialog();
        /// <summary>
        /// The file name is passed as is. Success or failure comes back only as the bool result.
        /// </summary>
        [DispId(116)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig()]
        bool SaveViewStateToFile([MarshalAs(UnmanagedType.BStr)] string sFileName);
        /// <summary>
        /// The partner of SaveViewStateToFile. It takes a file name and returns a bool from the
        /// control.
        /// </summary>
        [DispId(117)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig()]
        bool RestoreViewStateFromFile([MarshalAs(UnmanagedType.BStr)] string sFileName);
        /// <summary>
        /// An int page count. The nPage arguments of the design getters below are VT_I4 values
        /// whose range the control decides.
        /// </summary>
        [DispId(118)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig()]
        int GetNumPages();
        [DispId(119)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig()]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetEcadDesignName(int nPage);
        [DispId(120)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig()]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetEcadDesignPageType(int nPage);
        [DispId(121)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig()]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetEcadDesignPageName(int nPage);
        /// <summary>
        /// The hit count comes from the control, and ShowCrossProbeHit takes an index into those
        /// hits.
        /// </summary>
        [DispId(122)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig()]
        int GetNumCrossProbeHits();
        [DispId(123)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig()]
        void ShowCrossProbeHit(int nIndex);
        /// <summary>
        /// -552 is the standard dispatch id reserved for a control's about box, so this member
        /// binds by that fixed id and not by a library-specific number.
        /// </summary>
        [DispId(-552)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig()]
        void AboutBox();
    }
}
#pragma warning restore 1591
