/*
 * These tests drive the administrator panels TissueManage, GiveProcess and DataBackupSetting, each
 * docked in a plain Form, by reading their private controls through reflection. Every test first
 * logs in through ClientStartTests.LogIn, so Session holds the administrator, and then works
 * against the shared database of the "Database" collection. Names get Guid or max-plus-one
 * suffixes so that the single-match lookups hold across runs. Press clicks a tool-strip button
 * synchronously, so any modal dialog it opens would block. Dialog and Answer therefore run such
 * clicks under a timer that fills the expected dialog once and answers every other modal box with
 * OK.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BrameTo;
using BrameTo.Manage.Bottom;
using BrameTo.Manage.ManageTissue;
using BrameTo.Manage.Settings;
using Calrivan.SQLServer.Dal;
using Calrivan.SQLServer.DESEncrypt;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Logic;
using SQLServer.Session;
using Xunit;

namespace Tests.Client
{
    /// <summary>
    /// The administrator's panels of 系统管理 (ManIndex): 组织管理, 权限管理 and 备份设置, each created
    /// as ManIndex.TabClick creates it and hosted in a plain Form (the main window HGMainInterface stops at its
    /// licence check), driven through their toolbars and the dialogs these open.
    /// </summary>
    [Collection("Database")]
    public class ManageModuleTests
    {
        /// <summary>
        /// Returns the largest value of the key column plus one, or 1 for an empty table because of
        /// coalesce. For example, a largest user_id of 7 gives 8. The table and column names are
        /// pasted into the SQL text, so only plain identifiers belong here.
        /// </summary>
        static int Next(string table, string key)
        {
            return Convert.ToInt32(new BaseDal().SelectCommand("select coalesce(max(" + key + "), 0) + 1 from " + table, null).Rows[0][0]);
        }

        /// <summary>
        /// DoEvents pumps the messages queued by Show, so the panel's start-up work has run before
        /// the test reads its trees and grids.
        /// </summary>
        static T Show<T>(T page) where T : Control
        {
            Form host = new Form();
            page.Dock = DockStyle.Fill;
            host.Controls.Add(page);
            host.Show();
            Application.DoEvents();
            return page;
        }

        /// <summary>
        /// Looks the field up on the runtime type, with NonPublic and Instance. A misspelt name
        /// makes GetField return null and the call fail with a NullReferenceException rather than a
        /// clear message.
        /// </summary>
        static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        /// <summary>
        /// PerformClick runs the Click handlers on this thread before returning, so a modal dialog
        /// they open holds this call until it closes.
        /// </summary>
        static void Press(Control page, string button)
        {
            Field<ToolStripButton>(page, button).PerformClick();
        }

        // Runs act while a timer answers OK to each message box and, once, hands the dialog T that act
        // opens modally to fill (then closes it if fill left it open).
        static void Dialog<T>(Action act, Action<T> fill) where T : Form
        {
            // The flag limits fill to the first T seen, so a T still open on a later tick is left
            // alone rather than filled twice.
            bool filled = false;
            // A Windows Forms timer ticks on the UI thread, and it keeps ticking inside the modal
            // loop of whatever act opens, which is what lets the handler reach those dialogs.
            Timer t = new Timer { Interval = 200 };
            t.Tick += delegate
            {
                // ToList snapshots OpenForms first, because setting DialogResult closes a modal
                // form and would change the collection while it is being enumerated.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    if (!(f is T))
                        f.DialogResult = DialogResult.OK;
                    else if (!filled)
                    {
                        filled = true;
                        // fill is posted with BeginInvoke so that it runs after this tick returns;
                        // message boxes that fill itself raises are then answered by later ticks.
                        // The form is closed afterwards only if fill left it open, so act can
                        // return.
                        f.BeginInvoke((Action)delegate { fill((T)f); if (f.Visible) f.Close(); });
                    }
                }
            };
            t.Start();
            // The timer is stopped even when act throws, so it cannot keep answering boxes in
            // later tests.
            try { act(); }
            finally { t.Stop(); }
        }

        /// <summary>
        /// No form of this type is ever opened, so with it Dialog never calls fill and only answers
        /// boxes with OK.
        /// </summary>
        class None : Form { }

        static void Answer(Action act)
        {
            Dialog<None>(act, null);
        }

        // A department added under the administrator's, a user added in it with a password: that
        // user logs in with it.
        [Fact]
        public void NewUserOfANewDepartmentLogsIn()
        {
            ClientStartTests.LogIn();
            // The two random suffixes keep the department and login unique, which the Single
            // lookups below and the one-row grid check depend on.
            string dept = "设计部" + Guid.NewGuid().ToString("N").Substring(0, 6), login = "u" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // Tree nodes are keyed by department id as text, so this id indexes the
            // administrator's department node directly. That only works if that node sits at the
            // top level.
            string parent = new HG_oc_userDepartmentLogic().GetDepartID(Session.GetUserValue.user_id).ToString();
            TissueManage page = Show(new TissueManage());
            TreeView tree = Field<TreeView>(page, "DepartTree");
            // The selected node is the parent that tsbtnAddDept adds the new department under.
            tree.SelectedNode = tree.Nodes[parent];
            Dialog<WinDepart>(() => Press(page, "tsbtnAddDept"), f =>
            {
                Field<BasicTextBox>(f, "txtdeptname").Texts = dept;
                Field<BasicButton>(f, "btndeptSave").PerformClick();
            });
            // Single fails if the new department is missing under the parent or appears twice.
            tree.SelectedNode = tree.Nodes[parent].Nodes.Cast<TreeNode>().Single(n => n.Text == dept);
            // The node's key is the new department's id, which is checked against the new user's
            // department after log-in.
            string added = tree.SelectedNode.Name;
            // Adding a user opens no dialog; the fields of the page itself are filled and then
            // saved.
            Press(page, "tsbtnAddUser");
            Field<BasicTextBox>(page, "txtLoginName").Texts = login;
            Field<BasicTextBox>(page, "txtRealName").Texts = "张三";
            Field<BasicTextBox>(page, "txtPassword").Texts = "pw-1";
            Answer(() => Field<BasicButton>(page, "btnSaveUser").PerformClick());
            DataGridView grid = Field<DataGridView>(page, "grdUser");
            // The department is new, so its grid must list exactly one user: the one just saved.
            Assert.Equal(login, grid.Rows.Cast<DataGridViewRow>().Single().Cells["clloginName"].Value);
            page.FindForm().Close();

            // While the new user logs in, an exception sent to Application.ThreadException is
            // stored in stop rather than reaching the default handler. The handler is detached in
            // the finally block.
            Exception stop = null;
            System.Threading.ThreadExceptionEventHandler caught = (s, e) => stop = e.Exception;
            Application.ThreadException += caught;
            // The password is passed in its DESEncrypt.Encrypt form, the same form these tests
            // store in user_password.
            try { Assert.True(new HGSignin().Login(login, DESEncrypt.Encrypt("pw-1"))); }
            finally { Application.ThreadException -= caught; }
            // After a successful log-in, Session describes the new user, not the administrator.
            Assert.Equal("张三", Session.GetUserValue.user_realName);
            Assert.Equal(added, new HG_oc_userDepartmentLogic().GetDepartID(Session.GetUserValue.user_id).ToString());
        }

        // A right of a seeded function category given to a user: it is the row (perm_Ename,
        // up_ifhandle) that ManIndex's tab strip reads to show that tab to him.
        [Fact]
        public void RightGivenToAUserOpensItsTab()
        {
            ClientStartTests.LogIn();
            string dept = new HG_oc_userDepartmentLogic().GetDepartID(Session.GetUserValue.user_id).ToString();
            // InsertUser returns the new user's id, which keys the user node in MemberTree. Next
            // keeps the login name unique.
            int user = new HG_oc_userLogic().InsertUser(new HG_oc_userEntity { user_loginName = "r" + Next("HG_oc_user", "user_id"), user_realName = "李四", user_password = DESEncrypt.Encrypt("x") }, dept);

            GiveProcess page = Show(new GiveProcess());
            TreeView members = Field<TreeView>(page, "MemberTree"), cates = Field<TreeView>(page, "CateTree");
            // MemberTree keys department nodes as "D" plus the id and user nodes as "U" plus the
            // id. Find with searchAll set also searches nested departments.
            TreeNode deptNode = members.Nodes.Find("D" + dept, true)[0];
            deptNode.Expand();
            members.SelectedNode = deptNode.Nodes["U" + user];
            // the seeded category of the Manage tabs' rights
            cates.SelectedNode = cates.Nodes.Cast<TreeNode>().Single(n => n.Text == "系统管理");
            DataGridView grid = Field<DataGridView>(page, "grdPerm");
            // The row is looked up again on each call, so the check after tsbtnGive reads the grid
            // as it is then rather than a row object from before the click.
            Func<DataGridViewRow> row = () => grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["clperm_name"].Value == "组织管理");
            Assert.Equal("否", row().Cells["clifhandle"].Value);
            // Clearing the selection first leaves this one right as the only selected row that
            // tsbtnGive acts on.
            grid.ClearSelection();
            row().Selected = true;
            Press(page, "tsbtnGive");
            // The flag column turns from 否 to 是 once the right is given.
            Assert.Equal("是", row().Cells["clifhandle"].Value);
            page.FindForm().Close();

            // The user's granted rights are read back from the database, as ManIndex reads them.
            // Calling the private SysTab with the tab's key shows that these rights alone are
            // enough to display 组织管理.
            DataTable rights = new HG_dms_UserPermLogic().SelectUserAllUpid(user.ToString());
            Assert.True((bool)typeof(BrameTo.Manage.ManIndex).GetMethod("SysTab", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(new BrameTo.Manage.ManIndex(), new object[] { rights, "OrganizationManagement" }));
        }

        // A user who also belongs to a second department is listed once under his department, with its link.
        [Fact]
        public void UserOfTwoDepartmentsIsListedOnceUnderEach()
        {
            ClientStartTests.LogIn();
            string dept = new HG_oc_userDepartmentLogic().GetDepartID(Session.GetUserValue.user_id).ToString();
            string login = "d" + Guid.NewGuid().ToString("N").Substring(0, 8);
            int user = new HG_oc_userLogic().InsertUser(new HG_oc_userEntity { user_loginName = login, user_realName = "王五", user_password = DESEncrypt.Encrypt("x") }, dept);
            // A second department is created under the user's department, its id is read back by
            // parent and name, and a second membership links the user to it.
            new HG_oc_departmentLogic().InsertCommand(new HG_oc_departmentEntity { dept_name = "二部" + login, dept_parentId = int.Parse(dept) });
            int other = new HG_oc_departmentLogic().SelectCommandSingleDept(int.Parse(dept), "二部" + login);
            new HG_oc_userDepartmentLogic().InsertCommand(new HG_oc_userDepartmentEntity { user_id = user, dept_id = other });

            TissueManage page = Show(new TissueManage());
            TreeView tree = Field<TreeView>(page, "DepartTree");
            tree.SelectedNode = tree.Nodes[dept];
            DataGridView grid = Field<DataGridView>(page, "grdUser");
            // Only one row may carry the login; the extra membership must not list the user twice
            // under the first department.
            Assert.Single(grid.Rows.Cast<DataGridViewRow>().Where(r => (string)r.Cells["clloginName"].Value == login));
            page.FindForm().Close();
            // The users of the second department come back as exactly one row whose dept_id equals
            // other. For example, other = 42 must give { 42 }.
            DataTable rows = new HG_oc_userDepartmentLogic().SelectCommandUserInfo(other, "", "", 0);
            Assert.Equal(new object[] { other }, rows.Rows.Cast<DataRow>().Select(r => r["dept_id"]).Cast<object>().ToArray());
        }

        // A plan added through DataupAdds is listed, and deleting it takes it off the list and the table.
        [Fact]
        public void BackupPlanIsAddedThenDeleted()
        {
            ClientStartTests.LogIn();
            string name = "plan" + Guid.NewGuid().ToString("N").Substring(0, 8);
            DataBackupSetting page = Show(new DataBackupSetting());
            // tsbtnAdd opens DataupAdds modally. fill sets the name and both paths and saves with
            // basicButton1, and any box the save shows is answered OK.
            Dialog<DataupAdds>(() => Press(page, "tsbtnAdd"), f =>
            {
                Field<BasicTextBox>(f, "Name_txt").Texts = name;
                Field<BasicTextBox>(f, "From_txt").Texts = "/srv/pdm";
                Field<BasicTextBox>(f, "To_txt").Texts = "/srv/backup";
                Field<BasicButton>(f, "basicButton1").PerformClick();
            });
            DataGridView grid = Field<DataGridView>(page, "grdBackup");
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["clDatab_name"].Value == name);
            Assert.Equal("/srv/pdm", row.Cells["clDatab_From"].Value);
            // FormattedValue is the text the grid displays. The dialog's backup type was left
            // untouched, so the plan shows 每天.
            Assert.Equal("每天", row.Cells["clDatab_backtype"].FormattedValue);
            // Setting the current cell makes this plan the one tsbtnDel removes. Answer confirms
            // the deletion box.
            grid.CurrentCell = row.Cells["clDatab_name"];
            Answer(() => Press(page, "tsbtnDel"));
            Assert.DoesNotContain(grid.Rows.Cast<DataGridViewRow>(), r => (string)r.Cells["clDatab_name"].Value == name);
            // The name holds only letters and digits, so the quoted filter needs no escaping.
            Assert.Empty(new HG_Data_backupLogic().GetAll().Select("Datab_name='" + name + "'"));
            page.FindForm().Close();
        }
    }
}
