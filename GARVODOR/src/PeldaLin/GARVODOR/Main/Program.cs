/*
 * Starts the desktop client and provides a progress window for long work. Main copies command-line
 * arguments into SysInfo, loads the message list, installs the DevExpress Chinese localizer and
 * hands control to StartUpService. SplashWindow works through three static calls: Begin disables
 * the active form and shows a SplashFormNew, SetMessage pushes status text to it, and End closes
 * it and re-enables the form. The form runs on its own UI thread, or on the caller's thread under
 * Mono. isruning, progressForm and parentFrm are the shared state, and SetMessage and End do
 * nothing unless Begin succeeded first.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.GlobalInfo;
using PeldaLin.GARVODOR.MsgService;
using DevExpress.XtraEditors.Controls;

namespace PeldaLin.GARVODOR.Main
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        public static bool isrelogself = false;
        [STAThread]
        static void Main(string[] args)
        {

            // Only a second argument equal to "relogself" sets this flag. The same args[1] also
            // becomes CPXLH below, so a relog run sets CPXLH to "relogself".
            isrelogself = args.Length > 1 && args[1] == "relogself" ? true : false;

            // Startup stops when the message list cannot be read.
            if (!MessageDialog.ReadMsgList())
                return;

           

            SysInfo.CPXLH = args.Length >= 2 ? args[1] : "GARVODOR_Standard_001";
            // A third argument is converted with Utility.ToDecimal; otherwise SysInfo supplies the
            // value. NSRSBH always comes from GetUniqueNSRSBH.
            SysInfo.CurrentNSRDZDAH = args.Length >= 3 ? Utility.ToDecimal(args[2]) : SysInfo.GetUniqueNSRDZDAH();
            SysInfo.CurrentNSRSBH = SysInfo.GetUniqueNSRSBH();

            // The localizer is set before StartUpApp so that DevExpress controls created
            // afterwards use its strings.
            DevExpress.XtraEditors.Controls.Localizer.Active = new ChineseLocalizer();

            Singleton<StartUpService>.Instance.StartUpApp();

        }
    }

    /// <summary>
    /// 消息通道
    /// </summary>
    public static class SplashWindow
    {
        //	Thread to show the form
        static Thread workThread = null;

        static ThreadStart workStart = null;
        /// <summary>
        /// The last text passed to SetMessage, read on the splash thread by SetMsgMethod.
        /// </summary>
        static string dispMessage = "";

        /// <summary>
        /// Holds true from a successful Begin until End. It blocks a second Begin and turns
        /// SetMessage and End into no-ops when false.
        /// </summary>
        private static bool isruning = false;
        private static SplashFormNew progressForm = null;
        private static Form parentFrm = null;
        private static uint workthreadId = 0;

        private static RefreshMsgInvk refreshMsgMethod;
        private static SetVisibleInvk setVisibleMethod;

        [DllImport("User32.dll", CharSet = CharSet.Auto)]
        private static extern IntPtr GetForegroundWindow();

        [DllImport("User32.dll", CharSet = CharSet.Auto)]
        private static extern bool GetMessage(ref MSG msg, IntPtr hWnd, uint wMsgFilterMin, uint wMsgFilterMax);

        [DllImport("User32.dll", CharSet = CharSet.Auto)]
        private static extern bool TranslateMessage(ref MSG msg);

        [DllImport("User32.dll", CharSet = CharSet.Auto)]
        private static extern bool DispatchMessage(ref MSG msg);

        [DllImport("User32.dll", CharSet = CharSet.Auto)]
        private static extern bool PostThreadMessage(uint idThread, uint Msg, int wParam, uint lParam);

        [DllImport("User32.dll", CharSet = CharSet.Auto)]
        private static extern uint GetWindowThreadProcessId(IntPtr hwnd, uint lpdwProcessId);

        private static void RefreshMessage()
        {
            if (progressForm.Visible)
                progressForm.SetStatusText(dispMessage);
        }

        /// <summary>
        /// Both delegates are built once and reused by every Invoke call.
        /// </summary>
        static SplashWindow()
        {
            refreshMsgMethod = new RefreshMsgInvk(SetMsgMethod);
            setVisibleMethod = new SetVisibleInvk(SetProcActiv);
        }

        /// <summary>
        /// Runs on the worker thread. Clearing progressForm after the loop ends is the signal that
        /// End's wait loop watches for.
        /// </summary>
        private static void ShowP()
        {
            progressForm = new SplashFormNew();

            // Shows the form and runs this worker's message loop until End closes it.
            Application.Run(progressForm);
            progressForm = null;
        }

        /// <summary>
        /// Finds the open form whose handle matches the active form. It returns null when no form
        /// is active, when no open form matches, or when reading a Handle throws.
        /// </summary>
        private static Form GetGarvodorTop()
        {
            IntPtr Hd = Form.ActiveForm != null ? Form.ActiveForm.Handle : IntPtr.Zero;
            if (Hd == IntPtr.Zero)
                return null;
            foreach (Form tfrm in Application.OpenForms)
            {
                try
                {
                    if (tfrm.Handle == Hd)
                        return tfrm;
                }
                catch
                {
                    return null;
                }
            }
            return null;
        }

        // A public entry point for the application
        public static void Begin()
        {
            // A second Begin while the splash is running is ignored. Nested Begin/End pairs
            // therefore share one splash, and the inner End closes it.
            if (isruning == true)
                return;
            parentFrm = GetGarvodorTop();
            if (parentFrm != null)
            {
                // The parent is disabled while the splash shows. Activating the parent brings the
                // splash forward, and closing the parent ends the splash.
                parentFrm.Enabled = false;
                parentFrm.Activated += new EventHandler(ActivProgress);
                parentFrm.FormClosed += new FormClosedEventHandler(ParentClosed);
            }

            try
            {
                // Mono's X11 driver does not run a second UI thread safely (the start hangs or fails at random): there the
                // splash runs on this thread, as 002's UpdateProgress does
                if (Type.GetType("Mono.Runtime") != null)
                {
                    progressForm = new SplashFormNew();
                    // Clearing the field on close lets End's wait loop finish on this path too.
                    progressForm.FormClosed += delegate { progressForm = null; };
                    progressForm.Show();
                }
                else
                {
                // start the form in its own thread
                workStart = new ThreadStart(ShowP);

                workThread = new Thread(workStart);
                workThread.Start();
                }
                isruning = true;
                /*
                 * Current original thread continues to execute
                 * to perform the actual work 
                 */
            }
            catch
            {
                return;
            }
        }

        public static void SetMessage(string Message)
        {
            // if no progress form open, do nothing
            if (isruning == false)
                return;

            dispMessage = Message;

            // Invoke needs a created handle, so this pumps messages until the worker thread has
            // made the form and its handle.
            while(progressForm == null || !progressForm.IsHandleCreated)
            {
                Application.DoEvents();
            }
            // Runs SetMsgMethod on the form's thread and blocks until it returns.
            progressForm.Invoke(refreshMsgMethod);
        }

        private static void SetMsgMethod()
        {
            progressForm.SetStatusText(dispMessage);
        }

        private static void ActivProgress(object sender, System.EventArgs ags)
        {
            if (progressForm != null)
            {
                progressForm.Invoke(setVisibleMethod);
            }
        }

        private static void SetProcActiv()
        {
            progressForm.Activate();
        }

        public static void End()
        {
            if (isruning == false)
                return;

            // Closes the form on the worker thread, which ends ShowP's message loop.
            progressForm.BeginInvoke(new MethodInvoker(progressForm.Close));
            // Pumps messages until ShowP, or the FormClosed handler under Mono, sets progressForm
            // to null.
            while (progressForm != null)
                Application.DoEvents();
            isruning = false;
            if (parentFrm != null)
            {
                parentFrm.Enabled = true;
                parentFrm.Cursor = Cursors.Default;
                try
                {
                    // Activate may throw if the parent is no longer usable; that exception is
                    // ignored.
                    parentFrm.Activate();
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// Closing the parent form also closes the splash and clears isruning.
        /// </summary>
        private static void ParentClosed(object sender, System.Windows.Forms.FormClosedEventArgs args)
        {
            End();
        }
    }
    /// <summary>
    /// Field layout follows the Win32 MSG structure used by the GetMessage, TranslateMessage and
    /// DispatchMessage imports.
    /// </summary>
    public struct MSG
    {
        IntPtr hwnd;
        uint message;
        IntPtr wParam;
        IntPtr lParam;
        uint time;
        POINT pt;
    }

    public struct POINT
    {
        int x;
        int y;
    }
    public delegate void RefreshMsgInvk();
    public delegate void SetVisibleInvk();
}
