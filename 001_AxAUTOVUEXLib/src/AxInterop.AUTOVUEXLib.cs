/*
 * Turns calls on the COM event interface _DAutoVueXEvents into .NET events on the AxAutoVueX
 * wrapper. For each call, AxAutoVueXEventMulticaster packs the native arguments into a small event
 * object and hands it to the matching RaiseOn method of the one wrapper it was built with. That
 * wrapper is passed as both the target and the sender. There is one event-argument class and one
 * handler delegate per interface method. The argument classes carry public fields that their
 * constructors fill in order, and nothing on the path checks or converts a value.
 */
namespace AxAUTOVUEXLib
{
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    
    /// <summary>
    /// Arguments for the mode-change notification. It carries both the previous and the new mode,
    /// so a handler can react to the transition itself and does not need to track the last mode on
    /// its own.
    /// </summary>
    public class _DAutoVueXEvents_ModeChangedEvent
    {
        
        public short nOldMode;
        
        public short nNewMode;
        
        /// <summary>
        /// Stores both values exactly as received. The two parameters share the type short, so
        /// swapping them at a call site would compile and silently reverse the transition.
        /// </summary>
        public _DAutoVueXEvents_ModeChangedEvent(short nOldMode, short nNewMode)
        {
            this.nOldMode = nOldMode;
            this.nNewMode = nNewMode;
        }
    }
    
    /// <summary>
    /// Arguments for the status-change notification. Only the new status is carried, so a handler
    /// that needs the earlier status must remember it itself.
    /// </summary>
    public class _DAutoVueXEvents_StatusChangedEvent
    {
        
        public short nNewStatus;
        
        public _DAutoVueXEvents_StatusChangedEvent(short nNewStatus)
        {
            this.nNewStatus = nNewStatus;
        }
    }
    
    /// <summary>
    /// Arguments for the help-string notification. The message is kept as given, including null or
    /// empty, so handlers should not assume text is present.
    /// </summary>
    public class _DAutoVueXEvents_HelpStringEvent
    {
        
        public string szMsg;
        
        public _DAutoVueXEvents_HelpStringEvent(string szMsg)
        {
            this.szMsg = szMsg;
        }
    }
    
    /// <summary>
    /// Arguments for the extents-change notification, holding two corner coordinates. Nothing here
    /// checks that extMinX is at most extMaxX or that extMinY is at most extMaxY.
    /// </summary>
    public class _DAutoVueXEvents_ExtentsChangedEvent
    {
        
        public double extMinX;
        
        public double extMinY;
        
        public double extMaxX;
        
        public double extMaxY;
        
        /// <summary>
        /// The parameter order is minimum X, minimum Y, maximum X, maximum Y, and ExtentsChanged
        /// below passes its arguments in the same order. All four are double, so a reordering
        /// anywhere on this path would still compile but would mix up the coordinates.
        /// </summary>
        public _DAutoVueXEvents_ExtentsChangedEvent(double extMinX, double extMinY, double extMaxX, double extMaxY)
        {
            this.extMinX = extMinX;
            this.extMinY = extMinY;
            this.extMaxX = extMaxX;
            this.extMaxY = extMaxY;
        }
    }
    
    /// <summary>
    /// Arguments for the page-change notification. Only the new page number is carried, as a short.
    /// </summary>
    public class _DAutoVueXEvents_PageChangedEvent
    {
        
        public short nNewPage;
        
        public _DAutoVueXEvents_PageChangedEvent(short nNewPage)
        {
            this.nNewPage = nNewPage;
        }
    }
    
    /// <summary>
    /// Arguments for the rotation-change notification. The value is passed through unconverted, so
    /// whatever scale the native side uses reaches handlers unchanged.
    /// </summary>
    public class _DAutoVueXEvents_RotateChangedEvent
    {
        
        public short nNewRotate;
        
        public _DAutoVueXEvents_RotateChangedEvent(short nNewRotate)
        {
            this.nNewRotate = nNewRotate;
        }
    }
    
    /// <summary>
    /// Arguments for the flip-change notification. It holds only the new flip value, passed through
    /// unchanged.
    /// </summary>
    public class _DAutoVueXEvents_FlipChangedEvent
    {
        
        public short nNewFlip;
        
        public _DAutoVueXEvents_FlipChangedEvent(short nNewFlip)
        {
            this.nNewFlip = nNewFlip;
        }
    }
    
    /// <summary>
    /// Arguments for the bookmark notification. The file name is stored as received, with no path
    /// handling.
    /// </summary>
    public class _DAutoVueXEvents_BookmarkFiredEvent
    {
        
