/*
 * Turns calls on the JVueAXLib.IID_ISource interface into events raised through AxJVueAXControl. A
 * multicaster object is built with the control it serves. Each interface method wraps its single
 * object argument in the event class of the same name. It then passes that object, with the
 * control as sender, to the control's RaiseOn method for that event. The delegates give handlers a
 * (sender, event object) signature that matches these classes. The multicaster keeps no state
 * besides its parent reference, so interface calls can come in any order and each is handled on
 * its own.
 */
using System.Runtime.InteropServices;
namespace AxJVueAXLib
{
    /// <summary>
    /// Every delegate here takes one of the event classes below as its second parameter instead of
    /// an EventArgs type, so a handler reads the raw value through that object's arg0 field.
    /// </summary>
    public delegate void IID_ISource_ancestorMovedEventHandler(object sender, IID_ISource_ancestorMovedEvent e);
    public delegate void IID_ISource_ancestorResizedEventHandler(object sender, IID_ISource_ancestorResizedEvent e);
    public delegate void IID_ISource_caretPositionChangedEventHandler(object sender, IID_ISource_caretPositionChangedEvent e);
    public delegate void IID_ISource_componentAddedEventHandler(object sender, IID_ISource_componentAddedEvent e);
    public delegate void IID_ISource_componentHiddenEventHandler(object sender, IID_ISource_componentHiddenEvent e);
    public delegate void IID_ISource_componentMovedEventHandler(object sender, IID_ISource_componentMovedEvent e);
    public delegate void IID_ISource_componentRemovedEventHandler(object sender, IID_ISource_componentRemovedEvent e);
    public delegate void IID_ISource_componentResizedEventHandler(object sender, IID_ISource_componentResizedEvent e);
    public delegate void IID_ISource_componentShownEventHandler(object sender, IID_ISource_componentShownEvent e);
    /// <summary>
    /// The doneInit handler uses the same shape as the UI events around it, so one handler style
    /// covers every event this file declares.
    /// </summary>
    public delegate void IID_ISource_doneInitEventHandler(object sender, IID_ISource_doneInitEvent e);
    public delegate void IID_ISource_focusGainedEventHandler(object sender, IID_ISource_focusGainedEvent e);
    public delegate void IID_ISource_focusLostEventHandler(object sender, IID_ISource_focusLostEvent e);
    public delegate void IID_ISource_hierarchyChangedEventHandler(object sender, IID_ISource_hierarchyChangedEvent e);
    public delegate void IID_ISource_inputMethodTextChangedEventHandler(object sender, IID_ISource_inputMethodTextChangedEvent e);
    public delegate void IID_ISource_keyPressedEventHandler(object sender, IID_ISource_keyPressedEvent e);
    public delegate void IID_ISource_keyReleasedEventHandler(object sender, IID_ISource_keyReleasedEvent e);
    public delegate void IID_ISource_keyTypedEventHandler(object sender, IID_ISource_keyTypedEvent e);
    public delegate void IID_ISource_mouseClickedEventHandler(object sender, IID_ISource_mouseClickedEvent e);
    public delegate void IID_ISource_mouseDraggedEventHandler(object sender, IID_ISource_mouseDraggedEvent e);
    public delegate void IID_ISource_mouseEnteredEventHandler(object sender, IID_ISource_mouseEnteredEvent e);
    public delegate void IID_ISource_mouseExitedEventHandler(object sender, IID_ISource_mouseExitedEvent e);
    public delegate void IID_ISource_mouseMovedEventHandler(object sender, IID_ISource_mouseMovedEvent e);
    public delegate void IID_ISource_mousePressedEventHandler(object sender, IID_ISource_mousePressedEvent e);
    public delegate void IID_ISource_mouseReleasedEventHandler(object sender, IID_ISource_mouseReleasedEvent e);
    public delegate void IID_ISource_mouseWheelMovedEventHandler(object sender, IID_ISource_mouseWheelMovedEvent e);
    /// <summary>
    /// Names ending in EventEventHandler come from interface methods whose own names already end in
    /// Event, for example onFileEvent plus the Event and EventHandler suffixes.
    /// </summary>
    public delegate void IID_ISource_onFileEventEventHandler(object sender, IID_ISource_onFileEventEvent e);
    public delegate void IID_ISource_onMarkupEventEventHandler(object sender, IID_ISource_onMarkupEventEvent e);
    public delegate void IID_ISource_onStateEventEventHandler(object sender, IID_ISource_onStateEventEvent e);
    public delegate void IID_ISource_onViewEventEventHandler(object sender, IID_ISource_onViewEventEvent e);
    public delegate void IID_ISource_propertyChangeEventHandler(object sender, IID_ISource_propertyChangeEvent e);
}
namespace AxJVueAXLib
{
    /// <summary>
    /// ClassInterfaceType.None stops COM from generating a class interface for this type, so COM
    /// clients reach the object only through the interfaces it implements, here IID_ISource.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxJVueAXControlEventMulticaster : JVueAXLib.IID_ISource
    {
        /// <summary>
        /// Set once by the constructor and read by every method below, both as the object whose
        /// RaiseOn method is called and as the sender. A null here makes each interface method
        /// throw NullReferenceException when it is called.
        /// </summary>
        private AxJVueAXControl parent;

        /// <summary>
        /// Nothing is validated here, so a null parent is only noticed when the first interface
        /// method runs.
        /// </summary>
        public AxJVueAXControlEventMulticaster(AxJVueAXControl parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Every method below has this shape: build a new event object around arg0, then pass it to
        /// the parent's RaiseOn method named after the event. arg0 is neither read nor checked, so
        /// a null argument reaches the event object as a null arg0.
        /// </summary>
        public virtual void ancestorMoved(object arg0)
        {
            var __EventArgs = new IID_ISource_ancestorMovedEvent(arg0);
            parent.RaiseOnancestorMoved(parent, __EventArgs);
        }
        /// <summary>
        /// The methods are virtual, so a subclass can override one event, such as keyTyped, run its
        /// own logic, and then call the base method to keep the event flowing to the control.
        /// </summary>
        public virtual void ancestorResized(object arg0)
        {
            var __EventArgs = new IID_ISource_ancestorResizedEvent(arg0);
            parent.RaiseOnancestorResized(parent, __EventArgs);
        }
        /// <summary>
        /// A new event object is made on every call, so two calls with the same argument still
        /// yield two distinct objects.
        /// </summary>
        public virtual void caretPositionChanged(object arg0)
        {
            var __EventArgs = new IID_ISource_caretPositionChangedEvent(arg0);
            parent.RaiseOncaretPositionChanged(parent, __EventArgs);
        }
        public virtual void componentAdded(object arg0)
        {
            var __EventArgs = new IID_ISource_componentAddedEvent(arg0);
            parent.RaiseOncomponentAdded(parent, __EventArgs);
        }
        public virtual void componentHidden(object arg0)
        {
            var __EventArgs = new IID_ISource_componentHiddenEvent(arg0);
            parent.RaiseOncomponentHidden(parent, __EventArgs);
        }
        public virtual void componentMoved(object arg0)
        {
            var __EventArgs = new IID_ISource_componentMovedEvent(arg0);
            parent.RaiseOncomponentMoved(parent, __EventArgs);
        }
        public virtual void componentRemoved(object arg0)
        {
            var __EventArgs = new IID_ISource_componentRemovedEvent(arg0);
            parent.RaiseOncomponentRemoved(parent, __EventArgs);
        }
        public virtual void componentResized(object arg0)
        {
            var __EventArgs = new IID_ISource_componentResizedEvent(arg0);
            parent.RaiseOncomponentResized(parent, __EventArgs);
        }
        public virtual void componentShown(object arg0)
        {
            var __EventArgs = new IID_ISource_componentShownEvent(arg0);
            parent.RaiseOncomponentShown(parent, __EventArgs);
        }
        /// <summary>
        /// doneInit is forwarded like the input events. Nothing here waits for it or stores it, so
        /// code that depends on initialization must listen for it through the control.
        /// </summary>
        public virtual void doneInit(object arg0)
        {
            var __EventArgs = new IID_ISource_doneInitEvent(arg0);
            parent.RaiseOndoneInit(parent, __EventArgs);
        }
        public virtual void focusGained(object arg0)
        {
            var __EventArgs = new IID_ISource_focusGainedEvent(arg0);
            parent.RaiseOnfocusGained(parent, __EventArgs);
        }
        public virtual void focusLost(object arg0)
        {
            var __EventArgs = new IID_ISource_focusLostEvent(arg0);
            parent.RaiseOnfocusLost(parent, __EventArgs);
        }
        public virtual void hierarchyChanged(object arg0)
        {
            var __EventArgs = new IID_ISource_hierarchyChangedEvent(arg0);
            parent.RaiseOnhierarchyChanged(parent, __EventArgs);
        }
        public virtual void inputMethodTextChanged(object arg0)
        {
            var __EventArgs = new IID_ISource_inputMethodTextChangedEvent(arg0);
            parent.RaiseOninputMethodTextChanged(parent, __EventArgs);
        }
        /// <summary>
        /// keyPressed, keyReleased and keyTyped are three separate interface methods, each with its
        /// own event class and RaiseOn target. A handler for one of them does not see the other
        /// two.
        /// </summary>
        public virtual void keyPressed(object arg0)
        {
            var __EventArgs = new IID_ISource_keyPressedEvent(arg0);
            parent.RaiseOnkeyPressed(parent, __EventArgs);
        }
        public virtual void keyReleased(object arg0)
        {
            var __EventArgs = new IID_ISource_keyReleasedEvent(arg0);
            parent.RaiseOnkeyReleased(parent, __EventArgs);
        }
        public virtual void keyTyped(object arg0)
        {
            var __EventArgs = new IID_ISource_keyTypedEvent(arg0);
            parent.RaiseOnkeyTyped(parent, __EventArgs);
        }
        public virtual void mouseClicked(object arg0)
        {
            var __EventArgs = new IID_ISource_mouseClickedEvent(arg0);
            parent.RaiseOnmouseClicked(parent, __EventArgs);
        }
        /// <summary>
        /// mouseDragged and mouseMoved are kept apart in the same way, with one event class each.
        /// </summary>
        public virtual void mouseDragged(object arg0)
        {
            var __EventArgs = new IID_ISource_mouseDraggedEvent(arg0);
            parent.RaiseOnmouseDragged(parent, __EventArgs);
        }
        public virtual void mouseEntered(object arg0)
        {
            var __EventArgs = new IID_ISource_mouseEnteredEvent(arg0);
            parent.RaiseOnmouseEntered(parent, __EventArgs);
        }
        public virtual void mouseExited(object arg0)
        {
            var __EventArgs = new IID_ISource_mouseExitedEvent(arg0);
            parent.RaiseOnmouseExited(parent, __EventArgs);
        }
        public virtual void mouseMoved(object arg0)
        {
            var __EventArgs = new IID_ISource_mouseMovedEvent(arg0);
            parent.RaiseOnmouseMoved(parent, __EventArgs);
        }
        public virtual void mousePressed(object arg0)
        {
            var __EventArgs = new IID_ISource_mousePressedEvent(arg0);
            parent.RaiseOnmousePressed(parent, __EventArgs);
        }
        public virtual void mouseReleased(object arg0)
        {
            var __EventArgs = new IID_ISource_mouseReleasedEvent(arg0);
            parent.RaiseOnmouseReleased(parent, __EventArgs);
        }
        /// <summary>
        /// The wheel event's argument goes through as an object, like the rest, so any wheel amount
        /// it carries has to be read by the handler after a cast.
        /// </summary>
        public virtual void mouseWheelMoved(object arg0)
        {
            var __EventArgs = new IID_ISource_mouseWheelMovedEvent(arg0);
            parent.RaiseOnmouseWheelMoved(parent, __EventArgs);
        }
        /// <summary>
        /// The RaiseOn prefix is put in front of the interface method name as it is, so onFileEvent
        /// leads to RaiseOnonFileEvent, with the on doubled.
        /// </summary>
        public virtual void onFileEvent(object arg0)
        {
            var __EventArgs = new IID_ISource_onFileEventEvent(arg0);
            parent.RaiseOnonFileEvent(parent, __EventArgs);
        }
        public virtual void onMarkupEvent(object arg0)
        {
            var __EventArgs = new IID_ISource_onMarkupEventEvent(arg0);
            parent.RaiseOnonMarkupEvent(parent, __EventArgs);
        }
        public virtual void onStateEvent(object arg0)
        {
            var __EventArgs = new IID_ISource_onStateEventEvent(arg0);
            parent.RaiseOnonStateEvent(parent, __EventArgs);
        }
        public virtual void onViewEvent(object arg0)
        {
            var __EventArgs = new IID_ISource_onViewEventEvent(arg0);
            parent.RaiseOnonViewEvent(parent, __EventArgs);
        }
        /// <summary>
        /// The last method follows the same pattern. Adding an event to the interface needs a
        /// method here, an event class, a delegate, and a RaiseOn method on the control, all with
        /// matching names.
        /// </summary>
        public virtual void propertyChange(object arg0)
        {
            var __EventArgs = new IID_ISource_propertyChangeEvent(arg0);
            parent.RaiseOnpropertyChange(parent, __EventArgs);
        }

    }
}
namespace AxJVueAXLib
{
    /// <summary>
    /// Holds only the argument that came with the interface call. The field is public and writable,
    /// so any code holding this object can replace arg0.
    /// </summary>
    public class IID_ISource_ancestorResizedEvent
    {
        /// <summary>
        /// Typed as object because the interface method takes object, so handlers must cast it or
        /// test its runtime type before use.
        /// </summary>
        public object arg0;

