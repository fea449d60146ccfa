// 客户端登录窗体 HGSignin，兼作启动后各窗体共用的入口（HGSignin.logins、main、formlist 等）。
namespace BrameTo
{
    using Calrivan.SQLServer.DESEncrypt;
    using Calrivan.SQLServer.Entity;
    using Calrivan.SQLServer.Logic;
    using SQLServer.Session;
    using System;
    using System.Drawing;
    using System.IO;
    using System.Net;
    using System.Text;
    using System.Windows.Forms;
    using System.Xml;

    public partial class HGSignin : BasicForm1
    {
        /// <summary>
        /// 登录窗体
        /// </summary>
        public static HGSignin logins;
        /// <summary>
        /// 主界面
        /// </summary>
        public static HGMainInterface main;
        /// <summary>
        /// 消息提示窗体
        /// </summary>
        public static UserOption.OpenMsg openMsg = new UserOption.OpenMsg();
        /// <summary>
        /// 即时通窗体
        /// </summary>
        public static UserOption.FormList formlist;
        /// <summary>
        /// 托盘图标
        /// </summary>
        public NotifyIcon noti;
        private Label label1;
        private Label label2;
        private BasicTextBox txtUser;
        private BasicTextBox txtPwd;
        private BasicButton btnOK;
        private BasicButton btnCancel;
        private HG_oc_userLogic userLogic = new HG_oc_userLogic();

        public HGSignin()
        {
            this.InitializeComponent();
            // Each new instance registers itself as the shared login form that other code reaches
            // through logins.
            logins = this;
        }

