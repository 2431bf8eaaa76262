using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Runtime.InteropServices;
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
        [DllImport("libc")] static extern int open(string path, int flags, int mode);
        [DllImport("libc")] static extern int flock(int fd, int op);
        static bool locked;

        public static readonly string Bin = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/');

        public static void Reset()
        {
            Lock();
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
