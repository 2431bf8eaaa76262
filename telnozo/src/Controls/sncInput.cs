/*
 * A Windows Forms control for entering a decimal amount in a fixed row of digit cells. The value
 * is kept as a magnitude in m_Value plus a sign in m_NegativeSign. Both drawing and editing work
 * on the string made by formatting that magnitude with m_FormatString, and each character's cell
 * is counted from the right so the last DecimalNumber cells hold decimals. OnPaint sizes the
 * cells, then DrawGrid and DrawText draw them. Key and mouse handlers move m_CursorXPos, rebuild
 * the string with sncStuff and pass the result to ChangeValue. The cursor is an underline that
 * DrawCursor toggles straight on screen, so every move hides it first and restores it afterwards.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Web.UI.WebControls;
using System.Timers;

namespace telnozo.Controls
{
	public class sncInput : System.Windows.Forms.UserControl
	{
        /// <summary>
        /// Upper bound for DigitalNumber; the setter ignores larger counts.
        /// </summary>
        private int m_FloatMaxLength = 20;

        private System.ComponentModel.Container components;
		private System.Windows.Forms.BorderStyle m_BorderStyle;
		private int m_CellWidth;
		private string m_CurrencySymbol;
		private bool m_CurrencySymbolAligned;
		private int m_DecimalNumber;
		private System.Drawing.Color m_DecimalSeparatorColor = System.Drawing.Color.Red;
		/// <summary>
		/// Number of cells drawn, integer and decimal together; the decimal point has no cell and
		/// shows only as a coloured grid line.
		/// </summary>
		private int m_DigitalNumber;
		private System.Drawing.Color m_FocusedColor = System.Drawing.Color.Yellow;
		private System.Drawing.Color m_GridLineColor = System.Drawing.Color.Silver;
		private int m_GridLineWidth;
		private System.Drawing.Color m_CursorColor = System.Drawing.Color.Blue;
		private System.Drawing.Color m_FontColor = System.Drawing.Color.Black;
		private System.Drawing.Color m_KilobitSeparatorColor = System.Drawing.Color.Black;
		private int m_MaxLength;
		private bool m_MoveOutAllowed;
		private System.Drawing.Color m_NegativeColor = System.Drawing.Color.Red;
		private System.Drawing.Font m_NegativeFont;
		private bool m_ReadOnly;
		private bool m_ShowNegativeColor;
		private bool m_ShowNegativeFont;
		private bool m_ShowNegativeSign;
		private System.Web.UI.WebControls.VerticalAlign m_TextLayout;
		/// <summary>
		/// Magnitude only, never negative; the sign is held in m_NegativeSign as 1 or -1.
		/// </summary>
		private decimal m_Value;
		private bool m_ZeroEmpty;
		/// <summary>
		/// Set by the first edit in ChangeValue so that BeforeChange fires only once per run of
		/// edits; cleared whenever Value is assigned.
		/// </summary>
		private bool m_Modified;

		private System.Timers.Timer m_CursorTimer;
		private bool m_CursorVisible;
		private int m_CursorWidth;
		/// <summary>
		/// Zero-based index of the underlined cell, counted from the leftmost cell.
		/// </summary>
		private int m_CursorXPos;
		private int m_CursorY;
		/// <summary>
		/// 1 when the format has a decimal point and 0 when DecimalNumber is 0; it is subtracted
		/// from formatted lengths to count cells.
		/// </summary>
		private int m_DotLength;
		private string m_FormatString;
		private int m_WorkCellOffset;
		/// <summary>
		/// Cell width in pixels, recomputed on each paint and reused by the cursor and hit-testing
		/// code.
		/// </summary>
		private int m_WorkCellWidth;
		private int m_NegativeSign;
		/// <summary>
		/// Value held before the last assignment to Value, restored by UnDo.
		/// </summary>
		private decimal m_OriginValue;

		private System.EventHandler onBeforeChange;
		private System.EventHandler onChange;

#region Public Properties

		[DefaultValue(System.Windows.Forms.BorderStyle.None)]
		public System.Windows.Forms.BorderStyle BorderStyle
		{
			get { return m_BorderStyle; }
			set { m_BorderStyle = value; }
		}
		
		[DefaultValue(-1)]
		public int CellWidth
		{
			get { return m_CellWidth; }
			set 
			{ 
				m_CellWidth = value;
				this.Invalidate(); 
			}
		}

		public string CurrencySymbol
		{
			get { return m_CurrencySymbol; }
			set 
			{ 
				m_CurrencySymbol = value; 
				this.Invalidate(); 
			}
		}

		[DefaultValue(false)]
		public bool CurrencySymbolAligned
		{
			get { return m_CurrencySymbolAligned; }
			set 
			{ 
				m_CurrencySymbolAligned = value; 
				this.Invalidate(); 
			}
		}

		[DefaultValue(2)]
		public int DecimalNumber
		{
			get { return m_DecimalNumber; }
			set 
			{
				// Decimals must leave at least one integer cell, so a count below zero or not
				// below DigitalNumber is ignored.
				if (value < 0) return;
				if (value >= m_DigitalNumber) return;
				m_DecimalNumber = value;
				if (m_DecimalNumber == 0) 
					m_DotLength = 0; 
				else 
					m_DotLength = 1;
				// With 2 decimals this builds "{0:0.00}", so 5 formats as "5.00"; with 0 it builds
				// "{0:0}". The length of this formatted text drives every cell calculation.
				m_FormatString = "{0:0" + StringOfChar(".", m_DotLength) + StringOfChar("0", m_DecimalNumber) + "}";
				this.Invalidate();
			}
		}

		private void sncInput_Load(object sender, System.EventArgs e)
		{
			AutoInitialize();
		}

		protected override CreateParams CreateParams
		{
			get
			{
				// Adds a window style bit for Fixed3D or FixedSingle; CreateParams is read when
				// the window handle is created, and the BorderStyle setter only stores the field.
				CreateParams cp = base.CreateParams;
				if (m_BorderStyle == System.Windows.Forms.BorderStyle.Fixed3D)
					cp.ExStyle |= 0x200;
				else if (m_BorderStyle == System.Windows.Forms.BorderStyle.FixedSingle)
					cp.Style |= 0x800000;
				return cp;
			}
		}

		/// <summary>
		/// Repeats Char iCount times; a count of zero or less gives an empty string.
		/// </summary>
		public static string StringOfChar(string Char, int iCount) 
		{
			string s="";	
			for (int i=0;i<iCount;i++) 
			{
				s += Char;
			}
			return s;
		}

		public Color DecimalSeparatorColor
		{
			get { return m_DecimalSeparatorColor; }
			set 
			{ 
				m_DecimalSeparatorColor = value; 
				this.Invalidate(); 
			}
		}

		[DefaultValue(10)]
		public int DigitalNumber
		{
			get { return m_DigitalNumber; }
			set 
			{
				// Ignores counts below DecimalNumber or above m_FloatMaxLength; the format string
				// does not depend on the cell count, so it is not rebuilt.
				if (value < m_DecimalNumber) return;
				if (value > m_FloatMaxLength) return;
				m_DigitalNumber = value; 
				this.Invalidate(); 
			}
		}

		public Color FocusedColor
		{
			get { return m_FocusedColor; }
			set 
			{ 
				m_FocusedColor = value; 
				this.Invalidate(); 
			}
		}

		public Color GridLineColor
		{
			get { return m_GridLineColor; }
			set 
			{ 
				m_GridLineColor = value; 
				this.Invalidate(); 
			}
		}

		public Color CursorColor
		{
			get { return m_CursorColor; }
			set 
			{ 
				m_CursorColor = value; 
				this.Invalidate(); 
			}
		}

		public Color FontColor
		{
			get { return m_FontColor; }
			set 
			{ 
				m_FontColor = value; 
				this.Invalidate(); 
			}
		}

		[DefaultValue(1)]
		public int GridLineWidth
		{
			get { return m_GridLineWidth; }
			set 
			{ 
				m_GridLineWidth = value; 
				this.Invalidate(); 
			}
		}

		public Color KilobitSeparatorColor
		{
			get { return m_KilobitSeparatorColor; }
			set 
			{ 
				m_KilobitSeparatorColor = value; 
				this.Invalidate(); 
			}
		}

		[DefaultValue(18)]
		public int MaxLength
		{
			get { return m_MaxLength; }
			set 
			{
				if (value < 0) return;
				// The limit can only be lowered: a value above the current one is ignored.
				// OnKeyPress compares it with the number of integer characters.
				if (value > m_MaxLength) return;
				m_MaxLength = value; 
			}
		}

		[DefaultValue(false)]
		public bool MoveOutAllowed
		{
			get { return m_MoveOutAllowed; }
			set { m_MoveOutAllowed = value; }
		}

		public Color NegativeColor
		{
			get { return m_NegativeColor; }
			set 
			{ 
				m_NegativeColor = value;
				// Negative styling shows only while the value is negative, so otherwise no repaint
				// is needed.
				if (m_NegativeSign == -1) this.Invalidate(); 
			}
		}

		public Font NegativeFont
		{
			get { return m_NegativeFont; }
			set 
			{ 
				m_NegativeFont = value; 
				if (m_NegativeSign == -1) this.Invalidate(); 
			}
		}

		[DefaultValue(false)]
		public bool ReadOnly
		{
			get { return m_ReadOnly; }
			set { m_ReadOnly = value; }
		}

		[DefaultValue(false)]
		public bool ShowNegativeColor
		{
			get { return m_ShowNegativeColor; }
			set 
			{ 
				m_ShowNegativeColor = value; 
				if (m_NegativeSign == -1) 
					this.Invalidate(); 
			}
		}

		[DefaultValue(false)]
		public bool ShowNegativeFont
		{
			get { return m_ShowNegativeFont; }
			set 
			{ 
				m_ShowNegativeFont = value; 
				if (m_NegativeSign == -1) 
					this.Invalidate(); 
			}
		}

		[DefaultValue(true)]
		public bool ShowNegativeSign
		{
			get { return m_ShowNegativeSign; }
			set 
			{ 
				m_ShowNegativeSign = value; 
				if (m_NegativeSign == -1) 
					this.Invalidate(); 
			}
		}

		[DefaultValue(VerticalAlign.Middle)]
		public VerticalAlign TextLayout
		{
			get { return m_TextLayout; }
			set 
			{ 
				m_TextLayout = value; 
				this.Invalidate(); 
			}
		}

		public Decimal Value
		{
			// Recombines magnitude and sign; m_Value 12.5 with sign -1 gives -12.5.
			get { return m_Value * (decimal)m_NegativeSign; }
			set 
			{ 
				// Keeps the previous value for UnDo before it is overwritten.
				OriginValue = Value;
				if (value >= 0)
				{
					m_Value = value; 
					m_NegativeSign = 1;
				}
				else 
				{
					m_Value = -value;
					m_NegativeSign = -1;
				}
				// A shorter value can leave the cursor left of its digits, so it is pulled back
				// in.
				SyncCursorPos();
				this.Invalidate(); 
				// Assigning Value ends the current edit run, so the next keystroke raises
				// BeforeChange again; Change is not raised here.
				m_Modified = false;
			}
		}

		[DefaultValue(true)]
		public bool ZeroEmpty
		{
			get { return m_ZeroEmpty; }
			set 
			{ 
				m_ZeroEmpty = value; 
				this.Invalidate(); 
			}
		}
#endregion
#region Private_Properties

		public int DotLength 
		{
			get { return m_DotLength; }
			set { m_DotLength = value; }
		}

		public string FormatString 
		{
			get { return m_FormatString; }
			set { m_FormatString = value; }
		}

		public int WorkCellOffset
		{
			get { return m_WorkCellOffset; }
			set { m_WorkCellOffset = value; }
		}

		public int WorkCellWidth
		{
			get { return m_WorkCellWidth; }
			set { m_WorkCellWidth = value; }
		}

		public int NegativeSign
		{
			get { return m_NegativeSign; }
			set { m_NegativeSign = value; }
		}

		public decimal OriginValue
		{
			get { return m_OriginValue;}
			set { m_OriginValue = value;}
		}
#endregion

		/// <summary>
		/// Sets every display and state default, the starting size and colours, and user painting
		/// with double buffering. The constructor calls it before InitializeComponent wires the
		/// handlers. The format starts as "{0:F}" with one dot and two decimals until DecimalNumber
		/// is assigned.
		/// </summary>
		private void AutoInitialize()
		{
			m_CursorVisible					= false;
			m_CursorWidth					= 0;
			m_CursorXPos					= 0;
			m_CursorY						= 0;
			m_DotLength						= 1;
			m_FormatString					= "{0:F}";
			m_WorkCellOffset				= 0;
			m_WorkCellWidth					= 0;
			m_NegativeSign					= 1;
			m_OriginValue					= 0.00m;
			m_BorderStyle					= System.Windows.Forms.BorderStyle.FixedSingle;
			m_CellWidth						= -1;
			m_CurrencySymbol				= "";
			m_CurrencySymbolAligned			= false;
			m_DecimalNumber					= 2;
			m_DecimalSeparatorColor			= System.Drawing.Color.Red;
			m_DigitalNumber					= 10;
			m_FocusedColor					= System.Drawing.Color.Yellow;
			m_GridLineColor					= System.Drawing.Color.Silver;
			m_GridLineWidth					= 1;
			m_KilobitSeparatorColor			= System.Drawing.Color.Black;
			m_MaxLength						= 18;
			m_MoveOutAllowed				= false;
			m_NegativeColor					= System.Drawing.Color.Red;
			m_NegativeFont					= (Font)this.Font.Clone();
			m_ReadOnly						= false;
			m_ShowNegativeColor				= false;
			m_ShowNegativeFont				= false;
			m_ShowNegativeSign				= true;
			m_TextLayout					= System.Web.UI.WebControls.VerticalAlign.Middle;
			m_Value							= (decimal)0;
			m_ZeroEmpty						= true;
			this.Width						= 121;
			this.Height						= 25;
			this.BackColor					= System.Drawing.Color.White;
			this.TabStop					= true;
			m_Modified						= false;

			this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw 
				| ControlStyles.AllPaintingInWmPaint |ControlStyles.DoubleBuffer , true);
		}

		private void sncInput_Enter(object sender, System.EventArgs e)
		{
			// Puts the cursor on the units cell, the last integer cell; with 10 cells and 2
			// decimals that is index 7.
			m_CursorXPos = m_DigitalNumber - m_DecimalNumber - 1;
		}

		private void SyncCursorPos()
		{
			// DrawCursor erases by redrawing at the current index, so the cursor is hidden before
			// the index changes and its earlier visibility is restored after.
			bool Visible = m_CursorVisible;

			SetCursorState(false);
			
			int intTargetDigitalNumber = string.Format(m_FormatString, m_Value).Length;

			// With 10 cells, 2 decimals and "5.00" (3 digits) the limit is 10 - 3 - 1 = 6, so any
			// index below 6 becomes 7.
			if (m_CursorXPos < m_DigitalNumber - (intTargetDigitalNumber - m_DotLength) - 1) 
				m_CursorXPos = m_DigitalNumber - m_DecimalNumber - 1;

			SetCursorState(Visible);
		}

#region Events

		/// <summary>
		/// The custom accessors keep handlers in private delegates so that OnBeforeChange and
		/// OnChange can test them for null before invoking.
		/// </summary>
		public event System.EventHandler BeforeChange
		{
			add{onBeforeChange = (System.EventHandler)System.Delegate.Combine(onBeforeChange, value);}
			remove{onBeforeChange = (System.EventHandler)System.Delegate.Remove(onBeforeChange, value);}
		}

		public event System.EventHandler Change
		{
			add{onChange = (System.EventHandler)System.Delegate.Combine(onChange, value);}
			remove{onChange = (System.EventHandler)System.Delegate.Remove(onChange, value);}
		}

		protected virtual void OnBeforeChange(System.EventArgs e)
		{
			if(onBeforeChange != null)
				onBeforeChange(this, e);
		}

		protected virtual void OnChange(System.EventArgs e)
		{
			if(onChange != null)
				onChange(this, e);
		}


		/// <summary>
		/// Stores magnitude and sign like the Value setter but leaves OriginValue alone, so UnDo
		/// still returns to the last assigned value. BeforeChange fires only on the first change
		/// since that assignment, and Change fires every time. Zero always gets sign 1.
		/// </summary>
		private void ChangeValue(decimal Value)
		{
			if (!m_Modified) 
			{
				OnBeforeChange(System.EventArgs.Empty);
				m_Modified = true;
			}
			if (Value >= 0) 
			{
				m_Value = Value; 
				m_NegativeSign = 1;
			}
			else 
			{
				m_Value = -Value;
				m_NegativeSign = -1;
			}
			this.Invalidate();
			OnChange(System.EventArgs.Empty);
		}

#endregion

		public sncInput()
		{
			AutoInitialize();

			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				
					components.Dispose();
					
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		private void InitializeComponent()
		{
			this.Name = "sncInput";
			this.LostFocus += new System.EventHandler(this.sncInput_LostFocus);
			this.Resize += new System.EventHandler(this.sncInput_Resize);
			this.GotFocus += new System.EventHandler(this.sncInput_GotFocus);
			this.Enter += new System.EventHandler(this.sncInput_Enter);
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.sncInput_MouseDown);
		}
		#endregion

		private void sncInput_GotFocus(object sender, System.EventArgs e)
		{
			// Refresh paints synchronously, so the focused background is on screen before the
			// cursor is drawn over it.
			this.Refresh();
			m_CursorTimer = new System.Timers.Timer();
			m_CursorTimer.Enabled = false;
			m_CursorTimer.Interval = 500;
			// SynchronizingObject runs Elapsed on the control's thread, so DrawCursor can draw on
			// the control every 500 ms. A new timer is made on each focus.
			m_CursorTimer.SynchronizingObject = this;
			m_CursorTimer.Elapsed += new System.Timers.ElapsedEventHandler(this.m_CursorTimer_Elapsed);
			m_CursorTimer.Enabled = true;
			// Clearing the flag first makes SetCursorState(true) draw the cursor at once.
			m_CursorVisible = false;
			SetCursorState(true);
		}

		private void m_CursorTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
		{
			DrawCursor();
		}

		/// <summary>
		/// Each call toggles the cursor: when it is shown, the underline is redrawn in the cell
		/// background colour, and otherwise in CursorColor; then the flag flips.
		/// </summary>
		private void DrawCursor()
		{
			System.Drawing.Graphics g = this.CreateGraphics();
			try
			{
				// Centres the underline under its cell: with cell width 11, line width 1, offset
				// 0, cursor width 7 and index 7, x = 12 * 7 + 0 + 2 = 86.
				int intTargetPosX = (m_WorkCellWidth + m_GridLineWidth) * m_CursorXPos + m_WorkCellOffset + (m_WorkCellWidth - m_CursorWidth) / 2;
				
				Pen p;
				Color color;
				
				// The erase colour follows the same rule as the cell fill in DrawGrid and
				// DrawText, so a hidden cursor leaves no mark.
				if (Focused)
					color = m_FocusedColor;
				else if (m_NegativeSign == -1 && m_ShowNegativeColor)
					color = m_NegativeColor;
				else
					color = this.BackColor;
				
				if (m_CursorVisible)
					p = new Pen(m_CursorColor);
				else
					p = new Pen(color);
				
				// Outlines a rectangle m_CursorWidth pixels wide across rows m_CursorY and
				// m_CursorY + 1.
				g.DrawLines(p, new Point[] {new Point(intTargetPosX, m_CursorY), 
												new Point(intTargetPosX + m_CursorWidth - 1, m_CursorY), 
												new Point(intTargetPosX + m_CursorWidth - 1, m_CursorY + 1), 
												new Point(intTargetPosX, m_CursorY + 1)});
				m_CursorVisible = !m_CursorVisible;
			}
			finally
			{
				g.Dispose();
			}
		}

		/// <summary>
		/// Fills the whole client area with the background colour, then draws the DigitalNumber - 1
		/// lines between cells.
		/// </summary>
		private void DrawGrid(Graphics e) 
		{
			bool Visible = m_CursorVisible;

			SetCursorState(false);

			System.Drawing.Color color;
			
			if (this.Focused)
				color = FocusedColor;
			else if (m_NegativeSign == -1 && ShowNegativeColor)
				color = NegativeColor;
			else
				color = this.BackColor;

			SolidBrush brsh = new SolidBrush(color);
			e.FillRectangle(brsh, this.ClientRectangle.Left, this.ClientRectangle.Top, this.ClientRectangle.Width, this.ClientRectangle.Height);

			Pen p = new Pen(brsh, m_GridLineWidth);

			// From here on drawing and hit-testing use an offset of zero, so any leftover width
			// from OnPaint stays at the right edge.
			m_WorkCellOffset = 0;
			for (int i = 1; i <= m_DigitalNumber - 1; i++)
			{
				// Line i lies in the grid pixels just after cell i - 1. With 10 cells and 2
				// decimals, i = 8 splits integer from decimal cells, and i = 5 and i = 2, a
				// multiple of three cells to its left, get KilobitSeparatorColor.
				if (m_DigitalNumber - m_DecimalNumber - i == 0) 
					p.Color = m_DecimalSeparatorColor;
				else if ((m_DigitalNumber - m_DecimalNumber - i) % 3 == 0)
					p.Color = m_KilobitSeparatorColor;
				else
					p.Color = m_GridLineColor;
				e.DrawLine(p, new Point((m_WorkCellWidth + m_GridLineWidth) * i - m_GridLineWidth + m_WorkCellOffset, 0), 
					new Point((m_WorkCellWidth + m_GridLineWidth) * i - m_GridLineWidth + m_WorkCellOffset, this.ClientRectangle.Height));
			}

			SetCursorState(Visible);
		}

		/// <summary>
		/// Draws one character per cell, right-aligned, so the last DecimalNumber characters fill
		/// the decimal cells and the integer characters, plus a minus sign when shown, fill
		/// leftwards from the units cell.
		/// </summary>
		public void DrawText(Graphics e)
		{
			bool Visible = m_CursorVisible;

			SetCursorState(false);

			System.Drawing.Color color;
			
			if (this.Focused)
				color = m_FocusedColor;
			else if (m_NegativeSign == -1 && m_ShowNegativeColor)
				color = m_NegativeColor;
			else
				color = this.BackColor;

			string strTargetText;
			int intTargetDigitalNumber, intX, intY, intXPos;
			Rectangle CellBounds;

			SolidBrush bg = new SolidBrush(color);
			SolidBrush fg = new SolidBrush(m_FontColor);

			Font TargetFont;
			if (m_NegativeSign == -1 && m_ShowNegativeFont)
			{
				// Under ShowNegativeFont a negative value gets both the negative font and the
				// negative text colour.
				TargetFont = (Font)NegativeFont.Clone();
				fg = new SolidBrush(m_NegativeColor);
			}
			else
				TargetFont = (Font)this.Font.Clone();

			// The cursor width is the width of "0" in the chosen font, as returned by
			// util.util.TextWidth.
			m_CursorWidth = util.util.TextWidth(e, TargetFont, "0");

			// While unfocused, a zero value with ZeroEmpty shows as blank cells; once focused, the
			// digits appear.
			if (m_ZeroEmpty && m_Value == 0 && !this.Focused)
			{
				e.FillRectangle(bg, 0, 0, m_WorkCellWidth + m_WorkCellOffset, this.ClientRectangle.Height);
                for (int i = 1; i <= m_DigitalNumber - 1; i++)
				{
					e.FillRectangle(bg, (m_WorkCellWidth + m_GridLineWidth) * i + m_WorkCellOffset, 0, m_WorkCellWidth, this.ClientRectangle.Height);
				}
			}
			else 
			{
				// Formatting Value instead of the magnitude adds a leading minus, which takes its
				// own cell left of the digits.
				if (m_NegativeSign == -1 && m_ShowNegativeSign) 
					strTargetText = string.Format(m_FormatString, Value);
				else
					strTargetText = string.Format(m_FormatString, m_Value);

				intTargetDigitalNumber = strTargetText.Length;

                if (m_CurrencySymbol.Length == 0)
				{
					// Too many integer characters for the cells become stars. With no currency
					// symbol, 10 cells and 2 decimals give seven stars, a dot and two stars, drawn
					// in cells 1 to 9.
					if (m_DigitalNumber - (intTargetDigitalNumber - m_DotLength) < 0) 
					{
						strTargetText = StringOfChar("*", m_DigitalNumber - m_DecimalNumber - 1) + StringOfChar(".", m_DotLength) + StringOfChar("*", m_DecimalNumber);
						intTargetDigitalNumber = m_DigitalNumber + m_DotLength - 1;
					}
				}
				else if (m_DigitalNumber - (intTargetDigitalNumber - m_DotLength) < 1) 
				{
					// With a currency symbol the test trips one character sooner, and eight stars
					// plus two fill cells 0 to 9.
					strTargetText = StringOfChar("*", m_DigitalNumber - m_DecimalNumber) + StringOfChar(".", m_DotLength) + StringOfChar("*", m_DecimalNumber);
					intTargetDigitalNumber = m_DigitalNumber + m_DotLength;
				}

				switch (m_TextLayout)
				{
					case System.Web.UI.WebControls.VerticalAlign.Top:
						intY = 0;
						break;
					case System.Web.UI.WebControls.VerticalAlign.Middle:
						// Centres the height of "0" as returned by util.util.TextHeigth, then
						// shifts it down one pixel.
						intY = (this.ClientRectangle.Height - util.util.TextHeigth(e, TargetFont, "0")) / 2 + 1;
						break;
					case System.Web.UI.WebControls.VerticalAlign.Bottom:
						intY = this.ClientRectangle.Height - util.util.TextHeigth(e, TargetFont, "0");
						break;
					default:
						intY = 0;
						break;
				}

				m_CursorY = intY + util.util.TextHeigth(e, TargetFont, "0");
				// Keeps both cursor rows inside the control by clamping the top row to Height - 2.
				if (m_CursorY + 1 >= this.ClientRectangle.Height) m_CursorY = this.ClientRectangle.Height - 2;

				// Left inset for each glyph: half of what remains after the width of "0" and two
				// more pixels; a cell of 11 and a glyph of 7 give 1.
				intXPos = (m_WorkCellWidth - util.util.TextWidth(e, TargetFont, "0") - 2) / 2;
				
				m_WorkCellOffset = 0;
				// For "123.45" in 10 cells with 2 decimals, j runs 1 to 3 and puts '1', '2' and
				// '3' into cells 5, 6 and 7. Each cell is cleared before its glyph is drawn.
				for (int j = 1; j <= intTargetDigitalNumber - m_DecimalNumber - m_DotLength; j++)
				{
					CellBounds = new Rectangle((m_WorkCellWidth + m_GridLineWidth) * (m_DigitalNumber - (intTargetDigitalNumber - m_DotLength) - 1 + j) + m_WorkCellOffset, 0, m_WorkCellWidth, this.ClientRectangle.Height);
					StringFormat SF1 = new StringFormat();
					e.FillRectangle(bg, CellBounds);
					CellBounds = new Rectangle((m_WorkCellWidth + m_GridLineWidth) * (m_DigitalNumber - (intTargetDigitalNumber - m_DotLength) - 1 + j) + intXPos + m_WorkCellOffset, intY, CellBounds.Width, CellBounds.Height);
					e.DrawString(strTargetText[j - 1].ToString(), TargetFont, fg, CellBounds, SF1);
				}

				// Decimal characters skip the dot: k = 1 and 2 take indexes 4 and 5 of "123.45"
				// into cells 8 and 9.
				for (int k = 1; k <= m_DecimalNumber; k++)
				{
					CellBounds = new Rectangle((m_WorkCellWidth + m_GridLineWidth) * (m_DigitalNumber - m_DecimalNumber - 1 + k) + m_WorkCellOffset, 0, m_WorkCellWidth, this.ClientRectangle.Height);
					e.FillRectangle(bg, CellBounds);
					CellBounds = new Rectangle((m_WorkCellWidth + m_GridLineWidth) * (m_DigitalNumber - m_DecimalNumber - 1 + k) + intXPos + m_WorkCellOffset, intY, CellBounds.Width, CellBounds.Height);
					StringFormat SF2 = new StringFormat();
					e.DrawString(strTargetText[intTargetDigitalNumber - m_DecimalNumber + k - 1].ToString(), TargetFont, fg, CellBounds, SF2);
				}
			}

			SetCursorState(Visible);
		}

		/// <summary>
		/// Maps a click x to a cell when the control already has focus. A click on a grid line or
		/// past the last cell leaves the cursor on the units cell. A click left of the digits lands
		/// on the first digit, and a click on a digit selects that cell.
		/// </summary>
		private void InitCursorX(int X)
		{
			m_CursorXPos = m_DigitalNumber - m_DecimalNumber - 1;
			int intTargetDigitalNumber = string.Format(m_FormatString, m_Value).Length;

			for (int i = 0; i <= m_DigitalNumber - 1; i++)
			{
				// Cell i spans x from (w + g) * i + offset to w - 1 pixels further; with w 11, g 1
				// and offset 0, cell 2 spans 24 to 34.
				if (X >= (m_WorkCellWidth + m_GridLineWidth) * i + m_WorkCellOffset && X <= (m_WorkCellWidth + m_GridLineWidth) * i + m_WorkCellWidth - 1 + m_WorkCellOffset)
				{
					if (i < m_DigitalNumber - (intTargetDigitalNumber - m_DotLength)) 
					{
						m_CursorXPos = m_DigitalNumber - (intTargetDigitalNumber - m_DotLength);
						return;
					}
					else
					{
						m_CursorXPos = i;
						return;
					}
				}
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);

			// Cell geometry is recomputed on every paint, before drawing, and the cursor and
			// hit-testing reuse it afterwards.
			if (m_CellWidth > -1) 
			{
				// A fixed CellWidth sizes the control to fit: 12-pixel cells, 10 cells and 1-pixel
				// lines give 12 * 10 + 1 * 9 = 129.
				this.Width = m_CellWidth * m_DigitalNumber + m_GridLineWidth * (m_DigitalNumber - 1);
				m_WorkCellWidth = m_CellWidth;
				m_WorkCellOffset = 0;
			}
			else
			{
				// Otherwise the cells share the client width: 120 pixels, 10 cells and 1-pixel
				// lines give (120 - 9) / 10 = 11 per cell, leaving 1 pixel as offset.
				m_WorkCellWidth = (this.ClientRectangle.Width - m_GridLineWidth * (m_DigitalNumber - 1)) / m_DigitalNumber;
				m_WorkCellOffset = this.ClientRectangle.Width - m_GridLineWidth * (m_DigitalNumber - 1) - m_WorkCellWidth * m_DigitalNumber;
			}

			DrawGrid(e.Graphics);
			this.DrawText(e.Graphics);
		}

		private void SetCursorState(bool Visible)
		{
			// DrawCursor flips the state, so it is called only when the wanted state differs;
			// repeating the same request does nothing.
			if (Visible && m_CursorVisible || !Visible && !m_CursorVisible) return;
			DrawCursor();
		}

		public void UnDo()
		{
			// The setter stores the current value as the new origin, so calling UnDo twice swaps
			// back; key edits never update OriginValue.
			this.Value = this.m_OriginValue;
		}

		/// <summary>
		/// Replaces Len characters of S from one-based Index with Pattern; the "Z" prefix makes
		/// S[i] one-based. Index may be SLen + 1 to append, and out-of-range arguments give an
		/// empty string. "123.45" with "9" at index 4 and length 0 gives "1239.45".
		/// </summary>
		private string sncStuff(string S, string Pattern, int Index, int Len)
		{
			int SLen = S.Length;
			S = "Z" + S;

			if (Index < 1 || Len < 0 || Index > SLen + 1 || Index + Len > SLen + 1) return "";

			string S1 = ""; string S2 = "";
			for (int i = 1; i <= SLen; i++)
			{
				if (i < Index)
					S1 += S[i];
				else if (i > Index + Len - 1) 
					S2 += S[i];
			}
			
			return S1 + Pattern + S2;
		}

		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			bool Visible;
			string strTargetText;
			int intTargetDigitalNumber;

			if (e.KeyChar >= '0' && e.KeyChar <= '9')
			{
				strTargetText = string.Format(m_FormatString, m_Value);
				intTargetDigitalNumber = strTargetText.Length;

				// MaxLength caps the integer characters: "123.45" has 6 - 1 - 2 = 3.
				if (!m_ReadOnly && intTargetDigitalNumber - m_DotLength - m_DecimalNumber < m_MaxLength)
				{
					Visible = m_CursorVisible;
					SetCursorState(false);
					// The insert index is m_CursorXPos - D + (len - dot) + 2, which is cursor - 3
					// for "123.45" in 10 cells. Cursor 7, on '3', gives "1239.45"; cursor 4, the
					// empty cell before the digits, gives "9123.45".
					strTargetText = sncStuff(strTargetText, e.KeyChar.ToString(), m_CursorXPos - (m_DigitalNumber - 1 - (intTargetDigitalNumber - m_DotLength) - 1), 0);

					// If more than DecimalNumber characters follow the dot, the last one is
					// dropped: cursor 8 gives "123.945", which is cut to "123.94", so typing in
					// the decimals works like overwriting.
					if (m_DecimalNumber > 0 && intTargetDigitalNumber + 1 - (strTargetText.IndexOf(".") + 1) > m_DecimalNumber)
						strTargetText = sncStuff(strTargetText, "", intTargetDigitalNumber + 1, 1);
			
					// In the decimal part the cursor steps right after each digit, stopping at the
					// last cell.
					if (m_CursorXPos >= m_DigitalNumber - m_DecimalNumber && m_CursorXPos < m_DigitalNumber - 1)
						m_CursorXPos++;

					SetCursorState(Visible);

					// The text holds only the magnitude, so the current sign is applied again.
					ChangeValue(util.util.StrToFloat(strTargetText) * (decimal)m_NegativeSign);
				}
			}

			base.OnKeyPress(e);
		}

		protected override bool ProcessDialogKey(Keys keyData)
		{
			int intTargetDigitalNumber;
			bool result = false;

			intTargetDigitalNumber = string.Format(m_FormatString, m_Value).Length;
			
			// Returning true consumes the key; base handling runs only for other keys or at an
			// edge with MoveOutAllowed.
			if (keyData == Keys.Left)
			{
				// Left stops at the cell just before the first digit; with m_MoveOutAllowed set
				// the key is passed on to move focus out instead.
				if (m_CursorXPos > m_DigitalNumber - (intTargetDigitalNumber - m_DotLength) - 1)
				{
					SetCursorState(false);
					m_CursorXPos--;
					SetCursorState(true);
				}
				else
					result = m_MoveOutAllowed;
			}
			else if (keyData == Keys.Right)
			{
				if (m_CursorXPos < m_DigitalNumber - 1)
				{
					SetCursorState(false);
					m_CursorXPos++;
					SetCursorState(true);
				}
				else
					result = m_MoveOutAllowed;
			}	
			else if (keyData == Keys.Home)
			{
				SetCursorState(false);
				// Home goes to the empty cell before the first digit, the leftmost cell a digit
				// can be typed into: index 4 for "123.45" in 10 cells.
				m_CursorXPos = m_DigitalNumber - (intTargetDigitalNumber - m_DotLength) - 1;
				SetCursorState(true);
			}
			else if (keyData == Keys.End)
			{
				SetCursorState(false);
				m_CursorXPos = m_DigitalNumber - 1;
				SetCursorState(true);
			}
			else 
				return base.ProcessDialogKey (keyData);

			if (result)
				return base.ProcessDialogKey (keyData);
			return true;
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			// num * : Ctrl + V
			// num + : Shift + ;
			// num , : ,
			// num - : -
			// num . : .

			int intKeyData = (int)e.KeyValue;

			// Folding Backspace into Delete makes both keys delete by the same rule.
			if (intKeyData == (int)Keys.Back)
				intKeyData = (int)Keys.Delete;
			else if (e.Control && e.KeyValue == (int)Keys.V)
				intKeyData = (int)Keys.Multiply;
			else if (e.Shift && e.KeyValue == (int)Keys.Oemplus)
				intKeyData = (int)Keys.Add;
			else if (!e.Shift && !e.Alt && !e.Control && e.KeyValue == (int)Keys.Oemcomma)
				intKeyData = (int)Keys.Separator;
			else if (!e.Shift && !e.Alt && !e.Control && e.KeyValue == (int)Keys.OemMinus)
				intKeyData = (int)Keys.Subtract;
			else if (!e.Shift && !e.Alt && !e.Control && e.KeyValue == (int)Keys.OemPeriod)
				intKeyData = (int)Keys.Decimal;
				
			
			bool Visible;
			string strTargetText;
			int intTargetDigitalNumber;

			// The text and its length are taken before any change and feed the delete index
			// formulas below.
			strTargetText = string.Format(m_FormatString, m_Value);
			intTargetDigitalNumber = strTargetText.Length;

			if (intKeyData == (int)Keys.Multiply)
			{
				IDataObject idataObj = Clipboard.GetDataObject();
			
				if (idataObj.GetDataPresent(DataFormats.Text)) 
				{
					string strVal = (string)idataObj.GetData(DataFormats.Text);
					// Paste replaces the whole value, sign included, and is blocked by ReadOnly
					// like every other edit key.
					decimal decVal = util.util.StrToFloat(strVal);
					if (!m_ReadOnly) ChangeValue(decVal);
				}
			}
			else if (intKeyData == (int)Keys.Subtract)
			{
				// Flips the sign; zero stays positive because ChangeValue treats zero as
				// non-negative.
				if (!m_ReadOnly) ChangeValue(-this.Value);
			}
			else if (intKeyData == (int)Keys.Add)
			{
				// Plus only removes a minus sign; a positive value is left unchanged.
				if (!m_ReadOnly && this.Value < 0) ChangeValue(-this.Value);
			}
			else if (intKeyData == (int)Keys.Delete)
			{
				if (!m_ReadOnly)
				{
					if (!e.Shift && !e.Alt && !e.Control)
					{
						Visible = m_CursorVisible;
						SetCursorState(false);

						if (m_CursorXPos < m_DigitalNumber - m_DecimalNumber) 
						{
							// Removes the digit under the cursor, if any. For "123.45" in 10
							// cells, cursor 6 on '2' gives index 2 and "13.45", and the cursor
							// steps to 7, where '3' still sits.
							if (m_CursorXPos >= m_DigitalNumber - (intTargetDigitalNumber - m_DotLength))
								strTargetText = sncStuff(strTargetText, "", m_CursorXPos - (m_DigitalNumber - (intTargetDigitalNumber - m_DotLength) - 1), 1);

							if (m_CursorXPos < m_DigitalNumber - m_DecimalNumber - 1)
								m_CursorXPos++;
						}
						else
							strTargetText = sncStuff(strTargetText, "", m_CursorXPos - (m_DigitalNumber - strTargetText.Length - m_DotLength), 1);

						// Deleting the only character leaves an empty string, which is read as
						// zero.
						if (strTargetText.Length == 0) strTargetText = "0";

						SetCursorState(Visible);

						ChangeValue(util.util.StrToFloat(strTargetText) * (decimal)m_NegativeSign);
					}
					else if (e.Control)
					{
						Visible = m_CursorVisible;
						SetCursorState(false);

						// Ctrl+Delete clears the value to zero and parks the cursor on the units
						// cell.
						m_CursorXPos = m_DigitalNumber - m_DecimalNumber - 1;
						strTargetText = "0";
						
						SetCursorState(Visible);

						ChangeValue(util.util.StrToFloat(strTargetText) * (decimal)m_NegativeSign);
					}
				}
			}
			else if (intKeyData == (int)Keys.Decimal)
			{
				// With no decimals there is no decimal cell to jump to; otherwise the key toggles
				// between the units cell and the first decimal cell.
				if (m_DecimalNumber != 0)
				{
					SetCursorState(false);
					if (m_CursorXPos >= m_DigitalNumber - m_DecimalNumber)
						m_CursorXPos = m_DigitalNumber - m_DecimalNumber - 1;
					else
						m_CursorXPos = m_DigitalNumber - m_DecimalNumber;

					SetCursorState(true);
				}
			}

			base.OnKeyDown(e);
		}

		private void sncInput_LostFocus(object sender, System.EventArgs e)
		{
			// Stops and disposes the timer made on focus, then hides the cursor and repaints in
			// unfocused colours.
			if (m_CursorTimer != null)
			{
				m_CursorTimer.Enabled = false;
				m_CursorTimer.Dispose();
			}
			SetCursorState(false);
			this.Invalidate();
		}

		/// <summary>
		/// Like InitCursorX, but a click left of the digits lands on the empty cell before them,
		/// and a click outside every cell leaves the cursor where it was.
		/// </summary>
		private void DecodeCursorX(int X) 
		{
			int intTargetDigitalNumber = string.Format(m_FormatString, m_Value).Length;
		
			for (int i = 0; i < m_DigitalNumber; i++) 
			{
				if (X >= (m_WorkCellWidth + m_GridLineWidth) * i + m_WorkCellOffset && X <= (m_WorkCellWidth + m_GridLineWidth) * i + m_WorkCellWidth - 1 + m_WorkCellOffset)
				{
					if (i < m_DigitalNumber - (intTargetDigitalNumber - m_DotLength) - 1)
					{
						m_CursorXPos = m_DigitalNumber - (intTargetDigitalNumber - m_DotLength) - 1;
						return;
					}
					else
					{
						m_CursorXPos = i;
						return;
					}
				}
			}
		}

		private void sncInput_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Only the left button moves the cursor; it is hidden before the index changes so the
			// old underline is erased in place.
			if (e.Button == MouseButtons.Left)
			{
				if (this.Focused)
				{
					this.Focus();
					SetCursorState(false);
					InitCursorX(e.X);
					SetCursorState(true);
				}
				else
				{
					SetCursorState(false);
					DecodeCursorX(e.X);
					SetCursorState(true);
				}
			}
		}

		private void sncInput_Resize(object sender, System.EventArgs e)
		{
			// Repainting makes OnPaint recompute the cell width from the new size.
			this.Invalidate();
		}
	}
}
