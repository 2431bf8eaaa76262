/*
 * A DateTimePicker whose border is chosen through its own BorderStyle property and applied by
 * adding window-style bits in CreateParams when the native window is made. Its OnPaint draws a
 * fixed text in white over the client area instead of the picker's own face.
 */
#region Using directives

using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

#endregion

namespace telnozo.Controls
{
	/// <summary> telnozo control project + 20040706
	/// FixSingleDateTime control
	/// </summary>
	public class FixSingleDateTime : System.Windows.Forms.DateTimePicker
	{
		public FixSingleDateTime()
		{
			m_BorderStyle = BorderStyle.None;
		}

		#region Fields

		/// <summary> control project + 20040706
		/// backvalue for BorderStyle
		/// </summary>
		/// <remarks>
		/// default value is BorderStyle.None
		/// </remarks>
		private BorderStyle m_BorderStyle;

		#endregion

		#region properties

		/// <summary> control project + 20040706
		/// BorderStyle property
		/// </summary>
		[DefaultValueAttribute(BorderStyle.None)]
		public BorderStyle BorderStyle
		{
			get
			{
				return m_BorderStyle;
			}
			set
			{
				// Only stores the value; CreateParams reads it when the handle is created, so set
				// it before the control is shown.
				m_BorderStyle = value;
			}
		}

		/// <summary> control project + 20040706
		/// 控件样式属性
		/// </summary>
		protected override CreateParams CreateParams
		{
			get
			{
				CreateParams cp = base.CreateParams;
				// None adds no bits, so the base styles stay as they are.
				if (m_BorderStyle==BorderStyle.Fixed3D)
				{
					cp.ExStyle |= 512;
				}
				else if (m_BorderStyle==BorderStyle.FixedSingle)
				{
					cp.Style |= 0x00800000;
				}
				return cp;
			}
		}
		#endregion

		protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
		{
			System.Drawing.SolidBrush b=new System.Drawing.SolidBrush(Color.White);
			e.Graphics.DrawString("sample user",this.Font,b,this.ClientRectangle);
		}
	}
}
