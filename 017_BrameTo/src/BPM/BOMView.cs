/*
 * Shows a product's bill of materials as a tree that loads its levels on demand, next to a
 * property panel, and in edit mode keeps version records in step with the live product rows.
 * Callers set nodeid, ifupdate and ifpublished before the form loads. Load makes sure the version
 * records exist, and then BindBOMTree builds the single root node and sets flag. Later, flag
 * decides whether treeBom_BeforeExpand reads child rows from products or from version records.
 * Selecting a node fills the panel through BindProperties, and the update, save and cancel buttons
 * switch field editing through ConversionTxt and write changes back as version records.
 * Context-menu actions open other dialogs or take children out, then reload the affected level by
 * expanding it again.
 */
namespace BrameTo.BPM
{
    using Calrivan.SQLServer.Entity;
    using Calrivan.SQLServer.Logic;
    using BrameTo.Properties;
    using SQLServerDAL.DiskOperation;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class BOMView : Form
    {
        private ToolStripButton BOMbtncancel;
        private ToolStripButton BOMbtnsave;
        private ToolStripButton BOMbtnupdate;
        private ToolStrip BOMProperty;
        private IContainer components;
        private ComboBox cbtypename;
        private Panel Contentpanel;
        private ToolStripButton btnColse;
        private ToolStripButton btnDetermine;
        /// <summary>
        /// Supplies the placeholder child that gives an unexpanded node its expand sign.
        /// treeBom_BeforeExpand removes it before loading the real children, and the refresh
        /// methods add it back to force a reload.
        /// </summary>
        private DiskDatatable disk = new DiskDatatable();
        /// <summary>
        /// Holds the root's version record at one past its current version, read in BOMView_Load.
        /// When it has rows, BindProperties looks nodes up among version records instead of the
        /// materials table. A save on the root updates the record in its first row, so that save
        /// needs at least one row here.
        /// </summary>
        private DataTable dtrow = new DataTable();
        /// <summary>
        /// Set by BindBOMTree: 1 when the root came from a version record, 0 when it came from the
        /// product row. treeBom_BeforeExpand branches on it at every level of the tree, not just
        /// below the root.
        /// </summary>
        private int flag;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label9;
        private Label label10;
        private Label label11;
        private Label label12;
        private Label lbcode;
        private Label lbuserid;
        private ToolStripMenuItem AddBOMItems;
        private ToolStripMenuItem AddMaterialsItems;
        private ToolStripMenuItem MoveMaterialsItems;
        private RENTANEX_MaterialsLogic MaterialsLogic = new RENTANEX_MaterialsLogic();
        private RENTANEX_MaterialsTypeLogic MaterialsTypeLogic = new RENTANEX_MaterialsTypeLogic();
        /// <summary>
        /// Id of the product whose BOM is shown. Load, BindBOMTree and FormClosing all read it, so
        /// it must be set before the form is shown. The node whose Name equals it is treated as the
        /// root in ConversionTxt and BOMbtnsave_Click.
        /// </summary>
        public string nodeid = "";
        /// <summary>
        /// When true, child nodes whose MaterialsType_type is 2 or less get a placeholder so they
        /// can be expanded further; when false, every child loads as a leaf.
        /// </summary>
        public bool ifpublished;
        /// <summary>
        /// Edit mode. It enables the confirm button, the update button and the context-menu
        /// actions, and it makes Load and FormClosing create any missing version records.
        /// </summary>
        public bool ifupdate;
        private ImageList imList;
        private RENTANEX_ProductLogic ProductLogic = new RENTANEX_ProductLogic();
        private RENTANEX_ProductTypeLogic ProductTypeLogic = new RENTANEX_ProductTypeLogic();
        private SelfSpliter selfSpliter1;
        private TreeView treeBom;
        private ContextMenuStrip treeMenu;
        private ToolStrip toolStrip1;
        private TextBox txtcolor;
        private TextBox txtname;
        private TextBox txtnum;
        private TextBox txtremarks;
        private TextBox txtspecification;
        private ComboBox txtstage;
        private TextBox txttexture;
        private TextBox txtunits;
        private TextBox txtweight;
        private RENTANEX_versionrecordLogic versionLogic = new RENTANEX_versionrecordLogic();
        /// <summary>
        /// Product id of the root when BindBOMTree found a version record with a nonzero
        /// Product_id, otherwise it stays empty. It is passed on to MaterialsView when BOM children
        /// are added.
        /// </summary>
        private string verparid = "";

        /// <summary>
        /// The order of these images fixes the node icon indices: MaterialsType_type 1 maps to
        /// index 0 and types 2 to 6 map to indices 1 to 5. Adding or reordering images here
        /// therefore shifts every node icon.
        /// </summary>
        public BOMView()
        {
            this.InitializeComponent();
            this.imList.Images.Add(Resources.box);
            this.imList.Images.Add(Resources.chart_organisation);
            this.imList.Images.Add(Resources.cog_add);
            this.imList.Images.Add(Resources.cog_start);
            this.imList.Images.Add(Resources.cog_go);
            this.imList.Images.Add(Resources.cog);
        }

        /// <summary>
        /// The dialog is modal, so the selected node's children are reloaded only after it closes,
        /// which lets any additions show up.
        /// </summary>
        private void AddBOMItems_Click(object sender, EventArgs e)
        {
            new MaterialsView { id = this.treeBom.SelectedNode.Name, verparid = this.verparid }.ShowDialog();
            this.treeBomRefresh();
        }

        /// <summary>
        /// Same pattern as adding BOM children: a modal dialog for the selected node's id, then a
        /// reload of that node.
        /// </summary>
        private void AddMaterialsItems_Click(object sender, EventArgs e)
        {
            new CreateMaterials { id = this.treeBom.SelectedNode.Name }.ShowDialog();
            this.treeBomRefresh();
        }

        /// <summary>
        /// Builds the one root node. GetVerCount(nodeid) is tried first: if it returns a row, the
        /// root is taken from that version record and flag becomes 1. Otherwise the root comes from
        /// ProductLogic.SelectMaterials and flag becomes 0. That second branch reads Rows[0]
        /// directly, so it throws when the product query returns no rows.
        /// </summary>
        private void BindBOMTree()
        {
            TreeNode node = new TreeNode();
            DataTable verCount = new DataTable();
            verCount = this.versionLogic.GetVerCount(this.nodeid);
            if (verCount.Rows.Count > 0)
            {
                // A version record whose Product_id is "0" has no product row, so the node is
                // named "P" plus the record id; for example, versionrecord_id 42 gives "P42".
                // BindProperties, BOMbtnsave_Click and MoveMaterialsItems_Click all test for this
                // prefix.
                if (verCount.Rows[0]["Product_id"].ToString() != "0")
                {
                    node.Name = verCount.Rows[0]["Product_id"].ToString();
                    this.verparid = verCount.Rows[0]["Product_id"].ToString();
                }
                else
                {
                    node.Name = "P" + verCount.Rows[0]["versionrecord_id"].ToString();
                }
                // The extra "|Right" part marks the root. Its Tag splits into three pieces while a
                // child's splits into two, and treeBom_MouseDown uses that count to decide which
                // menu items to enable.
                node.Tag = verCount.Rows[0]["MaterialsType_id"].ToString() + "|" + verCount.Rows[0]["Product_status"].ToString() + "|Right";
                string str = verCount.Rows[0]["Product_status"].ToString();
                // Status picks the colour: "1" is red, "2" is green and "0" keeps the default.
                // Text is set only for these three values, so a node with any other status is left
                // without a label.
                if (str != null)
                {
                    if (!(str == "0"))
                    {
                        if (str == "1")
                        {
                            node.Text = verCount.Rows[0]["Materials_code"].ToString() + "：" + verCount.Rows[0]["Materials_name"].ToString();
                            node.ForeColor = Color.Red;
                        }
                        else if (str == "2")
                        {
                            node.Text = verCount.Rows[0]["Materials_code"].ToString() + "：" + verCount.Rows[0]["Materials_name"].ToString();
                            node.ForeColor = Color.Green;
                        }
                    }
                    else
                    {
                        node.Text = verCount.Rows[0]["Materials_code"].ToString() + "：" + verCount.Rows[0]["Materials_name"].ToString();
                    }
                }
                // The icon index is the material type minus one for types 1 to 6, matching the
                // image order set in the constructor. Any other type leaves the tree's default
                // index 0.
                str = verCount.Rows[0]["MaterialsType_type"].ToString();
                if (str != null)
                {
                    if (!(str == "1"))
                    {
                        switch (str)
                        {
                            case "2":
                                node.ImageIndex = 1;
                                node.SelectedImageIndex = 1;
                                break;

                            case "3":
                                node.ImageIndex = 2;
                                node.SelectedImageIndex = 2;
                                break;

                            case "4":
                                node.ImageIndex = 3;
                                node.SelectedImageIndex = 3;
                                break;

                            case "5":
                                node.ImageIndex = 4;
                                node.SelectedImageIndex = 4;
                                break;

                            case "6":
                                node.ImageIndex = 5;
                                node.SelectedImageIndex = 5;
                                break;
                        }
                    }
                    else
                    {
                        node.ImageIndex = 0;
                        node.SelectedImageIndex = 0;
                    }
                }
                this.flag = 1;
            }
            else
            {
                // Same colour, label and icon rules as the branch above, but taken from the live
                // product row, so here the root is always named by its Product_id.
                verCount = this.ProductLogic.SelectMaterials(this.nodeid);
                node.Name = verCount.Rows[0]["Product_id"].ToString();
                node.Tag = verCount.Rows[0]["MaterialsType_id"].ToString() + "|" + verCount.Rows[0]["Product_status"].ToString() + "|Right";
                string str2 = verCount.Rows[0]["Product_status"].ToString();
                if (str2 != null)
                {
                    if (!(str2 == "0"))
                    {
                        if (str2 == "1")
                        {
                            node.Text = verCount.Rows[0]["Materials_code"].ToString() + "：" + verCount.Rows[0]["Materials_name"].ToString();
                            node.ForeColor = Color.Red;
                        }
                        else if (str2 == "2")
                        {
                            node.Text = verCount.Rows[0]["Materials_code"].ToString() + "：" + verCount.Rows[0]["Materials_name"].ToString();
                            node.ForeColor = Color.Green;
                        }
                    }
                    else
                    {
                        node.Text = verCount.Rows[0]["Materials_code"].ToString() + "：" + verCount.Rows[0]["Materials_name"].ToString();
                    }
                }
                str2 = verCount.Rows[0]["MaterialsType_type"].ToString();
                if (str2 != null)
                {
                    if (!(str2 == "1"))
                    {
                        switch (str2)
                        {
                            case "2":
                                node.ImageIndex = 1;
                                node.SelectedImageIndex = 1;
                                break;

                            case "3":
                                node.ImageIndex = 2;
                                node.SelectedImageIndex = 2;
                                break;

                            case "4":
                                node.ImageIndex = 3;
                                node.SelectedImageIndex = 3;
                                break;

                            case "5":
                                node.ImageIndex = 4;
                                node.SelectedImageIndex = 4;
                                break;

                            case "6":
                                node.ImageIndex = 5;
                                node.SelectedImageIndex = 5;
                                break;
                        }
                    }
                    else
                    {
                        node.ImageIndex = 0;
                        node.SelectedImageIndex = 0;
                    }
                }
                this.flag = 0;
            }
            // The placeholder gives the root an expand sign. Expanding right away raises
            // BeforeExpand, which swaps the placeholder for the first level of children.
            this.disk.AddDummyNode(node);
            this.treeBom.Nodes.Add(node);
            node.Expand();
        }

        /// <summary>
        /// Fills the property panel from the selected node, and does nothing when no node is
        /// selected or the node is named "0". A name starting with "T" is read as a product type id
        /// after the prefix and fills only the code, creator and name. Any other name fills every
        /// material field.
        /// </summary>
        public void BindProperties()
        {
            if ((this.treeBom.SelectedNode != null) && (this.treeBom.SelectedNode.Name != "0"))
            {
                DataTable addCount = new DataTable();
                if (this.treeBom.SelectedNode.Name.Substring(0, 1) == "T")
                {
                    addCount = this.ProductTypeLogic.SelectProperties(int.Parse(this.treeBom.SelectedNode.Name.Substring(1, this.treeBom.SelectedNode.Name.Length - 1)));
                    this.lbcode.Text = addCount.Rows[0]["ProductType_code"].ToString();
                    this.lbuserid.Text = addCount.Rows[0]["user_realName"].ToString();
                    this.txtname.Text = addCount.Rows[0]["ProductType_name"].ToString();
                }
                else
                {
                    // The data source follows dtrow. With a pending root record, a "P" node is
                    // looked up by the text after the prefix and any other node by its whole name
                    // among version records. Without one, the whole name is parsed as an integer
                    // materials id.
                    if (this.dtrow.Rows.Count > 0)
                    {
                        if (this.treeBom.SelectedNode.Name.Substring(0, 1) == "P")
                        {
                            addCount = this.versionLogic.GetAddCount(this.treeBom.SelectedNode.Name.Substring(1));
                        }
                        else
                        {
                            addCount = this.versionLogic.GetVerCount(this.treeBom.SelectedNode.Name);
                        }
                    }
                    else
                    {
                        addCount = this.MaterialsLogic.SelectMaterialsProperties(int.Parse(this.treeBom.SelectedNode.Name));
                    }
                    this.lbcode.Text = addCount.Rows[0]["Materials_code"].ToString();
                    this.lbuserid.Text = addCount.Rows[0]["user_realName"].ToString();
                    // SelectedValue is matched against the combo's ValueMember. Materials_stage
                    // must therefore be one of the ids 1 to 6 from BindStage, and MaterialsType_id
                    // one of the ids loaded by BindType, for the combos to show a selection.
                    this.txtstage.SelectedValue = addCount.Rows[0]["Materials_stage"];
                    this.txtname.Text = addCount.Rows[0]["Materials_name"].ToString();
                    this.txtspecification.Text = addCount.Rows[0]["Materials_specification"].ToString();
                    this.cbtypename.SelectedValue = addCount.Rows[0]["MaterialsType_id"];
                    this.txtcolor.Text = addCount.Rows[0]["Materials_color"].ToString();
                    this.txttexture.Text = addCount.Rows[0]["Materials_texture"].ToString();
                    this.txtweight.Text = addCount.Rows[0]["Materials_weight"].ToString();
                    this.txtunits.Text = addCount.Rows[0]["Materials_units"].ToString();
                    this.txtremarks.Text = addCount.Rows[0]["Materials_remarks"].ToString();
                    this.txtnum.Text = addCount.Rows[0]["Materials_num"].ToString();
                    // treeBom_AfterSelect runs right after this and sets the update button again
                    // from ifupdate, so outside edit mode the button ends up disabled.
                    this.BOMbtnupdate.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Builds a fixed lookup table of six usage stages with ids 1 to 6 for the stage combo.
        /// These ids are what BindProperties selects and what BOMbtnsave_Click stores as
        /// Materials_stage.
        /// </summary>
        private void BindStage()
        {
            DataTable table = new DataTable();
            DataColumn column = null;
            column = new DataColumn("id", Type.GetType("System.Int32"));
            table.Columns.Add(column);
            column = new DataColumn("name", Type.GetType("System.String"));
            table.Columns.Add(column);
            DataRow row = null;
            row = table.NewRow();
            row["id"] = 1;
            row["name"] = "设计";
            table.Rows.Add(row);
            row = table.NewRow();
            row["id"] = 2;
            row["name"] = "工艺规划";
            table.Rows.Add(row);
            row = table.NewRow();
            row["id"] = 3;
            row["name"] = "试制";
            table.Rows.Add(row);
            row = table.NewRow();
            row["id"] = 4;
            row["name"] = "量产";
            table.Rows.Add(row);
            row = table.NewRow();
            row["id"] = 5;
            row["name"] = "停产";
            table.Rows.Add(row);
            row = table.NewRow();
            row["id"] = 6;
            row["name"] = "废弃";
            table.Rows.Add(row);
            this.txtstage.DataSource = table;
            this.txtstage.DisplayMember = "name";
            this.txtstage.ValueMember = "id";
            // Index -1 leaves the combo blank until BindProperties sets a value from the selected
            // node.
            this.txtstage.SelectedIndex = -1;
        }

        /// <summary>
        /// Binds the material type combo to the rows returned by
        /// MaterialsTypeLogic.SelectCommand(0), showing MaterialsType_name and storing
        /// MaterialsType_id.
        /// </summary>
        private void BindType()
        {
            DataTable table = new DataTable();
            table = this.MaterialsTypeLogic.SelectCommand(0);
            this.cbtypename.DataSource = table;
            this.cbtypename.DisplayMember = "MaterialsType_name";
            this.cbtypename.ValueMember = "MaterialsType_id";
            this.cbtypename.SelectedIndex = -1;
        }

        /// <summary>
        /// Ends editing without saving: the fields are locked again but keep whatever was typed
        /// until BindProperties runs again. BOMbtnsave_Click also calls this after saving with a
        /// null sender and null args, which the body never reads.
        /// </summary>
        private void BOMbtncancel_Click(object sender, EventArgs e)
        {
            this.ConversionTxt(1);
            this.BOMbtncancel.Enabled = false;
            this.BOMbtnsave.Enabled = false;
            this.BOMbtnupdate.Enabled = true;
        }

        /// <summary>
        /// Saves the panel in one of three ways, chosen by the selected node. The root (Name equal
        /// to nodeid) updates every descriptive field of the record held in dtrow, and a "P" node
        /// updates only the quantity of its version record. Any other node gets a version record
        /// for its product's current version: inserted from the product's own values when missing,
        /// otherwise updated with the new quantity.
        /// </summary>
        private void BOMbtnsave_Click(object sender, EventArgs e)
        {
            if (this.treeBom.SelectedNode.Name == this.nodeid)
            {
                RENTANEX_versionrecordEntity entity = new RENTANEX_versionrecordEntity();
                // Needs a row in dtrow, a selection in both combos and an integer in txtnum;
                // otherwise the parse calls throw before anything is written.
                entity.versionrecord_id = int.Parse(this.dtrow.Rows[0]["versionrecord_id"].ToString());
                entity.Materials_name = this.txtname.Text;
                entity.Materials_specification = this.txtspecification.Text;
                entity.MaterialsType_id = int.Parse(this.cbtypename.SelectedValue.ToString());
                entity.Materials_stage = int.Parse(this.txtstage.SelectedValue.ToString());
                entity.Materials_color = this.txtcolor.Text;
                entity.Materials_texture = this.txttexture.Text;
                entity.Materials_weight = this.txtweight.Text;
                entity.Materials_units = this.txtunits.Text;
                entity.Materials_remarks = this.txtremarks.Text;
                entity.Materials_num = int.Parse(this.txtnum.Text);
                this.versionLogic.UpdateCommand(entity);
            }
            else
            {
                DataTable addCount = new DataTable();
                if (this.treeBom.SelectedNode.Name.Substring(0, 1) == "P")
                {
                    // The text after "P" is passed to GetAddCount, and only the quantity of the
                    // first returned record is changed.
                    addCount = this.versionLogic.GetAddCount(this.treeBom.SelectedNode.Name.Substring(1));
                    RENTANEX_versionrecordEntity entity2 = new RENTANEX_versionrecordEntity();
                    entity2.versionrecord_id = int.Parse(addCount.Rows[0]["versionrecord_id"].ToString());
                    entity2.Materials_num = int.Parse(this.txtnum.Text);
                    this.versionLogic.UpdateCommand(entity2);
                }
                else
                {
                    RENTANEX_ProductEntity entity3 = new RENTANEX_ProductEntity();
                    // entity3 goes in empty and its fields are read after this call. They supply
                    // the product id and version used to find the matching version record.
                    this.ProductLogic.SelectCommandReader(entity3, this.treeBom.SelectedNode.Name);
                    addCount = this.versionLogic.GetNewRecord(entity3.Product_id.ToString(), entity3.Pversion_num);
                    if (addCount.Rows.Count == 0)
                    {
                        // On this insert the quantity comes from entity3.Materials_num, and txtnum
                        // is not read on this path.
                        this.versionLogic.InsertToBase(entity3.Product_id, entity3.Product_status, entity3.Product_parentid, entity3.Materials_num, entity3.Pversion_num, 0, 0, "");
                    }
                    else
                    {
                        RENTANEX_versionrecordEntity entity4 = new RENTANEX_versionrecordEntity();
                        entity4.versionrecord_id = int.Parse(addCount.Rows[0]["versionrecord_id"].ToString());
                        entity4.Materials_num = int.Parse(this.txtnum.Text);
                        this.versionLogic.UpdateCommand(entity4);
                    }
                }
            }
            // Re-reading the properties shows what was stored. The cancel handler then locks the
            // fields and resets the three buttons.
            this.BindProperties();
            this.BOMbtncancel_Click(null, null);
        }

        /// <summary>
        /// Unlocks the fields that ConversionTxt allows for the selected node and swaps the button
        /// states, so that only save or cancel can end editing.
        /// </summary>
        private void BOMbtnupdate_Click(object sender, EventArgs e)
        {
            this.ConversionTxt(0);
            this.BOMbtncancel.Enabled = true;
            this.BOMbtnsave.Enabled = true;
            this.BOMbtnupdate.Enabled = false;
        }

        /// <summary>
        /// In edit mode, every descendant of nodeid gets a version record at its current
        /// Pversion_num when closing, if it lacks one. This covers products added through the
        /// dialogs after Load made its own pass.
        /// </summary>
        private void BOMView_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.ifupdate)
            {
                DataTable table = this.ProductLogic.SelectSonAllProduct(this.nodeid);
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    DataTable table2 = new DataTable();
                    table2 = this.versionLogic.GetNewRecord(table.Rows[i]["Product_id"].ToString(), int.Parse(table.Rows[i]["Pversion_num"].ToString()));
                    if (table2.Rows.Count == 0)
                    {
                        this.versionLogic.InsertToBase(int.Parse(table.Rows[i]["Product_id"].ToString()), int.Parse(table.Rows[i]["Product_status"].ToString()), int.Parse(table.Rows[i]["Product_parentid"].ToString()), int.Parse(table.Rows[i]["Materials_num"].ToString()), int.Parse(table.Rows[i]["Pversion_num"].ToString()), 0, 0, "");
                    }
                }
            }
        }

        private void BOMView_Load(object sender, EventArgs e)
        {
            if (this.ifupdate)
            {
                this.btnDetermine.Enabled = true;
            }
            else
            {
                this.btnDetermine.Enabled = false;
            }
            // Looks for the root's record at one version past the current one: when SelectVersion
            // returns 3, it asks for version 4.
            this.dtrow = this.versionLogic.GetNewRecord(this.nodeid, this.ProductLogic.SelectVersion(this.nodeid) + 1);
            if (this.ifupdate)
            {
                // In edit mode a missing next-version record is created from the product row, with
                // Pversion_num plus one (3 becomes 4) and zeros and an empty string for the last
                // three arguments.
                if (this.dtrow.Rows.Count == 0)
                {
                    DataTable table2 = this.ProductLogic.SelectMaterials(this.nodeid);
                    this.versionLogic.InsertToBase(int.Parse(this.nodeid), int.Parse(table2.Rows[0]["Product_status"].ToString()), int.Parse(table2.Rows[0]["Product_parentid"].ToString()), int.Parse(table2.Rows[0]["Materials_num"].ToString()), int.Parse(table2.Rows[0]["Pversion_num"].ToString()) + 1, 0, 0, "");
                }
                // Each descendant is checked at its own current Pversion_num, not the next one. A
                // record is inserted only when none exists, so opening the form again does not
                // duplicate records.
                DataTable table = this.ProductLogic.SelectSonAllProduct(this.nodeid);
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    DataTable table3 = new DataTable();
                    table3 = this.versionLogic.GetNewRecord(table.Rows[i]["Product_id"].ToString(), int.Parse(table.Rows[i]["Pversion_num"].ToString()));
                    if (table3.Rows.Count == 0)
                    {
                        this.versionLogic.InsertToBase(int.Parse(table.Rows[i]["Product_id"].ToString()), int.Parse(table.Rows[i]["Product_status"].ToString()), int.Parse(table.Rows[i]["Product_parentid"].ToString()), int.Parse(table.Rows[i]["Materials_num"].ToString()), int.Parse(table.Rows[i]["Pversion_num"].ToString()), 0, 0, "");
                    }
                }
                // Queried again so that dtrow holds the record inserted above. Without this,
                // BindProperties and a root save would still see an empty table on the first open.
                this.dtrow = this.versionLogic.GetNewRecord(this.nodeid, this.ProductLogic.SelectVersion(this.nodeid) + 1);
            }
            this.BindBOMTree();
            this.BindStage();
            this.BindType();
        }

