/*
 * Lets the user write a formula for each tax indicator of a chosen tax table, check it, and store
 * it in PT_WA_Barget. The constructor loads the tax tables, the wage items (in two orders) and the
 * formula functions. Choosing a table reloads m_wbs and the indicator grid. Moving focus in that
 * grid copies the indicator's formula into txtFormula. Operator buttons, wage-item double clicks
 * and function double clicks insert text at the caret. On confirm, GetCompFormula wraps each
 * standalone wage-item name in WA(...) or WAS(...). The expression engine checks the result, and
 * the focused indicator is then updated in memory and in the database inside a transaction.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using PubDBClass;
using System.Data;

namespace PeldaLin.GARVODOR.DataImport
{
	/// <summary>
	/// WageBargetItemForm 的摘要说明。
	/// </summary>
	public class WageBargetItemForm : System.Windows.Forms.Form
	{
		#region 变量
		IList m_tzs;  //税表类型
		/// <summary>
		/// 全部工资项目
		/// </summary>
		IList m_wais;
		/// <summary>
		/// The same wage items as m_wais, in the order FindAllOrderByName returns. GetCompFormula
		/// walks this list, so its order sets the order in which names are replaced.
		/// </summary>
		IList m_waisbyname;
		/// <summary>
		/// Replaced on every tax table change; the focus and confirm handlers find indicators here
		/// by CBargetName.
		/// </summary>
		IList m_wbs; //某个税表类型下的税务指标
		IList m_pfs; //税务公式函数
		/// <summary>
		/// 为真时，退出窗口
		/// </summary>
		bool m_Close=false;
		#endregion
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button btnClose;
		private DevExpress.XtraGrid.GridControl grdAllItem;
		private DevExpress.XtraGrid.Views.Grid.GridView grdvAllItem;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit7;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit6;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
		private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox3;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit7;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit8;
		private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox4;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit9;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit10;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit8;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit9;
		private DevExpress.XtraGrid.GridControl grdWABarget;
		private DevExpress.XtraGrid.Views.Grid.GridView grdvWABarget;
		private DevExpress.XtraGrid.Columns.GridColumn grdcBargetName;
		private DevExpress.XtraGrid.Columns.GridColumn grdcOrder;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit4;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
		private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit3;
		private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox2;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit4;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit5;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit5;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit6;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.GroupBox grpCalu;
		private System.Windows.Forms.Button btnCalu10;
		private System.Windows.Forms.Button btnCalu5;
		private System.Windows.Forms.Button btnCalu14;
		private System.Windows.Forms.Button btnCalu13;
		private System.Windows.Forms.Button btnCalu12;
		private System.Windows.Forms.Button btnCalu11;
		private System.Windows.Forms.Button btnCalu9;
		private System.Windows.Forms.Button btnCalu8;
		private System.Windows.Forms.Button btnCalu7;
		private System.Windows.Forms.Button btnCalu6;
		private System.Windows.Forms.Button btnCalu4;
		private System.Windows.Forms.Button btnCalu3;
		private System.Windows.Forms.Button btnCalu2;
		private System.Windows.Forms.Button btnCalu1;
		private System.Windows.Forms.GroupBox grpWAItemName;
		private System.Windows.Forms.Button btnFormulaOk;
		private System.Windows.Forms.TextBox txtFormula;
		private System.Windows.Forms.ComboBox cbxWABargetType;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.ListBox lstFormula;
		private System.Windows.Forms.Label labFunMemo;

		public WageBargetItemForm()
		{
			// Windows 窗体设计器支持所必需的
			InitializeComponent();
			// Needs at least one tax table, because SelectedIndex=0 below throws on an empty list.
			this.m_tzs=PubDBClass.PTWABarget.FindAllTZ();
			this.cbxWABargetType.DataSource=this.m_tzs;
			this.cbxWABargetType.DisplayMember="CBargetName";
			this.cbxWABargetType.ValueMember="CBargetCode";
			this.cbxWABargetType.SelectedIndex=0;
			// Called directly so the indicator grid is filled even if assigning SelectedIndex=0
			// raises no change event.
			this.cbxWABargetType_SelectedIndexChanged(null,null);
			this.m_wais=PubDBClass.PTWAItem.FindAll();
			this.grdAllItem.DataSource=this.m_wais;
			this.m_waisbyname=PubDBClass.PTWAItem.FindAllOrderByName();
			this.m_pfs=PubDBClass.JalveTroFormula.FindAll();
			this.lstFormula.DataSource=m_pfs;
			this.lstFormula.DisplayMember="CFunName";
			// Needs at least one function; through lstFormula_SelectedIndexChanged it also fills
			// labFunMemo for the first function.
			this.lstFormula.SelectedIndex=0;
		}
		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.btnClose = new System.Windows.Forms.Button();
			this.grdAllItem = new DevExpress.XtraGrid.GridControl();
			this.grdvAllItem = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemTextEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.repositoryItemLookUpEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.repositoryItemButtonEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
			this.repositoryItemComboBox3 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
			this.repositoryItemLookUpEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.repositoryItemLookUpEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.repositoryItemComboBox4 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
			this.repositoryItemLookUpEdit9 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.repositoryItemLookUpEdit10 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.repositoryItemTextEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.repositoryItemTextEdit9 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.grdWABarget = new DevExpress.XtraGrid.GridControl();
			this.grdvWABarget = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.grdcBargetName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.grdcOrder = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemTextEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
			this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
			this.repositoryItemLookUpEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.repositoryItemLookUpEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.repositoryItemComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
			this.repositoryItemLookUpEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.repositoryItemLookUpEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.repositoryItemTextEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.repositoryItemTextEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.grpCalu = new System.Windows.Forms.GroupBox();
			this.btnCalu10 = new System.Windows.Forms.Button();
			this.btnCalu5 = new System.Windows.Forms.Button();
			this.btnCalu14 = new System.Windows.Forms.Button();
			this.btnCalu13 = new System.Windows.Forms.Button();
			this.btnCalu12 = new System.Windows.Forms.Button();
			this.btnCalu11 = new System.Windows.Forms.Button();
			this.btnCalu9 = new System.Windows.Forms.Button();
			this.btnCalu8 = new System.Windows.Forms.Button();
			this.btnCalu7 = new System.Windows.Forms.Button();
			this.btnCalu6 = new System.Windows.Forms.Button();
			this.btnCalu4 = new System.Windows.Forms.Button();
			this.btnCalu3 = new System.Windows.Forms.Button();
			this.btnCalu2 = new System.Windows.Forms.Button();
			this.btnCalu1 = new System.Windows.Forms.Button();
			this.grpWAItemName = new System.Windows.Forms.GroupBox();
			this.btnFormulaOk = new System.Windows.Forms.Button();
			this.txtFormula = new System.Windows.Forms.TextBox();
			this.cbxWABargetType = new System.Windows.Forms.ComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.lstFormula = new System.Windows.Forms.ListBox();
			this.labFunMemo = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.grdAllItem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdvAllItem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdWABarget)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdvWABarget)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit6)).BeginInit();
			this.grpCalu.SuspendLayout();
			this.grpWAItemName.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnClose
			// 
			this.btnClose.Location = new System.Drawing.Point(384, 368);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(75, 23);
			this.btnClose.TabIndex = 45;
			this.btnClose.Text = "退出(&X)";
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// grdAllItem
			// 
			// 
			// grdAllItem.EmbeddedNavigator
			// 
			this.grdAllItem.EmbeddedNavigator.Name = "";
			this.grdAllItem.Location = new System.Drawing.Point(283, 223);
			this.grdAllItem.MainView = this.grdvAllItem;
			this.grdAllItem.Name = "grdAllItem";
			this.grdAllItem.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
																											   this.repositoryItemTextEdit7,
																											   this.repositoryItemLookUpEdit6,
																											   this.repositoryItemButtonEdit2,
																											   this.repositoryItemComboBox3,
																											   this.repositoryItemLookUpEdit7,
																											   this.repositoryItemLookUpEdit8,
																											   this.repositoryItemComboBox4,
																											   this.repositoryItemLookUpEdit9,
																											   this.repositoryItemLookUpEdit10,
																											   this.repositoryItemTextEdit8,
																											   this.repositoryItemTextEdit9});
			this.grdAllItem.Size = new System.Drawing.Size(168, 137);
			this.grdAllItem.TabIndex = 44;
			this.grdAllItem.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
																									  this.grdvAllItem});
			// 
			// grdvAllItem
			// 
			this.grdvAllItem.Appearance.FocusedRow.BackColor = System.Drawing.Color.SkyBlue;
			this.grdvAllItem.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
			this.grdvAllItem.Appearance.FocusedRow.Options.UseBackColor = true;
			this.grdvAllItem.Appearance.FocusedRow.Options.UseForeColor = true;
			this.grdvAllItem.Appearance.HeaderPanel.Options.UseTextOptions = true;
			this.grdvAllItem.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.grdvAllItem.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.grdvAllItem.ColumnPanelRowHeight = 17;
			this.grdvAllItem.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
																							   this.gridColumn2,
																							   this.gridColumn3});
			this.grdvAllItem.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
			this.grdvAllItem.GridControl = this.grdAllItem;
			this.grdvAllItem.HorzScrollStep = 2;
			this.grdvAllItem.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
			this.grdvAllItem.Name = "grdvAllItem";
			this.grdvAllItem.OptionsBehavior.Editable = false;
			this.grdvAllItem.OptionsCustomization.AllowFilter = false;
			this.grdvAllItem.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.grdvAllItem.OptionsView.ColumnAutoWidth = false;
			this.grdvAllItem.OptionsView.ShowDetailButtons = false;
			this.grdvAllItem.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
			this.grdvAllItem.OptionsView.ShowGroupPanel = false;
			this.grdvAllItem.OptionsView.ShowIndicator = false;
			this.grdvAllItem.OptionsView.ShowVertLines = false;
			this.grdvAllItem.RowHeight = 17;
			this.grdvAllItem.ScrollStyle = DevExpress.XtraGrid.Views.Grid.ScrollStyleFlags.LiveVertScroll;
			this.grdvAllItem.DoubleClick += new System.EventHandler(this.grdvAllItem_DoubleClick);
			// 
			// gridColumn2
			// 
			this.gridColumn2.Caption = "名称";
			this.gridColumn2.FieldName = "CName";
			this.gridColumn2.Name = "gridColumn2";
			this.gridColumn2.OptionsColumn.AllowMove = false;
			this.gridColumn2.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
			this.gridColumn2.Visible = true;
			this.gridColumn2.VisibleIndex = 0;
			this.gridColumn2.Width = 145;
			// 
			// gridColumn3
			// 
			this.gridColumn3.Caption = "顺序";
			this.gridColumn3.FieldName = "IOrder";
			this.gridColumn3.Name = "gridColumn3";
			this.gridColumn3.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			// 
			// repositoryItemTextEdit7
			// 
			this.repositoryItemTextEdit7.AutoHeight = false;
			this.repositoryItemTextEdit7.Name = "repositoryItemTextEdit7";
			// 
			// repositoryItemLookUpEdit6
			// 
			this.repositoryItemLookUpEdit6.AutoHeight = false;
			this.repositoryItemLookUpEdit6.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																												   new DevExpress.XtraEditors.Controls.EditorButton()});
			this.repositoryItemLookUpEdit6.Name = "repositoryItemLookUpEdit6";
			this.repositoryItemLookUpEdit6.NullText = "";
			// 
			// repositoryItemButtonEdit2
			// 
			this.repositoryItemButtonEdit2.AutoHeight = false;
			this.repositoryItemButtonEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																												   new DevExpress.XtraEditors.Controls.EditorButton()});
			this.repositoryItemButtonEdit2.Name = "repositoryItemButtonEdit2";
			// 
			// repositoryItemComboBox3
			// 
			this.repositoryItemComboBox3.AutoHeight = false;
			this.repositoryItemComboBox3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																												  new DevExpress.XtraEditors.Controls.EditorButton()});
			this.repositoryItemComboBox3.Name = "repositoryItemComboBox3";
			// 
			// repositoryItemLookUpEdit7
			// 
			this.repositoryItemLookUpEdit7.AutoHeight = false;
			this.repositoryItemLookUpEdit7.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																												   new DevExpress.XtraEditors.Controls.EditorButton()});
			this.repositoryItemLookUpEdit7.Name = "repositoryItemLookUpEdit7";
			this.repositoryItemLookUpEdit7.NullText = "";
			// 
			// repositoryItemLookUpEdit8
			// 
			this.repositoryItemLookUpEdit8.AutoHeight = false;
			this.repositoryItemLookUpEdit8.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																												   new DevExpress.XtraEditors.Controls.EditorButton()});
			this.repositoryItemLookUpEdit8.Name = "repositoryItemLookUpEdit8";
			this.repositoryItemLookUpEdit8.NullText = "";
			// 
			// repositoryItemComboBox4
			// 
			this.repositoryItemComboBox4.AutoHeight = false;
			this.repositoryItemComboBox4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																												  new DevExpress.XtraEditors.Controls.EditorButton()});
			this.repositoryItemComboBox4.Name = "repositoryItemComboBox4";
			// 
			// repositoryItemLookUpEdit9
			// 
			this.repositoryItemLookUpEdit9.AutoHeight = false;
			this.repositoryItemLookUpEdit9.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																												   new DevExpress.XtraEditors.Controls.EditorButton()});
			this.repositoryItemLookUpEdit9.Name = "repositoryItemLookUpEdit9";
			this.repositoryItemLookUpEdit9.NullText = "";
			// 
			// repositoryItemLookUpEdit10
			// 
			this.repositoryItemLookUpEdit10.AutoHeight = false;
			this.repositoryItemLookUpEdit10.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																												   new DevExpress.XtraEditors.Controls.EditorButton()});
			this.repositoryItemLookUpEdit10.Name = "repositoryItemLookUpEdit10";
			this.repositoryItemLookUpEdit10.NullText = "";
			// 
			// repositoryItemTextEdit8
			// 
			this.repositoryItemTextEdit8.AutoHeight = false;
			this.repositoryItemTextEdit8.DisplayFormat.FormatString = "N";
			this.repositoryItemTextEdit8.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.repositoryItemTextEdit8.Name = "repositoryItemTextEdit8";
			// 
			// repositoryItemTextEdit9
			// 
			this.repositoryItemTextEdit9.AutoHeight = false;
			this.repositoryItemTextEdit9.DisplayFormat.FormatString = "N";
			this.repositoryItemTextEdit9.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.repositoryItemTextEdit9.Name = "repositoryItemTextEdit9";
			// 
			// grdWABarget
			// 
			// 
			// grdWABarget.EmbeddedNavigator
			// 
			this.grdWABarget.EmbeddedNavigator.Name = "";
			this.grdWABarget.Location = new System.Drawing.Point(6, 33);
			this.grdWABarget.MainView = this.grdvWABarget;
			this.grdWABarget.Name = "grdWABarget";
			this.grdWABarget.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
																												this.repositoryItemTextEdit4,
																												this.repositoryItemLookUpEdit1,
																												this.repositoryItemButtonEdit1,
																												this.repositoryItemComboBox1,
																												this.repositoryItemLookUpEdit2,
																												this.repositoryItemLookUpEdit3,
																												this.repositoryItemComboBox2,
																												this.repositoryItemLookUpEdit4,
																												this.repositoryItemLookUpEdit5,
																												this.repositoryItemTextEdit5,
																												this.repositoryItemTextEdit6});
			this.grdWABarget.Size = new System.Drawing.Size(138, 247);
			this.grdWABarget.TabIndex = 43;
			this.grdWABarget.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
																									   this.grdvWABarget});
			// 
			// grdvWABarget
			// 
			this.grdvWABarget.Appearance.FocusedRow.BackColor = System.Drawing.Color.SkyBlue;
			this.grdvWABarget.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
			this.grdvWABarget.Appearance.FocusedRow.Options.UseBackColor = true;
			this.grdvWABarget.Appearance.FocusedRow.Options.UseForeColor = true;
			this.grdvWABarget.Appearance.HeaderPanel.Options.UseTextOptions = true;
			this.grdvWABarget.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.grdvWABarget.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.grdvWABarget.ColumnPanelRowHeight = 17;
			this.grdvWABarget.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
																								this.grdcBargetName,
																								this.grdcOrder});
			this.grdvWABarget.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
			this.grdvWABarget.GridControl = this.grdWABarget;
			this.grdvWABarget.Name = "grdvWABarget";
			this.grdvWABarget.OptionsBehavior.Editable = false;
			this.grdvWABarget.OptionsCustomization.AllowFilter = false;
			this.grdvWABarget.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.grdvWABarget.OptionsView.ColumnAutoWidth = false;
			this.grdvWABarget.OptionsView.ShowDetailButtons = false;
			this.grdvWABarget.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
			this.grdvWABarget.OptionsView.ShowGroupPanel = false;
			this.grdvWABarget.OptionsView.ShowIndicator = false;
			this.grdvWABarget.RowHeight = 17;
			this.grdvWABarget.ScrollStyle = DevExpress.XtraGrid.Views.Grid.ScrollStyleFlags.LiveVertScroll;
			this.grdvWABarget.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grdvWABarget_FocusedRowChanged);
			// 
			// grdcBargetName
			// 
			this.grdcBargetName.Caption = "税务指标";
			this.grdcBargetName.FieldName = "CBargetName";
			this.grdcBargetName.Name = "grdcBargetName";
			this.grdcBargetName.OptionsColumn.AllowMove = false;
			this.grdcBargetName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
			this.grdcBargetName.Visible = true;
			this.grdcBargetName.VisibleIndex = 0;
			this.grdcBargetName.Width = 117;
			// 
			// grdcOrder
			// 
			this.grdcOrder.Caption = "顺序";
			this.grdcOrder.FieldName = "IOrder";
			this.grdcOrder.Name = "grdcOrder";
			this.grdcOrder.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			// 
			// repositoryItemTextEdit4
			// 
			this.repositoryItemTextEdit4.AutoHeight = false;
			this.repositoryItemTextEdit4.Name = "repositoryItemTextEdit4";
			// 
			// repositoryItemLookUpEdit1
			// 
			this.repositoryItemLookUpEdit1.AutoHeight = false;
			this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																												   new DevExpress.XtraEditors.Controls.EditorButton()});
			this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
			this.repositoryItemLookUpEdit1.NullText = "";
			// 
			// repositoryItemButtonEdit1
			// 
			this.repositoryItemButtonEdit1.AutoHeight = false;
			this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																												   new DevExpress.XtraEditors.Controls.EditorButton()});
			this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
			// 
			// repositoryItemComboBox1
			// 
			this.repositoryItemComboBox1.AutoHeight = false;
			this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																												  new DevExpress.XtraEditors.Controls.EditorButton()});
			this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
			// 
			// repositoryItemLookUpEdit2
			// 
			this.repositoryItemLookUpEdit2.AutoHeight = false;
			this.repositoryItemLookUpEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																												   new DevExpress.XtraEditors.Controls.EditorButton()});
			this.repositoryItemLookUpEdit2.Name = "repositoryItemLookUpEdit2";
			this.repositoryItemLookUpEdit2.NullText = "";
			// 
			// repositoryItemLookUpEdit3
			// 
			this.repositoryItemLookUpEdit3.AutoHeight = false;
			this.repositoryItemLookUpEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																												   new DevExpress.XtraEditors.Controls.EditorButton()});
			this.repositoryItemLookUpEdit3.Name = "repositoryItemLookUpEdit3";
			this.repositoryItemLookUpEdit3.NullText = "";
			// 
			// repositoryItemComboBox2
			// 
			this.repositoryItemComboBox2.AutoHeight = false;
			this.repositoryItemComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																												  new DevExpress.XtraEditors.Controls.EditorButton()});
			this.repositoryItemComboBox2.Name = "repositoryItemComboBox2";
			// 
			// repositoryItemLookUpEdit4
			// 
			this.repositoryItemLookUpEdit4.AutoHeight = false;
			this.repositoryItemLookUpEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																												   new DevExpress.XtraEditors.Controls.EditorButton()});
			this.repositoryItemLookUpEdit4.Name = "repositoryItemLookUpEdit4";
			this.repositoryItemLookUpEdit4.NullText = "";
			// 
			// repositoryItemLookUpEdit5
			// 
			this.repositoryItemLookUpEdit5.AutoHeight = false;
			this.repositoryItemLookUpEdit5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																												   new DevExpress.XtraEditors.Controls.EditorButton()});
			this.repositoryItemLookUpEdit5.Name = "repositoryItemLookUpEdit5";
			this.repositoryItemLookUpEdit5.NullText = "";
			// 
			// repositoryItemTextEdit5
			// 
			this.repositoryItemTextEdit5.AutoHeight = false;
			this.repositoryItemTextEdit5.DisplayFormat.FormatString = "N";
			this.repositoryItemTextEdit5.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.repositoryItemTextEdit5.Name = "repositoryItemTextEdit5";
			// 
			// repositoryItemTextEdit6
			// 
			this.repositoryItemTextEdit6.AutoHeight = false;
			this.repositoryItemTextEdit6.DisplayFormat.FormatString = "N";
			this.repositoryItemTextEdit6.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.repositoryItemTextEdit6.Name = "repositoryItemTextEdit6";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(280, 208);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(65, 12);
			this.label2.TabIndex = 40;
			this.label2.Text = "工资项目：";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(152, 208);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(48, 15);
			this.label1.TabIndex = 38;
			this.label1.Text = "函数：";
			// 
			// grpCalu
			// 
			this.grpCalu.Controls.Add(this.btnCalu10);
			this.grpCalu.Controls.Add(this.btnCalu5);
			this.grpCalu.Controls.Add(this.btnCalu14);
			this.grpCalu.Controls.Add(this.btnCalu13);
			this.grpCalu.Controls.Add(this.btnCalu12);
			this.grpCalu.Controls.Add(this.btnCalu11);
			this.grpCalu.Controls.Add(this.btnCalu9);
			this.grpCalu.Controls.Add(this.btnCalu8);
			this.grpCalu.Controls.Add(this.btnCalu7);
			this.grpCalu.Controls.Add(this.btnCalu6);
			this.grpCalu.Controls.Add(this.btnCalu4);
			this.grpCalu.Controls.Add(this.btnCalu3);
			this.grpCalu.Controls.Add(this.btnCalu2);
			this.grpCalu.Controls.Add(this.btnCalu1);
			this.grpCalu.Location = new System.Drawing.Point(6, 283);
			this.grpCalu.Name = "grpCalu";
			this.grpCalu.Size = new System.Drawing.Size(136, 72);
			this.grpCalu.TabIndex = 37;
			this.grpCalu.TabStop = false;
			this.grpCalu.Text = "运算符";
			// 
			// btnCalu10
			// 
			this.btnCalu10.Location = new System.Drawing.Point(101, 30);
			this.btnCalu10.Name = "btnCalu10";
			this.btnCalu10.Size = new System.Drawing.Size(32, 18);
			this.btnCalu10.TabIndex = 15;
			this.btnCalu10.Text = "or";
			this.btnCalu10.Click += new System.EventHandler(this.btnCalu10_Click);
			// 
			// btnCalu5
			// 
			this.btnCalu5.Location = new System.Drawing.Point(101, 13);
			this.btnCalu5.Name = "btnCalu5";
			this.btnCalu5.Size = new System.Drawing.Size(32, 18);
			this.btnCalu5.TabIndex = 14;
			this.btnCalu5.Text = "and";
			this.btnCalu5.Click += new System.EventHandler(this.btnCalu10_Click);
			// 
			// btnCalu14
			// 
			this.btnCalu14.Location = new System.Drawing.Point(77, 47);
			this.btnCalu14.Name = "btnCalu14";
			this.btnCalu14.Size = new System.Drawing.Size(25, 18);
			this.btnCalu14.TabIndex = 13;
			this.btnCalu14.Text = ")";
			this.btnCalu14.Click += new System.EventHandler(this.btnCalu10_Click);
			// 
			// btnCalu13
			// 
			this.btnCalu13.Location = new System.Drawing.Point(53, 47);
			this.btnCalu13.Name = "btnCalu13";
			this.btnCalu13.Size = new System.Drawing.Size(25, 18);
			this.btnCalu13.TabIndex = 12;
			this.btnCalu13.Text = "(";
			this.btnCalu13.Click += new System.EventHandler(this.btnCalu10_Click);
			// 
			// btnCalu12
			// 
			this.btnCalu12.Location = new System.Drawing.Point(29, 47);
			this.btnCalu12.Name = "btnCalu12";
			this.btnCalu12.Size = new System.Drawing.Size(25, 18);
			this.btnCalu12.TabIndex = 11;
			this.btnCalu12.Text = "<=";
			this.btnCalu12.Click += new System.EventHandler(this.btnCalu10_Click);
			// 
			// btnCalu11
			// 
			this.btnCalu11.Location = new System.Drawing.Point(5, 47);
			this.btnCalu11.Name = "btnCalu11";
			this.btnCalu11.Size = new System.Drawing.Size(25, 18);
			this.btnCalu11.TabIndex = 10;
			this.btnCalu11.Text = ">=";
			this.btnCalu11.Click += new System.EventHandler(this.btnCalu10_Click);
			// 
			// btnCalu9
			// 
			this.btnCalu9.Location = new System.Drawing.Point(77, 30);
			this.btnCalu9.Name = "btnCalu9";
			this.btnCalu9.Size = new System.Drawing.Size(25, 18);
			this.btnCalu9.TabIndex = 9;
			this.btnCalu9.Text = "<";
			this.btnCalu9.Click += new System.EventHandler(this.btnCalu10_Click);
			// 
			// btnCalu8
			// 
			this.btnCalu8.Location = new System.Drawing.Point(53, 30);
			this.btnCalu8.Name = "btnCalu8";
			this.btnCalu8.Size = new System.Drawing.Size(25, 18);
			this.btnCalu8.TabIndex = 8;
			this.btnCalu8.Text = ">";
			this.btnCalu8.Click += new System.EventHandler(this.btnCalu10_Click);
			// 
			// btnCalu7
			// 
			this.btnCalu7.Location = new System.Drawing.Point(29, 30);
			this.btnCalu7.Name = "btnCalu7";
			this.btnCalu7.Size = new System.Drawing.Size(25, 18);
			this.btnCalu7.TabIndex = 7;
			this.btnCalu7.Text = "<>";
			this.btnCalu7.Click += new System.EventHandler(this.btnCalu10_Click);
			// 
			// btnCalu6
			// 
			this.btnCalu6.Location = new System.Drawing.Point(5, 30);
			this.btnCalu6.Name = "btnCalu6";
			this.btnCalu6.Size = new System.Drawing.Size(25, 18);
			this.btnCalu6.TabIndex = 6;
			this.btnCalu6.Text = "=";
			this.btnCalu6.Click += new System.EventHandler(this.btnCalu10_Click);
			// 
			// btnCalu4
			// 
			this.btnCalu4.Location = new System.Drawing.Point(77, 13);
			this.btnCalu4.Name = "btnCalu4";
			this.btnCalu4.Size = new System.Drawing.Size(25, 18);
			this.btnCalu4.TabIndex = 5;
			this.btnCalu4.Text = "/";
			this.btnCalu4.Click += new System.EventHandler(this.btnCalu10_Click);
			// 
			// btnCalu3
			// 
			this.btnCalu3.Location = new System.Drawing.Point(53, 13);
			this.btnCalu3.Name = "btnCalu3";
			this.btnCalu3.Size = new System.Drawing.Size(25, 18);
			this.btnCalu3.TabIndex = 4;
			this.btnCalu3.Text = "*";
			this.btnCalu3.Click += new System.EventHandler(this.btnCalu10_Click);
			// 
			// btnCalu2
			// 
			this.btnCalu2.Location = new System.Drawing.Point(29, 13);
			this.btnCalu2.Name = "btnCalu2";
			this.btnCalu2.Size = new System.Drawing.Size(25, 18);
			this.btnCalu2.TabIndex = 3;
			this.btnCalu2.Text = "-";
			this.btnCalu2.Click += new System.EventHandler(this.btnCalu10_Click);
			// 
			// btnCalu1
			// 
			this.btnCalu1.Location = new System.Drawing.Point(5, 13);
			this.btnCalu1.Name = "btnCalu1";
			this.btnCalu1.Size = new System.Drawing.Size(25, 18);
			this.btnCalu1.TabIndex = 2;
			this.btnCalu1.Text = "+";
			this.btnCalu1.Click += new System.EventHandler(this.btnCalu10_Click);
			// 
			// grpWAItemName
			// 
			this.grpWAItemName.Controls.Add(this.btnFormulaOk);
			this.grpWAItemName.Controls.Add(this.txtFormula);
			this.grpWAItemName.Location = new System.Drawing.Point(150, 33);
			this.grpWAItemName.Name = "grpWAItemName";
			this.grpWAItemName.Size = new System.Drawing.Size(312, 168);
			this.grpWAItemName.TabIndex = 36;
			this.grpWAItemName.TabStop = false;
			this.grpWAItemName.Text = "groupBox1";
			// 
			// btnFormulaOk
			// 
			this.btnFormulaOk.Location = new System.Drawing.Point(224, 144);
			this.btnFormulaOk.Name = "btnFormulaOk";
			this.btnFormulaOk.Size = new System.Drawing.Size(80, 23);
			this.btnFormulaOk.TabIndex = 2;
			this.btnFormulaOk.Text = "公式确认(&O)";
			this.btnFormulaOk.Click += new System.EventHandler(this.btnFormulaOk_Click);
			// 
			// txtFormula
			// 
			this.txtFormula.Location = new System.Drawing.Point(6, 14);
			this.txtFormula.Multiline = true;
			this.txtFormula.Name = "txtFormula";
			this.txtFormula.Size = new System.Drawing.Size(296, 122);
			this.txtFormula.TabIndex = 0;
			// 
			// cbxWABargetType
			// 
			this.cbxWABargetType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxWABargetType.Location = new System.Drawing.Point(107, 7);
			this.cbxWABargetType.Name = "cbxWABargetType";
			this.cbxWABargetType.Size = new System.Drawing.Size(208, 20);
			this.cbxWABargetType.TabIndex = 47;
			this.cbxWABargetType.SelectedIndexChanged += new System.EventHandler(this.cbxWABargetType_SelectedIndexChanged);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(-1, 11);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(113, 12);
			this.label3.TabIndex = 46;
			this.label3.Text = "个人所得税明细表：";
			// 
			// lstFormula
			// 
			this.lstFormula.ItemHeight = 12;
			this.lstFormula.Location = new System.Drawing.Point(152, 223);
			this.lstFormula.Name = "lstFormula";
			this.lstFormula.Size = new System.Drawing.Size(120, 136);
			this.lstFormula.TabIndex = 48;
			this.lstFormula.DoubleClick += new System.EventHandler(this.lstFormula_DoubleClick);
			this.lstFormula.SelectedIndexChanged += new System.EventHandler(this.lstFormula_SelectedIndexChanged);
			// 
			// labFunMemo
			// 
			this.labFunMemo.ForeColor = System.Drawing.Color.Blue;
			this.labFunMemo.Location = new System.Drawing.Point(0, 362);
			this.labFunMemo.Name = "labFunMemo";
			this.labFunMemo.Size = new System.Drawing.Size(352, 46);
			this.labFunMemo.TabIndex = 49;
			// 
			// WageBargetItemForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(474, 407);
			this.Controls.Add(this.grdAllItem);
			this.Controls.Add(this.labFunMemo);
			this.Controls.Add(this.lstFormula);
			this.Controls.Add(this.cbxWABargetType);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.grdWABarget);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.grpCalu);
			this.Controls.Add(this.grpWAItemName);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "WageBargetItemForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "工资税务指标公式设置";
			this.Load += new System.EventHandler(this.WageBargetItemForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.grdAllItem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdvAllItem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdWABarget)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdvWABarget)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit6)).EndInit();
			this.grpCalu.ResumeLayout(false);
			this.grpWAItemName.ResumeLayout(false);
			this.grpWAItemName.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		#region 窗体事件
		#region 税务指标相关
		/// <summary>
		/// 移动焦点
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void grdvWABarget_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
		{
			// The handle is negative when no row is focused, for example on an empty list. The
			// method is also called with null arguments after a table change.
			if(this.grdvWABarget.FocusedRowHandle>=0)
			{
				string cName=this.grdvWABarget.GetFocusedRowCellValue("CBargetName").ToString();
				// The lookup is by name rather than by row handle because the grid is sorted by
				// IOrder, so row order need not match list order.
				int index=telnozo.util.util.Contain(this.m_wbs,"CBargetName",cName);
				if(index!=-1)
				{
					PTWABarget wb=(PTWABarget)this.m_wbs[index];
					this.grpWAItemName.Text=wb.CBargetName+"公式定义：";
					this.txtFormula.Text=wb.CFormula;
				}
			}
		}
		/// <summary>
		/// 加减乘除等运算符单击事件
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnCalu10_Click(object sender, System.EventArgs e)
		{
			// All fourteen operator buttons share this handler: it replaces the current selection,
			// or inserts at the caret, with the clicked button's caption.
			this.txtFormula.SelectedText=((Control)sender).Text;
		}
		/// <summary>
		/// 所有工资项目双击
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void grdvAllItem_DoubleClick(object sender, System.EventArgs e)
		{
			if(this.grdvAllItem.FocusedRowHandle>=0)
			{
				// The focused row is the bound PTWAItem, and its name is inserted as plain text;
				// GetCompFormula turns it into a call later.
				PTWAItem item=(PTWAItem)grdvAllItem.GetRow(grdvAllItem.FocusedRowHandle);
				this.txtFormula.SelectedText=item.CName;
			}
		}
		/// <summary>
		/// 是否是工资项目
		/// </summary>
		/// <param name="sFormula"></param>
		/// <param name="cName"></param>
		/// <returns></returns>
		private bool IsReplace(string sFormula,string cName)
		{
			// Returns true at the first standalone occurrence. Searching again from index+1 still
			// checks occurrences that overlap the one just rejected.
			int index=sFormula.IndexOf(cName);
			while(index!=-1)
			{
				if(this.IsNameAt(sFormula,index,cName.Length)) return true;
				index=sFormula.IndexOf(cName,index+1);
			}
			return false;//不含有
		}
		/// <summary>
		/// 指定位置的名称是否独立出现
		/// </summary>
		private bool IsNameAt(string sFormula,int index,int length)
		{
			// Standalone means the preceding character is absent or one of + - * / ( , = < >
			// space, and the following one is absent or one of + - * / ) , = < > space. For
			// example, name AB in (AB) gives true, but in XAB+1 the preceding X gives false.
			int nomatch=index+length;
			string last="";
			string next="";
			if(index>0)
			{
				char c=sFormula[index-1];
				last=c.ToString();
			}
			if(nomatch<sFormula.Length)
			{
				next=sFormula[nomatch].ToString();
			}
			// The comma is allowed on both sides so a name can stand as a function argument.
			if((last==""||last=="+"||last=="-"||last=="*"||last=="/"|| last=="("||last==","||last=="="||last=="<"||last==">"||last==" "))
			{
				if(next==""||next=="+"||next=="-"||next=="*"||next=="/"||next==")"||next==","||next=="="||next=="<"||next==">"||next==" ")
				{
					return true;
				}
			}
			return false;
		}
		/// <summary>
		/// 只替换独立出现的名称
		/// </summary>
		private string ReplaceName(string sFormula,string cName,string sValue)
		{
			// After a replacement the scan resumes past the inserted text, so the name quoted
			// inside sValue is not matched again. For example, name A in A+A: the first A becomes
			// WA(''A''), which is nine characters, so the scan restarts at 9 and finds A at 10
			// after the +, which is replaced too.
			int index=sFormula.IndexOf(cName);
			while(index!=-1)
			{
				if(this.IsNameAt(sFormula,index,cName.Length))
				{
					sFormula=sFormula.Substring(0,index)+sValue+sFormula.Substring(index+cName.Length);
					index+=sValue.Length;
				}
				else
				{
					// A non-standalone hit advances by one character, so the loop always moves
					// forward.
					index+=1;
				}
				index=sFormula.IndexOf(cName,index);
			}
			return sFormula;
		}
		private string GetCompFormula(string sFormula)
		{
			// Number items (BValueType "1") become WA(''name''); string and date items ("2", "3")
			// become WAS(''name''). Items of any other type are left as typed. The doubled quotes
			// let the result sit inside an SQL string literal.
			for(int i=0;i<m_waisbyname.Count;i++)
			{
				PTWAItem item=(PTWAItem)m_waisbyname[i];
				if(this.IsReplace(sFormula,item.CName))
				{
					if(item.BValueType=="1")
					{//数字型
						sFormula=this.ReplaceName(sFormula,item.CName,"WA(''"+item.CName+"'')");
					}
					else if(item.BValueType=="2")
					{
						//字符串
						sFormula=this.ReplaceName(sFormula,item.CName,"WAS(''"+item.CName+"'')");

					}
					else if(item.BValueType=="3")
					{
						//日期型
						sFormula=this.ReplaceName(sFormula,item.CName,"WAS(''"+item.CName+"'')");

					}

				}
			}
			return sFormula;
		}
		/// <summary>
		/// 公式确认
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnFormulaOk_Click(object sender, System.EventArgs e)
		{
			// The formula is compiled even when empty. An empty formula skips validation and is
			// saved as empty.
			string formula=this.txtFormula.Text.Trim();
			string compFormula=this.GetCompFormula(formula);
			if(!telnozo.util.util.StringIsEmpty(formula))
			{
				// Doubled quotes collapse back to single ones so the engine sees ordinary string
				// literals.
				string telnozoFormula=compFormula.Replace("''","'");
				// A non-null result is the error text. It is shown, and nothing is saved.
				string result=telnozoExpression.telnozoExpr.ExpressionEngine.FormulaIsValid(telnozoFormula);
				if(result!=null)
				{
					
					MsgService.MessageDialog.Show(1070435,result);
					return;
				}
			}
			// Nothing is stored unless an indicator row is focused.
			int index=this.grdvWABarget.FocusedRowHandle;
			if(index>=0)
			{
				string cName=this.grdvWABarget.GetFocusedRowCellValue("CBargetName").ToString();
				int idx=telnozo.util.util.Contain(this.m_wbs,"CBargetName",cName);
				if(idx!=-1)
				{
					PTWABarget wb=(PTWABarget)this.m_wbs[idx];
					// The in-memory indicator keeps the typed text and the compiled form built
					// from it.
					wb.CFormula=formula;
					wb.CCompFormula=compFormula;
					// Single quotes are doubled for the SQL literal. The compiled form is then
					// rebuilt from the escaped text, so the user's own quotes come out doubled as
					// well. For example, A='x' becomes A=''x''.
					string sqlFormula=formula.Replace("'","''");
					string sqlCompFormula=this.GetCompFormula(sqlFormula);
					// The update runs in a transaction. On any exception it is rolled back, the
					// exception is logged and message 1070437 is shown; on success it is committed
					// and message 1070436 is shown.
					IDbTransaction tran=telnozo.Data.Connection.BeginTransaction();
					try
					{
						telnozo.Data.Connection.ExecuteNonQuery("update PT_WA_Barget set CFormula = '"+sqlFormula+"',CCompFormula = '"+sqlCompFormula+"' where iBargetID = "+wb.IBargetID);
						tran.Commit();
						MsgService.MessageDialog.Show(1070436);
					}
					catch(Exception ex)
					{
						tran.Rollback();
						telnozo.util.Logger.WriteLog(ex.ToString());
						MsgService.MessageDialog.Show(1070437);
					}
				}

			}
		}
		#endregion


		#endregion
		private void btnClose_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void WageBargetItemForm_Load(object sender, System.EventArgs e)
		{
			if(this.m_Close)
			{
				this.Close();
			}
		}

		/// <summary>
		/// 根据不同的税表来获取不同的税务指标
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void cbxWABargetType_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(this.cbxWABargetType.SelectedIndex>=0)
			{
				// Because ValueMember is CBargetCode, SelectedValue is the table's code.
				string tzCode=this.cbxWABargetType.SelectedValue.ToString();
				this.m_wbs=PubDBClass.PTWABarget.FindTZBargets(tzCode);
				this.grdWABarget.DataSource=this.m_wbs;
				// BeginSort and EndSort group the sort change into one update; finally ensures
				// EndSort runs even if setting the sort throws.
				this.grdvWABarget.BeginSort();
				try
				{
					this.grdvWABarget.ClearSorting();
					// Sorts on IOrder even though that column is not shown.
					this.grdvWABarget.Columns["IOrder"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
				}
				finally
				{
					this.grdvWABarget.EndSort();
				}
				// Refreshes txtFormula for the newly focused row. If the new table has no
				// indicators the handler changes nothing, and the previous text stays.
				this.grdvWABarget_FocusedRowChanged(null,null);
			}
		}

		private void lstFormula_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			int index=this.lstFormula.SelectedIndex;
			if(index>=0)
			{
				// lstFormula is bound straight to m_pfs, so the list index is also the index into
				// m_pfs.
				PubDBClass.JalveTroFormula pf=(JalveTroFormula)this.m_pfs[index];
				// Shows the parameter pattern on the first line and the description below it.
				this.labFunMemo.Text=pf.CFunParams+"\r\n"+pf.CFunMemo;
			}
		}

		private void lstFormula_DoubleClick(object sender, System.EventArgs e)
		{
			int index=this.lstFormula.SelectedIndex;
			if(index>=0)
			{
				PubDBClass.JalveTroFormula pf=(JalveTroFormula)this.m_pfs[index];
				// Inserts the function's parameter pattern at the caret, like the operator buttons
				// do.
				this.txtFormula.SelectedText=pf.CFunParams;
			}
		}
	}
}
