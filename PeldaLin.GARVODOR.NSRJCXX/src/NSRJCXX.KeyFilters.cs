/*
 * Filters keystrokes for two text boxes on the form, letting one take a decimal number with at
 * most one point and the other take only digits; Enter, Backspace and Delete pass through both
 * filters.
 */
using System;
using System.Windows.Forms;
using System.Resources;
using DevExpress.XtraBars;
using PeldaLin.GARVODOR.BaseClasses;

namespace PeldaLin.GARVODOR.NSRJCXX
{
	public partial class NSRJCXX : System.Windows.Forms.Form
	{
        private void txtGRGB_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
  
            string strPoint = ".";
            if (e.KeyChar == (char)13 || e.KeyChar == 8 || e.KeyChar == 127)
            {
                if (e.KeyChar.Equals(null))
                    e.Handled = true;
                return; 
            }

            // The typed key plus the current text is split on '.' to count points wherever the
            // caret sits: with "3.5" shown, typing '.' gives ".3.5", three parts, so the key is
            // dropped.
            string str = e.KeyChar + txtGRGB.Text;
            string[] strs = str.Split('.');
            if (strs.Length > 2)
            {
                e.Handled = true;
                return;
            }

            string strAllow = "1234567890" + strPoint;	

            // Setting Handled swallows any key that is not a digit or the point.
            if (strAllow.IndexOf(e.KeyChar) < 0)	
            {
                e.Handled = true;
            } 
			
        }

       
        private void txtYZBM_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13 || e.KeyChar == 8 || e.KeyChar == 127)
            {
                if (e.KeyChar.Equals(null))
                    e.Handled = true;
                return;
            }
            string strAllow = "1234567890";	

            if (strAllow.IndexOf(e.KeyChar) < 0)	
            {
                e.Handled = true;
            
            }
        }
    }
}
