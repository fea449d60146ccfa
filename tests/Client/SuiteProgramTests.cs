using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Calrivan.SQLServer.Dal;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Logic;
using SQLServer.Session;
using Xunit;

namespace Tests.Client
{
    /// <summary>
    /// Document jobs that hand their file work to the suite's programs beside ELLEVEL.exe
    /// (stubs/SuitePrograms), as the client starts them, on the seeded database.
    /// </summary>
    [Collection("Database")]
    public class SuiteProgramTests
    {
        // Runs act while a timer answers the message boxes it shows (MsgBox.Show is modal) with their
        // default button, as Enter does.
        static void Answering(Action act)
        {
            Timer t = new Timer { Interval = 200 };
            t.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    if (f.AcceptButton != null) f.AcceptButton.PerformClick(); else f.Close();
            };
            t.Start();
            try { act(); }
            finally { t.Stop(); }
        }

        static object Scalar(string sql, object key)
        {
            return new BaseDal().SelectCommand(sql, new Hashtable { { "key", key } }).Rows[0][0];
        }

        // A released file as the client registers it: its record, version 1.00 applied, and its
        // state row with the given cycle.
        static int Registered(string path, int folder, int cycle, int reset, string num, int fromfile)
        {
            File.WriteAllText(path, "v" + num);
            string name = path.Substring(path.LastIndexOfAny(new[] { '/', '\\' }) + 1);
            int id = new HG_dms_fileLogic().InsertCommand(new HG_dms_fileEntity
            {
                file_name = name, file_path = path, folder_id = folder, file_state = 1, file_dirverPath = "D:\\docs\\" + name
            });
            new HG_dms_versionLogic().InsertCommand(new HG_dms_versionEntity
            {
                appfile_id = id, file_id = id, version_num = num, version_flag = 1, version_fromfile = fromfile.ToString()
            });
            new HG_dms_fileStateLogic().InsertCommand(new HG_dms_fileStateEntity
            {
                state_memberId = id, state_membertype = 0, state_cycle = cycle, state_reset = reset
            });
            return id;
        }

