/*
 * Declares the managed COM interop surface for a batch-printing automation server, so .NET code
 * can drive it through runtime callable wrappers. A caller creates ApplicationClass, reads
 * PrintTasks from IBatchPrintApplication, and calls New with a task name to get a PrintTask. The
 * caller then adds drawing paths with AddDrawing and calls Print or ExportPDF; Close or CloseAll
 * end tasks and Exit ends the server. Every method body is extern with InternalCall, so the
 * runtime forwards each call to the COM object and no managed logic runs in these declarations.
 * The enums carry option values, and their integers must match the server's type library.
 */
namespace BatchPrintLib {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("B8E9A3A1-318D-4581-AEAD-DBB51B132291")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("BatchPrintLib._IBatchPrintApplicationEvents\0\0")]
    public partial class ApplicationClass : BatchPrintLib.IBatchPrintApplication, BatchPrintLib.Application, _IBatchPrintApplicationEvents_Event {
        /// <summary>
        /// Exit uses dispatch ID 1, the same ID that IBatchPrintApplication.Exit declares. A
        /// late-bound caller that invokes by DISPID reaches the server method through this number,
        /// so the class and interface IDs must stay equal. The extern InternalCall form has no
        /// managed body; the COM interop layer marshals the call to the server instance that this
        /// wrapper holds.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern void Exit();

        /// <summary>
        /// Update uses dispatch ID 2, matching the interface. Because the class is marked
        /// ClassInterfaceType.None, the runtime generates no class interface for it. COM clients
        /// therefore reach Exit and Update only through the interfaces the class implements, and
        /// the DISPIDs declared there are the ones that count.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern void Update();
    }
    
    /// <summary>
    /// The GuidAttribute ties this enum to its type-library entry. Members cross the COM boundary
    /// as plain integers, so renumbering any member changes which option the server applies even if
    /// the name stays the same. The values run from 0 to 4 without gaps.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("FD3143A9-E583-4CF0-9764-557DABD837F3")]
    public enum BPAlignMode {
        
        /// <summary>
        /// Zero is also the value an uninitialized BPAlignMode field holds, so an alignment that is
        /// never set reads as vbpTopLeft.
        /// </summary>
        vbpTopLeft = 0,
        
        /// <summary>
        /// The four corner members run top-left, top-right, bottom-left, bottom-right, so each
        /// value equals 2 times row plus column, with row 0 for top and column 0 for left. For
        /// example, bottom-right is 2*1+1 = 3.
        /// </summary>
        vbpTopRight = 1,
        
        vbpBottomLeft = 2,
        
        /// <summary>
        /// vbpBottomRight at 3 is the last value the row/column rule covers.
        /// </summary>
        vbpBottomRight = 3,
        
        /// <summary>
        /// vbpCenter takes 4, the next value after the four corners. It is not a corner index, so
        /// code that derives a row and column from the value must handle 4 on its own before
        /// applying the rule.
        /// </summary>
        vbpCenter = 4,
    }
    
    /// <summary>
    /// The enum has no Flags attribute, so its values are exclusive choices rather than bits to
    /// combine. Only 0, 1 and 2 carry names.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("E7ECD9A0-6626-48E2-AB7F-1DB014C9385B")]
    public enum BPArrangeMode {
        
        /// <summary>
        /// vbpArrangeOptimize is 0, so it is also the default of an unset BPArrangeMode.
        /// </summary>
        vbpArrangeOptimize = 0,
        
        vbpArrangeMinFragment = 1,
        
        /// <summary>
        /// vbpArrangeSequence is the highest named value, 2. Casting any larger integer to
        /// BPArrangeMode still compiles, but it yields an unnamed value that Enum.IsDefined
        /// rejects.
        /// </summary>
        vbpArrangeSequence = 2,
    }
    
    /// <summary>
    ///智能打印图像特征值类型。
    ///</summary>
    [System.Runtime.InteropServices.GuidAttribute("C1A4B238-D9B3-4A35-B356-D37437686CB5")]
    public enum BPCharacterizeMode {
        
        /// <summary>
        /// Numbering starts at 1, so default(BPCharacterizeMode), which is 0, names no member. A
        /// field left unset passes 0 to the server rather than vbpIntelligent, and callers must
        /// assign a value explicitly.
        /// </summary>
        vbpIntelligent = 1,
        
        /// <summary>
        /// vbpPageSetting is 2. With only 1 and 2 defined, a check such as Enum.IsDefined fails for
        /// 0 and for anything above 2.
        /// </summary>
        vbpPageSetting = 2,
    }
    
    /// <summary>
    ///图像色彩模式。
    ///</summary>
    [System.Runtime.InteropServices.GuidAttribute("DD88C6E3-5BCD-470D-934A-70849473413A")]
    public enum BPColorMode {
        
        /// <summary>
        /// vbpMono is 0, so it is the default for an unset BPColorMode.
        /// </summary>
        vbpMono = 0,
        
        vbpColorful = 1,
        
        /// <summary>
        /// vbpGrayscale is 2 and comes after vbpColorful, which is 1. The numeric order is
        /// therefore not a scale from mono through gray to color, and comparing values with &lt; or
        /// &gt; on this enum does not rank color depth.
        /// </summary>
        vbpGrayscale = 2,
    }
    
    /// <summary>
    ///DWG是否使用当前页面设置。
    ///</summary>
    [System.Runtime.InteropServices.GuidAttribute("4811BDF9-17F7-47F0-A5DC-4CC760759606")]
    public enum BPDWGPageSettingUsed {
        
        /// <summary>
        /// vbpPageSettingAll is 0, so an unset BPDWGPageSettingUsed selects it. Choosing
        /// vbpPageSettingCur requires assigning 1 explicitly.
        /// </summary>
        vbpPageSettingAll = 0,
        
        vbpPageSettingCur = 1,
    }
    
    /// <summary>
    ///蓝图 输出每个 PDF 使用的默认路径。
    ///</summary>
    [System.Runtime.InteropServices.GuidAttribute("AE71BB93-822E-4EBB-8375-3834E765BEC0")]
    public enum BPEachPDFOutPathOption {
        
        /// <summary>
        /// vbpDrawingOriginalPath is 0, so an unset BPEachPDFOutPathOption selects it.
        /// vbpUserSpecified, which is 1, has to be assigned deliberately.
        /// </summary>
        vbpDrawingOriginalPath = 0,
        
        vbpUserSpecified = 1,
    }
    
    /// <summary>
    ///作业介质类型
    ///</summary>
    [System.Runtime.InteropServices.GuidAttribute("1A9F67F0-A8C7-44D8-B20F-EDE757F44E4C")]
    public enum BPMediaType {
        
        /// <summary>
        /// vbpRollPaper is 0, so a default-initialized BPMediaType means roll paper. vbpPlanePaper,
        /// which is 1, is the only other named value.
        /// </summary>
        vbpRollPaper = 0,
        
        vbpPlanePaper = 1,
    }
    
    /// <summary>
    ///PDF打印质量类型
    ///</summary>
    [System.Runtime.InteropServices.GuidAttribute("7848BB87-F417-430C-BA54-7CA2512F6CEB")]
    public enum BPPDFPrintOption {
        
        /// <summary>
        /// vbpHighQuality is 0, so an unset BPPDFPrintOption selects it. vbpQuickPrint, which is 1,
        /// must be assigned explicitly.
        /// </summary>
        vbpHighQuality = 0,
        
        vbpQuickPrint = 1,
    }
    
    /// <summary>
    ///打印质量类型。
    ///</summary>
    [System.Runtime.InteropServices.GuidAttribute("69230823-93F2-4DD0-94C0-D72B05630E12")]
    public enum BPPrintQualityType {
        
        /// <summary>
        /// vbpPrintQualityTypeBest is 0, so the default quality value names the best setting, and
        /// vbpPrintQualityTypeNormal follows at 1.
        /// </summary>
        vbpPrintQualityTypeBest = 0,
        
        vbpPrintQualityTypeNormal = 1,
        
        /// <summary>
        /// Value 2 is the highest named quality value. The server receives only the integer, so the
        /// member name has no effect on what is sent.
        /// </summary>
        vbpWaterMarkTileGapDraft = 2,
    }
    
    /// <summary>
    ///任务转 PDF 选项。
    ///</summary>
    [System.Runtime.InteropServices.GuidAttribute("8129F211-62DA-4E31-A7C6-09C0F541EEE0")]
    public enum BPTaskToPDFOption {
        /// <summary>
        ///PDF Name 采用图纸目录名称，每个独立成一个PDF。
        ///</summary>
        vbpIndividulePDFForEach = 0,
        /// <summary>
        ///任务转为单独的一个 PDF ，此时 Name 作为输出的 PDF 名称。
        ///</summary>
        vbpTaskToOnePDF = 1,
    }
    
    /// <summary>
    ///相邻水印之间的间隙类型。
    ///</summary>
    [System.Runtime.InteropServices.GuidAttribute("365B21C8-002E-46DF-8805-5614BE2424A0")]
    public enum BPWaterMarkTileGapType {
        
        /// <summary>
        /// vbpWaterMarkTileGapSingle is 0 and therefore the default gap type for an unset
        /// BPWaterMarkTileGapType field.
        /// </summary>
        vbpWaterMarkTileGapSingle = 0,
        
        vbpWaterMarkTileGapOneHalf = 1,
        
        /// <summary>
        /// The first three gap members keep the order single, one-and-a-half, double at 0, 1, 2, so
        /// their numeric order follows increasing spacing. The values 3 and 4 below break that
        /// progression.
        /// </summary>
        vbpWaterMarkTileGapDouble = 2,
        
        /// <summary>
        /// vbpWaterMarkTileGapFix takes 3. Like every other member here, it is an exclusive choice
        /// and not a bit to combine with the others.
        /// </summary>
        vbpWaterMarkTileGapFix = 3,
        
        vbpWaterMarkTileGapMutiple = 4,
    }
    
    /// <summary>
    ///水印类型
    ///</summary>
    [System.Runtime.InteropServices.GuidAttribute("C3B8781F-A68F-4034-98C1-0B704647464F")]
    public enum BPWaterMarkType {
        
        /// <summary>
        /// vbpWaterMarkTypeNone is 0, so an unset BPWaterMarkType reads as None.
        /// </summary>
        vbpWaterMarkTypeNone = 0,
        
        vbpWaterMarkTypeImage = 1,
        
        /// <summary>
        /// The text member takes 2 and the image member takes 1. Code that switches on this enum
        /// must test the integers as declared, not in the order the names might suggest.
        /// </summary>
        vbpWaterMarkTypeText = 2,
    }
    
    /// <summary>
    ///蓝图程序控制根级对象。
    ///可创建任务组，作为蓝图程序的子级存在。
    ///</summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("6D0CF165-3FE0-43DF-B2F7-A0FCA27CC844")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IBatchPrintApplication {
        
        /// <summary>
        ///退出蓝图程序。
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void Exit();
        
        /// <summary>
        ///更新蓝图程序。
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void Update();
        
        /// <summary>
        ///蓝图程序的打印任务组。
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        BatchPrintLib.PrintTasks PrintTasks {
            // The getter marshals the returned COM interface pointer into a PrintTasks wrapper, as
            // UnmanagedType.Interface directs. It is the route from the application object to
            // creating tasks with New and looking them up with Item. Because this ComImport
            // interface is dual, the order of its members fixes the vtable slots the runtime
            // calls, so Exit, Update and this getter must stay in this sequence. Each read is an
            // extern call into the server.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
    }
    
    /// <summary>
    ///用于操作打印任务直接属性的类。
    ///可使用打印任务组 PrintTasks 集合的方法创建 PrintTask 类型的对象。
    ///</summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("636AC25D-3C4E-46D8-897B-3AAF4ED14436")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IPrintTask {
        /// <summary>
        ///使任务成为蓝图程序的当前任务，没有任务处于当前状态时作业列表显示为灰色。
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void Activate();
        
        /// <summary>
        ///当前任务中待打印的图纸添加到当前任务中
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void AddDrawing([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string PathName);
        
        /// <summary>
        ///关闭当前任务
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void Close();
        
        /// <summary>
        ///重新排列布局。
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void Rearrange();
        
        /// <summary>
        ///从当前任务中删除图纸
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void RemoveDrawing([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string PathName);
        
        /// <summary>
        ///UpdatePrintConfig
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        void UpdatePrintConfig();
        
        /// <summary>
        ///导出所有 DWG 文件为一个 .pdf 文件
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        void ExportPDF([System.Runtime.InteropServices.InAttribute()] bool ShowOptionDialog);
        
        /// <summary>
        ///开始打印当前任务中所有的图纸
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        void Print();
    }
    
    /// <summary>
    ///打印任务组用于新建、关闭打印任务，并返回打印任务或当前任务的方法。
    ///特殊属性 PrintTasks.Item(Variant,index) 可用来查看 PrintTask
    ///PrintTask.Close 方法触发本对象的 TaskClosed 事件，当所有任务被关闭时也触发。
    ///PrintTasks 作为 Application 的属性存在，用于管理蓝图程序的所有打印任务。
    ///PrintTasks 对象本身没有属性，仅用于调用方法了解或设置当前任务。
    ///PrintTasks 充当所有 PrintTask 对象的容器。
    ///在蓝图程序界面中，每一个 PrintTask 都对应一个树形列表。当任意 PrintTask 关闭后，
    ///表格就会关闭。
    ///PrintTasks 方法组适合用于访问多任务的操作。多个打印设置时使用。
    ///</summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("CDE134E3-788F-4070-85D5-D9FA1F7DE52B")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IPrintTasks {
        
        /// <summary>
        ///创建新的打印任务。
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        BatchPrintLib.PrintTask New([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string TaskName);
        
        /// <summary>
        ///关闭所有打印任务
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void CloseAll();
        
        /// <summary>
        ///通过Index返回打印任务或当前任务 PrintTask。
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        BatchPrintLib.PrintTask Item([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Index);
    }
    
    /// <summary>
    ///用于操作打印任务直接属性的类。
    ///可使用打印任务组 PrintTasks 集合的方法创建 PrintTask 类型的对象。
    ///</summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("EE7F3145-332E-44E3-BD3E-A54060F6DCC5")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("BatchPrintLib._IPrintTaskEvents\0\0")]
    public partial class PrintTaskClass : BatchPrintLib.IPrintTask, BatchPrintLib.PrintTask, _IPrintTaskEvents_Event {
        
        /// <summary>
        ///使任务成为蓝图程序的当前任务，没有任务处于当前状态时作业列表显示为灰色。
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern void Activate();

        /// <summary>
        ///当前任务中待打印的图纸添加到当前任务中
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern void AddDrawing([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string PathName);

        /// <summary>
        ///关闭当前任务
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern void Close();

        /// <summary>
        ///重新排列布局。
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern void Rearrange();

        /// <summary>
        ///从当前任务中删除图纸
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual extern void RemoveDrawing([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string PathName);

        /// <summary>
        ///UpdatePrintConfig
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public virtual extern void UpdatePrintConfig();

        /// <summary>
        ///导出所有 DWG 文件为一个 .pdf 文件
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public virtual extern void ExportPDF([System.Runtime.InteropServices.InAttribute()] bool ShowOptionDialog);

        /// <summary>
        ///开始打印当前任务中所有的图纸
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public virtual extern void Print();
    }
    
    /// <summary>
    ///打印任务组用于新建、关闭打印任务，并返回打印任务或当前任务的方法。
    ///特殊属性 PrintTasks.Item(Variant,index) 可用来查看 PrintTask
    ///PrintTask.Close 方法触发本对象的 TaskClosed 事件，当所有任务被关闭时也触发。
    ///PrintTasks 作为 Application 的属性存在，用于管理蓝图程序的所有打印任务。
    ///PrintTasks 对象本身没有属性，仅用于调用方法了解或设置当前任务。
    ///PrintTasks 充当所有 PrintTask 对象的容器。
    ///在蓝图程序界面中，每一个 PrintTask 都对应一个树形列表。当任意 PrintTask 关闭后，
    ///表格就会关闭。
    ///PrintTasks 方法组适合用于访问多任务的操作。多个打印设置时使用。
    ///</summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("39E60C8B-8D3D-46CC-B37E-D3708A8046AA")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class PrintTasksClass : BatchPrintLib.IPrintTasks, BatchPrintLib.PrintTasks {
        
        /// <summary>
        ///创建新的打印任务。
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern BatchPrintLib.PrintTask New([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string TaskName);

        /// <summary>
        ///关闭所有打印任务
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern void CloseAll();

        /// <summary>
        ///通过Index返回打印任务或当前任务 PrintTask。
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern BatchPrintLib.PrintTask Item([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Index);
    }
}
