using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BrameTo;
using HG.Controls;
using SQLServer.Session;
using Xunit;

namespace Tests.Client
{
    /// <summary>
    /// Jobs of the workflow (BPM) and portal (OA) modules, opened as the main window opens them.
    /// </summary>
    [Collection("Database")]
    public class BpmSweepTests
    {
        static object Field(object o, string name)
        {
            return o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);
        }

        static bool Lists(Control page, string grid, string code)
        {
            return ((DataGridView)page.Controls.Find(grid, true)[0]).Rows.Cast<DataGridViewRow>()
                .Any(r => code.Equals(r.Cells["clPrecordstaskid"].Value));
        }

        // A file submitted into a process whose next step the user handles: the step's handlers are
        // registered for the task, so 我的待办 (its list and its search) and the portal's pending
        // module list it.
        [Fact]
        public void SubmittedFileIsPendingForTheStepsHandler()
        {
            ClientStartTests.LogIn();
            HGMainInterface main = HGSignin.main;
            ((Timer)Field(main, "timer_online")).Stop();
            int file = WorkflowTests.Plate("SWP", "Audit.aspx");
            WorkflowTests.Run("insert into HG_PR_NodeUser (nodeuser_id, PlateNodeGUID, user_id) values (@p0, 'SWPB', @p1)", WorkflowTests.Id("NODEUSER_NODEUSER_ID"), Session.GetUserValue.user_id);
            WorkflowTests.Submit(file, "SWP", "SW-1");

            // As the main window's switch to the workflow page (Tab_click on "doc" with pic_BPM).
            main.Switching("pic_BPM");
            ((Timer)Field(main, "timer_load")).Stop();
            main.Tab_click();
            Application.DoEvents();
            BrameTo.BPM.WFindex wf = main.Platform.WFindex;
            wf.tree_Select.SelectedNode = wf.tree_Select.Root.Children.Single().Children.Single(n => ((BaseItem)n.Tag).BOMID == "S2");
            BrameTo.BPM.tabPending pending = (BrameTo.BPM.tabPending)Field(wf, "tabPending");
            pending.BindPendingRecord();
            Assert.True(Lists(pending, "grdPending", "SW-1"));
            ((ToolStripTextBox)Field(pending, "txttrigSerch")).Text = "SW-1";
            pending.trigSerch_Click(null, null);
            Assert.True(Lists(pending, "grdPending", "SW-1"));

            // The portal page's pending module, as Page.ShowModule makes it.
            BrameTo.OA.User_Controls.Pending module = new BrameTo.OA.User_Controls.Pending { Tag = new BrameTo.OA.FLTag { pagecount = 5 } };
            Form host = new Form();
            host.Controls.Add(module);
            host.Show();
            Assert.True(Lists(module, "grdPending", "SW-1"));
            host.Close();
        }
    }
}
