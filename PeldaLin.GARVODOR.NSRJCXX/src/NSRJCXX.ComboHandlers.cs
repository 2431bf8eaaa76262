/*
 * Combo box handlers that set other inputs on the form from the chosen value: one fills or frees a
 * remark text box, and two enable date editors when "是" is selected.
 */
namespace PeldaLin.GARVODOR.NSRJCXX
{
    using DevExpress.XtraEditors;
    using System;
    using System.Windows.Forms;

    public partial class NSRJCXX : Form
    {
        private void cmb_BZ_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 copies the combo text and locks the box; index 1 unlocks and clears it;
            // other indexes leave it unchanged.
            if (this.cmb_BZ.SelectedIndex == 0)
            {
                this.text_BZ.Text = this.cmb_BZ.Text;
                this.text_BZ.ReadOnly = true;
            }
            else if (this.cmb_BZ.SelectedIndex == 1)
            {
                this.text_BZ.ReadOnly = false;
                this.text_BZ.Text = "";
            }
        }

        private void cmbSFYRJ_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            // Throws InvalidCastException if the sender is not a ComboBoxEdit.
            ComboBoxEdit edit = (ComboBoxEdit) sender;
            // Checking null first keeps Equals from throwing; the editor is only enabled here,
            // never disabled.
            if ((edit.EditValue != null) && edit.EditValue.Equals("是"))
            {
                this.detRJSJ.Enabled = true;
            }
        }

        private void cmbLJSJYJ_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            ComboBoxEdit edit = (ComboBoxEdit) sender;
            if ((edit.EditValue != null) && edit.EditValue.Equals("是"))
            {
                this.detLJSJ.Enabled = true;
            }
        }
    }
}
