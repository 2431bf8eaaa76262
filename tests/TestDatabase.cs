using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.DataProveder.Service;
using PeldaLin.GARVODOR.MsgService;

namespace Enterprise.Tests
{
    /// <summary>Recreates the SQLite database the shipped config points to and applies bin/updateSql.sql as 055 StartUp does.</summary>
    public static class TestDatabase
    {
        [DllImport("libc")] static extern int symlink(string target, string link);
        [DllImport("libc")] static extern int unlink(string link);
        [DllImport("libc")] static extern int readlink(string link, byte[] buf, int size);
        [DllImport("libc")] static extern int open(string path, int flags, int mode);
        [DllImport("libc")] static extern int flock(int fd, int op);
        static bool locked;

        public static readonly string Bin = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/');

        public static void Reset()
        {
            Lock();
            LinkStartupPath();
            MessageDialog.ReadMsgList();
            DataProviderService dps = null;
            List<string> shown = ModalDialogs.Run(() => dps = Singleton<DataProviderService>.Instance);
            if (shown.Count > 0) throw new InvalidOperationException(string.Join("\n", shown));
            dps.CloseAndClear();
            string cs = dps.GetConnectionString();
            string db = Path.GetFullPath(new SQLiteConnectionStringBuilder(cs).DataSource);
            Directory.CreateDirectory(Path.GetDirectoryName(db));
            File.Delete(db);
            File.Delete(db + "-journal");
            using (var conn = new SQLiteConnection(cs))
            {
                conn.Open();
                foreach (string line in File.ReadAllLines(Path.Combine(Bin, "updateSql.sql")))
                {
                    if (line.Trim().Length == 0) continue;
                    using (var cmd = new SQLiteCommand(line.Trim(), conn))
                        try { cmd.ExecuteNonQuery(); } catch { }
                }
            }
            SQLiteConnection.ClearAllPools();
        }

        // The test host runs from the SDK folder, so Application.StartupPath is not bin/: the files the
        // code reads beside the program (and ..\Data, ..\BizCode) are linked there.
        static void LinkStartupPath()
        {
            string sp = Application.StartupPath;
            if (sp == Bin) return;
            Directory.CreateDirectory(Path.Combine(Bin, "log"));
            Directory.CreateDirectory(Path.Combine(Bin, "..", "Data"));
            foreach (string f in Directory.GetFileSystemEntries(Bin))
            {
                string ext = Path.GetExtension(f).ToLowerInvariant();
                if (ext == ".dll" || ext == ".exe" || ext == ".pdb" || ext == ".json"
                    || Directory.Exists(f) && Directory.GetFiles(f, "*.dll").Length > 0) continue;
                Link(f, Path.Combine(sp, Path.GetFileName(f)));
            }
            foreach (string d in new[] { "Data", "BizCode" })
                Link(Path.GetFullPath(Path.Combine(Bin, "..", d)), Path.GetFullPath(Path.Combine(sp, "..", d)));
        }

        static void Link(string target, string link)
        {
            byte[] buf = new byte[4096];
            int n = readlink(link, buf, buf.Length);
            if (n > 0 && Encoding.UTF8.GetString(buf, 0, n) == target) return;
            if (n > 0 || File.Exists(link)) unlink(link);
            symlink(target, link);
        }

        // One test process at a time uses the database: the lock is held until the process exits.
        static void Lock()
        {
            if (locked) return;
            int fd = open(Path.Combine(Path.GetTempPath(), "garvodor-testdb.lock"), 0x42, 438);
            for (int i = 0; i < 60 && flock(fd, 6) != 0; i++) Thread.Sleep(500);
            locked = true;
        }
    }
}
