/*
 * Shows a borderless, centered form with an animation and a read-only caption while the caller
 * works, managed through one static instance held in m_pc. ShowProgress creates and shows that
 * instance unless one exists, SetTitle and SetValue update it and pump pending messages, and
 * CloseProgress clears it. The Tag flag decides whether the Closing handler cancels a close, so
 * CloseProgress clears it before closing. ProgressThread builds the form from a ThreadParams
 * object and refreshes it every 300 ms until m_pc is cleared or ExitThread is set.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Threading;
using System.Data.OracleClient;
//using DataServiceFactory; (declared nowhere)
using JalveTro;

using JalraDex.util;

namespace JalraDex.Controls
{
	public class AviProgressForm : System.Windows.Forms.Form
	{
        private System.ComponentModel.Container components;

		private int m_SleepTime;			
		private int m_ProgressValue;
		private string m_Title;
		private bool m_ShowTitle;
        private bool m_ExitThread;

		private System.Windows.Forms.Panel pnlClient;
		private string m_FileName;
		public static Thread timedProgress;
		private telnozoAviControl aviControl;
		private System.Windows.Forms.TextBox labTitle;

		/// <summary>
		/// Single shared instance; null means no progress form is showing, and each static method
		/// checks it first.
		/// </summary>
		public static AviProgressForm m_pc;

		public string FileName
		{
			get {return m_FileName;}
			set {m_FileName = value;}
		}

		public AviProgressForm()
		{
			InitializeComponent();

			ShowTitle = false;
			m_SleepTime = 300;
			aviControl.Transparent = true;
		    aviControl.TransparentColor = 0xFF00FF;
			aviControl.Playing = false;
		}

		private int SleepTime
		{
			get {return m_SleepTime;}
			set {m_SleepTime = value; }
		}

        public int ProgressValue
		{
			get {return m_ProgressValue;} 
			set {m_ProgressValue = value; }
		}

		public string Title
		{
			get {return m_Title;} 
			set {m_Title = value; }
		}

		public bool ShowTitle
		{
			get {return m_ShowTitle;} 
			set {m_ShowTitle = value; }
		}

		public bool ExitThread
		{
			get {return m_ExitThread;} 
			set {m_ExitThread = value; }
		}

		public static void CloseProgress()
		{
			if (m_pc != null)
			{
				// Clearing Tag first lets the Closing handler allow this close instead of
				// cancelling it.
				m_pc.Tag = false;
				m_pc.Close();
				m_pc = null;
			}
		}

		public static void ProgressThread(object o)
		{
			ThreadParams tp = (ThreadParams)o;

			m_pc = new AviProgressForm();
			m_pc.aviControl.FileName = tp.FileName;
			m_pc.aviControl.LoadFile();

			m_pc.Show();
			m_pc.BringToFront();

			m_pc.Title = tp.Title;
			m_pc.ShowTitle = tp.ShowTitle;

			m_pc.aviControl.Playing = true;

			AviProgressForm pc;
			// Reads m_pc once per pass into pc, so a concurrent CloseProgress nulling the field
			// does not change the instance used in the body.
			while((pc = m_pc) != null && !pc.ExitThread)
			{
				if (pc == null)
					return;

				if (pc.ShowTitle)
				{
					pc.labTitle.Text = pc.Title ;
				}

				pc.Update();
				System.Threading.Thread.Sleep(300);
			}

			// Reached with a form still present only when ExitThread ended the loop; the animation
			// is stopped and unloaded before disposing.
			if (m_pc != null)
			{
				m_pc.aviControl.Playing = false;
				m_pc.aviControl.UnloadFile();
				m_pc.Dispose();
				m_pc = null;
			}
		}

		public static void ShowProgress(string Title, bool bShowTitle, string FileName)
		{

			// Only one form at a time: a call while one is showing is ignored, including its title
			// and file.
			if (m_pc != null)
				return;

			//获取参数中的FileName，确定用哪个动画文件
			//如果没有为系统默认
			string strFileName;
			// An empty FileName selects Findfile.avi in the application's startup folder.
			if (util.util.StringIsEmpty(FileName))
			{
				strFileName = Application.StartupPath + "\\Findfile.avi";
			}
			else
			{
				strFileName = FileName;
			}
			m_pc = new AviProgressForm();
			// True makes AviProgressForm_Closing cancel any close until CloseProgress resets it.
			m_pc.Tag = true;
			m_pc.aviControl.FileName = strFileName;
			m_pc.aviControl.LoadFile();

			m_pc.Show();
			m_pc.BringToFront();

			m_pc.Title = Title;
			m_pc.labTitle.Text = Title;
			m_pc.ShowTitle = bShowTitle;

			m_pc.aviControl.Playing = true;

			// Repaints the form and runs queued messages so it appears before control returns to
			// the caller.
			m_pc.Update();
			System.Windows.Forms.Application.DoEvents();
			System.Threading.Thread.Sleep(10);
        }

        public static void SetTitle(string Title)
		{
			if (m_pc != null)
			{
				m_pc.labTitle.Text = Title;
				System.Windows.Forms.Application.DoEvents();
				System.Threading.Thread.Sleep(10);	
			}
		}

		public static void SetValue(int Value)
		{
			if (m_pc != null)
			{
				m_pc.ProgressValue = Value;
				System.Windows.Forms.Application.DoEvents();
				System.Threading.Thread.Sleep(10);	
			}
		}

        public class ParamsThread
        {
            public delegate void Start(Object obj);

            /// <summary>
            /// Wraps the callback and payload in an Argument whose parse method fits ThreadStart,
            /// so a one-argument delegate can run as the thread body.
            /// </summary>
            public static Thread CreateThread(Start s, Object payload)
            {
                Argument arg = new Argument();
                arg.Payload = payload;
                arg.Callback = s;
                // The thread is only created; the caller must start it, and it then calls s with
                // payload.
                return new Thread(new ThreadStart(arg.parse));
            }

            private class Argument
            {
                public Object Payload;
                public Start Callback;

                public void parse()
                {
                    Callback(Payload);

                }
            }
        }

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
            this.pnlClient = new System.Windows.Forms.Panel();
            this.labTitle = new System.Windows.Forms.TextBox();
            this.aviControl = new telnozoAviControl();
            this.pnlClient.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlClient
            // 
            this.pnlClient.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlClient.Controls.Add(this.labTitle);
            this.pnlClient.Controls.Add(this.aviControl);
            this.pnlClient.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlClient.Location = new System.Drawing.Point(0, 0);
            this.pnlClient.Name = "pnlClient";
            this.pnlClient.Size = new System.Drawing.Size(384, 56);
            this.pnlClient.TabIndex = 2;
            // 
            // labTitle
            // 
            this.labTitle.BackColor = System.Drawing.SystemColors.Control;
            this.labTitle.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.labTitle.Location = new System.Drawing.Point(125, 12);
            this.labTitle.Multiline = true;
            this.labTitle.Name = "labTitle";
            this.labTitle.ReadOnly = true;
            this.labTitle.Size = new System.Drawing.Size(233, 34);
            this.labTitle.TabIndex = 3;
            this.labTitle.Text = "提示";
            // 
            // aviControl
            //
			this.aviControl.aviShowPoint = new System.Drawing.Point(0, 0);
            this.aviControl.FileName = "";
            this.aviControl.Location = new System.Drawing.Point(40, 3);
            this.aviControl.Name = "aviControl";
            this.aviControl.Playing = false;
            this.aviControl.Size = new System.Drawing.Size(72, 45);
            this.aviControl.TabIndex = 2;
            this.aviControl.Transparent = true;
            this.aviControl.TransparentColor = 0;
            // 
            // AviProgressForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(384, 56);
            this.Controls.Add(this.pnlClient);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "AviProgressForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Closing += new System.ComponentModel.CancelEventHandler(this.AviProgressForm_Closing);
            this.pnlClient.ResumeLayout(false);
            this.pnlClient.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion

		private void AviProgressForm_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			AviProgressForm f = sender as AviProgressForm;
			// While Tag is true every close attempt is refused.
			e.Cancel = (bool)f.Tag;
		}
	}
}
