/*
 * Shows a borderless, topmost notification bubble in the bottom-right corner of the primary screen
 * for one incoming message, and sends the user to the matching window when they act on it. On Load
 * the form reads Session.OpenMsgType: types 3 and 5 pass the text in Session.OpenstrMsg to SetMsg,
 * and every other type passes the length-prefixed bytes in Session.strMsg to SetUsermsg.
 * SetUsermsg stores the sender or group ID in lkb_user.Name, and the link and the view button
 * later hand that value to HGSignin.formlist. Session.OpenMsg is set true on Load and cleared in
 * FormClosed.
 */
using System;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using BrameTo.ReadManage;
using SQLServer.Session;
using System.Web;
namespace BrameTo.UserOption
{
    public partial class OpenMsg : Form
    {
        #region  声明变量
        SQLServer.Session.PubMethod se = new SQLServer.Session.PubMethod();
        BrameTo.ReadManage.ReadPanlform readPanlform;
        /// <summary>
        /// P/Invoke wrappers for the user32 functions AnimateWindow and SetWindowPos, plus the AW_
        /// flag values that AnimateWindow accepts in dwFlags.
        /// </summary>
        public class Win32
        {
            /// <summary> 
            /// 从左向右打开窗口。 
            /// </summary> 
            public const int AW_HOR_POSITIVE = 1;
            /// <summary> 
            /// 从右向左打开窗口 
            /// </summary> 
            public const int AW_HOR_NEGATIVE = 2;
            /// <summary> 
            /// 从上向下打开窗口。 
            /// </summary> 
            public const int AW_VER_POSITIVE = 4;
            /// <summary> 
            /// 从下向上打开窗口。 
            /// </summary> 
            public const int AW_VER_NEGATIVE = 8;
            /// <summary> 
            /// 若使用了AW_HIDE标志，则使窗口向内重叠；  
            /// 若未使用AW_HIDE标志，则使窗口向外扩展。   
            /// </summary> 
            public const int AW_CENTER = 0x10;
            /// <summary> 
            /// 隐藏窗口。 
            /// </summary> 
            public const int AW_HIDE = 0x10000;
            /// <summary> 
            /// 激活窗口。在使用了AW_HIDE标志后不要使用这个标志。 
            /// </summary> 
            public const int AW_ACTIVATE = 0x20000;
            /// <summary> 
            /// 使用滑动类型。缺省则为滚动动画类型。   
            /// 当使用AW_CENTER标志时，这个标志就被忽略。 
            /// </summary> 
            public const int AW_SLIDE = 0x40000;
            /// <summary> 
            /// 使用淡入效果。只有当hWnd为顶层窗口的时候才可以使用此标志。 
            /// </summary> 
            public const int AW_BLEND = 0x80000;
            /// <summary>
            /// Returns false if the animation fails; the Load handler ignores the result.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("user32.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
            public static extern bool AnimateWindow(IntPtr hwnd, int dwTime, int dwFlags);
            [System.Runtime.InteropServices.DllImport("user32.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
            public static extern bool SetWindowPos(
                IntPtr hwnd, // handle to window 
                int hWndInsertAfter, // placement-order handle 
                int x, // horizontal position 
                int y, // vertical position 
                int cx, // width 
                int cy, // height 
                int wFlags // window-positioning options 
                );
        }
        #endregion
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public OpenMsg()
        {
            // InitializeComponent wires Load, FormClosed and the click handlers, so all the
            // behaviour below runs through those events.
            InitializeComponent();
        }
        #endregion
        #region 窗体加载
        private void OpenMsg_Load(object sender, EventArgs e)
        {
            TopMost = true;
            //设定窗口为置顶窗口，将本窗口在桌面右下角显示
            int x, j;
            // The bubble is placed flush with the working area's bottom-right corner. For example,
            // with Right 1920 and Width 270, x is 1650; with Bottom 1040 and Height 158, y is 882.
            x = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Right - Width;
            j = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Bottom - Height;
            Location = new Point(x, j);
            // Flag 1 is SWP_NOSIZE, so Windows ignores the 50 by 50 size and applies only the
            // position.
            Win32.SetWindowPos(this.Handle, 100, SystemInformation.WorkingArea.Width - this.Width, SystemInformation.WorkingArea.Height - this.Height, 50, 50, 1);
            // AW_VER_NEGATIVE (8) rolls the window open from bottom to top. AW_SLIDE is absent, so
            // this is the roll type, and it lasts 1 ms.
            Win32.AnimateWindow(this.Handle, 1, Win32.AW_VER_NEGATIVE); //显示窗口。
            // Stays true while the bubble is open. FormClosed resets it, and so do the link and
            // button branches for types 1, 2 and 4.
            Session.OpenMsg = true;
            //公告和任务直接显示文本，其余按用户消息解析
            if (Session.OpenMsgType == 3 || Session.OpenMsgType == 5)
            {
                SetMsg(Session.OpenMsgType, Session.OpenstrMsg);
            }
            else
            {
                // SetUsermsg queues its work with BeginInvoke, so the labels are filled only after
                // Load returns.
                SetUsermsg(Session.OpenMsgType, Session.strMsg);
            }
        }
        #endregion
        #region 事件
        /// <summary>
        /// Has the same signature as SetMsg, so SetConnection can queue SetMsg on the UI thread.
        /// </summary>
        public delegate void MyInvoke(int itype, string strMsg);
        private void lkb_user_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Types 1, 2 and 4 open a chat, 3 and 5 switch a tab in the main window, and any
                // other value does nothing, leaving the bubble open.
                switch (Session.OpenMsgType)
                {
                    case 1: //查看用户信息
                        Session.OpenMsg = false;
                        if (Session.OlineOpen)
                        {
                            // lkb_user.Name holds the sender ID that SetUsermsg stored in it, not
                            // the designer name of the control.
                            HGSignin.formlist.OpenTalkWin(lkb_user.Name);
                        }
                        else
                        {
                            // When no chat list is open, the ID is left in Session.LeaveMsg and a
                            // new FormList is created to pick it up.
                            Session.LeaveMsg = lkb_user.Name;//表明窗体打开，是因为从
                            HGSignin.formlist = new FormList();
                            HGSignin.formlist.Show();
                        }
                        Close();
                        break;
                    case 2:
                        Session.OpenMsg = false;
                        if (Session.OlineOpen)
                        {
                            HGSignin.formlist.OpenTalkWin(lkb_user.Name);
                        }
                        else
                        {
                            Session.LeaveMsg = lkb_user.Name;//表明窗体打开，是因为从
                            HGSignin.formlist = new FormList();
                            HGSignin.formlist.Show();
                        }
                        Close();
                        break;
                    case 3:
                        HGSignin.main.SwitchingTab("pic_BPM");
                        Close();
                        break;
                    case 4:
                        Session.OpenMsg = false;
                        if (Session.OlineOpen)
                        {
                            // For group messages lkb_user.Name holds the group ID, and the chat
                            // key is that ID with a "grp_" prefix.
                            HGSignin.formlist.OpenFormTalkWin("grp_" + lkb_user.Name);
                        }
                        else
                        {
                            Session.LeaveMsg = lkb_user.Name;
                            HGSignin.formlist = new FormList();
                            HGSignin.formlist.Show();
                        }
                        Close();
                        break;
                    case 5:
                        HGSignin.main.SwitchingTab("pic_Notice");
                        Close();
                        break;
                }

            }
            catch
            {
                // Any exception from the branches above ends up here. Close is never reached, so
                // the bubble stays open and shows this prompt.
                MsgBox.Show(this, "请打开即时通");
            }
        }
        private void OpenMsg_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs on every Close() call in this form, so types 3 and 5 also clear the flag here.
            Session.OpenMsg = false;
        }
        #endregion
        #region 委托
        /// <summary>
        /// 带参数的控件的异步委托实现
        /// </summary>
        /// <param name="itype">消息类型</param>
        /// <param name="strMsg">消息内容</param>  
        public void SetConnection(int itype, string strMsg)
        {
            // Queues SetMsg on the thread that owns the form and returns at once. The form's
            // handle must already exist.
            MyInvoke d = new MyInvoke(SetMsg); ///找到需要被异步调用的方法 
            this.BeginInvoke(d, new object[] { itype, strMsg });//异步调用
        }
        /// <summary>
        /// 带参数的控件的异步委托实现,用户消息
        /// </summary>
        /// <param name="itype">消息类型</param>
        /// <param name="strMsg">消息内容</param>  
        public void SetUsermsg(int itype, byte[] strMsg)
        {
            // The whole parse runs later on the UI thread, which is why SetUsermsg can be called
            // from Load before the form is shown.
            this.BeginInvoke(new MethodInvoker(delegate()
                {
                    // 这里是异步方法
                    TopMost = true;
                    // Layout: byte 1, byte 2 and byte 3 give the lengths of three UTF-8 fields
                    // starting at offset 4, and the rest is the message. Byte 0 is not read here.
                    int iLen = strMsg == null ? 0 : strMsg.Length;
                    // Rejects null, a buffer shorter than the header, or field lengths that run
                    // past the end. Each length is at most 255, so the sum cannot overflow. For
                    // example, if the lengths are 3, 4 and 5 and the total is 20, the message
                    // covers bytes 16 to 19.
                    if (iLen < 4 || 4 + strMsg[1] + strMsg[2] + strMsg[3] > iLen)
                    {
                        TopMost = false;
                        return;
                    }
                    string User_MSG = "";
                    switch (itype)
                    {
                        case 1: //用户信息
                            string strFromUserID = System.Text.Encoding.UTF8.GetString(strMsg, 4, strMsg[1]); //用户ID
                            // The time field is decoded but the result is discarded.
                            System.Text.Encoding.UTF8.GetString(strMsg, (4 + strMsg[1]), strMsg[2]); //时间
                            string strFromUserName = System.Text.Encoding.UTF8.GetString(strMsg, (4 + strMsg[1] + strMsg[2]), strMsg[3]); //用户姓名
                            User_MSG = System.Text.Encoding.UTF8.GetString(strMsg, (4 + strMsg[1] + strMsg[2] + strMsg[3]), (iLen - 4 - strMsg[1] - strMsg[2] - strMsg[3])); ///信息
                            lkb_user.Name = strFromUserID;
                            lkb_user.Text = strFromUserName + "(" + strFromUserID + ")";
                            lbl_msg.Text = User_MSG;
                            break;
                        case 2: //表单数据
                            string UserID = System.Text.Encoding.UTF8.GetString(strMsg, 4, strMsg[1]); //用户ID
                            System.Text.Encoding.UTF8.GetString(strMsg, (4 + strMsg[1]), strMsg[2]); //时间
                            string UserName = System.Text.Encoding.UTF8.GetString(strMsg, (4 + strMsg[1] + strMsg[2]), strMsg[3]); //用户姓名
                            User_MSG = System.Text.Encoding.UTF8.GetString(strMsg, (4 + strMsg[1] + strMsg[2] + strMsg[3]), (iLen - 4 - strMsg[1] - strMsg[2] - strMsg[3])); //信息
                            RichTextBox msgRtb = new RichTextBox();
                            // The message arrives as RTF. Loading it into a RichTextBox and
                            // reading Text gives the plain text for the label.
                            msgRtb.Rtf = User_MSG;
                            lkb_user.Name = UserID;
                            lkb_user.Text = UserName + "(" + UserID + ")";
                            lbl_msg.Text = msgRtb.Text;
                            break;
                        case 4: //群消息
                            string strUserID = System.Text.Encoding.UTF8.GetString(strMsg, 4, strMsg[1]); //用户ID
                            System.Text.Encoding.UTF8.GetString(strMsg, (4 + strMsg[1]), strMsg[2]); //时间
                            // The third field here is not a name but "sender name;group ID;group
                            // name".
                            var grpMsg = System.Text.Encoding.UTF8.GetString(strMsg, (4 + strMsg[1] + strMsg[2]), strMsg[3]).Split(new char[] { ';' });//实际消息
                            // With fewer than three parts the labels keep their designer defaults:
                            // an empty link and a single space.
                            if (grpMsg.Length < 3)
                            {
                                break;
                            }
                            string strUserName = grpMsg[0];
                            string strGrpID = grpMsg[1];
                            string strGrpName = grpMsg[2];
                            User_MSG = System.Text.Encoding.UTF8.GetString(strMsg, (4 + strMsg[1] + strMsg[2] + strMsg[3]), (iLen - 4 - strMsg[1] - strMsg[2] - strMsg[3])); ///信息
                            //如果信息是富文本格式，就转换成文本格式
                            RichTextBox grpmsgRtb = new RichTextBox();
                            grpmsgRtb.Rtf = User_MSG;
                            lkb_user.Name = strGrpID;
                            // For example, this produces "Name(id)在GroupName群说：" above the
                            // message.
                            lkb_user.Text = strUserName + "(" + strUserID + ")在" + strGrpName + "群说：";
                            lbl_msg.Text = grpmsgRtb.Text;
                            break;
                    }
                    // Reached after every type, including unmatched ones, so the window never
                    // stays topmost once parsing ends.
                    TopMost = false;
                }));
        }
        /// <summary>
        /// 带参数的控件的异步委托实现
        /// </summary>
        /// <param name="itype">消息类型</param>
        /// <param name="strMsg">消息内容</param> 
        public void SetMsg(int itype, string strMsg)
        {
            //截取公告标题
            string[] str1 = Regex.Split(strMsg, "HGOO7877", RegexOptions.IgnoreCase);
            // str1[0] is the text before the first separator, or the whole string when the
            // separator is absent. A null strMsg makes Regex.Split throw.
            switch (itype)
            {
                case 3: //发布公告
                    lkb_user.Text = "";
                    // Notices and tasks have no sender to link to, so the link is hidden.
                    lkb_user.Visible = false;
                    lbl_msg.Text = str1[0].ToString();
                    break;
                case 5: //业务集成发布任务
                    lkb_user.Text = "";
                    lkb_user.Visible = false;
                    lbl_msg.Text = str1[0].ToString();
                    break;
            }
        }
        #endregion
        #region 窗体退出
        /// <summary>
        /// 关闭窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Close raises FormClosed, which clears Session.OpenMsg.
            Close();
        }
        #endregion
        #region btnOpen_Click
        /// <summary>
        /// 打开查看
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOpen_Click(object sender, EventArgs e)
        {
            // Same routing as the link click, except that nothing catches exceptions here, and
            // type 3 also shows the main window before switching its tab.
            switch (Session.OpenMsgType)
            {
                case 1:
                    Session.OpenMsg = false;
                    if (Session.OlineOpen)
                    {
                        HGSignin.formlist.OpenTalkWin(lkb_user.Name);
                    }
                    else
                    {
                        Session.LeaveMsg = lkb_user.Name;//表明窗体打开，是因为从
                        HGSignin.formlist = new FormList();
                        HGSignin.formlist.Show();
                    }
                    Close();
                    break;
                case 2:
                    Session.OpenMsg = false;
                    if (Session.OlineOpen)
                    {
                        HGSignin.formlist.OpenTalkWin(lkb_user.Name);
                    }
                    else
                    {
                        Session.LeaveMsg = lkb_user.Name;//表明窗体打开，是因为从
                        HGSignin.formlist = new FormList();
                        HGSignin.formlist.Show();
                    }
                    Close();
                    break;
                case 3:
                    // Only this button path calls Show. The link path and type 5 switch the tab
                    // without it.
                    HGSignin.main.Show();
                    HGSignin.main.SwitchingTab("pic_BPM");
                    Close();
                    break;
                case 4:
                    Session.OpenMsg = false;
                    if (Session.OlineOpen)
                    {
                        HGSignin.formlist.OpenFormTalkWin("grp_" + lkb_user.Name);
                    }
                    else
                    {
                        Session.LeaveMsg = lkb_user.Name;//表明窗体打开，是因为从
                        HGSignin.formlist = new FormList();
                        HGSignin.formlist.Show();
                    }
                    Close();
                    break;
                case 5:
                    HGSignin.main.SwitchingTab("pic_Notice");
                    Close();
                    break;
            }
        }
        #endregion

        /// <summary>
        /// The button text reads "本次登陆不再提示". Clicking it clears Session.IsVisibleOpenMsg before
        /// closing.
        /// </summary>
        private void btnIsVisibleOpenMsg_Click(object sender, EventArgs e)
        {
            Session.IsVisibleOpenMsg = false;
            Close();
        }
    }
}
