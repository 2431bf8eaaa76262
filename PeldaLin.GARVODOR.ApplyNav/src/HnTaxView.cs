/*
 * Shows a reporting-period label and two clickable tax labels; the constructor sets the period to
 * the previous month, and each click opens another window.
 */
using PeldaLin.GARVODOR.PTFrameWork.MainNavControl.FormNavigation;
using System;
using System.Windows.Forms;

namespace PeldaLin.GARVODOR.ApplyNav
{
    public partial class HnTaxView : Form
    {
        public HnTaxView()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which creates lblApplySate, and replaces its
            // designer text.
            InitTableState();
        }

        private void lblGRSDS_Click(object sender, EventArgs e)
        {
            WorkViewControl WorkView = new WorkViewControl();
            // Non-modal, so each click opens another window.
            WorkView.Show();
        }
        private void InitTableState()
        {
            DateTime dtApply = DateTime.Now;
            // January yields December of the prior year.
            dtApply = dtApply.AddMonths(-1);//取当前月前一月的时间
            string strApplyDate = dtApply.ToString("yyyyMM");
            // The month keeps its leading zero, such as "03".
            this.lblApplySate.Text = string.Format("申报月份：{0}年{1}月", strApplyDate.Substring(0, 4),strApplyDate.Substring(4)); 
        }
        private void lable_CCS_Click(object sender, EventArgs e)
        {
            CCSNavigation ccs = new CCSNavigation();
            // Modal: blocks this form until the dialog closes.
            ccs.ShowDialog();
        }
    }
}
