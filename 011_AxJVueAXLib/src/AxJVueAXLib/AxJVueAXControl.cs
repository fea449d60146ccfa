#pragma warning disable 1591

namespace AxJVueAXLib
{
    using System;
    using System.Windows.Forms;
    
    
    /// <summary>
    /// AxHost reads this class id to know which COM class it hosts. It must stay identical to the
    /// string passed to the base constructor below, or the designer and the runtime will refer to
    /// different classes.
    /// </summary>
    [System.Windows.Forms.AxHost.ClsidAttribute("{18287f19-e0cb-47e3-bb29-c28f8d805313}")]
    [System.ComponentModel.DesignTimeVisible(true)]
    public class AxJVueAXControl : System.Windows.Forms.AxHost
    {
        /// <summary>
        /// Typed reference to the hosted COM object. It stays null until AttachInterfaces succeeds,
        /// and every public wrapper method tests it before forwarding a call.
        /// </summary>
        private JVueAXLib.IJVueAXControl ocx;
        
        /// <summary>
        /// Sink object handed to the connection point in CreateSink. It is built with a reference
        /// to this control so that incoming COM notifications can be routed back to the internal
        /// RaiseOn methods.
        /// </summary>
        private AxJVueAXControlEventMulticaster eventMulticaster;
        
        /// <summary>
        /// Handle for the connection between the COM source and eventMulticaster. DetachSink calls
        /// Disconnect on it; if CreateSink never assigned it, that call fails and the catch there
        /// discards the exception.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
        
        /// <summary>
        /// Backing delegate for the ancestorMoved event. Each event below has one such field; it is
        /// null while nobody is subscribed, which the matching RaiseOn method checks before
        /// invoking.
        /// </summary>
        private IID_ISource_ancestorMovedEventHandler ancestorMovedEvent;
        
        private IID_ISource_ancestorResizedEventHandler ancestorResizedEvent;
        
        /// <summary>
        /// Like the other backing fields, this changes only through the event's add and remove
        /// accessors, and its RaiseOn method only reads it.
        /// </summary>
        private IID_ISource_caretPositionChangedEventHandler caretPositionChangedEvent;
        
        private IID_ISource_componentAddedEventHandler componentAddedEvent;
        
        private IID_ISource_componentHiddenEventHandler componentHiddenEvent;
        
        private IID_ISource_componentMovedEventHandler componentMovedEvent;
        
        private IID_ISource_componentRemovedEventHandler componentRemovedEvent;
        
        private IID_ISource_componentResizedEventHandler componentResizedEvent;
        
        private IID_ISource_componentShownEventHandler componentShownEvent;
        
        /// <summary>
        /// Backing field for doneInit, which the control exposes alongside initActiveX. Handlers
        /// added here are run by RaiseOndoneInit.
        /// </summary>
        private IID_ISource_doneInitEventHandler doneInitEvent;
        
        private IID_ISource_focusGainedEventHandler focusGainedEvent;
        
        private IID_ISource_focusLostEventHandler focusLostEvent;
        
        private IID_ISource_hierarchyChangedEventHandler hierarchyChangedEvent;
        
        private IID_ISource_inputMethodTextChangedEventHandler inputMethodTextChangedEvent;
        
        private IID_ISource_keyPressedEventHandler keyPressedEvent;
        
        private IID_ISource_keyReleasedEventHandler keyReleasedEvent;
        
        private IID_ISource_keyTypedEventHandler keyTypedEvent;
        
        private IID_ISource_mouseClickedEventHandler mouseClickedEvent;
        
        private IID_ISource_mouseDraggedEventHandler mouseDraggedEvent;
        
        private IID_ISource_mouseEnteredEventHandler mouseEnteredEvent;
        
        private IID_ISource_mouseExitedEventHandler mouseExitedEvent;
        
        private IID_ISource_mouseMovedEventHandler mouseMovedEvent;
        
        private IID_ISource_mousePressedEventHandler mousePressedEvent;
        
        private IID_ISource_mouseReleasedEventHandler mouseReleasedEvent;
        
        private IID_ISource_mouseWheelMovedEventHandler mouseWheelMovedEvent;
        
        /// <summary>
        /// The four onXxxEvent fields have names ending in "EventEvent" because a field suffix is
        /// appended to event names that already end in Event; the public event names below drop
        /// that suffix.
        /// </summary>
        private IID_ISource_onFileEventEventHandler onFileEventEvent;
        