        public string szFileName;
        
        public _DAutoVueXEvents_BookmarkFiredEvent(string szFileName)
        {
            this.szFileName = szFileName;
        }
    }
    
    /// <summary>
    /// Arguments for a left-button press. Each button and gesture has its own class even though the
    /// fields are the same, so every gesture gets a distinct delegate type and handlers for one
    /// cannot be attached to another by mistake.
    /// </summary>
    public class _DAutoVueXEvents_OnLMButtonDownEvent
    {
        
        public double xPos;
        
        public double yPos;
        
        /// <summary>
        /// X comes before Y, and both are double. Callers must keep this order, because the
        /// compiler cannot catch a swap.
        /// </summary>
        public _DAutoVueXEvents_OnLMButtonDownEvent(double xPos, double yPos)
        {
            this.xPos = xPos;
            this.yPos = yPos;
        }
    }
    
    public class _DAutoVueXEvents_OnLMButtonUpEvent
    {
        
        public double xPos;
        
        public double yPos;
        
        public _DAutoVueXEvents_OnLMButtonUpEvent(double xPos, double yPos)
        {
            this.xPos = xPos;
            this.yPos = yPos;
        }
    }
    
    public class _DAutoVueXEvents_OnLMButtonDblClkEvent
    {
        
        public double xPos;
        
        public double yPos;
        
        public _DAutoVueXEvents_OnLMButtonDblClkEvent(double xPos, double yPos)
        {
            this.xPos = xPos;
            this.yPos = yPos;
        }
    }
    
    /// <summary>
    /// Right-button press arguments. They have the same shape as the left-button classes and stay
    /// separate for the same reason.
    /// </summary>
    public class _DAutoVueXEvents_OnRMButtonDownEvent
    {
        
        public double xPos;
        
        public double yPos;
        
        public _DAutoVueXEvents_OnRMButtonDownEvent(double xPos, double yPos)
        {
            this.xPos = xPos;
            this.yPos = yPos;
        }
    }
    
    public class _DAutoVueXEvents_OnRMButtonUpEvent
    {
        
        public double xPos;
        
        public double yPos;
        
        public _DAutoVueXEvents_OnRMButtonUpEvent(double xPos, double yPos)
        {
            this.xPos = xPos;
            this.yPos = yPos;
        }
    }
    
    public class _DAutoVueXEvents_OnRMButtonDblClkEvent
    {
        
        public double xPos;
        
        public double yPos;
        
        public _DAutoVueXEvents_OnRMButtonDblClkEvent(double xPos, double yPos)
        {
            this.xPos = xPos;
            this.yPos = yPos;
        }
    }
    
    /// <summary>
    /// Middle-button press arguments. They have the same X-then-Y layout as the other button
    /// classes.
    /// </summary>
    public class _DAutoVueXEvents_OnMMButtonDownEvent
    {
        
        public double xPos;
        
        public double yPos;
        
        public _DAutoVueXEvents_OnMMButtonDownEvent(double xPos, double yPos)
        {
            this.xPos = xPos;
            this.yPos = yPos;
        }
    }
    
    public class _DAutoVueXEvents_OnMMButtonUpEvent
    {
        
        public double xPos;
        
        public double yPos;
        
        public _DAutoVueXEvents_OnMMButtonUpEvent(double xPos, double yPos)
        {
            this.xPos = xPos;
            this.yPos = yPos;
        }
    }
    
    public class _DAutoVueXEvents_OnMMButtonDblClkEvent
    {
        
        public double xPos;
        
        public double yPos;
        
        public _DAutoVueXEvents_OnMMButtonDblClkEvent(double xPos, double yPos)
        {
            this.xPos = xPos;
            this.yPos = yPos;
        }
    }
    
    /// <summary>
    /// Arguments for pointer movement. A new instance is built for every move that reaches the
    /// multicaster.
    /// </summary>
    public class _DAutoVueXEvents_OnMouseMoveEvent
    {
        
        public double xPos;
        
        public double yPos;
        
        public _DAutoVueXEvents_OnMouseMoveEvent(double xPos, double yPos)
        {
            this.xPos = xPos;
            this.yPos = yPos;
        }
    }
    
    /// <summary>
    /// Arguments for the new-document notification. The file name is kept as given.
    /// </summary>
    public class _DAutoVueXEvents_OnNewDocumentEvent
    {
        
        public string szFileName;
        
        public _DAutoVueXEvents_OnNewDocumentEvent(string szFileName)
        {
            this.szFileName = szFileName;
        }
    }
    
