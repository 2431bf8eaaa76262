using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace GARVODOR.XMGL.WinForm
{
	/// <summary>
	/// Summary description for BaseDataForm.
	/// </summary>
	public partial class  BaseDataForm : System.Windows.Forms.Form
	{
		protected KeyEventHandler keyEvent;
		public BaseDataForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Kept in a field so a derived form can detach it with KeyDown -= keyEvent.
			keyEvent = new KeyEventHandler(BaseDataForm_KeyDown);
			KeyDown +=keyEvent;
		}
		
		protected string sHelp="";

		/// <summary>
		/// see BaseDataEditForm
		/// </summary>
		protected virtual void PreFormLoad(object o)
		{
		}

		protected virtual void AfterFormLoad(object o)
		{
		}

		/// <summary>
		/// executed when a delete event was raised,  return value is message box string,
		/// if message box string is empty return will not be raised.
		/// if message box is null return will not been checked 
		/// </summary>
		protected virtual string PreDelete(object o)
		{
			return null;
		}

		/// <summary>
		/// executed after the bind data was deleted
		/// </summary>
		protected virtual void AfterDelete(object o)
		{
		}

		protected virtual string PreEdit(object o)
		{
			return null;
		}

		protected virtual void AfterEdit(object o)
		{
		}

		protected virtual string PreAdd(object o)
		{
			return null;
		}

		protected virtual void AfterAdd(object o)
		{
		}

		protected virtual string PreSave(object o)
		{
			return null;
		}

		protected virtual void AfterSave(object o)
		{
		}

		protected virtual void FormToObject( object o)
		{

		}

		protected virtual  void ObjectToForm( object o)
		{

		}

		protected virtual void InitSummary()
		{
			
		}

		protected virtual void DeleteEmpty( object o)
		{

		}

		protected virtual void InsertEmpty( object o)
		{

		}

		protected virtual string CustomDataValid(object dataState)
		{
			return null;
		}

		/// <summary>
		/// Not virtual, so derived forms override CustomDataValid instead. The base returns null.
		/// </summary>
		protected string DataValid(object dataState)
		{
			return CustomDataValid(dataState);
		}

		private void BaseDataForm_KeyDown(object sender, KeyEventArgs e)
		{
			if(e.KeyData == Keys.Enter)
			{
				// Only a bare Enter matches, since Shift+Enter or Ctrl+Enter changes KeyData.
				// Sending Tab moves focus to the next control in tab order. The form sees the key
				// before the focused control because KeyPreview is set in the designer.
				this.ProcessDialogKey(Keys.Tab);
			}
		}

		private void BaseDataForm_Load(object sender, System.EventArgs e)
		{
		
		}
	}
}
