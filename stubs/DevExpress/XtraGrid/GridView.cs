// Stand-in for DevExpress XtraGrid GridView, banded and card views, columns and summaries.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Drawing;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
    [Flags] public enum ScrollStyleFlags { None = 0, LiveVertScroll = 1, LiveHorzScroll = 2, Default = 0 }
    public enum DetailExpandButtonMode { Default, AlwaysEnabled, CheckDefaultDetail, CheckAllDetails }

    public class GridView : ColumnView
    {
        public GridView() { }

        public int IndicatorWidth { get; set; } = -1;
        public int ColumnPanelRowHeight { get; set; } = -1;
        public int RowHeight { get; set; } = -1;
        public int FixedLineWidth { get; set; } = 2;
        public int HorzScrollStep { get; set; }
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public string GroupPanelText { get; set; }
        public ScrollVisibility HorzScrollVisibility { get; set; }
        public ScrollStyleFlags ScrollStyle { get; set; }

        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;
        public event CustomRowCellEditEventHandler CustomRowCellEdit;

        protected override void ApplyLayout(DataGridView g)
        {
            if (IndicatorWidth > 0) g.RowHeadersWidth = Math.Max(4, IndicatorWidth);
            if (ColumnPanelRowHeight > 0) { g.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing; g.ColumnHeadersHeight = ColumnPanelRowHeight; }
            // Mono draws no text in a cell lower than its font needs: the row is made high enough for its text
            if (RowHeight > 0) g.RowTemplate.Height = Math.Max(RowHeight, g.Font.Height + 6);
        }

        protected override void HookPaint(DataGridView g)
        {
            g.CellPainting += (s, e) =>
            {
                if (GridControl == null || GridControl.MainView != this) return;
                if (e.ColumnIndex < 0 && e.RowIndex >= 0) DrawIndicator(e);
                else if (e.ColumnIndex >= 0 && e.RowIndex >= 0) DrawCell(e);
            };
        }

        private void DrawIndicator(DataGridViewCellPaintingEventArgs e)
        {
            if (CustomDrawRowIndicator == null) return;
            IndicatorObjectInfoArgs info = new IndicatorObjectInfoArgs();
            RowIndicatorCustomDrawEventArgs a = new RowIndicatorCustomDrawEventArgs(e.Graphics, e.CellBounds, new AppearanceObject(), e.RowIndex, info);
            CustomDrawRowIndicator(this, a);
            if (a.Handled) { e.Handled = true; return; }
            if (info.DisplayText == null) return;
            e.PaintBackground(e.ClipBounds, false);
            TextRenderer.DrawText(e.Graphics, info.DisplayText, e.CellStyle.Font, e.CellBounds, e.CellStyle.ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            e.Handled = true;
        }

        private void DrawCell(DataGridViewCellPaintingEventArgs e)
        {
            GridColumn c = ColumnOf(e.ColumnIndex);
            if (CustomDrawCell == null || c == null) return;
            string text = Convert.ToString(e.FormattedValue);
            AppearanceObject ap = new AppearanceObject { BackColor = Color.Empty, ForeColor = Color.Empty, Font = e.CellStyle.Font };
            ap.TextOptions.HAlignment = c.AppearanceCell.TextOptions.HAlignment;
            var a = new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs(e.Graphics, e.CellBounds, ap, e.RowIndex, c, GetRowCellValue(e.RowIndex, c), text);
            CustomDrawCell(this, a);
            if (a.Handled) { e.Handled = true; return; }
            if (!ap.BackColor.IsEmpty) e.CellStyle.BackColor = ap.BackColor;
            if (!ap.ForeColor.IsEmpty) e.CellStyle.ForeColor = ap.ForeColor;
            if (ap.Font != null) e.CellStyle.Font = ap.Font;
            if (a.DisplayText == text) return;
            bool sel = (e.State & DataGridViewElementStates.Selected) != 0;
            // the cell as the grid paints it, without its text (Mono's PaintBackground leaves out a selected cell's background, so its text was white on white)
            e.Paint(e.ClipBounds, e.PaintParts & ~DataGridViewPaintParts.ContentForeground);
            TextFormatFlags f = TextFormatFlags.VerticalCenter | (ap.TextOptions.HAlignment == HorzAlignment.Far ? TextFormatFlags.Right : ap.TextOptions.HAlignment == HorzAlignment.Center ? TextFormatFlags.HorizontalCenter : TextFormatFlags.Left);
            TextRenderer.DrawText(e.Graphics, a.DisplayText, e.CellStyle.Font, e.CellBounds, sel ? e.CellStyle.SelectionForeColor : e.CellStyle.ForeColor, f);
            e.Handled = true;
        }
    }

    public class RowIndicatorCustomDrawEventArgs : CustomDrawEventArgs
    {
        public RowIndicatorCustomDrawEventArgs(Graphics graphics, Rectangle bounds, AppearanceObject appearance, int rowHandle, IndicatorObjectInfoArgs info) : base(graphics, bounds, appearance) { RowHandle = rowHandle; Info = info; }
        public int RowHandle { get; private set; }
        public IndicatorObjectInfoArgs Info { get; private set; }
    }
    public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);

    public class CustomRowCellEditEventArgs : EventArgs
    {
        public CustomRowCellEditEventArgs(int rowHandle, GridColumn column, RepositoryItem item) { RowHandle = rowHandle; Column = column; RepositoryItem = item; }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public RepositoryItem RepositoryItem { get; set; }
    }
    public delegate void CustomRowCellEditEventHandler(object sender, CustomRowCellEditEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridHitInfo { }
}

