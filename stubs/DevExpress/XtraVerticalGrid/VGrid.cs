// Stand-in for DevExpress XtraVerticalGrid (DevExpress is not served by any registry here): a VGridControl
// shows its rows top to bottom and its records side by side, on a DataGridView in virtual mode.
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraVerticalGrid.Rows;

namespace DevExpress.XtraVerticalGrid
{
    public enum LayoutViewStyle { BandsView, SingleRecordView, MultiRecordView }

    public class VGridScrollsStyle { public BorderStyles BorderStyle { get; set; } }

    public class VGridControl : Control, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        private readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill, VirtualMode = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, AllowUserToResizeRows = false, RowHeadersWidth = 120, ColumnHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.CellSelect, MultiSelect = false };
        private object dataSource;
        /// <summary>
        /// BandsView is laid out here like MultiRecordView, with one column per record and no
        /// bands, while DevExpress splits the rows into bands placed side by side.
        /// </summary>
        private LayoutViewStyle layoutStyle = LayoutViewStyle.MultiRecordView;
        private int focusedRecord, recordWidth = 100;
        private BaseRow lastRow;

        public VGridControl()
        {
            Rows = new VGridRows(this);
            Controls.Add(grid);
            grid.DataError += (s, e) => e.ThrowException = false;
            grid.CellValueNeeded += (s, e) => e.Value = GetCellValue(Rows[e.RowIndex], Record(e.ColumnIndex));
            grid.CellValuePushed += (s, e) => SetCellValue(Rows[e.RowIndex], Record(e.ColumnIndex), e.Value);
            grid.CellFormatting += (s, e) =>
            {
                RowProperties p = Rows[e.RowIndex].Properties;
                if (p.Format.FormatType != FormatType.None) e.Value = p.Format.Format(e.Value);
                else if (p.RowEdit != null) e.Value = p.RowEdit.GetDisplayText(e.Value);
                else e.Value = Convert.ToString(e.Value);
                e.FormattingApplied = true;
            };
            grid.CellPainting += (s, e) =>
            {
                if (e.RowIndex < 0) return;
                BaseRow row = Rows[e.RowIndex];
                if (e.ColumnIndex < 0 && CustomDrawRowHeaderCell != null)
                {
                    // The handler gets a new, empty AppearanceObject rather than the header's own
                    // appearance, as DevExpress would pass, and only a changed Caption is drawn
                    // back.
                    CustomDrawRowHeaderCellEventArgs a = new CustomDrawRowHeaderCellEventArgs(e.Graphics, e.CellBounds, new AppearanceObject(), row, row.Properties.Caption);
                    CustomDrawRowHeaderCell(this, a);
                    if (a.Handled) e.Handled = true;
                    else if (a.Caption != row.Properties.Caption) { e.PaintBackground(e.ClipBounds, false); TextRenderer.DrawText(e.Graphics, a.Caption, e.CellStyle.Font, e.CellBounds, e.CellStyle.ForeColor, TextFormatFlags.VerticalCenter); e.Handled = true; }
                }
                else if (e.ColumnIndex >= 0 && CustomDrawRowValueCell != null)
                {
                    string text = Convert.ToString(e.FormattedValue);
                    CustomDrawRowValueCellEventArgs a = new CustomDrawRowValueCellEventArgs(e.Graphics, e.CellBounds, new AppearanceObject { BackColor = Color.Empty, ForeColor = Color.Empty }, row, Record(e.ColumnIndex), e.Value, text);
                    CustomDrawRowValueCell(this, a);
                    if (a.Handled) { e.Handled = true; return; }
                    if (!a.Appearance.BackColor.IsEmpty) e.CellStyle.BackColor = a.Appearance.BackColor;
                    if (!a.Appearance.ForeColor.IsEmpty) e.CellStyle.ForeColor = a.Appearance.ForeColor;
                    bool sel = (e.State & DataGridViewElementStates.Selected) != 0;
                    // the cell as the grid paints it, without its text (Mono's PaintBackground leaves out a selected cell's background, so its text was white on white),
                    // and the text drawn here, also when unchanged (Mono leaves a selected cell's text out in a row as low as the forms' 18 pixels)
                    e.Paint(e.ClipBounds, e.PaintParts & ~DataGridViewPaintParts.ContentForeground);
                    TextRenderer.DrawText(e.Graphics, a.CellText, e.CellStyle.Font, e.CellBounds, sel ? e.CellStyle.SelectionForeColor : e.CellStyle.ForeColor, TextFormatFlags.VerticalCenter | (e.Value is string ? TextFormatFlags.Left : TextFormatFlags.Right));
                    e.Handled = true;
                }
            };
            grid.CurrentCellChanged += delegate
            {
                if (grid.CurrentCell == null) return;
                int rec = Record(grid.CurrentCell.ColumnIndex);
                if (rec != focusedRecord && layoutStyle != LayoutViewStyle.SingleRecordView)
                {
                    int old = focusedRecord;
                    focusedRecord = rec;
                    FocusedRecordChanged?.Invoke(this, new IndexChangedEventArgs(rec, old));
                }
                BaseRow row = FocusedRow;
                if (row != lastRow) { BaseRow old = lastRow; lastRow = row; FocusedRowChanged?.Invoke(this, new Events.FocusedRowChangedEventArgs(row, old)); }
            };
            grid.CellValidating += (s, e) =>
            {
                if (ValidatingEditor == null || !grid.IsCurrentCellInEditMode) return;
                BaseContainerValidateEditorEventArgs v = new BaseContainerValidateEditorEventArgs(e.FormattedValue);
                ValidatingEditor(this, v);
                e.Cancel = !v.Valid;
                grid.Rows[e.RowIndex].ErrorText = v.Valid ? "" : v.ErrorText;
            };
        }

        public VGridRows Rows { get; private set; }
        /// <summary>
        /// OptionsBehavior and ScrollsStyle are only held in this stub and nothing reads them,
        /// whereas in DevExpress they govern editing and the scroll bars.
        /// </summary>
        public ColumnViewOptionsBehavior OptionsBehavior { get; } = new ColumnViewOptionsBehavior();
        public VGridScrollsStyle ScrollsStyle { get; } = new VGridScrollsStyle();
        public int RowHeaderWidth { get { return grid.RowHeadersWidth; } set { grid.RowHeadersWidth = Math.Max(4, value); } }
        public int RecordWidth { get { return recordWidth; } set { recordWidth = value; Layout(); } }
        public LayoutViewStyle LayoutStyle { get { return layoutStyle; } set { layoutStyle = value; Layout(); } }
        public object DataSource { get { return dataSource; } set { dataSource = value; focusedRecord = 0; Layout(); } }

        /// <summary>
        /// The list is read afresh on each access, but the grid does not listen for changes.
        /// Records added to or removed from the source after DataSource was set get no column until
        /// Layout runs again. DevExpress follows the list's change notifications instead.
        /// </summary>
        private IList Records { get { return dataSource == null ? new object[0] : ListBindingHelper.GetList(dataSource, "") as IList ?? new object[0]; } }
        public int RecordCount { get { return Records.Count; } }

        public int FocusedRecord
        {
            get { return focusedRecord; }
            set
            {
                if (value == focusedRecord || value < 0 || value >= RecordCount) return;
                int old = focusedRecord;
                focusedRecord = value;
                if (layoutStyle == LayoutViewStyle.SingleRecordView) grid.Invalidate();
                else if (grid.CurrentCell != null && value < grid.ColumnCount) grid.CurrentCell = grid[value, grid.CurrentCell.RowIndex];
                FocusedRecordChanged?.Invoke(this, new IndexChangedEventArgs(value, old));
            }
        }

        public BaseRow FocusedRow
        {
            get { return grid.CurrentCell != null && grid.CurrentCell.RowIndex < Rows.Count ? Rows[grid.CurrentCell.RowIndex] : null; }
            set { if (value != null && value.Index >= 0 && grid.ColumnCount > 0) grid.CurrentCell = grid[grid.CurrentCell != null ? grid.CurrentCell.ColumnIndex : 0, value.Index]; }
        }

        public event Events.CellValueChangedEventHandler CellValueChanged;
        public event Events.FocusedRowChangedEventHandler FocusedRowChanged;
        public event IndexChangedEventHandler FocusedRecordChanged;
        public event CustomDrawRowValueCellEventHandler CustomDrawRowValueCell;
        public event CustomDrawRowHeaderCellEventHandler CustomDrawRowHeaderCell;
        public event BaseContainerValidateEditorEventHandler ValidatingEditor;

        private int Record(int column) { return layoutStyle == LayoutViewStyle.SingleRecordView ? focusedRecord : column; }

        internal new void Layout()
        {
            int records = layoutStyle == LayoutViewStyle.SingleRecordView ? Math.Min(1, RecordCount) : RecordCount;
            grid.Rows.Clear();
            grid.Columns.Clear();
            for (int i = 0; i < Math.Max(records, dataSource == null ? 1 : 0); i++) grid.Columns.Add(new DataGridViewTextBoxColumn { Width = recordWidth, SortMode = DataGridViewColumnSortMode.NotSortable, AutoSizeMode = records == 1 ? DataGridViewAutoSizeColumnMode.Fill : DataGridViewAutoSizeColumnMode.NotSet });
            if (grid.ColumnCount == 0) return;
            grid.RowCount = Rows.Count;
            foreach (BaseRow r in Rows) r.Apply(grid.Rows[r.Index]);
        }

        internal void RowChanged(BaseRow row) { if (row.Index >= 0 && row.Index < grid.RowCount) row.Apply(grid.Rows[row.Index]); }

        public object GetCellValue(BaseRow row, int recordIndex)
        {
            IList list = Records;
            if (row == null || recordIndex < 0 || recordIndex >= list.Count) return row != null ? row.Properties.Value : null;
            object item = list[recordIndex];
            PropertyDescriptor p = TypeDescriptor.GetProperties(item).Find(row.Properties.FieldName ?? "", true);
            return p != null ? p.GetValue(item) : row.Properties.Value;
        }

        public void SetCellValue(BaseRow row, int recordIndex, object value)
        {
            IList list = Records;
            if (row == null) return;
            if (recordIndex >= 0 && recordIndex < list.Count)
            {
                object item = list[recordIndex];
                DataRowView v = item as DataRowView;
                string f = row.Properties.FieldName ?? "";
                if (v != null && v.Row.Table.Columns.Contains(f))
                {
                    Type t = v.Row.Table.Columns[f].DataType;
                    object o = value == null || value is DBNull || value is string && (string)value == "" && t != typeof(string) ? DBNull.Value : value;
                    if (!(o is DBNull) && !t.IsInstanceOfType(o)) try { o = Convert.ChangeType(o, t); } catch (Exception) { }
                    v.Row[f] = o;
                }
                else
                {
                    PropertyDescriptor p = TypeDescriptor.GetProperties(item).Find(f, true);
                    if (p != null) p.SetValue(item, value); else row.Properties.Value = value;
                }
            }
            else row.Properties.Value = value;
            grid.Invalidate();
            CellValueChanged?.Invoke(this, new Events.CellValueChangedEventArgs(row, recordIndex, value));
        }

        // posts the open editor; text the cell cannot take is dropped (an editor left open goes stale when the rows are laid out anew)
        public void UpdateFocusedRecord() { if (!grid.EndEdit()) grid.CancelEdit(); }
    }

    /// <summary>
    /// The rows form a flat list with no child rows. A Remove or RemoveAt inherited from
    /// CollectionBase does not lay the grid out again. This is unlike DevExpress, where rows can
    /// nest under categories and a removed row leaves the grid at once.
    /// </summary>
    public class VGridRows : CollectionBase
    {
        private readonly VGridControl grid;
        internal VGridRows(VGridControl grid) { this.grid = grid; }
        public BaseRow this[int index] { get { return (BaseRow)List[index]; } }
        public int Add(BaseRow row) { return List.Add(row); }
        public int IndexOf(BaseRow row) { return List.IndexOf(row); }
        protected override void OnInsertComplete(int index, object value) { ((BaseRow)value).Grid = grid; grid.Layout(); }
        protected override void OnClearComplete() { grid.Layout(); }
    }
}

