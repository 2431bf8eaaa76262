/*
 * Wraps the Windows IP address common control in a WinForms TextBox. The CreateParams override
 * swaps the native window class, so the framework creates that control instead of an edit box.
 * DefaultSize and IsInputKey then adjust the control's size and its arrow-key handling.
 */
using System.Windows.Forms;
using System.Drawing;

namespace NetProvider
{  
    public class IpAddressTextBox : TextBox
    {
        private const string WC_IPADDRESS = "SysIPAddress32";

        #region overrides
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams createParams = base.CreateParams;
                // Replacing the class name is what changes the native control; without it the base
                // edit box would be created.
                createParams.ClassName = WC_IPADDRESS;
                createParams.Style = 0x0080 | 0x00010000 | 0x40000000 | 0x10000000;
                createParams.ExStyle = 0x0004 | 0x00000200;

                return createParams;
            }
        }

        protected override Size DefaultSize
        {
            get
            {
                // Width defaults to 120 pixels, and the height follows PreferredHeight so it
                // tracks the font.
                return new Size(120, PreferredHeight);
            }
        }

        protected override bool IsInputKey(Keys keyData)
        {
            // Claiming Left and Right as input keys lets arrow presses reach the native control
            // instead of being taken by the form for focus navigation.
            if ((keyData == Keys.Right) || (keyData == Keys.Left))
            {
                return true;
            }

            return base.IsInputKey(keyData);
        }
        #endregion
    }    
}
