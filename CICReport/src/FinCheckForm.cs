/*
 * Checks the financial reports of one accounting year and period by evaluating each stored
 * validation formula with the shared telnozoExpr engine, then lists the messages of the failed
 * formulas in a modal dialog. CheckFinReport writes the year and period into ApplicationConfig
 * first. It also sets the report code before each formula, because the formula functions read
 * those shared settings while Result evaluates.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using ElriVia;
using JalraDex.Data;
using JalraDex.TaxConst;
using JalraDex.util;
using PubDBClass;

namespace Report
{
    /// <summary>
    /// 财务报表审核：按本年度的表间审核公式（FT_BusModal_ReportValid）计算本期录入的财务报表，列出未通过的条目
    /// </summary>
    public class FinCheckForm : Form
    {
        private ListBox lstError = new ListBox();
        private Button btnOk = new Button();

        public FinCheckForm(IList errors)
        {
            this.Text = "财务报表审核";
            this.ClientSize = new Size(480, 300);
            this.StartPosition = FormStartPosition.CenterParent;
            lstError.Dock = DockStyle.Fill;
            // Each entry must be a string, or the foreach cast throws InvalidCastException.
            foreach (string error in errors)
                lstError.Items.Add(error);
            Panel pnlBottom = new Panel();
            pnlBottom.Dock = DockStyle.Bottom;
            pnlBottom.Height = 36;
            btnOk.Text = "确定";
            btnOk.Location = new Point(390, 6);
            btnOk.DialogResult = DialogResult.OK;
            pnlBottom.Controls.Add(btnOk);
            // The fill list is added before the panel. Docking starts from the last-added control,
            // so the panel takes its 36 pixels at the bottom first and the list fills the rest.
            this.Controls.Add(lstError);
            this.Controls.Add(pnlBottom);
            this.AcceptButton = btnOk;
        }

        /// <summary>
        /// 审核AccYear年AccPeriod期的财务报表，返回审核结果（AuditResult）
        /// </summary>
        public static int CheckFinReport(string AccYear, string AccPeriod)
        {
            // 审核公式取本期报表的单元
            ApplicationConfig.AccYear = AccYear;
            ApplicationConfig.AccPeriod = AccPeriod;
            IList errors = new ArrayList();
            foreach (FTBusModalReportValid valid in FTBusModalReportValid.FindAll(AccYear, AccPeriod))
            {
                ApplicationConfig.RepCode = valid.CSRepCode;
                telnozoExpr.ExpressionEngine.Expression = valid.CValid;
                object result = telnozoExpr.ExpressionEngine.Result;
                // A null Result (the engine logged an exception) or any value other than true, in
                // any letter case, counts as a failed rule.
                if (result == null || result.ToString().ToLower() != "true")
                    errors.Add(valid.CValidError);
            }
            if (errors.Count == 0)
            {
                util.ShowInfoMessage("财务报表审核通过！");
                return (int)AuditResult.Pass;
            }
            using (FinCheckForm form = new FinCheckForm(errors))
            {
                form.ShowDialog();
            }
            return (int)AuditResult.NoPass;
        }
    }
}
