/*
 * Forwards each event of the _IDAViewEvents interface to a matching public delegate field. Each
 * interface method checks its own field and, when it is set, calls it with the same arguments in
 * the same order; when it is null, the method returns without doing anything. Handlers are
 * attached by assigning or combining these fields, and only code in this assembly can create an
 * instance.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using DirectAnimation;

namespace DirectAnimation
{
	/// <summary>
	/// These attributes hide the class in a type library and stop a class interface from being
	/// generated, so COM callers reach it only through the interface it implements.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class _IDAViewEvents_SinkHelper : DirectAnimation._IDAViewEvents
	{
		public _IDAViewEvents_StartEventHandler m_StartDelegate;

		public _IDAViewEvents_StopEventHandler m_StopDelegate;

		public _IDAViewEvents_OnMouseMoveEventHandler m_OnMouseMoveDelegate;

		public _IDAViewEvents_OnMouseButtonEventHandler m_OnMouseButtonDelegate;

		public _IDAViewEvents_OnKeyEventHandler m_OnKeyDelegate;

		public _IDAViewEvents_OnFocusEventHandler m_OnFocusDelegate;

		public _IDAViewEvents_PauseEventHandler m_PauseDelegate;

		public _IDAViewEvents_ResumeEventHandler m_ResumeDelegate;

		public _IDAViewEvents_ErrorEventHandler m_ErrorDelegate;

		/// <summary>
		/// Starts at 0, and no method of this class reads or changes it afterwards.
		/// </summary>
		public int m_dwCookie;

		public void Start()
		{
			if (this.m_StartDelegate != null)
			{
				// A delegate built by combining several handlers calls each of them in the order
				// they were added, and an exception from any handler propagates out of Start to
				// whoever raised the event.
				this.m_StartDelegate();
			}
		}

		public void Stop()
		{
			if (this.m_StopDelegate != null)
			{
				this.m_StopDelegate();
			}
		}

		public void OnMouseMove(double a, int b, int c, int d)
		{
			if (this.m_OnMouseMoveDelegate != null)
			{
				this.m_OnMouseMoveDelegate(a, b, c, d);
			}
		}

		public void OnMouseButton(double a, int b, int c, int d, bool e, int f)
		{
			if (this.m_OnMouseButtonDelegate != null)
			{
				this.m_OnMouseButtonDelegate(a, b, c, d, e, f);
			}
		}

		public void OnKey(double a, int b, bool c, int d)
		{
			if (this.m_OnKeyDelegate != null)
			{
				this.m_OnKeyDelegate(a, b, c, d);
			}
		}

		public void OnFocus(bool a)
		{
			if (this.m_OnFocusDelegate != null)
			{
				this.m_OnFocusDelegate(a);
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

		public void Error(int a, string b)
		{
			if (this.m_ErrorDelegate != null)
			{
				this.m_ErrorDelegate(a, b);
			}
		}

		/// <summary>
		/// Sets every handler to null, the same as the field defaults, so a new helper ignores all
		/// events until a field is assigned.
		/// </summary>
		internal _IDAViewEvents_SinkHelper()
		{
			this.m_dwCookie = 0;
			this.m_StartDelegate = null;
			this.m_StopDelegate = null;
			this.m_OnMouseMoveDelegate = null;
			this.m_OnMouseButtonDelegate = null;
			this.m_OnKeyDelegate = null;
			this.m_OnFocusDelegate = null;
			this.m_PauseDelegate = null;
			this.m_ResumeDelegate = null;
			this.m_ErrorDelegate = null;
		}
	}
}
