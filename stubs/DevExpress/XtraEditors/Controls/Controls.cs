// Stand-in for DevExpress.XtraEditors.Controls: editor enums, buttons, items and event types.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum ButtonPredefines { Glyph, Close, Right, Left, Up, Down, Ok, Plus, Minus, Redo, Undo, Combo, SpinUp, SpinDown, SpinRight, SpinLeft, Ellipsis, Delete, DropDown }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum PopupBorderStyles { Default, NoBorder, Simple, Flat, Style3D, UltraFlat, Office2003 }
    public enum ProgressViewStyle { Broken, Solid }
    public enum SearchMode { OnlyInPopup, AutoComplete, AutoFilter }

    public class SpinEventArgs : HandledEventArgs
    {
        public SpinEventArgs(bool isSpinUp) { IsSpinUp = isSpinUp; }
        public bool IsSpinUp { get; private set; }
    }
    public delegate void SpinEventHandler(object sender, SpinEventArgs e);

    public class EditorButton
    {
        public EditorButton() { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        /// <summary>
        /// This stub drops caption, width, isLeft, imageAlignment and image, while the DevExpress
        /// button keeps each of them.
        /// </summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, object imageAlignment, Image image) { Kind = kind; Enabled = enabled; Visible = visible; }
        public ButtonPredefines Kind { get; set; } = ButtonPredefines.Ellipsis;
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
    }

    public class EditorButtonCollection : List<EditorButton>
    {
        public new void AddRange(EditorButton[] buttons) { base.AddRange(buttons); }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; private set; }
    }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class ComboBoxItemCollection : CollectionBase
    {
        internal event EventHandler Changed;
        public object this[int index] { get { return List[index]; } set { List[index] = value; } }
        public int Add(object item) { return List.Add(item); }
        public void AddRange(ICollection items) { foreach (object o in items) List.Add(o); }
        public int IndexOf(object item) { return List.IndexOf(item); }
        /// <summary>
        /// BeginUpdate and EndUpdate do nothing in this stub, so every add, set, removal or clear
        /// raises Changed at once, while DevExpress holds change notices back until EndUpdate.
        /// </summary>
        public void BeginUpdate() { }
        public void EndUpdate() { }
        protected override void OnClearComplete() { Changed?.Invoke(this, EventArgs.Empty); }
        protected override void OnInsertComplete(int index, object value) { Changed?.Invoke(this, EventArgs.Empty); }
        protected override void OnRemoveComplete(int index, object value) { Changed?.Invoke(this, EventArgs.Empty); }
        protected override void OnSetComplete(int index, object oldValue, object newValue) { Changed?.Invoke(this, EventArgs.Empty); }
    }

    public class ImageComboBoxItem
    {
        public ImageComboBoxItem() { }
        public ImageComboBoxItem(object value) { Value = value; Description = Convert.ToString(value); }
        public ImageComboBoxItem(string description, object value) { Description = description; Value = value; }
        public ImageComboBoxItem(string description, object value, int imageIndex) : this(description, value) { ImageIndex = imageIndex; }
        public string Description { get; set; }
        public object Value { get; set; }
        public int ImageIndex { get; set; } = -1;
        public override string ToString() { return Description; }
    }

    public class ImageComboBoxItemCollection : ComboBoxItemCollection
    {
        public new ImageComboBoxItem this[int index] { get { return (ImageComboBoxItem)List[index]; } }
        public ImageComboBoxItem GetItem(object value)
        {
            foreach (ImageComboBoxItem i in List) if (Equals(i.Value, value) || (i.Value != null && value != null && i.Value.ToString() == value.ToString())) return i;
            return null;
        }
    }

    public class LookUpColumnInfo
    {
        public LookUpColumnInfo() { }
        public LookUpColumnInfo(string fieldName) { FieldName = fieldName; }
        public LookUpColumnInfo(string fieldName, string caption) { FieldName = fieldName; Caption = caption; }
        public LookUpColumnInfo(string fieldName, string caption, int width) : this(fieldName, caption) { Width = width; }
        public LookUpColumnInfo(string fieldName, string caption, int width, DevExpress.Utils.FormatType formatType, string formatString, bool visible, DevExpress.Utils.HorzAlignment alignment)
            : this(fieldName, caption, width) { Visible = visible; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class LookUpColumnInfoCollection : List<LookUpColumnInfo>
    {
        public new void AddRange(LookUpColumnInfo[] columns) { base.AddRange(columns); }
        public LookUpColumnInfo this[string fieldName] { get { return Find(c => c.FieldName == fieldName); } }
    }

    public class BaseContainerValidateEditorEventArgs : EventArgs
    {
        public BaseContainerValidateEditorEventArgs(object value) { Value = value; Valid = true; }
        public object Value { get; set; }
        public bool Valid { get; set; }
        public string ErrorText { get; set; }
    }
    public delegate void BaseContainerValidateEditorEventHandler(object sender, BaseContainerValidateEditorEventArgs e);

    public enum StringId { None, OK, Cancel, DateEditToday, DateEditClear, XtraMessageBoxOkButtonText, XtraMessageBoxCancelButtonText, XtraMessageBoxYesButtonText, XtraMessageBoxNoButtonText }

    /// <summary>Editors' strings; Active may be replaced by a localizer that overrides GetLocalizedString.</summary>
    public class Localizer
    {
        public static Localizer Active { get; set; } = new Localizer();
        public virtual string Language { get { return "English"; } }
        /// <summary>
        /// Any other id gives its enum name as the text, such as DateEditToday, where the default
        /// DevExpress localizer gives an English caption.
        /// </summary>
        public virtual string GetLocalizedString(StringId id) { return id == StringId.None ? "" : id.ToString(); }
    }
}
