/*
 * A divider control that draws one straight line through its centre, across or down depending on
 * Vertical, in ForeColor with PenWidth as thickness. It repaints whenever either property or its
 * size changes, and paints itself into a double buffer.
 */
#region Using directives
using System;
using System.Drawing;
using System.Windows.Forms;
#endregion

namespace telnozo.Controls
{
	/// <summary> telnozo project + 20040709
	/// 一条分割线
	/// </summary>
	public class SingleShape : System.Windows.Forms.UserControl
	{
		#region Constructor
		public SingleShape()
		{
			m_PenWidth = 1;
			this.SetStyle(ControlStyles.UserPaint|
				ControlStyles.ResizeRedraw|
				ControlStyles.AllPaintingInWmPaint|
				ControlStyles.DoubleBuffer
				,true);
		}
		#endregion

		#region properties
		/// <summary> telnozo project + 20040709
        /// PenWidth: 线条宽度
		/// </summary>
		private int m_PenWidth;
		public int PenWidth
		{
			get
			{
				return m_PenWidth;
			}
			set
			{
				m_PenWidth = value;
				this.Invalidate();
			}
	     }

		/// <summary> telnozo project + 20040709
		/// Vertical: 横竖属性改变
		/// </summary>
		public bool m_Vertical;
        public bool Vertical
		{
			get
			{
				return m_Vertical;
			}
			set
			{
				m_Vertical = value;
				this.Invalidate();
			}
		}

		#endregion

		#region public methods
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint (e);
			Pen p = new Pen(Color.Black);
			p.Color = this.ForeColor;
			p.Width = m_PenWidth;
			// Integer halving picks the middle; for a Height of 7 the horizontal line runs at y =
			// 3 from x = 0 to x = Width.
			if (!m_Vertical)
			{
				e.Graphics.DrawLine(p,new Point(0,this.Height/2),new Point(this.Width,this.Height/2));
			}
			else
			{
				e.Graphics.DrawLine(p,new Point(this.Width/2,0),new Point(this.Width/2,this.Height));
			}
		}

		protected override void OnResize(EventArgs e)
		{
			base.OnResize (e);
			// Invalidated here as well as through ResizeRedraw, so the line moves to the new
			// centre.
			Invalidate();
		}
		#endregion
	}
}
