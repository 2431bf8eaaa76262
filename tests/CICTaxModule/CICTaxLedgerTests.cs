using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraVerticalGrid;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.CICTaxModule;
using PeldaLin.GARVODOR.DataProveder.Service;
using Xunit;

namespace Enterprise.Tests.CICTaxModule
{
    [Collection("Database")]
    public class CICTaxLedgerTests
    {
        static string Text(Form f)
        {
            FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            return text == null ? null : text.GetValue(f).ToString();
        }

        // Logged in; the tax year (its asset categories and ledger items ship with the model).
        static string AssetYear()
        {
            CICTaxSettingsTests.LoggedIn();
            return CICTaxSettingsTests.TaxYear();
        }

        // Opens 资产折旧 from the guide; work(form) runs on it before it is closed; message texts are kept, answered Yes.
        static List<string> OpenAssets(Action<CapitalForm> work)
        {
            List<string> shown = new List<string>();
            CICTaxSettingsTests.OpenGuide(v => Workbench.Click(v, "lblCapital_Click"), f =>
            {
                if (f is CapitalForm) { work((CapitalForm)f); f.Close(); }
                else if (Text(f) != null) { shown.Add(Text(f)); f.DialogResult = DialogResult.Yes; }
                else f.Close();
            });
            return shown;
        }

        // Job: 资产折旧 on the guide opens the fixed-asset ledger of the tax year; an empty year gets one basic
        // row and twelve month rows per asset category, their values empty; a category's value and a month's
        // depreciation entered are saved on that category's rows only (both in one transaction on the program's connection).
        [Fact]
        public void AssetEnteredFromTheGuideIsSaved()
        {
            string year = AssetYear();
            List<string> shown = OpenAssets(f =>
            {
                Workbench.Field<DevExpress.XtraEditors.ComboBoxEdit>(f, "cbxCapitalType").SelectedIndex = 1;
                VGridControl basic = Workbench.Field<VGridControl>(f, "grdCapitalBasic");
                basic.SetCellValue(basic.Rows[0], 0, 5000m);
                f.grdvCapitalChange.SetRowCellValue(2, "F13017001002002", 100m);
                Workbench.Click(f, "mnuOperationSave_Click");
            });
            Assert.Empty(shown);
            Assert.Equal("房屋建筑物 -;机器设备 5000", Workbench.Scalar("select group_concat(cType||' '||ifnull(F13017001001001,'-'), ';') from (select * from T13017001001 where cYear = '" + year + "' order by iId)"));
            Assert.Equal("机器设备 3 100", Workbench.Scalar("select group_concat(cType||' '||F13017001002001||' '||F13017001002002, ';') from T13017001002 where F13017001002002 <> 0"));
            Assert.Equal("24", Workbench.Scalar("select count(*) from T13017001002 where cYear = '" + year + "'"));
        }

        // Types text into a cell of one of the form's grids as a user does, leaving it in the cell's editor.
        internal static void Type(Control grid, int col, int row, string text)
        {
            DataGridView g = (DataGridView)grid.Controls[0];
            g.Focus();
            g.CurrentCell = g[col, row];
            g.BeginEdit(true);
            g.EditingControl.Text = text;
            g.NotifyCurrentCellDirty(true);
        }

        // Job: an asset is entered and saved under one type, then under another, and 退出 closes the form; letters left
        // in a cell that takes a number (a month's depreciation, 原值) are dropped when the type changes.
        [Fact]
        public void AssetsOfTwoTypesAreSavedAndExitClosesTheForm()
        {
            string year = AssetYear();
            bool closed = false;
            List<string> shown = OpenAssets(f =>
            {
                f.FormClosed += (s, e) => closed = true;
                DevExpress.XtraEditors.ComboBoxEdit type = Workbench.Field<DevExpress.XtraEditors.ComboBoxEdit>(f, "cbxCapitalType");
                DevExpress.XtraTab.XtraTabControl tabs = Workbench.Field<DevExpress.XtraTab.XtraTabControl>(f, "tabBargetData");
                VGridControl basic = Workbench.Field<VGridControl>(f, "grdCapitalBasic");
                Type(basic, 0, 0, "5000");
                CICTaxSettingsTests.Press(f, "保存");
                tabs.SelectedTabPageIndex = 1;
                Type(f.grdCapitalChange, 1, 2, "abc");
                type.SelectedIndex = 1;
                Type(f.grdCapitalChange, 1, 4, "250");
                tabs.SelectedTabPageIndex = 0;
                Type(basic, 0, 0, "3000");
                CICTaxSettingsTests.Press(f, "保存");
                Type(basic, 0, 0, "x");
                type.SelectedIndex = 0;
                CICTaxSettingsTests.Press(f, "退出");
            });
            Assert.True(closed);
            Assert.Empty(shown);
            Assert.Equal("房屋建筑物 5000;机器设备 3000", Workbench.Scalar("select group_concat(cType||' '||ifnull(F13017001001001,'-'), ';') from (select * from T13017001001 where cYear = '" + year + "' order by iId)"));
            Assert.Equal("机器设备 5 250", Workbench.Scalar("select group_concat(cType||' '||F13017001002001||' '||F13017001002002, ';') from T13017001002 where F13017001002002 <> 0"));
        }

