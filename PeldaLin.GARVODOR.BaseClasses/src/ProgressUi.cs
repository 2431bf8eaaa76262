/*
 * A borderless, centred tip form whose label shows messages passed to SetProgressMessage; loading
 * clears the designer's placeholder text.
 */
using System;
using System.Windows.Forms;

namespace PeldaLin.GARVODOR.BaseClasses
{
    /// <summary>
    /// This Form use for display  tip  message
    /// </summary>
    public partial class ProgressUi : Form
    {
        public ProgressUi()
        {
            InitializeComponent();
        }

        public void SetProgressMessage(string message)
        {
            this.labText.Text = message;
        }

        private void ProgressUi_Load(object sender, EventArgs e)
        {
            this.labText.Text = "";
        }
    }
}
