using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace telnozo.Controls
{
	/// <summary>
	/// Summary description for NumberEdit.
	/// </summary>
	public class NumberEdit:TextBox
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public NumberEdit()
		{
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
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			// 
			// NumberEdit
			// 
			this.MaxLength = 10;
			this.WordWrap = false;
			this.Text = "";
		}
		#endregion

		/// <summary>
		/// Control characters such as backspace pass through so editing keys still work; any other
		/// non-digit is marked handled and never reaches the text.
		/// </summary>
		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			// char.IsDigit accepts any Unicode decimal digit, not only 0 to 9.
			if(char.IsControl(e.KeyChar))
			{
				//if it is a control character,we dont care about it;
				base.OnKeyPress (e);
			}
			else if(!char.IsDigit(e.KeyChar)) 
			{   //if it is not a digit char;we will not let it pass;
				e.Handled=true;
			}
			else 	
			{
				base.OnKeyPress (e);
			}
		}

		/// <summary>
		/// Key filtering does not cover pasted or assigned text, so every change strips whatever is
		/// not a digit.
		/// </summary>
		protected override void OnTextChanged(EventArgs e)
		{
			string orgstr=this.Text;
			string tostr="";
			for(int i=0;i<orgstr.Length;i++)
			{
				if(char.IsDigit(orgstr[i])) 
				{
					tostr=tostr+orgstr[i];
				}
							
			}
			this.Text=tostr;
			base.OnTextChanged (e);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint (e);
			// With no border, the underline alone marks the field's extent.
			if(this.BorderStyle==BorderStyle.None)
			{
				Pen pen=new Pen(Color.Black);
				pen.Width=2;
				//we here need to draw a horizontal line for this control;
				//the line ends 15 pixels short of the right edge to avoid the arrow.
				e.Graphics.DrawLine(
					pen,new Point(0,this.Height),new Point(this.Width-15,this.Height));
			}
		}

	}
}
