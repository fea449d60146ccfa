using System.Collections;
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
    /// A file's user-defined attributes on the documents' attribute page (PageAttribute, PageAttributeTest.cs).
    /// </summary>
    [Collection("Database")]
    public class DocumentAttributeTests
    {
        // The page stores a file's attribute under "file_<id>" and shows it in the box txt_<attribute id>.
        [Fact]
        public void StoredAttributeOfAFileIsShown()
        {
            ClientStartTests.LogIn();
            BaseDal dal = new BaseDal();
            dal.UpdateCommand("insert into HG_dms_userDefined (id, definedName, type) values (gen_id(userDefined_id, 1), '图号', 1)", null);
            string defined = dal.SelectCommand("select gen_id(userDefined_id, 0) from rdb$database", null).Rows[0][0].ToString();
            int file = new HG_dms_fileLogic().InsertCommand(new HG_dms_fileEntity { file_name = "a.dwg", file_path = "/tmp/a.dwg", file_state = 1 });
            // the row as the page's Firebird insert writes it
            dal.UpdateCommand("insert into HG_dms_fileDefined (id, fileId, userDefinedId, \"value\") values(gen_id(fileDefined_id, 1), @fileId, @userDefinedId, @value)",
                new Hashtable { { "fileId", "file_" + file }, { "userDefinedId", defined }, { "value", "DWG-001" } });
            Session.Drive_Type = 0;
            Session.Drive_id = file;
            BrameTo.VDM.User_Controls.PageAttribute page = new BrameTo.VDM.User_Controls.PageAttribute();
            typeof(BrameTo.VDM.User_Controls.PageAttribute).GetMethod("GenerationTest", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(page, null);
            Assert.Equal("DWG-001", page.Controls.Find("txt_" + defined, true)[0].Text);
        }
    }
}
