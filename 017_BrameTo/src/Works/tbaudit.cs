/*
 * Reuses the task grid from taballcat to list the tasks the current user audits, swapping the
 * query by overriding BindOrganizedRecord. Double-clicking a row opens that task in the WF tab
 * area of the main window. A tab-strip item and a check page are created together under the same
 * name, "W" plus the task id. Then the tab with that name is highlighted and its page is brought
 * to the front.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SQLServer.Session;
using Session = SQLServer.Session.Session;

namespace BrameTo.Works
{
    /// <summary>
    /// 审核的任务：当前用户审核的项目任务（Works_audit，Works_state 不为 0），双击打开审核页 check
    /// </summary>
    public class tbaudit : taballcat
    {
        PubMethod se = new PubMethod();

        public tbaudit()
        {
            this.Name = "tbaudit";
            this.grdWorks.CellDoubleClick += new DataGridViewCellEventHandler(grdWorks_CellDoubleClick);
        }

        /// <summary>
        /// 绑定任务列表
        /// </summary>
        public override void BindOrganizedRecord()
        {
            grdWorks.DataSource = WorksLogic.Gettableaudit(Session.GetUserValue.user_id.ToString());
        }

        //双击打开审核页，页签与页面同名（"W"+任务ID），check 关闭时按名字移除
        private void grdWorks_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicks on the header row give RowIndex -1 and are ignored.
            if (e.RowIndex < 0)
                return;
            WFindex WF = (this.Parent.FindForm() as HGMainInterface).proindex.WF;
            string pid = grdWorks.Rows[e.RowIndex].Cells["clWorksID"].Value.ToString();
            BasicPictureBox item = new BasicPictureBox();
            item.Name = "W" + pid;
            item.Texts = grdWorks.Rows[e.RowIndex].Cells["clWorksName"].Value.ToString();
            // When ShowChildrenForm returns false, a new tab and page are built here; otherwise
            // the loops below just select the existing ones by name.
            if (!se.ShowChildrenForm(WF.pan_top, item))
            {
                WF.pan_top.Controls.Add(item);
                item.MouseDown += new MouseEventHandler(WF.ListBtn_MouseDown);
                item.MouseEnter += new EventHandler(WF.ListBtn_MouseEnter);
                item.MouseLeave += new EventHandler(WF.ListBtn_MouseLeave);
                item.DoubleClick += new EventHandler(WF.ListBtn_DoubleClick);
                item.Dock = DockStyle.Left;
                item.BringToFront();
                check page = new check();
                page.Name = item.Name;
                page.Pid = pid;
                page.Dock = DockStyle.Fill;
                // Setting Parent adds the page to pan_main, where the loop below finds it by the
                // shared name.
                page.Parent = WF.pan_main;
            }
            for (int j = 0; j < WF.pan_top.Controls.Count; j++)
            {
                // Each tab gets the normal background except the one whose name matches, which
                // gets the selected background.
                WF.pan_top.Controls[j].BackgroundImage = (Image)ResClass.GetResObj(WF.pan_top.Controls[j].Name == item.Name ? "tabcontrolSelectBackRound" : "tabcontrolBackRound");
            }
            WF.SelectList = item.Name;
            // Only the first page with the matching name is raised.
            for (int j = 0; j < WF.pan_main.Controls.Count; j++)
            {
                if (WF.pan_main.Controls[j].Name == item.Name)
                {
                    WF.pan_main.Controls[j].BringToFront();
                    break;
                }
            }
        }
    }
}
