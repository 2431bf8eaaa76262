/*
 * Draws a row of equal digit cells split by vertical lines and centers one caption character from
 * a fixed string in each cell. The line before the decimal cells gets its own color, and so do
 * lines a multiple of three cells away from it. Property setters store a value and mostly call
 * Invalidate, so the next OnPaint picks the change up. OnPaint derives the working cell width and
 * left offset into shared fields, then DrawGrid paints the background and lines and DrawText
 * paints the captions from those fields. BeforeChange and Change are raised only through
 * OnBeforeChange and OnChange.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace telnozo.Controls
{
	public class sncLabel :System.Windows.Forms.UserControl
	{
		private System.ComponentModel.Container components = null;

		private System.Windows.Forms.BorderStyle m_BorderStyle;
		private int m_CellWidth;
		private string m_CurrencySymbol;
		private bool m_CurrencySymbolAligned;
		private int m_DecimalNumber;
		private int m_DigitalNumber;
		/// <summary>
		/// Upper bound for DigitalNumber; the DigitalNumber setter ignores any larger value.
		/// </summary>
		private int m_FloatMaxLength = 20;
		private System.Drawing.Color m_DecimalSeparatorColor = System.Drawing.Color.Red;
		private System.Drawing.Color m_FocusedColor = System.Drawing.Color.Yellow;
		private System.Drawing.Color m_GridLineColor = System.Drawing.Color.Silver;
		private System.Drawing.Color m_CursorColor = System.Drawing.Color.Blue;
		private System.Drawing.Color m_FontColor = System.Drawing.Color.Black;
		private int m_GridLineWidth;
		private System.Drawing.Color m_KilobitSeparatorColor = System.Drawing.Color.Black;
		private int m_MaxLength;
		private bool m_MoveOutAllowed;
		private System.Drawing.Color m_NegativeColor = System.Drawing.Color.Red;
		private System.Drawing.Font m_NegativeFont;
		private bool m_ReadOnly;
		private bool m_ShowNegativeColor;
		private bool m_ShowNegativeFont;
		private bool m_ShowNegativeSign;
		/// <summary>
		/// Only Top, Middle and Bottom are handled by DrawText; any other value places the cursor
		/// line as Top does.
		/// </summary>
		private System.Web.UI.WebControls.VerticalAlign m_TextLayout;
		private bool m_ZeroEmpty;
		
		private bool m_CursorVisible;
		private int m_CursorWidth;
		/// <summary>
		/// Vertical position of the cursor line, recomputed on each DrawText from TextLayout and
		/// the height of a "0" in the display font.
		/// </summary>
		private int m_CursorY;
		/// <summary>
		/// 1 when the format string built by the DecimalNumber setter contains a decimal point, 0
		/// when DecimalNumber is 0.
		/// </summary>
		private int m_DotLength;
		private string m_FormatString;
		/// <summary>
		/// Pixels left over when the client width doesn't split evenly into cells; OnPaint sets it,
		/// and DrawGrid and DrawText set it back to 0 before drawing.
		/// </summary>
		private int m_WorkCellOffset;
		/// <summary>
		/// Width of one cell in pixels, either the fixed CellWidth or a share of the client width,
		/// set by OnPaint before any drawing.
		/// </summary>
		private int m_WorkCellWidth;
		/// <summary>
		/// Holds 1 or -1; the negative color and font settings affect drawing only while this is
		/// -1.
		/// </summary>
		private int m_NegativeSign;
		
		private System.EventHandler onBeforeChange;
		private System.EventHandler onChange;
		#region 属性定义
		/// <summary>
		/// 获取/设置显示边框样式
		/// </summary>
		[System.ComponentModel.DefaultValue(BorderStyle.None)] 
		public BorderStyle BorderStyle
		{
			get
			{
				return this.m_BorderStyle;
			}
			set
			{
				m_BorderStyle=value;
			}
		}
		/// <summary>
		/// 获取/设置控制宽度，默认-1，其余数值单元格宽度的固定值
		/// </summary>
		[System.ComponentModel.DefaultValue(-1)] 
		public int CellWidth
		{
			get
			{
				return this.m_CellWidth;
			}
			set
			{
				this.m_CellWidth=value;
				this.Invalidate();
			}
		}
		/// <summary>
		/// 获取/设置货币符号
		/// </summary>
		public string CurrencySymbol
		{
			get
			{
				return this.m_CurrencySymbol;
			}
			set
			{
				this.m_CurrencySymbol=value;
				this.Invalidate();
			}
		}
		/// <summary>
		/// 设置或获取货币符号与数值是否紧靠
		/// </summary>
		[System.ComponentModel.DefaultValue(false)] 
		public bool CurrencySymbolAligned
		{
			set
			{
				this.m_CurrencySymbolAligned=value;
				this.Invalidate();
			}
			get
			{
				return this.m_CurrencySymbolAligned;
			}
		}
		/// <summary>
		/// 获取/设置小数部分长度
		/// </summary>
		[System.ComponentModel.DefaultValue(2)] 
		public int DecimalNumber
		{
			get
			{
				return this.m_DecimalNumber;
			}
			set
			{
				// Accepts 0 up to DigitalNumber - 1 so at least one integer cell remains; other
				// values are dropped without notice.
				if (value<0||value>=this.m_DigitalNumber)
				{
					return;
				}
				this.m_DecimalNumber=value;
				if (this.m_DecimalNumber==0)
				{
					this.m_DotLength=0;
				}
				else
				{
					this.m_DotLength=1;
				}
				// For DecimalNumber 2 this builds "0.00"; for 0 it builds "0" with no point.
				this.m_FormatString="0"+this.StringOfChar(".",this.m_DotLength)+this.StringOfChar("0",this.m_DecimalNumber);
				this.Invalidate();
			}
		}

		private void sncInput_Load(object sender, System.EventArgs e)
		{
			this.AutoInitialize();
		}
		protected override System.Windows.Forms.CreateParams CreateParams
		{
			get
			{
				CreateParams baseParams=base.CreateParams;
				// 0x0200 and 0x800000 are the Win32 client-edge extended style and border window
				// style; CreateParams is read when the window handle is created.
				if (this.m_BorderStyle==BorderStyle.Fixed3D)
					baseParams.ExStyle|=(int)0x0200;
				else if (this.m_BorderStyle==BorderStyle.FixedSingle)
					baseParams.Style|=0x800000;
				return baseParams;
			}
		}
		/// <summary>
		/// Concatenates Char iCount times; zero or negative iCount returns an empty string.
		/// </summary>
		public string StringOfChar(string Char, int iCount)
		{
			string res="";
			for (int i=0;i<iCount;i++)
			{
				res+=Char;
			}
			return res;
		}

		/// <summary>
		/// 获取/设置小数分隔线的颜色
		/// </summary>
		public System.Drawing.Color DecimalSeparatorColor
		{
			get
			{
				return this.m_DecimalSeparatorColor;
			}
			set
			{
				this.m_DecimalSeparatorColor=value;
				this.Invalidate();
			}
		}
		/// <summary>
		/// 获取/设置数字总位数
		/// </summary>
		[System.ComponentModel.DefaultValue(10)] 
		public int DigitalNumber
		{
			get
			{
				return this.m_DigitalNumber;
			}
			set
			{
				// Accepts values from DecimalNumber up to m_FloatMaxLength (20); the format string
				// is left unchanged here.
				if (value<this.m_DecimalNumber||value>this.m_FloatMaxLength)
				{
					return;
				}
				this.m_DigitalNumber=value;
				this.Invalidate();
			}
		}

		/// <summary>
		/// 获取/设置获得焦点时的颜色
		/// </summary>
		public System.Drawing.Color FocusedColor
		{
			get
			{
				return this.m_FocusedColor;
			}
			set
			{
				this.m_FocusedColor=value;
				this.Invalidate();
			}
		}
		/// <summary>
		/// 获取/设置网格线的颜色
		/// </summary>
		public System.Drawing.Color GridLineColor
		{
			get
			{
				return this.m_GridLineColor;
			}
			set
			{
				this.m_GridLineColor=value;
				this.Invalidate();
			}
		}
		/// <summary>
		/// 获取/设置光标颜色
		/// </summary>
		public System.Drawing.Color CursorColor
		{
			get
			{
				return this.m_CursorColor;
			}
			set
			{
				this.m_CursorColor=value;
				this.Invalidate();
			}
		}
		/// <summary>
		/// 获取/设置显示文字的颜色
		/// </summary>
		public System.Drawing.Color FontColor
		{
			get
			{
				return this.m_FontColor;
			}
			set
			{
				this.m_FontColor=value;
				this.Invalidate();
			}
		}
		/// <summary>
		/// 获取/设置网格的线条宽度
		/// </summary>
		[System.ComponentModel.DefaultValue(1)] 
		public int GridLineWidth
		{
			get
			{
				return this.m_GridLineWidth;
			}
			set
			{
				this.m_GridLineWidth=value;
				this.Invalidate();
			}
		}
		/// <summary>
		/// 获取/设置千位分隔符的颜色
		/// </summary>
		public System.Drawing.Color KilobitSeparatorColor
		{
			get
			{
				return this.m_KilobitSeparatorColor;
			}
			set
			{
				this.m_KilobitSeparatorColor=value;
				this.Invalidate();
			}
		}
		/// <summary>
		/// 获取/设置最大字符长度
		/// </summary>
		[System.ComponentModel.DefaultValue(18)] 
		public int MaxLength
		{
			get
			{
				return this.m_MaxLength;
			}
			set
			{
				// Only values from 0 up to the current MaxLength are stored, so this setter can
				// lower the limit but not raise it.
				if (value<0||value>this.m_MaxLength)
				{
					return;
				}
				this.m_MaxLength=value;
			}
		}
		/// <summary>
		/// 获取/设置是否允许向其他输入控件移动
		/// </summary>
		[System.ComponentModel.DefaultValue(false)] 
		public bool MoveOutAllowed
		{
			get
			{
				return this.m_MoveOutAllowed;
			}
			set
			{
				this.m_MoveOutAllowed=value;
			}
		}
		/// <summary>
		/// 获取/设置负数单元的颜色，在m_ShowNegativeColor为True且m_NegativeSign为-1时生效
		/// </summary>
		public System.Drawing.Color NegativeColor
		{
			get
			{
				return this.m_NegativeColor;
			}
			set
			{
				this.m_NegativeColor=value;
				// DrawGrid and DrawText read the negative color only when m_NegativeSign is -1, so
				// a repaint is needed only then.
				if (m_NegativeSign==-1)
				{
					this.Invalidate();
				}
			}
		}
		/// <summary>
		/// 获取/设置负数的显示字体
		/// </summary>
		public System.Drawing.Font NegativeFont
		{
			get
			{
				return this.m_NegativeFont;
			}
			set
			{
				this.m_NegativeFont=value;
				if (m_NegativeSign==-1)
				{
					this.Invalidate();
				}
			}
		}
		/// <summary>
		/// 获取/设置是否将控件设为只读方式
		/// </summary>
		[System.ComponentModel.DefaultValue(false)] 
		public bool ReadOnly
		{
			get
			{
				return this.m_ReadOnly;
			}
			set
			{
				this.m_ReadOnly=value;
			}
		}
		/// <summary>
		/// 获取/设置是否将负数显示颜色变化
		/// </summary>
		[System.ComponentModel.DefaultValue(false)] 
		public bool ShowNegativeColor
		{
			get
			{
				return this.m_ShowNegativeColor;
			}
			set
			{
				this.m_ShowNegativeColor=value;
				if (m_NegativeSign==-1)
				{
					this.Invalidate();
				}
			}
		}
		/// <summary>
		/// 获取/设置是否将负数显示字体变化
		/// </summary>
		[System.ComponentModel.DefaultValue(false)] 
		public bool ShowNegativeFont
		{
			get
			{
				return this.m_ShowNegativeFont;
			}
			set
			{
				this.m_ShowNegativeFont=value;
				if (m_NegativeSign==-1)
				{
					this.Invalidate();
				}
			}
		}
		/// <summary>
		/// 获取/设置是否在负数的最高位显示负号
		/// </summary>
		[System.ComponentModel.DefaultValue(true)] 
		public bool ShowNegativeSign
		{
			get
			{
				return this.m_ShowNegativeSign;
			}
			set
			{
				this.m_ShowNegativeSign=value;
				if (m_NegativeSign==-1)
				{
					this.Invalidate();
				}
			}
		}
		/// <summary>
		/// 获取/设置文字的垂直对齐方式
		/// </summary>
		[System.ComponentModel.DefaultValue(System.Web.UI.WebControls.VerticalAlign.Middle)] 
		public System.Web.UI.WebControls.VerticalAlign TextLayout
		{
			get
			{
				return this.m_TextLayout;
			}
			set
			{
				this.m_TextLayout=value;
				this.Invalidate();
			}
		}
		/// <summary>
		/// 获取/设置数值为零的是否在单元格中不填写任何内容
		/// </summary>
		[System.ComponentModel.DefaultValue(true)] 
		public bool ZeroEmpty
		{
			get
			{
				return this.m_ZeroEmpty;
			}
			set
			{
				this.m_ZeroEmpty=value;
				this.Invalidate();
			}
		}
		#endregion
		/// <summary>
		/// 控件自动初始化属性值方法
		/// </summary>
		private void AutoInitialize()
		{
			// Drawing state comes first, then the property defaults; the control size is set to
			// 121 by 25.
			this.m_CursorVisible=false;
			this.m_CursorWidth=0;
			this.m_CursorY=0;
			this.m_DotLength=1;
			this.m_FormatString="{0:F}";
			this.m_WorkCellOffset=0;
			this.m_WorkCellWidth=0;
			this.m_NegativeSign=1;
			this.m_BorderStyle=System.Windows.Forms.BorderStyle.FixedSingle;
			this.m_CellWidth=-1;
			this.m_CurrencySymbol="";
			this.m_CurrencySymbolAligned=false;
			this.m_DecimalNumber=2;
			this.m_DecimalSeparatorColor=System.Drawing.Color.Red;
			this.m_DigitalNumber=10;
			this.m_FocusedColor=System.Drawing.Color.Yellow;
			this.m_GridLineColor=System.Drawing.Color.Silver;
			this.m_GridLineWidth=1;
			this.m_KilobitSeparatorColor=System.Drawing.Color.Black;
			this.m_MaxLength=18;
			this.m_MoveOutAllowed=false;
			this.m_NegativeColor=System.Drawing.Color.Red;
			// A separate Font object copied from the current Font, used by DrawText when
			// ShowNegativeFont is on and the value is negative.
			this.m_NegativeFont=(System.Drawing.Font)this.Font.Clone();
			this.m_ReadOnly=false;
			this.m_ShowNegativeColor=false;
			this.m_ShowNegativeFont=false;
			this.m_ShowNegativeSign=true;
			this.m_TextLayout=System.Web.UI.WebControls.VerticalAlign.Middle;
			this.m_ZeroEmpty=true;
			this.Width=121;
			this.Height=25;
			this.BackColor=System.Drawing.Color.White;
			this.TabStop=true;
		}

		public sncLabel()
		{
			// Defaults are set before InitializeComponent, which names the control and hooks
			// Resize so that a size change repaints the grid.
			this.AutoInitialize();
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			// Owned components are released only on an explicit Dispose, not when called from a
			// finalizer.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		private void InitializeComponent()
		{
			this.Name="sncInput";
			this.Resize += new EventHandler(this.sncInput_Resize);
		}
		private void sncInput_Enter(object sender, System.EventArgs e)
		{
		}

		private void DrawGrid(System.Drawing.Graphics e)
		{
			// Focus takes priority over the negative color, which applies only with
			// ShowNegativeColor on; otherwise BackColor fills the control.
			System.Drawing.Color C;
			if (this.Focused)
			{
				C=FocusedColor;
			}
			else if(this.m_NegativeSign==-1&&ShowNegativeColor)
			{
				C=NegativeColor;
			}
			else
			{
				C=this.BackColor;
			}
			System.Drawing.SolidBrush br=new System.Drawing.SolidBrush(C);
			e.FillRectangle(br,this.ClientRectangle.Left,this.ClientRectangle.Top,this.ClientRectangle.Width,this.ClientRectangle.Height);
			// The pen starts from the fill brush, but its color is replaced for every line in the
			// loop.
			System.Drawing.Pen LinePen=new System.Drawing.Pen(br,this.m_GridLineWidth);
			this.m_WorkCellOffset=0;
			for(int i=1;i<=this.m_DigitalNumber-1;i++)
			{
				if (this.m_DigitalNumber-this.m_DecimalNumber-i==0)
				{
					LinePen.Color=this.m_DecimalSeparatorColor;
				}
				else if ((this.m_DigitalNumber-this.m_DecimalNumber-i)%3==0)
				{
					LinePen.Color=this.m_KilobitSeparatorColor;
				}
				else
				{
					LinePen.Color=this.m_GridLineColor;
				}
                e.DrawLine(LinePen, new System.Drawing.Point((this.m_WorkCellWidth+this.m_GridLineWidth)*i-this.m_GridLineWidth+this.m_WorkCellOffset,0),
                    new System.Drawing.Point((this.m_WorkCellWidth + this.m_GridLineWidth) * i - this.m_GridLineWidth + this.m_WorkCellOffset, this.ClientRectangle.Height));
            }
		}

		private void DrawText(System.Drawing.Graphics e)
		{
			System.Drawing.Color C;
			if (this.Focused)
			{
				C=this.m_FocusedColor;
			}
			else if(this.m_NegativeSign==-1&&this.m_ShowNegativeColor)
			{
				C=this.m_NegativeColor;
			}
			else
			{
				C=this.BackColor;
			}
			System.Drawing.SolidBrush br=new System.Drawing.SolidBrush(C);
			System.Drawing.SolidBrush ForeBr=new System.Drawing.SolidBrush(m_FontColor);
			System.Drawing.Font DispFont;
			if(this.m_NegativeSign==-1&&this.m_ShowNegativeFont)
			{
				DispFont=(System.Drawing.Font)this.NegativeFont.Clone();
			}
			else
			{
				DispFont=(System.Drawing.Font)this.Font.Clone();
			}
            // The width and height of "0" in the display font serve as the digit size for the
            // cursor and caption placement.
            this.m_CursorWidth = telnozo.util.util.TextWidth( e, DispFont, "0");
            int i;
			System.Drawing.StringFormat sf;
			// Example: Middle with a client height of 25 and a text height of 14 gives (25 - 14) /
			// 2 + 1 = 6, and adding the height below gives 20, just under the digit row.
			switch (m_TextLayout)
			{
				case System.Web.UI.WebControls.VerticalAlign.Top:
					this.m_CursorY=0;
					break;
				case System.Web.UI.WebControls.VerticalAlign.Middle:
					this.m_CursorY=(this.ClientRectangle.Height-telnozo.util.util.TextHeigth(e,DispFont,"0"))/2+1;
					break;
				case System.Web.UI.WebControls.VerticalAlign.Bottom:
					this.m_CursorY=this.ClientRectangle.Height-telnozo.util.util.TextHeigth(e,DispFont,"0");
					break;
				default:
					this.m_CursorY=0;
					break;
			}
			this.m_CursorY=this.m_CursorY+telnozo.util.util.TextHeigth(e,DispFont,"0");
			// Keeps the cursor line at least two pixels above the bottom edge so that it stays
			// inside the client area.
			if (this.m_CursorY+1>=this.ClientRectangle.Height)
			{
				this.m_CursorY=this.ClientRectangle.Height-2;
			}

			string GWQJBG;
			// Sixteen caption characters. LastIndexOf below returns 13, so captions 0 to 12 go to
			// integer cells and 14 and 15 go to decimal cells; index 13 is never drawn.
			GWQJBG="万千百十亿千百十万千百十元元角分";
            int iCount = GWQJBG.Length;
            // Slot of the decimal point: captions before it are integer units, after it decimal units.
            int iYuan = GWQJBG.LastIndexOf('元');
            // Shifts each caption right by half of the cell's spare width beyond one "0" glyph,
            // less 2 px; 11 px cells with a 7 px glyph give (11 - 7 - 2) / 2 = 1.
            int CartacterOffset = (this.m_WorkCellWidth - telnozo.util.util.TextWidth(e, DispFont, "0") - 2)/2;
			this.m_WorkCellOffset=0;
			// Integer caption i goes in cell DigitalNumber - DecimalNumber - 1 - iYuan + i. If
			// DigitalNumber is shorter than the caption list, the leading captions fall at
			// negative cells and are clipped off the left, so the units next to the decimal line
			// stay aligned.
			for(i=1;i<=iYuan;i++) //画整数部分字符
			{
				// With 10 digits and 2 decimals, caption i lands in cell i - 6. Captions 1 to 6
				// fall at cells -5 to 0, and caption 13 fills cell 7, the last integer cell.
				System.Drawing.Rectangle r=new System.Drawing.Rectangle((this.m_WorkCellWidth+this.m_GridLineWidth)*(this.m_DigitalNumber-this.m_DecimalNumber-1-iYuan+i)+this.m_WorkCellOffset,0,this.m_WorkCellWidth,this.ClientRectangle.Height);
				sf=new System.Drawing.StringFormat();
				sf.Alignment=System.Drawing.StringAlignment.Center;
				sf.LineAlignment=System.Drawing.StringAlignment.Center;
				r=new System.Drawing.Rectangle((this.m_WorkCellWidth+this.m_GridLineWidth)*(this.m_DigitalNumber-this.m_DecimalNumber-1-iYuan+i)+CartacterOffset+this.m_WorkCellOffset,0,r.Width,r.Height);
				e.DrawString(GWQJBG[i-1].ToString(),DispFont,ForeBr,r,sf);
			}
			// Stops after DecimalNumber captions or when the string runs out, so at most two
			// decimal captions appear; with 2 decimals they fill cells 8 and 9.
			for(int j=1;j<=this.m_DecimalNumber&&iYuan+j<iCount;j++)//画小数部分字符
			{
				System.Drawing.Rectangle r=new System.Drawing.Rectangle((this.m_WorkCellWidth+this.m_GridLineWidth)*(this.m_DigitalNumber-this.m_DecimalNumber-1+j)+this.m_WorkCellOffset,0,this.m_WorkCellWidth,this.ClientRectangle.Height);
				r=new System.Drawing.Rectangle((this.m_WorkCellWidth+this.m_GridLineWidth)*(this.m_DigitalNumber-this.m_DecimalNumber-1+j)+CartacterOffset+this.m_WorkCellOffset,0,r.Width,r.Height);
				sf=new System.Drawing.StringFormat();
				sf.Alignment=System.Drawing.StringAlignment.Center;
				sf.LineAlignment=System.Drawing.StringAlignment.Center;
                // Decimal captions are the characters after the decimal slot, so the cells after
                // the decimal line always read from that slot.
                e.DrawString(GWQJBG[iYuan + j].ToString(), DispFont, ForeBr, r, sf);
			}
		}

		protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
		{
			base.OnPaint(e);
			// A fixed CellWidth resizes the control to fit: 12 px cells, 10 digits and 1 px lines
			// give a width of 12*10 + 1*9 = 129.
			if (this.m_CellWidth>-1)
			{
				this.Width=this.m_CellWidth*this.m_DigitalNumber+this.m_GridLineWidth*(this.m_DigitalNumber-1);
				this.m_WorkCellWidth=this.m_CellWidth;
				this.m_WorkCellOffset=0;
			}
			else
			{
				// Otherwise the cells share the client width: 121 px, 10 digits and 1 px lines
				// give (121 - 9) / 10 = 11 px cells with 121 - 9 - 110 = 2 px left over.
				this.m_WorkCellWidth=(this.ClientRectangle.Width-this.m_GridLineWidth*(this.m_DigitalNumber-1))/this.m_DigitalNumber;
				this.m_WorkCellOffset=this.ClientRectangle.Width-this.m_GridLineWidth*(this.m_DigitalNumber-1)-this.m_WorkCellWidth*
					this.m_DigitalNumber;
			}
			this.DrawGrid(e.Graphics);
			this.DrawText(e.Graphics);
		}
		/// <summary>
		/// Returns S with Len characters replaced by Pattern, starting at the 1-based Index; the
		/// leading "Z" only makes w[i] the i-th character of S. Input out of range yields an empty
		/// string. Example: ("12345", "x", 2, 2) keeps "1", drops "23", keeps "45" and returns
		/// "1x45"; Index n + 1 with Len 0 appends Pattern.
		/// </summary>
		private string sncStuff(string S,string Pattern,int Index,int Len)
		{
			int n=S.Length;
			string w="Z"+S;
			if (Index<1 || Len<0 || Index>n+1 || Index+Len>n+1)
				return "";
			string head="";
			string tail="";
			for (int i=1;i<=n;i++)
			{
				if (i<Index)
				{
					head=head+w[i];
				}
				else if (i>Index+Len-1)
				{
					tail=tail+w[i];
				}
			}
			return head+Pattern+tail;
		}

		/// <summary>
		/// Handlers are kept in a private delegate field so that OnBeforeChange can invoke them
		/// directly.
		/// </summary>
		public event System.EventHandler BeforeChange
		{
			add
			{
				this.onBeforeChange+=value;
			}
			remove
			{
				this.onBeforeChange-=value;
			}
		}
		public event System.EventHandler Change
		{
			add
			{
				this.onChange+=value;
			}
			remove
			{
				this.onChange-=value;
			}
		}

		/// <summary>
		/// Raises BeforeChange only when a handler is attached; derived classes can override this
		/// to act before or instead of raising it.
		/// </summary>
		protected virtual void OnBeforeChange(EventArgs e)
		{
			if(this.onBeforeChange!=null)
			{
				this.onBeforeChange(this, e);
			}
		}

		protected virtual void OnChange(EventArgs e)
		{
			if(this.onChange!=null)
			{
				onChange(this, e);
			}
		}
		/// <summary>
		/// Repaints on every resize because OnPaint derives the cell width and offset from the
		/// client width.
		/// </summary>
		private void sncInput_Resize(object sender, System.EventArgs e)
		{
			this.Invalidate();
		}
	}
}
