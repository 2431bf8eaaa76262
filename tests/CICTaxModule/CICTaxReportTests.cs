using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PeldaLin.GARVODOR.CICTaxModule;
using Xunit;

namespace Enterprise.Tests.CICTaxModule
{
    [Collection("Database")]
    public class CICTaxReportTests
    {
        // Job: 年度纳税申报表 loads the module into its workspace, which lists the annual schedules of the
        // accounting system registered with the taxpayer (企业会计制度); a schedule's link opens 004's input form for it.
        [Fact]
        public void ModuleListsSchedulesAndOpensTheInputForm()
        {
            CICTaxSettingsTests.LoggedIn();
            List<string> links = null;
            Form opened = null;
            Workbench.Open("0701", f =>
            {
                if (f is CICTaxShellForm)
                {
                    CICTaxReportView view = (CICTaxReportView)((CICTaxShellForm)f).Workspace.SelectedTab.Controls[0];
                    links = view.Controls.OfType<LinkLabel>().Select(l => l.Name.Substring(3)).ToList();
                    typeof(CICTaxReportView).GetMethod("ReportLink_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(view, new object[] { view.Controls["lnk21001409"], null });
                    f.Close();
                }
                else if (f is global::Report.ReportInputForm) { opened = f; f.Close(); }
            });
            Assert.Equal(new[] { "21001402", "21001405", "21001410", "21001411", "21001412", "21001413", "21001414", "21001415", "21001416", "21001409", "21001408", "21001401" }, links);
            Assert.NotNull(opened);
            Assert.Equal("21001409", Workbench.Field<string>(opened, "m_RepCode"));
            Assert.Equal(CICTaxSettingsTests.TaxYear(), global::JalraDex.Data.ApplicationConfig.AccYear);
        }

        // Job: each schedule the list offers opens from its link, takes a figure typed where the form puts the cursor and
        // saves it; 附表五's 小型微利企业 amount is refused until its industry is chosen (stored as its code, 工业企业 0).
        [Fact]
        public void EachListedScheduleTakesAFigureAndSavesIt()
        {
            CICTaxSettingsTests.LoggedIn();
            List<string> links = null, shown = new List<string>();
            Workbench.Open("0701", f =>
            {
                if (f is CICTaxShellForm)
                {
                    CICTaxReportView view = (CICTaxReportView)((CICTaxShellForm)f).Workspace.SelectedTab.Controls[0];
                    links = view.Controls.OfType<LinkLabel>().Select(l => l.Name.Substring(3)).ToList();
                    foreach (LinkLabel l in view.Controls.OfType<LinkLabel>().ToList())
                        typeof(CICTaxReportView).GetMethod("ReportLink_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(view, new object[] { l, null });
                    f.Close();
                }
                else if (f is global::Report.ReportInputForm form)
                {
                    Assert.True(form.Cell1.InputText("100"));
                    List<string> refused = ModalDialogs.Run(() => CICTaxSettingsTests.Press(form, "保存"), DialogResult.No);
                    shown.AddRange(refused);
                    if (refused.Count > 0)
                    {
                        Enterprise.Tests.Report.ReportTests.Type(form.Cell1, 3, 51, "工业企业");
                        shown.AddRange(ModalDialogs.Run(() => CICTaxSettingsTests.Press(form, "保存"), DialogResult.No));
                    }
                    form.Close();
                }
            });
            Assert.Equal(12, links.Count);
            Assert.Equal(new[] { "\n请选择一个所属行业！" }, shown.Select(s => s.Substring(s.IndexOf('\n'))));
            Assert.Equal(string.Join(",", links.OrderBy(c => c)), Workbench.Scalar("select group_concat(cRepCode) from (select cRepCode from FT_CL_CellData where cYear = '" + CICTaxSettingsTests.TaxYear() + "' and cPeriod = '-1' and cValue = '100' order by cRepCode)"));
            Assert.Equal("0", Workbench.Scalar("select cValue from FT_CL_CellData where cRepCode = '21001410' and iRow = 51 and iCol = 3"));
        }

        // Typed as the sheet's editor puts text in: its form approves it, then the sheet is worked out.
        static void Put(global::Report.ReportInputForm form, int col, int row, string text)
        {
            form.Cell1.MoveToCell(col, row);
            if (form.Cell1.InputText(text)) form.Cell1.CalculateAll();
        }

        // Opens the listed schedules one after another from their links; each is handed to edit, then closed (unsaved: not
        // saved). Nothing in edit may throw while a form holds unsaved figures, or its closing question would wait for an answer.
        static void EditSchedules(string[] codes, Action<global::Report.ReportInputForm> edit)
        {
            Workbench.Open("0701", f =>
            {
                if (f is CICTaxShellForm)
                {
                    CICTaxReportView view = (CICTaxReportView)((CICTaxShellForm)f).Workspace.SelectedTab.Controls[0];
                    foreach (string code in codes)
                        typeof(CICTaxReportView).GetMethod("ReportLink_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(view, new object[] { view.Controls["lnk" + code], null });
                    f.Close();
                }
                else if (f is global::Report.ReportInputForm form)
                {
                    edit(form);
                    ModalDialogs.Run(form.Close, DialogResult.No);
                }
            });
        }

        // Job: figures saved on 附表一 to 附表四 show in the 主表's lines, which work out 利润总额, 应纳税所得额, 应纳所得税额 and
        // 本年应补（退）; line 34 typed on the 主表 changes line 40. 附表四's carried loss sums into its row 13, which the
        // taxpayer's registered 弥补亏损 approval lets it save.
        [Fact]
        public void MainReturnWorkedOutFromSchedules()
        {
            CICTaxSettingsTests.LoggedIn();
            var typed = new[] { ("21001402", 3, 6, "1000"), ("21001402", 3, 9, "250.5"), ("21001405", 3, 6, "400"), ("21001408", 5, 9, "100"), ("21001409", 12, 8, "50.5"), ("21001401", 7, 39, "20") };
            List<string> shown = new List<string>();
            double[] lines = null;
            EditSchedules(typed.Select(t => t.Item1).Distinct().ToArray(), form =>
            {
                string code = Workbench.Field<string>(form, "m_RepCode");
                if (code == "21001401") lines = new[] { 6, 7, 16, 18, 19, 29, 30, 32, 45 }.Select(r => form.Cell1.GetCellDouble(7, r, 0)).ToArray();
                foreach (var t in typed.Where(t => t.Item1 == code)) Put(form, t.Item2, t.Item3, t.Item4);
                shown.AddRange(ModalDialogs.Run(() => CICTaxSettingsTests.Press(form, "保存"), DialogResult.No));
            });
            Assert.Equal(new[] { 1000, 400, 250.5, 850.5, 100, 50.5, 900, 225, 225 }, lines);
            Assert.Empty(shown);
            Assert.Equal("205", Workbench.Scalar("select cValue from FT_CL_CellData where cRepCode = '21001401' and iRow = 45 and iCol = 7"));
        }

        // Job: 附表六 takes a country added under its rows (增加: a row, no column), its 合计 sums it, and the added row is saved
        // and shown again.
        [Fact]
        public void ForeignTaxScheduleTakesAnAddedRow()
        {
            CICTaxSettingsTests.LoggedIn();
            List<double> totals = new List<double>();
            List<int> cols = new List<int>();
            EditSchedules(new[] { "21001411", "21001411" }, form =>
            {
                if (totals.Count == 0)
                {
                    Put(form, 7, 7, "100");
                    cols.Add(form.Cell1.GetCols(0));
                    CICTaxSettingsTests.Press(form, "增加");
                    cols.Add(form.Cell1.GetCols(0));
                    Put(form, 7, 15, "50");
                    ModalDialogs.Run(() => CICTaxSettingsTests.Press(form, "保存"), DialogResult.No);
                }
                totals.Add(form.Cell1.GetCellDouble(7, 16, 0));
            });
            Assert.Equal(new[] { 150d, 150d }, totals);
            Assert.Equal(new[] { 17, 17 }, cols);
        }
    }
}
