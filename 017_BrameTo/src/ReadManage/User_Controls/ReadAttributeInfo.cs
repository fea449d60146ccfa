/*
 * Shows one archive record, whose id is read from the session, as read-only labels and text boxes,
 * with a grid of extra user-defined fields below them. The constructor builds the designer layout
 * first and then calls fillReadInfo. fillReadInfo loads the record through the logic objects held
 * in the fields, along with its roll type and the name of the user who entered it. It then calls
 * ReadDefin, which rebuilds the extra fields and stretches the top panel to fit them.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Logic;

namespace BrameTo.ReadManage.User_Controls
{
    /// <summary>
    /// 档案公共信息控件。
    /// 一、用【类 名】 BrameTo.ReadManage.User_Controls.ReadAttributeInfo类。
    /// </summary>
    public class ReadAttributeInfo : UserControl
    {
        /// <summary>
        /// Each control instance owns its own logic objects. fillReadInfo uses these three, and
        /// ReadDefin uses _fileDefinedLogic.
        /// </summary>
        HG_Read_ReadInfoLogic readInfoLogic = new HG_Read_ReadInfoLogic();
        HG_Read_RollTypeLogic rollTypeLocic = new HG_Read_RollTypeLogic();
        HG_oc_userLogic userLogic = new HG_oc_userLogic();
        Calrivan.SQLServer.Logic.HG_Read_fileDefinedLogic _fileDefinedLogic = new Calrivan.SQLServer.Logic.HG_Read_fileDefinedLogic();

        #region --构造--
        public ReadAttributeInfo()
        {
            // InitializeComponent must run first, because fillReadInfo writes to labels that exist
            // only after it has run.
            InitializeComponent();
            fillReadInfo();
        }
        #endregion

        #region --属性/字段(Property)--
        /// <summary>
        /// Public, so it can be called again to refresh. When Session.ReadId is null or empty,
        /// nothing changes and the labels keep their current text. A non-numeric id makes
        /// Convert.ToInt32 throw.
        /// </summary>
        public void fillReadInfo()
        {
            if (!string.IsNullOrEmpty(SQLServer.Session.Session.ReadId))
            {
                HG_Read_ReadInfo readEntity = new HG_Read_ReadInfo();
                readInfoLogic.GetReadInfoById(readEntity, Convert.ToInt32(SQLServer.Session.Session.ReadId));
                lblReadNoText.Text = readEntity.ReadNo;
                lblReadNameText.Text = readEntity.ReadName;
                HG_Read_RollType rollTypeEntity = new HG_Read_RollType();
                // The roll type is a separate lookup keyed by the record's RollType value.
                rollTypeLocic.GetRollTypeById(rollTypeEntity, readEntity.RollType);
                lblRollTypeText.Text = rollTypeEntity.ReadRollTypeName;
                txtReadInfo.Texts = readEntity.ReadInfo;
                txtRollInfo.Texts = readEntity.RollInfo;
                txtRollFiles.Texts = readEntity.RollFiles;
                lblReadLendSum.Text = readEntity.ReadLendSum.ToString();
                lblReadScrappedSum.Text = readEntity.ReadScrappedSum.ToString();
                txtReadDescribeText.Texts = readEntity.ReadDescribe;
                lblReadTypeText.Text = readEntity.ReadType;
                lblReadSumText.Text = readEntity.ReadSum.ToString();
                // lblReadSumText1 sits next to the 剩余数量 caption. It shows stock minus lent minus
                // scrapped, so 10 - 3 - 2 gives 5. lblReadSumText holds the raw ReadSum.
                lblReadSumText1.Text = (readEntity.ReadSum - readEntity.ReadLendSum - readEntity.ReadScrappedSum).ToString();
                // 0 maps to 可借阅 and 1 to 不可借阅. The value 2, and any other value, maps to 特殊状态.
                switch (readEntity.ReadState)
                {
                    case 0:
                        lblReadStateText.Text = "可借阅";
                        break;
                    case 1:
                        lblReadStateText.Text = "不可借阅";
                        break;
                    case 2:
                        lblReadStateText.Text = "特殊状态";
                        break;
                    default:
                        lblReadStateText.Text = "特殊状态";
                        break;
                }
                HG_oc_userEntity userEntity = new HG_oc_userEntity();
                // Looks up the entering user by InserAuthor and shows that user's user_realName.
                userLogic.SelectCommandReader(userEntity, readEntity.InserAuthor);
                lblInserAuthorText.Text = userEntity.user_realName;
                lblUpdateTimeText.Text = readEntity.UpdateTime.ToString("yyyy-MM-dd HH:mm");
                lblInsertTimeText.Text = readEntity.InsertTime.ToString("yyyy-MM-dd HH:mm");
                ReadDefin(readEntity.ID);
            }
        }

        /// <summary>
        /// Each call starts from the designer heights, panel_defin at 0 and basicPanel1 at 89, and
        /// clears earlier labels, so repeated refreshes do not stack rows. With no rows, the panels
        /// stay at those heights.
        /// </summary>
        private void ReadDefin(int fileID)
        {
            panel_defin.Height = 0;
            basicPanel1.Height = 89;
            panel_defin.Controls.Clear();
            System.Data.DataTable dt = _fileDefinedLogic.SelectFileDefine(fileID);
            if (dt.Rows.Count > 0)
            {
                Label ltitle = null;
                Label lvalue = null;
                for (int n = 0; n < dt.Rows.Count; n++)
                {
                    ltitle = new Label();
                    ltitle.Text = dt.Rows[n]["definedName"].ToString() + "：";
                    ltitle.Width = 65;
                    ltitle.TextAlign = ContentAlignment.MiddleRight;
                    ltitle.AutoSize = false;
                    // Three fields go on each 20 px row. Integer division gives the row: n = 4
                    // gives 4 / 3 * 20 = 20, the second row.
                    ltitle.Top = n / 3 * 20;
                    // The column x values 12, 240 and 479 match the left edges of the designer
                    // captions above, so the extra fields line up with them.
                    switch (n % 3)
                    {
                        case 0:
                            ltitle.Left = 12;
                            break;
                        case 1:
                            ltitle.Left = 240;
                            break;
                        case 2:
                            ltitle.Left = 479;
                            break;
                    }
                    lvalue = new Label();
                    lvalue.Text = dt.Rows[n]["value"].ToString();
                    lvalue.Width = 169;
                    lvalue.AutoSize = false;
                    lvalue.Top = ltitle.Top;
                    lvalue.TextAlign = ContentAlignment.MiddleLeft;
                    // The value label starts 63 px right of its 65 px wide caption, so the two
                    // overlap by 2 px. BringToFront keeps the caption drawn on top.
                    lvalue.Left = ltitle.Left + 63;
                    // Grows basicPanel1 by however much panel_defin grows, so basicPanel1 stays at
                    // 89 plus the panel height. With 4 rows, the first row sets panel 20 and
                    // basicPanel1 109, and the fourth row sets 40 and 129.
                    this.basicPanel1.Height += (ltitle.Top + 20 - panel_defin.Height);
                    panel_defin.Height = (ltitle.Top + 20);
                    this.panel_defin.Controls.Add(ltitle);
                    this.panel_defin.Controls.Add(lvalue);
                    ltitle.BringToFront();
                }
            }
        }
        #endregion

        #region --内部方法/虚方法(Method)--

        /// <summary>
        /// Disposes the designer container when disposing is true. Nothing in InitializeComponent
        /// assigns components, so it stays null and only base.Dispose does work here.
        /// </summary>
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
            this.basicPanel2 = new BrameTo.BasicPanel();
            this.txtRollFiles = new BrameTo.BasicTextBox();
            this.txtRollInfo = new BrameTo.BasicTextBox();
            this.txtReadInfo = new BrameTo.BasicTextBox();
            this.txtReadDescribeText = new BrameTo.BasicTextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.lblReadInfo = new System.Windows.Forms.Label();
            this.lblRollInfo = new System.Windows.Forms.Label();
            this.lblRollFiles = new System.Windows.Forms.Label();
            this.basicPanel1 = new BrameTo.BasicPanel();
            this.lblReadSumText = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblReadScrappedSum = new System.Windows.Forms.Label();
            this.lblReadLendSum = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblInsertTimeText = new System.Windows.Forms.Label();
            this.lblReadSumText1 = new System.Windows.Forms.Label();
            this.lblRollTypeText = new System.Windows.Forms.Label();
            this.lblUpdateTimeText = new System.Windows.Forms.Label();
            this.lblReadStateText = new System.Windows.Forms.Label();
            this.lblReadNameText = new System.Windows.Forms.Label();
            this.lblInserAuthorText = new System.Windows.Forms.Label();
            this.lblReadTypeText = new System.Windows.Forms.Label();
            this.lblReadNoText = new System.Windows.Forms.Label();
            this.lblReadNo = new System.Windows.Forms.Label();
            this.lblInsertTime = new System.Windows.Forms.Label();
            this.lblReadName = new System.Windows.Forms.Label();
            this.lblUpdateTime = new System.Windows.Forms.Label();
            this.lblRollType = new System.Windows.Forms.Label();
            this.lblInserAuthor = new System.Windows.Forms.Label();
            this.lblReadSum = new System.Windows.Forms.Label();
            this.lblReadState = new System.Windows.Forms.Label();
            this.lblReadType = new System.Windows.Forms.Label();
            this.panel_defin = new System.Windows.Forms.Panel();
            this.basicPanel2.SuspendLayout();
            this.basicPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // basicPanel2
            // 
            this.basicPanel2.Controls.Add(this.txtRollFiles);
            this.basicPanel2.Controls.Add(this.txtRollInfo);
            this.basicPanel2.Controls.Add(this.txtReadInfo);
            this.basicPanel2.Controls.Add(this.txtReadDescribeText);
            this.basicPanel2.Controls.Add(this.label13);
            this.basicPanel2.Controls.Add(this.lblReadInfo);
            this.basicPanel2.Controls.Add(this.lblRollInfo);
            this.basicPanel2.Controls.Add(this.lblRollFiles);
            this.basicPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.basicPanel2.Location = new System.Drawing.Point(0, 89);
            this.basicPanel2.Name = "basicPanel2";
            this.basicPanel2.Size = new System.Drawing.Size(678, 225);
            this.basicPanel2.TabIndex = 12;
            // 
            // txtRollFiles
            // 
            this.txtRollFiles.BackColor = System.Drawing.Color.Transparent;
            this.txtRollFiles.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtRollFiles.IfWordWrap = false;
            this.txtRollFiles.IsPass = false;
            this.txtRollFiles.Location = new System.Drawing.Point(74, 163);
            this.txtRollFiles.Multi = true;
            this.txtRollFiles.Name = "txtRollFiles";
            this.txtRollFiles.ReadOn = false;
            this.txtRollFiles.Size = new System.Drawing.Size(590, 43);
            this.txtRollFiles.TabIndex = 16;
            this.txtRollFiles.Texts = "";
            // 
            // txtRollInfo
            // 
            this.txtRollInfo.BackColor = System.Drawing.Color.Transparent;
            this.txtRollInfo.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtRollInfo.IfWordWrap = false;
            this.txtRollInfo.IsPass = false;
            this.txtRollInfo.Location = new System.Drawing.Point(74, 112);
            this.txtRollInfo.Multi = true;
            this.txtRollInfo.Name = "txtRollInfo";
            this.txtRollInfo.ReadOn = false;
            this.txtRollInfo.Size = new System.Drawing.Size(590, 43);
            this.txtRollInfo.TabIndex = 15;
            this.txtRollInfo.Texts = "";
            // 
            // txtReadInfo
            // 
            this.txtReadInfo.BackColor = System.Drawing.Color.Transparent;
            this.txtReadInfo.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtReadInfo.IfWordWrap = false;
            this.txtReadInfo.IsPass = false;
            this.txtReadInfo.Location = new System.Drawing.Point(74, 63);
            this.txtReadInfo.Multi = true;
            this.txtReadInfo.Name = "txtReadInfo";
            this.txtReadInfo.ReadOn = false;
            this.txtReadInfo.Size = new System.Drawing.Size(590, 43);
            this.txtReadInfo.TabIndex = 14;
            this.txtReadInfo.Texts = "";
            // 
            // txtReadDescribeText
            // 
            this.txtReadDescribeText.BackColor = System.Drawing.Color.Transparent;
            this.txtReadDescribeText.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtReadDescribeText.IfWordWrap = false;
            this.txtReadDescribeText.IsPass = false;
            this.txtReadDescribeText.Location = new System.Drawing.Point(74, 0);
            this.txtReadDescribeText.Multi = true;
            this.txtReadDescribeText.Name = "txtReadDescribeText";
            this.txtReadDescribeText.ReadOn = false;
            this.txtReadDescribeText.Size = new System.Drawing.Size(590, 57);
            this.txtReadDescribeText.TabIndex = 13;
            this.txtReadDescribeText.Texts = "";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(12, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(65, 12);
            this.label13.TabIndex = 11;
            this.label13.Text = "档案描述：";
            // 
            // lblReadInfo
            // 
            this.lblReadInfo.AutoSize = true;
            this.lblReadInfo.Location = new System.Drawing.Point(12, 63);
            this.lblReadInfo.Name = "lblReadInfo";
            this.lblReadInfo.Size = new System.Drawing.Size(65, 12);
            this.lblReadInfo.TabIndex = 3;
            this.lblReadInfo.Text = "工程信息：";
            // 
            // lblRollInfo
            // 
            this.lblRollInfo.AutoSize = true;
            this.lblRollInfo.Location = new System.Drawing.Point(12, 112);
            this.lblRollInfo.Name = "lblRollInfo";
            this.lblRollInfo.Size = new System.Drawing.Size(65, 12);
            this.lblRollInfo.TabIndex = 4;
            this.lblRollInfo.Text = "卷册信息：";
            // 
            // lblRollFiles
            // 
            this.lblRollFiles.AutoSize = true;
            this.lblRollFiles.Location = new System.Drawing.Point(12, 163);
            this.lblRollFiles.Name = "lblRollFiles";
            this.lblRollFiles.Size = new System.Drawing.Size(65, 12);
            this.lblRollFiles.TabIndex = 5;
            this.lblRollFiles.Text = "卷内文件：";
            // 
            // basicPanel1
            // 
            this.basicPanel1.Controls.Add(this.panel_defin);
            this.basicPanel1.Controls.Add(this.lblReadSumText);
            this.basicPanel1.Controls.Add(this.label2);
            this.basicPanel1.Controls.Add(this.lblReadScrappedSum);
            this.basicPanel1.Controls.Add(this.lblReadLendSum);
            this.basicPanel1.Controls.Add(this.label4);
            this.basicPanel1.Controls.Add(this.label5);
            this.basicPanel1.Controls.Add(this.lblInsertTimeText);
            this.basicPanel1.Controls.Add(this.lblReadSumText1);
            this.basicPanel1.Controls.Add(this.lblRollTypeText);
            this.basicPanel1.Controls.Add(this.lblUpdateTimeText);
            this.basicPanel1.Controls.Add(this.lblReadStateText);
            this.basicPanel1.Controls.Add(this.lblReadNameText);
            this.basicPanel1.Controls.Add(this.lblInserAuthorText);
            this.basicPanel1.Controls.Add(this.lblReadTypeText);
            this.basicPanel1.Controls.Add(this.lblReadNoText);
            this.basicPanel1.Controls.Add(this.lblReadNo);
            this.basicPanel1.Controls.Add(this.lblInsertTime);
            this.basicPanel1.Controls.Add(this.lblReadName);
            this.basicPanel1.Controls.Add(this.lblUpdateTime);
            this.basicPanel1.Controls.Add(this.lblRollType);
            this.basicPanel1.Controls.Add(this.lblInserAuthor);
            this.basicPanel1.Controls.Add(this.lblReadSum);
            this.basicPanel1.Controls.Add(this.lblReadState);
            this.basicPanel1.Controls.Add(this.lblReadType);
            this.basicPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.basicPanel1.Location = new System.Drawing.Point(0, 0);
            this.basicPanel1.Name = "basicPanel1";
            this.basicPanel1.Size = new System.Drawing.Size(678, 89);
            this.basicPanel1.TabIndex = 12;
            // 
            // lblReadSumText
            // 
            this.lblReadSumText.Location = new System.Drawing.Point(541, 29);
            this.lblReadSumText.Name = "lblReadSumText";
            this.lblReadSumText.Size = new System.Drawing.Size(127, 12);
            this.lblReadSumText.TabIndex = 31;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(479, 29);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 30;
            this.label2.Text = "入库数量：";
            // 
            // lblReadScrappedSum
            // 
            this.lblReadScrappedSum.Location = new System.Drawing.Point(542, 49);
            this.lblReadScrappedSum.Name = "lblReadScrappedSum";
            this.lblReadScrappedSum.Size = new System.Drawing.Size(126, 12);
            this.lblReadScrappedSum.TabIndex = 29;
            // 
            // lblReadLendSum
            // 
            this.lblReadLendSum.Location = new System.Drawing.Point(304, 49);
            this.lblReadLendSum.Name = "lblReadLendSum";
            this.lblReadLendSum.Size = new System.Drawing.Size(169, 12);
            this.lblReadLendSum.TabIndex = 28;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(479, 49);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 26;
            this.label4.Text = "销毁数量：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(240, 49);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 25;
            this.label5.Text = "借出数量：";
            // 
            // lblInsertTimeText
            // 
            this.lblInsertTimeText.Location = new System.Drawing.Point(304, 67);
            this.lblInsertTimeText.Name = "lblInsertTimeText";
            this.lblInsertTimeText.Size = new System.Drawing.Size(126, 12);
            this.lblInsertTimeText.TabIndex = 23;
            // 
            // lblReadSumText1
            // 
            this.lblReadSumText1.Location = new System.Drawing.Point(76, 49);
            this.lblReadSumText1.Name = "lblReadSumText1";
            this.lblReadSumText1.Size = new System.Drawing.Size(133, 12);
            this.lblReadSumText1.TabIndex = 22;
            // 
            // lblRollTypeText
            // 
            this.lblRollTypeText.Location = new System.Drawing.Point(541, 10);
            this.lblRollTypeText.Name = "lblRollTypeText";
            this.lblRollTypeText.Size = new System.Drawing.Size(127, 12);
            this.lblRollTypeText.TabIndex = 20;
            // 
            // lblUpdateTimeText
            // 
            this.lblUpdateTimeText.Location = new System.Drawing.Point(76, 67);
            this.lblUpdateTimeText.Name = "lblUpdateTimeText";
            this.lblUpdateTimeText.Size = new System.Drawing.Size(151, 12);
            this.lblUpdateTimeText.TabIndex = 19;
            // 
            // lblReadStateText
            // 
            this.lblReadStateText.Location = new System.Drawing.Point(304, 29);
            this.lblReadStateText.Name = "lblReadStateText";
            this.lblReadStateText.Size = new System.Drawing.Size(169, 12);
            this.lblReadStateText.TabIndex = 18;
            // 
            // lblReadNameText
            // 
            this.lblReadNameText.Location = new System.Drawing.Point(304, 10);
            this.lblReadNameText.Name = "lblReadNameText";
            this.lblReadNameText.Size = new System.Drawing.Size(169, 12);
            this.lblReadNameText.TabIndex = 16;
            // 
            // lblInserAuthorText
            // 
            this.lblInserAuthorText.Location = new System.Drawing.Point(541, 67);
            this.lblInserAuthorText.Name = "lblInserAuthorText";
            this.lblInserAuthorText.Size = new System.Drawing.Size(125, 12);
            this.lblInserAuthorText.TabIndex = 15;
            // 
            // lblReadTypeText
            // 
            this.lblReadTypeText.Location = new System.Drawing.Point(76, 29);
            this.lblReadTypeText.Name = "lblReadTypeText";
            this.lblReadTypeText.Size = new System.Drawing.Size(147, 12);
            this.lblReadTypeText.TabIndex = 14;
            // 
            // lblReadNoText
            // 
            this.lblReadNoText.Location = new System.Drawing.Point(76, 10);
            this.lblReadNoText.Name = "lblReadNoText";
            this.lblReadNoText.Size = new System.Drawing.Size(151, 12);
            this.lblReadNoText.TabIndex = 12;
            // 
            // lblReadNo
            // 
            this.lblReadNo.AutoSize = true;
            this.lblReadNo.Location = new System.Drawing.Point(12, 10);
            this.lblReadNo.Name = "lblReadNo";
            this.lblReadNo.Size = new System.Drawing.Size(65, 12);
            this.lblReadNo.TabIndex = 0;
            this.lblReadNo.Text = "档案编号：";
            // 
            // lblInsertTime
            // 
            this.lblInsertTime.AutoSize = true;
            this.lblInsertTime.Location = new System.Drawing.Point(240, 67);
            this.lblInsertTime.Name = "lblInsertTime";
            this.lblInsertTime.Size = new System.Drawing.Size(65, 12);
            this.lblInsertTime.TabIndex = 11;
            this.lblInsertTime.Text = "录入时间：";
            // 
            // lblReadName
            // 
            this.lblReadName.AutoSize = true;
            this.lblReadName.Location = new System.Drawing.Point(240, 10);
            this.lblReadName.Name = "lblReadName";
            this.lblReadName.Size = new System.Drawing.Size(65, 12);
            this.lblReadName.TabIndex = 1;
            this.lblReadName.Text = "档案名称：";
            // 
            // lblUpdateTime
            // 
            this.lblUpdateTime.AutoSize = true;
            this.lblUpdateTime.Location = new System.Drawing.Point(12, 67);
            this.lblUpdateTime.Name = "lblUpdateTime";
            this.lblUpdateTime.Size = new System.Drawing.Size(65, 12);
            this.lblUpdateTime.TabIndex = 10;
            this.lblUpdateTime.Text = "更新时间：";
            // 
            // lblRollType
            // 
            this.lblRollType.AutoSize = true;
            this.lblRollType.Location = new System.Drawing.Point(479, 10);
            this.lblRollType.Name = "lblRollType";
            this.lblRollType.Size = new System.Drawing.Size(65, 12);
            this.lblRollType.TabIndex = 2;
            this.lblRollType.Text = "卷册分类：";
            // 
            // lblInserAuthor
            // 
            this.lblInserAuthor.AutoSize = true;
            this.lblInserAuthor.Location = new System.Drawing.Point(479, 67);
            this.lblInserAuthor.Name = "lblInserAuthor";
            this.lblInserAuthor.Size = new System.Drawing.Size(65, 12);
            this.lblInserAuthor.TabIndex = 9;
            this.lblInserAuthor.Text = "录入用户：";
            // 
            // lblReadSum
            // 
            this.lblReadSum.AutoSize = true;
            this.lblReadSum.Location = new System.Drawing.Point(12, 49);
            this.lblReadSum.Name = "lblReadSum";
            this.lblReadSum.Size = new System.Drawing.Size(65, 12);
            this.lblReadSum.TabIndex = 8;
            this.lblReadSum.Text = "剩余数量：";
            // 
            // lblReadState
            // 
            this.lblReadState.AutoSize = true;
            this.lblReadState.Location = new System.Drawing.Point(240, 29);
            this.lblReadState.Name = "lblReadState";
            this.lblReadState.Size = new System.Drawing.Size(65, 12);
            this.lblReadState.TabIndex = 7;
            this.lblReadState.Text = "档案状态：";
            // 
            // lblReadType
            // 
            this.lblReadType.AutoSize = true;
            this.lblReadType.Location = new System.Drawing.Point(12, 29);
            this.lblReadType.Name = "lblReadType";
            this.lblReadType.Size = new System.Drawing.Size(65, 12);
            this.lblReadType.TabIndex = 6;
            this.lblReadType.Text = "档案类型：";
            // 
            // panel_defin
            // 
            this.panel_defin.Location = new System.Drawing.Point(0, 80);
            this.panel_defin.Name = "panel_defin";
            this.panel_defin.Size = new System.Drawing.Size(678, 10);
            this.panel_defin.TabIndex = 32;
            // 
            // ReadAttributeInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoScrollMinSize = new System.Drawing.Size(678, 300);
            this.Controls.Add(this.basicPanel2);
            this.Controls.Add(this.basicPanel1);
            this.Name = "ReadAttributeInfo";
            this.Size = new System.Drawing.Size(678, 314);
            this.basicPanel2.ResumeLayout(false);
            this.basicPanel2.PerformLayout();
            this.basicPanel1.ResumeLayout(false);
            this.basicPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The designer's component container, tested in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblReadNo;
        private System.Windows.Forms.Label lblReadName;
        private System.Windows.Forms.Label lblRollType;
        private System.Windows.Forms.Label lblReadInfo;
        private System.Windows.Forms.Label lblRollInfo;
        private System.Windows.Forms.Label lblRollFiles;
        private System.Windows.Forms.Label lblReadType;
        private System.Windows.Forms.Label lblReadState;
        private System.Windows.Forms.Label lblReadSum;
        private System.Windows.Forms.Label lblInserAuthor;
        private System.Windows.Forms.Label lblUpdateTime;
        private System.Windows.Forms.Label lblInsertTime;
        private BasicPanel basicPanel1;
        private BasicPanel basicPanel2;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label lblReadNoText;
        private System.Windows.Forms.Label lblInserAuthorText;
        private System.Windows.Forms.Label lblReadTypeText;
        private System.Windows.Forms.Label lblUpdateTimeText;
        private System.Windows.Forms.Label lblReadStateText;
        private System.Windows.Forms.Label lblReadNameText;
        private System.Windows.Forms.Label lblInsertTimeText;
        private System.Windows.Forms.Label lblReadSumText1;
        private System.Windows.Forms.Label lblRollTypeText;
        private BasicTextBox txtReadDescribeText;
        private System.Windows.Forms.Label lblReadScrappedSum;
        private System.Windows.Forms.Label lblReadLendSum;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private BasicTextBox txtRollFiles;
        private BasicTextBox txtRollInfo;
        private BasicTextBox txtReadInfo;
        private System.Windows.Forms.Label lblReadSumText;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Holds the labels that ReadDefin creates at runtime. Its designer height of 10 is
        /// replaced on every call.
        /// </summary>
        private System.Windows.Forms.Panel panel_defin;
        #endregion
        #endregion
    }
}
