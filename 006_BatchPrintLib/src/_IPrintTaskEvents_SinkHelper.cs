/*
 * Turns COM calls on the _IPrintTaskEvents interface into calls to managed delegates, one public
 * field for each event. Each interface method reads its own field, invokes the delegate if it is
 * set, and otherwise returns quietly. Activate, BeginClose and Deactivate carry no data. The print
 * events and the PDF export events pass a single string to their handler unchanged. The same
 * pattern is used for application events, here applied to the events of one print task, including
 * per-file PDF output.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace BatchPrintLib {
        /// <summary>
        /// FHidden hides the class in the type library. ClassInterfaceType.None gives COM clients
        /// only _IPrintTaskEvents and no generated class interface.
        /// </summary>
        [TypeLibType(TypeLibTypeFlags.FHidden)]
        [ClassInterface(ClassInterfaceType.None)]
        public sealed class _IPrintTaskEvents_SinkHelper: _IPrintTaskEvents {
        /// <summary>
        /// Each of the nine delegate fields is matched to one interface method by name. Setting a
        /// field to null detaches that handler, and the next call then does nothing.
        /// </summary>
        public _IPrintTaskEvents_ActivateEventHandler m_ActivateDelegate;

        public _IPrintTaskEvents_BeginCloseEventHandler m_BeginCloseDelegate;

        public _IPrintTaskEvents_BeginPrintEventHandler m_BeginPrintDelegate;

        public _IPrintTaskEvents_DeactivateEventHandler m_DeactivateDelegate;

        public _IPrintTaskEvents_EndPrintEventHandler m_EndPrintDelegate;

        public _IPrintTaskEvents_BeginExportPDFEventHandler m_BeginExportPDFDelegate;

        public _IPrintTaskEvents_BeginOutOnePDFFileEventHandler m_BeginOutOnePDFFileDelegate;

        public _IPrintTaskEvents_EndOutOnePDFFileEventHandler m_EndOutOnePDFFileDelegate;

        public _IPrintTaskEvents_EndExportPDFEventHandler m_EndExportPDFDelegate;

        /// <summary>
        /// Starts at zero. It is a public int for outside code to hold, and no method here reads or
        /// changes it.
        /// </summary>
        public int m_dwCookie;

        public void Activate () {
            // Reading the field into a local before the null check means a concurrent reset to
            // null cannot slip between the test and the invocation.
            _IPrintTaskEvents_ActivateEventHandler activateDelegate = m_ActivateDelegate;
            if (activateDelegate != null) {
                activateDelegate();
            }
        }
        public void BeginClose () {
            _IPrintTaskEvents_BeginCloseEventHandler beginCloseDelegate = m_BeginCloseDelegate;
            if (beginCloseDelegate != null) {
                beginCloseDelegate();
            }
        }
        public void BeginPrint (string a) {
            _IPrintTaskEvents_BeginPrintEventHandler beginPrintDelegate = m_BeginPrintDelegate;
            if (beginPrintDelegate != null) {
                beginPrintDelegate(a);
            }
        }
        public void Deactivate () {
            _IPrintTaskEvents_DeactivateEventHandler deactivateDelegate = m_DeactivateDelegate;
            if (deactivateDelegate != null) {
                deactivateDelegate();
            }
        }
        public void EndPrint (string a) {
            _IPrintTaskEvents_EndPrintEventHandler endPrintDelegate = m_EndPrintDelegate;
            if (endPrintDelegate != null) {
                endPrintDelegate(a);
            }
        }
        /// <summary>
        /// BeginExportPDF and EndExportPDF each take one string. BeginOutOnePDFFile and
        /// EndOutOnePDFFile each take one string as well. Each handler gets the string exactly as
        /// the COM caller supplied it, with no checks or conversion.
        /// </summary>
        public void BeginExportPDF (string a) {
            _IPrintTaskEvents_BeginExportPDFEventHandler beginExportPDFDelegate = m_BeginExportPDFDelegate;
            if (beginExportPDFDelegate != null) {
                beginExportPDFDelegate(a);
            }
        }
        public void BeginOutOnePDFFile (string a) {
            _IPrintTaskEvents_BeginOutOnePDFFileEventHandler beginOutOnePDFFileDelegate = m_BeginOutOnePDFFileDelegate;
            if (beginOutOnePDFFileDelegate != null) {
                beginOutOnePDFFileDelegate(a);
            }
        }
        public void EndOutOnePDFFile (string a) {
            _IPrintTaskEvents_EndOutOnePDFFileEventHandler endOutOnePDFFileDelegate = m_EndOutOnePDFFileDelegate;
            if (endOutOnePDFFileDelegate != null) {
                endOutOnePDFFileDelegate(a);
            }
        }
        public void EndExportPDF (string a) {
            _IPrintTaskEvents_EndExportPDFEventHandler endExportPDFDelegate = m_EndExportPDFDelegate;
            if (endExportPDFDelegate != null) {
                endExportPDFDelegate(a);
            }
        }

        /// <summary>
        /// Only code in this assembly can create a sink. Every handler starts null and the cookie
        /// starts at zero, so until fields are assigned, every incoming event is ignored.
        /// </summary>
        internal _IPrintTaskEvents_SinkHelper () {
            m_dwCookie = 0;
            m_ActivateDelegate = null;
            m_BeginCloseDelegate = null;
            m_BeginPrintDelegate = null;
            m_DeactivateDelegate = null;
            m_EndPrintDelegate = null;
            m_BeginExportPDFDelegate = null;
            m_BeginOutOnePDFFileDelegate = null;
            m_EndOutOnePDFFileDelegate = null;
            m_EndExportPDFDelegate = null;
        }
    }
}
