namespace BatchPrintLib
{
    using System;
    using System.Runtime.InteropServices;
    using System.Threading;
    using Marshal = System.Runtime.InteropServices.Marshal;
    using ConnectionPointCookie = System.Runtime.InteropServices.ComTypes.IConnectionPoint;
    using System.Collections;
    /// <summary>
    /// Each subscribed handler gets its own sink helper, advised separately and holding its own
    /// cookie. The list pairs each handler with that cookie so a later remove can end exactly that
    /// connection. All events share one connection point, which is looked up on the first add.
    /// </summary>
    internal sealed class _IPrintTaskEvents_EventProvider : _IPrintTaskEvents_Event, IDisposable
    {
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private ConnectionPointCookie m_ConnectionPoint;
        #region Constructor
        /// <summary>
        /// No connection is made here. The component is only queried for a connection point when
        /// the first handler is added.
        /// </summary>
        public _IPrintTaskEvents_EventProvider(Object obj)
        {
            // The cast throws InvalidCastException when obj does not implement
            // IConnectionPointContainer. So a provider never exists without a container.
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)obj;
        }
        #endregion
        /// <summary>
        /// Looks up the connection point for the event interface and starts an empty helper list.
        /// Both fields are set here and cleared together on the last remove, so they are null or
        /// non-null as a pair.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint;
            // Interface ID of the outgoing event interface, passed to FindConnectionPoint. It is
            // kept as raw bytes and must match the interface the sink helper implements.
            Guid iid = new Guid(new byte[] { 75, 65, 228, 46, 85, 248, 20, 72, 138, 30, 116, 131, 210, 24, 246, 255 });
            m_ConnectionPointContainer.FindConnectionPoint(ref iid, out pConnectionPoint);