namespace DevExpress.XtraGrid.Views.Card
{
    public class CardView : ColumnView { }
}

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandedGridView : GridView
    {
        public BandedGridView() { Bands = new GridBandCollection(this); }
        public GridBandCollection Bands { get; private set; }

        /// <summary>Columns show band by band, each band's columns in their order.</summary>
        protected override IEnumerable<GridColumn> ShownColumns()
        {
            List<GridColumn> list = new List<GridColumn>();
            foreach (GridBand b in Bands) b.Collect(list);
            foreach (GridColumn c in base.ShownColumns()) if (!list.Contains(c) && !(c is BandedGridColumn && ((BandedGridColumn)c).OwnerBand != null)) list.Add(c);
            return list;
        }
    }

    public class AdvBandedGridView : BandedGridView { }

    public class BandedGridColumn : GridColumn
    {
        internal GridBand OwnerBand { get; set; }
    }

    public class GridBand : Component
    {
        public GridBand() { Columns = new BandedGridColumnCollection(this); }
        public string Caption { get; set; }
        public string Name { get; set; }
        public int Width { get; set; }
        public bool Visible { get; set; } = true;
        public StringAlignment ImageAlignment { get; set; }
        public ViewOptions OptionsBand { get; } = new ViewOptions();
        public BandedGridColumnCollection Columns { get; private set; }
        internal BandedGridView View { get; set; }

        internal void Collect(List<GridColumn> list)
        {
            if (!Visible) return;
            foreach (BandedGridColumn c in Columns) if (c.Visible) list.Add(c);
        }
    }

    public class GridBandCollection : CollectionBase
    {
        private readonly BandedGridView view;
        internal GridBandCollection(BandedGridView view) { this.view = view; }
        public int Add(GridBand band) { return List.Add(band); }
        public void AddRange(GridBand[] bands) { foreach (GridBand b in bands) List.Add(b); }
        protected override void OnInsertComplete(int index, object value) { ((GridBand)value).View = view; if (view != null) view.LayoutChanged(); }
        protected override void OnClearComplete() { if (view != null) view.LayoutChanged(); }
    }

    public class BandedGridColumnCollection : CollectionBase
    {
        private readonly GridBand band;
        internal BandedGridColumnCollection(GridBand band) { this.band = band; }
        public int Add(BandedGridColumn column) { return List.Add(column); }
        protected override void OnInsertComplete(int index, object value) { ((BandedGridColumn)value).OwnerBand = band; if (band.View != null) band.View.LayoutChanged(); }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn : Component
    {
        private int visibleIndex = -1, width = 75;
        private string caption, fieldName = "";

        internal ColumnView View { get; set; }
        public string Name { get; set; }
        public string FieldName { get { return fieldName; } set { fieldName = value ?? ""; Changed(); } }
        public string Caption { get { return caption; } set { caption = value; Changed(); } }
        public string CustomizationCaption { get; set; }
        public int Width { get { return width; } set { width = value; Changed(); } }
        public int MinWidth { get; set; } = 20;
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public object Tag { get; set; }
        public FixedStyle Fixed { get; set; }
        public ColumnSortOrder SortOrder { get; set; }
        public UnboundColumnType UnboundType { get; set; }
        public RepositoryItem ColumnEdit { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo GroupFormat { get; } = new FormatInfo();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public ViewOptions OptionsFilter { get; } = new ViewOptions();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public GridColumnSummaryItem SummaryItem { get; private set; }
        internal int AbsoluteIndex { get { return View != null ? View.Columns.IndexOf(this) : -1; } }
        public int ColumnHandle { get { return AbsoluteIndex; } }

        public GridColumn() { SummaryItem = new GridColumnSummaryItem(this); OptionsColumn.Changed = () => { if (View != null) View.ApplyReadOnly(); }; }

        public bool Visible
        {
            get { return visibleIndex >= 0; }
            set
            {
                if (value == Visible) return;
                visibleIndex = value ? (View != null ? View.Columns.Cast<GridColumn>().Count(c => c.Visible) : 9999) : -1;
                Changed();
            }
        }

        public int VisibleIndex { get { return visibleIndex; } set { visibleIndex = value < 0 ? -1 : value; Changed(); } }

        private void Changed() { if (View != null) View.LayoutChanged(); }

        /// <summary>The text a cell of this column shows for value.</summary>
        internal string GetDisplayText(object value)
        {
            if (DisplayFormat.FormatType != FormatType.None) return DisplayFormat.Format(value);
            if (ColumnEdit != null) return ColumnEdit.GetDisplayText(value);
            return DisplayFormat.Format(value);
        }

    }


    public class GridColumnCollection : CollectionBase
    {
        private readonly ColumnView view;
        internal GridColumnCollection(ColumnView view) { this.view = view; }
        public GridColumn this[int index] { get { return (GridColumn)List[index]; } }
        public GridColumn this[string fieldName] { get { return List.Cast<GridColumn>().FirstOrDefault(c => string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase)); } }
        public int Add(GridColumn column) { return List.Add(column); }
        public void AddRange(GridColumn[] columns) { foreach (GridColumn c in columns) List.Add(c); }
        public void Remove(GridColumn column) { List.Remove(column); }
        public bool Contains(GridColumn column) { return List.Contains(column); }
        public int IndexOf(GridColumn column) { return List.IndexOf(column); }
        protected override void OnInsertComplete(int index, object value)
        {
            GridColumn c = (GridColumn)value;
            c.View = view;
            if (c.VisibleIndex == 9999) c.VisibleIndex = List.Cast<GridColumn>().Count(x => x.Visible) - 1;
            view.LayoutChanged();
        }
        protected override void OnRemoveComplete(int index, object value) { ((GridColumn)value).View = null; view.LayoutChanged(); }
        protected override void OnClearComplete() { view.LayoutChanged(); }
    }
}

