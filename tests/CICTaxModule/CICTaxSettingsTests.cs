using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.CICTaxModule;
using PeldaLin.GARVODOR.DataProveder.Service;
using Xunit;

namespace Enterprise.Tests.CICTaxModule
{
    [Collection("Database")]
    public class CICTaxSettingsTests
    {
        // Opens the module's entry from the workbench; work(form) runs on the first form of type T, every
        // message box is answered Yes/OK and its text kept, each other dialog goes to dialog(form).
        static List<string> Open<T>(string code, Action<T> work, Action<Form> dialog = null) where T : Form
        {
            List<string> shown = new List<string>();
            Workbench.Open(code, f =>
            {
                FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                if (f is T) { work((T)f); f.Close(); }
                else if (text != null) { shown.Add(text.GetValue(f).ToString()); f.DialogResult = DialogResult.Yes; }
                else if (dialog != null) dialog(f);
            });
            return shown;
        }

        // As after the start: the database kind from the config, the program's connection handed to the telnozo/JalraDex data layer (031 StartUpService).
        internal static void LoggedIn()
        {
            Workbench.LoggedIn();
            telnozo.Data.Connection.IConnection = Singleton<DataProviderService>.Instance.CurrentDbConnection;
            telnozo.Data.ApplicationConfig.DatabaseType = telnozo.Data.ConnectionType.GARVODOR;
            PeldaLin.GARVODOR.GlobalInfo.SysInfo.DBType = PeldaLin.GARVODOR.AppConfigService.DataBaseType.SQLite;
        }

        // Rule: an operator's name must be new, and the built-in operator cannot be deleted; the message is
        // shown and nothing is saved.
        [Fact]
        public void DuplicateOperatorAndDeletingTheBuiltInOneAreRefused()
        {
            LoggedIn();
            List<string> shown = Open<UserMForm>("0707", f =>
            {
                Workbench.Click(f, "mnuOperationAdd_Click");
                Workbench.Field<TextBox>(f, "txtUserName").Text = "系统管理员";
                Workbench.Click(f, "mnuOperationSave_Click");
                Workbench.Click(f, "mnuOperationCancel_Click");
                Workbench.Click(f, "mnuOperationDelete_Click");
            });
            Assert.Equal(new[] { "操作员名称不能重复！", "系统用户不允许删除！" }, shown);
            Assert.Equal("1 系统管理员", Workbench.Scalar("select group_concat(iUserCode||' '||cUserName) from FT_Menu_User"));
        }

        static void Sql(params string[] sql)
        {
            Singleton<DataProviderService>.Instance.ExcuteCommandWithNonData(sql);
        }

        // Opens the declaration guide (所得税申报向导) from the workbench; click(view) runs on its page, each
        // other form goes to handle.
        internal static void OpenGuide(Action<CICTaxSubjectView> click, Action<Form> handle)
        {
            Workbench.Open("0702", f =>
            {
                if (f is CICTaxShellForm)
                {
                    click((CICTaxSubjectView)((CICTaxShellForm)f).Workspace.SelectedTab.Controls[0]);
                    f.Close();
                }
                else handle(f);
            });
        }

        // Job: 涉税参数录入 on the guide opens the tax parameters of the tax year (the year before the filing
        // year), by category; an edited value is saved.
        [Fact]
        public void TaxParameterEditedFromTheGuideIsSaved()
        {
            LoggedIn();
            string year = (int.Parse(PeldaLin.GARVODOR.GlobalInfo.SysInfo.DeclarationYear) - 1).ToString();
            Sql("insert into FT_BusModal_RepToBarget(cYear,cRepCode,cBargetCode) values('" + year + "','21001301','13998001')",
                "insert into FT_BusModal_RepToBarget(cYear,cRepCode,cBargetCode) values('" + year + "','21001301','13998001001')",
                "insert into FT_TaxInfo_TaxInfoSort(cYear,cTaxInfoSortCode,cTaxInfoSortName,bChoiceFlag,cBargetAttribute,iOrder) values('" + year + "','13998001','企业基本信息','1','1',1)",
                "insert into FT_TaxInfo_TaxInfo(iTaxInfoID,cYear,cTaxInfoCode,cTaxInfoName,cTaxInfoValue,cTaxInfoType,bChoiceFlag,iOrder) values(1,'" + year + "','13998001001','从业人数','0','N','1',1)");
            List<string> shown = new List<string>();
            OpenGuide(v => Workbench.Click(v, "lblPrepareTaxInfo_Click"), f =>
            {
                FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                if (f is TaxInfoForm)
                {
                    TreeView tree = Workbench.Field<TreeView>(f, "treTaxInfo");
                    Assert.Equal("企业基本信息", tree.SelectedNode.Text);
                    ((TaxInfoForm)f).grdvTaxInfo.SetRowCellValue(0, "cTaxInfoValue", "120");
                    ((TaxInfoForm)f).grdvTaxInfo.UpdateCurrentRow();
                    Workbench.Click(f, "mnuOperationSave_Click");
                    f.Close();
                }
                else if (text != null) { shown.Add(text.GetValue(f).ToString()); f.DialogResult = DialogResult.Yes; }
            });
            Assert.Empty(shown);
            Assert.Equal("120", Workbench.Scalar("select cTaxInfoValue from FT_TaxInfo_TaxInfo where iTaxInfoID = 1"));
        }
    
        // Rule: opening the tax parameters copies the tax office's relief approvals of the tax year onto
        // their parameter rows (relief code and name); an approval no longer in force clears them.
        [Fact]
        public void ReliefApprovalsAreCopiedOntoTaxParameters()
        {
            LoggedIn();
            string year = (int.Parse(PeldaLin.GARVODOR.GlobalInfo.SysInfo.DeclarationYear) - 1).ToString();
            string djxh = PeldaLin.GARVODOR.GlobalInfo.SysInfo.CurrentNSRDZDAH.ToString();
            Sql("insert into FT_TaxInfo_TaxInfo(iTaxInfoID,cYear,cTaxInfoCode,cTaxInfoName,bChoiceFlag,cXZCode,cXZName) values(1,'" + year + "','13998038151','减免税额一','1',null,null)",
                "insert into FT_TaxInfo_TaxInfo(iTaxInfoID,cYear,cTaxInfoCode,cTaxInfoName,bChoiceFlag,cXZCode,cXZName) values(2,'" + year + "','13998038178','减免税额二','1','0203018','旧减免')",
                "insert into GARVODOR_WS_JMS_SPJG(JMXH,NSRDZDAH,ZSXM_DM,JMYY_DM,JMYY_MC,YXBZ,QXBZ,SSSQ_Q,SSSQ_Z) values(1," + djxh + ",'04','0203030','高新技术企业','Y','N','" + year + "-01-01','" + year + "-12-31')",
                "insert into GARVODOR_WS_JMS_SPJG(JMXH,NSRDZDAH,ZSXM_DM,JMYY_DM,JMYY_MC,YXBZ,QXBZ,SSSQ_Q,SSSQ_Z) values(2," + djxh + ",'04','0203018','旧减免','Y','Y','" + year + "-01-01','" + year + "-12-31')");
            OpenGuide(v => Workbench.Click(v, "lblPrepareTaxInfo_Click"), f => f.Close());
            Assert.Equal("1 0203030 高新技术企业;2 - -", Workbench.Scalar("select group_concat(iTaxInfoID||' '||ifnull(cXZCode,'-')||' '||ifnull(cXZName,'-'), ';') from (select * from FT_TaxInfo_TaxInfo order by iTaxInfoID)"));
        }
    }
}
