/*
 * Checks the data layer's logic classes against the test database. Rows are inserted through the
 * entity logic and read back with SelectCommandReader. The joins, the stored procedure, the rights
 * queries and the U8 queries the client uses are exercised, along with the seeded admin password
 * and user creation. Tests insert their own rows, several with fixed ids such as 9101 or 93001,
 * and assert only on those. Where an id or a table can come back as 0 or null after a failure,
 * FirebirdDatabase.Log() is the assertion's message, so the database's log shows on failure.
 */
using System.Data;
using System.Linq;
using Calrivan.SQLServer.DESEncrypt;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Logic;
using Xunit;

namespace Tests.DataLayer
{
    [Collection("Database")]
    public class DataLayerTests
    {
        [Fact]
        public void InsertSelectUpdateDeleteRoundTrip()
        {
            // The second insert must get exactly the first id plus one, so ids are handed out in
            // sequence.
            HG_KL_AttLogic logic = new HG_KL_AttLogic();
            int id = logic.InsertCommand(new HG_KL_AttEntity { Att_parentID = 0, Att_name = "图纸" });
            int next = logic.InsertCommand(new HG_KL_AttEntity { Att_parentID = 0, Att_name = "next" });
            Assert.True(id > 0, FirebirdDatabase.Log());
            Assert.Equal(id + 1, next);
            Assert.Equal("图纸", logic.SelectCommandReader(new HG_KL_AttEntity(), id.ToString()).Att_name);

            // The update carries only Att_ID and the new name and must report one row changed.
            HG_KL_AttEntity changed = new HG_KL_AttEntity { Att_ID = id, Att_name = "renamed" };
            Assert.Equal(1, logic.UpdateCommand(changed));
            Assert.Equal("renamed", logic.SelectCommandReader(new HG_KL_AttEntity(), id.ToString()).Att_name);

            Assert.Equal(1, logic.DeleteCommand(id.ToString()));
            // A read that finds no row still returns an entity, whose Att_ID stays 0.
            Assert.Equal(0, logic.SelectCommandReader(new HG_KL_AttEntity(), id.ToString()).Att_ID);
        }

        // Many reads leave their reader open (here: a path with no file); each must still give its
        // connection back, or the pool (100) is full after that many and every query fails.
        [Fact]
        public void ReadsLeftOpenHoldNoConnection()
        {
            // 150 calls is more than the pool's 100, so one leaked connection per call would make
            // the later calls fail; exit must give 0 for each path that has no file.
            HG_dms_fileLogic logic = new HG_dms_fileLogic();
            for (int k = 0; k < 150; k++)
            {
                Assert.Equal(0, logic.exit("/nowhere/" + k));
            }
        }

        [Fact]
        public void FailedUserCreationRollsBackTheUserRow()
        {
            // InsertUser returns 0 when it fails; the login name is then looked up to show that
            // the user row was not left behind.
            HG_oc_userLogic logic = new HG_oc_userLogic();
            // A department id that is no number throws after the user row is written.
            Assert.Equal(0, logic.InsertUser(new HG_oc_userEntity { user_loginName = "rolledback" }, "x"));
            Assert.Equal(0, logic.SelectCommandReader(new HG_oc_userEntity(), "rolledback").user_id);
        }

        [Fact]
        public void BareTableNameReadsThatTable()
        {
            // SelectCommandReader with an empty condition reads the table without a filter, and
            // the row read back must be the one just inserted.
            HG_KL_AttFileLogic logic = new HG_KL_AttFileLogic();
            int id = logic.InsertCommand(new HG_KL_AttFileEntity { Att_ID = 7, AttFile_fileid = 42, AttFile_filetype = 1 });
            HG_KL_AttFileEntity read = logic.SelectCommandReader(new HG_KL_AttFileEntity(), "");
            Assert.True(id > 0, FirebirdDatabase.Log());
            Assert.Equal(id, read.AttFile_id);
            Assert.Equal(42, read.AttFile_fileid);
        }

        // A U8 material saved into an ERP without parts yet gets part id SelectMaxId() + 1.
        [Fact]
        public void MaxPartIdOfAnEmptyPartTableIsZero()
        {
            // With the part table emptied, SelectMaxId must give 0, so the next part id is 1.
            new Calrivan.SQLServer.Dal.BaseDal().DeleteCommand("delete from bas_part");
            Assert.Equal(0, new bas_partLogic().SelectMaxId());
        }

        // A read given a condition fills the entity from the row it selects, not the table's first.
        [Fact]
        public void ReadWithAConditionFillsTheRowItSelects()
        {
            HG_BM_ProductTypeLogic logic = new HG_BM_ProductTypeLogic();
            // Two rows go in so that the table's first row differs from the one the condition
            // picks; the condition is raw SQL, for id 5 "ProductType_id=5".
            logic.InsertCommand(new HG_BM_ProductTypeEntity { ProductType_name = "first" });
            int id = logic.InsertCommand(new HG_BM_ProductTypeEntity { ProductType_name = "second" });
            Assert.True(id > 0, FirebirdDatabase.Log());
            Assert.Equal("second", logic.SelectCommandReader(new HG_BM_ProductTypeEntity(), "ProductType_id=" + id).ProductType_name);
        }

