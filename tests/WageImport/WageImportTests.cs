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

        // Opens module code; work(form) runs on the first form of type T; message boxes are answered with answer, their texts kept.
        static List<string> Open<T>(string code, Action<T> work, DialogResult answer = DialogResult.Yes) where T : Form
        {
            List<string> shown = new List<string>();
            Workbench.Open(code, f =>
            {
                FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                if (f is T) work((T)f);
                else if (text != null) { shown.Add(text.GetValue(f).ToString()); f.DialogResult = answer; }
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
            Assert.Equal(new[] { "财务软件连接参数测试未通过，是否仍然保存？" }, shown);
            Assert.Equal("0", Workbench.Scalar("select count(*) from PT_WA_DataImportInfo"));
        }

        // Items are added in the edit dialog; a name used already, even one added in the same dialog, is refused.
        [Fact]
        public void WageItemsAreAddedOnceEach()
        {
            LoggedIn();
            List<string> shown = Open<Form>("0805", f =>
            {
                if (f is WageItemForm) { Workbench.Click(f, "btnAdd_Click"); f.Close(); return; }
                if (!(f is WageItemEditForm)) return;
                Workbench.Field<TextBox>(f, "txtWAItem").Text = "基本工资";
                Workbench.Click(f, "btnAdd_Click");
                Workbench.Field<TextBox>(f, "txtWAItem").Text = "基本工资";
                Workbench.Click(f, "btnAdd_Click");
                f.Close();
            });
            Assert.Equal(new[] { "工资项目名称已经存在！" }, shown);
            Assert.Equal("基本工资 1 " + Config.TaxRegCode, Workbench.Scalar("select group_concat(cName||' '||bValueType||' '||cTaxRegCode) from PT_WA_Item"));
        }
    }
}