        private IID_ISource_onMarkupEventEventHandler onMarkupEventEvent;
        
        private IID_ISource_onStateEventEventHandler onStateEventEvent;
        
        private IID_ISource_onViewEventEventHandler onViewEventEvent;
        
        /// <summary>
        /// Last of the backing delegate fields. Together with the fields above, it gives exactly
        /// one delegate per public event and one RaiseOn method per field.
        /// </summary>
        private IID_ISource_propertyChangeEventHandler propertyChangeEvent;
        
        /// <summary>
        /// Passes the class id as a string to AxHost, which creates the COM object lazily when the
        /// control's handle and state require it, not inside this constructor body.
        /// </summary>
        public AxJVueAXControl() : 
                base("18287f19-e0cb-47e3-bb29-c28f8d805313")
        {
        }
        
        /// <summary>
        /// Uses explicit add and remove accessors instead of a field-like event, so subscribers are
        /// stored in the private ancestorMovedEvent field that RaiseOnancestorMoved reads.
        /// </summary>
        public event IID_ISource_ancestorMovedEventHandler ancestorMoved
        {
            // Synchronized on an instance accessor locks the control instance for the duration of
            // the call. Two threads subscribing at once therefore cannot overwrite each other's
            // combined delegate.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                // Delegate combination builds a new multicast delegate. Adding the same handler
                // twice makes it run twice per notification.
                this.ancestorMovedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                // Removes the last matching occurrence of the handler. Removing a handler that was
                // never added leaves the field unchanged, and removing the only handler sets it
                // back to null.
                this.ancestorMovedEvent -= value;
            }
        }
        