        // Rule: the 原值 entered shows in its cell while the cell has the focus (the form draws it in its own number format).
        [Fact]
        public void ValueEnteredIsShown()
        {
            AssetYear();
            int colours = 0;
            OpenAssets(f =>
            {
                VGridControl basic = Workbench.Field<VGridControl>(f, "grdCapitalBasic");
                Type(basic, 0, 0, "5000");
                ((DataGridView)basic.Controls[0]).EndEdit();
                colours = Colours(basic);
            });
            Assert.True(colours > 1);
        }

        // The colours the first value cell of a vertical grid is drawn in (one colour: no text drawn).
        static int Colours(VGridControl grid)
        {
            DataGridView g = (DataGridView)grid.Controls[0];
            System.Drawing.Rectangle cell = g.GetCellDisplayRectangle(0, 0, false);
            using (System.Drawing.Bitmap b = new System.Drawing.Bitmap(g.Width, g.Height))
            {
                g.DrawToBitmap(b, new System.Drawing.Rectangle(0, 0, g.Width, g.Height));
                HashSet<System.Drawing.Color> seen = new HashSet<System.Drawing.Color>();
                for (int x = cell.Left + 2; x < cell.Right - 2; x++)
                    for (int y = cell.Top + 2; y < cell.Bottom - 2; y++) seen.Add(b.GetPixel(x, y));
                return seen.Count;
            }
        }

        // Job: under 无形资产 and 递延资产 a category's 原值 and a month's 本月摊销 are saved (保存, or Yes when 退出 asks),
        // and 退出 closes the form, leaving the workbench usable.
        [Fact]
        public void IntangibleAndDeferredAssetsAreSavedAndExitLeavesTheWorkbenchUsable()
        {
            string year = AssetYear();
            bool usable = false;
            List<string> shown = new List<string>();
            CICTaxSettingsTests.OpenGuide(v =>
            {
                Workbench.Click(v, "lblCapital_Click");
                usable = Application.OpenForms.OfType<PeldaLin.GARVODOR.Main.EdpWorkbench>().Single().Enabled;
            }, f =>
            {
                if (f is CapitalForm)
                {
                    TreeView tree = Workbench.Field<TreeView>(f, "treTaxInfo");
                    DevExpress.XtraTab.XtraTabControl tabs = Workbench.Field<DevExpress.XtraTab.XtraTabControl>(f, "tabBargetData");
                    foreach (int kind in new[] { 1, 2 })
                    {
                        tree.SelectedNode = tree.Nodes[0].Nodes[kind];
                        tabs.SelectedTabPageIndex = 0;
                        Type(Workbench.Field<VGridControl>(f, "grdCapitalBasic"), 0, 0, kind + "000");
                        tabs.SelectedTabPageIndex = 1;
                        Type(((CapitalForm)f).grdCapitalChange, 1, 2, kind + "00");
                        if (kind == 1) CICTaxSettingsTests.Press(f, "保存");
                    }
                    CICTaxSettingsTests.Press(f, "退出");
                }
                else if (Text(f) != null) { shown.Add(Text(f)); f.DialogResult = DialogResult.Yes; }
            });
            Assert.True(usable);
            Assert.Equal(new[] { "递延资产数据已经过修改，是否保存？" }, shown);
            Assert.Equal("土地使用权 1000 3 100;开办费 2000 3 200", Workbench.Scalar("select group_concat(t, ';') from (select b.cType||' '||F13017005001001||' '||F13017005002001||' '||F13017005002002 t from T13017005001 b join T13017005002 c on c.cType = b.cType and c.F13017005002002 <> 0 where b.cYear = '" + year
                + "' union all select b.cType||' '||F13017006001001||' '||F13017006002001||' '||F13017006002002 from T13017006001 b join T13017006002 c on c.cType = b.cType and c.F13017006002002 <> 0 where b.cYear = '" + year + "')"));
        }

