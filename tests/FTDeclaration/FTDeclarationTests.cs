using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using PeldaLin.GARVODOR.FTDeclaration;
using PeldaLin.GARVODOR.GlobalInfo;
using Xunit;

namespace Enterprise.Tests.FTDeclaration
{
    [Collection("Database")]
    public class FTDeclarationTests
    {
        // The registered taxpayer (营业税, 房产税, 土地增值税 monthly, a relief approval for 营业税), declaring in May 2024:
        // the monthly returns are for April, 土地增值税 for May.
        static void Start()
        {
            Workbench.LoggedIn();
            SysInfo.DeclarationYear = "2024";
            SysInfo.DeclarationMonth = "05";
        }

        internal static object Call(object o, string method, params object[] args)
        {
            return o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(o, args);
        }

        // Opens module code from the workbench; work runs on the form of type T (then closed), message boxes are answered
        // Yes (a save prompt on closing No) and their texts kept, other forms go to dialog.
        internal static List<string> Open<T>(string code, Action<T> work, Action<Form> dialog = null) where T : Form
        {
            List<string> shown = new List<string>();
            Workbench.Open(code, f =>
            {
                FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                if (f is T) { work((T)f); f.Close(); }
                else if (text != null)
                {
                    string t = text.GetValue(f).ToString();
                    shown.Add(t);
                    f.DialogResult = t.Contains("是否保存") ? DialogResult.No : DialogResult.Yes;
                }
                else if (dialog != null) dialog(f);
                else f.Close();
            });
            return shown;
        }

        // 添加 one detail row per (item, base, rate) as the user does, then 保存.
        internal static void Enter(FrmDisplay f, string no, params object[][] rows)
        {
            foreach (object[] r in rows)
            {
                Call(f, "btnItemAdd_ItemClick", null, null);
                GridView v = f.m_grid.grdvPTBase;
                v.SetRowCellValue(v.FocusedRowHandle, "F" + no + "005", r[0]);
                v.SetRowCellValue(v.FocusedRowHandle, "F" + no + "006", r[1]);
                v.SetRowCellValue(v.FocusedRowHandle, "F" + no + "007", r[2]);
            }
            Call(f, "btnItemSave_ItemClick", null, null);
        }

        // 0601 营业税: 添加 gives rows of the taxpayer and the April period (its table is shown under its own name, no
        // tab pages), tax = base x rate; saved, closed and opened again the rows come back, ids and dates whole.
        [Fact]
        public void BusinessTaxReturnIsEnteredSavedAndOpenedAgain()
        {
            Start();
            List<string> shown = Open<FrmDisplay>("0601", f => Enter(f, "02001", new object[] { "0790", 3000m, 0.05m }, new object[] { "0101", 2000m, 0.03m }));
            Assert.Equal(new[] { "申报明细数据保存成功！", "数据已修改，是否保存？" }, shown.Select(s => s.Substring(s.IndexOf('\n') + 1)).ToArray());
            Assert.Equal("10012101000000001 91210100MA0000001X 2024-04-01 00:00:00 2024-04-30 00:00:00 0790 3000 0.05 150 150;10012101000000001 91210100MA0000001X 2024-04-01 00:00:00 2024-04-30 00:00:00 0101 2000 0.03 60 60",
                Workbench.Scalar("select group_concat(cTaxRegCode||' '||F02001001||' '||F02001003||' '||F02001004||' '||F02001005||' '||F02001006||' '||F02001007||' '||F02001008||' '||F02001011, ';') from (select * from T02001 order by CID)"));
            int rows = 0;
            string title = null;
            Open<FrmDisplay>("0601", f => { rows = f.m_grid.GridDataSet.Tables[0].Rows.Count; title = f.Text; });
            Assert.Equal(2, rows);
            Assert.Equal("营业税纳税申报表", title);
        }

