/*
 * Shows a dialog that exports a BOM header table and its component table to an .xls file through
 * DatatableToExcel. The template path is kept under the BomTempPatch key of the application's
 * config file. The constructor prefixes every header column with bom. and loads the remembered
 * path. The browse button replaces the path and writes it back to the config. The export button
 * builds a default file name from the first header row, requires a template, and hands both tables
 * to SaveBom.
 */
namespace BrameTo.BM.BomToExcel
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    using System.Xml;

    /// <summary>
    /// tree导出excle
    /// </summary>
    public class ToExcel : BasicForm1
    {
        private System.ComponentModel.IContainer components;
        private BasicTextBox txt_templatePatch;
        private System.Windows.Forms.Label lbl_templatePatch;
        private BasicButton btn_templatePatch;
        private BasicButton btn_OK;
        private BasicButton btn_Cancel;
        /// <summary>
        /// Stays empty until the config or the browse button supplies a path, and btn_OK_Click
        /// refuses to export while it is empty.
        /// </summary>
        string templatePatch = string.Empty;

        DataTable dt_Bom;
        DataTable dt_Son;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="dt_Bom">Bom主Datatable</param>
        /// <param name="dt_Son">Bom子件Datatable</param>
        public ToExcel(DataTable dt_Bom, DataTable dt_Son)
        {
            InitializeComponent();

            //添加表名
            foreach (DataColumn tem in dt_Bom.Columns)
            {
                // Renames the caller's own DataTable columns in place, which makes names such as
                // bom.cInvCode exist for the lookups and template markers. Building the form twice
                // with the same table would give bom.bom.cInvCode.
                tem.ColumnName = "bom." + tem.ColumnName;
            }

            this.dt_Bom = dt_Bom;
            this.dt_Son = dt_Son;

            #region  加载时读取保存模板地址
            //加载时读取保存模板地址
            XmlDocument xml = new XmlDocument();
            // XmlDocument.Load throws if the config file is absent. When the key is missing, the
            // template path simply stays empty.
            xml.Load(Application.StartupPath + "\\ELLEVEL.exe.config");
            XmlElement root = (XmlElement)xml.SelectSingleNode("/configuration/appSettings/add[@key='BomTempPatch']");
            if (root != null)
            {
                string _templatePatch = root.GetAttribute("value");
                txt_templatePatch.Texts = _templatePatch;
                templatePatch = _templatePatch;
            }
            #endregion
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {

            SaveFileDialog saveDlg = new SaveFileDialog();
            saveDlg.Filter = "excel files(*.xls)|*.xls";
            if (dt_Bom != null)
                saveDlg.FileName = dt_Bom.Rows[0]["bom.cInvCode"].ToString() + "[" + dt_Bom.Rows[0]["bom.cInvName"].ToString() + "]";
            if (dt_Bom.Rows[0]["bom.csocode"].ToString() != "")
                saveDlg.FileName = saveDlg.FileName + "[" + dt_Bom.Rows[0]["bom.csocode"].ToString() + "]";
            // The template check runs after the name is built but before the dialog opens, so no
            // file is chosen without a template.
            if (templatePatch == string.Empty || templatePatch == "")
            {
                MsgBox.Show("请选择导出模板");
                return;
            }

            if (saveDlg.ShowDialog() == DialogResult.OK)
            {
                if (dt_Bom != null && dt_Son != null)
                {
                    // Any existing file at the chosen path is removed before SaveBom writes to it.
                    if (File.Exists(saveDlg.FileName))
                    {
                        File.Delete(saveDlg.FileName);
                    }
                    DatatableToExcel de = new DatatableToExcel();
                    de.SaveBom(dt_Bom, dt_Son, saveDlg.FileName, templatePatch);
                    MsgBox.Show("导出成功");
                    Close();
                }
                else
                {
                    MsgBox.Show("导出失败！");
                }
            }
        }

        private void btn_templatePatch_Click(object sender, EventArgs e)
        {
            OpenFileDialog w = new OpenFileDialog();
            w.Filter = "excel files(*.xls)|*.xls";
            if ((w.ShowDialog() == DialogResult.OK))
            {
                templatePatch = w.FileName;
                txt_templatePatch.Texts = w.FileName;
                XmlDocument doc = new XmlDocument();
                // Uses the same config file next to the executable that is read when loading.
                doc.Load(Application.StartupPath + "\\ELLEVEL.exe.config");
                XmlElement root = (XmlElement)doc.SelectSingleNode("/configuration/appSettings/add[@key='BomTempPatch']");
                // The path is only remembered when the BomTempPatch key exists in the config.
                if (root != null)
                {
                    root.SetAttribute("value", w.FileName);
                    doc.Save(Application.StartupPath + "\\ELLEVEL.exe.config");
                }
            }
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Each SetChildIndex call moves a control to index 0, so the last one,
        /// the inherited ButtonClose, ends up in front of the others.
        /// </summary>
        private void InitializeComponent()
        {
            this.txt_templatePatch = new BasicTextBox();
            this.lbl_templatePatch = new System.Windows.Forms.Label();
            this.btn_templatePatch = new BasicButton();
            this.btn_OK = new BasicButton();
            this.btn_Cancel = new BasicButton();

            ((System.ComponentModel.ISupportInitialize)(this.ButtonClose)).BeginInit();
            this.SuspendLayout();
            // 
            // txt_templatePatch
            // 
            this.txt_templatePatch.BackColor = System.Drawing.Color.Transparent;
            this.txt_templatePatch.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_templatePatch.IfWordWrap = false;
            this.txt_templatePatch.IsPass = false;
            this.txt_templatePatch.Location = new System.Drawing.Point(81, 43);
            this.txt_templatePatch.Multi = false;
            this.txt_templatePatch.Name = "txt_templatePatch";
            this.txt_templatePatch.ReadOn = false;
            this.txt_templatePatch.Size = new System.Drawing.Size(272, 22);
            this.txt_templatePatch.TabIndex = 27;
            this.txt_templatePatch.Texts = "";
            // 
            // lbl_templatePatch
            // 
            this.lbl_templatePatch.AutoSize = true;
            this.lbl_templatePatch.Location = new System.Drawing.Point(22, 47);
            this.lbl_templatePatch.Name = "lbl_templatePatch";
            this.lbl_templatePatch.Size = new System.Drawing.Size(53, 12);
            this.lbl_templatePatch.TabIndex = 28;
            this.lbl_templatePatch.Text = "模板路径";
            // 
            // btn_templatePatch
            // 
            this.btn_templatePatch.BackColor = System.Drawing.Color.Transparent;
            this.btn_templatePatch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_templatePatch.ForeColor = System.Drawing.Color.DarkBlue;
            this.btn_templatePatch.Location = new System.Drawing.Point(359, 44);
            this.btn_templatePatch.Name = "btn_templatePatch";
            this.btn_templatePatch.Size = new System.Drawing.Size(46, 21);
            this.btn_templatePatch.TabIndex = 29;
            this.btn_templatePatch.Texts = "...";
            this.btn_templatePatch.Click += new System.EventHandler(this.btn_templatePatch_Click);
            // 
            // btn_OK
            // 
            this.btn_OK.BackColor = System.Drawing.Color.Transparent;
            this.btn_OK.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_OK.ForeColor = System.Drawing.Color.DarkBlue;
            this.btn_OK.Location = new System.Drawing.Point(113, 147);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(69, 21);
            this.btn_OK.TabIndex = 30;
            this.btn_OK.Texts = "导出";
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.BackColor = System.Drawing.Color.Transparent;
            this.btn_Cancel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Cancel.ForeColor = System.Drawing.Color.DarkBlue;
            this.btn_Cancel.Location = new System.Drawing.Point(260, 147);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(69, 21);
            this.btn_Cancel.TabIndex = 31;
            this.btn_Cancel.Texts = "取消";
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(442, 240);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.txt_templatePatch);
            this.Controls.Add(this.lbl_templatePatch);
            this.Controls.Add(this.btn_templatePatch);
            this.Name = "ToExcel";
            this.Text = "导出Excel";

            this.Controls.SetChildIndex(this.btn_templatePatch, 0);
            this.Controls.SetChildIndex(this.lbl_templatePatch, 0);
            this.Controls.SetChildIndex(this.txt_templatePatch, 0);
            this.Controls.SetChildIndex(this.btn_OK, 0);
            this.Controls.SetChildIndex(this.btn_Cancel, 0);
            this.Controls.SetChildIndex(this.ButtonClose, 0);

            ((System.ComponentModel.ISupportInitialize)(this.ButtonClose)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
