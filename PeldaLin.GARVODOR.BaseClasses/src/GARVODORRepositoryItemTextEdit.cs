using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;

namespace PeldaLin.GARVODOR.BaseClasses
{
    /// <summary>
    ///  Project-Specific TextEdit Repository
    /// </summary>
    public class GARVODORRepositoryItemTextEdit : RepositoryItemTextEdit
    {
        /// <summary>
        /// Every editor made from this repository ignores spin events, so wheel or up/down spinning
        /// never changes the value.
        /// </summary>
        public GARVODORRepositoryItemTextEdit()
        {
            //Ignore Spin-Button Event 
            this.Spin += new SpinEventHandler(SpinHand);
        }

        private void SpinHand(object sender, SpinEventArgs e)
        {
            //Set Ignore Flg
            e.Handled = true;
        }
    }
}
