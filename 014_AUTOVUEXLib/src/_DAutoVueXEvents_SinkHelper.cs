/*
 * Receives events from a COM server through the _DAutoVueXEvents interface and relays each one to
 * a .NET delegate. The class is hidden in the type library and exposes no class interface of its
 * own, so COM sees it only through _DAutoVueXEvents. Its constructor is internal, so code in the
 * same assembly creates the sink and fills in the public delegate fields it wants. Each interface
 * method then checks its own field and, if it is set, calls it with the arguments unchanged. No
 * method filters, converts or returns data, and an event whose field is null is dropped without
 * error.
 */
using System.Runtime.InteropServices;

namespace AUTOVUEXLib
{
    // Summary:
    //     This class is used to sink events of the 'AutoVue....Ocx' COM server.
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _DAutoVueXEvents_SinkHelper : _DAutoVueXEvents
    {
        /// <summary>
        /// Each delegate field is public and read afresh on every event, so handlers can be
        /// assigned, replaced or cleared at any time after construction. A plain assignment
        /// replaces what was there, while a combined multicast delegate runs each of its handlers
        /// in order.
        /// </summary>
        public _DAutoVueXEvents_ModeChangedEventHandler m_ModeChangedDelegate;

        public _DAutoVueXEvents_StatusChangedEventHandler m_StatusChangedDelegate;

        public _DAutoVueXEvents_HelpStringEventHandler m_HelpStringDelegate;

        public _DAutoVueXEvents_ExtentsChangedEventHandler m_ExtentsChangedDelegate;

        public _DAutoVueXEvents_PageChangedEventHandler m_PageChangedDelegate;

        public _DAutoVueXEvents_RotateChangedEventHandler m_RotateChangedDelegate;

        public _DAutoVueXEvents_FlipChangedEventHandler m_FlipChangedDelegate;

        public _DAutoVueXEvents_BookmarkFiredEventHandler m_BookmarkFiredDelegate;

        public _DAutoVueXEvents_OnLMButtonDownEventHandler m_OnLMButtonDownDelegate;

        public _DAutoVueXEvents_OnLMButtonUpEventHandler m_OnLMButtonUpDelegate;

        public _DAutoVueXEvents_OnLMButtonDblClkEventHandler m_OnLMButtonDblClkDelegate;

        public _DAutoVueXEvents_OnRMButtonDownEventHandler m_OnRMButtonDownDelegate;

        public _DAutoVueXEvents_OnRMButtonUpEventHandler m_OnRMButtonUpDelegate;

        public _DAutoVueXEvents_OnRMButtonDblClkEventHandler m_OnRMButtonDblClkDelegate;

        public _DAutoVueXEvents_OnMMButtonDownEventHandler m_OnMMButtonDownDelegate;

        public _DAutoVueXEvents_OnMMButtonUpEventHandler m_OnMMButtonUpDelegate;

        public _DAutoVueXEvents_OnMMButtonDblClkEventHandler m_OnMMButtonDblClkDelegate;

        public _DAutoVueXEvents_OnMouseMoveEventHandler m_OnMouseMoveDelegate;

        public _DAutoVueXEvents_OnNewDocumentEventHandler m_OnNewDocumentDelegate;

        public _DAutoVueXEvents_OnFileLoadProgressEventHandler m_OnFileLoadProgressDelegate;

        public _DAutoVueXEvents_CrossProbeEventEventHandler m_CrossProbeEventDelegate;

        public _DAutoVueXEvents_BasefileHyperlinkEventEventHandler m_BasefileHyperlinkEventDelegate;

        /// <summary>
        /// Starts at zero and is never read or changed again by this class. It is public so the
        /// code that creates the sink can keep its own integer value with it.
        /// </summary>
        public int m_dwCookie;

        internal _DAutoVueXEvents_SinkHelper()
        {
            // Field defaults would already be zero and null. Setting them here makes the starting
            // state explicit: no cookie and no handlers, so every event is ignored until a field
            // is assigned.
            m_dwCookie = 0;
            m_ModeChangedDelegate = null;
            m_StatusChangedDelegate = null;
            m_HelpStringDelegate = null;
            m_ExtentsChangedDelegate = null;
            m_PageChangedDelegate = null;
            m_RotateChangedDelegate = null;
            m_FlipChangedDelegate = null;
            m_BookmarkFiredDelegate = null;
            m_OnLMButtonDownDelegate = null;
            m_OnLMButtonUpDelegate = null;
            m_OnLMButtonDblClkDelegate = null;
            m_OnRMButtonDownDelegate = null;
            m_OnRMButtonUpDelegate = null;
            m_OnRMButtonDblClkDelegate = null;
            m_OnMMButtonDownDelegate = null;
            m_OnMMButtonUpDelegate = null;
            m_OnMMButtonDblClkDelegate = null;
            m_OnMouseMoveDelegate = null;
            m_OnNewDocumentDelegate = null;
            m_OnFileLoadProgressDelegate = null;
            m_CrossProbeEventDelegate = null;
            m_BasefileHyperlinkEventDelegate = null;
        }

        // Summary:
        //     Callback method called by 'ModeChanged' event.
        public void ModeChanged(short mode, short rubber)
        {
            // Every callback below follows the same pattern: test the field, then invoke it. With
            // no handler the call simply returns, so the COM caller never sees an exception for an
            // unsubscribed event.
            if (m_ModeChangedDelegate != null)
            {
                // Both shorts are passed through as received; this class gives no meaning to the
                // mode or rubber values.
                m_ModeChangedDelegate(mode, rubber);
            }
        }

        // Summary:
        //     Callback method called by 'StatusChanged' event.
        public void StatusChanged(short status)
        {
            if (m_StatusChangedDelegate != null)
            {
                m_StatusChangedDelegate(status);
            }
        }

        // Summary:
        //     Callback method called by 'HelpString' event.
        public void HelpString(string text)
        {
            // The text string is handed on as received, with no null or empty check.
            if (m_HelpStringDelegate != null)
            {
                m_HelpStringDelegate(text);
            }
        }

        // Summary:
        //     Callback method called by 'ExtentsChanged' event.
        public void ExtentsChanged(double minX, double maxX, double minY, double maxY)
        {
            // Arguments keep the interface order minX, maxX, minY, maxY, which groups them by axis
            // rather than into corner points. A handler that expects (x1, y1, x2, y2) would
            // misread them: extents 0..10 by 0..5 arrive as (0, 10, 0, 5).
            if (m_ExtentsChangedDelegate != null)
            {
                m_ExtentsChangedDelegate(minX, maxX, minY, maxY);
            }
        }

        // Summary:
        //     Callback method called by 'PageChanged' event.
        public void PageChanged(short page)
        {
            if (m_PageChangedDelegate != null)
            {
                m_PageChangedDelegate(page);
            }
        }

        // Summary:
        //     Callback method called by 'RotateChanged' event.
        public void RotateChanged(short rotate)
        {
            if (m_RotateChangedDelegate != null)
            {
                m_RotateChangedDelegate(rotate);
            }
        }

        // Summary:
        //     Callback method called by 'FlipChanged' event.
        public void FlipChanged(short flip)
        {
            // The flip value is relayed without interpretation; rotate and flip changes go to
            // separate fields.
            if (m_FlipChangedDelegate != null)
            {
                m_FlipChangedDelegate(flip);
            }
        }

        // Summary:
        //     Callback method called by 'BookmarkFired' event.
        public void BookmarkFired(string url)
        {
            // The url string goes to the handler untouched.
            if (m_BookmarkFiredDelegate != null)
            {
                m_BookmarkFiredDelegate(url);
            }
        }

        // Summary:
        //     Callback method called by 'OnLMButtonDown' event.
        public void OnLMButtonDown(double x, double y)
        {
            // The mouse callbacks from here through OnMouseMove all share the (x, y) double
            // signature and forward coordinates without conversion or rounding.
            if (m_OnLMButtonDownDelegate != null)
            {
                m_OnLMButtonDownDelegate(x, y);
            }
        }

        // Summary:
        //     Callback method called by 'OnLMButtonUp' event.
        public void OnLMButtonUp(double x, double y)
        {
            if (m_OnLMButtonUpDelegate != null)
            {
                m_OnLMButtonUpDelegate(x, y);
            }
        }

        // Summary:
        //     Callback method called by 'OnLMButtonDblClk' event.
        public void OnLMButtonDblClk(double x, double y)
        {
            if (m_OnLMButtonDblClkDelegate != null)
            {
                m_OnLMButtonDblClkDelegate(x, y);
            }
        }

        // Summary:
        //     Callback method called by 'OnRMButtonDown' event.
        public void OnRMButtonDown(double x, double y)
        {
            // Right-button events use delegate fields separate from the left-button ones, so
            // handling one button does not subscribe to the other.
            if (m_OnRMButtonDownDelegate != null)
            {
                m_OnRMButtonDownDelegate(x, y);
            }
        }

        // Summary:
        //     Callback method called by 'OnRMButtonUp' event.
        public void OnRMButtonUp(double x, double y)
        {
            if (m_OnRMButtonUpDelegate != null)
            {
                m_OnRMButtonUpDelegate(x, y);
            }
        }

        // Summary:
        //     Callback method called by 'OnRMButtonDblClk' event.
        public void OnRMButtonDblClk(double x, double y)
        {
            if (m_OnRMButtonDblClkDelegate != null)
            {
                m_OnRMButtonDblClkDelegate(x, y);
            }
        }

        // Summary:
        //     Callback method called by 'OnMMButtonDown' event.
        public void OnMMButtonDown(double x, double y)
        {
            // Middle-button down, up and double-click each have their own field too.
            if (m_OnMMButtonDownDelegate != null)
            {
                m_OnMMButtonDownDelegate(x, y);
            }
        }

        // Summary:
        //     Callback method called by 'OnMMButtonUp' event.
        public void OnMMButtonUp(double x, double y)
        {
            if (m_OnMMButtonUpDelegate != null)
            {
                m_OnMMButtonUpDelegate(x, y);
            }
        }

        // Summary:
        //     Callback method called by 'OnMMButtonDblClk' event.
        public void OnMMButtonDblClk(double x, double y)
        {
            if (m_OnMMButtonDblClkDelegate != null)
            {
                m_OnMMButtonDblClkDelegate(x, y);
            }
        }

        // Summary:
        //     Callback method called by 'OnMouseMove' event.
        public void OnMouseMove(double x, double y)
        {
            // Every move the server reports is forwarded, so any throttling must happen in the
            // handler.
            if (m_OnMouseMoveDelegate != null)
            {
                m_OnMouseMoveDelegate(x, y);
            }
        }

        // Summary:
        //     Callback method called by 'OnNewDocument' event.
        public void OnNewDocument(string filename)
        {
            if (m_OnNewDocumentDelegate != null)
            {
                // The filename string is passed on unchanged, with no check on its value.
                m_OnNewDocumentDelegate(filename);
            }
        }

        // Summary:
        //     Callback method called by 'OnFileLoadProgress' event.
        public void OnFileLoadProgress(double percentage)
        {
            if (m_OnFileLoadProgressDelegate != null)
            {
                // The percentage double is passed unchanged; no clamping to a 0–100 range is done
                // here.
                m_OnFileLoadProgressDelegate(percentage);
            }
        }

        // Summary:
        //     Callback method called by 'CrossProbeEvent' event.
        public void CrossProbeEvent(short updated)
        {
            if (m_CrossProbeEventDelegate != null)
            {
                // The short flag is forwarded as is, and this class gives it no meaning.
                m_CrossProbeEventDelegate(updated);
            }
        }

        // Summary:
        //     Callback method called by 'BasefileHyperlinkEvent' event.
        public void BasefileHyperlinkEvent(short shift, short ctrl, string url)
        {
            if (m_BasefileHyperlinkEventDelegate != null)
            {
                // shift and ctrl arrive as shorts, not booleans, and are passed on in that form
                // together with the url, so the handler decides how to read their values.
                m_BasefileHyperlinkEventDelegate(shift, ctrl, url);
            }
        }
    }
}