        // 快速签出 in place (CheckOutType, PlacePath): PlaceOUT.exe archives the released file under
        // its version and leaves a working copy at its path, which becomes the new file, reset.
        // The client starts it from Application.StartupPath, under the test host the host's folder:
        // it is put there for the run and finds its libraries in the tests' folder.
        [Fact]
        public void CheckOutInPlaceArchivesTheReleasedFileAndRegistersTheCopy()
        {
            ClientStartTests.LogIn();
            string dir = Path.Combine(Path.GetTempPath(), "co" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string program = Path.Combine(Application.StartupPath, "PlaceOUT.exe");
            File.Copy(Path.Combine(Environment.CurrentDirectory, "PlaceOUT.exe"), program, true);
            try
            {
                string path = Path.Combine(dir, "part.txt");
                int old = Registered(path, 0, 2, 0, "1.00", 0);
                BrameTo.CheckOutType f = new BrameTo.CheckOutType { versionid = new HG_dms_versionLogic().GetVerIdByfileID(old).ToString() };
                f.Show();
                ((RadioButton)f.Controls.Find("PlacePath", true)[0]).Checked = true;
                Answering(() => ((Button)f.Controls.Find("BtnOK", true)[0]).PerformClick());

                string archive = Path.Combine(dir, "part[HG][1-00].txt");
                Assert.Equal("v1.00", File.ReadAllText(archive));
                Assert.Equal("v1.00", File.ReadAllText(path));
                Assert.Equal(archive, Scalar("select file_path from HG_dms_file where file_id=@key", old));
                int copy = f.Pfileid;
                Assert.Equal(path, Scalar("select file_path from HG_dms_file where file_id=@key", copy));
                Assert.Equal(1, Scalar("select state_reset from HG_dms_fileState where state_memberId=@key and state_membertype=0", copy));
                Assert.Equal("2.00", Scalar("select version_num from HG_dms_version where file_id=@key", copy));
            }
            finally
            {
                File.Delete(program);
                Directory.Delete(dir, true);
            }
        }

        // 快速发布 on the version page (VDM Version) of the new version at draft, as the page opens for it.
        static void RapidRelease(int next, string draft)
        {
            Session.Drive_Type = 0;
            Session.Drive_id = next;
            Session.Drive_Path = draft;
            BrameTo.VDM.User_Controls.Version page = new BrameTo.VDM.User_Controls.Version();
            new Form().Controls.Add(page);
            page.VersionBind();
            DataGridView grid = (DataGridView)page.Controls.Find("VersionGrd", true)[0];
            grid.CurrentCell = grid.Rows[0].Cells["clfileid"];
            MethodInfo click = page.GetType().GetMethod("btnRapidRelease_Click", BindingFlags.NonPublic | BindingFlags.Instance);
            Answering(() => click.Invoke(page, new object[] { null, EventArgs.Empty }));
        }

        // 快速发布 of a new version kept in another folder (VDM Version): REPLACE.exe archives the
        // released file and moves the new one onto its path; the records follow. The tree reload
        // that ends the job needs the main window HGMainInterface, which stops at its licence check.
        [Fact]
        public void PublishedVersionReplacesTheReleasedFile()
        {
            ClientStartTests.LogIn();
            string dir = Path.Combine(Path.GetTempPath(), "vr" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(dir, "new"));
            try
            {
                string released = Path.Combine(dir, "part.txt"), draft = Path.Combine(dir, "new", "part.txt");
                string archive = Path.Combine(dir, "part[HG][1-00].txt");
                int old = Registered(released, 1, 2, 0, "1.00", 0);
                int next = Registered(draft, 2, 0, 1, "2.00", old);
                RapidRelease(next, draft);

                Assert.Equal("v2.00", File.ReadAllText(released));
                Assert.Equal("v1.00", File.ReadAllText(archive));
                Assert.False(File.Exists(draft));
                Assert.Equal(archive, Scalar("select file_path from HG_dms_file where file_id=@key", old));
                Assert.Equal(released, Scalar("select file_path from HG_dms_file where file_id=@key", next));
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        // 快速发布 as above, the released file referenced by another file: the reference follows the
        // published file onto the released path.
        [Fact]
        public void PublishedVersionTakesOverTheReferencesOfTheReleasedFile()
        {
            ClientStartTests.LogIn();
            string dir = Path.Combine(Path.GetTempPath(), "vr" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(dir, "new"));
            try
            {
                string released = Path.Combine(dir, "part.txt"), draft = Path.Combine(dir, "new", "part.txt");
                int old = Registered(released, 1, 2, 0, "1.00", 0);
                int next = Registered(draft, 2, 0, 1, "2.00", old);
                int user = Registered(Path.Combine(dir, "asm.txt"), 1, 0, 0, "1.00", 0);
                new HG_dms_fileRelevanceLogic().InsertCommand(new HG_dms_fileRelevanceEntity { firstFile_id = user, firstFile_type = 0, secondFile_id = old, secondFile_type = 0 });
                RapidRelease(next, draft);

                Assert.Equal(released, Scalar("select file_path from HG_dms_file where file_id=@key", next));
                Assert.Equal(new object[] { next }, new BaseDal().SelectCommand("select secondFile_id from HG_dms_fileRelevance where firstFile_id=@key", new Hashtable { { "key", user } }).Rows.Cast<DataRow>().Select(r => (object)Convert.ToInt32(r[0])).ToArray());
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        // 还原 of a process version (VDM ProcessVersion): SaveRed.exe copies it back over its file.
        [Fact]
        public void ProcessVersionIsRestoredOverItsFile()
        {
            ClientStartTests.LogIn();
            string dir = Path.Combine(Path.GetTempPath(), "rs" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                string path = Path.Combine(dir, "part.txt");
                int file = Registered(path, 1, 0, 0, "1.00", 0);
                int saved = Registered(Path.Combine(dir, "part[HG][1-01].txt"), 1, 0, 0, "1.01", file);
                HG_dms_versionLogic versions = new HG_dms_versionLogic();
                versions.UpdateCommand(versions.GetVerIdByfileID(saved), file, "1.01", 0, file);
                versions.UpdateCommandFlag(saved, 0);
                Session.Drive_Type = 0;
                Session.Drive_id = file;
                Session.Drive_Path = path;
                BrameTo.VDM.User_Controls.ProcessVersion page = new BrameTo.VDM.User_Controls.ProcessVersion();
                new Form().Controls.Add(page);
                page.VersionBind();
                DataGridView grid = (DataGridView)page.Controls.Find("ProcessVersionGrd", true)[0];
                grid.CurrentCell = grid.Rows[0].Cells[1];
                MethodInfo click = page.GetType().GetMethod("btnReduction_Click", BindingFlags.NonPublic | BindingFlags.Instance);
                Answering(() => click.Invoke(page, new object[] { null, EventArgs.Empty }));

                Assert.Equal("v1.01", File.ReadAllText(path));
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        // 退回 to the start of a checked-out copy in the workflow (StepBack): the copy and its record
        // are dropped and MOVE.exe moves the released file back from its archive name onto the
        // copy's path; its record follows.
        [Fact]
        public void ReturnedCopyIsRolledBackOntoItsPath()
        {
            ClientStartTests.LogIn();
            string dir = Path.Combine(Path.GetTempPath(), "rb" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                string path = Path.Combine(dir, "part.txt"), archive = Path.Combine(dir, "part[HG][1-00].txt");
                int old = Registered(archive, 1, 2, 0, "1.00", 0);
                int copy = Registered(path, 1, 0, 1, "2.00", old);
                WorkflowTests.Plate("WFM", "Audit.aspx");
                string task = WorkflowTests.Submit(copy, "WFM", "WF-4");
                WorkflowTests.Press(WorkflowTests.OnStep(new BrameTo.BPM.Audit(), task), "btCancel");

                Assert.Equal("v1.00", File.ReadAllText(path));
                Assert.False(File.Exists(archive));
                Assert.Equal(path, Scalar("select file_path from HG_dms_file where file_id=@key", old));
                Assert.Equal(0L, Scalar("select count(*) from HG_dms_file where file_id=@key", copy));
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }
    }
}
