using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.DataImport;
using PeldaLin.GARVODOR.DataProveder.Service;
using PeldaLin.GARVODOR.GlobalInfo;
using Xunit;
using Config = telnozo.Data.ApplicationConfig;

namespace Enterprise.Tests.WageImport
{
    // 009 wage import: the connection settings (FinChoiceSet) and the wage items (WageItemForm / WageItemEditForm),
    // opened from the workbench menu 08 工资数据导入.
    [Collection("Database")]
    public class WageImportTests
    {
        // Logged in, with the settings 031's InitDataImport makes at the start (templates from a folder of the test's own).
        static void LoggedIn()
        {
            Workbench.LoggedIn();
            telnozo.Data.Connection.IConnection = Singleton<DataProviderService>.Instance.CurrentDbConnection;
            Config.DatabaseType = telnozo.Data.ConnectionType.GARVODOR;
            Config.TaxRegCode = SysInfo.CurrentNSRDZDAH.ToString();
            Config.XMLPath = Path.Combine(Path.GetTempPath(), "wage-import-templates") + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(Config.XMLPath);
            File.WriteAllText(Config.XMLPath + "payroll.xml", "<CICTax><Describe SoftWareVersion=\"工资管理系统\" DataType=\"Access数据库\" /></CICTax>");
        }

        // Opens module code; work(form) runs on the first form of type T; message boxes are answered with answer, their
        // texts kept; each other dialog goes to dialog(form).
        static List<string> Open<T>(string code, Action<T> work, DialogResult answer = DialogResult.Yes, Action<Form> dialog = null) where T : Form
        {
            List<string> shown = new List<string>();
            Workbench.Open(code, f =>
            {
                FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                if (f is T) work((T)f);
                else if (text != null) { shown.Add(text.GetValue(f).ToString()); f.DialogResult = answer; }
                else if (dialog != null) dialog(f);
            });
            return shown;
        }

        static void ChooseText98(FinChoiceSet f, string path)
        {
            ComboBox cbx = Workbench.Field<ComboBox>(f, "cbxFin");
            cbx.SelectedIndex = cbx.Items.Count - 1;
            Workbench.Field<TextBox>(f, "txtTextPath").Text = path;
        }

        [Fact]
        public void ConnectionSettingsAreSaved()
        {
            LoggedIn();
            string file = Config.XMLPath + "payroll.xml";
            List<string> shown = Open<FinChoiceSet>("0801", f => { ChooseText98(f, file); Workbench.Click(f, "btnOk_Click"); });
            Assert.Empty(shown);
            Assert.Equal(file + "|" + Config.TaxRegCode, Workbench.Scalar("select cDBFile||'|'||cTaxRegCode from PT_WA_DataImportInfo where cSoftWareVersion = '财务软件数据接口标准98-001号'"));
        }

        // A file that fails the check is saved only when the user says so.
        [Fact]
        public void FailedCheckSavesOnlyWhenConfirmed()
        {
            LoggedIn();
            List<string> shown = Open<FinChoiceSet>("0801", f => { ChooseText98(f, "/nonexistent/wjn.ini"); Workbench.Click(f, "btnOk_Click"); }, DialogResult.No);
            Assert.Equal(new[] { "消息代码：[1070432]\n财务软件连接参数测试未通过，是否仍然保存？" }, shown);
            Assert.Equal("0", Workbench.Scalar("select count(*) from PT_WA_DataImportInfo"));
        }

        // An item added in the dialog and then renamed from the list in the same session keeps the new name.
        [Fact]
        public void ItemAddedAndRenamedInOneSessionKeepsTheNewName()
        {
            LoggedIn();
            bool added = false;
            List<string> shown = Open<WageItemForm>("0805", f => { Workbench.Click(f, "btnAdd_Click"); Workbench.Click(f, "btnEdit_Click"); f.Close(); }, DialogResult.OK, f =>
            {
                Workbench.Field<TextBox>(f, "txtWAItem").Text = added ? "岗位工资" : "基本工资";
                if (added) Workbench.Click(f, "btnOk_Click");
                else { Workbench.Click(f, "btnAdd_Click"); added = true; f.Close(); }
            });
            Assert.Empty(shown);
            Assert.Equal("岗位工资", Workbench.Scalar("select group_concat(cName) from PT_WA_Item"));
        }

