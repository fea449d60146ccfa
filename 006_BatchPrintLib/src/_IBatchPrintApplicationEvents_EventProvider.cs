/*
 * Bridges COM connection-point events from the batch-print application to .NET delegates. The
 * provider wraps an object cast to IConnectionPointContainer. On the first handler added, it looks
 * up one connection point for the event interface and creates a list of sink helpers. Every add
 * creates a fresh sink helper, advises it on the connection point, and stores the returned cookie
 * alongside the one delegate that helper carries. Every remove finds the first helper whose
 * matching delegate equals the handler, unadvises it, and releases the connection point once the
 * list empties. Dispose unadvises whatever remains, and all these paths lock on the instance.
 */
namespace BatchPrintLib {
    using System.Runtime.InteropServices;

    /// <summary>
    /// EventProvider for _IBatchPrintApplicationEvents events.
    /// </summary>
    internal sealed partial class _IBatchPrintApplicationEvents_EventProvider
            : BatchPrintLib._IBatchPrintApplicationEvents_Event, System.IDisposable
    {
        /// <summary>
        /// Source object handed to the constructor. It is kept for the provider's lifetime and read
        /// only by Init, which looks up the connection point again whenever the previous one was
        /// released.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per successful add, in add order. It is null exactly when
        /// m_ConnectionPoint is null, so the add methods can test the connection point while the
        /// remove methods test the list.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Connection point shared by all seven events. It is null before the first add, after the
        /// last remove and after Dispose.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Runs under the caller's lock only when no connection point is held. It fetches the
        /// connection point for the event interface named by the GUID below and starts a new, empty
        /// helper list.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmpConnectionPoint = null;
            System.Guid tmpIID = new System.Guid(0xD30F2504, 0xDB53, 0x4BEF, 0x96, 0x5C, 0x45, 0x2D, 0xB5, 0xCB, 0x6E, 0xDB);
            m_ConnectionPointContainer.FindConnectionPoint(ref tmpIID, out tmpConnectionPoint);
            m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)tmpConnectionPoint;

            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Adds an event handler for AppActivate.
        /// </summary>
        public void add_AppActivate(_IBatchPrintApplicationEvents_AppActivateEventHandler handler)
        {
            // Holding the instance lock across the null check and Init keeps two concurrent adds
            // from both calling Init and overwriting each other's list.
            lock (this) {
                if (m_ConnectionPoint == null) {
                    Init();
                }

                // Each handler gets its own helper and its own Advise call. Adding the same
                // delegate twice therefore yields two cookies and two calls per event, and each
                // remove takes away only one of them.
                _IBatchPrintApplicationEvents_SinkHelper tmpSinkHelper = new _IBatchPrintApplicationEvents_SinkHelper();
                int tmpCookie;
                // If Advise throws, the helper never reaches the list, so no cookie is left behind
                // for remove or Dispose to unadvise.
                m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                // The cookie is the only key Unadvise accepts, so it must live on the helper that
                // remove and Dispose later walk.
                tmpSinkHelper.m_dwCookie = tmpCookie;
                // Only the AppActivate field is set here. The other delegate fields stay null,
                // which is how the remove methods for other events pass this helper over.
                tmpSinkHelper.m_AppActivateDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }

        /// <summary>
        /// Removes an event handler for AppActivate.
        /// </summary>
        public void remove_AppActivate(_IBatchPrintApplicationEvents_AppActivateEventHandler handler)
        {
            // When no handler has been added, or the last one was removed, the list is null and
            // the call does nothing.
            lock (this) {
                if (m_aEventSinkHelpers != null) {
                    // helperCount is the size before removal. Example: with helpers for A, B and
                    // C, removing B finds it at index 1 and leaves two. Removing A and then C
                    // reaches the last helper with helperCount 1, which releases the connection
                    // point.
                    int helperCount = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < helperCount) {
                        do {
                            _IBatchPrintApplicationEvents_SinkHelper tmpHelper = (_IBatchPrintApplicationEvents_SinkHelper)m_aEventSinkHelpers[index];
                            // Delegate.Equals compares target and method, so a new delegate built
                            // from the same method and object still matches. A null handler never
                            // matches, because a null stored field is skipped and a non-null one
                            // is never equal to null.
                            if ((tmpHelper.m_AppActivateDelegate != null) && tmpHelper.m_AppActivateDelegate.Equals(handler)) {
                                // The entry leaves the list before Unadvise is called, so it is
                                // gone from the list even if Unadvise throws.
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(tmpHelper.m_dwCookie);
                                // When this was the only helper, the connection point is released
                                // and both fields return to null, so the next add runs Init again.
                                if (1 == helperCount) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                // Stops after the first match, so a handler added several times
                                // needs one remove per add.
                                break;
                            }
                            index++;
                        }
                        while (index < helperCount);
                    }
                }
            }
        }

