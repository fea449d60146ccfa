/*
 * Copies a stored flow into a new flow record, under a parent the user picks from a tree dropdown
 * that loads its children lazily. The caller sets plateid to the source flow before the form
 * loads, and Load fills the tree and preselects the source's parent. On confirm, BtnOK_Click
 * inserts the new flow, then its nodes and each node's users, building an old-to-new node id map
 * in NodeList items. It then rewrites the conditions and lines through that map so they point at
 * the copied nodes. Success sets DialogResult to OK and Cancel sets it to Cancel.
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
    /// <summary>
    /// Dialog that duplicates one flow. The caller must set plateid before showing it, because both
    /// Load and BtnOK_Click read the source flow from it.
    /// </summary>
    public class ProCopy : BasicForm1
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private BasicTextBox ProName;
        private ComboBoxTreeView cbPatentId;
        private BasicButton BtnOK;
        private BasicButton BtnCancel;
        private System.Windows.Forms.ImageList imList;

        /// <summary>
        /// Data-access objects for the flow, its nodes, node users, conditions and lines.
        /// BtnOK_Click uses all five to copy one flow.
        /// </summary>
        HG_PR_NodeUserLogic nodeuserLogic = new HG_PR_NodeUserLogic();
        HG_PR_PlateNodeLogic platenodeLogic = new HG_PR_PlateNodeLogic();
        HG_PR_PlateLogic plateLogic = new HG_PR_PlateLogic();
        HG_PR_ConditionLogic ConditionLogic = new HG_PR_ConditionLogic();
        HG_PR_PlateLineLogic PlateLineLogic = new HG_PR_PlateLineLogic();
        /// <summary>
        /// disk supplies the placeholder-child helpers that let a tree node show as expandable
        /// before its children are fetched.
        /// </summary>
        DiskDatatable disk = new DiskDatatable();
        /// <summary>
        /// Id of the flow to copy; it stays empty until the caller assigns it.
        /// </summary>
        public string plateid = "";
        public ProCopy()
        {
            InitializeComponent();

            // Order matters because the tree code picks icons by index: house is 0, bullet_edit 1,
            // accept 2, delete 3 and folder 4.
            imList.Images.Add(BrameTo.Properties.Resources.house);
            imList.Images.Add(BrameTo.Properties.Resources.bullet_edit);
            imList.Images.Add(BrameTo.Properties.Resources.accept);
            imList.Images.Add(BrameTo.Properties.Resources.delete);
            imList.Images.Add(BrameTo.Properties.Resources.folder);
        }

        /// <summary>
        /// The tree is set up before the parent is preselected. The source flow is read so the
        /// dropdown starts at its parent, which means confirming without a change places the copy
        /// beside the original.
        /// </summary>
        private void ProtreeAdd_Load(object sender, EventArgs e)
        {
            InitMcdTypeTree();
            BindPatComb();
            Calrivan.SQLServer.Entity.HG_PR_PlateEntity entity = new Calrivan.SQLServer.Entity.HG_PR_PlateEntity();
            plateLogic.SelectCommandReader(entity, plateid);
            cbPatentId.SelectedValue = entity.PlateparentGUID;


        }

        /// <summary>
        /// Binds the dropdown list to the rows SelectAllType returns for "0", plus the dr2 row
        /// whose PlateGUID is "0". That is the same id as the tree's root node, so the root can be
        /// a selected value.
        /// </summary>
        private void BindPatComb()
        {
            DataTable dt = new DataTable();
            dt = plateLogic.SelectAllType("0");
            DataRow dr = dt.NewRow();
            dr["Plate_name"] = "流程管理";
            dr["PlateGUID"] = "0";
            DataRow dr2 = dt.NewRow();
            dr2["PlateGUID"] = "0";
            dr2["Plate_name"] = "流程";
            dt.Rows.Add(dr2);
            cbPatentId.DataSource = dt;
            cbPatentId.DisplayMember = "Plate_name";
            cbPatentId.ValueMember = "PlateGUID";
        }

        /// <summary>
        /// 初始化
        /// </summary>
        private void InitMcdTypeTree()
        {
            // Builds one root node with Name "0" and Tag "99". The handler is attached first so
            // that Expand at the end already loads the root's children through
            // treeView_BeforeExpand.
            TreeView tv = this.cbPatentId.TreeView;
            tv.ImageList = this.imList;
            tv.BeforeExpand += new TreeViewCancelEventHandler(treeView_BeforeExpand);

            TreeNode Node = new TreeNode();
            Node.Name = "0";
            Node.Text = "流程";
            Node.Tag = "99";

            Node.ImageKey = "house";
            Node.SelectedImageKey = "house";
            tv.Nodes.Add(Node);

            // Only a root that has children gets a placeholder, so with no children the root shows
            // no expand marker.
            if (plateLogic.SelectAllSon(Node.Name).Rows.Count > 0)
            {
                disk.AddDummyNode(Node);

            }
            Node.Expand();
        }

        /// <summary>
        /// Loads a node's children on first expansion. Once the placeholder is removed, an empty
        /// Nodes collection means the children were never read, so later expansions reuse the
        /// existing children instead of querying again.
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
                    // Child rows are keyed by plate_id. Name stores that id and Tag stores
                    // plate_type, which the icon choice below reads.
                    GetAllSon = plateLogic.SelectAllFolder(e.Node.Name, 0);

                    DataView dv = new DataView();
                    dv = GetAllSon.DefaultView;

                    foreach (DataRowView drv in dv)
                    {
                        TreeNode tn = new TreeNode();
                        tn.Text = drv["plate_name"].ToString();
                        tn.Name = drv["plate_id"].ToString();
                        tn.Tag = drv["plate_type"].ToString();
                        // Flows with plate_type "1" get an icon by status: "0" uses image 1, "1"
                        // image 2 and "2" image 3, and any other status keeps the default index.
                        // Every other type uses the folder, image 4.
                        if (drv["plate_type"].ToString() == "1")
                        {
                            switch (drv["plate_status"].ToString())
                            {
                                case "0":
                                    tn.ImageIndex = 1;
                                    tn.SelectedImageIndex = 1;
                                    break;
                                case "1":
                                    tn.ImageIndex = 2;
                                    tn.SelectedImageIndex = 2;
                                    break;
                                case "2":
                                    tn.ImageIndex = 3;
                                    tn.SelectedImageIndex = 3;
                                    break;
                            }
                        }
                        else
                        {
                            tn.ImageIndex = 4;
                            tn.SelectedImageIndex = 4;
                        }


                        e.Node.Nodes.Add(tn);
                        // A failed child lookup only leaves this node without an expand marker.
                        // The outer catch also swallows errors and keeps any children already
                        // added.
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
            catch
            {
            }

        }


        /// <summary>
        /// Setting DialogResult closes the modal dialog as Cancel, and no rows are written.
        /// </summary>
        private void BtnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Both the parent choice and a non-empty name are required; otherwise nothing is written
        /// and a prompt is shown.
        /// </summary>
        private void BtnOK_Click(object sender, EventArgs e)
        {
            List<NodeList> list = new List<NodeList>();
            if (cbPatentId.SelectedValue != null && this.ProName.Texts != "")
            {
                HG_PR_PlateEntity plateentity = new HG_PR_PlateEntity();//添加新的流程表
                HG_PR_PlateEntity e1 = new HG_PR_PlateEntity();
                // The source flow is re-read so the copy keeps its Plate_type. Status, delete flag
                // and check flag start fresh, and the current session user becomes the checker.
                plateLogic.SelectCommandReader(e1, plateid);
                plateentity.PlateGUID = Guid.NewGuid().ToString();
                plateentity.Plate_name = ProName.Texts;
                plateentity.Plate_status = 0;
                plateentity.Plate_Del = 0;
                plateentity.Plate_check = 1;
                plateentity.Check_userid = SQLServer.Session.Session.GetUserValue.user_id;
                plateentity.Plate_type = e1.Plate_type;
                plateentity.PlateparentGUID = cbPatentId.SelectedValue.ToString();
                // newid, the value InsertCommand returns, becomes the PlateGUID of every copied
                // node and line.
                string newid = plateLogic.InsertCommand(plateentity);



                // Each copied node gets a fresh GUID. MinReplies and Sponsor go through int.Parse,
                // so a non-numeric value in either throws and stops the copy partway through.
                DataTable selectnode = platenodeLogic.SelectCommand(plateid);//复制节点表
                for (int i = 0; i < selectnode.Rows.Count; i++)
                {

                    HG_PR_PlateNodeEntity nodeentity = new HG_PR_PlateNodeEntity();

                    nodeentity.PlateNodeGUID = Guid.NewGuid().ToString();
                    nodeentity.PlateGUID = newid;
                    nodeentity.NodeImgName = selectnode.Rows[i]["NodeImgName"].ToString();
                    nodeentity.NodePage = selectnode.Rows[i]["NodePage"].ToString();
                    nodeentity.NodeName = selectnode.Rows[i]["NodeName"].ToString();
                    nodeentity.NodePoint = selectnode.Rows[i]["NodePoint"].ToString();
                    nodeentity.MinReplies = int.Parse(selectnode.Rows[i]["MinReplies"].ToString());
                    nodeentity.NodePage = selectnode.Rows[i]["NodePage"].ToString();
                    nodeentity.Sponsor = int.Parse(selectnode.Rows[i]["Sponsor"].ToString());
                    string newnodeid = platenodeLogic.InsertCommand(nodeentity, null, null);//节点ID


                    {


                        // Users are looked up by the source node's id and attached to newnodeid.
                        DataTable copynodeuser = nodeuserLogic.SelectCommand(selectnode.Rows[i]["PlateNodeGUID"].ToString());
                        for (int j = 0; j < copynodeuser.Rows.Count; j++)
                        {
                            HG_PR_NodeUserEntity entity = new HG_PR_NodeUserEntity();
                            entity.PlateNodeGUID = newnodeid;
                            entity.user_id = int.Parse(copynodeuser.Rows[j]["user_id"].ToString());
                            nodeuserLogic.InsertCommand(entity, null, null);
                        }
                    }


                    // Records the id pair, for example old A to new X, so that conditions and
                    // lines can be redirected to the copied nodes.
                    NodeList nlist = new NodeList();
                    nlist.OldID = selectnode.Rows[i]["PlateNodeGUID"].ToString();
                    nlist.NewID = newnodeid;
                    list.Add(nlist);

                }
                {




                    // This runs after all nodes exist, so the map is complete. Each condition's
                    // two node ids are translated by scanning list, and an id with no match stays
                    // "". Example: a condition from A to B, with the map A to X and B to Y, is
                    // inserted as X to Y.
                    DataTable selectcondition = ConditionLogic.SelectAllCon(plateid);//复制条件表
                    for (int i = 0; i < selectcondition.Rows.Count; i++)
                    {

                        string nodid = "";
                        string conid = "";

                        foreach (NodeList nl in list)
                        {
                            if (selectcondition.Rows[i]["Cd_PlateNodeGUID"].ToString() == nl.OldID)
                            {
                                conid = nl.NewID;
                            }
                            if (selectcondition.Rows[i]["PlateNodeGUID"].ToString() == nl.OldID)
                            {
                                nodid = nl.NewID;
                            }
                        }

                        HG_PR_ConditionEntity conentity = new HG_PR_ConditionEntity();
                        conentity.Cd_required = selectcondition.Rows[i]["Cd_required"].ToString();
                        conentity.Cd_symbol = selectcondition.Rows[i]["Cd_symbol"].ToString();
                        conentity.Cd_PlateNodeGUID = conid;
                        conentity.PlateNodeGUID = nodid;
                        ConditionLogic.InsertCommand(conentity, null, null);
                    }
                }
                {

                    // Lines are remapped the same way through StartNodeGUID and StopNodeGUID. Each
                    // line gets a new GUID and the new flow's id, and IFBack is copied through
                    // int.Parse.
                    DataTable lineTable = PlateLineLogic.SelectLine(plateid);//复制线表
                    for (int i = 0; i < lineTable.Rows.Count; i++)
                    {
                        string start = "";
                        string stop = "";
                        foreach (NodeList nl in list)
                        {
                            if (lineTable.Rows[i]["StartNodeGUID"].ToString() == nl.OldID)
                            {
                                start = nl.NewID;
                            }
                            if (lineTable.Rows[i]["StopNodeGUID"].ToString() == nl.OldID)
                            {
                                stop = nl.NewID;
                            }
                        }


                        HG_PR_PlateLineEntity line = new HG_PR_PlateLineEntity();
                        line.PlateLineGUID = System.Guid.NewGuid().ToString();
                        line.PlateGUID = newid;
                        line.IFBack = int.Parse(lineTable.Rows[i]["IFBack"].ToString());
                        line.StartNodeGUID = start;
                        line.StopNodeGUID = stop;
                        PlateLineLogic.InsertCommand(line, null, null);
                    }
                    // This is reached only after every table has been copied, so OK signals a
                    // complete copy.
                    MsgBox.Show(this, "提示", "复制成功");
                    this.DialogResult = DialogResult.OK;
                }
            }
            else
            {
                MsgBox.Show(this, "提示", "有必填项未填");
            }
        }

        /// <summary>
        /// Disposes the container's components, including imList, which was created with components
        /// as its container.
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
        /// Creates and places the controls and wires Load and both button handlers. imList is
        /// created here, which is why the constructor can fill it only after this call.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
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
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(21, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "流程名称：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(21, 54);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "选择类别：";
            // 
            // ProName
            // 
            this.ProName.BackColor = System.Drawing.Color.Transparent;
            this.ProName.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ProName.IfWordWrap = false;
            this.ProName.IsPass = false;
            this.ProName.Location = new System.Drawing.Point(92, 23);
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
            this.BtnOK.Location = new System.Drawing.Point(103, 82);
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
            this.BtnCancel.Location = new System.Drawing.Point(184, 82);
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
            this.cbPatentId.Location = new System.Drawing.Point(92, 51);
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
            // ProCopy
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(275, 122);
            this.Controls.Add(this.BtnCancel);
            this.Controls.Add(this.cbPatentId);
            this.Controls.Add(this.BtnOK);
            this.Controls.Add(this.ProName);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(285, 154);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(285, 154);
            this.Name = "ProCopy";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "流程复制";
            this.Load += new System.EventHandler(this.ProtreeAdd_Load);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.ProName, 0);
            this.Controls.SetChildIndex(this.BtnOK, 0);
            this.Controls.SetChildIndex(this.cbPatentId, 0);
            this.Controls.SetChildIndex(this.BtnCancel, 0);
            this.Controls.SetChildIndex(this.ButtonClose, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ButtonClose)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }


    /// <summary>
    /// Pairs one source node id (OldID) with the id of its copy (NewID) while BtnOK_Click copies a
    /// flow.
    /// </summary>
    public class NodeList
    {
        private string _OldID;

        public string OldID
        {
            get { return _OldID; }
            set { _OldID = value; }
        }
        private string _NewID;

        public string NewID
        {
            get { return _NewID; }
            set { _NewID = value; }
        }

    }
}
