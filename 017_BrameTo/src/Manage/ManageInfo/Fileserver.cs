/*
 * Maintains file server and space records through a tree of root, servers and spaces, with an edit
 * box on the right for the selected item. A node's Tag ("root", "server" or "space") picks which
 * GroupBox treeServer_AfterSelect shows and fills, and its Name holds the record ID. The add
 * buttons clear a box and set serverID or spaceID to 0, so tsbSave_Click inserts rather than
 * updates. Saving and deleting both end with BindTree, which rebuilds the tree and hides both
 * boxes. Deleting lowers by one the order numbers of the items that follow the removed one.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Calrivan.SQLServer.Logic;
using Calrivan.SQLServer.Entity;

namespace BrameTo.Manage.ManageInfo
{
    /// <summary>
    /// 文件服务器（系统管理 ManIndex 的标签页面板）：文件服务器（HG_MappingInfo，文档模块按它映射盘符）
    /// 及其空间（HG_M_Folder，顶层目录，保存时由 Create 建目录并登记为文档目录）的树，右边编辑选中项
    /// </summary>
    public class Fileserver : UserControl
    {
        /// <summary>
        /// One logic object per table, shared by all handlers; FolderTypeLogic also supplies the
        /// yes/no list for two combo boxes.
        /// </summary>
        HG_MappingInfoLogic MappingLogic = new HG_MappingInfoLogic();
        HG_M_FolderLogic FolderLogic = new HG_M_FolderLogic();
        HG_M_FolderTypeLogic FolderTypeLogic = new HG_M_FolderTypeLogic();

        private TreeView treeServer;
        private ToolStrip tsTop;
        private GroupBox gbServer;
        private GroupBox gbSpace;
        private TextBox txtTreeName, txtIP, txtPath, txtName, txtMark, txtHostName, txtUserName, txtPassword;
        private CheckBox chkIfMain;
        private TextBox txtFolderName;
        private ComboBox cbbFolderType, cbbFolderEnable, cbbPEnable;

        /// <summary>
        /// 编辑中的服务器、空间ID；0 为新增
        /// </summary>
        private int serverID;
        private int spaceID;

        public Fileserver()
        {
            // InitializeComponent has to run first because it creates the combo boxes bound below
            // and the treeServer that BindTree fills.
            InitializeComponent();
            cbbFolderType.DataSource = FolderTypeLogic.selalltype();
            cbbFolderType.DisplayMember = "FolderTypeName";
            cbbFolderType.ValueMember = "FolderTypeID";
            cbbFolderEnable.DataSource = FolderTypeLogic.cbbtruefalse();
            cbbFolderEnable.DisplayMember = "cbbname";
            cbbFolderEnable.ValueMember = "cbbvalue";
            cbbPEnable.DataSource = FolderTypeLogic.cbbtruefalse();
            cbbPEnable.DisplayMember = "cbbname";
            cbbPEnable.ValueMember = "cbbvalue";
            BindTree();
        }

        /// <summary>
        /// 根“文件服务器”下列出服务器（按 HG_M_Num），其下是空间（按 Space_Num）
        /// </summary>
        public void BindTree()
        {
            // The tree is rebuilt from scratch. Root has Name "0", which is also the parent ID
            // passed to SelectFileServer to list the top-level servers.
            treeServer.Nodes.Clear();
            TreeNode root = new TreeNode("文件服务器");
            root.Name = "0";
            root.Tag = "root";
            treeServer.Nodes.Add(root);
            foreach (DataRow dr in MappingLogic.SelectFileServer("0").Rows)
            {
                TreeNode server = new TreeNode(dr["mname"].ToString());
                server.Name = dr["mid"].ToString();
                server.Tag = "server";
                root.Nodes.Add(server);
                // One query per server for its spaces; both queries return the name and ID as
                // mname and mid.
                foreach (DataRow sp in MappingLogic.SelectFileServer(server.Name).Rows)
                {
                    TreeNode space = new TreeNode(sp["mname"].ToString());
                    space.Name = sp["mid"].ToString();
                    space.Tag = "space";
                    server.Nodes.Add(space);
                }
            }
            root.ExpandAll();
            // Both boxes are hidden after every rebuild, so a node must be selected again before
            // editing.
            gbServer.Visible = gbSpace.Visible = false;
        }

        private void treeServer_AfterSelect(object sender, TreeViewEventArgs e)
        {
            gbServer.Visible = e.Node.Tag.ToString() == "server";
            gbSpace.Visible = e.Node.Tag.ToString() == "space";
            if (gbServer.Visible)
            {
                HG_MappingInfoEntity entity = new HG_MappingInfoEntity();
                // serverID is taken from the loaded entity, so a later save updates this record.
                MappingLogic.SelectCommandReader(entity, e.Node.Name);
                serverID = entity.HG_M_ID;
                txtTreeName.Text = entity.HG_M_TreeName;
                txtIP.Text = entity.HG_M_IP;
                txtPath.Text = entity.HG_M_Path;
                txtName.Text = entity.HG_M_Name;
                txtMark.Text = entity.HG_M_Mark;
                txtHostName.Text = entity.HG_M_HostName;
                txtUserName.Text = entity.HG_M_UserName;
                txtPassword.Text = entity.HG_M_Password;
                chkIfMain.Checked = entity.HG_M_IfMain == 1;
            }
            else if (gbSpace.Visible)
            {
                // The space's row is found by FolderID among its parent server's spaces; the node
                // must still match a row there for dr[0] to exist.
                DataRow[] dr = FolderLogic.getPartab(e.Node.Parent.Name).Select("FolderID=" + int.Parse(e.Node.Name));
                spaceID = int.Parse(e.Node.Name);
                txtFolderName.Text = dr[0]["FolderName"].ToString();
                // An existing space's name is read-only, and the update branch of tsbSave_Click
                // sends no FolderName.
                txtFolderName.ReadOnly = true;
                cbbFolderType.SelectedValue = dr[0]["FolderTypeID"];
                cbbFolderEnable.SelectedValue = dr[0]["FolderEnable"].ToString();
                cbbPEnable.SelectedValue = dr[0]["P_Enable"].ToString();
            }
        }

        private void tsbAddServer_Click(object sender, EventArgs e)
        {
            // Selecting the root fires AfterSelect, which hides both boxes. The fields are cleared
            // and gbServer is shown only after that, so the event does not hide it again.
            treeServer.SelectedNode = treeServer.Nodes[0];
            serverID = 0;
            // Clears every TextBox in gbServer, password included; the check box is reset
            // separately.
            foreach (Control c in gbServer.Controls)
                if (c is TextBox) c.Text = "";
            chkIfMain.Checked = false;
            gbSpace.Visible = false;
            gbServer.Visible = true;
        }

        private void tsbAddSpace_Click(object sender, EventArgs e)
        {
            TreeNode node = treeServer.SelectedNode;
            if (node == null || node.Tag.ToString() != "server")
            {
                MsgBox.Show(this, "提示", "请选择服务器");
                return;
            }
            // The selected server's ID becomes the parent of the new space, and spaceID 0 marks it
            // as an insert.
            serverID = int.Parse(node.Name);
            spaceID = 0;
            txtFolderName.Text = "";
            txtFolderName.ReadOnly = false;
            gbServer.Visible = false;
            gbSpace.Visible = true;
        }

        /// <summary>
        /// 保存服务器：新增的排在最后（HG_M_Num）；保存空间：目录为服务器路径下的空间名，新增时建目录并登记
        /// </summary>
        private void tsbSave_Click(object sender, EventArgs e)
        {
            if (gbServer.Visible)
            {
                // Only display name, server path and drive letter are required; the other fields
                // may stay empty.
                if (txtTreeName.Text == "" || txtIP.Text == "" || txtName.Text == "")
                {
                    MsgBox.Show(this, "提示", "有必填项未填");
                    return;
                }
                HG_MappingInfoEntity entity = new HG_MappingInfoEntity();
                entity.HG_M_TreeName = txtTreeName.Text;
                entity.HG_M_IP = txtIP.Text;
                entity.HG_M_Path = txtPath.Text;
                entity.HG_M_Name = txtName.Text;
                entity.HG_M_Mark = txtMark.Text;
                entity.HG_M_HostName = txtHostName.Text;
                entity.HG_M_UserName = txtUserName.Text;
                entity.HG_M_Password = txtPassword.Text;
                entity.HG_M_IfMain = chkIfMain.Checked ? 1 : 0;
                if (serverID == 0)
                {
                    // The new server's order number is one more than the largest HG_M_Num, with
                    // blank values skipped. For example, 1, 3 and a blank give 4, and an empty
                    // table gives 1.
                    DataTable dt = MappingLogic.HG_DriveReturn();
                    int num = 0;
                    foreach (DataRow dr in dt.Rows)
                        if (dr["HG_M_Num"].ToString() != "")
                            num = Math.Max(num, int.Parse(dr["HG_M_Num"].ToString()));
                    entity.HG_M_Num = num + 1;
                    MappingLogic.InsertCommand(entity);
                }
                else
                {
                    entity.HG_M_ID = serverID;
                    MappingLogic.UpdateCommand(entity);
                }
            }
            else if (gbSpace.Visible)
            {
                if (txtFolderName.Text == "" || cbbFolderType.SelectedValue == null)
                {
                    MsgBox.Show(this, "提示", "有必填项未填");
                    return;
                }
                HG_M_FolderEntity entity = new HG_M_FolderEntity();
                entity.FolderTypeID = int.Parse(cbbFolderType.SelectedValue.ToString());
                entity.FolderEnable = int.Parse(cbbFolderEnable.SelectedValue.ToString());
                entity.P_Enable = int.Parse(cbbPEnable.SelectedValue.ToString());
                if (spaceID == 0)
                {
                    HG_MappingInfoEntity server = new HG_MappingInfoEntity();
                    MappingLogic.SelectCommandReader(server, serverID.ToString());
                    DataTable dt = FolderLogic.getPartab(serverID.ToString());
                    entity.HG_M_ID = serverID;
                    entity.FolderName = txtFolderName.Text;
                    // The space directory sits under the server path: a server path \\files\docs
                    // and the name Design give \\files\docs\Design.
                    entity.SpacePath = System.IO.Path.Combine(server.HG_M_IP, txtFolderName.Text);
                    // One more than the Space_Num of the last row getPartab returns, or 1 when the
                    // server has no spaces. This is one more than the largest only if the rows
                    // come back ordered by Space_Num.
                    entity.Space_Num = dt.Rows.Count == 0 ? 1 : int.Parse(dt.Rows[dt.Rows.Count - 1]["Space_Num"].ToString()) + 1;
                    FolderLogic.InsertCommand(entity);
                    // The record is inserted before Create().createpes is called with the same
                    // SpacePath.
                    new Create().createpes(entity.SpacePath);
                }
                else
                {
                    entity.FolderID = spaceID;
                    FolderLogic.UpdateCommand(entity);
                }
            }
            else
            {
                // With neither box visible there is nothing to save, so no message is shown and
                // the tree is not rebuilt.
                return;
            }
            MsgBox.Show(this, "提示", "保存成功");
            BindTree();
        }

        /// <summary>
        /// 删除：有空间的服务器不能删除；删掉后其后的服务器、空间序号前移
        /// </summary>
        private void tsbDelete_Click(object sender, EventArgs e)
        {
            TreeNode node = treeServer.SelectedNode;
            if (node == null || node.Tag.ToString() == "root")
            {
                MsgBox.Show(this, "提示", "请选择服务器或空间");
                return;
            }
            // A server that still has spaces is refused before the confirmation prompt.
            if (node.Tag.ToString() == "server" && FolderLogic.getPartab(node.Name).Rows.Count > 0)
            {
                MsgBox.Show(this, "提示", "服务器下有空间，不能删除");
                return;
            }
            if (MsgBox.Show(this, "提示", "确定要删除吗？", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            if (node.Tag.ToString() == "server")
            {
                HG_MappingInfoEntity server = new HG_MappingInfoEntity();
                MappingLogic.SelectCommandReader(server, node.Name);
                // A main server (HG_M_IfMain 1) is removed with HG_SerDelete and any other with
                // HG_DriveDelete.
                if (server.HG_M_IfMain == 1)
                    MappingLogic.HG_SerDelete(server.HG_M_ID);
                else
                    MappingLogic.HG_DriveDelete(server.HG_M_ID);
                // Each row getdisktb returns for the deleted HG_M_Num has its number lowered by
                // one, with an entity carrying only ID and number. If those are the later servers,
                // deleting number 2 of 1 to 4 turns 3 and 4 into 2 and 3.
                foreach (DataRow dr in MappingLogic.getdisktb(server.HG_M_Num.ToString()).Rows)
                {
                    HG_MappingInfoEntity next = new HG_MappingInfoEntity();
                    next.HG_M_ID = int.Parse(dr["HG_M_ID"].ToString());
                    next.HG_M_Num = int.Parse(dr["HG_M_Num"].ToString()) - 1;
                    MappingLogic.UpdateCommand(next);
                }
            }
            else
            {
                // The row is read before HG_SpaceDelete so that its Space_Num is still available
                // for renumbering the parent server's following spaces.
                DataRow[] dr = FolderLogic.getPartab(node.Parent.Name).Select("FolderID=" + int.Parse(node.Name));
                FolderLogic.HG_SpaceDelete(int.Parse(node.Name));
                foreach (DataRow sp in FolderLogic.getSpacetb(dr[0]["Space_Num"].ToString(), node.Parent.Name).Rows)
                {
                    HG_M_FolderEntity next = new HG_M_FolderEntity();
                    next.FolderID = int.Parse(sp["FolderID"].ToString());
                    next.Space_Num = int.Parse(sp["Space_Num"].ToString()) - 1;
                    FolderLogic.UpdateCommand(next);
                }
            }
            BindTree();
        }

        private void tsbRefresh_Click(object sender, EventArgs e)
        {
            BindTree();
        }

        /// <summary>
        /// Adds a label and a text box at the current row and moves y down 30 through ref, so
        /// successive calls stack: starting at 24, rows land at 24, 54, 84 and so on.
        /// </summary>
        private TextBox Field(GroupBox box, string label, ref int y)
        {
            Label lbl = new Label();
            lbl.Text = label;
            lbl.AutoSize = true;
            lbl.Location = new Point(16, y + 3);
            TextBox txt = new TextBox();
            txt.Location = new Point(110, y);
            txt.Size = new Size(260, 21);
            box.Controls.Add(lbl);
            box.Controls.Add(txt);
            y += 30;
            return txt;
        }

        /// <summary>
        /// Same layout as Field, but with a DropDownList combo, so only values from the bound list
        /// can be chosen.
        /// </summary>
        private ComboBox Combo(GroupBox box, string label, ref int y)
        {
            Label lbl = new Label();
            lbl.Text = label;
            lbl.AutoSize = true;
            lbl.Location = new Point(16, y + 3);
            ComboBox cbb = new ComboBox();
            cbb.DropDownStyle = ComboBoxStyle.DropDownList;
            cbb.Location = new Point(110, y);
            cbb.Size = new Size(260, 20);
            box.Controls.Add(lbl);
            box.Controls.Add(cbb);
            y += 30;
            return cbb;
        }

        /// <summary>
        /// Builds the panel in code. gbServer's eight fields leave y at 264, where the check box
        /// goes, and give it a height of 304. gbSpace's four rows leave y at 144 for a height of
        /// 154. Both boxes share one location, and only one of them is shown at a time. Docking is
        /// laid out starting from the last added control, so tsTop, added last, takes the full top
        /// edge before the tree and splitter fill the left.
        /// </summary>
        private void InitializeComponent()
        {
            this.treeServer = new TreeView();
            this.tsTop = new ToolStrip();
            this.gbServer = new GroupBox();
            this.gbSpace = new GroupBox();
            this.chkIfMain = new CheckBox();
            Splitter splitter = new Splitter();
            this.SuspendLayout();
            this.tsTop.GripStyle = ToolStripGripStyle.Hidden;
            this.tsTop.BackColor = Color.Transparent;
            this.tsTop.Items.Add(new ToolStripButton("添加服务器", BrameTo.Properties.Resources.add, tsbAddServer_Click));
            this.tsTop.Items.Add(new ToolStripButton("添加空间", BrameTo.Properties.Resources.folder_add, tsbAddSpace_Click));
            this.tsTop.Items.Add(new ToolStripButton("保存", BrameTo.Properties.Resources.disk, tsbSave_Click));
            this.tsTop.Items.Add(new ToolStripButton("删除", BrameTo.Properties.Resources.delete, tsbDelete_Click));
            this.tsTop.Items.Add(new ToolStripButton("刷新", BrameTo.Properties.Resources.arrow_refresh, tsbRefresh_Click));
            this.treeServer.Dock = DockStyle.Left;
            this.treeServer.Width = 240;
            this.treeServer.HideSelection = false;
            this.treeServer.AfterSelect += new TreeViewEventHandler(this.treeServer_AfterSelect);
            splitter.Dock = DockStyle.Left;
            int y = 24;
            this.gbServer.Text = "服务器";
            this.txtTreeName = Field(gbServer, "显示名称：", ref y);
            this.txtIP = Field(gbServer, "服务器路径：", ref y);
            this.txtPath = Field(gbServer, "映射路径：", ref y);
            this.txtName = Field(gbServer, "盘符：", ref y);
            this.txtMark = Field(gbServer, "服务端路径：", ref y);
            this.txtHostName = Field(gbServer, "主机名：", ref y);
            this.txtUserName = Field(gbServer, "账号：", ref y);
            this.txtPassword = Field(gbServer, "密码：", ref y);
            this.txtPassword.PasswordChar = '*';
            this.chkIfMain.Text = "主服务器";
            this.chkIfMain.Location = new Point(110, y);
            this.gbServer.Controls.Add(this.chkIfMain);
            this.gbServer.Location = new Point(260, 35);
            this.gbServer.Size = new Size(400, y + 40);
            this.gbServer.Visible = false;
            y = 24;
            this.gbSpace.Text = "空间";
            this.txtFolderName = Field(gbSpace, "空间名称：", ref y);
            this.cbbFolderType = Combo(gbSpace, "空间类型：", ref y);
            this.cbbFolderEnable = Combo(gbSpace, "是否显示：", ref y);
            this.cbbPEnable = Combo(gbSpace, "权限控制：", ref y);
            this.gbSpace.Location = new Point(260, 35);
            this.gbSpace.Size = new Size(400, y + 10);
            this.gbSpace.Visible = false;
            this.Controls.Add(this.gbServer);
            this.Controls.Add(this.gbSpace);
            this.Controls.Add(splitter);
            this.Controls.Add(this.treeServer);
            this.Controls.Add(this.tsTop);
            this.Name = "Fileserver";
            this.Size = new Size(900, 600);
            this.ResumeLayout(false);
        }
    }
}