        /// <summary>
        /// The reference is stored as given, with no copy made and no validation.
        /// </summary>
        public IID_ISource_ancestorResizedEvent(object arg0)
        {
            this.arg0 = arg0;
        }
    }
}
namespace AxJVueAXLib
{
    /// <summary>
    /// Same single-field shape as every event class here. Only the class name tells the events
    /// apart, so handlers choose the event by which delegate they subscribe with.
    /// </summary>
    public class IID_ISource_caretPositionChangedEvent
    {
        public object arg0;

        public IID_ISource_caretPositionChangedEvent(object arg0)
        {
            // A null argument is stored as null, so handlers must allow for arg0 being null.
            this.arg0 = arg0;
        }
    }
}
namespace AxJVueAXLib
{
    /// <summary>
    /// componentAdded and componentRemoved get separate classes even though their contents are the
    /// same, which keeps their delegates from being interchangeable.
    /// </summary>
    public class IID_ISource_componentAddedEvent
    {
        public object arg0;

        public IID_ISource_componentAddedEvent(object arg0)
        {
            this.arg0 = arg0;
        }
    }
}
namespace AxJVueAXLib
{
    public class IID_ISource_componentHiddenEvent
    {
        public object arg0;

        public IID_ISource_componentHiddenEvent(object arg0)
        {
            this.arg0 = arg0;
        }
    }
}
namespace AxJVueAXLib
{
    /// <summary>
    /// Moved and resized events for components also have their own classes, apart from the ancestor
    /// events above.
    /// </summary>
    public class IID_ISource_componentMovedEvent
    {
        public object arg0;