        private void btnColse_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Only closes the form; this button is enabled by BOMView_Load only in edit mode, and the
        /// version bookkeeping happens in BOMView_FormClosing.
        /// </summary>
        private void btnDetermine_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// A flag of 0 unlocks fields and any other value locks them all; the parameter hides the
        /// field of the same name. Unlocking depends on the selected node. The root gets its
        /// descriptive fields and both combos but not txtnum, and every other node gets only
        /// txtnum, matching what BOMbtnsave_Click writes in each case.
        /// </summary>
        public void ConversionTxt(int flag)
        {
            if (flag == 0)
            {
                if (this.treeBom.SelectedNode.Name == this.nodeid)
                {
                    this.txtname.Enabled = true;
                    this.txtname.ReadOnly = false;
                    this.txtspecification.Enabled = true;
                    this.txtspecification.ReadOnly = false;
                    this.cbtypename.Enabled = true;
                    this.txtcolor.Enabled = true;
                    this.txtcolor.ReadOnly = false;
                    this.txttexture.Enabled = true;
                    this.txttexture.ReadOnly = false;
                    this.txtweight.Enabled = true;
                    this.txtweight.ReadOnly = false;
                    this.txtunits.Enabled = true;
                    this.txtunits.ReadOnly = false;
                    this.txtremarks.Enabled = true;
                    this.txtremarks.ReadOnly = false;
                    this.txtstage.Enabled = true;
                }
                else
                {
                    this.txtnum.ReadOnly = false;
                }
            }
            else
            {
                // Locking also covers txtnum and both combos, so either unlock path is fully
                // undone.
                this.txtname.Enabled = false;
                this.txtname.ReadOnly = true;
                this.txtspecification.Enabled = false;
                this.txtspecification.ReadOnly = true;
                this.cbtypename.Enabled = false;
                this.txtcolor.Enabled = false;
                this.txtcolor.ReadOnly = true;
                this.txttexture.Enabled = false;
                this.txttexture.ReadOnly = true;
                this.txtweight.Enabled = false;
                this.txtweight.ReadOnly = true;
                this.txtunits.Enabled = false;
                this.txtunits.ReadOnly = true;
                this.txtremarks.Enabled = false;
                this.txtremarks.ReadOnly = true;
                this.txtstage.Enabled = false;
                this.txtnum.ReadOnly = true;
            }
        }

