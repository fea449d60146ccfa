/*
 * Provides a WinForms editor for a tree of code-rule records: root nodes, categories beneath them,
 * and, under categories, the segments that make up a code. Each segment is either a serial-number
 * segment or a value segment of one of seven types. The tree loads lazily through
 * HG_s_CodeCustomListLogic. Selecting a node reads its record and shows one of three panels
 * (category, value segment or serial segment) in a read-only state. The add and edit buttons set
 * static mode flags and unlock a panel. Save reads those flags to either insert a child of the
 * selected record or update the selected record, then rebinds the affected tree level.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Calrivan.SQLServer.Logic;
using Calrivan.SQLServer.Entity;
using SQLServerDAL.DiskOperation;
using System.Security.Cryptography;
using BrameTo;


namespace BrameTo.Manage.CodeCustom
{
    public partial class CodeCustom : UserControl
    {
        /// <summary>
        /// Data access for code-rule records, used here for loading the tree, single-record reads,
        /// inserts, updates, name counts and deletes.
        /// </summary>
        HG_s_CodeCustomListLogic codecustom = new HG_s_CodeCustomListLogic();
        /// <summary>
        /// Reads option-list records; it is used only to show the name of the option that a type-3
        /// segment refers to.
        /// </summary>
        HG_s_SelectCustomListLogic selectcustom = new HG_s_SelectCustomListLogic();

        /// <summary>
        /// Adds and removes the dummy child nodes used by the lazy loading in BindCodeSonNode and
        /// treeCode_BeforeExpand.
        /// </summary>
        DiskDatatable disk = new DiskDatatable();

        /// <summary>
        /// ID of the selected node as text, set in treeCode_AfterSelect; the add buttons read the
        /// selected record through it to inherit its source.
        /// </summary>
        string hidNodeID = "";
        /// <summary>
        /// Parent ID of the selected node: "" until any node has been selected, and "0" when the
        /// selection is a root. The add buttons and the save path test these two values to tell "no
        /// selection" and "root selected" apart.
        /// </summary>
        string hidParID = "";
        /// <summary>
        /// Source ID of the selected or parent record, as text; it is copied onto new and updated
        /// segments on save and skipped when empty.
        /// </summary>
        string hidcodetype = "";
        /// <summary>
        /// Static mode flags. CCL_Flag is 1 while a new serial segment is being added. CCL_Save is
        /// 1 while a new value segment is being added. kindtree is 1 when adding a category and 2
        /// when a category is selected. flag_c holds the selected record's own CCL_Flag. Because
        /// these fields are static, they are shared by every CodeCustom instance in the process.
        /// </summary>
        static int CCL_Flag;
        static int CCL_Save;
        static int kindtree;
        static int flag_c;
        /// <summary>
        /// Record ID of the selected node, null until the first selection; save, delete and
        /// CheckInputEmpty all depend on it.
        /// </summary>
        static string CCL_ID;
        /// <summary>
        /// Option-list ID for a type-3 segment; it is taken from the selected record or from the
        /// option picker and parsed on save.
        /// </summary>
        static string check_id;
        static string check_title;
        /// <summary>
        /// The tree is bound before the image list gets its images. Node ImageIndex values 0 to 3
        /// refer to house, folder_brick, cog and page_white_gear in that order, so the Add order
        /// below must match the indexes used in BindtreeServer and BindCodeSonNode.
        /// </summary>
        public CodeCustom()
        {
            InitializeComponent();

            BindtreeServer();
            cbbtype(pnlcode_cbbtype);
            cbbsource(pnlclass_cbbsource);
            imList.Images.Add(global::BrameTo.Properties.Resources.house);
            imList.Images.Add(global::BrameTo.Properties.Resources.folder_brick);
            imList.Images.Add(global::BrameTo.Properties.Resources.cog);
            imList.Images.Add(global::BrameTo.Properties.Resources.page_white_gear);
        }
        #region 数据绑定
        /// <summary>
        /// 绑定树形结构的服务节点
        /// </summary>
        private void BindtreeServer()
        {
            // Rows with parent ID 0 are the roots; each one gets image index 0.
            DataTable theServerTable = codecustom.SelectParentId(0);
            foreach (DataRow server in theServerTable.Rows)
            {
                TreeNode node = new TreeNode();
                node.Name = server["CCL_ID"].ToString();
                node.Text = server["CCL_Name"].ToString();
                node.ImageIndex = 0;
                node.SelectedImageIndex = 0;
                treeCode.Nodes.Add(node);
                // Each root is selected in turn, so the last root returned ends up as the selected
                // node.
                treeCode.SelectedNode = node;

                // Children are loaded at once. BindCodeSonNode clears the node first, so a later
                // BeforeExpand on this node reloads its children rather than duplicating them.
                BindCodeSonNode(node);
                node.Expand();
            }
        }
        /// <summary>
        /// 绑定服务的子节点
        /// </summary>
        /// <param name="node">父节点</param>
        private void BindCodeSonNode(TreeNode node)
        {
            // Rebuilds the direct children of node from the database. node.Name must hold a
            // numeric record ID or int.Parse throws, and the catch passes any exception on to the
            // caller.
            try
            {
                node.Nodes.Clear();
                DataTable dt = codecustom.SelectParentId(int.Parse(node.Name));
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    TreeNode childnode = new TreeNode();
                    childnode.Name = dt.Rows[i]["CCL_ID"].ToString();
                    childnode.Text = dt.Rows[i]["CCL_Name"].ToString();
                    // Image by level: level 1 gets index 1, level 2 gets index 2, and any other
                    // level gets index 3.
                    if (dt.Rows[i]["CCL_Level"].ToString() == "1")
                    {
                        childnode.ImageIndex = 1;
                        childnode.SelectedImageIndex = 1;
                    }
                    else if (dt.Rows[i]["CCL_Level"].ToString() == "2")
                    {
                        childnode.ImageIndex = 2;
                        childnode.SelectedImageIndex = 2;
                    }
                    else
                    {
                        childnode.ImageIndex = 3;
                        childnode.SelectedImageIndex = 3;
                    }
                    node.Nodes.Add(childnode);
                    // This costs one extra query per child. Only children that have rows of their
                    // own get a dummy node, and their real children are fetched when BeforeExpand
                    // fires for them.
                    if (codecustom.SelectParentId(int.Parse(childnode.Name)).Rows.Count > 0)
                    {
                        disk.AddDummyNode(childnode);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion


        #region 树形操作

        /// <summary>
        /// 树形控件的展开事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treeCode_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            // Every expand drops the dummy and reloads from the database, so collapsing and
            // re-expanding a node shows the current rows.
            disk.RemoveDummyNode(e.Node);
            BindCodeSonNode(e.Node);
        }
        /// <summary>
        /// 树形控件选中后的触发事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treeCode_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Selection drives all editing state: it records the node and parent IDs, loads the
            // record, picks a panel, resets the mode flags and finally locks the inputs through
            // displaytxt.
            hidNodeID = e.Node.Name;
            if (e.Node.Parent == null)
            {
                hidParID = "0";
            }
            else
            {
                hidParID = e.Node.Parent.Name;
            }

            CCL_ID = e.Node.Name;
            HG_s_CodeCustomListEntity codecustomentity = new HG_s_CodeCustomListEntity();
            HG_s_CodeCustomListLogic codeeustomlogic = new HG_s_CodeCustomListLogic();
            // Reads the selected record by ID into the fresh entity. Its CCL_Flag becomes flag_c,
            // which later tells the save path whether the selection is a serial segment.
            codeeustomlogic.SelectCommandReader(codecustomentity, CCL_ID);
            flag_c = codecustomentity.CCL_Flag;
            hidcodetype = codecustomentity.Soure_ID.ToString();
            // Records with parent ID 0 are roots, and the delete button is disabled for them.
            if (codecustomentity.CCL_ParentId == 0)
            {
                tsbtndelstr.Enabled = false;
            }
            else
            {
                tsbtndelstr.Enabled = true;
            }

            // Panel choice: CCL_Flag 1 on a level other than 1 shows the serial panel; CCL_Flag 0
            // on a level other than 1 shows the value-segment panel; level 1 shows the category
            // panel. A record on another level with any other flag value leaves the panels as they
            // were.
            if (flag_c == 1 && codecustomentity.CCL_Level != 1)
            {
                pnlcode.Visible = false;
                pnllsm.Visible = true;
                pnlclass.Visible = false;

                // Clearing the add flags while flag_c stays 1 means that a save after 修改 updates
                // this record instead of inserting a new one.
                kindtree = 0;
                CCL_Save = 0;
                CCL_Flag = 0;
                pnllsm_txtname.Texts = codecustomentity.CCL_Name;

                pnllsm_txtstart.Texts = codecustomentity.CCL_Start.ToString();
                pnllsm_txtend.Texts = codecustomentity.CCL_End.ToString();
                pnllsm_txtadd.Texts = codecustomentity.CCL_Add.ToString();
                pnllsm_txtlenght.Texts = codecustomentity.CCL_Len.ToString();
                // Source IDs 1, 2 and 3 map to the same labels as cbbsource; any other value
                // leaves the label's previous text in place.
                switch (codecustomentity.Soure_ID)
                {
                    case 1:
                        pnllsm_function.Text = "文档编码";
                        break;
                    case 2:
                        pnllsm_function.Text = "任务编码";
                        break;
                    case 3:
                        pnllsm_function.Text = "物料编码";
                        break;
                }

            }
            else
            {
                if (flag_c == 0 && codecustomentity.CCL_Level != 1)
                {
                    pnlcode_txtvalue.Enabled = false;
                    pnlcode.Visible = true;
                    pnllsm.Visible = false;
                    pnlclass.Visible = false;
                    // flag_c is 0 here and the add flags are cleared, so a save after 修改 takes the
                    // value-segment update branch.
                    kindtree = 0;
                    CCL_Save = 0;
                    CCL_Flag = 0;
                    pnlcode_txtname.Texts = codecustomentity.CCL_Name;
                    pnlcode_txtlenght.Texts = codecustomentity.CCL_Len.ToString();
                    // The type is matched as a string because the combo's value column holds "1"
                    // to "7".
                    pnlcode_cbbtype.SelectedValue = codecustomentity.CCL_Type.ToString();
                    switch (codecustomentity.Soure_ID)
                    {
                        case 1:
                            pnlcode_function.Text = "文档编码";
                            break;
                        case 2:
                            pnlcode_function.Text = "任务编码";
                            break;
                        case 3:
                            pnlcode_function.Text = "物料编码";
                            break;
                    }

                    // For type 3, the text box shows the referenced option's name instead of
                    // CCL_Value. check_id keeps the stored option ID, so saving without picking
                    // again keeps the same option.
                    if (codecustomentity.CCL_Type != 3)
                    {

                        pnlcode_txtvalue.Texts = codecustomentity.CCL_Value;
                        pnlcode_btnadd.Visible = false;
                        pnlcode_pnlvalue.Visible = true;
                    }
                    else
                    {
                        HG_s_SelectCustomListEntity sce = new HG_s_SelectCustomListEntity();
                        selectcustom.SelectCommandReader(sce, codecustomentity.SCL_ID.ToString());
                        check_id = codecustomentity.SCL_ID.ToString();

                        pnlcode_txtvalue.Texts = sce.SCL_Name.ToString();
                        pnlcode_btnadd.Visible = true;
                    }
                    // Setting SelectedValue raises SelectedIndexChanged only when the index
                    // actually changes. This explicit call lays out the value and length rows even
                    // when the type equals that of the previous selection.
                    itemSelected(pnlcode_cbbtype.SelectedValue.ToString());
                }
                else if (codecustomentity.CCL_Level == 1)
                {
                    // kindtree 2 marks a selected category and sends a later save to the
                    // category-edit branch; flag_c is forced to 0 so the serial branch cannot be
                    // taken.
                    kindtree = 2;
                    CCL_Save = 0;
                    CCL_Flag = 0;
                    flag_c = 0;

                    pnlcode.Visible = false;
                    pnllsm.Visible = false;
                    pnlclass.Visible = true;
                    pnlclass_txtname.Texts = codecustomentity.CCL_Name;
                    pnlclass_cbbsource.SelectedValue = codecustomentity.Soure_ID.ToString();
                    // When the level-1 record is itself a root (parent "0"), the source selector
                    // is hidden, and the save path also skips source changes in that case.
                    if (hidParID == "0")
                    {
                        pnlclass_lbfunction.Visible = false;
                        pnlclass_cbbsource.Visible = false;
                    }
                    else
                    {
                        pnlclass_lbfunction.Visible = true;
                        pnlclass_cbbsource.Visible = true;
                    }
                }
            }

            // Every selection ends read-only: save and cancel are disabled, edit is enabled, and
            // displaytxt disables the visible panel's inputs.
            tsbtnsavetr.Enabled = false;
            tsbtncancel.Enabled = false;
            tsbtnedittr.Enabled = true;

            displaytxt();
        }
		/// <summary>
		/// Fills a value-type combo with seven entries whose values are the strings "1" to "7":
		/// fixed value, manual input, option value, four-digit year, two-digit year, month and day.
		/// itemSelected, CheckInputEmpty and the save path parse these values as ints; 1, 2 and 3
		/// get special handling there.
		/// </summary>
		private void cbbtype(ComboBox cbb)
		{

			DataTable dt = new DataTable();

			dt.Columns.Add("name");
			dt.Columns.Add("value");
			DataRow drb1 = dt.NewRow();
			drb1["name"] = "固定值";
			drb1["value"] = "1";
			dt.Rows.Add(drb1);
			DataRow drb2 = dt.NewRow();
			drb2["name"] = "手工输入";
			drb2["value"] = "2";
			dt.Rows.Add(drb2);
			DataRow drb3 = dt.NewRow();
			drb3["name"] = "可选值";
			drb3["value"] = "3";
			dt.Rows.Add(drb3);
			DataRow drb4 = dt.NewRow();
			drb4["name"] = "四位年份";
			drb4["value"] = "4";
			dt.Rows.Add(drb4);
			DataRow drb5 = dt.NewRow();
			drb5["name"] = "二位年份";
			drb5["value"] = "5";
			dt.Rows.Add(drb5);
			DataRow drb6 = dt.NewRow();
			drb6["name"] = "月份";
			drb6["value"] = "6";
			dt.Rows.Add(drb6);
			DataRow drb7 = dt.NewRow();
			drb7["name"] = "日";
			drb7["value"] = "7";
			dt.Rows.Add(drb7);


			// DataSource is set before ValueMember, so a SelectedIndexChanged raised during
			// binding may see the row object instead of "1"; the handler's empty catch absorbs the
			// failed parse.
			cbb.DataSource = dt;
			cbb.DisplayMember = "name";
			cbb.ValueMember = "value";
		}
        /// <summary>
        /// Fills the source combo with the values "1" to "3", labelled document, task and material
        /// code, matching the Soure_ID switches elsewhere in this class.
        /// </summary>
        private void cbbsource(ComboBox cbb)
        {

            DataTable dt = new DataTable();

            dt.Columns.Add("name");
            dt.Columns.Add("value");
            DataRow drb1 = dt.NewRow();
            drb1["name"] = "文档编码";
            drb1["value"] = "1";
            dt.Rows.Add(drb1);
            DataRow drb2 = dt.NewRow();
            drb2["name"] = "任务编码";
            drb2["value"] = "2";
            dt.Rows.Add(drb2);
            DataRow drb3 = dt.NewRow();
            drb3["name"] = "物料编码";
            drb3["value"] = "3";
            dt.Rows.Add(drb3);


            cbb.DataSource = dt;
            cbb.DisplayMember = "name";
            cbb.ValueMember = "value";
        }

        #endregion
        #region 菜单
        //添加流水号
        private void tsbtnaddlsm_Click(object sender, EventArgs e)
        {
            // A new segment needs a selected node that is neither missing ("") nor a root ("0");
            // the save path further requires the selected record's level to be at least 1.
            if (hidParID != "0" && hidParID != "")
            {
				pnlcode_txtvalue.Enabled = true;
                pnlcode_btnadd.Enabled = false;
                pnllsm_txtname.Enabled = true;
                pnllsm_txtstart.Enabled = true;
                pnllsm_txtend.Enabled = true;
                pnllsm_txtlenght.Enabled = true;
                pnllsm_txtadd.Enabled = true;

                pnllsm_txtname.Texts = "";
                pnllsm_txtstart.Texts = "";
                pnllsm_txtend.Texts = "";
                pnllsm_txtlenght.Texts = "";
                pnllsm_txtadd.Texts = "";

                // The selected record becomes the parent, so its source label and source ID are
                // copied for the new serial segment.
                HG_s_CodeCustomListEntity codecustomentiy = new HG_s_CodeCustomListEntity();
                codecustom.SelectCommandReader(codecustomentiy, hidNodeID);
                switch (codecustomentiy.Soure_ID)
                {
                    case 1:
                        pnllsm_function.Text = "文档编码";
                        break;
                    case 2:
                        pnllsm_function.Text = "任务编码";
                        break;
                    case 3:
                        pnllsm_function.Text = "物料编码";
                        break;
                }
                hidcodetype = codecustomentiy.Soure_ID.ToString();

                pnlcode.Visible = false;
                pnllsm.Visible = true;
                pnlclass.Visible = false;


                tsbtnsavetr.Enabled = true;
                tsbtnedittr.Enabled = false;

                // CCL_Flag 1 sends the next save to the serial insert branch, which makes the new
                // row a child of CCL_ID one level deeper.
                CCL_Flag = 1;
                CCL_Save = 0;
                kindtree = 0;
            }
            else
            {
                MsgBox.Show(this, "不允许在根目录下新建，请选择类别选项！");
            }
        }
        //添加变量
        private void tsbtnaddcode_Click(object sender, EventArgs e)
        {
            // Same precondition as adding a serial segment: a selected node that is not a root.
            if (hidParID != "0" && hidParID != "")
            {
				pnlcode_btnadd.Visible = false;
				pnlcode_pnlvalue.Visible = true;
				pnlcode_pnllen.Visible = false;
				pnlcode_txtvalue.Enabled = true;
                pnlcode_txtname.Enabled = true;
                pnlcode_cbbtype.Enabled = true;
                pnlcode_txtvalue.Enabled = true;
                pnlcode_txtlenght.Enabled = true;

                pnlcode_txtname.Texts = "";
                // Resetting to type 1 (fixed value) runs itemSelected through SelectedIndexChanged
                // if the index changed; the visibility settings above cover the case where it was
                // already 1.
                pnlcode_cbbtype.SelectedValue = "1";
                pnlcode_txtvalue.Texts = "";
                pnlcode_txtlenght.Texts = "";

                HG_s_CodeCustomListEntity codecustomentiy = new HG_s_CodeCustomListEntity();
                codecustom.SelectCommandReader(codecustomentiy, hidNodeID);
                switch (codecustomentiy.Soure_ID)
                {
                    case 1:
                        pnlcode_function.Text = "文档编码";
                        break;
                    case 2:
                        pnlcode_function.Text = "任务编码";
                        break;
                    case 3:
                        pnlcode_function.Text = "物料编码";
                        break;
                }
                hidcodetype = codecustomentiy.Soure_ID.ToString();

                pnlcode.Visible = true;
                pnllsm.Visible = false;
                pnlclass.Visible = false;


                tsbtnsavetr.Enabled = true;
                tsbtnedittr.Enabled = false;

                // CCL_Save 1, with flag_c and CCL_Flag at 0, selects the value-segment insert
                // branch on save.
                CCL_Save = 1;
                CCL_Flag = 0;
                flag_c = 0;
                kindtree = 0;
            }
            else
            {
                MsgBox.Show(this, "不允许在根目录下新建，请选择类别选项！");
            }
        }
        //添加类别
        private void tsbtnaddclass_Click(object sender, EventArgs e)
        {
            // A category can be started from any selected node, but save inserts it only when the
            // selected record's parent ID is 0, that is, under a root; otherwise it shows 请选择根目录.
            if (hidParID != "")
            {
                pnlcode.Visible = false;
                pnllsm.Visible = false;
                pnlclass.Visible = true;

                tsbtnsavetr.Enabled = true;
                tsbtnedittr.Enabled = false;
                pnlclass_cbbsource.Enabled = true;
                pnlclass_txtname.Enabled = true;

                pnlclass_txtname.Texts = "";

                // kindtree 1 with the other three flags at 0 is the only combination that the save
                // path treats as adding a category.
                kindtree = 1;
                CCL_Save = 0;
                flag_c = 0;
                CCL_Flag = 0;
                pnlclass_lbfunction.Visible = true;
                pnlclass_cbbsource.Visible = true;
            }
            else
            {
                MsgBox.Show(this, "请选择节点后新建！");
            }
        }
        //新建可选项
        private void tsbtnselecttr_Click(object sender, EventArgs e)
        {
            // Opens the option-list editor modally; nothing on this control is refreshed
            // afterwards.
            AddOptionalValue aov = new AddOptionalValue();
            aov.Text = "新建可选值";
            aov.ShowDialog();
        }
        //删除
        private void tsbtndelstr_Click(object sender, EventArgs e)
        {
            try
            {
                // CCL_ID stays null until a node is selected. Any exception from the confirmation
                // or the delete is caught and dropped without a message.
                if (CCL_ID != null)
                {
                    if (MsgBox.Show(this, "提示", "是否要删除选中项", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    {
                        delnode();
                    }
                }
                else
                {
                    ShowText("请选择要删除的节点");
                }
            }
            catch
            {
            }
        }
        //保存

        private void tsbtnsavetr_Click(object sender, EventArgs e)
        {
            // Dispatch runs after CheckInputEmpty passes and the selected record is reloaded into
            // codecustomentity1. A non-zero kindtree with the other flags at 0 means a category
            // add or edit. Otherwise, for records of level 1 or deeper, CCL_Flag or flag_c at 1
            // means a serial insert or update, and anything else means a value-segment insert or
            // update.
            try
            {
                HG_s_CodeCustomListEntity codecustomentity = new HG_s_CodeCustomListEntity();
                HG_s_CodeCustomListEntity codecustomentity1 = new HG_s_CodeCustomListEntity();
                if (CheckInputEmpty())
                {
                    codecustom.SelectCommandReader(codecustomentity1, CCL_ID);
                    // The type is parsed before dispatch, even though only the value-segment
                    // branch uses it.
                    int ctype = int.Parse(pnlcode_cbbtype.SelectedValue.ToString());
                    if (kindtree != 0 && CCL_Flag == 0 && flag_c == 0 && CCL_Save == 0)
                    {
                        if (kindtree == 1 && codecustomentity1.CCL_ParentId == 0)
                        {
                            // GetNameSum returns a count as text, and only a count of 0 allows the
                            // insert; any other count shows 此类别已存在.
                            if (int.Parse(codecustom.GetNameSum(pnlclass_txtname.Texts)) == 0)
                            {
                                codecustomentity.CCL_ParentId = int.Parse(CCL_ID);
                                codecustomentity.CCL_Name = pnlclass_txtname.Texts;
                                codecustomentity.CCL_Level = 1;
                                // A source value that parses to 0 falls back to 1, and the new
                                // category is always written as level 1.
                                codecustomentity.Soure_ID = int.Parse(pnlclass_cbbsource.SelectedValue.ToString()) == 0 ? 1 : int.Parse(pnlclass_cbbsource.SelectedValue.ToString());
                                codecustom.InsertCommand(codecustomentity);
                                // The selected node is the root that received the new category, so
                                // its children are rebound.
                                BindCodeSonNode(treeCode.SelectedNode);
                            }
                            else
                            {
                                ShowText("此类别已存在");
                            }
                        }
                        else if (kindtree == 2)
                        {
                            // Rename path: the new entity carries only the ID, the name and, for
                            // non-root categories, the source, and the new name must also get a
                            // GetNameSum count of 0.
                            if (codecustomentity1.CCL_Name != pnlclass_txtname.Texts)
                            {
                                if (int.Parse(codecustom.GetNameSum(pnlclass_txtname.Texts)) == 0)
                                {
                                    codecustomentity.CCL_ID = int.Parse(CCL_ID);
                                    codecustomentity.CCL_Name = pnlclass_txtname.Texts;
                                    if (hidParID != "0")
                                    {
                                        codecustomentity.Soure_ID = int.Parse(pnlclass_cbbsource.SelectedValue.ToString()) == 0 ? 1 : int.Parse(pnlclass_cbbsource.SelectedValue.ToString());
                                        // A source change cascades: EditCodeType rewrites Soure_ID
                                        // on every descendant before the category itself is
                                        // updated.
                                        EditCodeType(int.Parse(CCL_ID), codecustomentity.Soure_ID.ToString());
                                    }
                                    codecustom.UpdateCommand(codecustomentity);
                                    if (hidParID != "0")
                                    {
                                        BindCodeSonNode(treeCode.SelectedNode.Parent);
                                    }

                                }
                                else
                                {
                                    ShowText("此类别已存在");
                                }
                            }
                            else
                            {
                                // When the name is unchanged, an update happens only if the source
                                // changed; the full record in codecustomentity1 is then written
                                // back with the new source.
                                if (codecustomentity1.Soure_ID != int.Parse(pnlclass_cbbsource.SelectedValue.ToString()))
                                {
                                    if (hidParID != "0")
                                    {
                                        codecustomentity1.Soure_ID = int.Parse(pnlclass_cbbsource.SelectedValue.ToString()) == 0 ? 1 : int.Parse(pnlclass_cbbsource.SelectedValue.ToString());
                                        EditCodeType(codecustomentity1.CCL_ID, codecustomentity1.Soure_ID.ToString());
                                    }
                                    codecustom.UpdateCommand(codecustomentity1);
                                    if (hidParID != "0")
                                    {
                                        BindCodeSonNode(treeCode.SelectedNode.Parent);
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Reached when kindtree is 1 but the selected record is not a root.
                            ShowText("请选择根目录");
                        }

                        // The flags are cleared so that a second save does not repeat the insert;
                        // kindtree keeps its value.
                        CCL_Flag = 0;
                        flag_c = 0;
                        CCL_Save = 0;

                    }
                    else
                    {
                        // Segments can be added or edited only when the selected record is level 1
                        // or deeper.
                        if (codecustomentity1.CCL_Level >= 1)
                        {
                            if (CCL_Flag == 1 || flag_c == 1)
                            {

                                codecustomentity.CCL_Name = pnllsm_txtname.Texts;
                                // These parses follow CheckInputEmpty's non-empty checks and the
                                // digit-only KeyPress filters; a value too large for int still
                                // throws and reaches the generic catch.
                                codecustomentity.CCL_Start = int.Parse(pnllsm_txtstart.Texts);
                                codecustomentity.CCL_End = int.Parse(pnllsm_txtend.Texts);
                                codecustomentity.CCL_Add = int.Parse(pnllsm_txtadd.Texts);
                                codecustomentity.CCL_Len = int.Parse(pnllsm_txtlenght.Texts);
                                codecustomentity.CCL_Flag = 1;
                                if (hidcodetype != "")
                                {
                                    codecustomentity.Soure_ID = int.Parse(hidcodetype);
                                }

                                // CCL_Flag 1 inserts under the selected record. Otherwise flag_c
                                // is 1, meaning the selected record is the serial segment itself,
                                // and it is updated. Example: adding under a level-1 category
                                // gives the new row level 2.
                                if (CCL_Flag == 1)
                                {
                                    codecustomentity.CCL_ParentId = int.Parse(CCL_ID);
                                    codecustomentity.CCL_Level = int.Parse(codecustomentity1.CCL_Level.ToString()) + 1;
                                    codecustom.InsertCommand(codecustomentity);
                                    BindCodeSonNode(treeCode.SelectedNode);
                                    kindtree = 0;
                                    flag_c = 0;
                                    CCL_Save = 0;
                                }
                                else
                                {
                                    // In the update path CCL_ID is the edited segment itself, so
                                    // its parent's children are rebound to show the new name.
                                    codecustomentity.CCL_ID = int.Parse(CCL_ID);

                                    codecustom.UpdateCommand(codecustomentity);
                                    BindCodeSonNode(treeCode.SelectedNode.Parent);
                                    kindtree = 0;
                                    CCL_Flag = 0;
                                    CCL_Save = 0;
                                }

                            }
                            else if (CCL_Save == 1 || flag_c == 0)
                            {
                                // Only the fields for the chosen type are filled: type 3 stores
                                // the option ID, type 1 the value text, and type 2 the code
                                // length; types 4 to 7 store only name, type and source.
                                codecustomentity.CCL_Name = pnlcode_txtname.Texts;
                                codecustomentity.CCL_Type = ctype;
                                if (hidcodetype != "")
                                {
                                    codecustomentity.Soure_ID = int.Parse(hidcodetype);
                                }
                                if (ctype == 3)
                                {
                                    // check_id is set by the option picker and by selecting a
                                    // segment. If nothing has been picked yet, int.Parse fails
                                    // and the catch shows the generic error.
                                    codecustomentity.SCL_ID = int.Parse(check_id);
                                }
                                else if (ctype == 1)
                                {
                                    codecustomentity.CCL_Value = pnlcode_txtvalue.Texts;
                                }
								else if (ctype == 2)
								{
									// If the type-2 length does not parse, the method returns
									// before the buttons are reset, so the editor stays unlocked
									// for another try.
									int len=0;
									if (int.TryParse(pnlcode_txtlenght.Texts, out len))
									{
										codecustomentity.CCL_Len = len;
									}
									else
									{
										ShowText("码长输入不正确！");
										return;
									}
								}
                                // The insert/update split is the same as for serial segments, here
                                // keyed on CCL_Save.
                                if (CCL_Save == 1)
                                {
                                    codecustomentity.CCL_ParentId = int.Parse(CCL_ID);
                                    codecustomentity.CCL_Level = int.Parse(codecustomentity1.CCL_Level.ToString()) + 1;
                                    codecustom.InsertCommand(codecustomentity);
                                    BindCodeSonNode(treeCode.SelectedNode);
                                }
                                else
                                {
                                    codecustomentity.CCL_ID = int.Parse(CCL_ID);
                                    codecustom.UpdateCommand(codecustomentity);
                                    BindCodeSonNode(treeCode.SelectedNode.Parent);
                                }
                                kindtree = 0;
                                CCL_Flag = 0;
                                flag_c = 0;
                            }
                        }
                        else
                        {
                            ShowText("请选择分类文件夹下的节点！");
                        }

                    }
                    // After every outcome that does not throw, including the messages shown inside
                    // the branches, the editor returns to read-only.
                    tsbtnsavetr.Enabled = false;
                    tsbtncancel.Enabled = false;
                    tsbtnedittr.Enabled = true;

                    displaytxt();
                }
            }
            catch
            {
                // Reached by any exception in the save, including failed int.Parse calls on
                // oversized numbers or an empty SelectedValue.
                MsgBox.Show(this, "输入有误，请检查");
            }
        }
        /// <summary>
        /// 保存后禁用当前面板的输入项
        /// </summary>
        private void displaytxt()
        {
            // Only the first visible panel, checked in the order category, value segment, serial
            // segment, is locked.
            if (pnlclass.Visible)
            {
                pnlclass_txtname.Enabled = false;
                pnlclass_cbbsource.Enabled = false;
            }
            else if (pnlcode.Visible)
            {
                pnlcode_txtname.Enabled = false;
                pnlcode_cbbtype.Enabled = false;
                pnlcode_txtvalue.Enabled = false;
                pnlcode_btnadd.Enabled = false;
                pnlcode_txtlenght.Enabled = false;

            }
            else if (pnllsm.Visible)
            {
                pnllsm_txtname.Enabled = false;
                pnllsm_txtstart.Enabled = false;
                pnllsm_txtend.Enabled = false;
                pnllsm_txtlenght.Enabled = false;
                pnllsm_txtadd.Enabled = false;
            }
        }
        //修改数据
        private void tsbtnedittr_Click(object sender, EventArgs e)
        {
            // Unlocks the visible panel. The flags left by treeCode_AfterSelect decide that the
            // following save updates the selected record.
            tsbtnsavetr.Enabled = true;
            tsbtncancel.Enabled = true;
            tsbtnedittr.Enabled = false;

            if (pnlclass.Visible)
            {
                pnlclass_txtname.Enabled = true;
                pnlclass_cbbsource.Enabled = true;
            }
            else if (pnlcode.Visible)
            {
                pnlcode_txtname.Enabled = true;
                pnlcode_cbbtype.Enabled = true;
                pnlcode_txtvalue.Enabled = true;
                pnlcode_btnadd.Enabled = true;
                pnlcode_txtlenght.Enabled = true;

            }
            else if (pnllsm.Visible)
            {
                pnllsm_txtname.Enabled = true;
                pnllsm_txtstart.Enabled = true;
                pnllsm_txtend.Enabled = true;
                pnllsm_txtlenght.Enabled = true;
                pnllsm_txtadd.Enabled = true;
            }
        }
        #endregion
        #region 文本框里数据的录入
        //判断输入项
        private bool CheckInputEmpty()
        {
            // The checks follow the same flag order as the save dispatch: serial segment first,
            // then category, then value segment.
            if (CCL_ID == null)
            {
                ShowText("请选择上级节点！");
                return false;
            }
            if (CCL_Flag == 1 || flag_c == 1)
            {
                if (pnllsm_txtname.Texts == "")
                {
                    ShowText("编码名称不能为空！请重新输入！");
                    return false;
                }
                if (pnllsm_txtstart.Texts == "")
                {
                    ShowText("开始值不能为空！请重新输入！");
                    return false;
                }
                if (pnllsm_txtend.Texts == "")
                {
                    ShowText("终止值不能为空！请重新输入！");
                    return false;
                }
                if (pnllsm_txtlenght.Texts == "")
                {
                    ShowText("码长不能为空！请重新输入！");
                    return false;
                }
                // The end value's digit count must equal the code length. For example, end "999"
                // with length "3" passes, but end "1000" with length "3" fails. This runs before
                // the increment is checked for emptiness.
                if (pnllsm_txtend.Texts.Length != int.Parse(pnllsm_txtlenght.Texts))
                {
                    ShowText("码长设置不正确！请重新输入！");
                    return false;
                }
                if (pnllsm_txtadd.Texts == "")
                {
                    ShowText("累加数不能为空！请重新输入！");
                    return false;
                }
            }
            else if (kindtree != 0)
            {
                if (pnlclass_txtname.Texts == "")
                {
                    ShowText("类别名称不能为空！请重新输入！");
                    return false;
                }
            }
            else
            {
                if (pnlcode_txtname.Texts == "")
                {
                    ShowText("编码名称不能为空！请重新输入！");
                    return false;
                }
                // Value text is required only for types 1 and 3; type 2 needs a length instead,
                // and types 4 to 7 need neither.
                if (pnlcode_txtvalue.Texts == "")
                {
                    if (int.Parse(pnlcode_cbbtype.SelectedValue.ToString()) == 3 || int.Parse(pnlcode_cbbtype.SelectedValue.ToString()) == 1)
                    {
                        ShowText("数值不能为空！请重新输入！");
                        return false;
                    }
                }
				if (pnlcode_txtlenght.Texts == "" && int.Parse(pnlcode_cbbtype.SelectedValue.ToString()) == 2)
				{
					ShowText("码长不能为空！请重新输入！");
					return false;
				}
            }
            return true;
        }
        //提示输入框
        private void ShowText(string strMsg)
        {
            // Every validation and result message in this class goes through this one MsgBox call.
            MsgBox.Show(this, "系统提示", strMsg);
        }

        //递归编码来源
        private void EditCodeType(int id, string type)
        {
            // Walks the subtree below id depth-first and sets each descendant's source to type.
            // One entity object is refilled for each child row, and each recursive call uses its
            // own. Example: category 5 with child 8, whose child is 12, updates 8 and then 12.
            HG_s_CodeCustomListEntity codecustomentiy = new HG_s_CodeCustomListEntity();
            DataTable table = codecustom.SelectParentId(id);
            foreach (DataRow dr in table.Rows)
            {
                codecustom.SelectCommandReader(codecustomentiy, dr["CCL_ID"].ToString());
                codecustomentiy.Soure_ID = int.Parse(type);
                codecustom.UpdateCommand(codecustomentiy);
                EditCodeType(codecustomentiy.CCL_ID, type);
            }
        }
        /// <summary>
        /// 删除操作
        /// </summary>
        public void delnode()
        {
            // When CodeCustomCount reports children, all descendants are removed first, then the
            // selected record. DeleteCustom returning 1 counts as success, after which the
            // parent's children are rebound. The toolbar disables delete for roots, so
            // SelectedNode.Parent is expected to exist.
            if (int.Parse(codecustom.CodeCustomCount(CCL_ID)) > 0)
            {
                delallnode(int.Parse(CCL_ID));
            }

            if (codecustom.DeleteCustom(CCL_ID) == 1)
            {
                ShowText("删除成功！");
                BindCodeSonNode(treeCode.SelectedNode.Parent);
            }
            else
            {
                ShowText("删除失败！");
            }

        }
        /// <summary>
        /// 递归删除结点
        /// </summary>
        /// <param name="id"></param>
        private void delallnode(int id)
        {
            // This overload of CodeCustomCount returns the child rows. Each child is deleted
            // before its own children are looked up, which still works because the lookup is by
            // parent ID.
            DataTable dt = codecustom.CodeCustomCount(id);
            foreach (DataRow dr in dt.Rows)
            {
                codecustom.DeleteCustom(dr["CCL_ID"].ToString());
                delallnode(int.Parse(dr["CCL_ID"].ToString()));
            }

        }
        #endregion

        private void pnlcode_cbbtype_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Parse failures, such as during data binding or when no item is selected, are
            // swallowed here.
            try
            {
                itemSelected(pnlcode_cbbtype.SelectedValue.ToString());
            }
            catch
            {
            }
        }

        /// <summary>
        /// 根据数值类型切换编码操作
        /// </summary>
        /// <param name="id">数值类型cbbvalue</param>
        private void itemSelected(string id)
        {
            // int.Parse throws on non-numeric text; the combo handler catches that, while
            // treeCode_AfterSelect lets it propagate.
            switch (int.Parse(id))
            {
                // Type 3: the value comes only from the option picker, so the text box is disabled
                // and the … button is shown.
                case 3:
                    pnlcode_btnadd.Visible = true;
					pnlcode_btnadd.Enabled = true;
					pnlcode_pnlvalue.Visible = true;
					pnlcode_pnllen.Visible = false;
                    pnlcode_txtvalue.Enabled = false;
                    break;
                // Type 2: the value row is hidden and the length row shown, since the length is
                // all that is saved for this type.
                case 2:
                    pnlcode_pnlvalue.Visible = false;
					pnlcode_pnllen.Visible = true;
					pnlcode_txtlenght.Enabled = true;
                    pnlcode_txtvalue.Enabled = true;
                    break;
				// Type 1: the value row is shown and the length is cleared and hidden.
				case 1:
				  pnlcode_pnlvalue.Visible = true;
                    pnlcode_txtvalue.Enabled = true;
                    pnlcode_btnadd.Visible = false;
					pnlcode_pnllen.Visible = false;
                    pnlcode_txtlenght.Texts = "";
                    break;
                // Types 4 to 7 need no input, so both rows are hidden and their texts cleared;
                // CheckInputEmpty then requires neither of them.
                default:
                    pnlcode_pnlvalue.Visible = false;
					pnlcode_pnllen.Visible = false;
                    pnlcode_txtvalue.Texts = "";
                    pnlcode_txtlenght.Texts = "";
                    break;
            }
        }

        private void pnlcode_btnadd_Click(object sender, EventArgs e)
        {

            // The picker is modal. check_id and the displayed option name are replaced only on OK,
            // so cancelling keeps the previous choice.
            SelOptionalValue sl = new SelOptionalValue("1");
            sl.Text = "选择可选值";
            sl.Owner = this;
            sl.ShowDialog();

            if (sl.DialogResult == DialogResult.OK)
            {
                check_id = sl.PubOptionalID;
                pnlcode_txtvalue.Texts = sl.PubOptionaltxt;
            }

        }

        /// <summary>
        /// Digit-only filter used by five handlers: backspace (char code 8) and '0' to '9' pass,
        /// and every other key is marked handled and dropped, so signs and decimal points cannot be
        /// typed.
        /// </summary>
        private void pnllsm_txtstart_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != 8)
            {
                if (e.KeyChar < '0' || e.KeyChar > '9')
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Same digit-only filter as pnllsm_txtstart_KeyPress, for the end value.
        /// </summary>
        private void pnllsm_txtend_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != 8)
            {
                if (e.KeyChar < '0' || e.KeyChar > '9')
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Same digit-only filter, for the serial code length that CheckInputEmpty compares with
        /// the end value's digit count.
        /// </summary>
        private void pnllsm_txtlenght_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != 8)
            {
                if (e.KeyChar < '0' || e.KeyChar > '9')
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Same digit-only filter, for the increment.
        /// </summary>
        private void pnllsm_txtadd_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != 8)
            {
                if (e.KeyChar < '0' || e.KeyChar > '9')
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Same digit-only filter, for the type-2 length that save parses with TryParse.
        /// </summary>
        private void pnlcode_txtlenght_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != 8)
            {
                if (e.KeyChar < '0' || e.KeyChar > '9')
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Cancel only relocks the panel and the buttons. It does not reload the record, so edited
        /// text stays visible until the node is selected again.
        /// </summary>
        private void tsbtncancel_Click(object sender, EventArgs e)
        {
            tsbtnsavetr.Enabled = false;
            tsbtncancel.Enabled = false;
            tsbtnedittr.Enabled = true;

            displaytxt();
        }


   
    }
}
