// Stand-in for DevExpress.XtraEditors.Repository: an editor's settings object, also a grid column's
// in-place editor. Settings that change behaviour are passed on to the owning editor; styling is plain.
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        private bool readOnly, enabled = true;
        internal BaseEdit OwnerEdit;

        public BorderStyles BorderStyle { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public string Name { get; set; }
        public bool AutoHeight { get; set; } = true;
        public string NullText { get; set; } = "";
        public DefaultBoolean AllowNullInput { get; set; }
        public ContextMenu ContextMenu { get; set; }
        public event EventHandler DoubleClick;
        internal void RaiseDoubleClick(object sender) { DoubleClick?.Invoke(sender, EventArgs.Empty); }
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; Changed(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; Changed(); } }

        public event EventHandler EditValueChanged;

        internal void RaiseEditValueChanged(object sender) { EditValueChanged?.Invoke(sender, EventArgs.Empty); }

        protected void Changed() { if (OwnerEdit != null) OwnerEdit.Apply(); }

        public virtual string GetDisplayText(object value)
        {
            return DisplayFormat.Format(value);
        }

        public void BeginInit() { }
        public void EndInit() { Changed(); }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private int maxLength;
        private char passwordChar;
        public MaskProperties Mask { get; } = new MaskProperties();
        public int MaxLength { get { return maxLength; } set { maxLength = value; Changed(); } }
        public char PasswordChar { get { return passwordChar; } set { passwordChar = value; Changed(); } }

        public event SpinEventHandler Spin;

        /// <summary>Raises Spin; the editor applies the step only when no handler set Handled.</summary>
        public bool RaiseSpin(bool isSpinUp)
        {
            SpinEventArgs e = new SpinEventArgs(isSpinUp);
            if (Spin != null) Spin(this, e);
            return e.Handled;
        }

        public override string GetDisplayText(object value)
        {
            if (DisplayFormat.FormatType == FormatType.None && Mask.UseMaskAsDisplayFormat && Mask.MaskType != MaskType.RegEx && Mask.MaskType != MaskType.Regular && value is IFormattable && !string.IsNullOrEmpty(Mask.EditMask))
                return ((IFormattable)value).ToString(Mask.EditMask, null);
            return base.GetDisplayText(value);
        }

        /// <summary>A typed character the mask does not take: a numeric mask takes digits, the point and the sign only.</summary>
        internal bool RefusesKey(char c)
        {
            return Mask.MaskType == MaskType.Numeric && !char.IsControl(c) && !(char.IsDigit(c) || c == '.' || c == '-');
        }

        /// <summary>The value typed text stands for: a number under a numeric mask, a date under a date mask, else the text.</summary>
        public virtual object ParseText(string text)
        {
            if (Mask.MaskType == MaskType.Numeric)
            {
                decimal d;
                if (string.IsNullOrEmpty(text)) return null;
                return decimal.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out d) ? (object)d : text;
            }
            if (Mask.MaskType == MaskType.DateTime)
            {
                DateTime t;
                if (string.IsNullOrEmpty(text)) return null;
                return DateTime.TryParse(text, out t) ? (object)t : text;
            }
            return text;
        }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        public ScrollBars ScrollBars { get; set; } = ScrollBars.Vertical;
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        private TextEditStyles textEditStyle;
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get { return textEditStyle; } set { textEditStyle = value; Changed(); } }
        public event ButtonPressedEventHandler ButtonClick;
        internal void RaiseButtonClick(object sender, EditorButton b)
        {
            ButtonClick?.Invoke(sender, new ButtonPressedEventArgs(b));
        }
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public PopupBorderStyles PopupBorderStyle { get; set; }
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        private readonly ComboBoxItemCollection items;
        public RepositoryItemComboBox() { items = CreateItems(); items.Changed += delegate { Changed(); }; }
        protected virtual ComboBoxItemCollection CreateItems() { return new ComboBoxItemCollection(); }
        public ComboBoxItemCollection Items { get { return items; } }
        public event EventHandler SelectedIndexChanged;
        internal void RaiseSelectedIndexChanged(object sender) { SelectedIndexChanged?.Invoke(sender, EventArgs.Empty); }
    }

    public class RepositoryItemImageComboBox : RepositoryItemComboBox
    {
        protected override ComboBoxItemCollection CreateItems() { return new ImageComboBoxItemCollection(); }
        public new ImageComboBoxItemCollection Items { get { return (ImageComboBoxItemCollection)base.Items; } }
        public RepositoryItemImageComboBox Properties { get { return this; } }

        public override string GetDisplayText(object value)
        {
            ImageComboBoxItem i = Items.GetItem(value);
            return i != null ? i.Description : base.GetDisplayText(value);
        }
    }

    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        private object dataSource;
        private string displayMember = "", valueMember = "";
        public object DataSource { get { return dataSource; } set { dataSource = value; Changed(); } }
        public string DisplayMember { get { return displayMember; } set { displayMember = value ?? ""; Changed(); } }
        public string ValueMember { get { return valueMember; } set { valueMember = value ?? ""; Changed(); } }
        public SearchMode SearchMode { get; set; }

        /// <summary>The display text of the data source row whose ValueMember equals value.</summary>
        public override string GetDisplayText(object value)
        {
            CurrencyManager cm = Rows();
            if (cm != null && value != null)
            {
                PropertyDescriptorCollection props = cm.GetItemProperties();
                PropertyDescriptor v = props.Find(ValueMember, true), d = props.Find(DisplayMember, true);
                if (v != null && d != null)
                    foreach (object row in cm.List)
                        if (Equals(Convert.ToString(v.GetValue(row)), Convert.ToString(value))) return Convert.ToString(d.GetValue(row));
            }
            return base.GetDisplayText(value);
        }

        private CurrencyManager Rows()
        {
            return dataSource == null ? null : (CurrencyManager)new BindingContext()[dataSource];
        }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public bool ShowHeader { get; set; } = true;
        public bool ShowFooter { get; set; } = true;
        /// <summary>
        /// BestFit does nothing in this stub, unlike DevExpress, where it sizes the lookup's
        /// dropdown columns to fit their content.
        /// </summary>
        public void BestFit() { }
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public object NullDate { get; set; }
        public bool ShowToday { get; set; } = true;
        public bool ShowClear { get; set; } = true;
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        private decimal minValue, maxValue;
        public decimal MinValue { get { return minValue; } set { minValue = value; Changed(); } }
        public decimal MaxValue { get { return maxValue; } set { maxValue = value; Changed(); } }
    }

    public class RepositoryItemCalcEdit : RepositoryItemPopupBase
    {
        public bool ShowCloseButton { get; set; }
        public override object ParseText(string text)
        {
            decimal d;
            return decimal.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out d) ? (object)d : null;
        }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string caption = "";
        public string Caption { get { return caption; } set { caption = value; Changed(); } }
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
        public object ValueGrayed { get; set; }
    }

    public class RepositoryItemImageEdit : RepositoryItemPopupBase
    {
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        private int step = 10;
        public int Step { get { return step; } set { step = value; Changed(); } }
        public ProgressViewStyle ProgressViewStyle { get; set; }
        public bool ShowTitle { get; set; }
    }

    public class RepositoryItemMarqueeProgressBar : RepositoryItem
    {
        private bool stopped;
        public ProgressAnimationMode ProgressAnimationMode { get; set; }
        public bool Stopped { get { return stopped; } set { stopped = value; Changed(); } }
        public bool ShowTitle { get; set; }
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom }

    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; } = "";
        public bool UseMaskAsDisplayFormat { get; set; }
        public bool IgnoreMaskBlank { get; set; } = true;
    }
}
