/*
 * Holds process-wide client state in static fields exposed through static properties, so every
 * form in the process reads and writes the same values: the logged-in user, configuration source,
 * server endpoints and sockets, message-window flags and payloads, department and warehouse codes,
 * domain credentials and fixed-disk settings. The class holds no locks, so the last write to a
 * field wins. CreatePermfile builds a small byte frame and sends it through the AsySocket stored
 * in sokClient, so a connection must be assigned there before it is called. GetSystemVer turns
 * Environment.OSVersion into a readable label and appends the processor address width from a WMI
 * query. Three P/Invoke declarations bind to a native DLL.
 */
using System;
using System.Security.Cryptography;
using Calrivan.SQLServer.Entity;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using CALRIVAN.Comm;
using System.Net;
using System.Management;
using System.Runtime.InteropServices;
using System.Net.Sockets;
using System.Data;
using Client;

namespace SQLServer.Session
{
    /// <summary>
    /// Session类，实现全局数据管理
    /// </summary>
    public class Session
    {
        #region 登录参数
        /// <summary>
        /// 在线用户值
        /// </summary>
        public static HG_oc_userEntity onlineuser = null;
        /// <summary> 
        /// 配置文件时文件还是数据库类型
        /// </summary>
        public static string _cfgType = "";
        /// <summary>
        /// 配置文件数据库连接字符串
        /// </summary>
        public static string _cfgString = "";
        /// <summary>
        /// 配置文件数据库类型
        /// </summary>
        public static string _cfgProviderName = "";
        /// <summary>
        /// 客户端注册码
        /// </summary>
        private static string _machineCode = "";
        /// <summary>
        /// Backing field for struserName; starts empty and is private, so it is only written
        /// through that property.
        /// </summary>
        private static string userName = "";
        /// <summary>
        /// Backing field for struserPwd; kept as a plain string for the life of the process once
        /// assigned.
        /// </summary>
        private static string userPwd = "";
        /// <summary>
        /// Backing field for SerIP; held as text, separate from the IPEndPoint values in remoteIP
        /// and remoteDiskIP, which this class never derives from it.
        /// </summary>
        private static string strIP = "";
        /// <summary>
        /// 当前授权码应用路径
        /// </summary>
        private static string _Drive_Path = "";
        /// <summary>
        /// 操作的关联ID
        /// </summary>
        private static int _Drive_id = 0;
        /// <summary>
        /// 临时数据集
        /// </summary>
        private static DataTable _dt = null;
        /// <summary>
        /// 总在线人数
        /// </summary>
        private static int _userSum = 0;
        /// <summary>
        /// 在线用户信息
        /// </summary>
        private static string _online = "";
        /// <summary>
        /// 是否打开在线用户窗口
        /// </summary>
        private static bool _OlineOpen = false;
        /// <summary>
        /// 是否是主界面打开在线用户窗口
        /// </summary>
        private static bool _MainOpen = false;
        /// <summary>
        /// 是否打开通知消息窗口
        /// </summary>
        private static bool _OpenMsg = false;
        /// <summary>
        /// 消息弹出留言
        /// </summary>
        private static string _LeaveMsg = "";
        /// <summary>
        /// 消息类型，0文本，1图片，2文件，3二进制
        /// </summary>
        private static int _OpenMsgType = 0;
        /// <summary>
        /// 消息字节流
        /// </summary>
        private static string _OpenstrMsg = "";
        /// <summary>
        /// 消息字节流
        /// </summary>
        private static byte[] _strMsg;
        /// <summary>
        /// 判断登录窗口是否主动退出
        /// </summary>
        private static bool _IFLogin = true;
        /// <summary>
        /// 客户端Socket连接
        /// </summary>
        private static AsySocket _asySocket = null;
        /// <summary>
        /// 客户端接收文件Socket连接
        /// </summary>
        private static UdpReceiveFile _udpReceiveFile = null;
        /// <summary>
        /// 发送通知消息的Socket连接
        /// </summary>
        private static UdpBakSendFile _udpSendMsg = null;
        /// <summary>
        /// 发送图片消息的Socket连接
        /// </summary>
        private static UdpBakSendFile _udpSendImage = null;
        /// <summary>
        /// Socket远程连接IP
        /// </summary>
        private static IPEndPoint _remoteIP = null;
        /// <summary>
        /// 共享磁盘远程连接IP
        /// </summary>
        private static IPEndPoint _remoteDiskIP = null;
        /// <summary>
        /// 登录服务器的时间
        /// </summary>
        private static DateTime _serviceTime = DateTime.Now;
        /// <summary>
        /// 用户授权码
        /// </summary>
        private static string _strPerm = "";
        /// <summary>
        /// Backing field for strFPUserid; empty until a caller assigns it.
        /// </summary>
        private static string _strFPUserid = "";
        /// <summary>
        /// Backing field for strErpCfg; it starts as an empty Hashtable rather than null, so
        /// lookups work before any assignment, but a null assigned through the setter is stored as
        /// is.
        /// </summary>
        private static Hashtable _strErpCfg = new Hashtable();
        /// <summary>
        /// erp系统
        /// </summary>
        private static string _strErpName = "";
        /// <summary>
        /// Backing field for isDomain; false until a caller sets it.
        /// </summary>
        private static bool _isDomain = false;
        /// <summary>
        /// 域的登录用户名
        /// </summary>
        private static string _DomainLoginName = "";
        /// <summary>
        /// 文档类别编码 
        /// </summary>
        private static string _bookClassName = "";
        /// <summary>
        /// Backing field for Book; null until assigned, so readers of Book have to allow for null.
        /// </summary>
        private static HG_Book_BookInfoEntity _book = null;
        /// <summary>
        /// Backing field for DocClassName; empty by default.
        /// </summary>
        private static string _docClassName = "";
        /// <summary>
        /// 主机盘中登记的硬盘卷标
        /// </summary>
        private static string _mainDiskID = "";
        /// <summary>
        /// 固定盘信息
        /// </summary>
        private static FixedDiskInfo _FixedDisk = new FixedDiskInfo();
        /// <summary>
        /// 域的登录密码
        /// </summary>
        private static string _DomainLoginPwd = "";
        /// <summary>
        /// 域的域名和域密码
        /// </summary>
        private static string _strDomName = "";
        /// <summary>
        /// Backing field for strDomPwd, paired with _strDomName under the summary above.
        /// </summary>
        private static string _strDomPwd = "";
        /// <summary>
        /// 部门的编码、类别编码、名称
        /// </summary>
        private static string _strBmCode = "";
        private static string _strBmTCode = "";
        /// <summary>
        /// Backing field for strBmTName.
        /// </summary>
        private static string _strBmTName = "";
        /// <summary>
        /// Backing field for strBmMCode.
        /// </summary>
        private static string _strBmMCode = "";
        private static string _strBmType = "";
        /// <summary>
        /// Backing field for strBmHouseCode.
        /// </summary>
        private static string _strBmHouseCode = "";
        /// <summary>
        /// Backing field for strBmHouseName.
        /// </summary>
        private static string _strBmHouseName = "";
        /// <summary>
        /// Backing field for strBmPersonl.
        /// </summary>
        private static string _strBmPersonl = "";
        /// <summary>
        /// Backing field for strBmDepName.
        /// </summary>
        private static string _strBmDepName = "";
        /// <summary>
        /// 部门编码（备件控制）
        /// </summary>
        private static string _strBmDepCode = "";
        /// <summary>
        /// 自由项组合，0：自由项1，1：自由项2，2：自由项3 （备件控制）
        /// </summary>
        private static string _strFree = "";
        /// <summary>
        /// 仓库类别（备件控制）
        /// </summary>
        private static string _iWHProperty = "";
        /// <summary>
        /// 部门的名称和联系人
        /// </summary>
        private static string _strBmMName = "";
        /// <summary>
        /// 定位单库文库柜
        /// </summary>
        private static string _PositionByFileToMater = "";
        /// <summary>
        /// 设定正确读取起始值，兼容硬盘与光盘的准确读取
        /// </summary>
        private static bool _ifHasBOM = true;
        #endregion

