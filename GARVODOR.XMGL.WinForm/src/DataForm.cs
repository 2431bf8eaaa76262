/*
 * Base window that builds its client panels and its tree when it loads. OnLoad runs FormLoad,
 * which clears the coding rule and lets the subclass fill its settings in PreFormLoad. FormLoad
 * then creates one hidden panel per distinct panel type, fills the tree and ends with
 * AfterFormLoad. Toolbar commands pass the current record and state machine to virtual Process
 * methods, which do nothing here.
 */
using System;
using System.Windows.Forms;
using Castle.ActiveRecord;
using DevExpress.XtraBars;
using GARVODOR.XMGL.Util;

namespace GARVODOR.XMGL.WinForm
{
	/// <summary>
	/// 树形数据窗口基类：左侧按编码规则建立的树（m_TreeSql，各级节点对应 m_TreeObjectTypes 的记录），
	/// 右侧按树级别显示的客户区面板（m_ClientControlTypes），上方工具栏。
	/// </summary>
	public partial class DataForm : BaseDataForm
	{
		/// <summary>窗口标题，也是树的根节点</summary>
		protected string m_Caption;
		/// <summary>编码规则（各级编码的累计长度）</summary>
		protected int[] m_Rule = new int[10];
		/// <summary>树各级节点对应的实体类型</summary>
		protected Type[] m_TreeObjectTypes;
		/// <summary>树各级对应的客户区面板类型</summary>
		protected Type[] m_ClientControlTypes;
		/// <summary>
		/// Parallel to m_ClientControlTypes by tree level. Levels with the same type share one
		/// instance, and a null type leaves a null entry.
		/// </summary>
		protected IClientControl[] m_ClientControls;
		protected string m_TreeFieldID;
		protected string[] m_TreeShowFields;
		protected string m_TreeSql;
		protected TreeView m_CurrentTreeView;
		protected int m_TreeLevel;
		protected ActiveRecordBase m_CurrentObject;
		protected DataState m_DataState = DataState.DsNone;
		protected ProjectFSM m_FSM;

		public DataForm()
		{
			InitializeComponent();
		}

		protected override void OnLoad(EventArgs e)
		{
			// Runs before base.OnLoad, so Load event handlers already see the finished tree and
			// panels.
			FormLoad();
			base.OnLoad(e);
		}

		/// <summary>
		/// 装载窗口：子类在 PreFormLoad 中设定树和面板，然后建面板、建树。
		/// </summary>
		protected virtual void FormLoad()
		{
			// The rule is reset on every load, so PreFormLoad has to set it again.
			for (int i = 0; i < m_Rule.Length; i++)
				m_Rule[i] = 0;
			PreFormLoad(null);
			Type[] types = m_ClientControlTypes ?? new Type[0];
			m_ClientControls = new IClientControl[types.Length];
			// Example: types [A, B, A] create two panels, and level 2 reuses the instance made for
			// level 0.
			for (int i = 0; i < types.Length; i++)
			{
				if (types[i] == null)
					continue;
				// 同一类型的面板只建一个，各级共用
				for (int j = 0; j < i; j++)
					if (types[j] == types[i])
						m_ClientControls[i] = m_ClientControls[j];
				if (m_ClientControls[i] != null)
					continue;
				IClientControl control = (IClientControl)Activator.CreateInstance(types[i]);
				control.CurrentControl.Dock = DockStyle.Fill;
				pnlClient.Controls.Add(control.CurrentControl);
				// Each panel starts hidden; all of them are stacked in pnlClient, each filling it.
				control.Hide();
				control.OnInit();
				m_ClientControls[i] = control;
			}
			// The tree is built only when a subclass has assigned m_CurrentTreeView.
			if (m_CurrentTreeView != null)
				InitTreeView();
			if (m_Caption != null)
				Text = m_Caption;
			AfterFormLoad(null);
		}

		/// <summary>
		/// 按 m_TreeSql 建树，各节点的 Tag 为对应级别的实体记录
		/// </summary>
		protected virtual void InitTreeView()
		{
			m_CurrentTreeView.Nodes.Clear();
			// Image indexes 0 and 1 of the tree's image list serve the root when it is unselected
			// and when it is selected.
			TreeNode root = new TreeNode(m_Caption, 0, 1);
			m_CurrentTreeView.Nodes.Add(root);
			// With no SQL, only the root node remains.
			if (util.StringIsEmpty(m_TreeSql))
				return;
			// Child nodes start at level 1 under the root.
			ControlUtil.TreeViewInit(m_CurrentTreeView, root, m_Rule, m_TreeObjectTypes, m_TreeFieldID, m_TreeShowFields, m_TreeSql, 1);
		}

		/// <summary>销售信息</summary>
		protected virtual bool ProcessSellInfo(ActiveRecordBase activeRecordBase, ProjectFSM m_FSM)
		{
			// Returns true by default; the toolbar handlers ignore the result.
			return true;
		}

		/// <summary>明细</summary>
		protected virtual bool ProcessDetail(ActiveRecordBase activeRecordBase, ProjectFSM m_FSM)
		{
			return true;
		}

		/// <summary>开票</summary>
		protected virtual bool ProcessInvoice(ActiveRecordBase activeRecordBase, ProjectFSM m_FSM)
		{
			return true;
		}

		protected void btnSellInfo_ItemClick(object sender, ItemClickEventArgs e)
		{
			// Passes whatever record is current at click time, which may be null.
			ProcessSellInfo(m_CurrentObject, m_FSM);
		}

		protected void btnDetail_ItemClick(object sender, ItemClickEventArgs e)
		{
			ProcessDetail(m_CurrentObject, m_FSM);
		}

		protected void btnInvoice_ItemClick(object sender, ItemClickEventArgs e)
		{
			ProcessInvoice(m_CurrentObject, m_FSM);
		}

		private void btnClose_ItemClick(object sender, ItemClickEventArgs e)
		{
			Close();
		}
	}
}
