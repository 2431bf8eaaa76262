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

        // Runs run(); each form this thread opens meanwhile is handed once to handle, from the message loop; tick(post) runs on
        // each turn of the timer. A failing handler closes every form and its exception is thrown here; so does a wait that
        // would last for ever: two minutes of the message loop in which no form opens or closes and no handler starts or ends.
        // Mono lets an exception out of a Timer's tick (that timer then never ticks again) and a loop an exception left can no
        // longer end (closing the workbench does not end its Application.Run; timers may stop): the timer's own work never
        // throws and posts what closes forms to the loop; a watch apart from the timer asks the loop once a second whether
        // anything happened, and ends a loop still running ten seconds after a failure with Application.ExitThread.
        public static void Drive(Action<Form> handle, Action run, Action<Action<Action>> tick = null)
        {
            HashSet<Form> seen = new HashSet<Form>();
            Exception error = null;
            int handled = 0, idle = 0, failed = 0;
            string state = null;
            bool running = true;
            Control loop = new Control();
            loop.CreateControl();
            Action<Action> post = a => loop.BeginInvoke(new MethodInvoker(() => { if (running) a(); }));
            Action<Exception> fail = ex =>
            {
                error = error ?? ex;
                foreach (Form o in OpenForms()) o.Close();
            };
            System.Threading.Timer watch = null;
            MethodInvoker check = () =>
            {
                if (!running) return;
                watch.Change(1000, System.Threading.Timeout.Infinite);
                Form[] open = OpenForms().Where(f => f.Visible).ToArray();
                string now = handled + ":" + string.Join(",", open.Select(f => f.GetHashCode()));
                if (now != state) { state = now; idle = 0; }
                else if (++idle == 120)
                    fail(new TimeoutException("nothing happened for two minutes; open: " + string.Join(", ", open.Select(f => f.GetType().Name + " \"" + f.Text + "\""))));
                if (error != null && ++failed % 10 == 0) Application.ExitThread();
            };
            watch = new System.Threading.Timer(_ => { lock (loop) if (running) loop.BeginInvoke(check); }, null, 1000, System.Threading.Timeout.Infinite);
            Timer t = new Timer { Interval = 150 };
            t.Tick += (s, e) =>
            {
                try
                {
                    foreach (Form f in OpenForms())
                        if (f.Visible && f.IsHandleCreated && !f.InvokeRequired && seen.Add(f))
                            f.BeginInvoke(new MethodInvoker(() =>
                            {
                                handled++;
                                try { handle(f); }
                                catch (Exception ex) { fail(ex); }
                                handled++;
                            }));
                    if (tick != null) tick(post);
                }
                catch (Exception ex) { post(() => fail(ex)); }
            };
            t.Start();
            try { run(); }
            finally
            {
                lock (loop) running = false;
                watch.Dispose();
                t.Dispose();
                loop.Dispose();
                // A dialog the program closed and never disposed is left to the finalizer; Mono's (Form.Dispose(false)) takes it
                // from its owner and lays the owner out, which fails once the runtime shuts down: disposed here, as a closed one.
                foreach (Form f in seen) if (!f.IsDisposed && !f.Visible) f.Dispose();
            }
            if (error != null) throw error;
        }

        // The open forms, taken under the lock Mono's Application adds and removes them with (forms of other threads included).
        public static Form[] OpenForms()
        {
            lock (Application.OpenForms) return Application.OpenForms.Cast<Form>().ToArray();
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
                // refused, the form stays open and a user presses 确定 again: once more, as Mono's web request now and then fails
                // at once with an unknown error against a server just started
                for (int i = 0; i < 2 && f.DialogResult == DialogResult.None; i++) ((Button)f.AcceptButton).PerformClick();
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
            bool clicked = false;
            Drive(f =>
            {
                if (f != w) { handle(f); return; }
                item.PerformClick();
                clicked = true;
            }, () => Application.Run(w), post =>
            {
                // A module shown modeless (MDI child, owned form) keeps the workbench open until it closes; looked at on each
                // tick, so one that closed before the click returned is not waited for.
                if (clicked && w.IsHandleCreated && w.Enabled && !w.MdiChildren.Concat(w.OwnedForms).Any(m => !m.IsDisposed && m.Visible)) post(w.Close);
            });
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