        #region 打开属性的Set和Get属性

        #region 硬盘共享属性

        /// <summary>
        /// 共享磁盘的ID和类型
        /// </summary>
        public static int Drive_id { set { _Drive_id = value; } get { return _Drive_id; } }
        /// <summary>
        /// Path paired with Drive_id; stored with no validation, so an empty or malformed path is
        /// kept as given.
        /// </summary>
        public static string Drive_Path { set { _Drive_Path = value; } get { return _Drive_Path; } }
        /// <summary>
        /// Backing field for Drive_Type; 0 until assigned.
        /// </summary>
        private static int _Drive_Type = 0;
        /// <summary>
        /// 驱动器类型 0:正常磁盘, 1:文件整理区, 2:VideoCD-Rom, 3:Syscd-Rom, 4:DVDMedia,0x8000 只读
        /// </summary>
        public static int Drive_Type { set { _Drive_Type = value; } get { return _Drive_Type; } }

        #endregion

        #region 统文库固定盘属性

        /// <summary>
        /// 主机盘中登记的硬盘卷标
        /// </summary>
        public static string MainDiskID
        {
            set
            {
                // Stores the label exactly as given, with no trimming or format check.
                _mainDiskID = value;
            }
            get
            {
                return _mainDiskID;
            }
        }
        /// <summary>
        /// Mutable holder with public string fields that default to string.Empty. Because FixedDisk
        /// returns the shared instance itself, a caller that edits one of these fields changes the
        /// value every other caller sees, without going through the setter.
        /// </summary>
        public class FixedDiskInfo
        {
            /// <summary>
            /// 固定盘的访问路径
            /// </summary>
            public string _FiexdPath = string.Empty;
            /// <summary>
            /// 显示盘符
            /// </summary>
            public string _ShowDrive = string.Empty;
            /// <summary>
            /// 文件同步时间
            /// </summary>
            public string _syncTime = string.Empty;
            /// <summary>
            /// 访问固定盘的用户名和密码
            /// </summary>
            public string _userName = string.Empty;
            /// <summary>
            /// Password for the fixed disk, kept as a plain string next to _userName; empty by
            /// default.
            /// </summary>
            public string _password = string.Empty;
        }
        /// <summary>
        /// 固定盘信息
        /// </summary>
        public static FixedDiskInfo FixedDisk
        {
            // Replaces the shared instance; a null assigned here is stored, after which any field
            // access through FixedDisk throws NullReferenceException.
            set { _FixedDisk = value; }
            // Returns the same object on every call, not a copy.
            get { return _FixedDisk; }
        }

