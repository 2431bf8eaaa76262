/*
 * Lists entity records in a DevExpress grid, optionally grouped under a code-based category tree,
 * with toolbar actions that open a separate edit form, delete records, or pass status actions to
 * overridable hooks. FormLoad runs when the window handle is created and calls PreFormLoad before
 * it reads the protected fields. It then loads records through a static FindAll or an SQL filter,
 * builds the columns, and either fills the tree or binds the list directly. m_ChildList, m_Child,
 * m_FSM and m_FSMs are shared state: focus changes set the current record and its state machine,
 * and the toolbar handlers pass them to the edit form and reload the record afterwards. Opened
 * through ShowChoiceForm, the same window works as a picker that returns the record the user
 * double-clicks.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Reflection;
using Castle.ActiveRecord;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

using GARVODOR.XMGL.Util;

namespace GARVODOR.XMGL.WinForm
{
	/// <summary>
	/// 数据列表窗口类
	/// </summary>
	public class GridListForm : BaseDataForm
	{
		/// <summary>
		/// 窗口状态
		/// </summary>
		bool m_IsOpen;
        /// <summary>
        /// 编码规则（各级编码长度）
        /// </summary>
        protected int[] m_Rule = new int[10];
        /// <summary>
        /// 窗口标题
        /// </summary>
		protected string m_Caption;
        /// <summary>
        /// 树形控件的标题，用于查询条件的使用
        /// </summary>
		protected string m_TreeTitle;
        /// <summary>
        /// 对应数据库表主键
        /// </summary>
		protected string m_FieldID;
        /// <summary>
        /// 对应数据库表字段 
        /// </summary>
		protected string m_FieldName;
        /// <summary>
        /// 是否显示树形分类，默认为false
        /// </summary>
		protected bool m_bSort;
        /// <summary>
        /// 树形初始化的条件
        /// </summary>
		protected string m_treeInitFilter;
        /// <summary>
        /// 对应的数据表名
        /// </summary>
		protected string m_TableName;
        /// <summary>
        /// 数据实体类型
        /// </summary>
		protected Type m_Type;
		/// <summary>
		/// Passed to ControlUtil.TreeViewInit together with the other tree settings; it is read
		/// only when m_bSort is true.
		/// </summary>
		protected Type m_ParentType;
        /// <summary>
        /// 编辑表单类型
        /// </summary>
		protected Type m_EditFormType;
        /// <summary>
        /// 数据网格显示列名，是数据实体的属性名
        /// </summary>
		protected string[] m_ObjectFieldNames;
        /// <summary>
        /// 属性的描述
        /// </summary>
		protected string[] m_ObjectFieldChinNames;
        /// <summary>
        /// 所有列
        /// </summary>
		protected string[] m_AllObjectFieldNames;
        /// <summary>
        /// 所有列描述
        /// </summary>
		protected string[] m_AllObjectFieldChinNames;
        /// <summary>
        /// 字段长度
        /// </summary>
		protected double[] m_FieldLen;
        /// <summary>
        /// When true, the root node's label gets the code-format suffix built from m_Rule, and the
        /// same flag is passed on to ControlUtil.TreeViewInit.
        /// </summary>
        protected bool m_ShowID = true;
        /// <summary>
        /// 备选数据记录数组
        /// </summary>
		protected IList m_ChildList;
        /// <summary>
        /// 当前树节点的父对象
        /// </summary>
		protected object m_Parent;
        /// <summary>
        /// 当前选择的子记录
        /// </summary>
		protected object m_Child;
        /// <summary>
        /// 查询出的数组
        /// </summary>
		protected object[] m_ChildObjects;
        /// <summary>
        /// 当前记录状态变化类
        /// </summary>
		protected ProjectFSM m_FSM;
        /// <summary>
        /// 备选记录的状态控制类
        /// </summary>
		protected IList m_FSMs;
        /// <summary>
        /// 初始化数据查询条件，使得是在某一过滤条件下显示数据
        /// </summary>
		protected string m_InitFilter = "";
        /// <summary>
        /// Name of the entity's status property. When it is non-empty, list mode builds one
        /// ProjectFSM per record and focus changes report state transitions through OnStateChanged.
        /// When it is empty, no state tracking happens.
        /// </summary>
        protected string m_StateName = "";
        #region 数据模块
        /// <summary>
        /// Holds the bar manager, tooltip controller and image list created in InitializeComponent;
        /// Dispose releases them.
        /// </summary>
        private IContainer components;
        private BarManager barManager1;
        private Bar bar1;
        /// <summary>
        /// Buttons declared protected can be reached by subclasses, for example from
        /// OnStateChanged; the private ones cannot.
        /// </summary>
        protected BarLargeButtonItem btnNew;
        private BarLargeButtonItem btnPrintPrivew;
        protected BarLargeButtonItem btnAudit;
        protected BarLargeButtonItem btnFeedBack;
        private BarLargeButtonItem btnClose;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarLargeButtonItem btnDeclare;
        protected BarLargeButtonItem btnCancel;
        protected BarLargeButtonItem btnDisCancel;
        protected BarLargeButtonItem btnModify;
        protected BarLargeButtonItem btnOpen;
        protected BarLargeButtonItem btnDelete;
        protected BarLargeButtonItem btnDisModify;
        private ToolTipController toolTipController1;
        public ImageList imgTree;
        public Splitter spltLeft;
        public Panel pnlLeft;
        public TreeView treLeft;
        public Panel pnlClient;
        /// <summary>
        /// grdGrid's DataSource is always m_ChildList, and gridView1 row handles are used directly
        /// as indexes into that list and into m_FSMs.
        /// </summary>
        public DevExpress.XtraGrid.GridControl grdGrid;
        public DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private Panel pnlBottom;
        /// <summary>
        /// Read-only red text box that shows messages from PreAdd, PreEdit and PreDelete and the
        /// text of delete exceptions; it is visible only while picHelp_Click has expanded
        /// pnlBottom.
        /// </summary>
        private TextBox txtHelp;
        private Panel pnlTitle;
        private PictureBox picHelp;
        private Splitter splHelp;
        #endregion
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public GridListForm()
        {
            // Must run first so that every control exists before the handle is created and
            // FormLoad runs.
            InitializeComponent();
            // The mode is kept as a string in Tag and compared through ToString() in
            // gridView1_DoubleClick; any value other than "0" or "1" makes double-click do
            // nothing.
            this.Tag = "0";			
            // FormLoad is tied to HandleCreated, not Load. For ShowChoiceForm the handle is
            // created inside ShowDialog, after Tag has already been set to "1".
            this.HandleCreated += new EventHandler(GridListForm_HandleCreated);
		}
        /// <summary>
        /// 打开窗口时加载必要的控件值
        /// </summary>
		private void GridListForm_HandleCreated(object sender, EventArgs e)
		{
			FormLoad();			
		}
		#endregion

		#region 基本方法
        /// <summary>
        /// 以选择模式打开窗口
        /// </summary>
        /// <param name="form">父窗口</param>
        /// <param name="type">数据实体类型</param>
        /// <returns>返回选择的对象</returns>
		public static object ShowChoiceForm(Form form,Type type)
		{
			// type must be GridListForm or a subclass, or the cast throws; Tag "1" switches
			// double-click from opening the edit form to picking the focused record and closing.
			GridListForm frm = (GridListForm)Activator.CreateInstance(type);
			frm.Tag = "1";
			frm.WindowState = FormWindowState.Normal;
			// ShowDialog blocks until the window closes; only gridView1_DoubleClick in choice mode
			// sets DialogResult.OK.
			if(frm.ShowDialog(form) != DialogResult.OK)
				return null;
			// Returns null when the dialog is closed without a double-click on a row, or when
			// m_Caption was null and no grid was built.
			return frm.m_Child;
		}
        /// <summary>
        /// 初始化树形节点
        /// </summary>
		protected virtual void InitTreeView()
		{
			// Clearing first means a second FormLoad rebuilds the tree instead of adding a second
			// root.
			this.treLeft.Nodes.Clear();
			string label=this.m_TreeTitle;
			if(this.m_ShowID)
			{
				// The label shows each level's own code length, taken as the difference of
				// cumulative lengths; a rule of {2,4,7,0,...} gives "(格式：2-2-3)". Zero entries are
				// skipped, so levels must be filled from the start without gaps.
				label += "(格式："+m_Rule[0];
				for(int i=1;i< m_Rule.Length;i++)
				{
					if (this.m_Rule[i]!=0)
					{
						label += "-"+(m_Rule[i]-m_Rule[i-1]);
					}
				}
				label +=")";
			}

			// Image indexes 0 and 1 refer to the two images in imgTree, for the normal and the
			// selected state.
			TreeNode tn = new TreeNode(label,0,1);
			treLeft.Nodes.Add(tn);
			// Every node added under tn must carry a TagRecord in its Tag, because
			// treLeft_AfterSelect casts it with 'as' and reads it with no null check.
			ControlUtil.TreeViewInit( treLeft, tn, m_Rule,m_ParentType,m_ChildObjects,m_FieldID,m_FieldName,m_treeInitFilter,m_TableName,1,m_ShowID);
			// The root node counts as one; more than one means at least one category exists, and
			// its first child is selected so the grid is filled through AfterSelect.
			if (this.treLeft.GetNodeCount(true)>1)
			{
				// Setting SelectedNode raises BeforeSelect and AfterSelect, which bind the
				// category's list and set m_Parent. When only the root exists, the grid stays
				// unbound.
				this.treLeft.SelectedNode=this.treLeft.Nodes[0].Nodes[0]; 
			}
		}
        /// <summary>
        /// 初始化Text型数字控件
        /// </summary>
        /// <param name="len">整数长度</param>
        /// <returns></returns>
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit InitTxtInteger(int len)
		{
			DevExpress.XtraEditors.Repository.RepositoryItemTextEdit Memo = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			Memo.AutoHeight=false;
			Memo.DisplayFormat.FormatString="N";
			Memo.DisplayFormat.FormatType=DevExpress.Utils.FormatType.Numeric;
			Memo.EditFormat.FormatString="N";
			Memo.EditFormat.FormatType=DevExpress.Utils.FormatType.Numeric;
			Memo.Mask.EditMask = "d"+len.ToString();
			Memo.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			return Memo;
		}
        /// <summary>
        /// 初始化Text型小数控件
        /// </summary>
        /// <param name="len">小数位数</param>
        /// <returns></returns>
		private  DevExpress.XtraEditors.Repository.RepositoryItemTextEdit InitTxtDecimal(int len)
		{
			// Called with 2 for decimal columns, which gives the fixed-point mask "f2"; display
			// and edit text both use the "N" numeric format.
			DevExpress.XtraEditors.Repository.RepositoryItemTextEdit Memo = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			Memo.AutoHeight=false;
			Memo.DisplayFormat.FormatString="N";
			Memo.DisplayFormat.FormatType=DevExpress.Utils.FormatType.Numeric;
			Memo.EditFormat.FormatString="N";
			Memo.EditFormat.FormatType=DevExpress.Utils.FormatType.Numeric;
			Memo.Mask.EditMask = "f"+len.ToString();
			Memo.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			return Memo;
		}
        /// <summary>
        /// 初始化Bool型控件
        /// </summary>
        /// <returns></returns>
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit InitTxtBool()
		{
            // ValueGrayed is set to an empty string, so that value is treated as the grayed
            // (indeterminate) check state.
            DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit Memo = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			Memo.AutoHeight=false; 
			Memo.ValueGrayed="";
			return Memo;
		}
        /// <summary>
        /// 初始化Date型控件
        /// </summary>
        /// <returns></returns>
		private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit InitTxtDate()
		{
            // Null input is refused, and the calendar dropdown shows no Today or Clear button.
            DevExpress.XtraEditors.Repository.RepositoryItemDateEdit Memo = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
			Memo.AllowNullInput=DefaultBoolean.False; 
			Memo.AutoHeight=false; 
			Memo.NullDate="";
			Memo.ShowToday = false;
			Memo.ShowClear = false;
			return Memo;
		}
        /// <summary>
        /// 装载窗口时初始化相应的控件值
        /// </summary>
		protected virtual void FormLoad()
		{
			// Used only by the list-mode loop below, which creates one FSM per record.
			ProjectFSM fsm = null;
			// The rule is reset before PreFormLoad so a subclass fills it fresh each time the
			// handle is created.
			for(int i=0;i< m_Rule.Length;i++)
				this.m_Rule[i]=0;
			// Every field read below gets its value from whatever PreFormLoad assigns.
			PreFormLoad(null);

			// A subclass that leaves m_Caption null gets no columns, tree or data; this is the
			// signal that it did not configure the form.
			if(this.m_Caption == null)
				return;
			// Data is loaded only when a subclass has supplied neither an array nor a list; an
			// empty m_InitFilter means FindAll on the entity type, otherwise the filter is run as
			// SQL.
			if(m_ChildObjects==null && m_ChildList==null)
			{
				// m_Type must expose a public static FindAll whose result can be cast to object[];
				// an array of a reference-type entity qualifies through array covariance.
				if(m_InitFilter.Equals(""))
					this.m_ChildObjects = (object[])m_Type.InvokeMember("FindAll",BindingFlags.Instance|BindingFlags.Public|BindingFlags.FlattenHierarchy|BindingFlags.InvokeMethod|BindingFlags.Static,null,null,null);
				else
					this.m_ChildObjects = (object[])DataUtil.ExecuteSQLObject(m_InitFilter,null,m_Type);
			}
			//添加列及定义样式
			for(int i=0; i<m_ObjectFieldNames.Length; i++)
			{
				// m_ObjectFieldChinNames must be at least as long as m_ObjectFieldNames, because
				// both are indexed by i.
				GridColumn col = new GridColumn();
				col.Caption =  m_ObjectFieldChinNames[i];
				col.FieldName = m_ObjectFieldNames[i];
				col.OptionsColumn.AllowGroup = DefaultBoolean.False;
				col.OptionsColumn.AllowMove = false;
				col.OptionsColumn.AllowSort = DefaultBoolean.False;
				// This lookup ignores case, while the one in gridView1_CustomDrawCell does not. A
				// field name that differs from the property only in case therefore gets an editor
				// here but no zero-blanking at draw time.
				PropertyInfo prop = m_Type.GetProperty(col.FieldName,BindingFlags.IgnoreCase|BindingFlags.Instance|BindingFlags.Public);	
				if(prop!=null)
				{
					// Only decimal, DateTime and the nullable date type get an editor; other types
					// keep the grid default.
					if(prop.PropertyType.FullName.ToLower()=="system.decimal")				
						col.ColumnEdit = InitTxtDecimal(2);
					else if(prop.PropertyType.FullName.ToLower()=="system.datetime")				
						col.ColumnEdit = InitTxtDate();
					else if(prop.PropertyType.FullName.ToLower()=="nullables.nullabledatetime")
						col.ColumnEdit = InitTxtDate();
				}
				// VisibleIndex i keeps the columns in array order, and AllowMove false stops users
				// from reordering them.
				this.gridView1.Columns.Add(col);
				col.Visible = true;
				col.VisibleIndex = i;
			}
			// In tree mode the data is bound later by treLeft_AfterSelect, and this method creates
			// no FSMs.
			if(m_bSort)
				InitTreeView();
			else
			{
				// Hiding the left panel and splitter lets pnlClient, which is docked Fill, take
				// the whole width.
				treLeft.Visible = false;
				spltLeft.Visible = false;
				pnlLeft.Visible = false;
				// m_FSMs is created only when a state property is named; without one the FSM list
				// stays null and no per-row state is tracked.
				if(m_FSMs==null && !util.StringIsEmpty(this.m_StateName))
				{
					m_FSMs = new ArrayList();
				}
				// A list supplied by a subclass is bound as it is, and no FSMs are made for it.
				// Otherwise m_ChildObjects must be non-null by this point.
				if(this.m_ChildList == null)
				{
					this.m_ChildList = new ArrayList();
					// m_FSMs is kept index-aligned with m_ChildList, one FSM per record in the
					// same order, because focus changes look FSMs up by row handle.
					for(int i = 0; i < this.m_ChildObjects.Length; i++)
					{
						this.m_ChildList.Add(m_ChildObjects[i]);
						if(!util.StringIsEmpty(this.m_StateName))
						{
							// The state property must be a short; it is unboxed as short and
							// widened to int, so any other property type throws
							// InvalidCastException.
							int state = (short)m_Type.InvokeMember(m_StateName,BindingFlags.IgnoreCase|BindingFlags.Instance|BindingFlags.Public|BindingFlags.GetProperty,null,m_ChildObjects[i],null);
							// Each machine starts in the record's stored state, so OnStateChanged
							// can compare states between rows.
							fsm = new ProjectFSM(state);
							// Transitions raised later, for example from the edit form, reach
							// OnStateChanged through fsm_ProjectStatusChanged.
							fsm.ProjectStatusChanged += new EventHandler<ProjectStatusEventArgs>(fsm_ProjectStatusChanged);
							m_FSMs.Add(fsm);
						}
					}
				}
				this.grdGrid .DataSource = m_ChildList;
				grdGrid.MainView.RefreshData();
			}
			// The title is set from m_Caption only after the data and columns are ready.
			this.Text = m_Caption;
			// Called once by hand because columns are added after the grid has already been sized.
			grdGrid_Resize(null,null);
		}
        /// <summary>
        /// 当前记录状态变化之后进行其他相关信息的处理
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="beforeState">变更之前的状态，如果为null表示数据第一次加载</param>
        /// <param name="afterState">变更之后的状态</param>
        protected virtual void OnStateChanged(object sender,object beforeState,object afterState)
        {

        }
        /// <summary>
        /// 撤销变更
        /// </summary>
        /// <param name="obj">当前对象</param>
        protected virtual bool ProcessCancelModified(ProjectFSM fsm,object obj)
        {
            return true;
        }
        /// <summary>
        /// 撤销注销
        /// </summary>
        /// <param name="obj">当前对象</param>
        protected virtual bool ProcessCancelCancelled(ProjectFSM fsm, object obj)
        {
            return true;
        }
        /// <summary>
        /// 审核
        /// </summary>
        /// <param name="obj">当前对象</param>
        protected virtual bool ProcessAudit(ProjectFSM fsm,object obj)
        {
            return true;
        }
        /// <summary>
        /// 反馈
        /// </summary>
        /// <param name="obj">当前对象</param>
        protected virtual bool ProcessFeedback(ProjectFSM fsm, object obj)
        {
            return true;
        }

        #endregion

        #region 基本事件
        /// <summary>
        /// 调整列宽
        /// </summary>
		private void grdGrid_Resize(object sender, EventArgs e)
		{
			int firstColWidth = this.grdGrid.Width;
			// The field can still be null when a resize arrives before FormLoad, or when m_Caption
			// was null.
			if(m_ObjectFieldNames == null)
				return;
			for(int i=0;i<m_ObjectFieldNames.Length;i++)
			{
				// Columns are looked up by field name, so names must be unique, and m_FieldLen
				// needs an entry for each name. ColumnAutoWidth is off, so fractions that add up
				// to more than 1 overflow the grid width.
				GridColumn col = this.gridView1.Columns[m_ObjectFieldNames[i]];
				// m_FieldLen holds fractions of the grid width; 0.25 on a 600-pixel grid gives a
				// 150-pixel column.
				col.Width = (int)(firstColWidth*m_FieldLen[i]);
			}
		}
        /// <summary>
        /// 选中树形节点时候数据集的变化
        /// </summary>
		private void treLeft_AfterSelect(object sender, TreeViewEventArgs e)
		{
			// The node's Tag is the TagRecord that ControlUtil.TreeViewInit attached.
			TagRecord tag = e.Node.Tag as TagRecord;
			// Replacing m_ChildList means New, Delete and every other action work on the selected
			// category's own list.
			this.m_ChildList = tag.ChildList;
			this.grdGrid .DataSource = m_ChildList;
            this.grdGrid.MainView.RefreshData();
			// m_Parent is handed to the edit form, so it always matches the category selected
			// last.
			this.m_Parent = tag.Parent;
		}
        /// <summary>
        /// 不允许选择顶层节点
        /// </summary>
		private void treLeft_BeforeSelect(object sender, TreeViewCancelEventArgs e)
		{
			// The root node carries the format label rather than a TagRecord, so selecting it
			// would leave AfterSelect without data.
			if(e.Node == treLeft.Nodes[0])
				e.Cancel=true;
		}
        /// <summary>
        /// 选中记录变化
        /// </summary>
		private void gridView1_FocusedRowChanged(object sender,DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e) 
		{
			// btnNew and btnDelete also call this handler directly, with a null sender and a
			// hand-built event argument.
			if(m_ChildList!=null)
			{
				// Negative handles, such as the invalid handle reported when the list becomes
				// empty, fall to the else branch and clear the selection.
				if(m_ChildList.Count >0 &&  e.FocusedRowHandle >=0)
				{
					// The row handle is used directly as a list index; this holds only because
					// sorting, grouping and filtering are disabled on the grid.
					m_Child=m_ChildList[e.FocusedRowHandle];
					if(!util.StringIsEmpty(this.m_StateName))
					{
						// On first focus there is no previous state, so OnStateChanged receives
						// null as the before-state, which subclasses use to detect the initial
						// load.
						if(m_FSM==null)
						{
							// Whenever m_StateName is set, m_FSMs must hold an entry at every row
							// index that can receive focus.
							m_FSM = (ProjectFSM)m_FSMs[e.FocusedRowHandle];
							OnStateChanged(this,null,m_FSM.GetCurrentState());
						}
						else
						{
							ProjectFSM oldfsm = m_FSM;
							m_FSM = (ProjectFSM)m_FSMs[e.FocusedRowHandle];
							// OnStateChanged fires only when the newly focused record's state
							// differs from the previous one's, so moving between rows in the same
							// state causes no refresh.
							if(!m_FSM.GetCurrentState().Equals(oldfsm.GetCurrentState()))								
							{
								OnStateChanged(this,oldfsm.GetCurrentState(),m_FSM.GetCurrentState());
							}
						}
					}
				}
				else
				{
					// With m_FSM reset to null, the next focused row goes through the first-focus
					// branch, so OnStateChanged again receives null as the before-state.
					m_Child=null;
					if(!util.StringIsEmpty(this.m_StateName) &&  m_FSM!=null)
						m_FSM=null;
				}
			}
		}
        /// <summary>
        /// 双击进行编辑或选择操作
        /// </summary>
		private void gridView1_DoubleClick(object sender, System.EventArgs e)
		{
			// This is the same guard the toolbar handlers use: a list exists, it has rows, and a
			// real row has focus.
			if(m_ChildList!=null && m_ChildList.Count>0 && gridView1.FocusedRowHandle>=0)
			{
				// Tag "0" is browse mode, set in the constructor; "1" is choice mode, set by
				// ShowChoiceForm.
				if(this.Tag.ToString()=="0")
				{
					if(m_EditFormType !=null)
					{
						// Reuses the Open button's path with null arguments; that handler works on
						// the m_Child that the focus change already set.
						this.btnOpen_ItemClick(null,null);
					}
				}
				else if(this.Tag.ToString()=="1")
				{
					// Reads the record from the focused row directly, so the result does not
					// depend on the focus handler having run.
					m_Child = m_ChildList[gridView1.FocusedRowHandle];
                    // Setting DialogResult on a modal form closes it and makes ShowChoiceForm
                    // return m_Child.
                    this.DialogResult = DialogResult.OK;
                    this.Close();
				}
			}
		}
        /// <summary>
        /// 样式过滤
        /// </summary>
		private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
		{
			// Runs for every painted cell and changes only the displayed text, never the bound
			// value.
			if(m_Type!=null)
			{
				GridColumn col = e.Column;
				// This overload matches the name case-sensitively and finds public properties
				// only.
				PropertyInfo prop = m_Type.GetProperty(col.FieldName);
				if(prop!=null)
				{
					if(prop.PropertyType.FullName.ToLower()=="system.decimal")	
					{
						// A zero decimal shows as blank. Other values pass through util.StrToFloat
						// and are formatted with "N", so 1234.5 shows as "1,234.50" under an en-US
						// culture.
						if(util.IsZero(e.CellValue))
							e.DisplayText="";
						else
							e.DisplayText=util.StrToFloat(e.CellValue).ToString("N");
					}						
					else if(prop.PropertyType.FullName.ToLower()=="system.int32")
					{
						// Zero integers show as blank; non-zero integers keep the grid's default
						// text.
						if(util.IsZero(e.CellValue))
							e.DisplayText="";
					}						
				}
			}
		}
        /// <summary>
        /// 新建
        /// </summary>
		private void btnNew_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// A non-empty message from PreAdd blocks creation; the help panel is forced open by
			// setting m_IsOpen false before toggling.
			string xx = this.PreAdd(m_Child);
			// PreAdd receives the current selection, which is null when no row has been focused.
			if(!util.StringIsEmpty(xx))
			{
				this.txtHelp.Text = xx;
				m_IsOpen = false;
				this.picHelp_Click(null,null);
				return;
			}
			// This button requires m_EditFormType to be set to an ObjectEditForm type.
			ObjectEditForm frm = (ObjectEditForm )Activator.CreateInstance(m_EditFormType);
			// The edit form gets references to the same list and grid view, not copies, and
			// m_Object is passed as null to mark a new record.
			frm.m_ChildList  = this.m_ChildList;
			frm.m_Object = null;
			frm.m_Parent = m_Parent;
			frm.m_grdView = gridView1;
			frm.m_Type = m_Type;
			frm.Text = this.Text;
			frm.m_ParentForm = this;
			// A fresh FSM is created for the new record and made current before the edit form
			// opens, so its status events reach OnStateChanged.
			ProjectFSM fsm = new ProjectFSM();
			fsm.ProjectStatusChanged += new EventHandler<ProjectStatusEventArgs>(fsm_ProjectStatusChanged);
			m_FSM = fsm;
			frm.m_FSM = m_FSM;
			frm.m_FSMs = m_FSMs;
			// The edit form must leave an entity in m_Object when it closes, even when cancelled,
			// because its type and id are read right after the dialog returns.
			frm.ShowDialog(this);
			BindingFlags flags = BindingFlags.Instance|BindingFlags.Public|BindingFlags.GetProperty;
			// The type is taken from the returned instance, not from m_Type.
			Type effect = frm.m_Object.GetType();
			// The entity must expose an int "id" property; a zero id means the record was not
			// saved, so m_Child keeps the previous selection.
			int id = (int) effect.InvokeMember("id",flags,null,frm.m_Object,null);
			if(id != 0)
			{
				m_Child = frm.m_Object;
			}	
			// Reloads m_Child from the database. When the id was 0, this reloads the earlier
			// selection instead.
			ProcessCurrentModify();
			this.gridView1.RefreshData();

			if(m_ChildList.Count >0)
			{
				// m_Child is the reloaded instance, which ProcessCurrentModify has already put
				// back into the list, so the lookup finds it at its row.
				int index = m_ChildList.IndexOf(m_Child);
				// The previous focused handle becomes the old-handle argument of the event built
				// below.
				int i = (this.gridView1 as GridView).FocusedRowHandle;
				// The focus handler is called by hand with the found index so m_Child and m_FSM
				// follow the new record even when the grid raises no event.
				FocusedRowChangedEventArgs ev = new FocusedRowChangedEventArgs(i,index);
				(this.gridView1 as GridView).FocusedRowHandle = index;
				this.gridView1.SelectRow((this.gridView1 as GridView).FocusedRowHandle);
				gridView1_FocusedRowChanged(null,ev);
			}
		}
        /// <summary>
        /// 打开
        /// </summary>
		private void btnOpen_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			if(this.m_ChildList!=null && this.m_ChildList.Count>0 && gridView1.FocusedRowHandle>=0)
			{				
				// Unlike btnNew, a blocking message is written to txtHelp without expanding the
				// help panel.
				string xx = this.PreEdit(m_Child);
				if(!util.StringIsEmpty(xx))
				{	
					this.txtHelp.Text = xx;
					return;
				}
				ObjectEditForm frm = (ObjectEditForm )Activator.CreateInstance(m_EditFormType);
				frm.m_ChildList  = this.m_ChildList;
				frm.m_Object = m_Child;
				frm.m_Parent = m_Parent;
				frm.m_grdView = gridView1;
				frm.m_Type = m_Type;
				frm.Text = this.Text;
				frm.m_ParentForm = this;
				// A record still marked NewRecord here means m_FSM is the one made by btnNew, so
				// the row's stored FSM is used instead.
				if(m_FSM!=null && m_FSMs!=null && m_FSM.GetCurrentState() is NewRecord)
				{
					// The row's stored FSM replaces the fresh one, so the edit form works on the
					// machine that m_FSMs tracks for this record.
					m_FSM = (ProjectFSM)m_FSMs[gridView1.FocusedRowHandle];
				}
				frm.m_FSM = m_FSM;
				frm.m_FSMs = m_FSMs;				
				frm.ShowDialog(this);
				// Once the dialog closes, the list entry is replaced by a fresh copy loaded by
				// primary key, and the grid is then refreshed.
				ProcessCurrentModify();
				gridView1.RefreshData();
			}
		}

        /// <summary>
        /// 删除
        /// </summary>
		private void btnDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			if(this.m_ChildList!=null && this.m_ChildList.Count>0 && gridView1.FocusedRowHandle>=0)
			{
				// m_Child is read again from the focused row before PreDelete, so the check and
				// the delete both act on the visible record.
				m_Child = m_ChildList[ gridView1.FocusedRowHandle];
				string xx = PreDelete(m_Child);
				if(util.StringIsEmpty(xx))
				{
					// Deletion goes ahead only when the user confirms this question.
					if(util.ShowQuestionMessage("确认要删除该记录吗？删除的记录将不能恢复！" ))
					{
                        // The database delete and the removal from the list and grid run in one
                        // transaction scope; any exception votes rollback and is shown in the help panel.
                        using (TransactionScope ts = new TransactionScope())
                        {
                            try
                            {
                                (m_Child as ActiveRecordBase).Delete();
                                // The FSM is removed before the row is deleted so that the FSM
                                // list stays index-aligned with the record list.
                                if (m_FSMs != null)
                                    m_FSMs.Remove(m_FSM);
                                ((GridView)gridView1).DeleteRow(gridView1.FocusedRowHandle);
                                if (gridView1.RowCount == 0 || m_ChildList.Count == 0)
                                {
                                    m_FSM = null;
                                    m_Child = null;
                                }
                                else
                                {
                                    // After deletion the focus moves to the neighbouring row; the
                                    // handler is called by hand so m_Child and m_FSM follow it.
                                    FocusedRowChangedEventArgs ev = new FocusedRowChangedEventArgs(gridView1.FocusedRowHandle, gridView1.FocusedRowHandle);
                                    gridView1_FocusedRowChanged(null, ev);
                                }
                                // Castle ActiveRecord's TransactionScope acts on the vote when the
                                // using block disposes it, which is after AfterDelete has
                                // returned.
                                ts.VoteCommit();
                                // AfterDelete receives the record now in focus or null, not the
                                // deleted one, because m_Child was reassigned above.
                                AfterDelete(m_Child);
                            }
                            catch (Exception ex)
                            {
                                ts.VoteRollBack();
                                txtHelp.Text = ex.Message;
                                m_IsOpen = false;
                                this.picHelp_Click(null,null);
                            }
                        }
					}
				}
				else
				{
					// A message from PreDelete blocks the delete and expands the help panel so the
					// user sees it.
					txtHelp.Text = xx;
					m_IsOpen = false;
					this.picHelp_Click(null,null);
				}

			}
		}

        /// <summary>
        /// 变更
        /// </summary>
		private void btnModify_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Works like btnOpen_ItemClick, except that m_FSM is passed on without the NewRecord
			// swap.
			if(this.m_ChildList!=null && this.m_ChildList.Count>0 && gridView1.FocusedRowHandle>=0)
			{				
				string xx = this.PreEdit(m_Child);
				if(!util.StringIsEmpty(xx))
				{	
					this.txtHelp.Text = xx;
					return;
				}
				ObjectEditForm frm = (ObjectEditForm )Activator.CreateInstance(m_EditFormType);
				frm.m_ChildList  = this.m_ChildList;
				frm.m_Object = m_Child;
				frm.m_Parent = m_Parent;
				frm.m_grdView = gridView1;
				frm.m_Type = m_Type;
				frm.Text = this.Text;
				frm.m_ParentForm = this;
				frm.m_FSM = m_FSM;
				frm.m_FSMs = m_FSMs;	
				frm.ShowDialog(this);
				ProcessCurrentModify();
				gridView1.RefreshData();						
			}
		}


        /// <summary>
        /// 撤销变更
        /// </summary>
		private void btnDisModify_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// The hook returns false to skip the refresh; the base implementation returns true
			// without changing anything.
			if(this.m_ChildList!=null && this.m_ChildList.Count>0 && gridView1.FocusedRowHandle>=0)
			{
				bool bb = this.ProcessCancelModified(m_FSM,m_Child);
				if(bb)
				{
					gridView1.RefreshData();
				}
			}
		}

        /// <summary>
        /// 注销
        /// </summary>
		private void btnCancel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Opens the edit form on the current record the same way as btnModify, but a blocking
			// PreEdit message also expands the help panel.
			if(this.m_ChildList!=null && this.m_ChildList.Count>0 && gridView1.FocusedRowHandle>=0)
			{				
				string xx = PreEdit(m_Child);
				if(!util.StringIsEmpty(xx))
				{	
					this.txtHelp.Text = xx;
					m_IsOpen = false;
					this.picHelp_Click(null,null);
					return;
				}
				ObjectEditForm frm = (ObjectEditForm )Activator.CreateInstance(m_EditFormType);
				frm.m_ChildList  = this.m_ChildList;
				frm.m_Object = m_Child;
				frm.m_Parent = m_Parent;
				frm.m_grdView = gridView1;
				frm.m_Type = m_Type;
				frm.Text = this.Text;
				frm.m_ParentForm = this;
				frm.m_FSM = m_FSM;
				frm.m_FSMs = m_FSMs;				
				frm.ShowDialog(this);
				ProcessCurrentModify();
				gridView1.RefreshData();
        	}
		}
        /// <summary>
        /// 撤销注销
        /// </summary>
		private void btnDisCancel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			if(this.m_ChildList!=null && this.m_ChildList.Count>0 && gridView1.FocusedRowHandle>=0)
			{
				// The hook receives the current FSM, which is null when no state property is
				// configured.
				bool bb = this.ProcessCancelCancelled(m_FSM,m_Child);
				if(bb)
				{
					gridView1.RefreshData();
				}
			}
		}

        /// <summary>
        /// 送审
        /// </summary>
		private void btnAudit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			if(this.m_ChildList!=null && this.m_ChildList.Count>0 && gridView1.FocusedRowHandle>=0)
			{
				// As with the other status hooks, the grid is refreshed only when the hook reports
				// success.
				bool bb = this.ProcessAudit(m_FSM,m_Child);
				if(bb)
				{
					gridView1.RefreshData();
				}
			}
		}

        /// <summary>
        /// 反馈
        /// </summary>
		private void btnFeedBack_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			if(this.m_ChildList!=null && this.m_ChildList.Count>0 && gridView1.FocusedRowHandle>=0)
			{
				// As with the other status hooks, the grid is refreshed only when the hook reports
				// success.
				bool bb = this.ProcessFeedback(m_FSM,m_Child);
				if(bb)
				{
					gridView1.RefreshData();
				}
			}
		}


		
        /// <summary>
        /// 退出
        /// </summary>
		private void btnClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// In choice mode, closing this way leaves DialogResult unset as OK, so ShowChoiceForm
			// returns null.
			this.Close();
		}
        /// <summary>
        /// 打开帮助注释
        /// </summary>
        private void picHelp_Click(object sender, EventArgs e)
        {
            // m_IsOpen true means the panel is expanded. Callers that set it false before calling
            // this method force the panel open.
            if (m_IsOpen)
            {
                // 25 shows only the title strip; 135 also shows the message text box.
                this.pnlBottom.Height = 25;
                // The icon switches between the OpenHelp and CloseHelp resources to match the
                // panel's state.
                this.picHelp.Image = global::XMGL.Properties.Resources.OpenHelp;				
                this.m_IsOpen = false;
            }
            else
            {
                this.pnlBottom.Height = 135;
                this.picHelp.Image = global::XMGL.Properties.Resources.CloseHelp;									
                this.m_IsOpen = true;
            }
        }
		#endregion
		#region   辅助方法
		/// <summary>
		/// Runs after every edit-form dialog, so the grid shows the database copy of the record
		/// rather than the in-memory object the form changed.
		/// </summary>
		private void ProcessCurrentModify()
		{
			// An empty list leaves m_Child untouched.
			if(m_ChildList.Count==0)
				return;
			// The record is reloaded by primary key and written back at the same list index so the
			// grid shows what the edit form saved. m_Child must still be in the list, or index is
			// -1 and the assignment throws.
			int index = m_ChildList.IndexOf(m_Child);
			// The entity must expose an int id property; the lookup ignores case.
			int id =(int)m_Type.InvokeMember("id",BindingFlags.IgnoreCase|BindingFlags.Instance|BindingFlags.Public|BindingFlags.GetProperty,null,m_Child,null);
			m_Child = ActiveRecordMediator.FindByPrimaryKey(m_Type,id);
			m_ChildList[index] = m_Child;
		}	
	
		/// <summary>
		/// sender is the ProjectFSM that changed, and it is passed on unchanged to OnStateChanged.
		/// </summary>
		private void fsm_ProjectStatusChanged(object sender, ProjectStatusEventArgs e)
		{
			// Forwards every FSM transition to the overridable hook, so a status changed in the
			// edit form updates this window's toolbar.
			OnStateChanged(sender, e.BeforeStatus, e.AfterStatus);
		}		
		#endregion

        #region 数据模块
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposing the container releases the bar manager, tooltip controller and image list.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GridListForm));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.btnNew = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnOpen = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnDelete = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnModify = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnDisModify = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnCancel = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnDisCancel = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnAudit = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnFeedBack = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnClose = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.btnPrintPrivew = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnDeclare = new DevExpress.XtraBars.BarLargeButtonItem();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.imgTree = new System.Windows.Forms.ImageList(this.components);
            this.pnlLeft = new System.Windows.Forms.Panel();
            this.treLeft = new System.Windows.Forms.TreeView();
            this.spltLeft = new System.Windows.Forms.Splitter();
            this.pnlClient = new System.Windows.Forms.Panel();
            this.splHelp = new System.Windows.Forms.Splitter();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.txtHelp = new System.Windows.Forms.TextBox();
            this.pnlTitle = new System.Windows.Forms.Panel();
            this.picHelp = new System.Windows.Forms.PictureBox();
            this.grdGrid = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.pnlLeft.SuspendLayout();
            this.pnlClient.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.pnlTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picHelp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.AllowCustomization = false;
            this.barManager1.AllowQuickCustomization = false;
            this.barManager1.AllowShowToolbarsPopup = false;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.CloseButtonAffectAllTabs = false;
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnNew,
            this.btnAudit,
            this.btnPrintPrivew,
            this.btnFeedBack,
            this.btnClose,
            this.btnDeclare,
            this.btnDisModify,
            this.btnCancel,
            this.btnDisCancel,
            this.btnModify,
            this.btnOpen,
            this.btnDelete});
            this.barManager1.MaxItemId = 12;
            // 
            // bar1
            // 
            this.bar1.BarName = "工具栏";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnNew, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnOpen, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnDelete, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnModify, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnDisModify, "", false, true, false, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnCancel, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnDisCancel, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnAudit, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnFeedBack, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnClose, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "工具栏";
            // 
            // btnNew
            // 
            this.btnNew.Caption = "新建";
            this.btnNew.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.btnNew.Glyph = global::XMGL.Properties.Resources.btnAdd;
            this.btnNew.Id = 0;
            this.btnNew.Name = "btnNew";
            this.btnNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNew_ItemClick);
            // 
            // btnOpen
            // 
            this.btnOpen.Caption = "打开";
            this.btnOpen.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.btnOpen.Glyph = global::XMGL.Properties.Resources.btnEdit;
            this.btnOpen.Id = 10;
            this.btnOpen.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A));
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOpen_ItemClick);
            // 
            // btnDelete
            // 
            this.btnDelete.Caption = "删除";
            this.btnDelete.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.btnDelete.Glyph = global::XMGL.Properties.Resources.btnDelete;
            this.btnDelete.Id = 11;
            this.btnDelete.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D));
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDelete_ItemClick);
            // 
            // btnModify
            // 
            this.btnModify.Caption = "项目变更";
            this.btnModify.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.btnModify.Glyph = ((System.Drawing.Image)(resources.GetObject("btnModify.Glyph")));
            this.btnModify.Id = 9;
            this.btnModify.Name = "btnModify";
            this.btnModify.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnModify_ItemClick);
            // 
            // btnDisModify
            // 
            this.btnDisModify.Caption = "撤销变更";
            this.btnDisModify.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.btnDisModify.Glyph = ((System.Drawing.Image)(resources.GetObject("btnDisModify.Glyph")));
            this.btnDisModify.Id = 6;
            this.btnDisModify.Name = "btnDisModify";
            this.btnDisModify.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDisModify_ItemClick);
            // 
            // btnCancel
            // 
            this.btnCancel.Caption = "项目注销";
            this.btnCancel.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.btnCancel.Glyph = ((System.Drawing.Image)(resources.GetObject("btnCancel.Glyph")));
            this.btnCancel.Id = 7;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCancel_ItemClick);
            // 
            // btnDisCancel
            // 
            this.btnDisCancel.Caption = "撤销注销";
            this.btnDisCancel.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.btnDisCancel.Glyph = ((System.Drawing.Image)(resources.GetObject("btnDisCancel.Glyph")));
            this.btnDisCancel.Id = 8;
            this.btnDisCancel.Name = "btnDisCancel";
            this.btnDisCancel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDisCancel_ItemClick);
            // 
            // btnAudit
            // 
            this.btnAudit.Caption = "网络送审";
            this.btnAudit.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.btnAudit.Glyph = global::XMGL.Properties.Resources.MediaDeclare;
            this.btnAudit.Id = 1;
            this.btnAudit.Name = "btnAudit";
            this.btnAudit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAudit_ItemClick);
            // 
            // btnFeedBack
            // 
            this.btnFeedBack.Caption = "网络反馈";
            this.btnFeedBack.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.btnFeedBack.Glyph = global::XMGL.Properties.Resources.MediaFeedback;
            this.btnFeedBack.Id = 3;
            this.btnFeedBack.Name = "btnFeedBack";
            this.btnFeedBack.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFeedBack_ItemClick);
            // 
            // btnClose
            // 
            this.btnClose.Caption = "退出";
            this.btnClose.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.btnClose.Glyph = global::XMGL.Properties.Resources.btnClose;
            this.btnClose.Id = 4;
            this.btnClose.Name = "btnClose";
            this.btnClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnClose_ItemClick);
            // 
            // btnPrintPrivew
            // 
            this.btnPrintPrivew.Caption = "打印预览";
            this.btnPrintPrivew.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.btnPrintPrivew.Id = 2;
            this.btnPrintPrivew.Name = "btnPrintPrivew";
            this.btnPrintPrivew.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;            
            // 
            // btnDeclare
            // 
            this.btnDeclare.Caption = "申报";
            this.btnDeclare.Id = 5;
            this.btnDeclare.Name = "btnDeclare";
            this.btnDeclare.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // toolTipController1
            // 
            this.toolTipController1.InitialDelay = 50;
            // 
            // imgTree
            // 
            this.imgTree.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgTree.ImageStream")));
            this.imgTree.TransparentColor = System.Drawing.Color.Transparent;
            this.imgTree.Images.SetKeyName(0, "");
            this.imgTree.Images.SetKeyName(1, "");
            // 
            // pnlLeft
            // 
            this.pnlLeft.Controls.Add(this.treLeft);
            this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLeft.Location = new System.Drawing.Point(0, 42);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new System.Drawing.Size(200, 428);
            this.pnlLeft.TabIndex = 5;
            // 
            // treLeft
            // 
            this.treLeft.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.treLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treLeft.HideSelection = false;
            this.treLeft.ImageIndex = 0;
            this.treLeft.ImageList = this.imgTree;
            this.treLeft.Location = new System.Drawing.Point(0, 0);
            this.treLeft.Name = "treLeft";
            this.treLeft.SelectedImageIndex = 1;
            this.treLeft.Size = new System.Drawing.Size(200, 428);
            this.treLeft.TabIndex = 3;
            this.treLeft.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treLeft_AfterSelect);
            this.treLeft.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.treLeft_BeforeSelect);
            // 
            // spltLeft
            // 
            this.spltLeft.Location = new System.Drawing.Point(200, 42);
            this.spltLeft.Name = "spltLeft";
            this.spltLeft.Size = new System.Drawing.Size(3, 428);
            this.spltLeft.TabIndex = 6;
            this.spltLeft.TabStop = false;
            // 
            // pnlClient
            // 
            this.pnlClient.Controls.Add(this.splHelp);
            this.pnlClient.Controls.Add(this.pnlBottom);
            this.pnlClient.Controls.Add(this.grdGrid);
            this.pnlClient.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlClient.Location = new System.Drawing.Point(203, 42);
            this.pnlClient.Name = "pnlClient";
            this.pnlClient.Size = new System.Drawing.Size(578, 428);
            this.pnlClient.TabIndex = 7;
            // 
            // splHelp
            // 
            this.splHelp.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splHelp.Location = new System.Drawing.Point(0, 400);
            this.splHelp.Name = "splHelp";
            this.splHelp.Size = new System.Drawing.Size(578, 3);
            this.splHelp.TabIndex = 17;
            this.splHelp.TabStop = false;
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.txtHelp);
            this.pnlBottom.Controls.Add(this.pnlTitle);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 403);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(578, 25);
            this.pnlBottom.TabIndex = 16;
            // 
            // txtHelp
            // 
            this.txtHelp.BackColor = System.Drawing.SystemColors.Window;
            this.txtHelp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHelp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtHelp.ForeColor = System.Drawing.Color.Red;
            this.txtHelp.Location = new System.Drawing.Point(0, 23);
            this.txtHelp.Multiline = true;
            this.txtHelp.Name = "txtHelp";
            this.txtHelp.ReadOnly = true;
            this.txtHelp.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtHelp.Size = new System.Drawing.Size(578, 2);
            this.txtHelp.TabIndex = 9;
            // 
            // pnlTitle
            // 
            this.pnlTitle.BackgroundImage = global::XMGL.Properties.Resources.HelpBg;
            this.pnlTitle.Controls.Add(this.picHelp);
            this.pnlTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTitle.Location = new System.Drawing.Point(0, 0);
            this.pnlTitle.Name = "pnlTitle";
            this.pnlTitle.Size = new System.Drawing.Size(578, 23);
            this.pnlTitle.TabIndex = 10;
            // 
            // picHelp
            // 
            this.picHelp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picHelp.Image = global::XMGL.Properties.Resources.OpenHelp;
            this.picHelp.Location = new System.Drawing.Point(0, 0);
            this.picHelp.Name = "picHelp";
            this.picHelp.Size = new System.Drawing.Size(67, 23);
            this.picHelp.TabIndex = 1;
            this.picHelp.TabStop = false;
            this.picHelp.Click += new System.EventHandler(this.picHelp_Click);
            // 
            // grdGrid
            // 
            this.grdGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // grdGrid.EmbeddedNavigator
            // 
            this.grdGrid.EmbeddedNavigator.Name = "";
            this.grdGrid.Location = new System.Drawing.Point(0, 0);
            this.grdGrid.MainView = this.gridView1;
            this.grdGrid.Name = "grdGrid";
            this.grdGrid.Size = new System.Drawing.Size(578, 428);
            this.grdGrid.TabIndex = 15;
            this.grdGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.grdGrid.Resize += new System.EventHandler(this.grdGrid_Resize);
            // 
            // gridView1
            // 
            this.gridView1.Appearance.FocusedRow.BackColor = System.Drawing.Color.SkyBlue;
            this.gridView1.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView1.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridView1.ColumnPanelRowHeight = 17;
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridView1.GridControl = this.grdGrid;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsCustomization.AllowFilter = false;
            this.gridView1.OptionsMenu.EnableColumnMenu = false;
            this.gridView1.OptionsMenu.EnableFooterMenu = false;
            this.gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView1.OptionsPrint.AutoWidth = false;
            this.gridView1.OptionsPrint.PrintPreview = true;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            this.gridView1.RowHeight = 17;
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // GridListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(781, 470);
            this.Controls.Add(this.pnlClient);
            this.Controls.Add(this.spltLeft);
            this.Controls.Add(this.pnlLeft);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "GridListForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "GridListForm";
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.pnlLeft.ResumeLayout(false);
            this.pnlClient.ResumeLayout(false);
            this.pnlBottom.ResumeLayout(false);
            this.pnlBottom.PerformLayout();
            this.pnlTitle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picHelp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        #endregion

    }
}
