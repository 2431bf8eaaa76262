// Stand-in for DevExpress XtraGrid views and columns: a view lays its columns over the GridControl's
// DataGridView (row handle = DataGridView row index) and raises its events from the DataGridView's.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Drawing;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component, ISupportInitialize
    {
        protected bool Initializing;

        public GridControl GridControl { get; set; }
        public string Name { get; set; }
        public string PaintStyleName { get; set; }
        public ViewAppearances Appearance { get; } = new ViewAppearances();

        protected DataGridView Grid { get { return GridControl != null ? GridControl.Grid : null; } }

        internal virtual void Attach(GridControl grid) { GridControl = grid; }
        internal virtual void Detach() { }

        public virtual void RefreshData() { }
        public virtual void LayoutChanged() { }
        public void BeginInit() { Initializing = true; }
        public void EndInit() { Initializing = false; LayoutChanged(); }
        public virtual void ShowPrintPreview() { if (Grid != null) GridPrinter.Preview((ColumnView)this); }

        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event KeyEventHandler KeyUp;
        public event EventHandler LostFocus;


        internal void HookInput(DataGridView g)
        {
            g.Click += (s, e) => Click?.Invoke(this, e);
            g.DoubleClick += (s, e) => DoubleClick?.Invoke(this, e);
            g.KeyUp += (s, e) => KeyUp?.Invoke(this, e);
            g.LostFocus += (s, e) => LostFocus?.Invoke(this, e);
        }
    }

    public class ColumnView : BaseView
    {
        private DataGridView hooked;
        private int lastFocused = GridControl.InvalidRowHandle, lastCount = 0;
        /// <summary>
        /// Values that a row's item has no field for are kept here, per row object (or per handle
        /// when there is no item). DevExpress instead asks its CustomUnboundColumnData event to get
        /// and set unbound values, which this stub never raises.
        /// </summary>
        private readonly Dictionary<object, Dictionary<string, object>> unbound = new Dictionary<object, Dictionary<string, object>>();

        public ColumnView() { Columns = new GridColumnCollection(this); OptionsBehavior.Changed = ApplyReadOnly; }

        public GridColumnCollection Columns { get; private set; }
        public ColumnViewOptionsBehavior OptionsBehavior { get; } = new ColumnViewOptionsBehavior();
        public ColumnViewOptionsView OptionsView { get; } = new ColumnViewOptionsView();
        public ColumnViewOptionsSelection OptionsSelection { get; } = new ColumnViewOptionsSelection();
        public ViewOptions OptionsCustomization { get; } = new ViewOptions();
        public ViewOptions OptionsFilter { get; } = new ViewOptions();
        public ViewOptions OptionsMenu { get; } = new ViewOptions();
        public ViewOptions OptionsNavigation { get; } = new ViewOptions();
        public ViewOptions OptionsPrint { get; } = new ViewOptions();
        public ViewOptions OptionsDetail { get; } = new ViewOptions();
        public ViewOptions OptionsHint { get; } = new ViewOptions();
        public bool ActiveFilterEnabled { get; set; } = true;
        // As DevExpress: the list the view shows (a DataTable source gives its DataView).
        public object DataSource { get { return GridControl != null && GridControl.DataSource != null ? ListBindingHelper.GetList(GridControl.DataSource) : null; } }

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event BaseContainerValidateEditorEventHandler ValidatingEditor;
        public event CancelEventHandler ShowingEditor;
        public event EventHandler ShownEditor;
        public event RowAllowEventHandler BeforeLeaveRow;
        public event EventHandler RowCountChanged;
        public event KeyEventHandler ProcessGridKey;

        internal override void Attach(GridControl grid)
        {
            base.Attach(grid);
            DataGridView g = grid.Grid;
            if (hooked != g)
            {
                hooked = g;
                Hook(g);
            }
            if (Columns.Count == 0 && OptionsBehavior.AutoPopulateColumns) PopulateColumns();
            WatchDeletes(grid.DataSource);
            g.DataSource = null;
            BuildColumns();
            g.DataSource = grid.DataSource;
            lastFocused = GridControl.InvalidRowHandle;
            CheckFocus();
        }

        private DataTable watchedTable;

        // As DevExpress: a row deleted from the data closes the editor open on it (Mono's grid would post the editor into
        // the deleted row, fail, and keep its current cell on a row that is gone).
        private void WatchDeletes(object source)
        {
            DataView v = source != null ? ListBindingHelper.GetList(source) as DataView : null;
            DataTable t = v != null ? v.Table : null;
            if (t == watchedTable) return;
            if (watchedTable != null) watchedTable.RowDeleting -= Deleting;
            watchedTable = t;
            if (t != null) t.RowDeleting += Deleting;
        }

        private void Deleting(object sender, DataRowChangeEventArgs e)
        {
            DataGridView g = Grid;
            DataRowView v = g != null && g.IsCurrentCellInEditMode && g.CurrentRow != null ? g.CurrentRow.DataBoundItem as DataRowView : null;
            if (v != null && v.Row == e.Row) g.CancelEdit();
        }

        /// <summary>Makes a visible column for each field of the data source.</summary>
        private void PopulateColumns()
        {
            PropertyDescriptorCollection props = ItemProperties();
            if (props == null) return;
            foreach (PropertyDescriptor p in props)
                if (Columns[p.Name] == null) Columns.Add(new GridColumn { FieldName = p.Name, Caption = p.Name, Visible = true });
        }

        private PropertyDescriptorCollection ItemProperties()
        {
            if (GridControl == null || GridControl.DataSource == null) return null;
            object list = ListBindingHelper.GetList(GridControl.DataSource);
            if (list is ITypedList) return ((ITypedList)list).GetItemProperties(null);
            IList l = list as IList;
            return l != null && l.Count > 0 ? TypeDescriptor.GetProperties(l[0]) : ListBindingHelper.GetListItemProperties(list);
        }

        protected virtual IEnumerable<GridColumn> ShownColumns()
        {
            return Columns.Cast<GridColumn>().Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ThenBy(c => c.AbsoluteIndex).ToList();
        }

        public override void LayoutChanged()
        {
            if (Initializing || GridControl == null || GridControl.MainView != this || hooked == null) return;
            BuildColumns();
        }

        private void BuildColumns()
        {
            DataGridView g = Grid;
            PropertyDescriptorCollection props = ItemProperties();
            g.Columns.Clear();
            g.RowHeadersVisible = OptionsView.ShowIndicator;
            g.MultiSelect = OptionsSelection.MultiSelect;
            g.AllowUserToResizeColumns = OptionsCustomization.AllowColumnResizing;
            g.AllowUserToOrderColumns = OptionsCustomization.AllowColumnMoving;
            g.AllowUserToResizeRows = OptionsCustomization.AllowRowSizing;
            g.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            ApplyLayout(g);
            foreach (GridColumn c in ShownColumns())
            {
                PropertyDescriptor p = props != null ? props.Find(c.FieldName ?? "", true) : null;
                DataGridViewColumn dc = MakeColumn(c, p);
                dc.Name = c.Name ?? c.FieldName;
                dc.HeaderText = c.Caption ?? c.FieldName;
                if (p != null) dc.DataPropertyName = p.Name;
                dc.Width = Math.Max(c.Width, 5);
                dc.MinimumWidth = Math.Max(c.MinWidth, 2);
                dc.FillWeight = Math.Max(c.Width, 1);
                dc.ReadOnly = ReadOnlyOf(c, p);
                // Unlike DevExpress, which can sort a look-up or combo column, every combo column
                // here is made not sortable, whatever AllowSort says.
                dc.SortMode = OptionsCustomization.AllowSort && c.OptionsColumn.AllowSort != DefaultBoolean.False && !(dc is DataGridViewComboBoxColumn) ? DataGridViewColumnSortMode.Automatic : DataGridViewColumnSortMode.NotSortable;
                // Only horizontal alignment, a used font and a used back color reach the column's
                // cell style. Other appearance settings that DevExpress honours, such as a used
                // fore color, are not applied here.
                HorzAlignment h = c.AppearanceCell.TextOptions.HAlignment;
                if (h == HorzAlignment.Far) dc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                else if (h == HorzAlignment.Center) dc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                if (c.AppearanceCell.Options.UseFont && c.AppearanceCell.Font != null) dc.DefaultCellStyle.Font = c.AppearanceCell.Font;
                if (c.AppearanceCell.Options.UseBackColor) dc.DefaultCellStyle.BackColor = c.AppearanceCell.BackColor;
                dc.Tag = c;
                g.Columns.Add(dc);
                // Only FixedStyle.Left freezes a column here. A column that DevExpress would pin
                // to the right edge with FixedStyle.Right scrolls like any other.
                if (c.Fixed == FixedStyle.Left) dc.Frozen = true;
            }
        }

        protected virtual void ApplyLayout(DataGridView g) { }

        private bool ReadOnlyOf(GridColumn c, PropertyDescriptor p)
        {
            return !OptionsBehavior.Editable || !c.OptionsColumn.AllowEdit || c.OptionsColumn.ReadOnly || c.ColumnEdit != null && c.ColumnEdit.ReadOnly || p != null && p.IsReadOnly;
        }

        /// <summary>The shown columns take the editing switches as they stand now (set again after the columns were built).</summary>
        internal void ApplyReadOnly()
        {
            if (Grid == null || GridControl.MainView != this || hooked == null) return;
            PropertyDescriptorCollection props = ItemProperties();
            foreach (DataGridViewColumn dc in Grid.Columns)
                if (dc.Tag is GridColumn) dc.ReadOnly = ReadOnlyOf((GridColumn)dc.Tag, props != null ? props.Find(((GridColumn)dc.Tag).FieldName, true) : null);
        }

        private static object ToType(object value, Type type)
        {
            if (value == null || type == null) return value;
            try { return Convert.ChangeType(value, Nullable.GetUnderlyingType(type) ?? type); }
            catch (Exception) { return value; }
        }

        // an image combo's (value, description) list, each value in the list's value type
        private static void FillItems(DataTable list, RepositoryItemImageComboBox image)
        {
            foreach (ImageComboBoxItem i in image.Items)
                try { list.Rows.Add(ToType(i.Value, list.Columns[0].DataType), i.Description); } catch (ArgumentException) { }
        }

        private static DataGridViewColumn MakeColumn(GridColumn c, PropertyDescriptor p)
        {
            Type t = p != null ? p.PropertyType : null;
            RepositoryItemCheckEdit check = c.ColumnEdit as RepositoryItemCheckEdit;
            if (check != null)
                return new DataGridViewCheckBoxColumn { TrueValue = ToType(check.ValueChecked, t), FalseValue = ToType(check.ValueUnchecked, t) };
            RepositoryItemImageComboBox image = c.ColumnEdit as RepositoryItemImageComboBox;
            if (image != null)
            {
                DataTable items = new DataTable();
                items.Columns.Add("Value", t != null ? Nullable.GetUnderlyingType(t) ?? t : typeof(object));
                items.Columns.Add("Description", typeof(string));
                FillItems(items, image);
                return new ItemComboColumn { DataSource = items, ValueMember = "Value", DisplayMember = "Description", DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing };
            }
            RepositoryItemLookUpEditBase look = c.ColumnEdit as RepositoryItemLookUpEditBase;
            if (look != null && look.DataSource != null && look.ValueMember != "")
                return new ItemComboColumn { DataSource = look.DataSource, ValueMember = look.ValueMember, DisplayMember = look.DisplayMember == "" ? look.ValueMember : look.DisplayMember, DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing };
            if (c.ColumnEdit != null && c.ColumnEdit.GetType() == typeof(RepositoryItemButtonEdit)) return new DataGridViewButtonColumn();
            RepositoryItemComboBox combo = c.ColumnEdit as RepositoryItemComboBox;
            if (combo != null && combo.TextEditStyle != TextEditStyles.Standard && (t == null || t == typeof(string)))
            {
                DataGridViewComboBoxColumn cc = new DataGridViewComboBoxColumn { DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing };
                foreach (object o in combo.Items) cc.Items.Add(Convert.ToString(o));
                return cc;
            }
            if (c.ColumnEdit is RepositoryItemTextEdit) return new DataGridViewTextBoxColumn { CellTemplate = new ItemTextCell() };
            return new DataGridViewTextBoxColumn();
        }

        private void Hook(DataGridView g)
        {
            HookInput(g);
            // As DevExpress: leaving the grid (a button of the form takes the focus) posts the open editor and the focused row;
            // text the cell cannot take is dropped (an editor left open goes stale when the form filters the list anew).
            g.Leave += delegate { if (GridControl != null && GridControl.MainView == this) { UpdateCurrentRow(); if (g.IsCurrentCellInEditMode) g.CancelEdit(); } };
            g.CurrentCellChanged += delegate
            {
                if (GridControl == null || GridControl.MainView != this) return;
                CheckFocus();
            };
            g.CellValueChanged += (s, e) =>
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
                CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(e.RowIndex, ColumnOf(e.ColumnIndex), g[e.ColumnIndex, e.RowIndex].Value));
            };
            g.CurrentCellDirtyStateChanged += delegate
            {
                if (!g.IsCurrentCellDirty || g.CurrentCell == null) return;
                if (g.CurrentCell is DataGridViewCheckBoxCell || g.CurrentCell is DataGridViewComboBoxCell) g.CommitEdit(DataGridViewDataErrorContexts.Commit);
            };
            g.CellBeginEdit += (s, e) =>
            {
                CancelEventArgs c = new CancelEventArgs();
                ShowingEditor?.Invoke(this, c);
                e.Cancel = c.Cancel;
                // a drop-down lists its repository item's items as they stand when it opens (forms fill them per row, or after binding)
                RepositoryItemImageComboBox image = ColumnOf(e.ColumnIndex) != null ? ColumnOf(e.ColumnIndex).ColumnEdit as RepositoryItemImageComboBox : null;
                DataTable list = image != null && g.Columns[e.ColumnIndex] is ItemComboColumn ? ((ItemComboColumn)g.Columns[e.ColumnIndex]).DataSource as DataTable : null;
                if (list != null && list.Rows.Count != image.Items.Count)
                {
                    list.Rows.Clear();
                    FillItems(list, image);
                }
                RepositoryItemComboBox combo = ColumnOf(e.ColumnIndex) != null ? ColumnOf(e.ColumnIndex).ColumnEdit as RepositoryItemComboBox : null;
                DataGridViewComboBoxCell cell = g[e.ColumnIndex, e.RowIndex] as DataGridViewComboBoxCell;
                if (combo == null || cell == null || cell.DataSource != null) return;
                cell.Items.Clear();
                foreach (object o in combo.Items) cell.Items.Add(Convert.ToString(o));
            };
            g.EditingControlShowing += (s, e) =>
            {
                e.Control.KeyPress -= MaskKeyPress;
                e.Control.KeyPress += MaskKeyPress;
                ShownEditor?.Invoke(this, EventArgs.Empty);
            };
            g.CellContentClick += (s, e) =>
            {
                RepositoryItemButtonEdit b = ColumnOf(e.ColumnIndex) != null ? ColumnOf(e.ColumnIndex).ColumnEdit as RepositoryItemButtonEdit : null;
                // The click always reports the item's first button, or a new EditorButton when the
                // item has none. DevExpress reports the button that was actually clicked.
                if (b != null && e.RowIndex >= 0) b.RaiseButtonClick(this, b.Buttons.Count > 0 ? b.Buttons[0] : new EditorButton());
            };
            g.CellValidating += (s, e) =>
            {
                if (ValidatingEditor == null || !g.IsCurrentCellInEditMode) return;
                BaseContainerValidateEditorEventArgs v = new BaseContainerValidateEditorEventArgs(e.FormattedValue);
                ValidatingEditor(this, v);
                // as DevExpress by default, a refused value keeps the editor open and shows its ErrorText in a message box
                if (!v.Valid) { e.Cancel = true; g.Rows[e.RowIndex].ErrorText = v.ErrorText; MessageBox.Show(g.FindForm(), v.ErrorText); }
                else g.Rows[e.RowIndex].ErrorText = "";
            };
            g.RowValidating += (s, e) =>
            {
                if (BeforeLeaveRow == null) return;
                RowAllowEventArgs a = new RowAllowEventArgs(e.RowIndex, true);
                BeforeLeaveRow(this, a);
                e.Cancel = !a.Allow;
            };
            EventHandler counted = delegate
            {
                int n = g.Rows.Count;
                if (n == lastCount) return;
                lastCount = n;
                RowCountChanged?.Invoke(this, EventArgs.Empty);
            };
            g.RowsAdded += (s, e) => counted(s, e);
            g.RowsRemoved += (s, e) => counted(s, e);
            g.DataBindingComplete += (s, e) => counted(s, e);
            g.KeyDown += (s, e) => ProcessGridKey?.Invoke(this, e);
            // as DevExpress: a click on a row's indicator focuses that row (Mono's grid only selects it); a Ctrl or Shift click
            // is left to the grid's own selection
            g.MouseDown += (s, e) =>
            {
                DataGridView.HitTestInfo hit = g.HitTest(e.X, e.Y);
                if (hit.Type == DataGridViewHitTestType.RowHeader && hit.RowIndex >= 0 && Control.ModifierKeys == Keys.None && GridControl != null && GridControl.MainView == this) FocusedRowHandle = hit.RowIndex;
            };
            g.CellFormatting += (s, e) =>
            {
                GridColumn c = ColumnOf(e.ColumnIndex);
                if (c == null || e.RowIndex < 0 || g.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn) return;
                object v = e.Value;
                if (g.Columns[e.ColumnIndex].DataPropertyName == "") v = GetRowCellValue(e.RowIndex, c);
                // as DevExpress, the open editor of a number holds its edit value, which the grid reads back (1,500.00 it can't)
                TypeCode type = v != null ? Type.GetTypeCode(v.GetType()) : TypeCode.Empty;
                bool editing = g.IsCurrentCellInEditMode && g.CurrentCell.RowIndex == e.RowIndex && g.CurrentCell.ColumnIndex == e.ColumnIndex && g.Columns[e.ColumnIndex] is DataGridViewTextBoxColumn
                    && type >= TypeCode.SByte && type <= TypeCode.Decimal;
                e.Value = editing ? Convert.ToString(v) : c.GetDisplayText(v);
                e.FormattingApplied = true;
            };
            HookPaint(g);
        }

        protected virtual void HookPaint(DataGridView g) { }

        // As the editor on its own: the cell's editor takes only the keys its column's mask takes.
        private void MaskKeyPress(object sender, KeyPressEventArgs e)
        {
            RepositoryItemTextEdit t = FocusedColumn != null ? FocusedColumn.ColumnEdit as RepositoryItemTextEdit : null;
            if (t != null && !e.Handled) e.Handled = t.RefusesKey(e.KeyChar);
        }

        private CurrencyManager watched;

        /// <summary>Raises FocusedRowChanged when the focused row differs from the last one seen.</summary>
        private void CheckFocus()
        {
            CurrencyManager m = Manager();
            if (m != watched)
            {
                if (watched != null) watched.PositionChanged -= Moved;
                watched = m;
                if (m != null) m.PositionChanged += Moved;
            }
            int now = FocusedRowHandle;
            // a view that shows no column has no focused cell: forms read FocusedColumn on a row change, told once one shows
            if (now == lastFocused || Grid != null && FirstShownColumn() < 0) return;
            int prev = lastFocused;
            lastFocused = now;
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, now));
        }

        private void Moved(object sender, EventArgs e) { if (GridControl != null && GridControl.MainView == this) CheckFocus(); }

        internal GridColumn ColumnOf(int index)
        {
            return index >= 0 && Grid != null && index < Grid.Columns.Count ? Grid.Columns[index].Tag as GridColumn : null;
        }

        internal int GridIndexOf(GridColumn column)
        {
            if (Grid == null || column == null) return -1;
            foreach (DataGridViewColumn c in Grid.Columns) if (c.Tag == column) return c.Index;
            return -1;
        }

        public int RowCount { get { CurrencyManager m = GridControl != null && GridControl.MainView == this ? Manager() : null; return m != null ? m.Count : 0; } }
        private bool IsValidRowHandle(int rowHandle) { return rowHandle >= 0 && rowHandle < RowCount; }

        public int FocusedRowHandle
        {
            get
            {
                if (Grid == null || GridControl.MainView != this) return GridControl.InvalidRowHandle;
                CurrencyManager m = Manager();
                // while the grid takes away a deleted row its rows outnumber the view's: the view's position is the focused row
                if (Grid.CurrentCell != null && (m == null || Grid.Rows.Count == m.Count)) return Grid.CurrentCell.RowIndex;
                return m != null && m.Count > 0 ? m.Position : GridControl.InvalidRowHandle;
            }
            set
            {
                if (Grid == null) return;
                if (!IsValidRowHandle(value)) return;
                int col = Grid.CurrentCell != null ? Grid.CurrentCell.ColumnIndex : FirstShownColumn();
                if (col < 0 || value >= Grid.Rows.Count) { Manager().Position = value; CheckFocus(); return; }
                Grid.CurrentCell = Grid[col, value];
                if (!Grid.MultiSelect || Grid.SelectedRows.Count == 0) { Grid.ClearSelection(); Grid.Rows[value].Selected = true; }
            }
        }

        private int FirstShownColumn()
        {
            foreach (DataGridViewColumn c in Grid.Columns) if (c.Visible) return c.Index;
            return -1;
        }

        public GridColumn FocusedColumn
        {
            get { return Grid != null && Grid.CurrentCell != null ? ColumnOf(Grid.CurrentCell.ColumnIndex) : null; }
            set
            {
                int i = GridIndexOf(value);
                if (i >= 0 && Grid.CurrentCell != null) Grid.CurrentCell = Grid[i, Grid.CurrentCell.RowIndex];
            }
        }

        public object GetRow(int rowHandle) { return IsValidRowHandle(rowHandle) ? Manager().List[rowHandle] : null; }

        public DataRow GetDataRow(int rowHandle)
        {
            DataRowView v = GetRow(rowHandle) as DataRowView;
            return v != null ? v.Row : null;
        }


        private static string Field(GridColumn column) { return column == null ? "" : column.FieldName ?? ""; }

        public object GetRowCellValue(int rowHandle, string fieldName) { return GetRowCellValue(rowHandle, Columns[fieldName] ?? new GridColumn { FieldName = fieldName }); }

        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            if (!IsValidRowHandle(rowHandle) || column == null) return null;
            object item = GetRow(rowHandle);
            PropertyDescriptor p = item != null ? TypeDescriptor.GetProperties(item).Find(Field(column), true) : null;
            if (p != null) return p.GetValue(item);
            int i = GridIndexOf(column);
            if (i >= 0 && rowHandle < Grid.Rows.Count) return Grid[i, rowHandle].Value;
            Dictionary<string, object> d;
            object v;
            return unbound.TryGetValue(item ?? rowHandle, out d) && d.TryGetValue(Field(column), out v) ? v : null;
        }

        public object GetFocusedRowCellValue(string fieldName) { return GetRowCellValue(FocusedRowHandle, fieldName); }
        public object GetFocusedRowCellValue(GridColumn column) { return GetRowCellValue(FocusedRowHandle, column); }


        public void SetRowCellValue(int rowHandle, string fieldName, object value) { SetRowCellValue(rowHandle, Columns[fieldName] ?? new GridColumn { FieldName = fieldName }, value); }

        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            if (!IsValidRowHandle(rowHandle) || column == null) return;
            object item = GetRow(rowHandle);
            DataRowView rv = item as DataRowView;
            PropertyDescriptor p = item != null ? TypeDescriptor.GetProperties(item).Find(Field(column), true) : null;
            int i = GridIndexOf(column);
            if (rv != null && rv.Row.Table.Columns.Contains(Field(column)))
            {
                if (rv.IsEdit) rv[Field(column)] = value ?? DBNull.Value;
                else rv.Row[Field(column)] = value ?? DBNull.Value;
            }
            else if (p != null) p.SetValue(item, value);
            else if (i >= 0 && rowHandle < Grid.Rows.Count) { Grid[i, rowHandle].Value = value; return; }
            else
            {
                Dictionary<string, object> d;
                if (!unbound.TryGetValue(item ?? rowHandle, out d)) unbound[item ?? rowHandle] = d = new Dictionary<string, object>();
                d[Field(column)] = value;
            }
            if (rowHandle < Grid.Rows.Count) Grid.InvalidateRow(rowHandle);
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
        }


        public int[] GetSelectedRows()
        {
            if (Grid == null) return new int[0];
            int[] rows = Grid.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).OrderBy(i => i).ToArray();
            if (rows.Length == 0 && IsValidRowHandle(FocusedRowHandle)) rows = new[] { FocusedRowHandle };
            return rows;
        }

        public void SelectRow(int rowHandle) { if (rowHandle >= 0 && Grid != null && rowHandle < Grid.Rows.Count) Grid.Rows[rowHandle].Selected = true; }
        public void UnselectRow(int rowHandle) { if (rowHandle >= 0 && Grid != null && rowHandle < Grid.Rows.Count) Grid.Rows[rowHandle].Selected = false; }
        public void ClearSelection() { if (Grid != null) Grid.ClearSelection(); }

        public void DeleteRow(int rowHandle)
        {
            object item = GetRow(rowHandle);
            if (item is DataRowView) ((DataRowView)item).Delete();
            // a list that tells no change (an ArrayList) is read again, as DevExpress refreshes the view and focuses a row it still has
            else if (item != null) { CurrencyManager m = Manager(); m.RemoveAt(rowHandle); m.Refresh(); }
        }

        public void DeleteSelectedRows() { foreach (int h in GetSelectedRows().Reverse()) DeleteRow(h); }


        private CurrencyManager Manager()
        {
            return Grid != null && Grid.DataSource != null && Grid.BindingContext != null ? (CurrencyManager)Grid.BindingContext[Grid.DataSource, Grid.DataMember] : null;
        }

        public override void RefreshData()
        {
            CurrencyManager m = Manager();
            if (m != null) m.Refresh();
            if (Grid != null) Grid.Invalidate();
        }

        /// <summary>
        /// This stub always returns true, even when the grid or the currency manager would not take
        /// the edit. DevExpress returns false when the row fails validation and is not posted.
        /// </summary>
        public bool UpdateCurrentRow() { if (Grid != null) Grid.EndEdit(); CurrencyManager m = Manager(); if (m != null) m.EndCurrentEdit(); return true; }
        public void MovePrev() { FocusedRowHandle = FocusedRowHandle - 1; }
        public void MoveNext() { FocusedRowHandle = FocusedRowHandle + 1; }
        /// <summary>
        /// BeginSort and EndSort have empty bodies in this stub. DevExpress holds sort changes from
        /// BeginSort and applies them at EndSort, so a SortOrder set between them here is never
        /// applied by these calls.
        /// </summary>
        public void BeginSort() { }
        public void EndSort() { }
        public void ClearSorting()
        {
            foreach (GridColumn c in Columns) c.SortOrder = ColumnSortOrder.None;
            IBindingList l = Manager() != null ? Manager().List as IBindingList : null;
            if (l != null && l.SupportsSorting) l.RemoveSort();
        }
    }

    /// <summary>A combo column whose items are (value, shown text) rows: the chosen text gives its item's value (Mono's combo cell
    /// parses the shown text as the value's type).</summary>
    internal class ItemComboColumn : DataGridViewComboBoxColumn
    {
        public ItemComboColumn() { CellTemplate = new ItemComboCell(); }
    }

    internal class ItemComboCell : DataGridViewComboBoxCell
    {
        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
        {
            IList items = DataSource != null ? ListBindingHelper.GetList(DataSource) as IList : null;
            PropertyDescriptorCollection props = items != null ? ListBindingHelper.GetListItemProperties(items) : null;
            PropertyDescriptor shown = props != null ? props.Find(DisplayMember, true) : null, value = props != null ? props.Find(ValueMember, true) : null;
            if (shown != null && value != null)
                foreach (object i in items)
                    if (Convert.ToString(shown.GetValue(i)) == Convert.ToString(formattedValue)) return value.GetValue(i);
            return base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
        }
    }

    /// <summary>A cell of a column edited by a text repository item: as DevExpress's in-place editor, a value typed anew passes
    /// the item's EditValueChanged handlers, handed an editor that holds it, and is posted as they leave it.</summary>
    internal class ItemTextCell : DataGridViewTextBoxCell
    {
        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
        {
            object value = base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
            RepositoryItemTextEdit item = OwningColumn != null && OwningColumn.Tag is GridColumn ? ((GridColumn)OwningColumn.Tag).ColumnEdit as RepositoryItemTextEdit : null;
            if (item == null || Equals(Convert.ToString(formattedValue), Convert.ToString(FormattedValue))) return value;
            using (DevExpress.XtraEditors.TextEdit editor = new DevExpress.XtraEditors.TextEdit())
            {
                bool changed = false;
                editor.EditValue = value is DBNull ? null : value;
                editor.EditValueChanged += delegate { changed = true; };
                item.RaiseEditValueChanged(editor);
                return changed ? editor.EditValue ?? DBNull.Value : value;
            }
        }
    }

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle) { PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle; }
        public int PrevFocusedRowHandle { get; private set; }
        public int FocusedRowHandle { get; private set; }
    }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    /// <summary>
    /// Unlike DevExpress, where these arguments are built from the previous and the new focused
    /// column, this type has no constructor that sets them, so both properties stay null.
    /// </summary>
    public class FocusedColumnChangedEventArgs : EventArgs
    {
        public GridColumn PrevFocusedColumn { get; private set; }
        public GridColumn FocusedColumn { get; private set; }
    }

    public class RowEventArgs : EventArgs
    {
        public RowEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; private set; }
    }

    public class RowAllowEventArgs : RowEventArgs
    {
        public RowAllowEventArgs(int rowHandle, bool allow) : base(rowHandle) { Allow = allow; }
        public bool Allow { get; set; }
    }
    public delegate void RowAllowEventHandler(object sender, RowAllowEventArgs e);

    public class CellValueChangedEventArgs : RowEventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) : base(rowHandle) { Column = column; Value = value; }
        public GridColumn Column { get; private set; }
        public object Value { get; private set; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class CustomDrawEventArgs : EventArgs
    {
        public CustomDrawEventArgs(Graphics graphics, Rectangle bounds, AppearanceObject appearance) { Graphics = graphics; Bounds = bounds; Appearance = appearance; }
        public Graphics Graphics { get; private set; }
        public Rectangle Bounds { get; private set; }
        public AppearanceObject Appearance { get; private set; }
        public bool Handled { get; set; }
    }

    /// <summary>
    /// In DevExpress the Grid namespace's RowCellCustomDrawEventArgs derives from this Base type.
    /// Here the order is reversed, so a Base instance is also a Grid one, but an object built as
    /// the Grid type cannot be cast to this one.
    /// </summary>
    public class RowCellCustomDrawEventArgs : DevExpress.XtraGrid.Views.Grid.RowCellCustomDrawEventArgs
    {
        public RowCellCustomDrawEventArgs(Graphics graphics, Rectangle bounds, AppearanceObject appearance, int rowHandle, GridColumn column, object cellValue, string displayText)
            : base(graphics, bounds, appearance, rowHandle, column, cellValue, displayText) { }
    }
    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>The cell drawing arguments (the Views.Base type derives from this one, as callers name both).</summary>
    public class RowCellCustomDrawEventArgs : DevExpress.XtraGrid.Views.Base.CustomDrawEventArgs
    {
        public RowCellCustomDrawEventArgs(Graphics graphics, Rectangle bounds, AppearanceObject appearance, int rowHandle, GridColumn column, object cellValue, string displayText)
            : base(graphics, bounds, appearance) { RowHandle = rowHandle; Column = column; CellValue = cellValue; DisplayText = displayText; }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public object CellValue { get; private set; }
        public string DisplayText { get; set; }
    }
}

namespace DevExpress.XtraGrid.Drawing
{
    public class IndicatorObjectInfoArgs
    {
        public string DisplayText { get; set; }
    }
}
