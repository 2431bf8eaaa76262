// Stand-in for DevExpress XtraEditors repository items: the settings object of an editor, also used alone
// as a grid column's in-place editor.
using System;
using System.ComponentModel;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        public BorderStyles BorderStyle { get; set; }

        public void BeginInit() { }

        public void EndInit() { }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        public event SpinEventHandler Spin;

        /// <summary>Raises Spin; the editor applies the step only when no handler set Handled.</summary>
        public bool RaiseSpin(bool isSpinUp)
        {
            SpinEventArgs e = new SpinEventArgs(isSpinUp);
            if (Spin != null) Spin(this, e);
            return e.Handled;
        }
    }
}
