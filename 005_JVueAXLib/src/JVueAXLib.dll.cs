/*
 * Declares a late-bound COM callback contract of thirty one-argument methods, plus one managed
 * delegate type per method with the same single IDispatch parameter. The interface is imported
 * rather than implemented here. The runtime binds it by its GUID and reaches each method through
 * IDispatch by numeric DispId, so those IDs, not the declaration order or the C# names, decide
 * which member a call lands on. The delegates repeat each method's parameter shape so that a
 * handler for any one callback can be held as its own typed delegate. Nothing here connects a
 * delegate to its method beyond the shared name and signature.
 */
namespace JVueAXLib
{
	using System;
	using System.Runtime.InteropServices;
	using System.Runtime.CompilerServices;
	
	/// <summary>
	/// ComImport with this GUID makes the runtime treat the type as the existing COM interface with
	/// that identity, so changing the GUID breaks the match with the COM side. InterfaceIsIDispatch
	/// means no vtable slots are used: every call goes through IDispatch with a DispId, and
	/// FDispatchable marks the type library entry as callable that way.
	/// </summary>
	[Guid("E00CBE78-40CD-434F-BE66-9DFB3C58D461"), ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
	public interface IID_ISource
	{
		/// <summary>
		/// DispIds run consecutively from 0x4000 (16384) to 0x401D (16413), one per method in
		/// alphabetical order. The attribute order varies between members but has no effect.
		/// PreserveSig keeps the void signature as written instead of mapping a returned HRESULT to
		/// an exception, and InternalCall means the runtime supplies the body.
		/// </summary>
		[DispId(0x4000), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void ancestorMoved([MarshalAs(UnmanagedType.IDispatch)] object arg0);

		[DispId(0x4001), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void ancestorResized([MarshalAs(UnmanagedType.IDispatch)] object arg0);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x4002)]
		void caretPositionChanged([MarshalAs(UnmanagedType.IDispatch)] object arg0);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x4003)]
		void componentAdded([MarshalAs(UnmanagedType.IDispatch)] object arg0);

