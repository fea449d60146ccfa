/*
 * Keeps the process-control table as a two-level tree of categories and their processes, and keeps
 * the open-path list for one chosen user. BindTree rebuilds the tree and hides the editor.
 * Selecting a level-2 node loads that row into the editor and sets pcID and parentID. The
 * add-process button instead takes parentID from the selected category and sets pcID to 0. Save
 * reads these two fields to choose between insert and update, then rebuilds the tree. The user
 * combo drives BindLocal, and LocaldiskSet is opened with type 1 to add a path or type 2 to edit
 * one.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Security.Cryptography;
using System.Windows.Forms;
using Calrivan.SQLServer.Logic;
using Calrivan.SQLServer.Entity;

namespace BrameTo.Manage.Bottom
{
    /// <summary>
    /// 进程定义（系统管理 ManIndex 的标签页面板）：进程控制表 HG_bt_ProcessControl 的类别（pc_ParentId 0，
    /// 后缀名“类别”）与其下的进程，右边编辑选中的进程；下边是所选用户的开放路径（HG_dms_localdisk，LocaldiskSet 增改）
    /// </summary>
    public class AddProcess : UserControl
    {
        HG_bt_ProcessControlLogic ProcessLogic = new HG_bt_ProcessControlLogic();
        HG_dms_localdiskLogic LocalLogic = new HG_dms_localdiskLogic();
        HG_oc_userLogic userLogic = new HG_oc_userLogic();

        private TreeView treeProcess;
        private ToolStrip tsTop;
        private ToolStrip tsLocal;
        private ToolStripTextBox txtKind;
        private GroupBox gbProcess;
        private TextBox txtName, txtPName, txtSuffixName, txtFilename, txtCompanyName, txtProductName, txtSignatureCName, txtGuid, txtTemporarySuffix, txtTemporaryPath;
        private ComboBox cbbUser;
        private DataGridView grdLocal;

        /// <summary>
        /// 编辑中的进程ID（0 为新增）与其类别ID
        /// </summary>
        private int pcID;
        private int parentID;

        public AddProcess()
        {
            InitializeComponent();
            // DataSource is set before SelectedIndexChanged is hooked, so binding the list does
            // not trigger BindLocal. The explicit BindLocal call below does the first load.
            // ValueMember user_id is what BindLocal parses as an int.
            cbbUser.DataSource = userLogic.SelectAllUser();
            cbbUser.DisplayMember = "user_realName";
            cbbUser.ValueMember = "user_id";
            cbbUser.SelectedIndexChanged += new EventHandler(cbbUser_SelectedIndexChanged);
            BindTree();
            BindLocal();
        }

        #region 进程
        public void BindTree()
        {
            treeProcess.Nodes.Clear();
            TreeNode root = new TreeNode("进程定义");
            // The root's Name "0" matches the parent id that category rows carry. Node Name always
            // holds pc_ID, so node level tells the kinds apart: 1 is a category, 2 is a process.
            root.Name = "0";
            treeProcess.Nodes.Add(root);
            foreach (DataRow dr in ProcessLogic.SelectCommandProcess("0").Rows)
            {
                TreeNode kind = new TreeNode(dr["pc_Name"].ToString());
                kind.Name = dr["pc_ID"].ToString();
                root.Nodes.Add(kind);
                foreach (DataRow pr in ProcessLogic.SelectCommandProcess(kind.Name).Rows)
                {
                    TreeNode process = new TreeNode(pr["pc_Name"].ToString());
                    process.Name = pr["pc_ID"].ToString();
                    kind.Nodes.Add(process);
                }
            }
            root.ExpandAll();
            // Hiding the editor after each rebuild makes the user reselect a node before Save will
            // act again.
            gbProcess.Visible = false;
        }

        private void treeProcess_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Only process nodes open the editor. Root and category nodes hide it and leave pcID
            // and parentID unchanged.
            gbProcess.Visible = e.Node.Level == 2;
            if (e.Node.Level != 2)
                return;
            HG_bt_ProcessControlEntity entity = new HG_bt_ProcessControlEntity();
            ProcessLogic.SelectCommandReader(entity, int.Parse(e.Node.Name));
            pcID = entity.pc_ID;
            parentID = entity.pc_ParentId;
            txtName.Text = entity.pc_Name;
            txtPName.Text = entity.pc_PName;
            txtSuffixName.Text = entity.pc_SuffixName;
            txtFilename.Text = entity.pc_Filename;
            txtCompanyName.Text = entity.pc_CompanyName;
            txtProductName.Text = entity.pc_ProductName;
            txtSignatureCName.Text = entity.pc_SignatureCName;
            txtGuid.Text = entity.pc_Guid;
            txtTemporarySuffix.Text = entity.pc_TemporarySuffix;
            txtTemporaryPath.Text = entity.pc_TemporaryPath;
        }

        /// <summary>
        /// 新增类别，名称取自工具栏的类别名称框
        /// </summary>
        private void tsbAddKind_Click(object sender, EventArgs e)
        {
            string name = txtKind.Text;
            if (name.Trim() == "")
            {
                MsgBox.Show(this, "提示", "请填写类别名称");
                return;
            }
            HG_bt_ProcessControlEntity entity = new HG_bt_ProcessControlEntity();
            // A category is a row with parent 0 and level 1, marked by the suffix name "类别". This
            // is also why category rows come back from SelectCommandProcess("0").
            entity.pc_ParentId = 0;
            entity.pc_Level = 1;
            entity.pc_Name = name.Trim();
            entity.pc_PName = name.Trim();
            entity.pc_SuffixName = "类别";
            ProcessLogic.InsertCommand(entity);
            txtKind.Text = "";
            BindTree();
        }

        private void tsbAddProcess_Click(object sender, EventArgs e)
        {
            TreeNode node = treeProcess.SelectedNode;
            if (node == null || node.Level == 0)
            {
                MsgBox.Show(this, "提示", "请选择类别");
                return;
            }
            // Works with either a category or one of its processes selected. For a process node,
            // its parent category id is used.
            parentID = int.Parse(node.Level == 1 ? node.Name : node.Parent.Name);
            pcID = 0;
            // Clears every editor text box. The labels and the browse button are not TextBoxes, so
            // they keep their text.
            foreach (Control c in gbProcess.Controls)
                if (c is TextBox) c.Text = "";
            gbProcess.Visible = true;
        }

        /// <summary>
        /// 选择程序：原始文件名、公司名称、产品名称取自程序的版本信息，MD5指纹为程序文件的 MD5
        /// </summary>
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "程序(*.exe)|*.exe";
            if (dialog.ShowDialog() != DialogResult.OK)
                return;
            FileVersionInfo info = FileVersionInfo.GetVersionInfo(dialog.FileName);
            txtFilename.Text = Path.GetFileName(dialog.FileName);
            // Falls back to the file name when the executable carries no original file name in its
            // version info.
            txtPName.Text = String.IsNullOrEmpty(info.OriginalFilename) ? txtFilename.Text : info.OriginalFilename;
            txtCompanyName.Text = info.CompanyName;
            txtProductName.Text = info.ProductName;
            if (txtName.Text == "")
                txtName.Text = Path.GetFileNameWithoutExtension(dialog.FileName);
            using (FileStream fs = File.OpenRead(dialog.FileName))
                txtGuid.Text = BitConverter.ToString(MD5.Create().ComputeHash(fs)).Replace("-", "");
        }

        private void tsbSave_Click(object sender, EventArgs e)
        {
            // The editor is visible only after a process was selected or "add process" was
            // pressed, which are the two places that set pcID and parentID.
            if (!gbProcess.Visible)
                return;
            if (txtName.Text == "" || txtPName.Text == "" || txtSuffixName.Text == "")
            {
                MsgBox.Show(this, "提示", "有必填项未填");
                return;
            }
            HG_bt_ProcessControlEntity entity = new HG_bt_ProcessControlEntity();
            entity.pc_ParentId = parentID;
            entity.pc_Level = 2;
            entity.pc_Name = txtName.Text;
            entity.pc_PName = txtPName.Text;
            entity.pc_SuffixName = txtSuffixName.Text;
            entity.pc_Filename = txtFilename.Text;
            entity.pc_CompanyName = txtCompanyName.Text;
            entity.pc_ProductName = txtProductName.Text;
            entity.pc_SignatureCName = txtSignatureCName.Text;
            entity.pc_Guid = txtGuid.Text;
            entity.pc_TemporarySuffix = txtTemporarySuffix.Text;
            entity.pc_TemporaryPath = txtTemporaryPath.Text;
            if (pcID == 0)
            {
                // 同一类别下原始文件名不重复
                if (ProcessLogic.SelectCommandProcess(parentID.ToString(), txtPName.Text).Rows.Count > 0)
                {
                    MsgBox.Show(this, "提示", "该类别下已有此进程");
                    return;
                }
                ProcessLogic.InsertCommand(entity);
            }
            else
            {
                entity.pc_ID = pcID;
                ProcessLogic.UpdateCommand(entity);
            }
            MsgBox.Show(this, "提示", "保存成功");
            // The rebuild hides the editor, so the saved process has to be selected again before
            // it can be edited further.
            BindTree();
        }

        /// <summary>
        /// 删除进程（连同给用户、部门的授权）；有进程的类别不能删除
        /// </summary>
        private void tsbDelete_Click(object sender, EventArgs e)
        {
            TreeNode node = treeProcess.SelectedNode;
            if (node == null || node.Level == 0)
                return;
            // Process nodes have no children, so only a category that still holds processes is
            // stopped here. Empty categories are also deleted through DeleteByProcessId.
            if (node.Nodes.Count > 0)
            {
                MsgBox.Show(this, "提示", "类别下有进程，不能删除");
                return;
            }
            if (MsgBox.Show(this, "提示", "确定要删除吗？", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            // A return value of 0 is treated as failure. The tree is rebuilt either way.
            if (ProcessLogic.DeleteByProcessId(int.Parse(node.Name)) == 0)
                MsgBox.Show(this, "提示", "删除失败");
            BindTree();
        }
        #endregion

        #region 开放路径
        private void cbbUser_SelectedIndexChanged(object sender, EventArgs e)
        {
            BindLocal();
        }

        private void BindLocal()
        {
            if (cbbUser.SelectedValue == null)
                return;
            // user_id comes from the ValueMember set in the constructor, so the value parses as an
            // int.
            grdLocal.DataSource = LocalLogic.SelectLocaldisk(int.Parse(cbbUser.SelectedValue.ToString()));
        }

        private void tsbLocalAdd_Click(object sender, EventArgs e)
        {
            if (cbbUser.SelectedValue == null)
                return;
            LocaldiskSet set = new LocaldiskSet();
            // Type 1 opens the dialog for adding a path for this user; type 2 below is for
            // editing, and also passes the row's id and path.
            set.type = 1;
            set.user_id = cbbUser.SelectedValue.ToString();
            set.ShowDialog();
            BindLocal();
        }

        private void tsbLocalEdit_Click(object sender, EventArgs e)
        {
            if (grdLocal.CurrentRow == null)
                return;
            LocaldiskSet set = new LocaldiskSet();
            set.type = 2;
            set.user_id = cbbUser.SelectedValue.ToString();
            set.L_id = int.Parse(grdLocal.CurrentRow.Cells["local_id"].Value.ToString());
            set.path = grdLocal.CurrentRow.Cells["local_path"].Value.ToString();
            set.ShowDialog();
            BindLocal();
        }

        private void tsbLocalDel_Click(object sender, EventArgs e)
        {
            if (grdLocal.CurrentRow == null)
                return;
            if (MsgBox.Show(this, "提示", "确定要删除吗？", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            LocalLogic.DeleteCommand(grdLocal.CurrentRow.Cells["local_id"].Value.ToString());
            BindLocal();
        }
        #endregion

        /// <summary>
        /// Adds a label and a text box to the editor at the current y, then moves y down by 28.
        /// With y starting at 24, ten fields end at y = 304. The browse button sits there, and the
        /// group height becomes 338.
        /// </summary>
        private TextBox Field(string label, ref int y)
        {
            Label lbl = new Label();
            lbl.Text = label;
            lbl.AutoSize = true;
            lbl.Location = new Point(16, y + 3);
            TextBox txt = new TextBox();
            txt.Location = new Point(120, y);
            txt.Size = new Size(260, 21);
            gbProcess.Controls.Add(lbl);
            gbProcess.Controls.Add(txt);
            y += 28;
            return txt;
        }

        /// <summary>
        /// Docked controls are laid out in reverse order of adding, so tsTop, added last, takes the
        /// full top strip first. Then come the bottom panel, the tree and the splitter. gbProcess
        /// is placed by Location and is not docked.
        /// </summary>
        private void InitializeComponent()
        {
            this.treeProcess = new TreeView();
            this.tsTop = new ToolStrip();
            this.tsLocal = new ToolStrip();
            this.gbProcess = new GroupBox();
            this.cbbUser = new ComboBox();
            this.grdLocal = new DataGridView();
            Panel bottom = new Panel();
            Button btnBrowse = new Button();
            Splitter splitter = new Splitter();
            ((System.ComponentModel.ISupportInitialize)(this.grdLocal)).BeginInit();
            this.SuspendLayout();
            this.tsTop.GripStyle = ToolStripGripStyle.Hidden;
            this.tsTop.BackColor = Color.Transparent;
            this.txtKind = new ToolStripTextBox();
            this.tsTop.Items.Add(new ToolStripLabel("类别名称："));
            this.tsTop.Items.Add(this.txtKind);
            this.tsTop.Items.Add(new ToolStripButton("添加类别", BrameTo.Properties.Resources.folder_add, tsbAddKind_Click));
            this.tsTop.Items.Add(new ToolStripButton("添加进程", BrameTo.Properties.Resources.application_add, tsbAddProcess_Click));
            this.tsTop.Items.Add(new ToolStripButton("保存", BrameTo.Properties.Resources.disk, tsbSave_Click));
            this.tsTop.Items.Add(new ToolStripButton("删除", BrameTo.Properties.Resources.delete, tsbDelete_Click));
            this.treeProcess.Dock = DockStyle.Left;
            this.treeProcess.Width = 240;
            this.treeProcess.HideSelection = false;
            this.treeProcess.AfterSelect += new TreeViewEventHandler(this.treeProcess_AfterSelect);
            splitter.Dock = DockStyle.Left;
            int y = 24;
            this.gbProcess.Text = "进程";
            this.txtName = Field("注册名：", ref y);
            this.txtPName = Field("原始文件名：", ref y);
            this.txtSuffixName = Field("后缀名：", ref y);
            this.txtFilename = Field("文件名：", ref y);
            this.txtCompanyName = Field("公司名称：", ref y);
            this.txtProductName = Field("产品名称：", ref y);
            this.txtSignatureCName = Field("数字签名名称：", ref y);
            this.txtGuid = Field("MD5指纹：", ref y);
            this.txtTemporarySuffix = Field("临时文件后缀名：", ref y);
            this.txtTemporaryPath = Field("临时文件路径：", ref y);
            btnBrowse.Text = "选择程序";
            btnBrowse.Location = new Point(120, y);
            btnBrowse.Size = new Size(90, 23);
            btnBrowse.Click += new EventHandler(this.btnBrowse_Click);
            this.gbProcess.Controls.Add(btnBrowse);
            this.gbProcess.Location = new Point(260, 30);
            this.gbProcess.Size = new Size(400, y + 34);
            this.gbProcess.Visible = false;
            this.tsLocal.GripStyle = ToolStripGripStyle.Hidden;
            this.tsLocal.BackColor = Color.Transparent;
            this.tsLocal.Items.Add(new ToolStripLabel("开放路径  用户："));
            this.tsLocal.Items.Add(new ToolStripControlHost(this.cbbUser));
            this.tsLocal.Items.Add(new ToolStripButton("添加路径", BrameTo.Properties.Resources.add, tsbLocalAdd_Click));
            this.tsLocal.Items.Add(new ToolStripButton("修改路径", BrameTo.Properties.Resources.pencil, tsbLocalEdit_Click));
            this.tsLocal.Items.Add(new ToolStripButton("删除路径", BrameTo.Properties.Resources.delete, tsbLocalDel_Click));
            this.cbbUser.DropDownStyle = ComboBoxStyle.DropDownList;
            this.grdLocal.Dock = DockStyle.Fill;
            this.grdLocal.ReadOnly = true;
            this.grdLocal.AllowUserToAddRows = false;
            this.grdLocal.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            bottom.Dock = DockStyle.Bottom;
            bottom.Height = 180;
            bottom.Controls.Add(this.grdLocal);
            bottom.Controls.Add(this.tsLocal);
            this.Controls.Add(this.gbProcess);
            this.Controls.Add(splitter);
            this.Controls.Add(this.treeProcess);
            this.Controls.Add(bottom);
            this.Controls.Add(this.tsTop);
            this.Name = "AddProcess";
            this.Size = new Size(900, 600);
            ((System.ComponentModel.ISupportInitialize)(this.grdLocal)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
