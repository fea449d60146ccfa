/*
 * Each test gets a fresh temporary tree holding an empty "client" folder and a new Firebird
 * database. The constructor then starts TdsServer.exe under mono on a free loopback port, pointed
 * at that database. A test seeds HG_SET_Image rows over direct Firebird connections, runs
 * HGReplaceImg.exe in the client folder through the server, and checks which files are left there.
 * The constructor's order matters: the database exists before the server gets its connection
 * string, and the server's first output line is read before any test connects.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using FirebirdSql.Data.FirebirdClient;
using Xunit;

namespace Tests.ReplaceImg
{
    // HGReplaceImg.exe run by mono in folder "client" against the TDS stand-in (stubs/tds) over a fresh
    // Firebird database made by 019_CalrivanSQLServer/sql/createdb.sh.
    public class ReplaceImgTests : IDisposable
    {
        static readonly string Bin = AppDomain.CurrentDomain.BaseDirectory;
        /// <summary>
        /// A GUID per instance keeps every test's tree, database and client folder apart from every
        /// other test's.
        /// </summary>
        readonly string top = Path.Combine(Path.GetTempPath(), "replaceimg-" + Guid.NewGuid().ToString("N"));
        readonly string dir;
        readonly string fb;
        readonly Process server;
        readonly int port;

        public ReplaceImgTests()
        {
            // The program runs in this folder, and Files lists only what lies under it.
            dir = Directory.CreateDirectory(Path.Combine(top, "client")).FullName;
            string db = Path.Combine(top, "db", "t.fdb");
            Process.Start("bash", "\"" + Path.Combine(Path.GetDirectoryName(Source()), "../../019_CalrivanSQLServer/sql/createdb.sh") + "\" " + db).WaitForExit();
            // Takes the line starting with ISC_PASSWORD=, drops that 13-character prefix and trims
            // quotes, so ISC_PASSWORD="abc" gives abc.
            string pw = File.ReadAllLines("/etc/firebird/3.0/SYSDBA.password").First(s => s.StartsWith("ISC_PASSWORD=")).Substring(13).Trim('"');
            fb = "database=localhost:" + db + ";user=SYSDBA;password=" + pw + ";charset=UTF8";
            // Binding to port 0 lets the system choose a free port; the listener is stopped so the
            // server can bind that port itself.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            server = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(Bin, "TdsServer.exe") + "\" " + port + " \"" + fb + "\"") { UseShellExecute = false, RedirectStandardOutput = true });
            // Blocks until the server prints its first line, so Run does not connect before the
            // server is ready.
            server.StandardOutput.ReadLine();
        }

        public void Dispose()
        {
            server.Kill();
            // Closes the pooled connections that Sql opened, so the database file can be deleted
            // with the tree.
            FbConnection.ClearAllPools();
            Directory.Delete(top, true);
        }

        static string Source([CallerFilePath] string path = null) { return path; }

        void Sql(string sql, params object[] args)
        {
            using (var c = new FbConnection(fb))
            using (var cmd = new FbCommand(sql, c))
            {
                // Values bind by position to @p0, @p1, … in the SQL text.
                for (int i = 0; i < args.Length; i++) cmd.Parameters.AddWithValue("@p" + i, args[i]);
                c.Open();
                cmd.ExecuteNonQuery();
            }
        }

        void AddRow(int id, string position, string type)
        {
            var ms = new MemoryStream();
            // ImgData is a blank 40x40 PNG, while the width and height columns are always 16.
            new Bitmap(40, 40).Save(ms, ImageFormat.Png);
            Sql("INSERT INTO HG_SET_Image (id, \"Position\", ImgType, ImgData, width, height) VALUES (@p0, @p1, @p2, @p3, 16, 16)",
                id, position, type, ms.ToArray());
        }

        // Runs the program as its start command does.
        void Run()
        {
            // The connection string points at the server on the chosen loopback port.
            var psi = new ProcessStartInfo("mono", "\"" + Path.Combine(Bin, "HGReplaceImg.exe") + "\" \"Data Source=127.0.0.1," + port + ";User ID=sa;Password=x\"")
            { UseShellExecute = false, WorkingDirectory = dir };
            // MONO_IOMAP=all has Mono map backslashes and letter case in file paths, which the
            // program's paths rely on here.
            psi.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (Process p = Process.Start(psi))
            {
                // After 30 seconds the process is killed, so a hang fails the test instead of
                // blocking it; the DoesNotHang tests depend on this.
                bool ended = p.WaitForExit(30000);
                if (!ended) p.Kill();
                Assert.True(ended, "HGReplaceImg did not end");
            }
        }

        // Files under dir, by their real relative paths.
        string[] Files()
        {
            // Cutting dir and its separator gives paths such as Resources/logo.img.
            return Directory.GetFiles(dir, "*", SearchOption.AllDirectories).Select(f => f.Substring(dir.Length + 1)).ToArray();
        }

        [Fact]
        public void WritesImagesOfRowsAndDeletesOthers()
        {
            AddRow(1, "logo", "png");
            AddRow(2, "title", "png");
            // login.img has no matching row, so the run is expected to delete it.
            File.WriteAllText(Path.Combine(Directory.CreateDirectory(Path.Combine(dir, "Resources")).FullName, "login.img"), "stale");
            Run();
            // The files are sorted because directory enumeration order is not fixed.
            Assert.Equal(new[] { "Resources/logo.img", "Resources/title.img" }, Files().OrderBy(f => f));

            Sql("DELETE FROM HG_SET_Image WHERE id = 2");
            Run();
            Assert.Equal(new[] { "Resources/logo.img" }, Files());
        }

        [Fact]
        public void RowWithoutImageDataKeepsTheFilesOfLaterRows()
        {
            // This row has no ImgData and comes before title, yet title.img is expected to be
            // written over the earlier file.
            Sql("INSERT INTO HG_SET_Image (id, \"Position\", ImgType, width, height) VALUES (1, 'logo', 'png', 16, 16)");
            AddRow(2, "title", "png");
            File.WriteAllText(Path.Combine(Directory.CreateDirectory(Path.Combine(dir, "Resources")).FullName, "title.img"), "earlier");
            Run();
            Assert.Equal(new[] { "Resources/title.img" }, Files());
        }

        [Fact]
        public void ImageTypeThatCannotBeWrittenDoesNotHang()
        {
            // ImgType ".png" has a leading dot; the run must still end and write title.img.
            AddRow(1, "logo", ".png");
            AddRow(2, "title", "png");
            Run();
            Assert.Equal(new[] { "Resources/title.img" }, Files());
        }

        [Fact]
        public void MissingResourcesFolderDoesNotHang()
        {
            // No Resources folder exists beforehand, so the run is expected to create it.
            AddRow(1, "title", "ico");
            Run();
            Assert.Equal(new[] { "Resources/title.img" }, Files());
        }
    }
}
