using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BrameTo;
using Calrivan.SQLServer.Dal;
using HG.Controls;
using HG.Controls.SelectTree;
using SQLServer.Session;
using Xunit;

namespace Tests.Client
{
    /// <summary>
    /// The projects page and the reading room, opened in the main window as its buttons open them
    /// (its Load stops at the licence check, so the tests call Tab_click as its worker would).
    /// </summary>
    [Collection("Database")]
    public class ProjectModuleTests
    {
        static void Run(string sql, params object[] values)
        {
            Hashtable list = new Hashtable();
            for (int k = 0; k < values.Length; k++)
                list["p" + k] = values[k];
            new BaseDal().UpdateCommand(sql, list);
        }

        static int Id(string sequence)
        {
            return Convert.ToInt32(new BaseDal().SelectCommand("select gen_id(" + sequence + ", 1) from rdb$database", null).Rows[0][0]);
        }

        static object Field(object o, string name)
        {
            return o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);
        }

        static void Call(object o, string method)
        {
            o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(o, new object[] { null, EventArgs.Empty });
        }

        // Runs open while a timer answers its dialogs: each T shown gets act once (and is closed if
        // it stays open); message boxes are closed.
        static void Answer<T>(Action open, Action<T> act) where T : Form
        {
            HashSet<Form> done = new HashSet<Form>();
            bool busy = false;
            Timer t = new Timer { Interval = 200 };
            t.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    if (!(f is T))
                        f.Close();
                    else if (busy)
                        continue;
                    else if (done.Add(f))
                    {
                        // Run outside the tick: Mono ticks no timer again while a tick runs.
                        busy = true;
                        f.BeginInvoke((MethodInvoker)delegate
                        {
                            try { act((T)f); }
                            finally { busy = false; }
                        });
                    }
                    else
                        f.Close();
                }
            };
            t.Start();
            try { open(); }
            finally { t.Stop(); }
        }

        // The main window opens the module of its button (SelectModel) as its worker does.
        static i Open(string module)
        {
            ClientStartTests.LogIn();
            i main = HGSignin.main;
            // Its online ping needs the suite's server, which no test has.
            ((Timer)Field(main, "timer_online")).Stop();
            main.SelectModel = module;
            main.Tab_click();
            Application.DoEvents();
            return main;
        }

        static TreeNodeAdv Child(TreeNodeAdv parent, string bomid)
        {
            parent.IsExpanded = true;
            return parent.Children.SingleOrDefault(n => ((BaseItem)n.Tag).BOMID == bomid);
        }

        // 新建类别 on the root, then 添加项目节点 on a project of that category: an empty name is
        // refused, a named one shows under the project.
        [Fact]
        public void CategoryAndProjectNodeMadeThroughTheDialogsShowInTheTree()
        {
            BrameTo.Project.Project page = Open("read").proindex.pj;
            TreeNodeAdv root = page.tree_Select.Root.Children.Single();
            string name = "plant-" + Guid.NewGuid().ToString("N");
            page.tree_Select.SelectedNode = root;
            Answer<BrameTo.Project.AddFolder>(() => page.AddfolderItems_Click(null, null), f =>
            {
                ((BasicTextBox)Field(f, "txt_name")).Texts = name;
                Call(f, "btnOK_Click");
            });
            TreeNodeAdv category = root.Children.Single(n => ((BaseItem)n.Tag).Name == name);
            Assert.Equal("1", ((BaseItem)category.Tag).tag);

            int user = Session.GetUserValue.user_id, project = Id("PROJECT_PROJECTID");
            Run("insert into HG_PJ_Project (ProjectID, Project_parentid, ProjectName, ProjectNumer, ProjectTypeID, ProjectDepart, Project_userid, Project_IF, Project_prece, Project_Level, Project_Space) values (@p0, @p1, 'mill', 'P-1', 1, 1, @p2, 0, 2, '未启动', 1)",
                project, int.Parse(((BaseItem)category.Tag).BOMID.Substring(1)), user);
            page.tree_Select.SelectedNode = category;
            page.treeBomRefresh();
            TreeNodeAdv node = Child(category, project.ToString());
            Assert.Equal("P-1：mill", ((BaseItem)node.Tag).Name);
            Assert.Equal("2", ((BaseItem)node.Tag).tag);

            page.tree_Select.SelectedNode = node;
            foreach (string text in new[] { "", "stage" })
                Answer<BrameTo.Project.AddeProject>(() => page.AddBOMItems_Click(null, null), f =>
                {
                    ((BasicTextBox)Field(f, "PName")).Texts = text;
                    Call(f, "basicButton1_Click");
                });
            node.IsExpanded = true;
            BaseItem stage = (BaseItem)node.Children.Single().Tag;
            Assert.Equal("P-1：stage", stage.Name);
            Assert.Equal("3", stage.tag);
        }
    }
}
