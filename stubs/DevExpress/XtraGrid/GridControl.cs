// Stand-in for the DevExpress XtraGrid (DevExpress is not served by any registry here): GridControl hosts a
// Windows Forms DataGridView; its main view lays the view's columns over the DataSource and maps row handles
// to the DataGridView's rows.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public class GridControl : Control, ISupportInitialize
    {
        public const int InvalidRowHandle = -2147483648;

        internal readonly DataGridView Grid = new DataGridView();
        private BaseView mainView;
        private object dataSource;
        private bool initializing;

        public GridControl()
        {
            Grid.Dock = DockStyle.Fill;
            Grid.AutoGenerateColumns = false;
            Grid.AllowUserToAddRows = false;
            Grid.AllowUserToDeleteRows = false;
            Grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Grid.RowHeadersWidth = 24;
            Grid.BackgroundColor = System.Drawing.SystemColors.Window;
            Grid.DataError += (s, e) => e.ThrowException = false;
            Grid.KeyDown += (s, e) => ProcessGridKey?.Invoke(this, e);
            Grid.DoubleClick += (s, e) => OnDoubleClick(e);
            Controls.Add(Grid);
            ViewCollection = new ViewCollection(this);
        }

        public object DataSource { get { return dataSource; } set { dataSource = value; Bind(); } }

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                if (mainView == value) return;
                if (mainView != null) mainView.Detach();
                mainView = value;
                if (value != null && !ViewCollection.Contains(value)) ViewCollection.Add(value);
                Bind();
            }
        }

        /// <summary>
        /// The setter ignores its value and the getter always gives the main view, so setting a
        /// detail view as focused has no effect in this stub, unlike DevExpress, where FocusedView
        /// can be set to another view.
        /// </summary>
        public BaseView FocusedView { get { return mainView; } set { } }
        public ViewCollection ViewCollection { get; private set; }
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public ControlNavigator EmbeddedNavigator { get; } = new ControlNavigator();
        public GridLevelNode LevelTree { get; } = new GridLevelNode();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();


        internal void Bind()
        {
            if (initializing || mainView == null) return;
            mainView.Attach(this);
        }

        public event KeyEventHandler ProcessGridKey;

        public void BeginInit() { initializing = true; }
        public void EndInit() { initializing = false; Bind(); }
        public void ShowPreview() { if (mainView != null) mainView.ShowPrintPreview(); }
    }

    public class ViewCollection : CollectionBase
    {
        private readonly GridControl owner;
        internal ViewCollection(GridControl owner) { this.owner = owner; }
        public int Add(BaseView view) { return List.Add(view); }
        public void AddRange(BaseView[] views) { foreach (BaseView v in views) if (!List.Contains(v)) List.Add(v); }
        public bool Contains(BaseView view) { return List.Contains(view); }
        protected override void OnInsertComplete(int index, object value) { ((BaseView)value).GridControl = owner; }
    }

    public class RepositoryItemCollection : CollectionBase
    {
        public void AddRange(RepositoryItem[] items) { foreach (RepositoryItem i in items) List.Add(i); }
    }

    public class ControlNavigator : Control { }

    public class GridLevelNode
    {
        public GridLevelNodeCollection Nodes { get; } = new GridLevelNodeCollection();
        public string RelationName { get; set; }
    }

    public class GridLevelNodeCollection : List<GridLevelNode>
    {
        public new void AddRange(GridLevelNode[] nodes) { base.AddRange(nodes); }
    }
}

namespace DevExpress.XtraGrid.Localization
{
    public class GridLocalizer { }
}

namespace DevExpress.XtraGrid.Export
{
    public enum ExportPhase { Initialize, Link, Export, End }

    public class ProgressEventArgs : EventArgs
    {
        public ProgressEventArgs(ExportPhase phase, int position) { Phase = phase; Position = position; }
        public ExportPhase Phase { get; private set; }
        public int Position { get; private set; }
    }

}
