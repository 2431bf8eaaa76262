/*
 * A Label that paints itself into a double buffer and is fully redrawn on every resize, with
 * nothing else changed.
 */
#region Using directives
using System.Windows.Forms;
#endregion


namespace telnozo.Controls
{
	/// <summary>
	/// Summary description for telnozoLabel.
	/// </summary>
	public class telnozoLabel : System.Windows.Forms.Label
	{
		public telnozoLabel()
		{
			this.SetStyle(ControlStyles.UserPaint|
				ControlStyles.ResizeRedraw|
				ControlStyles.AllPaintingInWmPaint|
				ControlStyles.DoubleBuffer
				,true);
		}
	}
}
