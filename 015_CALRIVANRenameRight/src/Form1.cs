using System;

using System.Data;
using System.Text;
using System.Windows.Forms;
using System.IO;

using System.Diagnostics;

using Microsoft.Win32;
using System.Runtime.InteropServices;


namespace CALRIVAN.RenameRight
{
    public partial class Form1 : Form
    {
        /// <summary>   
        /// 用于查找窗体   
        /// </summary>   
        /// <param name="className">窗口类名，如果为null，匹配所有的类名内容</param>   
        /// <param name="caption">窗口名称，如果为null，匹配所有的窗口内容</param>   
        /// <returns>返回找到窗口的句柄，未找到返回0</returns>   
        [DllImport("User32.dll")]
        private static extern IntPtr FindWindow(string strclassName, string strWindowName);

        /// <summary>   
        /// 用于向其他进程的窗体传递命令   
        /// </summary>   
        /// <param name="hWnd">其他进程的窗体句柄</param>   
        /// <param name="Msg">Windows的消息ID</param>   
        /// <param name="wParam">消息的第一个参数</param>   
        /// <param name="lParam">消息的第二个参数</param>   
        /// <returns>返回付加值。取决于发送的消息</returns>   
        [DllImport("User32.dll")]
        private static extern int SendMessage(int hWnd, int Msg,
            int wParam, ref COPYDATASTRUCT lParam);

        public static string lpl = "";
        public static string ms = "";
        public static string s = "";

        /// <summary>  
        /// C#窗口的消息匹配被转移到这个函数里，实现消息的捕获与处理  
        /// </summary>  
        /// <param name="m">消息适配器</param>  
        protected override void DefWndProc(ref System.Windows.Forms.Message m)
        {
            switch (m.Msg)
            {
                // WM_COPYDATA is swallowed here so it never reaches default processing.
                case WM_COPYDATA:
                    break;
                default:
                    base.DefWndProc(ref m);
                    break;
            }
        }


        private static string GetTargetPath()
        {
            string[] args = Environment.GetCommandLineArgs();
            return string.Join(" ", args, 1, args.Length - 1);
        }

        //注册菜单
        private void AddFileContextMenuItem(string itemName, string associatedProgramFullPath)
        {
            //文件右键菜单
            RegistryKey key1 = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey("*\\shell", true);
            RegistryKey submenu1 = key1.CreateSubKey(itemName);
            submenu1.SetValue("icon", System.Windows.Forms.Application.StartupPath + "\\HGClient.ico,0");
            RegistryKey command1 = submenu1.CreateSubKey("command");
            // The executable and %1 are quoted so paths with spaces arrive as single arguments.
            command1.SetValue("", "\"" + Application.ExecutablePath + "\" \"%1\"");
            command1.Close();
            submenu1.Close();
            key1.Close();
            //文件夹右键菜单
            RegistryKey key0 = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey("directory\\shell", true);
            RegistryKey submenu0 = key0.CreateSubKey(itemName);
            submenu0.SetValue("icon", System.Windows.Forms.Application.StartupPath + "\\HGClient.ico,0");
            RegistryKey command0 = submenu0.CreateSubKey("command");
            command0.SetValue("", "\"" + Application.ExecutablePath + "\" \"%1\"");
            command0.Close();
            submenu0.Close();
            key0.Close();
        }

        public Form1()
        {
            InitializeComponent();
        }


        /// <summary>  
        /// 要发送或者接收数据的结构体  
        /// </summary>  
        public struct COPYDATASTRUCT
        {
            /// <summary>  
            /// 用户定义的数据  
            /// </summary>  
            public IntPtr dwData;
            /// <summary>  
            /// 数据长度  
            /// </summary>  
            public int cbData;
            /// <summary>  
            /// 数据指针  
            /// </summary>  
            [MarshalAs(UnmanagedType.LPStr)]
            public string lpData;
        }

        /// <summary>   
        /// Form传递过来的消息   
        /// </summary>   
        private const int WM_COPYDATA = 0x004A;

        //加载

        private void Form1_Load(object sender, System.EventArgs e)
        {


            // Registration runs on every start and rewrites both the file and folder menu keys.
            // This needs write access to HKEY_CLASSES_ROOT.
            AddFileContextMenuItem("云盘重命名", System.Windows.Forms.Application.ExecutablePath + " %1");

            //获取目标程序的类名(类名是窗体的内部名称，不显示出来，与窗体标题没有关系，可以通过spy++查看到)和窗体的标题   
            IntPtr hWnd = FindWindow(null, "云盘重命名");

            // Another window titled 云盘重命名 already exists, so the path goes to it and this copy
            // exits. The else branch retitles this form to something else, so this copy never
            // finds itself.
            if (hWnd.ToInt32() != 0)
            {
                byte[] messageSource;
                // The arguments after the executable are joined with spaces and sent as the path.
                messageSource = System.Text.Encoding.Default.GetBytes(GetTargetPath());

                int len = messageSource.Length;
                //发送到目标窗体的数据   
                COPYDATASTRUCT cds;
                // The receiver can check this tag value to recognise the message.
                cds.dwData = (IntPtr)100;

                cds.lpData = GetTargetPath();
                // cbData counts the bytes of the ANSI encoding plus one for the terminating null
                // that the LPStr marshalling appends. It is measured with Encoding.Default to
                // match that encoding, not the string's character count.
                cds.cbData = len + 1;

                SendMessage(hWnd.ToInt32(), WM_COPYDATA, 0, ref cds);

                Close();
            }
            else
            {
                Text = "重命名";
                // The path is the arguments after the executable, joined with spaces. Example:
                // "C:\app\x.exe" "D:\a b" gives D:\a b, so spaces in the path survive.
                string path = GetTargetPath();

                listBox1.Items.Add(path);


                // The tool is started only when a log named after the path's first character
                // exists. Otherwise the form just closes.
                if (path.Length > 1 && File.Exists(Application.StartupPath + "\\" + path.Substring(0, 1) + ".log"))
                {
                    StreamReader sr = new StreamReader(Application.StartupPath + "\\" + path.Substring(0, 1) + ".log");
                    ms = sr.ReadToEnd();
                    lpl = lpl + path;
                    s = path.Substring(0, 1) + ":";
                    // The drive letter plus colon is replaced by the text of that drive's .log
                    // file. Example: D:\docs\a.txt with D.log holding \\srv\share gives
                    // \\srv\share\docs\a.txt. Every occurrence of "D:" is replaced, not just the
                    // leading one.
                    lpl = lpl.Replace(s, ms);


                    StreamReader sp = new StreamReader(Application.StartupPath + "\\peizhis.hgoo");

                    string ans;

                    ans = sp.ReadToEnd();
                    // The arguments are the configured prefix, the mapped path in quotes, then 0
                    // for a file or 1 for a folder. If the path is neither, no flag is appended.
                    ans = ans + " \"" + lpl + "\" ";
                    if (File.Exists(path))
                    {
                        ans = ans + "0";
                    }
                    else if (Directory.Exists(path))
                    {
                        ans = ans + "1";
                    }

                    ProcessStartInfo startInfo = new ProcessStartInfo(System.Windows.Forms.Application.StartupPath + "\\Rename.exe", ans);
                    Process.Start(startInfo);
                }



                Close();
            }
        }
    }
}
