/*
 * Form that creates a project from a template and copies the template's section tree under it. OK
 * validates the template choice, the name, the uniqueness of name and number, and the date order.
 * It inserts the project row, then AddNodes walks the template's sections depth first, inserting
 * each one under the id returned for its parent. NewProject builds every row: number, department,
 * owner and dates come from the form, while type and description come from the template row it is
 * given.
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
    /// 按模板新建项目：在类别 pid（类别ID）下按所选模板（HG_PJM_Model，Model_IF=0）建一个项目，
    /// 项目类型取自模板，模板的各级子节（Model_IF=1）依次建为项目节点（Project_IF=1）
    /// </summary>
    public class AddProjectAsModel : Form
    {
        private HG_PJ_ProjectLogic PjLogic = new HG_PJ_ProjectLogic();
        private HG_PJM_ModelLogic ModelLogic = new HG_PJM_ModelLogic();
        private HG_oc_departmentLogic deptLogic = new HG_oc_departmentLogic();
        /// <summary>
        /// 类别id
        /// </summary>
        public string pid = "";

        private ComboBox cobModel = new ComboBox();
        private BasicTextBox PName = new BasicTextBox();
        private BasicTextBox Pnumer = new BasicTextBox();
        private ComboBox cobDept = new ComboBox();
        private DateTimePicker Pstar = new DateTimePicker();
        private DateTimePicker Pend = new DateTimePicker();
        private BasicButton basicButton1 = new BasicButton();
        private BasicButton basicButton2 = new BasicButton();

        public AddProjectAsModel()
        {
            string[] names = { "项目模板", "项目名称", "项目编号", "所属部门", "开始时间", "结束时间" };
            Control[] boxes = { cobModel, PName, Pnumer, cobDept, Pstar, Pend };
            for (int i = 0; i < names.Length; i++)
            {
                this.Controls.Add(new Label { Text = names[i], AutoSize = true, Location = new Point(20, 23 + 30 * i) });
                boxes[i].Location = new Point(100, 20 + 30 * i);
                boxes[i].Size = new Size(200, 21);
                this.Controls.Add(boxes[i]);
            }
            basicButton1.Texts = "确定";
            basicButton2.Texts = "取消";
            basicButton1.Location = new Point(100, 205);
            basicButton2.Location = new Point(200, 205);
            basicButton1.Size = basicButton2.Size = new Size(69, 21);
            basicButton1.Click += new EventHandler(basicButton1_Click);
            basicButton2.Click += new EventHandler(basicButton2_Click);
            this.Controls.Add(basicButton1);
            this.Controls.Add(basicButton2);
            this.ClientSize = new Size(330, 240);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Text = "按模板新建项目";
            cobModel.DropDownStyle = cobDept.DropDownStyle = ComboBoxStyle.DropDownList;
            cobModel.DataSource = ModelLogic.GetModel();
            cobModel.ValueMember = "ModelID";
            cobModel.DisplayMember = "ModelName";
            cobDept.DataSource = deptLogic.SelectAllDeptInfo();
            cobDept.ValueMember = "dept_id";
            cobDept.DisplayMember = "dept_name";
        }

        private void basicButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void basicButton1_Click(object sender, EventArgs e)
        {
            // SelectedValue is null when the template list is empty or nothing is chosen.
            if (cobModel.SelectedValue == null)
            {
                MsgBox.Show("请选择项目模板");
                return;
            }
            if (PName.Texts == "")
            {
                MsgBox.Show("项目名称不能为空");
                return;
            }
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
            // Rejecting an end date before the start keeps Project_load at 1 or more in
            // NewProject, so its division never divides by zero or by a negative length.
            if (Pend.Value.Date < Pstar.Value.Date)
            {
                MsgBox.Show("计划完成时间不能早于计划开始时间");
                return;
            }
            DataRow model = ModelLogic.GetProject(cobModel.SelectedValue.ToString()).Rows[0];
            // The top row is a project, with flag 0, placed one past the category's GetProjectMX
            // rows. Its type and description come from the chosen template row.
            HG_PJ_ProjectEntity project = NewProject(PName.Texts, int.Parse(pid), 0, PjLogic.GetProjectMX(pid, 1).Rows.Count + 1, model);
            // InsertCommand returns the new row's id, which becomes the parent of the first level
            // of nodes.
            int id = PjLogic.InsertCommand(project);
            AddNodes(model["ModelID"].ToString(), id, model);
            MsgBox.Show("新建成功!");
            this.Close();
        }

        /// <summary>
        /// 模板 modelID 的子节依次建为项目 parent 的节点，子节的子节建在其下
        /// </summary>
        private void AddNodes(string modelID, int parent, DataRow model)
        {
            // GetModelZ returns the sections directly under modelID. An empty result ends this
            // branch of the recursion.
            DataTable dt = ModelLogic.GetModelZ(modelID);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Each section becomes a node, with flag 1, named after the section and positioned
                // by its order in the result, so the third row gets 3. Its type and description
                // come from the section's own row.
                HG_PJ_ProjectEntity node = NewProject(dt.Rows[i]["ModelName"].ToString(), parent, 1, i + 1, dt.Rows[i]);
                // Inserting before recursing provides the id needed as parent for the section's
                // children. A section and all of its descendants are therefore saved before its
                // next sibling.
                AddNodes(dt.Rows[i]["ModelID"].ToString(), PjLogic.InsertCommand(node), dt.Rows[i]);
            }
        }

        private HG_PJ_ProjectEntity NewProject(string name, int parent, int ifNode, int space, DataRow model)
        {
            HG_PJ_ProjectEntity entity = new HG_PJ_ProjectEntity();
            entity.ProjectName = name;
            // Every row, nodes included, gets the same project number, department, owner and dates
            // taken from the form.
            entity.ProjectNumer = Pnumer.Texts;
            entity.ProjectTypeID = int.Parse(model["ProjectTypeID"].ToString());
            entity.ProjectDepart = int.Parse(cobDept.SelectedValue.ToString());
            entity.Project_userid = SQLServer.Session.Session.GetUserValue.user_id;
            entity.Project_parentid = parent;
            entity.Project_IF = ifNode;
            // Priority is fixed at 2, the same value the plain create form preselects.
            entity.Project_prece = 2;
            entity.Project_StarTime = Pstar.Value.Date;
            entity.Project_overTime = Pend.Value.Date;
            // This is the same inclusive day count as in the plain create form; a start and an end
            // on the same day give 1.
            entity.Project_load = entity.Project_overTime.Subtract(entity.Project_StarTime).Days + 1;
            // This is the same overrun percentage as in the plain create form: 4 days past the end
            // of a 20-day plan gives 4*100/20 = 20.
            entity.Project_variation = DateTime.Now.Subtract(entity.Project_overTime).Days * 100 / entity.Project_load;
            entity.Project_Done = 0;
            entity.Project_Space = space;
            entity.Project_about = model["Model_about"].ToString();
            entity.Project_Level = "未启动";
            return entity;
        }
    }
}
