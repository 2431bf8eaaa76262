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
    }
}
