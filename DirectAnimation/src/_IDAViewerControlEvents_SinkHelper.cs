/*
 * Forwards the twelve events of the _IDAViewerControlEvents interface to twelve public delegate
 * fields, one for each event. Every method has the same shape: if its field is non-null, it calls
 * the field with its parameters unchanged, and otherwise it returns silently. Handlers are wired
 * up by assigning or combining these fields after construction, which only this assembly can
 * perform. The helper keeps no state of its own besides these fields and an integer cookie.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using DirectAnimation;

namespace DirectAnimation
{
	/// <summary>
	/// The class is hidden in the type library and has no generated class interface, so COM exposes
	/// it only through _IDAViewerControlEvents.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class _IDAViewerControlEvents_SinkHelper : DirectAnimation._IDAViewerControlEvents
	{
		public _IDAViewerControlEvents_StartEventHandler m_StartDelegate;

		public _IDAViewerControlEvents_MouseUpEventHandler m_MouseUpDelegate;

		public _IDAViewerControlEvents_MouseDownEventHandler m_MouseDownDelegate;

		public _IDAViewerControlEvents_MouseMoveEventHandler m_MouseMoveDelegate;

		public _IDAViewerControlEvents_ClickEventHandler m_ClickDelegate;

		public _IDAViewerControlEvents_KeyPressEventHandler m_KeyPressDelegate;

		public _IDAViewerControlEvents_KeyUpEventHandler m_KeyUpDelegate;

		public _IDAViewerControlEvents_KeyDownEventHandler m_KeyDownDelegate;

		public _IDAViewerControlEvents_ErrorEventHandler m_ErrorDelegate;

		public _IDAViewerControlEvents_StopEventHandler m_StopDelegate;

		public _IDAViewerControlEvents_PauseEventHandler m_PauseDelegate;

		public _IDAViewerControlEvents_ResumeEventHandler m_ResumeDelegate;

		/// <summary>
		/// Set to 0 by the constructor, and no method of this class touches it afterwards.
		/// </summary>
		public int m_dwCookie;

		public void Start()
		{
			if (this.m_StartDelegate != null)
			{
				this.m_StartDelegate();
			}
		}

		/// <summary>
		/// The four ints a to d pass through untouched. MouseUp, MouseDown and MouseMove share this
		/// signature, but each one calls only its own field, so setting one handler leaves the
		/// other two events ignored.
		/// </summary>
		public void MouseUp(int a, int b, int c, int d)
		{
			if (this.m_MouseUpDelegate != null)
			{
				this.m_MouseUpDelegate(a, b, c, d);
			}
		}

		public void MouseDown(int a, int b, int c, int d)
		{
			if (this.m_MouseDownDelegate != null)
			{
				this.m_MouseDownDelegate(a, b, c, d);
			}
		}

		public void MouseMove(int a, int b, int c, int d)
		{
			if (this.m_MouseMoveDelegate != null)
			{
				this.m_MouseMoveDelegate(a, b, c, d);
			}
		}

		/// <summary>
		/// Click carries no arguments, unlike the three mouse methods above it.
		/// </summary>
		public void Click()
		{
			if (this.m_ClickDelegate != null)
			{
				this.m_ClickDelegate();
			}
		}

		/// <summary>
		/// KeyPress forwards a single int, while KeyUp and KeyDown forward two. The helper does no
		/// translation between the three.
		/// </summary>
		public void KeyPress(int a)
		{
			if (this.m_KeyPressDelegate != null)
			{
				this.m_KeyPressDelegate(a);
			}
		}

		public void KeyUp(int a, int b)
		{
			if (this.m_KeyUpDelegate != null)
			{
				this.m_KeyUpDelegate(a, b);
			}
		}

		public void KeyDown(int a, int b)
		{
			if (this.m_KeyDownDelegate != null)
			{
				this.m_KeyDownDelegate(a, b);
			}
		}

		/// <summary>
		/// Both the code and the text are handed on as received, so a null string reaches the
		/// handler as null.
		/// </summary>
		public void Error(int a, string b)
		{
			if (this.m_ErrorDelegate != null)
			{
				this.m_ErrorDelegate(a, b);
			}
		}

		public void Stop()
		{
			if (this.m_StopDelegate != null)
			{
				this.m_StopDelegate();
			}
		}

		public void Pause()
		{
			if (this.m_PauseDelegate != null)
			{
				this.m_PauseDelegate();
			}
		}

		public void Resume()
		{
			if (this.m_ResumeDelegate != null)
			{
				this.m_ResumeDelegate();
			}
		}

		/// <summary>
		/// Clears all twelve handlers and the cookie, so every event is a no-op until a handler is
		/// assigned.
		/// </summary>
		internal _IDAViewerControlEvents_SinkHelper()
		{
			this.m_dwCookie = 0;
			this.m_StartDelegate = null;
			this.m_MouseUpDelegate = null;
			this.m_MouseDownDelegate = null;
			this.m_MouseMoveDelegate = null;
			this.m_ClickDelegate = null;
			this.m_KeyPressDelegate = null;
			this.m_KeyUpDelegate = null;
			this.m_KeyDownDelegate = null;
			this.m_ErrorDelegate = null;
			this.m_StopDelegate = null;
			this.m_PauseDelegate = null;
			this.m_ResumeDelegate = null;
		}
	}
}
