// 客户端接收服务器发来的 UDP 消息（Program 启动 Session.udpScocket 的接收，每条交到这里）：首字节为消息类型，
// 其后为 UTF-8 文本，与客户端发出的同类消息同格式。
// 96 在线用户：依次为 "登录名HGOO7877姓名"，以 HGOO7877 相连；填入 Session.dt、在线人数与打开的在线用户窗体。
// 97 对话消息、2 抖动："接收者HGOO7877发送者登录名HGOO7877发送者姓名HGOO7877内容"；在线用户窗体打开时显示在其中，
// 否则用消息提示窗体 OpenMsg 显示（类型 1 的用户消息格式）。
namespace BrameTo.UserOption
{
    using SQLServer.Session;
    using System;
    using System.Data;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;

    public static class ReceiveMsg
    {
        /// <summary>
        /// 处理服务器发来的一条消息（接收线程上调用）
        /// </summary>
        public static void Receive(byte[] msg)
        {
            // An empty datagram has no type byte. A one-byte message decodes to empty text.
            if (msg.Length < 1)
            {
                return;
            }
            string text = Encoding.UTF8.GetString(msg, 1, msg.Length - 1);
            // Type bytes other than 96, 97 and 2 are ignored.
            switch (msg[0])
            {
                case 96:
                    Online(text);
                    break;
                case 97:
                case 2:
                    Talk(msg[0], text);
                    break;
            }
        }

        /// <summary>
        /// 在线用户列表
        /// </summary>
        private static void Online(string text)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("login", typeof(string));
            dt.Columns.Add("name", typeof(string));
            string[] fields = Regex.Split(text, "HGOO7877", RegexOptions.IgnoreCase);
            // Fields are read in pairs, and an odd trailing field is dropped. For example,
            // "aHGOO7877AHGOO7877b" gives one row (a, A), and empty text gives no rows. This split
            // ignores case.
            for (int k = 0; k + 1 < fields.Length; k += 2)
            {
                dt.Rows.Add(fields[k], fields[k + 1]);
            }
            // The Session values are written on the receive thread; only the main-window count
            // update is marshalled with BeginInvoke.
            Session.onlineInfo = text;
            Session.dt = dt;
            Session.userOnlne = dt.Rows.Count;
            HGMainInterface main = HGSignin.main;
            // BeginInvoke needs a created handle, hence that check. The lambda captures the local
            // dt, so a later receive cannot change the count this update shows.
            if (main != null && !main.IsDisposed && main.IsHandleCreated)
            {
                main.BeginInvoke(new MethodInvoker(delegate { main.SetOnlne(dt.Rows.Count); }));
            }
            OnlieUser talk = OnlieUser.onlineuser;
            if (Session.OlineOpen && talk != null && !talk.IsDisposed && talk.IsHandleCreated)
            {
                talk.MyInvokeSendlistView(dt);
            }
        }

        /// <summary>
        /// 对话消息与抖动
        /// </summary>
        private static void Talk(byte key, string text)
        {
            // A limit of 4 keeps any separator inside the content in fields[3]. For example,
            // "bobHGOO7877annHGOO7877AnnHGOO7877hi" gives from=ann, name=Ann and body=hi.
            // fields[0], the receiver, is not used, and unlike Online this split is
            // case-sensitive.
            string[] fields = text.Split(new string[] { "HGOO7877" }, 4, StringSplitOptions.None);
            if (fields.Length < 4)
            {
                return;
            }
            string from = fields[1];
            string name = fields[2];
            string body = fields[3];
            OnlieUser talk = OnlieUser.onlineuser;
            // When the online-user window is open it receives the message, and the prompt path
            // below is skipped; type 2 also shakes that window.
            if (Session.OlineOpen && talk != null && !talk.IsDisposed && talk.IsHandleCreated)
            {
                if (key == 2)
                {
                    talk.MyShakeWindow();
                }
                // The display line is "name(login) local-time", then the separator, then the body,
                // e.g. "Ann(ann) <time>HGOO7877hi".
                talk.MyInvokeSendMessge(name + "(" + from + ") " + DateTime.Now + "HGOO7877" + body);
                return;
            }
            HGMainInterface main = HGSignin.main;
            if (main == null || main.IsDisposed || !main.IsHandleCreated)
            {
                return;
            }
            // 用户消息：第1-3字节为用户ID、时间、姓名的长度，其后依次为这三项与内容
            byte[][] parts = { Encoding.UTF8.GetBytes(from), Encoding.UTF8.GetBytes(DateTime.Now.ToString()), Encoding.UTF8.GetBytes(name), Encoding.UTF8.GetBytes(body) };
            // Layout: byte 0 is the type, bytes 1-3 hold the lengths of ID, time and name, and
            // from byte 4 come the four parts in order. The body length is not stored; the body
            // runs to the end.
            byte[] usermsg = new byte[4 + parts[0].Length + parts[1].Length + parts[2].Length + parts[3].Length];
            usermsg[0] = key;
            int at = 4;
            for (int k = 0; k < parts.Length; k++)
            {
                if (k < 3)
                {
                    // The cast keeps only the low 8 bits, so the stored lengths match only while
                    // ID, time and name each stay under 256 UTF-8 bytes.
                    usermsg[k + 1] = (byte)parts[k].Length;
                }
                parts[k].CopyTo(usermsg, at);
                at += parts[k].Length;
            }
            // The rest runs on the UI thread, and visibility is checked there, so the message is
            // dropped while prompts are turned off.
            main.BeginInvoke(new MethodInvoker(delegate
            {
                if (!Session.IsVisibleOpenMsg)
                {
                    return;
                }
                Session.OpenMsgType = (int)FormlistType.static_对话消息;
                Session.strMsg = usermsg;
                // An open prompt window gets the message directly. Otherwise a disposed prompt is
                // recreated before Show, and this branch passes the message only through the
                // Session fields set above.
                if (Session.OpenMsg && !HGSignin.openMsg.IsDisposed)
                {
                    HGSignin.openMsg.SetUsermsg(Session.OpenMsgType, usermsg);
                }
                else
                {
                    if (HGSignin.openMsg.IsDisposed)
                    {
                        HGSignin.openMsg = new OpenMsg();
                    }
                    HGSignin.openMsg.Show();
                }
            }));
        }
    }
}