    /// <summary>
    /// Arguments for load progress. The percentage is stored without clamping, so handlers that
    /// drive a progress bar should range-check it themselves.
    /// </summary>
    public class _DAutoVueXEvents_OnFileLoadProgressEvent
    {
        
        public double percent;
        
        public _DAutoVueXEvents_OnFileLoadProgressEvent(double percent)
        {
            this.percent = percent;
        }
    }
    
    /// <summary>
    /// Arguments for the cross-probe notification. Only the event-type code is carried, and its
    /// meaning is not interpreted here.
    /// </summary>
    public class _DAutoVueXEvents_CrossProbeEventEvent
    {
        
        public short nEventType;
        
        public _DAutoVueXEvents_CrossProbeEventEvent(short nEventType)
        {
            this.nEventType = nEventType;
        }
    }
    
    /// <summary>
    /// Arguments for the base-file hyperlink notification, carrying two numeric values and one
    /// string. None of the three is interpreted or validated at this layer.
    /// </summary>
    public class _DAutoVueXEvents_BasefileHyperlinkEventEvent
    {
        
        public short nEventType;
        
        public short nArg1;
        
        public string szArg2;
        
        public _DAutoVueXEvents_BasefileHyperlinkEventEvent(short nEventType, short nArg1, string szArg2)
        {
            this.nEventType = nEventType;
            this.nArg1 = nArg1;
            this.szArg2 = szArg2;
        }
    }
    