        /// <summary>
        /// 文档信息
        /// </summary>
        public static HG_Book_BookInfoEntity Book
        {
            set
            {
                // Stores the reference itself, so later changes to the entity through another
                // reference show up here too.
                _book = value;
            }
            get
            {
                return _book;
            }
        }
        /// <summary>
        /// 文档类别编码 
        /// </summary>
        public static string BookClassName
        {
            set
            {
                _bookClassName = value;
            }
            get
            {
                return _bookClassName;
            }
        }
        /// <summary>
        /// 文件类别编码
        /// </summary>
        public static string DocClassName
        {
            set
            {
                _docClassName = value;
            }
            get
            {
                return _docClassName;
            }
        }
        /// <summary>
        /// 域登录用户名
        /// </summary>
        public static string DomainLoginName
        {
            set
            {
                _DomainLoginName = value;
            }
            get
            {
                return _DomainLoginName;
            }
        }
        /// <summary>
        /// 域的登录密码
        /// </summary>
        public static string DomainLoginPwd
        {
            set
            {
                _DomainLoginPwd = value;
            }
            get
            {
                return _DomainLoginPwd;
            }
        }
        /// <summary>
        /// 是否指定域登录ture
        /// </summary>
        public static bool isDomain
        {
            set
            {
                _isDomain = value;
            }
            get
            {
                return _isDomain;
            }
        }
        /// <summary>
        /// 域的域名
        /// </summary>
        public static string strDomName
        {
            get
            {
                return _strDomName;
            }
            set
            {
                _strDomName = value;
            }
        }
        /// <summary>
        ///域的域密码
        /// </summary>
        public static string strDomPwd
        {
            get
            {
                return _strDomPwd;
            }
            set
            {
                _strDomPwd = value;
            }
        }

