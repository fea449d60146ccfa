using Calrivan.SQLServer.Logic;
using Calrivan.SQLServer.Entity;
using BrameTo.Properties;

namespace BrameTo.VDM.User_Controls
{
    partial class PageAttribute
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private BasicTextBox pnlbottom_txtremarks;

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlmiddle_txtpath = new System.Windows.Forms.Label();
            this.pnlmiddle_lbpath = new System.Windows.Forms.Label();
            this.pnlbottom2 = new System.Windows.Forms.Panel();
            this.pnltop_lbcreate = new System.Windows.Forms.Label();
            this.pnltop_txtcreate = new System.Windows.Forms.Label();
            this.pnltop_lbedit = new System.Windows.Forms.Label();
            this.pnltop_txtedit = new System.Windows.Forms.Label();
            this.pnlmiddle_txtversion = new System.Windows.Forms.Label();
            this.pnlmiddle_lbversion = new System.Windows.Forms.Label();
            this.pnlbottom = new System.Windows.Forms.Panel();
            this.pnltop_lbstate = new System.Windows.Forms.Label();
            this.pnltop_txtstate = new System.Windows.Forms.Label();
            this.pnltop = new System.Windows.Forms.Panel();
            this.tsProperty = new System.Windows.Forms.ToolStrip();
            this.tsbtnEdit = new System.Windows.Forms.ToolStripButton();
            this.tsbtnEditCode = new System.Windows.Forms.ToolStripButton();
            this.tsbtnEditCreate = new System.Windows.Forms.ToolStripButton();
            this.tsbtnSave = new System.Windows.Forms.ToolStripButton();
            this.tsb_attribute = new System.Windows.Forms.ToolStripButton();
            this.pnltop_txtname = new System.Windows.Forms.Label();
            this.pnltop_btnadd = new BasicButton();
            this.pnltop_txtcode = new BasicTextBox();
            this.pnltop_lbname = new System.Windows.Forms.Label();
            this.pnltop_lbcode = new System.Windows.Forms.Label();
            this.pan_main = new System.Windows.Forms.Panel();
            this.pnlbottom3 = new VDMControl();
            this.pnlbottom_txtremarks = new BasicTextBox();
            this.CommentControl = new VDMControl();
            this.lblCommentCount = new System.Windows.Forms.Label();
            this.btnPost = new System.Windows.Forms.LinkLabel();
            this.grdComment = new System.Windows.Forms.DataGridView();
            this.clFC_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cluser_realName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clFC_Content = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clFC_time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KLMapControl = new VDMControl();
            this.lblKLMapCount = new System.Windows.Forms.Label();
            this.grdMap = new System.Windows.Forms.DataGridView();
            this.clAtt_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.climage = new System.Windows.Forms.DataGridViewImageColumn();
            this.clAtt_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clParentName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnAddKL = new System.Windows.Forms.LinkLabel();
            this.NoticeControl = new VDMControl();
            this.lblNoticeCount = new System.Windows.Forms.Label();
            this.GrdNoticeList = new System.Windows.Forms.DataGridView();
            this.climg = new System.Windows.Forms.DataGridViewImageColumn();
            this.clname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clDPPublished = new System.Windows.Forms.DataGridViewImageColumn();
            this.clDPDelete = new System.Windows.Forms.DataGridViewImageColumn();
            this.pan_dnyattribute = new System.Windows.Forms.Panel();
            this.pnlmiddle = new System.Windows.Forms.Panel();
            this.pnltop_txtsize = new System.Windows.Forms.Label();
            this.pnltop_lbsize = new System.Windows.Forms.Label();
            this.pnlmiddle_txttype = new System.Windows.Forms.Label();
            this.pnlmiddle_lbtype = new System.Windows.Forms.Label();
            this.pnlbottom2.SuspendLayout();
            this.pnlbottom.SuspendLayout();
            this.pnltop.SuspendLayout();
            this.tsProperty.SuspendLayout();
            this.pan_main.SuspendLayout();
            this.pnlbottom3.SuspendLayout();
            this.CommentControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdComment)).BeginInit();
            this.KLMapControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdMap)).BeginInit();
            this.NoticeControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GrdNoticeList)).BeginInit();
            this.pnlmiddle.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlmiddle_txtpath
            // 
            this.pnlmiddle_txtpath.AutoSize = true;
            this.pnlmiddle_txtpath.ForeColor = System.Drawing.Color.Black;
            this.pnlmiddle_txtpath.Location = new System.Drawing.Point(88, 12);
            this.pnlmiddle_txtpath.Name = "pnlmiddle_txtpath";
            this.pnlmiddle_txtpath.Size = new System.Drawing.Size(11, 12);
            this.pnlmiddle_txtpath.TabIndex = 0;
            this.pnlmiddle_txtpath.Text = "|";
            // 
            // pnlmiddle_lbpath
            // 
            this.pnlmiddle_lbpath.AutoSize = true;
            this.pnlmiddle_lbpath.ForeColor = System.Drawing.Color.Black;
            this.pnlmiddle_lbpath.Location = new System.Drawing.Point(16, 12);
            this.pnlmiddle_lbpath.Name = "pnlmiddle_lbpath";
            this.pnlmiddle_lbpath.Size = new System.Drawing.Size(65, 12);
            this.pnlmiddle_lbpath.TabIndex = 0;
            this.pnlmiddle_lbpath.Text = "绝对路径：";
            // 
            // pnlbottom2
            // 
            this.pnlbottom2.BackColor = System.Drawing.Color.Transparent;
            this.pnlbottom2.Controls.Add(this.pnlmiddle_txtpath);
            this.pnlbottom2.Controls.Add(this.pnlmiddle_lbpath);
            this.pnlbottom2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlbottom2.Location = new System.Drawing.Point(0, 118);
            this.pnlbottom2.Name = "pnlbottom2";
            this.pnlbottom2.Size = new System.Drawing.Size(696, 38);
            this.pnlbottom2.TabIndex = 10;
            // 
            // pnltop_lbcreate
            // 
            this.pnltop_lbcreate.AutoSize = true;
            this.pnltop_lbcreate.ForeColor = System.Drawing.Color.Black;
            this.pnltop_lbcreate.Location = new System.Drawing.Point(391, 39);
            this.pnltop_lbcreate.Name = "pnltop_lbcreate";
            this.pnltop_lbcreate.Size = new System.Drawing.Size(53, 12);
            this.pnltop_lbcreate.TabIndex = 0;
            this.pnltop_lbcreate.Text = "创建人：";
            // 
            // pnltop_txtcreate
            // 
            this.pnltop_txtcreate.AutoSize = true;
            this.pnltop_txtcreate.ForeColor = System.Drawing.Color.Black;
            this.pnltop_txtcreate.Location = new System.Drawing.Point(451, 39);
            this.pnltop_txtcreate.Name = "pnltop_txtcreate";
            this.pnltop_txtcreate.Size = new System.Drawing.Size(11, 12);
            this.pnltop_txtcreate.TabIndex = 0;
            this.pnltop_txtcreate.Text = "|";
            // 
            // pnltop_lbedit
            // 
            this.pnltop_lbedit.AutoSize = true;
            this.pnltop_lbedit.ForeColor = System.Drawing.Color.Black;
            this.pnltop_lbedit.Location = new System.Drawing.Point(391, 70);
            this.pnltop_lbedit.Name = "pnltop_lbedit";
            this.pnltop_lbedit.Size = new System.Drawing.Size(53, 12);
            this.pnltop_lbedit.TabIndex = 0;
            this.pnltop_lbedit.Text = "修改人：";
            // 
            // pnltop_txtedit
            // 
            this.pnltop_txtedit.AutoSize = true;
            this.pnltop_txtedit.ForeColor = System.Drawing.Color.Black;
            this.pnltop_txtedit.Location = new System.Drawing.Point(451, 70);
            this.pnltop_txtedit.Name = "pnltop_txtedit";
            this.pnltop_txtedit.Size = new System.Drawing.Size(11, 12);
            this.pnltop_txtedit.TabIndex = 0;
            this.pnltop_txtedit.Text = "|";
            // 
            // pnlmiddle_txtversion
            // 
            this.pnlmiddle_txtversion.AutoSize = true;
            this.pnlmiddle_txtversion.ForeColor = System.Drawing.Color.Black;
            this.pnlmiddle_txtversion.Location = new System.Drawing.Point(451, 10);
            this.pnlmiddle_txtversion.Name = "pnlmiddle_txtversion";
            this.pnlmiddle_txtversion.Size = new System.Drawing.Size(11, 12);
            this.pnlmiddle_txtversion.TabIndex = 0;
            this.pnlmiddle_txtversion.Text = "|";
            // 
            // pnlmiddle_lbversion
            // 
            this.pnlmiddle_lbversion.AutoSize = true;
            this.pnlmiddle_lbversion.ForeColor = System.Drawing.Color.Black;
            this.pnlmiddle_lbversion.Location = new System.Drawing.Point(403, 10);
            this.pnlmiddle_lbversion.Name = "pnlmiddle_lbversion";
            this.pnlmiddle_lbversion.Size = new System.Drawing.Size(41, 12);
            this.pnlmiddle_lbversion.TabIndex = 0;
            this.pnlmiddle_lbversion.Text = "版本：";
            // 
            // pnlbottom
            // 
            this.pnlbottom.Controls.Add(this.pnlmiddle_txtversion);
            this.pnlbottom.Controls.Add(this.pnltop_lbstate);
            this.pnlbottom.Controls.Add(this.pnlmiddle_lbversion);
            this.pnlbottom.Controls.Add(this.pnltop_txtstate);
            this.pnlbottom.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlbottom.Location = new System.Drawing.Point(0, 87);
            this.pnlbottom.Name = "pnlbottom";
            this.pnlbottom.Size = new System.Drawing.Size(696, 31);
            this.pnlbottom.TabIndex = 8;
            // 
            // pnltop_lbstate
            // 
            this.pnltop_lbstate.AutoSize = true;
            this.pnltop_lbstate.ForeColor = System.Drawing.Color.Black;
            this.pnltop_lbstate.Location = new System.Drawing.Point(41, 10);
            this.pnltop_lbstate.Name = "pnltop_lbstate";
            this.pnltop_lbstate.Size = new System.Drawing.Size(41, 12);
            this.pnltop_lbstate.TabIndex = 0;
            this.pnltop_lbstate.Text = "状态：";
            // 
            // pnltop_txtstate
            // 
            this.pnltop_txtstate.AutoSize = true;
            this.pnltop_txtstate.ForeColor = System.Drawing.Color.Black;
            this.pnltop_txtstate.Location = new System.Drawing.Point(88, 10);
            this.pnltop_txtstate.Name = "pnltop_txtstate";
            this.pnltop_txtstate.Size = new System.Drawing.Size(11, 12);
            this.pnltop_txtstate.TabIndex = 0;
            this.pnltop_txtstate.Text = "|";
            // 
            // pnltop
            // 
            this.pnltop.Controls.Add(this.pnltop_lbcreate);
            this.pnltop.Controls.Add(this.tsProperty);
            this.pnltop.Controls.Add(this.pnltop_txtcreate);
            this.pnltop.Controls.Add(this.pnltop_txtname);
            this.pnltop.Controls.Add(this.pnltop_btnadd);
            this.pnltop.Controls.Add(this.pnltop_lbedit);
            this.pnltop.Controls.Add(this.pnltop_txtcode);
            this.pnltop.Controls.Add(this.pnltop_txtedit);
            this.pnltop.Controls.Add(this.pnltop_lbname);
            this.pnltop.Controls.Add(this.pnltop_lbcode);
            this.pnltop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnltop.Location = new System.Drawing.Point(0, 0);
            this.pnltop.Name = "pnltop";
            this.pnltop.Size = new System.Drawing.Size(696, 87);
            this.pnltop.TabIndex = 6;
            // 
            // tsProperty
            // 
            this.tsProperty.BackColor = System.Drawing.Color.Transparent;
            this.tsProperty.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsProperty.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnEdit,
            this.tsbtnEditCode,
            this.tsbtnEditCreate,
            this.tsbtnSave,
            this.tsb_attribute});
            this.tsProperty.Location = new System.Drawing.Point(0, 0);
            this.tsProperty.Name = "tsProperty";
            this.tsProperty.Size = new System.Drawing.Size(696, 25);
            this.tsProperty.TabIndex = 2;
            this.tsProperty.Text = "toolStrip1";
            // 
            // tsbtnEdit
            // 
            this.tsbtnEdit.ForeColor = System.Drawing.Color.Black;
            this.tsbtnEdit.Image = global::BrameTo.Properties.Resources.application_edit;
            this.tsbtnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnEdit.Name = "tsbtnEdit";
            this.tsbtnEdit.Size = new System.Drawing.Size(76, 22);
            this.tsbtnEdit.Text = "入库修改";
            this.tsbtnEdit.Click += new System.EventHandler(this.tsbtnEdit_Click);
            // 
            // tsbtnEditCode
            // 
            this.tsbtnEditCode.ForeColor = System.Drawing.Color.Black;
            this.tsbtnEditCode.Image = global::BrameTo.Properties.Resources.application_form_edit;
            this.tsbtnEditCode.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnEditCode.Name = "tsbtnEditCode";
            this.tsbtnEditCode.Size = new System.Drawing.Size(76, 22);
            this.tsbtnEditCode.Text = "修改编码";
            this.tsbtnEditCode.Visible = false;
            this.tsbtnEditCode.Click += new System.EventHandler(this.tsbtnEditCode_Click);
            // 
            // tsbtnEditCreate
            // 
            this.tsbtnEditCreate.ForeColor = System.Drawing.Color.Black;
            this.tsbtnEditCreate.Image = global::BrameTo.Properties.Resources.user_edit;
            this.tsbtnEditCreate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnEditCreate.Name = "tsbtnEditCreate";
            this.tsbtnEditCreate.Size = new System.Drawing.Size(88, 22);
            this.tsbtnEditCreate.Text = "修改创建人";
            this.tsbtnEditCreate.Click += new System.EventHandler(this.tsbtnEditCreate_Click);
            // 
            // tsbtnSave
            // 
            this.tsbtnSave.Enabled = false;
            this.tsbtnSave.ForeColor = System.Drawing.Color.Black;
            this.tsbtnSave.Image = global::BrameTo.Properties.Resources.add;
            this.tsbtnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnSave.Name = "tsbtnSave";
            this.tsbtnSave.Size = new System.Drawing.Size(52, 22);
            this.tsbtnSave.Text = "保存";
            this.tsbtnSave.Click += new System.EventHandler(this.tsbtnSave_Click);
            // 
            // tsb_attribute
            // 
            this.tsb_attribute.Image = global::BrameTo.Properties.Resources.vcard_add;
            this.tsb_attribute.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_attribute.Name = "tsb_attribute";
            this.tsb_attribute.Size = new System.Drawing.Size(88, 22);
            this.tsb_attribute.Text = "自定义属性";
            this.tsb_attribute.Click += new System.EventHandler(this.tsb_attribute_Click);
            // 
            // pnltop_txtname
            // 
            this.pnltop_txtname.AutoSize = true;
            this.pnltop_txtname.ForeColor = System.Drawing.Color.Black;
            this.pnltop_txtname.Location = new System.Drawing.Point(88, 70);
            this.pnltop_txtname.Name = "pnltop_txtname";
            this.pnltop_txtname.Size = new System.Drawing.Size(11, 12);
            this.pnltop_txtname.TabIndex = 5;
            this.pnltop_txtname.Text = "|";
            // 
            // pnltop_btnadd
            // 
            this.pnltop_btnadd.BackColor = System.Drawing.Color.Transparent;
            this.pnltop_btnadd.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pnltop_btnadd.ForeColor = System.Drawing.Color.DarkBlue;
            this.pnltop_btnadd.Location = new System.Drawing.Point(292, 35);
            this.pnltop_btnadd.Name = "pnltop_btnadd";
            this.pnltop_btnadd.Size = new System.Drawing.Size(45, 21);
            this.pnltop_btnadd.TabIndex = 6;
            this.pnltop_btnadd.Texts = "…";
            this.pnltop_btnadd.Click += new System.EventHandler(this.pnltop_btnadd_Click);
            // 
            // pnltop_txtcode
            // 
            this.pnltop_txtcode.BackColor = System.Drawing.Color.Transparent;
            this.pnltop_txtcode.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pnltop_txtcode.IfWordWrap = false;
            this.pnltop_txtcode.IsPass = false;
            this.pnltop_txtcode.Location = new System.Drawing.Point(91, 34);
            this.pnltop_txtcode.Multi = false;
            this.pnltop_txtcode.Name = "pnltop_txtcode";
            this.pnltop_txtcode.ReadOn = false;
            this.pnltop_txtcode.Size = new System.Drawing.Size(200, 22);
            this.pnltop_txtcode.TabIndex = 7;
            this.pnltop_txtcode.Texts = "";
            // 
            // pnltop_lbname
            // 
            this.pnltop_lbname.AutoSize = true;
            this.pnltop_lbname.ForeColor = System.Drawing.Color.Black;
            this.pnltop_lbname.Location = new System.Drawing.Point(41, 70);
            this.pnltop_lbname.Name = "pnltop_lbname";
            this.pnltop_lbname.Size = new System.Drawing.Size(41, 12);
            this.pnltop_lbname.TabIndex = 0;
            this.pnltop_lbname.Text = "名称：";
            // 
            // pnltop_lbcode
            // 
            this.pnltop_lbcode.AutoSize = true;
            this.pnltop_lbcode.ForeColor = System.Drawing.Color.Black;
            this.pnltop_lbcode.Location = new System.Drawing.Point(42, 39);
            this.pnltop_lbcode.Name = "pnltop_lbcode";
            this.pnltop_lbcode.Size = new System.Drawing.Size(41, 12);
            this.pnltop_lbcode.TabIndex = 0;
            this.pnltop_lbcode.Text = "编码：";
            this.pnltop_lbcode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pan_main
            // 
            this.pan_main.AutoScroll = true;
            this.pan_main.Controls.Add(this.pnlbottom3);
            this.pan_main.Controls.Add(this.CommentControl);
            this.pan_main.Controls.Add(this.KLMapControl);
            this.pan_main.Controls.Add(this.NoticeControl);
            this.pan_main.Controls.Add(this.pan_dnyattribute);
            this.pan_main.Controls.Add(this.pnlmiddle);
            this.pan_main.Controls.Add(this.pnlbottom2);
            this.pan_main.Controls.Add(this.pnlbottom);
            this.pan_main.Controls.Add(this.pnltop);
            this.pan_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pan_main.Location = new System.Drawing.Point(0, 0);
            this.pan_main.Name = "pan_main";
            this.pan_main.Size = new System.Drawing.Size(713, 656);
            this.pan_main.TabIndex = 14;
            // 
            // pnlbottom3
            // 
            this.pnlbottom3.BackColor = System.Drawing.Color.Transparent;
            this.pnlbottom3.Controls.Add(this.pnlbottom_txtremarks);
            this.pnlbottom3.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlbottom3.ExHeight = 90;
            this.pnlbottom3.Location = new System.Drawing.Point(0, 644);
            this.pnlbottom3.Margin = new System.Windows.Forms.Padding(3, 3, 3, 13);
            this.pnlbottom3.Name = "pnlbottom3";
            this.pnlbottom3.Size = new System.Drawing.Size(696, 90);
            this.pnlbottom3.TabIndex = 30;
            this.pnlbottom3.Texts = "备注";
            // 
            // pnlbottom_txtremarks
            // 
            this.pnlbottom_txtremarks.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlbottom_txtremarks.BackColor = System.Drawing.Color.Transparent;
            this.pnlbottom_txtremarks.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pnlbottom_txtremarks.IfWordWrap = false;
            this.pnlbottom_txtremarks.IsPass = false;
            this.pnlbottom_txtremarks.Location = new System.Drawing.Point(1, 20);
            this.pnlbottom_txtremarks.Multi = true;
            this.pnlbottom_txtremarks.Name = "pnlbottom_txtremarks";
            this.pnlbottom_txtremarks.ReadOn = false;
            this.pnlbottom_txtremarks.Size = new System.Drawing.Size(694, 69);
            this.pnlbottom_txtremarks.TabIndex = 1;
            this.pnlbottom_txtremarks.Texts = "";
            // 
            // CommentControl
            // 
            this.CommentControl.BackColor = System.Drawing.Color.Transparent;
            this.CommentControl.Controls.Add(this.lblCommentCount);
            this.CommentControl.Controls.Add(this.btnPost);
            this.CommentControl.Controls.Add(this.grdComment);
            this.CommentControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.CommentControl.ExHeight = 145;
            this.CommentControl.Location = new System.Drawing.Point(0, 479);
            this.CommentControl.Margin = new System.Windows.Forms.Padding(3, 3, 3, 13);
            this.CommentControl.Name = "CommentControl";
            this.CommentControl.Size = new System.Drawing.Size(696, 165);
            this.CommentControl.TabIndex = 31;
            this.CommentControl.Texts = "用户评论";
            // 
            // lblCommentCount
            // 
            this.lblCommentCount.AutoSize = true;
            this.lblCommentCount.Location = new System.Drawing.Point(70, 5);
            this.lblCommentCount.Name = "lblCommentCount";
            this.lblCommentCount.Size = new System.Drawing.Size(35, 12);
            this.lblCommentCount.TabIndex = 29;
            this.lblCommentCount.Text = "（0）";
            // 
            // btnPost
            // 
            this.btnPost.AutoSize = true;
            this.btnPost.LinkColor = System.Drawing.Color.Gray;
            this.btnPost.Location = new System.Drawing.Point(1, 23);
            this.btnPost.Name = "btnPost";
            this.btnPost.Size = new System.Drawing.Size(53, 12);
            this.btnPost.TabIndex = 28;
            this.btnPost.TabStop = true;
            this.btnPost.Text = "发表评论";
            this.btnPost.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btnPost_LinkClicked);
            // 
            // grdComment
            // 
            this.grdComment.AllowUserToAddRows = false;
            this.grdComment.AllowUserToDeleteRows = false;
            this.grdComment.AllowUserToResizeColumns = false;
            this.grdComment.AllowUserToResizeRows = false;
            this.grdComment.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdComment.BackgroundColor = System.Drawing.Color.White;
            this.grdComment.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdComment.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdComment.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdComment.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clFC_ID,
            this.cluser_realName,
            this.clFC_Content,
            this.clFC_time});
            this.grdComment.GridColor = System.Drawing.Color.White;
            this.grdComment.Location = new System.Drawing.Point(1, 40);
            this.grdComment.Name = "grdComment";
            this.grdComment.ReadOnly = true;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdComment.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grdComment.RowHeadersVisible = false;
            this.grdComment.RowTemplate.Height = 23;
            this.grdComment.Size = new System.Drawing.Size(694, 119);
            this.grdComment.TabIndex = 27;
            this.grdComment.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.grdComment_DataBindingComplete);
            // 
            // clFC_ID
            // 
            this.clFC_ID.DataPropertyName = "FC_ID";
            this.clFC_ID.HeaderText = "FC_ID";
            this.clFC_ID.Name = "clFC_ID";
            this.clFC_ID.ReadOnly = true;
            this.clFC_ID.Visible = false;
            // 
            // cluser_realName
            // 
            this.cluser_realName.DataPropertyName = "user_realName";
            this.cluser_realName.HeaderText = "发表用户";
            this.cluser_realName.Name = "cluser_realName";
            this.cluser_realName.ReadOnly = true;
            this.cluser_realName.Width = 80;
            // 
            // clFC_Content
            // 
            this.clFC_Content.DataPropertyName = "FC_Content";
            this.clFC_Content.HeaderText = "评论内容";
            this.clFC_Content.Name = "clFC_Content";
            this.clFC_Content.ReadOnly = true;
            this.clFC_Content.Width = 500;
            // 
            // clFC_time
            // 
            this.clFC_time.DataPropertyName = "FC_time";
            this.clFC_time.HeaderText = "发表时间";
            this.clFC_time.Name = "clFC_time";
            this.clFC_time.ReadOnly = true;
            // 
            // KLMapControl
            // 
            this.KLMapControl.BackColor = System.Drawing.Color.Transparent;
            this.KLMapControl.Controls.Add(this.lblKLMapCount);
            this.KLMapControl.Controls.Add(this.grdMap);
            this.KLMapControl.Controls.Add(this.btnAddKL);
            this.KLMapControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.KLMapControl.ExHeight = 145;
            this.KLMapControl.Location = new System.Drawing.Point(0, 314);
            this.KLMapControl.Margin = new System.Windows.Forms.Padding(3, 3, 3, 13);
            this.KLMapControl.Name = "KLMapControl";
            this.KLMapControl.Size = new System.Drawing.Size(696, 165);
            this.KLMapControl.TabIndex = 29;
            this.KLMapControl.Texts = "知识地图";
            // 
            // lblKLMapCount
            // 
            this.lblKLMapCount.AutoSize = true;
            this.lblKLMapCount.Location = new System.Drawing.Point(70, 5);
            this.lblKLMapCount.Name = "lblKLMapCount";
            this.lblKLMapCount.Size = new System.Drawing.Size(35, 12);
            this.lblKLMapCount.TabIndex = 30;
            this.lblKLMapCount.Text = "（0）";
            // 
            // grdMap
            // 
            this.grdMap.AllowUserToAddRows = false;
            this.grdMap.AllowUserToDeleteRows = false;
            this.grdMap.AllowUserToResizeColumns = false;
            this.grdMap.AllowUserToResizeRows = false;
            this.grdMap.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdMap.BackgroundColor = System.Drawing.Color.White;
            this.grdMap.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdMap.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grdMap.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdMap.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clAtt_ID,
            this.climage,
            this.clAtt_name,
            this.clParentName});
            this.grdMap.GridColor = System.Drawing.Color.White;
            this.grdMap.Location = new System.Drawing.Point(1, 40);
            this.grdMap.Name = "grdMap";
            this.grdMap.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdMap.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.grdMap.RowHeadersVisible = false;
            this.grdMap.RowTemplate.Height = 23;
            this.grdMap.Size = new System.Drawing.Size(694, 119);
            this.grdMap.TabIndex = 27;
            this.grdMap.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.grdMap_DataBindingComplete);
            this.grdMap.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdMap_CellContentClick);
            // 
            // clAtt_ID
            // 
            this.clAtt_ID.DataPropertyName = "Att_ID";
            this.clAtt_ID.HeaderText = "Att_ID";
            this.clAtt_ID.Name = "clAtt_ID";
            this.clAtt_ID.ReadOnly = true;
            this.clAtt_ID.Visible = false;
            // 
            // climage
            // 
            this.climage.DataPropertyName = "image";
            this.climage.HeaderText = "";
            this.climage.Name = "climage";
            this.climage.ReadOnly = true;
            this.climage.Width = 30;
            // 
            // clAtt_name
            // 
            this.clAtt_name.DataPropertyName = "Att_name";
            this.clAtt_name.HeaderText = "视图名称";
            this.clAtt_name.Name = "clAtt_name";
            this.clAtt_name.ReadOnly = true;
            // 
            // clParentName
            // 
            this.clParentName.DataPropertyName = "ParentName";
            this.clParentName.HeaderText = "视图目录";
            this.clParentName.Name = "clParentName";
            this.clParentName.ReadOnly = true;
            this.clParentName.Width = 400;
            // 
            // btnAddKL
            // 
            this.btnAddKL.AutoSize = true;
            this.btnAddKL.LinkColor = System.Drawing.Color.Gray;
            this.btnAddKL.Location = new System.Drawing.Point(1, 23);
            this.btnAddKL.Name = "btnAddKL";
            this.btnAddKL.Size = new System.Drawing.Size(53, 12);
            this.btnAddKL.TabIndex = 28;
            this.btnAddKL.TabStop = true;
            this.btnAddKL.Text = "关联知识";
            this.btnAddKL.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btnAddKL_LinkClicked);
            // 
            // NoticeControl
            // 
            this.NoticeControl.BackColor = System.Drawing.Color.Transparent;
            this.NoticeControl.Controls.Add(this.lblNoticeCount);
            this.NoticeControl.Controls.Add(this.GrdNoticeList);
            this.NoticeControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.NoticeControl.ExHeight = 120;
            this.NoticeControl.Location = new System.Drawing.Point(0, 194);
            this.NoticeControl.Margin = new System.Windows.Forms.Padding(3, 3, 3, 13);
            this.NoticeControl.Name = "NoticeControl";
            this.NoticeControl.Size = new System.Drawing.Size(696, 120);
            this.NoticeControl.TabIndex = 28;
            this.NoticeControl.Texts = "通知订阅";
            // 
            // lblNoticeCount
            // 
            this.lblNoticeCount.AutoSize = true;
            this.lblNoticeCount.Location = new System.Drawing.Point(70, 5);
            this.lblNoticeCount.Name = "lblNoticeCount";
            this.lblNoticeCount.Size = new System.Drawing.Size(35, 12);
            this.lblNoticeCount.TabIndex = 30;
            this.lblNoticeCount.Text = "（0）";
            // 
            // GrdNoticeList
            // 
            this.GrdNoticeList.AllowUserToAddRows = false;
            this.GrdNoticeList.AllowUserToDeleteRows = false;
            this.GrdNoticeList.AllowUserToResizeColumns = false;
            this.GrdNoticeList.AllowUserToResizeRows = false;
            this.GrdNoticeList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrdNoticeList.BackgroundColor = System.Drawing.Color.White;
            this.GrdNoticeList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.GrdNoticeList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.GrdNoticeList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GrdNoticeList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.climg,
            this.clname,
            this.clDPPublished,
            this.clDPDelete});
            this.GrdNoticeList.GridColor = System.Drawing.Color.White;
            this.GrdNoticeList.Location = new System.Drawing.Point(1, 20);
            this.GrdNoticeList.Name = "GrdNoticeList";
            this.GrdNoticeList.ReadOnly = true;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.GrdNoticeList.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.GrdNoticeList.RowHeadersVisible = false;
            this.GrdNoticeList.RowTemplate.Height = 23;
            this.GrdNoticeList.Size = new System.Drawing.Size(694, 99);
            this.GrdNoticeList.TabIndex = 26;
            this.GrdNoticeList.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.GrdNoticeList_DataBindingComplete);
            // 
            // climg
            // 
            this.climg.DataPropertyName = "img";
            this.climg.HeaderText = "";
            this.climg.Name = "climg";
            this.climg.ReadOnly = true;
            this.climg.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.climg.Width = 30;
            // 
            // clname
            // 
            this.clname.DataPropertyName = "name";
            this.clname.HeaderText = "成员";
            this.clname.Name = "clname";
            this.clname.ReadOnly = true;
            this.clname.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clname.Width = 150;
            // 
            // clDPPublished
            // 
            this.clDPPublished.DataPropertyName = "DPPublished";
            this.clDPPublished.HeaderText = "发布";
            this.clDPPublished.Name = "clDPPublished";
            this.clDPPublished.ReadOnly = true;
            this.clDPPublished.Width = 40;
            // 
            // clDPDelete
            // 
            this.clDPDelete.DataPropertyName = "DPDelete";
            this.clDPDelete.HeaderText = "删除";
            this.clDPDelete.Name = "clDPDelete";
            this.clDPDelete.ReadOnly = true;
            this.clDPDelete.Width = 40;
            // 
            // pan_dnyattribute
            // 
            this.pan_dnyattribute.Dock = System.Windows.Forms.DockStyle.Top;
            this.pan_dnyattribute.Location = new System.Drawing.Point(0, 194);
            this.pan_dnyattribute.Name = "pan_dnyattribute";
            this.pan_dnyattribute.Size = new System.Drawing.Size(696, 0);
            this.pan_dnyattribute.TabIndex = 32;
            // 
            // pnlmiddle
            // 
            this.pnlmiddle.Controls.Add(this.pnltop_txtsize);
            this.pnlmiddle.Controls.Add(this.pnltop_lbsize);
            this.pnlmiddle.Controls.Add(this.pnlmiddle_txttype);
            this.pnlmiddle.Controls.Add(this.pnlmiddle_lbtype);
            this.pnlmiddle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlmiddle.Location = new System.Drawing.Point(0, 156);
            this.pnlmiddle.Name = "pnlmiddle";
            this.pnlmiddle.Size = new System.Drawing.Size(696, 38);
            this.pnlmiddle.TabIndex = 7;
            // 
            // pnltop_txtsize
            // 
            this.pnltop_txtsize.AutoSize = true;
            this.pnltop_txtsize.ForeColor = System.Drawing.Color.Black;
            this.pnltop_txtsize.Location = new System.Drawing.Point(86, 11);
            this.pnltop_txtsize.Name = "pnltop_txtsize";
            this.pnltop_txtsize.Size = new System.Drawing.Size(11, 12);
            this.pnltop_txtsize.TabIndex = 7;
            this.pnltop_txtsize.Text = "|";
            // 
            // pnltop_lbsize
            // 
            this.pnltop_lbsize.AutoSize = true;
            this.pnltop_lbsize.ForeColor = System.Drawing.Color.Black;
            this.pnltop_lbsize.Location = new System.Drawing.Point(39, 10);
            this.pnltop_lbsize.Name = "pnltop_lbsize";
            this.pnltop_lbsize.Size = new System.Drawing.Size(41, 12);
            this.pnltop_lbsize.TabIndex = 6;
            this.pnltop_lbsize.Text = "大小：";
            // 
            // pnlmiddle_txttype
            // 
            this.pnlmiddle_txttype.AutoSize = true;
            this.pnlmiddle_txttype.ForeColor = System.Drawing.Color.Black;
            this.pnlmiddle_txttype.Location = new System.Drawing.Point(451, 10);
            this.pnlmiddle_txttype.Name = "pnlmiddle_txttype";
            this.pnlmiddle_txttype.Size = new System.Drawing.Size(11, 12);
            this.pnlmiddle_txttype.TabIndex = 0;
            this.pnlmiddle_txttype.Text = "|";
            // 
            // pnlmiddle_lbtype
            // 
            this.pnlmiddle_lbtype.AutoSize = true;
            this.pnlmiddle_lbtype.ForeColor = System.Drawing.Color.Black;
            this.pnlmiddle_lbtype.Location = new System.Drawing.Point(403, 10);
            this.pnlmiddle_lbtype.Name = "pnlmiddle_lbtype";
            this.pnlmiddle_lbtype.Size = new System.Drawing.Size(41, 12);
            this.pnlmiddle_lbtype.TabIndex = 0;
            this.pnlmiddle_lbtype.Text = "类型：";
            // 
            // PageAttribute
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.pan_main);
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = "PageAttribute";
            this.Size = new System.Drawing.Size(713, 656);
            this.Load += new System.EventHandler(this.PageAttribute_Load);
            this.pnlbottom2.ResumeLayout(false);
            this.pnlbottom2.PerformLayout();
            this.pnlbottom.ResumeLayout(false);
            this.pnlbottom.PerformLayout();
            this.pnltop.ResumeLayout(false);
            this.pnltop.PerformLayout();
            this.tsProperty.ResumeLayout(false);
            this.tsProperty.PerformLayout();
            this.pan_main.ResumeLayout(false);
            this.pnlbottom3.ResumeLayout(false);
            this.CommentControl.ResumeLayout(false);
            this.CommentControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdComment)).EndInit();
            this.KLMapControl.ResumeLayout(false);
            this.KLMapControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdMap)).EndInit();
            this.NoticeControl.ResumeLayout(false);
            this.NoticeControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GrdNoticeList)).EndInit();
            this.pnlmiddle.ResumeLayout(false);
            this.pnlmiddle.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

		private System.Windows.Forms.Label pnlmiddle_txtpath;
        private System.Windows.Forms.Label pnlmiddle_lbpath;
        private System.Windows.Forms.Panel pnlbottom2;
        private System.Windows.Forms.Label pnltop_lbcreate;
        private System.Windows.Forms.Label pnltop_txtcreate;
        private System.Windows.Forms.Label pnltop_lbedit;
        private System.Windows.Forms.Label pnltop_txtedit;
        private System.Windows.Forms.Label pnlmiddle_txtversion;
        private System.Windows.Forms.Label pnlmiddle_lbversion;
        private System.Windows.Forms.Panel pnlbottom;
        private System.Windows.Forms.Label pnltop_lbstate;
        private System.Windows.Forms.Label pnltop_txtstate;
        private System.Windows.Forms.Panel pnltop;
        private System.Windows.Forms.Label pnltop_txtname;
        private BasicButton pnltop_btnadd;
        private BasicTextBox pnltop_txtcode;
        private System.Windows.Forms.ToolStrip tsProperty;
        private System.Windows.Forms.ToolStripButton tsbtnEdit;
        private System.Windows.Forms.ToolStripButton tsbtnEditCode;
        private System.Windows.Forms.ToolStripButton tsbtnEditCreate;
        private System.Windows.Forms.ToolStripButton tsbtnSave;
        private System.Windows.Forms.Label pnltop_lbname;
        private System.Windows.Forms.Label pnltop_lbcode;
        private System.Windows.Forms.DataGridView GrdNoticeList;
        private System.Windows.Forms.DataGridViewImageColumn climg;
        private System.Windows.Forms.DataGridViewTextBoxColumn clname;
        private System.Windows.Forms.DataGridViewImageColumn clDPPublished;
        private System.Windows.Forms.DataGridViewImageColumn clDPDelete;
        private System.Windows.Forms.Panel pan_main;
        private VDMControl NoticeControl;
        private VDMControl KLMapControl;
        private System.Windows.Forms.DataGridView grdMap;
        private System.Windows.Forms.Panel pnlmiddle;
        private System.Windows.Forms.Label pnltop_txtsize;
        private System.Windows.Forms.Label pnltop_lbsize;
        private System.Windows.Forms.Label pnlmiddle_txttype;
        private System.Windows.Forms.Label pnlmiddle_lbtype;
        private VDMControl pnlbottom3;
        private VDMControl CommentControl;
        private System.Windows.Forms.DataGridView grdComment;
        private System.Windows.Forms.LinkLabel btnPost;
        private System.Windows.Forms.DataGridViewTextBoxColumn clFC_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn cluser_realName;
        private System.Windows.Forms.DataGridViewTextBoxColumn clFC_Content;
        private System.Windows.Forms.DataGridViewTextBoxColumn clFC_time;
        private System.Windows.Forms.Label lblCommentCount;
        private System.Windows.Forms.LinkLabel btnAddKL;
        private System.Windows.Forms.DataGridViewTextBoxColumn clAtt_ID;
        private System.Windows.Forms.DataGridViewImageColumn climage;
        private System.Windows.Forms.DataGridViewTextBoxColumn clAtt_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn clParentName;
        private System.Windows.Forms.Label lblKLMapCount;
        private System.Windows.Forms.Label lblNoticeCount;
        private System.Windows.Forms.ToolStripButton tsb_attribute;
        private System.Windows.Forms.Panel pan_dnyattribute;
    }
}