            // Stored only after FindConnectionPoint returns. If it throws, the field stays null
            // and the next add retries Init.
            m_ConnectionPoint = pConnectionPoint;
            m_aEventSinkHelpers = new ArrayList();

        }
        public void add_Activate(_IPrintTaskEvents_ActivateEventHandler handler)
        {
            // Every add and remove locks on this instance, so list changes and Advise/Unadvise
            // calls never interleave between threads. Exit sits in finally so a throwing Advise
            // still releases the lock.
            System.Threading.Monitor.Enter(this);
            try
            {
                // The connection point is null before the first add and after the last remove.
                // Either way it must be looked up again before advising.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                // A fresh helper per call means the same handler added twice makes two separate
                // connections, and it needs two removes.
                _IPrintTaskEvents_SinkHelper aSinkHelper = new _IPrintTaskEvents_SinkHelper();

                //Advise the connection point : pass the event interface and get back a cookie
                int aCookie;
                // If Advise throws, the helper is never added to the list and the handler stays
                // unsubscribed. The connection point found by Init is kept, even with an empty
                // list.
                m_ConnectionPoint.Advise(aSinkHelper, out aCookie);
                // The cookie has to be saved on the helper, because Unadvise in remove_Activate
                // needs it to end this one connection.
                aSinkHelper.m_dwCookie = aCookie;
                aSinkHelper.m_ActivateDelegate = handler;

                // The helper joins the list only after Advise succeeded, so every listed entry has
                // a valid cookie.
                m_aEventSinkHelpers.Add(aSinkHelper);
            }

            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }
        public void remove_Activate(_IPrintTaskEvents_ActivateEventHandler handler)
        {
            // Removing a handler that was never added, or removing after all handlers are gone,
            // does nothing and throws nothing.
            System.Threading.Monitor.Enter(this);
            try
            {
                // A null list means nothing is advised, so there is no cookie to end.
                if (m_aEventSinkHelpers != null)
                {
                    //We need to find the matching entry in our internal list
                    //which pairs the public delegate with the private stuff.
                    //We can't just search for the delegate since we need to access
                    //the Cookie value to terminate the connection.
                    int aCount = m_aEventSinkHelpers.Count;
                    // Count is read before RemoveAt, so aCount is the size before removal. aCount
                    // == 1 below means the list is now empty.
                    int index = 0;
                    while (index < aCount)
                    {
                        _IPrintTaskEvents_SinkHelper aEntry = (_IPrintTaskEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // Only helpers whose Activate slot is set can match, so a handler added
                        // for another event is never unadvised here. Delegate Equals compares
                        // target and method, so an equal delegate instance also matches.
                        if (aEntry.m_ActivateDelegate != null && aEntry.m_ActivateDelegate.Equals(handler))
                        {

                            // The entry leaves the list before Unadvise runs. If Unadvise throws,
                            // the entry is already gone and the connection point is kept.
                            m_aEventSinkHelpers.RemoveAt(index); // remove it from the list
                            m_ConnectionPoint.Unadvise(aEntry.m_dwCookie);  // unadvise it...

                            if (aCount == 1)
                            { // it was the last one in the list...
                                // Once the last handler is gone, the connection point reference is
                                // released and both fields are cleared. The next add then runs
                                // Init again.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Only the first matching entry is removed. Other registrations of the
                            // same handler stay advised.
                            break;

                        }
                        index++;
                    }
                }

            }

            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Same steps as add_Activate. Here only the BeginClose slot of the new helper is set.
        /// </summary>
        public void add_BeginClose(_IPrintTaskEvents_BeginCloseEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _IPrintTaskEvents_SinkHelper aSinkHelper = new _IPrintTaskEvents_SinkHelper();

                //Advise the connection point : pass the event interface and get back a cookie
                int aCookie;
                m_ConnectionPoint.Advise(aSinkHelper, out aCookie);
                aSinkHelper.m_dwCookie = aCookie;
                aSinkHelper.m_BeginCloseDelegate = handler;

                m_aEventSinkHelpers.Add(aSinkHelper);
            }

            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }
        public void remove_BeginClose(_IPrintTaskEvents_BeginCloseEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Same search as remove_Activate, restricted to helpers whose BeginClose slot is
                // set. aCount == 1 again means the list is now empty.
                if (m_aEventSinkHelpers != null)
                {
                    //We need to find the matching entry in our internal list
                    //which pairs the public delegate with the private stuff.
                    //We can't just search for the delegate since we need to access
                    //the Cookie value to terminate the connection.
                    int aCount = m_aEventSinkHelpers.Count;
                    int index = 0;
                    while (index < aCount)
                    {
                        _IPrintTaskEvents_SinkHelper aEntry = (_IPrintTaskEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (aEntry.m_BeginCloseDelegate != null && aEntry.m_BeginCloseDelegate.Equals(handler))
                        {

                            m_aEventSinkHelpers.RemoveAt(index); // remove it from the list
                            m_ConnectionPoint.Unadvise(aEntry.m_dwCookie);  // unadvise it...

                            if (aCount == 1)
                            { // it was the last one in the list...
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;

                        }
                        index++;
                    }
                }

            }

            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Same steps as add_Activate. Here only the BeginPrint slot of the new helper is set.
        /// </summary>
        public void add_BeginPrint(_IPrintTaskEvents_BeginPrintEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _IPrintTaskEvents_SinkHelper aSinkHelper = new _IPrintTaskEvents_SinkHelper();

                //Advise the connection point : pass the event interface and get back a cookie
                int aCookie;
                m_ConnectionPoint.Advise(aSinkHelper, out aCookie);
                aSinkHelper.m_dwCookie = aCookie;
                aSinkHelper.m_BeginPrintDelegate = handler;

                m_aEventSinkHelpers.Add(aSinkHelper);
            }

            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }
        public void remove_BeginPrint(_IPrintTaskEvents_BeginPrintEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Same search as remove_Activate, restricted to helpers whose BeginPrint slot is
                // set. Only the first match is unadvised.
                if (m_aEventSinkHelpers != null)
                {
                    //We need to find the matching entry in our internal list
                    //which pairs the public delegate with the private stuff.
                    //We can't just search for the delegate since we need to access
                    //the Cookie value to terminate the connection.
                    int aCount = m_aEventSinkHelpers.Count;
                    int index = 0;
                    while (index < aCount)
                    {
                        _IPrintTaskEvents_SinkHelper aEntry = (_IPrintTaskEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (aEntry.m_BeginPrintDelegate != null && aEntry.m_BeginPrintDelegate.Equals(handler))
                        {

                            m_aEventSinkHelpers.RemoveAt(index); // remove it from the list
                            m_ConnectionPoint.Unadvise(aEntry.m_dwCookie);  // unadvise it...

                            if (aCount == 1)
                            { // it was the last one in the list...
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;

                        }
                        index++;
                    }
                }

            }

            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Same steps as add_Activate. Here only the Deactivate slot of the new helper is set.
        /// </summary>
        public void add_Deactivate(_IPrintTaskEvents_DeactivateEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _IPrintTaskEvents_SinkHelper aSinkHelper = new _IPrintTaskEvents_SinkHelper();

                //Advise the connection point : pass the event interface and get back a cookie
                int aCookie;
                m_ConnectionPoint.Advise(aSinkHelper, out aCookie);
                aSinkHelper.m_dwCookie = aCookie;
                aSinkHelper.m_DeactivateDelegate = handler;

                m_aEventSinkHelpers.Add(aSinkHelper);
            }

            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }
        public void remove_Deactivate(_IPrintTaskEvents_DeactivateEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Same search as remove_Activate, restricted to helpers whose Deactivate slot is
                // set. Only the first match is unadvised.
                if (m_aEventSinkHelpers != null)
                {
                    //We need to find the matching entry in our internal list
                    //which pairs the public delegate with the private stuff.
                    //We can't just search for the delegate since we need to access
                    //the Cookie value to terminate the connection.
                    int aCount = m_aEventSinkHelpers.Count;
                    int index = 0;
                    while (index < aCount)
                    {
                        _IPrintTaskEvents_SinkHelper aEntry = (_IPrintTaskEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (aEntry.m_DeactivateDelegate != null && aEntry.m_DeactivateDelegate.Equals(handler))
                        {

                            m_aEventSinkHelpers.RemoveAt(index); // remove it from the list
                            m_ConnectionPoint.Unadvise(aEntry.m_dwCookie);  // unadvise it...

                            if (aCount == 1)
                            { // it was the last one in the list...
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;

                        }
                        index++;
                    }
                }

            }

            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Same steps as add_Activate. Here only the EndPrint slot of the new helper is set.
        /// </summary>
        public void add_EndPrint(_IPrintTaskEvents_EndPrintEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _IPrintTaskEvents_SinkHelper aSinkHelper = new _IPrintTaskEvents_SinkHelper();

                //Advise the connection point : pass the event interface and get back a cookie
                int aCookie;
                m_ConnectionPoint.Advise(aSinkHelper, out aCookie);
                aSinkHelper.m_dwCookie = aCookie;
                aSinkHelper.m_EndPrintDelegate = handler;

                m_aEventSinkHelpers.Add(aSinkHelper);
            }

            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }
        public void remove_EndPrint(_IPrintTaskEvents_EndPrintEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Same search as remove_Activate, restricted to helpers whose EndPrint slot is
                // set. Only the first match is unadvised.
                if (m_aEventSinkHelpers != null)
                {
                    //We need to find the matching entry in our internal list
                    //which pairs the public delegate with the private stuff.
                    //We can't just search for the delegate since we need to access
                    //the Cookie value to terminate the connection.
                    int aCount = m_aEventSinkHelpers.Count;
                    int index = 0;
                    while (index < aCount)
                    {
                        _IPrintTaskEvents_SinkHelper aEntry = (_IPrintTaskEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (aEntry.m_EndPrintDelegate != null && aEntry.m_EndPrintDelegate.Equals(handler))
                        {

                            m_aEventSinkHelpers.RemoveAt(index); // remove it from the list
                            m_ConnectionPoint.Unadvise(aEntry.m_dwCookie);  // unadvise it...

                            if (aCount == 1)
                            { // it was the last one in the list...
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;

                        }
                        index++;
                    }
                }

            }

            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Same steps as add_Activate. Here only the BeginExportPDF slot of the new helper is set.
        /// </summary>
        public void add_BeginExportPDF(_IPrintTaskEvents_BeginExportPDFEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _IPrintTaskEvents_SinkHelper aSinkHelper = new _IPrintTaskEvents_SinkHelper();

                //Advise the connection point : pass the event interface and get back a cookie
                int aCookie;
                m_ConnectionPoint.Advise(aSinkHelper, out aCookie);
                aSinkHelper.m_dwCookie = aCookie;
                aSinkHelper.m_BeginExportPDFDelegate = handler;

                m_aEventSinkHelpers.Add(aSinkHelper);
            }

            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        public void remove_BeginExportPDF(_IPrintTaskEvents_BeginExportPDFEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Same search as remove_Activate, restricted to helpers whose BeginExportPDF slot
                // is set. Only the first match is unadvised.
                if (m_aEventSinkHelpers != null)
                {
                    //We need to find the matching entry in our internal list
                    //which pairs the public delegate with the private stuff.
                    //We can't just search for the delegate since we need to access
                    //the Cookie value to terminate the connection.
                    int aCount = m_aEventSinkHelpers.Count;
                    int index = 0;
                    while (index < aCount)
                    {
                        _IPrintTaskEvents_SinkHelper aEntry = (_IPrintTaskEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (aEntry.m_BeginExportPDFDelegate != null && aEntry.m_BeginExportPDFDelegate.Equals(handler))
                        {

                            m_aEventSinkHelpers.RemoveAt(index); // remove it from the list
                            m_ConnectionPoint.Unadvise(aEntry.m_dwCookie);  // unadvise it...

                            if (aCount == 1)
                            { // it was the last one in the list...
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;

                        }
                        index++;
                    }
                }

            }

            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Same steps as add_Activate. Here only the BeginOutOnePDFFile slot of the new helper is
        /// set.
        /// </summary>
        public void add_BeginOutOnePDFFile(_IPrintTaskEvents_BeginOutOnePDFFileEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _IPrintTaskEvents_SinkHelper aSinkHelper = new _IPrintTaskEvents_SinkHelper();

                //Advise the connection point : pass the event interface and get back a cookie
                int aCookie;
                m_ConnectionPoint.Advise(aSinkHelper, out aCookie);
                aSinkHelper.m_dwCookie = aCookie;
                aSinkHelper.m_BeginOutOnePDFFileDelegate = handler;

                m_aEventSinkHelpers.Add(aSinkHelper);
            }

            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        public void remove_BeginOutOnePDFFile(_IPrintTaskEvents_BeginOutOnePDFFileEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Same search as remove_Activate, restricted to helpers whose BeginOutOnePDFFile
                // slot is set. Only the first match is unadvised.
                if (m_aEventSinkHelpers != null)
                {
                    //We need to find the matching entry in our internal list
                    //which pairs the public delegate with the private stuff.
                    //We can't just search for the delegate since we need to access
                    //the Cookie value to terminate the connection.
                    int aCount = m_aEventSinkHelpers.Count;
                    int index = 0;
                    while (index < aCount)
                    {
                        _IPrintTaskEvents_SinkHelper aEntry = (_IPrintTaskEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (aEntry.m_BeginOutOnePDFFileDelegate != null && aEntry.m_BeginOutOnePDFFileDelegate.Equals(handler))
                        {

                            m_aEventSinkHelpers.RemoveAt(index); // remove it from the list
                            m_ConnectionPoint.Unadvise(aEntry.m_dwCookie);  // unadvise it...

                            if (aCount == 1)
                            { // it was the last one in the list...
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;

                        }
                        index++;
                    }
                }

            }

            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Same steps as add_Activate. Here only the EndOutOnePDFFile slot of the new helper is
        /// set.
        /// </summary>
        public void add_EndOutOnePDFFile(_IPrintTaskEvents_EndOutOnePDFFileEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _IPrintTaskEvents_SinkHelper aSinkHelper = new _IPrintTaskEvents_SinkHelper();

                //Advise the connection point : pass the event interface and get back a cookie
                int aCookie;
                m_ConnectionPoint.Advise(aSinkHelper, out aCookie);
                aSinkHelper.m_dwCookie = aCookie;
                aSinkHelper.m_EndOutOnePDFFileDelegate = handler;

                m_aEventSinkHelpers.Add(aSinkHelper);
            }

            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        public void remove_EndOutOnePDFFile(_IPrintTaskEvents_EndOutOnePDFFileEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Same search as remove_Activate, restricted to helpers whose EndOutOnePDFFile
                // slot is set. Only the first match is unadvised.
                if (m_aEventSinkHelpers != null)
                {
                    //We need to find the matching entry in our internal list
                    //which pairs the public delegate with the private stuff.
                    //We can't just search for the delegate since we need to access
                    //the Cookie value to terminate the connection.
                    int aCount = m_aEventSinkHelpers.Count;
                    int index = 0;
                    while (index < aCount)
                    {
                        _IPrintTaskEvents_SinkHelper aEntry = (_IPrintTaskEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (aEntry.m_EndOutOnePDFFileDelegate != null && aEntry.m_EndOutOnePDFFileDelegate.Equals(handler))
                        {

                            m_aEventSinkHelpers.RemoveAt(index); // remove it from the list
                            m_ConnectionPoint.Unadvise(aEntry.m_dwCookie);  // unadvise it...

                            if (aCount == 1)
                            { // it was the last one in the list...
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;

                        }
                        index++;
                    }
                }

            }

            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Same steps as add_Activate. Here only the EndExportPDF slot of the new helper is set.
        /// </summary>
        public void add_EndExportPDF(_IPrintTaskEvents_EndExportPDFEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _IPrintTaskEvents_SinkHelper aSinkHelper = new _IPrintTaskEvents_SinkHelper();

                //Advise the connection point : pass the event interface and get back a cookie
                int aCookie;
                m_ConnectionPoint.Advise(aSinkHelper, out aCookie);
                aSinkHelper.m_dwCookie = aCookie;
                aSinkHelper.m_EndExportPDFDelegate = handler;

                m_aEventSinkHelpers.Add(aSinkHelper);
            }

            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        public void remove_EndExportPDF(_IPrintTaskEvents_EndExportPDFEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Same search as remove_Activate, restricted to helpers whose EndExportPDF slot is
                // set. Only the first match is unadvised.
                if (m_aEventSinkHelpers != null)
                {
                    //We need to find the matching entry in our internal list
                    //which pairs the public delegate with the private stuff.
                    //We can't just search for the delegate since we need to access
                    //the Cookie value to terminate the connection.
                    int aCount = m_aEventSinkHelpers.Count;
                    int index = 0;
                    while (index < aCount)
                    {
                        _IPrintTaskEvents_SinkHelper aEntry = (_IPrintTaskEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (aEntry.m_EndExportPDFDelegate != null && aEntry.m_EndExportPDFDelegate.Equals(handler))
                        {

                            m_aEventSinkHelpers.RemoveAt(index); // remove it from the list
                            m_ConnectionPoint.Unadvise(aEntry.m_dwCookie);  // unadvise it...

                            if (aCount == 1)
                            { // it was the last one in the list...
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;

                        }
                        index++;
                    }
                }

            }

            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        public void Dispose()
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (_IPrintTaskEvents_SinkHelper aEntry in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(aEntry.m_dwCookie);
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            GC.SuppressFinalize(this);
        }
    }
}