        // Rule: closing with unsaved edits asks whether to save, also after switching to another asset type (it asks
        // about the type shown then, and saves the edits of the type left); Yes saves them.
        [Theory]
        [InlineData(false, "固定资产数据已经过修改，是否保存？")]
        [InlineData(true, "无形资产数据已经过修改，是否保存？")]
        public void ClosingWithEditsAsksAndSaves(bool switchType, string asked)
        {
            string year = AssetYear();
            List<string> shown = OpenAssets(f =>
            {
                VGridControl basic = Workbench.Field<VGridControl>(f, "grdCapitalBasic");
                basic.SetCellValue(basic.Rows[0], 0, 750m);
                if (switchType)
                {
                    TreeView tree = Workbench.Field<TreeView>(f, "treTaxInfo");
                    tree.SelectedNode = tree.Nodes[0].Nodes[1];
                }
            });
            Assert.Equal(new[] { asked }, shown);
            Assert.Equal("房屋建筑物 750;机器设备 -", Workbench.Scalar("select group_concat(cType||' '||ifnull(F13017001001001,'-'), ';') from (select * from T13017001001 where cYear = '" + year + "' order by iId)"));
        }

        // Rule: when the save asked for on closing fails (another program is reading the database, so the edits cannot be
        // written), the error is shown and the form stays open with the edits, which a later close saves.
        [Fact]
        public void ClosingWhenTheSaveFailsKeepsTheFormAndItsEdits()
        {
            string year = AssetYear();
            bool open = false;
            List<string> shown = OpenAssets(f =>
            {
                VGridControl basic = Workbench.Field<VGridControl>(f, "grdCapitalBasic");
                basic.SetCellValue(basic.Rows[0], 0, 750m);
                using (var reader = new System.Data.SQLite.SQLiteConnection(Singleton<DataProviderService>.Instance.GetConnectionString()))
                {
                    reader.Open();
                    using (var cmd = reader.CreateCommand())
                    {
                        cmd.CommandText = "begin; select count(*) from T13017001001;";
                        cmd.ExecuteScalar();
                        f.Close();
                        open = !f.IsDisposed && f.Visible;
                        cmd.CommandText = "rollback;";
                        cmd.ExecuteNonQuery();
                    }
                }
            });
            Assert.True(open);
            Assert.Equal(new[] { "固定资产数据已经过修改，是否保存？", telnozo.util.Constant.SaveError, "固定资产数据已经过修改，是否保存？" }, shown);
            Assert.Equal("房屋建筑物 750;机器设备 -", Workbench.Scalar("select group_concat(cType||' '||ifnull(F13017001001001,'-'), ';') from (select * from T13017001001 where cYear = '" + year + "' order by iId)"));
        }

        // Job: 弥补亏损历史信息 on the guide shows the five years before the tax year, a column each (its caption the year),
        // and a row for each item (亏损或盈利额, 合并分立企业转入可弥补的亏损额, the amount of a later profit set against it);
        // an amount typed under a year is saved.
        [Fact]
        public void LossHistoryEnteredFromTheGuideIsSaved()
        {
            string year = AssetYear();
            List<string> captions = new List<string>(), shown = new List<string>();
            CICTaxSettingsTests.OpenGuide(v => Workbench.Click(v, "lblMBKS_Click"), f =>
            {
                if (f is telnozoMenuGrid g)
                {
                    foreach (DevExpress.XtraGrid.Columns.GridColumn c in g.grdvMenu.Columns) captions.Add(c.Caption);
                    g.grdvMenu.SetRowCellValue(0, "F13800003", -3000m);
                    g.grdvMenu.UpdateCurrentRow();
                    CICTaxSettingsTests.Press(f, "保存");
                    f.Close();
                }
                else if (Text(f) != null) { shown.Add(Text(f)); f.DialogResult = DialogResult.OK; }
            });
            int y = int.Parse(year);
            Assert.Equal(new[] { "项目", (y - 5).ToString(), (y - 4).ToString(), (y - 3).ToString(), (y - 2).ToString(), (y - 1).ToString() }, captions);
            Assert.Equal(new[] { "弥补亏损历史信息保存成功！" }, shown);
            Assert.Equal("亏损或盈利额 -3000;合并分立企业转入可弥补的亏损额 0;本年盈利弥补以前年度亏损额 0", Workbench.Scalar("select group_concat(F13800001||' '||F13800003, ';') from (select * from T13800 where cYear = '" + year + "' order by Iid)"));
        }

