using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace GARVODOR.XMGL.WinForm
{
	/// <summary>
	/// Summary description for BaseDataForm.
	/// </summary>
	public partial class  BaseDataForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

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

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // BaseDataForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(311, 230);
            this.KeyPreview = true;
            this.Name = "BaseDataForm";
            this.Text = "BaseDataForm";
            this.Load += new System.EventHandler(this.BaseDataForm_Load);
            this.ResumeLayout(false);

        }
		#endregion
	}
}
