/*
 * Relays COM event calls on the _IBatchPrintApplicationEvents interface into managed delegates. A
 * COM event source calls one of this object's interface methods, and that method invokes the
 * matching public delegate field if one is set. If the field is null, the call returns without
 * doing anything. Events with no arguments pass nothing on, and the four task and print events
 * pass their single string on unchanged. The class only dispatches calls and does not attach
 * itself to any event source.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace BatchPrintLib {
        /// <summary>
        /// FHidden hides the class in the type library. ClassInterfaceType.None stops a class
        /// interface from being generated, so COM sees only the implemented event interface.
        /// </summary>
        [TypeLibType(TypeLibTypeFlags.FHidden)]
        [ClassInterface(ClassInterfaceType.None)]
        public sealed class _IBatchPrintApplicationEvents_SinkHelper: _IBatchPrintApplicationEvents {
        /// <summary>
        /// Each delegate field serves exactly one interface method. Any of them may stay null,
        /// which turns that event into a no-op.
        /// </summary>
        public _IBatchPrintApplicationEvents_AppActivateEventHandler m_AppActivateDelegate;

        public _IBatchPrintApplicationEvents_AppDeactivateEventHandler m_AppDeactivateDelegate;

        public _IBatchPrintApplicationEvents_BeginExitEventHandler m_BeginExitDelegate;

        public _IBatchPrintApplicationEvents_BeginPrintEventHandler m_BeginPrintDelegate;

        public _IBatchPrintApplicationEvents_BeginNewTaskEventHandler m_BeginNewTaskDelegate;

        public _IBatchPrintApplicationEvents_EndPrintEventHandler m_EndPrintDelegate;

        public _IBatchPrintApplicationEvents_EndNewTaskEventHandler m_EndNewTaskDelegate;

        /// <summary>
        /// Starts at zero. It is public so outside code can store an int here. Nothing in this
        /// class reads it.
        /// </summary>
        public int m_dwCookie;

        public void AppActivate () {
            // The field is read once into a local. A field reset to null by another thread between
            // the check and the call then cannot cause a NullReferenceException.
            _IBatchPrintApplicationEvents_AppActivateEventHandler appActivateDelegate = m_AppActivateDelegate;
            if (appActivateDelegate != null) {
                appActivateDelegate();
            }
        }
        public void AppDeactivate () {
            _IBatchPrintApplicationEvents_AppDeactivateEventHandler appDeactivateDelegate = m_AppDeactivateDelegate;
            if (appDeactivateDelegate != null) {
                appDeactivateDelegate();
            }
        }
        public void BeginExit () {
            _IBatchPrintApplicationEvents_BeginExitEventHandler beginExitDelegate = m_BeginExitDelegate;
            if (beginExitDelegate != null) {
                beginExitDelegate();
            }
        }
        /// <summary>
        /// The string from the COM caller goes to the handler unchanged, including when it is null.
        /// </summary>
        public void BeginPrint (string a) {
            _IBatchPrintApplicationEvents_BeginPrintEventHandler beginPrintDelegate = m_BeginPrintDelegate;
            if (beginPrintDelegate != null) {
                beginPrintDelegate(a);
            }
        }
        public void BeginNewTask (string a) {
            _IBatchPrintApplicationEvents_BeginNewTaskEventHandler beginNewTaskDelegate = m_BeginNewTaskDelegate;
            if (beginNewTaskDelegate != null) {
                beginNewTaskDelegate(a);
            }
        }
        public void EndPrint (string a) {
            _IBatchPrintApplicationEvents_EndPrintEventHandler endPrintDelegate = m_EndPrintDelegate;
            if (endPrintDelegate != null) {
                endPrintDelegate(a);
            }
        }
        public void EndNewTask (string a) {
            _IBatchPrintApplicationEvents_EndNewTaskEventHandler endNewTaskDelegate = m_EndNewTaskDelegate;
            if (endNewTaskDelegate != null) {
                endNewTaskDelegate(a);
            }
        }

        /// <summary>
        /// Being internal, only code in this assembly can construct a sink. It starts with a zero
        /// cookie and no handlers attached.
        /// </summary>
        internal _IBatchPrintApplicationEvents_SinkHelper () {
            m_dwCookie = 0;
            m_AppActivateDelegate = null;
            m_AppDeactivateDelegate = null;
            m_BeginExitDelegate = null;
            m_BeginPrintDelegate = null;
            m_BeginNewTaskDelegate = null;
            m_EndPrintDelegate = null;
            m_EndNewTaskDelegate = null;
        }
    }
}