        /// <summary>
        /// 部门的编码
        /// </summary>
        public static string strBmMCode
        {
            get
            {
                return _strBmMCode;
            }
            set
            {
                _strBmMCode = value;
            }
        }
        /// <summary>
        /// 部门的名称
        /// </summary>
        public static string strBmMName
        {
            get
            {
                return _strBmMName;
            }
            set
            {
                _strBmMName = value;
            }
        }
        /// <summary>
        /// 自由项组合，0：自由项1，1：自由项2，2：自由项3
        /// </summary>
        public static string strFree
        {
            get
            {
                return _strFree;
            }
            set
            {
                _strFree = value;
            }
        }
        /// <summary>
        /// 部门名称（备件控制）
        /// </summary>
        public static string strBmDepName
        {
            get
            {
                return _strBmDepName;
            }
            set
            {
                _strBmDepName = value;
            }
        }
        /// <summary>
        /// 部门编码（备件控制）
        /// </summary>
        public static string strBmDepCode
        {
            get
            {
                return _strBmDepCode;
            }
            set
            {
                _strBmDepCode = value;
            }
        }
        /// <summary>
        /// 部门的类别编码
        /// </summary>
        public static string strBmTName
        {
            get
            {
                return _strBmTName;
            }
            set
            {
                _strBmTName = value;
            }
        }

        /// <summary>
        /// 仓库的编码
        /// </summary>
        public static string strBmHouseCode
        {
            get
            {
                return _strBmHouseCode;
            }
            set
            {
                _strBmHouseCode = value;
            }
        }
        /// <summary>
        /// 仓库类别（备件控制）
        /// </summary>
        public static string striWHProperty
        {
            get
            {
                return _iWHProperty;
            }
            set
            {
                _iWHProperty = value;
            }
        }
        /// <summary>
        /// 仓库的名称
        /// </summary>
        public static string strBmHouseName
        {
            get
            {
                return _strBmHouseName;
            }
            set
            {
                _strBmHouseName = value;
            }
        }
        /// <summary>
        /// 部门的联系人
        /// </summary>
        public static string strBmPersonl
        {
            get
            {
                return _strBmPersonl;
            }
            set
            {
                _strBmPersonl = value;
            }
        }

        /// <summary>
        /// 部门类别的类别编码
        /// </summary>
        public static string strBmTCode
        {
            set { _strBmType = value; }
            get { return _strBmType; }
        }
        /// <summary>
        /// 部门类别
        /// </summary>
        public static string strBmType
        {
            set { _strBmTCode = value; }
            get { return _strBmTCode; }
        }
        /// <summary>
        /// 部门批号的类别
        /// </summary>
        public static string strBmCode
        {
            set { _strBmCode = value; }
            get { return _strBmCode; }
        }
        /// <summary>
        /// The getter hands out the live table, so callers that add or remove keys change the
        /// session-wide ERP configuration directly; keys and values are untyped objects and readers
        /// must cast them.
        /// </summary>
        public static Hashtable strErpCfg
        {
            set { _strErpCfg = value; }
            get { return _strErpCfg; }
        }
        /// <summary>
        /// erp系统
        /// </summary>
        public static string strErpName
        {
            // Stores the ERP system name as given.
            set { _strErpName = value; }
            get { return _strErpName; }
        }
        /// <summary>
        /// 瑞友拦截发布工具
        /// </summary>
        public static string strFPUserid
        {
            set { _strFPUserid = value; }
            get { return _strFPUserid; }
        }
        /// <summary>
        /// 授权值
        /// </summary>
        public static string strPerm
        {
            // Holds the permission value as text; no parsing is done here.
            set { _strPerm = value; }
            get { return _strPerm; }
        }

