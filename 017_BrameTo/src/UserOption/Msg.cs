/*
 * A borderless pop-up bubble sits at the bottom-right of the primary screen's work area and shows
 * one of three things: a pending-task count, a chat or group message decoded from a byte packet,
 * or a plain text notice. Loading positions and animates the window, then fills it with the task
 * count. New content arrives through SetUsermsg (byte packets) or SetConnection (strings), and
 * both queue their work onto the UI thread with BeginInvoke. Clicking the sender link routes by
 * Session.OpenMsgType and closes the bubble; closing clears Session.OpenMsg.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Data;
using System.Text.RegularExpressions;
using SQLServer.Session;
using Calrivan.SQLServer.Logic;

namespace BrameTo.UserOption
{
    public partial class Msg : System.Windows.Forms.Form
    {
        /// <summary>
        /// Used only by the itype 1 branch of SetUsermsg to count the current user's pending works.
        /// </summary>
        Calrivan.SQLServer.Logic.HG_PJ_WorksLogic PJWorksLogic = new Calrivan.SQLServer.Logic.HG_PJ_WorksLogic();

        private ReadManage.ReadPanlform readPanlform;
        SQLServer.Session.PubMethod se = new SQLServer.Session.PubMethod();
       

        public Msg()
        {
            InitializeComponent();
        }
        /// <summary>
        /// P/Invoke wrappers for user32; the AW_ values are bit flags that can be OR-ed together
        /// for AnimateWindow.
        /// </summary>
        public class Win32
        {
            public const int AW_HOR_POSITIVE = 0x0001;
            public const int AW_HOR_NEGATIVE = 0x0002;
            public const int AW_VER_POSITIVE = 0x0004;
            public const int AW_VER_NEGATIVE = 0x0008;
            public const int AW_CENTER = 0x0010;
            public const int AW_HIDE = 0x10000;
            public const int AW_ACTIVATE = 0x20000;
            public const int AW_SLIDE = 0x40000;
            public const int AW_BLEND = 0x80000;

            [DllImport("user32.dll")]
            public static extern bool AnimateWindow(IntPtr hwnd, int dwTime, int dwFlags);

            [DllImport("user32.dll")]
            public static extern bool SetWindowPos(IntPtr hwnd, int hWndInsertAfter, int x, int y, int cx, int cy, int wFlags);
        }
        //载入
        private void OpenMsg_Load(object sender, EventArgs e)
        {
            this.TopMost = true;
            int screenwidth, screenheight;//定义一个整型变量,用来存储设备的屏幕宽度或高度的信息

            // Subtracting the form size from the work area's right and bottom edges puts the
            // bottom-right corners together, e.g. a 1920x1040 work area and a 270x158 form give
            // (1650, 882).
            screenwidth = Screen.PrimaryScreen.WorkingArea.Right - this.Width;//获取设备屏幕的宽度信息

            screenheight = Screen.PrimaryScreen.WorkingArea.Bottom - this.Height;//获取设备屏幕的高度信息

            this.Location = new Point(screenwidth, screenheight);

            // wFlags 1 is SWP_NOSIZE, so the 50x50 size arguments are ignored and only the
            // position applies.
            Win32.SetWindowPos(this.Handle, 100,
            SystemInformation.WorkingArea.Width - this.Width, SystemInformation.WorkingArea.Height - this.Height, 50, 50, 1);
            // AW_VER_NEGATIVE unrolls the window from bottom to top; with a 1 ms duration it
            // appears almost at once.
            Win32.AnimateWindow(this.Handle, 1, Win32.AW_VER_NEGATIVE);

            // Passing null is fine here because the itype 1 branch never reads the packet.
            SetUsermsg(1, null);
        }
        //点击头象方法
        private void lkb_user_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Any exception while routing, for example from HGSignin.formlist or HGSignin.main,
            // becomes a single prompt instead of propagating.
            try
            {
                switch (Session.OpenMsgType)
                {
                    // lkb_user.Name holds the id set by SetUsermsg. If the list window is open,
                    // the talk window opens directly; otherwise the id is parked in
                    // Session.LeaveMsg and a new FormList is shown. Types with no case leave the
                    // bubble open.
                    case (int)SQLServer.Session.FormlistType.static_对话消息:
                    case (int)SQLServer.Session.FormlistType.static_讨论组消息:
                        Session.OpenMsg = false;
                        if (Session.OlineOpen)
                        {
                            HGSignin.formlist.OpenTalkWin(lkb_user.Name);
                        }
                        else
                        {
                            Session.LeaveMsg = lkb_user.Name;
                            HGSignin.formlist = new UserOption.FormList();
                            HGSignin.formlist.Show();
                        }
                        Close();
                        break;
                    case (int)SQLServer.Session.FormlistType.static_待办工作:
                        HGSignin.main.SwitchingTab("pic_BPM");
                        Close();
                        break;

                    case (int)SQLServer.Session.FormlistType.static_表格讨论消息:
                        Session.OpenMsg = false;
                        if (Session.OlineOpen)
                        {
                            HGSignin.formlist.OpenFormTalkWin(lkb_user.Name);
                        }
                        else
                        {
                            Session.LeaveMsg = lkb_user.Name;
                            HGSignin.formlist = new UserOption.FormList();
                            HGSignin.formlist.Show();
                        }
                        Close();

                        break;
                    case (int)SQLServer.Session.FormlistType.static_公告:
                        HGSignin.main.SwitchingTab("pic_Notice");
                        Close();
                        break;

                }
            }
            catch
            {
                MsgBox.Show(this, "请打开即时通");
            }

        }
        //关闭
        private void OpenMsg_FormClosed(object sender, FormClosedEventArgs e)
        {
            Session.OpenMsg = false;
        }
        //公有方法
        public void SetConnection(int itype, string strMsg)
        {
            // BeginInvoke returns at once and runs SetMsg later on the form's thread, so callers
            // on other threads can use this method.
            MyInvoke mi = new MyInvoke(SetMsg);
            this.BeginInvoke(mi, new object[] { itype, strMsg });
        }
        /// <summary>
        /// Packet layout: bytes 1 to 3 are the lengths of the from, to and name fields, which start
        /// at offset 4; the rest is an RTF body. Example: lengths 3, 3, 5 in a 30-byte packet put
        /// the body at 15 and give it 30-4-3-3-5 = 15 bytes.
        /// </summary>
        public void SetUsermsg(int itype, byte[] strMsg)
        {
            this.BeginInvoke(new MethodInvoker(() =>
            {

                // The window is made topmost while its text changes and released at the end of the
                // same callback.
                TopMost = true;
                int i;
                i = strMsg != null ? strMsg.Length : 0;
                string texts = "";
                if (itype == 1)
                {
                    lkb_user.Name = "";
                    lkb_user.Text = Session.GetUserValue.user_realName;
                    lbl_msg.Text = "您有" + PJWorksLogic.GetResWorkByID(Session.GetUserValue.user_id.ToString()).Rows.Count + "条待办任务";
                }
                // Packets that fail HasValidHeader leave the labels as they were.
                if (itype == 2 && HasValidHeader(strMsg))
                {
                    string from, to, FromName;
                    from = System.Text.Encoding.UTF8.GetString(strMsg, 4, strMsg[1]);
                    to = System.Text.Encoding.UTF8.GetString(strMsg, 4 + strMsg[1], strMsg[2]);
                    FromName = System.Text.Encoding.UTF8.GetString(strMsg, 4 + strMsg[1] + strMsg[2], strMsg[3]);
                    texts = System.Text.Encoding.UTF8.GetString(strMsg, 4 + strMsg[1] + strMsg[2] + strMsg[3], i - 4 - strMsg[1] - strMsg[2] - strMsg[3]);
                    // A throwaway RichTextBox turns the RTF body into plain text for the label.
                    RichTextBox r = new RichTextBox();
                    r.Rtf = texts;
                    lkb_user.Name = from;
                    lkb_user.Text = FromName + "(" + from + ")";
                    lbl_msg.Text = r.Text;
                }
                // For group messages the third field holds name;bill;group separated by
                // semicolons; with fewer than three parts nothing is shown. The bill value becomes
                // the link's Name and is later passed to the talk window.
                if (itype == 4 && HasValidHeader(strMsg))
                {
                    string from, to, FromName;
                    from = System.Text.Encoding.UTF8.GetString(strMsg, 4, strMsg[1]);
                    to = System.Text.Encoding.UTF8.GetString(strMsg, 4 + strMsg[1], strMsg[2]);
                    string[] oaBill = System.Text.Encoding.UTF8.GetString(strMsg, 4 + strMsg[1] + strMsg[2], strMsg[3]).Split(';');
                    if (oaBill.Length >= 3)
                    {
                        FromName = oaBill[0];
                        string bill = oaBill[1];
                        string oa = oaBill[2];
                        texts = System.Text.Encoding.UTF8.GetString(strMsg, 4 + strMsg[1] + strMsg[2] + strMsg[3], i - 4 - strMsg[1] - strMsg[2] - strMsg[3]);
                        RichTextBox r = new RichTextBox();
                        r.Rtf = texts;
                        lkb_user.Name = bill;
                        lkb_user.Text = FromName + "(" + from + ")在" + oa + "群说：";
                        lbl_msg.Text = r.Text;
                    }
                }
                TopMost = false;
            }));
        }

        private static bool HasValidHeader(byte[] msg)
        {
            // Each length is a byte (0 to 255), so the sum cannot overflow, and passing this check
            // keeps the computed body length at zero or more.
            return msg != null && msg.Length >= 4 && 4 + msg[1] + msg[2] + msg[3] <= msg.Length;
        }

        public void SetMsg(int itype, string strMsg)
        {
            // Only the text before the first separator is shown; without a separator the whole
            // string is used.
            string[] LeaveMsg = System.Text.RegularExpressions.Regex.Split(strMsg, "HGOO7877", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            switch (itype)
            {
                // Types 3 and 5 both hide the sender link and show plain text; other types return
                // without touching the window.
                case 3:
                    lkb_user.Text = "";
                    lkb_user.Visible = false;
                    lbl_msg.Text = LeaveMsg[0].ToString();
                    break;
                case 5:
                    lkb_user.Text = "";
                    lkb_user.Visible = false;
                    lbl_msg.Text = LeaveMsg[0].ToString();
                    break;
                default: return;
            }
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            // Switches the main window to the pic_DataBase tab, using Switching rather than
            // SwitchingTab, then closes.
            HGSignin.main.Switching("pic_DataBase");
            this.Close();
        }

        private void btnIsVisibleOpenMsg_Click(object sender, EventArgs e)
        {
            // Clears the session-wide IsVisibleOpenMsg flag before closing; this class never reads
            // the flag itself.
            Session.IsVisibleOpenMsg = false;
            this.Close();
        }
        //委托
        public delegate void MyInvoke(int itype, string strMsg);


    }
}