        /// <summary>
        /// 读取记住的用户（BindUserForm 写入的 LoginXml\LoginInfo.xml）；绑定了本系统账户时直接登录
        /// </summary>
        private void HGSignin_Shown(object sender, EventArgs e)
        {
            // The file sits under the program's start folder.
            string str = Application.StartupPath + @"\LoginXml\LoginInfo.xml";
            if (!File.Exists(str))
            {
                return;
            }
            XmlDocument document = new XmlDocument();
            document.Load(str);
            bool bind = false;
            XmlNode user = null;
            // If several LoginName nodes have First="1", the last one wins, since each match
            // overwrites user and the text box.
            foreach (XmlNode node in document.SelectSingleNode("LoginInfo").ChildNodes)
            {
                // Each LoginName node is expected to carry a First attribute, and the chosen one
                // also needs SysName and PassWord.
                if (node.Name == "LoginName" && node.Attributes["First"].Value == "1")
                {
                    user = node;
                    this.txtUser.Texts = node.InnerText;
                }
                if (node.Name == "BindUser" && node.InnerText == "1")
                {
                    bind = true;
                }
            }
            // Auto-login needs three things: BindUser set to 1, a remembered user, and a SysName
            // equal to the DES-encrypted current Windows user name. PassWord is passed as stored
            // because Login compares ciphertext.
            if (bind && user != null && user.Attributes["SysName"].Value == DESEncrypt.Encrypt(Environment.UserName))
            {
                this.Login(user.InnerText, user.Attributes["PassWord"].Value);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The typed password is encrypted first, so it matches the DES ciphertext that Login
            // compares against.
            if (!this.Login(this.txtUser.Texts, DESEncrypt.Encrypt(this.txtPwd.Texts)))
            {
                MsgBox.Show(this, "错误", "用户名或密码错误");
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// 按 HG_oc_user 核对用户（密码为 DESEncrypt 密文），通过后填写 Session 并打开主界面
        /// </summary>
        public bool Login(string loginName, string password)
        {
            HG_oc_userEntity entity = new HG_oc_userEntity();
            this.userLogic.SelectCommandReader(entity, loginName);
            // user_id 0 means no row was read for that login name.
            if (entity.user_id == 0 || entity.user_password != password)
            {
                return false;
            }
            // Session is filled before the main interface is created below.
            Session.GetUserValue = entity;
            Session.GetMachineCode = new HG_dms_instanceLogic().GetMachineCode();
            Session.struserName = loginName;
            Session.struserPwd = password;
            Session.strErpCfg["vdmcfg"] = Session.GetcfgString;
            // ERP 连接：与 BM_Interface.Load_Data 读取相同的配置项
            Session.strErpCfg["erpcfg"] = "server=" + ErpCfg("erpip") + ";" + "database=" + ErpCfg("erpdata") + ";"
              + "uid=" + ErpCfg("erpsa") + ";" + "pwd=" + ErpCfg("erppwd") + ";";
            // Each ErpCfg call is a separate query, so building the connection string costs four
            // lookups.
            Session.strErpName = ErpCfg("erpname");
            Session.IFLogin = true;
            // If the UDP notice fails, the error is swallowed, so login still succeeds when the
            // server is unreachable.
            try
            {
                // 告知服务器本客户端已登录（登录名与姓名），服务器回复在线用户
                Session.udpScocket.SendMsg(new HG.Comm.SocketTable.Serialization().SendKey((byte)(int)VDM.Message.ChatMessageBody.Command.TalkUpdataonline, entity.user_loginName + "HGOO7877" + entity.user_realName), Session.remoteIP);
            }
            catch
            {
            }
            // Clearing the password means it is not shown again when LoginOUT brings this form
            // back.
            this.txtPwd.Texts = "";
            // The form is hidden, not closed, because it stays the process's entry point and
            // LoginOUT shows it again.
            base.Hide();
            this.noti.Visible = true;
            main = new HGMainInterface();
            main.Show();
            return true;
        }

        /// <summary>
        /// Reads one named value from the instance configuration table; whatever cfg_value holds
        /// after the read is returned.
        /// </summary>
        private static string ErpCfg(string name)
        {
            HG_dms_instanceCfgEntity cfg = new HG_dms_instanceCfgEntity();
            new HG_dms_instanceCfgLogic().SelectCommandReader(cfg, name);
            return cfg.cfg_value;
        }

        /// <summary>
        /// 注销：关闭主界面，回到登录窗体
        /// </summary>
        public void LoginOUT()
        {
            // main is null before the first login, so logout then only hides the tray icon and
            // shows this form.
            if (main != null)
            {
                main.LoginOUT();
            }
            this.noti.Visible = false;
            base.Show();
        }

        private void noti_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking the tray icon does nothing until a login has created main.
            if (main != null)
            {
                main.show();
            }
        }

        /// <summary>
        /// DLL 通讯的方法
        /// </summary>
        /// <param name="strPalue">密码</param>
        /// <param name="num">盘符</param>
        /// <param name="strValue">值</param>
        public string Communication(string strPalue, string num, string strValue)
        {
            string back;
            // On any error the exception text is returned in place of the DLL result, so callers
            // get a string either way.
            try
            {
                // outValue takes StringBuilder arguments, so each string is wrapped first.
                StringBuilder password = new StringBuilder();
                StringBuilder number = new StringBuilder();
                StringBuilder dir = new StringBuilder();
                password.Append(strPalue);
                number.Append(num);
                dir.Append(strValue);
                back = HGActivex.DESEncrypt.Cdll.outValue(password, number, dir).ToString();
            }
            catch (Exception ex)
            {
                back = ex.ToString();
            }
            return back;
        }

        /// <summary>
        /// 获取本地IP V4
        /// </summary>
        public static IPAddress GetFirstIP()
        {
            // Delegates to HG_log_FunctionLogic.
            return new HG_log_FunctionLogic().GetFirstIP();
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.txtUser = new BasicTextBox();
            this.txtPwd = new BasicTextBox();
            this.btnOK = new BasicButton();
            this.btnCancel = new BasicButton();
            this.noti = new NotifyIcon();
            ((System.ComponentModel.ISupportInitialize)this.ButtonClose).BeginInit();
            base.SuspendLayout();
            this.ButtonClose.Location = new Point(0xdb, 0);
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Location = new Point(0x1a, 0x26);
            this.label1.Name = "label1";
            this.label1.Text = "用户名：";
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.Location = new Point(0x1a, 0x48);
            this.label2.Name = "label2";
            this.label2.Text = "密  码：";
            this.txtUser.Location = new Point(0x5e, 0x22);
            this.txtUser.Name = "txtUser";
            this.txtUser.Size = new Size(150, 0x16);
            this.txtUser.TabIndex = 0;
            this.txtPwd.IsPass = true;
            this.txtPwd.Location = new Point(0x5e, 0x44);
            this.txtPwd.Name = "txtPwd";
            this.txtPwd.Size = new Size(150, 0x16);
            this.txtPwd.TabIndex = 1;
            this.btnOK.Location = new Point(0x4a, 0x70);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(0x4b, 0x17);
            this.btnOK.TabIndex = 2;
            this.btnOK.Texts = "登录";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Location = new Point(0xa6, 0x70);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(0x4b, 0x17);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Texts = "取消";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.noti.Icon = SystemIcons.Application;
            this.noti.Text = "企业级图文档管理软件";
            this.noti.DoubleClick += new EventHandler(this.noti_DoubleClick);
            base.AcceptButton = this.btnOK;
            this.AutoScaleMode = AutoScaleMode.None;
            base.ClientSize = new Size(0x113, 0x9c);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.txtUser);
            base.Controls.Add(this.txtPwd);
            base.Controls.Add(this.btnOK);
            base.Controls.Add(this.btnCancel);
            base.Name = "HGSignin";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "用户登录";
            base.Shown += new EventHandler(this.HGSignin_Shown);
            base.Controls.SetChildIndex(this.ButtonClose, 0);
            ((System.ComponentModel.ISupportInitialize)this.ButtonClose).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
