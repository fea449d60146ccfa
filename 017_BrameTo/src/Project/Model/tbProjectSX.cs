/*
 * Shows and edits one template node's record in an embedded panel, and creates a child node under
 * a given parent in a separate dialog. The panel is driven by setting tag and BomID and then
 * calling laod, which reads the row from ModelLogic.GetProject(BomID), fills the fields and leaves
 * only the edit button usable. Edit unlocks the fields and enables save and cancel. Save writes
 * the fields back through UpdateCommand and asks the main form to refresh its tree. The dialog
 * reads the parent row with the same GetProject call using pid and inserts a new row linked to
 * that parent.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using Calrivan.SQLServer.Entity;
using System.Data;
using Calrivan.SQLServer.Logic;

namespace BrameTo.Project.Model
{
    #region - 项目模板 -
    /// <summary> 
    /// 项目模板
    /// </summary>
    public class tbProjectSX : System.Windows.Forms.UserControl
    {    
        //项目属性
        Calrivan.SQLServer.Entity.HG_PJ_ProjectEntity PjEntity = new Calrivan.SQLServer.Entity.HG_PJ_ProjectEntity();
        Calrivan.SQLServer.Logic.HG_PJ_ProjectLogic PjLogic = new Calrivan.SQLServer.Logic.HG_PJ_ProjectLogic();

        //项目类别
        Calrivan.SQLServer.Logic.HG_PJ_TypeLogic TypeLogic = new Calrivan.SQLServer.Logic.HG_PJ_TypeLogic();

        //项目模板层级结构
        Calrivan.SQLServer.Entity.HG_PJM_ModelEntity ModelEntity = new Calrivan.SQLServer.Entity.HG_PJM_ModelEntity();
        Calrivan.SQLServer.Logic.HG_PJM_ModelLogic ModelLogic = new Calrivan.SQLServer.Logic.HG_PJM_ModelLogic();

        //部门
        Calrivan.SQLServer.Logic.HG_oc_departmentLogic deptLogic = new Calrivan.SQLServer.Logic.HG_oc_departmentLogic();

        //人员
        Calrivan.SQLServer.Logic.HG_oc_userLogic userLogic = new Calrivan.SQLServer.Logic.HG_oc_userLogic();
        public int num = new int();
        /// <summary>
        /// Selects the mode for laod: only "2" and "3" load a record; any other value, including
        /// null, leaves the fields blank and edit disabled.
        /// </summary>
        public string tag;
        /// <summary>
        /// Key passed to ModelLogic.GetProject, so it must be set before laod or save; both read
        /// row 0, and an empty result table throws there.
        /// </summary>
        public string BomID;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStrip BOMProperty;
        public System.Windows.Forms.ToolStripButton BOMbtnupdate;
        public System.Windows.Forms.ToolStripButton BOMbtnsave;
        public System.Windows.Forms.ToolStripButton BOMbtncancel;
        private BasicPanel basicPanel1;
        private System.Windows.Forms.ComboBox cobType;
        private BasicTextBox P_about;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
        private BasicTextBox Pnumer;
        private System.Windows.Forms.Label P_Numer;
        private System.Windows.Forms.Label P_name;
        private BasicTextBox PName;

        public tbProjectSX()
        {
            InitializeComponent();
        }

        private void tbProjectSX_Load(object sender, EventArgs e)
        { 
        }
        public void laod()
        {
            if (tag=="2"||tag=="3")
            {
                // Only the name label differs between the two modes; loading and locking are the
                // same for both.
                if (tag == "2")
                {
                    P_name.Text = "模板名称";
                }
                if (tag == "3")
                {
                    P_name.Text = "字节名称";
                }
                 // Binding runs before SelectedValue is assigned below, so the stored type id can
                 // match an item in the freshly bound list.
                 BindCombo();
                DataTable dt = ModelLogic.GetProject(BomID);

                PName.Texts = dt.Rows[0]["ModelName"].ToString();
                Pnumer.Texts = dt.Rows[0]["ModelNumer"].ToString();
                // The raw cell value is matched against the Type_id ValueMember set in BindCombo.
                cobType.SelectedValue = dt.Rows[0]["ProjectTypeID"];
                P_about.Texts = dt.Rows[0]["Model_about"].ToString();

     
                // Number, name and type stay locked until the edit button is clicked; P_about is
                // not changed here.
                this.PName.Enabled = false;
                this.Pnumer.Enabled = false;
                this.cobType.Enabled = false;

                this.BOMbtnupdate.Enabled = true;
                
            }
            else
            {
                this.BOMbtnupdate.Enabled = false;
            }
            // Save and cancel start disabled in both branches; only the edit click enables them.
            this.BOMbtnsave.Enabled = false;
            this.BOMbtncancel.Enabled = false;

        }
        #region - 项目模板 方法 -
        //绑定项目类型
        private void BindCombo()
        {
            // Clearing DataSource first drops the old binding, so a repeated laod rebinds to a
            // freshly queried type list.
            cobType.DataSource = null;
            cobType.DataSource = TypeLogic.SelectAllType();
            cobType.ValueMember = "Type_id";
            cobType.DisplayMember = "Type_name";
        }

        #endregion

        #region   - 项目模板 事件 -
        private void BOMbtnupdate_Click(object sender, EventArgs e)
        {
            // Switches the panel into edit mode: all four fields unlock and the toolbar swaps to
            // save and cancel.
            this.PName.Enabled = true;
            this.Pnumer.Enabled = true ;
            this.cobType.Enabled = true;
            this.P_about.Enabled = true;  

            this.BOMbtnupdate.Enabled = false;
            this.BOMbtnsave.Enabled = true;
            this.BOMbtncancel.Enabled = true;
        }

        private void BOMbtnsave_Click(object sender, EventArgs e)
        {
            ModelEntity.ModelName = PName.Texts;
            ModelEntity.ModelNumer = Pnumer.Texts;
            // A type must be selected: with no selection SelectedValue is null and ToString throws
            // before anything is written.
            ModelEntity.ProjectTypeID = int.Parse(cobType.SelectedValue.ToString());
            ModelEntity.Model_about = P_about.Texts;
            // ModelID, parent id and Model_IF cannot be edited on this panel, so they are copied
            // from the stored row, one query per field, keeping the node in the same place in the
            // hierarchy.
            ModelEntity.ModelID = int.Parse(ModelLogic.GetProject(BomID).Rows[0]["ModelID"].ToString());
            ModelEntity.Model_parentid = int.Parse(ModelLogic.GetProject(BomID).Rows[0]["Model_parentid"].ToString());
            ModelEntity.Model_IF = int.Parse(ModelLogic.GetProject(BomID).Rows[0]["Model_IF"].ToString());
            
            ModelLogic.UpdateCommand(ModelEntity);

            // Restores the toolbar to the state laod leaves for a loaded record, then the main
            // form's tree is rebuilt; the cast expects the host form to be HGMainInterface.
            this.BOMbtnupdate.Enabled = true;
            this.BOMbtnsave.Enabled = false;
            this.BOMbtncancel.Enabled = false;

            (this.Parent.FindForm() as HGMainInterface).proindex.PM.treeBomRefresh();
        }

        /// <summary>
        /// Cancel does not reset the fields or the buttons here; it only asks the main form to
        /// rebuild its tree.
        /// </summary>
        private void BOMbtncancel_Click(object sender, EventArgs e)
        { 
            (this.Parent.FindForm() as HGMainInterface).proindex.PM.treeBomRefresh();
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// All three toolbar buttons are created disabled; laod and the click handlers decide which
        /// ones become usable.
        /// </summary>
        private void InitializeComponent()
        {
            this.BOMProperty = new System.Windows.Forms.ToolStrip();
            this.BOMbtnupdate = new System.Windows.Forms.ToolStripButton();
            this.BOMbtnsave = new System.Windows.Forms.ToolStripButton();
            this.BOMbtncancel = new System.Windows.Forms.ToolStripButton();
            this.basicPanel1 = new BasicPanel();
            this.cobType = new System.Windows.Forms.ComboBox();
            this.P_about = new BasicTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.Pnumer = new BasicTextBox();
            this.P_Numer = new System.Windows.Forms.Label();
            this.P_name = new System.Windows.Forms.Label();
            this.PName = new BasicTextBox();
            this.BOMProperty.SuspendLayout();
            this.basicPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // BOMProperty
            // 
            this.BOMProperty.BackColor = System.Drawing.Color.Transparent;
            this.BOMProperty.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.BOMProperty.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.BOMbtnupdate,
            this.BOMbtnsave,
            this.BOMbtncancel});
            this.BOMProperty.Location = new System.Drawing.Point(0, 0);
            this.BOMProperty.Name = "BOMProperty";
            this.BOMProperty.Size = new System.Drawing.Size(622, 25);
            this.BOMProperty.TabIndex = 6;
            this.BOMProperty.Text = "toolStrip1";
            // 
            // BOMbtnupdate
            // 
            this.BOMbtnupdate.Enabled = false;
            this.BOMbtnupdate.Image = global::BrameTo.Properties.Resources.page_edit;
            this.BOMbtnupdate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BOMbtnupdate.Name = "BOMbtnupdate";
            this.BOMbtnupdate.Size = new System.Drawing.Size(52, 22);
            this.BOMbtnupdate.Text = "修改";
            this.BOMbtnupdate.Click += new System.EventHandler(this.BOMbtnupdate_Click);
            // 
            // BOMbtnsave
            // 
            this.BOMbtnsave.Enabled = false;
            this.BOMbtnsave.Image = global::BrameTo.Properties.Resources.disk;
            this.BOMbtnsave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BOMbtnsave.Name = "BOMbtnsave";
            this.BOMbtnsave.Size = new System.Drawing.Size(52, 22);
            this.BOMbtnsave.Text = "保存";
            this.BOMbtnsave.Click += new System.EventHandler(this.BOMbtnsave_Click);
            // 
            // BOMbtncancel
            // 
            this.BOMbtncancel.Enabled = false;
            this.BOMbtncancel.Image = global::BrameTo.Properties.Resources.delete;
            this.BOMbtncancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BOMbtncancel.Name = "BOMbtncancel";
            this.BOMbtncancel.Size = new System.Drawing.Size(52, 22);
            this.BOMbtncancel.Text = "取消";
            this.BOMbtncancel.Click += new System.EventHandler(this.BOMbtncancel_Click);
            // 
            // basicPanel1
            // 
            this.basicPanel1.BackColor = System.Drawing.Color.Transparent;
            this.basicPanel1.Controls.Add(this.cobType);
            this.basicPanel1.Controls.Add(this.P_about);
            this.basicPanel1.Controls.Add(this.label5);
            this.basicPanel1.Controls.Add(this.label3);
            this.basicPanel1.Controls.Add(this.Pnumer);
            this.basicPanel1.Controls.Add(this.P_Numer);
            this.basicPanel1.Controls.Add(this.P_name);
            this.basicPanel1.Controls.Add(this.PName);
            this.basicPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.basicPanel1.Location = new System.Drawing.Point(0, 25);
            this.basicPanel1.Name = "basicPanel1";
            this.basicPanel1.Size = new System.Drawing.Size(622, 386);
            this.basicPanel1.TabIndex = 7;
            // 
            // cobType
            // 
            this.cobType.FormattingEnabled = true;
            this.cobType.Location = new System.Drawing.Point(119, 53);
            this.cobType.Name = "cobType";
            this.cobType.Size = new System.Drawing.Size(150, 20);
            this.cobType.TabIndex = 36;
            // 
            // P_about
            // 
            this.P_about.BackColor = System.Drawing.Color.Transparent;
            this.P_about.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.P_about.IfWordWrap = false;
            this.P_about.IsPass = false;
            this.P_about.Location = new System.Drawing.Point(122, 88);
            this.P_about.Multi = true;
            this.P_about.Name = "P_about";
            this.P_about.ReadOn = false;
            this.P_about.Size = new System.Drawing.Size(428, 54);
            this.P_about.TabIndex = 33;
            this.P_about.Texts = "";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(25, 88);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 32;
            this.label5.Text = "模板说明：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(25, 58);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 30;
            this.label3.Text = "项目类别：";
            // 
            // Pnumer
            // 
            this.Pnumer.BackColor = System.Drawing.Color.Transparent;
            this.Pnumer.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Pnumer.IfWordWrap = false;
            this.Pnumer.IsPass = false;
            this.Pnumer.Location = new System.Drawing.Point(397, 22);
            this.Pnumer.Multi = false;
            this.Pnumer.Name = "Pnumer";
            this.Pnumer.ReadOn = false;
            this.Pnumer.Size = new System.Drawing.Size(150, 22);
            this.Pnumer.TabIndex = 25;
            this.Pnumer.Texts = "";
            // 
            // P_Numer
            // 
            this.P_Numer.AutoSize = true;
            this.P_Numer.Location = new System.Drawing.Point(311, 26);
            this.P_Numer.Name = "P_Numer";
            this.P_Numer.Size = new System.Drawing.Size(65, 12);
            this.P_Numer.TabIndex = 24;
            this.P_Numer.Text = "模板编码：";
            // 
            // P_name
            // 
            this.P_name.AutoSize = true;
            this.P_name.Location = new System.Drawing.Point(26, 26);
            this.P_name.Name = "P_name";
            this.P_name.Size = new System.Drawing.Size(65, 12);
            this.P_name.TabIndex = 23;
            this.P_name.Text = "项目名称：";
            // 
            // PName
            // 
            this.PName.BackColor = System.Drawing.Color.Transparent;
            this.PName.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.PName.IfWordWrap = false;
            this.PName.IsPass = false;
            this.PName.Location = new System.Drawing.Point(119, 22);
            this.PName.Multi = false;
            this.PName.Name = "PName";
            this.PName.ReadOn = false;
            this.PName.Size = new System.Drawing.Size(150, 22);
            this.PName.TabIndex = 22;
            this.PName.Texts = "";
            // 
            // tbProjectSX
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.basicPanel1);
            this.Controls.Add(this.BOMProperty);
            this.Name = "tbProjectSX";
            this.Size = new System.Drawing.Size(622, 411);
            this.Load += new System.EventHandler(this.tbProjectSX_Load);
            this.BOMProperty.ResumeLayout(false);
            this.BOMProperty.PerformLayout();
            this.basicPanel1.ResumeLayout(false);
            this.basicPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
    #endregion


    /// <summary>
    /// Dialog that creates a child node under the node whose key is in pid.
    /// </summary>
    public class AddeModel : System.Windows.Forms.Form
    {

        //项目属性
        Calrivan.SQLServer.Entity.HG_PJ_ProjectEntity PjEntity = new Calrivan.SQLServer.Entity.HG_PJ_ProjectEntity();

        //项目类别
        Calrivan.SQLServer.Logic.HG_PJ_TypeLogic TypeLogic = new Calrivan.SQLServer.Logic.HG_PJ_TypeLogic();

        Calrivan.SQLServer.Logic.HG_PJ_ProjectLogic PjLogic = new Calrivan.SQLServer.Logic.HG_PJ_ProjectLogic();

        //部门
        Calrivan.SQLServer.Logic.HG_oc_departmentLogic deptLogic = new Calrivan.SQLServer.Logic.HG_oc_departmentLogic();

        //事业部人员
        Calrivan.SQLServer.Logic.HG_PJ_UserLogic PJuserLogic = new Calrivan.SQLServer.Logic.HG_PJ_UserLogic();
        Calrivan.SQLServer.Entity.HG_PJ_UserEntity PJuserEntity = new Calrivan.SQLServer.Entity.HG_PJ_UserEntity();

        //项目模板层级结构
        Calrivan.SQLServer.Entity.HG_PJM_ModelEntity ModelEntity = new Calrivan.SQLServer.Entity.HG_PJM_ModelEntity();
        Calrivan.SQLServer.Logic.HG_PJM_ModelLogic ModelLogic = new Calrivan.SQLServer.Logic.HG_PJM_ModelLogic();
        /// <summary>
        /// Parent node key; int.Parse reads it as Model_parentid, so it must be numeric before
        /// confirm is clicked.
        /// </summary>
        public string pid = "";

        private System.ComponentModel.IContainer components = null;
        private BasicTextBox PName;
        private System.Windows.Forms.Label P_name;
        private BasicButton basicButton1;
        private BasicButton basicButton2;
        private System.Windows.Forms.Label label5;
        private BasicTextBox P_about;

        public AddeModel()
        {
            InitializeComponent();
            BindCombo();
        }
        //绑定项目类型
        private void BindCombo()
        {
        }



        #region -请单关键资料编辑事件-
        private void basicButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void basicButton1_Click(object sender, EventArgs e)
        {
            // Only an empty name is rejected; a name made of spaces passes this check.
            if (PName.Texts != "")
            {
                DataTable dt = ModelLogic.GetProject(pid);

                ModelEntity.ModelName = PName.Texts;
                // The new child takes its number and project type from the parent row, so it stays
                // in the parent's category.
                ModelEntity.ModelNumer = dt.Rows[0]["ModelNumer"].ToString();
                ModelEntity.ProjectTypeID = int.Parse(dt.Rows[0]["ProjectTypeID"].ToString());
                // New children always get Model_IF = 1, whatever the parent's value is.
                ModelEntity.Model_IF = 1;
                ModelEntity.Model_parentid = int.Parse(pid);
                ModelEntity.Model_about = P_about.Texts;

                // The insert runs before the message and the close, so the row is written even if
                // the dialog is closed right after; the other button closes without writing.
                ModelLogic.InsertCommand(ModelEntity);
                MsgBox.Show("新建成功!");
                this.Close();
            }
            else
            {
                MsgBox.Show("子节名称不能为空！");
            }

        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.P_name = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.P_about = new BasicTextBox();
            this.basicButton2 = new BasicButton();
            this.basicButton1 = new BasicButton();
            this.PName = new BasicTextBox();
            this.SuspendLayout();
            // 
            // P_name
            // 
            this.P_name.AutoSize = true;
            this.P_name.Location = new System.Drawing.Point(21, 27);
            this.P_name.Name = "P_name";
            this.P_name.Size = new System.Drawing.Size(77, 12);
            this.P_name.TabIndex = 1;
            this.P_name.Text = "* 子节名称：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(17, 61);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 15;
            this.label5.Text = "模板说明：";
            // 
            // P_about
            // 
            this.P_about.BackColor = System.Drawing.Color.Transparent;
            this.P_about.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.P_about.IfWordWrap = false;
            this.P_about.IsPass = false;
            this.P_about.Location = new System.Drawing.Point(114, 58);
            this.P_about.Multi = true;
            this.P_about.Name = "P_about";
            this.P_about.ReadOn = false;
            this.P_about.Size = new System.Drawing.Size(498, 54);
            this.P_about.TabIndex = 16;
            this.P_about.Texts = "";
            // 
            // basicButton2
            // 
            this.basicButton2.BackColor = System.Drawing.Color.Transparent;
            this.basicButton2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.basicButton2.ForeColor = System.Drawing.Color.DarkBlue;
            this.basicButton2.Location = new System.Drawing.Point(525, 141);
            this.basicButton2.Name = "basicButton2";
            this.basicButton2.Size = new System.Drawing.Size(69, 21);
            this.basicButton2.TabIndex = 11;
            this.basicButton2.Texts = "取消";
            this.basicButton2.Click += new System.EventHandler(this.basicButton2_Click);
            // 
            // basicButton1
            // 
            this.basicButton1.BackColor = System.Drawing.Color.Transparent;
            this.basicButton1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.basicButton1.ForeColor = System.Drawing.Color.DarkBlue;
            this.basicButton1.Location = new System.Drawing.Point(403, 141);
            this.basicButton1.Name = "basicButton1";
            this.basicButton1.Size = new System.Drawing.Size(69, 21);
            this.basicButton1.TabIndex = 10;
            this.basicButton1.Texts = "确定";
            this.basicButton1.Click += new System.EventHandler(this.basicButton1_Click);
            // 
            // PName
            // 
            this.PName.BackColor = System.Drawing.Color.Transparent;
            this.PName.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.PName.IfWordWrap = false;
            this.PName.IsPass = false;
            this.PName.Location = new System.Drawing.Point(114, 23);
            this.PName.Multi = false;
            this.PName.Name = "PName";
            this.PName.ReadOn = false;
            this.PName.Size = new System.Drawing.Size(498, 22);
            this.PName.TabIndex = 0;
            this.PName.Texts = "";
            // 
            // AddeModel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(655, 197);
            this.Controls.Add(this.P_about);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.basicButton2);
            this.Controls.Add(this.basicButton1);
            this.Controls.Add(this.P_name);
            this.Controls.Add(this.PName);
            this.Name = "AddeModel";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "新建项目";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