namespace DevExpress.XtraVerticalGrid.Rows
{
    public class RowStyle : AppearanceObject
    {
        public bool WordWrap { get; set; }
    }

    public class RowProperties
    {
        private readonly BaseRow row;
        private bool readOnly;
        private string caption;
        internal RowProperties(BaseRow row) { this.row = row; }
        public string Caption { get { return caption; } set { caption = value; row.Changed(); } }
        public string FieldName { get; set; }
        public RepositoryItem RowEdit { get; set; }
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; row.Changed(); } }
        public FormatInfo Format { get; } = new FormatInfo();
        public object Value { get; set; }
    }

    public class BaseRow : Component
    {
        private bool visible = true, enabled = true;
        private int height = -1;
        public BaseRow() { Properties = new RowProperties(this); }
        internal VGridControl Grid;
        public RowProperties Properties { get; private set; }
        /// <summary>
        /// Style, with its WordWrap, and MaxCaptionLineCount are stored but never applied to the
        /// grid rows, while DevExpress uses them to wrap and size the row headers.
        /// </summary>
        public RowStyle Style { get; } = new RowStyle();
        public int MaxCaptionLineCount { get; set; }
        public int Index { get { return Grid != null ? Grid.Rows.IndexOf(this) : -1; } }
        public bool Visible { get { return visible; } set { visible = value; Changed(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; Changed(); } }
        public int Height { get { return height; } set { height = value; Changed(); } }
        internal void Changed() { if (Grid != null) Grid.RowChanged(this); }

        internal void Apply(DataGridViewRow r)
        {
            r.HeaderCell.Value = Properties.Caption;
            r.Visible = visible;
            r.ReadOnly = Properties.ReadOnly || !enabled;
            if (height > 0) r.Height = height;
        }
    }

    public class EditorRow : BaseRow { }

}

