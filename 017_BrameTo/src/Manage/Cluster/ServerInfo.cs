/*
 * A user control that shows one server record (host name, IP, database user and password), lets
 * the user edit it and save it through HG_sys_ServerListLogic. A save inserts when DisplayState is
 * "add" and updates when it is "show". On load it fills the host combo box from the output of the
 * "net view" command, copies the Server entity into the fields, and captions the group box with
 * ServerID plus an online or offline tag from a trial SQL connection. It then enables or disables
 * controls by DisplayState, so Server, ServerID and DisplayState must be set before the control
 * loads or before BinServer is called. Picking a host copies its resolved address into the IP box,
 * and leaving the IP box looks the typed address up the other way.
 */
using System;
using System.Windows.Forms;
using Calrivan.SQLServer.Entity;
using System.Data.SqlClient;
using Calrivan.SQLServer.Logic;
using System.Data;
using System.Net;

namespace BrameTo.Manage.Cluster
{
    /// <summary>
    /// 添加、修改服务器信息
    /// </summary>
    public partial class ServerInfo : UserControl
    {
        /// <summary>
        /// Single logic object used for the duplicate check, insert, update and delete.
        /// </summary>
        HG_sys_ServerListLogic _ServerListLogic = new HG_sys_ServerListLogic();
        /// <summary>
        /// The entity is edited in place by addServer and updateServer and read by DisplayServer
        /// and the online check, so a caller that swaps it out must call BinServer to refresh the
        /// fields.
        /// </summary>
        HG_sys_ServerListEntity _Server = new HG_sys_ServerListEntity();
        /// <summary>
        /// 服务器实体
        /// </summary>
        public HG_sys_ServerListEntity Server
        {
            get { return _Server; }
            set { _Server = value; }
        }

        /// <summary>
        /// Prefix of the group box caption; set_grb_ServerID appends the online status to it on
        /// every refresh.
        /// </summary>
        string _serverID = string.Empty;
        /// <summary>
        /// 窗口标记
        /// </summary>
        public string ServerID
        {
            get { return _serverID; }
            set { _serverID = value; }
        }

        /// <summary>
        /// Only "add" and "show" are acted on; any other value leaves the controls as designed and
        /// makes Save do nothing after its empty-field check.
        /// </summary>
        string _displayState = string.Empty;
        /// <summary>
        /// 显示状态 添加模式 修改模式
        /// </summary>
        public string DisplayState
        {
            get { return _displayState; }
            set { _displayState = value; }
        }
        public ServerInfo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 加载服务器管理窗口
        /// </summary>
        private void ServerInfo_Load(object sender, EventArgs e)
        {
            // Hosts are listed first so the combo already has items when DisplayServer sets its
            // text. Because the IP box is filled before the combo text, a name that matches a
            // listed host can select that item and replace the IP box with the listed address.
            GetAllLocalMachines();
            DisplayServer();
            SetContorlState();
        }
        /// <summary>
        /// Refreshes from the current Server and DisplayState without running "net view" again;
        /// ServerList calls it after assigning both.
        /// </summary>
        public void BinServer()
        {
            DisplayServer();
            SetContorlState();

        }
        /// <summary>
        /// Unlocks every input and Save; the Delete button is left as it was.
        /// </summary>
        private void btn_Edit_Click(object sender, EventArgs e)
        {
            btn_Edit.Enabled = false;
            btn_Save.Enabled = true;
            txt_DBuser.Enabled = true;
            txt_DBpwd.Enabled = true;
            txt_serverIP.Enabled = true;
            cmb_ServerName.Enabled = true;
        }

        private void btn_Save_Click(object sender, EventArgs e)
        {
            // The IP box is not checked here. In "add" mode the address is taken from the IP box,
            // which follows the selected host entry.
            if (cmb_ServerName.Text == "" || txt_DBuser.Texts.Trim() == "" || txt_DBpwd.Texts.Trim() == "")
            {
                MsgBox.Show("服务器参数不能为空！");
                return;
            }
            // On success the inputs lock again; on failure they stay editable so the user can
            // retry. A successful add switches DisplayState to "show" inside addServer, so the
            // next Save becomes an update.
            if (DisplayState == "add")
            {
                if (addServer() == 1)
                {
                    btn_Edit.Enabled = true;
                    btn_Save.Enabled = false;
                    txt_DBuser.Enabled = false;
                    txt_DBpwd.Enabled = false;
                    txt_serverIP.Enabled = false;
                    cmb_ServerName.Enabled = false;
                }
            }
            else if (DisplayState == "show")
            {
                if (updateServer() == 1)
                {
                    btn_Edit.Enabled = true;
                    btn_Save.Enabled = false;
                    txt_DBuser.Enabled = false;
                    txt_DBpwd.Enabled = false;
                    txt_serverIP.Enabled = false;
                    cmb_ServerName.Enabled = false;
                }
            }
        }

