/*
 * A user control that acts as the entry page for tax filing data. Each clickable label opens a
 * modal dialog, and the generate button opens the report form. Its state comes from a shared
 * singleton status service: whether tax data may still be changed, whether the report has been
 * built, and the period string. The constructor registers a callback so the service can later
 * switch the generated indicator.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
//using JalraDex.ControlLibrary; (declared nowhere)
using JalraDex.Data;
using JalraDex.util;
using PeldaLin.GARVODOR.BaseClasses;
using Report;

namespace PeldaLin.GARVODOR.CICTaxModule
{
    public partial class CICTaxSubjectView : UserControl
    {
        System.Drawing.Color colorLabel = System.Drawing.Color.Red;

        PeldaLin.GARVODOR.FullBizStatusSrv.FullBizStatusService bizserv = PeldaLin.GARVODOR.BaseClasses.Singleton<PeldaLin.GARVODOR.FullBizStatusSrv.FullBizStatusService>.Instance ;

        public CICTaxSubjectView()
        {
            InitializeComponent();
            string msg = null;
            // If the service refuses changes, report generation is disabled. The returned msg is
            // not shown, and nothing here enables the button again.
            if (!bizserv.CheckCanModifyTax("04", 1, out msg))
            {
                btnReportGenerate.Enabled = false;
            }
            //提示[未生成]
            if (!bizserv.GetIsEnterTaxBuild())
            {
                lblReport.ForeColor = colorLabel;
                lblReport.Text = "[未生成]";
            }
            // The callback is assigned rather than added, so the view built most recently replaces
            // any callback set earlier on the shared service.
            bizserv.OnEnterTaxBuildChange = new PeldaLin.GARVODOR.FullBizStatusSrv.OnEnterTaxBuildChange(this.OnEnterTaxBuildChange);

            // The period string must match year plus month exactly, or ParseExact throws. The
            // label shows the year before that period.
            DateTime dt = DateTime.ParseExact(bizserv.PtDateString, "yyyyMM", null).AddYears(-1);
            lblSKSSQ.Text = string.Format("税款所属期：{0}年",dt.Year);
        }

        #region 事件
        private void lblPrepareTaxInfo_Click(object sender, EventArgs e)
        {
            TaxInfoForm tax = new TaxInfoForm("1");
            tax.ShowDialog(this);
        }

        private void lblMBKS_Click(object sender, EventArgs e)
        {
            telnozoMenuGrid tax = new telnozoMenuGrid("T13800", "弥补亏损历史信息", "F13800007");
            tax.ShowDialog(this);
        }

        private void lblPrepareIn_Click(object sender, EventArgs e)
        {
            // DataImportFirst is true only when no import rows exist for the current enterprise
            // ID. Single quotes are doubled before the ID is concatenated into the SQL.
            ApplicationConfig.DataImportFirst = DataUtil.GetIFromSQL("select count(*) as iCount from PT_WA_DataImportInfo where  cTaxRegCode = '" + ApplicationConfig.EnpInfoID.ToString().Replace("'", "''") + "'") == 0;
            if (!ApplicationConfig.DataImportFirst)
            {
                if (!util.ShowQuestionMessage("系统中已经存在上次导入的数据，是否准备覆盖上次导入的数据？"))
                {
                    return;
                }
            }

            FinChoiceForm tax = new FinChoiceForm();
            tax.ShowDialog(this);
        }

        private void lblDataInit_Click(object sender, EventArgs e)
        {
            BargetDataForm tax = new BargetDataForm(true);
            tax.ShowDialog(this);
        }

        private void lblDataCur_Click(object sender, EventArgs e)
        {
            BargetDataForm tax = new BargetDataForm(false);
            tax.ShowDialog(this);
        }

        private void btnReportGenerate_Click(object sender, EventArgs e)
        {
            // The button stays disabled while the modal report form is open. Any exception is
            // swallowed so the button is always enabled again afterwards.
            btnReportGenerate.Enabled = false;
            try
            {
                ReportForm tax = new ReportForm("21001301", true );
                tax.ShowDialog(this);
            }
            catch { }
            btnReportGenerate.Enabled = true;
        }

        private void lblCapital_Click(object sender, EventArgs e)
        {
            CapitalForm tax = new CapitalForm("0");
            tax.ShowDialog(this);
        }

        /// <summary>
        /// 进入纳税申报报表生成的线程调用，储存目前状态的地方
        /// </summary>
        /// <param name="buildstate">当前状态</param>
        private void OnEnterTaxBuildChange(int buildstate)
        {
            // A state of 0 shows the red "not generated" mark. Any other value shows the black
            // "generated" mark.
            if (buildstate == 0)
            {
                lblReport.ForeColor = colorLabel;
                lblReport.Text = "[未生成]";
            }
            else
            {
                lblReport.ForeColor = System.Drawing.Color.Black;
                lblReport.Text = "[已生成]";
            }
        }

        private void btnQuit_Click(object sender, EventArgs e)
        {
            // ParentForm is null when the control is not hosted in a form, so this call would
            // throw.
            this.ParentForm.Close();
        }
        #endregion
    }
}
