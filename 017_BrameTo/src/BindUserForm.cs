/*
 * Shows the Windows account name, the logged-in user's real name and the session server IP, and
 * saves one check box as a BindUser flag in LoginInfo.xml under the StartupPath\LoginXml folder.
 * On OK, Remember runs first and updates the LoginName and serviceIP entries, marking the current
 * ones with First="1" and the others "0". The click handler then loads the same file again and
 * sets or adds the BindUser value. The Load handler reads that flag back to pre-check the box.
 * Remember reads the SystemName label, so it relies on the Load handler having filled it.
 */
namespace BrameTo
{
    using Calrivan.SQLServer.DESEncrypt;
    using SQLServer.Session;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;
    using System.Xml;

    public class BindUserForm : BasicForm1
    {
        private BasicButton btnCancel;
        private BasicButton btnOK;
        private CheckBox checkBox;
        private Container components = null;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label5;
        private Label ServerIP;
        private Label SoftName;
        private Label SystemName;

        public BindUserForm()
        {
            this.InitializeComponent();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // Remember catches its own exceptions, so a failure there does not stop the
                // BindUser write below; the directory and file checks that follow are repeated for
                // that reason.
                this.Remember();
                string str = Application.StartupPath + @"\LoginXml\LoginInfo.xml";
                // The directory part is everything before the last backslash, which is
                // StartupPath\LoginXml.
                if (!Directory.Exists(str.Substring(0, str.LastIndexOf(@"\"))))
                {
                    Directory.CreateDirectory(str.Substring(0, str.LastIndexOf(@"\")));
                }
                // A new file gets only an empty LoginInfo root, so that Load and SelectSingleNode
                // below find a root element to work on.
                if (!File.Exists(str))
                {
                    XmlTextWriter writer = new XmlTextWriter(str, Encoding.UTF8);
                    writer.WriteStartDocument();
                    writer.WriteStartElement("LoginInfo");
                    writer.WriteEndElement();
                    writer.Flush();
                    writer.Close();
                }
                // Every BindUser child found is updated, so duplicates all end up with the same
                // value; flag only records whether at least one existed.
                bool flag = false;
                XmlDocument document = new XmlDocument();
                document.Load(str);
                XmlNode node = document.SelectSingleNode("LoginInfo");
                foreach (XmlNode node2 in node.ChildNodes)
                {
                    if (node2.Name == "BindUser")
                    {
                        if (this.checkBox.Checked)
                        {
                            node2.InnerText = "1";
                        }
                        else
                        {
                            node2.InnerText = "0";
                        }
                        flag = true;
                    }
                }
                // When no BindUser element exists, one is appended as the last child of LoginInfo.
                if (!flag)
                {
                    XmlElement newChild = document.CreateElement("BindUser");
                    if (this.checkBox.Checked)
                    {
                        newChild.InnerText = "1";
                    }
                    else
                    {
                        newChild.InnerText = "0";
                    }
                    node.AppendChild(newChild);
                }
                document.Save(str);
                if (this.checkBox.Checked)
                {
                    MsgBox.Show("用户绑定成功");
                }
                else
                {
                    MsgBox.Show("取消用户绑定成功");
                }
                // The form closes only after a successful save; on any exception the catch shows
                // the failure message and the dialog stays open.
                base.Close();
            }
            catch
            {
                MsgBox.Show("用户绑定失败");
            }
        }

        private void BindUserForm_Load(object sender, EventArgs e)
        {
            // Any exception, such as malformed XML or a missing LoginInfo root, is ignored, and
            // the labels set before the failure keep their text.
            try
            {
                this.SystemName.Text = Environment.UserName.ToString();
                this.SoftName.Text = Session.GetUserValue.user_realName;
                this.ServerIP.Text = Session.SerIP;
                string str = Application.StartupPath + @"\LoginXml\LoginInfo.xml";
                // If there is no file, the box keeps its designer default of unchecked.
                if (File.Exists(str))
                {
                    XmlDocument document = new XmlDocument();
                    document.Load(str);
                    XmlNodeList childNodes = document.SelectSingleNode("LoginInfo").ChildNodes;
                    foreach (XmlNode node in childNodes)
                    {
                        // Any BindUser whose text is exactly "1" checks the box; no case here
                        // unchecks it.
                        if ((node.Name == "BindUser") && (node.InnerText == "1"))
                        {
                            this.checkBox.Checked = true;
                        }
                    }
                }
            }
            catch
            {
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Returns true when any child of LoginInfo has text equal to the session server IP,
        /// regardless of the element's name. It returns false when the file does not exist.
        /// </summary>
        private bool IfRemember()
        {
            string str = Application.StartupPath + @"\LoginXml\LoginInfo.xml";
            if (File.Exists(str))
            {
                XmlDocument document = new XmlDocument();
                document.Load(str);
                XmlNodeList childNodes = document.SelectSingleNode("LoginInfo").ChildNodes;
                foreach (XmlNode node in childNodes)
                {
                    if (node.InnerText == Session.SerIP)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(BindUserForm));
            this.label1 = new Label();
            this.label2 = new Label();
            this.checkBox = new CheckBox();
            this.SystemName = new Label();
            this.SoftName = new Label();
            this.btnOK = new BasicButton();
            this.btnCancel = new BasicButton();
            this.label5 = new Label();
            this.label3 = new Label();
            this.ServerIP = new Label();
            ((System.ComponentModel.ISupportInitialize)this.ButtonClose).BeginInit();
            base.SuspendLayout();
            this.ButtonClose.Location = new Point(0xdb, 0);
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Location = new Point(0x12, 0x16);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x4d, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "系统账户名：";
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.Location = new Point(0x12, 0x35);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x4d, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "软件登录名：";
            this.checkBox.AutoSize = true;
            this.checkBox.BackColor = Color.Transparent;
            this.checkBox.Location = new Point(0x65, 0x70);
            this.checkBox.Name = "checkBox";
            this.checkBox.Size = new Size(15, 14);
            this.checkBox.TabIndex = 2;
            this.checkBox.UseVisualStyleBackColor = false;
            this.SystemName.AutoSize = true;
            this.SystemName.BackColor = Color.Transparent;
            this.SystemName.Location = new Point(100, 0x16);
            this.SystemName.Name = "SystemName";
            this.SystemName.Size = new Size(0, 12);
            this.SystemName.TabIndex = 0;
            this.SoftName.AutoSize = true;
            this.SoftName.BackColor = Color.Transparent;
            this.SoftName.Location = new Point(100, 0x35);
            this.SoftName.Name = "SoftName";
            this.SoftName.Size = new Size(0, 12);
            this.SoftName.TabIndex = 0;
            this.btnOK.BackColor = Color.Transparent;
            this.btnOK.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.btnOK.ForeColor = Color.DarkBlue;
            this.btnOK.Location = new Point(0x55, 0x87);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(0x4b, 0x17);
            this.btnOK.TabIndex = 0;
            this.btnOK.Texts = "确定";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.BackColor = Color.Transparent;
            this.btnCancel.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.btnCancel.ForeColor = Color.DarkBlue;
            this.btnCancel.Location = new Point(0xac, 0x87);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(0x4b, 0x17);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Texts = "取消";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.label5.AutoSize = true;
            this.label5.BackColor = Color.Transparent;
            this.label5.Location = new Point(5, 0x70);
            this.label5.Name = "label5";
            this.label5.Size = new Size(0x59, 12);
            this.label5.TabIndex = 0;
            this.label5.Text = "开机自动运行：";
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.Transparent;
            this.label3.Location = new Point(0x1d, 0x52);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x41, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "服务器IP：";
            this.ServerIP.AutoSize = true;
            this.ServerIP.BackColor = Color.Transparent;
            this.ServerIP.Location = new Point(100, 0x52);
            this.ServerIP.Name = "ServerIP";
            this.ServerIP.Size = new Size(0, 12);
            this.ServerIP.TabIndex = 0;
            this.AutoScaleMode = AutoScaleMode.None;
            base.ClientSize = new Size(0x103, 0xb1);
            base.Controls.Add(this.checkBox);
            base.Controls.Add(this.ServerIP);
            base.Controls.Add(this.SoftName);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.btnOK);
            base.Controls.Add(this.label5);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.SystemName);
            base.Controls.Add(this.label1);
            base.Icon = (Icon)resources.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "BindUserForm";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "绑定计算机";
            base.Load += new EventHandler(this.BindUserForm_Load);
            base.Controls.SetChildIndex(this.label1, 0);
            base.Controls.SetChildIndex(this.SystemName, 0);
            base.Controls.SetChildIndex(this.label2, 0);
            base.Controls.SetChildIndex(this.label3, 0);
            base.Controls.SetChildIndex(this.label5, 0);
            base.Controls.SetChildIndex(this.btnOK, 0);
            base.Controls.SetChildIndex(this.btnCancel, 0);
            base.Controls.SetChildIndex(this.SoftName, 0);
            base.Controls.SetChildIndex(this.ServerIP, 0);
            base.Controls.SetChildIndex(this.checkBox, 0);
            base.Controls.SetChildIndex(this.ButtonClose, 0);
            ((System.ComponentModel.ISupportInitialize)this.ButtonClose).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Records the current login and server in LoginInfo.xml so that exactly the current
        /// entries carry First="1", then saves. All exceptions are swallowed, so callers cannot
        /// tell whether the save happened.
        /// </summary>
        private void Remember()
        {
            try
            {
                string str = Application.StartupPath + @"\LoginXml\LoginInfo.xml";
                if (!Directory.Exists(str.Substring(0, str.LastIndexOf(@"\"))))
                {
                    Directory.CreateDirectory(str.Substring(0, str.LastIndexOf(@"\")));
                }
                if (!File.Exists(str))
                {
                    XmlTextWriter writer = new XmlTextWriter(str, Encoding.UTF8);
                    writer.WriteStartDocument();
                    writer.WriteStartElement("LoginInfo");
                    writer.WriteEndElement();
                    writer.Flush();
                    writer.Close();
                }
                XmlDocument document = new XmlDocument();
                document.Load(str);
                XmlNode node = document.SelectSingleNode("LoginInfo");
                XmlNodeList childNodes = node.ChildNodes;
                // An empty root gets three children in this order: LoginName, BindUser set to "0",
                // and serviceIP.
                if (childNodes.Count == 0)
                {
                    XmlElement newChild = document.CreateElement("LoginName");
                    newChild.SetAttribute("First", "1");
                    newChild.SetAttribute("PassWord", Session.GetUserValue.user_password);
                    // SysName holds the DES-encrypted text of the SystemName label, not the raw
                    // account name.
                    newChild.SetAttribute("SysName", DESEncrypt.Encrypt(this.SystemName.Text));
                    newChild.InnerText = Session.GetUserValue.user_loginName;
                    node.AppendChild(newChild);
                    XmlElement element2 = document.CreateElement("BindUser");
                    element2.InnerText = "0";
                    node.AppendChild(element2);
                    XmlElement element3 = document.CreateElement("serviceIP");
                    element3.SetAttribute("First", "1");
                    element3.InnerText = Session.SerIP;
                    node.AppendChild(element3);
                }
                else
                {
                    // flag tracks whether the current login name was found, and flag2 whether the
                    // current server IP was found; each missing entry is appended after the loop.
                    bool flag = false;
                    bool flag2 = false;
                    foreach (XmlNode node2 in childNodes)
                    {
                        if (node2.Name == "LoginName")
                        {
                            // For the matching login, the handler refreshes First, SysName and
                            // PassWord, and continue skips the serviceIP test, since this node is
                            // a LoginName.
                            if (node2.InnerText == Session.GetUserValue.user_loginName)
                            {
                                node2.Attributes["First"].Value = "1";
                                node2.Attributes["SysName"].Value = DESEncrypt.Encrypt(this.SystemName.Text);
                                node2.Attributes["PassWord"].Value = Session.GetUserValue.user_password;
                                flag = true;
                                continue;
                            }
                            // Every other login entry loses its First mark and has its PassWord
                            // set to "0". For example, with entries alice and bob, a login as bob
                            // leaves alice with First="0" and PassWord="0".
                            node2.Attributes["First"].Value = "0";
                            node2.Attributes["PassWord"].Value = "0";
                        }
                        // Server entries follow the same rule: only the one matching Session.SerIP
                        // keeps First="1".
                        if (node2.Name == "serviceIP")
                        {
                            if (node2.InnerText == Session.SerIP)
                            {
                                node2.Attributes["First"].Value = "1";
                                flag2 = true;
                            }
                            else
                            {
                                node2.Attributes["First"].Value = "0";
                            }
                        }
                    }
                    // A new login entry is appended after any existing BindUser or serviceIP
                    // elements, so element order in the file is not fixed.
                    if (!flag)
                    {
                        XmlElement element4 = document.CreateElement("LoginName");
                        element4.SetAttribute("First", "1");
                        element4.SetAttribute("PassWord", Session.GetUserValue.user_password);
                        element4.SetAttribute("SysName", DESEncrypt.Encrypt(this.SystemName.Text));
                        element4.InnerText = Session.GetUserValue.user_loginName;
                        node.AppendChild(element4);
                    }
                    // This branch never adds a BindUser element; btnOK_Click adds it when it is
                    // missing.
                    if (!flag2)
                    {
                        XmlElement element5 = document.CreateElement("serviceIP");
                        element5.SetAttribute("First", "1");
                        element5.InnerText = Session.SerIP;
                        node.AppendChild(element5);
                    }
                }
                document.Save(str);
            }
            catch
            {
            }
        }
    }
}