        private void btn_Del_Click(object sender, EventArgs e)
        {
            delServer();
        }

        /// <summary>
        /// Discarding every key press means the host name can only come from the list or be set by
        /// code, as in txt_serverIP_Leave.
        /// </summary>
        private void cmb_ServerName_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Returns 1 after an insert and 0 for a name already stored (looked up by trimmed name) or
        /// a failed insert.
        /// </summary>
        private int addServer()
        {
            DataTable _dt = _ServerListLogic.SelectServer(cmb_ServerName.Text.Trim());
            if (_dt.Rows.Count > 0)
            {
                MsgBox.Show("请不要重复添加服务器！"); 
                return 0;
            }
            Server.ServerName = cmb_ServerName.Text.Trim();
            Server.ServerIP = txt_serverIP.Texts.Trim();
            Server.DBpwd = txt_DBpwd.Texts.Trim();
            Server.DBuser = txt_DBuser.Texts.Trim();
            int rst = _ServerListLogic.InsertCommand(Server);
            if (rst > 0)
            {
                MsgBox.Show("添加成功");
                DisplayState = "show";
                set_grb_ServerID();
                return 1;
            }
            else
            {               
                MsgBox.Show("添加失败");
                return 0;
            }
        }

        /// <summary>
        /// Returns the raw count from UpdateCommand, and btn_Save_Click locks the inputs only when
        /// that count equals 1. The caption and online status are refreshed whether or not the
        /// update worked.
        /// </summary>
        private int updateServer()
        {
            Server.ServerName = cmb_ServerName.Text.Trim();
            Server.ServerIP = txt_serverIP.Texts.Trim();
            Server.DBuser = txt_DBuser.Texts.Trim();
            Server.DBpwd = txt_DBpwd.Texts.Trim();
            int rst = _ServerListLogic.UpdateCommand(Server);
            if (rst > 0)
            {                
                MsgBox.Show("修改成功");
                
            }
            else
            {               
                MsgBox.Show("修改失败");                
            }
            set_grb_ServerID();
            return rst;
        }

        /// <summary>
        /// Deletes by the name held in the Server entity, not the combo text, so unsaved edits to
        /// the name do not change which row is removed; the fields are left as they are afterwards.
        /// </summary>
        private void delServer()
        {
            int rst =_ServerListLogic.DeletServer(Server.ServerName);
            if (rst > 0)
            {                
                MsgBox.Show("删除成功");
            }
            else
            {                
                MsgBox.Show("删除失败");
            }
        }

        /// <summary>
        /// 显示服务器信息
        /// </summary>
        private void DisplayServer()
        {
            txt_DBpwd.Texts = Server.DBpwd;
            txt_DBuser.Texts = Server.DBuser;
            txt_serverIP.Texts = Server.ServerIP;
            cmb_ServerName.Text = Server.ServerName;
            set_grb_ServerID();
        }
        /// <summary>
        /// 是否在线
        /// </summary>
        /// <param name="_ServerListEntity"></param>
        /// <returns></returns>
        private bool checkServerOnlin(HG_sys_ServerListEntity _ServerListEntity)
        {
            // The data source is the server name, not the stored IP; the connection is made to a
            // fixed catalog with the stored credentials.
            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder();
            builder.DataSource = _ServerListEntity.ServerName ?? string.Empty;
            builder.InitialCatalog = "GaltevikVDMDB";
            builder.UserID = _ServerListEntity.DBuser ?? string.Empty;
            builder.Password = _ServerListEntity.DBpwd ?? string.Empty;
            string constr = builder.ConnectionString;
            SqlConnection sqlCon = new SqlConnection(constr);
            // Any exception while opening, such as wrong credentials or an unreachable host,
            // counts as offline. The call blocks the UI thread until the connection succeeds or
            // times out.
            try
            {
                sqlCon.Open();
                sqlCon.Close();
                return true;
            }
            catch
            {
                return false;
            }
        }
        private void set_grb_ServerID()
        {
            // Rebuilt from ServerID each time so status suffixes do not pile up; for example
            // "主服务器" becomes "主服务器(在线)" in black or "主服务器(离线)" in red.
            grb_ServerID.Text = ServerID;
            if (checkServerOnlin(Server))
            {
                grb_ServerID.Text += "(在线)";
                grb_ServerID.ForeColor = System.Drawing.Color.Black;
            }
            else
            {
                grb_ServerID.Text += "(离线)";
                grb_ServerID.ForeColor = System.Drawing.Color.Red;
            }
        }

