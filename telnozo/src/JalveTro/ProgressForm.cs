/*
 * Shows a borderless, centred progress box holding a progress bar and a read-only caption, and
 * keeps one shared instance in a static field that the static methods create, update and close.
 * ShowProgress builds the box on the calling thread, and the Set methods then change it while
 * pumping messages so it repaints. ProgressThread instead polls the instance's ProgressValue and
 * Title every 300 ms from a worker thread. A Tag of true blocks closing until CloseProgress clears
 * it.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Threading;

namespace JalveTro{
	public class ProgressForm : System.Windows.Forms.Form
	{
        private System.ComponentModel.Container components = null;

        private int m_SleepTime;
        private int m_ProgressValue = 0;
        private string m_Title;
        private bool m_ShowTitle;
        private bool m_ExitThread;
        public delegate void UPHandle();
        private DevExpress.XtraEditors.ProgressBarControl progbar;
        private System.Windows.Forms.Panel pnlClient;
        public static System.Threading.Thread timedProgress;
        private System.Windows.Forms.TextBox labTitle;

        /// <summary>
        /// The single shared form used by every static method. ShowProgress and ProgressThread
        /// replace it; only ProgressThread disposes it and sets it back to null.
        /// </summary>
        public static ProgressForm m_pc = null;

        #region new add

        //封装参数的线程类,传一个object参数 
        public class ParamsThread
        {
            public delegate void Start(object obj);

            /// <summary>
            /// Packs the callback and its payload into an Argument whose parse method becomes the
            /// thread body. The thread is returned unstarted, so the caller must call Start.
            /// </summary>
            public static System.Threading.Thread CreateThread(Start s, object payload)
            {
                Argument argument = new Argument();
                argument.Payload = payload;
                argument.Callback = s;
                return new System.Threading.Thread(new System.Threading.ThreadStart(argument.parse));
            }
            private class Argument
            {
                public object Payload;
                public Start Callback;

                /// <summary>
                /// Runs on the new thread and hands the stored payload to the callback.
                /// </summary>
                public void parse()
                {
                    this.Callback(Payload);
                }
            }
        }
        public ProgressForm()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
            ShowTitle = false;
            m_SleepTime = 300;
        }
        /// <summary>
        /// Stores the thread in the static timedProgress, so a second call overwrites the reference
        /// to the first thread.
        /// </summary>
        public void InitThread()
        {
            timedProgress = new System.Threading.Thread(new System.Threading.ThreadStart(TimedProgressProc));
            timedProgress.Start();        
        }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);            
        }
        /// <summary>
        /// Copies ProgressValue into the bar and, only when ShowTitle is set, Title into the
        /// caption; TimedProgressProc marshals it onto the UI thread.
        /// </summary>
        public void UpdateProgressHandle()
        {
            progbar.Position = ProgressValue;
            if (m_ShowTitle)
            {
                labTitle.Text = Title;
            }
        }
        private void TimedProgressProc()
        {
            try
            {
                // The loop has no exit condition; only an exception ends it. An interrupt ends it
                // silently, and any other exception is written to the log.
                while (true)
                {                    
                    this.Invoke(new UPHandle(UpdateProgressHandle));
                }
            }
            catch (System.Threading.ThreadInterruptedException)
            {
            }
            catch (System.Exception e)
            {
                if (e != null)
                {
                    telnozo.util.Logger.WriteLog(e.ToString());
                }
            }
        }

        #endregion
        #region Property 
        private int SleepTime
        {
            get
            {
                return m_SleepTime;
            }
            set
            {
                m_SleepTime = value;
            }
        }
        public int ProgressValue
        {
            get
            {
                return m_ProgressValue;
            }
            set
            {
                m_ProgressValue = value;
            }
        }
        public string Title
        {
            get
            {
                return m_Title;
            }
            set
            {
                m_Title = value;
            }
        }
        public bool ShowTitle
        {
            get
            {
                return m_ShowTitle;
            }
            set
            {
                m_ShowTitle = value;
            }
        }
        public bool ExitThread
        {
            get
            {
                return m_ExitThread;
            }
            set
            {
                m_ExitThread = value;
            }
        }
        #endregion

        #region Static Method

        /// <summary>
        /// Clearing Tag first lets ProgressForm_FormClosing allow the Close that follows. Does
        /// nothing when no form exists.
        /// </summary>
        public static void CloseProgress()
        {
            if (m_pc != null)
            {
                m_pc.Tag = false;
                m_pc.Close();
            }
        }

        /// <summary>
        /// Worker-thread body: o must be a ThreadParams supplying Title and ShowTitle. It mirrors
        /// ProgressValue and Title into the controls every 300 ms until ExitThread is set.
        /// </summary>
        public static void ProgressThread(object o)
        {
            ThreadParams tp = (ThreadParams)o;
            m_pc = new JalveTro.ProgressForm();
            m_pc.Show();
            m_pc.BringToFront();
            m_pc.Title = tp.Title;
            m_pc.ShowTitle = tp.ShowTitle;
            while ((m_pc!=null) && (!m_pc.ExitThread))
            {
                if (m_pc == null) return;
                // Once the bar reads 100 the method returns without disposing, so m_pc keeps
                // pointing at the form.
                if (m_pc.progbar.Position == 100)
                {
                    return;
                }
                
                m_pc.progbar.Position = m_pc.ProgressValue;
                if (m_pc.ShowTitle)
                {
                    m_pc.labTitle.Text = m_pc.Title;
                }
                if (m_pc == null) return;
                m_pc.Update();
                System.Threading.Thread.Sleep(300);
            }
            // Reached only through ExitThread; disposing and clearing m_pc lets the next caller
            // start fresh.
            if (m_pc != null)
            {
                m_pc.Dispose();
                m_pc = null;
            }
        }

        /// <summary>
        /// Replaces the shared form. The old one is closed only if its Tag is true; a form from
        /// ProgressThread has no bool Tag and is left open.
        /// </summary>
        public static void ShowProgress(string Title, bool bShowTitle)
        {
            if ((m_pc != null) && (m_pc.Tag is bool) && (bool)m_pc.Tag)
            {
                CloseProgress();
            }
            m_pc = new JalveTro.ProgressForm();
            // Tag true makes the form refuse close requests until CloseProgress runs.
            m_pc.Tag = true;
            m_pc.Show();
            m_pc.BringToFront();
            m_pc.Title = Title;
            m_pc.ShowTitle = bShowTitle;
            m_pc.progbar.Position = m_pc.ProgressValue;
            if (m_pc.ShowTitle)
            {
                m_pc.labTitle.Text = m_pc.Title;
            }
            m_pc.Update();
            // Processes pending messages so the new form paints even when the caller keeps the UI
            // thread busy afterwards.
            System.Windows.Forms.Application.DoEvents();
            System.Threading.Thread.Sleep(10);
        }

        public static void SetTitle(string Title)
        {
            if(m_pc != null)
            {
                m_pc.labTitle.Text = Title;
                System.Windows.Forms.Application.DoEvents();                
                System.Threading.Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Writes the bar directly, not ProgressValue, so ProgressThread's next pass replaces it
        /// with ProgressValue. Out-of-range handling is left to the progress bar control.
        /// </summary>
        public static void SetValue(int Value)
        {
            if(m_pc != null)
            {
                m_pc.progbar.Position = Value;
                System.Windows.Forms.Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Changes only the flag; the caption text is not refreshed here.
        /// </summary>
        public static void SetShowTitle(bool bShowTitle)
        {
            if(m_pc != null)
            {
                m_pc.ShowTitle = bShowTitle;
                System.Windows.Forms.Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }
        #endregion
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.progbar = new DevExpress.XtraEditors.ProgressBarControl();
            this.pnlClient = new System.Windows.Forms.Panel();
            this.labTitle = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.progbar.Properties)).BeginInit();
            this.pnlClient.SuspendLayout();
            this.SuspendLayout();
            // 
            // progbar
            // 
            this.progbar.Location = new System.Drawing.Point(16, 17);
            this.progbar.Name = "progbar";
            this.progbar.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.progbar.Properties.Appearance.Options.UseFont = true;
            this.progbar.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.progbar.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.progbar.Properties.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Solid;
            this.progbar.Properties.ShowTitle = true;
            this.progbar.Properties.Step = 1;
            this.progbar.Size = new System.Drawing.Size(247, 20);
            this.progbar.TabIndex = 0;
            this.progbar.TabStop = false;
            // 
            // pnlClient
            // 
            this.pnlClient.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlClient.Controls.Add(this.labTitle);
            this.pnlClient.Controls.Add(this.progbar);
            this.pnlClient.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlClient.Location = new System.Drawing.Point(0, 0);
            this.pnlClient.Name = "pnlClient";
            this.pnlClient.Size = new System.Drawing.Size(288, 85);
            this.pnlClient.TabIndex = 2;
            // 
            // labTitle
            // 
            this.labTitle.BackColor = System.Drawing.SystemColors.Control;
            this.labTitle.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labTitle.Location = new System.Drawing.Point(16, 48);
            this.labTitle.Multiline = true;
            this.labTitle.Name = "labTitle";
            this.labTitle.ReadOnly = true;
            this.labTitle.Size = new System.Drawing.Size(232, 32);
            this.labTitle.TabIndex = 4;
            this.labTitle.Text = "提示";
            // 
            // ProgressForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(288, 85);
            this.Controls.Add(this.pnlClient);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ProgressForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ProgressForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.progbar.Properties)).EndInit();
            this.pnlClient.ResumeLayout(false);
            this.pnlClient.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Cancels the close whenever Tag holds true, e.g. a close request while ShowProgress's
        /// form is active.
        /// </summary>
        private void ProgressForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            object tag = (sender as ProgressForm).Tag;
            e.Cancel = (tag is bool) && (bool)tag;
        }
    }
}
