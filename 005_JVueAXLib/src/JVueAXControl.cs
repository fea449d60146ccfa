/*
 * Declares the managed interfaces through which code reaches the viewer control and subscribes to
 * its IID_ISource events, together with the matching event methods on JVueAXControlClass. A caller
 * holding the coclass interface calls an add_ method with a delegate to start receiving one event,
 * and the matching remove_ method with an equal delegate to stop. The interface versions are
 * served by the event provider named in the ComEventInterface attribute. The class versions have
 * no managed body and are supplied by the runtime. Both lists declare the same thirty events,
 * pairwise and in the same order.
 */
namespace JVueAXLib
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Coclass interface of the viewer control: the dispatch interface plus its events. CoClass
	/// lets "new JVueAXControl()" create JVueAXControlClass.
	/// </summary>
	[ComImport, Guid("9CC90DF5-DDAC-4193-83BD-355DD34FAC8F"), CoClass(typeof(JVueAXControlClass))]
	public interface JVueAXControl : IJVueAXControl, IID_ISource_Event
	{
	}

	/// <summary>
	/// Managed view of IID_ISource: one add_/remove_ pair per event, served by
	/// IID_ISource_EventProvider.
	/// </summary>
	[ComEventInterface(typeof(IID_ISource), typeof(IID_ISource_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface IID_ISource_Event
	{
		/// <summary>
		/// add_ hands an ancestorMoved handler to the event provider and remove_ takes it back.
		/// Every later pair has the same shape, each with its own handler type.
		/// </summary>
		void add_ancestorMoved(IID_ISource_ancestorMovedEventHandler eventSink);
		/// <summary>
		/// To detach, pass a delegate equal to the one given to add_, for example the same stored
		/// instance. A new lambda with the same body is a different delegate and will not match.
		/// </summary>
		void remove_ancestorMoved(IID_ISource_ancestorMovedEventHandler eventSink);
		void add_ancestorResized(IID_ISource_ancestorResizedEventHandler eventSink);
		void remove_ancestorResized(IID_ISource_ancestorResizedEventHandler eventSink);
		void add_caretPositionChanged(IID_ISource_caretPositionChangedEventHandler eventSink);
		void remove_caretPositionChanged(IID_ISource_caretPositionChangedEventHandler eventSink);
		/// <summary>
		/// The six component pairs sit together, alphabetical by their suffix, from Added through
		/// Shown.
		/// </summary>
		void add_componentAdded(IID_ISource_componentAddedEventHandler eventSink);
		void remove_componentAdded(IID_ISource_componentAddedEventHandler eventSink);
		void add_componentHidden(IID_ISource_componentHiddenEventHandler eventSink);
		void remove_componentHidden(IID_ISource_componentHiddenEventHandler eventSink);
		void add_componentMoved(IID_ISource_componentMovedEventHandler eventSink);
		void remove_componentMoved(IID_ISource_componentMovedEventHandler eventSink);
		void add_componentRemoved(IID_ISource_componentRemovedEventHandler eventSink);
		void remove_componentRemoved(IID_ISource_componentRemovedEventHandler eventSink);
		void add_componentResized(IID_ISource_componentResizedEventHandler eventSink);
		void remove_componentResized(IID_ISource_componentResizedEventHandler eventSink);
		void add_componentShown(IID_ISource_componentShownEventHandler eventSink);
		void remove_componentShown(IID_ISource_componentShownEventHandler eventSink);
		/// <summary>
		/// The pairs run in alphabetical order of event name, and JVueAXControlClass below uses the
		/// same order. A pair is therefore found at the same position in both lists.
		/// </summary>
		void add_doneInit(IID_ISource_doneInitEventHandler eventSink);
		void remove_doneInit(IID_ISource_doneInitEventHandler eventSink);
		void add_focusGained(IID_ISource_focusGainedEventHandler eventSink);
		void remove_focusGained(IID_ISource_focusGainedEventHandler eventSink);
		void add_focusLost(IID_ISource_focusLostEventHandler eventSink);
		void remove_focusLost(IID_ISource_focusLostEventHandler eventSink);
		void add_hierarchyChanged(IID_ISource_hierarchyChangedEventHandler eventSink);
		void remove_hierarchyChanged(IID_ISource_hierarchyChangedEventHandler eventSink);
		void add_inputMethodTextChanged(IID_ISource_inputMethodTextChangedEventHandler eventSink);
		void remove_inputMethodTextChanged(IID_ISource_inputMethodTextChangedEventHandler eventSink);
		/// <summary>
		/// The three key events each have their own handler type. One method can serve all three
		/// only if its signature fits each of those delegate types.
		/// </summary>
		void add_keyPressed(IID_ISource_keyPressedEventHandler eventSink);
		void remove_keyPressed(IID_ISource_keyPressedEventHandler eventSink);
		void add_keyReleased(IID_ISource_keyReleasedEventHandler eventSink);
		void remove_keyReleased(IID_ISource_keyReleasedEventHandler eventSink);
		void add_keyTyped(IID_ISource_keyTypedEventHandler eventSink);
		void remove_keyTyped(IID_ISource_keyTypedEventHandler eventSink);
		/// <summary>
		/// Eight mouse events follow, from mouseClicked to mouseWheelMoved. Nothing groups them, so
		/// code that wants all mouse input has to call all eight add_ methods.
		/// </summary>
		void add_mouseClicked(IID_ISource_mouseClickedEventHandler eventSink);
		void remove_mouseClicked(IID_ISource_mouseClickedEventHandler eventSink);
		void add_mouseDragged(IID_ISource_mouseDraggedEventHandler eventSink);
		void remove_mouseDragged(IID_ISource_mouseDraggedEventHandler eventSink);
		void add_mouseEntered(IID_ISource_mouseEnteredEventHandler eventSink);
		void remove_mouseEntered(IID_ISource_mouseEnteredEventHandler eventSink);
		void add_mouseExited(IID_ISource_mouseExitedEventHandler eventSink);
		void remove_mouseExited(IID_ISource_mouseExitedEventHandler eventSink);
		void add_mouseMoved(IID_ISource_mouseMovedEventHandler eventSink);
		void remove_mouseMoved(IID_ISource_mouseMovedEventHandler eventSink);
		void add_mousePressed(IID_ISource_mousePressedEventHandler eventSink);
		void remove_mousePressed(IID_ISource_mousePressedEventHandler eventSink);
		void add_mouseReleased(IID_ISource_mouseReleasedEventHandler eventSink);
		void remove_mouseReleased(IID_ISource_mouseReleasedEventHandler eventSink);
		void add_mouseWheelMoved(IID_ISource_mouseWheelMovedEventHandler eventSink);
		void remove_mouseWheelMoved(IID_ISource_mouseWheelMovedEventHandler eventSink);
		/// <summary>
		/// The four on...Event pairs already end in Event, so their handler types end in
		/// EventEventHandler. Use these names as they stand.
		/// </summary>
		void add_onFileEvent(IID_ISource_onFileEventEventHandler eventSink);
		void remove_onFileEvent(IID_ISource_onFileEventEventHandler eventSink);
		void add_onMarkupEvent(IID_ISource_onMarkupEventEventHandler eventSink);
		void remove_onMarkupEvent(IID_ISource_onMarkupEventEventHandler eventSink);
		void add_onStateEvent(IID_ISource_onStateEventEventHandler eventSink);
		void remove_onStateEvent(IID_ISource_onStateEventEventHandler eventSink);
		void add_onViewEvent(IID_ISource_onViewEventEventHandler eventSink);
		void remove_onViewEvent(IID_ISource_onViewEventEventHandler eventSink);
		/// <summary>
		/// This is the last pair. After it, the interface adds nothing beyond the thirty
		/// subscription pairs.
		/// </summary>
		void add_propertyChange(IID_ISource_propertyChangeEventHandler eventSink);
		/// <summary>
		/// The ComVisible(false) attribute above keeps this whole interface out of what COM sees,
		/// so only managed callers use these methods.
		/// </summary>
		void remove_propertyChange(IID_ISource_propertyChangeEventHandler eventSink);
	}

	public partial class JVueAXControlClass
	{
		/// <summary>
		/// These extern methods have no managed body. MethodImplOptions.InternalCall leaves it to
		/// the runtime to provide each call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void add_ancestorMoved(IID_ISource_ancestorMovedEventHandler eventSink);
		/// <summary>
		/// Each remove_ here directly follows its add_ partner and takes the same handler type.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void remove_ancestorMoved(IID_ISource_ancestorMovedEventHandler eventSink);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void add_ancestorResized(IID_ISource_ancestorResizedEventHandler eventSink);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void remove_ancestorResized(IID_ISource_ancestorResizedEventHandler eventSink);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void add_caretPositionChanged(IID_ISource_caretPositionChangedEventHandler eventSink);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void remove_caretPositionChanged(IID_ISource_caretPositionChangedEventHandler eventSink);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void add_componentAdded(IID_ISource_componentAddedEventHandler eventSink);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void remove_componentAdded(IID_ISource_componentAddedEventHandler eventSink);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void add_componentHidden(IID_ISource_componentHiddenEventHandler eventSink);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void remove_componentHidden(IID_ISource_componentHiddenEventHandler eventSink);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void add_componentMoved(IID_ISource_componentMovedEventHandler eventSink);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void remove_componentMoved(IID_ISource_componentMovedEventHandler eventSink);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void add_componentRemoved(IID_ISource_componentRemovedEventHandler eventSink);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void remove_componentRemoved(IID_ISource_componentRemovedEventHandler eventSink);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void add_componentResized(IID_ISource_componentResizedEventHandler eventSink);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void remove_componentResized(IID_ISource_componentResizedEventHandler eventSink);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void add_componentShown(IID_ISource_componentShownEventHandler eventSink);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void remove_componentShown(IID_ISource_componentShownEventHandler eventSink);
		/// <summary>
		/// doneInit takes the same position here as in the interface above, between the component
		/// and focus pairs.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void add_doneInit(IID_ISource_doneInitEventHandler eventSink);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void remove_doneInit(IID_ISource_doneInitEventHandler eventSink);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void add_focusGained(IID_ISource_focusGainedEventHandler eventSink);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void remove_focusGained(IID_ISource_focusGainedEventHandler eventSink);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void add_focusLost(IID_ISource_focusLostEventHandler eventSink);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void remove_focusLost(IID_ISource_focusLostEventHandler eventSink);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void add_hierarchyChanged(IID_ISource_hierarchyChangedEventHandler eventSink);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void remove_hierarchyChanged(IID_ISource_hierarchyChangedEventHandler eventSink);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void add_inputMethodTextChanged(IID_ISource_inputMethodTextChangedEventHandler eventSink);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void remove_inputMethodTextChanged(IID_ISource_inputMethodTextChangedEventHandler eventSink);
		/// <summary>
		/// The key pairs keep the interface's order: keyPressed, keyReleased, keyTyped.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void add_keyPressed(IID_ISource_keyPressedEventHandler eventSink);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void remove_keyPressed(IID_ISource_keyPressedEventHandler eventSink);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void add_keyReleased(IID_ISource_keyReleasedEventHandler eventSink);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void remove_keyReleased(IID_ISource_keyReleasedEventHandler eventSink);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void add_keyTyped(IID_ISource_keyTypedEventHandler eventSink);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void remove_keyTyped(IID_ISource_keyTypedEventHandler eventSink);
		/// <summary>
		/// The eight mouse pairs match the interface list one for one, ending with mouseWheelMoved.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void add_mouseClicked(IID_ISource_mouseClickedEventHandler eventSink);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void remove_mouseClicked(IID_ISource_mouseClickedEventHandler eventSink);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void add_mouseDragged(IID_ISource_mouseDraggedEventHandler eventSink);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void remove_mouseDragged(IID_ISource_mouseDraggedEventHandler eventSink);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void add_mouseEntered(IID_ISource_mouseEnteredEventHandler eventSink);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void remove_mouseEntered(IID_ISource_mouseEnteredEventHandler eventSink);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void add_mouseExited(IID_ISource_mouseExitedEventHandler eventSink);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void remove_mouseExited(IID_ISource_mouseExitedEventHandler eventSink);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void add_mouseMoved(IID_ISource_mouseMovedEventHandler eventSink);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void remove_mouseMoved(IID_ISource_mouseMovedEventHandler eventSink);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void add_mousePressed(IID_ISource_mousePressedEventHandler eventSink);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void remove_mousePressed(IID_ISource_mousePressedEventHandler eventSink);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void add_mouseReleased(IID_ISource_mouseReleasedEventHandler eventSink);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void remove_mouseReleased(IID_ISource_mouseReleasedEventHandler eventSink);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void add_mouseWheelMoved(IID_ISource_mouseWheelMovedEventHandler eventSink);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void remove_mouseWheelMoved(IID_ISource_mouseWheelMovedEventHandler eventSink);
		/// <summary>
		/// The four on...Event pairs keep their doubled Event suffix in the handler type names,
		/// exactly as in the interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void add_onFileEvent(IID_ISource_onFileEventEventHandler eventSink);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void remove_onFileEvent(IID_ISource_onFileEventEventHandler eventSink);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void add_onMarkupEvent(IID_ISource_onMarkupEventEventHandler eventSink);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void remove_onMarkupEvent(IID_ISource_onMarkupEventEventHandler eventSink);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void add_onStateEvent(IID_ISource_onStateEventEventHandler eventSink);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void remove_onStateEvent(IID_ISource_onStateEventEventHandler eventSink);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void add_onViewEvent(IID_ISource_onViewEventEventHandler eventSink);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void remove_onViewEvent(IID_ISource_onViewEventEventHandler eventSink);
		/// <summary>
		/// This is the final pair of the class. It matches the last pair of IID_ISource_Event, so
		/// both lists close on propertyChange.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void add_propertyChange(IID_ISource_propertyChangeEventHandler eventSink);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void remove_propertyChange(IID_ISource_propertyChangeEventHandler eventSink);
	}
}