        // file_id is in both joined tables (the task's file and the document), so the filter must
        // name the task's; unqualified, Firebird rejects the query as ambiguous.
        [Fact]
        public void TrendFileInfoIsFoundByTheTaskFile()
        {
            string task = System.Guid.NewGuid().ToString();
            // A trend row and a workflow file row share a fresh task id;
            // SelectfileinfoByFile("4711") must return exactly one row, that task's, and null if
            // the query fails.
            new HG_PR_TrendLogic().InsertCommand(new HG_PR_TrendEntity { taskid = task, Trend_status = 0 });
            new HG_WF_PfileLogic().InsertCommand(new HG_WF_PfileEntity { file_id = 4711, file_type = 0, taskid = task });

            DataTable dt = new HG_PR_TrendLogic().SelectfileinfoByFile("4711");
            Assert.True(dt != null, FirebirdDatabase.Log());
            Assert.Equal(task, dt.Rows.Cast<DataRow>().Single()["taskid"].ToString());
        }

        [Fact]
        public void StoredProcedureExpandsTheProductTree()
        {
            RENTANEX_ProductLogic logic = new RENTANEX_ProductLogic();
            // The third row has parent 0 but is not under top, so EXPAND(top) must return top and
            // then son, in that order; the second row's status 1 is the son's.
            int top = logic.InsertCommand(new RENTANEX_ProductEntity { Product_parentid = 0, Materials_sonid = 1, Product_status = 0 });
            int son = logic.InsertCommand(new RENTANEX_ProductEntity { Product_parentid = top, Materials_sonid = 2, Product_status = 1 });
            logic.InsertCommand(new RENTANEX_ProductEntity { Product_parentid = 0, Materials_sonid = 3, Product_status = 0 });

            DataTable dt = logic.EXPAND(top.ToString());
            Assert.True(dt != null, FirebirdDatabase.Log());
            Assert.Equal(new[] { top, son }, dt.Rows.Cast<DataRow>().Select(r => (int)r["Product_id"]));
            Assert.Equal("1", dt.Rows[1]["Product_status"].ToString());
        }

        // A user in two groups, one granting view and download (101), the other view and modify
        // (011), holds all three rights on the material (111), as PermGroup reads them.
        [Fact]
        public void RightsInheritedFromTwoGroupsAreCombined()
        {
            int product = new RENTANEX_ProductLogic().InsertCommand(new RENTANEX_ProductEntity { Product_parentid = 0, Materials_sonid = 1, Product_status = 0 });
            HG_oc_userInUserGroupLogic members = new HG_oc_userInUserGroupLogic();
            members.InsertCommand(new HG_oc_userInUserGroupEntity { user_id = 9101, group_id = 9201 });
            members.InsertCommand(new HG_oc_userInUserGroupEntity { user_id = 9101, group_id = 9202 });
            RENTANEX_PermissionsLogic perms = new RENTANEX_PermissionsLogic();
            // The strings and sums agree: "101" is 5 and "011" is 3; combined bit by bit, 5 | 3 =
            // 7, which is "111", and PermGroup must read exactly one row with those values.
            perms.InsertPermissions(9201, 1, product, 1, 1, product, 5, 5, "101", 0);
            perms.InsertPermissions(9202, 1, product, 1, 1, product, 3, 3, "011", 0);
            DataTable dt = perms.SelectMaterPerm(9101, product, 1);
            Assert.True(dt != null, FirebirdDatabase.Log());
            Assert.Equal("111", dt.Rows.Cast<DataRow>().Single()["permvalue"].ToString());
            Assert.Equal(7, (int)dt.Rows[0]["permSum"]);
        }

        // The path of a category under another category goes through the parent category, as
        // the tree's location expects ("0\T<parent>\T<child>").
        [Fact]
        public void PathOfANestedCategoryGoesThroughItsParentCategory()
        {
            RENTANEX_ProductTypeLogic types = new RENTANEX_ProductTypeLogic();
            // For parent 3 and child 4 the expected path is "0\T3\T4", the parent's T code before
            // the child's.
            int parent = types.InsertCommand(new RENTANEX_ProductTypeEntity { ProductType_parentid = 0, ProductType_name = "泵类" });
            int child = types.InsertCommand(new RENTANEX_ProductTypeEntity { ProductType_parentid = parent, ProductType_name = "离心泵" });
            Assert.True(child > parent, FirebirdDatabase.Log());
            Assert.Equal("0\\T" + parent + "\\T" + child, new RENTANEX_ProductLogic().GetFullParent("T" + child));
        }

