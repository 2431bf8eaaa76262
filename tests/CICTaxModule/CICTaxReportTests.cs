using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PeldaLin.GARVODOR.CICTaxModule;
using PeldaLin.GARVODOR.GlobalInfo;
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
            Assert.Equal((int.Parse(SysInfo.DeclarationYear) - 1).ToString(), global::JalraDex.Data.ApplicationConfig.AccYear);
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
            Assert.Equal(string.Join(",", links.OrderBy(c => c)), Workbench.Scalar("select group_concat(cRepCode) from (select cRepCode from FT_CL_CellData where cYear = '2025' and cPeriod = '-1' and cValue = '100' order by cRepCode)"));
            Assert.Equal("0", Workbench.Scalar("select cValue from FT_CL_CellData where cRepCode = '21001410' and iRow = 51 and iCol = 3"));
        }
    }
}
