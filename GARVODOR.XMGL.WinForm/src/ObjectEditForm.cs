using System;
using System.Collections;
using System.Windows.Forms;

namespace GARVODOR.XMGL.WinForm
{
	/// <summary>
	/// 单条记录编辑窗口基类：GridListForm 打开它时交给它当前记录、所在列表、网格视图和记录的状态机。
	/// </summary>
	public class ObjectEditForm : BaseDataForm
	{
		/// <summary>列表窗口的记录列表</summary>
		public IList m_ChildList;
		/// <summary>当前编辑的记录，新建时为 null</summary>
		public object m_Object;
		/// <summary>当前树节点的父对象</summary>
		public object m_Parent;
		public DevExpress.XtraGrid.Views.Grid.GridView m_grdView;
		/// <summary>数据实体类型</summary>
		public Type m_Type;
		public Form m_ParentForm;
		/// <summary>当前记录的状态机</summary>
		public ProjectFSM m_FSM;
		/// <summary>列表中各记录的状态机，与 m_ChildList 一一对应</summary>
		public IList m_FSMs;
	}
}
