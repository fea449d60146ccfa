namespace BrameTo.Manage.CodeCustom
{
    partial class CodeCustom
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pnlcodecustom;
        private System.Windows.Forms.TreeView treeCode;
        private SelfSpliter selfSpliter1;
        private System.Windows.Forms.Panel pnlclass;
        private System.Windows.Forms.Panel pnllsm;
        private System.Windows.Forms.Panel pnlcode;
        private System.Windows.Forms.Panel pnlbottom;
        private System.Windows.Forms.ToolStrip tsTop;
        private System.Windows.Forms.ToolStripButton tsbtnaddclass;
        private System.Windows.Forms.ToolStripButton tsbtnaddcode;
        private System.Windows.Forms.ToolStripButton tsbtnaddlsm;
        private System.Windows.Forms.ToolStripButton tsbtnselecttr;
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
            this.components = new System.ComponentModel.Container();
            this.pnlcodecustom = new System.Windows.Forms.Panel();
            this.pnllsm = new System.Windows.Forms.Panel();
            this.pnllsm_function = new System.Windows.Forms.Label();
            this.pnllsm_txtadd = new BasicTextBox();
            this.pnllsm_txtlenght = new BasicTextBox();
            this.pnllsm_txtend = new BasicTextBox();
            this.pnllsm_txtstart = new BasicTextBox();
            this.pnllsm_txtname = new BasicTextBox();
            this.pnllsm_lbfunction = new System.Windows.Forms.Label();
            this.pnllsm_lbadd = new System.Windows.Forms.Label();
            this.pnllsm_lblenght = new System.Windows.Forms.Label();
            this.pnllsm_lbend = new System.Windows.Forms.Label();
            this.pnllsm_lbstart = new System.Windows.Forms.Label();
            this.pnllsm_lbname = new System.Windows.Forms.Label();
            this.pnlcode = new System.Windows.Forms.Panel();
            this.pnlcode_pnllen = new System.Windows.Forms.Panel();
            this.pnlcode_txtlenght = new BasicTextBox();
            this.pnlcode_lenght = new System.Windows.Forms.Label();
            this.pnlcode_pnlvalue = new System.Windows.Forms.Panel();
            this.pnlcode_txtvalue = new BasicTextBox();
            this.pnlcode_lbvalue = new System.Windows.Forms.Label();
            this.pnlcode_btnadd = new System.Windows.Forms.Button();
            this.pnlcode_pnltop = new System.Windows.Forms.Panel();
            this.pnlcode_cbbtype = new System.Windows.Forms.ComboBox();
            this.pnlcode_lbname = new System.Windows.Forms.Label();
            this.pnlcode_lbtype = new System.Windows.Forms.Label();
            this.pnlcode_txtname = new BasicTextBox();
            this.pnlcode_pnlfunction = new System.Windows.Forms.Panel();
            this.pnlcode_lbfunction = new System.Windows.Forms.Label();
            this.pnlcode_function = new System.Windows.Forms.Label();
            this.pnlclass = new System.Windows.Forms.Panel();
            this.pnlclass_cbbsource = new System.Windows.Forms.ComboBox();
            this.pnlclass_txtname = new BasicTextBox();
            this.pnlclass_lbfunction = new System.Windows.Forms.Label();
            this.pnlclass_lbname = new System.Windows.Forms.Label();
            this.pnlbottom = new System.Windows.Forms.Panel();
            this.tsTop = new System.Windows.Forms.ToolStrip();
            this.tsbtnaddclass = new System.Windows.Forms.ToolStripButton();
            this.tsbtnaddcode = new System.Windows.Forms.ToolStripButton();
            this.tsbtnaddlsm = new System.Windows.Forms.ToolStripButton();
            this.tsbtnselecttr = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnsavetr = new System.Windows.Forms.ToolStripButton();
            this.tsbtncancel = new System.Windows.Forms.ToolStripButton();
            this.tsbtnedittr = new System.Windows.Forms.ToolStripButton();
            this.tsbtndelstr = new System.Windows.Forms.ToolStripButton();
            this.selfSpliter1 = new BrameTo.SelfSpliter();
            this.treeCode = new System.Windows.Forms.TreeView();
            this.imList = new System.Windows.Forms.ImageList(this.components);
            this.pnlcodecustom.SuspendLayout();
            this.pnllsm.SuspendLayout();
            this.pnlcode.SuspendLayout();
            this.pnlcode_pnllen.SuspendLayout();
            this.pnlcode_pnlvalue.SuspendLayout();
            this.pnlcode_pnltop.SuspendLayout();
            this.pnlcode_pnlfunction.SuspendLayout();
            this.pnlclass.SuspendLayout();
            this.tsTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlcodecustom
            // 
            this.pnlcodecustom.BackColor = System.Drawing.Color.Transparent;
            this.pnlcodecustom.Controls.Add(this.pnllsm);
            this.pnlcodecustom.Controls.Add(this.pnlcode);
            this.pnlcodecustom.Controls.Add(this.pnlclass);
            this.pnlcodecustom.Controls.Add(this.pnlbottom);
            this.pnlcodecustom.Controls.Add(this.tsTop);
            this.pnlcodecustom.Controls.Add(this.selfSpliter1);
            this.pnlcodecustom.Controls.Add(this.treeCode);
            this.pnlcodecustom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlcodecustom.Location = new System.Drawing.Point(0, 0);
            this.pnlcodecustom.Name = "pnlcodecustom";
            this.pnlcodecustom.Size = new System.Drawing.Size(770, 450);
            this.pnlcodecustom.TabIndex = 0;
            // 
            // pnllsm
            // 
            this.pnllsm.Controls.Add(this.pnllsm_function);
            this.pnllsm.Controls.Add(this.pnllsm_txtadd);
            this.pnllsm.Controls.Add(this.pnllsm_txtlenght);
            this.pnllsm.Controls.Add(this.pnllsm_txtend);
            this.pnllsm.Controls.Add(this.pnllsm_txtstart);
            this.pnllsm.Controls.Add(this.pnllsm_txtname);
            this.pnllsm.Controls.Add(this.pnllsm_lbfunction);
            this.pnllsm.Controls.Add(this.pnllsm_lbadd);
            this.pnllsm.Controls.Add(this.pnllsm_lblenght);
            this.pnllsm.Controls.Add(this.pnllsm_lbend);
            this.pnllsm.Controls.Add(this.pnllsm_lbstart);
            this.pnllsm.Controls.Add(this.pnllsm_lbname);
            this.pnllsm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnllsm.Location = new System.Drawing.Point(203, 25);
            this.pnllsm.Name = "pnllsm";
            this.pnllsm.Size = new System.Drawing.Size(567, 178);
            this.pnllsm.TabIndex = 5;
            this.pnllsm.Visible = false;
            // 
            // pnllsm_function
            // 
            this.pnllsm_function.AutoSize = true;
            this.pnllsm_function.Location = new System.Drawing.Point(99, 159);
            this.pnllsm_function.Name = "pnllsm_function";
            this.pnllsm_function.Size = new System.Drawing.Size(41, 12);
            this.pnllsm_function.TabIndex = 2;
            this.pnllsm_function.Text = "label1";
            // 
            // pnllsm_txtadd
            // 
            this.pnllsm_txtadd.BackColor = System.Drawing.Color.Transparent;
            this.pnllsm_txtadd.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pnllsm_txtadd.IfWordWrap = false;
            this.pnllsm_txtadd.IsPass = false;
            this.pnllsm_txtadd.Location = new System.Drawing.Point(99, 126);
            this.pnllsm_txtadd.Multi = false;
            this.pnllsm_txtadd.Name = "pnllsm_txtadd";
            this.pnllsm_txtadd.ReadOn = false;
            this.pnllsm_txtadd.Size = new System.Drawing.Size(137, 22);
            this.pnllsm_txtadd.TabIndex = 5;
            this.pnllsm_txtadd.Texts = "";
            this.pnllsm_txtadd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.pnllsm_txtadd_KeyPress);
            // 
            // pnllsm_txtlenght
            // 
            this.pnllsm_txtlenght.BackColor = System.Drawing.Color.Transparent;
            this.pnllsm_txtlenght.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pnllsm_txtlenght.IfWordWrap = false;
            this.pnllsm_txtlenght.IsPass = false;
            this.pnllsm_txtlenght.Location = new System.Drawing.Point(99, 98);
            this.pnllsm_txtlenght.Multi = false;
            this.pnllsm_txtlenght.Name = "pnllsm_txtlenght";
            this.pnllsm_txtlenght.ReadOn = false;
            this.pnllsm_txtlenght.Size = new System.Drawing.Size(137, 22);
            this.pnllsm_txtlenght.TabIndex = 4;
            this.pnllsm_txtlenght.Texts = "";
            this.pnllsm_txtlenght.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.pnllsm_txtlenght_KeyPress);
            // 
            // pnllsm_txtend
            // 
            this.pnllsm_txtend.BackColor = System.Drawing.Color.Transparent;
            this.pnllsm_txtend.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pnllsm_txtend.IfWordWrap = false;
            this.pnllsm_txtend.IsPass = false;
            this.pnllsm_txtend.Location = new System.Drawing.Point(99, 70);
            this.pnllsm_txtend.Multi = false;
            this.pnllsm_txtend.Name = "pnllsm_txtend";
            this.pnllsm_txtend.ReadOn = false;
            this.pnllsm_txtend.Size = new System.Drawing.Size(137, 22);
            this.pnllsm_txtend.TabIndex = 3;
            this.pnllsm_txtend.Texts = "";
            this.pnllsm_txtend.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.pnllsm_txtend_KeyPress);
            // 
            // pnllsm_txtstart
            // 
            this.pnllsm_txtstart.BackColor = System.Drawing.Color.Transparent;
            this.pnllsm_txtstart.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pnllsm_txtstart.IfWordWrap = false;
            this.pnllsm_txtstart.IsPass = false;
            this.pnllsm_txtstart.Location = new System.Drawing.Point(99, 42);
            this.pnllsm_txtstart.Multi = false;
            this.pnllsm_txtstart.Name = "pnllsm_txtstart";
            this.pnllsm_txtstart.ReadOn = false;
            this.pnllsm_txtstart.Size = new System.Drawing.Size(137, 22);
            this.pnllsm_txtstart.TabIndex = 2;
            this.pnllsm_txtstart.Texts = "";
            this.pnllsm_txtstart.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.pnllsm_txtstart_KeyPress);
            // 
            // pnllsm_txtname
            // 
            this.pnllsm_txtname.BackColor = System.Drawing.Color.Transparent;
            this.pnllsm_txtname.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pnllsm_txtname.IfWordWrap = false;
            this.pnllsm_txtname.IsPass = false;
            this.pnllsm_txtname.Location = new System.Drawing.Point(99, 14);
            this.pnllsm_txtname.Multi = false;
            this.pnllsm_txtname.Name = "pnllsm_txtname";
            this.pnllsm_txtname.ReadOn = false;
            this.pnllsm_txtname.Size = new System.Drawing.Size(137, 22);
            this.pnllsm_txtname.TabIndex = 1;
            this.pnllsm_txtname.Texts = "";
            // 
            // pnllsm_lbfunction
            // 
            this.pnllsm_lbfunction.AutoSize = true;
            this.pnllsm_lbfunction.Location = new System.Drawing.Point(23, 158);
            this.pnllsm_lbfunction.Name = "pnllsm_lbfunction";
            this.pnllsm_lbfunction.Size = new System.Drawing.Size(65, 12);
            this.pnllsm_lbfunction.TabIndex = 0;
            this.pnllsm_lbfunction.Text = "编码功能：";
            // 
            // pnllsm_lbadd
            // 
            this.pnllsm_lbadd.AutoSize = true;
            this.pnllsm_lbadd.Location = new System.Drawing.Point(23, 130);
            this.pnllsm_lbadd.Name = "pnllsm_lbadd";
            this.pnllsm_lbadd.Size = new System.Drawing.Size(53, 12);
            this.pnllsm_lbadd.TabIndex = 0;
            this.pnllsm_lbadd.Text = "累加数：";
            // 
            // pnllsm_lblenght
            // 
            this.pnllsm_lblenght.AutoSize = true;
            this.pnllsm_lblenght.Location = new System.Drawing.Point(23, 102);
            this.pnllsm_lblenght.Name = "pnllsm_lblenght";
            this.pnllsm_lblenght.Size = new System.Drawing.Size(41, 12);
            this.pnllsm_lblenght.TabIndex = 0;
            this.pnllsm_lblenght.Text = "码长：";
            // 
            // pnllsm_lbend
            // 
            this.pnllsm_lbend.AutoSize = true;
            this.pnllsm_lbend.Location = new System.Drawing.Point(23, 74);
            this.pnllsm_lbend.Name = "pnllsm_lbend";
            this.pnllsm_lbend.Size = new System.Drawing.Size(53, 12);
            this.pnllsm_lbend.TabIndex = 0;
            this.pnllsm_lbend.Text = "终止值：";
            // 
            // pnllsm_lbstart
            // 
            this.pnllsm_lbstart.AutoSize = true;
            this.pnllsm_lbstart.Location = new System.Drawing.Point(23, 46);
            this.pnllsm_lbstart.Name = "pnllsm_lbstart";
            this.pnllsm_lbstart.Size = new System.Drawing.Size(53, 12);
            this.pnllsm_lbstart.TabIndex = 0;
            this.pnllsm_lbstart.Text = "开始值：";
            // 
            // pnllsm_lbname
            // 
            this.pnllsm_lbname.AutoSize = true;
            this.pnllsm_lbname.Location = new System.Drawing.Point(23, 18);
            this.pnllsm_lbname.Name = "pnllsm_lbname";
            this.pnllsm_lbname.Size = new System.Drawing.Size(41, 12);
            this.pnllsm_lbname.TabIndex = 0;
            this.pnllsm_lbname.Text = "名称：";
            // 
            // pnlcode
            // 
            this.pnlcode.BackColor = System.Drawing.Color.Transparent;
            this.pnlcode.Controls.Add(this.pnlcode_pnllen);
            this.pnlcode.Controls.Add(this.pnlcode_pnlvalue);
            this.pnlcode.Controls.Add(this.pnlcode_pnltop);
            this.pnlcode.Controls.Add(this.pnlcode_pnlfunction);
            this.pnlcode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlcode.Location = new System.Drawing.Point(203, 25);
            this.pnlcode.Name = "pnlcode";
            this.pnlcode.Size = new System.Drawing.Size(567, 178);
            this.pnlcode.TabIndex = 4;
            this.pnlcode.Visible = false;
            // 
            // pnlcode_pnllen
            // 
            this.pnlcode_pnllen.BackColor = System.Drawing.Color.Transparent;
            this.pnlcode_pnllen.Controls.Add(this.pnlcode_txtlenght);
            this.pnlcode_pnllen.Controls.Add(this.pnlcode_lenght);
            this.pnlcode_pnllen.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlcode_pnllen.Location = new System.Drawing.Point(0, 118);
            this.pnlcode_pnllen.Name = "pnlcode_pnllen";
            this.pnlcode_pnllen.Size = new System.Drawing.Size(567, 27);
            this.pnlcode_pnllen.TabIndex = 8;
            // 
            // pnlcode_txtlenght
            // 
            this.pnlcode_txtlenght.BackColor = System.Drawing.Color.Transparent;
            this.pnlcode_txtlenght.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pnlcode_txtlenght.IfWordWrap = false;
            this.pnlcode_txtlenght.IsPass = false;
            this.pnlcode_txtlenght.Location = new System.Drawing.Point(96, 3);
            this.pnlcode_txtlenght.Multi = false;
            this.pnlcode_txtlenght.Name = "pnlcode_txtlenght";
            this.pnlcode_txtlenght.ReadOn = false;
            this.pnlcode_txtlenght.Size = new System.Drawing.Size(146, 22);
            this.pnlcode_txtlenght.TabIndex = 4;
            this.pnlcode_txtlenght.Texts = "";
            this.pnlcode_txtlenght.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.pnlcode_txtlenght_KeyPress);
            // 
            // pnlcode_lenght
            // 
            this.pnlcode_lenght.AutoSize = true;
            this.pnlcode_lenght.Location = new System.Drawing.Point(26, 8);
            this.pnlcode_lenght.Name = "pnlcode_lenght";
            this.pnlcode_lenght.Size = new System.Drawing.Size(41, 12);
            this.pnlcode_lenght.TabIndex = 0;
            this.pnlcode_lenght.Text = "码长：";
            // 
            // pnlcode_pnlvalue
            // 
            this.pnlcode_pnlvalue.Controls.Add(this.pnlcode_txtvalue);
            this.pnlcode_pnlvalue.Controls.Add(this.pnlcode_lbvalue);
            this.pnlcode_pnlvalue.Controls.Add(this.pnlcode_btnadd);
            this.pnlcode_pnlvalue.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlcode_pnlvalue.Location = new System.Drawing.Point(0, 89);
            this.pnlcode_pnlvalue.Name = "pnlcode_pnlvalue";
            this.pnlcode_pnlvalue.Size = new System.Drawing.Size(567, 29);
            this.pnlcode_pnlvalue.TabIndex = 7;
            // 
            // pnlcode_txtvalue
            // 
            this.pnlcode_txtvalue.BackColor = System.Drawing.Color.Transparent;
            this.pnlcode_txtvalue.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pnlcode_txtvalue.IfWordWrap = false;
            this.pnlcode_txtvalue.IsPass = false;
            this.pnlcode_txtvalue.Location = new System.Drawing.Point(96, 2);
            this.pnlcode_txtvalue.Multi = false;
            this.pnlcode_txtvalue.Name = "pnlcode_txtvalue";
            this.pnlcode_txtvalue.ReadOn = false;
            this.pnlcode_txtvalue.Size = new System.Drawing.Size(146, 22);
            this.pnlcode_txtvalue.TabIndex = 3;
            this.pnlcode_txtvalue.Texts = "";
            // 
            // pnlcode_lbvalue
            // 
            this.pnlcode_lbvalue.AutoSize = true;
            this.pnlcode_lbvalue.Location = new System.Drawing.Point(26, 6);
            this.pnlcode_lbvalue.Name = "pnlcode_lbvalue";
            this.pnlcode_lbvalue.Size = new System.Drawing.Size(41, 12);
            this.pnlcode_lbvalue.TabIndex = 0;
            this.pnlcode_lbvalue.Text = "数值：";
            // 
            // pnlcode_btnadd
            // 
            this.pnlcode_btnadd.Location = new System.Drawing.Point(252, 3);
            this.pnlcode_btnadd.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            this.pnlcode_btnadd.Name = "pnlcode_btnadd";
            this.pnlcode_btnadd.Padding = new System.Windows.Forms.Padding(2, 1, 0, 0);
            this.pnlcode_btnadd.Size = new System.Drawing.Size(23, 21);
            this.pnlcode_btnadd.TabIndex = 5;
            this.pnlcode_btnadd.Text = "…";
            this.pnlcode_btnadd.UseVisualStyleBackColor = true;
            this.pnlcode_btnadd.Visible = false;
            this.pnlcode_btnadd.Click += new System.EventHandler(this.pnlcode_btnadd_Click);
            // 
            // pnlcode_pnltop
            // 
            this.pnlcode_pnltop.BackColor = System.Drawing.Color.Transparent;
            this.pnlcode_pnltop.Controls.Add(this.pnlcode_cbbtype);
            this.pnlcode_pnltop.Controls.Add(this.pnlcode_lbname);
            this.pnlcode_pnltop.Controls.Add(this.pnlcode_lbtype);
            this.pnlcode_pnltop.Controls.Add(this.pnlcode_txtname);
            this.pnlcode_pnltop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlcode_pnltop.Location = new System.Drawing.Point(0, 31);
            this.pnlcode_pnltop.Name = "pnlcode_pnltop";
            this.pnlcode_pnltop.Size = new System.Drawing.Size(567, 58);
            this.pnlcode_pnltop.TabIndex = 6;
            // 
            // pnlcode_cbbtype
            // 
            this.pnlcode_cbbtype.FormattingEnabled = true;
            this.pnlcode_cbbtype.Location = new System.Drawing.Point(96, 32);
            this.pnlcode_cbbtype.Name = "pnlcode_cbbtype";
            this.pnlcode_cbbtype.Size = new System.Drawing.Size(146, 20);
            this.pnlcode_cbbtype.TabIndex = 2;
            this.pnlcode_cbbtype.SelectedIndexChanged += new System.EventHandler(this.pnlcode_cbbtype_SelectedIndexChanged);
            // 
            // pnlcode_lbname
            // 
            this.pnlcode_lbname.AutoSize = true;
            this.pnlcode_lbname.Location = new System.Drawing.Point(26, 9);
            this.pnlcode_lbname.Name = "pnlcode_lbname";
            this.pnlcode_lbname.Size = new System.Drawing.Size(41, 12);
            this.pnlcode_lbname.TabIndex = 0;
            this.pnlcode_lbname.Text = "名称：";
            // 
            // pnlcode_lbtype
            // 
            this.pnlcode_lbtype.AutoSize = true;
            this.pnlcode_lbtype.Location = new System.Drawing.Point(26, 35);
            this.pnlcode_lbtype.Name = "pnlcode_lbtype";
            this.pnlcode_lbtype.Size = new System.Drawing.Size(65, 12);
            this.pnlcode_lbtype.TabIndex = 0;
            this.pnlcode_lbtype.Text = "数值类型：";
            // 
            // pnlcode_txtname
            // 
            this.pnlcode_txtname.BackColor = System.Drawing.Color.Transparent;
            this.pnlcode_txtname.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pnlcode_txtname.IfWordWrap = false;
            this.pnlcode_txtname.IsPass = false;
            this.pnlcode_txtname.Location = new System.Drawing.Point(96, 5);
            this.pnlcode_txtname.Multi = false;
            this.pnlcode_txtname.Name = "pnlcode_txtname";
            this.pnlcode_txtname.ReadOn = false;
            this.pnlcode_txtname.Size = new System.Drawing.Size(146, 22);
            this.pnlcode_txtname.TabIndex = 1;
            this.pnlcode_txtname.Texts = "";
            // 
            // pnlcode_pnlfunction
            // 
            this.pnlcode_pnlfunction.BackColor = System.Drawing.Color.Transparent;
            this.pnlcode_pnlfunction.Controls.Add(this.pnlcode_lbfunction);
            this.pnlcode_pnlfunction.Controls.Add(this.pnlcode_function);
            this.pnlcode_pnlfunction.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlcode_pnlfunction.Location = new System.Drawing.Point(0, 0);
            this.pnlcode_pnlfunction.Name = "pnlcode_pnlfunction";
            this.pnlcode_pnlfunction.Size = new System.Drawing.Size(567, 31);
            this.pnlcode_pnlfunction.TabIndex = 9;
            // 
            // pnlcode_lbfunction
            // 
            this.pnlcode_lbfunction.AutoSize = true;
            this.pnlcode_lbfunction.Location = new System.Drawing.Point(26, 10);
            this.pnlcode_lbfunction.Name = "pnlcode_lbfunction";
            this.pnlcode_lbfunction.Size = new System.Drawing.Size(65, 12);
            this.pnlcode_lbfunction.TabIndex = 0;
            this.pnlcode_lbfunction.Text = "编码功能：";
            // 
            // pnlcode_function
            // 
            this.pnlcode_function.AutoSize = true;
            this.pnlcode_function.Location = new System.Drawing.Point(95, 10);
            this.pnlcode_function.Name = "pnlcode_function";
            this.pnlcode_function.Size = new System.Drawing.Size(41, 12);
            this.pnlcode_function.TabIndex = 4;
            this.pnlcode_function.Text = "label1";
            // 
            // pnlclass
            // 
            this.pnlclass.Controls.Add(this.pnlclass_cbbsource);
            this.pnlclass.Controls.Add(this.pnlclass_txtname);
            this.pnlclass.Controls.Add(this.pnlclass_lbfunction);
            this.pnlclass.Controls.Add(this.pnlclass_lbname);
            this.pnlclass.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlclass.Location = new System.Drawing.Point(203, 25);
            this.pnlclass.Name = "pnlclass";
            this.pnlclass.Size = new System.Drawing.Size(567, 178);
            this.pnlclass.TabIndex = 6;
            this.pnlclass.Visible = false;
            // 
            // pnlclass_cbbsource
            // 
            this.pnlclass_cbbsource.FormattingEnabled = true;
            this.pnlclass_cbbsource.Location = new System.Drawing.Point(116, 41);
            this.pnlclass_cbbsource.Name = "pnlclass_cbbsource";
            this.pnlclass_cbbsource.Size = new System.Drawing.Size(127, 20);
            this.pnlclass_cbbsource.TabIndex = 2;
            // 
            // pnlclass_txtname
            // 
            this.pnlclass_txtname.BackColor = System.Drawing.Color.Transparent;
            this.pnlclass_txtname.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pnlclass_txtname.IfWordWrap = false;
            this.pnlclass_txtname.IsPass = false;
            this.pnlclass_txtname.Location = new System.Drawing.Point(115, 13);
            this.pnlclass_txtname.Multi = false;
            this.pnlclass_txtname.Name = "pnlclass_txtname";
            this.pnlclass_txtname.ReadOn = false;
            this.pnlclass_txtname.Size = new System.Drawing.Size(129, 22);
            this.pnlclass_txtname.TabIndex = 1;
            this.pnlclass_txtname.Texts = "";
            // 
            // pnlclass_lbfunction
            // 
            this.pnlclass_lbfunction.AutoSize = true;
            this.pnlclass_lbfunction.Location = new System.Drawing.Point(25, 44);
            this.pnlclass_lbfunction.Name = "pnlclass_lbfunction";
            this.pnlclass_lbfunction.Size = new System.Drawing.Size(65, 12);
            this.pnlclass_lbfunction.TabIndex = 0;
            this.pnlclass_lbfunction.Text = "编码功能：";
            // 
            // pnlclass_lbname
            // 
            this.pnlclass_lbname.AutoSize = true;
            this.pnlclass_lbname.Location = new System.Drawing.Point(25, 17);
            this.pnlclass_lbname.Name = "pnlclass_lbname";
            this.pnlclass_lbname.Size = new System.Drawing.Size(65, 12);
            this.pnlclass_lbname.TabIndex = 0;
            this.pnlclass_lbname.Text = "类别名称：";
            // 
            // pnlbottom
            // 
            this.pnlbottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlbottom.Location = new System.Drawing.Point(203, 203);
            this.pnlbottom.Name = "pnlbottom";
            this.pnlbottom.Size = new System.Drawing.Size(567, 247);
            this.pnlbottom.TabIndex = 3;
            // 
            // tsTop
            // 
            this.tsTop.BackColor = System.Drawing.Color.Transparent;
            this.tsTop.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsTop.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnaddclass,
            this.tsbtnaddcode,
            this.tsbtnaddlsm,
            this.tsbtnselecttr,
            this.toolStripSeparator1,
            this.tsbtnsavetr,
            this.tsbtncancel,
            this.tsbtnedittr,
            this.tsbtndelstr});
            this.tsTop.Location = new System.Drawing.Point(203, 0);
            this.tsTop.Name = "tsTop";
            this.tsTop.Size = new System.Drawing.Size(567, 25);
            this.tsTop.TabIndex = 2;
            this.tsTop.Text = "toolStrip1";
            // 
            // tsbtnaddclass
            // 
            this.tsbtnaddclass.Image = global::BrameTo.Properties.Resources.application_form_add;
            this.tsbtnaddclass.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnaddclass.Name = "tsbtnaddclass";
            this.tsbtnaddclass.Size = new System.Drawing.Size(76, 22);
            this.tsbtnaddclass.Text = "新增类别";
            this.tsbtnaddclass.Click += new System.EventHandler(this.tsbtnaddclass_Click);
            // 
            // tsbtnaddcode
            // 
            this.tsbtnaddcode.Image = global::BrameTo.Properties.Resources.application_add;
            this.tsbtnaddcode.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnaddcode.Name = "tsbtnaddcode";
            this.tsbtnaddcode.Size = new System.Drawing.Size(76, 22);
            this.tsbtnaddcode.Text = "新增编码";
            this.tsbtnaddcode.Click += new System.EventHandler(this.tsbtnaddcode_Click);
            // 
            // tsbtnaddlsm
            // 
            this.tsbtnaddlsm.Image = global::BrameTo.Properties.Resources.table_add;
            this.tsbtnaddlsm.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnaddlsm.Name = "tsbtnaddlsm";
            this.tsbtnaddlsm.Size = new System.Drawing.Size(88, 22);
            this.tsbtnaddlsm.Text = "新增流水号";
            this.tsbtnaddlsm.Click += new System.EventHandler(this.tsbtnaddlsm_Click);
            // 
            // tsbtnselecttr
            // 
            this.tsbtnselecttr.Image = global::BrameTo.Properties.Resources.application_view_list;
            this.tsbtnselecttr.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnselecttr.Name = "tsbtnselecttr";
            this.tsbtnselecttr.Size = new System.Drawing.Size(88, 22);
            this.tsbtnselecttr.Text = "新增可选项";
            this.tsbtnselecttr.Click += new System.EventHandler(this.tsbtnselecttr_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbtnsavetr
            // 
            this.tsbtnsavetr.Enabled = false;
            this.tsbtnsavetr.Image = global::BrameTo.Properties.Resources.add;
            this.tsbtnsavetr.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnsavetr.Name = "tsbtnsavetr";
            this.tsbtnsavetr.Size = new System.Drawing.Size(52, 22);
            this.tsbtnsavetr.Text = "保存";
            this.tsbtnsavetr.Click += new System.EventHandler(this.tsbtnsavetr_Click);
            // 
            // tsbtncancel
            // 
            this.tsbtncancel.Enabled = false;
            this.tsbtncancel.Image = global::BrameTo.Properties.Resources.delete;
            this.tsbtncancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtncancel.Name = "tsbtncancel";
            this.tsbtncancel.Size = new System.Drawing.Size(52, 22);
            this.tsbtncancel.Text = "取消";
            this.tsbtncancel.Click += new System.EventHandler(this.tsbtncancel_Click);
            // 
            // tsbtnedittr
            // 
            this.tsbtnedittr.Image = global::BrameTo.Properties.Resources.folder_edit;
            this.tsbtnedittr.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnedittr.Name = "tsbtnedittr";
            this.tsbtnedittr.Size = new System.Drawing.Size(52, 22);
            this.tsbtnedittr.Text = "修改";
            this.tsbtnedittr.Click += new System.EventHandler(this.tsbtnedittr_Click);
            // 
            // tsbtndelstr
            // 
            this.tsbtndelstr.Image = global::BrameTo.Properties.Resources.cancel;
            this.tsbtndelstr.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtndelstr.Name = "tsbtndelstr";
            this.tsbtndelstr.Size = new System.Drawing.Size(52, 22);
            this.tsbtndelstr.Text = "删除";
            this.tsbtndelstr.Click += new System.EventHandler(this.tsbtndelstr_Click);
            // 
            // selfSpliter1
            // 
            this.selfSpliter1.AnimationDelay = 20;
            this.selfSpliter1.AnimationStep = 20;
            this.selfSpliter1.BackColor = System.Drawing.Color.White;
            this.selfSpliter1.BorderStyle3D = System.Windows.Forms.Border3DStyle.Flat;
            this.selfSpliter1.ControlToHide = this.treeCode;
            this.selfSpliter1.ExpandParentForm = false;
            this.selfSpliter1.Location = new System.Drawing.Point(195, 0);
            this.selfSpliter1.Name = "selfSpliter1";
            this.selfSpliter1.TabIndex = 1;
            this.selfSpliter1.TabStop = false;
            this.selfSpliter1.UseAnimations = false;
            this.selfSpliter1.VisualStyle = BrameTo.VisualStyles.Win9x;
            // 
            // treeCode
            // 
            this.treeCode.Dock = System.Windows.Forms.DockStyle.Left;
            this.treeCode.ImageIndex = 0;
            this.treeCode.ImageList = this.imList;
            this.treeCode.Location = new System.Drawing.Point(0, 0);
            this.treeCode.Name = "treeCode";
            this.treeCode.SelectedImageIndex = 0;
            this.treeCode.Size = new System.Drawing.Size(195, 450);
            this.treeCode.TabIndex = 0;
            this.treeCode.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.treeCode_BeforeExpand);
            this.treeCode.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeCode_AfterSelect);
            // 
            // imList
            // 
            this.imList.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imList.ImageSize = new System.Drawing.Size(16, 16);
            this.imList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // CodeCustom
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.pnlcodecustom);
            this.Name = "CodeCustom";
            this.Size = new System.Drawing.Size(770, 450);
            this.pnlcodecustom.ResumeLayout(false);
            this.pnlcodecustom.PerformLayout();
            this.pnllsm.ResumeLayout(false);
            this.pnllsm.PerformLayout();
            this.pnlcode.ResumeLayout(false);
            this.pnlcode_pnllen.ResumeLayout(false);
            this.pnlcode_pnllen.PerformLayout();
            this.pnlcode_pnlvalue.ResumeLayout(false);
            this.pnlcode_pnlvalue.PerformLayout();
            this.pnlcode_pnltop.ResumeLayout(false);
            this.pnlcode_pnltop.PerformLayout();
            this.pnlcode_pnlfunction.ResumeLayout(false);
            this.pnlcode_pnlfunction.PerformLayout();
            this.pnlclass.ResumeLayout(false);
            this.pnlclass.PerformLayout();
            this.tsTop.ResumeLayout(false);
            this.tsTop.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label pnlcode_lbname;
        private System.Windows.Forms.Label pnlcode_lbtype;
        private System.Windows.Forms.Label pnlcode_lbvalue;
        private System.Windows.Forms.Label pnlcode_lenght;
        private System.Windows.Forms.Label pnlcode_lbfunction;
        private System.Windows.Forms.Label pnlcode_function;
        private BasicTextBox pnlcode_txtlenght;
        private BasicTextBox pnlcode_txtvalue;
        private System.Windows.Forms.ComboBox pnlcode_cbbtype;
        private BasicTextBox pnlcode_txtname;
        private System.Windows.Forms.Button pnlcode_btnadd;
        private System.Windows.Forms.Label pnllsm_lbfunction;
        private System.Windows.Forms.Label pnllsm_lbadd;
        private System.Windows.Forms.Label pnllsm_lblenght;
        private System.Windows.Forms.Label pnllsm_lbend;
        private System.Windows.Forms.Label pnllsm_lbstart;
        private System.Windows.Forms.Label pnllsm_lbname;
        private System.Windows.Forms.Label pnllsm_function;
        private BasicTextBox pnllsm_txtadd;
        private BasicTextBox pnllsm_txtlenght;
        private BasicTextBox pnllsm_txtend;
        private BasicTextBox pnllsm_txtstart;
        private BasicTextBox pnllsm_txtname;
        private BasicTextBox pnlclass_txtname;
        private System.Windows.Forms.Label pnlclass_lbfunction;
        private System.Windows.Forms.Label pnlclass_lbname;
        private System.Windows.Forms.ComboBox pnlclass_cbbsource;
        private System.Windows.Forms.Panel pnlcode_pnltop;
        private System.Windows.Forms.Panel pnlcode_pnlfunction;
        private System.Windows.Forms.Panel pnlcode_pnllen;
        private System.Windows.Forms.Panel pnlcode_pnlvalue;
        private System.Windows.Forms.ImageList imList;
        private System.Windows.Forms.ToolStripButton tsbtnsavetr;
        private System.Windows.Forms.ToolStripButton tsbtnedittr;
        private System.Windows.Forms.ToolStripButton tsbtndelstr;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsbtncancel;
    }
}
