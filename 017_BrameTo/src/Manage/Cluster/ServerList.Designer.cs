namespace BrameTo.Manage.Cluster
{
    partial class ServerList
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            Calrivan.SQLServer.Entity.HG_sys_ServerListEntity hG_sys_ServerListEntity1 = new Calrivan.SQLServer.Entity.HG_sys_ServerListEntity();
            Calrivan.SQLServer.Entity.HG_sys_ServerListEntity hG_sys_ServerListEntity2 = new Calrivan.SQLServer.Entity.HG_sys_ServerListEntity();
            this.tsTop = new System.Windows.Forms.ToolStrip();
            this.tsbtnAddServer = new System.Windows.Forms.ToolStripButton();
            this.tsbtnRefresh = new System.Windows.Forms.ToolStripButton();
            this.pan_Server = new System.Windows.Forms.Panel();
            this.serverInfo_Bak = new ServerInfo();
            this.serverInfo_master = new ServerInfo();
            this.tsTop.SuspendLayout();
            this.pan_Server.SuspendLayout();
            this.SuspendLayout();
            // 
            // tsTop
            // 
            this.tsTop.BackColor = System.Drawing.Color.Transparent;
            this.tsTop.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsTop.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnAddServer,
            this.tsbtnRefresh});
            this.tsTop.Location = new System.Drawing.Point(0, 0);
            this.tsTop.Name = "tsTop";
            this.tsTop.Size = new System.Drawing.Size(1147, 25);
            this.tsTop.TabIndex = 3;
            this.tsTop.Text = "toolStrip1";
            // 
            // tsbtnAddServer
            // 
            this.tsbtnAddServer.Image = global::BrameTo.Properties.Resources.add;
            this.tsbtnAddServer.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnAddServer.Name = "tsbtnAddServer";
            this.tsbtnAddServer.Size = new System.Drawing.Size(88, 22);
            this.tsbtnAddServer.Text = "添加服务器";
            this.tsbtnAddServer.Visible = false;
            this.tsbtnAddServer.Click += new System.EventHandler(this.tsbtnAddServer_Click);
            // 
            // tsbtnRefresh
            // 
            this.tsbtnRefresh.Image = global::BrameTo.Properties.Resources.arrow_refresh;
            this.tsbtnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnRefresh.Name = "tsbtnRefresh";
            this.tsbtnRefresh.Size = new System.Drawing.Size(52, 22);
            this.tsbtnRefresh.Text = "刷新";
            this.tsbtnRefresh.Click += new System.EventHandler(this.tsbtnRefresh_Click);
            // 
            // pan_Server
            // 
            this.pan_Server.AutoSize = true;
            this.pan_Server.Controls.Add(this.serverInfo_Bak);
            this.pan_Server.Controls.Add(this.serverInfo_master);
            this.pan_Server.Dock = System.Windows.Forms.DockStyle.Top;
            this.pan_Server.Location = new System.Drawing.Point(0, 25);
            this.pan_Server.Name = "pan_Server";
            this.pan_Server.Size = new System.Drawing.Size(1147, 241);
            this.pan_Server.TabIndex = 6;
            // 
            // serverInfo_Bak
            // 
            this.serverInfo_Bak.DisplayState = "";
            this.serverInfo_Bak.Location = new System.Drawing.Point(20, 148);
            this.serverInfo_Bak.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.serverInfo_Bak.MinimumSize = new System.Drawing.Size(900, 90);
            this.serverInfo_Bak.Name = "serverInfo_Bak";
            hG_sys_ServerListEntity1.DBpwd = "";
            hG_sys_ServerListEntity1.DBuser = "";
            hG_sys_ServerListEntity1.ID = 0;
            hG_sys_ServerListEntity1.ServerIP = "";
            hG_sys_ServerListEntity1.ServerName = "";
            this.serverInfo_Bak.Server = hG_sys_ServerListEntity1;
            this.serverInfo_Bak.ServerID = "";
            this.serverInfo_Bak.Size = new System.Drawing.Size(1121, 90);
            this.serverInfo_Bak.TabIndex = 1;
            // 
            // serverInfo_master
            // 
            this.serverInfo_master.DisplayState = "";
            this.serverInfo_master.Location = new System.Drawing.Point(15, 25);
            this.serverInfo_master.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.serverInfo_master.MinimumSize = new System.Drawing.Size(900, 90);
            this.serverInfo_master.Name = "serverInfo_master";
            hG_sys_ServerListEntity2.DBpwd = "";
            hG_sys_ServerListEntity2.DBuser = "";
            hG_sys_ServerListEntity2.ID = 0;
            hG_sys_ServerListEntity2.ServerIP = "";
            hG_sys_ServerListEntity2.ServerName = "";
            this.serverInfo_master.Server = hG_sys_ServerListEntity2;
            this.serverInfo_master.ServerID = "";
            this.serverInfo_master.Size = new System.Drawing.Size(1121, 90);
            this.serverInfo_master.TabIndex = 0;
            // 
            // ServerList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.pan_Server);
            this.Controls.Add(this.tsTop);
            this.Name = "ServerList";
            this.Size = new System.Drawing.Size(1147, 509);
            this.Load += new System.EventHandler(this.ServerList_Load);
            this.tsTop.ResumeLayout(false);
            this.tsTop.PerformLayout();
            this.pan_Server.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip tsTop;
        private System.Windows.Forms.ToolStripButton tsbtnAddServer;
        private System.Windows.Forms.ToolStripButton tsbtnRefresh;
        private System.Windows.Forms.Panel pan_Server;
        private ServerInfo serverInfo_master;
        private ServerInfo serverInfo_Bak;
    }
}