        /// <summary>
        /// Disposes the components created through the container, the context menu and the image
        /// list, before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls and wires every handler in this form: the four tree
        /// events, the three menu items, the toolbar buttons, Load and FormClosing. Save and cancel
        /// start disabled and the text boxes start read-only, which matches what BOMbtnupdate_Click
        /// expects to change.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager manager = new System.ComponentModel.ComponentResourceManager(typeof(BOMView));
            this.treeBom = new System.Windows.Forms.TreeView();
            this.treeMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.AddMaterialsItems = new System.Windows.Forms.ToolStripMenuItem();
            this.AddBOMItems = new System.Windows.Forms.ToolStripMenuItem();
            this.MoveMaterialsItems = new System.Windows.Forms.ToolStripMenuItem();
            this.imList = new System.Windows.Forms.ImageList(this.components);
            this.Contentpanel = new System.Windows.Forms.Panel();
            this.lbuserid = new System.Windows.Forms.Label();
            this.txtstage = new System.Windows.Forms.ComboBox();
            this.BOMProperty = new System.Windows.Forms.ToolStrip();
            this.BOMbtnupdate = new System.Windows.Forms.ToolStripButton();
            this.BOMbtnsave = new System.Windows.Forms.ToolStripButton();
            this.BOMbtncancel = new System.Windows.Forms.ToolStripButton();
            this.label11 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtname = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cbtypename = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.lbcode = new System.Windows.Forms.Label();
            this.txtunits = new System.Windows.Forms.TextBox();
            this.txtremarks = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtnum = new System.Windows.Forms.TextBox();
            this.txttexture = new System.Windows.Forms.TextBox();
            this.txtspecification = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtcolor = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtweight = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.selfSpliter1 = new SelfSpliter();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnDetermine = new System.Windows.Forms.ToolStripButton();
            this.btnColse = new System.Windows.Forms.ToolStripButton();
            this.treeMenu.SuspendLayout();
            this.Contentpanel.SuspendLayout();
            this.BOMProperty.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            this.treeBom.ContextMenuStrip = this.treeMenu;
            this.treeBom.Dock = System.Windows.Forms.DockStyle.Left;
            this.treeBom.ImageIndex = 0;
            this.treeBom.ImageList = this.imList;
            this.treeBom.Location = new System.Drawing.Point(0, 0x19);
            this.treeBom.Name = "treeBom";
            this.treeBom.SelectedImageIndex = 0;
            this.treeBom.Size = new System.Drawing.Size(0x11a, 0x23b);
            this.treeBom.TabIndex = 0;
            this.treeBom.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.treeBom_BeforeExpand);
            this.treeBom.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeBom_AfterSelect);
            this.treeBom.MouseDown += new System.Windows.Forms.MouseEventHandler(this.treeBom_MouseDown);
            this.treeBom.KeyDown += new System.Windows.Forms.KeyEventHandler(this.treeBom_KeyDown);
            this.treeMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.AddMaterialsItems, this.AddBOMItems, this.MoveMaterialsItems });
            this.treeMenu.Name = "treeMenu";
            this.treeMenu.Size = new System.Drawing.Size(0x89, 70);
            this.AddMaterialsItems.Image = Resources.page_add;
            this.AddMaterialsItems.Name = "AddMaterialsItems";
            this.AddMaterialsItems.Size = new System.Drawing.Size(0x88, 0x16);
            this.AddMaterialsItems.Text = "新建物料";
            this.AddMaterialsItems.Click += new System.EventHandler(this.AddMaterialsItems_Click);
            this.AddBOMItems.Image = Resources.page_add;
            this.AddBOMItems.Name = "AddBOMItems";
            this.AddBOMItems.Size = new System.Drawing.Size(0x88, 0x16);
            this.AddBOMItems.Text = "添加BOM子件";
            this.AddBOMItems.Click += new System.EventHandler(this.AddBOMItems_Click);
            this.MoveMaterialsItems.Image = Resources.delete;
            this.MoveMaterialsItems.Name = "MoveMaterialsItems";
            this.MoveMaterialsItems.Size = new System.Drawing.Size(0x88, 0x16);
            this.MoveMaterialsItems.Text = "移去BOM子件";
            this.MoveMaterialsItems.Click += new System.EventHandler(this.MoveMaterialsItems_Click);
            this.imList.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imList.ImageSize = new System.Drawing.Size(0x10, 0x10);
            this.imList.TransparentColor = System.Drawing.Color.Transparent;
            this.Contentpanel.Controls.Add(this.lbuserid);
            this.Contentpanel.Controls.Add(this.txtstage);
            this.Contentpanel.Controls.Add(this.BOMProperty);
            this.Contentpanel.Controls.Add(this.label11);
            this.Contentpanel.Controls.Add(this.label4);
            this.Contentpanel.Controls.Add(this.txtname);
            this.Contentpanel.Controls.Add(this.label8);
            this.Contentpanel.Controls.Add(this.cbtypename);
            this.Contentpanel.Controls.Add(this.label5);
            this.Contentpanel.Controls.Add(this.lbcode);
            this.Contentpanel.Controls.Add(this.txtunits);
            this.Contentpanel.Controls.Add(this.txtremarks);
            this.Contentpanel.Controls.Add(this.label12);
            this.Contentpanel.Controls.Add(this.label2);
            this.Contentpanel.Controls.Add(this.txtnum);
            this.Contentpanel.Controls.Add(this.txttexture);
            this.Contentpanel.Controls.Add(this.txtspecification);
            this.Contentpanel.Controls.Add(this.label1);
            this.Contentpanel.Controls.Add(this.label6);
            this.Contentpanel.Controls.Add(this.txtcolor);
            this.Contentpanel.Controls.Add(this.label7);
            this.Contentpanel.Controls.Add(this.label3);
            this.Contentpanel.Controls.Add(this.txtweight);
            this.Contentpanel.Controls.Add(this.label10);
            this.Contentpanel.Controls.Add(this.label9);
            this.Contentpanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Contentpanel.Location = new System.Drawing.Point(290, 0x19);
            this.Contentpanel.Name = "Contentpanel";
            this.Contentpanel.Size = new System.Drawing.Size(0x26f, 0x23b);
            this.Contentpanel.TabIndex = 2;
            this.lbuserid.AutoSize = true;
            this.lbuserid.Location = new System.Drawing.Point(0x4e, 0x17f);
            this.lbuserid.Name = "lbuserid";
            this.lbuserid.Size = new System.Drawing.Size(0, 12);
            this.lbuserid.TabIndex = 0;
            this.txtstage.Enabled = false;
            this.txtstage.FormattingEnabled = true;
            this.txtstage.Location = new System.Drawing.Point(0x184, 0xe8);
            this.txtstage.Name = "txtstage";
            this.txtstage.Size = new System.Drawing.Size(0xe5, 20);
            this.txtstage.TabIndex = 3;
            this.BOMProperty.BackColor = System.Drawing.Color.White;
            this.BOMProperty.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.BOMProperty.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.BOMbtnupdate, this.BOMbtnsave, this.BOMbtncancel });
            this.BOMProperty.Location = new System.Drawing.Point(0, 0);
            this.BOMProperty.Name = "BOMProperty";
            this.BOMProperty.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.BOMProperty.Size = new System.Drawing.Size(0x26f, 0x19);
            this.BOMProperty.TabIndex = 5;
            this.BOMProperty.Text = "toolStrip1";
            this.BOMbtnupdate.Image = Resources.page_edit;
            this.BOMbtnupdate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BOMbtnupdate.Name = "BOMbtnupdate";
            this.BOMbtnupdate.Size = new System.Drawing.Size(0x31, 0x16);
            this.BOMbtnupdate.Text = "修改";
            this.BOMbtnupdate.Click += new System.EventHandler(this.BOMbtnupdate_Click);
            this.BOMbtnsave.Enabled = false;
            this.BOMbtnsave.Image = Resources.disk;
            this.BOMbtnsave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BOMbtnsave.Name = "BOMbtnsave";
            this.BOMbtnsave.Size = new System.Drawing.Size(0x31, 0x16);
            this.BOMbtnsave.Text = "保存";
            this.BOMbtnsave.Click += new System.EventHandler(this.BOMbtnsave_Click);
            this.BOMbtncancel.Enabled = false;
            this.BOMbtncancel.Image = Resources.delete;
            this.BOMbtncancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BOMbtncancel.Name = "BOMbtncancel";
            this.BOMbtncancel.Size = new System.Drawing.Size(0x31, 0x16);
            this.BOMbtncancel.Text = "取消";
            this.BOMbtncancel.Click += new System.EventHandler(this.BOMbtncancel_Click);
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(0x17, 0x17f);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(0x35, 12);
            this.label11.TabIndex = 0;
            this.label11.Text = "生成人：";
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(7, 0xba);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(0x41, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = "物料重量：";
            this.txtname.Location = new System.Drawing.Point(0x184, 0x25);
            this.txtname.Name = "txtname";
            this.txtname.ReadOnly = true;
            this.txtname.Size = new System.Drawing.Size(0xe5, 0x15);
            this.txtname.TabIndex = 2;
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(0x13d, 0xeb);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(0x41, 12);
            this.label8.TabIndex = 0;
            this.label8.Text = "使用阶段：";
            this.cbtypename.Enabled = false;
            this.cbtypename.FormattingEnabled = true;
            this.cbtypename.Location = new System.Drawing.Point(0x184, 0x56);
            this.cbtypename.Name = "cbtypename";
            this.cbtypename.Size = new System.Drawing.Size(0xe5, 20);
            this.cbtypename.TabIndex = 2;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(0x13b, 0xba);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(0x41, 12);
            this.label5.TabIndex = 0;
            this.label5.Text = "物料颜色：";
            this.lbcode.AutoSize = true;
            this.lbcode.Location = new System.Drawing.Point(0x4c, 40);
            this.lbcode.Name = "lbcode";
            this.lbcode.Size = new System.Drawing.Size(0, 12);
            this.lbcode.TabIndex = 0;
            this.txtunits.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtunits.Location = new System.Drawing.Point(0x184, 0x86);
            this.txtunits.Name = "txtunits";
            this.txtunits.ReadOnly = true;
            this.txtunits.Size = new System.Drawing.Size(0xe5, 0x15);
            this.txtunits.TabIndex = 1;
            this.txtremarks.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtremarks.Location = new System.Drawing.Point(0x4e, 0x117);
            this.txtremarks.Multiline = true;
            this.txtremarks.Name = "txtremarks";
            this.txtremarks.ReadOnly = true;
            this.txtremarks.Size = new System.Drawing.Size(0x21b, 0x48);
            this.txtremarks.TabIndex = 1;
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(11, 0x89);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(0x3b, 12);
            this.label12.TabIndex = 0;
            this.label12.Text = "BOM数量：";
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(0x153, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(0x29, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "名称：";
            this.txtnum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtnum.Location = new System.Drawing.Point(80, 0x86);
            this.txtnum.Name = "txtnum";
            this.txtnum.ReadOnly = true;
            this.txtnum.Size = new System.Drawing.Size(0xe5, 0x15);
            this.txtnum.TabIndex = 1;
            this.txttexture.AcceptsTab = true;
            this.txttexture.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txttexture.Location = new System.Drawing.Point(0x4e, 0xe7);
            this.txttexture.Name = "txttexture";
            this.txttexture.ReadOnly = true;
            this.txttexture.Size = new System.Drawing.Size(0xe5, 0x15);
            this.txttexture.TabIndex = 1;
            this.txtspecification.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtspecification.Location = new System.Drawing.Point(0x4e, 0x53);
            this.txtspecification.Name = "txtspecification";
            this.txtspecification.ReadOnly = true;
            this.txtspecification.Size = new System.Drawing.Size(0xe5, 0x15);
            this.txtspecification.TabIndex = 1;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(0x1d, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0x29, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "编码：";
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(7, 0xea);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(0x41, 12);
            this.label6.TabIndex = 0;
            this.label6.Text = "物料材质：";
            this.txtcolor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtcolor.Location = new System.Drawing.Point(0x184, 0xb7);
            this.txtcolor.Name = "txtcolor";
            this.txtcolor.ReadOnly = true;
            this.txtcolor.Size = new System.Drawing.Size(0xe5, 0x15);
            this.txtcolor.TabIndex = 1;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(0x13d, 0x59);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(0x41, 12);
            this.label7.TabIndex = 0;
            this.label7.Text = "物料类型：";
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(0x13b, 0x89);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(0x41, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "物料单位：";
            this.txtweight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtweight.Location = new System.Drawing.Point(0x4e, 0xb7);
            this.txtweight.Name = "txtweight";
            this.txtweight.ReadOnly = true;
            this.txtweight.Size = new System.Drawing.Size(0xe5, 0x15);
            this.txtweight.TabIndex = 1;
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(0x1f, 0x11a);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(0x29, 12);
            this.label10.TabIndex = 0;
            this.label10.Text = "备注：";
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(5, 0x56);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(0x41, 12);
            this.label9.TabIndex = 0;
            this.label9.Text = "规格型号：";
            this.selfSpliter1.AnimationDelay = 20;
            this.selfSpliter1.AnimationStep = 20;
            this.selfSpliter1.BorderStyle3D = System.Windows.Forms.Border3DStyle.Flat;
            this.selfSpliter1.ControlToHide = this.treeBom;
            this.selfSpliter1.ExpandParentForm = false;
            this.selfSpliter1.Location = new System.Drawing.Point(0x11a, 0x19);
            this.selfSpliter1.Name = "selfSpliter1";
            this.selfSpliter1.TabIndex = 1;
            this.selfSpliter1.TabStop = false;
            this.selfSpliter1.UseAnimations = false;
            this.selfSpliter1.VisualStyle = VisualStyles.Win9x;
            this.toolStrip1.BackColor = System.Drawing.Color.White;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.btnDetermine, this.btnColse });
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(0x391, 0x19);
            this.toolStrip1.TabIndex = 6;
            this.toolStrip1.Text = "toolStrip1";
            this.btnDetermine.Image = Resources.accept;
            this.btnDetermine.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDetermine.Name = "btnDetermine";
            this.btnDetermine.Size = new System.Drawing.Size(0x31, 0x16);
            this.btnDetermine.Text = "修改";
            this.btnDetermine.Click += new System.EventHandler(this.btnDetermine_Click);
            this.btnColse.Image = Resources.cancel;
            this.btnColse.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnColse.Name = "btnColse";
            this.btnColse.Size = new System.Drawing.Size(0x31, 0x16);
            this.btnColse.Text = "关闭";
            this.btnColse.Click += new System.EventHandler(this.btnColse_Click);
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            base.ClientSize = new System.Drawing.Size(0x391, 0x254);
            base.Controls.Add(this.Contentpanel);
            base.Controls.Add(this.selfSpliter1);
            base.Controls.Add(this.treeBom);
            base.Controls.Add(this.toolStrip1);
            base.Icon = (Icon)manager.GetObject("$this.Icon");
            base.Name = "BOMView";
            base.ShowInTaskbar = false;
            base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BOM结构";
            base.Load += new System.EventHandler(this.BOMView_Load);
            base.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BOMView_FormClosing);
            this.treeMenu.ResumeLayout(false);
            this.Contentpanel.ResumeLayout(false);
            this.Contentpanel.PerformLayout();
            this.BOMProperty.ResumeLayout(false);
            this.BOMProperty.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Takes the selected child out of the BOM. For a "P" node, its version record is deleted
        /// through the text after the prefix. For a product node, the version record at the
        /// product's current version gets node_status 1 instead, and nothing changes if there is no
        /// such record. The parent level is then reloaded.
        /// </summary>
        private void MoveMaterialsItems_Click(object sender, EventArgs e)
        {
            DataTable table = new DataTable();
            if (this.treeBom.SelectedNode.Name.Substring(0, 1) == "P")
            {
                this.versionLogic.DeleteCommand(this.treeBom.SelectedNode.Name.Substring(1));
            }
            else
            {
                table = this.versionLogic.GetNewRecord(this.treeBom.SelectedNode.Name, this.ProductLogic.SelectVersion(this.treeBom.SelectedNode.Name));
                if (table.Rows.Count > 0)
                {
                    RENTANEX_versionrecordEntity entity = new RENTANEX_versionrecordEntity();
                    entity.versionrecord_id = int.Parse(table.Rows[0]["versionrecord_id"].ToString());
                    entity.node_status = 1;
                    this.versionLogic.UpdateCommand(entity);
                }
            }
            this.treeBomRefreshParent();
        }

        /// <summary>
        /// Each selection refreshes the panel. The update button then follows ifupdate rather than
        /// the value BindProperties left.
        /// </summary>
        private void treeBom_AfterSelect(object sender, TreeViewEventArgs e)
        {
            this.BindProperties();
            if (this.ifupdate)
            {
                this.BOMbtnupdate.Enabled = true;
            }
            else
            {
                this.BOMbtnupdate.Enabled = false;
            }
        }

        /// <summary>
        /// Loads a node's children on its first expansion. The placeholder is removed first, and
        /// children are loaded only when no nodes remain, so expanding an already loaded node again
        /// adds nothing. Any exception inside is swallowed, leaving the node with whatever children
        /// were added before it.
        /// </summary>
        private void treeBom_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            try
            {
                this.disk.RemoveDummyNode(e.Node);
                if (e.Node.Nodes.Count == 0)
                {
                    // BindBOMTree sets flag. With 0, live children of the expanded node come from
                    // SelectSonProduct. With 1, rows come from the version records, and that query
                    // is keyed by nodeid for the root and by e.Node.Name for a child.
                    if (this.flag == 0)
                    {
                        DataTable table = new DataTable();
                        table = this.ProductLogic.SelectSonProduct(e.Node.Name);
                        DataView view = new DataView();
                        view = table.DefaultView;
                        foreach (DataRowView view2 in view)
                        {
                            TreeNode node = new TreeNode();
                            node.Name = view2["Product_id"].ToString();
                            // Child tags have only two parts, unlike the root's, so treeMenu
                            // offers only removal on them.
                            node.Tag = view2["MaterialsType_id"].ToString() + "|" + view2["Product_status"].ToString();
                            // Colour, label and icon follow the same rules as in BindBOMTree.
                            string str = view2["Product_status"].ToString();
                            if (str != null)
                            {
                                if (!(str == "0"))
                                {
                                    if (str == "1")
                                    {
                                        node.Text = view2["Materials_code"].ToString() + "：" + view2["Materials_name"].ToString();
                                        node.ForeColor = Color.Red;
                                    }
                                    else if (str == "2")
                                    {
                                        node.Text = view2["Materials_code"].ToString() + "：" + view2["Materials_name"].ToString();
                                        node.ForeColor = Color.Green;
                                    }
                                }
                                else
                                {
                                    node.Text = view2["Materials_code"].ToString() + "：" + view2["Materials_name"].ToString();
                                }
                            }
                            string str2 = view2["MaterialsType_type"].ToString();
                            if (str2 != null)
                            {
                                if (!(str2 == "1"))
                                {
                                    switch (str2)
                                    {
                                        case "2":
                                            node.ImageIndex = 1;
                                            node.SelectedImageIndex = 1;
                                            break;

                                        case "3":
                                            node.ImageIndex = 2;
                                            node.SelectedImageIndex = 2;
                                            break;

                                        case "4":
                                            node.ImageIndex = 3;
                                            node.SelectedImageIndex = 3;
                                            break;

                                        case "5":
                                            node.ImageIndex = 4;
                                            node.SelectedImageIndex = 4;
                                            break;

                                        case "6":
                                            node.ImageIndex = 5;
                                            node.SelectedImageIndex = 5;
                                            break;
                                    }
                                }
                                else
                                {
                                    node.ImageIndex = 0;
                                    node.SelectedImageIndex = 0;
                                }
                            }
                            e.Node.Nodes.Add(node);
                            // Only types 1 and 2 get a placeholder, and only when ifpublished is
                            // set. Convert.ToInt32 throws on a non-numeric type, and the catch
                            // below then ends the loop with the remaining rows skipped.
                            if ((Convert.ToInt32(view2["MaterialsType_type"].ToString()) <= 2) && this.ifpublished)
                            {
                                this.disk.AddDummyNode(node);
                            }
                        }
                    }
                    else
                    {
                        DataTable table2 = new DataTable();
                        table2 = this.versionLogic.SelectBOMView((e.Node.Parent == null) ? this.nodeid : e.Node.Name);
                        DataView view3 = new DataView();
                        view3 = table2.DefaultView;
                        foreach (DataRowView view4 in view3)
                        {
                            TreeNode node2 = new TreeNode();
                            // Same naming rule as for the root: a row without a product becomes
                            // "P" plus its record id, which BindProperties and the menu handlers
                            // recognise.
                            if (view4["Product_id"].ToString() != "0")
                            {
                                node2.Name = view4["Product_id"].ToString();
                            }
                            else
                            {
                                node2.Name = "P" + view4["versionrecord_id"].ToString();
                            }
                            node2.Tag = view4["MaterialsType_id"].ToString() + "|" + view4["Product_status"].ToString();
                            // Colour, label and icon follow the same rules as in BindBOMTree, but
                            // the Tag again has only two parts.
                            string str3 = view4["Product_status"].ToString();
                            if (str3 != null)
                            {
                                if (!(str3 == "0"))
                                {
                                    if (str3 == "1")
                                    {
                                        node2.Text = view4["Materials_code"].ToString() + "：" + view4["Materials_name"].ToString();
                                        node2.ForeColor = Color.Red;
                                    }
                                    else if (str3 == "2")
                                    {
                                        node2.Text = view4["Materials_code"].ToString() + "：" + view4["Materials_name"].ToString();
                                        node2.ForeColor = Color.Green;
                                    }
                                }
                                else
                                {
                                    node2.Text = view4["Materials_code"].ToString() + "：" + view4["Materials_name"].ToString();
                                }
                            }
                            string str4 = view4["MaterialsType_type"].ToString();
                            if (str4 != null)
                            {
                                if (!(str4 == "1"))
                                {
                                    switch (str4)
                                    {
                                        case "2":
                                            node2.ImageIndex = 1;
                                            node2.SelectedImageIndex = 1;
                                            break;

                                        case "3":
                                            node2.ImageIndex = 2;
                                            node2.SelectedImageIndex = 2;
                                            break;

                                        case "4":
                                            node2.ImageIndex = 3;
                                            node2.SelectedImageIndex = 3;
                                            break;

                                        case "5":
                                            node2.ImageIndex = 4;
                                            node2.SelectedImageIndex = 4;
                                            break;

                                        case "6":
                                            node2.ImageIndex = 5;
                                            node2.SelectedImageIndex = 5;
                                            break;
                                    }
                                }
                                else
                                {
                                    node2.ImageIndex = 0;
                                    node2.SelectedImageIndex = 0;
                                }
                            }
                            e.Node.Nodes.Add(node2);
                            if ((Convert.ToInt32(view4["MaterialsType_type"].ToString()) <= 2) && this.ifpublished)
                            {
                                this.disk.AddDummyNode(node2);
                            }
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// F5 reloads the selected node's children by collapsing and expanding it again.
        /// </summary>
        private void treeBom_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.F5) && (this.treeBom.SelectedNode != null))
            {
                this.treeBomRefresh();
            }
        }

        /// <summary>
        /// A right-click selects the node under the cursor first, so the menu handlers act on that
        /// node and not on the earlier selection.
        /// </summary>
        private void treeBom_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                Point pt = new Point(e.X, e.Y);
                TreeNode nodeAt = this.treeBom.GetNodeAt(pt);
                if (nodeAt != null)
                {
                    this.treeBom.ContextMenuStrip = this.treeMenu;
                    this.treeBom.SelectedNode = nodeAt;
                    // Three Tag parts mark the root. In edit mode the root allows adding materials
                    // and BOM children but not removal, and child nodes allow only removal;
                    // outside edit mode all three items are disabled.
                    string[] strArray = this.treeBom.SelectedNode.Tag.ToString().Split(new char[] { '|' });
                    if ((strArray.Length == 3) && this.ifupdate)
                    {
                        this.AddMaterialsItems.Enabled = true;
                        this.AddBOMItems.Enabled = true;
                        this.MoveMaterialsItems.Enabled = false;
                    }
                    else
                    {
                        this.AddMaterialsItems.Enabled = false;
                        this.AddBOMItems.Enabled = false;
                        this.MoveMaterialsItems.Enabled = this.ifupdate && (strArray.Length != 3);
                    }
                }
                else
                {
                    // Clicking empty space detaches the menu so none opens; the next right-click
                    // on a node attaches it again.
                    this.treeBom.ContextMenuStrip = null;
                }
            }
        }

        /// <summary>
        /// Forces a reload of the selected node. Clearing its children and adding a placeholder
        /// lets BeforeExpand's empty check pass, and collapsing before Expand ensures the expand
        /// event fires.
        /// </summary>
        private void treeBomRefresh()
        {
            if (this.treeBom.SelectedNode != null)
            {
                this.treeBom.SelectedNode.Nodes.Clear();
                this.disk.AddDummyNode(this.treeBom.SelectedNode);
                this.treeBom.SelectedNode.Collapse();
                this.treeBom.SelectedNode.Expand();
            }
        }

        /// <summary>
        /// Reloads the selected node's parent level in the same way. For the root, which has no
        /// parent, nothing is reloaded. SelectedNode must be set, as treeBom_MouseDown does before
        /// the menu opens.
        /// </summary>
        private void treeBomRefreshParent()
        {
            if (this.treeBom.SelectedNode.Parent != null)
            {
                TreeNode parent = new TreeNode();
                parent = this.treeBom.SelectedNode.Parent;
                parent.Nodes.Clear();
                this.disk.AddDummyNode(parent);
                parent.Collapse();
                parent.Expand();
            }
        }
    }
}
