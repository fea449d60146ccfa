/*
 * Declares the COM types through which managed code drives the batch print application and hears
 * its notifications. They cover coclass interfaces for the application, a print task and the task
 * group, and the two dispatch event interfaces the server calls. They also include their managed
 * add_/remove_ views, one delegate per event, and the runtime-backed members of ApplicationClass
 * and PrintTaskClass. Code holding an Application reads PrintTasks to reach the task group and
 * subscribes by passing a delegate to an add_ method. The event provider named in each
 * ComEventInterface attribute stands between those delegates and the server's dispatch calls.
 */
namespace BatchPrintLib {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    /// <summary>
    ///蓝图程序控制根级对象（coclass 接口）。
    ///</summary>
    [ComImport]
    [Guid("6D0CF165-3FE0-43DF-B2F7-A0FCA27CC844")]
    [CoClass(typeof(BatchPrintLib.ApplicationClass))]
    public interface Application : BatchPrintLib.IBatchPrintApplication, BatchPrintLib._IBatchPrintApplicationEvents_Event {
    }
    
    /// <summary>
    ///打印任务（coclass 接口）。
    ///</summary>
    [ComImport]
    [Guid("636AC25D-3C4E-46D8-897B-3AAF4ED14436")]
    [CoClass(typeof(BatchPrintLib.PrintTaskClass))]
    public interface PrintTask : BatchPrintLib.IPrintTask, BatchPrintLib._IPrintTaskEvents_Event {
    }
    
    /// <summary>
    ///打印任务组（coclass 接口）。
    ///</summary>
    [ComImport]
    [Guid("CDE134E3-788F-4070-85D5-D9FA1F7DE52B")]
    [CoClass(typeof(BatchPrintLib.PrintTasksClass))]
    public interface PrintTasks : BatchPrintLib.IPrintTasks {
    }
    