    /// <summary>
    /// ClassInterfaceType.None stops COM interop from generating a class interface. COM callers
    /// therefore reach this object only through the _DAutoVueXEvents interface it implements.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxAutoVueXEventMulticaster : AUTOVUEXLib._DAutoVueXEvents
    {

        /// <summary>
        /// The wrapper that every notification is forwarded to. It is set once in the constructor.
        /// If it is null, each event method throws NullReferenceException on its first call, not at
        /// construction.
        /// </summary>
        private AxAutoVueX parent;

        /// <summary>
        /// Binds this multicaster to exactly one wrapper. A second wrapper needs its own
        /// multicaster.
        /// </summary>
        public AxAutoVueXEventMulticaster(AxAutoVueX parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Every event method follows this pattern. It builds a new argument object on each call,
        /// so handlers never share an instance between notifications, and it passes the parent as
        /// both the target and the sender. The methods are virtual, so a subclass can intercept a
        /// notification before it is forwarded.
        /// </summary>
        public virtual void ModeChanged(short nOldMode, short nNewMode)
        {
            _DAutoVueXEvents_ModeChangedEvent e = new _DAutoVueXEvents_ModeChangedEvent(nOldMode, nNewMode);
            parent.RaiseOnModeChanged(parent, e);
        }

        public virtual void StatusChanged(short nNewStatus)
        {
            _DAutoVueXEvents_StatusChangedEvent e = new _DAutoVueXEvents_StatusChangedEvent(nNewStatus);
            parent.RaiseOnStatusChanged(parent, e);
        }

        public virtual void HelpString(string szMsg)
        {
            _DAutoVueXEvents_HelpStringEvent e = new _DAutoVueXEvents_HelpStringEvent(szMsg);
            parent.RaiseOnHelpString(parent, e);
        }

        /// <summary>
        /// The four coordinates are forwarded in the order they arrive, matching the constructor
        /// order of the extents event class.
        /// </summary>
        public virtual void ExtentsChanged(double extMinX, double extMinY, double extMaxX, double extMaxY)
        {
            _DAutoVueXEvents_ExtentsChangedEvent e = new _DAutoVueXEvents_ExtentsChangedEvent(extMinX, extMinY, extMaxX, extMaxY);
            parent.RaiseOnExtentsChanged(parent, e);
        }

        public virtual void PageChanged(short nNewPage)
        {
            _DAutoVueXEvents_PageChangedEvent e = new _DAutoVueXEvents_PageChangedEvent(nNewPage);
            parent.RaiseOnPageChanged(parent, e);
        }

        public virtual void RotateChanged(short nNewRotate)
        {
            _DAutoVueXEvents_RotateChangedEvent e = new _DAutoVueXEvents_RotateChangedEvent(nNewRotate);
            parent.RaiseOnRotateChanged(parent, e);
        }

        public virtual void FlipChanged(short nNewFlip)
        {
            _DAutoVueXEvents_FlipChangedEvent e = new _DAutoVueXEvents_FlipChangedEvent(nNewFlip);
            parent.RaiseOnFlipChanged(parent, e);
        }

        public virtual void BookmarkFired(string szFileName)
        {
            _DAutoVueXEvents_BookmarkFiredEvent e = new _DAutoVueXEvents_BookmarkFiredEvent(szFileName);
            parent.RaiseOnBookmarkFired(parent, e);
        }

        /// <summary>
        /// Left-button press, forwarded with its X and Y coordinates. The two gestures that follow
        /// use the same pattern for release and double-click.
        /// </summary>
        public virtual void OnLMButtonDown(double xPos, double yPos)
        {
            _DAutoVueXEvents_OnLMButtonDownEvent e = new _DAutoVueXEvents_OnLMButtonDownEvent(xPos, yPos);
            parent.RaiseOnOnLMButtonDown(parent, e);
        }

        public virtual void OnLMButtonUp(double xPos, double yPos)
        {
            _DAutoVueXEvents_OnLMButtonUpEvent e = new _DAutoVueXEvents_OnLMButtonUpEvent(xPos, yPos);
            parent.RaiseOnOnLMButtonUp(parent, e);
        }

        public virtual void OnLMButtonDblClk(double xPos, double yPos)
        {
            _DAutoVueXEvents_OnLMButtonDblClkEvent e = new _DAutoVueXEvents_OnLMButtonDblClkEvent(xPos, yPos);
            parent.RaiseOnOnLMButtonDblClk(parent, e);
        }

        /// <summary>
        /// Right-button press. Its release and double-click handlers follow, and all three mirror
        /// the left-button methods.
        /// </summary>
        public virtual void OnRMButtonDown(double xPos, double yPos)
        {
            _DAutoVueXEvents_OnRMButtonDownEvent e = new _DAutoVueXEvents_OnRMButtonDownEvent(xPos, yPos);
            parent.RaiseOnOnRMButtonDown(parent, e);
        }

        public virtual void OnRMButtonUp(double xPos, double yPos)
        {
            _DAutoVueXEvents_OnRMButtonUpEvent e = new _DAutoVueXEvents_OnRMButtonUpEvent(xPos, yPos);
            parent.RaiseOnOnRMButtonUp(parent, e);
        }

        public virtual void OnRMButtonDblClk(double xPos, double yPos)
        {
            _DAutoVueXEvents_OnRMButtonDblClkEvent e = new _DAutoVueXEvents_OnRMButtonDblClkEvent(xPos, yPos);
            parent.RaiseOnOnRMButtonDblClk(parent, e);
        }

        /// <summary>
        /// Middle-button press. Its release and double-click handlers follow in the same way.
        /// </summary>
        public virtual void OnMMButtonDown(double xPos, double yPos)
        {
            _DAutoVueXEvents_OnMMButtonDownEvent e = new _DAutoVueXEvents_OnMMButtonDownEvent(xPos, yPos);
            parent.RaiseOnOnMMButtonDown(parent, e);
        }

        public virtual void OnMMButtonUp(double xPos, double yPos)
        {
            _DAutoVueXEvents_OnMMButtonUpEvent e = new _DAutoVueXEvents_OnMMButtonUpEvent(xPos, yPos);
            parent.RaiseOnOnMMButtonUp(parent, e);
        }

        public virtual void OnMMButtonDblClk(double xPos, double yPos)
        {
            _DAutoVueXEvents_OnMMButtonDblClkEvent e = new _DAutoVueXEvents_OnMMButtonDblClkEvent(xPos, yPos);
            parent.RaiseOnOnMMButtonDblClk(parent, e);
        }

        /// <summary>
        /// Called for every pointer movement that the native side reports, and each call creates
        /// one new argument object. Heavy work in subscribed handlers therefore runs at this call
        /// rate.
        /// </summary>
        public virtual void OnMouseMove(double xPos, double yPos)
        {
            _DAutoVueXEvents_OnMouseMoveEvent e = new _DAutoVueXEvents_OnMouseMoveEvent(xPos, yPos);
            parent.RaiseOnOnMouseMove(parent, e);
        }

        public virtual void OnNewDocument(string szFileName)
        {
            _DAutoVueXEvents_OnNewDocumentEvent e = new _DAutoVueXEvents_OnNewDocumentEvent(szFileName);
            parent.RaiseOnOnNewDocument(parent, e);
        }

        /// <summary>
        /// The percentage is forwarded exactly as received.
        /// </summary>
        public virtual void OnFileLoadProgress(double percent)
        {
            _DAutoVueXEvents_OnFileLoadProgressEvent e = new _DAutoVueXEvents_OnFileLoadProgressEvent(percent);
            parent.RaiseOnOnFileLoadProgress(parent, e);
        }

        public virtual void CrossProbeEvent(short nEventType)
        {
            _DAutoVueXEvents_CrossProbeEventEvent e = new _DAutoVueXEvents_CrossProbeEventEvent(nEventType);
            parent.RaiseOnCrossProbeEvent(parent, e);
        }

        /// <summary>
        /// The three hyperlink values are forwarded in their received order: event type, then the
        /// numeric argument, then the string.
        /// </summary>
        public virtual void BasefileHyperlinkEvent(short nEventType, short nArg1, string szArg2)
        {
            _DAutoVueXEvents_BasefileHyperlinkEventEvent e = new _DAutoVueXEvents_BasefileHyperlinkEventEvent(nEventType, nArg1, szArg2);
            parent.RaiseOnBasefileHyperlinkEvent(parent, e);
        }
    }

    /// <summary>
    /// Handler signatures for the wrapper's events, one per argument class. The sender is typed as
    /// object, and when an event comes through the multicaster it is the AxAutoVueX instance.
    /// </summary>
    public delegate void _DAutoVueXEvents_BasefileHyperlinkEventEventHandler(object sender, _DAutoVueXEvents_BasefileHyperlinkEventEvent e);

    public delegate void _DAutoVueXEvents_BookmarkFiredEventHandler(object sender, _DAutoVueXEvents_BookmarkFiredEvent e);

    public delegate void _DAutoVueXEvents_CrossProbeEventEventHandler(object sender, _DAutoVueXEvents_CrossProbeEventEvent e);

    public delegate void _DAutoVueXEvents_ExtentsChangedEventHandler(object sender, _DAutoVueXEvents_ExtentsChangedEvent e);

    public delegate void _DAutoVueXEvents_FlipChangedEventHandler(object sender, _DAutoVueXEvents_FlipChangedEvent e);

    public delegate void _DAutoVueXEvents_HelpStringEventHandler(object sender, _DAutoVueXEvents_HelpStringEvent e);

    public delegate void _DAutoVueXEvents_ModeChangedEventHandler(object sender, _DAutoVueXEvents_ModeChangedEvent e);

    public delegate void _DAutoVueXEvents_OnFileLoadProgressEventHandler(object sender, _DAutoVueXEvents_OnFileLoadProgressEvent e);

    public delegate void _DAutoVueXEvents_OnLMButtonDblClkEventHandler(object sender, _DAutoVueXEvents_OnLMButtonDblClkEvent e);

    public delegate void _DAutoVueXEvents_OnLMButtonDownEventHandler(object sender, _DAutoVueXEvents_OnLMButtonDownEvent e);

    public delegate void _DAutoVueXEvents_OnLMButtonUpEventHandler(object sender, _DAutoVueXEvents_OnLMButtonUpEvent e);

    public delegate void _DAutoVueXEvents_OnMMButtonDblClkEventHandler(object sender, _DAutoVueXEvents_OnMMButtonDblClkEvent e);

    public delegate void _DAutoVueXEvents_OnMMButtonDownEventHandler(object sender, _DAutoVueXEvents_OnMMButtonDownEvent e);

    public delegate void _DAutoVueXEvents_OnMMButtonUpEventHandler(object sender, _DAutoVueXEvents_OnMMButtonUpEvent e);

    public delegate void _DAutoVueXEvents_OnMouseMoveEventHandler(object sender, _DAutoVueXEvents_OnMouseMoveEvent e);

    public delegate void _DAutoVueXEvents_OnNewDocumentEventHandler(object sender, _DAutoVueXEvents_OnNewDocumentEvent e);

    public delegate void _DAutoVueXEvents_OnRMButtonDblClkEventHandler(object sender, _DAutoVueXEvents_OnRMButtonDblClkEvent e);

    public delegate void _DAutoVueXEvents_OnRMButtonDownEventHandler(object sender, _DAutoVueXEvents_OnRMButtonDownEvent e);

    public delegate void _DAutoVueXEvents_OnRMButtonUpEventHandler(object sender, _DAutoVueXEvents_OnRMButtonUpEvent e);

    public delegate void _DAutoVueXEvents_PageChangedEventHandler(object sender, _DAutoVueXEvents_PageChangedEvent e);

    public delegate void _DAutoVueXEvents_RotateChangedEventHandler(object sender, _DAutoVueXEvents_RotateChangedEvent e);

    public delegate void _DAutoVueXEvents_StatusChangedEventHandler(object sender, _DAutoVueXEvents_StatusChangedEvent e);
}