        /// <summary>
        /// Adds an event handler for AppDeactivate.
        /// </summary>
        public void add_AppDeactivate(_IBatchPrintApplicationEvents_AppDeactivateEventHandler handler)
        {
            // Same lazy setup as for AppActivate: the lock covers the null check, Init, Advise and
            // the list append as one step.
            lock (this) {
                if (m_ConnectionPoint == null) {
                    Init();
                }

                _IBatchPrintApplicationEvents_SinkHelper tmpSinkHelper = new _IBatchPrintApplicationEvents_SinkHelper();
                int tmpCookie;
                m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                // Only this field is filled, so the helper is matched solely by
                // remove_AppDeactivate.
                tmpSinkHelper.m_AppDeactivateDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }

        /// <summary>
        /// Removes an event handler for AppDeactivate.
        /// </summary>
        public void remove_AppDeactivate(_IBatchPrintApplicationEvents_AppDeactivateEventHandler handler)
        {
            lock (this) {
                if (m_aEventSinkHelpers != null) {
                    // The loop walks by index and ends at the first match, so it never reads a
                    // slot beyond the list that RemoveAt has just shortened.
                    int helperCount = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < helperCount) {
                        do {
                            _IBatchPrintApplicationEvents_SinkHelper tmpHelper = (_IBatchPrintApplicationEvents_SinkHelper)m_aEventSinkHelpers[index];
                            // Helpers registered for other events have a null AppDeactivate field
                            // and are skipped.
                            if ((tmpHelper.m_AppDeactivateDelegate != null) && tmpHelper.m_AppDeactivateDelegate.Equals(handler)) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(tmpHelper.m_dwCookie);
                                // Releasing here keeps the rule that a null list goes with a null
                                // connection point.
                                if (1 == helperCount) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < helperCount);
                    }
                }
            }
        }

        /// <summary>
        /// Adds an event handler for BeginExit.
        /// </summary>
        public void add_BeginExit(_IBatchPrintApplicationEvents_BeginExitEventHandler handler)
        {
            lock (this) {
                if (m_ConnectionPoint == null) {
                    Init();
                }

                // A helper holds one cookie and one delegate, never a chain of handlers.
                _IBatchPrintApplicationEvents_SinkHelper tmpSinkHelper = new _IBatchPrintApplicationEvents_SinkHelper();
                int tmpCookie;
                m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                // This field is what remove_BeginExit later compares against.
                tmpSinkHelper.m_BeginExitDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }

        /// <summary>
        /// Removes an event handler for BeginExit.
        /// </summary>
        public void remove_BeginExit(_IBatchPrintApplicationEvents_BeginExitEventHandler handler)
        {
            lock (this) {
                if (m_aEventSinkHelpers != null) {
                    int helperCount = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < helperCount) {
                        do {
                            _IBatchPrintApplicationEvents_SinkHelper tmpHelper = (_IBatchPrintApplicationEvents_SinkHelper)m_aEventSinkHelpers[index];
                            // A handler that was never added leaves the loop after helperCount
                            // steps, with the list and connection point unchanged.
                            if ((tmpHelper.m_BeginExitDelegate != null) && tmpHelper.m_BeginExitDelegate.Equals(handler)) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(tmpHelper.m_dwCookie);
                                // The comparison uses the count taken before RemoveAt, so it is
                                // true exactly when the list has just become empty.
                                if (1 == helperCount) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < helperCount);
                    }
                }
            }
        }

