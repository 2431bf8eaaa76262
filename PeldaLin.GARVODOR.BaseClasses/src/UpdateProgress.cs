using System;
using System.Threading;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace PeldaLin.GARVODOR.BaseClasses
{
    /// <summary>
    /// Layout must match the native MSG so GetMessage can fill it through P/Invoke.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct MSG
    {
        private IntPtr hwnd;

        private uint message;

        private IntPtr wParam;

        private IntPtr lParam;

        private uint time;

        private POINT pt;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct POINT
    {
        private int x;

        private int y;
    }


    /// <summary>
    /// This Class use for Process Report's Progress Display
    /// It shows the progress Form on its own thread with its own message loop
    /// </summary>
    public static class UpdateProgress
    {

        /// <summary>
        /// create  a thread work for  display  ui
        /// </summary>
        private static Thread workThread;

        private static ThreadStart workStart;

        /// <summary>
        /// display mesage set
        /// </summary>
        private static String dispMessage;
        
        private static bool isruning;
        
        private static ProgressUi progressForm;
        
        private static Form parentFrm;

        [DllImport("User32.dll")]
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

        private static uint workthreadId;

        public static Form ProgressForm
        {
            get { return progressForm; }
        }

        #region Method
        private static RefreshMsgInvk refreshMsgMethod;
        private static SetVisibleInvk setVisibleMethod;

        /// <summary>
        /// floating display thread method
        /// </summary>
        private static void RefreshMessage()
        {
            if (progressForm.Visible)
            {
                progressForm.SetProgressMessage(dispMessage);
            }
        }

        static UpdateProgress()
        {
            refreshMsgMethod = new RefreshMsgInvk(SetMsgMethod);
            setVisibleMethod = new SetVisibleInvk(SetProcActiv);
        }
        #endregion

        /// <summary>
        /// Runs on the worker thread: the form is created here so that this thread owns its handle,
        /// and it pumps messages until the form is closed.
        /// </summary>
        private static void ShowP()
        {
            //show the tip
            progressForm = new ProgressUi();
            progressForm.Show();
            Application.Run(progressForm);
            // Clearing the field is the signal that End waits for to know the loop has ended.
            progressForm = null;
        }

        /// <summary>
        /// 获取与Form关联的PeldaLin.IEDP进程
        /// </summary>
        /// <remarks>
        ///  与Form所在桌面顶层关联的进程
        /// </remarks>
        /// <returns></returns>
        private static Form GetGarvodorTop()
        {
            // Only an open form of this application that matches the foreground window becomes the
            // parent. If the foreground belongs to another process, nothing is disabled.
            IntPtr fornTop = Form.ActiveForm != null ? Form.ActiveForm.Handle : IntPtr.Zero;
            if (fornTop != IntPtr.Zero)
            {
                foreach (Form frm in Application.OpenForms)
                {

                    try
                    {
                        if (frm.Handle == fornTop)
                        {
                            return frm;
                        }
                    }
                    catch
                    {
                        return null;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// user call the method for start display process
        /// </summary>
        public static void Begin()
        {
            // Nested Begin calls are ignored, so only one pop-up thread exists at a time.
            if (isruning)
                return;
            parentFrm = GetGarvodorTop();
            if (parentFrm != null)
            {
                parentFrm.Enabled = false;
                parentFrm.Cursor = Cursors.WaitCursor;
                // Each Begin adds handlers to the parent and none are removed, so repeated runs
                // add duplicate handlers.
                parentFrm.Activated += new EventHandler(ActivProgress);
                parentFrm.FormClosed += new FormClosedEventHandler(ParentClosed);
            }
            // Mono's X11 driver does not run a second UI thread safely (GDI+ faults): there the form runs on this thread
            if (Type.GetType("Mono.Runtime") != null)
            {
                progressForm = new ProgressUi();
                progressForm.FormClosed += delegate { progressForm = null; };
                progressForm.Show();
            }
            else
            {
            workStart = new ThreadStart(ShowP);
            workThread = new Thread(workStart);
            workThread.Start();
            }
            isruning = true;
        }

        /// <summary>
        /// The process of dependent on begin procedure
        /// </summary>
        /// <param name="Message">display message</param>
        public static void SetMessage(string Message)
        { 
            if (!isruning)
                return;
            dispMessage = Message;
            // Spins the caller's message loop until the worker thread has created the form handle,
            // since Invoke needs an existing handle.
            while (progressForm == null || !progressForm.IsHandleCreated)
            {
                Application.DoEvents();
            }
            // The label belongs to the worker thread, so the update is marshalled there.
            progressForm.Invoke(refreshMsgMethod);
        }

        private static void SetMsgMethod()
        {
            progressForm.SetProgressMessage(dispMessage);
        }

        /// <summary>
        /// When the disabled parent is activated, the pop-up is brought forward so it stays in
        /// front. The worker may be ending meanwhile: the field is read once, and BeginInvoke does
        /// not wait on a thread that no longer pumps messages; a form already gone needs no activating.
        /// </summary>
        private static void ActivProgress(Object sender, EventArgs ags)
        {
            ProgressUi form = progressForm;
            if (form != null)
            {
                try { form.BeginInvoke(setVisibleMethod); } catch { }
            }
            
        }

        private static void SetProcActiv()
        {
            ProgressUi form = progressForm;
            if (form != null)
            {
                form.Activate();
            }
        }
        /// <summary>
        /// End procedure depend on begin process
        /// </summary>
        public static void End()
        {

            if (!isruning)
                return;
            //close the form, which ends its message loop
            progressForm.BeginInvoke(new MethodInvoker(progressForm.Close));
            // Blocks while pumping this thread's messages until ShowP clears progressForm. The
            // parent is re-enabled only after the pop-up is gone.
            while (progressForm != null)
                Application.DoEvents();
            //set the parent rewin
            isruning = false;
            if (parentFrm != null)
            {
                parentFrm.Enabled = true;
                parentFrm.Cursor = Cursors.Default;
                try { parentFrm.Activate(); }catch { }
            }
        }
        /// <summary>
        /// Closing the parent ends the pop-up so the worker thread does not keep running.
        /// </summary>
        private static void ParentClosed(Object sender, FormClosedEventArgs args)
        {
            UpdateProgress.End();
        }
    }

    public delegate void RefreshMsgInvk();

    public delegate void SetVisibleInvk();
}