        /// <summary>
        /// 向服务器发送授权码请求
        /// </summary>
        public static void CreatePermfile(int id, int type)
        {
            // Builds the payload as UTF-8 text of the form id,type; for example id 12 and type 3
            // give the four bytes of "12,3".
            byte[] Msg = System.Text.Encoding.UTF8.GetBytes(
                                id.ToString() + "," + type.ToString());
            // The frame is one byte longer than the payload, to make room for a leading byte in
            // front of it.
            byte[] t = new byte[Msg.Length + 1];
            // The first byte is set to the fixed value 98, and the payload follows from index 1.
            t[0] = 98;
            // Copies the payload starting at offset 1; in the 12,3 example the frame is five bytes
            // long, with the text in bytes 1 to 4.
            Msg.CopyTo(t, 1);
            // Sends through the shared connection in sokClient, which is null until it is
            // assigned, so this needs a connected AsySocket set up beforehand.
            sokClient.ASend(t);
        }

        #endregion

        #region 服务端与客户端的数据Socket连接
        /// <summary>
        /// 登录服务器的时间
        /// </summary>
        public static DateTime serviceTime
        {
            // The default is DateTime.Now taken when the static fields are first initialized, so
            // until this is assigned it shows when the Session type was first used, not when the
            // login happened.
            set { _serviceTime = value; }
            get
            {
                return _serviceTime;
            }
        }
        /// <summary>
        /// Socket远程连接IP
        /// </summary>
        public static IPEndPoint remoteIP
        {
            // Null until assigned; stores the endpoint reference without copying it.
            set { _remoteIP = value; }
            get
            {
                return _remoteIP;
            }
        }
        /// <summary>
        /// 共享磁盘远程连接IP
        /// </summary>
        public static IPEndPoint remoteDiskIP
        {
            // Separate endpoint from remoteIP, so the shared-disk connection can point to a
            // different host or port.
            set { _remoteDiskIP = value; }
            get
            {
                return _remoteDiskIP;
            }
        }

        /// <summary>
        /// 消息弹出留言
        /// </summary>
        public static string LeaveMsg
        {
            // Text shown with a popup message; empty by default.
            set { _LeaveMsg = value; }
            get
            {
                return _LeaveMsg;
            }
        }
        /// <summary>
        /// 消息字节流
        /// </summary>
        public static byte[] strMsg
        {
            // Stores the array reference, so bytes changed through another reference change here
            // too; null until assigned.
            set { _strMsg = value; }
            get
            {
                return _strMsg;
            }
        }


        /// <summary>
        /// 在线用户信息
        /// </summary>
        public static string onlineInfo
        {
            // Online-user information as a single string; empty by default.
            set { _online = value; }
            get
            {
                return _online;
            }
        }
        /// <summary>
        /// 总在线人数
        /// </summary>
        public static int userOnlne
        {
            // No range check, so any int, including a negative one, is accepted as the online
            // count.
            set { _userSum = value; }
            get
            {
                return _userSum;
            }
        }