        // Saving without a change only tells so; nothing is written.
        [Fact]
        public void SavingAnUnchangedReturnWritesNothing()
        {
            Start();
            List<string> shown = Open<FrmDisplay>("0601", f => Call(f, "btnItemSave_ItemClick", null, null));
            Assert.Single(shown);
            Assert.Contains("记录未改变，无需保存！", shown[0]);
            Assert.Equal("0", Workbench.Scalar("select count(*) from T02001"));
        }

        // 0602 房产税出租房屋 shows its address box; the address typed there goes onto the saved rows.
        [Fact]
        public void RentalReturnTakesTheAddressOntoItsRows()
        {
            Start();
            bool shownBox = false;
            Open<FrmDisplay>("0602", f =>
            {
                TextBox address = Workbench.Field<TextBox>(f, "txtAddress");
                shownBox = address.Visible;
                address.Text = "示例市中山路2号";
                Enter(f, "12001", new object[] { "0200", 10000m, 0.12m });
            });
            Assert.True(shownBox);
            Assert.Equal("0200 1200 示例市中山路2号", Workbench.Scalar("select F12001005||' '||F12001008||' '||F12001013 from T12001"));
        }

        // 删除 takes the row picked by a click on its indicator (the row header), not the one the cursor was on.
        [Fact]
        public void RowPickedByItsIndicatorIsTheOneDeleted()
        {
            Start();
            Open<FrmDisplay>("0601", f =>
            {
                Enter(f, "02001", new object[] { "0790", 3000m, 0.05m }, new object[] { "0101", 2000m, 0.03m });
                DataGridView g = f.m_grid.grdPTBase.Controls.OfType<DataGridView>().First();
                System.Drawing.Rectangle row = g.GetRowDisplayRectangle(0, false);
                MouseEventArgs click = new MouseEventArgs(MouseButtons.Left, 1, g.RowHeadersWidth / 2, row.Y + row.Height / 2, 0);
                foreach (string m in new[] { "OnMouseDown", "OnMouseClick", "OnMouseUp" })
                    typeof(DataGridView).GetMethod(m, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(g, new object[] { click });
                Call(f, "btnItemDelete_ItemClick", null, null);
            });
            Assert.Equal("0101", Workbench.Scalar("select group_concat(F02001005) from T02001"));
        }

        // 删除 of a saved row leaves the change made to another saved row to 保存.
        [Fact]
        public void ChangeIsSavedAfterASavedRowIsDeleted()
        {
            Start();
            Open<FrmDisplay>("0601", f =>
            {
                Enter(f, "02001", new object[] { "0790", 3000m, 0.05m }, new object[] { "0101", 2000m, 0.03m });
                f.m_grid.grdvPTBase.SetRowCellValue(1, "F02001006", 2500m);
                f.m_grid.grdvPTBase.FocusedRowHandle = 0;
                Call(f, "btnItemDelete_ItemClick", null, null);
                Call(f, "btnItemSave_ItemClick", null, null);
            });
            Assert.Equal("0101 2500", Workbench.Scalar("select group_concat(F02001005||' '||F02001006) from T02001"));
        }

        // A base of 1,000 or more (shown 1,500.00) is opened and left by a click on 税率 as it is, then changed to 2500: the
        // cell is left each time, the tax follows and 保存 stores the change.
        [Fact]
        public void BaseShownWithGroupSeparatorsIsEditedAndLeft()
        {
            Start();
            List<object> seen = new List<object>();
            Open<FrmDisplay>("0601", f =>
            {
                Enter(f, "02001", new object[] { "0101", 1500m, 0.03m });
                DataGridView g = f.m_grid.grdPTBase.Controls.OfType<DataGridView>().First();
                Func<string, DataGridViewCell> cell = name => g[g.Columns.Cast<DataGridViewColumn>().First(c => c.DataPropertyName == name).Index, 0];
                foreach (string typed in new[] { null, "2500" })
                {
                    g.CurrentCell = cell("F02001006");
                    g.BeginEdit(true);
                    if (typed != null) g.EditingControl.Text = typed;
                    g.CurrentCell = cell("F02001007");
                    seen.Add(g.CurrentCell.OwningColumn.DataPropertyName + " " + g.IsCurrentCellInEditMode + " " + cell("F02001006").FormattedValue + " " + f.m_grid.grdvPTBase.GetRowCellValue(0, "F02001008"));
                }
                Call(f, "btnItemSave_ItemClick", null, null);
            });
            Assert.Equal(new object[] { "F02001007 False 1,500.00 45", "F02001007 False 2,500.00 75" }, seen);
            Assert.Equal("2500 75", Workbench.Scalar("select F02001006||' '||F02001008 from T02001"));
        }

        // April's 营业税 (two rows of one item) and May's 土地增值税 entered through 0601 and 0604.
        static void EnterDetail()
        {
            Open<FrmDisplay>("0601", f => Enter(f, "02001", new object[] { "0790", 3000m, 0.05m }, new object[] { "0790", 1000m, 0.05m }, new object[] { "0101", 2000m, 0.03m }));
            Open<FrmDisplay>("0604", f => Enter(f, "20001", new object[] { "1501", 500000m, 0.01m }));
        }

        // 0606: apply is refused before the build (1060005); 生成 sums the detail per item into the combined return
        // (土地增值税 from 0604's table, as 汇算 with HSBZ 1; 房产税 from 0605's), after which apply is granted and feedback
        // refused (1060008).
        [Fact]
        public void CombinedReturnIsBuiltFromTheEnteredDetail()
        {
            Start();
            EnterDetail();
            Open<FrmDisplay>("0605", f => Enter(f, "30001", new object[] { "0100", 12000m, 0.012m }));
            bool before = true, apply = false, feedback = true;
            int rows = 0;
            List<string> shown = Open<frmDisPlayZHSBB>("0606", f =>
            {
                before = (bool)Call(f, "CheckApply");
                Call(f, "Build");
                rows = Workbench.Field<GridView>(f, "view").RowCount;
                apply = (bool)Call(f, "CheckApply");
                feedback = (bool)Call(f, "CheckFeedBack");
            });
            Assert.False(before);
            Assert.True(apply);
            Assert.False(feedback);
            Assert.Equal(new[] { "1060005", "1060008" }, shown.Select(s => s.Substring(s.IndexOf('[') + 1, 7)).ToArray());
            Assert.Equal(4, rows);
            Assert.Equal("02 0101 交通运输业 2000 60  2024-04-01;02 0790 其他服务业 4000 200  2024-04-01;08 0100 从价计征 12000 144  2024-04-01;15 1501 住宅 500000 5000 1 2024-05-01",
                Workbench.Scalar("select group_concat(SZ_DM||' '||SM_DM||' '||SMMC||' '||JSJE||' '||BQSJSBSE||' '||ifnull(HSBZ,'')||' '||date(SDQSRQ), ';') from (select * from GARVODOR_TIntegration where cYear='2024' and cPeriod='05' order by SZ_DM, SM_DM)"));
        }

        // Double-clicking a built row opens its relief choice (the row has no HSBZ: a normal return); the approved
        // relief (12000 over 2020-2029: 1200 a year) refuses 2000 and takes 30, which is written onto the row.
        [Fact]
        public void ReliefOfABuiltRowKeepsToTheApprovedQuota()
        {
            Start();
            EnterDetail();
            List<string> shown = Relief((d, v) =>
            {
                v.SetRowCellValue(0, "jmje", 2000m);
                Workbench.Click(d, "btnSave_Click");
                v.SetRowCellValue(0, "jmje", 30m);
                Workbench.Click(d, "btnSave_Click");
            });
            Assert.Equal(new[] { "当前可用减免不能大于1200" }, shown);
            Assert.Equal("0201001 30", Workbench.Scalar("select JMXZ_DM||' '||JMSE from GARVODOR_TIntegration where SM_DM='0101'"));
        }

        // The relief dialog of the first built row (营业税, a normal return) with one line added and 0201001 picked
        // from its drop-down; then work(dialog, its view) and the dialog is closed.
        static List<string> Relief(Action<Form, GridView> work)
        {
            return Open<frmDisPlayZHSBB>("0606", f =>
            {
                Call(f, "Build");
                Call(f, "PickJMXZ", 0);
            }, d =>
            {
                if (!(d is frmJMXZ)) { d.Close(); return; }
                GridView v = Workbench.Field<GridView>(d, "gridView2");
                Workbench.Click(d, "btnAdd_Click");
                // 减免性质 is chosen from its drop-down, which lists the approval filled in after the grid was bound
                DataGridView g = Workbench.Field<GridControl>(d, "gridControl2").Controls.OfType<DataGridView>().First();
                g.CurrentCell = g.Rows[0].Cells.Cast<DataGridViewCell>().First(c => c.OwningColumn.DataPropertyName == "jmxzdm");
                g.BeginEdit(false);
                ComboBox list = (ComboBox)g.EditingControl;
                list.SelectedIndex = list.Items.Cast<object>().Select(list.GetItemText).ToList().FindIndex(t => t.StartsWith("0201001"));
                g.EndEdit();
                work(d, v);
                if (d.Visible) d.Close();
            });
        }

        // A relief line whose amount is left empty is refused on 保存 (1180010), the dialog stays and nothing is written.
        [Fact]
        public void ReliefLineWithoutAnAmountIsRefused()
        {
            Start();
            EnterDetail();
            bool open = false;
            List<string> shown = Relief((d, v) =>
            {
                Workbench.Click(d, "btnSave_Click");
                open = d.Visible;
            });
            Assert.True(open);
            Assert.Equal(new[] { "1180010" }, shown.Select(s => s.Substring(s.IndexOf('[') + 1, 7)).ToArray());
            Assert.Equal("", Workbench.Scalar("select ifnull(JMXZ_DM,'') from GARVODOR_TIntegration where SM_DM='0101'"));
        }

        // The yearly quota of 0201001 comes from its own approval only: another relief approved over the same years
        // (高新技术企业 with an amount of 6000) leaves it at 1200.
        [Fact]
        public void ReliefQuotaCountsOnlyItsOwnApproval()
        {
            Start();
            EnterDetail();
            Workbench.Scalar("update GARVODOR_WS_JMS_SPJG set SE=6000 where JMYY_DM='0203030'");
            List<string> shown = Relief((d, v) =>
            {
                v.SetRowCellValue(0, "jmje", 2000m);
                Workbench.Click(d, "btnSave_Click");
            });
            Assert.Equal(new[] { "当前可用减免不能大于1200" }, shown);
        }

        // 申报数据浏览 lists May with the filed returns; the 营业税 return opens in it read-only with April's rows.
        [Fact]
        public void HistoryOpensAFiledReturnReadOnly()
        {
            Start();
            Open<FrmDisplay>("0601", f => Enter(f, "02001", new object[] { "0790", 3000m, 0.05m }));
            Workbench.Scalar("update GARVODOR_KJYWRJCXX set CreatedTime='2024-03-10'");
            int rows = -1;
            bool editable = true;
            Open<frmHistory>("0607", f =>
            {
                TreeView tree = Workbench.Field<TreeView>(f, "trvHistory");
                TreeNode month = tree.Nodes[0].Nodes.Cast<TreeNode>().First(n => n.Text == "2024年").Nodes.Cast<TreeNode>().First(n => n.Text == "5月");
                TreeNode yys = month.Nodes.Cast<TreeNode>().First(n => n.Text == "营业税纳税申报表");
                Call(f, "trvHistory_NodeMouseClick", tree, new TreeNodeMouseClickEventArgs(yys, MouseButtons.Left, 1, 0, 0));
                FrmDisplay shownForm = (FrmDisplay)f.MdiChildren[0];
                rows = shownForm.m_grid.GridDataSet.Tables[0].Rows.Count;
                editable = shownForm.m_grid.grdPTBase.Controls.OfType<DataGridView>().First().Columns.Cast<DataGridViewColumn>().Any(c => !c.ReadOnly);
            });
            Assert.Equal(1, rows);
            Assert.False(editable);
            Assert.False(SysInfo.IsShowHistory);
        }
    }
}