namespace DevExpress.XtraVerticalGrid.Events
{
    public class RowEventArgs : EventArgs
    {
        public RowEventArgs(BaseRow row) { Row = row; }
        public BaseRow Row { get; private set; }
    }

    public class CellValueChangedEventArgs : RowEventArgs
    {
        public CellValueChangedEventArgs(BaseRow row, int recordIndex, object value) : base(row) { RecordIndex = recordIndex; Value = value; }
        public int RecordIndex { get; private set; }
        public object Value { get; private set; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class FocusedRowChangedEventArgs : RowEventArgs
    {
        public FocusedRowChangedEventArgs(BaseRow row, BaseRow oldRow) : base(row) { OldRow = oldRow; }
        public BaseRow OldRow { get; private set; }
    }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class IndexChangedEventArgs : EventArgs
    {
        public IndexChangedEventArgs(int newIndex, int oldIndex) { NewIndex = newIndex; OldIndex = oldIndex; }
        public int NewIndex { get; private set; }
        public int OldIndex { get; private set; }
    }
    public delegate void IndexChangedEventHandler(object sender, IndexChangedEventArgs e);

    public class CustomDrawRowValueCellEventArgs : CustomDrawEventArgs
    {
        public CustomDrawRowValueCellEventArgs(Graphics graphics, Rectangle bounds, AppearanceObject appearance, BaseRow row, int recordIndex, object cellValue, string cellText)
            : base(graphics, bounds, appearance) { Row = row; RecordIndex = recordIndex; CellValue = cellValue; CellText = cellText; }
        public BaseRow Row { get; private set; }
        public int RecordIndex { get; private set; }
        public object CellValue { get; private set; }
        public string CellText { get; set; }
    }
    public delegate void CustomDrawRowValueCellEventHandler(object sender, CustomDrawRowValueCellEventArgs e);

