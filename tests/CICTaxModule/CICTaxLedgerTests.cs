using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraVerticalGrid;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.CICTaxModule;
using PeldaLin.GARVODOR.DataProveder.Service;
using PeldaLin.GARVODOR.GlobalInfo;
using Xunit;

namespace Enterprise.Tests.CICTaxModule
{
    [Collection("Database")]
    public class CICTaxLedgerTests
    {
        static void Sql(params string[] sql)
        {
            Singleton<DataProviderService>.Instance.ExcuteCommandWithNonData(sql);
        }

        static string Text(Form f)
        {
            FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            return text == null ? null : text.GetValue(f).ToString();
        }

        // Job: 资产折旧 on the guide opens the fixed-asset ledger of the tax year; an empty year gets one basic
        // row and twelve month rows per asset category; a category's value and a month's depreciation entered
        // are saved on that category's rows.
        [Fact]
        public void AssetEnteredFromTheGuideIsSaved()
        {
            CICTaxSettingsTests.LoggedIn();
            string year = (int.Parse(SysInfo.DeclarationYear) - 1).ToString();
            Sql("insert into CapitalType(cType,cCapitalType) values('房屋建筑物','1')",
                "insert into CapitalType(cType,cCapitalType) values('机器设备','1')",
                "insert into FT_BusModal_Barget(cYear,cBargetCode,cBargetName,cBargetType,iBargetLen,cBargetFrom,bShow,iOrder) values('" + year + "','13017001001001','原值','1',2,'0','1',1)",
                "insert into FT_BusModal_Barget(cYear,cBargetCode,cBargetName,cBargetType,iBargetLen,cBargetFrom,bShow,iOrder) values('" + year + "','13017001002001','月份','0',2,'0','1',1)",
                "insert into FT_BusModal_Barget(cYear,cBargetCode,cBargetName,cBargetType,iBargetLen,cBargetFrom,bShow,iOrder) values('" + year + "','13017001002002','本月折旧','1',2,'0','1',2)");
            List<string> shown = new List<string>();
            CICTaxSettingsTests.OpenGuide(v => Workbench.Click(v, "lblCapital_Click"), f =>
            {
                if (f is CapitalForm)
                { try {
                    Workbench.Field<DevExpress.XtraEditors.ComboBoxEdit>(f, "cbxCapitalType").SelectedIndex = 1;
                    VGridControl basic = Workbench.Field<VGridControl>(f, "grdCapitalBasic");
                    basic.SetCellValue(basic.Rows[0], 0, 5000m);
                    ((CapitalForm)f).grdvCapitalChange.SetRowCellValue(2, "F13017001002002", 100m);
                    Workbench.Click(f, "mnuOperationSave_Click");
                    } catch (Exception ex) { Console.WriteLine("DBG " + ex); throw; }
                    f.Close();
                }
                else if (Text(f) != null) { shown.Add(Text(f)); f.DialogResult = DialogResult.Yes; }
                else f.Close();
            });
            Assert.Empty(shown);
            Assert.Equal("房屋建筑物 -;机器设备 5000", Workbench.Scalar("select group_concat(cType||' '||ifnull(F13017001001001,'-'), ';') from (select * from T13017001001 where cYear = '" + year + "' order by iId)"));
            Assert.Equal("机器设备 3 100", Workbench.Scalar("select group_concat(cType||' '||F13017001002001||' '||F13017001002002, ';') from T13017001002 where F13017001002002 is not null"));
            Assert.Equal("24", Workbench.Scalar("select count(*) from T13017001002 where cYear = '" + year + "'"));
        }
    }
}