        public IID_ISource_componentMovedEvent(object arg0)
        {
            this.arg0 = arg0;
        }
    }
}
namespace AxJVueAXLib
{
    public class IID_ISource_componentRemovedEvent
    {
        public object arg0;

        public IID_ISource_componentRemovedEvent(object arg0)
        {
            this.arg0 = arg0;
        }
    }
}
namespace AxJVueAXLib
{
    public class IID_ISource_componentResizedEvent
    {
        public object arg0;

        public IID_ISource_componentResizedEvent(object arg0)
        {
            this.arg0 = arg0;
        }
    }
}
namespace AxJVueAXLib
{
    public class IID_ISource_componentShownEvent
    {
        public object arg0;

        public IID_ISource_componentShownEvent(object arg0)
        {
            this.arg0 = arg0;
        }
    }
}
namespace AxJVueAXLib
{
    /// <summary>
    /// Carries whatever doneInit received. This code sets no flag and stores no value beyond this
    /// object.
    /// </summary>
    public class IID_ISource_doneInitEvent
    {
        public object arg0;

        public IID_ISource_doneInitEvent(object arg0)
        {
            this.arg0 = arg0;
        }
    }
}
namespace AxJVueAXLib
{
    /// <summary>
    /// focusGained and focusLost each carry one untyped argument. Which one fired is known only
    /// from the event class, not from anything inside arg0.
    /// </summary>
    public class IID_ISource_focusGainedEvent
    {
        public object arg0;

