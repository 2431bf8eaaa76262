/*
 * Base dialog form that opens centered on its parent and stays out of the taskbar. Pressing Enter
 * moves focus to the next control, the way Tab does.
 */
namespace telnozo.WinForm
{
	using System;
	using System.Drawing;
    using System.ComponentModel;
    using System.Windows.Forms;
	
	public class BaseForm : System.Windows.Forms.Form
	{
        #region Wind ?n
    
        private System.ComponentModel.Container components;
        public BaseForm()
        {
            //
            // Required by Designer
            //
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // The null check skips disposal when components was never created.
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(BaseForm));
            AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            ClientSize = new System.Drawing.Size(408, 317);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            KeyPreview = true;
            this.Name = "BaseForm";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "BaseForm";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.BaseForm_KeyDown);
            this.Load += new System.EventHandler(this.BaseForm_Load);
        }

        private void BaseForm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // KeyPreview routes the key to the form before the focused control. KeyData includes
            // modifiers, so Shift+Enter does not match.
            if (e.KeyData == Keys.Return)
            {
                // Sends Tab through dialog key handling, so focus moves to the next control in tab
                // order.
                this.ProcessDialogKey(System.Windows.Forms.Keys.Tab);
            }
        }
        #endregion

        #region From Event
        private void BaseForm_Load(object sender, System.EventArgs e)
        {
        }

        #endregion

        private void timer1_Tick(object sender, System.EventArgs e)
        {
            
        }
	}
}