        /// <summary>
        /// Adds an event handler for BeginPrint.
        /// </summary>
        public void add_BeginPrint(_IBatchPrintApplicationEvents_BeginPrintEventHandler handler)
        {
            lock (this) {
                if (m_ConnectionPoint == null) {
                    Init();
                }

                _IBatchPrintApplicationEvents_SinkHelper tmpSinkHelper = new _IBatchPrintApplicationEvents_SinkHelper();
                int tmpCookie;
                // Advise returns the cookie through its out parameter, and the helper is appended
                // only after the cookie is stored.
                m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_BeginPrintDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }

        /// <summary>
        /// Removes an event handler for BeginPrint.
        /// </summary>
        public void remove_BeginPrint(_IBatchPrintApplicationEvents_BeginPrintEventHandler handler)
        {
            lock (this) {
                if (m_aEventSinkHelpers != null) {
                    int helperCount = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < helperCount) {
                        do {
                            _IBatchPrintApplicationEvents_SinkHelper tmpHelper = (_IBatchPrintApplicationEvents_SinkHelper)m_aEventSinkHelpers[index];
                            // Only helpers created by add_BeginPrint have this field set, so
                            // matches never cross between event kinds.
                            if ((tmpHelper.m_BeginPrintDelegate != null) && tmpHelper.m_BeginPrintDelegate.Equals(handler)) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(tmpHelper.m_dwCookie);
                                if (1 == helperCount) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < helperCount);
                    }
                }
            }
        }