        // Rule: a loss figure the grid's check refuses (合并分立企业转入可弥补的亏损额 above zero) shows why; the editor stays open.
        [Fact]
        public void RefusedLossFigureShowsWhy()
        {
            AssetYear();
            bool open = false;
            List<string> shown = new List<string>();
            CICTaxSettingsTests.OpenGuide(v => Workbench.Click(v, "lblMBKS_Click"), f =>
            {
                if (f is telnozoMenuGrid g)
                {
                    Type(g.grdMenu, 2, 1, "500");
                    DataGridView d = (DataGridView)g.grdMenu.Controls[0];
                    open = !d.EndEdit() && d.IsCurrentCellInEditMode;
                    d.CancelEdit();
                    f.Close();
                }
                else if (Text(f) != null) { shown.Add(Text(f)); f.DialogResult = DialogResult.OK; }
            });
            Assert.True(open);
            Assert.Equal(new[] { "合并分立企业转入可弥补的亏损额必须小于等于零" }, shown);
        }

        // Job: 台账 (0708) shows the fixed-asset ledger rows of the tax year and the enterprise, one grid column per
        // ledger item, as entered on the guide, and 修改 shows the focused row's values. (Its save is empty and the row editor TZEditForm only edits the rows in
        // memory: nothing in the code writes the ledger, so only reading is tested.)
        [Fact]
        public void LedgerShowsTheRowsOfTheTaxYear()
        {
            AssetYear();
            OpenAssets(f =>
            {
                VGridControl basic = Workbench.Field<VGridControl>(f, "grdCapitalBasic");
                basic.SetCellValue(basic.Rows[0], 0, 800m);
                Workbench.Click(f, "mnuOperationSave_Click");
            });
            List<string> seen = new List<string>();
            int colours = 0;
            Workbench.Open("0708", f =>
            {
                if (f is TZEditForm) { colours = Colours(Workbench.Field<VGridControl>(f, "grdEditTZ")); f.Close(); return; }
                TZForm tz = (TZForm)f;
                seen.Add(tz.Text + ":" + tz.grdvTZ.Columns[0].Caption);
                for (int i = 0; i < tz.grdvTZ.RowCount; i++)
                {
                    object value = tz.grdvTZ.GetRowCellValue(i, "F13017001001001");
                    seen.Add(value is DBNull ? "-" : Convert.ToDecimal(value).ToString("0"));
                }
                CICTaxSettingsTests.Press(f, "修改");
                f.Close();
            });
            Assert.Equal(new[] { "固定资产台账:原值", "800", "-" }, seen);
            Assert.True(colours > 1); // 修改 shows the focused row's 原值
        }

        // Rule: after a ledger row is deleted, 添加 opens the row editor on the new row, and the rule engine holds the
        // row left at the record index the editor shows it at.
        [Fact]
        public void AddingAfterADeleteEditsTheNewRow()
        {
            AssetYear();
            OpenAssets(f =>
            {
                Workbench.Field<DevExpress.XtraEditors.ComboBoxEdit>(f, "cbxCapitalType").SelectedIndex = 1;
                VGridControl basic = Workbench.Field<VGridControl>(f, "grdCapitalBasic");
                basic.SetCellValue(basic.Rows[0], 0, 900m);
                Workbench.Click(f, "mnuOperationSave_Click");
            });
            int focused = -1;
            string kept = null;
            Workbench.Open("0708", f =>
            {
                if (f is TZEditForm) { focused = Workbench.Field<VGridControl>(f, "grdEditTZ").FocusedRecord; kept = global::ElriVia.telnozoExpr.ExpressionEngine.FindBarget("13017001001001", 0); f.Close(); return; }
                if (Text(f) != null) { f.DialogResult = DialogResult.Yes; return; }
                CICTaxSettingsTests.Press(f, "删除");
                CICTaxSettingsTests.Press(f, "添加");
                f.Close();
            });
            Assert.Equal(1, focused);
            Assert.Equal(900m, decimal.Parse(kept));
        }
    }
}
