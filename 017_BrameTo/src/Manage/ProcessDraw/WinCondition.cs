using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Calrivan.SQLServer.Logic;

namespace BrameTo.Manage.ProcessDraw
{
    /// <summary>
    /// 指定条件：表单字段（条件）、符号（均取自所选表单的 HG_PR_FormAttri）与转向的步骤。
    /// 选定的条件在 ConditionDt 中返回，取消时为空表。
    /// </summary>
    public class WinCondition : BasicForm1
    {
        /// <summary>
        /// 步骤已有的条件
        /// </summary>
        public List<ConditionList> _Conditionlist = new List<ConditionList>();
        /// <summary>
        /// 当前步骤
        /// </summary>
        public IPaintItem formitem = null;
        /// <summary>
        /// 流程图上的全部项
        /// </summary>
        public List<IPaintItem> itemList = new List<IPaintItem>();
        /// <summary>
        /// 表单ID（Pnode_id）
        /// </summary>
        public string pageid = "";
        /// <summary>
        /// 新增的条件
        /// </summary>
        public DataTable ConditionDt = new DataTable();

        private HG_PR_FormAttriLogic FormAttriLogic = new HG_PR_FormAttriLogic();
        private Label lbl_required;
        private Label lbl_symbol;
        private Label lbl_page;
        private ComboBox cbRequired;
        private ComboBox cbSymbol;
        private ComboBox cbPage;
        private BasicButton btnOK;
        private BasicButton btnCancel;

        public WinCondition()
        {
            // Column order must match the value order in btnOK_Click, which adds rows by position.
            foreach (string col in new string[] { "required", "requiredname", "symbol", "symbolname", "specifypage", "specifypagename" })
                ConditionDt.Columns.Add(col);
            InitializeComponent();
        }

        /// <summary>
        /// pageid must be set before the form is shown, because both queries run here.
        /// </summary>
        private void WinCondition_Load(object sender, EventArgs e)
        {
            // FP_type 1：条件字段，FP_type 2：符号
            Bind(cbRequired, FormAttriLogic.SelectCommand(pageid, 1), "FP_name", "FP_ID");
            Bind(cbSymbol, FormAttriLogic.SelectCommand(pageid, 2), "FP_name", "FP_ID");
            DataTable dt = new DataTable();
            dt.Columns.Add("ItemID");
            dt.Columns.Add("ItemName");
            foreach (IPaintItem item in itemList)
            {
                // Only PaintUnit items other than the current step are offered as targets, so a
                // step cannot turn to itself.
                if (item != formitem && item is PaintUnit)
                    dt.Rows.Add(item.ItemID, item.ItemName);
            }
            Bind(cbPage, dt, "ItemName", "ItemID");
        }

        private void Bind(ComboBox cb, DataTable dt, string display, string value)
        {
            cb.DataSource = dt;
            cb.DisplayMember = display;
            cb.ValueMember = value;
            // Clear the default selection so each list starts empty and OK cannot pass with an
            // item the user never picked.
            cb.SelectedIndex = -1;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // SelectedValue stays null until the user picks an item, so any empty list keeps the
            // dialog open.
            if (cbRequired.SelectedValue == null || cbSymbol.SelectedValue == null || cbPage.SelectedValue == null)
            {
                MsgBox.Show(this, "提示", "请选择条件、符号和转向步骤");
                return;
            }
            ConditionDt.Rows.Add(cbRequired.SelectedValue.ToString(), cbRequired.Text, cbSymbol.SelectedValue.ToString(), cbSymbol.Text, cbPage.SelectedValue.ToString(), cbPage.Text);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // No row is added, so ConditionDt stays empty.
            this.Close();
        }

        private void InitializeComponent()
        {
            this.lbl_required = new Label();
            this.lbl_symbol = new Label();
            this.lbl_page = new Label();
            this.cbRequired = new ComboBox();
            this.cbSymbol = new ComboBox();
            this.cbPage = new ComboBox();
            this.btnOK = new BasicButton();
            this.btnCancel = new BasicButton();
            this.SuspendLayout();
            this.lbl_required.AutoSize = true;
            this.lbl_required.Location = new Point(30, 50);
            this.lbl_required.Text = "条件：";
            this.cbRequired.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbRequired.Location = new Point(100, 46);
            this.cbRequired.Size = new Size(160, 20);
            this.lbl_symbol.AutoSize = true;
            this.lbl_symbol.Location = new Point(30, 85);
            this.lbl_symbol.Text = "符号：";
            this.cbSymbol.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbSymbol.Location = new Point(100, 81);
            this.cbSymbol.Size = new Size(160, 20);
            this.lbl_page.AutoSize = true;
            this.lbl_page.Location = new Point(30, 120);
            this.lbl_page.Text = "转向步骤：";
            this.cbPage.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbPage.Location = new Point(100, 116);
            this.cbPage.Size = new Size(160, 20);
            this.btnOK.Location = new Point(60, 160);
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.Texts = "确定";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Location = new Point(150, 160);
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.Texts = "取消";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.ClientSize = new Size(290, 200);
            this.Controls.Add(this.lbl_required);
            this.Controls.Add(this.cbRequired);
            this.Controls.Add(this.lbl_symbol);
            this.Controls.Add(this.cbSymbol);
            this.Controls.Add(this.lbl_page);
            this.Controls.Add(this.cbPage);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Name = "WinCondition";
            this.Text = "指定条件";
            this.Load += new EventHandler(this.WinCondition_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