        /// <summary>
        /// Same accessor pattern as ancestorMoved, storing handlers in ancestorResizedEvent.
        /// </summary>
        public event IID_ISource_ancestorResizedEventHandler ancestorResized
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.ancestorResizedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.ancestorResizedEvent -= value;
            }
        }
        
        /// <summary>
        /// Subscribers land in caretPositionChangedEvent and are invoked by
        /// RaiseOncaretPositionChanged with whatever sender and event object that method receives.
        /// </summary>
        public event IID_ISource_caretPositionChangedEventHandler caretPositionChanged
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.caretPositionChangedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.caretPositionChangedEvent -= value;
            }
        }
        
        /// <summary>
        /// The componentXxx events each follow the same pattern: a synchronized add and remove on a
        /// private delegate, read by a RaiseOn method of the same name.
        /// </summary>
        public event IID_ISource_componentAddedEventHandler componentAdded
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.componentAddedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.componentAddedEvent -= value;
            }
        }
        
        public event IID_ISource_componentHiddenEventHandler componentHidden
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.componentHiddenEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.componentHiddenEvent -= value;
            }
        }
        
        public event IID_ISource_componentMovedEventHandler componentMoved
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.componentMovedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.componentMovedEvent -= value;
            }
        }
        
        public event IID_ISource_componentRemovedEventHandler componentRemoved
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.componentRemovedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.componentRemovedEvent -= value;
            }
        }
        
        public event IID_ISource_componentResizedEventHandler componentResized
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.componentResizedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.componentResizedEvent -= value;
            }
        }
        
        public event IID_ISource_componentShownEventHandler componentShown
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.componentShownEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.componentShownEvent -= value;
            }
        }
        
        /// <summary>
        /// Handlers for doneInit should be attached before calling initActiveX if they are meant to
        /// observe a notification caused by that call, because the accessor only affects future
        /// raises.
        /// </summary>
        public event IID_ISource_doneInitEventHandler doneInit
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.doneInitEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.doneInitEvent -= value;
            }
        }
        
        /// <summary>
        /// The focus events keep separate delegates for gained and lost, so subscribing to one
        /// never receives the other.
        /// </summary>
        public event IID_ISource_focusGainedEventHandler focusGained
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.focusGainedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.focusGainedEvent -= value;
            }
        }
        
        public event IID_ISource_focusLostEventHandler focusLost
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.focusLostEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.focusLostEvent -= value;
            }
        }
        
        public event IID_ISource_hierarchyChangedEventHandler hierarchyChanged
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.hierarchyChangedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.hierarchyChangedEvent -= value;
            }
        }
        
        public event IID_ISource_inputMethodTextChangedEventHandler inputMethodTextChanged
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.inputMethodTextChangedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.inputMethodTextChangedEvent -= value;
            }
        }
        
        /// <summary>
        /// The three key events are independent delegates. A handler that needs all of them must be
        /// added to each one separately.
        /// </summary>
        public event IID_ISource_keyPressedEventHandler keyPressed
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.keyPressedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.keyPressedEvent -= value;
            }
        }
        
        public event IID_ISource_keyReleasedEventHandler keyReleased
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.keyReleasedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.keyReleasedEvent -= value;
            }
        }
        
        public event IID_ISource_keyTypedEventHandler keyTyped
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.keyTypedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.keyTypedEvent -= value;
            }
        }
        
        /// <summary>
        /// Mouse notifications are split into eight separate events, from clicked through
        /// wheelMoved, each with its own delegate field and RaiseOn method.
        /// </summary>
        public event IID_ISource_mouseClickedEventHandler mouseClicked
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.mouseClickedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.mouseClickedEvent -= value;
            }
        }
        
        public event IID_ISource_mouseDraggedEventHandler mouseDragged
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.mouseDraggedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.mouseDraggedEvent -= value;
            }
        }
        
        public event IID_ISource_mouseEnteredEventHandler mouseEntered
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.mouseEnteredEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.mouseEnteredEvent -= value;
            }
        }
        
        public event IID_ISource_mouseExitedEventHandler mouseExited
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.mouseExitedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.mouseExitedEvent -= value;
            }
        }
        
        public event IID_ISource_mouseMovedEventHandler mouseMoved
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.mouseMovedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.mouseMovedEvent -= value;
            }
        }
        
        public event IID_ISource_mousePressedEventHandler mousePressed
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.mousePressedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.mousePressedEvent -= value;
            }
        }
        
        public event IID_ISource_mouseReleasedEventHandler mouseReleased
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.mouseReleasedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.mouseReleasedEvent -= value;
            }
        }
        
        public event IID_ISource_mouseWheelMovedEventHandler mouseWheelMoved
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.mouseWheelMovedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.mouseWheelMovedEvent -= value;
            }
        }
        
        /// <summary>
        /// onFileEvent follows the same accessor pattern. Its event object type is
        /// IID_ISource_onFileEventEvent, matching the doubled name of the backing field.
        /// </summary>
        public event IID_ISource_onFileEventEventHandler onFileEvent
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.onFileEventEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.onFileEventEvent -= value;
            }
        }
        
        public event IID_ISource_onMarkupEventEventHandler onMarkupEvent
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.onMarkupEventEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.onMarkupEventEvent -= value;
            }
        }
        
        public event IID_ISource_onStateEventEventHandler onStateEvent
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.onStateEventEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.onStateEventEvent -= value;
            }
        }
        
        public event IID_ISource_onViewEventEventHandler onViewEvent
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.onViewEventEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.onViewEventEvent -= value;
            }
        }
        
        /// <summary>
        /// Last public event. Like the rest, it does nothing until the sink is connected and a
        /// notification arrives through RaiseOnpropertyChange.
        /// </summary>
        public event IID_ISource_propertyChangeEventHandler propertyChange
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.propertyChangeEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.propertyChangeEvent -= value;
            }
        }
        
        /// <summary>
        /// Forwards two strings to the COM method unchanged. The null check turns a call made
        /// before the control is attached into an AxHost state exception instead of a
        /// NullReferenceException.
        /// </summary>
        public virtual void setPrintOptions(string arg0, string arg1)
        {
            if ((this.ocx == null))
            {
                // The exception records the method name and the invoke kind MethodInvoke, so the
                // message identifies which wrapper was called too early or after the COM object
                // was gone.
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("setPrintOptions", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.setPrintOptions(arg0, arg1);
        }
        
        /// <summary>
        /// Passes both string arguments to the control in the given order; no validation or
        /// conversion happens on this side.
        /// </summary>
        public virtual void setValue(string arg0, string arg1)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("setValue", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.setValue(arg0, arg1);
        }
        
        /// <summary>
        /// The four doubles are forwarded in the given order. The read side is split across
        /// getViewExtentsMinX, MinY, MaxX and MaxY.
        /// </summary>
        public virtual void setViewExtents(double arg0, double arg1, double arg2, double arg3)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("setViewExtents", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.setViewExtents(arg0, arg1, arg2, arg3);
        }
        
        /// <summary>
        /// A single double forwarded as is. Any range checking on the zoom value is up to the COM
        /// object, and errors it raises surface to the caller as COM exceptions.
        /// </summary>
        public virtual void setZoom(double arg0)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("setZoom", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.setZoom(arg0);
        }
        
        /// <summary>
        /// Each wrapper from here to setPage follows the same two steps: guard against a null ocx,
        /// then delegate the call to the COM interface.
        /// </summary>
        public virtual void addOverlay(string arg0)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("addOverlay", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.addOverlay(arg0);
        }
        
        /// <summary>
        /// Forwards the call to the COM object, which stays attached; ocx is not cleared here, so
        /// further wrapper calls still reach the control.
        /// </summary>
        public virtual void closeDocument()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("closeDocument", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.closeDocument();
        }
        
        /// <summary>
        /// The bool is passed straight through. This wrapper adds no behavior beyond the null-state
        /// guard.
        /// </summary>
        public virtual void convertIt(bool arg0)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("convertIt", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.convertIt(arg0);
        }
        
        public virtual void export3DBom(string arg0)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("export3DBom", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.export3DBom(arg0);
        }
        
        /// <summary>
        /// Three strings and a flag are forwarded positionally, so callers must keep the argument
        /// order of the COM interface.
        /// </summary>
        public virtual void exportEdaBom(string arg0, string arg1, string arg2, bool arg3)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("exportEdaBom", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.exportEdaBom(arg0, arg1, arg2, arg3);
        }
        
        public virtual void exportMarkup(string arg0)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("exportMarkup", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.exportMarkup(arg0);
        }
        
        /// <summary>
        /// Returns the string exactly as the COM interface produced it; the local retVal only holds
        /// it between the call and the return.
        /// </summary>
        public virtual string getFile()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("getFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.getFile();
            return retVal;
        }
        
        /// <summary>
        /// Takes an int and returns the int result of the COM call without interpreting it.
        /// </summary>
        public virtual int getImageEx(int arg0)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("getImageEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.getImageEx(arg0);
            return retVal;
        }
        
        /// <summary>
        /// Pairs with setPage; both pass a plain int, so any page numbering convention is the COM
        /// object's.
        /// </summary>
        public virtual int getPage()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("getPage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.getPage();
            return retVal;
        }
        
        /// <summary>
        /// The explicit (double) conversion makes the wrapper's return type double whatever numeric
        /// type the interface method declares. The other page-size and view-extent getters do the
        /// same.
        /// </summary>
        public virtual double getPageSizeMaxX()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("getPageSizeMaxX", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            double retVal = ((double)(this.ocx.getPageSizeMaxX()));
            return retVal;
        }
        
        public virtual double getPageSizeMaxY()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("getPageSizeMaxY", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            double retVal = ((double)(this.ocx.getPageSizeMaxY()));
            return retVal;
        }
        
        public virtual double getPageSizeMinX()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("getPageSizeMinX", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Same conversion as the other bounds getters. A caller building a rectangle needs all
            // four calls, MinX, MinY, MaxX and MaxY, and each is a separate COM round trip.
            double retVal = ((double)(this.ocx.getPageSizeMinX()));
            return retVal;
        }
        
        public virtual double getPageSizeMinY()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("getPageSizeMinY", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            double retVal = ((double)(this.ocx.getPageSizeMinY()));
            return retVal;
        }
        
        /// <summary>
        /// Returns the page count as an int. Combined with getPage and setPage, it lets a caller
        /// step through pages, with the valid range determined by the COM object.
        /// </summary>
        public virtual int getPagesNumber()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("getPagesNumber", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.getPagesNumber();
            return retVal;
        }
        
        /// <summary>
        /// Each view-extent getter reads one coordinate through its own call. If the view changes
        /// between calls, the four values can come from different states.
        /// </summary>
        public virtual double getViewExtentsMaxX()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("getViewExtentsMaxX", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            double retVal = ((double)(this.ocx.getViewExtentsMaxX()));
            return retVal;
        }
        
        public virtual double getViewExtentsMaxY()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("getViewExtentsMaxY", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            double retVal = ((double)(this.ocx.getViewExtentsMaxY()));
            return retVal;
        }
        
        public virtual double getViewExtentsMinX()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("getViewExtentsMinX", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            double retVal = ((double)(this.ocx.getViewExtentsMinX()));
            return retVal;
        }
        
        public virtual double getViewExtentsMinY()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("getViewExtentsMinY", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            double retVal = ((double)(this.ocx.getViewExtentsMinY()));
            return retVal;
        }
        
        /// <summary>
        /// Forwards one string argument. Any failure reported by the COM object surfaces as an
        /// exception from this call.
        /// </summary>
        public virtual void importMarkup(string arg0)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("importMarkup", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.importMarkup(arg0);
        }
        
        /// <summary>
        /// Exposed like any other method. It still requires ocx to be attached, so it cannot be
        /// used to create the COM object itself.
        /// </summary>
        public virtual void initActiveX()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("initActiveX", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.initActiveX();
        }
        
        /// <summary>
        /// invokeAction takes one string; invokeSubAction below takes two. Both strings are
        /// forwarded as given.
        /// </summary>
        public virtual void invokeAction(string arg0)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("invokeAction", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.invokeAction(arg0);
        }
        
        public virtual void invokeSubAction(string arg0, string arg1)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("invokeSubAction", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.invokeSubAction(arg0, arg1);
        }
        
        /// <summary>
        /// Returns the COM object's bool result directly; there is no caching, so each call queries
        /// the control again.
        /// </summary>
        public virtual bool isMarkupModeEnabled()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("isMarkupModeEnabled", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.isMarkupModeEnabled();
            return retVal;
        }
        
        /// <summary>
        /// openMarkup, saveActiveMarkup, saveModifiedMarkups, importMarkup and exportMarkup all go
        /// straight to the COM object, and no markup state is kept on this side.
        /// </summary>
        public virtual void openMarkup(string arg0)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("openMarkup", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.openMarkup(arg0);
        }
        
        /// <summary>
        /// Takes no arguments. Print settings are passed beforehand through setPrintOptions, which
        /// also reaches the same COM object.
        /// </summary>
        public virtual void printIt()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("printIt", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.printIt();
        }
        
        public virtual void removeOverlays()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("removeOverlays", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.removeOverlays();
        }
        
        /// <summary>
        /// One string argument forwarded unchanged to the COM method of the same name.
        /// </summary>
        public virtual void saveActiveMarkup(string arg0)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("saveActiveMarkup", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.saveActiveMarkup(arg0);
        }
        
        public virtual void saveModifiedMarkups()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("saveModifiedMarkups", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.saveModifiedMarkups();
        }
        
        /// <summary>
        /// setCompareFile, setConvertOptions and setFile each forward strings unchanged; this
        /// wrapper does not check paths or values.
        /// </summary>
        public virtual void setCompareFile(string arg0)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("setCompareFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.setCompareFile(arg0);
        }
        
        public virtual void setConvertOptions(string arg0, string arg1)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("setConvertOptions", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.setConvertOptions(arg0, arg1);
        }
        
        /// <summary>
        /// Pairs with getFile. The wrapper keeps no copy of the value, so getFile always asks the
        /// COM object.
        /// </summary>
        public virtual void setFile(string arg0)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("setFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.setFile(arg0);
        }
        
        public virtual void setPage(int arg0)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("setPage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.setPage(arg0);
        }
        
        /// <summary>
        /// Called by AxHost when it is time to hook up events. It uses ocx, so it depends on
        /// AttachInterfaces having already stored the COM object.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                // The multicaster is given this control so the callbacks it receives can be
                // forwarded to the RaiseOn methods.
                this.eventMulticaster = new AxJVueAXControlEventMulticaster(this);
                // Connects the sink to the IID_ISource connection point of the COM object. The
                // returned cookie is kept so DetachSink can undo exactly this connection.
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(JVueAXLib.IID_ISource));
            }
            catch (System.Exception )
            {
            }
        }
        
        /// <summary>
        /// AxHost calls this when event hookup must be torn down. It only disconnects the cookie
        /// and leaves eventMulticaster assigned.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                // If cookie is null because CreateSink failed, this throws, and the catch below
                // discards it, so teardown still continues.
                this.cookie.Disconnect();
            }
            catch (System.Exception )
            {
            }
        }
        
        /// <summary>
        /// AxHost calls this once the COM object exists, so the typed interface can be stored for
        /// the wrappers and for CreateSink.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                // GetOcx returns the raw COM object. The cast fails if that object does not
                // implement IJVueAXControl, and in that case ocx stays null and every wrapper
                // throws InvalidActiveXStateException.
                this.ocx = ((JVueAXLib.IJVueAXControl)(this.GetOcx()));
            }
            catch (System.Exception )
            {
            }
        }
        
        /// <summary>
        /// Entry point for forwarding one notification to subscribers. With no subscribers it does
        /// nothing; otherwise handlers run synchronously in subscription order on the calling
        /// thread.
        /// </summary>
        internal void RaiseOnancestorMoved(object sender, IID_ISource_ancestorMovedEvent e)
        {
            if ((this.ancestorMovedEvent != null))
            {
                // An exception thrown by a handler stops the remaining handlers and propagates
                // back to whoever called this method.
                this.ancestorMovedEvent(sender, e);
            }
        }
        
        internal void RaiseOnancestorResized(object sender, IID_ISource_ancestorResizedEvent e)
        {
            if ((this.ancestorResizedEvent != null))
            {
                this.ancestorResizedEvent(sender, e);
            }
        }
        
        internal void RaiseOncaretPositionChanged(object sender, IID_ISource_caretPositionChangedEvent e)
        {
            if ((this.caretPositionChangedEvent != null))
            {
                this.caretPositionChangedEvent(sender, e);
            }
        }
        
        internal void RaiseOncomponentAdded(object sender, IID_ISource_componentAddedEvent e)
        {
            if ((this.componentAddedEvent != null))
            {
                this.componentAddedEvent(sender, e);
            }
        }
        
        internal void RaiseOncomponentHidden(object sender, IID_ISource_componentHiddenEvent e)
        {
            if ((this.componentHiddenEvent != null))
            {
                this.componentHiddenEvent(sender, e);
            }
        }
        
        internal void RaiseOncomponentMoved(object sender, IID_ISource_componentMovedEvent e)
        {
            if ((this.componentMovedEvent != null))
            {
                this.componentMovedEvent(sender, e);
            }
        }
        
        internal void RaiseOncomponentRemoved(object sender, IID_ISource_componentRemovedEvent e)
        {
            if ((this.componentRemovedEvent != null))
            {
                this.componentRemovedEvent(sender, e);
            }
        }
        
        internal void RaiseOncomponentResized(object sender, IID_ISource_componentResizedEvent e)
        {
            if ((this.componentResizedEvent != null))
            {
                this.componentResizedEvent(sender, e);
            }
        }
        
        internal void RaiseOncomponentShown(object sender, IID_ISource_componentShownEvent e)
        {
            if ((this.componentShownEvent != null))
            {
                this.componentShownEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Forwards doneInit notifications. This and every other RaiseOn method is internal, so
        /// code outside the assembly can only subscribe, not raise.
        /// </summary>
        internal void RaiseOndoneInit(object sender, IID_ISource_doneInitEvent e)
        {
            if ((this.doneInitEvent != null))
            {
                this.doneInitEvent(sender, e);
            }
        }
        
        internal void RaiseOnfocusGained(object sender, IID_ISource_focusGainedEvent e)
        {
            if ((this.focusGainedEvent != null))
            {
                this.focusGainedEvent(sender, e);
            }
        }
        
        internal void RaiseOnfocusLost(object sender, IID_ISource_focusLostEvent e)
        {
            if ((this.focusLostEvent != null))
            {
                this.focusLostEvent(sender, e);
            }
        }
        
        internal void RaiseOnhierarchyChanged(object sender, IID_ISource_hierarchyChangedEvent e)
        {
            if ((this.hierarchyChangedEvent != null))
            {
                this.hierarchyChangedEvent(sender, e);
            }
        }
        
        internal void RaiseOninputMethodTextChanged(object sender, IID_ISource_inputMethodTextChangedEvent e)
        {
            if ((this.inputMethodTextChangedEvent != null))
            {
                this.inputMethodTextChangedEvent(sender, e);
            }
        }
        
        internal void RaiseOnkeyPressed(object sender, IID_ISource_keyPressedEvent e)
        {
            if ((this.keyPressedEvent != null))
            {
                this.keyPressedEvent(sender, e);
            }
        }
        
        internal void RaiseOnkeyReleased(object sender, IID_ISource_keyReleasedEvent e)
        {
            if ((this.keyReleasedEvent != null))
            {
                this.keyReleasedEvent(sender, e);
            }
        }
        
        internal void RaiseOnkeyTyped(object sender, IID_ISource_keyTypedEvent e)
        {
            if ((this.keyTypedEvent != null))
            {
                this.keyTypedEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Like the other RaiseOn methods, it passes the sender and event object through untouched,
        /// so handlers see exactly what the caller supplied.
        /// </summary>
        internal void RaiseOnmouseClicked(object sender, IID_ISource_mouseClickedEvent e)
        {
            if ((this.mouseClickedEvent != null))
            {
                this.mouseClickedEvent(sender, e);
            }
        }
        
        internal void RaiseOnmouseDragged(object sender, IID_ISource_mouseDraggedEvent e)
        {
            if ((this.mouseDraggedEvent != null))
            {
                this.mouseDraggedEvent(sender, e);
            }
        }
        
        internal void RaiseOnmouseEntered(object sender, IID_ISource_mouseEnteredEvent e)
        {
            if ((this.mouseEnteredEvent != null))
            {
                this.mouseEnteredEvent(sender, e);
            }
        }
        
        internal void RaiseOnmouseExited(object sender, IID_ISource_mouseExitedEvent e)
        {
            if ((this.mouseExitedEvent != null))
            {
                this.mouseExitedEvent(sender, e);
            }
        }
        
        internal void RaiseOnmouseMoved(object sender, IID_ISource_mouseMovedEvent e)
        {
            if ((this.mouseMovedEvent != null))
            {
                this.mouseMovedEvent(sender, e);
            }
        }
        
        internal void RaiseOnmousePressed(object sender, IID_ISource_mousePressedEvent e)
        {
            if ((this.mousePressedEvent != null))
            {
                this.mousePressedEvent(sender, e);
            }
        }
        
        internal void RaiseOnmouseReleased(object sender, IID_ISource_mouseReleasedEvent e)
        {
            if ((this.mouseReleasedEvent != null))
            {
                this.mouseReleasedEvent(sender, e);
            }
        }
        
        internal void RaiseOnmouseWheelMoved(object sender, IID_ISource_mouseWheelMovedEvent e)
        {
            if ((this.mouseWheelMovedEvent != null))
            {
                this.mouseWheelMovedEvent(sender, e);
            }
        }
        
        /// <summary>
        /// The field checked here is onFileEventEvent, which backs the public onFileEvent event.
        /// </summary>
        internal void RaiseOnonFileEvent(object sender, IID_ISource_onFileEventEvent e)
        {
            if ((this.onFileEventEvent != null))
            {
                this.onFileEventEvent(sender, e);
            }
        }
        
        internal void RaiseOnonMarkupEvent(object sender, IID_ISource_onMarkupEventEvent e)
        {
            if ((this.onMarkupEventEvent != null))
            {
                this.onMarkupEventEvent(sender, e);
            }
        }
        
        internal void RaiseOnonStateEvent(object sender, IID_ISource_onStateEventEvent e)
        {
            if ((this.onStateEventEvent != null))
            {
                this.onStateEventEvent(sender, e);
            }
        }
        
        internal void RaiseOnonViewEvent(object sender, IID_ISource_onViewEventEvent e)
        {
            if ((this.onViewEventEvent != null))
            {
                this.onViewEventEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Last forwarder, invoking the propertyChange subscribers. The null test means raising
        /// with nobody subscribed is a no-op rather than a NullReferenceException.
        /// </summary>
        internal void RaiseOnpropertyChange(object sender, IID_ISource_propertyChangeEvent e)
        {
            if ((this.propertyChangeEvent != null))
            {
                this.propertyChangeEvent(sender, e);
            }
        }
    }

    /// <summary>
    ///IID_ISource_ancestorMovedEvent
    ///</summary>
    public class IID_ISource_ancestorMovedEvent
    {
        
        /// <summary>
        /// Public mutable field carrying the single payload value. It is typed object, so handlers
        /// must cast it themselves and may see null if the raiser passed null.
        /// </summary>
        public System.Object arg0;
        
        /// <summary>
        /// Stores the argument as given, with no copy or check. A null argument is kept as null.
        /// </summary>
        public IID_ISource_ancestorMovedEvent(System.Object arg0)
        {
            this.arg0 = arg0;
        }
    }
}
#pragma warning restore 1591