    public class CustomDrawRowHeaderCellEventArgs : CustomDrawEventArgs
    {
        public CustomDrawRowHeaderCellEventArgs(Graphics graphics, Rectangle bounds, AppearanceObject appearance, BaseRow row, string caption) : base(graphics, bounds, appearance) { Row = row; Caption = caption; }
        public BaseRow Row { get; private set; }
        public string Caption { get; set; }
    }
    public delegate void CustomDrawRowHeaderCellEventHandler(object sender, CustomDrawRowHeaderCellEventArgs e);
}

namespace DevExpress.XtraVerticalGrid.Localization
{
    public enum VGridStringId { None, RowCustomizationText, RowCustomizationNewCategoryFormText, RowCustomizationNewCategoryFormLabelText, RowCustomizationNewCategoryText, RowCustomizationDeleteCategoryText, RowCustomizationTabPageCategoriesText, RowCustomizationTabPageRowsText, InvalidRecordExceptionText, StyleCreatorName }

    public class VGridLocalizer
    {
        public static VGridLocalizer Active { get; set; } = new VGridLocalizer();
        /// <summary>
        /// This returns the id's enum name rather than a text, unlike DevExpress, whose localizer
        /// returns the interface string for each id.
        /// </summary>
        public virtual string GetLocalizedString(VGridStringId id) { return id.ToString(); }
    }
}
