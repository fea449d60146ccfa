/*
 * Maintains a tree of selectable name/value entries stored through HG_s_SelectCustomListLogic. On
 * load, the rows whose parent is "0" become root nodes and their children are bound. Deeper levels
 * load only when a node expands, using placeholder nodes. Selecting a node stores its ID in SCL_ID
 * and its parent in hidParSelID, fills the name and value boxes, and locks them. New and Edit
 * unlock the boxes, and Save then inserts a child or updates the selected row depending on
 * selflag. Delete checks usage counts before delselnodes removes the row and its descendants.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SQLServerDAL;
using SQLServerDAL.DiskOperation;


namespace BrameTo.Manage.CodeCustom
{
    public class AddOptionalValue : BasicForm1
    {
        /// <summary>
        /// Used only to add and remove placeholder children, so a node shows an expand marker
        /// before its real children are loaded.
        /// </summary>
        DiskDatatable disk = new DiskDatatable();
        /// <summary>
        /// Name of the last selected node, or null until a node is selected; CheckInputEmptySel and
        /// the delete handler test for null. Being static, the value is shared by every instance of
        /// this form.
        /// </summary>
        private static string SCL_ID;

        Calrivan.SQLServer.Logic.HG_s_SelectCustomListLogic selectcustom = new Calrivan.SQLServer.Logic.HG_s_SelectCustomListLogic();
        Calrivan.SQLServer.Logic.HG_s_CodeCustomListLogic codecustom = new Calrivan.SQLServer.Logic.HG_s_CodeCustomListLogic();
        /// <summary>
        /// Holds "0" when the selected node is a root, otherwise the parent node's Name; Save uses
        /// it to decide which node to rebind.
        /// </summary>
        string hidParSelID = "";
        /// <summary>
        /// 1 after New, so Save inserts a child under SCL_ID; selecting a node resets it to 0, so
        /// Save updates the selected row.
        /// </summary>
        private static int selflag;//新建标志

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel pnlForm;
        private BasicButton btnseldel;
        private BasicButton btnseladd;
        private BasicButton btnseledit;
        private BasicButton btnselsave;
        private System.Windows.Forms.Panel pnlForm_pnlvalue;
        private BasicTextBox pnlvalue_txtvalue;
        private System.Windows.Forms.Label pnlvalue_lbvalue;
        private System.Windows.Forms.Panel pnlForm_pnltxt;
        private BasicTextBox pnltxt_txtname;
        private System.Windows.Forms.Label pnltxt_lbname;
        private System.Windows.Forms.TreeView treeOptional;
        private System.Windows.Forms.ImageList imList;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;

        public AddOptionalValue()
        {
            InitializeComponent();
            // The add order fixes the indexes the binders use: 0 for roots, 1 for level-1
            // children, 2 for deeper nodes.
            imList.Images.Add(global::BrameTo.Properties.Resources.page_white_gear);
            imList.Images.Add(global::BrameTo.Properties.Resources.page_white_cdr);
            imList.Images.Add(global::BrameTo.Properties.Resources.page_white_cd);
        }

        //编码树
        private void BindtreeServer()
        {
            // Parent id "0" fetches the top-level rows.
            DataTable dt = selectcustom.SelectCustomSub("0");

            foreach (DataRow dr in dt.Rows)
            {
                TreeNode node = new TreeNode();
                node.Name = dr["SCL_ID"].ToString();
                node.Text = dr["SCL_Name"].ToString();
                node.ImageIndex = 0;
                node.SelectedImageIndex = 0;
                treeOptional.Nodes.Add(node);
                // Each root is selected in turn, leaving the last root selected after the loop.
                treeOptional.SelectedNode = node;
                BindCodeSonNode(node);
                node.Expand();
            }
        }

        //绑定子节点    
        private void BindCodeSonNode(TreeNode node)
        {
            try
            {
                // Clearing first lets save and delete rebind a node without duplicating its
                // children.
                node.Nodes.Clear();
                DataTable sonDt = selectcustom.SelectCustomSub(node.Name);
                for (int i = 0; i < sonDt.Rows.Count; i++)
                {
                    TreeNode sonNode = new TreeNode();
                    sonNode.Name = sonDt.Rows[i]["SCL_ID"].ToString();
                    sonNode.Text = sonDt.Rows[i]["SCL_Name"].ToString();
                    // An SCL_Level of "1" gets icon 1; any other level gets icon 2.
                    if (sonDt.Rows[i]["SCL_Level"].ToString() == "1")
                    {
                        sonNode.ImageIndex = 1;
                        sonNode.SelectedImageIndex = 1;
                    }
                    else
                    {
                        sonNode.ImageIndex = 2;
                        sonNode.SelectedImageIndex = 2;
                    }
                    node.Nodes.Add(sonNode);
                    // Runs one extra query per child. If the child has children of its own, a
                    // placeholder is added so the tree offers expansion without loading the
                    // grandchildren yet.
                    if (selectcustom.SelectCustomSub(sonNode.Name).Rows.Count > 0)
                    {
                        disk.AddDummyNode(sonNode);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void treeOptional_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            // Runs on every expansion, so the children are always reloaded from the database
            // rather than cached.
            disk.RemoveDummyNode(e.Node);
            BindCodeSonNode(e.Node);
        }

        private void treeOptional_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // A root's parent is recorded as "0", the same key used for the top-level query.
            if (e.Node.Parent == null)
            {
                hidParSelID = "0";
            }
            else
            {
                hidParSelID = e.Node.Parent.Name;
            }
            SCL_ID = e.Node.Name;
            Calrivan.SQLServer.Entity.HG_s_SelectCustomListEntity selCustomEntity = new Calrivan.SQLServer.Entity.HG_s_SelectCustomListEntity();
            Calrivan.SQLServer.Logic.HG_s_SelectCustomListLogic selCustomLogic = new Calrivan.SQLServer.Logic.HG_s_SelectCustomListLogic();
            selCustomLogic.SelectCommandReader(selCustomEntity, SCL_ID);
            this.pnltxt_txtname.Texts = selCustomEntity.SCL_Name;
            this.pnlvalue_txtvalue.Texts = selCustomEntity.SCL_Value;
            selflag = 0;
            // A parent id of 0 marks a root. Roots cannot be deleted here, and their value field
            // is hidden.
            if (selCustomEntity.SCL_ParentId == 0)
            {
                btnseldel.Enabled = false;
                pnlForm_pnlvalue.Visible = false;
            }
            else
            {
                btnseldel.Enabled = true;
                pnlForm_pnlvalue.Visible = true;
            }
            // Any selection returns the form to read-only view mode; only Edit or New unlocks it.
            pnltxt_txtname.Enabled = false;
            pnlvalue_txtvalue.Enabled = false;
            this.btnselsave.Enabled = false;
            this.btnseledit.Enabled = true;
        }

        private void AddOptionalValue_Load(object sender, EventArgs e)
        {
            BindtreeServer();
        }

        #region 按扭事件

        private void btnselsave_Click(object sender, EventArgs e)
        {
            if (CheckInputEmptySel())
            {
                Calrivan.SQLServer.Entity.HG_s_SelectCustomListEntity selCustomEntity = new Calrivan.SQLServer.Entity.HG_s_SelectCustomListEntity();
                Calrivan.SQLServer.Entity.HG_s_SelectCustomListEntity parCustomEntity = new Calrivan.SQLServer.Entity.HG_s_SelectCustomListEntity();
                Calrivan.SQLServer.Entity.HG_s_SelectCustomListEntity customEntity = new Calrivan.SQLServer.Entity.HG_s_SelectCustomListEntity();

                // The selected node's entity supplies its level. In insert mode a child saved
                // under a level-1 node gets level 1 + 1 = 2.
                selectcustom.SelectCommandReader(parCustomEntity, SCL_ID);

                // The save is rejected as a duplicate when the looked-up entity's SCL_Name equals
                // the typed name.
                selectcustom.SelectCommand(customEntity, pnltxt_txtname.Texts, SCL_ID);
                if (customEntity.SCL_Name != pnltxt_txtname.Texts)
                {
                    selCustomEntity.SCL_Name = pnltxt_txtname.Texts;
                    selCustomEntity.SCL_Value = pnlvalue_txtvalue.Texts;
                    if (selflag == 1)
                    {
                        // In insert mode the selected node is the parent, so its id becomes the
                        // new row's parent id.
                        selCustomEntity.SCL_ParentId = Int32.Parse(SCL_ID);
                        selCustomEntity.SCL_Level = Int32.Parse(parCustomEntity.SCL_Level.ToString()) + 1;
                        selectcustom.InsertCommand(selCustomEntity);
                        BindCodeSonNode(treeOptional.SelectedNode);
                    }
                    else
                    {
                        selCustomEntity.SCL_ID = Int32.Parse(SCL_ID);
                        selectcustom.UpdateCommand(selCustomEntity);
                        // A root has no parent node, so its own children are rebound. Otherwise
                        // the parent is rebound so the edited node's new text appears.
                        if (hidParSelID == "0")
                        {
                            BindCodeSonNode(treeOptional.SelectedNode);
                        }
                        else
                        {
                            BindCodeSonNode(treeOptional.SelectedNode.Parent);
                        }
                    }
                }
                else
                {
                    MsgBox.Show(this, "已存在同名编码");
                }
                // Runs whether the save happened or was rejected as a duplicate, returning the
                // form to view mode.
                pnltxt_txtname.Enabled = false;
                pnlvalue_txtvalue.Enabled = false;
                btnselsave.Enabled = false;
                btnseledit.Enabled = true;
            }
        }

        private void btnseledit_Click(object sender, EventArgs e)
        {
            // Edit leaves selflag unchanged, so Save updates after a selection but inserts after
            // New.
            pnltxt_txtname.Enabled = true;
            pnlvalue_txtvalue.Enabled = true;
            btnseledit.Enabled = false;
            btnselsave.Enabled = true;
        }

        private void btnseladd_Click(object sender, EventArgs e)
        {
            // New clears both boxes and shows the value panel even when a root is selected,
            // because the new row will be a child.
            pnltxt_txtname.Texts = "";
            pnlvalue_txtvalue.Texts = "";
            selflag = 1;
            pnltxt_txtname.Enabled = true;
            pnlvalue_txtvalue.Enabled = true;
            btnselsave.Enabled = true;
            btnseledit.Enabled = false;
            pnlForm_pnlvalue.Visible = true;
        }

        private void btnseldel_Click(object sender, EventArgs e)
        {
            if (MsgBox.Show(this, "提示", "是否要删除选中项", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                // Null means no node has been selected since the form opened.
                if (SCL_ID != null)
                {
                    // Deletion is refused if either count is above zero. The counts come back as
                    // strings, so a non-numeric result throws FormatException from Int32.Parse.
                    if (Int32.Parse(codecustom.CodeCustomSelCount(SCL_ID)) > 0 || Int32.Parse(codecustom.CodeCustomBindCount(SCL_ID)) > 0)
                    {
                        ShowText("在编码表中已有该可选值或有子节点未删除！");
                        return;
                    }
                    // Ends true only if every row from SelectParent has a bind count of "0"; the
                    // loop stops at the first nonzero count. With no rows it stays false, so the
                    // user is asked to confirm rather than deleted directly.
                    bool isType = false;
                    DataTable dt = selectcustom.SelectParent(SCL_ID);
                    foreach (DataRow dr in dt.Rows)
                    {
                        isType = codecustom.CodeCustomBindCount(dr["id"].ToString()) == "0" ? true : false;
                        if (!isType)
                        {
                            break;
                        }
                    }
                    if (isType)
                    {
                        delselnodes();
                        return;
                    }
                    else
                    {
                        // A second confirmation is needed before deleting when a related node is
                        // already bound.
                        if (MsgBox.Show(this, "系统提示", "该父节点已被绑定！确定删除？", MessageBoxButtons.OKCancel) == DialogResult.OK)
                        {
                            delselnodes();
                            return;
                        }
                    }
                }
                else
                {
                    ShowText("请选择要删除的节点");
                }
            }
        }

        #endregion

        //信息完整性验证
        private bool CheckInputEmptySel()
        {
            // Checks run in order: selection, then name, then value, and only the first failure is
            // reported.
            if (SCL_ID == null)
            {
                ShowText("请选择上级节点！");
                return false;
            }
            if (pnltxt_txtname.Texts == "")
            {
                ShowText("可选值名称不能为空！请重新输入！");
                return false;
            }
            if (pnlvalue_txtvalue.Texts == "")
            {
                ShowText("可选数值不能为空！请重新输入！");
                return false;
            }
            return true;
        }

        //提示信息
        private void ShowText(string strMsg)
        {
            MsgBox.Show(this, "系统提示", strMsg);
        }

        //删除选中节点操作
        public void delselnodes()
        {
            // Descendant rows are removed first when any exist, then the row itself. A return of 1
            // from DeleteCustom counts as success.
            if (Int32.Parse(selectcustom.SelectCustomCount(SCL_ID)) > 0)
            {
                selectcustom.DeleteCustomnodes(SCL_ID);
            }
            if (selectcustom.DeleteCustom(SCL_ID) == 1)
            {
                ShowText("删除成功！");
                // The delete button is disabled while a root is selected, so the selected node
                // normally has a parent to rebind here, which drops the deleted node from view.
                BindCodeSonNode(treeOptional.SelectedNode.Parent);
                return;
            }
            else
            {
                ShowText("删除失败！");
            }
        }

        /// <summary>
        /// Disposes the designer container that owns the image list, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the tree is docked left, the name and value panels are docked top,
        /// and the buttons are docked bottom. It also wires the tree and button events, and equal
        /// minimum and maximum sizes fix the window size.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlForm = new System.Windows.Forms.Panel();
            this.pnlForm_pnlvalue = new System.Windows.Forms.Panel();
            this.pnlvalue_txtvalue = new BasicTextBox();
            this.pnlvalue_lbvalue = new System.Windows.Forms.Label();
            this.pnlForm_pnltxt = new System.Windows.Forms.Panel();
            this.pnltxt_txtname = new BasicTextBox();
            this.pnltxt_lbname = new System.Windows.Forms.Label();
            this.treeOptional = new System.Windows.Forms.TreeView();
            this.imList = new System.Windows.Forms.ImageList(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnseldel = new BasicButton();
            this.btnseladd = new BasicButton();
            this.btnselsave = new BasicButton();
            this.btnseledit = new BasicButton();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonClose)).BeginInit();
            this.pnlForm.SuspendLayout();
            this.pnlForm_pnlvalue.SuspendLayout();
            this.pnlForm_pnltxt.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // ButtonClose
            // 
            this.ButtonClose.Location = new System.Drawing.Point(410, 0);
            // 
            // pnlForm
            // 
            this.pnlForm.BackColor = System.Drawing.Color.Transparent;
            this.pnlForm.Controls.Add(this.pnlForm_pnlvalue);
            this.pnlForm.Controls.Add(this.pnlForm_pnltxt);
            this.pnlForm.Controls.Add(this.treeOptional);
            this.pnlForm.Controls.Add(this.panel1);
            this.pnlForm.Controls.Add(this.panel2);
            this.pnlForm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlForm.Location = new System.Drawing.Point(0, 0);
            this.pnlForm.Name = "pnlForm";
            this.pnlForm.Size = new System.Drawing.Size(444, 307);
            this.pnlForm.TabIndex = 0;
            // 
            // pnlForm_pnlvalue
            // 
            this.pnlForm_pnlvalue.Controls.Add(this.pnlvalue_txtvalue);
            this.pnlForm_pnlvalue.Controls.Add(this.pnlvalue_lbvalue);
            this.pnlForm_pnlvalue.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlForm_pnlvalue.Location = new System.Drawing.Point(171, 46);
            this.pnlForm_pnlvalue.Name = "pnlForm_pnlvalue";
            this.pnlForm_pnlvalue.Size = new System.Drawing.Size(273, 42);
            this.pnlForm_pnlvalue.TabIndex = 2;
            // 
            // pnlvalue_txtvalue
            // 
            this.pnlvalue_txtvalue.BackColor = System.Drawing.Color.Transparent;
            this.pnlvalue_txtvalue.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pnlvalue_txtvalue.IfWordWrap = false;
            this.pnlvalue_txtvalue.IsPass = false;
            this.pnlvalue_txtvalue.Location = new System.Drawing.Point(69, 8);
            this.pnlvalue_txtvalue.Multi = false;
            this.pnlvalue_txtvalue.Name = "pnlvalue_txtvalue";
            this.pnlvalue_txtvalue.ReadOn = false;
            this.pnlvalue_txtvalue.Size = new System.Drawing.Size(141, 22);
            this.pnlvalue_txtvalue.TabIndex = 3;
            this.pnlvalue_txtvalue.Texts = "";
            // 
            // pnlvalue_lbvalue
            // 
            this.pnlvalue_lbvalue.AutoSize = true;
            this.pnlvalue_lbvalue.Location = new System.Drawing.Point(14, 12);
            this.pnlvalue_lbvalue.Name = "pnlvalue_lbvalue";
            this.pnlvalue_lbvalue.Size = new System.Drawing.Size(41, 12);
            this.pnlvalue_lbvalue.TabIndex = 2;
            this.pnlvalue_lbvalue.Text = "数值：";
            // 
            // pnlForm_pnltxt
            // 
            this.pnlForm_pnltxt.Controls.Add(this.pnltxt_txtname);
            this.pnlForm_pnltxt.Controls.Add(this.pnltxt_lbname);
            this.pnlForm_pnltxt.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlForm_pnltxt.Location = new System.Drawing.Point(171, 3);
            this.pnlForm_pnltxt.Name = "pnlForm_pnltxt";
            this.pnlForm_pnltxt.Size = new System.Drawing.Size(273, 43);
            this.pnlForm_pnltxt.TabIndex = 1;
            // 
            // pnltxt_txtname
            // 
            this.pnltxt_txtname.BackColor = System.Drawing.Color.Transparent;
            this.pnltxt_txtname.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pnltxt_txtname.IfWordWrap = false;
            this.pnltxt_txtname.IsPass = false;
            this.pnltxt_txtname.Location = new System.Drawing.Point(70, 13);
            this.pnltxt_txtname.Multi = false;
            this.pnltxt_txtname.Name = "pnltxt_txtname";
            this.pnltxt_txtname.ReadOn = false;
            this.pnltxt_txtname.Size = new System.Drawing.Size(141, 22);
            this.pnltxt_txtname.TabIndex = 1;
            this.pnltxt_txtname.Texts = "";
            // 
            // pnltxt_lbname
            // 
            this.pnltxt_lbname.AutoSize = true;
            this.pnltxt_lbname.Location = new System.Drawing.Point(15, 17);
            this.pnltxt_lbname.Name = "pnltxt_lbname";
            this.pnltxt_lbname.Size = new System.Drawing.Size(41, 12);
            this.pnltxt_lbname.TabIndex = 0;
            this.pnltxt_lbname.Text = "名称：";
            // 
            // treeOptional
            // 
            this.treeOptional.Dock = System.Windows.Forms.DockStyle.Left;
            this.treeOptional.ImageIndex = 0;
            this.treeOptional.ImageList = this.imList;
            this.treeOptional.Location = new System.Drawing.Point(0, 3);
            this.treeOptional.Name = "treeOptional";
            this.treeOptional.SelectedImageIndex = 0;
            this.treeOptional.Size = new System.Drawing.Size(171, 271);
            this.treeOptional.TabIndex = 0;
            this.treeOptional.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.treeOptional_BeforeExpand);
            this.treeOptional.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeOptional_AfterSelect);
            // 
            // imList
            // 
            this.imList.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imList.ImageSize = new System.Drawing.Size(16, 16);
            this.imList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(444, 3);
            this.panel1.TabIndex = 4;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnseldel);
            this.panel2.Controls.Add(this.btnseladd);
            this.panel2.Controls.Add(this.btnselsave);
            this.panel2.Controls.Add(this.btnseledit);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 274);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(444, 33);
            this.panel2.TabIndex = 5;
            // 
            // btnseldel
            // 
            this.btnseldel.BackColor = System.Drawing.Color.Transparent;
            this.btnseldel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnseldel.ForeColor = System.Drawing.Color.DarkBlue;
            this.btnseldel.Location = new System.Drawing.Point(362, 5);
            this.btnseldel.Name = "btnseldel";
            this.btnseldel.Size = new System.Drawing.Size(57, 23);
            this.btnseldel.TabIndex = 3;
            this.btnseldel.Texts = "删除";
            this.btnseldel.Click += new System.EventHandler(this.btnseldel_Click);
            // 
            // btnseladd
            // 
            this.btnseladd.BackColor = System.Drawing.Color.Transparent;
            this.btnseladd.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnseladd.ForeColor = System.Drawing.Color.DarkBlue;
            this.btnseladd.Location = new System.Drawing.Point(300, 5);
            this.btnseladd.Name = "btnseladd";
            this.btnseladd.Size = new System.Drawing.Size(57, 23);
            this.btnseladd.TabIndex = 3;
            this.btnseladd.Texts = "新建";
            this.btnseladd.Click += new System.EventHandler(this.btnseladd_Click);
            // 
            // btnselsave
            // 
            this.btnselsave.BackColor = System.Drawing.Color.Transparent;
            this.btnselsave.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnselsave.ForeColor = System.Drawing.Color.DarkBlue;
            this.btnselsave.Location = new System.Drawing.Point(174, 5);
            this.btnselsave.Name = "btnselsave";
            this.btnselsave.Size = new System.Drawing.Size(57, 23);
            this.btnselsave.TabIndex = 3;
            this.btnselsave.Texts = "保存";
            this.btnselsave.Click += new System.EventHandler(this.btnselsave_Click);
            // 
            // btnseledit
            // 
            this.btnseledit.BackColor = System.Drawing.Color.Transparent;
            this.btnseledit.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnseledit.ForeColor = System.Drawing.Color.DarkBlue;
            this.btnseledit.Location = new System.Drawing.Point(237, 5);
            this.btnseledit.Name = "btnseledit";
            this.btnseledit.Size = new System.Drawing.Size(57, 23);
            this.btnseledit.TabIndex = 3;
            this.btnseledit.Texts = "修改";
            this.btnseledit.Click += new System.EventHandler(this.btnseledit_Click);
            // 
            // AddOptionalValue
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(444, 307);
            this.Controls.Add(this.pnlForm);
            this.MaximumSize = new System.Drawing.Size(450, 335);
            this.MinimumSize = new System.Drawing.Size(450, 335);
            this.Name = "AddOptionalValue";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "AddOptionalValue";
            this.Load += new System.EventHandler(this.AddOptionalValue_Load);
            this.Controls.SetChildIndex(this.pnlForm, 0);
            this.Controls.SetChildIndex(this.ButtonClose, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ButtonClose)).EndInit();
            this.pnlForm.ResumeLayout(false);
            this.pnlForm_pnlvalue.ResumeLayout(false);
            this.pnlForm_pnlvalue.PerformLayout();
            this.pnlForm_pnltxt.ResumeLayout(false);
            this.pnlForm_pnltxt.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
