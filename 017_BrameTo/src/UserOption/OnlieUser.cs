/*
 * A chat window that lists online users in a tree, sends typed messages and shake requests over
 * the shared UDP socket in Session, and appends incoming messages to a rich text log. On load it
 * registers itself in a static field, marks the window open, asks the server for the online list,
 * builds the tree from Session.dt and shows unread history in gray. Outgoing packets are one
 * leading type byte followed by UTF-8 text whose fields are joined by the "HGOO7877" separator,
 * and SetMsg splits incoming text on that same separator. Other threads reach the form through the
 * MyInvoke methods, which queue work onto the UI thread with BeginInvoke. Exceptions while sending
 * or building the tree call the login logout routine.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using SQLServer.Session;
using System.Xml;
using System.IO;
namespace BrameTo.UserOption
{
    public partial class OnlieUser : Form
    {
        /// <summary>
        /// Set to the form in Load so other code can reach the open window; each load overwrites
        /// it.
        /// </summary>
        public static OnlieUser onlineuser;
        /// <summary>
        /// 线程抖动效果
        /// </summary>
        public delegate void MyInvoke();
        public delegate void MyInvokemsg(string msg);
        public delegate void MyInvokelisview(DataTable msg);
        /// <summary>
        /// Time of the last successful shake send. The timer compares against it to re-enable the
        /// shake button, and it starts at DateTime.MinValue.
        /// </summary>
        private static DateTime dateTime = new DateTime();
        public OnlieUser()
        {
            InitializeComponent();
        }

        private void OnlieUser_Load(object sender, EventArgs e)
        {
            // The instance is registered before the request goes out, so callbacks that arrive for
            // it can find the form.
            onlineuser = this;
            Session.OlineOpen = true;
            ObtainOnlineUser();
            // The argument is ignored. The tree is built from whatever Session.dt holds at this
            // moment, not from the reply to the request just sent.
            SetTreeOnline(null);
            ReadHistak();
        }

        private void TreeBind()
        {
        }



        /// <summary>
        /// 读历史记录
        /// </summary>
        private void ReadHistak()
        {
            // The history file is resolved against the executable's folder; if it is absent, no
            // history is shown.
            string path = Application.StartupPath + @"\LoginXml\HisTalk.xml";
            if (File.Exists(path))
            {
                XmlDocument xml = new XmlDocument();
                xml.Load(path);
                XmlNodeList nodelist = xml.SelectSingleNode("HisTalk").ChildNodes;
                foreach (XmlNode node in nodelist)
                {
                    // Only Talk nodes marked His "0" are shown. Each is then set to "1" and the
                    // file is saved, so a line appears once.
                    if (node.Name == "Talk" && node.Attributes["His"].Value == "0")
                    {
                        // The offset is taken before appending, so Select covers exactly the new
                        // line and colors it gray.
                        int backColor = txtShow.Text.Length;
                        txtShow.AppendText(node.InnerText + "\n");
                        txtShow.Select(backColor, node.InnerText.Length);
                        txtShow.SelectionColor = System.Drawing.Color.Gray;
                        node.Attributes["His"].Value = "1";
                    }
                }
                xml.Save(path);
            }
        }
        /// <summary>
        /// 右下角发送信息
        /// </summary>
        private void btn_send_Click(object sender, EventArgs e)
        {
            if (txt_msg.Text == "")
            {
                tslbl_msg.Text = "发送内容不能为空,请重新输入!";
                return;
            }
            else
                tslbl_msg.Text = "";

            // The value is the chosen user's login, or "0" for everyone. It is null before the
            // combo is bound to a table, and that also maps to "0".
            object selected = tscom_type.ComboBox.SelectedValue;
            string key = selected == null ? "0" : selected.ToString();
            
            SendMsg(key, txt_msg.Text);
            string msg = txt_msg.Text;

            // The local echo uses a header of "我说" plus the current time, shown in brown. It is
            // only added after SendMsg returns.
            string name = "我说 " + DateTime.Now;
            Disply(ref txtShow, name, Color.Brown, msg);
            txt_msg.Text = "";
        }

        /// <summary>
        /// 在menu 中输入新的文本信息
        /// </summary>
        /// <param name="rtb"></param>
        /// <param name="strInput"></param>
        /// <param name="fontColor"></param>
        public void Disply(ref RichTextBox rtb, string strInput, Color fontColor, string msg)
        {
            // The start offset is captured before appending. For example, with 10 characters
            // already present and a 20-character header, Select(10, 20) colors only the new header
            // line.
            int backColor = rtb.TextLength;
            rtb.AppendText(strInput + "\n");
            int BackColorEnd = strInput.Length;
            rtb.Select(backColor, BackColorEnd);
            rtb.SelectionColor = fontColor;
            rtb.AppendText(msg + "\n");
            int BackColorEndSub = msg.Length;
            rtb.Select(backColor, BackColorEndSub);
            txtShow.ScrollToCaret();
        }
        /// <summary>
        /// 请求获取在线用户信息
        /// </summary>
        private void ObtainOnlineUser()
        {
            try
            {
                // The request packet is type byte 96 followed by the UTF-8 request text.
                byte[] ObtaionOline = Encoding.UTF8.GetBytes("获取在线用户");
                byte[] sendObtaionOline = new byte[ObtaionOline.Length + 1];
                sendObtaionOline[0] = 96;

                ObtaionOline.CopyTo(sendObtaionOline, 1);

                //将要发送的数据包装并转换为字节数组发送
                Session.udpScocket.SendMsg(sendObtaionOline, Session.remoteIP);
            }
            catch
            {
                HGSignin.logins.LoginOUT();
            }
        }
        public void SetMsg(string strmsg)
        {
            // The header is expected before the first separator and the body after it, matched
            // case-insensitively. For example, "张三HGOO7877你好" shows 张三 then 你好. Input with no
            // separator is dropped, and parts after the second are ignored.
            string[] msg = Regex.Split(strmsg, "HGOO7877", RegexOptions.IgnoreCase);
            if (msg.Length > 1)
            {
                Disply(ref txtShow, msg[0], Color.BlueViolet, msg[1]);
            }
        }
        /// <summary>
        /// 发送信息
        /// </summary>
        /// <param name="strKey"></param>
        /// <param name="strMsg"></param>
        private void SendMsg(string strKey, string strMsg)
        {

            try
            {
                // Layout: byte 97, then target key, login name, real name and text, joined by the
                // separator. A key of "0" means all users.
                byte[] msg = Encoding.UTF8.GetBytes(strKey + "HGOO7877" + Session.GetUserValue.user_loginName + "HGOO7877" + Session.GetUserValue.user_realName + "HGOO7877" + strMsg);
                byte[] sendmsg = new byte[msg.Length + 1];
                sendmsg[0] = 97;
               
                msg.CopyTo(sendmsg, 1);

                //将要发送的数据包装并转换为字节数组发送
                Session.udpScocket.SendMsg(sendmsg, Session.remoteIP);
            }
            catch
            {
                HGSignin.logins.LoginOUT();
            }
        }
        /// <summary>
        /// 增加树的结点
        /// </summary>
        public void Populate()
        {
            try
            {
                // Session.dt must have "login" and "name" columns. The root is named "0", which
                // AfterSelect uses to tell it apart from user leaves.
                DataTable dt = Session.dt;
                //在TreeView控件添加a结点  
                TreeNode root = new TreeNode();
                root.Name = "0";
                root.ImageIndex = 1;
                root.SelectedImageIndex = 1;
                root.Text = "在线用户数(" + dt.Rows.Count.ToString() + ")";
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    //在a结点下添加b结点
                    TreeNode leaf = new TreeNode();
                    // A leaf's Name holds the login, which later becomes the send target key.
                    leaf.Name = dt.Rows[i]["login"].ToString();
                    leaf.Text = dt.Rows[i]["name"].ToString();
                    leaf.ImageIndex = 0;
                    leaf.SelectedImageIndex = 0;
                    root.Nodes.Add(leaf);
                }
                root.Expand();
                tree_msg.Nodes.Add(root);
            }
            catch
            {
                HGSignin.logins.LoginOUT();
            }

        }

        /// <summary>
        /// 设置树的结点
        /// </summary>
        /// <param name="list"></param>
        public virtual void SetTreeOnline(DataTable list)
        {
            // Clearing first stops repeated refreshes from stacking several roots.
            tree_msg.Nodes.Clear();
            Populate();
        }
        /// <summary>
        /// 整体抖动效果调用
        /// </summary>
        public void MyShakeWindow() //消息处理
        {
            MyInvoke dr = ShakeWindow;//调用方法
            // BeginInvoke queues ShakeWindow on the UI thread and returns without waiting.
            this.BeginInvoke(dr);
        }
        /// <summary>
        /// 指定在主线程上执行某个委托 - 方发消息
        /// </summary>
        /// <param name="msg"></param>
        public void MyInvokeSendMessge(string msg)
        {
            MyInvokemsg mymsg = SendMessge;
            // Lets a non-UI thread hand a received message to SetMsg on the UI thread.
            this.BeginInvoke(mymsg, msg);
        }
         /// <summary>
        /// 指定在主线程上执行某个委托 - 在线用户
        /// </summary>
        /// <param name="msg"></param>
        public void MyInvokeSendlistView(System.Data.DataTable msg)
        {
            MyInvokelisview mymsg = SendListView;
            // Lets a non-UI thread trigger a tree refresh on the UI thread.
            this.BeginInvoke(mymsg, msg);
        }
        private void SendMessge(string msg)
        {
            SetMsg(msg);
        }
        private void SendListView(System.Data.DataTable msg)
        {
            SetTreeOnline(msg);
        }
        /// <summary>
        /// 窗体抖动效果
        /// </summary>
        private void ShakeWindow()
        {
            // Runs 30 rounds of a random 0–7 pixel offset right and down and a return. With 15 ms
            // sleeps that blocks the UI thread for about 900 ms, and the window ends at its
            // original location.
            Random rand = new Random();
            Point fLocation = this.Location;
            for (int count = 0; count < 30; count++)
            {
                this.Location = new Point(fLocation.X + rand.Next(8), fLocation.Y + rand.Next(8));
                System.Threading.Thread.Sleep(15);
                this.Location = fLocation;
                System.Threading.Thread.Sleep(15);
            }
        }
        /// <summary>
        /// 在线窗体关闭事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnlieUser_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Also runs when the window closes through the title bar, so the flag is cleared
            // however the window is closed.
            Session.OlineOpen = false;
        }

        private void tree_msg_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Builds the choices for the target combo: the selected user first when it is not the
            // root, then "全部在线用户" with key "0".
            DataTable dt = new DataTable();
            dt.Clear();
            dt.Columns.Clear();
            dt.Columns.Add("login", typeof(string));
            dt.Columns.Add("name", typeof(string));
            if (tree_msg.SelectedNode.Name != "0")
            {
                DataRow drr = dt.NewRow();
                drr[0] = tree_msg.SelectedNode.Name;
                drr[1] = tree_msg.SelectedNode.Text;
                dt.Rows.Add(drr);
            }
            DataRow dr = dt.NewRow();
            dr[0] = "0";
            dr[1] = "全部在线用户";
            dt.Rows.Add(dr);
            // DataSource is detached before the members change, then reattached with the new
            // table.
            tscom_type.ComboBox.DataSource = null;
            tscom_type.ComboBox.ValueMember = "login";
            tscom_type.ComboBox.DisplayMember = "name";
            tscom_type.ComboBox.DataSource = dt;
        }

        private void tsbtn_shake_Click(object sender, EventArgs e)
        {
            try
            {
                // The button stays disabled until the timer re-enables it. The local shake runs
                // first and blocks, then the type-2 packet with text "抖动" is sent.
                tsbtn_shake.Enabled = false;
                ShakeWindow();
                object selected = tscom_type.ComboBox.SelectedValue;
                string key = selected == null ? "0" : selected.ToString();
                byte[] ObtaionOline = Encoding.UTF8.GetBytes(key + "HGOO7877" + Session.GetUserValue.user_loginName + "HGOO7877" + Session.GetUserValue.user_realName + "HGOO7877抖动");
                byte[] sendObtaionOline = new byte[ObtaionOline.Length + 1];
                sendObtaionOline[0] = 2;//抖动请求

                ObtaionOline.CopyTo(sendObtaionOline, 1);

                //将要发送的数据包装并转换为字节数组发送
                Session.udpScocket.SendMsg(sendObtaionOline, Session.remoteIP);
                // Recorded only after the send succeeds, so a failed send leaves the previous
                // timestamp.
                dateTime = DateTime.Now;
            }
            catch
            {
                HGSignin.logins.LoginOUT();
            }

        }
        /// <summary>
        /// 关闭在线用户窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_close_Click(object sender, EventArgs e)
        {
            // Clears the open flag here as well before closing.
            Session.OlineOpen = false;
            this.Close();
        }
        /// <summary>
        /// 信息发送文本框回车步触发换行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_msg_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Enter is marked handled here, so the box does not act on it as a newline.
            if (e.KeyCode == Keys.Enter && e.Control == true)
            {
                e.Handled = true;
            }
        }

        private void OnlieUser_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see Ctrl+Enter first, and it routes the key to the send
            // button.
            if (e.KeyCode == Keys.Enter && e.Control == true)
            {
                btn_send.PerformClick();
            }
        }

        private void txt_msg_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && e.Control == true)
            {
                // Clears the box again after Ctrl+Enter is released, removing anything left behind
                // by the key press.
                txt_msg.Text = "";
            }
        }

        private void timer_shake_Tick(object sender, EventArgs e)
        {
            // Checks the seconds part of the time since the last shake. The timer is enabled from
            // creation with the default 100 ms interval.
            if ((DateTime.Now-dateTime).Seconds>=10)
            {
                tsbtn_shake.Enabled = true;
            }
        }


    }
}