        /// <summary>
        /// Adds an event handler for BeginNewTask.
        /// </summary>
        public void add_BeginNewTask(_IBatchPrintApplicationEvents_BeginNewTaskEventHandler handler)
        {
            lock (this) {
                if (m_ConnectionPoint == null) {
                    Init();
                }

                _IBatchPrintApplicationEvents_SinkHelper tmpSinkHelper = new _IBatchPrintApplicationEvents_SinkHelper();
                int tmpCookie;
                m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                // Set after Advise succeeds. Only then is the helper added to the list that
                // remove_BeginNewTask scans.
                tmpSinkHelper.m_BeginNewTaskDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }

        /// <summary>
        /// Removes an event handler for BeginNewTask.
        /// </summary>
        public void remove_BeginNewTask(_IBatchPrintApplicationEvents_BeginNewTaskEventHandler handler)
        {
            lock (this) {
                if (m_aEventSinkHelpers != null) {
                    int helperCount = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < helperCount) {
                        do {
                            _IBatchPrintApplicationEvents_SinkHelper tmpHelper = (_IBatchPrintApplicationEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if ((tmpHelper.m_BeginNewTaskDelegate != null) && tmpHelper.m_BeginNewTaskDelegate.Equals(handler)) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(tmpHelper.m_dwCookie);
                                // After the release, a later add gets a new connection point
                                // through Init rather than reusing this one.
                                if (1 == helperCount) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < helperCount);
                    }
                }
            }
        }

        /// <summary>
        /// Adds an event handler for EndPrint.
        /// </summary>
        public void add_EndPrint(_IBatchPrintApplicationEvents_EndPrintEventHandler handler)
        {
            lock (this) {
                if (m_ConnectionPoint == null) {
                    Init();
                }

                _IBatchPrintApplicationEvents_SinkHelper tmpSinkHelper = new _IBatchPrintApplicationEvents_SinkHelper();
                int tmpCookie;
                m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                // This helper answers only for EndPrint. Its other delegate fields stay null.
                tmpSinkHelper.m_EndPrintDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }

        /// <summary>
        /// Removes an event handler for EndPrint.
        /// </summary>
        public void remove_EndPrint(_IBatchPrintApplicationEvents_EndPrintEventHandler handler)
        {
            lock (this) {
                if (m_aEventSinkHelpers != null) {
                    int helperCount = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < helperCount) {
                        do {
                            _IBatchPrintApplicationEvents_SinkHelper tmpHelper = (_IBatchPrintApplicationEvents_SinkHelper)m_aEventSinkHelpers[index];
                            // The first helper in add order whose EndPrint delegate equals the
                            // handler is the one removed.
                            if ((tmpHelper.m_EndPrintDelegate != null) && tmpHelper.m_EndPrintDelegate.Equals(handler)) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(tmpHelper.m_dwCookie);
                                if (1 == helperCount) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < helperCount);
                    }
                }
            }
        }

        /// <summary>
        /// Adds an event handler for EndNewTask.
        /// </summary>
        public void add_EndNewTask(_IBatchPrintApplicationEvents_EndNewTaskEventHandler handler)
        {
            lock (this) {
                if (m_ConnectionPoint == null) {
                    Init();
                }

                _IBatchPrintApplicationEvents_SinkHelper tmpSinkHelper = new _IBatchPrintApplicationEvents_SinkHelper();
                int tmpCookie;
                m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                // Helpers are kept in the order they were added, which is also the order the
                // remove methods scan them.
                tmpSinkHelper.m_EndNewTaskDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }

        /// <summary>
        /// Removes an event handler for EndNewTask.
        /// </summary>
        public void remove_EndNewTask(_IBatchPrintApplicationEvents_EndNewTaskEventHandler handler)
        {
            lock (this) {
                if (m_aEventSinkHelpers != null) {
                    int helperCount = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < helperCount) {
                        do {
                            _IBatchPrintApplicationEvents_SinkHelper tmpHelper = (_IBatchPrintApplicationEvents_SinkHelper)m_aEventSinkHelpers[index];
                            // Unlike the other remove methods, this one compares only the
                            // EndNewTask field; everything else about the scan and teardown is the
                            // same.
                            if ((tmpHelper.m_EndNewTaskDelegate != null) && tmpHelper.m_EndNewTaskDelegate.Equals(handler)) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(tmpHelper.m_dwCookie);
                                if (1 == helperCount) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < helperCount);
                    }
                }
            }
        }

        /// <summary>
        /// Constructs a new instance of the _IBatchPrintApplicationEvents_EventProvider class.
        /// </summary>
        public _IBatchPrintApplicationEvents_EventProvider(object pContainer)
        {
            // The cast throws InvalidCastException when pContainer does not implement
            // IConnectionPointContainer. A null pContainer passes the cast and fails only when
            // Init first runs. Nothing is contacted until the first add.
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)pContainer;
        }

        /// <summary>
        /// Releases resources associated with the _IBatchPrintApplicationEvents_EventProvider object.
        /// </summary>
        public void Dispose()
        {
            // Under the same lock as add and remove, every helper still in the list is unadvised
            // by its cookie and the connection point is released. If no handler was ever added, or
            // all were removed, there is nothing to undo.
            lock (this) {
                if (m_ConnectionPoint != null) {
                    foreach (_IBatchPrintApplicationEvents_SinkHelper tmpHelper in m_aEventSinkHelpers) {
                        m_ConnectionPoint.Unadvise(tmpHelper.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    // With both fields cleared, a later remove finds a null list and returns, and
                    // a later add would run Init again.
                    m_aEventSinkHelpers = null;
                }
            }
            this.GetType().GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            // Keeps the runtime from running this object's finalizer later.
            System.GC.SuppressFinalize(this);
        }
    }
}
