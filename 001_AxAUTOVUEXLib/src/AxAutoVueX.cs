/*
 * Puts the viewer ActiveX control on a Windows Forms surface and carries calls and events across
 * the COM boundary. AxHost creates the control from the CLSID given to the base constructor, and
 * AttachInterfaces stores the control's dispatch interface in ocx, which every public member calls
 * through. CreateSink then connects an AxAutoVueXEventMulticaster, built with this host, to the
 * control's event connection point. The internal RaiseOn methods each re-raise one public event,
 * and DetachSink closes the connection through the saved cookie.
 */
namespace AxAUTOVUEXLib {
    
    
    /// <summary>
    /// Windows Forms host of the viewer control: the members the client uses (SRC and the markup
    /// calls) and the events the multicaster raises. Every member throws
    /// InvalidActiveXStateException while ocx is null.
    /// </summary>
    [System.Windows.Forms.AxHost.ClsidAttribute("{b6fcc215-d303-11d1-bc6c-0000c078797f}")]
    [System.ComponentModel.DesignTimeVisibleAttribute(true)]
    [System.ComponentModel.DefaultEvent("ModeChanged")]
    public class AxAutoVueX : System.Windows.Forms.AxHost {
        
        /// <summary>
        /// Set only in AttachInterfaces. If the cast there fails, the catch swallows the exception
        /// and the field stays null.
        /// </summary>
        private AUTOVUEXLib._DAutoVueX ocx;
        
        /// <summary>
        /// Sink object created in CreateSink with a reference to this host, so that incoming
        /// control events can be raised from here.
        /// </summary>
        private AxAutoVueXEventMulticaster eventMulticaster;
        
        /// <summary>
        /// Connection handle from CreateSink, used by DetachSink to disconnect. It stays null if
        /// CreateSink threw before assigning it.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
        
        /// <summary>
        /// The string matches the ClsidAttribute on the class, and AxHost creates the COM control
        /// from it.
        /// </summary>
        public AxAutoVueX() : 
                base("b6fcc215-d303-11d1-bc6c-0000c078797f") {
        }
        
