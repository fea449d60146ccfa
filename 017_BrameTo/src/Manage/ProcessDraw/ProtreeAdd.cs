/*
 * Adds a flow or category record, or edits an existing one, and picks its parent from a category
 * tree that loads its children lazily. To edit, the caller sets ifupdate and updateplateid; to
 * preselect a parent when adding, it sets parentplateid. Load reads these after binding the
 * dropdowns. While editing, list collects the edited record and each category loaded beneath it in
 * the tree, and BtnOK_Click refuses any of those as the new parent. Saving calls UpdateCommand or
 * InsertCommand and closes the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using BrameTo.Manage.ProcessDraw;
using Calrivan.SQLServer.Logic;
using Calrivan.SQLServer.Entity;
using SQLServerDAL.DiskOperation;


namespace BrameTo.Manage.ProcessDraw
{
    public class ProtreeAdd : BasicForm1
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cbtype;
        private BasicTextBox ProName;
        private ComboBoxTreeView cbPatentId;
        private BasicButton BtnOK;
        private BasicButton BtnCancel;
        private System.Windows.Forms.ImageList imList;

        HG_PR_PlateLogic plateLogic = new HG_PR_PlateLogic();
        DiskDatatable disk = new DiskDatatable();
        /// <summary>
        /// Edit mode needs both ifupdate true and a non-empty updateplateid; if either is missing,
        /// the form adds a new record.
        /// </summary>
        public string updateplateid = "";
        /// <summary>
        /// Parent preselected when adding; it is ignored in edit mode.
        /// </summary>
        public string parentplateid = "";
        public bool ifupdate = false;
        /// <summary>
        /// Ids that are not allowed as the new parent: the edited record plus the descendants seen
        /// so far. It stays empty when adding.
        /// </summary>
        List<string> list = new List<string>();
        public ProtreeAdd()
        {
            InitializeComponent();

            // Order matters because the tree code picks icons by index: house is 0 and folder is
            // 4.
            imList.Images.Add(BrameTo.Properties.Resources.house);
            imList.Images.Add(BrameTo.Properties.Resources.bullet_edit);
            imList.Images.Add(BrameTo.Properties.Resources.accept);
            imList.Images.Add(BrameTo.Properties.Resources.delete);
            imList.Images.Add(BrameTo.Properties.Resources.folder);
        }

        /// <summary>
        /// Edit mode fills the fields from the stored record and seeds list with the record's own
        /// id. The type selector is hidden, but the stored Plate_type stays selected in cbtype for
        /// the save.
        /// </summary>
        private void ProtreeAdd_Load(object sender, EventArgs e)
        {
            InitMcdTypeTree();
            BindCombobox();
            BindPatComb();

            if (updateplateid != "" && ifupdate == true)
            {
                Calrivan.SQLServer.Entity.HG_PR_PlateEntity entity = new Calrivan.SQLServer.Entity.HG_PR_PlateEntity();
                plateLogic.SelectCommandReader(entity, updateplateid);
                this.ProName.Texts = entity.Plate_name;
                cbtype.SelectedValue = entity.Plate_type;
                cbPatentId.SelectedValue = entity.PlateparentGUID;
                list.Add(updateplateid);
                this.label1.Visible = false;
                this.cbtype.Visible = false;
            }
            else if (parentplateid != "")
            {

                cbPatentId.SelectedValue = parentplateid;
            }


        }

        /// <summary>
        /// Adds a row with PlateGUID "0", matching the tree root's Name, so the root can be chosen
        /// as the parent.
        /// </summary>
        private void BindPatComb()
        {
            DataTable dt = new DataTable();
            dt = plateLogic.SelectAllType("0");
            DataRow dr = dt.NewRow();
            dr["plate_name"] = "流程管理";
            dr["PlateGUID"] = "0";
            dt.Rows.Add(dr);
            cbPatentId.DataSource = dt;
            cbPatentId.DisplayMember = "plate_name";
            cbPatentId.ValueMember = "PlateGUID";
        }

        /// <summary>
        /// Offers two choices: value 1 for a flow and 0 for a category. The value column is int, so
        /// SelectedValue is an int whose ToString gives "1" or "0" for the checks in BtnOK_Click.
        /// </summary>
        private void BindCombobox()
        {
            DataTable dt = new DataTable();
            DataColumn column;
            column = new DataColumn("name", typeof(string));
            //创建name列
            dt.Columns.Add(column);

            column = new DataColumn("value", typeof(int));
            dt.Columns.Add(column);
            dt.AcceptChanges();

            DataRow dr = dt.NewRow();
            dr["name"] = "流程名称";
            dr["value"] = "1";
            dt.Rows.Add(dr);
            DataRow dr2 = dt.NewRow();
            dr2["name"] = "流程类别";
            dr2["value"] = "0";
            dt.Rows.Add(dr2);
            cbtype.DataSource = dt;
            cbtype.DisplayMember = "name";
            cbtype.ValueMember = "value";
        }

        /// <summary>
        /// 初始化
        /// </summary>
        private void InitMcdTypeTree()
        {
            // The root uses Name "0" to match the extra dropdown row. Attaching the handler before
            // Expand makes the root load its children at once.
            TreeView tv = this.cbPatentId.TreeView;
            tv.ImageList = this.imList;
            tv.BeforeExpand += new TreeViewCancelEventHandler(treeView_BeforeExpand);

            TreeNode Node = new TreeNode();
            Node.Name = "0";
            Node.Text = "流程管理";
            Node.Tag = "99";

            Node.ImageIndex = 0;
            Node.SelectedImageIndex = 0;
            tv.Nodes.Add(Node);

            if (plateLogic.SelectAllSon(Node.Name).Rows.Count > 0)
            {
                disk.AddDummyNode(Node);

            }
            Node.Expand();
        }

        /// <summary>
        /// Lazy child loader: only rows with plate_type "0" become nodes, so flows never appear as
        /// parent choices. Each node's Name holds its PlateGUID.
        /// </summary>
        public void treeView_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            try
            {
                //删除掉原来的虚拟节点   
                disk.RemoveDummyNode(e.Node);

                if (e.Node.Nodes.Count == 0)//如果还没有读过节点   
                {

                    DataTable GetAllSon = new DataTable();
                    GetAllSon = plateLogic.SelectAllSon(e.Node.Name);

                    DataView dv = new DataView();
                    dv = GetAllSon.DefaultView;

                    foreach (DataRowView drv in dv)
                    {
                        if (drv["plate_type"].ToString() == "0")
                        {

                            TreeNode tn = new TreeNode();

                            tn.Text = drv["plate_name"].ToString();
                            tn.Name = drv["PlateGUID"].ToString();
                            tn.Tag = drv["plate_type"].ToString();
                            tn.ImageIndex = 4;
                            tn.SelectedImageIndex = 4;

                            e.Node.Nodes.Add(tn);
                            // Descendant tracking: a child of a node that is already in list is
                            // added to it too. Example: editing C seeds list with C; expanding C
                            // adds its child D, and expanding D adds D's children.
                            if (list.Contains(e.Node.Name))
                            {
                                list.Add(tn.Name);
                            }
                            try
                            {
                                if (plateLogic.SelectAllFolder(tn.Name, 0).Rows.Count > 0)
                                {

                                    disk.AddDummyNode(tn);

                                }
                            }
                            catch { }
                        }
                    }
                }
            }
            catch
            {
            }

        }


        private void BtnCancel_Click(object sender, EventArgs e)
        {
            // Closes the form without saving.
            this.Close();
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {


            // All three inputs are required: a type, a parent and a non-empty name.
            if (cbtype.SelectedValue != null && cbPatentId.SelectedValue != null && this.ProName.Texts != "")
            {
                if (ifupdate == true && updateplateid != "")//如果是修改
                {
                    // Rejects the record itself, or any loaded descendant, as its own parent.
                    if (!list.Contains(cbPatentId.SelectedValue.ToString()))
                    {
                        Calrivan.SQLServer.Entity.HG_PR_PlateEntity entity = new Calrivan.SQLServer.Entity.HG_PR_PlateEntity();
                        entity.PlateGUID = updateplateid;
                        entity.Plate_name = ProName.Texts;
                        entity.Plate_type = int.Parse(cbtype.SelectedValue.ToString());
                        entity.PlateparentGUID = cbPatentId.SelectedValue.ToString();
                        // The update writes only the name, type and parent.
                        plateLogic.UpdateCommand(entity);
                        MsgBox.Show(this, "提示", "修改【" + ProName.Texts + "】成功");
                        this.Close();

                    }
                    else
                    {

                        MsgBox.Show(this, "提示", "不能选择自己或子类别");
                    }
                }
                else//添加基础数据
                {
                    Calrivan.SQLServer.Entity.HG_PR_PlateEntity entity = new Calrivan.SQLServer.Entity.HG_PR_PlateEntity();
                    entity.Plate_name = ProName.Texts;
                    if (cbtype.SelectedValue.ToString() == "1")//如果是流程
                    {
                        entity.Plate_status = 0;
                        entity.Check_userid = SQLServer.Session.Session.GetUserValue.user_id;
                        entity.Plate_check = 1;
                    }
                    else//如果是类别
                    {
                        entity.Plate_status = 1;
                        entity.Check_userid = 0;
                        entity.Plate_check = 0;
                    }
                    entity.Check_userid = SQLServer.Session.Session.GetUserValue.user_id;
                    entity.Plate_check = 1;
                    entity.Plate_Del = 0;
                    // Type and parent come from the two dropdowns. PlateGUID is not set on this
                    // entity before InsertCommand.
                    entity.Plate_type = int.Parse(cbtype.SelectedValue.ToString());
                    entity.PlateparentGUID = cbPatentId.SelectedValue.ToString();

                    plateLogic.InsertCommand(entity);
                    MsgBox.Show(this, "提示", "添加【" + ProName.Texts + "】成功");
                    this.Close();
                }
            }
            else
            {
                MsgBox.Show(this, "提示", "有必填项未填");
            }
        }

        /// <summary>
        /// Disposes the container's components, including imList.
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
        /// Creates and places the controls and wires Load and both button handlers. imList must
        /// exist before the constructor adds images to it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cbtype = new System.Windows.Forms.ComboBox();
            this.ProName = new BasicTextBox();
            this.BtnOK = new BasicButton();
            this.BtnCancel = new BasicButton();
            this.cbPatentId = new ComboBoxTreeView();
            this.imList = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ButtonClose)).BeginInit();
            this.SuspendLayout();
            // 
            // ButtonClose
            // 
            this.ButtonClose.Location = new System.Drawing.Point(258, 0);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(21, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "类型选择：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(21, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "流程名称：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(21, 84);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "选择类别：";
            // 
            // cbtype
            // 
            this.cbtype.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbtype.FormattingEnabled = true;
            this.cbtype.Location = new System.Drawing.Point(92, 14);
            this.cbtype.Name = "cbtype";
            this.cbtype.Size = new System.Drawing.Size(167, 20);
            this.cbtype.TabIndex = 1;
            // 
            // ProName
            // 
            this.ProName.BackColor = System.Drawing.Color.Transparent;
            this.ProName.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ProName.IfWordWrap = false;
            this.ProName.IsPass = false;
            this.ProName.Location = new System.Drawing.Point(92, 47);
            this.ProName.Multi = false;
            this.ProName.Name = "ProName";
            this.ProName.ReadOn = false;
            this.ProName.Size = new System.Drawing.Size(167, 22);
            this.ProName.TabIndex = 2;
            this.ProName.Texts = "";
            // 
            // BtnOK
            // 
            this.BtnOK.BackColor = System.Drawing.Color.Transparent;
            this.BtnOK.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnOK.ForeColor = System.Drawing.Color.DarkBlue;
            this.BtnOK.Location = new System.Drawing.Point(103, 113);
            this.BtnOK.Name = "BtnOK";
            this.BtnOK.Size = new System.Drawing.Size(75, 23);
            this.BtnOK.TabIndex = 4;
            this.BtnOK.Texts = "确定";
            this.BtnOK.Click += new System.EventHandler(this.BtnOK_Click);
            // 
            // BtnCancel
            // 
            this.BtnCancel.BackColor = System.Drawing.Color.Transparent;
            this.BtnCancel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnCancel.ForeColor = System.Drawing.Color.DarkBlue;
            this.BtnCancel.Location = new System.Drawing.Point(184, 113);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(75, 23);
            this.BtnCancel.TabIndex = 4;
            this.BtnCancel.Texts = "取消";
            this.BtnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // cbPatentId
            // 
            this.cbPatentId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPatentId.FormattingEnabled = true;
            this.cbPatentId.Location = new System.Drawing.Point(92, 81);
            this.cbPatentId.Name = "cbPatentId";
            this.cbPatentId.Size = new System.Drawing.Size(167, 20);
            this.cbPatentId.TabIndex = 3;
            // 
            // imList
            // 
            this.imList.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imList.ImageSize = new System.Drawing.Size(16, 16);
            this.imList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // ProtreeAdd
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(272, 143);
            this.Controls.Add(this.cbPatentId);
            this.Controls.Add(this.ProName);
            this.Controls.Add(this.BtnCancel);
            this.Controls.Add(this.cbtype);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.BtnOK);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(282, 175);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(282, 175);
            this.Name = "ProtreeAdd";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "添加";
            this.Load += new System.EventHandler(this.ProtreeAdd_Load);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.BtnOK, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.cbtype, 0);
            this.Controls.SetChildIndex(this.BtnCancel, 0);
            this.Controls.SetChildIndex(this.ProName, 0);
            this.Controls.SetChildIndex(this.cbPatentId, 0);
            this.Controls.SetChildIndex(this.ButtonClose, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ButtonClose)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
