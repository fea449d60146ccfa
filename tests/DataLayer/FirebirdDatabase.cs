using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using Xunit;

namespace Tests.DataLayer
{
    /// <summary>
    /// A fresh Firebird database made by 019_CalrivanSQLServer/sql/createdb.sh (schema and seed),
    /// set into the Session as the program does. Every test that uses the Session joins the
    /// "Database" collection, so they share it and never run side by side.
    /// </summary>
    public class FirebirdDatabase : IDisposable
    {
        string db;

        static string Source([CallerFilePath] string path = null) { return path; }

        public FirebirdDatabase()
        {
            string dir = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(Source()), "..", ".."));
            db = Path.Combine(Path.GetTempPath(), "dl-tests-" + Process.GetCurrentProcess().Id, "test.fdb");
            Process p = Process.Start(new ProcessStartInfo("bash", "\"" + Path.Combine(dir, "019_CalrivanSQLServer", "sql", "createdb.sh") + "\" \"" + db + "\"")
                { UseShellExecute = false, RedirectStandardError = true });
            string err = p.StandardError.ReadToEnd();
            p.WaitForExit();
            Assert.True(p.ExitCode == 0, "createdb.sh failed: " + err);
            string pw = File.ReadAllLines("/etc/firebird/3.0/SYSDBA.password")
                .First(l => l.StartsWith("ISC_PASSWORD=")).Substring(13).Trim('"');
            global::SQLServer.Session.Session.GetcfgType = "Firebird";
            global::SQLServer.Session.Session.GetcfgString =
                "DataSource=localhost;Database=" + db + ";User=SYSDBA;Password=" + pw + ";Charset=UTF8";
            // What the client finds beside its exe, placed beside the test host (Application.StartupPath)
            // once for every test, whatever an earlier run left there.
            Tests.Client.ScreenTests.PlaceImages();
            Directory.CreateDirectory(Path.Combine(System.Windows.Forms.Application.StartupPath, "user"));
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ELLEVEL.exe.config"),
                Path.Combine(System.Windows.Forms.Application.StartupPath, "ELLEVEL.exe.config"), true);
        }

        public void Dispose()
        {
            FirebirdSql.Data.FirebirdClient.FbConnection.ClearAllPools();
            Directory.Delete(Path.GetDirectoryName(db), true);
        }

        /// <summary>The errors BaseDal swallowed and logged (C:\HGLogInfo\ExecuteError\...).</summary>
        public static string Log()
        {
            return string.Join("\n", Directory.GetFiles(Environment.CurrentDirectory, "*ExecuteError*", SearchOption.AllDirectories)
                .Select(File.ReadAllText));
        }
    }

    [CollectionDefinition("Database")]
    public class DatabaseCollection : ICollectionFixture<FirebirdDatabase> { }
}