        public IID_ISource_focusGainedEvent(object arg0)
        {
            this.arg0 = arg0;
        }
    }
}
namespace AxJVueAXLib
{
    public class IID_ISource_focusLostEvent
    {
        public object arg0;

        public IID_ISource_focusLostEvent(object arg0)
        {
            this.arg0 = arg0;
        }
    }
}
namespace AxJVueAXLib
{
    public class IID_ISource_hierarchyChangedEvent
    {
        public object arg0;

        public IID_ISource_hierarchyChangedEvent(object arg0)
        {
            this.arg0 = arg0;
        }
    }
}
namespace AxJVueAXLib
{
    /// <summary>
    /// Wraps the argument of inputMethodTextChanged unchanged. Reading any text from it depends on
    /// the handler casting arg0.
    /// </summary>
    public class IID_ISource_inputMethodTextChangedEvent
    {
        public object arg0;

        public IID_ISource_inputMethodTextChangedEvent(object arg0)
        {
            this.arg0 = arg0;
        }
    }
}
namespace AxJVueAXLib
{
    /// <summary>
    /// The key event classes hold the argument exactly as passed to keyPressed, with nothing
    /// converted to Windows Forms key types.
    /// </summary>
    public class IID_ISource_keyPressedEvent
    {
        public object arg0;

