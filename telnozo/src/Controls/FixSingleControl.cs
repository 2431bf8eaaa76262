/*
 * A bare custom control that draws nothing of its own, since OnPaint only defers to the base
 * Control; the designer container made by InitializeComponent is disposed together with the
 * control.
 */
#region Using directives

using System.ComponentModel;
using System.Windows.Forms;

#endregion

namespace telnozo.Controls
{
	/// <summary>
	/// Summary description for FixSingleControl.
	/// </summary>
	public class FixSingleControl : System.Windows.Forms.Control
	{
		private System.ComponentModel.Container components = null;

		public FixSingleControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Only a call with disposing set releases the container; on the finalizer path managed
			// members are left alone, and the base class is told in both cases.
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
		}
		#endregion

		protected override void OnPaint(PaintEventArgs pe)
		{
			// Call the OnPaint method of the base class.
			base.OnPaint (pe);
		}
	}
}