        /// <summary>
        /// 发送通知消息的Socket连接
        /// </summary>
        public static UdpBakSendFile udpSendMsg
        {
            get
            {
                // Notices and images use separate fields of the same type, so each can hold its
                // own connection.
                return _udpSendMsg;
            }
            set
            {
                _udpSendMsg = value;
            }
        }
        /// <summary>
        /// 发送图片消息的Socket连接
        /// </summary>
        public static UdpBakSendFile udpSendImage
        {
            get
            {
                return _udpSendImage;
            }
            set
            {
                _udpSendImage = value;
            }
        }
        /// <summary>
        /// 客户端接收文件Socket连接
        /// </summary>
        public static UdpReceiveFile udpScocket
        {
            get
            {
                // Returns the receiving connection; null until assigned.
                return _udpReceiveFile;
            }
            set
            {
                _udpReceiveFile = value;
            }
        }
        /// <summary>
        /// 客户端Socket连接
        /// </summary>
        public static AsySocket sokClient
        {
            // Assigning a new socket only replaces the reference; nothing here closes the previous
            // one.
            set { _asySocket = value; }
            get
            {
                return _asySocket;
            }
        }

        /// <summary>
        /// 判断登录窗口是否主动退出
        /// </summary>
        public static bool IFLogin
        {
            set { _IFLogin = value; }
            get
            {
                // True by default.
                return _IFLogin;
            }
        }
        /// <summary>
        /// 消息字节流
        /// </summary>
        public static string OpenstrMsg
        {
            // Message content as text; its meaning depends on OpenMsgType.
            set { _OpenstrMsg = value; }
            get
            {
                return _OpenstrMsg;
            }
        }
        /// <summary>
        /// 消息类型，0文本，1图片，2文件，3二进制
        /// </summary>
        public static int OpenMsgType
        {
            // Stored as an int with no check against the documented 0 to 3 range, so any value is
            // accepted.
            set { _OpenMsgType = value; }
            get
            {
                return _OpenMsgType;
            }
        }
        /// <summary>
        /// 是否打开通知消息窗口
        /// </summary>
        public static bool OpenMsg
        {
            set { _OpenMsg = value; }
            get
            {
                // False until a caller sets it.
                return _OpenMsg;
            }
        }
        /// <summary>
        /// 是否是主界面打开在线用户窗口
        /// </summary>
        public static bool MainOpen
        {
            set { _MainOpen = value; }
            get
            {
                // False until a caller sets it.
                return _MainOpen;
            }
        }
        /// <summary>
        /// 定位单库文库柜
        /// </summary>
        public static string PositionByFileToMater
        {
            set { _PositionByFileToMater = value; }
            get
            {
                // Empty by default; stored as given.
                return _PositionByFileToMater;
            }
        }
        /// <summary>
        /// 是否打开在线用户窗口
        /// </summary>
        public static bool OlineOpen
        {
            set { _OlineOpen = value; }
            get
            {
                // False until a caller sets it.
                return _OlineOpen;
            }
        }
        #region 公用的字段
        /// <summary>
        /// 公用的字段传递
        /// </summary>
        public static DataTable dt
        {
            // Shared DataTable reference that any caller can replace; it starts null, so readers
            // need to check for null before use.
            get { return _dt; }
            set { _dt = value; }
        }
        #endregion
        #endregion
        #region 用户的属性
        /// <summary>
        ///  //加载登录用户值
        /// </summary>
        public static string struserName
        {
            get
            {
                // Returns the stored name; empty until set.
                return userName;
            }
            set
            {
                userName = value;
            }
        }
        /// <summary>
        ///  //加载登录用户值
        /// </summary>
        public static string struserPwd
        {
            get
            {
                return userPwd;
            }
            set
            {
                userPwd = value;
            }
        }
        /// <summary>
        ///  //加载登录用户值
        /// </summary>
        public static string SerIP
        {
            get
            {
                // Returns the server address text; empty until set.
                return strIP;
            }
            set
            {
                strIP = value;
            }
        }
        /// <summary>
        ///  //加载登录用户值
        /// </summary>
        public static HG_oc_userEntity GetUserValue
        {
            get
            {
                return onlineuser;
            }
            set
            {

                // Writes the public static field onlineuser, so this property and that field are
                // the same value and code can bypass the property entirely.
                onlineuser = value;
            }
        }
        #endregion
        #region 加载配置设置属性
        /// <summary>
        /// 配置文件时文件还是数据库类型
        /// </summary>
        public static string GetcfgType
        {
            // Backed by the public field _cfgType, so the property and the field can be used
            // interchangeably.
            set { _cfgType = value; }
            get { return _cfgType; }
        }
        /// <summary>
        /// 配置文件数据库连接字符串
        /// </summary>
        public static string GetcfgString
        {
            set { _cfgString = value; }
            get { return _cfgString; }
        }
        /// <summary>
        /// 配置文件数据库类型
        /// </summary>
        public static string GetcfgProviderName
        {
            get
            {
                return _cfgProviderName;
            }
            set
            {
                _cfgProviderName = value;
            }
        }
        /// <summary>
        /// 客户端注册码
        /// </summary>
        public static string GetMachineCode
        {
            get
            {
                // Returns the registration code; empty until set.
                return _machineCode;
            }
            set
            {
                _machineCode = value;
            }
        }
        #endregion
        #endregion

