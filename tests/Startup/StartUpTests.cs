/*
 * Runs the StartUp program end to end against the TaxServer stub. It sets up a copy of the
 * application directory with the config ports rewritten and a script standing in for GARVODOR.exe.
 * It then uses the Updater directly for the version check and the downloads. After that it starts
 * StartUp.exe several times and checks, after each start, the database version, the row counts and
 * whether the main program was launched. Each start depends on the database and the updateSql.sql
 * that the previous start left behind, so the order of the steps matters.
 */
using System.Data.SQLite;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using PeldaLin.GARVODOR.StartUp;
using Xunit;

namespace Enterprise.Tests.Startup
{
    [Collection("Database")]
    public class StartUpTests
    {
        /// <summary>
        /// This text is appended after the shipped script: it creates a table, raises VersionNo to
        /// 3 and ends with a "--Version:3" marker. The later starts use it to show that only the
        /// part after the database's version is run.
        /// </summary>
        const string Extra = "CREATE TABLE UpdateCheck(x integer);\nUPDATE GARVODOR_System SET VersionNo='3';\n--Version:3\n";

        // Job 1: the server has a newer version, the package is fetched (FTP), StartUp applies it,
        // builds a new database from updateSql.sql, asks for the version and starts GARVODOR.exe.
        [Fact]
        public void StartUpUpdatesDatabaseAppliesPackageAndStartsMain()
        {
            using (TaxServerProcess srv = new TaxServerProcess())
            {
                string app = Path.Combine(srv.Dir, "app", "bin");
                string shipped = File.ReadAllText(Path.Combine(TestDatabase.Bin, "updateSql.sql"));
                File.WriteAllText(Path.Combine(srv.Data, "update", "updateSql.sql"), shipped + "\n" + Extra);
                // A server version of 1.5 makes the Updater announce an upgrade and name the
                // package bbh1.5.zip.
                File.WriteAllText(Path.Combine(srv.Data, "version.xml"), "<version><bbh>1.5</bbh></version>");
                Directory.CreateDirectory(Path.Combine(app, "updateZipPath"));
                Directory.CreateDirectory(Path.Combine(app, "..", "Data"));
                foreach (string f in Directory.GetFiles(TestDatabase.Bin))
                    if (!f.EndsWith("GARVODOR.exe"))
                        File.Copy(f, Path.Combine(app, Path.GetFileName(f)));
                string cfg = Path.Combine(app, "PeldaLin.GARVODOR.Config");
                // The config's default HTTP and FTP addresses are pointed at the stub's ports,
                // which are chosen at random.
                File.WriteAllText(cfg, File.ReadAllText(cfg).Replace("127.0.0.1:8790", "127.0.0.1:" + srv.HttpPort).Replace("127.0.0.1:8721", "127.0.0.1:" + srv.FtpPort));
                File.WriteAllText(Path.Combine(app, "GARVODOR.exe"), "#!/bin/sh\necho \"$@\" > \"$(dirname \"$0\")/started.txt\"\n");
                Process.Start("chmod", "+x \"" + Path.Combine(app, "GARVODOR.exe") + "\"").WaitForExit();

                // The version check and download, as StartUp's Updater does them, answered by the stub.
                TestDatabase.Reset();
                Updater up = new Updater("bbxxcx", string.Empty);
                // serverURI is a private static field, so it is set through reflection to send the
                // Updater's requests to the stub.
                typeof(Updater).GetField("serverURI", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, srv.Url);
                // ModalDialogs.Run returns the texts of the dialogs shown during the call; the
                // assertion needs one that contains the upgrade notice.
                var shown = ModalDialogs.Run(() => up.GetUpdatePackFromServer(Path.Combine(app, "updateZipPath")));
                Assert.Contains(shown, m => m.Contains("系统将要进行升级"));
                Assert.Equal("bbh1.5.zip", up.wjm);
                Assert.StartsWith("ftp://127.0.0.1:" + srv.FtpPort, up.updateServerList);
                Assert.True(File.Exists(Path.Combine(app, "updateZipPath", "bbh1.5.zip")));
                // Without an FTP server the package comes over HTTP (service http_update).
                up.DownloadUpdatePackFromHttpServer("bbh1.5.zip", srv.Dir);
                Assert.Equal(new FileInfo(Path.Combine(app, "updateZipPath", "bbh1.5.zip")).Length, new FileInfo(Path.Combine(srv.Dir, "bbh1.5.zip")).Length);
                // A package the server does not have leaves no empty file behind for the update to unpack.
                up.DownloadUpdatePackFromHttpServer("bbh9.9.zip", srv.Dir);
                Assert.False(File.Exists(Path.Combine(srv.Dir, "bbh9.9.zip")));

                // The server version is lowered before StartUp runs, so the run does not ask for
                // another package.
                File.WriteAllText(Path.Combine(srv.Data, "version.xml"), "<version><bbh>1.0</bbh></version>");
                RunStartUp(app);
                Assert.Contains("89A2885A-0421-4037-A7FD-B83C0A2052A3", File.ReadAllText(Path.Combine(app, "started.txt")));
                Assert.EndsWith(Extra, File.ReadAllText(Path.Combine(app, "updateSql.sql")).Replace("\r", ""));
                // Once the package is applied, updateZipPath must be empty.
                Assert.Empty(Directory.GetFiles(Path.Combine(app, "updateZipPath")));
                // Last() takes the most recent bbxxcx request that the stub stored, which must
                // report the version 1.0.
                Assert.Contains("<mqbbh>1.0</mqbbh>", File.ReadAllText(Directory.GetFiles(srv.Store, "*_bbxxcx.xml").Last()));
                // The first start builds a new database that stops at version 2, so the appended
                // part has not run yet.
                Assert.Equal("2", Scalar(app, "select VersionNo from GARVODOR_System"));
                const string shippedRows = "select (select count(*) from GARVODOR_modules)||' '||(select count(*) from GARVODOR_RoleModule)||' '||(select count(*) from FT_BusModal_Report)||' '||(select count(*) from PT_WA_Formula)";
                // These row counts of the seeded tables are kept, so later starts can be checked
                // for not inserting the seed rows twice.
                string rows = Scalar(app, shippedRows);

                // the next start runs only what the updated script adds after the database's version
                RunStartUp(app);
                Assert.Equal("3", Scalar(app, "select VersionNo from GARVODOR_System"));
                Assert.Equal("1", Scalar(app, "select count(*) from GARVODOR_System"));
                // count(*) succeeds only if the table exists, and a result of 0 shows that the
                // CREATE ran and added no rows.
                Assert.Equal("0", Scalar(app, "select count(*) from UpdateCheck"));
                Assert.Equal(rows, Scalar(app, shippedRows));

                // An updatefromxml entry of the script writes the XML file's rows into the rows its query selects.
                File.WriteAllText(Path.Combine(app, "roles.xml"), "<rows><row><ID>1</ID><Memo>升级后</Memo></row></rows>");
                File.AppendAllText(Path.Combine(app, "updateSql.sql"), "<updatefromxml SQL=\"select ID,Memo from GARVODOR_Roles where ID=1\" FILE=\"roles.xml\" BLOBFIELDS=\"\"/>\n");
                RunStartUp(app);
                Assert.Equal("升级后", Scalar(app, "select Memo from GARVODOR_Roles where ID=1"));

                // A server that does not answer stops nothing: the main program still starts.
                File.WriteAllText(cfg, File.ReadAllText(cfg).Replace("127.0.0.1:" + srv.HttpPort, "127.0.0.1:" + TaxServerProcess.FreePort()));
                RunStartUp(app);
                Assert.True(File.Exists(Path.Combine(app, "started.txt")));
                Assert.Equal(rows, Scalar(app, shippedRows));
            }
        }

        static void RunStartUp(string app)
        {
            // The old started.txt is deleted first, so that a file left by an earlier start cannot
            // pass the check.
            File.Delete(Path.Combine(app, "started.txt"));
            ProcessStartInfo psi = new ProcessStartInfo("mono", "StartUp.exe") { WorkingDirectory = app, UseShellExecute = false };
            // MONO_IOMAP=all makes Mono match file paths without regard to case or separator,
            // which the program's paths may need on Linux.
            psi.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (Process p = Process.Start(psi))
                Assert.True(p.WaitForExit(60000));
        }

        static string Scalar(string app, string sql)
        {
            // The database is GSIDP.DB in the Data folder next to the application's folder;
            // ExecuteScalar's result is turned into a string, so a query must return a value.
            using (SQLiteConnection c = new SQLiteConnection("Data Source=" + Path.Combine(app, "..", "Data", "GSIDP.DB")))
            {
                c.Open();
                using (SQLiteCommand cmd = new SQLiteCommand(sql, c))
                    return cmd.ExecuteScalar().ToString();
            }
        }
    }
}