        private void SetContorlState()
        {
            // "show" locks the inputs and Save but leaves Edit and Delete alone; "add" leaves the
            // inputs open and disables Edit and Delete.
            switch (DisplayState)
            {
                case "show":
                    cmb_ServerName.Enabled = false;
                    txt_DBpwd.Enabled = false;
                    txt_DBuser.Enabled = false;
                    txt_serverIP.Enabled = false;
                    btn_Save.Enabled = false;
                    break;
                case "add":
                    btn_Edit.Enabled = false;
                    btn_Del.Enabled = false;
                    break;
                default:
                    break;
            }
        }
        private void GetAllLocalMachines()
        {
            //刷新视图表
            DataTable dtServer = new DataTable();
            dtServer.Columns.Add(new DataColumn("name", typeof(string)));
            dtServer.Columns.Add(new DataColumn("ip", typeof(string)));            
            DataRow drServer = null;
            //计算机名           
            string hostName = Dns.GetHostName().ToUpper();
            System.Collections.ArrayList result = new System.Collections.ArrayList();

            System.Diagnostics.Process p = new System.Diagnostics.Process();

            p.StartInfo.FileName = "net";
            p.StartInfo.Arguments = "view";
            p.StartInfo.UseShellExecute = false;
            p.StartInfo.RedirectStandardInput = true;
            p.StartInfo.RedirectStandardOutput = true;
            p.StartInfo.RedirectStandardError = true;
            p.StartInfo.CreateNoWindow = true;
            p.Start();
            // Writing "exit" to the redirected input lets the command finish; its output is then
            // read line by line until the stream ends.
            p.StandardInput.WriteLine("exit");

            System.IO.StreamReader reader = p.StandardOutput;
            string line = reader.ReadLine();
            while (line != null)
            {
                line = line.Trim();
                // Only lines naming a host start with two backslashes; for example "\\PC01" yields
                // the host "PC01".
                if (line.StartsWith("\\\\"))
                {
                    string host = line.Substring(2).Trim();
                    try
                    {
                        result.Add(host);
                        drServer = dtServer.NewRow();
                        drServer["name"] = host;
                        // The first address DNS returns becomes the row's IP. If resolution
                        // throws, the empty catch skips the row, although the name has already
                        // been added to result.
                        drServer["ip"] = System.Net.Dns.GetHostEntry(host).AddressList[0].ToString();
                        // hostName was upper-cased, so the local machine is matched only when the
                        // listed name is written the same way; its IP is then replaced by the
                        // value from HGSignin.GetFirstIP.
                        if (host == hostName)
                        {
                            drServer["ip"] = HGSignin.GetFirstIP().ToString();
                        }
                        dtServer.Rows.Add(drServer);                       
                    }
                    catch
                    {

                    }
                }                
                line = reader.ReadLine();
            }
            // The host name is shown and the IP is the value, which
            // cmb_ServerName_SelectedIndexChanged copies into the IP box.
            cmb_ServerName.DataSource = dtServer;
            cmb_ServerName.DisplayMember = "name";
            cmb_ServerName.ValueMember = "ip";
            string[] lines = new string[result.Count];
            for (int i = 0; i < result.Count; i++)
            {
                lines[i] = (string)result[i];
            }
        }

        private void txt_serverIP_Leave(object sender, EventArgs e)
        {
            try
            {
                // First tries to select the list entry whose IP equals the typed text, then
                // reverse-resolves the address, and the resolved host name overwrites the combo
                // text. A parse or DNS failure shows the message and returns focus to the IP box.
                cmb_ServerName.SelectedValue = txt_serverIP.Texts.Trim();
                IPAddress _ipAdress = IPAddress.Parse(txt_serverIP.Texts.Trim());
                string host = Dns.GetHostEntry(_ipAdress).HostName;
                cmb_ServerName.Text = host;
                if (cmb_ServerName.Text.Trim() == "")
                {
                    MsgBox.Show("未找到该服务器，请重新填写！");
                    txt_serverIP.Focus();
                }
            }
            catch
            {  
                MsgBox.Show("未找到该服务器，请重新填写！");
                txt_serverIP.Focus();
            }
        }

        private void cmb_ServerName_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedValue is null when nothing is selected, for example while the list is empty.
            if (cmb_ServerName.SelectedValue == null)
            {
                return;
            }
            txt_serverIP.Texts = cmb_ServerName.SelectedValue.ToString();
        }
    }
}
