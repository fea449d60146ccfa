// 即时通窗体 FormList（主界面“通讯录”、消息提示打开）：在线用户窗体 OnlieUser 加上按用户打开对话。
using System;
using System.Windows.Forms;
using SQLServer.Session;

namespace BrameTo.UserOption
{
    public class FormList : OnlieUser
    {
        /// <summary>
        /// Shown fires once, when the form first appears, so the jump to the user who left a
        /// message happens once per form instance.
        /// </summary>
        public FormList()
        {
            this.Shown += new EventHandler(this.FormList_Shown);
        }

        /// <summary>
        /// 打开时定位到留言的用户（Session.LeaveMsg）
        /// </summary>
        private void FormList_Shown(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(Session.LeaveMsg))
            {
                OpenTalkWin(Session.LeaveMsg);
            }
        }

        /// <summary>
        /// 选中该用户，发送对象即为该用户
        /// </summary>
        public void OpenTalkWin(string loginName)
        {
            // Searches every level for nodes whose Name key equals the login; Find matches Name,
            // not Text. An unknown login leaves the current selection as it is but still activates
            // the window.
            TreeNode[] nodes = tree_msg.Nodes.Find(loginName, true);
            if (nodes.Length > 0)
            {
                tree_msg.SelectedNode = nodes[0];
            }
            this.Activate();
        }

        /// <summary>
        /// 表格讨论组对话
        /// </summary>
        public void OpenFormTalkWin(string name)
        {
            // Group names are looked up as node keys exactly like logins.
            OpenTalkWin(name);
        }
    }
}
