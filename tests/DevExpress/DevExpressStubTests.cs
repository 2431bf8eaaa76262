using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using Xunit;

namespace Enterprise.Tests.DevExpressStub
{
    public class DevExpressStubTests
    {
        private static Form Shown(params Control[] controls)
        {
            Form f = new Form();
            f.Controls.AddRange(controls);
            f.Show();
            Application.DoEvents();
            return f;
        }

        [Fact]
        public void GridViewGivesBackFocusedRowAndWritesCells()
        {
            DataTable t = new DataTable();
            t.Columns.Add("MC");
            t.Columns.Add("JE", typeof(decimal));
            t.Rows.Add("a", 1m);
            t.Rows.Add("b", 2m);
            GridControl gc = new GridControl();
            GridView gv = new GridView();
            gc.MainView = gv;
            gv.Columns.AddRange(new[] { new GridColumn { FieldName = "MC", Visible = true }, new GridColumn { FieldName = "JE", Visible = true } });
            int focused = -1, changed = 0;
            gv.FocusedRowChanged += (s, e) => focused = e.FocusedRowHandle;
            gv.CellValueChanged += (s, e) => changed++;
            using (Form f = Shown(gc))
            {
                gc.DataSource = t;
                gv.FocusedRowHandle = 1;
                Assert.Equal(1, focused);
                Assert.Same(t.Rows[1], gv.GetDataRow(gv.FocusedRowHandle));
                gv.SetRowCellValue(0, "JE", 5m);
                Assert.Equal(5m, t.Rows[0]["JE"]);
                Assert.Equal(1, changed);
                gv.Columns["JE"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                Assert.Equal(7m, gv.Columns["JE"].SummaryItem.SummaryValue);
            }
        }

        [Fact]
        public void EditorsPassValuesBetweenControlAndEditValue()
        {
            TextEdit te = new TextEdit();
            te.Properties.Mask.MaskType = MaskType.Numeric;
            ComboBoxEdit cb = new ComboBoxEdit();
            cb.Properties.Items.AddRange(new object[] { "A", "B" });
            int edits = 0;
            te.EditValueChanged += (s, e) => edits++;
            using (Form f = Shown(te, cb))
            {
                te.MaskBox.Text = "12.5";
                Assert.Equal(12.5m, te.EditValue);
                Assert.Equal(1, edits);
                te.EditValue = "7";
                Assert.Equal("7", te.MaskBox.Text);
                cb.Controls.OfType<ComboBox>().Single().SelectedIndex = 1;
                Assert.Equal("B", cb.EditValue);
            }
        }

        [Fact]
        public void BarItemClickOnToolStripRaisesItemClick()
        {
            Form f = new Form();
            BarManager bm = new BarManager();
            Bar bar = new Bar();
            BarButtonItem item = new BarButtonItem { Caption = "保存" };
            ItemClickEventArgs got = null;
            item.ItemClick += (s, e) => got = e;
            bm.Items.Add(item);
            bm.Bars.Add(bar);
            bar.LinksPersistInfo.Add(new LinkPersistInfo(item));
            bm.Form = f;
            using (f)
            {
                ToolStripItem button = f.Controls.OfType<ToolStrip>().Single().Items[0];
                item.Caption = "另存";
                Assert.Equal("另存", button.Text);
                button.PerformClick();
                Assert.Same(item, got.Item);
            }
        }

        [Fact]
        public void ReportBreaksDetailRowsOverPages()
        {
            DataTable t = new DataTable();
            t.Columns.Add("MC");
            for (int i = 0; i < 45; i++) t.Rows.Add("r" + i);
            XtraReport r = new XtraReport { DataSource = t };
            DetailBand d = new DetailBand { Height = 30 };
            XRLabel l = new XRLabel { Size = new Size(200, 25) };
            l.DataBindings.Add(new XRBinding("Text", t, "MC"));
            d.Controls.Add(l);
            r.Bands.AddRange(new Band[] { new ReportHeaderBand { Height = 60 }, d });
            r.CreateDocument();
            Assert.Equal(2, r.PrintingSystem.PageCount);
            Assert.Equal(2, r.PrintingSystem.Pages.Length);
        }
    }
}
