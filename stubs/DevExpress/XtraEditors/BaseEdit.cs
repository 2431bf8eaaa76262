// Stand-in for the DevExpress XtraEditors editor base (DevExpress is not served by any registry here):
// an editor is a Windows Forms control whose settings live in its Properties repository item.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class BaseEdit : Control
    {
        private readonly RepositoryItem properties;
        private object editValue;

        public BaseEdit() : this(new RepositoryItem()) { }

        protected BaseEdit(RepositoryItem properties)
        {
            this.properties = properties;
        }

        public RepositoryItem Properties { get { return properties; } }

        public virtual object EditValue
        {
            get { return editValue; }
            set
            {
                if (Equals(editValue, value)) return;
                editValue = value;
                OnEditValueChanged(EventArgs.Empty);
            }
        }

        public event EventHandler EditValueChanged;

        protected virtual void OnEditValueChanged(EventArgs e)
        {
            if (EditValueChanged != null) EditValueChanged(this, e);
        }
    }
}