    /// <summary>
    ///_IBatchPrintApplicationEvents 事件源接口。
    ///</summary>
    [ComImport]
    [Guid("D30F2504-DB53-4BEF-965C-452DB5CB6EDB")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IBatchPrintApplicationEvents {
        
        /// <summary>
        /// The interface is dispatch-only, so the server picks each event by its DispId, not by
        /// name or position. Renumbering a method would route that notification to a different
        /// handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void AppActivate();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void AppDeactivate();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void BeginExit();
        
        /// <summary>
        /// BeginPrint is DispId 4 in the application events. The print task events have their own
        /// BeginPrint as DispId 3 of a separate interface, so the two never collide.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        void BeginPrint([In] [MarshalAs(UnmanagedType.BStr)] string a);
        
        /// <summary>
        /// Each event that carries a string has one BSTR argument named a. It is converted to a
        /// managed string on the way in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        void BeginNewTask([In] [MarshalAs(UnmanagedType.BStr)] string a);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        void EndPrint([In] [MarshalAs(UnmanagedType.BStr)] string a);
        
        /// <summary>
        /// DispIds 1 to 7 are used with no gaps. A server event with any other number has no method
        /// here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        void EndNewTask([In] [MarshalAs(UnmanagedType.BStr)] string a);
    }
    
    /// <summary>
    /// There are seven add_/remove_ pairs, one per event above, each taking the delegate declared
    /// for it below. ComVisible(false) keeps this view out of COM.
    /// </summary>
    [ComEventInterface(typeof(BatchPrintLib._IBatchPrintApplicationEvents), typeof(BatchPrintLib._IBatchPrintApplicationEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IBatchPrintApplicationEvents_Event {
        /// <summary>
        /// Subscribe by passing a delegate to add_. Detach with remove_ and an equal delegate, for
        /// example the same stored instance.
        /// </summary>
        void add_AppActivate(_IBatchPrintApplicationEvents_AppActivateEventHandler handler);
        void remove_AppActivate(_IBatchPrintApplicationEvents_AppActivateEventHandler handler);
        void add_AppDeactivate(_IBatchPrintApplicationEvents_AppDeactivateEventHandler handler);
        void remove_AppDeactivate(_IBatchPrintApplicationEvents_AppDeactivateEventHandler handler);
        void add_BeginExit(_IBatchPrintApplicationEvents_BeginExitEventHandler handler);
        void remove_BeginExit(_IBatchPrintApplicationEvents_BeginExitEventHandler handler);
        /// <summary>
        /// A method of the form void M(string) converts to this handler type and also to the print
        /// task's BeginPrint handler, so one method can be attached to both.
        /// </summary>
        void add_BeginPrint(_IBatchPrintApplicationEvents_BeginPrintEventHandler handler);
        void remove_BeginPrint(_IBatchPrintApplicationEvents_BeginPrintEventHandler handler);
        void add_BeginNewTask(_IBatchPrintApplicationEvents_BeginNewTaskEventHandler handler);
        void remove_BeginNewTask(_IBatchPrintApplicationEvents_BeginNewTaskEventHandler handler);
        void add_EndPrint(_IBatchPrintApplicationEvents_EndPrintEventHandler handler);
        void remove_EndPrint(_IBatchPrintApplicationEvents_EndPrintEventHandler handler);
        /// <summary>
        /// This is the last application pair; subscriptions for all seven events are covered.
        /// </summary>
        void add_EndNewTask(_IBatchPrintApplicationEvents_EndNewTaskEventHandler handler);
        void remove_EndNewTask(_IBatchPrintApplicationEvents_EndNewTaskEventHandler handler);
    }
    
    /// <summary>
    /// The delegates mirror the event methods one for one, with matching name suffix and
    /// parameters. ComVisible(false) keeps them managed-only.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IBatchPrintApplicationEvents_AppActivateEventHandler();
    
    [ComVisible(false)]
    public delegate void _IBatchPrintApplicationEvents_AppDeactivateEventHandler();
    
    [ComVisible(false)]
    public delegate void _IBatchPrintApplicationEvents_BeginExitEventHandler();
    
    /// <summary>
    /// The parameter has the same In and BStr marshalling as the event method, so the handler gets
    /// a managed string.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IBatchPrintApplicationEvents_BeginPrintEventHandler([In] [MarshalAs(UnmanagedType.BStr)] string a);
    
    [ComVisible(false)]
    public delegate void _IBatchPrintApplicationEvents_BeginNewTaskEventHandler([In] [MarshalAs(UnmanagedType.BStr)] string a);
    
    [ComVisible(false)]
    public delegate void _IBatchPrintApplicationEvents_EndPrintEventHandler([In] [MarshalAs(UnmanagedType.BStr)] string a);
    
    /// <summary>
    /// This is the last application delegate; the seven delegates match the seven events.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IBatchPrintApplicationEvents_EndNewTaskEventHandler([In] [MarshalAs(UnmanagedType.BStr)] string a);
    
    /// <summary>
    ///_IPrintTaskEvents 事件源接口。
    ///</summary>
    [ComImport]
    [Guid("2EE4414B-F855-4814-8A1E-7483D218F6FF")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IPrintTaskEvents {
        
        /// <summary>
        /// The print task events are numbered 1 to 9 in their own dispatch space. Activate here and
        /// AppActivate above are unrelated even though both are DispId 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void Activate();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void BeginClose();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void BeginPrint([In] [MarshalAs(UnmanagedType.BStr)] string a);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        void Deactivate();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        void EndPrint([In] [MarshalAs(UnmanagedType.BStr)] string a);
        
        /// <summary>
        /// The PDF events are numbered BeginExportPDF 6, BeginOutOnePDFFile 7, EndOutOnePDFFile 8
        /// and EndExportPDF 9. The numbers decide which method the server reaches.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        void BeginExportPDF([In] [MarshalAs(UnmanagedType.BStr)] string a);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        void BeginOutOnePDFFile([In] [MarshalAs(UnmanagedType.BStr)] string a);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        void EndOutOnePDFFile([In] [MarshalAs(UnmanagedType.BStr)] string a);
        
        /// <summary>
        /// DispIds 1 to 9 are used with no gaps, and 9 is the highest in this interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        void EndExportPDF([In] [MarshalAs(UnmanagedType.BStr)] string a);
    }
    
    /// <summary>
    /// There are nine add_/remove_ pairs, one per print task event, all using the delegates
    /// declared below.
    /// </summary>
    [ComEventInterface(typeof(BatchPrintLib._IPrintTaskEvents), typeof(BatchPrintLib._IPrintTaskEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IPrintTaskEvents_Event {
        /// <summary>
        /// A task's Activate handler is registered per PrintTask object. Subscribing on one task
        /// does not cover the others in the group.
        /// </summary>
        void add_Activate(_IPrintTaskEvents_ActivateEventHandler handler);
        void remove_Activate(_IPrintTaskEvents_ActivateEventHandler handler);
        void add_BeginClose(_IPrintTaskEvents_BeginCloseEventHandler handler);
        void remove_BeginClose(_IPrintTaskEvents_BeginCloseEventHandler handler);
        void add_BeginPrint(_IPrintTaskEvents_BeginPrintEventHandler handler);
        void remove_BeginPrint(_IPrintTaskEvents_BeginPrintEventHandler handler);
        void add_Deactivate(_IPrintTaskEvents_DeactivateEventHandler handler);
        void remove_Deactivate(_IPrintTaskEvents_DeactivateEventHandler handler);
        void add_EndPrint(_IPrintTaskEvents_EndPrintEventHandler handler);
        void remove_EndPrint(_IPrintTaskEvents_EndPrintEventHandler handler);
        /// <summary>
        /// The four PDF pairs follow the same order as their DispIds, 6 to 9.
        /// </summary>
        void add_BeginExportPDF(_IPrintTaskEvents_BeginExportPDFEventHandler handler);
        void remove_BeginExportPDF(_IPrintTaskEvents_BeginExportPDFEventHandler handler);
        void add_BeginOutOnePDFFile(_IPrintTaskEvents_BeginOutOnePDFFileEventHandler handler);
        void remove_BeginOutOnePDFFile(_IPrintTaskEvents_BeginOutOnePDFFileEventHandler handler);
        void add_EndOutOnePDFFile(_IPrintTaskEvents_EndOutOnePDFFileEventHandler handler);
        void remove_EndOutOnePDFFile(_IPrintTaskEvents_EndOutOnePDFFileEventHandler handler);
        void add_EndExportPDF(_IPrintTaskEvents_EndExportPDFEventHandler handler);
        void remove_EndExportPDF(_IPrintTaskEvents_EndExportPDFEventHandler handler);
    }
    
    /// <summary>
    /// The nine print task delegates follow, in the same order as the events they serve.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IPrintTaskEvents_ActivateEventHandler();
    
    [ComVisible(false)]
    public delegate void _IPrintTaskEvents_BeginCloseEventHandler();
    
    /// <summary>
    /// This delegate has the same void(string) shape as the application's BeginPrint delegate but
    /// is a separate type. A delegate instance of one cannot be passed where the other is expected.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IPrintTaskEvents_BeginPrintEventHandler([In] [MarshalAs(UnmanagedType.BStr)] string a);
    
    [ComVisible(false)]
    public delegate void _IPrintTaskEvents_DeactivateEventHandler();
    
    [ComVisible(false)]
    public delegate void _IPrintTaskEvents_EndPrintEventHandler([In] [MarshalAs(UnmanagedType.BStr)] string a);
    
    /// <summary>
    /// The PDF delegates each take the single string argument a, marshalled from a BSTR.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IPrintTaskEvents_BeginExportPDFEventHandler([In] [MarshalAs(UnmanagedType.BStr)] string a);
    
    [ComVisible(false)]
    public delegate void _IPrintTaskEvents_BeginOutOnePDFFileEventHandler([In] [MarshalAs(UnmanagedType.BStr)] string a);
    
    [ComVisible(false)]
    public delegate void _IPrintTaskEvents_EndOutOnePDFFileEventHandler([In] [MarshalAs(UnmanagedType.BStr)] string a);
    
    /// <summary>
    /// This is the last print task delegate; nine in all, matching DispIds 1 to 9.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IPrintTaskEvents_EndExportPDFEventHandler([In] [MarshalAs(UnmanagedType.BStr)] string a);
    
    public partial class ApplicationClass {
        
        /// <summary>
        ///蓝图程序的打印任务组。
        ///</summary>
        [DispId(3)]
        public virtual extern BatchPrintLib.PrintTasks PrintTasks {
            // The getter has no managed body. The returned pointer is marshalled as an interface
            // and surfaces as PrintTasks. Its DispId 3 belongs to the application's own numbering,
            // separate from event DispId 3, which is BeginExit.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// InternalCall marks these extern methods as implemented by the runtime rather than by
        /// code here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_AppActivate(_IBatchPrintApplicationEvents_AppActivateEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_AppActivate(_IBatchPrintApplicationEvents_AppActivateEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_AppDeactivate(_IBatchPrintApplicationEvents_AppDeactivateEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_AppDeactivate(_IBatchPrintApplicationEvents_AppDeactivateEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_BeginExit(_IBatchPrintApplicationEvents_BeginExitEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_BeginExit(_IBatchPrintApplicationEvents_BeginExitEventHandler handler);
        /// <summary>
        /// The class's BeginPrint pair takes the application handler type, not the print task one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_BeginPrint(_IBatchPrintApplicationEvents_BeginPrintEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_BeginPrint(_IBatchPrintApplicationEvents_BeginPrintEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_BeginNewTask(_IBatchPrintApplicationEvents_BeginNewTaskEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_BeginNewTask(_IBatchPrintApplicationEvents_BeginNewTaskEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_EndPrint(_IBatchPrintApplicationEvents_EndPrintEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_EndPrint(_IBatchPrintApplicationEvents_EndPrintEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_EndNewTask(_IBatchPrintApplicationEvents_EndNewTaskEventHandler handler);
        /// <summary>
        /// This is the last ApplicationClass pair; together they cover all seven application
        /// events.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_EndNewTask(_IBatchPrintApplicationEvents_EndNewTaskEventHandler handler);
    }
    
    public partial class PrintTaskClass {
        /// <summary>
        /// These are the PrintTaskClass counterparts of the nine print task subscription pairs,
        /// runtime-backed like those above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_Activate(_IPrintTaskEvents_ActivateEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_Activate(_IPrintTaskEvents_ActivateEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_BeginClose(_IPrintTaskEvents_BeginCloseEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_BeginClose(_IPrintTaskEvents_BeginCloseEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_BeginPrint(_IPrintTaskEvents_BeginPrintEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_BeginPrint(_IPrintTaskEvents_BeginPrintEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_Deactivate(_IPrintTaskEvents_DeactivateEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_Deactivate(_IPrintTaskEvents_DeactivateEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_EndPrint(_IPrintTaskEvents_EndPrintEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_EndPrint(_IPrintTaskEvents_EndPrintEventHandler handler);
        /// <summary>
        /// The PDF subscription pairs, in the same order as in _IPrintTaskEvents_Event.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_BeginExportPDF(_IPrintTaskEvents_BeginExportPDFEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_BeginExportPDF(_IPrintTaskEvents_BeginExportPDFEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_BeginOutOnePDFFile(_IPrintTaskEvents_BeginOutOnePDFFileEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_BeginOutOnePDFFile(_IPrintTaskEvents_BeginOutOnePDFFileEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_EndOutOnePDFFile(_IPrintTaskEvents_EndOutOnePDFFileEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_EndOutOnePDFFile(_IPrintTaskEvents_EndOutOnePDFFileEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_EndExportPDF(_IPrintTaskEvents_EndExportPDFEventHandler handler);
        /// <summary>
        /// This is the final pair; PrintTaskClass covers all nine print task events.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_EndExportPDF(_IPrintTaskEvents_EndExportPDFEventHandler handler);
    }
}
