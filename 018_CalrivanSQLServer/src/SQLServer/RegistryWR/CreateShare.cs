/*
 * Maps a remote share to a local device name through the Windows networking API in mpr.dll, then
 * sets the label Explorer shows for that share. Connect first drops any connection on the local
 * name through Disconnect, then adds the new one, then edits the matching MountPoints2 registry
 * key. The struct and enums mirror the Win32 NETRESOURCE layout and constants, so their field
 * order and int sizes must stay unchanged.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.Win32;


namespace SQLServer.RegistryWR
{
    /// <summary>
    /// 映射网络磁盘
    /// </summary>
    public class CreateShare
    {
        /// <summary>
        /// This is the ANSI entry point, matching the LPStr string fields of NETRESOURCE. The
        /// one-element array is marshalled as a pointer to that struct.
        /// </summary>
        [DllImport("mpr.dll")]
        public static extern int WNetAddConnection2A(NETRESOURCE[] lpNetResource, string lpPassword, string lpUserName, int dwFlags);

        [DllImport("mpr.dll")]
        public static extern int WNetCancelConnection2A(string sharename, int dwFlags, int fForce);

        /// <summary>
        /// 映射远程网络磁盘
        /// </summary>
        /// <param name="remotePath">远程路径</param>
        /// <param name="localPath">本地路径</param>
        /// <param name="username">用户名</param>
        /// <param name="password">密码</param>
        /// <param name="strDriveName">远程名称</param>
        /// <returns></returns>
        public static int Connect(string remotePath, string localPath, string username, string password, string strDriveName)
        {
            // Only the type and the local and remote names are set; scope, display type and usage
            // stay 0, and comment and provider stay null.
            NETRESOURCE[] net = new NETRESOURCE[1];
            net[0].dwType = RESOURCE_TYPE.RESOURCETYPE_DISK;// 要连接的假如硬盘上接口，就指定为资源磁盘
            // 磁盘标符
            net[0].lpLocalName = localPath;

            //  网络路径符
            net[0].lpRemoteName = remotePath;

            // Dropping the local name first lets a repeated call replace an earlier mapping
            // instead of finding the name already in use.
            Disconnect(localPath);//断开网络连接

            // Flag 1 is CONNECT_UPDATE_PROFILE, so Windows remembers the connection. The result is
            // 0 on success or a Win32 error code, and it is returned unchanged.
            int num = WNetAddConnection2A(net, password, username, 1);

            // MountPoints2 names share keys after the remote path with each backslash replaced by
            // "#". For example, \\srv\data becomes ##srv#data.
            string str = remotePath.Replace("\\", "#");  //更改为MountPoints2表中的项名字(改为井号)
            RegistryKey myregkey;
            RegistryKey subkey = Registry.CurrentUser.OpenSubKey("Software" + @"\" + "Microsoft" + @"\" + "Windows" + @"\" + "CurrentVersion" + @"\" + "Explorer" + @"\" + "MountPoints2", true);

            // Every subkey is opened for writing, but only the one named like the converted path
            // gets its label set. This runs whether or not the connection succeeded.
            foreach (string keyName in subkey.GetSubKeyNames())//枚举MountPoints2子项

            {
                myregkey = subkey.OpenSubKey(keyName, true);

                if (keyName == str)
                {
                    myregkey.SetValue("_LabelFromReg", strDriveName);//修改_LabelFromReg值为远程名称
                }

            }
            return num;
        }

        public static void Disconnect(string localpath)
        {
            // Flag 1 also forgets the remembered connection, and force 1 disconnects even with
            // open files. The result is ignored, so an unconnected name is fine.
            WNetCancelConnection2A(localpath, 1, 1);
        }

        /// <summary>
        /// Field order follows Win32 NETRESOURCE: four int fields, then four ANSI string pointers.
        /// </summary>
        public struct NETRESOURCE
        {
            public RESOURCE_SCOPE dwScope;
            public RESOURCE_TYPE dwType;
            public RESOURCE_DISPLAYTYPE dwDisplayType;
            public RESOURCE_USAGE dwUsage;
            [MarshalAs(UnmanagedType.LPStr)]
            public string lpLocalName;
            [MarshalAs(UnmanagedType.LPStr)]
            public string lpRemoteName;
            [MarshalAs(UnmanagedType.LPStr)]
            public string lpComment;
            [MarshalAs(UnmanagedType.LPStr)]
            public string lpProvider;
        }

        /// <summary>
        /// These are Win32 error codes to compare with the int that Connect returns; 0 means
        /// success.
        /// </summary>
        public enum ERROR_ID : int
        {
            /// <summary>
            /// 连接共享成功
            /// </summary>
            ERROR_SUCCESS = 0x0000,
            ERROR_MORE_DATA = 234,
            ERROR_NO_BROWSER_SERVERS_FOUND = 6118,
            ERROR_INVALID_LEVEL = 124,
            /// <summary>
            /// 拒绝访问资源
            /// </summary>
            ERROR_ACCESS_DENIED = 5,
            /// <summary>
            /// 提供的参数错误
            /// </summary>
            ERROR_INVALID_PARAMETER = 87,
            ERROR_NOT_ENOUGH_MEMORY = 8,
            /// <summary>
            /// 网络忙
            /// </summary>
            ERROR_NETWORK_BUSY = 54,
            /// <summary>
            /// 提供的网络路径错误
            /// </summary>
            ERROR_BAD_NETPATH = 53,
            /// <summary>
            /// 网卡没有工作
            /// </summary>
            ERROR_NO_NETWORK = 1222,
            /// <summary>
            /// 提供的句柄错误
            /// </summary>
            ERROR_INVALID_HANDLE_STATE = 1609,
            ERROR_EXTENDED_ERROR = 1208,
        }

        /// <summary>
        /// These are values for dwScope; Connect leaves that field 0, which matches none of them.
        /// </summary>
        public enum RESOURCE_SCOPE : int
        {
            /// <summary>
            /// 已连接的枚举
            /// </summary>
            RESOURCE_CONNECTED = 0x00000001,
            /// <summary>
            /// 全局枚举
            /// </summary>
            RESOURCE_GLOBALNET = 0x00000002,
            /// <summary>
            /// 已记忆的枚举
            /// </summary>
            RESOURCE_REMEMBERED = 0x00000003,
            /// <summary>
            /// 最近的枚举
            /// </summary>
            RESOURCE_RECENT = 0x00000004,
            /// <summary>
            /// 上下文枚举
            /// </summary>
            RESOURCE_CONTEXT = 0x00000005
        }

        public enum RESOURCE_TYPE : int
        {
            /// <summary>
            /// 全部资源
            /// </summary>
            RESOURCETYPE_ANY = 0x0000,
            /// <summary>
            /// 磁盘资源
            /// </summary>
            RESOURCETYPE_DISK = 0x0001,
            /// <summary>
            /// 打印机资源
            /// </summary>
            RESOURCETYPE_PRINT = 0x0002,
            RESOURCETYPE_RESERVED = 0x0008,
        }

        public enum RESOURCE_USAGE : int
        {
            RESOURCEUSAGE_CONNECTABLE = 0x00000001,
            RESOURCEUSAGE_CONTAINER = 0x00000002,
            RESOURCEUSAGE_NOLOCALDEVICE = 0x00000004,
            RESOURCEUSAGE_SIBLING = 0x00000008,
            RESOURCEUSAGE_ATTACHED = 0x00000010,
            /// <summary>
            /// This is 0x13, the OR of CONNECTABLE 0x1, CONTAINER 0x2 and ATTACHED 0x10.
            /// </summary>
            RESOURCEUSAGE_ALL = 0x00000013,
        }

        public enum RESOURCE_DISPLAYTYPE : int
        {
            RESOURCEDISPLAYTYPE_GENERIC = 0x0000,
            RESOURCEDISPLAYTYPE_DOMAIN = 0x0001,
            RESOURCEDISPLAYTYPE_SERVER = 0x0002,
            RESOURCEDISPLAYTYPE_SHARE = 0x0003,
            RESOURCEDISPLAYTYPE_FILE = 0x0004,
            RESOURCEDISPLAYTYPE_GROUP = 0x0005,
            RESOURCEDISPLAYTYPE_NETWORK = 0x0006,
            RESOURCEDISPLAYTYPE_ROOT = 0x0007,
            RESOURCEDISPLAYTYPE_SHAREADMIN = 0x0008,
            RESOURCEDISPLAYTYPE_DIRECTORY = 0x0009,
            RESOURCEDISPLAYTYPE_TREE = 0x000a,
            RESOURCEDISPLAYTYPE_NDSCONTAINER = 0x000b
        }
    }
}
