/*
 * Portal module that shows the signed-in user's name, login name, email and phone in a single
 * docked label.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BrameTo.OA
{
    /// <summary>
    /// 门户模块：个人信息（当前登录用户）
    /// </summary>
    public class SelfInfo : UserControl
    {
        private Label lbl_info;

        public SelfInfo()
        {
            this.lbl_info = new Label();
            this.lbl_info.Dock = DockStyle.Fill;
            this.lbl_info.Padding = new Padding(10);
            this.Controls.Add(this.lbl_info);
            this.BackColor = Color.White;
            this.Load += new EventHandler(this.SelfInfo_Load);
        }

        private void SelfInfo_Load(object sender, EventArgs e)
        {
            Calrivan.SQLServer.Entity.HG_oc_userEntity user = SQLServer.Session.Session.GetUserValue;
            // The text is built once, on Load, from the session user, with a blank line between
            // fields. It does not follow later changes to the session user.
            lbl_info.Text = "姓名：" + user.user_realName + "\r\n\r\n登录名：" + user.user_loginName
                + "\r\n\r\n邮箱：" + user.user_email + "\r\n\r\n电话：" + user.user_telephone;
        }
    }
}
