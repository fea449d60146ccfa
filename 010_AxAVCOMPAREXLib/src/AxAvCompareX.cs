/*
 * Hosts a COM ActiveX control in Windows Forms by deriving from AxHost, and exposes the control's
 * dispatch properties and methods as .NET members that forward to the ocx interface. AxHost calls
 * the AttachInterfaces override to fill ocx with the control's COM object. It calls CreateSink to
 * connect an AxAvCompareXEventMulticaster to the control's _DAvCompareXEvents connection point,
 * and DetachSink later disconnects it through the saved cookie. Every forwarding property and
 * method checks ocx first and throws InvalidActiveXStateException while it is null, so none of
 * them work until the underlying control exists. The six events keep their handlers in private
 * delegate fields, which the internal RaiseOn methods invoke.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace AxAVCOMPAREXLib
{
	/// <summary>
	/// StatusChanged is the default event, so double-clicking the control in the designer wires a
	/// StatusChanged handler. The ClsidAttribute must name the same class id as the string passed
	/// to the base constructor.
	/// </summary>
	[DefaultEvent("StatusChanged")]
	[DesignTimeVisible(true)]
	[AxHost.ClsidAttribute("{cf1daa9d-4300-11d5-b7ec-00e0291bf403}")]
	public class AxAvCompareX : AxHost
	{
		/// <summary>
		/// The base constructor receives the class id as a bare string without braces; AxHost uses
		/// it to create the COM object.
		/// </summary>
		public AxAvCompareX() : base("cf1daa9d-4300-11d5-b7ec-00e0291bf403")
		{
			// Registers AboutBox with AxHost, so the host's About command reaches the control
			// through the same null-checked path as a direct AboutBox call.
			SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
		}

		/// <summary>
		/// DispId values 1 to 19 tie each property to the control's dispatch member. Renumbering
		/// one would point the wrapper at a different member of the control.
		/// </summary>
		[DispId(1)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string File1
		{
			get
			{
				// ocx stays null until AttachInterfaces succeeds, for example before the handle is
				// created or after a failed cast there. That is why every accessor guards against
				// it here.
				if (ocx == null)
				{
					// The exception records the member name and whether it was a get, a set or a
					// method call, so a failing caller can see which access came too early.
					throw new InvalidActiveXStateException("File1", ActiveXInvokeKind.PropertyGet);
				}
				// The string comes back from the control unchanged; the wrapper neither caches nor
				// trims it.
				string file = ocx.File1;
				return file;
			}
			set
			{
				if (ocx == null)
				{
					throw new InvalidActiveXStateException("File1", ActiveXInvokeKind.PropertySet);
				}
				// The value goes to the control as given, null and empty strings included, so any
				// rules about what counts as a valid value belong to the control.
				ocx.File1 = value;
			}
		}

		/// <summary>
		/// Mirrors File1 exactly, but on dispatch id 2.
		/// </summary>
		[DispId(2)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string File2
		{
			get
			{
				if (ocx == null)
				{
					throw new InvalidActiveXStateException("File2", ActiveXInvokeKind.PropertyGet);
				}
				string file = ocx.File2;
				return file;
			}
			set
			{
				if (ocx == null)
				{
					throw new InvalidActiveXStateException("File2", ActiveXInvokeKind.PropertySet);
				}
				ocx.File2 = value;
			}
		}

		/// <summary>
		/// Hidden keeps the designer from writing this property into generated initialization code.
		/// A value chosen at design time is therefore not saved, and code has to set it at run time
		/// after the control is created.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(3)]
		public virtual bool ShowMainToolBar
		{
			get
			{
				if (ocx == null)
				{
					throw new InvalidActiveXStateException("ShowMainToolBar", ActiveXInvokeKind.PropertyGet);
				}
				bool showMainToolBar = ocx.ShowMainToolBar;
				return showMainToolBar;
			}
			set
			{
				if (ocx == null)
				{
					throw new InvalidActiveXStateException("ShowMainToolBar", ActiveXInvokeKind.PropertySet);
				}
				ocx.ShowMainToolBar = value;
			}
		}

		/// <summary>
		/// Same pass-through pattern as ShowMainToolBar, on dispatch id 4.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(4)]
		public virtual bool ShowAuxiToolBar
		{
			get
			{
				if (ocx == null)
				{
					throw new InvalidActiveXStateException("ShowAuxiToolBar", ActiveXInvokeKind.PropertyGet);
				}
				bool showAuxiToolBar = ocx.ShowAuxiToolBar;
				return showAuxiToolBar;
			}
			set
			{
				if (ocx == null)
				{
					throw new InvalidActiveXStateException("ShowAuxiToolBar", ActiveXInvokeKind.PropertySet);
				}
				ocx.ShowAuxiToolBar = value;
			}
		}

		[DispId(5)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool ShowStatusBar
		{
			get
			{
				if (ocx == null)
				{
					throw new InvalidActiveXStateException("ShowStatusBar", ActiveXInvokeKind.PropertyGet);
				}
				bool showStatusBar = ocx.ShowStatusBar;
				return showStatusBar;
			}
			set
			{
				if (ocx == null)
				{
					throw new InvalidActiveXStateException("ShowStatusBar", ActiveXInvokeKind.PropertySet);
				}
				ocx.ShowStatusBar = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(6)]
		public virtual bool ShowScrollBar
		{
			get
			{
				if (ocx == null)
				{
					throw new InvalidActiveXStateException("ShowScrollBar", ActiveXInvokeKind.PropertyGet);
				}
				bool showScrollBar = ocx.ShowScrollBar;
				return showScrollBar;
			}
			set
			{
				if (ocx == null)
				{
					throw new InvalidActiveXStateException("ShowScrollBar", ActiveXInvokeKind.PropertySet);
				}
				ocx.ShowScrollBar = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(7)]
		public virtual bool EnablePopupMenu
		{
			get
			{
				if (ocx == null)
				{
					throw new InvalidActiveXStateException("EnablePopupMenu", ActiveXInvokeKind.PropertyGet);
				}
				bool enablePopupMenu = ocx.EnablePopupMenu;
				return enablePopupMenu;
			}
			set
			{
				if (ocx == null)
				{
					throw new InvalidActiveXStateException("EnablePopupMenu", ActiveXInvokeKind.PropertySet);
				}
				ocx.EnablePopupMenu = value;
			}
		}

		/// <summary>
		/// ComAliasName marks the COM side as an unsigned 32-bit OLE color, while .NET callers see
		/// a System.Drawing.Color.
		/// </summary>
		[DispId(8)]
		[ComAliasName("System.UInt32")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual Color CtlBgColor
		{
			get
			{
				if (ocx == null)
				{
					throw new InvalidActiveXStateException("CtlBgColor", ActiveXInvokeKind.PropertyGet);
				}
				// AxHost converts the OLE color to a Color; for example, 0x000000FF, with red in
				// the low byte, comes back as pure red.
				Color colorFromOleColor = GetColorFromOleColor(ocx.CtlBgColor);
				return colorFromOleColor;
			}
			set
			{
				if (ocx == null)
				{
					throw new InvalidActiveXStateException("CtlBgColor", ActiveXInvokeKind.PropertySet);
				}
				// This is the reverse conversion: Color.Red (R 255, G 0, B 0) becomes OLE
				// 0x000000FF, because the OLE layout puts blue in the high byte and red in the low
				// byte.
				ocx.CtlBgColor = GetOleColorFromColor(value);
			}
		}

		/// <summary>
		/// A raw short passed straight through; the wrapper checks no range, so the control decides
		/// which values it accepts.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(9)]
		public virtual short Rotate
		{
			get
			{
				if (ocx == null)
				{
					throw new InvalidActiveXStateException("Rotate", ActiveXInvokeKind.PropertyGet);
				}
				short rotate = ocx.Rotate;
				return rotate;
			}
			set
			{
				if (ocx == null)
				{
					throw new InvalidActiveXStateException("Rotate", ActiveXInvokeKind.PropertySet);
				}
				ocx.Rotate = value;
			}
		}

		/// <summary>
		/// Like Rotate, Flip is an unchecked short; FlipChanged reports a short of the same type in
		/// nNewFlip.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(10)]
		public virtual short Flip
		{
			get
			{
				if (ocx == null)
				{
					throw new InvalidActiveXStateException("Flip", ActiveXInvokeKind.PropertyGet);
				}
				short flip = ocx.Flip;
				return flip;
			}
			set
			{
				if (ocx == null)
				{
					throw new InvalidActiveXStateException("Flip", ActiveXInvokeKind.PropertySet);
				}
				ocx.Flip = value;
			}
		}

		/// <summary>
		/// The page number is forwarded unchanged; PageChanged carries its own short, nNewPage.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(11)]
		public virtual short Page
		{
			get
			{
				if (ocx == null)
				{
					throw new InvalidActiveXStateException("Page", ActiveXInvokeKind.PropertyGet);
				}
				short page = ocx.Page;
				return page;
			}
			set
			{
				if (ocx == null)
				{
					throw new InvalidActiveXStateException("Page", ActiveXInvokeKind.PropertySet);
				}
				ocx.Page = value;
			}
		}

		/// <summary>
		/// ZoomType is another unchecked short code; the wrapper gives its values no names.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(12)]
		public virtual short ZoomType
		{
			get
			{
				if (ocx == null)
				{
					throw new InvalidActiveXStateException("ZoomType", ActiveXInvokeKind.PropertyGet);
				}
				short zoomType = ocx.ZoomType;
				return zoomType;
			}
			set
			{
				if (ocx == null)
				{
					throw new InvalidActiveXStateException("ZoomType", ActiveXInvokeKind.PropertySet);
				}
				ocx.ZoomType = value;
			}
		}

		/// <summary>
		/// The four Ext properties are independent doubles. Setting one never touches the others,
		/// and nothing here enforces min not greater than max.
		/// </summary>
		[DispId(13)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual double ExtMinX
		{
			get
			{
				if (ocx == null)
				{
					throw new InvalidActiveXStateException("ExtMinX", ActiveXInvokeKind.PropertyGet);
				}
				// The value is read from the control on each call, so two reads can differ if the
				// control changes its extents in between.
				double extMinX = ocx.ExtMinX;
				return extMinX;
			}
			set
			{
				if (ocx == null)
				{
					throw new InvalidActiveXStateException("ExtMinX", ActiveXInvokeKind.PropertySet);
				}
				ocx.ExtMinX = value;
			}
		}

		[DispId(14)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual double ExtMinY
		{
			get
			{
				if (ocx == null)
				{
					throw new InvalidActiveXStateException("ExtMinY", ActiveXInvokeKind.PropertyGet);
				}
				double extMinY = ocx.ExtMinY;
				return extMinY;
			}
			set
			{
				if (ocx == null)
				{
					throw new InvalidActiveXStateException("ExtMinY", ActiveXInvokeKind.PropertySet);
				}
				ocx.ExtMinY = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(15)]
		public virtual double ExtMaxX
		{
			get
			{
				if (ocx == null)
				{
					throw new InvalidActiveXStateException("ExtMaxX", ActiveXInvokeKind.PropertyGet);
				}
				double extMaxX = ocx.ExtMaxX;
				return extMaxX;
			}
			set
			{
				if (ocx == null)
				{
					throw new InvalidActiveXStateException("ExtMaxX", ActiveXInvokeKind.PropertySet);
				}
				ocx.ExtMaxX = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(16)]
		public virtual double ExtMaxY
		{
			get
			{
				if (ocx == null)
				{
					throw new InvalidActiveXStateException("ExtMaxY", ActiveXInvokeKind.PropertyGet);
				}
				double extMaxY = ocx.ExtMaxY;
				return extMaxY;
			}
			set
			{
				if (ocx == null)
				{
					throw new InvalidActiveXStateException("ExtMaxY", ActiveXInvokeKind.PropertySet);
				}
				ocx.ExtMaxY = value;
			}
		}

		/// <summary>
		/// The three View flags are separate booleans that go to the control one at a time; turning
		/// all of them off is not blocked here.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(17)]
		public virtual bool ViewAdditions
		{
			get
			{
				if (ocx == null)
				{
					throw new InvalidActiveXStateException("ViewAdditions", ActiveXInvokeKind.PropertyGet);
				}
				bool viewAdditions = ocx.ViewAdditions;
				return viewAdditions;
			}
			set
			{
				if (ocx == null)
				{
					throw new InvalidActiveXStateException("ViewAdditions", ActiveXInvokeKind.PropertySet);
				}
				ocx.ViewAdditions = value;
			}
		}

		[DispId(18)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool ViewDeletions
		{
			get
			{
				if (ocx == null)
				{
					throw new InvalidActiveXStateException("ViewDeletions", ActiveXInvokeKind.PropertyGet);
				}
				bool viewDeletions = ocx.ViewDeletions;
				return viewDeletions;
			}
			set
			{
				if (ocx == null)
				{
					throw new InvalidActiveXStateException("ViewDeletions", ActiveXInvokeKind.PropertySet);
				}
				ocx.ViewDeletions = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(19)]
		public virtual bool ViewUnchanged
		{
			get
			{
				if (ocx == null)
				{
					throw new InvalidActiveXStateException("ViewUnchanged", ActiveXInvokeKind.PropertyGet);
				}
				bool viewUnchanged = ocx.ViewUnchanged;
				return viewUnchanged;
			}
			set
			{
				if (ocx == null)
				{
					throw new InvalidActiveXStateException("ViewUnchanged", ActiveXInvokeKind.PropertySet);
				}
				ocx.ViewUnchanged = value;
			}
		}

		/// <summary>
		/// Each event uses an explicit add and remove over a private delegate field, so the RaiseOn
		/// methods can reach the field directly.
		/// </summary>
		public event _DAvCompareXEvents_StatusChangedEventHandler StatusChanged
		{
			// Synchronized locks on this instance, so handlers added or removed from several
			// threads at once are not lost.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				// Delegate combination allows duplicates: a handler added twice runs twice per
				// event, and one removal drops only one copy.
				statusChanged += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				statusChanged -= value;
			}
		}

		/// <summary>
		/// HelpString, ExtentsChanged, PageChanged, RotateChanged and FlipChanged follow the same
		/// locked add/remove pattern as StatusChanged.
		/// </summary>
		public event _DAvCompareXEvents_HelpStringEventHandler HelpString
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				helpString += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				helpString -= value;
			}
		}

		public event _DAvCompareXEvents_ExtentsChangedEventHandler ExtentsChanged
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				extentsChanged += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				extentsChanged -= value;
			}
		}

		public event _DAvCompareXEvents_PageChangedEventHandler PageChanged
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				pageChanged += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				pageChanged -= value;
			}
		}

		public event _DAvCompareXEvents_RotateChangedEventHandler RotateChanged
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				rotateChanged += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				rotateChanged -= value;
			}
		}

		public event _DAvCompareXEvents_FlipChangedEventHandler FlipChanged
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				flipChanged += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				flipChanged -= value;
			}
		}

		/// <summary>
		/// The string goes to the control as given, and the control's boolean result comes back to
		/// the caller unchanged.
		/// </summary>
		public virtual bool SetLicenseFilePath(string sLicPath)
		{
			if (ocx == null)
			{
				throw new InvalidActiveXStateException("SetLicenseFilePath", ActiveXInvokeKind.MethodInvoke);
			}
			bool result = ocx.SetLicenseFilePath(sLicPath);
			return result;
		}

		/// <summary>
		/// This is also the target of the delegate registered in the constructor.
		/// </summary>
		public virtual void AboutBox()
		{
			if (ocx == null)
			{
				throw new InvalidActiveXStateException("AboutBox", ActiveXInvokeKind.MethodInvoke);
			}
			ocx.AboutBox();
		}

		/// <summary>
		/// The zoom, page, contrast, tile-mode and dialog methods below all have this same shape: a
		/// null check, then one call on the control with its arguments unchanged.
		/// </summary>
		public virtual void ZoomFit()
		{
			if (ocx == null)
			{
				throw new InvalidActiveXStateException("ZoomFit", ActiveXInvokeKind.MethodInvoke);
			}
			ocx.ZoomFit();
		}

		public virtual void ZoomPrevious()
		{
			if (ocx == null)
			{
				throw new InvalidActiveXStateException("ZoomPrevious", ActiveXInvokeKind.MethodInvoke);
			}
			ocx.ZoomPrevious();
		}

		public virtual void ZoomWidth()
		{
			if (ocx == null)
			{
				throw new InvalidActiveXStateException("ZoomWidth", ActiveXInvokeKind.MethodInvoke);
			}
			ocx.ZoomWidth();
		}

		public virtual void ZoomHeight()
		{
			if (ocx == null)
			{
				throw new InvalidActiveXStateException("ZoomHeight", ActiveXInvokeKind.MethodInvoke);
			}
			ocx.ZoomHeight();
		}

		public virtual void ZoomFullResolution()
		{
			if (ocx == null)
			{
				throw new InvalidActiveXStateException("ZoomFullResolution", ActiveXInvokeKind.MethodInvoke);
			}
			ocx.ZoomFullResolution();
		}

		/// <summary>
		/// The factor is passed to the control unscaled and unchecked, including zero or negative
		/// values.
		/// </summary>
		public virtual void ZoomFactor(double factor)
		{
			if (ocx == null)
			{
				throw new InvalidActiveXStateException("ZoomFactor", ActiveXInvokeKind.MethodInvoke);
			}
			ocx.ZoomFactor(factor);
		}

		/// <summary>
		/// The flag goes to the control as given; the wrapper adds no behaviour of its own.
		/// </summary>
		public virtual void PrintPreview(bool bDirectPreview)
		{
			if (ocx == null)
			{
				throw new InvalidActiveXStateException("PrintPreview", ActiveXInvokeKind.MethodInvoke);
			}
			ocx.PrintPreview(bDirectPreview);
		}

		public virtual void Print(bool bDirectPrint)
		{
			if (ocx == null)
			{
				throw new InvalidActiveXStateException("Print", ActiveXInvokeKind.MethodInvoke);
			}
			ocx.Print(bDirectPrint);
		}

		public virtual void PageNext()
		{
			if (ocx == null)
			{
				throw new InvalidActiveXStateException("PageNext", ActiveXInvokeKind.MethodInvoke);
			}
			ocx.PageNext();
		}

		public virtual void PagePrevious()
		{
			if (ocx == null)
			{
				throw new InvalidActiveXStateException("PagePrevious", ActiveXInvokeKind.MethodInvoke);
			}
			ocx.PagePrevious();
		}

		public virtual void PageSelect()
		{
			if (ocx == null)
			{
				throw new InvalidActiveXStateException("PageSelect", ActiveXInvokeKind.MethodInvoke);
			}
			ocx.PageSelect();
		}

		public virtual void SetContrastLight()
		{
			if (ocx == null)
			{
				throw new InvalidActiveXStateException("SetContrastLight", ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SetContrastLight();
		}

		public virtual void SetContrastDark()
		{
			if (ocx == null)
			{
				throw new InvalidActiveXStateException("SetContrastDark", ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SetContrastDark();
		}

		public virtual void SetContrastNormal()
		{
			if (ocx == null)
			{
				throw new InvalidActiveXStateException("SetContrastNormal", ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SetContrastNormal();
		}

		public virtual void SetContrastDarkest()
		{
			if (ocx == null)
			{
				throw new InvalidActiveXStateException("SetContrastDarkest", ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SetContrastDarkest();
		}

		/// <summary>
		/// The integer comes straight from the control; the wrapper maps it to no named levels.
		/// </summary>
		public virtual int GetContrast()
		{
			if (ocx == null)
			{
				throw new InvalidActiveXStateException("GetContrast", ActiveXInvokeKind.MethodInvoke);
			}
			int contrast = ocx.GetContrast();
			return contrast;
		}

		public virtual void SetAntiAlias()
		{
			if (ocx == null)
			{
				throw new InvalidActiveXStateException("SetAntiAlias", ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SetAntiAlias();
		}

		public virtual void InvertImage()
		{
			if (ocx == null)
			{
				throw new InvalidActiveXStateException("InvertImage", ActiveXInvokeKind.MethodInvoke);
			}
			ocx.InvertImage();
		}

		public virtual void TileModeAutomatic()
		{
			if (ocx == null)
			{
				throw new InvalidActiveXStateException("TileModeAutomatic", ActiveXInvokeKind.MethodInvoke);
			}
			ocx.TileModeAutomatic();
		}

		public virtual void TileModePaparSpace()
		{
			if (ocx == null)
			{
				throw new InvalidActiveXStateException("TileModePaparSpace", ActiveXInvokeKind.MethodInvoke);
			}
			ocx.TileModePaparSpace();
		}

		public virtual void TileModeModelSpace()
		{
			if (ocx == null)
			{
				throw new InvalidActiveXStateException("TileModeModelSpace", ActiveXInvokeKind.MethodInvoke);
			}
			ocx.TileModeModelSpace();
		}

		public virtual void TileModeNoViewPorts()
		{
			if (ocx == null)
			{
				throw new InvalidActiveXStateException("TileModeNoViewPorts", ActiveXInvokeKind.MethodInvoke);
			}
			ocx.TileModeNoViewPorts();
		}

		public virtual void ShowLayersDlg()
		{
			if (ocx == null)
			{
				throw new InvalidActiveXStateException("ShowLayersDlg", ActiveXInvokeKind.MethodInvoke);
			}
			ocx.ShowLayersDlg();
		}

		public virtual void ShowBlocksDlg()
		{
			if (ocx == null)
			{
				throw new InvalidActiveXStateException("ShowBlocksDlg", ActiveXInvokeKind.MethodInvoke);
			}
			ocx.ShowBlocksDlg();
		}

		public virtual void ShowNamedViewsDlg()
		{
			if (ocx == null)
			{
				throw new InvalidActiveXStateException("ShowNamedViewsDlg", ActiveXInvokeKind.MethodInvoke);
			}
			ocx.ShowNamedViewsDlg();
		}

		public virtual void ShowXRefDlg()
		{
			if (ocx == null)
			{
				throw new InvalidActiveXStateException("ShowXRefDlg", ActiveXInvokeKind.MethodInvoke);
			}
			ocx.ShowXRefDlg();
		}

		/// <summary>
		/// This depends on ocx having been set by AttachInterfaces. If ocx is null or the control
		/// has no matching connection point, the catch swallows the failure and the events stay
		/// silent while properties and methods keep working.
		/// </summary>
		protected override void CreateSink()
		{
			try
			{
				// The multicaster is built with this instance, so it has a reference back to the
				// host control.
				eventMulticaster = new AxAvCompareXEventMulticaster(this);
				// The cookie is kept so that DetachSink can break this exact connection later.
				cookie = new ConnectionPointCookie(ocx, eventMulticaster, typeof(AVCOMPAREXLib._DAvCompareXEvents));
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Disconnects the event sink when AxHost tears the control down.
		/// </summary>
		protected override void DetachSink()
		{
			try
			{
				// If CreateSink failed, cookie is null and this throws; the catch absorbs that, so
				// teardown continues.
				cookie.Disconnect();
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// If GetOcx fails, or its object does not implement _DAvCompareX, the exception is
		/// swallowed and ocx stays null. Every forwarding member then throws
		/// InvalidActiveXStateException.
		/// </summary>
		protected override void AttachInterfaces()
		{
			try
			{
				// The cast selects the control's dispatch interface that all forwarding members
				// call through.
				ocx = (AVCOMPAREXLib._DAvCompareX)GetOcx();
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Being internal, these raisers can be called only from this assembly. Each passes its
		/// sender and argument object on to the subscribers of the matching event.
		/// </summary>
		internal void RaiseOnStatusChanged(object sender, _DAvCompareXEvents_StatusChangedEvent e)
		{
			// With no subscribers the field is null and nothing is invoked, so an event with no
			// listeners is simply dropped.
			if (statusChanged != null)
			{
				statusChanged(sender, e);
			}
		}

		internal void RaiseOnHelpString(object sender, _DAvCompareXEvents_HelpStringEvent e)
		{
			if (helpString != null)
			{
				helpString(sender, e);
			}
		}

		internal void RaiseOnExtentsChanged(object sender, _DAvCompareXEvents_ExtentsChangedEvent e)
		{
			if (extentsChanged != null)
			{
				extentsChanged(sender, e);
			}
		}

		internal void RaiseOnPageChanged(object sender, _DAvCompareXEvents_PageChangedEvent e)
		{
			if (pageChanged != null)
			{
				pageChanged(sender, e);
			}
		}

		internal void RaiseOnRotateChanged(object sender, _DAvCompareXEvents_RotateChangedEvent e)
		{
			if (rotateChanged != null)
			{
				rotateChanged(sender, e);
			}
		}

		internal void RaiseOnFlipChanged(object sender, _DAvCompareXEvents_FlipChangedEvent e)
		{
			if (flipChanged != null)
			{
				flipChanged(sender, e);
			}
		}

		/// <summary>
		/// This is the control's COM interface. It is null until AttachInterfaces succeeds, and
		/// every forwarding member checks it.
		/// </summary>
		private AVCOMPAREXLib._DAvCompareX ocx;

		/// <summary>
		/// The field keeps the sink object referenced for as long as it is connected to the
		/// control.
		/// </summary>
		private AxAvCompareXEventMulticaster eventMulticaster;

		/// <summary>
		/// This is the connection handle created in CreateSink and released in DetachSink.
		/// </summary>
		private AxHost.ConnectionPointCookie cookie;

		/// <summary>
		/// These six handler fields store the combined subscribers for each event; add and remove
		/// change them, and the RaiseOn methods read them.
		/// </summary>
		private _DAvCompareXEvents_StatusChangedEventHandler statusChanged;

		private _DAvCompareXEvents_HelpStringEventHandler helpString;

		private _DAvCompareXEvents_ExtentsChangedEventHandler extentsChanged;

		private _DAvCompareXEvents_PageChangedEventHandler pageChanged;

		private _DAvCompareXEvents_RotateChangedEventHandler rotateChanged;

		private _DAvCompareXEvents_FlipChangedEventHandler flipChanged;
	}
}
