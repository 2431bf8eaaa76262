/*
 * Shows a ledger table in a read-only grid with one column per barget definition. Each column is
 * bound to the data column named "F" plus the barget code. The constructor builds the columns,
 * binds Tables[0] and then loads every non-deleted row into the static expression engine. Deleting
 * a row reloads the engine. Add and Edit open TZEditForm as a modal dialog over the same dataset.
 * ReturnValue sums the parent barget's return expression over the rows, setting
 * ApplicationConfig.CurrentBargetRow before each evaluation. Toolbar buttons forward to the
 * menu-style handlers, and printing and export share one PrintView that is created when first
 * needed.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
//using JalraDex.Application; (declared nowhere)
using JalraDex.WinForm;
using JalraDex.Data;
//using JalraDex.Security; (declared nowhere)
//using JalraDex.Exceptions; (declared nowhere)
using JalraDex.ClientData;
using JalraDex.util;
//using JalraDex.Collections; (declared nowhere)

//using JalraDex.WizForm; (declared nowhere)
//using JalraDex.WinForm.WinTinyGrid; (declared nowhere)
//using JalraDex.Log; (declared nowhere)
using System.Data;
using PubDBClass;

//using JalraDexChart; (declared nowhere)
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.LookAndFeel;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

using PeldaLin.GARVODOR.GlobalInfo; 
namespace PeldaLin.GARVODOR.CICTaxModule
{
	/// <summary>
	/// TZForm 的摘要说明。
	/// </summary>
	public class TZForm : JalraDex.WinForm.BaseForm
	{
		public System.Windows.Forms.ImageList imgList;
		private System.Windows.Forms.SaveFileDialog saveFileDialog;
		public DevExpress.XtraGrid.GridControl grdTZ;
		public DevExpress.XtraGrid.Views.Grid.GridView grdvTZ;
		private DevExpress.XtraBars.BarManager barManager1;
		private DevExpress.XtraBars.Bar bar1;
		private DevExpress.XtraBars.BarLargeButtonItem btnItemAdd;
		private DevExpress.XtraBars.BarLargeButtonItem btnItemDelete;
		private DevExpress.XtraBars.BarLargeButtonItem btnItemSave;
		private DevExpress.XtraBars.BarLargeButtonItem btnItemCancel;
		private DevExpress.XtraBars.BarLargeButtonItem btnExist;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraBars.BarButtonItem barButtonItem1;
		private DevExpress.XtraBars.BarSubItem barSubItem1;
		private DevExpress.XtraBars.BarMdiChildrenListItem barMdiChildrenListItem1;
		private DevExpress.XtraBars.BarButtonItem btnEditFields;
		private DevExpress.XtraBars.BarButtonItem barButtonItem3;
		private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem1;
		private DevExpress.XtraBars.BarButtonItem barButtonItem2;
		private DevExpress.XtraBars.BarLargeButtonItem btnItemEdit;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// The dataset whose Tables[0] is the grid's data source. The same reference is passed to
		/// every TZEditForm dialog and used to refill the expression engine.
		/// </summary>
		private JalraDex.ClientData.telnozoDataSet m_dsData;
		/// <summary>
		/// Barget definitions in column order. The grid columns, the engine feed and TZEditForm all
		/// use this same list and order.
		/// </summary>
		private System.Collections.IList m_BargetList;
		private string m_Caption;
		/// <summary>
		/// May be null. It is null when the form is opened through ShowTZForm or the two-argument
		/// constructor, and ReturnValue dereferences it.
		/// </summary>
		private PubDBClass.FTBusModalBarget m_ParentBarget;
		/// <summary>
		/// Passed through unchanged to each TZEditForm this form opens.
		/// </summary>
		private string m_Flag;
		/// <summary>
		/// Created by whichever print or export handler runs first, then kept for the life of the
		/// form.
		/// </summary>
		protected JalraDex.WinForm.PrintView m_PrintView;

		/// <summary>
		/// Builds one grid column per entry of BargetList, in list order. Each entry must have a
		/// column named "F" + CBargetCode in Tables[0]; if it is missing, the DataType lookup below
		/// throws.
		/// </summary>
		public TZForm(string Caption, JalraDex.ClientData.telnozoDataSet dsData, 
			System.Collections.IList BargetList, PubDBClass.FTBusModalBarget ParentBarget, string Flag)
		{
			//
			// Windows 窗体设计支持所必需的
			//
			InitializeComponent();
			// InitializeComponent has already run at this point, so grdvTZ exists before the loop
			// below adds columns to it.
			m_Caption = Caption;
			m_dsData = dsData;
			m_BargetList = BargetList;
			m_ParentBarget = ParentBarget;
			m_Flag = Flag;
		 
			for(int i=0; i<m_BargetList.Count; i++)
			{
				// An entry that is not an FTBusModalBarget makes this cast throw
				// InvalidCastException, which aborts construction.
				PubDBClass.FTBusModalBarget barget = (PubDBClass.FTBusModalBarget)m_BargetList[i];
				GridColumn col = new GridColumn();
				col.Caption = barget.CBargetName;
				col.OptionsColumn.AllowMove = false;
				// This name must match the data column name, because the type lookup and the
				// expression engine both rely on the same "F" + code convention.
				col.FieldName = "F" + barget.CBargetCode;

				// Width is 18 pixels per caption character, with a floor of 100. A 4-character
				// caption gives 72, raised to 100; an 8-character caption gives 144.
				int Width = barget.CBargetName.Length*18;
				if(Width < 100)
					Width = 100;
				col.Width = Width;
				col.OptionsColumn.AllowGroup = DefaultBoolean.False;

				// The editor is chosen from the bound column's runtime type, not from the barget's
				// own type code.
				string DataTypeName = m_dsData.Data.Tables[0].Columns[col.FieldName].DataType.FullName.ToLower();

				if(DataTypeName == "system.decimal" || DataTypeName == "system.double")
				{
					// Decimal and double columns get a fixed-point mask with IBargetLen decimal
					// places. Integer columns get a "d" mask, and strings get a MaxLength.
					col.ColumnEdit = InitTxtDecimal(barget.IBargetLen);
				}
				else if(DataTypeName == "system.datetime")
				{
					col.ColumnEdit = InitTxtDate();
				} 
				else if(DataTypeName == "system.int32" || DataTypeName == "system.int16")
				{
					col.ColumnEdit = InitTxtInteger(barget.IBargetLen);
				}
				else if(DataTypeName == "system.boolean")
				{
					col.ColumnEdit = InitTxtBool();
				} 
				else 
				{
					col.ColumnEdit = InitTxtString(barget.IBargetLen);
				}

				// The column is added to the view before its sort option and visible index are
				// set.
				grdvTZ.Columns.Add(col);
				col.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
				// Hidden columns stay in the grid and stay bound, so their values still reach the
				// expression engine.
				col.VisibleIndex = i;

				// A column shows only when BShow is "1" and CBargetFrom is not "7".
				col.Visible=(barget.BShow=="1"&&barget.CBargetFrom!="7");
			}
			
			//绑定数据源
			this.grdTZ.DataSource = m_dsData.Data.Tables[0];	
			// Replaces the designer caption "TZForm" with the caller's caption.
			this.Text = Caption;	
			//初始化表内表间取数引擎
			InitTZExpressEngine(m_dsData, m_BargetList);
		}


		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The components container holds only imgList and barManager1, the items built with it
			// in InitializeComponent. The grid is disposed as a child control by the base class.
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
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TZForm));
			this.imgList = new System.Windows.Forms.ImageList(this.components);
			this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
			this.grdTZ = new DevExpress.XtraGrid.GridControl();
			this.grdvTZ = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
			this.bar1 = new DevExpress.XtraBars.Bar();
			this.btnItemAdd = new DevExpress.XtraBars.BarLargeButtonItem();
			this.btnItemEdit = new DevExpress.XtraBars.BarLargeButtonItem();
			this.btnItemDelete = new DevExpress.XtraBars.BarLargeButtonItem();
			this.btnItemSave = new DevExpress.XtraBars.BarLargeButtonItem();
			this.btnItemCancel = new DevExpress.XtraBars.BarLargeButtonItem();
			this.btnExist = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
			this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
			this.barMdiChildrenListItem1 = new DevExpress.XtraBars.BarMdiChildrenListItem();
			this.btnEditFields = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
			this.barLargeButtonItem1 = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
			((System.ComponentModel.ISupportInitialize)(this.grdTZ)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdvTZ)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
			this.SuspendLayout();
			// 
			// imgList
			// 
			this.imgList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgList.ImageStream")));
			this.imgList.TransparentColor = System.Drawing.Color.Magenta;
			this.imgList.Images.SetKeyName(0, "");
			this.imgList.Images.SetKeyName(1, "");
			this.imgList.Images.SetKeyName(2, "");
			this.imgList.Images.SetKeyName(3, "");
			this.imgList.Images.SetKeyName(4, "");
			this.imgList.Images.SetKeyName(5, "");
			this.imgList.Images.SetKeyName(6, "");
			this.imgList.Images.SetKeyName(7, "");
			this.imgList.Images.SetKeyName(8, "");
			this.imgList.Images.SetKeyName(9, "");
			this.imgList.Images.SetKeyName(10, "");
			this.imgList.Images.SetKeyName(11, "");
			this.imgList.Images.SetKeyName(12, "");
			this.imgList.Images.SetKeyName(13, "");
			this.imgList.Images.SetKeyName(14, "");
			this.imgList.Images.SetKeyName(15, "");
			this.imgList.Images.SetKeyName(16, "");
			// 
			// saveFileDialog
			// 
			this.saveFileDialog.Filter = resources.GetString("saveFileDialog.Filter");
			this.saveFileDialog.Title = "保存文件";
			// 
			// grdTZ
			// 
			this.grdTZ.Dock = System.Windows.Forms.DockStyle.Fill;
			// 
			// grdTZ.EmbeddedNavigator
			// 
			this.grdTZ.EmbeddedNavigator.Name = "";
			this.grdTZ.Location = new System.Drawing.Point(0, 42);
			this.grdTZ.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
			this.grdTZ.MainView = this.grdvTZ;
			this.grdTZ.Name = "grdTZ";
			this.grdTZ.Size = new System.Drawing.Size(680, 367);
			this.grdTZ.TabIndex = 5;
			this.grdTZ.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
																								 this.grdvTZ});
			// 
			// grdvTZ
			// 
			this.grdvTZ.Appearance.FocusedRow.BackColor = System.Drawing.Color.SkyBlue;
			this.grdvTZ.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
			this.grdvTZ.Appearance.FocusedRow.Options.UseBackColor = true;
			this.grdvTZ.Appearance.FocusedRow.Options.UseForeColor = true;
			this.grdvTZ.Appearance.HeaderPanel.Options.UseTextOptions = true;
			this.grdvTZ.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.grdvTZ.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.grdvTZ.ColumnPanelRowHeight = 17;
			this.grdvTZ.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
			this.grdvTZ.GridControl = this.grdTZ;
			this.grdvTZ.Name = "grdvTZ";
			this.grdvTZ.OptionsBehavior.Editable = false;
			this.grdvTZ.OptionsCustomization.AllowFilter = false;
			this.grdvTZ.OptionsMenu.EnableColumnMenu = false;
			this.grdvTZ.OptionsMenu.EnableFooterMenu = false;
			this.grdvTZ.OptionsMenu.EnableGroupPanelMenu = false;
			this.grdvTZ.OptionsPrint.AutoWidth = false;
			this.grdvTZ.OptionsPrint.PrintPreview = true;
			this.grdvTZ.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.grdvTZ.OptionsView.ColumnAutoWidth = false;
			this.grdvTZ.OptionsView.ShowDetailButtons = false;
			this.grdvTZ.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
			this.grdvTZ.OptionsView.ShowGroupPanel = false;
			this.grdvTZ.OptionsView.ShowIndicator = false;
			this.grdvTZ.RowHeight = 17;
			this.grdvTZ.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.grdvTZ_CustomDrawCell);
			this.grdvTZ.DoubleClick += new System.EventHandler(this.grdvTZ_DoubleClick);
			// 
			// barManager1
			// 
			this.barManager1.AllowCustomization = false;
			this.barManager1.AllowQuickCustomization = false;
			this.barManager1.AllowShowToolbarsPopup = false;
			this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
																			 this.bar1});
			this.barManager1.DockControls.Add(this.barDockControlTop);
			this.barManager1.DockControls.Add(this.barDockControlBottom);
			this.barManager1.DockControls.Add(this.barDockControlLeft);
			this.barManager1.DockControls.Add(this.barDockControlRight);
			this.barManager1.Form = this;
			this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
																				  this.btnItemAdd,
																				  this.btnItemDelete,
																				  this.btnItemSave,
																				  this.btnExist,
																				  this.btnItemCancel,
																				  this.barButtonItem1,
																				  this.barSubItem1,
																				  this.barMdiChildrenListItem1,
																				  this.btnEditFields,
																				  this.barButtonItem3,
																				  this.barLargeButtonItem1,
																				  this.barButtonItem2,
																				  this.btnItemEdit});
			this.barManager1.MainMenu = this.bar1;
			this.barManager1.MaxItemId = 23;
			// 
			// bar1
			// 
			this.bar1.BarName = "Custom 1";
			this.bar1.DockCol = 0;
			this.bar1.DockRow = 0;
			this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
																							  new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnItemAdd, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
																							  new DevExpress.XtraBars.LinkPersistInfo(this.btnItemEdit, true),
																							  new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnItemDelete, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
																							  new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnItemSave, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
																							  new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnItemCancel, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
																							  new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnExist, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
			this.bar1.OptionsBar.AllowQuickCustomization = false;
			this.bar1.OptionsBar.DrawDragBorder = false;
			this.bar1.OptionsBar.MultiLine = true;
			this.bar1.OptionsBar.UseWholeRow = true;
			this.bar1.Text = "Menu";
			// 
			// btnItemAdd
			// 
			this.btnItemAdd.Caption = "添加";
			this.btnItemAdd.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
			this.btnItemAdd.Id = 0;
			this.btnItemAdd.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnItemAdd.LargeGlyph")));
			this.btnItemAdd.Name = "btnItemAdd";
			this.btnItemAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnItemAdd_ItemClick);
			// 
			// btnItemEdit
			// 
			this.btnItemEdit.Caption = "修改";
			this.btnItemEdit.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
			this.btnItemEdit.Id = 22;
			this.btnItemEdit.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnItemEdit.LargeGlyph")));
			this.btnItemEdit.Name = "btnItemEdit";
			this.btnItemEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnItemEdit_ItemClick);
			// 
			// btnItemDelete
			// 
			this.btnItemDelete.Caption = "删除";
			this.btnItemDelete.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
			this.btnItemDelete.Id = 1;
			this.btnItemDelete.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnItemDelete.LargeGlyph")));
			this.btnItemDelete.Name = "btnItemDelete";
			this.btnItemDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnItemDelete_ItemClick);
			// 
			// btnItemSave
			// 
			this.btnItemSave.Caption = "保存";
			this.btnItemSave.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
			this.btnItemSave.Id = 2;
			this.btnItemSave.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnItemSave.LargeGlyph")));
			this.btnItemSave.Name = "btnItemSave";
			this.btnItemSave.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.btnItemSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnItemSave_ItemClick);
			// 
			// btnItemCancel
			// 
			this.btnItemCancel.Caption = "取消";
			this.btnItemCancel.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
			this.btnItemCancel.Id = 4;
			this.btnItemCancel.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnItemCancel.LargeGlyph")));
			this.btnItemCancel.Name = "btnItemCancel";
			this.btnItemCancel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnItemCancel_ItemClick);
			// 
			// btnExist
			// 
			this.btnExist.Caption = "退出";
			this.btnExist.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
			this.btnExist.Id = 3;
			this.btnExist.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnExist.LargeGlyph")));
			this.btnExist.Name = "btnExist";
			this.btnExist.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExist_ItemClick);
			// 
			// barDockControlTop
			// 
			this.barDockControlTop.CausesValidation = false;
			this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
			this.barDockControlTop.Size = new System.Drawing.Size(680, 42);
			// 
			// barDockControlBottom
			// 
			this.barDockControlBottom.CausesValidation = false;
			this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.barDockControlBottom.Location = new System.Drawing.Point(0, 409);
			this.barDockControlBottom.Size = new System.Drawing.Size(680, 0);
			// 
			// barDockControlLeft
			// 
			this.barDockControlLeft.CausesValidation = false;
			this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.barDockControlLeft.Location = new System.Drawing.Point(0, 42);
			this.barDockControlLeft.Size = new System.Drawing.Size(0, 367);
			// 
			// barDockControlRight
			// 
			this.barDockControlRight.CausesValidation = false;
			this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.barDockControlRight.Location = new System.Drawing.Point(680, 42);
			this.barDockControlRight.Size = new System.Drawing.Size(0, 367);
			// 
			// barButtonItem1
			// 
			this.barButtonItem1.Caption = "导入";
			this.barButtonItem1.Id = 7;
			this.barButtonItem1.Name = "barButtonItem1";
			// 
			// barSubItem1
			// 
			this.barSubItem1.Caption = "bar高级选项";
			this.barSubItem1.Id = 11;
			this.barSubItem1.Name = "barSubItem1";
			// 
			// barMdiChildrenListItem1
			// 
			this.barMdiChildrenListItem1.Caption = "barMdiChildrenListItem1";
			this.barMdiChildrenListItem1.Id = 12;
			this.barMdiChildrenListItem1.Name = "barMdiChildrenListItem1";
			// 
			// btnEditFields
			// 
			this.btnEditFields.Id = 20;
			this.btnEditFields.Name = "btnEditFields";
			// 
			// barButtonItem3
			// 
			this.barButtonItem3.Caption = "清除本月数据";
			this.barButtonItem3.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem3.Glyph")));
			this.barButtonItem3.Id = 15;
			this.barButtonItem3.Name = "barButtonItem3";
			// 
			// barLargeButtonItem1
			// 
			this.barLargeButtonItem1.Caption = "自定义显示列";
			this.barLargeButtonItem1.Glyph = ((System.Drawing.Image)(resources.GetObject("barLargeButtonItem1.Glyph")));
			this.barLargeButtonItem1.Id = 16;
			this.barLargeButtonItem1.Name = "barLargeButtonItem1";
			// 
			// barButtonItem2
			// 
			this.barButtonItem2.Caption = "导入";
			this.barButtonItem2.Id = 17;
			this.barButtonItem2.Name = "barButtonItem2";
			// 
			// TZForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(680, 409);
			this.Controls.Add(this.grdTZ);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "TZForm";
			this.Text = "TZForm";
			this.Load += new System.EventHandler(this.TZForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.grdTZ)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdvTZ)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		#region 初始化取数引擎

		/// <summary>
		/// 初始化取数引擎的目的地。
		/// 表内报表取数公式定义的bargetname实际上是对数据集中列的引用。
		/// 列名 F+CBargetCode
		/// 
		/// </summary>
		/// <param name="dsData"></param>
		/// <param name="BargetList"></param>
		public static void InitTZExpressEngine(JalraDex.ClientData.telnozoDataSet dsData, System.Collections.IList BargetList)
		{
			// The engine is static and shared. Clearing it here drops every value set before, so
			// the whole table is fed again from scratch.
			ElriVia.telnozoExpr.ExpressionEngine.ClearList();
			// The index passed to the engine is the row's record index in the grids, so deleted
			// rows are skipped and not counted.
			int iRecord = 0;
			// Loops over every row in table order, including deleted ones. The counter iRecord,
			// not i, is what the engine sees.
			for(int i=0; i<dsData.Data.Tables[0].Rows.Count; i++)
			{
				System.Data.DataRow dr = dsData.Data.Tables[0].Rows[i];
				if(dr.RowState == System.Data.DataRowState.Deleted)
					continue;
				for(int j=0; j<BargetList.Count; j++)
				{
					PubDBClass.FTBusModalBarget barget = (PubDBClass.FTBusModalBarget)BargetList[j];
					// The column indexer throws if a barget has no matching "F" + code column, so
					// the list and table must agree.
					object BargetValue = dr["F"+barget.CBargetCode];
					// A DBNull cell also arrives as an empty string, because its ToString() is
					// empty.
					if(BargetValue == null) BargetValue = "";
					// For type "2" fields, any value other than a case-insensitive "true" becomes
					// "0". This includes empty values.
					if(barget.CBargetType == "2")
					{
						if(BargetValue.ToString().ToLower() == "true")
							BargetValue = "1";
						else
							BargetValue = "0";
					}
					// Values are stored as strings keyed by the bare CBargetCode, without the "F"
					// prefix, plus the record index. A decimal 12.5 goes in as "12.5", and a
					// type-"2" true goes in as "1".
					ElriVia.telnozoExpr.ExpressionEngine.SetBargetValue(BargetValue.ToString(), barget.CBargetCode, iRecord);
				}
				// Advances only for rows that are kept. For table rows A, B (deleted) and C, A
				// gets index 0 and C gets index 1.
				iRecord++;
			}
		}
		#endregion

		#region 逻辑函数自身逻辑
		/// <summary>
		/// 获得表尾 的  返回公式
		/// </summary>
		/// <returns></returns>
		public double ReturnValue()
		{
			// Requires m_ParentBarget to be set. ShowTZForm passes null.
			if(!util.StringIsEmpty(m_ParentBarget.CReturnExpression)) 
			{
				// A table with no rows, or only deleted rows, sums to 0. A blank return expression
				// skips the loop and returns Double.MaxValue instead.
				double totReturn = 0;
				int iRecord = 0;
				// Sums the return expression over every grid row. Rows that evaluate to 10, 0 and
				// 2.5 give 12.5.
				for(int i=0; i<m_dsData.Data.Tables[0].Rows.Count; i++)
				{
					if(m_dsData.Data.Tables[0].Rows[i].RowState == System.Data.DataRowState.Deleted)
						continue;
					// The current row (its record index, as the engine is filled) is set before the
					// expression is assigned and its Result read, so each pass reads that row.
					ApplicationConfig.CurrentBargetRow = iRecord++;
					// The engine evaluates the expression against the values loaded by
					// InitTZExpressEngine, so those values must be current before this is called.
					ElriVia.telnozoExpr.ExpressionEngine.Expression = m_ParentBarget.CReturnExpression;
					// The result goes through its string form and util.StrToDouble before it is
					// added to the total.
					double retValue = util.StrToDouble(ElriVia.telnozoExpr.ExpressionEngine.Result.ToString());
					totReturn += retValue;
				}
				return totReturn;
			}
			else
				return System.Double.MaxValue;
		}
		#endregion

		/// <summary>
		/// Builds a numeric editor that displays and edits with the "N" format and masks input as
		/// an integer of IBargetLen digits.
		/// </summary>
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit InitTxtInteger(int Len)
		{
			DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtInteger = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			txtInteger.AutoHeight = false;
			txtInteger.DisplayFormat.FormatString = "N";
			txtInteger.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			txtInteger.EditFormat.FormatString = "N";
			txtInteger.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			// IBargetLen follows the mask letter. For example, a length of 5 gives "d5".
			txtInteger.Mask.EditMask = "d" + Len.ToString();
			txtInteger.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;

			return txtInteger;
		}
		/// <summary>
		/// Same as InitTxtInteger except that the mask is fixed-point, so IBargetLen sets the
		/// number of decimal places rather than digits.
		/// </summary>
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit InitTxtDecimal(int Len)
		{
			DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtDecimal = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			txtDecimal.AutoHeight = false;
			txtDecimal.DisplayFormat.FormatString = "N";
			txtDecimal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			txtDecimal.EditFormat.FormatString = "N";
			txtDecimal.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			// A length of 2 gives "f2".
			txtDecimal.Mask.EditMask = "f" + Len.ToString();
			txtDecimal.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;

			return txtDecimal;
		}
		/// <summary>
		/// Builds a check box editor. Setting ValueGrayed to an empty string makes a cell holding
		/// "" draw in the grayed state.
		/// </summary>
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit InitTxtBool()
		{
			DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit txtBool = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			txtBool.AutoHeight = false;
			txtBool.ValueGrayed = "";//允许为空值

			return txtBool;
		}
		/// <summary>
		/// Builds a date editor that refuses null input and hides the Today and Clear buttons.
		/// NullDate is set to an empty string.
		/// </summary>
		private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit InitTxtDate()
		{
			DevExpress.XtraEditors.Repository.RepositoryItemDateEdit txtDate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
			txtDate.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			txtDate.AutoHeight = false;
			txtDate.NullDate = "";
			txtDate.ShowToday = false;
			txtDate.ShowClear = false;
			return txtDate;
		}
		/// <summary>
		/// Builds a text editor whose MaxLength is the barget's IBargetLen. Unlike the other editor
		/// builders, this one is public.
		/// </summary>
		public DevExpress.XtraEditors.Repository.RepositoryItemTextEdit InitTxtString(int Len)
		{
			DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtString = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			txtString.AutoHeight = false;
			txtString.MaxLength = Len;
			return txtString;
		}

		private void tbarrutfDataForm_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
		}
		private void mnuOperationAdd_Click(object sender, System.EventArgs e)
		{		
			
			string ParentBargetCode = ""; 
			// ParentBargetCode stays an empty string when the form has no parent barget, as when
			// opened from ShowTZForm.
			if(m_ParentBarget != null)
				ParentBargetCode = m_ParentBarget.CBargetCode;

			// Passes the last table position, which counts deleted rows, together with true for
			// add mode.
			TZEditForm grdForm = new TZEditForm(m_Caption, ParentBargetCode, m_dsData, m_BargetList, m_ParentBarget, m_dsData.Data.Tables[0].Rows.Count-1, m_Flag, true);
			// The dialog receives this form's dataset reference rather than a copy, so changes it
			// makes to Tables[0] show in this grid. ShowDialog blocks until the dialog closes.
			grdForm.ShowDialog(this);
		}

		private void mnuOperationEdit_Click(object sender, System.EventArgs e)
		{
			// Negative handles mean no data row is focused, so nothing is edited.
			if(grdvTZ.FocusedRowHandle >= 0)
			{
				string ParentBargetCode = ""; 
				if(m_ParentBarget != null)
					ParentBargetCode = m_ParentBarget.CBargetCode;
								
				// In edit mode the position passed is the grid's focused row handle rather than a
				// table index, and the last argument false selects edit mode.
				TZEditForm grdForm = new TZEditForm(m_Caption, ParentBargetCode, 
					m_dsData, m_BargetList, m_ParentBarget, grdvTZ.FocusedRowHandle, m_Flag, false);
				grdForm.ShowDialog(this);
			}			
		}

		private void mnuOperationDelete_Click(object sender, System.EventArgs e)
		{
			if(grdvTZ.FocusedRowHandle >= 0)
			{
				// Answering no to the confirmation leaves the row and the engine untouched.
				if(util.ShowQuestionMessage("是否确认删除该记录？"))
				{
					// GetDataRow can return null for a handle with no data row behind it.
					System.Data.DataRow dr = grdvTZ.GetDataRow(grdvTZ.FocusedRowHandle);
					if(dr != null)
					{
						// Delete marks an existing row as Deleted, so later loops skip it. A row
						// still in the Added state is removed from the table outright.
						dr.Delete();
						// The engine is refilled so that the deleted row's values no longer feed
						// formulas.
						InitTZExpressEngine(m_dsData, m_BargetList);
					}
				}
			}		
		}

		private void mnuOperationCancel_Click(object sender, System.EventArgs e)
		{
			if(grdvTZ.FocusedRowHandle >= 0)
			{
				// Like Delete, this acts only on the focused row. Rows without a focused data row
				// are ignored.
				System.Data.DataRow dr = grdvTZ.GetDataRow(grdvTZ.FocusedRowHandle);
				if(dr != null)
				{
					// RejectChanges restores the row's original values. A row that was added and
					// never accepted is removed instead.
					dr.RejectChanges();
				}
			}
		}		
		private void mnuNaviatorFirst_Click(object sender, System.EventArgs e)
		{
			// Jumps to the first row handle without checking the row count.
			this.grdvTZ.FocusedRowHandle = 0;
		}

		private void mnuNaviatorPrior_Click(object sender, System.EventArgs e)
		{
			// Stops at handle 0, so Prior on the first row does nothing.
			if(grdvTZ.FocusedRowHandle > 0)
				grdvTZ.FocusedRowHandle = grdvTZ.FocusedRowHandle - 1;
		}

		private void mnuNaviatorNext_Click(object sender, System.EventArgs e)
		{
			// With 5 rows, handles run from 0 to 4. On handle 4 the test 4 < 4 fails and focus
			// stays put.
			if(this.grdvTZ.FocusedRowHandle < this.grdvTZ.RowCount-1)
				this.grdvTZ.FocusedRowHandle = this.grdvTZ.FocusedRowHandle + 1;
		}

		private void mnuNaviatorLast_Click(object sender, System.EventArgs e)
		{
			// Focuses the last visible row handle, RowCount - 1.
			this.grdvTZ.FocusedRowHandle = this.grdvTZ.RowCount-1;
		}

		private void mnuToolBarContainWord_Click(object sender, System.EventArgs e)
		{
		
		}

		#region 单元格处理事件
		/// <summary>
		/// Runs for every cell the grid paints. It looks up the column type by FieldName the same
		/// way the constructor chose editors, so both depend on the "F" + code naming.
		/// </summary>
		private void grdvTZ_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
		{
			GridColumn col = e.Column;
			// Zero numeric cells draw blank. Non-zero decimals use "N" format, so 1234.5 shows as
			// "1,234.50" under an en-US culture. Non-zero integers keep the grid's own text.
			string DataTypeName = m_dsData.Data.Tables[0].Columns[col.FieldName].DataType.FullName.ToLower();
			if(DataTypeName == "system.decimal" || DataTypeName == "system.double")
			{
				if(util.IsZero(e.CellValue))
				{
					e.DisplayText = "";
				}
				else
				{
					// The value is parsed with util.StrToFloat and formatted with "N", which uses
					// the current culture's separators and two decimals.
					e.DisplayText = util.StrToFloat(e.CellValue).ToString("N");
				}
			} 
			else if(DataTypeName == "system.int32" || DataTypeName == "system.int16")
			{
				if(util.IsZero(e.CellValue))
				{
					e.DisplayText = "";
				}
			}
		}

		#endregion

		#region 数据视图打印相关操作
		private void mnuFilePrintSet_Click(object sender, System.EventArgs e)
		{
			if(m_PrintView == null) 
			{
				// The PrintView wraps grdTZ itself, so the print and export handlers all work from
				// the grid as it stands.
				m_PrintView = new PrintView(grdTZ);
			}
			m_PrintView.PrintSet();
			
		}
		private void mnuFilePrint_Click(object sender, System.EventArgs e)
		{
			if(m_PrintView == null) 
			{
				m_PrintView = new PrintView(grdTZ);
			} 
			else 
			{
				// An existing PrintView is reused, so it is given the current data source before
				// printing. PrintSet only opens settings and does not refresh.
				m_PrintView.RefreshData(grdTZ.DataSource);
			}
			// Print runs only after the create-or-refresh step above, so the printout reflects the
			// grid's current data source.
			m_PrintView.Print();
		}

		private void mnuFilePrintView_Click(object sender, System.EventArgs e)
		{
			if(m_PrintView == null) 
			{
				m_PrintView = new PrintView(grdTZ);
			} 
			else 
			{
				m_PrintView.RefreshData(grdTZ.DataSource);
			}
			// Print preview follows the same create-or-refresh step as Print before showing its
			// dialog.
			m_PrintView.ShowDialog();
		}

		private void mnuFileExportData_Click(object sender, System.EventArgs e)
		{
			if(m_PrintView == null) 
			{
				m_PrintView = new PrintView(grdTZ);
			}
			// Cancelling the save dialog exports nothing, though the PrintView has already been
			// created.
			if(this.saveFileDialog.ShowDialog() == DialogResult.OK)
			{
				// The file name is used as the user chose it. The format comes only from
				// FilterIndex, not from the file extension.
				string fn = this.saveFileDialog.FileName;

				// FilterIndex is 1-based and must follow the order of the filter string stored in
				// resources. Any other index exports as RichText.
				switch (saveFileDialog.FilterIndex)
				{
					case 1: m_PrintView.ExportDataToFile(fn, JalraDex.WinForm.ExportFileType.Access);
						break;
					case 2: m_PrintView.ExportDataToFile(fn, JalraDex.WinForm.ExportFileType.Excel);
						break;
					case 3: m_PrintView.ExportDataToFile(fn, JalraDex.WinForm.ExportFileType.HTML);
						break;
					case 4: m_PrintView.ExportDataToFile(fn, JalraDex.WinForm.ExportFileType.PDF);
						break;
					case 5: m_PrintView.ExportDataToFile(fn, JalraDex.WinForm.ExportFileType.RichText);
						break;
					case 6: m_PrintView.ExportDataToFile(fn, JalraDex.WinForm.ExportFileType.Text);
						break;
					default: m_PrintView.ExportDataToFile(fn, JalraDex.WinForm.ExportFileType.RichText);
						break;
				}			
			}
		}
		#endregion

		private void mnuFileExit_Click(object sender, System.EventArgs e)
		{
			// Closes the form, which ends the ShowDialog call in ShowTZForm when the form was
			// opened that way.
			this.Close();
		}

		private void grdvTZ_DoubleClick(object sender, System.EventArgs e)
		{
			// Double-clicking a row acts the same as the Edit button.
			mnuOperationEdit_Click(null, null);
		}

		/// <summary>
		/// 从工作台打开台账：先初始化模块配置，再按 ShowTZForm 的方式取台账数据和列
		/// </summary>
		public TZForm(string Caption, string TZName)
			: this(Caption, GetTZData(TZName), PubDBClass.FTBusModalBarget.FindTZBargets(TZName, ApplicationConfig.AccYear), null, "1")
		{
		}

		/// <summary>
		/// C# evaluates the constructor arguments left to right, so this runs InitializeConfig
		/// before FindTZBargets reads ApplicationConfig.AccYear.
		/// </summary>
		private static JalraDex.ClientData.telnozoDataSet GetTZData(string TZName)
		{
			Initialize.InitializeConfig();
			// Loads table "T" + TZName for the current year and enterprise with the same filter
			// and arguments that ShowTZForm uses.
			return JalraDex.Data.DataAccess.getDataSet("T" + TZName, "cYear = '" + Convert.ToString(ApplicationConfig.AccYear).Replace("'", "''") + "' and iEnpInfoID = " + ApplicationConfig.EnpInfoID.ToString(), "iId", "iId", true);
		}

		#region 外部显示窗体
		/// <summary>
		/// Unlike the two-argument constructor, this does not call Initialize.InitializeConfig, so
		/// ApplicationConfig must already hold the year and enterprise ID.
		/// </summary>
		public static void ShowTZForm(string Caption, string TZName)
		{
			// The barget list is read first. Its codes must match the "F" columns of the table
			// loaded next, or the constructor throws.
			System.Collections.IList BargetList = 
				PubDBClass.FTBusModalBarget.FindTZBargets(TZName, ApplicationConfig.AccYear);

			// The year is quote-escaped because it is placed inside quotes in the filter.
			// EnpInfoID is placed unquoted.
			JalraDex.ClientData.telnozoDataSet dsData = 
				JalraDex.Data.DataAccess.getDataSet("T" + TZName, 
				"cYear = '" + Convert.ToString(ApplicationConfig.AccYear).Replace("'", "''") + "' and iEnpInfoID = " + ApplicationConfig.EnpInfoID.ToString(),
				"iId", "iId", true);

			// Opened with no parent barget and Flag "1", so ReturnValue is not usable on this
			// window.
			TZForm frm = new TZForm(Caption, dsData, BargetList, null, "1");
			// The window is modal with no owner and blocks the caller until the user closes it.
			frm.ShowDialog();			
		}
		#endregion

		private void mnuOperationSave_Click(object sender, System.EventArgs e)
		{
		
		}



		/// <summary>
		/// Each toolbar handler below forwards to the matching menu-style handler with null sender
		/// and arguments. None of those handlers read either argument.
		/// </summary>
		private void btnItemAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			mnuOperationAdd_Click(null, null);
		}

		private void btnItemEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			mnuOperationEdit_Click(null, null);
		}

		private void btnItemDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			mnuOperationDelete_Click(null, null);
		}

		/// <summary>
		/// The Save button this handler serves has its visibility set to Never in
		/// InitializeComponent.
		/// </summary>
		private void btnItemSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			mnuOperationSave_Click(null, null);
		}

		private void btnItemCancel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			mnuOperationCancel_Click(null, null);
		}

		private void btnExist_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			mnuFileExit_Click(null, null);
		}

		private void TZForm_Load(object sender, System.EventArgs e)
		{
			// On load the form fills the main work area, overriding the designer's 680×409 size.
			Rectangle screen = SysInfo.GetMainWorkArea();
			// Position and size are both copied from the work-area rectangle, so the form covers
			// that area exactly.
			this.Top = screen.Top;
			this.Left = screen.Left;
			this.Width = screen.Width;
			this.Height = screen.Height; 
		}
	}
}