        // The class search lists only end classes, also when the key matches a class that has
        // sub-classes.
        [Fact]
        public void ClassSearchListsOnlyEndClasses()
        {
            // Q7 has bInvCEnd 0 and Q701, under it, has bInvCEnd 1; searching "Q7" must return
            // only Q701.
            new Calrivan.SQLServer.Dal.BaseDal().UpdateCommand("insert into InventoryClass (cInvCCode, cInvCName, iInvCGrade, bInvCEnd) values ('Q7', '阀门', 1, 0)", null);
            new Calrivan.SQLServer.Dal.BaseDal().UpdateCommand("insert into InventoryClass (cInvCCode, cInvCName, iInvCGrade, bInvCEnd) values ('Q701', '球阀', 2, 1)", null);
            DataTable found = new InventoryClassLogic_U8().SearchtInventoryclass("Q7");
            Assert.Equal(new[] { "Q701" }, found.Rows.Cast<DataRow>().Select(r => r["cInvCCode"].ToString()));
        }

        // The knowledge map lists a linked file that has an old and a current version row once,
        // with its current version.
        [Fact]
        public void LinkedFileWithTwoVersionsIsListedOnce()
        {
            int att = new HG_KL_AttLogic().InsertCommand(new HG_KL_AttEntity { Att_parentID = 0, Att_name = "versions" });
            // The file path uses the new att id so that each run has its own file; the version
            // with flag 1 is the current one.
            int file = new HG_dms_fileLogic().InsertCommand(new HG_dms_fileEntity { folder_id = 1, file_name = "v.dwg", file_path = "/v/" + att + ".dwg" });
            new HG_dms_versionLogic().InsertCommand(new HG_dms_versionEntity { file_id = file, version_num = "1.00", version_flag = 0 });
            new HG_dms_versionLogic().InsertCommand(new HG_dms_versionEntity { file_id = file, version_num = "2.00", version_flag = 1 });
            new HG_KL_AttFileLogic().InsertCommand(new HG_KL_AttFileEntity { Att_ID = att, AttFile_fileid = file, AttFile_filetype = 0 });
            // Page 1 with 50 rows a page holds the single expected row.
            System.Collections.Hashtable ht = new System.Collections.Hashtable { { "id", att.ToString() }, { "page", 1 }, { "count", 50 } };
            Assert.Equal(new[] { "2.00" }, new HG_KL_AttFileLogic().SelectAttFile(ht).Rows.Cast<DataRow>().Select(r => r["version"].ToString()));
        }

        // A component that is the parent of two BOM headers (one per sales order) is listed once
        // under its own header.
        [Fact]
        public void ComponentWithTwoHeadersIsListedOnce()
        {
            Calrivan.SQLServer.Dal.BaseDal dal = new Calrivan.SQLServer.Dal.BaseDal();
            dal.UpdateCommand("insert into InventoryClass (cInvCCode, cInvCName, iInvCGrade, bInvCEnd) values ('W3', '泵组', 1, 1)", null);
            dal.UpdateCommand("insert into Inventory (I_id, cInvCode, cInvName, cInvCCode) values (93001, 'W3-P', '泵', 'W3')", null);
            dal.UpdateCommand("insert into Inventory (I_id, cInvCode, cInvName, cInvCCode) values (93002, 'W3-C', '叶轮', 'W3')", null);
            // W3-C is the parent code of two ProductStructure headers, the second with sales order
            // SO-1; BMTree_SonRoot("93000", "2") must still give one row.
            dal.UpdateCommand("insert into ProductStructure (ID, cPSPCode, iAutoId, cCheck) values (93001, 'W3-C', '93001', '1')", null);
            dal.UpdateCommand("insert into ProductStructure (ID, cPSPCode, iAutoId, cCheck, csocode) values (93002, 'W3-C', '93002', '1', 'SO-1')", null);
            dal.UpdateCommand("insert into ProductStructures (AutoID, cPSPCode, cPSCode, iPId) values (93001, 'W3-P', 'W3-C', '93000')", null);
            Assert.Equal(1, new ProductStructureLogic().BMTree_SonRoot("93000", "2").Rows.Count);
        }

        [Fact]
        public void SeededPasswordIsTheDesEncryptedPassword()
        {
            // admin is looked up by login name; its stored password must equal Encrypt("admin")
            // and decrypt back, so Encrypt gives the same text for the same input.
            HG_oc_userEntity admin = new HG_oc_userLogic().SelectCommandReader(new HG_oc_userEntity(), "admin");
            Assert.Equal(DESEncrypt.Encrypt("admin"), admin.user_password);
            Assert.Equal("admin", DESEncrypt.Decrypt(admin.user_password));
        }

        [Fact]
        public void CreatedUserIsLinkedToItsDepartment()
        {
            HG_oc_userLogic logic = new HG_oc_userLogic();
            // InsertUser with department "1" must return an id above 1.
            int id = logic.InsertUser(new HG_oc_userEntity { user_loginName = "zhang", user_password = DESEncrypt.Encrypt("pw") }, "1");
            Assert.True(id > 1, FirebirdDatabase.Log());
            // SelectAllUser("1") lists the department's users, and the new login must be there
            // with ud_ifmain 1.
            DataTable inDept = logic.SelectAllUser("1");
            Assert.Contains(inDept.Rows.Cast<DataRow>(), r => r["user_loginName"].ToString() == "zhang" && (int)r["ud_ifmain"] == 1);
        }
    }
}
