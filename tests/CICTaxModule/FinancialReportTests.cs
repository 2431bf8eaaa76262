using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.CICTaxModule;
using PeldaLin.GARVODOR.FullBizStatusSrv;
using PeldaLin.GARVODOR.GlobalInfo;
using Xunit;

namespace Enterprise.Tests.CICTaxModule
{
    [Collection("Database")]
    public class FinancialReportTests
    {
        // a click on the statement's name in the list
        internal static void Open(FinancialReportView view, string code)
        {
            typeof(FinancialReportView).GetMethod("ReportLabel_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(view, new object[] { view.Controls["lbl" + code], EventArgs.Empty });
        }

        // A key pressed on the sheet or on its cell editor, as the user presses it.
        internal static void Key(Control c, Keys key)
        {
            typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(c, new object[] { new KeyEventArgs(key) });
        }

        // Job: 财务报表 (0703) lists the statements of the accounting system registered with the taxpayer (企业会计制度);
        // they are typed in and saved; the audit refuses a balance sheet whose totals differ and passes once they agree,
        // which 1201's first filing of the month asks for. The sheet scrolls to its last rows (equity, totals in row 42)
        // as the arrow keys move the cursor down: the figure that makes the totals agree is typed at 未分配利润 (row 40).
        [Fact]
        public void StatementsEnteredSavedAndAudited()
        {
            CICTaxSettingsTests.LoggedIn();
            Assert.Equal(1, EnterpriseInfo.QYSDS_KJZD);
            var typed = new Queue<string[]>(new[] {
                new[] { "3 6 1000", "4 6 1200", "7 6 600", "8 6 700", "7 7 400", "8 7 400" },
                new[] { "3 5 5000", "4 5 60000" },
                new string[0] });
            var shown = new List<string>();
            bool inView = false;
            Workbench.Open("0703", f =>
            {
                if (f is global::Report.ReportFinInputForm input)
                {
                    foreach (string t in typed.Dequeue())
                    {
                        string[] p = t.Split(' ');
                        input.Cell1.MoveToCell(int.Parse(p[0]), int.Parse(p[1]));
                        Assert.True(input.Cell1.InputText(p[2]));
                    }
                    input.Cell1.CalculateAll(); // as the sheet's editor does once the typed text is in
                    if (typed.Count == 0)
                    {
                        input.Cell1.MoveToCell(8, 6);
                        for (int i = 6; i < 40; i++) Key(input.Cell1, Keys.Down);
                        Key(input.Cell1, Keys.F2);
                        TextBox editor = input.Cell1.Controls.OfType<TextBox>().Single();
                        inView = input.Cell1.ClientRectangle.Contains(editor.Bounds);
                        editor.Text = "100";
                        Key(editor, Keys.Enter);
                    }
                    CICTaxSettingsTests.Press(input, "保存");
                    input.Close();
                }
                else if (f is FinancialReportView view)
                {
                    Open(view, "21001370");
                    Open(view, "21001371");
                    Workbench.Click(view, "btnReportCheck_Click");
                    Open(view, "21001370");
                    Workbench.Click(view, "btnReportCheck_Click");
                    view.Close();
                }
                else if (f is global::Report.FinCheckForm)
                {
                    foreach (object error in Workbench.Field<ListBox>(f, "lstError").Items) shown.Add(error.ToString());
                    f.Close();
                }
                else if (f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic) is System.Reflection.FieldInfo text)
                {
                    shown.Add(text.GetValue(f).ToString());
                    f.Close();
                }
            });
            Assert.Equal(new[] { "资产负债表：资产总计期末数必须等于负债和所有者权益（或股东权益）总计期末数", "财务报表审核通过！" }, shown);
            Assert.True(inView);
            Assert.Equal("1000|1200|1000|1200", Workbench.Scalar("select group_concat(cValue, '|') from (select cValue from FT_CL_CellData where cRepCode = '21001370' and iRow = 42 order by iCol)"));
            Assert.Equal("5000", Workbench.Scalar("select cValue from FT_CL_CellData where cRepCode = '21001371' and iRow = 5 and iCol = 3"));
            Assert.True(Singleton<FullBizStatusService>.Instance.IsFinancialAudit(0));

            // Rule: after a new start a statement stored before counts as entered: listed as filled, and saved again as a change.
            CICTaxSettingsTests.Restarted();
            string state = null;
            Workbench.Open("0703", f =>
            {
                if (f is global::Report.ReportFinInputForm input)
                {
                    input.Cell1.MoveToCell(3, 5);
                    Assert.True(input.Cell1.InputText("6000"));
                    CICTaxSettingsTests.Press(input, "保存");
                    input.Close();
                }
                else if (f is FinancialReportView view)
                {
                    state = view.Controls["lblst21001371"].Text;
                    Open(view, "21001371");
                    view.Close();
                }
                else f.Close();
            });
            Assert.Equal("[已填写]", state);
            Assert.Equal("6000", Workbench.Scalar("select cValue from FT_CL_CellData where cRepCode = '21001371' and iRow = 5 and iCol = 3"));
        }
    }
}
