// Stand-in for the DevExpress XtraEditors editors (DevExpress is not served by any registry here): each
// editor is a Windows Forms control hosting the real control of its kind (TextBox, ComboBox, CheckBox,
// DateTimePicker, NumericUpDown, ProgressBar); EditValue, Text and Properties reach that control.
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class BaseControl : Control, ISupportInitialize
    {
        public virtual void BeginInit() { }
        public virtual void EndInit() { }
    }

    public class BaseEdit : BaseControl
    {
        private readonly RepositoryItem properties;
        private object editValue;
        private bool showing;
        protected Control Inner;

        protected BaseEdit(RepositoryItem properties)
        {
            this.properties = properties;
            properties.OwnerEdit = this;
        }

        public RepositoryItem Properties { get { return properties; } }

        /// <summary>Puts the real control inside the editor and passes its input events on as the editor's own.</summary>
        protected void Host(Control c)
        {
            Inner = c;
            c.Dock = DockStyle.Fill;
            Controls.Add(c);
            c.KeyDown += (s, e) => OnKeyDown(e);
            c.KeyUp += (s, e) => OnKeyUp(e);
            c.KeyPress += (s, e) => OnKeyPress(e);
            c.Click += (s, e) => OnClick(e);
            c.DoubleClick += (s, e) => { OnDoubleClick(e); properties.RaiseDoubleClick(this); };
            c.MouseDown += (s, e) => OnMouseDown(e);
            c.MouseUp += (s, e) => OnMouseUp(e);
            c.GotFocus += (s, e) => OnGotFocus(e);
            c.LostFocus += (s, e) => OnLostFocus(e);
            c.TextChanged += (s, e) =>
            {
                if (!showing) OnInnerChanged();
                OnTextChanged(e);
            };
        }

        public override string Text
        {
            get { return Inner != null ? Inner.Text : base.Text; }
            set { if (Inner != null) Inner.Text = value; else base.Text = value; }
        }

        public virtual object EditValue
        {
            get { return editValue; }
            set
            {
                if (Equals(editValue, value)) return;
                editValue = value;
                showing = true;
                try { ShowValue(value); }
                finally { showing = false; }
                OnEditValueChanged(EventArgs.Empty);
            }
        }

        /// <summary>Shows a value set from code in the real control.</summary>
        protected virtual void ShowValue(object value) { }

        /// <summary>Reads the value back after the user changed the real control.</summary>
        protected virtual void OnInnerChanged() { }

        protected bool Showing { get { return showing; } }

        /// <summary>Takes the value the user entered in the real control.</summary>
        protected void TakeValue(object value)
        {
            if (showing || Equals(editValue, value)) return;
            editValue = value;
            OnEditValueChanged(EventArgs.Empty);
        }

        /// <summary>Passes the settings on to the real control without raising change events.</summary>
        internal void Apply()
        {
            bool was = showing;
            showing = true;
            try { ApplyProperties(); }
            finally { showing = was; }
        }

        protected internal virtual void ApplyProperties()
        {
            if (Inner == null) return;
            Inner.Enabled = properties.Enabled;
            if (properties.ContextMenu != null) Inner.ContextMenu = properties.ContextMenu;
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            Apply();
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            if (Inner != null && !Inner.Focused) Inner.Focus();
        }

        public new bool Focus() { return Inner != null ? Inner.Focus() : base.Focus(); }

        public event EventHandler EditValueChanged;

        protected virtual void OnEditValueChanged(EventArgs e)
        {
            EditValueChanged?.Invoke(this, e);
            properties.RaiseEditValueChanged(this);
        }
    }

    /// <summary>The TextBox inside a TextEdit.</summary>
    public class TextBoxMaskBox : TextBox
    {
        internal TextBoxMaskBox(TextEdit owner) { OwnerEdit = owner; }
        public TextEdit OwnerEdit { get; private set; }
    }

    public class TextEdit : BaseEdit
    {
        public TextEdit() : this(new RepositoryItemTextEdit()) { }

        protected TextEdit(RepositoryItemTextEdit properties) : base(properties)
        {
            Host(CreateInner());
            Inner.KeyPress += MaskKeyPress;
            Inner.KeyDown += SpinKeys;
        }

        protected virtual Control CreateInner() { return new TextBoxMaskBox(this); }

        public new RepositoryItemTextEdit Properties { get { return (RepositoryItemTextEdit)base.Properties; } }

        public TextBoxMaskBox MaskBox { get { return Inner as TextBoxMaskBox; } }

        protected TextBoxBase Box { get { return Inner as TextBoxBase; } }

        protected override void ShowValue(object value) { Inner.Text = Properties.GetDisplayText(value); }

        protected override void OnInnerChanged() { TakeValue(Properties.ParseText(Inner.Text)); }

        protected internal override void ApplyProperties()
        {
            base.ApplyProperties();
            TextBox b = Inner as TextBox;
            if (b == null) return;
            b.ReadOnly = Properties.ReadOnly;
            // A MaxLength of 0 or less gives the TextBox default of 32767 characters, where
            // DevExpress treats 0 as no limit.
            b.MaxLength = Properties.MaxLength > 0 ? Properties.MaxLength : 32767;
            b.PasswordChar = Properties.PasswordChar;
            HorzAlignment h = Properties.Appearance.TextOptions.HAlignment;
            b.TextAlign = h == HorzAlignment.Far ? HorizontalAlignment.Right : h == HorzAlignment.Center ? HorizontalAlignment.Center : HorizontalAlignment.Left;
            if (Properties.Appearance.Options.UseFont && Properties.Appearance.Font != null) b.Font = Properties.Appearance.Font;
        }

        private void MaskKeyPress(object sender, KeyPressEventArgs e)
        {
            if (!e.Handled) e.Handled = Properties.RefusesKey(e.KeyChar);
        }

        private void SpinKeys(object sender, KeyEventArgs e)
        {
            if (e.Handled || Properties.Mask.MaskType != MaskType.Numeric || (e.KeyCode != Keys.Up && e.KeyCode != Keys.Down)) return;
            e.Handled = true;
            if (Properties.RaiseSpin(e.KeyCode == Keys.Up)) return;
            decimal d;
            decimal.TryParse(Inner.Text, out d);
            Inner.Text = (d + (e.KeyCode == Keys.Up ? 1 : -1)).ToString();
        }

        public int SelectionStart
        {
            get { return Box != null ? Box.SelectionStart : ((ComboBox)Inner).SelectionStart; }
            set { if (Box != null) Box.SelectionStart = value; else ((ComboBox)Inner).SelectionStart = value; }
        }

        public int SelectionLength
        {
            get { return Box != null ? Box.SelectionLength : ((ComboBox)Inner).SelectionLength; }
            set { if (Box != null) Box.SelectionLength = value; else ((ComboBox)Inner).SelectionLength = value; }
        }

        public void SelectAll() { if (Box != null) Box.SelectAll(); else ((ComboBox)Inner).SelectAll(); }
    }

    /// <summary>A plain label (013 Declaration skips it when it enables a form's inputs).</summary>
    public class LabelControl : Label
    {
    }

    /// <summary>A text editor shown as a link (031 Login colours it on mouse enter/leave).</summary>
    public class HyperLinkEdit : TextEdit
    {
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() : base(new RepositoryItemMemoEdit()) { }
        protected override Control CreateInner() { TextBoxMaskBox b = new TextBoxMaskBox(this); b.Multiline = true; return b; }
        public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)base.Properties; } }

        protected internal override void ApplyProperties()
        {
            base.ApplyProperties();
            TextBox b = (TextBox)Inner;
            b.ScrollBars = Properties.ScrollBars;
            b.AcceptsReturn = true;
        }
    }

    public class PopupBaseEdit : TextEdit
    {
        protected PopupBaseEdit(RepositoryItemPopupBase properties) : base(properties) { }
        public new RepositoryItemPopupBase Properties { get { return (RepositoryItemPopupBase)base.Properties; } }
        protected ComboBox Combo { get { return Inner as ComboBox; } }
        protected override Control CreateInner() { return new ComboBox(); }
    }

    public class ComboBoxEdit : PopupBaseEdit
    {
        public ComboBoxEdit() : this(new RepositoryItemComboBox()) { }

        protected ComboBoxEdit(RepositoryItemComboBox properties) : base(properties)
        {
            Combo.SelectedIndexChanged += delegate
            {
                if (Showing) return;
                if (Combo.SelectedIndex >= 0) TakeValue(ValueOf(Combo.SelectedItem));
                OnSelectedIndexChanged();
            };
        }

        public new RepositoryItemComboBox Properties { get { return (RepositoryItemComboBox)base.Properties; } }

        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;

        protected virtual void OnSelectedIndexChanged()
        {
            SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            SelectedValueChanged?.Invoke(this, EventArgs.Empty);
            Properties.RaiseSelectedIndexChanged(this);
        }

        protected virtual object ValueOf(object item) { return item; }

        public int SelectedIndex
        {
            get { return Combo.SelectedIndex; }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? ValueOf(Properties.Items[value]) : null; }
        }

        public string SelectedText { get { return Combo.SelectedText; } set { Combo.SelectedText = value; } }

        public object SelectedItem
        {
            get { return Combo.SelectedItem; }
            set { int i = Properties.Items.IndexOf(value); SelectedIndex = i; if (i < 0) EditValue = value; }
        }

        protected int IndexOfValue(object value)
        {
            for (int i = 0; i < Properties.Items.Count; i++)
            {
                object v = ValueOf(Properties.Items[i]);
                if (Equals(v, value) || v != null && value != null && v.ToString() == value.ToString()) return i;
            }
            return -1;
        }

        protected override void ShowValue(object value)
        {
            int before = Combo.SelectedIndex;
            int i = IndexOfValue(value);
            Combo.SelectedIndex = i;
            if (i < 0 && Combo.DropDownStyle != ComboBoxStyle.DropDownList) Combo.Text = Properties.GetDisplayText(value);
            if (Combo.SelectedIndex != before) OnSelectedIndexChanged();
        }

        protected override void OnInnerChanged()
        {
            if (Combo.SelectedIndex < 0 && Combo.DropDownStyle != ComboBoxStyle.DropDownList) TakeValue(Combo.Text);
        }

        protected internal override void ApplyProperties()
        {
            base.ApplyProperties();
            object value = EditValue;
            Combo.BeginUpdate();
            Combo.Items.Clear();
            foreach (object o in Properties.Items) Combo.Items.Add(o);
            Combo.EndUpdate();
            // HideTextEditor is treated like DisableTextEditor, so the text still shows as a
            // drop-down list, while DevExpress hides the text area entirely for HideTextEditor.
            Combo.DropDownStyle = Properties.TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            Combo.Enabled = Properties.Enabled && !Properties.ReadOnly;
            int i = IndexOfValue(value);
            if (i >= 0) Combo.SelectedIndex = i;
        }
    }

    public class ImageComboBoxEdit : ComboBoxEdit
    {
        public ImageComboBoxEdit() : base(new RepositoryItemImageComboBox()) { }
        public new RepositoryItemImageComboBox Properties { get { return (RepositoryItemImageComboBox)base.Properties; } }
        protected override object ValueOf(object item) { ImageComboBoxItem i = item as ImageComboBoxItem; return i != null ? i.Value : item; }
        public object Value { get { return EditValue; } set { EditValue = value; } }
        public new ImageComboBoxItem SelectedItem { get { return Combo.SelectedItem as ImageComboBoxItem; } set { base.SelectedItem = value; } }
    }

    public class LookUpEditBase : PopupBaseEdit
    {
        protected LookUpEditBase(RepositoryItemLookUpEditBase properties) : base(properties) { }
    }

    public class LookUpEdit : LookUpEditBase
    {
        public LookUpEdit() : base(new RepositoryItemLookUpEdit())
        {
            // The lookup is a one-column drop-down list of DisplayMember that cannot be typed
            // into, whereas DevExpress pops up a grid of columns and lets the user type to search.
            Combo.DropDownStyle = ComboBoxStyle.DropDownList;
            Combo.SelectedIndexChanged += delegate { if (!Showing && Combo.SelectedIndex >= 0) TakeValue(Combo.SelectedValue); };
        }

        public new RepositoryItemLookUpEdit Properties { get { return (RepositoryItemLookUpEdit)base.Properties; } }



        public object GetColumnValue(string fieldName)
        {
            object row = Combo.SelectedItem;
            if (row == null) return null;
            PropertyDescriptor p = TypeDescriptor.GetProperties(row).Find(fieldName, true);
            return p != null ? p.GetValue(row) : null;
        }

        protected override void ShowValue(object value)
        {
            if (Combo.DataSource == null) return;
            if (value == null || value is DBNull) Combo.SelectedIndex = -1;
            else Combo.SelectedValue = value;
        }

        protected override void OnInnerChanged() { }

        protected internal override void ApplyProperties()
        {
            base.ApplyProperties();
            if (Properties.DataSource == null || Properties.ValueMember == "") return;
            if (Combo.DataSource != Properties.DataSource || Combo.ValueMember != Properties.ValueMember)
            {
                Combo.DataSource = null;
                Combo.DisplayMember = Properties.DisplayMember;
                Combo.ValueMember = Properties.ValueMember;
                Combo.DataSource = Properties.DataSource;
            }
            ShowValue(EditValue);
        }

        protected override void OnBindingContextChanged(EventArgs e)
        {
            base.OnBindingContextChanged(e);
            Apply();
        }
    }

    public class CheckEdit : BaseEdit
    {
        private readonly CheckBox box = new CheckBox();

        public CheckEdit() : base(new RepositoryItemCheckEdit())
        {
            Host(box);
            base.EditValue = false;
            box.CheckedChanged += delegate
            {
                TakeValue(box.Checked ? Properties.ValueChecked : Properties.ValueUnchecked);
                CheckedChanged?.Invoke(this, EventArgs.Empty);
            };
        }

        public new RepositoryItemCheckEdit Properties { get { return (RepositoryItemCheckEdit)base.Properties; } }

        public event EventHandler CheckedChanged;

        public bool Checked { get { return box.Checked; } set { box.Checked = value; } }

        public override string Text { get { return Properties.Caption; } set { Properties.Caption = value; } }

        protected override void ShowValue(object value)
        {
            bool c = Equals(value, Properties.ValueChecked) || value is bool && (bool)value || value != null && Properties.ValueChecked != null && value.ToString() == Properties.ValueChecked.ToString();
            if (box.Checked != c) { box.Checked = c; CheckedChanged?.Invoke(this, EventArgs.Empty); }
        }

        protected internal override void ApplyProperties()
        {
            base.ApplyProperties();
            box.Text = Properties.Caption;
            box.AutoCheck = !Properties.ReadOnly;
        }
    }

    public class DateEdit : PopupBaseEdit
    {
        public DateEdit() : base(new RepositoryItemDateEdit())
        {
            Picker.ValueChanged += delegate { Picker.Format = DateTimePickerFormat.Custom; Picker.CustomFormat = Format(); TakeValue(Picker.Value); };
        }

        protected override Control CreateInner() { return new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "yyyy-MM-dd" }; }

        private DateTimePicker Picker { get { return (DateTimePicker)Inner; } }

        public new RepositoryItemDateEdit Properties { get { return (RepositoryItemDateEdit)base.Properties; } }

        public DateTime DateTime { get { return EditValue is DateTime ? (DateTime)EditValue : DateTime.MinValue; } set { EditValue = value; } }

        /// <summary>Text set from code is parsed into the date value, as the real editor does.</summary>
        public override string Text
        {
            get { return base.Text; }
            set { DateTime d; if (value != null && DateTime.TryParse(value, out d)) EditValue = d; else base.Text = value; }
        }

        private string Format()
        {
            // Masks and formats of a single character, such as d, are passed over here and
            // yyyy-MM-dd is shown instead, while DevExpress applies them as standard date
            // patterns.
            if (Properties.Mask.MaskType == MaskType.DateTime && !string.IsNullOrEmpty(Properties.Mask.EditMask) && Properties.Mask.EditMask.Length > 1) return Properties.Mask.EditMask;
            if (!string.IsNullOrEmpty(Properties.DisplayFormat.FormatString) && Properties.DisplayFormat.FormatString.Length > 1) return Properties.DisplayFormat.FormatString;
            return "yyyy-MM-dd";
        }

        protected override void ShowValue(object value)
        {
            DateTime d;
            if (value is DateTime) d = (DateTime)value;
            else if (value == null || value is DBNull || !DateTime.TryParse(value.ToString(), out d)) { Picker.CustomFormat = " "; return; }
            // Dates before MinDate or after MaxDate are shown clamped while EditValue keeps the
            // original, unlike the DevExpress editor, which shows the date as given.
            if (d < Picker.MinDate) d = Picker.MinDate;
            if (d > Picker.MaxDate) d = Picker.MaxDate;
            Picker.CustomFormat = Format();
            Picker.Value = d;
        }

        protected internal override void ApplyProperties()
        {
            base.ApplyProperties();
            if (EditValue != null) Picker.CustomFormat = Format();
            Picker.Enabled = Properties.Enabled && !Properties.ReadOnly;
        }
    }

    public class SpinEdit : TextEdit
    {
        private class Spinner : NumericUpDown
        {
            internal SpinEdit Owner;
            public override void UpButton() { if (!Owner.Properties.RaiseSpin(true)) base.UpButton(); }
            public override void DownButton() { if (!Owner.Properties.RaiseSpin(false)) base.DownButton(); }
        }

        public SpinEdit() : base(new RepositoryItemSpinEdit())
        {
            ((Spinner)Inner).Owner = this;
            base.EditValue = 0m;
            ((Spinner)Inner).ValueChanged += delegate { TakeValue(((Spinner)Inner).Value); };
        }

        protected override Control CreateInner() { return new Spinner { Minimum = -1000000000000m, Maximum = 1000000000000m }; }

        public new RepositoryItemSpinEdit Properties { get { return (RepositoryItemSpinEdit)base.Properties; } }

        public decimal Value { get { return ((Spinner)Inner).Value; } set { EditValue = value; } }

        protected override void ShowValue(object value)
        {
            Spinner s = (Spinner)Inner;
            decimal d = value == null || value is DBNull ? 0 : Convert.ToDecimal(value);
            s.Value = Math.Max(s.Minimum, Math.Min(s.Maximum, d));
        }

        protected override void OnInnerChanged() { }

        protected internal override void ApplyProperties()
        {
            base.ApplyProperties();
            Spinner s = (Spinner)Inner;
            // When MinValue and MaxValue are both 0, this stub bounds the spinner at plus or minus
            // 10^12 instead of leaving it unlimited as DevExpress does, and ShowValue clamps
            // larger values for display.
            bool limited = Properties.MinValue != 0 || Properties.MaxValue != 0;
            s.Minimum = limited ? Properties.MinValue : -1000000000000m;
            s.Maximum = limited ? Properties.MaxValue : 1000000000000m;
            s.DecimalPlaces = 2;
            s.ReadOnly = Properties.ReadOnly;
        }
    }

    public class ProgressBarControl : BaseEdit
    {
        private readonly ProgressBar bar = new ProgressBar();

        public ProgressBarControl() : base(new RepositoryItemProgressBar()) { Host(bar); base.EditValue = 0; }

        public new RepositoryItemProgressBar Properties { get { return (RepositoryItemProgressBar)base.Properties; } }

        public int Position { get { return bar.Value; } set { EditValue = value; } }


        protected override void ShowValue(object value)
        {
            int v = value == null || value is DBNull ? 0 : Convert.ToInt32(value);
            bar.Value = Math.Max(bar.Minimum, Math.Min(bar.Maximum, v));
        }

        protected internal override void ApplyProperties()
        {
            base.ApplyProperties();
            // Only Step is passed on, so the bar keeps the Windows Forms range of 0 to 100 and
            // ShowValue clamps positions to it, whereas the DevExpress bar takes its range from
            // its properties.
            bar.Step = Properties.Step;
            ShowValue(EditValue);
        }
    }

    public class MarqueeProgressBarControl : BaseEdit
    {
        private readonly ProgressBar bar = new ProgressBar { Style = ProgressBarStyle.Marquee };

        public MarqueeProgressBarControl() : base(new RepositoryItemMarqueeProgressBar()) { Host(bar); }

        public new RepositoryItemMarqueeProgressBar Properties { get { return (RepositoryItemMarqueeProgressBar)base.Properties; } }

        protected internal override void ApplyProperties()
        {
            base.ApplyProperties();
            bar.MarqueeAnimationSpeed = Properties.Stopped ? 0 : 100;
        }
    }

    public class SimpleButton : Button
    {
        /// <summary>
        /// Appearance, LookAndFeel and ButtonStyle are only stored in this stub and never change
        /// how the button is drawn, unlike DevExpress.
        /// </summary>
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public BorderStyles ButtonStyle { get; set; }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }
}
