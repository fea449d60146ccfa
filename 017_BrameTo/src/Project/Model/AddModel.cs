/*
 * A WinForms dialog that inserts one new model record. The constructor builds the controls and
 * then fills the type combo from TypeLogic. When the user confirms, basicButton1_Click checks that
 * the name text is non-empty and that ModelLogic.GetModelName returns no rows for it. Only then
 * does it copy the inputs and the caller-set pid into the shared ModelEntity and insert it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Calrivan.SQLServer.Logic;
using Calrivan.SQLServer.Entity;
using System.Data;
namespace BrameTo.Project.Model
{
    public class AddModel : Form
    {
        private System.ComponentModel.IContainer components;
        private BasicTextBox PName;
        private Calrivan.SQLServer.Entity.HG_PJ_ProjectEntity PjEntity = new HG_PJ_ProjectEntity();
        private Label P_name;
        private Label P_Numer;
        private BasicTextBox Pnumer;

        private Calrivan.SQLServer.Logic.HG_PJ_TypeLogic TypeLogic = new HG_PJ_TypeLogic();
        private Calrivan.SQLServer.Logic.HG_PJ_ProjectLogic PjLogic = new HG_PJ_ProjectLogic();
        private Calrivan.SQLServer.Logic.HG_oc_departmentLogic deptLogic = new HG_oc_departmentLogic();
        private Calrivan.SQLServer.Logic.HG_PJ_UserLogic PJuserLogic = new HG_PJ_UserLogic();
        private Calrivan.SQLServer.Entity.HG_PJ_UserEntity PJuserEntity = new HG_PJ_UserEntity();
        private Calrivan.SQLServer.Entity.HG_PJM_ModelEntity ModelEntity = new HG_PJM_ModelEntity();
        private Calrivan.SQLServer.Logic.HG_PJM_ModelLogic ModelLogic = new HG_PJM_ModelLogic();

        /// <summary>
        /// The caller must set this to an integer string before confirming, because it is parsed
        /// into Model_parentid; with the default "", int.Parse throws.
        /// </summary>
        public String pid = "";

        private BasicButton basicButton1;
        private BasicButton basicButton2;
        private Label label3;
        private Label label5;
        private BasicTextBox P_about;
        private ComboBox cobType;

        public AddModel()
        {
            InitializeComponent();
            // This must follow InitializeComponent, because cobType is null until that method
            // creates it.
            BindCombo();
        }
        private void BindCombo()
        {
            #region 绑定项目类别
            cobType.DataSource = TypeLogic.SelectAllType();
            // SelectedValue in basicButton1_Click yields this Type_id column, which is then parsed
            // as an int.
            cobType.ValueMember = "Type_id";
            cobType.DisplayMember = "Type_name";
            #endregion
        }
        private void basicButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void basicButton1_Click(object sender, EventArgs e)
        {
            // Only the exact empty string is rejected, so a name of spaces passes this check.
            if (this.PName.Texts != "")
            {
                DataTable dt = ModelLogic.GetModelName(this.PName.Texts);
                // Zero rows means the name is unused; any match skips the insert and leaves the
                // dialog open for editing.
                if (dt.Rows.Count == 0)
                {
                    ModelEntity.ModelName = this.PName.Texts;
                    ModelEntity.ModelNumer = this.Pnumer.Texts;
                    // If the type list is empty, SelectedValue is null and this line throws.
                    ModelEntity.ProjectTypeID = int.Parse(cobType.SelectedValue.ToString());
                    // Every model inserted from this dialog gets 0 here.
                    ModelEntity.Model_IF = 0;
                    ModelEntity.Model_about = P_about.Texts;
                    ModelEntity.Model_parentid = int.Parse(pid);
                    ModelLogic.InsertCommand(ModelEntity);
                    MsgBox.Show("新建成功!");
                    // The dialog closes only after a successful insert; validation failures keep
                    // it open.
                    this.Close();
                }
                else
                {
                    MsgBox.Show("模板名称不能重复");
                }
                
            }
            else
            {
                MsgBox.Show("模板名称不能为空！");
            }
            
        }
        #region 默认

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
            this.P_Numer = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cobType = new System.Windows.Forms.ComboBox();
            this.P_about = new BasicTextBox();
            this.basicButton2 = new BasicButton();
            this.basicButton1 = new BasicButton();
            this.Pnumer = new BasicTextBox();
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
            this.P_name.Text = "* 模板名称：";
            // 
            // P_Numer
            // 
            this.P_Numer.AutoSize = true;
            this.P_Numer.Location = new System.Drawing.Point(317, 27);
            this.P_Numer.Name = "P_Numer";
            this.P_Numer.Size = new System.Drawing.Size(77, 12);
            this.P_Numer.TabIndex = 2;
            this.P_Numer.Text = "* 模板编码：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 62);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 12);
            this.label3.TabIndex = 12;
            this.label3.Text = "* 项目类别：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(17, 99);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 15;
            this.label5.Text = "模板说明：";
            // 
            // cobType
            // 
            this.cobType.FormattingEnabled = true;
            this.cobType.Location = new System.Drawing.Point(114, 58);
            this.cobType.Name = "cobType";
            this.cobType.Size = new System.Drawing.Size(186, 20);
            this.cobType.TabIndex = 19;
            // 
            // P_about
            // 
            this.P_about.BackColor = System.Drawing.Color.Transparent;
            this.P_about.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.P_about.IfWordWrap = false;
            this.P_about.IsPass = false;
            this.P_about.Location = new System.Drawing.Point(114, 91);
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
            this.basicButton2.Location = new System.Drawing.Point(525, 177);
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
            this.basicButton1.Location = new System.Drawing.Point(403, 177);
            this.basicButton1.Name = "basicButton1";
            this.basicButton1.Size = new System.Drawing.Size(69, 21);
            this.basicButton1.TabIndex = 10;
            this.basicButton1.Texts = "确定";
            this.basicButton1.Click += new System.EventHandler(this.basicButton1_Click);
            // 
            // Pnumer
            // 
            this.Pnumer.BackColor = System.Drawing.Color.Transparent;
            this.Pnumer.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Pnumer.IfWordWrap = false;
            this.Pnumer.IsPass = false;
            this.Pnumer.Location = new System.Drawing.Point(403, 23);
            this.Pnumer.Multi = false;
            this.Pnumer.Name = "Pnumer";
            this.Pnumer.ReadOn = false;
            this.Pnumer.Size = new System.Drawing.Size(209, 22);
            this.Pnumer.TabIndex = 3;
            this.Pnumer.Texts = "";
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
            this.PName.Size = new System.Drawing.Size(186, 22);
            this.PName.TabIndex = 0;
            this.PName.Texts = "";
            // 
            // AddModel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(662, 233);
            this.Controls.Add(this.cobType);
            this.Controls.Add(this.P_about);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.basicButton2);
            this.Controls.Add(this.basicButton1);
            this.Controls.Add(this.Pnumer);
            this.Controls.Add(this.P_Numer);
            this.Controls.Add(this.P_name);
            this.Controls.Add(this.PName);
            this.Name = "AddModel";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "新建项目";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