namespace DevExpress.XtraGrid
{
    public class GridSummaryItem
    {
        public SummaryItemType SummaryType { get; set; } = SummaryItemType.None;
        public string FieldName { get; set; }
        public string DisplayFormat { get; set; }
    }

    /// <summary>A column's footer summary; SummaryValue is worked out over the view's rows when read.</summary>
    public class GridColumnSummaryItem : GridSummaryItem
    {
        private readonly GridColumn column;
        internal GridColumnSummaryItem(GridColumn column) { this.column = column; }

        public object SummaryValue
        {
            get
            {
                ColumnView v = column.View;
                // A Custom summary gives null in this stub, unlike DevExpress, where the view's
                // CustomSummaryCalculate event supplies its value.
                if (v == null || SummaryType == SummaryItemType.None || SummaryType == SummaryItemType.Custom) return null;
                string fld = string.IsNullOrEmpty(FieldName) ? column.FieldName : FieldName;
                List<decimal> values = new List<decimal>();
                for (int h = 0; h < v.RowCount; h++)
                {
                    object o = v.GetRowCellValue(h, fld);
                    decimal d;
                    if (o != null && !(o is DBNull) && decimal.TryParse(Convert.ToString(o), out d)) values.Add(d);
                }
                switch (SummaryType)
                {
                    case SummaryItemType.Count: return v.RowCount;
                    case SummaryItemType.Sum: return values.Sum();
                    case SummaryItemType.Min: return values.Count > 0 ? (object)values.Min() : null;
                    case SummaryItemType.Max: return values.Count > 0 ? (object)values.Max() : null;
                    default: return values.Count > 0 ? (object)values.Average() : null;
                }
            }
        }

    }

    /// <summary>Prints a view as a plain table (headers, then rows) through PrintDocument.</summary>
    internal static class GridPrinter
    {
        private static PrintDocument Document(ColumnView view)
        {
            DataGridView g = view.GridControl.Grid;
            PrintDocument doc = new PrintDocument();
            int row = 0;
            doc.BeginPrint += delegate { row = 0; };
            doc.PrintPage += (s, e) =>
            {
                Font f = g.Font;
                List<DataGridViewColumn> cols = g.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
                float total = cols.Sum(c => (float)c.Width), scale = total > e.MarginBounds.Width ? e.MarginBounds.Width / total : 1;
                float y = e.MarginBounds.Top, h = f.GetHeight(e.Graphics) + 4;
                Action<Func<DataGridViewColumn, string>> line = text =>
                {
                    float x = e.MarginBounds.Left;
                    foreach (DataGridViewColumn c in cols)
                    {
                        RectangleF r = new RectangleF(x, y, c.Width * scale, h);
                        e.Graphics.DrawRectangle(Pens.Black, r.X, r.Y, r.Width, r.Height);
                        e.Graphics.DrawString(text(c), f, Brushes.Black, r);
                        x += r.Width;
                    }
                    y += h;
                };
                line(c => c.HeaderText);
                while (row < g.Rows.Count && y + h <= e.MarginBounds.Bottom)
                {
                    int r = row++;
                    line(c => Convert.ToString(g[c.Index, r].FormattedValue));
                }
                e.HasMorePages = row < g.Rows.Count;
            };
            return doc;
        }

        internal static void Preview(ColumnView view)
        {
            using (PrintPreviewDialog d = new PrintPreviewDialog { Document = Document(view) }) d.ShowDialog();
        }

        internal static void Print(ColumnView view) { Document(view).Print(); }
    }
}