        #region 获取操作系统版本信息
        /// <summary>
        /// 判断操作系统是32是64
        /// </summary>
        /// <returns></returns>
        public static string Detect3264()
        {
            // Default options, so the query runs with the current user's credentials.
            ConnectionOptions options = new ConnectionOptions();
            // The scope points to the local machine.
            ManagementScope scope = new ManagementScope(@"\\localhost", options);
            // WQL query that asks only for the AddressWidth property of each processor.
            ObjectQuery query =
                    new ObjectQuery("select AddressWidth from Win32_Processor");
            ManagementObjectSearcher searcher =
                    new ManagementObjectSearcher(scope, query);
            // Runs the query; the collection has one object per processor instance.
            ManagementObjectCollection queryCollection = searcher.Get();
            string addresswidth = null;
            // Each pass overwrites the result, so on a machine with several processors the last
            // one's value is returned, for example "64"; with no instances the result stays null.
            foreach (ManagementObject m in queryCollection)
            {
                addresswidth = m["AddressWidth"].ToString();
            }
            // Returns the width as text, such as "32" or "64".
            return addresswidth;
        }
        /// <summary>
        /// 获取操作系统版本号
        /// </summary>
        /// <returns></returns>
        public static string GetSystemVer()
        {
            // Gives both the platform family and the version numbers used below.
            OperatingSystem osVersion = Environment.OSVersion;
            // Starts empty, so an unmatched platform or version yields only the bitness: with
            // "64", the final string is " 64".
            string strSystemVersion = string.Empty;
            switch (osVersion.Platform)
            {
                case PlatformID.Win32Windows:
                    {
                        // The Windows 9x family is told apart by minor version alone: 0, 10 and 90
                        // are the only values matched.
                        switch (osVersion.Version.Minor)
                        {
                            case 0:
                                {
                                    strSystemVersion = "Windows 95";
                                    break;
                                }
                            // Minor version 10 selects one of two labels depending on the
                            // revision.
                            case 10:
                                {
                                    if (osVersion.Version.Revision.ToString() == "2222A")
                                    {
                                        strSystemVersion = "Windows 98 Second Edition";
                                    }
                                    else
                                    {
                                        strSystemVersion = "Windows 98";
                                    }
                                    break;
                                }
                            case 90:
                                {
                                    strSystemVersion = "Windows Me";
                                    break;
                                }
                        }
                        break;
                    }
                case PlatformID.Win32NT:
                    {
                        // The NT family is matched on major versions 3 to 6; a major version
                        // outside that range leaves the label empty.
                        switch (osVersion.Version.Major)
                        {
                            case 5:
                                {
                                    // Only 5.0 maps to Windows 2000; every other 5.x, such as 5.1
                                    // or 5.2, is labelled Windows XP.
                                    if (osVersion.Version.Minor == 0)
                                    {
                                        strSystemVersion = "Windows 2000";
                                    }
                                    else
                                    {
                                        strSystemVersion = "Windows XP";
                                    }
                                    break;
                                }
                            case 4:
                                {
                                    strSystemVersion = "Windows NT 4.0";
                                    break;
                                }
                            case 3:
                                {
                                    strSystemVersion = "Windows NT 3.51";
                                    break;
                                }
                            case 6:
                                {
                                    strSystemVersion = "Windows 7";
                                    break;
                                }
                        }
                        break;
                    }
            }
            // Joins the label and the bitness with one space, for example "Windows XP 32". Because
            // Detect3264 is called each time, every call runs a fresh WMI query.
            return strSystemVersion.Trim() + " " + Detect3264().Trim();
        }
        #endregion
        #region 计算机属性
        /// <summary>
        /// The two SetInfo overloads share a C# name but bind to different exports: the
        /// three-argument form calls SetInfo, the two-argument form calls WriteRe, so the number of
        /// arguments decides which native function runs. With no CharSet given, strings are
        /// marshaled as ANSI. A missing DLL surfaces as DllNotFoundException on the first call.
        /// </summary>
        [DllImport("CtxMenuExt.dll", EntryPoint = "SetInfo", CallingConvention = CallingConvention.StdCall)]
        public static extern void SetInfo(string strcfg, string userid, string strapppath);
        /// <summary>
        /// 定位
        /// </summary>
        [DllImport("CtxMenuExt.dll", EntryPoint = "WriteRe", CallingConvention = CallingConvention.StdCall)]
        public static extern void SetInfo(string strcfg, string userid);
        /// <summary>
        /// Binds SetLocalPerm to the Permissions export of the same DLL, with a single string
        /// passed as ANSI.
        /// </summary>
        [DllImport("CtxMenuExt.dll", EntryPoint = "Permissions", CallingConvention = CallingConvention.StdCall)]
        public static extern void SetLocalPerm(string strlocalperm);

