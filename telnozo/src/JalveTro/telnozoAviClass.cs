/*
 * Runs a frame counter for an avi file and paints a still picture into a window. Load reads the
 * RIFF header to get the frame count and per-frame time, and sets the timer interval. AVIPlay
 * starts the timer, and each tick calls AVISeek, which moves CurrentFrame on and invalidates the
 * window. The host must forward its messages to WndProc, so that WM_PAINT draws Picture at
 * aviShowPoint.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace JalveTro
{
	/// <summary>
	/// telnozoAviControl 的播放助手：读 avi 文件头(帧数、帧间隔)，按帧间隔推进当前帧并重画窗口；
	/// 窗口重画时在 aviShowPoint 处画 Picture(Transparent 时 TransparentColor 为透明色)。avi 帧图像本身不解码。
	/// </summary>
	public class telnozoAviClass : IDisposable
	{
		private const int WM_PAINT = 0x000F;
		private readonly IntPtr m_hWnd;
		private readonly Timer m_Timer = new Timer();

		public int BackColor;
		public Bitmap Picture;
		public string FileName = "";
		public int TransparentColor;
		public bool Transparent;
		public Point aviShowPoint;
		public bool IsLoaded { get; private set; }
		public bool IsPlaying { get { return m_Timer.Enabled; } }
		public int CurrentFrame { get; private set; }
		public int FrameCount { get; private set; }

		public telnozoAviClass(int hWnd)
		{
			m_hWnd = new IntPtr(hWnd);
			// Wraps to frame 0 after the last frame. Max guards an unloaded FrameCount of 0, so
			// the modulo never divides by zero.
			m_Timer.Tick += delegate { AVISeek((CurrentFrame + 1) % Math.Max(FrameCount, 1)); };
		}

		/// <summary>RIFF 'AVI ' 文件的 avih 头：每帧微秒数在偏移 0，总帧数在偏移 16。</summary>
		public bool Load()
		{
			// State is reset first, so a failed or rejected load leaves IsLoaded false and both
			// counters at zero.
			Unload();
			try
			{
				using (BinaryReader r = new BinaryReader(File.OpenRead(FileName)))
				{
					if (new string(r.ReadChars(4)) != "RIFF") return false;
					r.ReadInt32();
					if (new string(r.ReadChars(4)) != "AVI ") return false;
					// The avih chunk is searched for in the first 512 bytes after the form type.
					// Its fields start past the 4-byte id and 4-byte size, hence i + 8.
					byte[] head = r.ReadBytes(512);
					int i = System.Text.Encoding.ASCII.GetString(head).IndexOf("avih");
					if (i < 0) return false;
					int usPerFrame = BitConverter.ToInt32(head, i + 8);
					FrameCount = BitConverter.ToInt32(head, i + 8 + 16);
					// Converts microseconds to milliseconds, floored at 1 because Timer rejects a
					// zero interval. For example, 66666 us gives a 66 ms tick.
					m_Timer.Interval = Math.Max(1, usPerFrame / 1000);
				}
			}
			catch (IOException) { return false; }
			catch (UnauthorizedAccessException) { return false; }
			catch (ArgumentException) { return false; }
			IsLoaded = true;
			return true;
		}

		public void Unload()
		{
			m_Timer.Stop();
			IsLoaded = false;
			CurrentFrame = FrameCount = 0;
		}

		public bool AVIPlay() { m_Timer.Start(); return true; }
		public bool AVIStop() { m_Timer.Stop(); return true; }

		public void AVISeek(int nFrame)
		{
			CurrentFrame = nFrame;
			// FromHandle gives null when the handle belongs to no WinForms control, and then no
			// repaint is requested.
			Control c = Control.FromHandle(m_hWnd);
			if (c != null) c.Invalidate();
		}

		public void WndProc(ref Message m)
		{
			if (m.Msg != WM_PAINT || Picture == null) return;
			using (Graphics g = Graphics.FromHwnd(m_hWnd))
			using (ImageAttributes a = new ImageAttributes())
			{
				Color key = ColorTranslator.FromWin32(TransparentColor);
				// A color key whose low and high bounds are equal makes exactly that one color
				// transparent.
				if (Transparent) a.SetColorKey(key, key);
				g.DrawImage(Picture, new Rectangle(aviShowPoint, Picture.Size), 0, 0, Picture.Width, Picture.Height, GraphicsUnit.Pixel, a);
			}
		}

		public void Dispose() { m_Timer.Dispose(); }
	}
}