        // A formula typed for a tax item is checked by the expression engine and saved with its computable form
        // (wage-item names become WA('...')); a formula the engine rejects is reported and not saved.
        [Theory]
        [InlineData("基本工资*2", "消息代码：[1070436]\n公式保存成功！", "基本工资*2|WA('基本工资')*2")]
        [InlineData("基本工资*", null, "|")]
        [InlineData("基本工资 * 2", "消息代码：[1070436]\n公式保存成功！", "基本工资 * 2|WA('基本工资') * 2")]
        public void TaxItemFormulaIsCheckedAndSaved(string formula, string message, string saved)
        {
            LoggedIn();
            Open<WageItemForm>("0805", f => { Workbench.Click(f, "btnAdd_Click"); f.Close(); }, DialogResult.OK, f =>
            {
                Workbench.Field<TextBox>(f, "txtWAItem").Text = "基本工资";
                Workbench.Click(f, "btnAdd_Click");
                f.Close();
            });
            List<string> shown = Open<WageBargetItemForm>("0806", f =>
            {
                Workbench.Field<TextBox>(f, "txtFormula").Text = formula;
                Workbench.Click(f, "btnFormulaOk_Click");
                f.Close();
            }, DialogResult.OK);
            if (message != null) Assert.Equal(new[] { message }, shown);
            else Assert.StartsWith("消息代码：[1070435]", Assert.Single(shown));
            Assert.Equal(saved, Workbench.Scalar("select ifnull(cFormula,'')||'|'||ifnull(cCompFormula,'') from PT_WA_Barget where cBargetCode = '05002090'"));
        }

        // Job: 导入员工 (0802) from an Access package: with no OleDb here the wizard stops at its own connection message
        // on leaving the connection page, and the program goes on (no half-made connection left for the finalizer).
        [Fact]
        public void AccessPackageStopsAtTheConnectionMessage()
        {
            LoggedIn();
            string before = null, after = null;
            List<string> shown = Open<FinChoiceForm>("0802", f =>
            {
                Wizards.Wizard w = Workbench.Field<Wizards.Wizard>(f, "wizardDataImport");
                w.Next();
                before = w.SelectedPage.Name;
                Workbench.Field<TextBox>(f, "txtMDBFile").Text = Config.XMLPath + "wage.mdb";
                w.Next();
                after = w.SelectedPage.Name;
                f.Close();
            });
            GC.Collect();
            GC.WaitForPendingFinalizers();
            Assert.Equal("消息代码：[1070423]\nAccess数据库连接失败，请检查连接设置！", shown[0]);
            Assert.Equal(before, after);
        }

        // Job: 测试连接 of an Access package in 导入设置 (0801): with no OleDb here it ends at the code's own connection message,
        // and the program goes on (no half-made connection left for the finalizer).
        [Fact]
        public void AccessConnectionTestEndsAtItsMessage()
        {
            LoggedIn();
            List<string> shown = Open<FinChoiceSet>("0801", f =>
            {
                ComboBox cbx = Workbench.Field<ComboBox>(f, "cbxFin");
                cbx.SelectedIndex = cbx.FindStringExact("工资管理系统");
                Workbench.Field<TextBox>(f, "txtMDBFile").Text = Config.XMLPath + "wage.mdb";
                Workbench.Click(f, "btnTestAccess_Click");
                f.Close();
            });
            GC.Collect();
            GC.WaitForPendingFinalizers();
            Assert.StartsWith("错误代码：[1070431]\n数据库连接失败：", Assert.Single(shown));
        }

        // Items are added in the edit dialog; a name used already, even one added in the same dialog, is refused.
        [Fact]
        public void WageItemsAreAddedOnceEach()
        {
            LoggedIn();
            List<string> shown = Open<WageItemForm>("0805", f => { Workbench.Click(f, "btnAdd_Click"); f.Close(); }, DialogResult.OK, f =>
            {
                Workbench.Field<TextBox>(f, "txtWAItem").Text = "基本工资";
                Workbench.Click(f, "btnAdd_Click");
                Workbench.Field<TextBox>(f, "txtWAItem").Text = "基本工资";
                Workbench.Click(f, "btnAdd_Click");
                f.Close();
            });
            Assert.Equal(new[] { "消息代码：[1070439]\n工资项目名称已经存在！" }, shown);
            Assert.Equal("基本工资 1 " + Config.TaxRegCode, Workbench.Scalar("select group_concat(cName||' '||bValueType||' '||cTaxRegCode) from PT_WA_Item"));
        }
    }
}
