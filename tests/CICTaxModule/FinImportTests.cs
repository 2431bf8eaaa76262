using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.CICTaxModule;
using PeldaLin.GARVODOR.DataProveder.Service;
using Wizards;
using Xunit;

namespace Enterprise.Tests.CICTaxModule
{
    [Collection("Database")]
    public class FinImportTests
    {
        static readonly string Wjn = Path.GetFullPath(Path.Combine(TestDatabase.Bin, "..", "tests", "AccountDataExchange", "Kingdee98", "WJN.INI"));

        // Logged in; the tax year (the year before the filing year), whose model subjects and indicators ship with the program.
        static string Db()
        {
            CICTaxSettingsTests.LoggedIn();
            return CICTaxSettingsTests.TaxYear();
        }

        // Opens 财务导入 on the declaration guide (0702); work runs on the import wizard, message texts are returned.
        static List<string> Import(Action<FinChoiceForm, Wizard> work)
        {
            List<string> shown = new List<string>();
            Workbench.Open("0702", f =>
            {
                FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                if (f is CICTaxShellForm) { Workbench.Click(((CICTaxShellForm)f).Workspace.SelectedTab.Controls[0], "lblPrepareIn_Click"); f.Close(); }
                else if (f is FinChoiceForm) { work((FinChoiceForm)f, Workbench.Field<Wizard>(f, "wizardDataImport")); f.Close(); }
                else if (text != null) { shown.Add(text.GetValue(f).ToString()); f.DialogResult = DialogResult.Yes; }
            });
            return shown;
        }

        // Job: the Kingdee 98 text export (WJN.INI) is chosen, its subjects are mapped by name, a detail indicator is
        // given its account, and the balances are saved with the path for next time. (A text import used to throw on
        // the fixed-asset mapping it never loaded, and saved an empty path.)
        [Fact]
        public void Kingdee98ExportIsImportedFromTheGuide()
        {
            string y = Db();
            string finish = null;
            List<string> shown = Import((f, w) =>
            {
                f.grdvFin.FocusedRowHandle = ((System.Collections.IList)f.grdFin.DataSource).Count - 1; // 财务软件数据接口标准98-001号, listed last
                w.Next();
                Workbench.Field<TextBox>(f, "txtTextPath").Text = Wjn;
                w.Next();
                w.Next(); // subjects mapped by name; on to the indicators
                Workbench.Field<DevExpress.XtraGrid.Views.Grid.GridView>(f, "grdvSubjectAll").SetRowCellValue(0, "BCheck", true);
                w.Next();
                finish = w.SelectedPage.Title;
            });
            Assert.Empty(shown);
            Assert.Equal("财务数据导入成功！", finish);
            Assert.Equal("1300101 1000|600|200;1300201 0|300|0", Workbench.Scalar("select group_concat(cBargetCode||' '||dInit||'|'||dDebit||'|'||dCredit, ';') from (select * from FT_GL_TaxPropertyData where cYear = '" + y + "' and cBargetCode in ('1300101','1300201') order by cBargetCode)"));
            Assert.Equal(Wjn, Workbench.Scalar("select cDBFile from PT_WA_DataImportInfo where cSoftWareVersion = '财务软件数据接口标准98-001号'"));
        }

        // A 98 export file that is not there is refused on leaving the path page: its message, the page stays, nothing
        // saved. (The refused switch used to read the missing file anyway and show the reader's errors.)
        [Fact]
        public void MissingExportFileIsRefused()
        {
            Db();
            string page = null;
            List<string> shown = Import((f, w) =>
            {
                f.grdvFin.FocusedRowHandle = ((System.Collections.IList)f.grdFin.DataSource).Count - 1;
                w.Next();
                Workbench.Field<TextBox>(f, "txtTextPath").Text = Wjn + ".missing";
                w.Next();
                page = w.SelectedPage.Name;
            });
            Assert.Equal(new[] { "财务数据文件不合法，请重新选择！" }, shown);
            Assert.Equal("wpCon", page);
            Assert.Equal("0", Workbench.Scalar("select count(*) from PT_WA_DataImportInfo"));
        }
    }
}
