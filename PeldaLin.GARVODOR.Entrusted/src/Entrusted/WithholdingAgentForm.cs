/*
 * Lists the rows of GARVODOR_WTDZ_BDZRXXDJ in a read-only grid, filtered by certificate type,
 * certificate number, name and upload state. It lets the user add, modify, delete, print, export
 * to an Excel template, upload selected rows and pull rows from the server. initData does every
 * reload: it rebuilds the SQL from the filter controls, keeps the raw result in dzdjxx and binds
 * the grid to a copy whose ZJLX codes are replaced by names. The add, modify and import dialogs
 * and each successful delete call initData afterwards, so the grid and dzdjxx stay in step. Built
 * with a Hashtable, the form also works as a picker that hands the chosen row's ID and name back
 * through that table.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using PeldaLin.GARVODOR.DataProveder.Service;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.MsgService;
using PeldaLin.GARVODOR.LogServices;
using PeldaLin.GARVODOR.NSRJCXX;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Data;
using System.Collections.Generic;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.AppConfigService;
using DevExpress.XtraEditors;
using PeldaLin.GARVODOR.BizCodes;
using PeldaLin.GARVODOR.CodeRelationService;
using PeldaLin.GARVODOR.WTDZ;
using System.IO;
namespace PeldaLin.GARVODOR.Entrusted
{
	/// <summary>
	/// One form serves both as the registration list and, when a Hashtable is passed in, as a
	/// selection dialog for another caller.
	/// </summary>
	public class WithholdingAgentForm : Form
	{

		#region 自动生成代码

		/// <summary>
		/// Owns barManager1 and both image lists, because they are created with this container, so
		/// disposing it in Dispose releases them too.
		/// </summary>
		private IContainer components;
		private GridControl gridControl1;
		private GridView gridView1;
		private DevExpress.XtraGrid.Columns.GridColumn colZJLX;
		private DevExpress.XtraGrid.Columns.GridColumn colZJHM;
		private DevExpress.XtraGrid.Columns.GridColumn colNSRMC;
		private DevExpress.XtraGrid.Columns.GridColumn colLXDH;
		private DevExpress.XtraGrid.Columns.GridColumn colNSRDZ;
		private DevExpress.XtraGrid.Columns.GridColumn colSCJX;
		private DevExpress.XtraGrid.Columns.GridColumn colSSHY;
		private Panel panel1;
		private Panel panel2;
		private BarManager barManager1;
		private Bar bar1;
		private BarLargeButtonItem blbAdd;
		private BarLargeButtonItem blbModify;
		private BarButtonItem barButtonItem1;
		private BarLargeButtonItem blbDEL;
		private BarSubItem BSIExcelIn;
		private BarButtonItem ipsDownLoad;
		private BarButtonItem ipsIn;
		private BarSubItem BSIExcelOut;
		private BarButtonItem ipsNSR;
		private BarButtonItem ipsMXB;
		private BarLargeButtonItem blbPrint;
		private BarLargeButtonItem blbColumn;
		private BarLargeButtonItem blbClear;
		private BarLargeButtonItem blbExit;
		private BarDockControl barDockControlTop;
		private BarDockControl barDockControlBottom;
		private BarDockControl barDockControlLeft;
		private BarDockControl barDockControlRight;
		private ImageList imageList2;
		private BarLargeButtonItem blbIN;
		private ImageList imageList1;
		private DevExpress.XtraGrid.Columns.GridColumn colNSRSBH;
		private Label label1;
		private Label label2;
		private TextBox zjhmText;
		private TextBox nsrmcText;
		private Label label3;
		private ComboBoxEdit zjlxCombo;
		private Button btnQuery;
		private BarButtonItem barButtonItem2;
		private ComboBoxEdit scztCombo;
		private Label label4;


		/// <summary>
		/// Disposes the designer container only on an explicit dispose, then lets the base Form
		/// release its controls.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Besides layout, this fixes the rules the handlers depend on. Sorting, filtering,
		/// grouping and column moving stay off so row handles match table indexes, and MultiSelect
		/// is on so delete and upload can act on several rows. The event hookups at the end are the
		/// only wiring for the toolbar buttons; the upload button is wired to blbClear_ItemClick_1.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WithholdingAgentForm));
			this.gridControl1 = new DevExpress.XtraGrid.GridControl();
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colZJLX = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colZJHM = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colNSRMC = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colLXDH = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colNSRDZ = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSCJX = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSSHY = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colNSRSBH = new DevExpress.XtraGrid.Columns.GridColumn();
			this.panel1 = new System.Windows.Forms.Panel();
			this.scztCombo = new DevExpress.XtraEditors.ComboBoxEdit();
			this.label4 = new System.Windows.Forms.Label();
			this.btnQuery = new System.Windows.Forms.Button();
			this.nsrmcText = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.zjlxCombo = new DevExpress.XtraEditors.ComboBoxEdit();
			this.zjhmText = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.panel2 = new System.Windows.Forms.Panel();
			this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
			this.bar1 = new DevExpress.XtraBars.Bar();
			this.blbAdd = new DevExpress.XtraBars.BarLargeButtonItem();
			this.blbModify = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
			this.blbDEL = new DevExpress.XtraBars.BarLargeButtonItem();
			this.BSIExcelIn = new DevExpress.XtraBars.BarSubItem();
			this.ipsDownLoad = new DevExpress.XtraBars.BarButtonItem();
			this.ipsIn = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
			this.BSIExcelOut = new DevExpress.XtraBars.BarSubItem();
			this.ipsNSR = new DevExpress.XtraBars.BarButtonItem();
			this.blbPrint = new DevExpress.XtraBars.BarLargeButtonItem();
			this.blbColumn = new DevExpress.XtraBars.BarLargeButtonItem();
			this.blbClear = new DevExpress.XtraBars.BarLargeButtonItem();
			this.blbExit = new DevExpress.XtraBars.BarLargeButtonItem();
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.imageList2 = new System.Windows.Forms.ImageList(this.components);
			this.blbIN = new DevExpress.XtraBars.BarLargeButtonItem();
			this.ipsMXB = new DevExpress.XtraBars.BarButtonItem();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.scztCombo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.zjlxCombo.Properties)).BeginInit();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
			this.SuspendLayout();
			// 
			// gridControl1
			// 
			this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridControl1.EmbeddedNavigator.Name = "";
			this.gridControl1.Location = new System.Drawing.Point(0, 0);
			this.gridControl1.MainView = this.gridView1;
			this.gridControl1.Name = "gridControl1";
			this.gridControl1.Size = new System.Drawing.Size(878, 311);
			this.gridControl1.TabIndex = 0;
			this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
			// 
			// gridView1
			// 
			this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colZJLX,
            this.colZJHM,
            this.colNSRMC,
            this.colLXDH,
            this.colNSRDZ,
            this.colSCJX,
            this.colSSHY,
            this.colNSRSBH});
			this.gridView1.GridControl = this.gridControl1;
			this.gridView1.IndicatorWidth = 40;
			this.gridView1.Name = "gridView1";
			this.gridView1.OptionsCustomization.AllowColumnMoving = false;
			this.gridView1.OptionsCustomization.AllowFilter = false;
			this.gridView1.OptionsCustomization.AllowGroup = false;
			this.gridView1.OptionsCustomization.AllowSort = false;
			this.gridView1.OptionsMenu.EnableGroupPanelMenu = false;
			this.gridView1.OptionsSelection.MultiSelect = true;
			this.gridView1.OptionsView.ShowGroupPanel = false;
			// 
			// colZJLX
			// 
			this.colZJLX.Caption = "证件类型";
			this.colZJLX.CustomizationCaption = "H";
			this.colZJLX.FieldName = "ZJLX";
			this.colZJLX.Name = "colZJLX";
			this.colZJLX.OptionsColumn.AllowEdit = false;
			this.colZJLX.OptionsColumn.AllowFocus = false;
			this.colZJLX.OptionsColumn.ReadOnly = true;
			this.colZJLX.Visible = true;
			this.colZJLX.VisibleIndex = 0;
			this.colZJLX.Width = 100;
			// 
			// colZJHM
			// 
			this.colZJHM.Caption = "证件号码";
			this.colZJHM.FieldName = "ZJHM";
			this.colZJHM.Name = "colZJHM";
			this.colZJHM.OptionsColumn.AllowEdit = false;
			this.colZJHM.OptionsColumn.AllowFocus = false;
			this.colZJHM.OptionsColumn.ReadOnly = true;
			this.colZJHM.UnboundType = DevExpress.Data.UnboundColumnType.String;
			this.colZJHM.Visible = true;
			this.colZJHM.VisibleIndex = 1;
			this.colZJHM.Width = 240;
			// 
			// colNSRMC
			// 
			this.colNSRMC.Caption = "纳税人名称";
			this.colNSRMC.FieldName = "NSRMC";
			this.colNSRMC.Name = "colNSRMC";
			this.colNSRMC.OptionsColumn.AllowEdit = false;
			this.colNSRMC.OptionsColumn.AllowFocus = false;
			this.colNSRMC.OptionsColumn.ReadOnly = true;
			this.colNSRMC.Visible = true;
			this.colNSRMC.VisibleIndex = 2;
			this.colNSRMC.Width = 120;
			// 
			// colLXDH
			// 
			this.colLXDH.Caption = "联系电话";
			this.colLXDH.FieldName = "LXDH";
			this.colLXDH.Name = "colLXDH";
			this.colLXDH.OptionsColumn.AllowEdit = false;
			this.colLXDH.OptionsColumn.AllowFocus = false;
			this.colLXDH.OptionsColumn.ReadOnly = true;
			this.colLXDH.Visible = true;
			this.colLXDH.VisibleIndex = 3;
			this.colLXDH.Width = 128;
			// 
			// colNSRDZ
			// 
			this.colNSRDZ.Caption = "纳税人地址";
			this.colNSRDZ.FieldName = "NSRDZ";
			this.colNSRDZ.Name = "colNSRDZ";
			this.colNSRDZ.OptionsColumn.AllowEdit = false;
			this.colNSRDZ.OptionsColumn.AllowFocus = false;
			this.colNSRDZ.OptionsColumn.ReadOnly = true;
			this.colNSRDZ.Visible = true;
			this.colNSRDZ.VisibleIndex = 4;
			this.colNSRDZ.Width = 121;
			// 
			// colSCJX
			// 
			this.colSCJX.Caption = "所处街乡";
			this.colSCJX.FieldName = "SCJX";
			this.colSCJX.Name = "colSCJX";
			this.colSCJX.OptionsColumn.AllowEdit = false;
			this.colSCJX.OptionsColumn.AllowFocus = false;
			this.colSCJX.OptionsColumn.ReadOnly = true;
			this.colSCJX.Visible = true;
			this.colSCJX.VisibleIndex = 5;
			this.colSCJX.Width = 129;
			// 
			// colSSHY
			// 
			this.colSSHY.Caption = "所属行业";
			this.colSSHY.FieldName = "SSHY";
			this.colSSHY.Name = "colSSHY";
			this.colSSHY.OptionsColumn.AllowEdit = false;
			this.colSSHY.OptionsColumn.AllowFocus = false;
			this.colSSHY.OptionsColumn.ReadOnly = true;
			this.colSSHY.Visible = true;
			this.colSSHY.VisibleIndex = 6;
			// 
			// colNSRSBH
			// 
			this.colNSRSBH.Caption = "纳税人识别号";
			this.colNSRSBH.FieldName = "NSRSBH";
			this.colNSRSBH.Name = "colNSRSBH";
			this.colNSRSBH.OptionsColumn.AllowEdit = false;
			this.colNSRSBH.OptionsColumn.AllowFocus = false;
			this.colNSRSBH.OptionsColumn.ReadOnly = true;
			this.colNSRSBH.Visible = true;
			this.colNSRSBH.VisibleIndex = 7;
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.AliceBlue;
			this.panel1.Controls.Add(this.scztCombo);
			this.panel1.Controls.Add(this.label4);
			this.panel1.Controls.Add(this.btnQuery);
			this.panel1.Controls.Add(this.nsrmcText);
			this.panel1.Controls.Add(this.label3);
			this.panel1.Controls.Add(this.zjlxCombo);
			this.panel1.Controls.Add(this.zjhmText);
			this.panel1.Controls.Add(this.label2);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 42);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(878, 68);
			this.panel1.TabIndex = 1;
			// 
			// scztCombo
			// 
			this.scztCombo.Location = new System.Drawing.Point(85, 42);
			this.scztCombo.Name = "scztCombo";
			this.scztCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.scztCombo.Size = new System.Drawing.Size(153, 21);
			this.scztCombo.TabIndex = 9;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(26, 47);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(53, 12);
			this.label4.TabIndex = 8;
			this.label4.Text = "上传状态";
			// 
			// btnQuery
			// 
			this.btnQuery.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnQuery.Location = new System.Drawing.Point(768, 11);
			this.btnQuery.Name = "btnQuery";
			this.btnQuery.Size = new System.Drawing.Size(83, 23);
			this.btnQuery.TabIndex = 7;
			this.btnQuery.Text = "查询";
			// 
			// nsrmcText
			// 
			this.nsrmcText.Location = new System.Drawing.Point(578, 13);
			this.nsrmcText.Name = "nsrmcText";
			this.nsrmcText.Size = new System.Drawing.Size(153, 21);
			this.nsrmcText.TabIndex = 5;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(507, 17);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(65, 12);
			this.label3.TabIndex = 4;
			this.label3.Text = "纳税人名称";
			// 
			// zjlxCombo
			// 
			this.zjlxCombo.Location = new System.Drawing.Point(85, 12);
			this.zjlxCombo.Name = "zjlxCombo";
			this.zjlxCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.zjlxCombo.Size = new System.Drawing.Size(153, 21);
			this.zjlxCombo.TabIndex = 3;
			// 
			// zjhmText
			// 
			this.zjhmText.Location = new System.Drawing.Point(325, 12);
			this.zjhmText.Name = "zjhmText";
			this.zjhmText.Size = new System.Drawing.Size(153, 21);
			this.zjhmText.TabIndex = 2;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(26, 16);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(53, 12);
			this.label2.TabIndex = 1;
			this.label2.Text = "证件类型";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(266, 15);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(53, 12);
			this.label1.TabIndex = 0;
			this.label1.Text = "身份证号";
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.gridControl1);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel2.Location = new System.Drawing.Point(0, 110);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(878, 311);
			this.panel2.TabIndex = 2;
			// 
			// barManager1
			// 
			this.barManager1.AllowCustomization = false;
			this.barManager1.AllowMoveBarOnToolbar = false;
			this.barManager1.AllowQuickCustomization = false;
			this.barManager1.AllowShowToolbarsPopup = false;
			this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
			this.barManager1.DockControls.Add(this.barDockControlTop);
			this.barManager1.DockControls.Add(this.barDockControlBottom);
			this.barManager1.DockControls.Add(this.barDockControlLeft);
			this.barManager1.DockControls.Add(this.barDockControlRight);
			this.barManager1.Form = this;
			this.barManager1.Images = this.imageList2;
			this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.blbAdd,
            this.blbModify,
            this.barButtonItem1,
            this.blbDEL,
            this.blbIN,
            this.blbPrint,
            this.blbColumn,
            this.blbExit,
            this.BSIExcelIn,
            this.BSIExcelOut,
            this.ipsNSR,
            this.ipsMXB,
            this.ipsIn,
            this.ipsDownLoad,
            this.blbClear,
            this.barButtonItem2});
			this.barManager1.LargeImages = this.imageList1;
			this.barManager1.MaxItemId = 17;
			this.barManager1.ShowFullMenus = true;
			// 
			// bar1
			// 
			this.bar1.BarName = "Custom 1";
			this.bar1.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Top;
			this.bar1.DockCol = 0;
			this.bar1.DockRow = 0;
			this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.bar1.FloatLocation = new System.Drawing.Point(512, 223);
			this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.blbAdd, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.blbModify, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.blbDEL, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.BSIExcelIn, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.BSIExcelOut, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.blbPrint, true),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.blbColumn, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.blbClear, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.blbExit, true)});
			this.bar1.OptionsBar.MultiLine = true;
			this.bar1.OptionsBar.UseWholeRow = true;
			this.bar1.Text = "Custom 1";
			// 
			// blbAdd
			// 
			this.blbAdd.Caption = "添加";
			this.blbAdd.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Left;
			this.blbAdd.Id = 0;
			this.blbAdd.LargeImageIndex = 0;
			this.blbAdd.Name = "blbAdd";
			// 
			// blbModify
			// 
			this.blbModify.Caption = "修改";
			this.blbModify.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Left;
			this.blbModify.Id = 1;
			this.blbModify.LargeImageIndex = 1;
			this.blbModify.Name = "blbModify";
			// 
			// barButtonItem1
			// 
			this.barButtonItem1.Id = 2;
			this.barButtonItem1.Name = "barButtonItem1";
			// 
			// blbDEL
			// 
			this.blbDEL.Caption = "删除";
			this.blbDEL.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Left;
			this.blbDEL.Id = 3;
			this.blbDEL.LargeImageIndex = 2;
			this.blbDEL.Name = "blbDEL";
			// 
			// BSIExcelIn
			// 
			this.BSIExcelIn.Caption = "导入";
			this.BSIExcelIn.Id = 12;
			this.BSIExcelIn.ImageIndex = 0;
			this.BSIExcelIn.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.ipsDownLoad),
            new DevExpress.XtraBars.LinkPersistInfo(this.ipsIn),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem2)});
			this.BSIExcelIn.Name = "BSIExcelIn";
			this.BSIExcelIn.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			// 
			// ipsDownLoad
			// 
			this.ipsDownLoad.Caption = "填写模板";
			this.ipsDownLoad.Description = "Default";
			this.ipsDownLoad.Id = 31;
			this.ipsDownLoad.Name = "ipsDownLoad";
			// 
			// ipsIn
			// 
			this.ipsIn.Caption = "导入信息";
			this.ipsIn.Description = "Default";
			this.ipsIn.Id = 31;
			this.ipsIn.Name = "ipsIn";
			this.ipsIn.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			// 
			// barButtonItem2
			// 
			this.barButtonItem2.Caption = "从服务器更新";
			this.barButtonItem2.Id = 16;
			this.barButtonItem2.Name = "barButtonItem2";
			// 
			// BSIExcelOut
			// 
			this.BSIExcelOut.Caption = "导出";
			this.BSIExcelOut.Id = 13;
			this.BSIExcelOut.ImageIndex = 1;
			this.BSIExcelOut.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.ipsNSR)});
			this.BSIExcelOut.Name = "BSIExcelOut";
			this.BSIExcelOut.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			// 
			// ipsNSR
			// 
			this.ipsNSR.Caption = "委托代人信息";
			this.ipsNSR.Description = "Default";
			this.ipsNSR.Id = 30;
			this.ipsNSR.Name = "ipsNSR";
			// 
			// blbPrint
			// 
			this.blbPrint.Caption = "打印";
			this.blbPrint.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Left;
			this.blbPrint.Id = 6;
			this.blbPrint.LargeImageIndex = 3;
			this.blbPrint.Name = "blbPrint";
			// 
			// blbColumn
			// 
			this.blbColumn.Caption = "自定义显示列";
			this.blbColumn.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Left;
			this.blbColumn.Id = 7;
			this.blbColumn.LargeImageIndex = 8;
			this.blbColumn.Name = "blbColumn";
			// 
			// blbClear
			// 
			this.blbClear.Caption = "数据上传";
			this.blbClear.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Left;
			this.blbClear.Id = 15;
			this.blbClear.LargeImageIndex = 11;
			this.blbClear.Name = "blbClear";
			this.blbClear.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.blbClear_ItemClick_1);
			// 
			// blbExit
			// 
			this.blbExit.Caption = "退出";
			this.blbExit.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Left;
			this.blbExit.Id = 10;
			this.blbExit.LargeImageIndex = 4;
			this.blbExit.Name = "blbExit";
			// 
			// imageList2
			// 
			this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
			this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList2.Images.SetKeyName(0, "");
			this.imageList2.Images.SetKeyName(1, "");
			// 
			// blbIN
			// 
			this.blbIN.Caption = "财务系统导入";
			this.blbIN.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Left;
			this.blbIN.Id = 4;
			this.blbIN.LargeImageIndex = 6;
			this.blbIN.Name = "blbIN";
			this.blbIN.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			// 
			// ipsMXB
			// 
			this.ipsMXB.Caption = "明细表空表";
			this.ipsMXB.Description = "Default";
			this.ipsMXB.Id = 31;
			this.ipsMXB.Name = "ipsMXB";
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "");
			this.imageList1.Images.SetKeyName(1, "");
			this.imageList1.Images.SetKeyName(2, "");
			this.imageList1.Images.SetKeyName(3, "");
			this.imageList1.Images.SetKeyName(4, "");
			this.imageList1.Images.SetKeyName(5, "");
			this.imageList1.Images.SetKeyName(6, "");
			this.imageList1.Images.SetKeyName(7, "");
			this.imageList1.Images.SetKeyName(8, "");
			this.imageList1.Images.SetKeyName(9, "Excel导入.ico");
			this.imageList1.Images.SetKeyName(10, "Excel导出.ico");
			this.imageList1.Images.SetKeyName(11, "button3.jpg");
			// 
			// WithholdingAgentForm
			// 
			this.ClientSize = new System.Drawing.Size(878, 405);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.Name = "WithholdingAgentForm";
			this.Text = "被代征人信息登记";
			this.Load += new System.EventHandler(this.BDZRDJXX_Load);
			this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
			this.blbAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.blbAdd_ItemClick);
			this.blbModify.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.blbModify_ItemClick);
			this.blbDEL.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.blbDEL_ItemClick);
			this.ipsDownLoad.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ipsDownLoad_ItemClick);
			this.ipsIn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ipsIn_ItemClick);
			this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
			this.ipsNSR.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ipsNSR_ItemClick);
			this.ipsMXB.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ipsMXB_ItemClick);
			this.blbPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.blbPrint_ItemClick);
			this.blbColumn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.blbColumn_ItemClick);
			this.blbExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.blbExit_ItemClick);
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.scztCombo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.zjlxCombo.Properties)).EndInit();
			this.panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		/// <summary>
		/// Shared data-access singleton; initData queries through it.
		/// </summary>
		DataProviderService dps = Singleton<DataProviderService>.Instance;
		/// <summary>
		/// Raw query result with ZJLX still as codes. Double-click, modify and upload read rows
		/// from it by selected row handle.
		/// </summary>
		DataSet dzdjxx;
		public WithholdingAgentForm()
		{
			InitializeComponent();
		}   
		/// <summary>
		/// Null for the normal list form. When set, it is the caller's table that receives the
		/// picked row's "ID" and "NSRMC".
		/// </summary>
		System.Collections.Hashtable QueryTable;
		public WithholdingAgentForm(System.Collections.Hashtable t)
		{
			InitializeComponent();
			QueryTable = t;
		}			   

		/// <summary>
		/// The certificate-type codes are loaded before initData runs. At load the upload-state
		/// combo has items but no text, so the first query adds no upload filter.
		/// </summary>
		private void BDZRDJXX_Load(object sender, System.EventArgs e)
		{
			codeReflection.setComboCode(zjlxCombo, "身份证件类型",true);
			this.scztCombo.Properties.Items.Clear();
			this.scztCombo.Properties.Items.AddRange(new object[]{"全部","未上传","已上传","不符合上传条件"});
			this.initData();
			// A non-null QueryTable means the form is opened as a picker. On a confirmed
			// double-click the chosen row's ID and NSRMC are written into the caller's Hashtable
			// before closing.
			if(QueryTable!=null)
			{
				this.Text="双击选择代征人";
				// The double-click handler is attached only in picker mode, so a double-click in
				// the normal list does nothing.
				this.gridControl1.DoubleClick+=new EventHandler(gridControl1_DoubleClick);
			}
		}
		private void gridControl1_DoubleClick(object sender, System.EventArgs e)
		{
			// Sorting, filtering and grouping are disabled on gridView1, so a selected row handle
			// is also the row index in dzdjxx.Tables[0] and in the grid's DataSource. Every
			// handler here relies on that.
			if(this.gridView1.GetSelectedRows()==null || this.gridView1.GetSelectedRows().Length<=0)
				return;
			// With several rows selected, only the first selected handle is used.
			int i = this.gridView1.GetSelectedRows()[0];
			if(MessageBox.Show("是否选择此代征人【"+this.dzdjxx.Tables[0].Rows[i]["NSRMC"]+"】？","代征人确认",MessageBoxButtons.YesNo)==DialogResult.Yes)
			{
				QueryTable["ID"]=this.dzdjxx.Tables[0].Rows[i]["ID"];
				QueryTable["NSRMC"]=this.dzdjxx.Tables[0].Rows[i]["NSRMC"];
				this.Close();
			}
		}
		/// <summary>
		/// Returns the CODE of the selected certificate-type item, not the text shown in the combo,
		/// so the query filters on the stored code.
		/// </summary>
		private string getComboValue(ComboBoxEdit combo)
		{
			try
			{
				// No selection or an item of another type makes this line throw, and "" is
				// returned.
				return ((SFZZSETSFZZ)combo.SelectedItem).CODE;
			}
			catch(Exception)
			{
				return "";
			}
		}
		private void initData()
		{
			// "1=1" lets every optional filter below be appended with a leading " and".
			string sql = "select * from GARVODOR_WTDZ_BDZRXXDJ where 1=1 ";
			// "全部" or an empty combo adds no certificate-type filter.
			if(this.zjlxCombo.Text!="" && !this.zjlxCombo.Text.Equals("全部"))
			{
				// The combo text only decides whether to filter; the value compared is the item's
				// code. A text that is not "全部" with no matching selected item yields ZJLX = ''.
				sql += " and ZJLX ='"+this.getComboValue(this.zjlxCombo)+"'";
			}
			if(this.zjhmText.Text!="")
			{
				// Single quotes are doubled so the text stays inside the LIKE literal. For
				// example, O'Brien becomes O''Brien.
				sql += " and ZJHM like '%"+this.zjhmText.Text.Replace("'","''")+"%'";
			}
			if(this.nsrmcText.Text!="")
			{
				sql += " and NSRMC like '%"+this.nsrmcText.Text.Replace("'","''")+"%'";
			}
			if(this.scztCombo.Text!="")
			{
				// Upload state is filtered on SCBZ: 'N' means not uploaded and 'Y' means uploaded.
				// A row with a null SCBZ or a null NSRDZDAH counts as not eligible. "全部" adds no
				// condition.
				string sczt=this.scztCombo.Text.ToString();
				if(sczt.Equals("未上传"))
				{
					sql+=" and scbz ='N'";
				}
				else if(sczt.Equals("已上传"))
				{
					sql+=" and scbz ='Y'";
				}
				else if(sczt.Equals("不符合上传条件"))
				{
					sql+=" and (scbz is null or nsrdzdah is null ) " ;
				}
			}
			// Replaces dzdjxx on every call, so row handles taken before a reload are no longer
			// valid afterwards.
			dzdjxx = dps.QueryDataWithoutTranscation(sql);
			// Bind the grid to a copy because loadDisplayData overwrites ZJLX codes with display
			// names. dzdjxx keeps the raw codes and is the table that double-click, modify and
			// upload index into. Both tables keep the same row order.
			DataTable loadTable = dzdjxx.Tables[0].Copy();
			gridControl1.DataSource = loadDisplayData(loadTable);
		}
		/// <summary>
		/// Changes the table passed in and returns that same instance, so callers must pass a copy
		/// if they still need the codes.
		/// </summary>
		public DataTable loadDisplayData(DataTable reTable)
		{
			// Only the ZJLX column is translated, in place, using the "身份证件类型" code list.
			SFZZSETSFZZ[] dm_zjlx = codeReflection.getComboCode("身份证件类型");
			foreach(DataRow dr in reTable.Rows)
			{
				// Each row's code is looked up in the list loaded once before the loop, not
				// reloaded per row.
				dr["ZJLX"] = codeReflection.getName( dm_zjlx, dr["ZJLX"].ToString());
			}		
			return reTable;
		}
		/// <summary>
		/// Passing null, null opens the edit dialog for a new entry. The list is reloaded whatever
		/// the dialog result.
		/// </summary>
		private void blbAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			WithheldPartyForm x = new WithheldPartyForm(null,null);
			x.ShowDialog();
			this.initData();
		}

		private void blbModify_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			int[] rea = this.gridView1.GetSelectedRows();
			if(rea.Length<=0)
			{
				MessageBox.Show("未选中任何数据！");
				return;
			}
			// Gives the dialog the raw table with codes and the selected handles, which index that
			// table because grid and table order match.
			WithheldPartyForm x = new WithheldPartyForm(this.dzdjxx.Tables[0],this.gridView1.GetSelectedRows());
			x.ShowDialog();
			this.initData();
		}

		private void blbDEL_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			int[] rea = this.gridView1.GetSelectedRows();
			int length =rea.Length;
			// The display copy is safe for this because loadDisplayData only rewrites ZJLX, and ID
			// keeps its raw value.
			DataTable dt=(DataTable)this.gridControl1.DataSource;
			if(length>0 && MessageBox.Show("您确认删除选择的"+length+"条信息？","重要提示",MessageBoxButtons.YesNo)==DialogResult.Yes)
			{
				// Builds an unquoted ID list for the IN clause. For example, IDs 5 and 8 give
				// "(5,8)".
				string sql="(";
				for(int i=0;i<length;i++)
				{
					sql += dt.Rows[rea[i]]["ID"].ToString();
					if(i!=length-1)
					{
						sql+=",";
					}
				}
				sql+=")";
				// On success the grid is reloaded so deleted rows disappear. On failure nothing is
				// reloaded and the ID list is written to the log for diagnosis.
				if(DBHandle.Execute("delete from GARVODOR_WTDZ_BDZRXXDJ where ID in "+sql))
				{
					initData();
				}
				else
				{
					MessageBox.Show("信息删除失败！");
					LogService.WriteLog(LogType.SysException,"委托代征变删除出错！删除ID为"+sql);
				}
			}
		}

		private void ipsDownLoad_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			string s = System.Windows.Forms.Application.StartupPath;
			// The template is looked up in an Excel folder beside the startup folder. For example,
			// a StartupPath of D:\GARVODOR\bin resolves to D:\GARVODOR\Excel\委托代征人信息模板.xls.
			string FileName = s.Substring(0,s.LastIndexOf(Path.DirectorySeparatorChar)) + @"\Excel\委托代征人信息模板.xls";
			if(!File.Exists(FileName))
			{
				MessageDialog.Show(1050604,FileName);				
				return;
			}
			this.Cursor = Cursors.AppStarting;
			ExportData.LoadExcelTemplate(FileName);				
			this.Cursor = Cursors.Default;	
		}

		/// <summary>
		/// This menu item is hidden in InitializeComponent and is reached only if its visibility
		/// changes. It opens the XXDR dialog and then reloads.
		/// </summary>
		private void ipsIn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			XXDR x = new XXDR();
			x.ShowDialog();
			this.initData();
		}
		#region 对话框定义
		/// <summary>
		/// Supplies the save dialog's starting folder from the DataExportSection of the application
		/// config, or "" when that section is missing.
		/// </summary>
		private string GetDataExportPath()
		{
			ApplicationCfg appConfig = Singleton<ApplicationCfg>.Instance;
			DataExportSection DESection = appConfig.GetCustomSection<DataExportSection>("DataExportSection");
			if (DESection != null)
				return DESection.ExportPath;
			else
				return "";
		}

		/// <summary>
		/// The caller treats "" as a cancelled dialog. A chosen path is returned exactly as the
		/// dialog gives it.
		/// </summary>
		private string ShowSaveFileDialog(string title, string filter, string filename)
		{
			SaveFileDialog saveFileDialog = new SaveFileDialog();
			saveFileDialog.Title = "导出到 ... " + title;

			saveFileDialog.InitialDirectory = GetDataExportPath();
			saveFileDialog.FileName = filename;
			saveFileDialog.Filter = filter;
			saveFileDialog.RestoreDirectory = true;

			if (saveFileDialog.ShowDialog() == DialogResult.OK)
			{
				return saveFileDialog.FileName;
			}
			SaveDataExportPath(saveFileDialog.FileName);
			return "";
		}
		/// <summary>
		/// Replaces the existing DataExportSection when there is one and adds a new one otherwise,
		/// so only one section of that name is kept.
		/// </summary>
		private void SaveDataExportPath(string exportPath)
		{
			DataExportSection DESection = new DataExportSection();
			ApplicationCfg appConfig = Singleton<ApplicationCfg>.Instance;
			DESection.ExportPath = exportPath;
			if (appConfig.GetCustomSection<DataExportSection>("DataExportSection") != null)
				appConfig.SetSection<DataExportSection>("DataExportSection", DESection);
			else
				appConfig.AddSection<DataExportSection>("DataExportSection", DESection);
		}
		/// <summary>
		/// Opens the file only after the user agrees, through shell execution, so the .xls opens in
		/// whatever program is registered for it. A failed start is reported and not rethrown.
		/// </summary>
		private void OpenFile(string fileName)
		{
			if (MessageDialog.Show(1050601) == DialogResult.Yes)
			{
				try
				{
					System.Diagnostics.Process prc = new System.Diagnostics.Process();
					prc.StartInfo.FileName = fileName;
					prc.StartInfo.Verb = "Open";
					prc.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Normal;
					prc.Start();
				}
				catch
				{
					MessageDialog.Show(1050602);
				}
			}
		}
		#endregion
		#region 导出
		/// <summary>
		/// The chosen save path and the template are separate files. The template is only opened,
		/// the result goes to retStr with SaveAs, and the workbook is closed without saving, so the
		/// template stays untouched.
		/// </summary>
		private void ipsNSR_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			string loadfilename ="委托代征人信息模板.xls";
			string retStr = ShowSaveFileDialog("Microsoft Excel Document", "Microsoft Excel|*.xls", loadfilename);
			if (retStr != "")
			{
				string s = System.Windows.Forms.Application.StartupPath;
				string templeteName = s.Substring(0,s.LastIndexOf(Path.DirectorySeparatorChar)) + @"\Excel\委托代征人信息模板.xls";
				if(!File.Exists(templeteName))
				{
					MessageDialog.Show(1200522,templeteName);
					return;
				}
				UpdateProgress.Begin();
				UpdateProgress.SetMessage("正在导出委托代征人信息，请稍等...");
				// UpdateProgress.End runs only after export returns, and export never throws,
				// because it catches and returns the message.
				string errorMsg = export(templeteName, retStr);
				UpdateProgress.End();
				// Brings this form back to the front after the progress window closes and before
				// the result message or the opened file appears.
				this.Activate();
				if(errorMsg.Length!=0)
				{
					MessageDialog.Show(1050603,errorMsg);	
				}
				else
				{
					OpenFile(retStr);
				}
			}
		}
		/// <summary>
		/// Returns "" on success or the exception text on failure. The same message always reaches
		/// the caller, so it never has to catch.
		/// </summary>
		private string export(string templeteName,string savetofilename)
		{
			// Row 1 of the template holds the headers, so data starts on row 2. Excel cells are
			// 1-based, so column j goes to j+1.
			int rowCount = 2;
			// Missing.Value tells the Excel COM methods to use their default for each optional
			// argument.
			object optionalValue = Missing.Value;
			Excel.Application excel = null;
			Excel.Workbooks excelBooks = null;
			Excel._Workbook excelBook = null;
			Excel.Sheets sheets = null;
			Excel._Worksheet excelSheet = null;
			DataSet ds = new DataSet();
			try
			{
				excel = new Excel.ApplicationClass();
				excelBooks = excel.Workbooks;
				// Opens the template file given by the caller; the workbook is saved under the
				// second argument, never back to this file.
				excelBook = excelBooks._Open(templeteName, optionalValue, optionalValue, optionalValue, optionalValue, optionalValue, optionalValue, optionalValue, optionalValue, false, optionalValue, optionalValue, optionalValue);
				sheets = excelBook.Worksheets;
				// Lets pending window messages run while Excel is starting, so the form keeps
				// repainting.
				Application.DoEvents();
				// Worksheets are 1-based, so this is the first sheet of the template.
				excelSheet = (Excel._Worksheet)sheets.get_Item(1);
				// This exports the display table, so ZJLX is written as the name, not the code.
				// Columns follow gridView1.Columns order, hidden ones included.
				DataTable dt = (DataTable)this.gridControl1.DataSource;
				for(int i=0;i<dt.Rows.Count;i++)
				{
					for(int j=0;j<this.gridView1.Columns.Count;j++)
					{
						// A value is written for each column of gridView1, so the template's
						// column order has to match the grid's. For example, grid column 0 (ZJLX)
						// goes to column A and column 7 (NSRSBH) goes to column H.
						excelSheet.Cells[rowCount,j+1] = dt.Rows[i][this.gridView1.Columns[j].FieldName].ToString();

					}
					rowCount++;
				}
				// xlWorkbookNormal writes the .xls format that matches the *.xls filter in the
				// save dialog.
				excelBook._SaveAs(savetofilename, Excel.XlFileFormat.xlWorkbookNormal, optionalValue, optionalValue, optionalValue, optionalValue, Excel.XlSaveAsAccessMode.xlExclusive, optionalValue, optionalValue, optionalValue, optionalValue);
			}
			catch(Exception e)
			{
				// An empty return means success. Any exception's message goes back to the caller
				// for display.
				return e.Message;
			}
			finally
			{
				// Workbooks are closed before their COM wrappers are released. Child objects are
				// released before parents, and Excel is quit before its own wrapper is released.
				// GC.Collect lets any remaining runtime callable wrappers be finalized, so the
				// Excel process can exit.
				if (excelBook != null)
					excelBook.Close(false, optionalValue, optionalValue);
				if (excelBooks != null)
					excelBooks.Close();
				if (excelSheet != null)
					Marshal.ReleaseComObject(excelSheet);
				if (sheets != null)
					Marshal.ReleaseComObject(sheets);
				if (excelBook != null)
					Marshal.ReleaseComObject(excelBook);
				if (excelBooks != null)
					Marshal.ReleaseComObject(excelBooks);
				excelSheet = null;
				sheets = null;
				excelBook = null;
				excelBooks = null;
				if (excel != null)
					excel.Quit();
				if (excel != null)
					Marshal.ReleaseComObject(excel);
				excel = null;
				GC.Collect();
			}
			// Reached only when no exception was caught, so the empty string means success.
			return "";
		}

		private void ipsMXB_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
		}
		#endregion
		#region 打印
		/// <summary>
		/// Prints from the display table, using the ID of the first selected row only. With nothing
		/// selected the button does nothing.
		/// </summary>
		private void blbPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			int[] rea = this.gridView1.GetSelectedRows();
			DataTable dt=(DataTable)this.gridControl1.DataSource;
			// Only the first selected row is printed.
			if(rea.Length > 0 && dt!=null && dt.Rows[rea[0]]!=null)
			{
				// The print view receives the ID as a string and loads the record itself.
				WTDZPrintView x = new WTDZPrintView(dt.Rows[rea[0]]["ID"].ToString());
				x.ShowDialog();
			}
		}
		#endregion

		private void blbColumn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Every column is sent to the dialog as visible. After OK, a column that was hidden
			// and is now shown gets width 100. A column that stays visible takes the width
			// returned by the dialog. Index i assumes columnsStatus was built in Columns order.
			System.Collections.ArrayList columnsStatus = new System.Collections.ArrayList();
			for(int i = 0; i < this.gridView1.Columns.Count; i++)
			{
				Column c = new Column();
				c.Name = this.gridView1.Columns[i].Caption;
				c.OldVisible = false;
				c.NewVisible = true;
				c.Width = this.gridView1.Columns[i].Width;
				columnsStatus.Add(c);
			}
			// The results are read back from the same Column objects after the dialog closes, so
			// ColumnList has to edit them in place for any change to show.
			Form cl = new ColumnList(columnsStatus);
			if(DialogResult.OK == cl.ShowDialog())
			{
				for(int i = 0; i < columnsStatus.Count; i++)
				{
					if(!this.gridView1.Columns[i].Visible && ((Column)columnsStatus[i]).NewVisible == true)
					{
						this.gridView1.Columns[i].Width = 100;
						((Column)columnsStatus[i]).Width = 100;
					}
					else if(this.gridView1.Columns[i].Visible && ((Column)columnsStatus[i]).NewVisible == true)
					{
						this.gridView1.Columns[i].Width = ((Column)columnsStatus[i]).Width;
					}
					// Visibility is set after the width so that a newly shown column appears with
					// width 100.
					this.gridView1.Columns[i].Visible = ((Column)columnsStatus[i]).NewVisible;
				}
			}			
		}

		private void blbClear_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{			
			// Requires a loaded, non-empty result; after an empty query the user is asked to
			// refresh first.
			if(this.dzdjxx==null || this.dzdjxx.Tables.Count<=0 || this.dzdjxx.Tables[0].Rows.Count==0)
			{
				MessageBox.Show("未检测到数据,请刷新数据！");
				return;
			}
			// Selected handles index the raw dzdjxx rows, which have the same order and IDs as the
			// grid.
			int[] rea = this.gridView1.GetSelectedRows();
			string sql="(";
			for(int i=0;i<rea.Length;i++)
			{
				sql += this.dzdjxx.Tables[0].Rows[rea[i]]["ID"].ToString();
				if(i!=rea.Length-1)
				{
					sql+=",";
				}
			}
			sql+=")";
			// Only selected rows whose SCBZ is still 'N' in the database are sent. For example,
			// with 5 selected and 3 eligible, the user is asked to confirm before 3 are uploaded.
			string querySql = "select * from GARVODOR_WTDZ_BDZRXXDJ where ID in "+sql+"  and scbz='N'  " ;                                    
			// The eligibility check reads the current database state, not the possibly stale grid.
			DataSet ds_upload = DBHandle.Query(querySql);
			// Goes false only when the user declines a partial upload; with a full match no
			// question is asked.
			bool checkReult = true;
			if(ds_upload.Tables[0].Rows.Count==0)
			{
				MessageBox.Show("选中的数据中无符合上传要求数据！");
				return;
			}
			else if(ds_upload.Tables[0].Rows.Count!=rea.Length)
			{
				if(MessageBox.Show("选中的数据"+rea.Length+"条，符合上传要求数据"+ds_upload.Tables[0].Rows.Count+"条，是否继续？","是否继续上传",MessageBoxButtons.YesNo)==DialogResult.No)
				{
					checkReult = false;
				}
			}
			if(checkReult)
			{
				// Carries the progress text, the target service id and the service type to the
				// transfer call.
				Hashtable table=new Hashtable();
				table["showMsg"]="正在同步被代征人信息...";
				table["requestSubPackageId"]="ctais.business.eai.tax.gs12wys.Gs12wSaveZrrdjService";
				table["serviceIDType"]=PeldaLin.GARVODOR.ComManagement.Message.ServiceIDType.ETAX_EAI;
				// These names make GetXml produce a <WTDZRXX> root with one <ITEM> element per
				// row. The package is that XML prefixed by the action tag.
				ds_upload.DataSetName="WTDZRXX";
				ds_upload.Tables[0].TableName="ITEM";
				string querydatapackage="<action>uploadwtdzxx</action>"+ds_upload.GetXml(); 
				string uploadpackagetype="1";
				string error_type="";
				string error="";
				DataSet resultDataSet = null;
				IEDSDataTrans.uploadBDZRXX(querydatapackage,uploadpackagetype,out error_type,out error,out resultDataSet,table);
				// An error_type of "1" is the only outcome treated as success. Any other value
				// shows the returned error text.
				if(error_type.Equals("1"))
				{
					// Tables["ITEM"] is null when the reply has no table of that name, and then no
					// row is flagged.
					DataTable dt = resultDataSet.Tables["ITEM"];
                    if(dt!=null && dt.Rows.Count>0)                   
					{
						// Used as a set of IDs the server returned. The stored values are never
						// read.
						Hashtable returnedIds = new Hashtable();
						for(int i=0;i<dt.Rows.Count;i++)
						{
							returnedIds[dt.Rows[i]["ID"].ToString()] = true;
						}
						string idList="";
						// Only rows the server echoed back are flagged 'Y'. Sent rows it did not
						// return stay 'N' and can be uploaded again.
						foreach(DataRow uploaded in ds_upload.Tables[0].Rows)
						{
							string localId = uploaded["ID"].ToString();
							if(returnedIds.ContainsKey(localId))
							{
								if(idList.Length>0)
								{
									idList+=",";
								}
								idList+=localId;
							}
						}
						if(idList.Length>0)
						{
							string inList="("+idList+")";
							// The rows are re-read from the database before being flagged, so the
							// update writes current rows and changes only SCBZ.
							DataSet reDs = DBHandle.Query("select * from GARVODOR_WTDZ_BDZRXXDJ where ID in "+inList);
							foreach(DataRow row in reDs.Tables[0].Rows)
							{
								row["SCBZ"]="Y";
							}
							// The grid is not reloaded here, so the new upload state shows only
							// after the next query.
							DBHandle.Update((new DataSet[]{reDs}),(new string[]{"GARVODOR_WTDZ_BDZRXXDJ"}));
						}
					}
				}
				else
				{
					MessageBox.Show("上传信息失败！"+error);
				}
			}
		}

		/// <summary>
		/// Closing from the toolbar in picker mode leaves QueryTable unchanged, which tells the
		/// caller that nothing was picked.
		/// </summary>
		private void blbExit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Reruns the query with the current filter values; the filters take effect only through
		/// this button or a reload after an edit.
		/// </summary>
		private void btnQuery_Click(object sender, System.EventArgs e)
		{
			this.initData();
		}

		/// <summary>
		/// Asks the server for its copy of the registrations with a fixed query package and merges
		/// the ITEM rows it returns into the local table.
		/// </summary>
		private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			Hashtable table=new Hashtable();
			table["showMsg"]="正在查询代征人信息...";
			table["requestSubPackageId"]="com.peldalin.gsgl.sbxx.WTDZBuinessProcess";
			table["serviceIDType"]=PeldaLin.GARVODOR.ComManagement.Message.ServiceIDType.ETAX_EAI;
			DataSet dataset;
			string uploadpackagetype="1";
			string error_type="";
			string error="";
			// The same transfer call as the upload is used, but the package holds a query action
			// instead of row data.
			IEDSDataTrans.uploadBDZRXX("<action>query</action><queryOBJ>BDZRXX</queryOBJ>",uploadpackagetype,out error_type,out error,out dataset,table);
			if(error_type.Equals("1"))
			{
				if(dataset!=null && dataset.Tables.Count>0 && dataset.Tables["ITEM"]!=null)
				{ 					
					// 本地已登记的被代征人（证件类型+证件号码）就地更新，保留其本地ID；其余新增
					DataSet ds = DBHandle.Query("select * from GARVODOR_WTDZ_BDZRXXDJ");
					DataTable dt = ds.Tables[0];
					DataTable queryTables = dataset.Tables["ITEM"];
					// Each server ITEM is marked SCBZ 'Y'. ToString turns DBNull into "", and a
					// missing column in the reply throws.
					for(int i=0;i<queryTables.Rows.Count;i++)
					{
						DataRow[] had = dt.Select("ZJLX='" + queryTables.Rows[i]["ZJLX"].ToString().Replace("'", "''") + "' and ZJHM='" + queryTables.Rows[i]["ZJHM"].ToString().Replace("'", "''") + "'");
						// A match on ZJLX plus ZJHM reuses the first local row found; otherwise a
						// new row is filled and added below.
						DataRow r = had.Length > 0 ? had[0] : dt.NewRow();
						r["ZJLX"] = queryTables.Rows[i]["ZJLX"].ToString();
						r["ZJHM"] = queryTables.Rows[i]["ZJHM"].ToString();
						r["NSRMC"] = queryTables.Rows[i]["NSRMC"].ToString();
						r["LXDH"] = queryTables.Rows[i]["LXDH"].ToString();
						r["NSRDZ"] = queryTables.Rows[i]["NSRDZ"].ToString();
						r["SCJX"] = queryTables.Rows[i]["SCJX"].ToString();
						r["SSHY"] = queryTables.Rows[i]["SSHY"].ToString();
						r["NSRSBH"] = queryTables.Rows[i]["NSRSBH"].ToString();
						r["SCBZ"] = "Y";
						r["NSRDZDAH"] = queryTables.Rows[i]["NSRDZDAH"].ToString();
						// A new row is added only after all its fields are set, and a matched row
						// is already in dt.
						if (had.Length == 0) dt.Rows.Add(r);
					}
					// A single Update call writes both the changed and the new rows. The grid is
					// not reloaded, so the changes appear after the next query.
					if(DBHandle.Update((new DataSet[]{ds}),(new string[]{"GARVODOR_WTDZ_BDZRXXDJ"})))
					{
						MessageBox.Show("更新数据成功！");
					}
					else
					{
						MessageBox.Show("更新数据失败！");
					}
				}
			}
		}

		private void blbClear_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
		
		}
	}
}
