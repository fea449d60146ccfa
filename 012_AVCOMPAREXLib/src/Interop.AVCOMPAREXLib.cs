/*
 * Connects a COM control's outgoing events to .NET delegates, and declares the control's callable
 * methods for managed code. _DAvCompareXEvents_EventProvider wraps the control object as an
 * IConnectionPointContainer. On the first handler added, it looks up one connection point. After
 * that, each add creates a new _DAvCompareXEvents_SinkHelper, advises it, and keeps it in a list
 * along with its cookie. When the control fires one of the six events, it calls each advised sink,
 * and each sink forwards the arguments to the one delegate it holds, if that delegate is set.
 * Removing a handler unadvises its sink, and removing the only remaining sink or calling Dispose
 * also releases the connection point; every add, remove and Dispose locks on the provider
 * instance.
 */
namespace AVCOMPAREXLib
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    /// This is the object handed to IConnectionPoint.Advise, and the control calls its interface
    /// methods directly. Each instance serves one subscription: a provider add method sets exactly
    /// one of its six delegate fields, so the other five stay null. A sink therefore ignores every
    /// event except the one it was created for.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _DAvCompareXEvents_SinkHelper : _DAvCompareXEvents
    {
        
        /// <summary>
        /// Target for StatusChanged. add_StatusChanged sets it, and remove_StatusChanged matches
        /// against it with Equals.
        /// </summary>
        public _DAvCompareXEvents_StatusChangedEventHandler m_StatusChangedDelegate;
        
        /// <summary>
        /// Target for HelpString. add_HelpString sets it, and remove_HelpString matches against it.
        /// </summary>
        public _DAvCompareXEvents_HelpStringEventHandler m_HelpStringDelegate;
        
        /// <summary>
        /// Target for ExtentsChanged. add_ExtentsChanged sets it, and remove_ExtentsChanged matches
        /// against it.
        /// </summary>
        public _DAvCompareXEvents_ExtentsChangedEventHandler m_ExtentsChangedDelegate;
        
        /// <summary>
        /// Target for PageChanged. add_PageChanged sets it, and remove_PageChanged matches against
        /// it.
        /// </summary>
        public _DAvCompareXEvents_PageChangedEventHandler m_PageChangedDelegate;
        
        /// <summary>
        /// Target for RotateChanged. add_RotateChanged sets it, and remove_RotateChanged matches
        /// against it.
        /// </summary>
        public _DAvCompareXEvents_RotateChangedEventHandler m_RotateChangedDelegate;
        
        /// <summary>
        /// Target for FlipChanged. add_FlipChanged sets it, and remove_FlipChanged matches against
        /// it.
        /// </summary>
        public _DAvCompareXEvents_FlipChangedEventHandler m_FlipChangedDelegate;
        
        /// <summary>
        /// Cookie that Advise returned for this sink. The remove methods and Dispose pass it to
        /// Unadvise to end exactly this one connection, so the provider stores it right after
        /// Advise.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Called by the control. It forwards the value unchanged when a handler is set; otherwise
        /// it does nothing, so a sink created for another event drops the call.
        /// </summary>
        public void StatusChanged(short a)
        {
            if ((this.m_StatusChangedDelegate != null))
            {
                this.m_StatusChangedDelegate(a);
                return;
            }
        }
        
        /// <summary>
        /// Forwards the string as received from the control. A null string from the control reaches
        /// the handler as null.
        /// </summary>
        public void HelpString(string a)
        {
            if ((this.m_HelpStringDelegate != null))
            {
                this.m_HelpStringDelegate(a);
                return;
            }
        }
        
        /// <summary>
        /// Forwards all four doubles unchanged and in the order they arrive, a, b, c, d.
        /// </summary>
        public void ExtentsChanged(double a, double b, double c, double d)
        {
            if ((this.m_ExtentsChangedDelegate != null))
            {
                this.m_ExtentsChangedDelegate(a, b, c, d);
                return;
            }
        }
        
        /// <summary>
        /// Same pattern as StatusChanged: the short value passes through only if
        /// m_PageChangedDelegate is set.
        /// </summary>
        public void PageChanged(short a)
        {
            if ((this.m_PageChangedDelegate != null))
            {
                this.m_PageChangedDelegate(a);
                return;
            }
        }
        
        /// <summary>
        /// Same pattern: the short value passes through only if m_RotateChangedDelegate is set.
        /// </summary>
        public void RotateChanged(short a)
        {
            if ((this.m_RotateChangedDelegate != null))
            {
                this.m_RotateChangedDelegate(a);
                return;
            }
        }
        
        /// <summary>
        /// Same pattern: the short value passes through only if m_FlipChangedDelegate is set.
        /// </summary>
        public void FlipChanged(short a)
        {
            if ((this.m_FlipChangedDelegate != null))
            {
                this.m_FlipChangedDelegate(a);
                return;
            }
        }
        
        /// <summary>
        /// Internal, so the provider's add methods in this assembly create sinks here. Every field
        /// starts at 0 or null, and the provider fills in the cookie and one delegate right after
        /// Advise.
        /// </summary>
        internal _DAvCompareXEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_StatusChangedDelegate = null;
            this.m_HelpStringDelegate = null;
            this.m_ExtentsChangedDelegate = null;
            this.m_PageChangedDelegate = null;
            this.m_RotateChangedDelegate = null;
            this.m_FlipChangedDelegate = null;
        }
    }
    
    /// <summary>
    /// Implements the add and remove pairs of _DAvCompareXEvents_Event over a single shared
    /// connection point. Its state lives from the first add until the last remove or Dispose. After
    /// that, both the point and the list are null, and the next add rebuilds them through Init.
    /// </summary>
    internal sealed class _DAvCompareXEvents_EventProvider : _DAvCompareXEvents_Event, IDisposable
    {
        
        /// <summary>
        /// The control object, cast to IConnectionPointContainer in the constructor. For a COM
        /// object this cast queries the interface, and it throws InvalidCastException if the object
        /// lacks it.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Holds one entry per advised sink, in add order, shared by all six events. It is null
        /// before Init and after the last sink is removed or Dispose runs. Adding the same delegate
        /// twice makes two entries.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null means not connected. The add methods test this field to decide whether to call
        /// Init, while the remove methods test the list instead.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Finds the connection point for the events interface whose id is given as sixteen bytes,
        /// and starts an empty sink list. It is called only under the lock and only when
        /// m_ConnectionPoint is null, at which point the list is also null, so no live sinks are
        /// lost.
        /// </summary>
        private void Init()
        {
            IConnectionPoint tmpConnectionPoint = null;
            // Guid(byte[]) needs exactly sixteen bytes and throws ArgumentException for any other
            // length.
            Guid tmpIID = new Guid(new byte[] {
                        156,
                        170,
                        29,
                        207,
                        0,
                        67,
                        213,
                        17,
                        183,
                        236,
                        0,
                        224,
                        41,
                        27,
                        244,
                        3});
            // This ComTypes method reports a failed lookup as an exception. When that happens,
            // m_ConnectionPoint stays null and the list is not created, the lock is released by
            // finally, and a later add tries Init again.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmpIID, out tmpConnectionPoint);
            this.m_ConnectionPoint = ((IConnectionPoint)(tmpConnectionPoint));
            this.m_aEventSinkHelpers = new ArrayList();
        }
        
        /// <summary>
        /// Runs when a handler is attached to StatusChanged. Each call connects a new sink with its
        /// own cookie, so attaching three handlers makes three Advise connections and the control
        /// calls three sinks per event. A null h still gets a sink, and that sink forwards nothing.
        /// </summary>
        public void add_StatusChanged(_DAvCompareXEvents_StatusChangedEventHandler h)
        {
            // Locks on the provider itself. Every add, remove and Dispose takes this same lock, so
            // the list and the connection point are changed by one thread at a time.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _DAvCompareXEvents_SinkHelper tmpSinkHelper = new _DAvCompareXEvents_SinkHelper();
                int tmpCookie = 0;
                // Advise runs before the sink is added to the list. If Advise throws, the sink is
                // dropped and the list is unchanged.
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                // The cookie must be kept, because Unadvise needs it to end this one connection.
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_StatusChangedDelegate = h;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Finds the first sink whose StatusChanged delegate equals h, unadvises it, and stops.
        /// Other sinks stay connected, including later ones holding the same delegate. Nothing
        /// happens if no add has run, if the list has been released, or if no sink matches.
        /// </summary>
        public void remove_StatusChanged(_DAvCompareXEvents_StatusChangedEventHandler h)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    // The count is read once before the loop. The loop breaks right after
                    // RemoveAt, so it never reads the shifted indices.
                    int tmpCount = this.m_aEventSinkHelpers.Count;
                    int tmpCounter = 0;
                    if ((0 < tmpCount))
                    {
                        do
                        {
                            _DAvCompareXEvents_SinkHelper tmpEventSinkHelper = ((_DAvCompareXEvents_SinkHelper)(this.m_aEventSinkHelpers[tmpCounter]));
                            // Delegate Equals compares the target and the method, so a new
                            // delegate built for the same method on the same object matches one
                            // added earlier.
                            if ((((tmpEventSinkHelper.m_StatusChangedDelegate != null) 
                                        && tmpEventSinkHelper.m_StatusChangedDelegate.Equals(h)) 
                                        == true))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(tmpCounter);
                                this.m_ConnectionPoint.Unadvise(tmpEventSinkHelper.m_dwCookie);
                                // tmpCount is the size before removal. With three sinks it is 3,
                                // the list keeps two, and the point stays open. With one sink the
                                // list is now empty, and control falls through to release the
                                // point.
                                if ((tmpCount > 1))
                                {
                                    break;
                                }
                                // Drops the runtime wrapper's reference to the connection point
                                // and clears both fields, so the next add runs Init again.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            tmpCounter = (tmpCounter + 1);
                        }
                        while ((tmpCounter < tmpCount));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same steps as add_StatusChanged, but h is stored in m_HelpStringDelegate. HelpString
        /// sinks share the one list and connection point with the other five events.
        /// </summary>
        public void add_HelpString(_DAvCompareXEvents_HelpStringEventHandler h)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _DAvCompareXEvents_SinkHelper tmpSinkHelper = new _DAvCompareXEvents_SinkHelper();
                int tmpCookie = 0;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_HelpStringDelegate = h;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same search as remove_StatusChanged, matching on m_HelpStringDelegate. Only sinks whose
        /// HelpString field is set can match, so this never unadvises a sink made for another
        /// event.
        /// </summary>
        public void remove_HelpString(_DAvCompareXEvents_HelpStringEventHandler h)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int tmpCount = this.m_aEventSinkHelpers.Count;
                    int tmpCounter = 0;
                    if ((0 < tmpCount))
                    {
                        do
                        {
                            _DAvCompareXEvents_SinkHelper tmpEventSinkHelper = ((_DAvCompareXEvents_SinkHelper)(this.m_aEventSinkHelpers[tmpCounter]));
                            if ((((tmpEventSinkHelper.m_HelpStringDelegate != null) 
                                        && tmpEventSinkHelper.m_HelpStringDelegate.Equals(h)) 
                                        == true))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(tmpCounter);
                                this.m_ConnectionPoint.Unadvise(tmpEventSinkHelper.m_dwCookie);
                                // The count includes sinks of every event. With one StatusChanged
                                // sink and one HelpString sink, tmpCount is 2 here, so the point
                                // stays open for the StatusChanged sink.
                                if ((tmpCount > 1))
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            tmpCounter = (tmpCounter + 1);
                        }
                        while ((tmpCounter < tmpCount));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same steps as add_StatusChanged, storing h in m_ExtentsChangedDelegate.
        /// </summary>
        public void add_ExtentsChanged(_DAvCompareXEvents_ExtentsChangedEventHandler h)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _DAvCompareXEvents_SinkHelper tmpSinkHelper = new _DAvCompareXEvents_SinkHelper();
                int tmpCookie = 0;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_ExtentsChangedDelegate = h;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same search and release rule as remove_StatusChanged, matching on
        /// m_ExtentsChangedDelegate.
        /// </summary>
        public void remove_ExtentsChanged(_DAvCompareXEvents_ExtentsChangedEventHandler h)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int tmpCount = this.m_aEventSinkHelpers.Count;
                    int tmpCounter = 0;
                    if ((0 < tmpCount))
                    {
                        do
                        {
                            _DAvCompareXEvents_SinkHelper tmpEventSinkHelper = ((_DAvCompareXEvents_SinkHelper)(this.m_aEventSinkHelpers[tmpCounter]));
                            if ((((tmpEventSinkHelper.m_ExtentsChangedDelegate != null) 
                                        && tmpEventSinkHelper.m_ExtentsChangedDelegate.Equals(h)) 
                                        == true))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(tmpCounter);
                                this.m_ConnectionPoint.Unadvise(tmpEventSinkHelper.m_dwCookie);
                                // The point is released only when the removed sink was the last
                                // one of any event.
                                if ((tmpCount > 1))
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            tmpCounter = (tmpCounter + 1);
                        }
                        while ((tmpCounter < tmpCount));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same steps as add_StatusChanged, storing h in m_PageChangedDelegate.
        /// </summary>
        public void add_PageChanged(_DAvCompareXEvents_PageChangedEventHandler h)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _DAvCompareXEvents_SinkHelper tmpSinkHelper = new _DAvCompareXEvents_SinkHelper();
                int tmpCookie = 0;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_PageChangedDelegate = h;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same search and release rule as remove_StatusChanged, matching on m_PageChangedDelegate.
        /// </summary>
        public void remove_PageChanged(_DAvCompareXEvents_PageChangedEventHandler h)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int tmpCount = this.m_aEventSinkHelpers.Count;
                    int tmpCounter = 0;
                    if ((0 < tmpCount))
                    {
                        do
                        {
                            _DAvCompareXEvents_SinkHelper tmpEventSinkHelper = ((_DAvCompareXEvents_SinkHelper)(this.m_aEventSinkHelpers[tmpCounter]));
                            if ((((tmpEventSinkHelper.m_PageChangedDelegate != null) 
                                        && tmpEventSinkHelper.m_PageChangedDelegate.Equals(h)) 
                                        == true))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(tmpCounter);
                                this.m_ConnectionPoint.Unadvise(tmpEventSinkHelper.m_dwCookie);
                                if ((tmpCount > 1))
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            tmpCounter = (tmpCounter + 1);
                        }
                        while ((tmpCounter < tmpCount));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same steps as add_StatusChanged, storing h in m_RotateChangedDelegate.
        /// </summary>
        public void add_RotateChanged(_DAvCompareXEvents_RotateChangedEventHandler h)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _DAvCompareXEvents_SinkHelper tmpSinkHelper = new _DAvCompareXEvents_SinkHelper();
                int tmpCookie = 0;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_RotateChangedDelegate = h;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same search and release rule as remove_StatusChanged, matching on
        /// m_RotateChangedDelegate.
        /// </summary>
        public void remove_RotateChanged(_DAvCompareXEvents_RotateChangedEventHandler h)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int tmpCount = this.m_aEventSinkHelpers.Count;
                    int tmpCounter = 0;
                    if ((0 < tmpCount))
                    {
                        do
                        {
                            _DAvCompareXEvents_SinkHelper tmpEventSinkHelper = ((_DAvCompareXEvents_SinkHelper)(this.m_aEventSinkHelpers[tmpCounter]));
                            if ((((tmpEventSinkHelper.m_RotateChangedDelegate != null) 
                                        && tmpEventSinkHelper.m_RotateChangedDelegate.Equals(h)) 
                                        == true))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(tmpCounter);
                                this.m_ConnectionPoint.Unadvise(tmpEventSinkHelper.m_dwCookie);
                                if ((tmpCount > 1))
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            tmpCounter = (tmpCounter + 1);
                        }
                        while ((tmpCounter < tmpCount));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same steps as add_StatusChanged, storing h in m_FlipChangedDelegate.
        /// </summary>
        public void add_FlipChanged(_DAvCompareXEvents_FlipChangedEventHandler h)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _DAvCompareXEvents_SinkHelper tmpSinkHelper = new _DAvCompareXEvents_SinkHelper();
                int tmpCookie = 0;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_FlipChangedDelegate = h;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same search and release rule as remove_StatusChanged, matching on m_FlipChangedDelegate.
        /// </summary>
        public void remove_FlipChanged(_DAvCompareXEvents_FlipChangedEventHandler h)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int tmpCount = this.m_aEventSinkHelpers.Count;
                    int tmpCounter = 0;
                    if ((0 < tmpCount))
                    {
                        do
                        {
                            _DAvCompareXEvents_SinkHelper tmpEventSinkHelper = ((_DAvCompareXEvents_SinkHelper)(this.m_aEventSinkHelpers[tmpCounter]));
                            if ((((tmpEventSinkHelper.m_FlipChangedDelegate != null) 
                                        && tmpEventSinkHelper.m_FlipChangedDelegate.Equals(h)) 
                                        == true))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(tmpCounter);
                                this.m_ConnectionPoint.Unadvise(tmpEventSinkHelper.m_dwCookie);
                                if ((tmpCount > 1))
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            tmpCounter = (tmpCounter + 1);
                        }
                        while ((tmpCounter < tmpCount));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Only casts and stores the container. No connection point is looked up until the first
        /// add, so a missing point surfaces only then.
        /// </summary>
        public _DAvCompareXEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = ((IConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// Unadvises every sink still in the list, in add order, then releases the connection point
        /// and clears both fields. With no connection, because nothing was added or everything was
        /// removed, it only suppresses finalization. A second call finds m_ConnectionPoint null and
        /// skips straight to that step.
        /// </summary>
        public void Dispose()
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint != null))
                {
                    // The list is non-null here, because Init sets it together with the point and
                    // every release path clears both together.
                    int tmpCount = this.m_aEventSinkHelpers.Count;
                    int tmpCounter = 0;
                    while ((tmpCounter < tmpCount))
                    {
                        _DAvCompareXEvents_SinkHelper tmpEventSinkHelper = ((_DAvCompareXEvents_SinkHelper)(this.m_aEventSinkHelpers[tmpCounter]));
                        // If an Unadvise throws, the loop stops, finally releases the lock, and
                        // the point and list are left as they were. GC.SuppressFinalize is then
                        // skipped.
                        this.m_ConnectionPoint.Unadvise(tmpEventSinkHelper.m_dwCookie);
                        tmpCounter = (tmpCounter + 1);
                    }
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            // Runs outside the lock, and only when the try block finished without an exception.
            GC.SuppressFinalize(this);
        }
    }
    
    [ComImport]
    [Guid("CF1DAA9D-4300-11D5-B7EC-00E0291BF403")]
    [ComSourceInterfaces("AVCOMPAREXLib._DAvCompareXEvents\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    [ClassInterface(ClassInterfaceType.None)]
    public partial class AvCompareXClass : _DAvCompareX, AvCompareX, _DAvCompareXEvents_Event
    {
        /// <summary>
        /// Each extern member here has no managed body. The runtime's COM interop supplies the call
        /// into the control, and DispId gives the member's dispatch id. PreserveSig in
        /// MethodImplOptions tells the runtime to use the signature exactly as written.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(20)]
        public virtual extern void ZoomFit();
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(21)]
        public virtual extern void ZoomPrevious();
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(22)]
        public virtual extern void ZoomWidth();
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(23)]
        public virtual extern void ZoomHeight();
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(24)]
        public virtual extern void ZoomFullResolution();
        
        /// <summary>
        /// The factor is passed to the control as a double. Nothing on the managed side checks its
        /// value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(25)]
        public virtual extern void ZoomFactor(double factor);
        
        /// <summary>
        /// In COM interop, a bool parameter marshals by default as a VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(26)]
        public virtual extern void PrintPreview(bool bDirectPreview);
        
        /// <summary>
        /// The flag marshals the same way as the one in PrintPreview.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(27)]
        public virtual extern void Print(bool bDirectPrint);
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(28)]
        public virtual extern void PageNext();
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(29)]
        public virtual extern void PagePrevious();
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(30)]
        public virtual extern void PageSelect();
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(31)]
        public virtual extern void SetContrastLight();
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(32)]
        public virtual extern void SetContrastDark();
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(33)]
        public virtual extern void SetContrastNormal();
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(34)]
        public virtual extern void SetContrastDarkest();
        
        /// <summary>
        /// Returns the int straight from the control, with no mapping to the contrast setters
        /// above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(35)]
        public virtual extern int GetContrast();
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(36)]
        public virtual extern void SetAntiAlias();
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(37)]
        public virtual extern void InvertImage();
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(38)]
        public virtual extern void TileModeAutomatic();
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(39)]
        public virtual extern void TileModePaparSpace();
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(40)]
        public virtual extern void TileModeModelSpace();
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(41)]
        public virtual extern void TileModeNoViewPorts();
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(42)]
        public virtual extern void ShowLayersDlg();
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(43)]
        public virtual extern void ShowBlocksDlg();
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(44)]
        public virtual extern void ShowNamedViewsDlg();
        
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(45)]
        public virtual extern void ShowXRefDlg();
        
        /// <summary>
        /// The path goes to the control as a BSTR, as MarshalAs states. The bool result comes
        /// straight back to the caller, and no exception is raised when it is false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(46)]
        public virtual extern bool SetLicenseFilePath([MarshalAs(UnmanagedType.BStr)] string sLicPath);
        
        /// <summary>
        /// Takes no arguments and returns nothing, like the zoom and page commands above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(-552)]
        public virtual extern void AboutBox();
    }
}
