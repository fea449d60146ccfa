using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DraftViewLib
{
    /// <summary>
    /// Outgoing event interface of the viewer control; the Guid is the one the event provider looks
    /// up. It declares no events, as its sink helper and multicaster implement none.
    /// </summary>
    [ComImport]
    [Guid("4D6EBBA3-B761-4A7D-8C26-EF23F1BA6DF0")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _DDraftViewEvents
    {
    }

    /// <summary>
    /// Managed view of _DDraftViewEvents; with no events it has no add_/remove_ pairs.
    /// </summary>
    [ComEventInterface(typeof(_DDraftViewEvents), typeof(_DDraftViewEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _DDraftViewEvents_Event
    {
    }

    /// <summary>
    /// Coclass interface of the viewer control; CoClass lets "new DraftView()" create DraftViewClass.
    /// </summary>
    [ComImport]
    [Guid("CE07A646-339C-45C6-8F02-072B0FB80300")]
    [CoClass(typeof(DraftViewClass))]
    public interface DraftView : _DDraftView, _DDraftViewEvents_Event
    {
    }

    public partial class DraftViewClass
    {
        [DispId(1)]
        public virtual extern string LoadFileName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }
}
