/*
 * Runs whole jobs of the reading room, the projects page, the template tab and the log module
 * through their handlers, and after each step checks state columns and counts in the database. It
 * reuses ProjectModuleTests.Open, Answer and SeededType, and seeds rows directly with Run and
 * fresh generator ids. Loans, Lent and RenewalAsked set up the loans and renewal requests that
 * several tests share. F walks base types, unlike ProjectModuleTests.Field, so fields declared on
 * a base control are found. Row reads the first row of a query whose one parameter is named key.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BrameTo;
using BrameTo.ReadManage;
using BrameTo.ReadManage.User_Controls;
using ReadIndex = BrameTo.ReadManage.ReadIndex;
using Calrivan.SQLServer.Dal;
using HG.Controls;
using HG.Controls.Tree;
using SQLServer.Session;
using Xunit;

namespace Tests.Client
{
    /// <summary>
    /// Jobs of the reading room, the projects page and the log module, as the main window opens them.
    /// </summary>
    [Collection("Database")]
    public class ReadProjectSweepTests
    {
        /// <summary>
        /// Walks from the runtime type up through BaseType, so a private field declared on a base
        /// class is still found. The first match wins, so a field of a derived class hides a base
        /// field of the same name.
        /// </summary>
        static object F(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (f != null) return f.GetValue(o);
            }
            // Thrown only after every type up the chain has been searched, and it names the field
            // that is missing.
            throw new MissingFieldException(name);
        }

        static void Click(object o, string method)
        {
            // Unlike F, this lookup stays on the runtime type. A private handler declared on a
            // base class comes back as null, and the call then fails with a
            // NullReferenceException.
            o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(o, new object[] { null, EventArgs.Empty });
        }

        static DataRow Row(string sql, object key)
        {
            // The one parameter is named key, so the SQL must use @key. Rows[0] throws when the
            // query returns nothing.
            System.Collections.Hashtable p = new System.Collections.Hashtable();
            p["key"] = key;
            return new BaseDal().SelectCommand(sql, p).Rows[0];
        }

        static void Run(string sql, params object[] values)
        {
            System.Collections.Hashtable list = new System.Collections.Hashtable();
            for (int k = 0; k < values.Length; k++)
                list["p" + k] = values[k];
            new BaseDal().UpdateCommand(sql, list);
        }

        static int Id(string sequence)
        {
            return Convert.ToInt32(new BaseDal().SelectCommand("select gen_id(" + sequence + ", 1) from rdb$database", null).Rows[0][0]);
        }

        static void Tick(DataGridView grid, string column, string idColumn, object id)
        {
            // Compares text, so an int id of 42 matches a cell holding "42". The matching row is
            // ticked and every other row is unticked, so only one row is chosen.
            foreach (DataGridViewRow r in grid.Rows)
                r.Cells[column].Value = r.Cells[idColumn].Value.ToString() == id.ToString();
        }

        // 档案信息: a roll type made under 全部档案, an archive registered in it, borrowed (借阅申请),
        // approved and returned under 档案借阅 (then listed under its 最近借阅), asked to be destroyed, the destruction approved and
        // then recovered under 档案销毁.
        [Fact]
        public void ArchiveIsRegisteredBorrowedReturnedDestroyedAndRecovered()
        {
            HGMainInterface main = ProjectModuleTests.Open(MouseButtons.Right);
            ReadPanlform room = main.readPanlform;
            room.SelectList = "pic_BPM";
            room.TabClick();
            ReadIndex index = room.WFindex;
            // The tree has no model until the tab's load has bound it, so DISKBINDINT binds it
            // here when that has not happened.
            if (index._treeView.Model == null)
                index.DISKBINDINT();
            TreeNodeAdv root = index._treeView.Root.Children.Single();
            index._treeView.SelectedNode = root;
            Session.ReadRollTypeId = "0";
            // Substring keeps the first 8 of the 32 hex digits, so the roll type name is 13
            // characters long.
            string type = "kind-" + Guid.NewGuid().ToString("N").Substring(0, 8), name = "maps-" + Guid.NewGuid().ToString("N");
            ProjectModuleTests.Answer<AddRollTypePage>(() => index.addfolderItems_Click(null, null), f =>
            {
                ((BasicTextBox)F(f, "txtName")).Text = type;
                Click(f, "basicButton1_Click");
            });
            TreeNodeAdv node = root.Children.Single(n => ((BaseItem)n.Tag).Name == type);
            index._treeView.SelectedNode = node;
            // Runs the private TreeSelect step for the new roll type, so the archive uploaded next
            // goes into it.
            typeof(ReadIndex).GetMethod("TreeSelect", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(index, null);
            ProjectModuleTests.Answer<ReadInfoPage>(() => index.tm_upload_Click(null, null), f =>
            {
                ((BasicTextBox)F(f, "txtReadName")).Texts = name;
                ((BasicTextBox)F(f, "txtReadNo")).Texts = "A-7";
                ((BasicTextBox)F(f, "txtReadSum")).Texts = "4";
                ((BasicTextBox)F(f, "txtReadLendSum")).Texts = "0";
                ((BasicTextBox)F(f, "txtReadScrappedSum")).Texts = "1";
                Click(f, "btOK_Click");
            });
            ReadAttribute list = (ReadAttribute)F(index, "readAttribute");
            // Refills the list so the archive saved through the dialog shows in it.
            list.FillReadListInfoByGrv_readInfolist();
            DataGridViewRow row = list.grv_readInfolist.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["ReadName"].Value.ToString() == name);
            int archive = Convert.ToInt32(row.Cells["ID"].Value);
            Assert.Equal(type, row.Cells["RollType"].Value);

            // 借阅申请 on the archive's row.
            list.grv_readInfolist.CurrentCell = row.Cells["ReadName"];
            row.Selected = true;
            string title = "loan-" + Guid.NewGuid().ToString("N");
            ProjectModuleTests.Answer<ReadRequestsReg>(() => Click(list, "tsb_btnBorrow_Click"), f =>
            {
                ((DateTimePicker)F(f, "dtpEndTime")).Value = DateTime.Now.AddDays(7);
                ((BasicTextBox)F(f, "txtRecordTitle")).Text = title;
                Click(f, "btnSave_Click");
            });
            // The loan record is found through its archive; Rows[0] throws if 借阅申请 saved nothing.
            int record = Convert.ToInt32(Row("select ID from HG_Read_ReadRecord where ReadInfoId=@key", archive)["ID"]);

            // 借阅审核: approve the loan, of two copies; 当前借阅: return.
            Run("update HG_Read_ReadRecord set RecordSum=2 where ID=@p0", record);
            room.SelectList = "pic_File";
            room.TabClick();
            MyRead read = room.MyRead;
            if (read.tree.Nodes.Count == 0)
                read.BindTree();
            DataGridView grid = (DataGridView)F(read, "grdMyFile");
            // M11 is 借阅审核, where toolStripButton2 approves; the record's state then reads 1, and
            // after the return under M13 it reads 5.
            read.tree.SelectedNode = read.tree.Nodes.Find("M11", true).Single();
            read.BindGrd();
            Tick(grid, "ckbId", "ID", record);
            ProjectModuleTests.Answer<Form>(() => Click(read, "toolStripButton2_Click"), f => { });
            Assert.Equal(1, Convert.ToInt32(Row("select RecordState from HG_Read_ReadRecord where ID=@key", record)[0]));
            Assert.Equal(2, Convert.ToInt32(Row("select ReadLendSum from HG_Read_ReadInfo where ID=@key", archive)[0]));
            read.tree.SelectedNode = read.tree.Nodes.Find("M13", true).Single();
            read.BindGrd();
            Tick(grid, "ckbId", "ID", record);
            ProjectModuleTests.Answer<Form>(() => Click(read, "toolStripButton5_Click"), f => { });
            Assert.Equal(5, Convert.ToInt32(Row("select RecordState from HG_Read_ReadRecord where ID=@key", record)[0]));
            Assert.Equal(0, Convert.ToInt32(Row("select ReadLendSum from HG_Read_ReadInfo where ID=@key", archive)[0]));
            // 最近借阅 of the archive (its tab, then its row) lists the returned loan.
            room.SelectList = "pic_BPM";
            room.TabClick();
            list.FillReadListInfoByGrv_readInfolist();
            // The handler gets a PictureBox named pic_PageDisk as its sender, which selects the
            // 最近借阅 tab of the archive panel.
            typeof(ReadAttribute).GetMethod("pic_PageAttribute_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(list, new object[] { new PictureBox { Name = "pic_PageDisk" }, EventArgs.Empty });
            int at = list.grv_readInfolist.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["ID"].Value.ToString() == archive.ToString()).Index;
            // A click on column 2 of the archive's row loads its recent loans into
            // readRecentRecord.
            typeof(ReadAttribute).GetMethod("grv_readInfolist_CellClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(list, new object[] { null, new DataGridViewCellEventArgs(2, at) });
            DataGridView recent = (DataGridView)F(F(list, "readRecentRecord"), "grv_readInfolist");
            Assert.Equal(record.ToString(), ((DataTable)recent.DataSource).Rows.Cast<DataRow>().Single()["ID"]);

            // 申请销毁 of one copy, approved and recovered under 档案销毁.
            row = list.grv_readInfolist.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["ID"].Value.ToString() == archive.ToString());
            list.grv_readInfolist.CurrentCell = row.Cells["ReadName"];
            row.Selected = true;
            // 申请销毁 is saved with the dialog's own values, which ask for one copy.
            ProjectModuleTests.Answer<ReadDeleteRequests>(() => Click(list, "toolStripButton1_Click"), f => Click(f, "btnSave_Click"));
            int destroy = Convert.ToInt32(Row("select ID from HG_Read_DeleteRead where ReadId=@key", archive)[0]);
            room.SelectList = "pic_Notice";
            room.TabClick();
            // "pic_Notice" opens the 档案销毁 tab, a MyRecover held in MyMessage, whose BindTree and
            // BindGrd are private.
            MyRecover recover = room.MyMessage;
            TreeView tree = (TreeView)F(recover, "tree");
            if (tree.Nodes.Count == 0)
                typeof(MyRecover).GetMethod("BindTree", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(recover, null);
            grid = (DataGridView)F(recover, "grdMyFile");
            // Under M03 toolStripButton2 approves the destruction, so OState reads 2 and the
            // scrapped count 2; under M04 btOK recovers it, so OState reads 3 and the count goes
            // back to 1.
            tree.SelectedNode = tree.Nodes.Find("M03", true).Single();
            typeof(MyRecover).GetMethod("BindGrd", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(recover, null);
            Tick(grid, "Column1", "ID", destroy);
            ProjectModuleTests.Answer<Form>(() => Click(recover, "toolStripButton2_Click"), f => { });
            Assert.Equal(2, Convert.ToInt32(Row("select OState from HG_Read_DeleteRead where ID=@key", destroy)[0]));
            Assert.Equal(2, Convert.ToInt32(Row("select ReadScrappedSum from HG_Read_ReadInfo where ID=@key", archive)[0]));
            tree.SelectedNode = tree.Nodes.Find("M04", true).Single();
            typeof(MyRecover).GetMethod("BindGrd", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(recover, null);
            Tick(grid, "Column1", "ID", destroy);
            ProjectModuleTests.Answer<Form>(() => Click(recover, "btOK_Click"), f => { });
            Assert.Equal(3, Convert.ToInt32(Row("select OState from HG_Read_DeleteRead where ID=@key", destroy)[0]));
            Assert.Equal(1, Convert.ToInt32(Row("select ReadScrappedSum from HG_Read_ReadInfo where ID=@key", archive)[0]));
        }

        // 项目模板 tab: 添加子节 on a template shows the sub-section under it, and 模板明细 shows the
        // selected template's own row.
        [Fact]
        public void TemplateSubSectionIsAddedAndTemplateDetailShowsTheTemplate()
        {
            BrameTo.Project.PJindex index = ProjectModuleTests.Open(MouseButtons.Left).proindex;
            index.SelectList = "pic_DesignPage";
            index.TbClick();
            Application.DoEvents();
            BrameTo.Project.Model.ProjectModel page = index.PM;
            int type = ProjectModuleTests.SeededType("工程设计"), category = Id("PRODUCTTYPE_PRODUCTTYPE_ID"), model = Id("MODEL_MODELID");
            Run("insert into HG_PJM_ProductType (ProductType_id, ProductType_parentid, ProductType_name, user_id) values (@p0, 0, 'lines', @p1)", category, Session.GetUserValue.user_id);
            Run("insert into HG_PJM_Model (ModelID, ModelName, ModelNumer, Model_parentid, Model_IF, ProjectTypeID, Model_about) values (@p0, 'tunnel', 'M-9', @p1, 0, @p2, 'bored')", model, category, type);
            HG.Controls.SelectTree.TreeNodeAdv root = page.tree_Select.Root.Children.Single();
            // Clearing IsExpandedOnce and expanding reloads the root, so the category inserted
            // above shows.
            root.IsExpandedOnce = false;
            root.IsExpanded = true;
            HG.Controls.SelectTree.TreeNodeAdv cat = root.Children.Single(n => ((BaseItem)n.Tag).BOMID == "T" + category);
            cat.IsExpanded = true;
            HG.Controls.SelectTree.TreeNodeAdv node = cat.Children.Single();
            page.tree_Select.SelectedNode = node;
            // With the template selected, AddBOMItems_Click opens AddeModel for a sub-section.
            ProjectModuleTests.Answer<BrameTo.Project.Model.AddeModel>(() => page.AddBOMItems_Click(null, null), f =>
            {
                ((BasicTextBox)F(f, "PName")).Texts = "portal";
                Click(f, "basicButton1_Click");
            });
            node.IsExpanded = true;
            // The sub-section is labelled with its template's number, M-9.
            Assert.Equal("M-9：portal", ((BaseItem)node.Children.Single().Tag).Name);

            page.tree_Select.SelectedNode = node;
            // "pic_tbProperty" makes ListBtn_Click show 模板明细, held in tbMX.
            page.GetType().GetField("SelectList", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(page, "pic_tbProperty");
            Click(page, "ListBtn_Click");
            DataGridView grid = (DataGridView)F(F(page, "tbMX"), "grdMX");
            // Column 1 of the rows gives the template's name, number, type name and description,
            // in that order.
            Assert.Equal(new[] { "tunnel", "M-9", "工程设计", "bored" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value.ToString()));
        }

        // 日志 button: 文件操作日志 lists a logged file action, its search finds it by the path, a
        // search that finds nothing leaves nothing to page through, and 删除日志 removes the rows
        // before the chosen time.
        [Fact]
        public void FileActionLogIsListedSearchedAndDeleted()
        {
            ClientStartTests.LogIn();
            HGMainInterface main = HGSignin.main;
            ((Timer)F(main, "timer_online")).Stop();
            // The log module is opened the way Open opens the others: SelectModel is set, then
            // Tab_click is called directly.
            main.SelectModel = "log";
            main.Tab_click();
            Application.DoEvents();
            BrameTo.Log.LogIndex page = main.LogIndex;
            string path = "/plans/dam-" + Guid.NewGuid().ToString("N") + ".dwg";
            Run("insert into HG_log_FileAction (FA_ID, user_id, FA_filename, FA_filepath, FA_Action, FA_time) values (gen_id(FILEACTION_FA_ID, 1), @p0, 'dam.dwg', @p1, '打开文件', current_timestamp)", Session.GetUserValue.user_id, path);
            // Find searches the whole tree for the node keyed "file" (文件操作日志); BindGrd lists that
            // node's table.
            TreeNode node = ((TreeView)F(page, "Tree")).Nodes.Find("file", true)[0];
            MethodInfo bind = typeof(BrameTo.Log.LogIndex).GetMethod("BindGrd", BindingFlags.NonPublic | BindingFlags.Instance);
            bind.Invoke(page, new object[] { node });
            DataGridView grid = (DataGridView)F(page, "grdfile");
            Func<bool> listed = () => ((DataTable)grid.DataSource).Rows.Cast<DataRow>().Any(r => r["FA_filepath"].ToString() == path);
            Assert.True(listed());
            ((ToolStripTextBox)F(page, "filetxtSearch")).Text = path.Substring(8);
            Click(page, "filebtnSearch_Click");
            Assert.Equal(path, ((DataTable)grid.DataSource).Rows.Cast<DataRow>().Single()["FA_filepath"]);
            ((ToolStripTextBox)F(page, "filetxtSearch")).Text = "none-" + path;
            Click(page, "filebtnSearch_Click");
            // Pages to the last page of the empty result, with FilebtnLast as the sender.
            page.GetType().GetMethod("FilePageList_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(page, new[] { F(page, "FilebtnLast"), EventArgs.Empty });
            // DataSource may be null after an empty search, and the assert passes whether it is
            // null or merely lacks the row.
            Assert.False(grid.DataSource != null && listed());
            ProjectModuleTests.Answer<BrameTo.Log.LogDeleteTime>(() => Click(page, "fileDeleteLog_Click"), f =>
            {
                ((DateTimePicker)F(f, "dtp_time")).Value = DateTime.Now.AddMinutes(1);
                Click(f, "btnOK_Click");
            });
            Assert.False(grid.DataSource != null && listed());
        }

        // The reading room's 档案借阅 tab (MyRead), its tree bound.
        static MyRead Loans(HGMainInterface main)
        {
            main.readPanlform.SelectList = "pic_File";
            main.readPanlform.TabClick();
            MyRead read = main.readPanlform.MyRead;
            // The tree is bound only when the tab's load has not already done it, so its nodes are
            // not built twice.
            if (read.tree.Nodes.Count == 0)
                read.BindTree();
            return read;
        }

        // A loan record of one copy of the archive to the user, in the state given.
        static void Lent(int record, int archive, int user, int state)
        {
            // @p2 fills both the reader and the operator. One copy is lent, and both the start and
            // the due date are the moment of the insert.
            Run("insert into HG_Read_ReadRecord (ID, ReadInfoId, ReadUserId, ReadBeginTime, ReadEndTime, OperateUserId, OperateTime, RecordState, RecordSum, RecordTitle, RecordDes, InsertTime) values (@p0, @p1, @p2, current_timestamp, current_timestamp, @p2, current_timestamp, @p3, 1, 'loan', '', current_timestamp)", record, archive, user, state);
        }

        // 档案借阅: 我的借阅申请 lists only the user's own requests, also right after 借阅审核 listed
        // everyone's; 申请续借 on a current loan, approved under 续借审核, moves the loan's due date.
        [Fact]
        public void OwnRequestsAreListedAndARenewalIsRequestedAndApproved()
        {
            HGMainInterface main = ProjectModuleTests.Open(MouseButtons.Right);
            // user + 1000 gives the second request a reader other than the logged-in user.
            int user = Session.GetUserValue.user_id, archive = Id("READINFO_ID"), record = Id("READRECORD_ID"), other = Id("READRECORD_ID");
            Run("insert into HG_Read_ReadInfo (ID, ReadNo, ReadName, RollType, ReadSum, ReadLendSum, ReadScrappedSum, ReadState, InserAuthor, UpdateTime, InsertTime) values (@p0, 'A-2', 'deeds', 0, 2, 1, 0, 0, @p1, current_timestamp, current_timestamp)", archive, user);
            Lent(record, archive, user, 1);
            Lent(other, archive, user + 1000, 0);
            MyRead read = Loans(main);
            DataGridView grid = (DataGridView)F(read, "grdMyFile");
            // A click on a node lists it once (AfterSelect).
            foreach (string node in new[] { "M11", "M03" })
                read.tree.SelectedNode = read.tree.Nodes.Find(node, true).Single();
            // After M11 has listed everyone's requests, M03 must not list the other reader's
            // request.
            Assert.DoesNotContain(grid.Rows.Cast<DataGridViewRow>(), r => r.Cells["ID"].Value.ToString() == other.ToString());
            read.tree.SelectedNode = read.tree.Nodes.Find("M01", true).Single();
            read.BindGrd();
            // 申请续借 works on the grid's current cell, so the loan's row is made current.
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["ID"].Value.ToString() == record.ToString()).Cells["ID"];
            ProjectModuleTests.Answer<ReadTRequests>(() => Click(read, "toolStripButton3_Click"), f =>
            {
                ((BasicTextBox)F(f, "txtReadDay")).Texts = "10";
                Click(f, "basicButton1_Click");
            });
            read.tree.SelectedNode = read.tree.Nodes.Find("M12", true).Single();
            read.BindGrd();
            ReadRenewPage renew = (ReadRenewPage)F(read, "renewPage");
            DataGridView renewGrid = (DataGridView)F(renew, "grdMyFile");
            // In the renewal grid the loan is matched through RecordId, not through the request's
            // own ID.
            Tick(renewGrid, "ckbId", "RecordId", record);
            ProjectModuleTests.Answer<Form>(() => Click(renew, "toolStripButton2_Click"), f => { });
            DataRow row = Row("select RecordState, ReadEndTime from HG_Read_ReadRecord where ID=@key", record);
            Assert.Equal(3, Convert.ToInt32(row["RecordState"]));
            // The due date was the moment of insertion, so ten days' renewal makes it today plus
            // 10; only the dates are compared.
            Assert.Equal(DateTime.Now.AddDays(10).Date, Convert.ToDateTime(row["ReadEndTime"]).Date);
        }

        // A current loan of the user and its renewal of 10 days asked through 申请续借; the reading
        // room is left on 续借审核, which lists the request.
        static ReadRenewPage RenewalAsked(out int record, out int request)
        {
            HGMainInterface main = ProjectModuleTests.Open(MouseButtons.Right);
            int user = Session.GetUserValue.user_id, archive = Id("READINFO_ID");
            record = Id("READRECORD_ID");
            Run("insert into HG_Read_ReadInfo (ID, ReadNo, ReadName, RollType, ReadSum, ReadLendSum, ReadScrappedSum, ReadState, InserAuthor, UpdateTime, InsertTime) values (@p0, 'A-3', 'charts', 0, 2, 1, 0, 0, @p1, current_timestamp, current_timestamp)", archive, user);
            Lent(record, archive, user, 1);
            MyRead read = Loans(main);
            DataGridView grid = (DataGridView)F(read, "grdMyFile");
            read.tree.SelectedNode = read.tree.Nodes.Find("M01", true).Single();
            read.BindGrd();
            // loan copies record because a lambda cannot capture an out parameter.
            int loan = record;
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["ID"].Value.ToString() == loan.ToString()).Cells["ID"];
            ProjectModuleTests.Answer<ReadTRequests>(() => Click(read, "toolStripButton3_Click"), f =>
            {
                ((BasicTextBox)F(f, "txtReadDay")).Texts = "10";
                Click(f, "basicButton1_Click");
            });
            // The renewal request's id is read back by its loan; Rows[0] throws if 申请续借 saved
            // nothing.
            request = Convert.ToInt32(Row("select ID from HG_Read_ReadRenew where RecordId=@key", record)[0]);
            read.tree.SelectedNode = read.tree.Nodes.Find("M12", true).Single();
            read.BindGrd();
            return (ReadRenewPage)F(read, "renewPage");
        }

        // 续借审核: 查看 on a renewal request of 10 days shows 10 days.
        [Fact]
        public void RenewalRequestOpenedForReviewShowsTheDaysAsked()
        {
            int record, request;
            ReadRenewPage renew = RenewalAsked(out record, out request);
            DataGridView grid = (DataGridView)F(renew, "grdMyFile");
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["ID"].Value.ToString() == request.ToString());
            // A DataGridView refuses an invisible cell as its current cell, so the first visible
            // cell of the row is used.
            grid.CurrentCell = row.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            string days = null;
            ProjectModuleTests.Answer<ReadTRequests>(() => Click(renew, "btnOutOpen_Click"), f => days = ((BasicTextBox)F(f, "txtReadDay")).Texts);
            Assert.Equal("10", days);
        }

        // 续借审核: 拒绝 on a ticked renewal request marks the request rejected and leaves its loan
        // as it was.
        [Fact]
        public void RenewalRequestRejectedIsMarkedRejectedAndLeavesTheLoan()
        {
            int record, request;
            ReadRenewPage renew = RenewalAsked(out record, out request);
            // The due date is read before the rejection, so the assert below can compare against
            // it exactly.
            DateTime due = Convert.ToDateTime(Row("select ReadEndTime from HG_Read_ReadRecord where ID=@key", record)[0]);
            Tick((DataGridView)F(renew, "grdMyFile"), "ckbId", "ID", request);
            ProjectModuleTests.Answer<Form>(() => Click(renew, "toolStripButton1_Click"), f => { });
            // The request's State reads 1, while the loan keeps state 1 and its due date.
            Assert.Equal(1, Convert.ToInt32(Row("select State from HG_Read_ReadRenew where ID=@key", request)[0]));
            DataRow loan = Row("select RecordState, ReadEndTime from HG_Read_ReadRecord where ID=@key", record);
            Assert.Equal(1, Convert.ToInt32(loan["RecordState"]));
            Assert.Equal(due, Convert.ToDateTime(loan["ReadEndTime"]));
        }

        // 借阅统计: 归还 of the loan of an archive's only copy frees the copy, and the archive can be
        // lent again.
        [Fact]
        public void LoanOfTheLastCopyReturnedUnderStatisticsFreesIt()
        {
            HGMainInterface main = ProjectModuleTests.Open(MouseButtons.Right);
            int user = Session.GetUserValue.user_id, archive = Id("READINFO_ID"), record = Id("READRECORD_ID");
            // A single copy that is lent, with ReadState 1; the return must bring both ReadLendSum
            // and ReadState to 0.
            Run("insert into HG_Read_ReadInfo (ID, ReadNo, ReadName, RollType, ReadSum, ReadLendSum, ReadScrappedSum, ReadState, InserAuthor, UpdateTime, InsertTime) values (@p0, 'A-4', 'plans', 0, 1, 1, 0, 1, @p1, current_timestamp, current_timestamp)", archive, user);
            Lent(record, archive, user, 1);
            MyRead read = Loans(main);
            // M16 is 借阅统计, whose list is the readSearch control.
            read.tree.SelectedNode = read.tree.Nodes.Find("M16", true).Single();
            ReadSearch search = (ReadSearch)F(read, "readSearch");
            // readName gets the archive's id as text before the list is filled, so only that
            // archive's loans are listed.
            search.readName = archive.ToString();
            search.FillReadListInfoByGrv_readInfolist();
            Tick((DataGridView)F(search, "grdMyFile"), "ckbId", "ID", record);
            ProjectModuleTests.Answer<Form>(() => Click(search, "toolStripButton5_Click"), f => { });
            DataRow info = Row("select ReadLendSum, ReadState from HG_Read_ReadInfo where ID=@key", archive);
            Assert.Equal(0, Convert.ToInt32(info["ReadLendSum"]));
            Assert.Equal(0, Convert.ToInt32(info["ReadState"]));
        }

        // 修改 of an archive already linked to one archive: two more linked archives are saved
        // beside the stored link, which is not saved twice.
        [Fact]
        public void ArchiveEditedWithTwoMoreLinksKeepsThemAll()
        {
            ClientStartTests.LogIn();
            int user = Session.GetUserValue.user_id;
            int[] ids = new int[4];
            for (int k = 0; k < ids.Length; k++)
            {
                ids[k] = Id("READINFO_ID");
                Run("insert into HG_Read_ReadInfo (ID, ReadNo, ReadName, RollType, ReadSum, ReadLendSum, ReadScrappedSum, ReadState, InserAuthor, UpdateTime, InsertTime) values (@p0, 'A-5', @p1, 0, 2, 0, 0, 0, @p2, current_timestamp, current_timestamp)", ids[k], "linked-" + k, user);
            }
            // Only the link from the first archive to the second is stored before the edit.
            Run("insert into HG_Read_Relation (ID, RID1, RID2, RType, RUID, InsertDatetime) values (gen_id(RELATION_ID, 1), @p0, @p1, 0, @p2, current_timestamp)", ids[0], ids[1], user);
            // operateType is static, so "up" stays set after this test.
            ReadInfoPage.operateType = "up";
            ReadInfoPage page = new ReadInfoPage { rid = ids[0] };
            ProjectModuleTests.Answer<ReadInfoPage>(() => page.ShowDialog(), f =>
            {
                for (int k = 2; k < ids.Length; k++)
                {
                    // The rows are added to the static dt inside act, after the dialog has been
                    // shown, and hold the third and fourth archives.
                    DataRow r = ReadInfoPage.dt.NewRow();
                    r["ID"] = ids[k].ToString();
                    r["FileName"] = "linked-" + k;
                    ReadInfoPage.dt.Rows.Add(r);
                }
                Click(f, "btOK_Click");
            });
            System.Collections.Hashtable key = new System.Collections.Hashtable();
            key["key"] = ids[0];
            DataTable links = new BaseDal().SelectCommand("select RID2 from HG_Read_Relation where RType=0 and RID1=@key", key);
            // The sorted ids must be exactly the three linked archives, so the stored link appears
            // once.
            Assert.Equal(new[] { ids[1], ids[2], ids[3] }, links.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r[0])).OrderBy(x => x).ToArray());
        }

        // 导入Excel: a sheet whose second row has no 入库数量 is refused whole, its first row
        // included.
        [Fact]
        public void ExcelSheetWithABadRowImportsNoRow()
        {
            ClientStartTests.LogIn();
            string name = "sheet-" + Guid.NewGuid().ToString("N");
            DataTable sheet = new DataTable();
            sheet.Columns.Add("档案名称");
            sheet.Columns.Add("入库数量");
            sheet.Rows.Add(name, "3");
            // The second row has no 入库数量, which must make the whole sheet fail, the valid first
            // row included.
            sheet.Rows.Add(name, DBNull.Value);
            ExcelExport import = new ExcelExport();
            // Answer closes whatever message the import shows.
            ProjectModuleTests.Answer<Form>(() => import.InportExcel(sheet), f => { });
            Assert.Equal(0, Convert.ToInt32(Row("select count(*) from HG_Read_ReadInfo where ReadName=@key", name)[0]));
        }

        // Projects page: 新建项目 on a category makes a project under it (an empty name refused);
        // its 项目属性 shows it, and 修改, a new name and 保存 write it.
        [Fact]
        public void ProjectIsMadeOnACategoryAndItsAttributesSaved()
        {
            BrameTo.Project.Project page = ProjectModuleTests.Open(MouseButtons.Left).proindex.pj;
            int type = ProjectModuleTests.SeededType("工程设计"), category = Id("PRODUCTTYPE_PRODUCTTYPE_ID");
            string name = "lock-" + Guid.NewGuid().ToString("N");
            Run("insert into HG_PJ_ProductType (ProductType_id, ProductType_parentid, ProductType_name, user_id) values (@p0, 0, 'water', @p1)", category, Session.GetUserValue.user_id);
            HG.Controls.SelectTree.TreeNodeAdv root = page.tree_Select.Root.Children.Single();
            root.IsExpandedOnce = false;
            root.IsExpanded = true;
            HG.Controls.SelectTree.TreeNodeAdv cat = root.Children.Single(n => ((BaseItem)n.Tag).BOMID == "T" + category);
            page.tree_Select.SelectedNode = cat;
            // The empty name is refused first; only the named project is saved, so Single below
            // finds one child.
            foreach (string text in new[] { "", name })
                ProjectModuleTests.Answer<BrameTo.Project.AddProject>(() => page.AddMaterialsItems_Click(null, null), f =>
                {
                    ((BasicTextBox)F(f, "PName")).Texts = text;
                    ((BasicTextBox)F(f, "Pnumer")).Texts = "P-" + name;
                    ((ComboBox)F(f, "cobType")).SelectedValue = type;
                    Click(f, "basicButton1_Click");
                });
            cat.IsExpanded = true;
            HG.Controls.SelectTree.TreeNodeAdv node = cat.Children.Single();
            Assert.Equal("P-" + name + "：" + name, ((BaseItem)node.Tag).Name);
            Assert.Equal("2", ((BaseItem)node.Tag).tag);

            page.tree_Select.SelectedNode = node;
            // This time the SelectList lookup also includes public fields; "pic_SX" shows 项目属性 in
            // tbSX.
            page.GetType().GetField("SelectList", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).SetValue(page, "pic_SX");
            Click(page, "ListBtn_Click");
            BrameTo.Project.tbProjectSX sx = (BrameTo.Project.tbProjectSX)F(page, "tbSX");
            Assert.Equal(name, ((BasicTextBox)F(sx, "PName")).Texts);
            Assert.Equal("工程设计", ((ComboBox)F(sx, "cobType")).Text);
            // BOMbtnupdate and BOMbtnsave are public, so PerformClick raises their own Click
            // handlers.
            sx.BOMbtnupdate.PerformClick();
            ((BasicTextBox)F(sx, "PName")).Texts = "weir";
            sx.BOMbtnsave.PerformClick();
            // The project node's BOMID is its bare id, passed as text to @key.
            Assert.Equal("weir", Row("select ProjectName from HG_PJ_Project where ProjectID=@key", ((BaseItem)node.Tag).BOMID)[0]);
        }

        // 按模板新建项目 on a category makes a project of the chosen template, its sub-sections as
        // the project's nodes.
        [Fact]
        public void ProjectIsMadeFromATemplate()
        {
            BrameTo.Project.Project page = ProjectModuleTests.Open(MouseButtons.Left).proindex.pj;
            int type = ProjectModuleTests.SeededType("技术改造"), category = Id("PRODUCTTYPE_PRODUCTTYPE_ID"), model = Id("MODEL_MODELID");
            string name = "road-" + Guid.NewGuid().ToString("N");
            Run("insert into HG_PJ_ProductType (ProductType_id, ProductType_parentid, ProductType_name, user_id) values (@p0, 0, 'roads', @p1)", category, Session.GetUserValue.user_id);
            // The template sits at the top (Model_parentid 0, Model_IF 0), and its one sub-section
            // (Model_IF 1) hangs under it.
            Run("insert into HG_PJM_Model (ModelID, ModelName, ModelNumer, Model_parentid, Model_IF, ProjectTypeID, Model_about) values (@p0, 'highway', 'M-3', 0, 0, @p1, '')", model, type);
            Run("insert into HG_PJM_Model (ModelID, ModelName, ModelNumer, Model_parentid, Model_IF, ProjectTypeID, Model_about) values (gen_id(MODEL_MODELID, 1), 'paving', 'M-3', @p0, 1, @p1, '')", model, type);
            HG.Controls.SelectTree.TreeNodeAdv root = page.tree_Select.Root.Children.Single();
            root.IsExpandedOnce = false;
            root.IsExpanded = true;
            HG.Controls.SelectTree.TreeNodeAdv cat = root.Children.Single(n => ((BaseItem)n.Tag).BOMID == "T" + category);
            page.tree_Select.SelectedNode = cat;
            // AddasModel_Click opens AddProjectAsModel, where the template is chosen by its id.
            ProjectModuleTests.Answer<BrameTo.Project.AddProjectAsModel>(() => Click(page, "AddasModel_Click"), f =>
            {
                ((ComboBox)F(f, "cobModel")).SelectedValue = model;
                ((BasicTextBox)F(f, "PName")).Texts = name;
                ((BasicTextBox)F(f, "Pnumer")).Texts = "P-" + name;
                Click(f, "basicButton1_Click");
            });
            cat.IsExpanded = true;
            HG.Controls.SelectTree.TreeNodeAdv node = cat.Children.Single();
            Assert.Equal("P-" + name + "：" + name, ((BaseItem)node.Tag).Name);
            node.IsExpanded = true;
            // The sub-section becomes the project's one node, labelled with the new project's
            // number.
            Assert.Equal("P-" + name + "：paving", ((BaseItem)node.Children.Single().Tag).Name);
            // No type is chosen in the dialog, so the project's type must be the template's type,
            // 技术改造.
            Assert.Equal(type, Convert.ToInt32(Row("select ProjectTypeID from HG_PJ_Project where ProjectID=@key", ((BaseItem)node.Tag).BOMID)[0]));
        }
    }
}
