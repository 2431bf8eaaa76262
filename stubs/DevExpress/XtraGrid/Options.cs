// Stand-in for DevExpress XtraGrid option and appearance sets: they only style or toggle the grid, so
// they are plain properties; the view reads the few that change behaviour (Editable, MultiSelect, ...), and follows the
// editing switches (Editable, a column's AllowEdit and ReadOnly) when they change.
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowFilterPanelMode { Default, ShowAlways, Never }
    public enum ShowButtonModeEnum { Default, ShowAlways, ShowForFocusedRow, ShowForFocusedCell, ShowOnlyInEditor }
    public enum ScrollVisibility { Never, Always, Auto }

    public class ViewAppearances
    {
        public AppearanceObject ColumnFilterButtonActive { get; } = new AppearanceObject();
        public AppearanceObject Empty { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject FilterCloseButton { get; } = new AppearanceObject();
        public AppearanceObject FilterPanel { get; } = new AppearanceObject();
        public AppearanceObject FixedLine { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupButton { get; } = new AppearanceObject();
        public AppearanceObject GroupFooter { get; } = new AppearanceObject();
        public AppearanceObject GroupPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupRow { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
        public AppearanceObject HorzLine { get; } = new AppearanceObject();
        public AppearanceObject Preview { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject RowSeparator { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject TopNewRow { get; } = new AppearanceObject();
        public AppearanceObject VertLine { get; } = new AppearanceObject();
    }

    public class ColumnViewOptionsBehavior
    {
        private bool editable = true;
        internal System.Action Changed;
        public bool Editable { get { return editable; } set { editable = value; if (Changed != null) Changed(); } }
        public bool AllowPartialRedrawOnScrolling { get; set; }
        public bool AutoPopulateColumns { get; set; } = true;
        public bool AutoSelectAllInEditor { get; set; } = true;
        public bool AutoUpdateTotalSummary { get; set; } = true;
        public EditorShowMode EditorShowMode { get; set; }
        public bool KeepGroupExpandedOnSorting { get; set; }
        public bool ResizeRowHeaders { get; set; }
        public bool ShowEditorOnMouseUp { get; set; }
        public bool UseEnterAsTab { get; set; }
    }

    /// <summary>
    /// Unlike DevExpress, where setting a view option such as ShowIndicator or MultiSelect updates
    /// the grid at once, these plain properties reach the grid only when the view builds its
    /// columns again, on attach or on LayoutChanged outside BeginInit/EndInit.
    /// </summary>
    public class ColumnViewOptionsView
    {
        public bool ColumnAutoWidth { get; set; } = true;
        public bool RowAutoHeight { get; set; }
        public bool ShowDetailButtons { get; set; } = true;
        public bool ShowFilterPanel { get; set; }
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        public bool ShowFooter { get; set; }
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowGroupedColumns { get; set; }
        public bool ShowIndicator { get; set; } = true;
        public bool ShowVertLines { get; set; } = true;
    }

    public class ColumnViewOptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
        public bool MultiSelect { get; set; }
    }

    /// <summary>
    /// DevExpress gives each options group its own class with its own switches. Here one class
    /// serves OptionsCustomization, OptionsFilter, OptionsMenu and the rest, so every group carries
    /// every switch.
    /// </summary>
    public class ViewOptions
    {
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowColumnResizing { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool AllowRowSizing { get; set; }
        public bool AllowSort { get; set; } = true;
        public bool AllowAutoFilter { get; set; } = true;
        public bool AllowColumnMRUFilterList { get; set; } = true;
        public bool ShowColumnHeaderHints { get; set; } = true;
        public bool EnableColumnMenu { get; set; } = true;
        public bool EnableFooterMenu { get; set; } = true;
        public bool EnableGroupPanelMenu { get; set; } = true;
        public bool EnterMoveNextColumn { get; set; }
        public bool AutoWidth { get; set; } = true;
        public bool PrintPreview { get; set; }
        public bool AutoZoomDetail { get; set; }
        public bool EnableMasterViewMode { get; set; } = true;
        public DetailExpandButtonMode SmartDetailExpandButtonMode { get; set; }
        public bool AllowHotTrack { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool AllowPress { get; set; } = true;
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public enum FixedStyle { None, Left, Right }

    public class OptionsColumn
    {
        private bool allowEdit = true, readOnly;
        internal System.Action Changed;
        public bool AllowEdit { get { return allowEdit; } set { allowEdit = value; if (Changed != null) Changed(); } }
        public bool AllowFocus { get; set; } = true;
        public DefaultBoolean AllowGroup { get; set; }
        public bool AllowIncrementalSearch { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public DefaultBoolean AllowSort { get; set; }
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; if (Changed != null) Changed(); } }
    }
}
