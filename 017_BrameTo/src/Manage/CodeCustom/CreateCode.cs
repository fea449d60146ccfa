/*
 * Builds a document code from a tree of coding rules and binds it to the folder or file held in
 * the session. Selecting a node resets the per-selection fields. AddControl then climbs from the
 * chosen node to the top level, prepending each level's piece to a preview text, a date-marker
 * text and a list of piece types, and CreateCodeControl draws one row per piece and previews the
 * next serial. Saving runs insertData on a worker thread: it fills the manual and optional pieces
 * from those rows, cuts the code around the serial, advances the stored counter for that prefix
 * and postfix, and writes folder or file comment records, spreading the code to subfolders and
 * files when inheritance is checked. A save relies on the state left by the last selection.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Calrivan.SQLServer.Logic;
using Calrivan.SQLServer.Entity;
using SQLServerDAL.DriverDocment;


namespace BrameTo.Manage.CodeCustom
{
    public partial class CreateCode : BasicForm1
    {
        #region 变量声明
        /// <summary>
        /// Holds the value picker opened by the most recent "..." button; btn_selectValue_Click
        /// replaces it on every click.
        /// </summary>
        SelOptionalValue selOptionValue;
        //服务器
        #region 定义静态连接 
        HG_dms_folderLogic folderLogic = new HG_dms_folderLogic();
        HG_dms_fileLogic fileLogic = new HG_dms_fileLogic();
        HG_dms_folderCommentLogic folderComLogic = new HG_dms_folderCommentLogic();
        HG_dms_fileCommentLogic fileComLogic = new HG_dms_fileCommentLogic();
        HG_s_CodeCustomListLogic codecustom = new HG_s_CodeCustomListLogic(); 
        HG_s_EncodingRulesStoredLogic ersLogic = new HG_s_EncodingRulesStoredLogic();
        SQLServerDAL.DiskOperation.DiskDatatable disk=new SQLServerDAL.DiskOperation.DiskDatatable();
        SQLServerDAL.DriverDocment.DriveCom _Vdm_DriverCom = new DriveCom();
        SQLServerDAL.Bottom.PermBottom bottom = new SQLServerDAL.Bottom.PermBottom();
        Calrivan.SQLServer.Log.SystemLogger log = new Calrivan.SQLServer.Log.SystemLogger();
        HG.Comm.SocketTable.Serialization serialization = new HG.Comm.SocketTable.Serialization();
        #endregion

        /// <summary>
        /// Rule category that BindCodeTypeSonNode uses to filter child nodes; CreateCode_Load
        /// builds no tree while it is null, so the caller sets it before the form loads.
        /// </summary>
        private string _codetype;
        public string CodeType
        {
            get
            {
                return _codetype;
            }
            set
            {
                _codetype = value;
            }
        }

        /// <summary>
        /// Final code, written by insertData at the end of a completed save so the caller can read
        /// it after the form closes; it stays null otherwise.
        /// </summary>
        private string _newcode;

        public string NewCode
        {
            get { return _newcode; }
            set { _newcode = value; }
        }

        /// <summary>
        /// Starts empty and is set to "1" only when insertData reaches its end, so it differs from
        /// its initial value only after a completed save.
        /// </summary>
        private string _fileRefresh="";

        public string FileRefresh
        {
            get { return _fileRefresh; }
            set { _fileRefresh = value; }
        }


        /// <summary>
        /// Per-type counters. CreateCodeControl uses each one as the index into its comma list
        /// while drawing, so the k-th fixed piece in the rule shows the k-th fixed value.
        /// Afterwards cinput and cselect hold how many manual and optional rows exist, and
        /// insertData uses them as loop bounds. treeCode_AfterSelect sets them back to 0.
        /// </summary>
        int cfixed = 0;
        int cinput = 0;
        int cselect = 0;
        int cyear = 0;
        int cshortyear = 0;
        int cmonth = 0;
        int cday = 0;
        int cserialno = 0;
        /// <summary>
        /// Set to 1 by AddControl when the rule has any year, month or day piece. insertData and
        /// allsubroot then store the date-marker prefix and postfix on folder records instead of
        /// the literal ones.
        /// </summary>
        int date_flag = 0;
        /// <summary>
        /// Preview code, assembled right to left by AddControl: each node's text is prepended while
        /// climbing from the selected node, so the finished string reads from the level just below
        /// the top down to the selected node. Manual and optional pieces stay as their placeholder
        /// words until insertData replaces them.
        /// </summary>
        string strtxt = string.Empty;          //生成的编码
        /// <summary>
        /// Piece types in the same order as strtxt, each followed by a comma, e.g. "1,2,8," for
        /// fixed, manual, serial. The trailing comma yields an empty last item that every switch
        /// ignores. SerialIndex and CreateCodeControl both walk this list.
        /// </summary>
        string strtxtCode = string.Empty;      //编码的规则
        /// <summary>
        /// Twin of strtxt in which year, short year, month and day appear as the markers AddControl
        /// writes, one, two, one and one characters long. That is why SerialIndex(true) counts 1,
        /// 2, 1 and 1 for those pieces.
        /// </summary>
        string strtxtDate = string.Empty;      //日期
        /// <summary>
        /// Name of the selected tree node; insertData passes it to root again to get the code_key
        /// stored on the records.
        /// </summary>
        string ccl_id = string.Empty;
        /// <summary>
        /// The name and value lists below are built by prepending "value," in AddControl, so they
        /// share strtxtCode's order and end with an empty item.
        /// </summary>
        string cfixedtxt = string.Empty;
        string cfixedname = string.Empty;
        /// <summary>
        /// lentips and inputlen receive the same CCL_Len values. The first feeds the "位码长" hint
        /// label; the second feeds the length check in insertData, where 0 means any length is
        /// accepted.
        /// </summary>
        string lentips = string.Empty;
        string inputlen = string.Empty;
        string inputtxt = string.Empty;
        string cselecttext = string.Empty;
        string seltxt = string.Empty;
        /// <summary>
        /// SCL_ID values, one per optional piece. Each one names its text box as "txt_selectValue"
        /// + id and is the Tag of the matching "..." button, which is how both the picker result
        /// and insertData reach the right box.
        /// </summary>
        string SCL_ID = string.Empty;
        string cyeartxt = string.Empty;
        string cyearname = string.Empty;
        string cshortyeartxt = string.Empty;
        string cshortyearname = string.Empty;
        string cmonthtxt = string.Empty;
        string cmonthname = string.Empty;
        string cdaytxt = string.Empty;
        string cdayname = string.Empty;
        /// <summary>
        /// Start value of each serial piece, padded to CCL_Len; start 1 with length 4 gives "0001".
        /// CreateCodeControl keeps only the first item, and its length then fixes how many
        /// characters the serial takes in the code.
        /// </summary>
        string serialno = string.Empty;
        string serialnoname = string.Empty;
        /// <summary>
        /// Parameters of the serial piece as "id,start,end,step,length,". AddControl overwrites
        /// this rather than prepending, so while climbing the last flagged node wins, which is the
        /// same node whose value ends up first in serialno. Item 2 is the upper limit, item 3 the
        /// step and item 4 the pad width.
        /// </summary>
        string serial = string.Empty;
        /// <summary>
        /// Code text before and after the serial. Dateprefix and Datepostfix are the same cut taken
        /// from strtxtDate. These pairs key the stored counter and are saved on folder and file
        /// records.
        /// </summary>
        string prefix = "";
        string Dateprefix = "";
        string postfix = "";
        string Datepostfix = "";
        /// <summary>
        /// Result latch for the recursive selectlsm: once any node on the path is flagged it stays
        /// true, so treeCode_AfterSelect must clear it before every new selection.
        /// </summary>
        bool lsmFlag = false;

        int InsertCount = 0;
        
        #endregion

        public CreateCode()
        {
            InitializeComponent();
            tsbtnselcancel.DialogResult = DialogResult.Cancel;

            // Images are added in this order so indexes 0 to 3 match what the tree uses: 0 for top
            // nodes, 1 and 2 for levels 1 and 2, and 3 for any other level.
            imList.Images.Add(BrameTo.Properties.Resources.house);
            imList.Images.Add(BrameTo.Properties.Resources.folder_brick);
            imList.Images.Add(BrameTo.Properties.Resources.cog);
            imList.Images.Add(BrameTo.Properties.Resources.page_white_gear);
        }

        #region 绑定节点
        /// <summary>
        /// 绑定服务器节点
        /// </summary>
        private void BindtreeServer()
        {
            // Top-level rules are those whose parent id is 0. Each one is added, made the selected
            // node, given its children and expanded.
            DataTable dt = codecustom.SelectParentId(0);
            foreach (DataRow dr in dt.Rows)
            {
                TreeNode newNode = new TreeNode();
                newNode.Name = dr["CCL_ID"].ToString();
                newNode.Text = dr["CCL_Name"].ToString();
                newNode.ImageIndex = 0;
                newNode.SelectedImageIndex = 0;
                treeCode.Nodes.Add(newNode);
                treeCode.SelectedNode = newNode;
                BindCodeTypeSonNode(newNode);
                newNode.Expand();
            }
        }

        /// <summary>
        /// 绑定编码属性子节点
        /// </summary>
        /// <param name="node"></param>
        private void BindCodeTypeSonNode(TreeNode node)
        {
            try
            {
                // Clearing first makes the method repeatable. treeCode_BeforeExpand calls it again
                // on nodes already filled here, and without the clear each expansion would append
                // a second copy of the children.
                node.Nodes.Clear();
                // Children are filtered by CodeType. CCL_Level picks the icon: "1" gives 1, "2"
                // gives 2 and any other level gives 3, matching the images added in the
                // constructor.
                DataTable dt = codecustom.HG_CodeCustomReturn(CodeType, node.Name);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    TreeNode newNodeson = new TreeNode();
                    newNodeson.Name = dt.Rows[i]["CCL_ID"].ToString();
                    newNodeson.Text = dt.Rows[i]["CCL_Name"].ToString();
                    if (dt.Rows[i]["CCL_Level"].ToString() == "1")
                    {
                        newNodeson.ImageIndex = 1;
                        newNodeson.SelectedImageIndex = 1;
                    }
                    else if (dt.Rows[i]["CCL_Level"].ToString() == "2")
                    {
                        newNodeson.ImageIndex = 2;
                        newNodeson.SelectedImageIndex = 2;
                    }
                    else 
                    {
                        newNodeson.ImageIndex = 3;
                        newNodeson.SelectedImageIndex = 3;
                    }
                    node.Nodes.Add(newNodeson);
                    // A child that has children of its own is passed to disk.AddDummyNode, and its
                    // real children are read only when it opens, in treeCode_BeforeExpand.
                    // Int32.Parse throws on a non-numeric CCL_ID, and the catch below rethrows the
                    // exception to the caller.
                    if (codecustom.SelectParentId(Int32.Parse(newNodeson.Name)).Rows.Count > 0)
                    {
                        disk.AddDummyNode(newNodeson);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        /// <summary>
        /// Every selection starts from a clean slate: AddControl prepends onto these fields and the
        /// drawing loop indexes lists with the counters, so leftovers would merge two rules into
        /// one code. inputtxt, seltxt, inputlen and serial go back to null, which CreateCodeControl
        /// tests for; prepending onto null in C# treats it as empty.
        /// </summary>
        private void treeCode_AfterSelect(object sender, TreeViewEventArgs e)
        {
            //传参数，如果符合要求显示，不符合弹窗提示。
            prefix = "";
            postfix = "";
            serialno = "";
            serial = null;
            inputtxt = null;
            seltxt = null;
            inputlen = null;
            cselect = 0;
            cinput = 0;
            cselecttext = "";
            lentips = "";
            strtxtCode = "";
            cserialno = 0;
            pnlBottom_txtNewCode.Texts = "";
            Datepostfix = "";
            Dateprefix = "";
            date_flag = 0;
            strtxtDate = "";
            serialnoname = "";
            cfixed = 0;
            cyear = 0;
            cshortyear = 0;
            cmonth = 0;
            cday = 0;
            cfixedtxt = "";
            cyeartxt = "";
            cshortyeartxt = "";
            strtxt = "";
            cmonthtxt = "";
            cdaytxt = "";
            cfixedname = "";
            cyearname = "";
            cshortyearname = "";
            cmonthname = "";
            cdayname = "";
            lsmFlag = false;
            // Kept for insertData, which recomputes code_key from it.
            ccl_id = e.Node.Name;

            CreateCodeControl(e.Node.Name);

        }




        /// <summary>
        /// Children are fetched only when a node opens: disk.RemoveDummyNode runs on the node
        /// first, then the real children are read from the database.
        /// </summary>
        private void treeCode_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            disk.RemoveDummyNode(e.Node);
            BindCodeTypeSonNode(e.Node);
        }

        /// <summary>
        /// Checking cover also checks inherit, so cover always comes with inheritance. Unchecking
        /// cover leaves inherit as it was.
        /// </summary>
        private void pnlTop_cbcover_CheckedChanged(object sender, EventArgs e)
        {
            if (pnlTop_cbcover.Checked == true)
            {
                pnlTop_cbcover.Checked = true;
                pnlTop_cbinherit.Checked = true;
            }
        }

        /// <summary>
        /// The converse rule: clearing inherit also clears cover. An assignment raises
        /// CheckedChanged again only when the value actually changes, so the two handlers settle
        /// after one round.
        /// </summary>
        private void pnlTop_cbinherit_CheckedChanged(object sender, EventArgs e)
        {
            if (!pnlTop_cbinherit.Checked)
            {
                pnlTop_cbcover.Checked = false;
                pnlTop_cbinherit.Checked = false;
            }
        }

        /// <summary>
        /// The save runs off the UI thread. Turning off CheckForIllegalCrossThreadCalls lets
        /// insertData read the generated text boxes and check boxes directly from that thread. As a
        /// background thread, it does not keep the application alive.
        /// </summary>
        private void tsbtnselsave_Click(object sender, EventArgs e)
        {
            Control.CheckForIllegalCrossThreadCalls = false;
            System.Threading.Thread thr = new System.Threading.Thread(new System.Threading.ThreadStart(insertData));
            thr.IsBackground = true;
            thr.Start();
        }

        private void tsbtnselcancel_Click(object sender, EventArgs e)
        {
            Close();
        }




        /// <summary>
        /// 创建编码规则，并把编码值放在文本框中
        /// </summary>
        /// <param name="strId">编码属性的ID</param>
        private void CreateCodeControl(string strId)
        {
            //验证选中的节点是否是树干，
            string lastIDr;
            // root decides whether the node can produce a code and returns the id AddControl
            // starts from. A child count of 0 yields the node itself; a count of 1 repeats the
            // check on the id SelectParentId returns; any other count yields false with lastIDr
            // "0", which leads to the "请选择子叶节点" message below.
            if (root(strId, out lastIDr))
            {
                //查询是否有流水码，返回两个值（流水码的CCL_ID,和流水码所在子叶节点的CCL_ID）
                if (selectlsm(lastIDr))
                {
                    // Once both checks pass, the rule is known to contain a serial, so SerialIndex
                    // below finds a position. AddControl fills strtxt and the lists before the
                    // rows are drawn.
                    pnlMiddle_lberror.Visible = false;
                    //导出选中节点的规则代码。
                    AddControl(lastIDr);
                    //把编码值放进文本框中
                    pnlBottom_txtNewCode.Texts = strtxt;
                    //清除所有的控件
                    pnlMiddle.Controls.Clear();
                    // Layout constants. Row i of the rule, counting from 1, sits at i * 28 + 10,
                    // so the second piece's label is at 66. Labels start 20 px in, fields sit 10
                    // px to the right of their label and are 165 px wide, and editable boxes are
                    // raised 5 px to line up with the label text.
                    int i = 0;
                    int iheight = 28;
                    int itextlocal = 10;
                    int ilbloacl = 20;
                    int itextwith = 165;
                    int itop = 5;
                    int iseltop = 10;
                    #region 生成控件
                    // One row per item of strtxtCode. The empty item after the last comma still
                    // advances i but falls to default, so it draws nothing.
                    string[] arr = strtxtCode.Split(',');
                    foreach (string item in arr)
                    {
                        i++;
                        switch (item)
                        {
                            #region "固定值"
                            // Each non-empty case takes its next value by its own counter, not by
                            // i. For cfixedtxt "AB,CD," the first "1" shows AB and the second
                            // shows CD.
                            case "1":
                                //固定值
                                if (cfixedtxt != "")
                                {
                                    string[] cfixedtxts = cfixedtxt.Split(',');
                                    string[] cfixednames = cfixedname.Split(',');
                                    System.Windows.Forms.Label lbftitle = new Label();
                                    System.Windows.Forms.Label lbfcontent = new Label();
                                    pnlMiddle.Controls.Add(lbftitle);
                                    pnlMiddle.Controls.Add(lbfcontent);
                                    lbftitle.Name = "lbftitle" + (cfixed + 1);
                                    lbfcontent.Name = "lbfcontent" + (cfixed + 1);
                                    lbftitle.Text = cfixednames[cfixed] + "：";
                                    lbfcontent.Text = cfixedtxts[cfixed];
                                    lbftitle.Top = i * iheight + iseltop;
                                    lbftitle.Left = pnlMiddle.Padding.Left + ilbloacl;
                                    lbfcontent.Top = lbftitle.Top;
                                    lbfcontent.Left = lbftitle.Right + itextlocal;
                                    lbfcontent.Width = itextwith;
                                    cfixed++;
                                }
                                break;
                            #endregion
                            #region "输入项"
                            // Manual input rows. The text boxes are named tftext1, tftext2 and so
                            // on in rule order, and insertData looks them up by exactly these
                            // names to fill the placeholders left to right.
                            case "2":
                                if (inputtxt != null)
                                {
                                    string[] inputtxts = inputtxt.Split(',');
                                    string[] lentipss = lentips.Split(',');
                                    System.Windows.Forms.Label lbtitle = new Label();
                                    System.Windows.Forms.TextBox tftext = new TextBox();
                                    System.Windows.Forms.Label lblen = new Label();
                                    pnlMiddle.Controls.Add(lbtitle);
                                    pnlMiddle.Controls.Add(tftext);
                                    pnlMiddle.Controls.Add(lblen);
                                    lbtitle.Name = "lbtitle" + (cinput + 1);
                                    tftext.Name = "tftext" + (cinput + 1);
                                    lblen.Name = "lblen" + (cinput + 1);
                                    tftext.Width = itextwith;
                                    lbtitle.Text = inputtxts[cinput] + "：";
                                    // The hint shows the required length from lentips; a length of
                                    // 0 there means insertData accepts input of any length.
                                    lblen.Text = lentipss[cinput] + "位码长";
                                    lbtitle.Top = i * iheight + iseltop;
                                    lbtitle.Left = pnlMiddle.Padding.Left + ilbloacl;
                                    tftext.Top = lbtitle.Top - itop;
                                    tftext.Left = lbtitle.Right + itextlocal;
                                    tftext.Width = itextwith;
                                    lblen.Top = lbtitle.Top;
                                    lblen.Left = tftext.Right + itextlocal;
                                    cinput++;
                                }
                                break;
                            #endregion
                            #region "可选择项"
                            // Optional rows pair a BasicTextBox with a button whose Tag carries
                            // the SCL_ID. The picker writes the chosen display text and the joined
                            // values back into the box found by that id.
                            case "3":
                                if (seltxt != null)
                                {

                                    string[] seltxts = seltxt.Split(',');
                                    string[] SCL_IDs = SCL_ID.Split(',');
                                    string[] cselecttexts = cselecttext.Split(',');

                                    System.Windows.Forms.Label lbseltitle = new Label();
                                    pnlMiddle.Controls.Add(lbseltitle);
                                    lbseltitle.Name = "lbseltitle" + (cselect + 1);
                                    lbseltitle.Text = seltxts[cselect] + "：";
                                    lbseltitle.Top = i * iheight + iseltop;
                                    lbseltitle.Left = pnlMiddle.Padding.Left + ilbloacl;
                                    BasicTextBox txt_selectValue = new BasicTextBox();

                                    txt_selectValue.Name = "txt_selectValue" + SCL_IDs[cselect];
                                    txt_selectValue.Top = lbseltitle.Top - itop;
                                    txt_selectValue.Left = lbseltitle.Right + itextlocal;
                                    txt_selectValue.Width = itextwith;
                                    BasicButton btn_selectValue = new BasicButton();
                                    btn_selectValue.Texts = "     ...";
                                    btn_selectValue.Tag = SCL_IDs[cselect];
                                    btn_selectValue.Name = "btn_selectValue";
                                    btn_selectValue.Click += new EventHandler(btn_selectValue_Click);
                                    btn_selectValue.Top = txt_selectValue.Top;
                                    btn_selectValue.Left = txt_selectValue.Left + itextwith + 5;
                                    btn_selectValue.Width = 50;
                                    pnlMiddle.Controls.Add(txt_selectValue);
                                    pnlMiddle.Controls.Add(btn_selectValue);
                                    cselect++;
                                }
                                break;
                            #endregion
                            #region "长年份"
                            case "4":
                                if (cyeartxt != "")
                                {
                                    string[] cyeartxts = cyeartxt.Split(',');
                                    string[] cyearnames = cyearname.Split(',');
                                    System.Windows.Forms.Label lbytitle = new Label();
                                    System.Windows.Forms.Label lbycontent = new Label();
                                    pnlMiddle.Controls.Add(lbytitle);
                                    pnlMiddle.Controls.Add(lbycontent);
                                    lbytitle.Name = "lbytitle" + (cyear + 1);
                                    lbycontent.Name = "lbycontent" + (cyear + 1);
                                    lbytitle.Text = cyearnames[cyear] + "：";
                                    lbycontent.Text = cyeartxts[cyear];
                                    lbytitle.Top = i * iheight + iseltop;
                                    lbytitle.Left = pnlMiddle.Padding.Left + ilbloacl;
                                    lbycontent.Top = lbytitle.Top;
                                    lbycontent.Left = lbytitle.Right + itextlocal;
                                    lbycontent.Width = itextwith;
                                    cyear++;
                                }
                                break;
                            #endregion
                            #region "短年份"
                            case "5":
                                if (cshortyeartxt != "")
                                {
                                    string[] cshortyeartxts = cshortyeartxt.Split(',');
                                    string[] cshortyearnames = cshortyearname.Split(',');
                                    System.Windows.Forms.Label lbstitle = new Label();
                                    System.Windows.Forms.Label lbscontent = new Label();
                                    pnlMiddle.Controls.Add(lbstitle);
                                    pnlMiddle.Controls.Add(lbscontent);
                                    lbstitle.Name = "lbstitle" + (cshortyear + 1);
                                    lbscontent.Name = "lbscontent" + (cshortyear + 1);
                                    lbstitle.Text = cshortyearnames[cshortyear] + "：";
                                    lbscontent.Text = cshortyeartxts[cshortyear];
                                    lbstitle.Top = i * iheight + iseltop;
                                    lbstitle.Left = pnlMiddle.Padding.Left + ilbloacl;
                                    lbscontent.Top = lbstitle.Top;
                                    lbscontent.Left = lbstitle.Right + itextlocal;
                                    lbscontent.Width = itextwith;
                                    cshortyear++;
                                }
                                break;
                            #endregion
                            #region "月"
                            case "6":
                                if (cmonthtxt != "")
                                {
                                    string[] cmonthtxts = cmonthtxt.Split(',');
                                    string[] cmonthnames = cmonthname.Split(',');
                                    System.Windows.Forms.Label lbmtitle = new Label();
                                    System.Windows.Forms.Label lbmcontent = new Label();
                                    pnlMiddle.Controls.Add(lbmtitle);
                                    pnlMiddle.Controls.Add(lbmcontent);
                                    lbmtitle.Name = "lbmtitle" + (cmonth + 1);
                                    lbmcontent.Name = "lbmcontent" + (cmonth + 1);
                                    lbmtitle.Text = cmonthnames[cmonth] + "：";
                                    lbmcontent.Text = cmonthtxts[cmonth];
                                    lbmtitle.Top = i * iheight + iseltop;
                                    lbmtitle.Left = pnlMiddle.Padding.Left + ilbloacl;
                                    lbmcontent.Top = lbmtitle.Top;
                                    lbmcontent.Left = lbmtitle.Right + itextlocal;
                                    lbmcontent.Width = itextwith;
                                    cmonth++;
                                }
                                break;
                            #endregion
                            #region "日"
                            case "7":
                                if (cdaytxt != "")
                                {
                                    string[] cdaytxts = cdaytxt.Split(',');
                                    string[] cdaynames = cdayname.Split(',');
                                    System.Windows.Forms.Label lbdtitle = new Label();
                                    System.Windows.Forms.Label lbdcontent = new Label();
                                    pnlMiddle.Controls.Add(lbdtitle);
                                    pnlMiddle.Controls.Add(lbdcontent);
                                    lbdtitle.Name = "lbdtitle" + (cday + 1);
                                    lbdcontent.Name = "lbdcontent" + (cday + 1);
                                    lbdtitle.Text = cdaynames[cday] + "：";
                                    lbdcontent.Text = cdaytxts[cday];
                                    lbdtitle.Top = i * iheight + iseltop;
                                    lbdtitle.Left = pnlMiddle.Padding.Left + ilbloacl;
                                    lbdcontent.Top = lbdtitle.Top;
                                    lbdcontent.Left = lbdtitle.Right + itextlocal;
                                    lbdcontent.Width = itextwith;
                                    cday++;
                                }
                                break;
                            #endregion
                            #region "流水码"
                            // Serial rows show the padded start value. Unlike the other rows,
                            // their control names count from 0, e.g. lbsetitle0.
                            case "8":
                                if (serialno != "")
                                {
                                    string[] serialnos = serialno.Split(',');
                                    string[] serialnonames = serialnoname.Split(',');
                                    System.Windows.Forms.Label lbsetitle = new Label();
                                    System.Windows.Forms.Label lbsecontent = new Label();
                                    System.Windows.Forms.Label lbsertips = new Label();
                                    pnlMiddle.Controls.Add(lbsetitle);
                                    pnlMiddle.Controls.Add(lbsecontent);
                                    pnlMiddle.Controls.Add(lbsertips);
                                    lbsetitle.Name = "lbsetitle" + cserialno;
                                    lbsecontent.Name = "lbsecontent" + cserialno;
                                    lbsertips.Name = "lbsertips" + cserialno;
                                    lbsetitle.Text = serialnonames[cserialno] + "：";
                                    lbsecontent.Text = serialnos[cserialno];
                                    lbsertips.Text = "流水码";
                                    lbsetitle.Top = i * iheight + iseltop;
                                    lbsetitle.Left = pnlMiddle.Padding.Left + ilbloacl;
                                    lbsecontent.Top = lbsetitle.Top;
                                    lbsecontent.Left = lbsetitle.Right + itextlocal;
                                    lbsecontent.Width = itextwith;
                                    lbsertips.Top = lbsetitle.Top;
                                    lbsertips.Left = lbsecontent.Right + itextlocal;
                                    cserialno++;
                                }
                                break;
                            #endregion
                            default:
                                break;
                        }
                    }
                    #endregion
                    // Preview of the next serial. The text is cut at the serial's position, and
                    // the prefix and postfix are used to look up a stored counter; at this stage
                    // they still contain any manual or optional placeholder words.
                    string s = pnlBottom_txtNewCode.Texts;

                    string sN = strtxtDate;
                    // Only the first serial value is used to cut the preview into prefix and
                    // postfix, at the serial piece's own position in the rule.
                    serialno = serialno.Split(',')[0];
                    // SerialIndex(false) sums the widths of the pieces before the serial in
                    // strtxt. A fixed "AB", a manual piece and a serial of length 3 give
                    // "AB手工输入001" and a position of 2 + 4 = 6, so prefix is "AB手工输入" and postfix
                    // is empty.
                    int pr = SerialIndex(false);

                    int p1 = sN.IndexOf(serialno);

                    prefix = s.Substring(0, pr);
                    postfix = s.Substring(pr + serialno.Length);

                    string newserial = "";

                    // When a counter row exists, the preview shows the stored value plus the step,
                    // padded to the length: stored 7, step 1 and length 3 give "008". With no row,
                    // the start value already inside strtxt stands. The bottom hint says the code
                    // obtained on confirm is the one that counts.
                    DataTable dt = codecustom.Selectserial(prefix, postfix);
                    HG_s_EncodingRulesStoredEntity hgentity = new HG_s_EncodingRulesStoredEntity();
                    HG_s_EncodingRulesStoredLogic hgen = new HG_s_EncodingRulesStoredLogic();

                    if (dt.Rows.Count != 0)
                    {
                        string[] strserial = serial.Split(',');
                        hgen.SelectCommandReader(hgentity, dt.Rows[0][0].ToString());
                        newserial = string.Format("{0:D" + strserial[4] + "}", hgentity.ERS_Serialno + int.Parse(strserial[3].ToString()));
                        pnlBottom_txtNewCode.Texts = prefix + newserial + postfix;
                    }
                    else
                    {
                        pnlBottom_txtNewCode.Texts = s;
                    }
                }
                else
                {
                    // Without a serial piece no rows are drawn, and the preview box stays as
                    // treeCode_AfterSelect cleared it.
                    pnlMiddle_lberror.Visible = true;
                    pnlMiddle_lberror.Text = "该规则中不存在流水码，请重新选择！";
                    return;
                }

            }
            else
            {
                pnlMiddle_lberror.Visible = true;
                pnlMiddle_lberror.Text = "请选择子叶节点！";
                return;
            }

        }

        /// <summary>
        /// Opens the picker for the button's SCL_ID. On OK with at least one row, the box shows the
        /// name of the last chosen row, while its Tag receives every chosen SCL_Value joined in
        /// order; values "A" and "01" give "A01". insertData substitutes the Tag, not the visible
        /// text. Find also searches nested controls and the first match is used.
        /// </summary>
        private void btn_selectValue_Click(object sender, EventArgs e)
        {
            BasicButton s = (BasicButton)sender;

            selOptionValue = new SelOptionalValue(s.Tag.ToString());
            selOptionValue.Text = "可选值";
            if (selOptionValue.ShowDialog() == DialogResult.OK && selOptionValue.DR.Count > 0)
            {
                Control[] cs = pnlMiddle.Controls.Find("txt_selectValue" + s.Tag.ToString(), true);
                ((BasicTextBox)cs[0]).Texts = selOptionValue.DR[selOptionValue.DR.Count - 1]["SCL_Name"].ToString();
                string Values = "";
                foreach (DataRow dr in selOptionValue.DR)
                {
                    Values += dr["SCL_Value"].ToString();
                }
                ((BasicTextBox)cs[0]).Tag = Values;
            }
        }



        //根据选中的节点查询编码规则
        /// <summary>
        /// 根据选中的节点查询编码规则
        /// </summary>
        /// <param name="strId">选中的节点ID</param>
        private void AddControl(string strId)
        {

            // Builds the code from the node upward. A node above level 1 prepends its own piece
            // and then recurses into its parent; the walk stops at the first node at level 1 or
            // below, which adds nothing. Because the selected node is handled first and every
            // piece is prepended, the final strings read from the top down.
            int nodelevel = 0;
            HG_s_CodeCustomListEntity hgentity = new HG_s_CodeCustomListEntity();
            codecustom.SelectCommandReader(hgentity, strId);
            nodelevel = hgentity.CCL_Level;//获取当前节点的级次
            if (nodelevel > 1)
            {
                int txttype = hgentity.CCL_Type;//获取当前节点的属性类型
                // CCL_Type chooses the piece: 1 is a fixed value, 2 manual input (the
                // four-character placeholder), 3 an optional value (the three-character
                // placeholder), and 4 to 7 are long year, short year, month and day from the local
                // clock. Any other type adds no piece but may still add a serial below.
                switch (txttype)
                {
                    #region "固定值"
                    case 1:

                        strtxt = hgentity.CCL_Value + strtxt;
                        strtxtDate = hgentity.CCL_Value + strtxtDate;
                        strtxtCode = "1," + strtxtCode;
                        cfixedtxt = hgentity.CCL_Value + "," + cfixedtxt;
                        cfixedname = hgentity.CCL_Name + "," + cfixedname;

                        break;
                    #endregion
                    #region "输入项"
                    case 2:

                        strtxt = "手工输入" + strtxt;
                        strtxtDate = "手工输入" + strtxtDate;
                        strtxtCode = "2," + strtxtCode;
                        lentips = hgentity.CCL_Len + "," + lentips;
                        inputtxt = hgentity.CCL_Name + "," + inputtxt;
                        inputlen = hgentity.CCL_Len + "," + inputlen;
                        break;
                    #endregion
                    #region "可选择项"
                    case 3:

                        strtxt = "可选值" + strtxt;
                        strtxtDate = "可选值" + strtxtDate;
                        strtxtCode = "3," + strtxtCode;
                        seltxt = hgentity.CCL_Name + "," + seltxt;
                        cselecttext = codecustom.CodeCustomSCL_ID(strId) + "," + cselecttext;
                        SCL_ID = hgentity.SCL_ID.ToString() + "," + SCL_ID;
                        break;
                    #endregion
                    #region "长年份"
                    case 4:

                        strtxt = System.DateTime.Now.Year.ToString() + strtxt;
                        strtxtDate = "年" + strtxtDate;
                        strtxtCode = "4," + strtxtCode;
                        cyearname = hgentity.CCL_Name + "," + cyearname;
                        cyeartxt = System.DateTime.Now.Year.ToString() + "," + cyeartxt;
                        date_flag = 1;

                        break;
                    #endregion
                    #region "短年份"
                    case 5:

                        // Substring(2) drops the first two digits of a four-digit year, so the
                        // short year is its last two digits.
                        strtxt = System.DateTime.Now.Year.ToString().Substring(2) + strtxt;
                        strtxtDate = "短年" + strtxtDate;
                        strtxtCode = "5," + strtxtCode;
                        cshortyearname = hgentity.CCL_Name + "," + cshortyearname;
                        cshortyeartxt = System.DateTime.Now.Year.ToString().Substring(2) + "," + cshortyeartxt;
                        date_flag = 1;
                        break;
                    #endregion
                    #region "月"
                    case 6:

                        // Month and day are zero-padded to two digits, so month 3 becomes "03",
                        // matching the width of 2 that SerialIndex(false) assumes.
                        strtxt = string.Format("{0:D2}", int.Parse(System.DateTime.Now.Month.ToString())) + strtxt;
                        strtxtDate = "月" + strtxtDate;
                        strtxtCode = "6," + strtxtCode;
                        cmonthname = hgentity.CCL_Name + "," + cmonthname;
                        cmonthtxt = string.Format("{0:D2}", int.Parse(System.DateTime.Now.Month.ToString())) + "," + cmonthtxt;
                        date_flag = 1;
                        break;
                    #endregion
                    #region "日"
                    case 7:

                        strtxt = string.Format("{0:D2}", int.Parse(System.DateTime.Now.Day.ToString())) + strtxt;
                        strtxtDate = "日" + strtxtDate;
                        strtxtCode = "7," + strtxtCode;
                        cdayname = hgentity.CCL_Name + "," + cdayname;
                        cdaytxt = string.Format("{0:D2}", int.Parse(System.DateTime.Now.Day.ToString())) + "," + cdaytxt;
                        date_flag = 1;
                        break;
                    #endregion
                    default:
                        break;
                }

                // A flagged node adds its serial after its type piece, so the serial lands in
                // front of that node's own text. Type 1 with value "X", start 1 and length 3 gives
                // "001X" and strtxtCode "8,1,".
                if (hgentity.CCL_Flag == 1)
                {
                    strtxt = string.Format("{0:D" + hgentity.CCL_Len + "}", hgentity.CCL_Start) + strtxt;
                    strtxtDate = string.Format("{0:D" + hgentity.CCL_Len + "}", hgentity.CCL_Start) + strtxtDate;
                    strtxtCode = "8," + strtxtCode;
                    serialnoname = hgentity.CCL_Name + "," + serialnoname;
                    serialno = string.Format("{0:D" + hgentity.CCL_Len + "}", hgentity.CCL_Start) + "," + serialno;
                    serial = strId + "," + hgentity.CCL_Start.ToString() + "," + hgentity.CCL_End.ToString() + "," + hgentity.CCL_Add.ToString() + "," + hgentity.CCL_Len.ToString() + ",";
                }
                //递归循环，依次往上查询父节点

                AddControl(hgentity.CCL_ParentId.ToString());
            }
            else
            {
                return;
            }

        }



        /// <summary>
        /// 判断是否是根节点
        /// </summary>
        /// <returns>如果是，返回最后一个根节点ID</returns>
        private bool root(string strId, out string lastID)
        {
            #region 判断是否是根节点
            // CodeCustomCount drives the result. A count of 0 ends at this id; a count of 1
            // continues with the id SelectParentId(strId) returns, until that lookup gives an
            // empty string; any other count fails. A lookup that throws also fails, and every
            // failing path sets lastID to "0".
            int count = int.Parse(codecustom.CodeCustomCount(strId));
            string ResultId = null;
            if (count == 1)
            {
                try
                {
                    ResultId = codecustom.SelectParentId(strId);
                    if (ResultId != string.Empty)
                    {
                        return root(ResultId, out lastID);
                    }
                    else
                    {
                        lastID = strId;
                        return true;
                    }
                }
                catch
                {
                    lastID = "0";
                    return false;
                }

            }
            else if (count == 0)
            {
                lastID = strId;
                return true;
            }
            else
            {
                lastID = "0";
                return false;
            }
            #endregion
        }


        /// <summary>
        /// 判断规则中是否存在流水码
        /// </summary>
        /// <param name="strId">选中的节点ID</param>
        private bool selectlsm(string strId)
        {
            // Walks from the node toward the top while the level is above 1, latching lsmFlag at
            // any node with CCL_Flag 1. It returns the latch when it reaches a node at level 1 or
            // below.
            string id = null;
            HG_s_CodeCustomListEntity hgentity = new HG_s_CodeCustomListEntity();
            codecustom.SelectCommandReader(hgentity, strId);
            id = hgentity.CCL_ParentId.ToString();
            if (id != null || id != "")
            {
                if (hgentity.CCL_Level > 1)
                {
                    if (hgentity.CCL_Flag == 1)
                    {
                        lsmFlag = true;
                        return selectlsm(id);
                    }
                    else
                    {
                        return selectlsm(id);
                    }
                }
            }
            return lsmFlag;
        }

        /// <summary>
        /// Shows a system-prompt message box owned by this form.
        /// </summary>
        private void ShowText(string strMsg)
        {
            MsgBox.Show(this, "系统提示", strMsg);
        }


        /// <summary>
        /// 无效编码处理，从新生成唯一编码。
        /// </summary>
        /// <param name="ser"></param>
        private string NewSerialno(string ser)
        { 
            // Advances a serial by the rule's step and pads it again: "008" with step 1 and length
            // 3 gives "009". It reads the step and width from serial, which AddControl must have
            // set.
            string[] strserial = serial.Split(',');
            return string.Format("{0:D" + strserial[4] + "}", int.Parse(ser) + int.Parse(strserial[3].ToString()));
        }

        /// <summary>
        /// 流水码在编码（或日期编码）中的起始位置
        /// </summary>
        private int SerialIndex(bool dateText)
        {
            // Returns where the first serial starts by adding up the width of each earlier piece.
            // A fixed value counts its own length, manual input 4 and an optional value 3 (the
            // placeholder lengths), a long year its digits or a 1-character marker, a short year 2
            // either way, and month or day 2 digits or a 1-character marker. For "1,6,8," with
            // fixed "AB" this gives 4 on the code and 3 on the date text; -1 means there is no
            // serial piece.
            int pos = 0, f = 0, y = 0, sy = 0;
            string[] fixeds = cfixedtxt.Split(',');
            string[] years = cyeartxt.Split(',');
            string[] shortyears = cshortyeartxt.Split(',');
            foreach (string item in strtxtCode.Split(','))
            {
                switch (item)
                {
                    case "1": pos += fixeds[f++].Length; break;
                    case "2": pos += 4; break;
                    case "3": pos += 3; break;
                    case "4": pos += dateText ? 1 : years[y].Length; y++; break;
                    case "5": pos += dateText ? 2 : shortyears[sy].Length; sy++; break;
                    case "6":
                    case "7": pos += dateText ? 1 : 2; break;
                    case "8": return pos;
                }
            }
            return -1;
        }

        private void progressShow()
        {

        }

        /// <summary>
        /// Runs on the worker thread started by tsbtnselsave_Click. The order matters: fill the
        /// placeholders while shifting the serial positions, cut the prefix and postfix, fix the
        /// next serial against the stored counter, then write records, since the records store the
        /// cut strings and the final text.
        /// </summary>
        private void insertData()
        {
            try
            {
                int drv_id = SQLServer.Session.Session.Drive_id;
                int userId = SQLServer.Session.Session.GetUserValue.user_id;
                // Strings are immutable, so the edits below produce new strings and strtxt and
                // strtxtDate stay intact for another attempt.
                string newCodes = strtxt;//生成的编码=合生成后存储在数据库中的

                string newDatesCodes = strtxtDate;//生成的编码 年月日
                // Positions are taken before substitution, while the placeholders are still in the
                // text, and are shifted below as each one is replaced.
                int serialPos = SerialIndex(false);
                int serialPosDate = SerialIndex(true);

                if (inputlen != string.Empty && inputlen != null)
                {

                    string[] inputlens = inputlen.Split(',');
                    // Box i fills the first placeholder still present, so boxes and placeholders
                    // pair up in rule order. Empty input, or a length that differs from the rule's
                    // length when that length is not 0, stops the save before anything is written.
                    for (int i = 1; i <= cinput; i++ )//预留字符验证
                    {
                        string V =this.pnlMiddle.Controls.Find("tftext" + i, true)[0].Text;

                        if (V == "")
                        {
                            MsgBox.Show(this, "手工输入不能为空");
                            return;
                        }
                        if (V.Length != int.Parse(inputlens[i - 1]) && int.Parse(inputlens[i - 1]) != 0)
                        {
                            MsgBox.Show(this, "手工输入数与码长不相同");
                            return;
                        }

                        int mark = newCodes.IndexOf("手工输入");
                        int markDate = newDatesCodes.IndexOf("手工输入");

                        newCodes = newCodes.Remove(mark, 4);
                        newCodes = newCodes.Insert(mark, V);
                        newDatesCodes = newDatesCodes.Remove(markDate, 4);
                        newDatesCodes = newDatesCodes.Insert(markDate, V);
                        // A replacement before the serial moves it by the length difference: input
                        // "XY" at position 2 with the serial at 6 moves the serial to 4. A
                        // replacement after the serial leaves the serial's position unchanged.
                        if (mark < serialPos) serialPos += V.Length - 4;
                        if (markDate < serialPosDate) serialPosDate += V.Length - 4;
                    }
                }
                //拼接可选值项
                string[] SCL_IDs = SCL_ID.Split(',');
                // Optional pieces are filled the same way from each box's Tag, which holds the
                // values joined in btn_selectValue_Click; a box never filled stops the save. The
                // lookup by name in pnlMiddle.Controls searches only direct children, which is
                // where CreateCodeControl placed the boxes.
                for (int i = 1; i <= cselect; i++)
                {
                    string txtname = "txt_selectValue" + SCL_IDs[i - 1];
                    BasicTextBox txt = (BasicTextBox)this.pnlMiddle.Controls[txtname];
                    string V = txt.Tag == null ? "" : txt.Tag.ToString();
                    if (V == "")
                    {
                        MsgBox.Show(this, "可选值项不能为空");
                        return;
                    }
                    int mark = newCodes.IndexOf("可选值");
                    int markDate = newDatesCodes.IndexOf("可选值");

                    newCodes = newCodes.Remove(mark, 3);
                    newCodes = newCodes.Insert(mark, V);
                    newDatesCodes = newDatesCodes.Remove(markDate, 3);
                    newDatesCodes = newDatesCodes.Insert(markDate, V);
                    // Shift by the difference from the three-character placeholder.
                    if (mark < serialPos) serialPos += V.Length - 3;
                    if (markDate < serialPosDate) serialPosDate += V.Length - 3;
                }

                //拼接终流水
                int pr = serialPos;
                // The serial takes serialno.Length characters, the width of the padded start
                // value, so postfix begins right after it in both the code and the date text.
                int p1 = serialPosDate;
                prefix = newCodes.Substring(0, pr);//流水码的前缀
                Dateprefix = newDatesCodes.Substring(0, p1);//日期码前缀
                postfix = newCodes.Substring(pr + serialno.Length);//流水码的后缀
                Datepostfix = newDatesCodes.Substring(p1 + serialno.Length);//日期码的后缀

                string newserial = "";
                // Counter rows are keyed by the literal prefix and postfix. If a row is found, the
                // next serial is the stored value plus the step and must stay below the end value;
                // stored 998, step 1 and end 999 give 999, which is not below 999, so the save
                // stops with the maximum-reached message before any record is written. If no row
                // is found, a new counter starts at the rule's start value, which the code already
                // holds.
                DataTable dt = codecustom.Selectserial(prefix, postfix);
                HG_s_EncodingRulesStoredEntity hgentity = new HG_s_EncodingRulesStoredEntity();

                if (dt.Rows.Count != 0)
                {
                    string[] strserial = serial.Split(',');
                    ersLogic.SelectCommandReader(hgentity, dt.Rows[0][0].ToString());
                    hgentity.ERS_Postfix = postfix;
                    hgentity.ERS_Prefix = prefix;
                    int syserial = hgentity.ERS_Serialno + int.Parse(strserial[3].ToString());
                    if (int.Parse(strserial[2]) > syserial)
                    {
                        newserial = string.Format("{0:D" + strserial[4] + "}", syserial);
                        // The padded string is parsed back, so the counter stores the plain
                        // number: "009" becomes 9.
                        hgentity.ERS_Serialno = int.Parse(newserial);
                        pnlBottom_txtNewCode.Texts = prefix + newserial + postfix;
                    }
                    else
                    {
                        ShowText("编码已取到最大值(" + hgentity.ERS_Serialno + ")，请换规则");
                        return;
                    }
                }
                else
                {
                    hgentity.ERS_Postfix = postfix;
                    hgentity.ERS_Prefix = prefix;
                    hgentity.ERS_Serialno = int.Parse(serialno);
                    newserial = serialno;

                    // Invoke runs the update on the UI thread and waits for it to finish.
                    this.Invoke(new MethodInvoker(() =>
                    {
                        pnlBottom_txtNewCode.Texts = newCodes;
                    }));
                }

                #region 绑定主体对象

                // Records are written only when the session has a selected path. Otherwise only
                // NewCode is set below and nothing reaches the database, including the counter.
                if (SQLServer.Session.Session.Drive_Path != "")
                {
                    int fileId = drv_id;
                    // At this point the text box holds the final code: either prefix + new serial
                    // + postfix or the filled newCodes, set just above.
                    String codeName = pnlBottom_txtNewCode.Texts;
                    string codekey;
                    // root runs again on the selected node to get the same starting id
                    // CreateCodeControl used; it becomes code_key on every record written here.
                    this.root(ccl_id, out codekey);//当前编码最小级次节点

                    // A Drive_id of 0 makes InsertUPloadDocuments register the path, and the id it
                    // returns is used from here on.
                    if (fileId == 0)//验证当前数据在数据库中存储存在
                    {
                        fileId = _Vdm_DriverCom.InsertUPloadDocuments(SQLServer.Session.Session.Drive_Path, userId, SQLServer.Session.Session.Drive_Type);
                    }

                    // Folders store the cut strings rather than a full code. With date_flag 1
                    // those strings come from the date-marker text; otherwise they come from the
                    // code itself.
                    if (SQLServer.Session.Session.Drive_Type == 1)//当前选中类型为文件夹
                    {
                        HG_dms_folderCommentEntity folderCom = new HG_dms_folderCommentEntity();
                        folderComLogic.SelectCommandReader(folderCom, fileId);
                        folderCom.code_key = Int32.Parse(codekey);
                        if (date_flag == 1)
                        {
                            folderCom.prefix = Dateprefix;
                            folderCom.postfix = Datepostfix;
                            folderCom.date_flag = 1;
                        }
                        else
                        {
                            folderCom.prefix = prefix;
                            folderCom.postfix = postfix;
                            folderCom.date_flag = 0;
                        }
                        // With cover checked (which implies inherit), inherit and cover are both
                        // set, the stored text gets both suffixes, and every subfolder and file
                        // under the path is registered before allsubroot runs. With inherit alone,
                        // the same subtree is registered but cover keeps its loaded value. With
                        // neither checked, both flags are cleared.
                        if (this.pnlTop_cbcover.Checked == true)
                        {
                            folderCom.inherit = 1;
                            folderCom.cover = 1;
                            codeName = codeName + ";继承;覆盖";
                            folderCom.comment_code = codeName;
                            string path = SQLServer.Session.Session.Drive_Path;
                            DirectoryInfo directory = new DirectoryInfo(path);

                            InsertAllSonDocuments(directory,userId);

                        }
                        else if (this.pnlTop_cbinherit.Checked == true)
                        {
                            folderCom.inherit = 1;
                            codeName = codeName + ";继承";
                            folderCom.comment_code = codeName;
                            string path = SQLServer.Session.Session.Drive_Path;
                            DirectoryInfo directory = new DirectoryInfo(path);
                            InsertAllSonDocuments(directory, userId);

                        }
                        else
                        {
                            folderCom.inherit = 0;
                            folderCom.cover = 0;
                            folderCom.comment_code = codeName;
                        }
                        folderCom.user_id = userId;//当前用户赋值
                        // A folder_id of 0 after the load means no comment row exists for this
                        // folder, so one is inserted; otherwise the loaded row is updated.
                        if (folderCom.folder_id.ToString() == "0")
                        {
                            //新增文件夹
                            folderCom.folder_id = fileId;

                            InsertCount = 0;

                            folderComLogic.InsertCommand(folderCom);
                        }
                        else
                        {
                            //修改文件夹
                            folderComLogic.UpdateCommand(folderCom);
                        }
                        // The counter row is saved after the folder record: it is updated when the
                        // lookup found it and inserted otherwise.
                        if (dt.Rows.Count != 0)
                        {
                            ersLogic.UpdateCommand(hgentity);
                        }
                        else
                        {
                            ersLogic.InsertCommand(hgentity);
                        }
                        // This is also true when cover is checked, since checking cover checks
                        // inherit. allsubroot receives the literal prefix and postfix, not the
                        // date-marker ones.
                        if (this.pnlTop_cbinherit.Checked == true)
                        {
                            allsubroot(fileId.ToString(), codekey, prefix, postfix);

                        }
                    }
                    else//当前选中类型为文件
                    {

                        // Files store the full code. selCode is asked whether prefix + candidate +
                        // postfix already exists for this file. While it returns rows, NewSerialno
                        // advances the candidate by one step and the counter entity follows, so
                        // the counter saved below matches the serial actually used.
                        HG_dms_fileCommentEntity fileCom = new HG_dms_fileCommentEntity();
                        fileComLogic.SelectCommandReader(fileCom, fileId);
                        DataTable dt1 = fileComLogic.selCode(prefix + newserial + postfix, fileId);
                        while (dt1.Rows.Count > 0)
                        {
                            newserial = NewSerialno(newserial);
                            hgentity.ERS_Serialno = int.Parse(newserial);
                            dt1 = fileComLogic.selCode(prefix + newserial + postfix, fileId);
                        }
                        // A file_id of 0 after the load marks a missing comment row, which is
                        // inserted; otherwise the row is updated with the new key, code and user.
                        if (fileCom.file_id.ToString() == "0")
                        {
                            fileCom.code_key = int.Parse(codekey);
                            fileCom.file_id = fileId;
                            fileCom.comment_code = prefix + newserial + postfix;
                            fileCom.user_id = userId;
                            fileComLogic.InsertCommand(fileCom);
                        }
                        else
                        {
                            fileCom.code_key = int.Parse(codekey);
                            fileCom.comment_code = prefix + newserial + postfix;
                            fileCom.user_id = userId;
                            fileComLogic.UpdateCommand(fileCom);
                        }
                        if (dt.Rows.Count != 0)
                        {
                            ersLogic.UpdateCommand(hgentity);
                        }
                        else
                        {
                            ersLogic.InsertCommand(hgentity);
                        }
                    }

                }

                #endregion

                // Exposed to the caller, with newserial as it stands after any collision loop in
                // the file branch.
                NewCode = prefix + newserial + postfix;

                // Marks success for the caller.
                _fileRefresh = "1";

                // BeginInvoke queues the message and the close on the UI thread, because this
                // method runs on the worker thread.
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    MsgBox.Show(this, "编码生成成功");
                    this.Close();
                }));
            }
            catch (Exception)
            {
                // Any exception from parsing, a lookup or a write ends the save with a general
                // error message; the form stays open for another attempt.
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    MsgBox.Show(this, "编码生成出错，请重新获取");
                }));
            }
        }


        //递归子文件夹迭代
        private void allsubroot(string strId, string lastid, string prefix, string postfix)
        {
            // Works on one folder id. It finds the next serial from the counter for this prefix
            // and postfix (stored value plus step, kept below the end value), or the start value
            // when no counter exists, codes the files directly in the folder, then codes each
            // subfolder and recurses into it. Exceptions go to the log file instead of reaching
            // insertData, so the outer save still reports success.
            try
            {
                HG_dms_folderCommentEntity hgcom = new HG_dms_folderCommentEntity();
                HG_dms_fileCommentEntity am_com = new HG_dms_fileCommentEntity();
                HG_s_EncodingRulesStoredEntity hgentity = new HG_s_EncodingRulesStoredEntity();
                string[] strserial = serial.Split(',');
                string newserial = "";
                DataTable dt = codecustom.Selectserial(prefix, postfix);
                if (dt.Rows.Count != 0)
                {
                    ersLogic.SelectCommandReader(hgentity, dt.Rows[0][0].ToString());
                }
                // ERS_ID stays 0 when no counter row was loaded, and that selects the start value.
                if (hgentity.ERS_ID != 0)
                {
                    int syserial = hgentity.ERS_Serialno + int.Parse(strserial[3].ToString());
                    if (int.Parse(strserial[2]) > syserial)
                    {
                        newserial = string.Format("{0:D" + strserial[4] + "}", syserial);

                    }
                    else
                    {
                        // Reaching the limit shows the message and stops this folder and
                        // everything below it.
                        ShowText("编码已取到最大值(" + hgentity.ERS_Serialno + ")，请换规则");
                        return;
                    }
                }
                else
                {
                    newserial = string.Format("{0:D" + strserial[4] + "}", int.Parse(serialno));

                }
                #region 设置子编码
                // Handles the files directly in the folder. newserial moves only when selCode
                // reports the candidate code for that file; otherwise the next file is tried with
                // the same value.
                DataTable dt_file = fileLogic.getsubroot(int.Parse(strId));
                if (dt_file.Rows.Count > 0)
                {
                    foreach (DataRow dr in dt_file.Rows)
                    {
                        InsertCount++;
                        int file_id = int.Parse(dr["file_id"].ToString());
                        fileComLogic.SelectCommandReader(am_com, file_id);
                        DataTable dt1 = fileComLogic.selCode(prefix + newserial + postfix, file_id);
                        while (dt1.Rows.Count > 0)
                        {
                            newserial = NewSerialno(newserial);
                            hgentity.ERS_Serialno = int.Parse(newserial);
                            dt1 = fileComLogic.selCode(prefix + newserial + postfix, file_id);
                        }
                        // When validata returns "0", a comment row is inserted for the file. An
                        // existing row is overwritten only when cover is checked and is otherwise
                        // left as it is. In either case the counter row is then written with the
                        // current serial.
                        if (fileComLogic.validata(file_id) == "0")
                        {
                            am_com.code_key = Int32.Parse(lastid);
                            am_com.file_id = file_id;
                            am_com.user_id = SQLServer.Session.Session.GetUserValue.user_id;
                            am_com.comment_code = prefix + newserial + postfix;

                            fileComLogic.InsertCommand(am_com);
                        }
                        else if (this.pnlTop_cbcover.Checked == true)
                        {
                            am_com.code_key = Int32.Parse(lastid);
                            am_com.file_id = file_id;
                            am_com.comment_code = prefix + newserial + postfix;
                            am_com.user_id = SQLServer.Session.Session.GetUserValue.user_id;
                            fileComLogic.UpdateCommand(am_com);
                        }
                        hgentity.ERS_Postfix = postfix;
                        hgentity.ERS_Prefix = prefix;
                        hgentity.ERS_Serialno = int.Parse(newserial);
                        if (dt.Rows.Count != 0)
                        {
                            hgentity.ERS_ID = int.Parse(dt.Rows[0][0].ToString());
                            ersLogic.UpdateCommand(hgentity);
                        }
                        else
                        {
                            ersLogic.InsertCommand(hgentity);
                        }


                    }
                }
                #endregion
                #region 设置子文件夹编码
                // Subfolders get the same pattern as their parent: the marker or literal prefix
                // and postfix according to date_flag, with inherit set. A new row is inserted with
                // cover 0 and the displayed code plus the inherit suffix, while an existing row is
                // replaced only when cover is checked. The recursion then repeats all of this one
                // level down.
                DataTable dt_fileroot = folderLogic.folderparent(strId);
                foreach (DataRow dr in dt_fileroot.Rows)
                {
                    folderComLogic.SelectCommandReader(hgcom, int.Parse(dr[0].ToString()));
                    hgcom.code_key = Int32.Parse(lastid);
                    if (date_flag == 1)
                    {
                        hgcom.prefix = Dateprefix;
                        hgcom.postfix = Datepostfix;
                        hgcom.date_flag = 1;
                    }
                    else
                    {
                        hgcom.prefix = prefix;
                        hgcom.postfix = postfix;
                        hgcom.date_flag = 0;
                    }
                    hgcom.user_id = SQLServer.Session.Session.GetUserValue.user_id;
                    hgcom.inherit = 1;
                    if (hgcom.folder_id.ToString() == "0")
                    {
                        hgcom.folder_id = int.Parse(dr[0].ToString());
                        hgcom.cover = 0;
                        hgcom.comment_code = this.pnlBottom_txtNewCode.Texts + ";继承";
                        folderComLogic.InsertCommand(hgcom);
                    }
                    else if (this.pnlTop_cbcover.Checked == true)
                    {
                        hgcom.cover = 1;
                        hgcom.comment_code = this.pnlBottom_txtNewCode.Texts + ";继承;覆盖";
                        folderComLogic.UpdateCommand(hgcom);
                    }
                    // strId is reused for the child id; the rows being iterated were fetched
                    // before the loop, so the loop itself is unaffected.
                    strId = dr["folder_id"].ToString();

                    allsubroot(strId, lastid, prefix, postfix);
                }
                #endregion
            }
            catch (Exception ex)
            {
                log.WriterLog("C:\\HGLogInfo\\", "CreateCode.allsubroot", ex.ToString());
            }
        }

        /// <summary>
        /// Applies to the files directly in one folder the same serial choice, collision skip,
        /// insert-or-cover rule and counter write that allsubroot uses, without descending into
        /// subfolders.
        /// </summary>
        private void allsubFile(string strId, string lastid, string prefix, string postfix)
        {
            #region 文件夹下辖子文件绑定编码
            HG_dms_fileCommentEntity am_com = new HG_dms_fileCommentEntity();
            HG_s_EncodingRulesStoredEntity hgentity = new HG_s_EncodingRulesStoredEntity();
            string[] strserial = serial.Split(',');
            string newserial = "";
            //新流水码规则
            DataTable dt = codecustom.Selectserial(prefix, postfix);
            if (dt.Rows.Count != 0)
            {
                ersLogic.SelectCommandReader(hgentity, dt.Rows[0][0].ToString());
            }
            if (hgentity.ERS_ID != 0)
            {
                int syserial = hgentity.ERS_Serialno + int.Parse(strserial[3].ToString());
                if (int.Parse(strserial[2]) > syserial)
                {
                    newserial = string.Format("{0:D" + strserial[4] + "}", syserial);

                }
                else
                {
                    ShowText("编码已取到最大值(" + hgentity.ERS_Serialno + ")，请换规则");
                    return;
                }
            }
            else
            {
                newserial = string.Format("{0:D" + strserial[4] + "}", int.Parse(serialno));

            }
            DataTable dt_file = fileLogic.getsubroot(int.Parse(strId));
            if (dt_file.Rows.Count > 0)
            {
                foreach (DataRow dr in dt_file.Rows)
                {
                    InsertCount++;
                    int file_id = int.Parse(dr["file_id"].ToString());
                    fileComLogic.SelectCommandReader(am_com, file_id);
                    DataTable dt1 = fileComLogic.selCode(prefix + newserial + postfix, file_id);
                    while (dt1.Rows.Count > 0)
                    {
                        newserial = NewSerialno(newserial);
                        hgentity.ERS_Serialno = int.Parse(newserial);
                        dt1 = fileComLogic.selCode(prefix + newserial + postfix, file_id);
                    }
                    if (fileComLogic.validata(file_id) == "0")
                    {
                        am_com.code_key = Int32.Parse(lastid);
                        am_com.file_id = file_id;
                        am_com.user_id = SQLServer.Session.Session.GetUserValue.user_id;
                        am_com.comment_code = prefix + newserial + postfix;

                        fileComLogic.InsertCommand(am_com);
                    }
                    else if (this.pnlTop_cbcover.Checked == true)
                    {
                        am_com.code_key = Int32.Parse(lastid);
                        am_com.file_id = file_id;
                        am_com.comment_code = prefix + newserial + postfix;
                        am_com.user_id = SQLServer.Session.Session.GetUserValue.user_id;
                        fileComLogic.UpdateCommand(am_com);
                    }

                    hgentity.ERS_Postfix = postfix;
                    hgentity.ERS_Prefix = prefix;
                    hgentity.ERS_Serialno = int.Parse(newserial);
                    if (dt.Rows.Count != 0)
                    {
                        hgentity.ERS_ID = int.Parse(dt.Rows[0][0].ToString());
                        ersLogic.UpdateCommand(hgentity);
                    }
                    else
                    {
                        ersLogic.InsertCommand(hgentity);
                    }

                }
            }
            #endregion



        }

        /// <summary>
        /// Registers a directory tree depth first: each subdirectory is inserted and fully walked
        /// before the files of the current directory. After the last file of a directory, a message
        /// built by SendKey with key 0x62 and "id,0" goes to the session's remote address. A
        /// directory with no files sends no message.
        /// </summary>
        public void InsertAllSonDocuments(DirectoryInfo directory, int userid)
        {
            try
            {
                DirectoryInfo[] directorychildren = directory.GetDirectories();
                foreach (var subdire in directorychildren)
                {
                    string newpath = subdire.FullName.Trim();
                    _Vdm_DriverCom.InsertDocuments(newpath, userid);
                    InsertAllSonDocuments(subdire, userid);
                }
                FileInfo[] files = directory.GetFiles();
                int allCount = files.Length;
                int n = 0;
                foreach (var file in files)
                {
                    n++;

                    string newpath = file.FullName.Trim();
                    int ids= _Vdm_DriverCom.InsertDocuments(newpath, userid);

                    // n equals allCount only for the last file, so each directory that has files
                    // sends one message.
                    if (n == allCount)
                    {
                        SQLServer.Session.Session.udpScocket.SendMsg(this.serialization.SendKey((byte)0x62, ids.ToString() + ",0"), SQLServer.Session.Session.remoteIP);
                    }
                }
            }
            catch (Exception ex)
            {
                // Each level logs its own errors. An error ends only this directory's walk, and
                // the caller's loop continues with the next sibling.
                log.WriterLog("C:\\HGLogInfo\\", "CreateCode.InsertAllSonDocuments", ex.ToString());
            }
        }

        /// <summary>
        /// The tree is built only when CodeType was set. The inherit and cover boxes are shown only
        /// for a folder (Drive_Type 1), which is the only case in which insertData reads them.
        /// </summary>
        private void CreateCode_Load(object sender, EventArgs e)
        {
            if (CodeType != null)
            {
                if (SQLServer.Session.Session.Drive_Type == 1)
                {
                    pnlTop_left.Visible = true;
                }
                else
                {
                    pnlTop_left.Visible = false;
                }
                BindtreeServer();
            }
        }
    }
}
