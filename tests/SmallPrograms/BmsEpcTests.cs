using System;
using System.IO;
using BMS_EPC;
using FirebirdSql.Data.FirebirdClient;
using Xunit;

namespace Tests.SmallPrograms
{
    /// <summary>
    /// 003 BMSEPC through the reader stand-in (stubs/sanray), whose tags are the lines of the file
    /// named by SANRAY_TAGS. Alert checks tags in the test database, so the class joins the
    /// "Database" collection (which also keeps SANRAY_TAGS to one test at a time).
    /// </summary>
    [Collection("Database")]
    public class BmsEpcTests
    {
        private static string Tags(string lines)
        {
            string path = Path.Combine(Path.GetTempPath(), "sanray-tags-" + Guid.NewGuid().ToString("N"));
            File.WriteAllText(path, lines);
            Environment.SetEnvironmentVariable("SANRAY_TAGS", path);
            return path;
        }

        private static void Execute(string sql, params object[] values)
        {
            using (FbConnection connection = new FbConnection(global::SQLServer.Session.Session.GetcfgString))
            {
                connection.Open();
                FbCommand command = new FbCommand(sql, connection);
                for (int i = 0; i < values.Length; i++)
                    command.Parameters.AddWithValue("@p" + i, values[i]);
                command.ExecuteNonQuery();
            }
        }

        [Fact]
        public void DeskReadsTheTagAsTwoHexDigitsPerByte()
        {
            Tags("0a1b2c3d0e0f1020\n");
            Assert.Equal("0a1b2c3d0e0f1020", Desk.GetEPC());
        }

        [Fact]
        public void DeskWritesTheTag()
        {
            Tags("");
            Assert.Equal(0, Desk.SetEpc("112233445566778899aabbcc"));
            Assert.Equal("1122334455667788", Desk.GetEPC());
        }

        [Fact]
        public void DeskReturnsEmptyWhenTheReaderFindsNoTag()
        {
            Tags("");
            Assert.Equal("", Desk.GetEPC());
        }

        [Fact]
        public void ReadingTagDataDoesNotWriteTheTag()
        {
            Tags("0a1b2c3d0e0f1020\n");
            byte[] data = new byte[12];
            uint err = 0;
            EPC_API.SrGetDataLabel(Desk.epcHandle, 0, 0, new byte[12], 12, 1, 2, 6, ref data, ref err);
            Assert.Equal("0a1b2c3d0e0f1020", Desk.GetEPC());
        }

        [Fact]
        public void AlertOpensThePortOfItsSetting()
        {
            Execute("insert into HG_book_EpcCfg (ID, Attr, \"Value\") values (@p0, @p1, @p2)", 9301, "AlertEpcCom", "COM3");
            Assert.Equal(0, new Alert().OpenAlterCom());
        }

        [Fact]
        public void AlertRaisesTheAlarmForABookTagThatIsNotLent()
        {
            Execute("insert into HG_Book_EPC (ID, EPC, State) values (@p0, @p1, @p2)", 9301, "0a1b2c3d0e0f1021", 1);
            Tags("0a1b2c3d0e0f1021\n");
            Assert.True(new Alert().GetEpcCode(1));
            // No tag in range: the reader's error is no tag, whatever its empty buffer matches.
            Execute("insert into HG_Book_EPC (ID, EPC, State) values (@p0, @p1, @p2)", 9302, "0000000000000000", 1);
            Tags("");
            Assert.False(new Alert().GetEpcCode(1));
        }
    }
}
