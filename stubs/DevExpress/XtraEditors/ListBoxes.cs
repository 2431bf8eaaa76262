// Stand-in for DevExpress XtraEditors list boxes: CheckedListBoxControl on the Windows Forms CheckedListBox.
using System;
using System.Collections;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Controls
{
    public class CheckedListBoxItem
    {
        private CheckState checkState;
        internal CheckedListBoxItemCollection Owner;

        public CheckedListBoxItem(object value) { Value = value; }
        public CheckedListBoxItem(object value, bool isChecked) : this(value) { checkState = isChecked ? CheckState.Checked : CheckState.Unchecked; }

        public object Value { get; set; }
        public CheckState CheckState { get { return checkState; } set { checkState = value; if (Owner != null) Owner.ItemChanged(this); } }
        internal void Take(CheckState s) { checkState = s; }
        public override string ToString() { return Convert.ToString(Value); }
    }

    public class CheckedListBoxItemCollection : CollectionBase
    {
        internal event EventHandler Changed;
        internal event Action<CheckedListBoxItem> CheckChanged;
        public CheckedListBoxItem this[int index] { get { return (CheckedListBoxItem)List[index]; } set { List[index] = value; } }
        public int Add(CheckedListBoxItem item) { return List.Add(item); }
        public int Add(object value) { return Add(value as CheckedListBoxItem ?? new CheckedListBoxItem(value)); }
        public int Add(object value, bool isChecked) { return Add(new CheckedListBoxItem(value, isChecked)); }
        public void AddRange(CheckedListBoxItem[] items) { foreach (CheckedListBoxItem i in items) List.Add(i); }
        public int IndexOf(CheckedListBoxItem item) { return List.IndexOf(item); }
        internal void ItemChanged(CheckedListBoxItem item) { CheckChanged?.Invoke(item); }
        protected override void OnInsertComplete(int index, object value) { ((CheckedListBoxItem)value).Owner = this; Changed?.Invoke(this, EventArgs.Empty); }
        protected override void OnSetComplete(int index, object oldValue, object newValue) { ((CheckedListBoxItem)newValue).Owner = this; Changed?.Invoke(this, EventArgs.Empty); }
        protected override void OnRemoveComplete(int index, object value) { Changed?.Invoke(this, EventArgs.Empty); }
        protected override void OnClearComplete() { Changed?.Invoke(this, EventArgs.Empty); }
    }
}

namespace DevExpress.XtraEditors
{
    public class CheckedListBoxControl : BaseControl
    {
        private readonly CheckedListBox box = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true, IntegralHeight = false };
        private bool filling;

        public CheckedListBoxControl()
        {
            Controls.Add(box);
            Items.Changed += delegate { Fill(); };
            Items.CheckChanged += i => { int k = Items.IndexOf(i); if (k >= 0 && !filling) box.SetItemCheckState(k, i.CheckState); };
            box.ItemCheck += (s, e) => { if (!filling) Items[e.Index].Take(e.NewValue); };
            box.DoubleClick += (s, e) => OnDoubleClick(e);
            box.Click += (s, e) => OnClick(e);
        }

        public CheckedListBoxItemCollection Items { get; } = new CheckedListBoxItemCollection();
        public int SelectedIndex { get { return box.SelectedIndex; } set { box.SelectedIndex = value; } }
        public int ItemHeight { get { return box.ItemHeight; } set { if (value > 0) box.ItemHeight = value; } }

        private void Fill()
        {
            filling = true;
            int sel = box.SelectedIndex;
            box.BeginUpdate();
            box.Items.Clear();
            foreach (CheckedListBoxItem i in Items) box.Items.Add(i, i.CheckState);
            box.EndUpdate();
            if (sel < box.Items.Count) box.SelectedIndex = sel;
            filling = false;
        }
    }
}
