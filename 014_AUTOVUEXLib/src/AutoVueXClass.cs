/*
 * Declares a managed proxy for the COM control class with the GUID below, so creating an instance
 * makes the runtime create that COM class. None of the methods has a managed body, so each call
 * goes through COM to the native object and is matched by its dispatch ID. ClassInterfaceType.None
 * means the class adds no class interface of its own: clients reach its members through the
 * interfaces it implements. Events arrive through the source interface named in
 * ComSourceInterfaces, a list that is null-separated and ends in a double null. Strings cross the
 * boundary as BSTRs, some results come back as IDispatch objects, and coordinates come back
 * through ref doubles. Whatever state the calls share, such as the page, the mode or the overlays,
 * is held by the COM object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace AUTOVUEXLib
{
	[ComSourceInterfaces("AUTOVUEXLib._DAutoVueXEvents\0\0"), ComImport, Guid("B6FCC215-D303-11D1-BC6C-0000C078797F"), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl), ClassInterface(ClassInterfaceType.None)]
	public partial class AutoVueXClass : _DAutoVueX, AutoVueX, _DAutoVueXEvents_Event
	{
		/// <summary>
		/// DispId ties this method to the dispatch ID of a member on the COM object, so changing
		/// the number sends the call to a different native member; this holds for every method
		/// here. InternalCall with no body means the runtime supplies the call, and PreserveSig
		/// keeps the signature exactly as declared.
		/// </summary>
		[DispId(21), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void ZoomFit();

		[DispId(22), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void ZoomPrevious();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(23)]
		public virtual extern void ZoomWidth();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(24)]
		public virtual extern void ZoomHeight();

		/// <summary>
		/// The factor is passed as a raw double with no range check on the managed side, so zero,
		/// negative or very large values reach the native control unchanged.
		/// </summary>
		[DispId(25), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void ZoomByFactor(double factor);

		[DispId(26), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void ZoomFullResolution();

		/// <summary>
		/// Bool arguments and results have no MarshalAs override, so they use the default COM
		/// marshaling for booleans, here and in the later methods.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(27)]
		public virtual extern void PrintIt(bool bPrintDirect);

		[DispId(28), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void PrintPreview(bool bPreviewDirect, bool bWantFrame);

		/// <summary>
		/// The value comes back as a plain 32-bit int, so code that needs it as a handle type must
		/// convert it itself; MrkWnd and PrnWnd return the same kind of value.
		/// </summary>
		[DispId(29), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int GetVcetHandle();

		[DispId(30), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern bool EnterMarkupMode();

		[DispId(31), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern bool ExitMarkupMode();

		/// <summary>
		/// The result is marshaled as IDispatch, so the caller receives a late-bound object. Its
		/// members are reached through dynamic or reflection calls, or through a cast to an
		/// interface the object supports; PrnObj returns the same kind of object.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(32)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object MrkObj();

		[return: MarshalAs(UnmanagedType.IDispatch)]
		[DispId(33), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern object PrnObj();

		/// <summary>
		/// Returns a 16-bit short whose values are defined by the COM object; no enum here names
		/// them.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(34)]
		public virtual extern short GetMode();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(35)]
		public virtual extern void PageNext();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(36)]
		public virtual extern void PagePrevious();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(37)]
		public virtual extern void PageSelect();

		/// <summary>
		/// Both coordinates are passed by reference, so the native method can overwrite the
		/// caller's variables. C# requires ref arguments to be definitely assigned, so the caller
		/// must initialize them before the call. The bool result is returned apart from those two
		/// outputs.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(38)]
		public virtual extern bool GetMousePos(ref double pPosX, ref double pPosY);

		[DispId(39), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int MrkWnd();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(40)]
		public virtual extern int PrnWnd();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(41)]
		public virtual extern bool CanClose();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(42)]
		public virtual extern int GetContrast();

		/// <summary>
		/// Takes and returns an int; no range is enforced here, so an out-of-range contrast value
		/// passes straight through to the native side. SetAntiAlias follows the same pattern.
		/// </summary>
		[DispId(43), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int SetContrast(int contrastValue);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(44)]
		public virtual extern int GetAntiAlias();

		[DispId(45), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int SetAntiAlias(int antialiasValue);

		/// <summary>
		/// Like the other Show...Dlg methods, this takes no arguments and returns an int from the
		/// native call, so any dialog input must already be set on the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(46)]
		public virtual extern int ShowLayersDlg();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(47)]
		public virtual extern int ShowBlocksDlg();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(48)]
		public virtual extern int ShowNamedViewsDlg();

		[DispId(49), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int ShowXREFDlg();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(50)]
		public virtual extern bool EnableMarkup(bool fShow);

		/// <summary>
		/// For each call the marshaler allocates a BSTR from the managed string and frees it after
		/// the native method returns, so the native side does not keep ownership of the argument;
		/// this applies to every BStr parameter here.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(51)]
		public virtual extern bool SetMarkupMode([MarshalAs(UnmanagedType.BStr)] string sMarkup);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(52)]
		public virtual extern void SetPrintOptions([MarshalAs(UnmanagedType.BStr)] string sEntry, [MarshalAs(UnmanagedType.BStr)] string sValue);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(53)]
		public virtual extern bool SetLicenseFilePath([MarshalAs(UnmanagedType.BStr)] string sLicPath);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(54)]
		public virtual extern void ZoomInWorld(double MinX, double MinY, double MaxX, double MaxY);

		[DispId(55), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void EnablePanMode(bool bEnable);

		[DispId(56), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int GetNumCrossProbeEntities();

		/// <summary>
		/// The returned BSTR is copied into a managed string and released by the marshaler, so the
		/// caller owns only the managed copy. The index is passed without any check against
		/// GetNumCrossProbeEntities.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(57)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetCrossProbeEntityType(int nIndex);

		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(58)]
		public virtual extern string GetCrossProbeEntityName(int nIndex);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(59)]
		public virtual extern void ClearCrossProbeEntities();

		[DispId(60), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void AddCrossProbeEntity([MarshalAs(UnmanagedType.BStr)] string sType, [MarshalAs(UnmanagedType.BStr)] string sName);

		[DispId(61), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void ZoomSelected();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(62)]
		public virtual extern void ShowNetConnectivity();

		/// <summary>
		/// Takes a type string and returns an int. GetEcadEntityName and GetEcadEntityNAttr take
		/// the same type string plus an int index, so entities are addressed by that pair.
		/// </summary>
		[DispId(63), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int GetNumEcadEntities([MarshalAs(UnmanagedType.BStr)] string sType);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(64)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetEcadEntityName([MarshalAs(UnmanagedType.BStr)] string sType, int lIndex);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(65)]
		public virtual extern int GetEcadEntityNAttr([MarshalAs(UnmanagedType.BStr)] string sType, int lIndex);

		/// <summary>
		/// One attribute is addressed by three keys: the type string, the entity index lIndex and
		/// the attribute index j. None of them is validated before the COM call.
		/// </summary>
		[DispId(66), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetEcadEntityAttrName([MarshalAs(UnmanagedType.BStr)] string sType, int lIndex, int j);

		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(67)]
		public virtual extern string GetEcadEntityAttrValue([MarshalAs(UnmanagedType.BStr)] string sType, int lIndex, int j);

		/// <summary>
		/// The ...Def methods address a definition by lIndex alone, and the attribute-level ones
		/// add lAttr. Unlike the entity methods above, none of them takes a type string.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(68)]
		public virtual extern int GetNumEcadEntityDefs();

		[DispId(69), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetEcadEntityDefName(int lIndex);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(70)]
		public virtual extern int GetEcadEntityDefFlags(int lIndex);

		[DispId(71), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int GetEcadEntityDefNAttr(int lIndex);

		[DispId(72), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetEcadEntityDefAttrName(int lIndex, int lAttr);

		[DispId(73), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int GetEcadEntityDefAttrFlags(int lIndex, int lAttr);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(74)]
		public virtual extern int GetEcadEntityDefAttrType(int lIndex, int lAttr);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(75)]
		public virtual extern int ShowEntityTypeFilterDlg();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(76)]
		public virtual extern int ShowVerifyDesignDlg();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(77)]
		public virtual extern int ShowEntityBrowserDlg();

		[DispId(78), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int ShowBillOfMaterialDlg();

		[DispId(79), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int ShowEntityPropertiesDlg();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(80)]
		public virtual extern int ShowFileVersionInfoDlg();

		[DispId(81), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void SetPageByTitle([MarshalAs(UnmanagedType.BStr)] string sTitle);

		[DispId(82), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void SetNamedView(int lIndex);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(83)]
		public virtual extern void SetNamedViewByName([MarshalAs(UnmanagedType.BStr)] string sName);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(84)]
		public virtual extern int ShowImportDesignDlg();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(85)]
		public virtual extern void EnableZoomBoxMode(bool bEnable);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(86)]
		public virtual extern void EnableRotateMode(bool bEnable);

		/// <summary>
		/// nType is a 16-bit short, so a caller holding an int must cast it, and values outside the
		/// short range cannot be passed.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(87)]
		public virtual extern int ReCenter(short nType);

		[DispId(88), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int ShowPMIFilteringDlg();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(89)]
		public virtual extern int ShowLightingDlg();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(90)]
		public virtual extern int ShowDefineSectionDlg();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(91)]
		public virtual extern int ShowUserCoordSystemsDlg();

		[DispId(92), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void EnableManipulators(bool bEnable);

		[DispId(93), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int ShowPartAlignmentDlg();

		[DispId(94), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int ShowModelTransformDlg();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(95)]
		public virtual extern void ResetTransformation();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(96)]
		public virtual extern int ShowInterferenceCheckDlg();

		[DispId(97), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int SelectOverlay();

		[DispId(98), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern bool RemoveOverlay(int ID);

		[DispId(99), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void RemoveOverlays();

		/// <summary>
		/// Sends the file name as a BSTR together with position, scale and two bool flags in one
		/// call, and returns an int. The overlay getters, SetOverlayParameters and RemoveOverlay
		/// all take an int ID.
		/// </summary>
		[DispId(100), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int LoadOverlay([MarshalAs(UnmanagedType.BStr)] string sFileName, double x, double y, double scale, bool positionByUser, bool sizeByUser);

		/// <summary>
		/// Returns a string and also writes x, y and scale through ref parameters, so one COM call
		/// yields four results. GetOverlayPosX, GetOverlayPosY and GetOverlayScale each return a
		/// single double for the same ID.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(101)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetOverlayParameters(int ID, ref double x, ref double y, ref double scale);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(102)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetOverlayFileName(int ID);

		[DispId(103), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern double GetOverlayPosX(int ID);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(104)]
		public virtual extern double GetOverlayPosY(int ID);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(105)]
		public virtual extern double GetOverlayScale(int ID);

		/// <summary>
		/// Takes only the file name, unlike LoadOverlay, which also passes position, scale and the
		/// two flags; both return an int.
		/// </summary>
		[DispId(106), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int AddOverlay([MarshalAs(UnmanagedType.BStr)] string sFileName);

		/// <summary>
		/// Takes the same numeric and flag arguments as LoadOverlay, with an int ID in place of the
		/// file name, and returns a bool.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(107)]
		public virtual extern bool SetOverlayParameters(int ID, double x, double y, double scale, bool positionByUser, bool sizeByUser);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(108)]
		public virtual extern bool Export3DBom([MarshalAs(UnmanagedType.BStr)] string sFileName);

		/// <summary>
		/// sFormat and sAttributes are passed as plain strings, so their syntax is checked only by
		/// the native side. bCurPage is the single bool among the three BSTR arguments.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(109)]
		public virtual extern bool ExportEdaBom([MarshalAs(UnmanagedType.BStr)] string sFileName, [MarshalAs(UnmanagedType.BStr)] string sFormat, bool bCurPage, [MarshalAs(UnmanagedType.BStr)] string sAttributes);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(110)]
		public virtual extern bool DumpModelTree([MarshalAs(UnmanagedType.BStr)] string sFileName);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(111)]
		public virtual extern int ShowConvertDialog();

		[DispId(112), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void ConvertIt();

		/// <summary>
		/// sValue2 is marked Optional with a DefaultParameterValue, so C# callers may pass only two
		/// arguments and the compiler supplies the declared default. Late-bound callers see it as
		/// an optional COM parameter.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(113)]
		public virtual extern void SetConvertOptions([MarshalAs(UnmanagedType.BStr)] string sEntry, [MarshalAs(UnmanagedType.BStr)] string sValue1, [MarshalAs(UnmanagedType.BStr), Optional, DefaultParameterValue("")] string sValue2);

		[DispId(114), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int ShowExplodeDialog();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(115)]
		public virtual extern int Show3DSearchDialog();

		/// <summary>
		/// This method and RestoreViewStateFromFile each take one BSTR file name and return a bool,
		/// so the same path string can be passed to both.
		/// </summary>
		[DispId(116), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern bool SaveViewStateToFile([MarshalAs(UnmanagedType.BStr)] string sFileName);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(117)]
		public virtual extern bool RestoreViewStateFromFile([MarshalAs(UnmanagedType.BStr)] string sFileName);

		/// <summary>
		/// Returns an int. GetEcadDesignName, GetEcadDesignPageType and GetEcadDesignPageName each
		/// take an int nPage, and the managed code checks neither its range nor its base.
		/// </summary>
		[DispId(118), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int GetNumPages();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(119)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetEcadDesignName(int nPage);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(120)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetEcadDesignPageType(int nPage);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(121)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetEcadDesignPageName(int nPage);

		/// <summary>
		/// Returns an int. ShowCrossProbeHit takes an int index that is not checked against this
		/// value before the call.
		/// </summary>
		[DispId(122), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int GetNumCrossProbeHits();

		[DispId(123), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void ShowCrossProbeHit(int nIndex);

		/// <summary>
		/// -552 is the standard dispatch ID reserved for a control's About box, so containers that
		/// invoke that ID reach this method.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-552)]
		public virtual extern void AboutBox();
	}
}