        /// <summary>
        /// This is DispId 1 of the control's dispatch interface. The Hidden setting keeps the Forms
        /// designer from writing a value into its initialisation code, so SRC is only ever set at
        /// run time.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual string SRC {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SRC", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // The value is read from the control on every access; the host caches nothing.
                return this.ocx.SRC;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SRC", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The value goes to the control as given, with no checking in the host.
                this.ocx.SRC = value;
            }
        }
        
        /// <summary>
        /// Each event stays null until someone subscribes. The RaiseOn method of the same name
        /// below checks for null before invoking it.
        /// </summary>
        public event _DAutoVueXEvents_ModeChangedEventHandler ModeChanged;
        
        public event _DAutoVueXEvents_StatusChangedEventHandler StatusChanged;
        
        public event _DAutoVueXEvents_HelpStringEventHandler HelpString;
        
        public event _DAutoVueXEvents_ExtentsChangedEventHandler ExtentsChanged;
        
        public event _DAutoVueXEvents_PageChangedEventHandler PageChanged;
        
        public event _DAutoVueXEvents_RotateChangedEventHandler RotateChanged;
        
        public event _DAutoVueXEvents_FlipChangedEventHandler FlipChanged;
        
        public event _DAutoVueXEvents_BookmarkFiredEventHandler BookmarkFired;
        
        public event _DAutoVueXEvents_OnLMButtonDownEventHandler OnLMButtonDown;
        
        public event _DAutoVueXEvents_OnLMButtonUpEventHandler OnLMButtonUp;
        
        public event _DAutoVueXEvents_OnLMButtonDblClkEventHandler OnLMButtonDblClk;
        
        public event _DAutoVueXEvents_OnRMButtonDownEventHandler OnRMButtonDown;
        
        public event _DAutoVueXEvents_OnRMButtonUpEventHandler OnRMButtonUp;
        
        public event _DAutoVueXEvents_OnRMButtonDblClkEventHandler OnRMButtonDblClk;
        
        public event _DAutoVueXEvents_OnMMButtonDownEventHandler OnMMButtonDown;
        
        public event _DAutoVueXEvents_OnMMButtonUpEventHandler OnMMButtonUp;
        
        public event _DAutoVueXEvents_OnMMButtonDblClkEventHandler OnMMButtonDblClk;
        
        /// <summary>
        /// Subscribe to OnMouseMoveEvent, not OnMouseMove. Its raiser is RaiseOnOnMouseMove.
        /// </summary>
        public event _DAutoVueXEvents_OnMouseMoveEventHandler OnMouseMoveEvent;
        
        public event _DAutoVueXEvents_OnNewDocumentEventHandler OnNewDocument;
        
        public event _DAutoVueXEvents_OnFileLoadProgressEventHandler OnFileLoadProgress;
        
        public event _DAutoVueXEvents_CrossProbeEventEventHandler CrossProbeEvent;
        
        public event _DAutoVueXEvents_BasefileHyperlinkEventEventHandler BasefileHyperlinkEvent;
        
        /// <summary>
        /// fShow is passed through unchanged, and the control's own bool result is returned as is.
        /// </summary>
        public virtual bool EnableMarkup(bool fShow) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EnableMarkup", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.EnableMarkup(fShow);
            return retVal;
        }
        
        /// <summary>
        /// The host keeps no flag for markup mode. Entering and leaving it is tracked only inside
        /// the control.
        /// </summary>
        public virtual bool EnterMarkupMode() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EnterMarkupMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.EnterMarkupMode();
            return retVal;
        }
        
        public virtual bool ExitMarkupMode() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ExitMarkupMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.ExitMarkupMode();
            return retVal;
        }
        
        /// <summary>
        /// The cookie is built on ocx, so this depends on AttachInterfaces having set it. Any
        /// exception is swallowed, which leaves the public events silent instead of throwing into
        /// AxHost.
        /// </summary>
        protected override void CreateSink() {
            try {
                this.eventMulticaster = new AxAutoVueXEventMulticaster(this);
                // Registers the multicaster as the sink for _DAutoVueXEvents. From this point on,
                // the control can call into it.
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(AUTOVUEXLib._DAutoVueXEvents));
            }
            catch (System.Exception ) {
            }
        }
        
        /// <summary>
        /// If CreateSink never assigned the cookie, the resulting null dereference is caught here,
        /// so this returns quietly either way.
        /// </summary>
        protected override void DetachSink() {
            try {
                this.cookie.Disconnect();
            }
            catch (System.Exception ) {
            }
        }
        
        protected override void AttachInterfaces() {
            try {
                // The cast queries the COM object for _DAutoVueX. If it fails, the
                // InvalidCastException is caught and ocx keeps its earlier value.
                this.ocx = ((AUTOVUEXLib._DAutoVueX)(this.GetOcx()));
            }
            catch (System.Exception ) {
            }
        }
        
        /// <summary>
        /// Passes sender and e through unchanged, and the null check skips the call when no handler
        /// is attached. All the raisers below have this same shape.
        /// </summary>
        internal void RaiseOnModeChanged(object sender, _DAutoVueXEvents_ModeChangedEvent e) {
            if ((this.ModeChanged != null)) {
                this.ModeChanged(sender, e);
            }
        }
        
        internal void RaiseOnStatusChanged(object sender, _DAutoVueXEvents_StatusChangedEvent e) {
            if ((this.StatusChanged != null)) {
                this.StatusChanged(sender, e);
            }
        }
        
        internal void RaiseOnHelpString(object sender, _DAutoVueXEvents_HelpStringEvent e) {
            if ((this.HelpString != null)) {
                this.HelpString(sender, e);
            }
        }
        
        internal void RaiseOnExtentsChanged(object sender, _DAutoVueXEvents_ExtentsChangedEvent e) {
            if ((this.ExtentsChanged != null)) {
                this.ExtentsChanged(sender, e);
            }
        }
        
        internal void RaiseOnPageChanged(object sender, _DAutoVueXEvents_PageChangedEvent e) {
            if ((this.PageChanged != null)) {
                this.PageChanged(sender, e);
            }
        }
        
        internal void RaiseOnRotateChanged(object sender, _DAutoVueXEvents_RotateChangedEvent e) {
            if ((this.RotateChanged != null)) {
                this.RotateChanged(sender, e);
            }
        }
        
        internal void RaiseOnFlipChanged(object sender, _DAutoVueXEvents_FlipChangedEvent e) {
            if ((this.FlipChanged != null)) {
                this.FlipChanged(sender, e);
            }
        }
        
        internal void RaiseOnBookmarkFired(object sender, _DAutoVueXEvents_BookmarkFiredEvent e) {
            if ((this.BookmarkFired != null)) {
                this.BookmarkFired(sender, e);
            }
        }
        
        /// <summary>
        /// The name is RaiseOn followed by the event name OnLMButtonDown, which is where the
        /// doubled On comes from. Each mouse-button raiser below is named the same way.
        /// </summary>
        internal void RaiseOnOnLMButtonDown(object sender, _DAutoVueXEvents_OnLMButtonDownEvent e) {
            if ((this.OnLMButtonDown != null)) {
                this.OnLMButtonDown(sender, e);
            }
        }
        
        internal void RaiseOnOnLMButtonUp(object sender, _DAutoVueXEvents_OnLMButtonUpEvent e) {
            if ((this.OnLMButtonUp != null)) {
                this.OnLMButtonUp(sender, e);
            }
        }
        
        internal void RaiseOnOnLMButtonDblClk(object sender, _DAutoVueXEvents_OnLMButtonDblClkEvent e) {
            if ((this.OnLMButtonDblClk != null)) {
                this.OnLMButtonDblClk(sender, e);
            }
        }
        
        internal void RaiseOnOnRMButtonDown(object sender, _DAutoVueXEvents_OnRMButtonDownEvent e) {
            if ((this.OnRMButtonDown != null)) {
                this.OnRMButtonDown(sender, e);
            }
        }
        
        internal void RaiseOnOnRMButtonUp(object sender, _DAutoVueXEvents_OnRMButtonUpEvent e) {
            if ((this.OnRMButtonUp != null)) {
                this.OnRMButtonUp(sender, e);
            }
        }
        
        internal void RaiseOnOnRMButtonDblClk(object sender, _DAutoVueXEvents_OnRMButtonDblClkEvent e) {
            if ((this.OnRMButtonDblClk != null)) {
                this.OnRMButtonDblClk(sender, e);
            }
        }
        
        internal void RaiseOnOnMMButtonDown(object sender, _DAutoVueXEvents_OnMMButtonDownEvent e) {
            if ((this.OnMMButtonDown != null)) {
                this.OnMMButtonDown(sender, e);
            }
        }
        
        internal void RaiseOnOnMMButtonUp(object sender, _DAutoVueXEvents_OnMMButtonUpEvent e) {
            if ((this.OnMMButtonUp != null)) {
                this.OnMMButtonUp(sender, e);
            }
        }
        
        internal void RaiseOnOnMMButtonDblClk(object sender, _DAutoVueXEvents_OnMMButtonDblClkEvent e) {
            if ((this.OnMMButtonDblClk != null)) {
                this.OnMMButtonDblClk(sender, e);
            }
        }
        
        /// <summary>
        /// This raises OnMouseMoveEvent, so its name does not follow the RaiseOn-plus-event-name
        /// pattern of the others.
        /// </summary>
        internal void RaiseOnOnMouseMove(object sender, _DAutoVueXEvents_OnMouseMoveEvent e) {
            if ((this.OnMouseMoveEvent != null)) {
                this.OnMouseMoveEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnNewDocument(object sender, _DAutoVueXEvents_OnNewDocumentEvent e) {
            if ((this.OnNewDocument != null)) {
                this.OnNewDocument(sender, e);
            }
        }
        
        /// <summary>
        /// Handlers run synchronously inside this call, so a slow OnFileLoadProgress handler delays
        /// the return to whoever called this method.
        /// </summary>
        internal void RaiseOnOnFileLoadProgress(object sender, _DAutoVueXEvents_OnFileLoadProgressEvent e) {
            if ((this.OnFileLoadProgress != null)) {
                this.OnFileLoadProgress(sender, e);
            }
        }
        
        internal void RaiseOnCrossProbeEvent(object sender, _DAutoVueXEvents_CrossProbeEventEvent e) {
            if ((this.CrossProbeEvent != null)) {
                this.CrossProbeEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Like every raiser here, this is internal, so only code in this assembly can raise
        /// BasefileHyperlinkEvent.
        /// </summary>
        internal void RaiseOnBasefileHyperlinkEvent(object sender, _DAutoVueXEvents_BasefileHyperlinkEventEvent e) {
            if ((this.BasefileHyperlinkEvent != null)) {
                this.BasefileHyperlinkEvent(sender, e);
            }
        }
    }
}
