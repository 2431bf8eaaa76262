/*
 * Shows an exception message in a fixed-size, read-only scrolling text box with three choices:
 * copy the text to the clipboard, continue by closing the dialog with an Ignore result, or quit
 * the whole application. The constructor has to run InitializeComponent before setting the text,
 * because the text box field is only created there.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace PeldaLin.GARVODOR.Except
{
	/// <summary>
	/// Display exceptions to user.
	/// Allow the user to choose between quititng the application
	/// completely or just ignoring the exception and carrying on.
	/// </summary>
	internal class ExceptionBox : System.Windows.Forms.Form
	{
        private System.Windows.Forms.TextBox exceptionTextBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button continueButton;
        private System.Windows.Forms.Button clipboardbutton;
        private Button exitbutton;

		public ExceptionBox( string ThrownMessage)
		{
			InitializeComponent();
		    // Replaces the designer placeholder text with the message passed in.
		    this.exceptionTextBox.Text = ThrownMessage;
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
        {
            this.continueButton = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.exceptionTextBox = new System.Windows.Forms.TextBox();
            this.clipboardbutton = new System.Windows.Forms.Button();
            this.exitbutton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // continueButton
            // 
            this.continueButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.continueButton.Location = new System.Drawing.Point(195, 271);
            this.continueButton.Name = "continueButton";
            this.continueButton.Size = new System.Drawing.Size(90, 23);
            this.continueButton.TabIndex = 5;
            this.continueButton.Text = "继续";
            this.continueButton.Click += new System.EventHandler(this.continueButton_Click);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(25, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(62, 23);
            this.label3.TabIndex = 9;
            this.label3.Text = "错误信息";
            // 
            // exceptionTextBox
            // 
            this.exceptionTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.exceptionTextBox.Location = new System.Drawing.Point(27, 42);
            this.exceptionTextBox.Multiline = true;
            this.exceptionTextBox.Name = "exceptionTextBox";
            this.exceptionTextBox.ReadOnly = true;
            this.exceptionTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.exceptionTextBox.Size = new System.Drawing.Size(398, 197);
            this.exceptionTextBox.TabIndex = 1;
            this.exceptionTextBox.Text = "textBoxExceptionText";
            // 
            // clipboardbutton
            // 
            this.clipboardbutton.Location = new System.Drawing.Point(78, 271);
            this.clipboardbutton.Name = "clipboardbutton";
            this.clipboardbutton.Size = new System.Drawing.Size(88, 23);
            this.clipboardbutton.TabIndex = 10;
            this.clipboardbutton.Text = "复制到剪贴板";
            this.clipboardbutton.UseVisualStyleBackColor = true;
            this.clipboardbutton.Click += new System.EventHandler(this.clipboardbutton_Click);
            // 
            // exitbutton
            // 
            this.exitbutton.Location = new System.Drawing.Point(314, 271);
            this.exitbutton.Name = "exitbutton";
            this.exitbutton.Size = new System.Drawing.Size(92, 23);
            this.exitbutton.TabIndex = 11;
            this.exitbutton.Text = "退出程序";
            this.exitbutton.UseVisualStyleBackColor = true;
            this.exitbutton.Click += new System.EventHandler(this.exitbutton_Click);
            // 
            // ExceptionBox
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(457, 318);
            this.Controls.Add(this.exitbutton);
            this.Controls.Add(this.clipboardbutton);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.continueButton);
            this.Controls.Add(this.exceptionTextBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ExceptionBox";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "发现非预期的错误";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion

        private void clipboardbutton_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Passing true keeps the text on the clipboard after the process exits; clipboard
                // errors are swallowed so the dialog stays usable.
                Clipboard.SetDataObject(new DataObject(DataFormats.Text, this.exceptionTextBox.Text), true);
            }
            catch (Exception)
            {
            }
        }

        private void continueButton_Click(object sender, System.EventArgs e)
        {
            // Setting DialogResult on a modally shown form closes it and makes ShowDialog return
            // Ignore.
            this.DialogResult = DialogResult.Ignore;
        }

        private void exitbutton_Click(object sender, EventArgs e)
        {
            // Asks every open form to close and the message loops to end, rather than killing the
            // process on the spot.
            Application.Exit();
        }
    }
}