        public IID_ISource_keyPressedEvent(object arg0)
        {
            this.arg0 = arg0;
        }
    }
}
namespace AxJVueAXLib
{
    public class IID_ISource_keyReleasedEvent
    {
        public object arg0;

        public IID_ISource_keyReleasedEvent(object arg0)
        {
            this.arg0 = arg0;
        }
    }
}
namespace AxJVueAXLib
{
    public class IID_ISource_keyTypedEvent
    {
        public object arg0;

        public IID_ISource_keyTypedEvent(object arg0)
        {
            this.arg0 = arg0;
        }
    }
}
namespace AxJVueAXLib
{
    /// <summary>
    /// The mouse event classes also keep the raw argument, with no Windows Forms MouseEventArgs
    /// built from it.
    /// </summary>
    public class IID_ISource_mouseClickedEvent
    {
        public object arg0;

        public IID_ISource_mouseClickedEvent(object arg0)
        {
            this.arg0 = arg0;
        }
    }
}
namespace AxJVueAXLib
{
    public class IID_ISource_mouseDraggedEvent
    {
        public object arg0;

        public IID_ISource_mouseDraggedEvent(object arg0)
        {
            this.arg0 = arg0;
        }
    }
}
namespace AxJVueAXLib
{
    public class IID_ISource_mouseEnteredEvent
    {
        public object arg0;

        public IID_ISource_mouseEnteredEvent(object arg0)
        {
            this.arg0 = arg0;
        }
    }
}
namespace AxJVueAXLib
{
    public class IID_ISource_mouseExitedEvent
    {
        public object arg0;

        public IID_ISource_mouseExitedEvent(object arg0)
        {
            this.arg0 = arg0;
        }
    }
}
namespace AxJVueAXLib
{
    public class IID_ISource_mouseMovedEvent
    {
        public object arg0;

        public IID_ISource_mouseMovedEvent(object arg0)
        {
            this.arg0 = arg0;
        }
    }
}
namespace AxJVueAXLib
{
    public class IID_ISource_mousePressedEvent
    {
        public object arg0;

        public IID_ISource_mousePressedEvent(object arg0)
        {
            this.arg0 = arg0;
        }
    }
}
namespace AxJVueAXLib
{
    public class IID_ISource_mouseReleasedEvent
    {
        public object arg0;

        public IID_ISource_mouseReleasedEvent(object arg0)
        {
            this.arg0 = arg0;
        }
    }
}
namespace AxJVueAXLib
{
    public class IID_ISource_mouseWheelMovedEvent
    {
        public object arg0;

        public IID_ISource_mouseWheelMovedEvent(object arg0)
        {
            this.arg0 = arg0;
        }
    }
}
namespace AxJVueAXLib
{
    /// <summary>
    /// Event object for onFileEvent. The double Event in the class name follows from adding the
    /// Event suffix to the method name.
    /// </summary>
    public class IID_ISource_onFileEventEvent
    {
        public object arg0;

        public IID_ISource_onFileEventEvent(object arg0)
        {
            this.arg0 = arg0;
        }
    }
}
namespace AxJVueAXLib
{
    public class IID_ISource_onMarkupEventEvent
    {
        public object arg0;

        public IID_ISource_onMarkupEventEvent(object arg0)
        {
            this.arg0 = arg0;
        }
    }
}
namespace AxJVueAXLib
{
    /// <summary>
    /// Event object for onStateEvent, made the same way as the other on-prefixed events.
    /// </summary>
    public class IID_ISource_onStateEventEvent
    {
        public object arg0;

        public IID_ISource_onStateEventEvent(object arg0)
        {
            this.arg0 = arg0;
        }
    }
}
namespace AxJVueAXLib
{
    public class IID_ISource_onViewEventEvent
    {
        public object arg0;

        public IID_ISource_onViewEventEvent(object arg0)
        {
            this.arg0 = arg0;
        }
    }
}
namespace AxJVueAXLib
{
    /// <summary>
    /// Event object for propertyChange. Any property name or values are inside arg0 and must be
    /// pulled out by the handler.
    /// </summary>
    public class IID_ISource_propertyChangeEvent
    {
        public object arg0;

        public IID_ISource_propertyChangeEvent(object arg0)
        {
            // Assigned only here. After construction the public field stays as it is unless
            // outside code writes to it.
            this.arg0 = arg0;
        }
    }
}
