/*
 * A borderless, topmost progress window with a bar, a title label and a tip text box, which
 * callers can drive in three ways. In the static route, ShowProgress creates one shared
 * ActiveInstance whose Tag blocks closing; SetValue, SetTitle and SetTipText then write to its
 * controls and pump messages, and CloseProgress clears the Tag so the close goes through. In the
 * instance route, InitThread starts a background thread that keeps marshalling
 * UpdateProgressHandle onto the UI thread, copying ProgressValue and Title into the controls.
 * ProgressThread builds its own shared instance from a ThreadParams argument and polls it every
 * 300 ms until ExitThread is set or the bar reaches 100.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Timers;

namespace GARVODOR.XMGL.TaxAuto
{
    /// <summary>
    /// 进度显示窗口
    /// 
    /// how to use:
    /// ProgressForm pf = new ProgressForm();
    /// pf.InitThread();
    /// 
    /// for (int i = 0; i < 1000000; ++i)
    /// {
    ///   pf.ProgressValue = i * 1000 / 100;
    ///   pf.Title = "the " + i.ToString() + " per";
    /// }
    /// 
    /// ProgressForm.timedProgress.Interrupt();    // Stop the thread
    /// pf.Close();
    /// 
    /// </summary>
    public class ProgressForm : Form
    {  
        /// <summary>
        /// The bar's Position is written from ProgressValue by the refresh paths, or set directly
        /// by SetValue.
        /// </summary>
        private DevExpress.XtraEditors.ProgressBarControl progbar;
        /// <summary>
        /// 必须的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// ProgressThread's loop reads this flag; setting ExitThread to true ends that loop after
        /// its current pass, and the instance is then disposed.
        /// </summary>
        private bool m_ExitThread;
        private int m_SleepTime;
        private int m_ProgressValue;
        private string m_Title;
        private bool m_ShowTitle;
        /// <summary>
        /// Static, so each InitThread call replaces the reference. An interrupt raised while the
        /// thread waits in Invoke surfaces as ThreadInterruptedException, which TimedProgressProc
        /// catches and then returns.
        /// </summary>
        public static Thread timedProgress;

        /// <summary>
        /// Matches UpdateProgressHandle's signature so that method can be handed to Control.Invoke.
        /// </summary>
        public delegate void UPHandle();
        public class ParamsThread
        {
            public delegate void Start(object obj);

            /// <summary>
            /// ThreadStart takes no argument, so the callback and payload are stored on an Argument
            /// object whose parse method makes the call. The thread is returned unstarted, so the
            /// caller must call Start.
            /// </summary>
            public static Thread CreateThread(Start s, object payload)
            {
                Argument a = new Argument();
                a.Payload = payload;
                a.Callback = s;
                return new Thread(new ThreadStart(a.parse));
            }

            private class Argument
            {
                public object Payload;
                public Start Callback;
                public void parse()
                {
                    Callback(Payload);
                }
            }
        }
        private string strTip = "";
        private TextBox txtTip;
        private Label LabTitle;

        /// <summary>
        /// ShowTitle starts false, so the label keeps its designer text until a caller turns titles
        /// on.
        /// </summary>
        public ProgressForm()
        {
            InitializeComponent();
            ShowTitle = false;
            m_SleepTime = 300;
        }

        public void InitThread()
        {
            timedProgress = new System.Threading.Thread(new ThreadStart(TimedProgressProc));
            timedProgress.Start();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        public void UpdateProgressHandle()
        {
            // Touches controls, so it must run on the UI thread; TimedProgressProc reaches it
            // through Invoke.
            progbar.Position = ProgressValue;
            if (m_ShowTitle)
            {
                LabTitle.Text = Title;
            }
        }

        private void TimedProgressProc()
        {
            try
            {
                while (true)
                {
                    // Invoke blocks until the UI thread has run the update. Any exception,
                    // including one raised once the form's handle is gone, ends the loop silently.
                    this.Invoke(new UPHandle(this.UpdateProgressHandle));
                }
            }
            catch (ThreadInterruptedException)
            {
            }
            catch (Exception)
            {
            }
        }

        private int SleepTime
        {
            get { return m_SleepTime; }
            set { m_SleepTime = value; }
        }
        /// <summary>
        /// 进度条进度值
        /// </summary>
        public int ProgressValue
        {
            get { return (m_ProgressValue); }
            set { m_ProgressValue = value; }
        }
        /// <summary>
        /// 进度条上提示文本
        /// </summary>
        public string TipText
        {
            get { return (strTip); }
            set { strTip = value; }
        }
        /// <summary>
        /// 进度窗口上显示提示性文本
        /// </summary>
        public string Title
        {
            get { return (m_Title); }
            set { m_Title =value; }
        }

        public bool ShowTitle
        {
            get { return (m_ShowTitle); }
            set { m_ShowTitle = value; }
        }

        public bool ExitThread
        {
            get { return (m_ExitThread); }
            set { m_ExitThread = value; }
        }

        /// <summary>
        /// Tag is set to false first so ProgressForm_Closing lets the close proceed. The field is
        /// then nulled so the next ShowProgress can create a new window.
        /// </summary>
        public static void CloseProgress()
        {
            if (ActiveInstance != null)
            {
                ActiveInstance.Tag = false;
                ActiveInstance.Close();
                ActiveInstance = null;
            }
        }

        public static void ProgressThread(object o)
        {
            // Throws InvalidCastException if the argument is not a ThreadParams.
            ThreadParams tps = (ThreadParams)o;
            // Overwrites the shared ActiveInstance. Tag is left null, so this window does not
            // resist closing.
            ActiveInstance = new ProgressForm();
            ActiveInstance.Show();
            ActiveInstance.BringToFront();

            ActiveInstance.Title = tps.Title;
            ActiveInstance.ShowTitle = tps.ShowTitle;

            while (ActiveInstance !=null && !ActiveInstance.ExitThread)
            {
                // Rechecked inside the loop because CloseProgress can null the shared field
                // between checks.
                if (ActiveInstance == null) return;

                // Returns without the Dispose below. For example, once ProgressValue reaches 100,
                // one pass copies 100 into the bar, and the next pass returns here with the form
                // still shown.
                if (ActiveInstance.progbar.Position == 100)
                {
                    return;
                }

                ActiveInstance.progbar.Position = ActiveInstance.ProgressValue;
                if (ActiveInstance.ShowTitle)
                {
                    ActiveInstance.LabTitle.Text = ActiveInstance.Title;
                }
                if (ActiveInstance == null) return;

                ActiveInstance.Update();

                Thread.Sleep(300);
            }
            if (ActiveInstance != null)
            {
                ActiveInstance.Dispose();
                ActiveInstance = null;
            }

        }
        /// <summary>
        /// 打开进度条窗体
        /// </summary>
        /// <param name="Title">标题</param>
        /// <param name="bShowTitle">是否显示</param>
        public static void ShowProgress(string Title,bool bShowTitle)
        {
            // Returns if a window already exists, so a second call's title and flag are ignored
            // until CloseProgress runs.
            if (ActiveInstance != null) return;
            lock(thisLock)
            {  
                ActiveInstance = new ProgressForm();
                // A true Tag makes ProgressForm_Closing cancel every close request until
                // CloseProgress resets it.
                ActiveInstance.Tag = true;
            }

            ActiveInstance.Show();
            ActiveInstance.BringToFront();

            ActiveInstance.Title = Title;
            ActiveInstance.ShowTitle = bShowTitle;

            ActiveInstance.progbar.Position = ActiveInstance.ProgressValue;
          
            if (ActiveInstance.ShowTitle)
            {
                ActiveInstance.LabTitle.Text = ActiveInstance.Title;
            }

            ActiveInstance.Update();
            // Processes pending messages so the new window paints before control returns to the
            // caller.
            Application.DoEvents();
        }

        private static object thisLock = new object();
        public static ProgressForm ActiveInstance;
        void ProgressForm_Closing(Object sender, CancelEventArgs e)
        {
            // A close is cancelled only when Tag holds a boxed true. A null Tag, as on instances
            // built by the constructor or ProgressThread, closes normally.
            object tag = ((ProgressForm)sender).Tag;
            e.Cancel = tag is bool && (bool)tag;
        }
        private static void m_CursorTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            ActiveInstance.Update();
        }

        public static void SetTitle(string Title)
        {
            if (ActiveInstance != null)
            {
                ActiveInstance.LabTitle.Text = Title;
                Application.DoEvents();
            }
        }

        public static void SetTipText(string Title)
        {
            if (ActiveInstance != null)
            {
                ActiveInstance.txtTip.Text = Title;
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Writes the bar directly and leaves ProgressValue unchanged, so a refresh loop running at
        /// the same time would overwrite this value with ProgressValue.
        /// </summary>
        public static void SetValue(int Value)
        {
            if (ActiveInstance != null)
            {
                ActiveInstance.progbar.Position = Value;
                Application.DoEvents();
            }
        }
        /// <summary>
        /// Only changes the flag; SetTitle writes the label whether or not the flag is set.
        /// </summary>
        public static void SetShowTitle(bool bShowTitle)
        {
            if (ActiveInstance != null)
            {
                ActiveInstance.ShowTitle = bShowTitle;
                Application.DoEvents();
            }
        }
        private  static System.Timers.Timer m_CursorTimer;
        /// <summary>
        /// 资源清理
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created parts and is disposed only on an explicit Dispose,
            // not from a finalizer.
            if (disposing && (components != null))
            { 
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法。
        /// </summary>
        private void InitializeComponent()
        {
            this.progbar = new DevExpress.XtraEditors.ProgressBarControl();
            this.txtTip = new System.Windows.Forms.TextBox();
            this.LabTitle = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.progbar.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // progbar
            // 
            this.progbar.Location = new System.Drawing.Point(28, 42);
            this.progbar.Name = "progbar";
            this.progbar.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.progbar.Properties.Appearance.Options.UseFont = true;
            this.progbar.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.progbar.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Style3D;
            this.progbar.Properties.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Solid;
            this.progbar.Properties.ShowTitle = true;
            this.progbar.Properties.Step = 1;
            this.progbar.Size = new System.Drawing.Size(449, 25);
            this.progbar.TabIndex = 0;
            this.progbar.TabStop = false;
            // 
            // txtTip
            // 
            this.txtTip.BackColor = System.Drawing.Color.Lavender;
            this.txtTip.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTip.ForeColor = System.Drawing.Color.Blue;
            this.txtTip.Location = new System.Drawing.Point(28, 101);
            this.txtTip.Multiline = true;
            this.txtTip.Name = "txtTip";
            this.txtTip.Size = new System.Drawing.Size(454, 55);
            this.txtTip.TabIndex = 3;
            this.txtTip.Text = "提示：您的建筑业项目中包含分转包项目，系统正在生成包含分转包项目的代扣代收数据" +
                "，如果您的分转包人上月发生了应税数据，请填写在代扣代收表中填写对应的申报信息，如" +
                "果没有分转包人没有应税数据，系统默认为0";
            // 
            // LabTitle
            // 
            this.LabTitle.AutoSize = true;
            this.LabTitle.Location = new System.Drawing.Point(30, 18);
            this.LabTitle.Name = "LabTitle";
            this.LabTitle.Size = new System.Drawing.Size(41, 12);
            this.LabTitle.TabIndex = 4;
            this.LabTitle.Text = "label1";
            // 
            // ProgressForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.BackColor = System.Drawing.Color.Lavender;
            this.ClientSize = new System.Drawing.Size(508, 89);
            this.Controls.Add(this.LabTitle);
            this.Controls.Add(this.txtTip);
            this.Controls.Add(this.progbar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ProgressForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.Closing += new System.ComponentModel.CancelEventHandler(this.ProgressForm_Closing);
            ((System.ComponentModel.ISupportInitialize)(this.progbar.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }

}
