/*
 * Edits records of one data table through a vertical grid that shows a single record at a time,
 * with one grid row per field descriptor in m_BargetList, so grid row i always stands for
 * m_BargetList[i]. InitTZ builds the rows and editors from each descriptor's type and source
 * codes, NewRecord fills a fresh row with defaults, and the constructor binds table 0 only after
 * both have run. Field values are mirrored into the shared telnozoExpr.ExpressionEngine through
 * SetBargetValue, and every formula is evaluated by assigning Expression and then reading Result,
 * with ApplicationConfig.CurrentBargetRow naming the record in play. Cell edits and record focus
 * changes re-run show expressions, computed fields and dynamic lists, while ValidatingEditor
 * checks single cells and DataValid checks whole records before adding or closing. GetDataRow maps
 * grid record indexes, which skip deleted rows, to table rows.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections ;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.Serialization;
using ElriVia;
using JalraDex.Data;
//using JalraDex.Win; (declared nowhere)
using JalraDex.util;
using JalraDex.ClientData;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils ;
using DevExpress.XtraVerticalGrid.Rows ;
using DevExpress.XtraEditors.Repository ;
using DevExpress.XtraEditors.Controls ;
using DevExpress.XtraEditors.Mask ;
using PubDBClass ;
using PeldaLin.GARVODOR.GlobalInfo ;
//using CICTaxBusService ; (declared nowhere)
using CICTaxResourceData;
using Microsoft.Practices.CompositeUI.SmartParts;

namespace PeldaLin.GARVODOR.CICTaxModule
{
	/// <summary>
	/// Summary description for TZEditForm.
	/// </summary>
	public class TZEditForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Shared by every repository editor this form creates, passed in through each Init helper.
		/// </summary>
		private System.Windows.Forms.ContextMenu contextMenu1;
		/// <summary>
		/// Holds the records; table 0 of its Data is the grid's data source, and GetDataRow and the
		/// delete and cancel buttons read its rows directly.
		/// </summary>
		private telnozoDataSet m_dsData;
		/// <summary>
		/// Field descriptors cast to FTBusModalBarget. Their order fixes the grid row order, and
		/// InitTZ, NewRecord and every handler index this list by grid row index.
		/// </summary>
		private IList m_BargetList;
		/// <summary>
		/// Copied into the bDirection column of every record NewRecord creates.
		/// </summary>
		private string m_Flag;
		/// <summary>
		/// Copied into cParentCode of new records, but only when it is not empty.
		/// </summary>
		private string m_ParentCode;
		/// <summary>
		/// May be null. When it carries a CDataValid rule, TZRowValid checks each record with that
		/// rule alone.
		/// </summary>
		private FTBusModalBarget m_ParentBarget;

		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		public System.Windows.Forms.ImageList imgList;
		private DevExpress.XtraBars.BarManager barManager1;
		private DevExpress.XtraBars.Bar bar1;
		private DevExpress.XtraBars.BarLargeButtonItem btnItemAdd;
		private DevExpress.XtraBars.BarLargeButtonItem btnItemDelete;
		private DevExpress.XtraBars.BarLargeButtonItem btnItemSave;
		private DevExpress.XtraBars.BarLargeButtonItem btnItemCancel;
		private DevExpress.XtraBars.BarLargeButtonItem btnExist;
		private DevExpress.XtraBars.Docking.DockManager dockManager1;
		private DevExpress.XtraBars.BarButtonItem barButtonItem1;
		private DevExpress.XtraBars.BarSubItem barSubItem1;
		private DevExpress.XtraBars.BarMdiChildrenListItem barMdiChildrenListItem1;
		private DevExpress.XtraBars.BarButtonItem btnEditFields;
		private DevExpress.XtraBars.BarButtonItem barButtonItem3;
		public System.Windows.Forms.Panel pnlClient;
		private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem1;
        private DevExpress.XtraVerticalGrid.VGridControl grdEditTZ;
		private System.Windows.Forms.Panel pnlBottom;
		private System.Windows.Forms.Panel pnlTitle;
		private System.Windows.Forms.PictureBox picHelp;
		private System.Windows.Forms.Splitter splBottom;
		/// <summary>
		/// True while the help panel is expanded; it starts true because the designer gives
		/// pnlBottom its full height of 135.
		/// </summary>
		private bool m_IsOpen = true;
		private DevExpress.XtraTab.XtraTabControl tabHelp;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage6;
		public System.Windows.Forms.TextBox txtHelp;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage7;
		public System.Windows.Forms.TextBox txtFTDiff;
		private DevExpress.XtraBars.BarButtonItem barButtonItem2;
		System.ComponentModel.IContainer components;
        

		/// <summary>
		/// RowIndex is only used when bAdd is false; with bAdd true the new record gets focus
		/// instead.
		/// </summary>
		public TZEditForm(string Caption,string cParentCode, telnozoDataSet dsData,IList BargetList,FTBusModalBarget ParentBarget,int RowIndex,string Flag,bool bAdd)
		{		
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			this.Text =Caption;
			// These fields are stored before InitTZ and NewRecord run, since both read them.
			m_ParentCode = cParentCode;
			m_dsData = dsData;
			m_BargetList = BargetList;
			m_Flag = Flag;
			m_ParentBarget = ParentBarget;
			InitTZ();
			// A new record is added before binding, then the last record (the new one) is focused.
			if(bAdd)
			{
				NewRecord();
				grdEditTZ.DataSource = dsData.Data.Tables[0] ;
				grdEditTZ.FocusedRecord = grdEditTZ.RecordCount - 1 ;
				return;
			}
			// In edit mode the table is bound as it is and the record at RowIndex gets focus;
			// RowIndex counts only rows that are not deleted, like every grid record index.
			grdEditTZ.DataSource = dsData.Data.Tables[0] ;
			grdEditTZ.FocusedRecord = RowIndex;
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only managed disposal releases components, which owns the image list and bar manager
			// built in InitializeComponent.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TZEditForm));
			this.imgList = new System.Windows.Forms.ImageList(this.components);
			this.pnlClient = new System.Windows.Forms.Panel();
			this.grdEditTZ = new DevExpress.XtraVerticalGrid.VGridControl();
			this.splBottom = new System.Windows.Forms.Splitter();
			this.pnlBottom = new System.Windows.Forms.Panel();
			this.tabHelp = new DevExpress.XtraTab.XtraTabControl();
			this.xtraTabPage6 = new DevExpress.XtraTab.XtraTabPage();
			this.txtHelp = new System.Windows.Forms.TextBox();
			this.xtraTabPage7 = new DevExpress.XtraTab.XtraTabPage();
			this.txtFTDiff = new System.Windows.Forms.TextBox();
			this.pnlTitle = new System.Windows.Forms.Panel();
			this.picHelp = new System.Windows.Forms.PictureBox();
			this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager();
			this.contextMenu1 = new System.Windows.Forms.ContextMenu();
			this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
			this.bar1 = new DevExpress.XtraBars.Bar();
			this.btnItemAdd = new DevExpress.XtraBars.BarLargeButtonItem();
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
			this.pnlClient.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdEditTZ)).BeginInit();
			this.pnlBottom.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tabHelp)).BeginInit();
			this.tabHelp.SuspendLayout();
			this.xtraTabPage6.SuspendLayout();
			this.xtraTabPage7.SuspendLayout();
			this.pnlTitle.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picHelp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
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
			this.imgList.Images.SetKeyName(17, "");
			this.imgList.Images.SetKeyName(18, "");
			// 
			// pnlClient
			// 
			this.pnlClient.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlClient.Controls.Add(this.grdEditTZ);
			this.pnlClient.Controls.Add(this.splBottom);
			this.pnlClient.Controls.Add(this.pnlBottom);
			this.pnlClient.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlClient.Location = new System.Drawing.Point(0, 42);
			this.pnlClient.Name = "pnlClient";
			this.pnlClient.Size = new System.Drawing.Size(664, 395);
			this.pnlClient.TabIndex = 5;
			// 
			// grdEditTZ
			// 
			this.grdEditTZ.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdEditTZ.LayoutStyle = DevExpress.XtraVerticalGrid.LayoutViewStyle.SingleRecordView;
			this.grdEditTZ.Location = new System.Drawing.Point(0, 0);
			this.grdEditTZ.Name = "grdEditTZ";
			this.grdEditTZ.OptionsBehavior.UseEnterAsTab = true;
			this.grdEditTZ.ScrollsStyle.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
			this.grdEditTZ.Size = new System.Drawing.Size(662, 255);
			this.grdEditTZ.TabIndex = 0;
			this.grdEditTZ.FocusedRowChanged += new DevExpress.XtraVerticalGrid.Events.FocusedRowChangedEventHandler(this.grdEditTZ_FocusedRowChanged);
			this.grdEditTZ.CellValueChanged += new DevExpress.XtraVerticalGrid.Events.CellValueChangedEventHandler(this.grdEditTZ_CellValueChanged);
			this.grdEditTZ.FocusedRecordChanged += new DevExpress.XtraVerticalGrid.Events.IndexChangedEventHandler(this.grdEditTZ_FocusedRecordChanged);
			this.grdEditTZ.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.grdEditTZ_ValidatingEditor);
			this.grdEditTZ.CustomDrawRowValueCell += new DevExpress.XtraVerticalGrid.Events.CustomDrawRowValueCellEventHandler(this.grdEditTZ_CustomDrawRowValueCell);
			// 
			// splBottom
			// 
			this.splBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.splBottom.Location = new System.Drawing.Point(0, 255);
			this.splBottom.Name = "splBottom";
			this.splBottom.Size = new System.Drawing.Size(662, 3);
			this.splBottom.TabIndex = 6;
			this.splBottom.TabStop = false;
			// 
			// pnlBottom
			// 
			this.pnlBottom.Controls.Add(this.tabHelp);
			this.pnlBottom.Controls.Add(this.pnlTitle);
			this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlBottom.Location = new System.Drawing.Point(0, 258);
			this.pnlBottom.Name = "pnlBottom";
			this.pnlBottom.Size = new System.Drawing.Size(662, 135);
			this.pnlBottom.TabIndex = 5;
			// 
			// tabHelp
			// 
			this.tabHelp.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
			this.tabHelp.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
			this.tabHelp.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabHelp.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Bottom;
			this.tabHelp.Location = new System.Drawing.Point(0, 23);
			this.tabHelp.Name = "tabHelp";
			this.tabHelp.SelectedTabPage = this.xtraTabPage6;
			this.tabHelp.Size = new System.Drawing.Size(662, 112);
			this.tabHelp.TabIndex = 13;
			this.tabHelp.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
																																						this.xtraTabPage6,
																																						this.xtraTabPage7});
			this.tabHelp.Text = "xtraTabControl1";
			// 
			// xtraTabPage6
			// 
			this.xtraTabPage6.Controls.Add(this.txtHelp);
			this.xtraTabPage6.Name = "xtraTabPage6";
			this.xtraTabPage6.Size = new System.Drawing.Size(651, 79);
			this.xtraTabPage6.Text = "指标说明";
			// 
			// txtHelp
			// 
			this.txtHelp.BackColor = System.Drawing.SystemColors.Window;
			this.txtHelp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtHelp.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtHelp.Location = new System.Drawing.Point(0, 0);
			this.txtHelp.Multiline = true;
			this.txtHelp.Name = "txtHelp";
			this.txtHelp.ReadOnly = true;
			this.txtHelp.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.txtHelp.Size = new System.Drawing.Size(651, 79);
			this.txtHelp.TabIndex = 1;
			// 
			// xtraTabPage7
			// 
			this.xtraTabPage7.Controls.Add(this.txtFTDiff);
			this.xtraTabPage7.Name = "xtraTabPage7";
			this.xtraTabPage7.Size = new System.Drawing.Size(651, 79);
			this.xtraTabPage7.Text = "财税差异";
			// 
			// txtFTDiff
			// 
			this.txtFTDiff.BackColor = System.Drawing.SystemColors.Window;
			this.txtFTDiff.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtFTDiff.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtFTDiff.Location = new System.Drawing.Point(0, 0);
			this.txtFTDiff.Multiline = true;
			this.txtFTDiff.Name = "txtFTDiff";
			this.txtFTDiff.ReadOnly = true;
			this.txtFTDiff.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtFTDiff.Size = new System.Drawing.Size(651, 79);
			this.txtFTDiff.TabIndex = 2;
			// 
			// pnlTitle
			// 
			this.pnlTitle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlTitle.BackgroundImage")));
			this.pnlTitle.Controls.Add(this.picHelp);
			this.pnlTitle.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlTitle.Location = new System.Drawing.Point(0, 0);
			this.pnlTitle.Name = "pnlTitle";
			this.pnlTitle.Size = new System.Drawing.Size(662, 23);
			this.pnlTitle.TabIndex = 1;
			// 
			// picHelp
			// 
			this.picHelp.Cursor = System.Windows.Forms.Cursors.Hand;
			this.picHelp.Image = ((System.Drawing.Image)(resources.GetObject("picHelp.Image")));
			this.picHelp.Location = new System.Drawing.Point(0, 0);
			this.picHelp.Name = "picHelp";
			this.picHelp.Size = new System.Drawing.Size(67, 23);
			this.picHelp.TabIndex = 1;
			this.picHelp.TabStop = false;
			this.picHelp.Click += new System.EventHandler(this.picHelp_Click);
			// 
			// dockManager1
			// 
			this.dockManager1.Form = this;
			this.dockManager1.TopZIndexControls.AddRange(new string[] {
																																	"DevExpress.XtraBars.BarDockControl",
																																	"System.Windows.Forms.StatusBar"});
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
																																				this.barButtonItem2});
			this.barManager1.MainMenu = this.bar1;
			this.barManager1.MaxItemId = 22;
			// 
			// bar1
			// 
			this.bar1.BarName = "Custom 1";
			this.bar1.DockCol = 0;
			this.bar1.DockRow = 0;
			this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
																																										 new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnItemAdd, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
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
			// btnItemDelete
			// 
			this.btnItemDelete.Caption = "删除";
			this.btnItemDelete.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
			this.btnItemDelete.Id = 1;
			this.btnItemDelete.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnItemDelete.LargeGlyph")));
			this.btnItemDelete.Name = "btnItemDelete";
			this.btnItemDelete.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
			this.btnItemDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnItemDelete_ItemClick);
			// 
			// btnItemSave
			// 
			this.btnItemSave.Caption = "保存";
			this.btnItemSave.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
			this.btnItemSave.Id = 2;
			this.btnItemSave.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnItemSave.LargeGlyph")));
			this.btnItemSave.Name = "btnItemSave";
			this.btnItemSave.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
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
			// TZEditForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(664, 437);
			this.Controls.Add(this.pnlClient);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "TZEditForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Text = "TZEditForm";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TZEditForm_FormClosing);
			this.Load += new System.EventHandler(this.TZEditForm_Load);
			this.pnlClient.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdEditTZ)).EndInit();
			this.pnlBottom.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tabHelp)).EndInit();
			this.tabHelp.ResumeLayout(false);
			this.xtraTabPage6.ResumeLayout(false);
			this.xtraTabPage6.PerformLayout();
			this.xtraTabPage7.ResumeLayout(false);
			this.xtraTabPage7.PerformLayout();
			this.pnlTitle.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.picHelp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		/// <summary>
		/// Plain text editor; Len caps the number of characters typed. AutoHeight is off here and
		/// in every helper below, so editors keep the grid's row height.
		/// </summary>
		public static RepositoryItemTextEdit InitTxtString(int Len,ContextMenu contextMenu)
		{
			RepositoryItemTextEdit txt = new RepositoryItemTextEdit();
			txt.AutoHeight = false;
			txt.MaxLength = Len ;
			txt.ContextMenu = contextMenu ;
			return txt;
		}

		/// <summary>
		/// Whole-number editor with numeric display and edit formats "N" and a numeric mask built
		/// from Len.
		/// </summary>
		public static RepositoryItemTextEdit InitTxtInteger(int Len,ContextMenu contextMenu)
		{
			RepositoryItemTextEdit txt = new RepositoryItemTextEdit();

			txt.AutoHeight = false;
			txt.DisplayFormat.FormatString = "N" ;		
			txt.DisplayFormat.FormatType = FormatType.Numeric ;
			txt.EditFormat.FormatString = "N" ;		
			txt.EditFormat.FormatType = FormatType.Numeric ;
			// The length goes straight into the mask. For example, Len 5 gives mask "d5".
			txt.Mask.EditMask = "d" + Len.ToString() ;
			txt.Mask.MaskType = MaskType.Numeric ;		
			txt.ContextMenu = contextMenu ;
			return txt;
		}
		/// <summary>
		/// Numeric editor whose mask uses Len as the count of decimal places.
		/// </summary>
		public static RepositoryItemTextEdit InitTxtDecimal(int Len,ContextMenu contextMenu)
		{
			RepositoryItemTextEdit txt = new RepositoryItemTextEdit();
			txt.AutoHeight = false;
			txt.DisplayFormat.FormatString = "N" ;		
			txt.DisplayFormat.FormatType = FormatType.Numeric ;		
			txt.EditFormat.FormatString = "N" ;		
			txt.EditFormat.FormatType = FormatType.Numeric ;				
			// For example, Len 2 gives mask "f2".
			txt.Mask.EditMask = "f" + Len.ToString() ;
			txt.Mask.MaskType = MaskType.Numeric ;		
			txt.ContextMenu = contextMenu ;
			return txt;
		}
		/// <summary>
		/// Combo whose text box is disabled, so a value can only be picked from Items; used for
		/// static and dynamic choice lists.
		/// </summary>
		public static RepositoryItemComboBox InitcbxNoEdit(ContextMenu contextMenu)
		{
			RepositoryItemComboBox cbx = new RepositoryItemComboBox();
			cbx.AutoHeight = false;
			cbx.TextEditStyle = TextEditStyles.DisableTextEditor;
			cbx.ContextMenu = contextMenu ;
			return cbx;
		}
		/// <summary>
		/// Combo that also accepts typed text; used for source "5" fields, whose list only offers
		/// suggestions.
		/// </summary>
		public static RepositoryItemComboBox InitcbxCanEdit(ContextMenu contextMenu)
		{
			RepositoryItemComboBox cbx = new RepositoryItemComboBox();
			cbx.AutoHeight = false;
			cbx.ContextMenu = contextMenu ;
			return cbx;
		}
		/// <summary>
		/// Check box editor; ValueGrayed "" makes an empty-string cell value show the indeterminate
		/// state.
		/// </summary>
		public static RepositoryItemCheckEdit InitTxtBool(ContextMenu contextMenu)
		{
			RepositoryItemCheckEdit txt = new RepositoryItemCheckEdit();
			txt.AutoHeight = false ;
			txt.ValueGrayed="";
			txt.ContextMenu = contextMenu ;
			return txt;
		}
		/// <summary>
		/// Date editor that refuses null input and hides the Today and Clear buttons, so a date
		/// cannot be emptied from the editor; SetTZValue likewise never stores a null date.
		/// </summary>
		public static RepositoryItemDateEdit InitTxtDate(ContextMenu contextMenu)
		{
			RepositoryItemDateEdit dt = new RepositoryItemDateEdit();
			dt.AllowNullInput = DefaultBoolean.False ;
			dt.AutoHeight = false ;
			dt.NullDate="";
			dt.ShowToday = false;
			dt.ShowClear = false;
			dt.ContextMenu = contextMenu ;
			return dt;
		}
		/// <summary>
		/// Calculator editor used for decimal fields (type "1" in InitTZ); the mask takes Len as
		/// decimal places, for example Len 4 gives "f4", and the popup close button is hidden.
		/// </summary>
		public static RepositoryItemCalcEdit InitTxtDecimalCalu(int Len,ContextMenu contextMenu)
		{
			RepositoryItemCalcEdit txt = new RepositoryItemCalcEdit();

			txt.AutoHeight = false;
			txt.DisplayFormat.FormatString = "N" ;		
			txt.DisplayFormat.FormatType = FormatType.Numeric ;
			txt.EditFormat.FormatString = "N" ;		
			txt.EditFormat.FormatType = FormatType.Numeric ;
			txt.Mask.EditMask = "f" + Len.ToString() ;
			txt.ShowCloseButton = false;
			txt.ContextMenu = contextMenu ;
			return txt;
		}
		/// <summary>
		/// Lookup editor with a header, no footer, empty null text and searching only inside the
		/// popup.
		/// </summary>
		public static RepositoryItemLookUpEdit InitTxtLookup(ContextMenu contextMenu)
		{
			RepositoryItemLookUpEdit txt = new RepositoryItemLookUpEdit();
			txt.AutoHeight = false;
			txt.NullText = "";
			txt.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.UltraFlat;
			txt.ShowFooter = false;
			txt.ShowHeader = true;
			txt.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.OnlyInPopup;
			txt.ContextMenu = contextMenu ;
			return txt;
		}
		FTBusModalBarget FindBarget(IList list,string cBargetCode)
		{
			// Returns the first barget with the given code, or null when none matches.
			for(int i = 0;i< list.Count;i++)
			{
				FTBusModalBarget bChild = (FTBusModalBarget)list[i];
			
				// Plain string equality, so codes match case-sensitively.
				if (bChild.CBargetCode == cBargetCode)
				{
					return bChild ;
				}
			}
			return null ;
		}
		/// <summary>
		/// Refreshes one field of a record. A show expression that turns false disables the row and
		/// clears its value. Source "3" recomputes the value from its formula. Source "4" rebuilds
		/// the choice list from its formula. Fields with BShow other than "1" are left alone.
		/// </summary>
		private void InitLDRow(DataRow tz,FTBusModalBarget Barget,int index,int recordIndex)
		{
			if (Barget.BShow != "1")
				return ;
			// Grid rows line up with descriptors, so index must be the position of Barget in
			// m_BargetList.
			EditorRow er = (EditorRow)grdEditTZ.Rows[index] ;
			object o = null ;			
			if (!util.StringIsEmpty(Barget.CShowExpression))
			{
				// The engine is shared state: the expression assigned here is what the following
				// Result read evaluates, so no other evaluation may come between the two.
				telnozoExpr.ExpressionEngine.Expression = Barget.CShowExpression;
				// The result's string form is compared case-insensitively, so "True" and "TRUE"
				// both enable the row; any other result disables it.
				er.Enabled = telnozoExpr.ExpressionEngine.Result.ToString().ToLower() == "true";
				if (!er.Enabled)
				{
					// Both the bound row and the grid cell are cleared; SetTZValue stores the
					// type's empty value, for example 0.00 for a decimal field.
					SetTZValue(tz,Barget,null);
					grdEditTZ.SetCellValue(er, recordIndex, null);
					return ;
				}
			}
			// A source "3" field with no formula keeps its stored value; either way the source "4"
			// list logic below is skipped.
			if (Barget.CBargetFrom == "3")
			{
				if (!util.StringIsEmpty(Barget.CFormulaSQL))
				{
					telnozoExpr.ExpressionEngine.Expression = Barget.CFormulaSQL;
					o =telnozoExpr.ExpressionEngine.Result;
					SetTZValue(tz,Barget,o);
					grdEditTZ.SetCellValue(er, recordIndex, o);
				}				
				return ;
			}
			else if (Barget.CBargetFrom == "4")
			{
				// Source "4" lists are rebuilt on each call, so the choices can depend on other
				// fields' values at this record.
				telnozoExpr.ExpressionEngine.Expression = Barget.CFormulaSQL;
				object result = telnozoExpr.ExpressionEngine.Result;
				if (result is IList)
				{
					IList lresult = (IList)telnozoExpr.ExpressionEngine.Result;
					if (lresult.Count == 0)
					{
						Logger.WriteLog("指标名称："+Barget.CBargetName+"，设置了动态选择项目，但是无内容！") ;
						return ;
					}
					// Only the first entry is inspected. Entries without '|' are treated as a
					// single-column list of choices, while multi-column results are left unhandled
					// here.
					String tempStr = (String)lresult[0];
					String[] bargetargs = tempStr.Split('|');
					if (bargetargs.Length == 1)
					{
						// When the row has no editor yet, a non-editable combo is created and
						// attached before its items are filled.
						RepositoryItemComboBox txt = (RepositoryItemComboBox)er.Properties.RowEdit;
						if (er.Properties.RowEdit == null)
						{
							txt = InitcbxNoEdit(contextMenu1);
							er.Properties.RowEdit =txt;
						}
						txt.Items.Clear();
						for(int i = 0;i < lresult.Count; i++)
						{
							txt.Items.Add(lresult[i]);
						}
						er.Properties.RowEdit = txt;      
						// After the list is rebuilt, a stored value that is no longer among the
						// choices is cleared, so the record cannot keep an option that is now
						// unavailable.
						object valueold = tz["F"+Barget.CBargetCode] ;
						// Example: the list held "A" and "B" and the record stored "B"; if the
						// formula now yields only "A", util.Contain finds no "B", returns -1, and
						// the field is cleared.
						if (valueold != null)
						{
							if( util.Contain(txt.Items,valueold.ToString()) == -1)
							{
								SetTZValue(tz,Barget,null);
								grdEditTZ.SetCellValue(er, recordIndex, null);
							}
						}
					}
					else if (bargetargs.Length >= 2)
					{
						return ;
					}
				} 
				else if(result is String)
				{
					// A single string result is split on '|', so "X|Y" gives two choices; unlike
					// the list branch, the stored value is not checked against them.
					String tempStr = result as String;
					String[] bargetargs = tempStr.Split('|');
					RepositoryItemComboBox txt = (RepositoryItemComboBox)er.Properties.RowEdit;
					if (er.Properties.RowEdit == null)
					{
						txt = InitcbxNoEdit(contextMenu1);
						er.Properties.RowEdit =txt;
					}
					txt.Items.Clear();
					for(int i = 0;i < bargetargs.Length; i++)
					{
						txt.Items.Add(bargetargs[i]);
					}
					er.Properties.RowEdit = txt; 
				}
			}
		}
		private void SetMultValue(FTBusModalBarget Barget,EditorRow er,DataRow dr,int RecordIndex)
		{			
		}


		/// <summary>
		/// Writes a typed value into the field's column. Type "0" is text, "1" decimal, "2" bool,
		/// "3" int and "4" date. A null o gives the type's empty value: "", 0.00, false, 0, or the
		/// current time for dates. Any other type code leaves the column untouched.
		/// </summary>
		public static void SetTZValue(DataRow tz,FTBusModalBarget bChild,object o)
		{
			if (bChild.CBargetType == "0")
			{
				String str = "";
				if (o != null)
				{
					str = o.ToString();
				}
				// The column name is "F" plus the code, the same naming InitTZ binds each row to.
				tz["F"+bChild.CBargetCode]  = str ;
				return ;
			}
			if (bChild.CBargetType == "1")
			{
				// Zero with scale 2, so an empty decimal field holds 0.00 rather than 0.
				decimal f = new decimal(0,0,0,false,2);
				if (o != null)
				{
					f = util.StrToFloat(o);
				}
				tz["F"+bChild.CBargetCode] = f ;
				return ;
			}
			if (bChild.CBargetType == "2")
			{
				bool b = false;
				if (o != null)
				{
					b = 	util.StrToBool(o);
				}
				tz["F"+bChild.CBargetCode]  = b ;
				return ;
			}
			if (bChild.CBargetType == "3")
			{
				int i = 0;
				if (o != null)
				{
					i = util.StrToInt(o);
				}
				tz["F"+bChild.CBargetCode]  = i ;
				return ;
				
			}
			if (bChild.CBargetType == "4")
			{
				DateTime dt = DateTime.Now ;
				if (o != null)
				{
					dt =  util.StrToDateTime(o);
				}
				tz["F"+bChild.CBargetCode]  = dt ;
			}
			return ;

		}
		private void NewRecord()
		{
			// Every field is first reset to its typed empty value. A default formula then
			// overrides it and ends processing of that field. Otherwise a combo field takes its
			// first choice.
			DataRow tz = m_dsData.GetNewRecord (true);
			tz["cYear"]         = ApplicationConfig.AccYear;
			if (!util.StringIsEmpty(m_ParentCode))
				tz["cParentCode"] = m_ParentCode;
			tz["bDirection"]    = m_Flag;
			tz["iEnpInfoID"]    = ApplicationConfig.EnpInfoID ;			
			for(int i = 0;i< m_BargetList.Count;i++)
			{
				FTBusModalBarget bChild = (FTBusModalBarget)m_BargetList[i];
				object o = null ;
				SetTZValue(tz,bChild,o);
				if (!util.StringIsEmpty(bChild.CDefaultFormula))
				{
					telnozoExpr.ExpressionEngine.Expression = bChild.CDefaultFormula;
					// The result is turned into a string and then parsed again by SetTZValue
					// according to the field's type.
					o = telnozoExpr.ExpressionEngine.Result.ToString();
					SetTZValue(tz,bChild,o);
					// Skipping the rest means a field with a default formula keeps the Enabled
					// state InitTZ gave it and never takes a combo's first choice.
					continue;
				}
				
				// Relies on InitTZ having built the grid rows first, which is why the constructor
				// calls InitTZ before NewRecord.
				EditorRow er = (EditorRow)grdEditTZ.Rows[i] ;
				bool b = bChild.BShow == "1";
				if (!util.StringIsEmpty(bChild.CShowExpression))
				{
					telnozoExpr.ExpressionEngine.Expression = bChild.CShowExpression;
					b = telnozoExpr.ExpressionEngine.Result.ToString().ToLower() == "true";
				}
				// A disabled field keeps its typed empty value and skips the combo steps below.
				if (b == false)
				{
					er.Enabled = b ;
					continue;
				}
				else
					er.Enabled = b ;
				if (er.Properties.RowEdit is RepositoryItemComboBox)
				{
					RepositoryItemComboBox cx = (RepositoryItemComboBox)er.Properties.RowEdit;
					if (cx.Items.Count > 0)
					{
						o = cx.Items[0];
						SetTZValue(tz,bChild,o);
						// The new record is the last row the grid shows (deleted rows are not
						// counted), so Count-1 is its index for the engine.
						telnozoExpr.ExpressionEngine.SetBargetValue(o.ToString(),bChild.CBargetCode,tz.Table.DefaultView.Count-1);
					}
				}
				// Each combo or lookup field triggers a full InitLDRow pass over all fields, so
				// show expressions, computed values and dynamic lists see its new choice; with
				// several such fields the pass runs several times.
				if (er.Properties.RowEdit is RepositoryItemComboBox || er.Properties.RowEdit is RepositoryItemLookUpEdit)
				{
					for(int j = 0;j < m_BargetList.Count ;j++)
					{
						FTBusModalBarget bChild1 = (FTBusModalBarget)m_BargetList[j];
						InitLDRow(tz,bChild1,j,grdEditTZ.RecordCount-1);
					}
				}
			}
		}

		private void InitTZ()
		{
			// Clearing first lets InitTZ run again without duplicating rows.
			grdEditTZ.Rows.Clear();
			// One EditorRow is added per barget, in list order, so grid row i always belongs to
			// m_BargetList[i]. Every handler indexes m_BargetList by grid row index, so rows must
			// never be added, removed or reordered apart from this list.
			for(int i = 0;i< m_BargetList.Count;i++)
			{
				FTBusModalBarget bChild = (FTBusModalBarget)m_BargetList[i];
				EditorRow s = new EditorRow();
				grdEditTZ.Rows.Add(s);
				s.Height = 18 ;
				s.MaxCaptionLineCount = 0 ;

				s.Style.WordWrap = true ;
				// Each field binds to the table column "F" followed by the barget code.
				// SetTZValue, NewRecord and GetDataRow readers use the same naming.
				s.Properties.FieldName = "F" + bChild.CBargetCode;				
				// Without a name expression the caption is the fixed name; otherwise it is the
				// expression's result at build time and is not re-evaluated later.
				if (util.StringIsEmpty(bChild.CBargetNameExpr))
				{
					s.Properties.Caption = bChild.CBargetName;
				}
				else
				{
					telnozoExpr.ExpressionEngine.Expression  = bChild.CBargetNameExpr;
					s.Properties.Caption = telnozoExpr.ExpressionEngine.Result.ToString();
				}
				// Only "1" makes the row read-only; any other value leaves it editable.
				s.Properties.ReadOnly = bChild.BReadOnly == "1";	
				// Source "7" fields are hidden and start disabled unless a show expression says
				// otherwise.
				bool b = bChild.BShow == "1" && bChild.CBargetFrom != "7";
				if (!util.StringIsEmpty(bChild.CShowExpression))
				{					
					telnozoExpr.ExpressionEngine.Expression = bChild.CShowExpression;
					b = telnozoExpr.ExpressionEngine.Result.ToString().ToLower() == "true";
				}
				// A show expression, when present, overrides both BShow and the source "7" rule
				// for Enabled.
				s.Enabled = b ;

				if (bChild.CBargetFrom == "7")
				{
					s.Visible = false ;
				}
				// Only text fields (type "0") vary their editor by source; the other types get one
				// editor per type below.
				if (bChild.CBargetType == "0")
				{
					if (bChild.CBargetFrom  == "0")
					{
						s.Properties.RowEdit = InitTxtString(bChild.IBargetLen,contextMenu1);
					}
					else if (bChild.CBargetFrom == "1")
					{
						RepositoryItemComboBox cb = InitcbxNoEdit(contextMenu1);
						telnozoExpr.ExpressionEngine.Expression = bChild.CFormulaSQL;						
						object result= telnozoExpr.ExpressionEngine.Result ;
						// A null formula result leaves an empty combo with no choices.
						if (result != null)
						{
							String str = result.ToString();
							// A static choice list comes from one '|'-separated string. For
							// example, "A|B|C" gives three items.
							String[] tempSplit=str.Split('|');
							foreach(String temp in tempSplit)
							{
								cb.Items.Add(temp);
							}
						}
						s.Properties.RowEdit = cb ;						
					}
					else if (bChild.CBargetFrom == "2")
					{
						telnozoExpr.ExpressionEngine.Expression  = bChild.CFormulaSQL ;
						object result = telnozoExpr.ExpressionEngine.Result ;
						// The result decides the editor: a string gives a free text box, while a
						// list whose first entry has no '|' gives a pick-only combo of all
						// entries. A list whose first entry contains '|' gets no editor here.
						if (result is String)
						{
							s.Properties.RowEdit = InitTxtString(bChild.IBargetLen,contextMenu1);
						}
						else if (result is IList)
						{
							IList lresult = (IList)telnozoExpr.ExpressionEngine.Result;
							if (lresult.Count == 0)
							{
								Logger.WriteLog("指标名称："+bChild.CBargetName+"，设置了动态选择项目，但是无内容！") ;
								// continue skips the rest of this descriptor; the row has already
								// been added and bound, and only its editor is left unset.
								continue ;
							}
							String tempStr = (String)lresult[0];
							String[] bargetargs = tempStr.Split('|');
							if (bargetargs.Length == 1)
							{
								RepositoryItemComboBox txt = InitcbxNoEdit(contextMenu1);
								for(int j = 0;j < lresult.Count; j++)
								{
									txt.Items.Add(lresult[j]);
								}
								s.Properties.RowEdit = txt;
							}
						}
					}
					else if (bChild.CBargetFrom == "3")
					{
						// Source "3" rows get no editor here; their value is computed by
						// InitLDRow.
						continue;
					}
					else if (bChild.CBargetFrom == "4")
					{
						// Source "4" choices are built later by InitLDRow; here the row is forced
						// visible and takes the show state worked out above.
						s.Visible = true ;
						s.Enabled = b ;
					}
					else if (bChild.CBargetFrom == "5")
					{
						telnozoExpr.ExpressionEngine.Expression = bChild.CFormulaSQL ;
						// Source "5" needs the formula to yield a list, since the result is cast
						// to IList.
						IList sss = (IList)telnozoExpr.ExpressionEngine.Result ;
						RepositoryItemComboBox cb1 = InitcbxCanEdit(contextMenu1);
						for(int j = 0;j < sss.Count; j++)
						{
							// Empty entries are dropped from the editable list.
							if (!util.StringIsEmpty(sss[j]))
								cb1.Items.Add(sss[j]);
						}
						s.Properties.RowEdit = cb1 ;
					}
					else if (bChild.CBargetFrom == "6")
					{
						// Source "6" rows keep the grid's default editor.
						continue;
					}
					else if (bChild.CBargetFrom == "7")
					{
						s.Visible = false ;
						continue;
					}
				}
				else if (bChild.CBargetType == "1")
				{

					// Decimal fields get a calculator editor, and the row's display format uses
					// the same number of places; zero is drawn blank by
					// grdEditTZ_CustomDrawRowValueCell.
					s.Properties.RowEdit = InitTxtDecimalCalu(bChild.IBargetLen,contextMenu1);
					s.Properties.Format.FormatType = FormatType.Numeric ;
					// IBargetLen sets the decimal places. For example, a length of 2 gives format
					// "f2".
					s.Properties.Format.FormatString = "f" + bChild.IBargetLen ;
				}
				else if (bChild.CBargetType == "2")
				{
					s.Properties.RowEdit = InitTxtBool(contextMenu1);
				}
				else if (bChild.CBargetType == "3")
				{
					s.Properties.RowEdit = InitTxtInteger(bChild.IBargetLen,contextMenu1);
				}
				else if (bChild.CBargetType == "4")
				{
					s.Properties.RowEdit = InitTxtDate(contextMenu1);
				}
			}
		}
		/// <summary>
		/// Reads through the grid, so RecordIndex is a grid record index with deleted rows skipped,
		/// not a table position.
		/// </summary>
		private object GetTZCellValue(int RecordIndex,BaseRow row)
		{
			return grdEditTZ.GetCellValue(row,RecordIndex);
		}

		/// <summary>
		/// Returns null when the record passes, otherwise the first failing message, checking
		/// fields in grid row order.
		/// </summary>
		private String TZRowValid(int RecordIndex)
		{	
			if (m_ParentBarget != null && !util.StringIsEmpty(m_ParentBarget.CDataValid))
			{
				// The record index is published before the parent rule is evaluated, so the rule
				// runs with this record current.
				ApplicationConfig.CurrentBargetRow = RecordIndex;
				// CDataValid holds "expression|message". Part 0 is evaluated and must yield
				// "true"; part 1 is the error shown. When set on the parent barget, this one rule
				// replaces all per-field checks for the record.
				String[] sValids = m_ParentBarget.CDataValid.Split('|');
				telnozoExpr.ExpressionEngine.Expression = sValids[0];
				if (telnozoExpr.ExpressionEngine.Result.ToString().ToLower() =="true")
				{
					return null ;
				}
				else
				{
					if (sValids.Length == 1)
						return  "录入的的数据不符合规则！";
					else
						return sValids[1];
					
				}
			}
			else
			{
				// The field rules likewise run with this record current.
				ApplicationConfig.CurrentBargetRow = RecordIndex;
				// Field rules run here only for required fields, and only once the value is
				// non-empty; optional fields are checked only by grdEditTZ_ValidatingEditor while
				// being edited.
				for(int i = 0; i < grdEditTZ.Rows.Count;i++)
				{

					BaseRow br = (BaseRow)grdEditTZ.Rows[i];
					FTBusModalBarget Barget = (FTBusModalBarget)m_BargetList[i];
					// Hidden computed fields are filled by formulas, not by the user, so they are
					// not validated.
					if (Barget.CBargetFrom == "7")
						continue;
					object o = GetTZCellValue(RecordIndex,br);
					// BNull "0" marks a required field. Only text, decimal and int fields are
					// checked, and for numbers zero counts as empty.
					if (Barget.BNull == "0")
					{
						if (Barget.CBargetType == "0")
						{
							if (util.StringIsEmpty(o.ToString()))
							{
								return Barget.CBargetName+"不能为空！";
							}
							else if(!util.StringIsEmpty(Barget.CDataValid))
							{
								// The cell value is pushed into the engine at this record before the
								// field's rule is evaluated, so the rule sees the value being checked.
								telnozoExpr.ExpressionEngine.SetBargetValue(o.ToString(),Barget.CBargetCode,RecordIndex);
								String[] sValids = Barget.CDataValid.Split('|');
								telnozoExpr.ExpressionEngine.Expression = sValids[0];
								if (telnozoExpr.ExpressionEngine.Result.ToString().ToLower() !="true")
								{
									return sValids.Length == 1 ? "录入的的数据不符合规则！" : sValids[1];
								}
							}
						}
						else if (Barget.CBargetType == "1")
						{
							// Example: a required decimal field holding 0.00 fails with the field
							// name and the empty-field message, since zero is treated as empty.
							if (util.IsZero(o))
							{
								return Barget.CBargetName+"不能为空！";
							}
							else if(!util.StringIsEmpty(Barget.CDataValid))
							{
								telnozoExpr.ExpressionEngine.SetBargetValue(o.ToString(),Barget.CBargetCode,RecordIndex);
								String[] sValids = Barget.CDataValid.Split('|');
								telnozoExpr.ExpressionEngine.Expression = sValids[0];
								if (telnozoExpr.ExpressionEngine.Result.ToString().ToLower() !="true")
								{
									return sValids.Length == 1 ? "录入的的数据不符合规则！" : sValids[1];
								}
							}							
						}
						else if (Barget.CBargetType == "3")
						{
							if (util.IsZero(o))
							{
								return Barget.CBargetName+"不能为空！";
							}
							else if(!util.StringIsEmpty(Barget.CDataValid))
							{
								telnozoExpr.ExpressionEngine.SetBargetValue(o.ToString(),Barget.CBargetCode,RecordIndex);
								String[] sValids = Barget.CDataValid.Split('|');
								telnozoExpr.ExpressionEngine.Expression = sValids[0];
								if (telnozoExpr.ExpressionEngine.Result.ToString().ToLower() !="true")
								{
									return sValids.Length == 1 ? "录入的的数据不符合规则！" : sValids[1];
								}
							}							
						}
					}
				}	
			}
			return null ;
		}

		/// <summary>
		/// Matches by bound column name, so it finds a code's row wherever it sits; returns null
		/// when no row is bound to "F" plus the code.
		/// </summary>
		private BaseRow FindRow(String BargetCode)
		{
			for(int i = 0; i < grdEditTZ.Rows.Count ;i++)
			{
				BaseRow  row = grdEditTZ.Rows[i];
				if (row.Properties.FieldName == "F"+BargetCode)
				{
					return row ;
				}
			}
			return null ;
		}

		/// <summary>
		/// o must not be null, since its string form is pushed to the engine.
		/// </summary>
		public void SetCellValue(object o)
		{
			// Needs a focused record and a focused row. Both the grid cell and the engine are
			// updated for that field.
			if (grdEditTZ.FocusedRecord >= 0 && grdEditTZ.FocusedRow.Index >=0)
			{
				EditorRow  er = (EditorRow)grdEditTZ.Rows[grdEditTZ.FocusedRow.Index];
				grdEditTZ.SetCellValue(er, grdEditTZ.FocusedRecord, o);
				FTBusModalBarget Barget = (FTBusModalBarget)m_BargetList[grdEditTZ.FocusedRow.Index];
				telnozoExpr.ExpressionEngine.SetBargetValue(o.ToString(),Barget.CBargetCode,grdEditTZ.FocusedRecord);
			}
		}

		private void grdEditTZ_CellValueChanged(object sender, DevExpress.XtraVerticalGrid.Events.CellValueChangedEventArgs e)
		{			
			// Publishing the record index first lets every formula below run against the edited
			// record.
			ApplicationConfig.CurrentBargetRow  = e.RecordIndex ;
			FTBusModalBarget Barget = (FTBusModalBarget)m_BargetList[grdEditTZ.FocusedRow.Index];
			
			// Bool values are sent to the engine as "1" or "0" rather than "True" or "False".
			string valueOld = e.Value.ToString() ;
			if (Barget.CBargetType == "2")
			{
				if (valueOld.ToLower() == "true")
					valueOld = "1";
				else
					valueOld = "0";
			}
				
			// The engine is updated before the loop below, so show expressions and computed
			// formulas see the new value.
			telnozoExpr.ExpressionEngine.SetBargetValue(valueOld,Barget.CBargetCode,e.RecordIndex);
			EditorRow er = (EditorRow)grdEditTZ.Rows[e.Row.Index] ;
			// tz is the table row behind the edited record, found by skipping deleted rows.
			DataRow tz = GetDataRow(e.RecordIndex);
			if (er.Properties.RowEdit is RepositoryItemLookUpEdit)
			{
				SetMultValue(Barget,er,tz,e.RecordIndex);
			}
			// After any edit, show expressions are re-evaluated for every shown field. Hidden
			// computed fields (source "7") are recalculated and written both to the row and to the
			// engine, so formulas evaluated later see the new values.
			for(int i = 0;i < m_BargetList.Count ;i++)
			{
				FTBusModalBarget bargetTemp = (FTBusModalBarget)m_BargetList[i];
				er = (EditorRow)grdEditTZ.Rows[i] ;
				// Shown fields with a show expression are re-enabled or disabled; fields without
				// one keep their current state.
				if (bargetTemp.BShow == "1")
				{
					if (!util.StringIsEmpty(bargetTemp.CShowExpression))
					{
						telnozoExpr.ExpressionEngine.Expression = bargetTemp.CShowExpression;
						er.Enabled = telnozoExpr.ExpressionEngine.Result.ToString().ToLower() =="true";
					}
				}

				// Source "4" rows are made visible again on every edit and skip the computed-field
				// step.
				if (bargetTemp.CBargetFrom == "4")
				{
					er.Visible = true;
					continue ;
				}
				else if (bargetTemp.CBargetFrom == "7")
				{
					string formula = bargetTemp.CFormulaSQL ;
					if (!util.StringIsEmpty(formula))
					{
						telnozoExpr.ExpressionEngine.Expression = formula;
						object o =  telnozoExpr.ExpressionEngine.Result ;
						// The computed value goes into tz, the bound row, rather than through
						// grdEditTZ.SetCellValue.
						SetTZValue(tz,bargetTemp,o);
						string valueNew = "" ;
						if (o != null)
						{
							valueNew = o.ToString();
						}
						telnozoExpr.ExpressionEngine.SetBargetValue(valueNew,bargetTemp.CBargetCode,e.RecordIndex);
					}
					continue ;
				}				
			}
			// Only a source "2" edit can trigger this extra InitLDRow pass, which refreshes
			// dynamic lists and clears choices that no longer apply.
			if (Barget.CBargetFrom == "2")
			{
				if (er.Properties.RowEdit is RepositoryItemLookUpEdit) 
				{
					for(int i = 0;i < m_BargetList.Count ;i++)
					{
						FTBusModalBarget bargetTemp = (FTBusModalBarget)m_BargetList[i];
						InitLDRow(tz,bargetTemp,i,e.RecordIndex);
					}
				}
			}
			return ;
		}

		private void grdEditTZ_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
		{
			// With no rule on the field any value is accepted. Otherwise the typed value goes to
			// the engine first, and the rule's part 0 decides. Part 1, or a general message when the rule has none, becomes the error text.
			if (grdEditTZ.FocusedRow.Index >= 0)
			{
				int BargetIndex = grdEditTZ.FocusedRow.Index; 

				FTBusModalBarget Barget = (FTBusModalBarget)m_BargetList[BargetIndex];

				if (util.StringIsEmpty(Barget.CDataValid))
				{
					return ;
				}
				// The value is pushed before the check and stays in the engine even when the check
				// fails.
				telnozoExpr.ExpressionEngine.SetBargetValue(e.Value.ToString(),Barget.CBargetCode,grdEditTZ.FocusedRecord);
				String[] sValids = Barget.CDataValid.Split('|');
				telnozoExpr.ExpressionEngine.Expression = sValids[0];
				if (telnozoExpr.ExpressionEngine.Result.ToString().ToLower() =="true")
				{
					e.Valid = true;
				}
				else
				{
					e.Valid = false ;
					e.ErrorText = sValids.Length == 1 ? "录入的的数据不符合规则！" : sValids[1];

				}
			}
		}
		public String DataValid()
		{
			
			// Returns the message of the first record that fails, or null when all pass or there
			// are no records.
			for(int i = 0; i < grdEditTZ.RecordCount;i++)
			{
				// Records are checked from index 0 upward, and checking stops at the first
				// failure.
				string s =  TZRowValid(i);
				if (s != null)
					return s ;
			}
			return null;
		}

		/// <summary>
		/// NewRecord appends a row to the bound table, so the new record is last and gets focus.
		/// </summary>
		public void Add()
		{
			NewRecord();
			grdEditTZ.FocusedRecord = grdEditTZ.RecordCount - 1 ;
		}
		private void tbarrutfDataForm_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{

		}

		/// <summary>
		/// Fills both help tabs from the descriptor at grid row iRow; null texts show as empty, and
		/// a negative iRow leaves both tabs unchanged.
		/// </summary>
		private void ShowHelp(int iRow)
		{
			
			if (iRow >= 0)
			{
				FTBusModalBarget fBarget = (FTBusModalBarget)m_BargetList[iRow];
				if (fBarget.CHelp == null)
				{
					txtHelp.Text = "";
				}
				else
				{
					txtHelp.Text = fBarget.CHelp ;
				}
				if (fBarget.CFTDiff == null)
				{
					txtFTDiff.Text = "";
				}
				else
				{
					txtFTDiff.Text = fBarget.CFTDiff ;
				}
			}
		}

		private void grdEditTZ_FocusedRowChanged(object sender, DevExpress.XtraVerticalGrid.Events.FocusedRowChangedEventArgs e)
		{
			// The help tabs follow the focused field.
			if (e.Row.Index >= 0)
			{
				ShowHelp(e.Row.Index);
			}
		}

		private void grdEditTZ_FocusedRecordChanged(object sender, DevExpress.XtraVerticalGrid.Events.IndexChangedEventArgs e)
		{
			// -1 means no record is focused, so there is nothing to refresh.
			if (e.NewIndex == -1)
			{
				return ;
			}
			// Switching records re-runs show expressions, computed values and dynamic lists
			// against the newly focused record.
			ApplicationConfig.CurrentBargetRow = e.NewIndex ;
			DataRow tz = GetDataRow(e.NewIndex);
			for(int i = 0;i < m_BargetList.Count ; i++)
			{	
				FTBusModalBarget bargetTemp = (FTBusModalBarget)m_BargetList[i];
				InitLDRow(tz,bargetTemp,i,e.NewIndex);
			}
		}

		private void grdEditTZ_CustomDrawRowValueCell(object sender, DevExpress.XtraVerticalGrid.Events.CustomDrawRowValueCellEventArgs e)
		{
			if (e.Row.Index >=0)
			{
				FTBusModalBarget fBarget = (FTBusModalBarget)m_BargetList[e.Row.Index];
				// Source "4" cells show the stored text from the table row, so a value is drawn
				// even when it is not among the combo's current choices.
				if (fBarget.CBargetFrom == "4")
				{
					// With no records there is no table row to read, so the cell is drawn as it
					// is.
					if (grdEditTZ.RecordCount ==0)
						return ;
					DataRow dr = GetDataRow(e.RecordIndex);
					object o = dr["F"+fBarget.CBargetCode];
					if (o == null)
					{
						e.CellText = "";
					}
					else
					{
						e.CellText = o.ToString();
					}
				}
				// A numeric zero is drawn blank, matching the rule that zero counts as empty.
				if (fBarget.CBargetType == "1")
				{
					if (util.IsZero(e.CellValue))
					{
						e.CellText = "";
					}
				}
				else if (fBarget.CBargetType == "3")
				{
					if (util.IsZero(e.CellValue))
					{
						e.CellText = "";
					}					
				}
			}
		}

		private void picHelp_Click(object sender, System.EventArgs e)
		{
			if (m_IsOpen)
			{
				// 23 is the title strip's height, so collapsing leaves only the strip with the
				// toggle picture. 135 restores the designer height.
				pnlBottom.Height = 23 ;
				// The picture swaps between two resource images so it shows the toggle's next
				// action.
				picHelp.Image = CICTaxResource.OpenHelp;
				m_IsOpen = false ;
			}
			else
			{
				pnlBottom.Height = 135;
				picHelp.Image = CICTaxResource.CloseHelp;
				m_IsOpen = true ;
			}
		}

		private void btnItemAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Taking focus off the grid posts the cell being edited, so the current record is
			// validated with its latest value before another is added.
			this.Focus();

			// DataValid checks every record, not only the focused one, so a failing earlier record
			// also blocks adding.
			string s = DataValid();
			if (s != null)
			{
				util.ShowErrorMessage(s);
				return ;
			}
			Add();
		}

		private void btnItemDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			if (grdEditTZ.FocusedRecord >= 0)
			{
				// For a row loaded before the last accept, Delete marks it Deleted, which
				// GetDataRow and the grid then skip; a row added since then is removed from the
				// table at once.
				DataRow dr = GetDataRow(grdEditTZ.FocusedRecord);
				dr.Delete();
				// Deleting or undoing changes the table's rows, so the expression engine's stored
				// values are rebuilt from the table to stay in step.
				TZForm.InitTZExpressEngine(m_dsData,m_BargetList);
			}
		}

		private void btnItemSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Only moves focus away and back, which posts the open editor's value into the bound
			// row; nothing else is written here.
			this.txtHelp.Focus();
			grdEditTZ.Focus();
		}

		private void btnItemCancel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			if (grdEditTZ.FocusedRecord >= 0)
			{
				DataRow dr = GetDataRow(grdEditTZ.FocusedRecord);
				// RejectChanges restores the row's last accepted values; a row added since then is
				// removed from the table instead.
				dr.RejectChanges();
				TZForm.InitTZExpressEngine(m_dsData,m_BargetList);
			}
		}

		private void btnExist_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Closing raises FormClosing, which validates every record and may cancel the close.
			this.Close();
		}

		private void TZEditForm_Load(object sender, System.EventArgs e)
		{
			// The form always fills the main work area, whatever its designed size.
			Rectangle bounds = SysInfo.GetMainWorkArea();
			this.Top = bounds.Top;
			this.Left = bounds.Left;
			this.Width = bounds.Width;
			this.Height = bounds.Height;
		}

		private void TZEditForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// Moving focus off the grid and back closes any open cell editor, so its pending value
			// is posted before DataValid runs. The same trick is used by the save button.
			this.txtHelp.Focus();
			this.grdEditTZ.Focus();
			string s = DataValid();
			if (s != null)
			{
				util.ShowErrorMessage(s);
				// Closing is refused while any record fails validation.
				e.Cancel = true;
				return ;
			}	
			e.Cancel = false ;
			// Posts the focused record's edits to the bound table once validation has passed.
			this.grdEditTZ.UpdateFocusedRecord();
		}

		/// <summary>
		/// Grid record indexes count only rows that are not deleted, while the table keeps deleted
		/// rows until changes are accepted. This walks the table and skips deleted rows to map one
		/// to the other. For example, with rows A, B (deleted) and C, iRow 1 returns C. Returns
		/// null when iRow is past the last live row.
		/// </summary>
		private DataRow GetDataRow(int iRow)
		{
			int iCount = 0 ;
			for(int i=0;i<m_dsData.Data.Tables[0].Rows.Count;i++)
			{
				if (m_dsData.Data.Tables[0].Rows[i].RowState == DataRowState.Deleted)
					continue;
				if (iCount == iRow)
				{
					return m_dsData.Data.Tables[0].Rows[i] ;
				}
				iCount = iCount + 1 ;
			}
			return null ;
		}
	}
	}
