using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.DataProveder.Service;
using PeldaLin.GARVODOR.GlobalInfo;
using PeldaLin.GARVODOR.MsgService;

[assembly: Xunit.AssemblyFixture(typeof(Enterprise.Tests.TestDatabase.AtExit))]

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
            // the config files as shipped: a test that saves one (setup's network section, an export path) leaves it changed
            foreach (string cfg in new[] { "PeldaLin.GARVODOR.Config", "PeldaLin.System.Config" })
            {
                string shipped = Path.Combine(Bin, "..", "PeldaLin.GARVODOR.AppConfigService", "files", cfg);
                if (File.Exists(shipped)) File.Copy(shipped, Path.Combine(Bin, cfg), true);
            }
            MessageDialog.ReadMsgList();
            // Mono's file dialogs open on the desktop folder and refuse every file ("... does not exist") while that folder is
            // missing, as on a machine with no desktop: a test run alone met it before any other dialog had moved away from it
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory));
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
            Restart();
        }

        // What a fresh start of the program has, as an earlier test in this process may have changed it: the statics the program
        // sets from its start on (GlobalInfo, the staff list's taxpayer) as initialised, no exception handlers added by a start or
        // a module, the services made once per run (Singleton<T>) made anew in place, so references held to them stay good.
        internal static void Restart()
        {
            foreach (Type t in typeof(SysInfo).Assembly.GetTypes().Where(t => t.Namespace == typeof(SysInfo).Namespace && !t.Name.Contains("<") && !t.IsGenericTypeDefinition))
                Reinitialise(t);
            // the CIT module's settings, shared connection and report states (JalraDex, telnozo)
            foreach (string name in new[] { "telnozo.Data.ApplicationConfig", "JalraDex.Data.ApplicationConfig", "telnozo.Data.Connection", "JalraDex.Data.Connection",
                "JalraDex.CICTaxService.CICTaxEventsService" })
                if (Loaded(name) != null) Reinitialise(Loaded(name));
            RemoveHandlers();
            MakeServices();
        }

        static void RemoveHandlers()
        {
            typeof(Application).GetField("ThreadException", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
            FieldInfo unhandled = typeof(AppDomain).GetField("UnhandledException", BindingFlags.Instance | BindingFlags.NonPublic);
            Delegate handlers = (Delegate)unhandled.GetValue(AppDomain.CurrentDomain);
            if (handlers != null)
                unhandled.SetValue(AppDomain.CurrentDomain, Delegate.Combine(handlers.GetInvocationList().Where(h => !FromProgram(h.Method.DeclaringType)).ToArray()));
        }

        // After the last test: no handler a start or module added is to run during the runtime's shutdown, and the forms
        // nothing uses any more are finalized while the runtime still runs (Mono's Form finalizer lays out the owner form,
        // which fails once shutdown has begun: "FATAL UNHANDLED EXCEPTION ... GDI+ status" after the summary, exit code 255).
        public sealed class AtExit : IDisposable
        {
            public void Dispose()
            {
                RemoveHandlers();
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }

        static void MakeServices()
        {
            Reinitialise(typeof(PeldaLin.GARVODOR.PTFrameWork.NSRXX));
            foreach (string name in new[] { "PeldaLin.GARVODOR.AppConfigService.ApplicationCfg", "PeldaLin.GARVODOR.AppConfigService.SystemCfg",
                "PeldaLin.GARVODOR.FullBizStatusSrv.FullBizStatusService", "PeldaLin.GARVODOR.BizStatusSrv.BizStatusService",
                "PeldaLin.GARVODOR.SBFMX.SBMXBizService", "PeldaLin.GARVODOR.FTDeclaration.FTBizService",
                "PeldaLin.GARVODOR.LoginService.LogInService", "GARVODOR.XMGL.ZGT.IllusSrv", "PeldaLin.GARVODOR.EventView.ColumServ" })
            {
                Type t = Loaded(name);
                if (t == null) continue;
                object o = typeof(Singleton<>).MakeGenericType(t).GetField("Instance").GetValue(null);
                for (Type b = t; b != typeof(object); b = b.BaseType)
                    foreach (FieldInfo f in b.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                        f.SetValue(o, f.FieldType.IsValueType ? Activator.CreateInstance(f.FieldType) : null);
                t.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null).Invoke(o, null);
            }
        }

        // a type whose assembly is not loaded yet was never used
        static Type Loaded(string name)
        {
            return AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(name, false)).FirstOrDefault(x => x != null);
        }

        static bool FromProgram(Type t)
        {
            if (t == null || t.Assembly.IsDynamic || t.Assembly == typeof(TestDatabase).Assembly) return false;
            return t.Assembly.Location.StartsWith(Bin + "/") && !t.Assembly.GetName().Name.StartsWith("xunit");
        }

        static void Reinitialise(Type t)
        {
            foreach (FieldInfo f in t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                if (!f.IsLiteral && !f.IsInitOnly) f.SetValue(null, f.FieldType.IsValueType ? Activator.CreateInstance(f.FieldType) : null);
            // run again, the initialiser would give a readonly static a new value the compiled code may not see
            if (t.TypeInitializer != null && !t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly).Any(f => f.IsInitOnly))
                t.TypeInitializer.Invoke(null, null);
        }

        // The taxpayer the program works for, as the start reads it before it makes its services: these take it when made.
        public static void Taxpayer(decimal nsrdzdah)
        {
            SysInfo.CurrentNSRDZDAH = nsrdzdah;
            MakeServices();
        }

        // One test process at a time uses the database and the tax-server ports the config names: the lock is held until the process exits.
        static void Lock()
        {
            if (locked) return;
            int fd = open(Path.Combine(Path.GetTempPath(), "garvodor-testdb.lock"), 0x42, 438);
            for (int i = 0; i < 1200 && flock(fd, 6) != 0; i++) Thread.Sleep(500);
            locked = true;
        }
    }
}
