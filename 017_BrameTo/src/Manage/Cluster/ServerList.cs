/*
 * Loads every stored server row and shows it in one of two fixed ServerInfo controls, master or
 * backup, chosen by the boolean ServerType column. Each row is copied into a new entity, the
 * target control is set to "show", and BinServer refreshes its fields and caption; the refresh
 * button repeats this. displayServer and the add handler instead build ServerInfo controls at run
 * time inside pan_Server, stacked by ServerNum and the margin and size fields, and hook each
 * child's Save and Delete clicks to the refresh handler.
 */
using System;
using System.Windows.Forms;
using Calrivan.SQLServer.Logic;
using Calrivan.SQLServer.Entity;
using System.Data;
using System.Drawing;

namespace BrameTo.Manage.Cluster
{
    /// <summary>
    /// 服务器列表
    /// </summary>
    public partial class ServerList : UserControl
    {
        HG_sys_ServerListLogic _ServerListLogic = new HG_sys_ServerListLogic();
        /// <summary>
        /// Counts the controls built at run time; the next control's vertical position is derived
        /// from it.
        /// </summary>
        int ServerNum;
        int margin_Y = 10;
        int margin_X = 10;
        int height = 90;
        int width = 900;
        public ServerList()
        {
            InitializeComponent();
        }

        private void ServerList_Load(object sender, EventArgs e)
        {
            // Captions are set before showServer so the BinServer refresh includes them.
            serverInfo_Bak.ServerID = "备份服务器";
            serverInfo_master.ServerID = "主服务器";
            showServer();          
        }

        private void showServer()
        {
            DataTable _dt = _ServerListLogic.SelectServer();
            ServerInfo _serverInfo = null;
            HG_sys_ServerListEntity _HG_sys_ServerListEntity = null; 
            if (_dt.Rows.Count > 0)
            {                
                for (int i = 0; i < _dt.Rows.Count; i++)
                {
                    // True selects the master control, false the backup; when several rows share a
                    // type, each later row overwrites the earlier one in the same control.
                    if ((Boolean)_dt.Rows[i]["ServerType"])
                    {
                        _serverInfo = serverInfo_master;
                    }
                    else
                    {
                        _serverInfo = serverInfo_Bak;
                    }
                         _HG_sys_ServerListEntity = new HG_sys_ServerListEntity();                       
                        _HG_sys_ServerListEntity.ID = int.Parse(_dt.Rows[i]["ID"].ToString());
                        _HG_sys_ServerListEntity.ServerName = _dt.Rows[i]["ServerName"].ToString();
                        _HG_sys_ServerListEntity.DBuser = _dt.Rows[i]["DBuser"].ToString();
                        _HG_sys_ServerListEntity.DBpwd = _dt.Rows[i]["DBpwd"].ToString();
                        _HG_sys_ServerListEntity.ServerIP = _dt.Rows[i]["ServerIP"].ToString();

                        _serverInfo.DisplayState = "show";
                        _serverInfo.Server = _HG_sys_ServerListEntity;
                        _serverInfo.BinServer();

                    
                }
            }
        }
        private void tsbtnRefresh_Click(object sender, EventArgs e)
        {           
            showServer();           
        }

        /// <summary>
        /// 生成服务器管理窗口
        /// </summary>
        private void displayServer()
        {
            // Clears the panel, including the two designer controls, and restarts numbering, so
            // the layout is rebuilt from the stored rows.
            ServerNum = 0;
            pan_Server.Controls.Clear();            
            DataTable _dt = _ServerListLogic.SelectServer();
            if (_dt.Rows.Count > 0)
            {
                ServerInfo _serverInfo = null;
                HG_sys_ServerListEntity _HG_sys_ServerListEntity = null;
                for (int i = 0; i < _dt.Rows.Count; i++)
                {
                    ServerNum += 1;
                    _serverInfo = new ServerInfo();
                    _HG_sys_ServerListEntity = new HG_sys_ServerListEntity(); 
                    _serverInfo.ServerID = "Server" + ServerNum;
                    // Each control sits one margin below the previous one, for example y = 10 for
                    // the first and 10*2 + 90 = 110 for the second.
                    _serverInfo.Location = new Point(margin_X, margin_Y * ServerNum + height * (ServerNum - 1));
                    _serverInfo.Height = height;
                    _serverInfo.Width = width;
                    _HG_sys_ServerListEntity.ID = int.Parse(_dt.Rows[i]["ID"].ToString());
                    _HG_sys_ServerListEntity.ServerName = _dt.Rows[i]["ServerName"].ToString();
                    _HG_sys_ServerListEntity.DBuser = _dt.Rows[i]["DBuser"].ToString();
                    // ServerIP is not copied here, so the IP box starts from the entity's default
                    // value.
                    _HG_sys_ServerListEntity.DBpwd = _dt.Rows[i]["DBpwd"].ToString();
                    _serverInfo.Server = _HG_sys_ServerListEntity;
                    _serverInfo.DisplayState = "show";
                    // The designer subscribed the child's own handler first, so its save or delete
                    // message runs before this refresh.
                    _serverInfo.btn_Del.Click += new EventHandler(tsbtnRefresh_Click);
                    _serverInfo.btn_Save.Click += new EventHandler(tsbtnRefresh_Click);
                    pan_Server.Controls.Add(_serverInfo);
                }
            }
        }
        /// <summary>
        /// Numbering continues from ServerNum, so the new control is placed below the existing ones
        /// and starts in "add" mode with an empty entity.
        /// </summary>
        private void tsbtnAddServer_Click(object sender, EventArgs e)
        {
            ServerInfo _serverInfo = new ServerInfo();
            ServerNum += 1;
            _serverInfo = new ServerInfo();
            _serverInfo.ServerID = "Server" + ServerNum;
            _serverInfo.Location = new Point(margin_X, margin_Y * ServerNum + height * (ServerNum - 1));
            _serverInfo.Height = height;
            _serverInfo.Width = width;
            _serverInfo.DisplayState = "add";
            _serverInfo.btn_Del.Click += new EventHandler(tsbtnRefresh_Click);
            _serverInfo.btn_Save.Click += new EventHandler(tsbtnRefresh_Click);
            pan_Server.Controls.Add(_serverInfo);
        }
    }
}