		[DispId(0x4004), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void componentHidden([MarshalAs(UnmanagedType.IDispatch)] object arg0);

		[DispId(0x4005), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void componentMoved([MarshalAs(UnmanagedType.IDispatch)] object arg0);

		[DispId(0x4006), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void componentRemoved([MarshalAs(UnmanagedType.IDispatch)] object arg0);

		[DispId(0x4007), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void componentResized([MarshalAs(UnmanagedType.IDispatch)] object arg0);

		[DispId(0x4008), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void componentShown([MarshalAs(UnmanagedType.IDispatch)] object arg0);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x4009)]
		void doneInit([MarshalAs(UnmanagedType.IDispatch)] object arg0);

		[DispId(0x400A), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void focusGained([MarshalAs(UnmanagedType.IDispatch)] object arg0);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x400B)]
		void focusLost([MarshalAs(UnmanagedType.IDispatch)] object arg0);

		[DispId(0x400C), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void hierarchyChanged([MarshalAs(UnmanagedType.IDispatch)] object arg0);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x400D)]
		void inputMethodTextChanged([MarshalAs(UnmanagedType.IDispatch)] object arg0);

		/// <summary>
		/// As an example, keyPressed is 0x400E, which is 16384 + 14, the fifteenth slot counting
		/// from ancestorMoved at 0x4000. A method inserted in the middle needs its own unused
		/// DispId rather than a shift of the later ones, or calls made by ID would reach the wrong
		/// member.
		/// </summary>
		[DispId(0x400E), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void keyPressed([MarshalAs(UnmanagedType.IDispatch)] object arg0);

		[DispId(0x400F), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void keyReleased([MarshalAs(UnmanagedType.IDispatch)] object arg0);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x4010)]
		void keyTyped([MarshalAs(UnmanagedType.IDispatch)] object arg0);

		[DispId(0x4011), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void mouseClicked([MarshalAs(UnmanagedType.IDispatch)] object arg0);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x4012)]
		void mouseDragged([MarshalAs(UnmanagedType.IDispatch)] object arg0);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x4013)]
		void mouseEntered([MarshalAs(UnmanagedType.IDispatch)] object arg0);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x4014)]
		void mouseExited([MarshalAs(UnmanagedType.IDispatch)] object arg0);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x4015)]
		void mouseMoved([MarshalAs(UnmanagedType.IDispatch)] object arg0);

		[DispId(0x4016), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void mousePressed([MarshalAs(UnmanagedType.IDispatch)] object arg0);

		[DispId(0x4017), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void mouseReleased([MarshalAs(UnmanagedType.IDispatch)] object arg0);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x4018)]
		void mouseWheelMoved([MarshalAs(UnmanagedType.IDispatch)] object arg0);

		/// <summary>
		/// The four on...Event methods, 0x4019 to 0x401C, have the same one-IDispatch shape as the
		/// input and component callbacks, so what each one carries is known only from the object
		/// passed at run time.
		/// </summary>
		[DispId(0x4019), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void onFileEvent([MarshalAs(UnmanagedType.IDispatch)] object arg0);

		[DispId(0x401A), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void onMarkupEvent([MarshalAs(UnmanagedType.IDispatch)] object arg0);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x401B)]
		void onStateEvent([MarshalAs(UnmanagedType.IDispatch)] object arg0);

		[DispId(0x401C), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void onViewEvent([MarshalAs(UnmanagedType.IDispatch)] object arg0);

		/// <summary>
		/// propertyChange has the highest DispId, 0x401D. A member added after it needs an ID
		/// outside 0x4000 to 0x401D so that it does not collide with an existing member.
		/// </summary>
		[DispId(0x401D), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void propertyChange([MarshalAs(UnmanagedType.IDispatch)] object arg0);
	}

	/// <summary>
	/// ComVisible(false) hides each delegate from COM export, so it is used only on the managed
	/// side. Its name joins the interface name, the method name and EventHandler, and its parameter
	/// copies the matching method's, so any method with that signature can be assigned to it.
	/// </summary>
	[ComVisible(false)]
	public delegate void IID_ISource_ancestorMovedEventHandler([MarshalAs(UnmanagedType.IDispatch)] object arg0);
	[ComVisible(false)]
	public delegate void IID_ISource_ancestorResizedEventHandler([MarshalAs(UnmanagedType.IDispatch)] object arg0);
	[ComVisible(false)]
	public delegate void IID_ISource_caretPositionChangedEventHandler([MarshalAs(UnmanagedType.IDispatch)] object arg0);
	[ComVisible(false)]
	public delegate void IID_ISource_componentAddedEventHandler([MarshalAs(UnmanagedType.IDispatch)] object arg0);
	[ComVisible(false)]
	public delegate void IID_ISource_componentHiddenEventHandler([MarshalAs(UnmanagedType.IDispatch)] object arg0);
	[ComVisible(false)]
	public delegate void IID_ISource_componentMovedEventHandler([MarshalAs(UnmanagedType.IDispatch)] object arg0);
	[ComVisible(false)]
	public delegate void IID_ISource_componentRemovedEventHandler([MarshalAs(UnmanagedType.IDispatch)] object arg0);
	[ComVisible(false)]
	public delegate void IID_ISource_componentResizedEventHandler([MarshalAs(UnmanagedType.IDispatch)] object arg0);
	[ComVisible(false)]
	public delegate void IID_ISource_componentShownEventHandler([MarshalAs(UnmanagedType.IDispatch)] object arg0);
	[ComVisible(false)]
	public delegate void IID_ISource_doneInitEventHandler([MarshalAs(UnmanagedType.IDispatch)] object arg0);
	[ComVisible(false)]
	public delegate void IID_ISource_focusGainedEventHandler([MarshalAs(UnmanagedType.IDispatch)] object arg0);
	[ComVisible(false)]
	public delegate void IID_ISource_focusLostEventHandler([MarshalAs(UnmanagedType.IDispatch)] object arg0);
	[ComVisible(false)]
	public delegate void IID_ISource_hierarchyChangedEventHandler([MarshalAs(UnmanagedType.IDispatch)] object arg0);
	[ComVisible(false)]
	public delegate void IID_ISource_inputMethodTextChangedEventHandler([MarshalAs(UnmanagedType.IDispatch)] object arg0);
	[ComVisible(false)]
	public delegate void IID_ISource_keyPressedEventHandler([MarshalAs(UnmanagedType.IDispatch)] object arg0);
	[ComVisible(false)]
	public delegate void IID_ISource_keyReleasedEventHandler([MarshalAs(UnmanagedType.IDispatch)] object arg0);
	[ComVisible(false)]
	public delegate void IID_ISource_keyTypedEventHandler([MarshalAs(UnmanagedType.IDispatch)] object arg0);
	[ComVisible(false)]
	public delegate void IID_ISource_mouseClickedEventHandler([MarshalAs(UnmanagedType.IDispatch)] object arg0);
	[ComVisible(false)]
	public delegate void IID_ISource_mouseDraggedEventHandler([MarshalAs(UnmanagedType.IDispatch)] object arg0);
	[ComVisible(false)]
	public delegate void IID_ISource_mouseEnteredEventHandler([MarshalAs(UnmanagedType.IDispatch)] object arg0);
	[ComVisible(false)]
	public delegate void IID_ISource_mouseExitedEventHandler([MarshalAs(UnmanagedType.IDispatch)] object arg0);
	[ComVisible(false)]
	public delegate void IID_ISource_mouseMovedEventHandler([MarshalAs(UnmanagedType.IDispatch)] object arg0);
	[ComVisible(false)]
	public delegate void IID_ISource_mousePressedEventHandler([MarshalAs(UnmanagedType.IDispatch)] object arg0);
	[ComVisible(false)]
	public delegate void IID_ISource_mouseReleasedEventHandler([MarshalAs(UnmanagedType.IDispatch)] object arg0);
	[ComVisible(false)]
	public delegate void IID_ISource_mouseWheelMovedEventHandler([MarshalAs(UnmanagedType.IDispatch)] object arg0);
	/// <summary>
	/// Delegates for methods whose names already end in Event, such as onFileEvent, come out with
	/// EventEvent from the naming pattern; renaming one changes a public type name.
	/// </summary>
	[ComVisible(false)]
	public delegate void IID_ISource_onFileEventEventHandler([MarshalAs(UnmanagedType.IDispatch)] object arg0);
	[ComVisible(false)]
	public delegate void IID_ISource_onMarkupEventEventHandler([MarshalAs(UnmanagedType.IDispatch)] object arg0);
	[ComVisible(false)]
	public delegate void IID_ISource_onStateEventEventHandler([MarshalAs(UnmanagedType.IDispatch)] object arg0);
	[ComVisible(false)]
	public delegate void IID_ISource_onViewEventEventHandler([MarshalAs(UnmanagedType.IDispatch)] object arg0);
	/// <summary>
	/// The thirty delegates map one-to-one onto the thirty interface methods, so a method added to
	/// the interface has no delegate until one is declared alongside these.
	/// </summary>
	[ComVisible(false)]
	public delegate void IID_ISource_propertyChangeEventHandler([MarshalAs(UnmanagedType.IDispatch)] object arg0);
}
