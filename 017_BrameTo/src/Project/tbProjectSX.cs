/*
 * Lets the user view and edit one project's name, number, type and description. After laod the
 * fields are read-only, and 修改 is enabled only when a project or project child was found. 修改
 * unlocks the fields and enables 保存 and 取消. 保存 writes an entity, refreshes the main window's
 * project tree and reloads; 取消 simply reloads. Either button therefore returns to view mode
 * showing the stored values.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Logic;

namespace BrameTo.Project
{
    /// <summary>
    /// 项目属性：显示所选项目（或项目节点）的名称、编号、类型与说明，修改后保存到 HG_PJ_Project
    /// （与项目模板的 Model.tbProjectSX 同一式样）
    /// </summary>
    public class tbProjectSX : UserControl
    {
        /// <summary>
        /// PjLogic reads and updates the project row, and TypeLogic supplies the type list bound to
        /// the combo box.
        /// </summary>
        HG_PJ_ProjectLogic PjLogic = new HG_PJ_ProjectLogic();
        HG_PJ_TypeLogic TypeLogic = new HG_PJ_TypeLogic();
        /// <summary>
        /// 节点类型：项目 "2"、项目节点 "3" 时加载
        /// </summary>
        public string tag;
        /// <summary>
        /// 项目ID（节点 BOMID）
        /// </summary>
        public string BomID;

        private ToolStrip BOMProperty = new ToolStrip();
        public ToolStripButton BOMbtnupdate = new ToolStripButton("修改", global::BrameTo.Properties.Resources.page_edit);
        public ToolStripButton BOMbtnsave = new ToolStripButton("保存", global::BrameTo.Properties.Resources.disk);
        public ToolStripButton BOMbtncancel = new ToolStripButton("取消", global::BrameTo.Properties.Resources.delete);
        private Panel basicPanel1 = new Panel();
        private BasicTextBox PName = new BasicTextBox();
        private BasicTextBox Pnumer = new BasicTextBox();
        private ComboBox cobType = new ComboBox();
        private BasicTextBox P_about = new BasicTextBox();

        public tbProjectSX()
        {
            BOMProperty.GripStyle = ToolStripGripStyle.Hidden;
            BOMProperty.Items.AddRange(new ToolStripItem[] { BOMbtnupdate, BOMbtnsave, BOMbtncancel });
            BOMbtnupdate.Click += new EventHandler(BOMbtnupdate_Click);
            BOMbtnsave.Click += new EventHandler(BOMbtnsave_Click);
            BOMbtncancel.Click += new EventHandler(BOMbtncancel_Click);
            cobType.DropDownStyle = ComboBoxStyle.DropDownList;
            string[] names = { "项目名称", "项目编号", "项目类型", "项目说明" };
            Control[] boxes = { PName, Pnumer, cobType, P_about };
            // Lays out one label and one input per row, 35 pixels apart. For example, row 2 (the
            // type combo) has its label at y 93 and its box at y 90. Only row 3, the description,
            // is 428 wide.
            for (int i = 0; i < names.Length; i++)
            {
                basicPanel1.Controls.Add(new Label { Text = names[i], AutoSize = true, Location = new Point(40, 23 + 35 * i) });
                boxes[i].Location = new Point(119, 20 + 35 * i);
                boxes[i].Size = new Size(i == 3 ? 428 : 150, 21);
                basicPanel1.Controls.Add(boxes[i]);
            }
            basicPanel1.Dock = DockStyle.Fill;
            this.Controls.Add(basicPanel1);
            // The ToolStrip, docked to the top by default, is added after the Fill panel, so it is
            // docked first and the panel takes the space left below it.
            this.Controls.Add(BOMProperty);
            this.BackColor = Color.White;
        }

        /// <summary>
        /// 加载项目属性，查看状态
        /// </summary>
        public void laod()
        {
            // The early returns below leave every field locked and 修改 disabled, but they do not
            // clear the boxes, which keep the last loaded text.
            SetEdit(false);
            BOMbtnupdate.Enabled = false;
            if (tag != "2" && tag != "3")
                return;
            DataTable dt = PjLogic.GetProject(BomID);
            if (dt.Rows.Count == 0)
                return;
            // Clearing DataSource first forces a fresh bind of the type list, and SelectedValue is
            // set only after ValueMember so it can match on Type_id.
            cobType.DataSource = null;
            cobType.DataSource = TypeLogic.SelectAllType();
            cobType.ValueMember = "Type_id";
            cobType.DisplayMember = "Type_name";
            PName.Texts = dt.Rows[0]["ProjectName"].ToString();
            Pnumer.Texts = dt.Rows[0]["ProjectNumer"].ToString();
            cobType.SelectedValue = dt.Rows[0]["ProjectTypeID"];
            P_about.Texts = dt.Rows[0]["Project_about"].ToString();
            BOMbtnupdate.Enabled = true;
        }

        private void SetEdit(bool edit)
        {
            PName.Enabled = Pnumer.Enabled = cobType.Enabled = P_about.Enabled = edit;
            BOMbtnsave.Enabled = BOMbtncancel.Enabled = edit;
        }

        private void BOMbtnupdate_Click(object sender, EventArgs e)
        {
            SetEdit(true);
            BOMbtnupdate.Enabled = false;
        }

        private void BOMbtnsave_Click(object sender, EventArgs e)
        {
            HG_PJ_ProjectEntity entity = new HG_PJ_ProjectEntity();
            entity.ProjectID = int.Parse(BomID);
            entity.ProjectName = PName.Texts;
            entity.ProjectNumer = Pnumer.Texts;
            // A type must be selected; SelectedValue is the Type_id bound in laod, passed through
            // a string and parsed back.
            entity.ProjectTypeID = int.Parse(cobType.SelectedValue.ToString());
            entity.Project_about = P_about.Texts;
            PjLogic.UpdateCommand(entity);
            (this.Parent.FindForm() as HGMainInterface).proindex.pj.treeBomRefresh();
            // Reloading re-reads the saved row and puts the control back into view mode.
            laod();
        }

        private void BOMbtncancel_Click(object sender, EventArgs e)
        {
            laod();
        }
    }
}
