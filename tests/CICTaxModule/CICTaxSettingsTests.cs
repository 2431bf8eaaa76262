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
            Connected();
        }

        // The income-tax module's tax year, as 007 Initialize works it out: the year before the filing year.
        internal static string TaxYear()
        {
            return (int.Parse(PeldaLin.GARVODOR.GlobalInfo.SysInfo.DeclarationYear) - 1).ToString();
        }

        internal static void Restarted()
        {
            Workbench.Restarted();
            Connected();
        }

        static void Connected()
        {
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

        // Job: an operator added and saved is changed at once and stored; another added and saved is deleted, after which
        // 增加 goes on (a name listed is refused); after that 增加 is cancelled, 修改 stores a change of the operator shown.
        [Fact]
        public void OperatorAddedIsChangedAndDeletedInTheSameOpening()
        {
            LoggedIn();
            List<string> shown = Open<UserMForm>("0707", f =>
            {
                Action<string, string, string> save = (handler, field, text) =>
                {
                    Workbench.Click(f, handler);
                    Workbench.Field<TextBox>(f, field).Text = text;
                    Workbench.Click(f, "mnuOperationSave_Click");
                };
                save("mnuOperationAdd_Click", "txtUserName", "op1");
                save("mnuOperationEdit_Click", "txtUserMemo", "second");
                save("mnuOperationAdd_Click", "txtUserName", "op2");
                Workbench.Click(f, "mnuOperationDelete_Click");
                save("mnuOperationAdd_Click", "txtUserName", "op1");
                Workbench.Click(f, "mnuOperationCancel_Click");
                save("mnuOperationEdit_Click", "txtUserMemo", "fourth");
            });
            Assert.Equal(new[] { "是否确认删除操作员\"op2\"", "操作员名称不能重复！" }, shown);
            Assert.Equal("系统管理员 ,op1 fourth", Workbench.Scalar("select group_concat(cUserName||' '||ifnull(cUserMemo,''), ',') from FT_Menu_User"));
        }

        // Rule: the built-in operator changed through the menu's 修改 keeps its built-in mark, so it still cannot be deleted.
        [Fact]
        public void BuiltInOperatorEditedStaysBuiltIn()
        {
            LoggedIn();
            List<string> shown = Open<UserMForm>("0707", f =>
            {
                Workbench.Click(f, "mnuOperationEdit_Click");
                Workbench.Field<TextBox>(f, "txtUserMemo").Text = "main";
                Workbench.Click(f, "mnuOperationSave_Click");
                Workbench.Click(f, "mnuOperationDelete_Click");
            });
            Assert.Equal(new[] { "系统用户不允许删除！" }, shown);
            Assert.Equal("系统管理员 main 1", Workbench.Scalar("select group_concat(cUserName||' '||ifnull(cUserMemo,'')||' '||bSystem) from FT_Menu_User"));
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

        // Presses the toolbar button with this caption, as a click on it does.
        internal static void Press(Control form, string caption)
        {
            foreach (Control c in form.Controls)
            {
                if (c is ToolStrip)
                    foreach (ToolStripItem i in ((ToolStrip)c).Items)
                        if (i.Text == caption && i.Visible) { i.PerformClick(); return; }
                Press(c, caption);
            }
        }

        // Job: 涉税参数录入 on the guide shows the tax year's categories copied from the shipped model; a value typed
        // for an item is saved, and an item added under the category that takes new ones is saved with its category's
        // code once it has a name (an empty name is refused with its row).
        [Fact]
        public void TaxParametersEnteredFromTheGuideAreSaved()
        {
            LoggedIn();
            List<string> shown = new List<string>(), tree = new List<string>();
            OpenTaxParameters(shown, (form, t) =>
            {
                foreach (TreeNode n in t.Nodes[0].Nodes) tree.Add(n.Text);
                form.grdvTaxInfo.SetRowCellValue(0, "cTaxInfoValue", "8000");
                form.grdvTaxInfo.UpdateCurrentRow();
                Press(form, "保存");
                t.SelectedNode = t.Nodes[0].Nodes[1];
                Press(form, "添加");
                Press(form, "保存");
                form.grdvTaxInfo.SetRowCellValue(0, "cTaxInfoName", "技术转让所得");
                form.grdvTaxInfo.SetRowCellValue(0, "cTaxInfoValue", "1250");
                form.grdvTaxInfo.UpdateCurrentRow();
                Press(form, "保存");
            });
            Assert.Equal(new[] { "收入与成本", "其他涉税项目", "减免税额" }, tree);
            Assert.Equal(new[] { "第1行涉税项目名称不能为空！" }, shown);
            Assert.Equal("营业收入 8000", Workbench.Scalar("select cTaxInfoName||' '||cTaxInfoValue from FT_TaxInfo_TaxInfo where cTaxInfoCode = '13998001001'"));
            Assert.Equal("技术转让所得 1250 13998002", Workbench.Scalar("select cTaxInfoName||' '||cTaxInfoValue||' '||cTaxInfoSortCode from FT_TaxInfo_TaxInfo where cTaxInfoCode = '-1'"));
        }
    
        // Rule: opening the tax parameters copies the tax office's relief approvals of the tax year in force (registered
        // with the taxpayer: 高新技术企业) onto their parameter rows (relief code and name).
        [Fact]
        public void ReliefApprovalsAreCopiedOntoTaxParameters()
        {
            LoggedIn();
            OpenGuide(v => Workbench.Click(v, "lblPrepareTaxInfo_Click"), f => f.Close());
            Assert.Equal("13998038151 0203030 高新技术企业;13998038178 - -", Workbench.Scalar("select group_concat(cTaxInfoCode||' '||ifnull(cXZCode,'-')||' '||ifnull(cXZName,'-'), ';') from (select * from FT_TaxInfo_TaxInfo where cTaxInfoCode in ('13998038151','13998038178') order by cTaxInfoCode)"));
        }

        // Job: a row added under 其他涉税项目 and deleted while its name is being typed leaves the form working: the other
        // categories list their rows. (添加 shows the reductions first: the approved 减免税额1 has no amount yet.)
        [Fact]
        public void AnAddedRowDeletedLeavesTheOtherCategoriesShown()
        {
            LoggedIn();
            List<string> shown = new List<string>();
            List<int> rows = new List<int>();
            OpenTaxParameters(shown, (form, t) =>
            {
                t.SelectedNode = t.Nodes[0].Nodes[1];
                Press(form, "添加");
                t.SelectedNode = t.Nodes[0].Nodes[1];
                CICTaxLedgerTests.Type(form.grdTaxInfo, 0, 0, "x");
                Press(form, "删除");
                t.SelectedNode = t.Nodes[0].Nodes[2];
                rows.Add(form.grdvTaxInfo.RowCount);
                t.SelectedNode = t.Nodes[0].Nodes[0];
                rows.Add(form.grdvTaxInfo.RowCount);
            });
            Assert.Empty(shown);
            Assert.Equal(new[] { 32, 2 }, rows);
        }

        // Job: of two saved rows under 其他涉税项目 the first is deleted; the categories still list their rows and 保存
        // removes it, keeping the other.
        [Fact]
        public void ASavedRowDeletedIsRemovedBySave()
        {
            LoggedIn();
            List<string> shown = new List<string>();
            List<int> rows = new List<int>();
            OpenTaxParameters(shown, (form, t) =>
            {
                for (int i = 0; i < 2; i++)
                {
                    t.SelectedNode = t.Nodes[0].Nodes[1];
                    Press(form, "添加");
                    t.SelectedNode = t.Nodes[0].Nodes[1];
                    CICTaxLedgerTests.Type(form.grdTaxInfo, 0, i, i == 0 ? "A" : "B");
                    CICTaxLedgerTests.Type(form.grdTaxInfo, 1, i, "100");
                    Press(form, "保存");
                }
                t.SelectedNode = t.Nodes[0].Nodes[1];
                CICTaxLedgerTests.Type(form.grdTaxInfo, 0, 0, "A");
                Press(form, "删除");
                foreach (TreeNode n in t.Nodes[0].Nodes)
                {
                    t.SelectedNode = n;
                    rows.Add(form.grdvTaxInfo.RowCount);
                }
                Press(form, "保存");
            });
            Assert.Empty(shown);
            Assert.Equal(new[] { 2, 1, 32 }, rows);
            Assert.Equal("B", Workbench.Scalar("select group_concat(cTaxInfoName) from FT_TaxInfo_TaxInfo where cTaxInfoCode = '-1'"));
        }

        // Rules of the values typed: a number's cell takes no letters; a reduction needs its relief (减免性质, the approved
        // one of 减免税额1), else nothing is saved; a value cleared is saved as 0, as the form's editor turns an empty number.
        [Fact]
        public void TypedValuesFollowTheFormsRules()
        {
            LoggedIn();
            List<string> shown = new List<string>();
            string saved = null;
            OpenTaxParameters(shown, (form, t) =>
            {
                DataGridView g = (DataGridView)form.grdTaxInfo.Controls[0];
                CICTaxLedgerTests.Type(form.grdTaxInfo, 1, 1, "");
                foreach (char c in "abc1234.5")
                {
                    KeyPressEventArgs e = new KeyPressEventArgs(c);
                    typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(g.EditingControl, new object[] { e });
                    if (!e.Handled) g.EditingControl.Text += c;
                }
                t.SelectedNode = t.Nodes[0].Nodes[2];
                CICTaxLedgerTests.Type(form.grdTaxInfo, 1, 1, "100");
                Press(form, "保存");
                CICTaxLedgerTests.Type(form.grdTaxInfo, 1, 1, "");
                CICTaxLedgerTests.Type(form.grdTaxInfo, 1, 0, "100");
                Press(form, "保存");
                saved = Workbench.Scalar("select cTaxInfoValue from FT_TaxInfo_TaxInfo where cTaxInfoCode = '13998038151'");
                CICTaxLedgerTests.Type(form.grdTaxInfo, 1, 0, "");
                Press(form, "保存");
            });
            Assert.Equal(new[] { "\"减免税额2\"减免性质不能为空！" }, shown);
            Assert.Equal("100", saved);
            Assert.Equal("1234.5 0 0", Workbench.Scalar("select group_concat(cTaxInfoValue, ' ') from (select * from FT_TaxInfo_TaxInfo where cTaxInfoCode in ('13998001002','13998038151','13998038152') order by cTaxInfoCode)"));
        }

        // Opens 涉税参数录入 from the guide; work(form, tree) runs on it, each message box is answered OK and its text kept.
        static void OpenTaxParameters(List<string> shown, Action<TaxInfoForm, TreeView> work)
        {
            OpenGuide(v => Workbench.Click(v, "lblPrepareTaxInfo_Click"), f =>
            {
                FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                if (f is TaxInfoForm) { work((TaxInfoForm)f, Workbench.Field<TreeView>(f, "treTaxInfo")); f.Close(); }
                else if (text != null) { shown.Add(text.GetValue(f).ToString()); f.DialogResult = DialogResult.OK; }
            });
        }
    }
}