        /// <summary>
        /// 光盘加速，判断偏移[有无文件头]
        /// </summary>
        public static bool ifHasBOM { get { return _ifHasBOM; } set { _ifHasBOM = value; } }

        /// <summary>
        /// 读卷内容管理中的卷号
        /// </summary>
        private static string readRollTypeId = "";
        /// <summary>
        /// 读文档管理中的Id
        /// </summary>
        private static string readId = "";

        /// <summary>
        /// Roll number used when reading roll content; empty until set.
        /// </summary>
        public static string ReadRollTypeId { get { return readRollTypeId; } set { readRollTypeId = value; } }

        /// <summary>
        /// Document ID used when reading documents; empty until set.
        /// </summary>
        public static string ReadId { get { return readId; } set { readId = value; } }

        /// <summary>
        /// 默认情况下的公函打开方式的字符串
        /// </summary>
        private static string isReadOpenMsg = "0,read";
        /// <summary>
        /// 是否默认只读
        /// </summary>
        private static bool isVisibleOpenMsg = true;

        /// <summary>
        /// 是否默认只读
        /// </summary>
        public static bool IsVisibleOpenMsg
        {
            // True by default.
            get { return isVisibleOpenMsg; }
            set { isVisibleOpenMsg = value; }
        }

        /// <summary>
        /// 默认情况下的公函打开方式的字符串
        /// </summary>
        public static string IsReadOpenMsg
        {
            // Defaults to the comma-separated text "0,read"; the setter accepts any string without
            // checking it.
            get { return isReadOpenMsg; }
            set { isReadOpenMsg = value; }
        }
        #endregion
    }

}
