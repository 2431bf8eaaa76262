/*
 * Declares the record edit states, and the contract that SingleTreeForm's client panels meet to
 * show, hide and copy records.
 */
using System.Windows.Forms ;
using Castle.ActiveRecord;
using GARVODOR.EntityModels;



namespace GARVODOR.XMGL.WinForm
{
	public enum DataState{DsAdd,DsEdit,DsNone,DsDelete}

    
	public interface IClientControl
	{
		ActiveRecordBase CurrentObject{get;}
		Control CurrentControl{get;}

		void Show();
		void Hide();
		void FormToObject(ActiveRecordBase currentObject,ProjectFSM fsm);
		void ObjectToForm(ActiveRecordBase currentObject,ProjectFSM fsm);
		/// <summary>
		/// SingleTreeForm calls this to decide whether to swap the visible panel.
		/// </summary>
		bool Equals(IClientControl control);
		void OnInit();
		bool OnSave(ActiveRecordBase currentObject,ProjectFSM fsm);
	}

}
