using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PeldaLin.GARVODOR.AppConfigService;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.DataProveder.Service;
using PeldaLin.GARVODOR.GlobalInfo;
using PeldaLin.GARVODOR.LoginService;
using PeldaLin.GARVODOR.Main;
using PeldaLin.GARVODOR.Net;

namespace Enterprise.Tests
{
    /// <summary>Drives the program's forms as a user does: the workbench opens a module from its plug-in table, each form it shows is handed to the test.</summary>
    public class Workbench
    {
        public const string Nsrsbh = "91210100MA0000001X", Djxh = "10012101000000001";

        // Runs run(); each form this thread opens meanwhile is handed once to handle, from the message loop.
        // A failing handler closes every form and its exception is thrown here.
        public static void Drive(Action<Form> handle, Action run)
        {
            HashSet<Form> seen = new HashSet<Form>();
            Exception error = null;
            Timer t = new Timer { Interval = 150 };
            t.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                    if (f.Visible && f.IsHandleCreated && !f.InvokeRequired && seen.Add(f))
                        f.BeginInvoke(new MethodInvoker(() =>
                        {
                            try { handle(f); }
                            catch (Exception ex)
                            {
                                error = error ?? ex;
                                foreach (Form o in Application.OpenForms.Cast<Form>().ToArray()) o.Close();
                            }
                        }));
            };
            t.Start();
            try { run(); }
            finally
            {
                t.Dispose();
                // A dialog the program closed and never disposed is left to the finalizer; Mono's (Form.Dispose(false)) takes it
                // from its owner and lays the owner out, which fails once the runtime shuts down: disposed here, as a closed one.
                foreach (Form f in seen) if (!f.IsDisposed && !f.Visible) f.Dispose();
            }
            if (error != null) throw error;
        }

        // A fresh database with the taxpayer loaded and admin logged in, as after the start.
        public static void LoggedIn()
        {
            TestDatabase.Reset();
            SysInfo.DBType = PeldaLin.GARVODOR.AppConfigService.DataBaseType.SQLite; // as StartUpService, from DataBaseSection
            // the taxpayer as a new user registers it: frmGetKHXX fetches it, its registered taxes and approvals from the tax server
            string refused = null;
            DialogResult registered = DialogResult.None;
            WithTaxServer(() => Drive(f =>
            {
                if (!(f is frmGetKHXX))
                {
                    // the refusal's message (server not reached, taxpayer unknown): noted and closed, as a user would
                    FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    refused = f.Text + " " + (text != null ? text.GetValue(f) : "");
                    f.Close();
                    return;
                }
                Field<TextBox>(f, "txtNSRSBH").Text = Nsrsbh;
                Field<TextBox>(f, "txtTXMM").Text = "000000";
                ((Button)f.AcceptButton).PerformClick();
                if (f.DialogResult == DialogResult.None) f.DialogResult = DialogResult.Cancel; // refused: the form stays open
            }, () => registered = new frmGetKHXX().ShowDialog()));
            if (registered != DialogResult.OK) throw new InvalidOperationException("the taxpayer was not registered: " + refused);
            LogIn();
        }

        // The program started anew on the database as it stands, admin logged in.
        public static void Restarted()
        {
            TestDatabase.Restart();
            SysInfo.DBType = PeldaLin.GARVODOR.AppConfigService.DataBaseType.SQLite;
            LogIn();
        }

        static void LogIn()
        {
            TestDatabase.Taxpayer(SysInfo.GetUniqueNSRDZDAH());
            SysInfo.GetBizInfos();
            Singleton<LogInService>.Instance.CurrentUser = new User("admin", "");
            global::GARVODOR.EntityModels.ConnectionManager.InitSystemConnection(typeof(global::GARVODOR.XMGL.Models.BDCYDJB).Assembly.GetTypes()); // as StartUpService.InitDataImport
            SysInfo.CurrentOperator = "admin";
        }

        // Runs run() while stubs/TaxServer listens on the ports the shipped config names (the program reads them from the file).
        public static void WithTaxServer(Action run)
        {
            NetParamSection n = Singleton<ApplicationCfg>.Instance.GetCustomSection<NetParamSection>("NetParamSection");
            string stub = Path.GetFullPath(Path.Combine(TestDatabase.Bin, "..", "stubs", "TaxServer"));
            string dir = Path.Combine(Path.GetTempPath(), "taxsrv-" + Guid.NewGuid().ToString("N"));
            Startup.TaxServerProcess.Copy(Path.Combine(stub, "data"), Path.Combine(dir, "data"));
            Process p = Process.Start(new ProcessStartInfo("mono", string.Format("\"{0}\" {1} {2} \"{3}/data\" \"{3}/store\"",
                Path.Combine(stub, "out", "TaxServer.exe"), new Uri(n.DataServer).Port, n.UpdateServer.Split(':').Last(), dir))
            { UseShellExecute = false, RedirectStandardOutput = true });
            p.StandardOutput.ReadLine();
            try { run(); }
            finally
            {
                p.Kill();
                p.WaitForExit();
                Directory.Delete(dir, true);
            }
        }

        // Opens the module from the workbench's menu entry (its Plug entry and its row in GARVODOR_modules);
        // every form shown meanwhile, the module's own first, is handed to handle; the workbench closes after.
        public static void Open(string moduleCode, Action<Form> handle)
        {
            EdpWorkbench w = new EdpWorkbench();
            ToolStripMenuItem item = w.MainMenuStrip.Items.Cast<ToolStripItem>().OfType<ToolStripMenuItem>()
                .SelectMany(m => new[] { m }.Concat(m.DropDownItems.OfType<ToolStripMenuItem>())).First(m => (m.Tag as string) == moduleCode);
            Drive(f =>
            {
                if (f != w) { handle(f); return; }
                item.PerformClick();
                // A module shown modeless (MDI child, owned form) keeps the workbench open until it closes.
                Form[] open = w.MdiChildren.Concat(w.OwnedForms).Where(m => !m.IsDisposed && m.Visible).ToArray();
                if (open.Length == 0) w.Close();
                foreach (Form m in open) m.FormClosed += (s, e) => { if (!w.MdiChildren.Concat(w.OwnedForms).Any(o => o != m && !o.IsDisposed && o.Visible)) w.BeginInvoke(new MethodInvoker(w.Close)); };
            }, () => Application.Run(w));
        }

        public static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        public static void Click(object o, string handler)
        {
            o.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, new object[] { null, EventArgs.Empty });
        }

        public static string Scalar(string sql)
        {
            return Convert.ToString(Singleton<DataProviderService>.Instance.GetScalar(sql));
        }
    }
}
