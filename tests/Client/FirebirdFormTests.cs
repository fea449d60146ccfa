/*
 * Checks client logic classes and pages against a Firebird database. Each test seeds rows, either
 * through the logic classes' inserts or through raw statements run by Sql. It then reads them back
 * through the logic's list queries, a tree model or a page built in code. Sql binds positional
 * values under the keys p0, p1 and so on, so statements name them @p0, @p1, and its Field helper
 * reaches controls a page keeps in private fields. Most tests log in first so the session's user
 * id can own the seeded rows.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BrameTo;
using Calrivan.SQLServer.Dal;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Logic;
using HG.Controls;
using HG.Controls.SelectTree;
using Xunit;

namespace Tests.Client
{
    /// <summary>The Firebird forms of SQL Server-only statements, one job each, by logic class.</summary>
    static class Sql
    {
        internal static DataTable Rows(string sql, params object[] values)
        {
            Hashtable list = new Hashtable();
            for (int k = 0; k < values.Length; k++)
                list["p" + k] = values[k];
            return new BaseDal().SelectCommand(sql, list);
        }

        /// <summary>
        /// Uses the same p0, p1 binding as Rows, but for statements that change data. Whatever
        /// UpdateCommand returns is discarded, so a statement that changes nothing shows up only
        /// through the later assertions.
        /// </summary>
        internal static void Run(string sql, params object[] values)
        {
            Hashtable list = new Hashtable();
            for (int k = 0; k < values.Length; k++)
                list["p" + k] = values[k];
            new BaseDal().UpdateCommand(sql, list);
        }

        /// <summary>
        /// Reads a non-public instance field by name through reflection. With a misspelled name,
        /// GetField returns null and the GetValue call then throws NullReferenceException.
        /// </summary>
        internal static object Field(object o, string name)
        {
            return o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }
    }

    /// <summary>
    /// Every test class here joins the Database collection, so xUnit runs their tests one at a time
    /// rather than in parallel against the shared database.
    /// </summary>
    [Collection("Database")]
    public class HG_PR_ProRecordLogicTests
    {
        // A task submitted on plate LST: its Start step (LSTS) done by the user, the next step (LSTB)
        // open and assigned to the user, as the lists read them.
        [Fact]
        public void WorkflowListsShowTheSubmittedTask()
        {
            // Logging in fills the session, whose user id then owns the node assignments, the task
            // record and the work-user row seeded below.
            ClientStartTests.LogIn();
            int user = SQLServer.Session.Session.GetUserValue.user_id;
            // Seeds a two-node plate: LSTS with the Start image and LSTB with the Task image,
            // joined by plate line LSTL running from LSTS to LSTB.
            Sql.Run("insert into HG_PR_Plate (PlateGUID, Plate_name) values ('LST', 'plate')");
            Sql.Run("insert into HG_PR_PlateNode (PlateNodeGUID, PlateGUID, NodeName, NodeImgName, Sponsor) values ('LSTS', 'LST', 'start', 'Start', 0)");
            Sql.Run("insert into HG_PR_PlateNode (PlateNodeGUID, PlateGUID, NodeName, NodeImgName, Sponsor) values ('LSTB', 'LST', 'step', 'Task', 0)");
            Sql.Run("insert into HG_PR_PlateLine (PlateLineGUID, PlateGUID, StartNodeGUID, StopNodeGUID) values ('LSTL', 'LST', 'LSTS', 'LSTB')");
            // Assigns the user to both nodes; gen_id draws each key from the named Firebird
            // generator.
            foreach (string node in new[] { "LSTS", "LSTB" })
                Sql.Run("insert into HG_PR_NodeUser (nodeuser_id, PlateNodeGUID, user_id) values (gen_id(NodeUser_nodeuser_id, 1), @p0, @p1)", node, user);
            // The task record LST-1 sits on the start node with status 1 and carries task id LSTT,
            // which the trend rows below share.
            Sql.Run(@"insert into HG_PR_ProRecord (Precords_id, Precords_taskid, PlateNodeGUID, Precords_status, user_id, Precords_starttime, Precords_stoptime, taskid, Precords_topics, steps_GUID)
                      values (gen_id(ProRecord_Precords_id, 1), 'LST-1', 'LSTS', 1, @p0, current_timestamp, current_timestamp, 'LSTT', 'drawing', 'LSTG1')", user);
            // The trend rows give LSTS status 1 and LSTB status 0, matching a start step that is
            // done and a next step that is still open.
            Sql.Run("insert into HG_PR_Trend (Trend_ID, PlateGUID, PlateNodeGUID, taskid, Trend_status, steps_GUID, Trend_starttime) values (gen_id(Trend_Trend_ID, 1), 'LST', 'LSTS', 'LSTT', 1, 'LSTG1', current_timestamp)");
            Sql.Run("insert into HG_PR_Trend (Trend_ID, PlateGUID, PlateNodeGUID, taskid, Trend_status, steps_GUID, Trend_starttime) values (gen_id(Trend_Trend_ID, 1), 'LST', 'LSTB', 'LSTT', 0, 'LSTG2', current_timestamp)");
            // Assigns LSTB to the user for record LST-1, which is what places the task among the
            // user's pending work.
            Sql.Run("insert into HG_PR_WorkUser (ID, Precords_id, PlateNodeGUID, user_id) values (gen_id(WorkUser_ID, 1), 'LST-1', 'LSTB', @p0)", user);

            HG_PR_ProRecordLogic logic = new HG_PR_ProRecordLogic();
            // Pending (tabPending, and its search for a user with Monitoring), done (tabDone), initiated and
            // organised (tabOrganized), all and by plate.
            foreach (DataTable list in new[] {
                logic.SelectRecord(user, 0, "LST"), logic.SelectRecord(0, "LST"), logic.SelectRecordPending(user, 0, "LST"),
                logic.SelectRecordAllOrgan(user, 1, "LST"), logic.SelectRecordAllfq(user, 1, "LST"),
                logic.SelectRecordOrganized(user, 1, "LST"), logic.SelectRecordfq(user, 1, "LST") })
            {
                // The database log is computed before every check but is shown only when a query
                // returned null.
                Assert.True(list != null, FirebirdDatabaseLog());
                // Single fails if a list holds no row or several rows whose task id starts with
                // LST, so every query must return the seeded task exactly once.
                Assert.Equal("LST-1", list.Rows.Cast<DataRow>().Single(r => r["Precords_taskid"].ToString().StartsWith("LST"))["Precords_taskid"]);
            }
        }

        static string FirebirdDatabaseLog() { return Tests.DataLayer.FirebirdDatabase.Log(); }
    }

    [Collection("Database")]
    public class RENTANEX_ProductCateLogicTests
    {
        [Fact]
        public void BomTreeShowsAProductUnderItsCategory()
        {
            ClientStartTests.LogIn();
            int user = SQLServer.Session.Session.GetUserValue.user_id;
            // The type is top level (parent 0). The materials row supplies the code and name the
            // tree item shows, and the product row points to it through Materials_sonid.
            int type = new RENTANEX_ProductTypeLogic().InsertCommand(new RENTANEX_ProductTypeEntity { ProductType_name = "泵类", ProductType_parentid = 0 });
            int materials = new RENTANEX_MaterialsLogic().InsertCommand(new RENTANEX_MaterialsEntity { Materials_name = "离心泵", Materials_code = "P-1" });
            int product = new RENTANEX_ProductLogic().InsertCommand(new RENTANEX_ProductEntity { Product_parentid = 0, Materials_sonid = materials, Product_status = 0 });
            new RENTANEX_ProductCateLogic().InsertCommand(new RENTANEX_ProductCateEntity { ProductType_id = type, Product_id = product });
            // Read right (third character of the code) on the product for the user.
            Sql.Run("insert into RENTANEX_Permissions (Permissions_id, Permissions_memberid, Permissions_membertype, MP_id, MP_type, Permissions_code) values (gen_id(Permissions_Permissions_id, 1), @p0, 0, @p1, 1, '0010000000')", user, product);

            BOMTree tree = new BOMTree();
            // The tree's first level must hold exactly one root. Category items are keyed by T
            // plus the type id, while a product item's BOMID is its bare id.
            BaseItem root = tree.GetChildren(TreePath.Empty).Cast<BaseItem>().Single();
            BaseItem category = tree.GetChildren(new TreePath(root)).Cast<BaseItem>().Single(i => i.BOMID == "T" + type);
            BaseItem item = tree.GetChildren(new TreePath(new object[] { root, category })).Cast<BaseItem>().Single();
            // The item name joins the materials code and name with a full-width colon: code P-1
            // and name 离心泵 give P-1：离心泵.
            Assert.Equal("P-1：离心泵", item.Name);
            Assert.Equal(product.ToString(), item.BOMID);
        }
    }

    [Collection("Database")]
    public class RENTANEX_ProductLogicTests
    {
        // The quick locate of the product page climbs from the product's category to the root.
        [Fact]
        public void ProductParentsClimbFromItsCategoryToTheRoot()
        {
            RENTANEX_ProductTypeLogic types = new RENTANEX_ProductTypeLogic();
            int top = types.InsertCommand(new RENTANEX_ProductTypeEntity { ProductType_name = "阀门", ProductType_parentid = 0 });
            int sub = types.InsertCommand(new RENTANEX_ProductTypeEntity { ProductType_name = "球阀", ProductType_parentid = top });
            new RENTANEX_ProductCateLogic().InsertCommand(new RENTANEX_ProductCateEntity { ProductType_id = sub, Product_id = 9001 });
            // Rows come back from the product upward as pid:id pairs, one per step. With top 5 and
            // sub 6, the expected list is 6:9001, 5:6, 0:5, where the zero parent marks the root.
            DataTable dt = new RENTANEX_ProductLogic().SelectParent("9001");
            Assert.True(dt != null, Tests.DataLayer.FirebirdDatabase.Log());
            Assert.Equal(new[] { sub + ":9001", top + ":" + sub, "0:" + top },
                dt.Rows.Cast<DataRow>().Select(r => r["pid"] + ":" + r["id"]));
        }
    }

    [Collection("Database")]
    public class HG_Read_userDefinedLogicTests
    {
        [Fact]
        public void ReadingRoomShowsTheUserDefinedColumns()
        {
            ClientStartTests.LogIn();
            // Stores the type as the number 2; the logic's select returns it as the text 建档, which
            // the next assertion checks.
            Sql.Run("insert into HG_Read_userDefined (id, definedName, type) values (gen_id(userDefined_id, 1), '密级', 2)");
            DataRow row = new HG_Read_userDefinedLogic().SelectUserDefined().Rows.Cast<DataRow>().Single(r => r["definedName"].ToString() == "密级");
            Assert.Equal("建档", row["type"]);
            // As the reading room's first page: its load adds a grid column for each user-defined one.
            BrameTo.ReadManage.User_Controls.ReadAttribute page = new BrameTo.ReadManage.User_Controls.ReadAttribute();
            // The page only builds its grid columns while loading, so it needs a shown host form
            // and a DoEvents pass before the columns are checked.
            Form host = new Form();
            host.Controls.Add(page);
            host.Show();
            Application.DoEvents();
            // The grid column binds to the user-defined row through its id, used as the
            // DataPropertyName, and shows the row's name as the header.
            Assert.Contains(page.grv_readInfolist.Columns.Cast<DataGridViewColumn>(), c => c.HeaderText == "密级" && c.DataPropertyName == row["id"].ToString());
            host.Close();
        }
    }

    [Collection("Database")]
    public class HG_SET_ImageLogicTests
    {
        [Fact]
        public void SettingsPageShowsTheStoredLogo()
        {
            ClientStartTests.LogIn();
            byte[] png;
            // Encodes a 4×4 bitmap as PNG bytes to store as the logo image.
            using (System.Drawing.Bitmap b = new System.Drawing.Bitmap(4, 4))
            using (System.IO.MemoryStream m = new System.IO.MemoryStream())
            {
                b.Save(m, System.Drawing.Imaging.ImageFormat.Png);
                png = m.ToArray();
            }
            HG_SET_ImageLogic logic = new HG_SET_ImageLogic();
            // As the logo button stores a new image: looked up by Position, then inserted.
            Assert.Equal(0, logic.SelectImgByPosition("logo").Rows.Count);
            Assert.True(logic.InsertCommand(new HG_SET_ImageEntity { ImgTitle = "logo", ImgType = "png", ImgData = png, Position = "logo", width = 250, height = 50 }) > 0,
                Tests.DataLayer.FirebirdDatabase.Log());
            BrameTo.Manage.Settings.InterfaceSettings page = new BrameTo.Manage.Settings.InterfaceSettings();
            // The test expects the page's constructor alone to load the stored logo, with no form
            // shown. The login picture stays empty because nothing was stored for it.
            Assert.NotNull(((PictureBox)Sql.Field(page, "pic_LogoImg")).Image);
            Assert.Null(((PictureBox)Sql.Field(page, "pic_loginImg")).Image);
            // Deleting by position must remove exactly the one inserted row, leaving position logo
            // empty again for the first check.
            Assert.Equal(1, logic.DeleteImgByPosition("logo"));
        }
    }
}
