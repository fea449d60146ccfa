/*
 * Declares the OLE client-site and container interfaces under their standard IIDs. A COM site
 * object can then be cast to them and its container fetched.
 */
using System.Runtime.InteropServices;

namespace CALRIVAN.Comm.HGIObject
{
    /// <summary>
    /// 控件所在容器的客户站点（OLE 接口，CallParentJs 取容器用）
    /// </summary>
    [ComImport, Guid("00000118-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IOleClientSite
    {
        /// <summary>
        /// Keep these methods in this order, because they map to vtable slots after IUnknown.
        /// </summary>
        void SaveObject();
        void GetMoniker(uint dwAssign, uint dwWhichMoniker, [MarshalAs(UnmanagedType.Interface)] out object ppmk);
        void GetContainer(out IOleContainer ppContainer);
    }

    /// <summary>
    /// 控件所在的容器（OLE 接口）
    /// </summary>
    [ComImport, Guid("0000011B-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IOleContainer
    {
    }
}
