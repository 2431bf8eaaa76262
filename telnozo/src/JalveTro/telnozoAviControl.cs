/*
 * A Windows Forms user control that plays AVI files by handing the work to a telnozoAviClass
 * helper tied to its own window handle. The constructor builds the helper and then sets Init_cAv,
 * after which WndProc passes every message to the helper once the base control has handled it. The
 * public methods and properties forward to the helper, and play, stop and seek first check that a
 * file is loaded. Dispose clears Init_cAv before it releases the helper, so later messages are not
 * passed on.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;


namespace JalveTro
{
	/// <summary>
	/// telnozoAviControl 的摘要说明。
	/// </summary>
	public class telnozoAviControl : System.Windows.Forms.UserControl
	{
		#region WIN32 API
		const int GWL_STYLE = -16;
		const int WS_BORDER = 8388608; //窗口具有 细线边框。 
		const int WS_CHILD = 1073741824;
		const int WS_DISABLED = 134217728;
		const int WS_VISIBLE = 268435456;
		const int WS_TABSTOP = 1048576;
		const int WS_HSCROLL = 1048576;
		/* 窗口扩展样式*/
		const int GWL_EXSTYLE = -20;
		const int WS_EX_TOPMOST = 8 ;
		const int WS_EX_CLIENTEDGE = 512 ;
		const int WS_EX_STATICEDGE = 131072;

		/* 由操作系统选择窗口的最初的放置位置和大小，仅适用于 x 和 cx 参数。*/
		const uint  CW_USEDEFAULT = 2147483648;  

		/* SetWindowPos 参数消息公共区 Start*/
		/* 窗口大小已改变之后，强制发送一个 WM_NCCALCSIZE 消息。*/
		const int SWP_FRAMECHANGED = 32;  
		/* 不激活窗口。如果未设置此标志，将激活窗口并将其移动到 high-priority 的顶部（或非最顶部窗口的顶部）*/
		const int SWP_NOACTIVATE = 16;  
		/* 保留当前位置（忽略 x 和 y 参数）。*/
		const int SWP_NOMOVE = 2;  
		/* 阻止拥有窗口的位置更改。不发送 WM_WINDOWPOSCHANGING 消息。*/
		const int SWP_NOOWNERZORDER = 512; 
		/* 阻止重绘窗口。如果设置了此标志，则
		   不发生任何形式的重绘。这不仅适用于窗口的客户区，也包括非客户区、父窗口显示的任何部分和由于移动窗口或更改 z 序而发现的桌面。*/
		const int SWP_NOREDRAW = 8;
		/* 保留当前大小（忽略 cx 和 cy 参数）。*/
		const int SWP_NOSIZE = 1;
		/* 保持当前的 Z 序（忽略 hWndInsertAfter 参数）。*/
		const int SWP_NOZORDER = 4;
		/* 显示窗口*/
		const int SWP_SHOWWINDOW = 64;
		/* SetWindowPos 参数消息公共区 End */	 

		const int ZeroInt = 0;
		#endregion
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;

		#region WIN32 API
		[DllImport("user32.dll",EntryPoint="SetWindowLongA")]
		private static extern int SetWindowLong(
			int hWnd,  // handle of window 
			int nIndex,  // offset of value 
			int dwNewLong   // new value of 4 bytes 
			);
		[DllImport("user32.dll",EntryPoint="GetWindowLongA")]
		private static extern int GetWindowLong(
			int hWnd,  // handle of window 
			int nIndex  // offset of value 
			);

		[DllImport("user32.dll",EntryPoint="SetWindowPos")]
		private static extern int SetWindowPos(
			int hWnd,
			int hWndInsertAfter,
			int x,
			int y,
			int cx,
			int cy,
			int wFlags
			);
		#endregion

		/// <summary>
		/// Holds all AVI state. It is created in the constructor and set to null by Dispose or the
		/// finalizer.
		/// </summary>
		telnozoAviClass m_cAV;
		/// <summary>
		/// Stays false until the helper exists. Messages sent while the window handle is being
		/// created in the constructor are therefore not forwarded to a null helper.
		/// </summary>
		bool Init_cAv;

		#region 类的构造函数和析构函数
		/// <summary>
		/// 释放所有正在使用的资源。
		/// </summary>
		~telnozoAviControl()
		{
			// The finalizer disposes the helper when Dispose was never called; otherwise the
			// Dispose override has already released it.
			if( m_cAV != null )     
			{
				m_cAV.Dispose();
				m_cAV = null;
			}
		}
		public telnozoAviControl()
		{
			// Reading Handle creates the native window so the helper can be bound to it. The
			// handle is passed as a 32-bit int.
			m_cAV = new telnozoAviClass( this.Handle.ToInt32() );
			// The helper takes a Win32 colour integer rather than a Color.
			m_cAV.BackColor = System.Drawing.ColorTranslator.ToWin32(this.BackColor);
			Init_cAv = true;

			// 该调用是 Windows.Forms 窗体设计器所必需的。
			InitializeComponent();
		}
		#endregion

		#region Component Designer generated code
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			// 
			// telnozoAviControl
			// 
			this.Name = "telnozoAviControl";
		}
		#endregion

		#region Override WndProc
		protected override void WndProc(ref Message m)
		{
			//用于截获系统消息包avi图像刷新
			base.WndProc( ref m );
			if( Init_cAv )
			{
				m_cAV.WndProc( ref m );	
			}
		}
		#endregion

		public bool LoadFile()
		{
			// Invalidate repaints the control so the newly loaded file, or the blank background,
			// is shown.
			bool ok = m_cAV.Load();
			this.Invalidate();
			return ok;
		}
		public void UnloadFile()
		{
			m_cAV.Unload();
			this.Invalidate();
		}

		#region Class Interface
		public bool AVIPlay()
		{
	
			// When nothing is loaded this returns false without calling the helper.
			return m_cAV.IsLoaded ? m_cAV.AVIPlay() : false;
		}

		public bool AVIStop()
		{
	
			// Not loaded gives true, and loaded but not playing also gives true. Only a file that
			// is playing reaches the helper's AVIStop, and its result is returned.
			return !m_cAV.IsLoaded ? true : (!m_cAV.IsPlaying ? true : m_cAV.AVIStop());
		}
		
		public void AVISeek(int nFrame)
		{
			// A seek is silently ignored when no file is loaded. nFrame is passed through without
			// a range check.
			if( m_cAV.IsLoaded )
				m_cAV.AVISeek( nFrame );
		}
		#endregion

		#region Dispose

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
				if( m_cAV != null )
				{
					// The flag is cleared before the helper is disposed, so WndProc stops
					// forwarding messages to it.
					Init_cAv = false;
					m_cAV.Dispose();
					m_cAV = null;
				}
			}
			base.Dispose(disposing);
		}


		#endregion
		#region Override Property
		public override System.Drawing.Color BackColor
		{
			get{ return base.BackColor; }
			set 
			{ 
				base.BackColor = value;
				// The helper's colour is kept in step with the base colour so both paint the same
				// background.
				m_cAV.BackColor = System.Drawing.ColorTranslator.ToWin32(value);
			}
		}

		public override System.Drawing.Image BackgroundImage
		{
			// The value is read from the helper, not from the base control.
			get{ return m_cAV.Picture; }
			set 
			{ 
				try
				{
					// A value that is not a Bitmap throws InvalidCastException, which is caught.
					// The picture is then left unchanged and no repaint happens.
					m_cAV.Picture = (System.Drawing.Bitmap)value;
					this.Invalidate();
				}
				catch
				{}
			}
		}
		#endregion
		#region User Interface
		[Browsable(false)]
		[Description("获得/设置 播放avi文件")]
		public bool Playing
		{
			get
			{
				return m_cAV.IsPlaying;
			}
			set
			{ 
				// Only a change of state does anything. Setting true while playing, or false while
				// stopped, makes no call.
				if( m_cAV.IsPlaying )
				{
					if( !value )
					{
						m_cAV.AVIStop();
					}
				}
				else
				{
					if( value )
						m_cAV.AVIPlay();
				}
			}
		}

		[Browsable(false)]
		[Description("获得当前播放的帧")]
		public int CurrentFrame
		{
			get
			{ 
				return m_cAV.CurrentFrame;
			}
		}

		[Browsable(false)]
		[Description("获得播放的帧总数")]
		public int FrameCount
		{
			get
			{
				return m_cAV.FrameCount;
			}
		}

		[Description("获得/设置 需要播放的avi文件名(含完整路径)")]
		public string FileName
		{
			get
			{
				return m_cAV.FileName;
			}
			set
			{
				// This only stores the name on the helper. In this control, the file is loaded
				// only through LoadFile.
				m_cAV.FileName = value;
			}
		}
		
		[Description("获得/设置 背景透明的颜色(win32)")]
		public int TransparentColor
		{
			get
			{
				return m_cAV.TransparentColor;
			}
			set
			{
				m_cAV.TransparentColor = value;
			}
		}
		[Description("获得/设置 播放的背景是否透明")]
		public bool Transparent
		{
			get
			{
				return m_cAV.Transparent;
			}
			set
			{
				m_cAV.Transparent = value;
			}
		}
		[Description("获得/设置 avi显示的位置(默认是0,0,即左上角)")]
		public Point aviShowPoint 
		{
			get
			{
				return m_cAV.aviShowPoint;
			}
			set
			{
				m_cAV.aviShowPoint = value;
			}
		}
		#endregion
	}
}
