/*
 * Form that creates one project under the category in pid. The constructor lays out eight labelled
 * inputs in a column and fills the type and department lists from the database. OK checks that a
 * name is given and that neither the name nor the number already exists. It then fills
 * HG_PJ_ProjectEntity from the inputs and from derived schedule values, inserts it and closes.
 * Every failed check shows a message and leaves the form open.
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
    /// 新建项目：在类别 pid（类别ID）下建一个项目（Project_IF=0），负责人为当前用户
    /// （与新建节点 AddeProject、新建模板 Model.AddModel 同一式样）
    /// </summary>
    public class AddProject : Form
    {
        private HG_PJ_ProjectEntity PjEntity = new HG_PJ_ProjectEntity();
        private HG_PJ_TypeLogic TypeLogic = new HG_PJ_TypeLogic();
        private HG_PJ_ProjectLogic PjLogic = new HG_PJ_ProjectLogic();
        private HG_oc_departmentLogic deptLogic = new HG_oc_departmentLogic();
        /// <summary>
        /// 类别id
        /// </summary>
        public string pid = "";

        private BasicTextBox PName = new BasicTextBox();
        private BasicTextBox Pnumer = new BasicTextBox();
        private ComboBox cobType = new ComboBox();
        private ComboBox cobDept = new ComboBox();
        private ComboBox cobPrece = new ComboBox();
        private DateTimePicker Pstar = new DateTimePicker();
        private DateTimePicker Pend = new DateTimePicker();
        private BasicTextBox P_about = new BasicTextBox();
        private BasicButton basicButton1 = new BasicButton();
        private BasicButton basicButton2 = new BasicButton();

        public AddProject()
        {
            // names and boxes are matched by index, so both arrays must keep the same length and
            // order. Label i sits at y = 23 + 30*i and its input at 20 + 30*i; the eighth row, for
            // example, lands at 233 and 230.
            string[] names = { "项目名称", "项目编号", "项目类型", "所属部门", "优先级", "开始时间", "结束时间", "项目说明" };
            Control[] boxes = { PName, Pnumer, cobType, cobDept, cobPrece, Pstar, Pend, P_about };
            for (int i = 0; i < names.Length; i++)
            {
                this.Controls.Add(new Label { Text = names[i], AutoSize = true, Location = new Point(20, 23 + 30 * i) });
                boxes[i].Location = new Point(100, 20 + 30 * i);
                boxes[i].Size = new Size(200, 21);
                this.Controls.Add(boxes[i]);
            }
            basicButton1.Texts = "确定";
            basicButton2.Texts = "取消";
            basicButton1.Location = new Point(100, 265);
            basicButton2.Location = new Point(200, 265);
            basicButton1.Size = basicButton2.Size = new Size(69, 21);
            basicButton1.Click += new EventHandler(basicButton1_Click);
            basicButton2.Click += new EventHandler(basicButton2_Click);
            this.Controls.Add(basicButton1);
            this.Controls.Add(basicButton2);
            this.ClientSize = new Size(330, 300);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Text = "新建项目";
            // The lists are bound in the constructor, so their queries run when the form is
            // created, not when it is shown.
            BindCombo();
        }

        private void BindCombo()
        {
            cobType.DropDownStyle = cobDept.DropDownStyle = cobPrece.DropDownStyle = ComboBoxStyle.DropDownList;
            cobType.DataSource = TypeLogic.SelectAllType();
            cobType.ValueMember = "Type_id";
            cobType.DisplayMember = "Type_name";
            cobDept.DataSource = deptLogic.SelectAllDeptInfo();
            cobDept.ValueMember = "dept_id";
            cobDept.DisplayMember = "dept_name";
            // 优先级：0 紧急重要，1 重要，2 普通
            cobPrece.Items.AddRange(new object[] { "紧急重要", "重要", "普通" });
            // Index 2 preselects the last of the three priorities. The value stored as
            // Project_prece is this index.
            cobPrece.SelectedIndex = 2;
        }

        private void basicButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void basicButton1_Click(object sender, EventArgs e)
        {
            if (PName.Texts == "")
            {
                MsgBox.Show("项目名称不能为空");
                return;
            }
            // Uniqueness is decided by whether the lookup returns any rows at all.
            if (PjLogic.GetProjectName(PName.Texts).Rows.Count > 0)
            {
                MsgBox.Show("项目名称不能重复");
                return;
            }
            if (PjLogic.GetProjectNumer(Pnumer.Texts).Rows.Count > 0)
            {
                MsgBox.Show("项目编号不能重复");
                return;
            }
            PjEntity.ProjectName = PName.Texts;
            PjEntity.ProjectNumer = Pnumer.Texts;
            PjEntity.ProjectTypeID = int.Parse(cobType.SelectedValue.ToString());
            PjEntity.ProjectDepart = int.Parse(cobDept.SelectedValue.ToString());
            PjEntity.Project_userid = SQLServer.Session.Session.GetUserValue.user_id;
            // pid must be a numeric category id, or int.Parse throws here, before anything is
            // saved.
            PjEntity.Project_parentid = int.Parse(pid);
            PjEntity.Project_IF = 0;
            PjEntity.Project_prece = cobPrece.SelectedIndex;
            // Only the date parts are kept, so the time of day shown in the pickers has no effect.
            PjEntity.Project_StarTime = Pstar.Value.Date;
            PjEntity.Project_overTime = Pend.Value.Date;
            // Planned length in days, counting both ends: the 1st to the 10th gives 9 + 1 = 10. An
            // end one day before the start gives 0, which is rejected below.
            PjEntity.Project_load = PjEntity.Project_overTime.Subtract(PjEntity.Project_StarTime).Days + 1;
            if (PjEntity.Project_load <= 0)
            {
                MsgBox.Show("计划完成时间不能早于计划开始时间");
                return;
            }
            // Percentage of days past the planned end relative to the planned length, using
            // integer division. For example, 5 days late on a 10-day plan gives 5*100/10 = 50.
            // Before the end date the result is zero or negative.
            PjEntity.Project_variation = DateTime.Now.Subtract(PjEntity.Project_overTime).Days * 100 / PjEntity.Project_load;
            PjEntity.Project_Done = 0;
            // The position is one past the number of rows GetProjectMX returns for this category
            // with 1; for example, 3 rows give position 4.
            PjEntity.Project_Space = PjLogic.GetProjectMX(pid, 1).Rows.Count + 1;
            PjEntity.Project_about = P_about.Texts;
            PjEntity.Project_Level = "未启动";
            PjLogic.InsertCommand(PjEntity);
            MsgBox.Show("新建成功!");
            this.Close();
        }
    }
}
