/*
 * Shows the tax parameter rows of the accounting year for viewing and editing, grouped by category
 * in a tree on the left. The constructor first writes prior-year reduction results into the
 * database. It then loads the rows into m_dsTaxInfo, copies every row's value into the shared
 * static expression engine, and builds the category tree; selecting a category sets the grid's row
 * filter. Grid events choose an editor for each row, check each edit against the row's cDataValid
 * expression, and keep the engine's copy of every value in step. Save validates all rows, writes
 * the dataset, reloads it and resets a status flag chosen by the mode. Closing with pending
 * changes asks whether to save.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Resources;
using Microsoft.Practices.CompositeUI;
using JalraDex.ClientData;
using JalraDex.Data;
using DataPerdure = telnozo.Data.DataPerdure;
using JalraDex.util;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.DataProveder.Service;
using PeldaLin.GARVODOR.MsgService;
using PeldaLin.GARVODOR.FullBizStatusSrv;


namespace PeldaLin.GARVODOR.CICTaxModule
{
	/// <summary>
	/// The loaded dataset, the selected category code and the mode flag are the state shared by the
	/// tree, grid and toolbar handlers below.
	/// </summary>
	public class TaxInfoForm : System.Windows.Forms.Form
	{
        private System.Windows.Forms.SaveFileDialog saveFileDialog;

        /// <summary>
        /// Taken from the singleton in the constructor. It answers the permission check for code
        /// "04" and, after a successful save, receives the status reset chosen by m_Flag.
        /// </summary>
        private FullBizStatusService bizserv;

		public System.Windows.Forms.ImageList imgTree;
		public System.Windows.Forms.ImageList imgList;
		private System.Windows.Forms.TreeView treTaxInfo;
		private System.Windows.Forms.Splitter splLeft;
		private System.Windows.Forms.Panel pnlClient;
		private System.Windows.Forms.TextBox txtHelp;
		private DevExpress.XtraGrid.Columns.GridColumn grdcTaxInfoName;
		private DevExpress.XtraGrid.Columns.GridColumn grdcTaxInfoValue;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit txtCheckbox;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtString;
        public DevExpress.XtraGrid.GridControl grdTaxInfo;
		public DevExpress.XtraGrid.Views.Grid.GridView grdvTaxInfo;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtInteger;
		/// <summary>
		/// Numeric editor shared by every numeric row. ShownEditor rewrites its edit format and
		/// mask to the focused row's iTaxInfoLen, so each row it opens for changes them for all
		/// rows.
		/// </summary>
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtNumeric;
		private DevExpress.XtraGrid.Columns.GridColumn grdcXZName;
		private DevExpress.XtraGrid.Columns.GridColumn grdcWSH;
		/// <summary>
		/// Combo editor shared by every combo row. InitcbxItem refills its items from the focused
		/// row's cTaxInfoFormula, and text typing is disabled, so only a listed option can be
		/// picked.
		/// </summary>
		private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cbxItem;
		private System.Windows.Forms.Splitter splHelp;
		private DevExpress.XtraEditors.PanelControl pnlBottom;
		private System.Windows.Forms.Panel pnlTitle;
		private System.Windows.Forms.PictureBox picHelp;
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

		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Rows for the accounting year. InitDataGrid replaces the whole dataset, and the default
		/// view of its first table is the grid's source, filtered by AfterSelect.
		/// </summary>
		telnozoDataSet m_dsTaxInfo;

		/// <summary>
		/// Code of the selected category. It stays null until AfterSelect runs, and Add stamps it
		/// on new rows.
		/// </summary>
		string m_TaxInfoSortCode = null;

		/// <summary>
		/// Mode passed to the constructor. "2" narrows the tree and the grid to a fixed set of
		/// categories and codes, and Save uses "1" or "2" to choose which status flag to reset.
		/// </summary>
		private string m_Flag;

		/// <summary>
		/// Flag is the mode kept in m_Flag; the steps below must keep their order, as the comments
		/// between them explain.
		/// </summary>
		public TaxInfoForm(string Flag)
		{
            // Fetched first, because the permission check at the end of the constructor calls it.
            bizserv = Singleton<FullBizStatusService>.Instance;
            // Starts true, so the first click on the help picture collapses the help panel.
            m_IsOpen = true;

            //
            // Required for Windows Form Designer support
            //
			InitializeComponent();
			
			// Runs before InitDataGrid, so any rows this sync updates are read from the database
			// afterwards rather than held stale in the loaded dataset.
			UpdateFTTaxInfo();

			// m_Flag must be set before InitDataGrid and InitTreeView, since both choose their
			// filters from it.
			m_Flag=Flag;
			InitDataGrid();
			// The engine must be filled from the loaded rows before InitTreeView. Selecting the
			// first category fires AfterSelect, which evaluates each row's cShowExpression through
			// GetNotVisbileExp.
			InitTZExpressEngine();
			InitTreeView();
			
			ShowHelp();
			
			// When this check fails, add, delete, save and cancel are disabled. Exit stays
			// enabled, and closing then neither asks nor saves.
			string strControlValue = null;
			// Only the returned bool is used to enable or disable editing here; strControlValue
			// receives the service's output and is not read afterwards.
			bool flag = bizserv.CheckCanModifyTax("04", 1, out strControlValue);
			if (flag == false)
			{
				btnItemAdd.Enabled = false;
				btnItemDelete.Enabled = false;
				btnItemSave.Enabled = false;
				btnItemCancel.Enabled = false;
			}
		}

		/// <summary>
		/// True while the help panel shows its text; picHelp_Click flips it.
		/// </summary>
		bool m_IsOpen;
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer components such as the image lists and the bar manager are released only on
			// explicit disposal, not from the finalizer path.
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TaxInfoForm));
			this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
			this.imgTree = new System.Windows.Forms.ImageList(this.components);
			this.imgList = new System.Windows.Forms.ImageList(this.components);
			this.treTaxInfo = new System.Windows.Forms.TreeView();
			this.splLeft = new System.Windows.Forms.Splitter();
			this.pnlClient = new System.Windows.Forms.Panel();
			this.grdTaxInfo = new DevExpress.XtraGrid.GridControl();
			this.grdvTaxInfo = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.grdcTaxInfoName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.grdcTaxInfoValue = new DevExpress.XtraGrid.Columns.GridColumn();
			this.txtNumeric = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.grdcWSH = new DevExpress.XtraGrid.Columns.GridColumn();
			this.grdcXZName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.txtString = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.txtCheckbox = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.txtInteger = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.cbxItem = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.splHelp = new System.Windows.Forms.Splitter();
			this.pnlBottom = new DevExpress.XtraEditors.PanelControl();
			this.txtHelp = new System.Windows.Forms.TextBox();
			this.pnlTitle = new System.Windows.Forms.Panel();
			this.picHelp = new System.Windows.Forms.PictureBox();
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
			((System.ComponentModel.ISupportInitialize)(this.grdTaxInfo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdvTaxInfo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNumeric)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtString)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCheckbox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtInteger)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbxItem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).BeginInit();
			this.pnlBottom.SuspendLayout();
			this.pnlTitle.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picHelp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
			this.SuspendLayout();
			// 
			// saveFileDialog
			// 
			this.saveFileDialog.Filter = resources.GetString("saveFileDialog.Filter");
			this.saveFileDialog.Title = "保存文件";
			// 
			// imgTree
			// 
			this.imgTree.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgTree.ImageStream")));
			this.imgTree.TransparentColor = System.Drawing.Color.Transparent;
			this.imgTree.Images.SetKeyName(0, "");
			this.imgTree.Images.SetKeyName(1, "");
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
			// treTaxInfo
			// 
			this.treTaxInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.treTaxInfo.Dock = System.Windows.Forms.DockStyle.Left;
			this.treTaxInfo.HideSelection = false;
			this.treTaxInfo.ImageIndex = 0;
			this.treTaxInfo.ImageList = this.imgTree;
			this.treTaxInfo.Location = new System.Drawing.Point(0, 42);
			this.treTaxInfo.Name = "treTaxInfo";
			this.treTaxInfo.SelectedImageIndex = 1;
			this.treTaxInfo.Size = new System.Drawing.Size(226, 432);
			this.treTaxInfo.TabIndex = 7;
			this.treTaxInfo.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treTaxInfo_AfterSelect);
			this.treTaxInfo.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.treTaxInfo_BeforeSelect);
			// 
			// splLeft
			// 
			this.splLeft.Location = new System.Drawing.Point(226, 42);
			this.splLeft.Name = "splLeft";
			this.splLeft.Size = new System.Drawing.Size(3, 432);
			this.splLeft.TabIndex = 8;
			this.splLeft.TabStop = false;
			// 
			// pnlClient
			// 
			this.pnlClient.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.grdTaxInfo,
																					this.splHelp,
																					this.pnlBottom
																					});
			this.pnlClient.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlClient.Location = new System.Drawing.Point(229, 42);
			this.pnlClient.Name = "pnlClient";
			this.pnlClient.Size = new System.Drawing.Size(492, 432);
			this.pnlClient.TabIndex = 9;
			// 
			// grdTaxInfo
			// 
			this.grdTaxInfo.Dock = System.Windows.Forms.DockStyle.Fill;
			// 
			// grdTaxInfo.EmbeddedNavigator
			// 
			this.grdTaxInfo.EmbeddedNavigator.Name = "";
			this.grdTaxInfo.Location = new System.Drawing.Point(0, 0);
			this.grdTaxInfo.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
			this.grdTaxInfo.MainView = this.grdvTaxInfo;
			this.grdTaxInfo.Name = "grdTaxInfo";
			this.grdTaxInfo.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			                                                                                				this.txtString,
			                                                                                				this.txtCheckbox,
			                                                                                				this.txtInteger,
			                                                                                				this.txtNumeric,
			                                                                                				this.cbxItem});
			this.grdTaxInfo.Size = new System.Drawing.Size(492, 302);
			this.grdTaxInfo.TabIndex = 7;
			this.grdTaxInfo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			                                                                       				this.grdvTaxInfo});
			// 
			// grdvTaxInfo
			// 
			this.grdvTaxInfo.Appearance.FocusedRow.BackColor = System.Drawing.Color.SkyBlue;
			this.grdvTaxInfo.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
			this.grdvTaxInfo.Appearance.FocusedRow.Options.UseBackColor = true;
			this.grdvTaxInfo.Appearance.FocusedRow.Options.UseForeColor = true;
			this.grdvTaxInfo.Appearance.HeaderPanel.Options.UseTextOptions = true;
			this.grdvTaxInfo.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.grdvTaxInfo.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.grdvTaxInfo.ColumnPanelRowHeight = 17;
			this.grdvTaxInfo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			                                                                  				this.grdcTaxInfoName,
			                                                                  				this.grdcTaxInfoValue,
			                                                                  				this.grdcWSH,
			                                                                  				this.grdcXZName});
			this.grdvTaxInfo.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
			this.grdvTaxInfo.GridControl = this.grdTaxInfo;
			this.grdvTaxInfo.Name = "grdvTaxInfo";
			this.grdvTaxInfo.OptionsCustomization.AllowFilter = false;
			this.grdvTaxInfo.OptionsMenu.EnableColumnMenu = false;
			this.grdvTaxInfo.OptionsMenu.EnableFooterMenu = false;
			this.grdvTaxInfo.OptionsMenu.EnableGroupPanelMenu = false;
			this.grdvTaxInfo.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.grdvTaxInfo.OptionsView.ShowDetailButtons = false;
			this.grdvTaxInfo.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
			this.grdvTaxInfo.OptionsView.ShowGroupPanel = false;
			this.grdvTaxInfo.OptionsView.ShowIndicator = false;
			this.grdvTaxInfo.RowHeight = 17;
			this.grdvTaxInfo.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.grdvTaxInfo_CustomDrawCell);
			this.grdvTaxInfo.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grdvTaxInfo_FocusedRowChanged);
			this.grdvTaxInfo.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grdvTaxInfo_CellValueChanged);
			this.grdvTaxInfo.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.grdvTaxInfo_ShowingEditor);
			this.grdvTaxInfo.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.grdvTaxInfo_CustomRowCellEdit);
			this.grdvTaxInfo.ShownEditor += new System.EventHandler(this.grdvTaxInfo_ShownEditor);
			this.grdvTaxInfo.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.grdvTaxInfo_ValidatingEditor);
			// 
			// grdcTaxInfoName
			// 
			this.grdcTaxInfoName.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.grdcTaxInfoName.AppearanceCell.Options.UseFont = true;
			this.grdcTaxInfoName.AppearanceHeader.Options.UseTextOptions = true;
			this.grdcTaxInfoName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.grdcTaxInfoName.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.grdcTaxInfoName.Caption = "涉税项目名称";
			this.grdcTaxInfoName.FieldName = "cTaxInfoName";
			this.grdcTaxInfoName.Name = "grdcTaxInfoName";
			this.grdcTaxInfoName.OptionsColumn.AllowMove = false;
			this.grdcTaxInfoName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.grdcTaxInfoName.OptionsFilter.AllowAutoFilter = false;
			this.grdcTaxInfoName.OptionsFilter.AllowFilter = false;
			this.grdcTaxInfoName.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
			this.grdcTaxInfoName.Visible = true;
			this.grdcTaxInfoName.VisibleIndex = 0;
			this.grdcTaxInfoName.Width = 231;
			// 
			// grdcTaxInfoValue
			// 
			this.grdcTaxInfoValue.AppearanceHeader.Options.UseTextOptions = true;
			this.grdcTaxInfoValue.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.grdcTaxInfoValue.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.grdcTaxInfoValue.Caption = "内容";
			this.grdcTaxInfoValue.ColumnEdit = this.txtNumeric;
			this.grdcTaxInfoValue.FieldName = "cTaxInfoValue";
			this.grdcTaxInfoValue.Name = "grdcTaxInfoValue";
			this.grdcTaxInfoValue.OptionsColumn.AllowMove = false;
			this.grdcTaxInfoValue.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.grdcTaxInfoValue.OptionsFilter.AllowAutoFilter = false;
			this.grdcTaxInfoValue.OptionsFilter.AllowFilter = false;
			this.grdcTaxInfoValue.Visible = true;
			this.grdcTaxInfoValue.VisibleIndex = 1;
			this.grdcTaxInfoValue.Width = 235;
			// 
			// txtNumeric
			// 
			this.txtNumeric.AutoHeight = false;
			this.txtNumeric.DisplayFormat.FormatString = "f2";
			this.txtNumeric.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txtNumeric.EditFormat.FormatString = "f2";
			this.txtNumeric.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txtNumeric.Mask.EditMask = "f2";
			this.txtNumeric.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txtNumeric.Name = "txtNumeric";
			this.txtNumeric.EditValueChanged += new System.EventHandler(this.txtNumeric_EditValueChanged);
			this.txtNumeric.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txtNumeric_Spin);
			// 
			// grdcWSH
			// 
			this.grdcWSH.Caption = "批准文书号";
			this.grdcWSH.FieldName = "cWSH";
			this.grdcWSH.Name = "grdcWSH";
			this.grdcWSH.OptionsColumn.AllowMove = false;
			this.grdcWSH.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.grdcWSH.OptionsFilter.AllowAutoFilter = false;
			this.grdcWSH.OptionsFilter.AllowFilter = false;
			// 
			// grdcXZName
			// 
			this.grdcXZName.Caption = "减免性质";
			this.grdcXZName.FieldName = "cXZName";
			this.grdcXZName.Name = "grdcXZName";
			this.grdcXZName.OptionsColumn.AllowEdit = false;
			this.grdcXZName.OptionsColumn.AllowMove = false;
			this.grdcXZName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.grdcXZName.OptionsFilter.AllowAutoFilter = false;
			this.grdcXZName.OptionsFilter.AllowFilter = false;
			// 
			// txtString
			// 
			this.txtString.AutoHeight = false;
			this.txtString.Name = "txtString";
			// 
			// txtCheckbox
			// 
			this.txtCheckbox.AutoHeight = false;
			this.txtCheckbox.Name = "txtCheckbox";
			// 
			// txtInteger
			// 
			this.txtInteger.AutoHeight = false;
			this.txtInteger.Mask.EditMask = "d6";
			this.txtInteger.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txtInteger.Name = "txtInteger";
			// 
			// cbxItem
			// 
			this.cbxItem.AutoHeight = false;
			this.cbxItem.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			                                                                    new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cbxItem.Name = "cbxItem";
			this.cbxItem.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			// 
			// splHelp
			// 
			this.splHelp.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.splHelp.Location = new System.Drawing.Point(0, 302);
			this.splHelp.Name = "splHelp";
			this.splHelp.Size = new System.Drawing.Size(492, 3);
			this.splHelp.TabIndex = 10;
			this.splHelp.TabStop = false;
			// 
			// pnlBottom
			// 
			this.pnlBottom.Controls.Add(this.txtHelp);
			this.pnlBottom.Controls.Add(this.pnlTitle);
			this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlBottom.Location = new System.Drawing.Point(0, 305);
			this.pnlBottom.Name = "pnlBottom";
			this.pnlBottom.Size = new System.Drawing.Size(492, 127);
			this.pnlBottom.TabIndex = 9;
			this.pnlBottom.Text = "panelControl1";
			// 
			// txtHelp
			// 
			this.txtHelp.BackColor = System.Drawing.SystemColors.Window;
			this.txtHelp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtHelp.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtHelp.Location = new System.Drawing.Point(2, 25);
			this.txtHelp.Multiline = true;
			this.txtHelp.Name = "txtHelp";
			this.txtHelp.ReadOnly = true;
			this.txtHelp.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtHelp.Size = new System.Drawing.Size(488, 100);
			this.txtHelp.TabIndex = 5;
			// 
			// pnlTitle
			// 
			this.pnlTitle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlTitle.BackgroundImage")));
			this.pnlTitle.Controls.Add(this.picHelp);
			this.pnlTitle.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlTitle.Location = new System.Drawing.Point(2, 2);
			this.pnlTitle.Name = "pnlTitle";
			this.pnlTitle.Size = new System.Drawing.Size(488, 23);
			this.pnlTitle.TabIndex = 8;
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
			// barManager1
			// 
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
			this.barManager1.AllowCustomization = false;
			this.barManager1.AllowQuickCustomization = false;
			this.barManager1.AllowShowToolbarsPopup = false;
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
			this.btnItemAdd.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Left;
			this.btnItemAdd.Id = 0;
			this.btnItemAdd.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnItemAdd.LargeGlyph")));
			this.btnItemAdd.Name = "btnItemAdd";
			this.btnItemAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnItemAdd_ItemClick);
			// 
			// btnItemDelete
			// 
			this.btnItemDelete.Caption = "删除";
			this.btnItemDelete.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Left;
			this.btnItemDelete.Id = 1;
			this.btnItemDelete.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnItemDelete.LargeGlyph")));
			this.btnItemDelete.Name = "btnItemDelete";
			this.btnItemDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnItemDelete_ItemClick);
			// 
			// btnItemSave
			// 
			this.btnItemSave.Caption = "保存";
			this.btnItemSave.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Left;
			this.btnItemSave.Id = 2;
			this.btnItemSave.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnItemSave.LargeGlyph")));
			this.btnItemSave.Name = "btnItemSave";
			this.btnItemSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnItemSave_ItemClick);

			// 
			// btnItemCancel
			// 
			this.btnItemCancel.Caption = "取消";
			this.btnItemCancel.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Left;
			this.btnItemCancel.Id = 4;
			this.btnItemCancel.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnItemCancel.LargeGlyph")));
			this.btnItemCancel.Name = "btnItemCancel";
			this.btnItemCancel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnItemCancel_ItemClick);
			// 
			// btnExist
			// 
			this.btnExist.Caption = "退出";
			this.btnExist.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Left;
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
			// TaxInfoForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(721, 474);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																			this.pnlClient,
																			this.splLeft,
																			this.treTaxInfo,
																			this.barDockControlLeft,
																			this.barDockControlRight,
																			this.barDockControlBottom,
																			this.barDockControlTop});
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "TaxInfoForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Text = "涉税参数";
			this.Load += new System.EventHandler(this.TaxInfoForm_Load);
			this.Closed += new System.EventHandler(this.TaxInfoForm_Closed);
			this.Closing += new System.ComponentModel.CancelEventHandler(this.TaxInfoForm_Closing);
			this.pnlClient.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdTaxInfo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdvTaxInfo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNumeric)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtString)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCheckbox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtInteger)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbxItem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).EndInit();
			this.pnlBottom.ResumeLayout(false);
			this.pnlBottom.PerformLayout();
			this.pnlTitle.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.picHelp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
			
			
			this.ResumeLayout(false);
		}
		#endregion

		
		/// <summary>
		/// Builds a row-filter fragment that hides every row whose cShowExpression evaluates to
		/// anything other than "true", compared case-insensitively. Rows with no expression always
		/// stay visible, and the result is "" when nothing is hidden. For example, hiding A and B
		/// gives " and (cTaxInfoCode &lt;&gt; 'A') and (cTaxInfoCode &lt;&gt; 'B')". The leading "
		/// and" lets the caller append it inside its own parentheses.
		/// </summary>
		private string GetNotVisbileExp()
		{
			string strWhere = "";
			
			// The whole table is scanned, not the filtered view, so rows of every category are
			// tested. Deleted rows are skipped.
			for(int i=0;i<m_dsTaxInfo.Data.Tables[0].Rows.Count;i++)
			{
				DataRow row = m_dsTaxInfo.Data.Tables[0].Rows[i];
				if(row.RowState == DataRowState.Deleted) continue;
				string cTaxInfoCode = DataPerdure.FieldString(row,"cTaxInfoCode");
				string cShowExpression = DataPerdure.FieldString(row,"cShowExpression");
				if(!util.StringIsEmpty(cShowExpression))
				{
					// The engine is static and shared by the whole form. Each row's expression is
					// set and its Result read at once, evaluated against the values loaded by
					// InitTZExpressEngine and kept current by the edit handlers.
					ElriVia.telnozoExpr.ExpressionEngine.Expression = cShowExpression;
					if(ElriVia.telnozoExpr.ExpressionEngine.Result.ToString().ToLower() != "true")
					{
						strWhere = strWhere +" and (cTaxInfoCode <> '"+cTaxInfoCode+"')";
					}
				}
			}
			return strWhere;
		}


		/// <summary>
		/// 根据税务机关减免审批结果更新上年度涉税参数中的减免性质
		/// </summary>
		private void UpdateFTTaxInfo()
		{
			// Parallel arrays: the JMYY_DM at index i maps to the cTaxInfoCode at the same index
			// in the matching res array. Each pair must have equal lengths (22/22, 1/1, 9/9). The
			// three key lists must not share a code, because Hashtable.Add throws on a duplicate
			// key.
			string[] taxInfoItems = new string[]{"0203030", "0203031","0203032","0203033","0203034","0203035"
													,"0203036","0203037","0203038","0203039","0203040","0203041"
													,"0203042","0203043","0203044","0203045","0203046","0203047"
													,"0203048","0203049","0203050","0203051"};
			string[] resTaxInfoItems = new string[]{"13998038151", "13998038152", "13998038154","13998038155","13998038156","13998038157"
													,"13998038160","13998038161","13998038162","13998038163","13998038164","13998038165"
													,"13998038166","13998038167","13998038168","13998038170","13998038171","13998038172"
													,"13998038173","13998038174","13998038175","13998038176"};
			
			string[] taxInfoItem2 = new string[]{"0203018"};
			string[] resTaxInfoItem2 = new string[]{"13998038178"};

			string[] taxInfoItem3 = new string[]{"0203052","0203053","0203054","0203055","0203056","0203057"
													,"0203058","0203059","0203060"};
			string[] resTaxInfoItem3 = new string[]{"13998038179","13998038180","13998038181","13998038182","13998038183","13998038185",
													"13998038186","13998038187","13998038188"};
													
			// Maps each JMYY_DM to its target cTaxInfoCode. An entry is removed once its update
			// runs, so when the query returns the same code several times, only the first row in
			// JMXH order writes it.
			System.Collections.Hashtable taxInfoItemList = new System.Collections.Hashtable();
			for (int i=0; i<taxInfoItems.Length; i++)
			{
				taxInfoItemList.Add(taxInfoItems[i], resTaxInfoItems[i]);
			}

			taxInfoItemList.Add(taxInfoItem2[0], resTaxInfoItem2[0]);

			for (int i=0; i<taxInfoItem3.Length; i++)
			{
				taxInfoItemList.Add(taxInfoItem3[i], resTaxInfoItem3[i]);
			}

			// The same service runs the query and every update below.
			DataProviderService itemBiz = PeldaLin.GARVODOR.BaseClasses.Singleton<PeldaLin.GARVODOR.DataProveder.Service.DataProviderService>.Instance;

			// The sync targets the year before the declaration year.
			int intYear = Convert.ToInt32(PeldaLin.GARVODOR.GlobalInfo.SysInfo.DeclarationYear) - 1;
			string strYear = intYear.ToString();
			DateTime firstDay = new DateTime(int.Parse(strYear), 1, 1);
			DateTime lastDay = new DateTime(int.Parse(strYear), 12, 31);

			// Selects records whose period starts no later than the target year and ends no
			// earlier than it, ordered by JMXH.
			string strSql = "SELECT JMYY_DM ,JMYY_MC,YXBZ,QXBZ,SSSQ_Q,SSSQ_Z FROM GARVODOR_WS_JMS_SPJG " +
				"WHERE NSRDZDAH =" + PeldaLin.GARVODOR.GlobalInfo.SysInfo.CurrentNSRDZDAH + " AND ZSXM_DM = '04' " +
				"and year(SSSQ_Q)<=" + strYear + " and year(SSSQ_Z) >=" +  strYear +" order by JMXH";


			// 涉税减免数据查询
			DataTable dtTaxItems = itemBiz.GetTable(strSql);

			// The view shares the queried table. Its filter is reset for each code to find rows of
			// that code with YXBZ 'Y' and QXBZ 'N'.
			DataView dv = new DataView(dtTaxItems);
			// The loop walks the queried table while only the view's filter changes. The updates
			// go to FT_TaxInfo_TaxInfo, so the rows being iterated are not modified.
			foreach (DataRow drTaxItem in dtTaxItems.Rows)
			{
				// After a code has been written and removed, later rows with that code fail this
				// test and are skipped.
				if (taxInfoItemList.ContainsKey(drTaxItem["JMYY_DM"].ToString()))
				{
					// The current row may itself fail the filter while another row with the same
					// code passes. In that case the code and name written come from the current
					// row.
					dv.RowFilter = "YXBZ='Y' and QXBZ='N' and JMYY_DM='"+drTaxItem["JMYY_DM"].ToString()+"'";

					// 如果报表生成时不属于有效期, 则将对应年度涉税参数数据中减免性质对应的代码和名称清空
					if (dv.Count == 0)
					{
						strSql = "update FT_TaxInfo_TaxInfo set cXZCode=null,cXZName=null where cYear='{2}' and cTaxInfoCode='{3}'";

						// {2} is the target year and {3} the mapped cTaxInfoCode looked up by the
						// row's JMYY_DM.
						strSql = string.Format(strSql, drTaxItem["JMYY_DM"].ToString(), drTaxItem["JMYY_MC"].ToString(), strYear, taxInfoItemList[drTaxItem["JMYY_DM"].ToString()].ToString());
					}
					else
					{
						strSql = "update FT_TaxInfo_TaxInfo set cXZCode='{0}',cXZName='{1}' where cYear='{2}' and cTaxInfoCode='{3}'";

						// Doubling single quotes keeps a name containing an apostrophe inside its
						// SQL literal.
						strSql = string.Format(strSql, drTaxItem["JMYY_DM"].ToString().Replace("'", "''"), drTaxItem["JMYY_MC"].ToString().Replace("'", "''"), strYear, taxInfoItemList[drTaxItem["JMYY_DM"].ToString()].ToString());
					}
					// 更新本年度涉税参数数据
					itemBiz.ExcuteCommandWithNonData(strSql);
					// 删除对应机关减免条目
					taxInfoItemList.Remove(drTaxItem["JMYY_DM"].ToString());
				}
			}
		}

		/// <summary>
		/// Root node has no Tag; each category child carries a TaxInfoSort. BeforeSelect and
		/// FindTreeNode rely on this.
		/// </summary>
		private void InitTreeView()
		{
			// By default only categories linked in FT_BusModal_RepToBarget to a report code ending
			// in 1301 for the accounting year are shown.
			string strExp = " and cTaxInfoSortCode in (select cbargetcode from FT_BusModal_RepToBarget where crepcode like '%1301' and cYear = '"+ApplicationConfig.AccYear+"')";
			// Flag "2" limits the tree to these two categories. InitDataGrid applies a matching
			// item filter, so the two must be changed together.
			if(m_Flag == "2")
			{
				strExp = "  and cTaxInfoSortCode in ('13998007','13998038')";
			}
			// Only categories with bChoiceFlag '1' for the accounting year are read, ordered by
			// iOrder. That order sets the node order used by FindTreeNode, the navigation handlers
			// and the Enter-key handler.
			IDataReader m_TaxInfoSortReader = Connection.ExecuteReader("select cTaxInfoSortCode,cTaxInfoSortName,cBargetAttribute from FT_TaxInfo_TaxInfoSort where "+
				"cYear = '" + ApplicationConfig.AccYear + "' and bChoiceFlag = '1'"
				+strExp
				+" order by iOrder"
				);

			// The root uses image 0, and image 1 while selected, as each category node does.
			TreeNode rootNode = new TreeNode("涉税参数类别",0,1);
			treTaxInfo.Nodes.Add(rootNode);
			
			while(m_TaxInfoSortReader.Read())
			{
				TreeNode node = new TreeNode(m_TaxInfoSortReader["cTaxInfoSortName"].ToString(),0,1);
				TaxInfoSort info = new TaxInfoSort();
				info.cBargetAttribute = m_TaxInfoSortReader["cBargetAttribute"].ToString();
				info.cTaxInfoSortCode = m_TaxInfoSortReader["cTaxInfoSortCode"].ToString();
				node.Tag = info;
				
				rootNode.Nodes.Add(node);
			}

			// Closed once every category has been turned into a node, since nothing reads it
			// afterwards.
			m_TaxInfoSortReader.Close();
			
			if(treTaxInfo.Nodes[0].Nodes.Count > 0)
			{
				// Selecting the first category fires AfterSelect, which sets the grid filter. With
				// no category, the filter is never set and every loaded row shows.
				treTaxInfo.SelectedNode = treTaxInfo.Nodes[0].Nodes[0];
			}
			
		}
		

		private void InitDataGrid()
		{
			// The default item filter matches the category filter in InitTreeView but tests
			// cTaxInfoCode, so only items linked to the same report code are loaded.
			string strExp = " and cTaxInfoCode in (select cbargetcode from FT_BusModal_RepToBarget where crepcode like '%1301' and cYear = '" + ApplicationConfig.AccYear + "')";
			if(m_Flag == "2")
			{
				// String comparison, not numeric. It admits "13998038176" and also any longer code
				// sorting between the bounds. All target codes in UpdateFTTaxInfo fall inside this
				// range.
				strExp = " and (cTaxInfoCode like '1399800714%' or (cTaxInfoCode>='13998038150' and  cTaxInfoCode<='13998038188'))";
			}

			// Only rows with bChoiceFlag '1' for the accounting year, narrowed by strExp, are
			// loaded into the dataset.
			m_dsTaxInfo = DataAccess.getDataSet("FT_TaxInfo_TaxInfo","cYear = '" + ApplicationConfig.AccYear + "' and bChoiceFlag = '1'" 
				+ strExp,"iTaxInfoID",true);
			// Lets rows added by Add receive an iTaxInfoID inside the DataTable before the save.
			m_dsTaxInfo.Data.Tables[0].Columns["iTaxInfoID"].AutoIncrement = true;
			// Because the grid is bound to this view, a later RowFilter change on it refilters the
			// grid directly.
			grdTaxInfo.DataSource = m_dsTaxInfo.Data.Tables[0].DefaultView;
		    // Attached here rather than in the designer code. Calling InitDataGrid more than once
		    // would subscribe the handler twice.
		    grdTaxInfo.ProcessGridKey +=new System.Windows.Forms.KeyEventHandler(this.grdTaxInfo_ProcessGridKey);
		}
		
		private void treTaxInfo_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			// Moving focus to the tree takes it out of the grid, so any open cell editor is closed
			// before the filter changes.
			treTaxInfo.Focus();
			if(e.Node.Tag != null)
			{
				TaxInfoSort info = (TaxInfoSort)e.Node.Tag;
				// Kept so that Add gives new rows the category shown when it is pressed.
				m_TaxInfoSortCode = info.cTaxInfoSortCode;
				string strBargetAttribute = info.cBargetAttribute;

				// Rows of the category are matched by code prefix, minus those GetNotVisbileExp
				// hides.
				string strWhere = "(cTaxInfoCode Like '"+m_TaxInfoSortCode+"%'"+this.GetNotVisbileExp()+")";

				// Attribute "5" also shows user-added rows (code "-1") of this category. They are
				// OR-ed outside the prefix clause.
				if(strBargetAttribute == "5")
				{
					strWhere = strWhere + " or (cTaxInfoCode = '-1' and cTaxInfoSortCode = '" +m_TaxInfoSortCode+"')";
				}

				m_dsTaxInfo.Data.Tables[0].DefaultView.RowFilter = strWhere;
				grdTaxInfo.DataSource = m_dsTaxInfo.Data.Tables[0].DefaultView;

				// Attribute "1" locks the name column and add/delete, and "5" unlocks them. Any
				// other value leaves the previous state in place.
				if(strBargetAttribute == "1")
				{
					grdcTaxInfoName.OptionsColumn.AllowFocus = false;
					grdcTaxInfoName.OptionsColumn.AllowEdit = false;

					btnItemAdd.Enabled = false;
					btnItemDelete.Enabled = false;
				}
				else if(strBargetAttribute == "5")
				{
					grdcTaxInfoName.OptionsColumn.AllowFocus = true;
					grdcTaxInfoName.OptionsColumn.AllowEdit = true;

					btnItemAdd.Enabled = btnItemSave.Enabled;
					btnItemDelete.Enabled = btnItemSave.Enabled;
				}
				
				// Only these two categories show the document-number column; every other category
				// goes back to the default name and value layout.
				if((info.cTaxInfoSortCode == "13998010") || (info.cTaxInfoSortCode == "13998038"))
				{
					grdcWSH.Visible = true;

					if(info.cTaxInfoSortCode == "13998010")
					{
						grdcTaxInfoValue.Caption = "税务机关批准数";
						grdcTaxInfoValue.Width = 100;
						grdcWSH.Width = 216;
						grdcXZName.Visible = false;

					}
					else
					{
						grdcTaxInfoValue.Caption = "减免税额";
						
						// With the reduction-nature column visible, the value and number columns
						// are narrowed to make room for it.
						grdcTaxInfoValue.Width = 45;
						grdcWSH.Width = 60;
						grdcXZName.Visible = true;
					}

					grdcTaxInfoName.Width = 240;
				}
				else
				{
					grdcTaxInfoValue.Caption = "内容";
					grdcTaxInfoName.Width = 231;
					grdcTaxInfoValue.Width = 236;
					grdcWSH.Visible = false;
					grdcXZName.Visible = false;
				}
				
				// cbxItem is shared by every row, so its items must be reloaded for the newly
				// focused row.
				this.InitcbxItem();
			}
			
		}


		/// <summary>
		/// 初始化报表计算公式模块
		/// </summary>
		private void InitTZExpressEngine()
		{
			// Loads every table row, including ones the current filter hides, so expressions can
			// refer to items of any category. Values are keyed by code followed by the index 0, as
			// the lookup with code+"0" in DataValid shows.
			ElriVia.telnozoExpr.ExpressionEngine.ClearList();
			// Deleted rows are not skipped here. This runs once, right after loading, when no row
			// has been deleted yet.
			for(int i=0;i<m_dsTaxInfo.Data.Tables[0].Rows.Count;i++)
			{
				DataRow row = m_dsTaxInfo.Data.Tables[0].Rows[i];
				string cTaxInfoCode = DataPerdure.FieldString(row,"cTaxInfoCode");
				string cTaxInfoValue = DataPerdure.FieldString(row,"cTaxInfoValue");
				ElriVia.telnozoExpr.ExpressionEngine.SetBargetValue(cTaxInfoValue, cTaxInfoCode, 0);
			}
		}


		/// <summary>
		/// Returns the first category, in iOrder, whose code is a prefix of the given code, or
		/// null. If one category code prefixes another, the earlier node wins.
		/// </summary>
		private TreeNode FindTreeNode(string cTaxInfoCode)
		{
			// The cast below holds because InitTreeView gives every category node a TaxInfoSort;
			// the root is never tested.
			for (int i=0;i<treTaxInfo.Nodes[0].Nodes.Count;i++)
			{
				TaxInfoSort info = (TaxInfoSort)(treTaxInfo.Nodes[0].Nodes[i].Tag);
				// Plain prefix test. For example, the code "13998038176" matches category
				// "13998038".
				if (cTaxInfoCode.StartsWith(info.cTaxInfoSortCode))
				{
					return treTaxInfo.Nodes[0].Nodes[i];
				}
			}
			return null;
		}


		/// <summary>
		/// Index within the grid's current filtered view, not the table. It is -1 when the row is
		/// not visible, so the matching category must be selected first.
		/// </summary>
		private int FindDataRowIndex(string cTaxInfoCode)
		{
			// RowCount and GetDataRow work on visible row handles 0 to RowCount-1, so only rows
			// passing the current RowFilter are scanned.
			for(int i=0;i<grdvTaxInfo.RowCount;i++)
			{
				DataRow row = grdvTaxInfo.GetDataRow(i);
				if(row.RowState != DataRowState.Deleted)
				{
					if(cTaxInfoCode == DataPerdure.FieldString(row,"cTaxInfoCode"))
					{
						return i;
					}
				}
			}
			return -1;
		}


		/// <summary>
		/// Returns -1 when every row passes. Otherwise it selects the offending category, shows a
		/// message and returns the row position for the caller to focus.
		/// </summary>
		private int DataValid()
		{
			// 数据集对象删除以后，行的状态值不会变化（除非行恢复删除），如果出现此情况应该跳过本条记录
			// 用rowstate状态判断即可
			int m_YieldTaxCount = 0;
			int m_YieldBargetCount = 0;

			// Rows are checked in table order, and the first failure ends the scan, so each call
			// reports one problem at most.
			for(int i=0;i<m_dsTaxInfo.Data.Tables[0].Rows.Count;i++)
			{
				DataRow row = m_dsTaxInfo.Data.Tables[0].Rows[i];
				if(row.RowState != DataRowState.Deleted)
				{
					string cTaxInfoCode = DataPerdure.FieldString(row,"cTaxInfoCode");
					string cTaxInfoName = DataPerdure.FieldString(row,"cTaxInfoName").Trim();
					string cTaxInfoValue = DataPerdure.FieldString(row,"cTaxInfoValue");
					string cDataValid = DataPerdure.FieldString(row,"cDataValid");
					string cTaxInfoSortCode = DataPerdure.FieldString(row,"cTaxInfoSortCode");

					// The reduction limits apply only to rows under the code prefix 13998038.
					if (cTaxInfoCode.StartsWith("13998038")) //校验税收减免
					{
						string cXZCode = DataPerdure.FieldString(row,"cXZCode");
						string bReadOnly = DataPerdure.FieldString(row,"bReadOnly"); //只读属性（0：编辑 1：只读）

						// Only rows with bReadOnly "0", the ones the user can fill, count toward
						// the limits; read-only rows skip them.
						if (bReadOnly=="0")
						{
							// Zero values neither count toward the limits nor need a reduction
							// nature.
							if (!util.IsZero(cTaxInfoValue))
							{
								// Each non-zero editable reduction counts its text length plus one
								// separator, capped at 51 in total. For example, six values of 7
								// characters use 6 × 8 = 48; a "123456.78" counts 10.
								m_YieldBargetCount = m_YieldBargetCount + cTaxInfoValue.Length + 1;
								if (m_YieldBargetCount > 51)
								{
									TreeNode node19 = FindTreeNode("13998038");
									if(node19 != null)
									{
										
										treTaxInfo.SelectedNode = node19;
										util.ShowInfoMessage("用户录入的减免税额超出了允许录入的最大限额,可以通过CTRL+DEL删除已经选择的减免性质");
										// Returns 1 rather than a found position, so Save focuses
										// the second visible row of the selected category.
										return 1;
									}
								}

								// 超出允许录入的上限
								m_YieldTaxCount++;

								// The count rises before the test, so the seventh non-zero
								// editable reduction fails; six is the most allowed.
								if (m_YieldTaxCount > 6)
								{
									TreeNode node19 = FindTreeNode("13998038");
									if(node19 != null)
									{
										
										treTaxInfo.SelectedNode = node19;
										util.ShowInfoMessage("用户选择的减免不能超过6个,可以通过CTRL+DEL删除已经选择的减免性质");
										return 1;
									}
								}


								// 减免性质的选择
								if ((util.StringIsEmpty(cXZCode))||(cXZCode.Trim().Equals("0")))
								{
									TreeNode node19 = FindTreeNode("13998038");
									if(node19 != null)
									{

										treTaxInfo.SelectedNode = node19;
										int pos = FindDataRowIndex(cTaxInfoCode);
										util.ShowInfoMessage("\""+cTaxInfoName+"\"减免性质不能为空！");
										// Math.Max turns a not-found -1 into 0, so a failure never
										// returns -1, which callers read as success.
										return Math.Max(pos, 0);
									}
								}


							}
							else
							{
								if(!util.StringIsEmpty(cXZCode) && (cXZCode.Trim()!="0"))
								{
									TreeNode node19 = FindTreeNode("13998038");
									if(node19 != null)
									{

										treTaxInfo.SelectedNode = node19;
										int pos = FindDataRowIndex(cTaxInfoCode);
									}
								}
							}
						}
					}


					// Empty names are looked up by the row's sort code rather than its item code,
					// so a user-added row with code "-1" still finds its category.
					if(util.StringIsEmpty(cTaxInfoName))
					{
						TreeNode node = FindTreeNode(cTaxInfoSortCode);
						if(node != null)
						{
							treTaxInfo.SelectedNode = node;
							int pos = FindDataRowIndex(cTaxInfoCode);
							// The message shows a 1-based row number: position 0 reads as row 1.
							util.ShowInfoMessage("第"+(pos+1).ToString()+"行涉税项目名称不能为空！");
							return Math.Max(pos, 0);
						}
					}
					// cDataValid has the form "expression|message". The expression is evaluated
					// against the engine's current values, and the message follows the "|".
					if(!util.StringIsEmpty(cDataValid))
					{
						// exp[1] is read when the expression fails, so every cDataValid must
						// contain a "|" before its message.
						string[] exp = cDataValid.Split('|');
						
						ElriVia.telnozoExpr.ExpressionEngine.Expression = exp[0];
						if(ElriVia.telnozoExpr.ExpressionEngine.Result.ToString().ToLower() != "true")
						{
							util.ShowInfoMessage(cTaxInfoName+"录入值不正确："+exp[1]+"！");
							// Logs every item's engine value to help trace why the expression
							// failed.
							for(int j=0;j<m_dsTaxInfo.Data.Tables[0].Rows.Count;j++)
							{
								DataRow loggedRow = m_dsTaxInfo.Data.Tables[0].Rows[j];
								string cCode = DataPerdure.FieldString(loggedRow,"cTaxInfoCode");
								// Each value is read from the engine under the key made of the
								// code followed by "0".
								JalraDex.util.Logger.WriteLog(cCode+":"+ElriVia.telnozoExpr.ExpressionEngine.BargetList[cCode+"0"].ToString());
							}
							// The category is found from the row's own code, unlike the name check
							// above, which uses the sort code.
							TreeNode node = FindTreeNode(cTaxInfoCode);
							if(node != null)
							{
								treTaxInfo.SelectedNode = node;
								int pos = FindDataRowIndex(cTaxInfoCode);
								return Math.Max(pos, 0);
							}
						}
					}
				}
			}
			return -1;
		}
		private void treTaxInfo_BeforeSelect(object sender, System.Windows.Forms.TreeViewCancelEventArgs e)
		{
			// The root has no Tag, so selecting it would leave no category. Cancelling keeps a
			// category selected.
			if(e.Node == treTaxInfo.Nodes[0])
			{
				e.Cancel = true;
			}
		}

		private void mnuHelpHelp_Click(object sender, System.EventArgs e)
		{
			
		}


		private void grdvTaxInfo_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
		{
			// Negative row handles are not data rows, so only data cells of the value column get
			// the custom drawing.
			if((e.RowHandle >= 0)&&(e.Column.FieldName.ToLower() == "ctaxinfovalue"))
			{
				DataRow row = grdvTaxInfo.GetDataRow(e.RowHandle);
				string strType = DataPerdure.FieldString(row,"cTaxInfoType");
				int intLen = DataPerdure.FieldInt(row,"iTaxInfoLen");
				string bReadOnly = DataPerdure.FieldString(row,"bReadOnly");

				// Read-only value cells are filled PowderBlue and marked handled, so no text is
				// drawn. The rectangle is widened by 1 px each side and 2 px top and bottom to
				// cover the cell borders.
				if(bReadOnly.Equals("1"))
				{
					Rectangle r = new Rectangle(e.Bounds.Left-1,e.Bounds.Top-2,e.Bounds.Width+2,e.Bounds.Height+4);
					SolidBrush sb=new SolidBrush(System.Drawing.Color.PowderBlue);
					e.Graphics.FillRectangle(sb, r);
					e.Handled = true;
				}
				else
				{
					// Type "1" is numeric and gets rounding and grouping. Type "3" is integer and
					// only has its zero blanked.
					if(strType == "1")
					{
						if(util.IsZero(e.CellValue))
						{
							e.DisplayText = "";
						}
						else
						{
							// Rounds half away from zero to iTaxInfoLen decimals with group
							// separators. For example, 1234.5 with length 0 shows "1,235" under a
							// comma-grouping culture. Zero shows as blank.
							double douValue = util.StrToDouble(e.CellValue);
							douValue = Math.Round(douValue,intLen,MidpointRounding.AwayFromZero);
							e.DisplayText = douValue.ToString("N"+intLen.ToString());
						}
					}
					else if(strType == "3")
					{
						if(util.IsZero(e.CellValue))
						{
							e.DisplayText = "";
						}
					}
				}
			}
		}

		
		/// <summary>
		/// 确定下拉框显示状态,触发条件包括：初始化,节点选择改变,列焦点改变,删除记录
		/// </summary>
		private void InitcbxItem()
		{
			// With no focused data row, nothing changes: the help text and the combo items from
			// the previous row stay.
			if(grdvTaxInfo.FocusedRowHandle >= 0)
			{
				DataRow row = grdvTaxInfo.GetDataRow(grdvTaxInfo.FocusedRowHandle);
		
				string helpValue = DataPerdure.FieldString(row, "cHelp");
                // Help text is only refreshed while the help panel is open.
                if (m_IsOpen)
                {
                    // Only a null cHelp gets the placeholder text; any other value is shown as it
                    // is.
                    if (helpValue == null)
                    {
                        this.txtHelp.Text = "    暂无帮助信息";
                    }
                    else
                    {
                        this.txtHelp.Text = helpValue;
                    }
                }
				
				string cTaxInfoFrom = DataPerdure.FieldString(row,"cTaxInfoFrom");
				string strFormula = DataPerdure.FieldString(row,"cTaxInfoFormula"); 
				string cTaxInfoValue = DataPerdure.FieldString(row,"cTaxInfoValue");
				// For combo-sourced items the options come from cTaxInfoFormula split on "|";
				// "A|B|C" gives three entries.
				if(cTaxInfoFrom == "1")
				{
					string[] exp = strFormula.Split('|');

					// Cleared before refilling, so options of the previously focused row do not
					// remain.
					cbxItem.Items.Clear();
					for(int i=0;i<exp.Length;i++)
					{
						cbxItem.Items.Add(exp[i]);
					}
				}
			}
		}

		void ShowHelp()
		{
		}


		private void grdvTaxInfo_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
		{
			// Keeps the help text and combo options in step with the row that now has focus.
			InitcbxItem();		
		}

		private void grdvTaxInfo_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
		{
				if(grdvTaxInfo.FocusedRowHandle >= 0)
				{
					// The editor being validated belongs to the focused row, so its fields decide
					// which checks apply.
					DataRow row = grdvTaxInfo.GetDataRow(grdvTaxInfo.FocusedRowHandle);
					string cTaxInfoCode = DataPerdure.FieldString(row,"cTaxInfoCode");


					// For this item, three of the choices need the user to confirm the company
					// qualifies. Declining rejects the edit; confirming writes the value into the
					// row at once.
					if (cTaxInfoCode == "13998002003") 
					{
						if(e.Value.ToString() == "销售收入净额的8%") 
						{
							if(!util.ShowQuestionMessage("自2001年1月1日起，制药、食品（包括保健品、饮料）、日化、家电、通信、软件开发、集成电路、房地产开发、体育文化和家具建材商城等行业的企业，每一纳税年度可在销售(营业)收入8%的比例内据实扣除广告支出，超过比例部分的广告支出可无限期向以后纳税年度结转。\r\n您确认本企业是以上行业吗？"))
							{
								e.Valid = false;
								e.ErrorText = "不是规定的行业内企业不能选择\"销售收入净额的8%\"！";
							}
							else
							{
								row["cTaxInfoValue"] = e.Value;
							}
						}
						else if(e.Value.ToString() == "销售收入净额的25%") 
						{
							if(!util.ShowQuestionMessage("自2005年度起，制药企业每一纳税年度可在销售（营业）收入25％的比例内据实扣除广告费支出，超过比例部分的广告费支出可无限期向以后年度结转。\r\n您确认本企业是制约行业吗？"))
							{
								e.Valid = false;
								e.ErrorText = "不是制药企业不能选择\"销售收入净额的25%\"！";
							}
							else
							{
								row["cTaxInfoValue"] = e.Value;
							}
						}
						else if(e.Value.ToString() == "可全额扣除") 
						{
							if(!util.ShowQuestionMessage("1.自2001年1月1日起，从事软件开发、集成电路制造及其他业务的高新技术企业，互联网站，从事高新技术创业投资的风险投资企业，自登记成立之日起5个纳税年度内，经主管税务机关审核，广告支出可据实扣除。\r\n2.自2001年1月1日起，从事软件开发、集成电路制造及其他业务的高新技术企业，从事高新技术创业投资的风险投资企业，以及需要提升地位的新生成长型企业，经报国家税务总局审核批准，企业在拓展市场特殊时期的广告支出可据实扣除或适当提高扣除比例。\r\n您确认本企业符合以上的情况吗？"))
							{
								e.Valid = false;
								e.ErrorText = "本企业不符合全额扣除的情况！";
							}
							else
							{
								row["cTaxInfoValue"] = e.Value;
							}
						}
					}


					// A row without a validation rule accepts any value.
					string cDataValid = DataPerdure.FieldString(row,"cDataValid");
					if(util.StringIsEmpty(cDataValid))
					{
						return;
					}
					// The proposed value is pushed to the engine before evaluating, so the
					// expression checks the new value rather than the stored one.
					ElriVia.telnozoExpr.ExpressionEngine.SetBargetValue(e.Value.ToString(), cTaxInfoCode, 0);
					// Same "expression|message" layout that DataValid reads. On failure, the part
					// after "|" becomes the editor's error text.
					string[] exp = cDataValid.Split('|');
					
					ElriVia.telnozoExpr.ExpressionEngine.Expression = exp[0];
					if(ElriVia.telnozoExpr.ExpressionEngine.Result.ToString().ToLower()  == "true")
					{
						e.Valid = true;
					}
					else
					{
						e.Valid = false;
						e.ErrorText = exp[1];
					}
				}
		}

		/// <summary>
		/// Picks the value editor per row. cTaxInfoFrom "1" uses the combo. cTaxInfoFrom "0" picks
		/// by cTaxInfoType: "0" text, "1" numeric, "2" checkbox, "3" integer.
		/// </summary>
		private void grdvTaxInfo_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
		{
			if(e.Column.FieldName.ToLower() == "ctaxinfovalue")
			{
				// Runs for each value cell, so the editor is chosen row by row from that row's own
				// fields.
				DataRow row = grdvTaxInfo.GetDataRow(e.RowHandle);
		
				string cTaxInfoFrom = DataPerdure.FieldString(row,"cTaxInfoFrom");
				string strFormula = DataPerdure.FieldString(row,"cTaxInfoFormula"); 
				string cTaxInfoValue = DataPerdure.FieldString(row,"cTaxInfoValue");
				string cTaxInfoCode = DataPerdure.FieldString(row,"cTaxInfoCode");
				string cTaxInfoType = DataPerdure.FieldString(row,"cTaxInfoType");
				int iTaxInfoLen = DataPerdure.FieldInt(row,"iTaxInfoLen");
				
				// Trimmed, so a padded "1 " still selects the combo.
				if(cTaxInfoFrom.Trim() == "1" )
				{
					string[] exp = strFormula.Split('|');
					e.RepositoryItem = cbxItem;
					// Split always returns at least one element, so whenever the stored value is
					// empty the first option is seeded.
					if(util.StringIsEmpty(cTaxInfoValue) && exp.Length > 0)
					{
						cTaxInfoValue = exp[0];
						// An empty combo value is seeded in the engine with the first option, so
						// expressions see the default choice.
						ElriVia.telnozoExpr.ExpressionEngine.SetBargetValue(exp[0], cTaxInfoCode, 0);
					}
				}
				else if(cTaxInfoFrom.Trim() == "0" )
				{
					if(cTaxInfoType.Trim() == "0")
					{
						e.RepositoryItem = txtString;
						// txtString is shared, so MaxLength is reset for each row it is assigned
						// to.
						this.txtString.MaxLength = iTaxInfoLen;
					}
					else if(cTaxInfoType.Trim() == "1")
					{
						if(util.StringIsEmpty(cTaxInfoType))
						{
							cTaxInfoValue = "0.00";
						}
						e.RepositoryItem = txtNumeric;
					}
					else if(cTaxInfoType.Trim() == "2")
					{
						e.RepositoryItem = txtCheckbox;
					}
					else if(cTaxInfoType.Trim() == "3")
					{
						if(util.StringIsEmpty(cTaxInfoValue))
						{
							cTaxInfoValue = "0";
						}
						// Integer rows use the editor masked as "d6".
						e.RepositoryItem = txtInteger;
					}
				}
			}
		}

		private void Add()
		{
			// A new row is only added while the existing data passes validation. It takes the category it is added in:
			// DataValid may select another one (the reductions') to show a row it checks.
			string sortCode = m_TaxInfoSortCode;
			if(DataValid() == -1)
			{
				// The row comes from the dataset's GetNewRecord, and the fields set below make it
				// an item of the captured category.
				DataRow row = m_dsTaxInfo.GetNewRecord(true);


				// bChoiceFlag "1" matches the load filter, so the row is read back when
				// InitDataGrid reloads after a save.
				row["bChoiceFlag"] = "1";
				// Code "-1" marks a user-added row. Only such rows may be deleted or renamed, and
				// AfterSelect shows them for attribute "5" categories.
				row["cTaxInfoCode"] = "-1";
				row["cTaxInfoSortCode"] = sortCode;
				row["cYear"] = ApplicationConfig.AccYear;
				// Type "1" with source "0" makes CustomRowCellEdit give the row the numeric
				// editor, and length 2 shows two decimals.
				row["cTaxInfoType"] = "1";
				row["cTaxInfoFrom"] = "0";
				row["iTaxInfoLen"] = 2;
				row["cTaxInfoValue"] = "0.00";
				row["iEnpInfoID"] = ApplicationConfig.EnpInfoID;
				
				// Assumes the new row appears last in the filtered view.
				grdvTaxInfo.FocusedRowHandle = grdvTaxInfo.RowCount - 1;
			}
		}

		private void Delete()
		{
			// Only the first selected row is considered.
			int[] iselrow = grdvTaxInfo.GetSelectedRows();
			// An empty selection does nothing.
			if(iselrow.Length == 0)
			{
				return;
			}
			int dr = iselrow[0];
			// Guards against a handle outside the visible rows.
			if(dr >= 0 && dr < grdvTaxInfo.RowCount)
			{
				DataRow row = grdvTaxInfo.GetDataRow(dr);
				string cTaxInfoCode = row["cTaxInfoCode"].ToString();
				string cTaxInfoName = row["cTaxInfoName"].ToString();
				// Rows with a real code are built-in and are refused with a message.
				if(cTaxInfoCode != "-1")
				{
					util.ShowInfoMessage(cTaxInfoName+"不能删除！");
				}
				else
				{
					// A row added since the last save is removed at once. A loaded row is only
					// marked Deleted until the save or a cancel, which is why the loops in this
					// form skip Deleted rows.
					row.Delete();
				}
			}
		}
		

		private void mnuOperationAdd_Click(object sender, System.EventArgs e)
		{
			// Focusing the tree first closes any open grid editor, so its value is posted before
			// Add validates.
			treTaxInfo.Focus();
			Add();
		}

		private void mnuOperationDelete_Click(object sender, System.EventArgs e)
		{
			Delete();
		}

		private bool Save()
		{
			// Moving focus off the grid closes its active editor, so a pending cell value is
			// posted before validation reads the rows.
			treTaxInfo.Focus();

			int pos = DataValid();
			if(pos == -1)
			{
				// When the update fails, an error is shown and the changes stay pending in the
				// dataset.
				if(DataAccess.UpdateDataSet(m_dsTaxInfo))
				{
					// After AcceptChanges, GetChanges finds nothing until the next edit, so
					// closing no longer asks to save.
					m_dsTaxInfo.Data.AcceptChanges();
					// Queried again after the save, as telnozoMenuGrid does: added rows take the iTaxInfoID the
					// database gave them, so a later delete or change finds them.
					string filter = m_dsTaxInfo.Data.Tables[0].DefaultView.RowFilter;
					// Removed here because InitDataGrid subscribes the handler again.
					grdTaxInfo.ProcessGridKey -= new System.Windows.Forms.KeyEventHandler(this.grdTaxInfo_ProcessGridKey);
					InitDataGrid();
					// The saved filter is put on the new table's view, so the grid keeps showing
					// the selected category.
					m_dsTaxInfo.Data.Tables[0].DefaultView.RowFilter = filter;
				}
				else
				{
					util.ShowErrorMessage(JalraDex.util.Constant.SaveTaxInfo);
					return false;
				}
			}
			else
			{
				
				// Focus goes back to the grid so that the row reported by DataValid can be
				// corrected at once.
				grdTaxInfo.Focus();
				grdvTaxInfo.FocusedRowHandle = pos;
				return false;
			}

			// 企业所得税激活标志更改
			if(m_Flag == "1")
			{
				// Mode "1" passes 0 to SetEnterPTaxBuilded, mode "2" passes 0 to SetAudit, and any
				// other mode resets nothing.
				bizserv.SetEnterPTaxBuilded(0);
			}
			else if(m_Flag == "2")
			{
				bizserv.SetAudit(0);
			}

			// True only when validation and the database update both succeed; the Closing handler
			// uses this to decide whether the form stays open.
			return true;
		}
		

		private void mnuOperationSave_Click(object sender, System.EventArgs e)
		{
			treTaxInfo.Focus();
			RefreshRowState();

			// The result is not needed here, because Save has already shown any message.
			Save();
		}

		private void mnuOperationCancel_Click(object sender, System.EventArgs e)
		{
			treTaxInfo.Focus();

			RefreshRowState();
			// GetChanges returns null when nothing changed, hence the null test before Count.
			DataTable dt = m_dsTaxInfo.Data.Tables[0].GetChanges();
			if(dt != null && dt.Rows.Count > 0)
			{
				if(util.ShowQuestionMessage("是否确认取消所做的修改？"))
				{
					// Restores every row of every category to its last accepted state and removes
					// rows added since then.
					m_dsTaxInfo.Data.RejectChanges();
				}
			}
		}

		private void mnuNaviatorFirst_Click(object sender, System.EventArgs e)
		{
			treTaxInfo.Focus();
			
			// Expects at least one category node under the root.
			treTaxInfo.SelectedNode = treTaxInfo.Nodes[0].Nodes[0];
		}

		private void mnuNaviatorPrior_Click(object sender, System.EventArgs e)
		{
			treTaxInfo.Focus();
			
			// At the first category the selection stays where it is; the Next handler does the
			// same at the last.
			if(treTaxInfo.SelectedNode.PrevNode != null)
			{
				treTaxInfo.SelectedNode = treTaxInfo.SelectedNode.PrevNode;
			}
		}

		private void mnuNaviatorNext_Click(object sender, System.EventArgs e)
		{
			treTaxInfo.Focus();
			
			if(treTaxInfo.SelectedNode.NextNode != null)
			{
				treTaxInfo.SelectedNode = treTaxInfo.SelectedNode.NextNode;
			}
		}

		private void mnuNaviatorLast_Click(object sender, System.EventArgs e)
		{
			treTaxInfo.Focus();
			
			treTaxInfo.SelectedNode = treTaxInfo.Nodes[0].Nodes[treTaxInfo.Nodes[0].Nodes.Count-1];
		}

		private void mnuToolBarContainWord_Click(object sender, System.EventArgs e)
		{
		}

		private void mnuFileExit_Click(object sender, System.EventArgs e)
		{
			treTaxInfo.Focus();

			// Close raises Closing, where pending changes are offered for saving.
			this.Close();
		}

		private void TaxInfoForm_Closed(object sender, System.EventArgs e)
		{
		}


		private void tbarrutfDataForm_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
		}

		private void RefreshRowState()
		{
		}

		private void TaxInfoForm_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			RefreshRowState();
			DataTable dt = m_dsTaxInfo.Data.Tables[0].GetChanges();
			if(btnItemSave.Enabled && dt != null && dt.Rows.Count > 0)
			{
				DialogResult result = util.ShowCancelQuestionMessage("涉税参数已经过修改，是否保存？");
				// Yes saves and keeps the form open if saving fails. Cancel keeps it open, and No
				// closes without saving.
				if(result == DialogResult.Yes)
				{
					if(!Save())
					{
						e.Cancel = true;
					}
				}
				else if(result == DialogResult.Cancel)
				{
					e.Cancel = true;
				}
			}
		}

		

		private void grdTaxInfo_ProcessGridKey(object sender, KeyEventArgs e)
		{
			// Enter on the last row moves to the first row of the next category, skipping one
			// empty category. On the last category it wraps to the first. On any other row it
			// moves down one row.
			if(e.KeyCode == Keys.Return)
			{
				// The last visible row is the only case that moves to another category.
				if(grdvTaxInfo.FocusedRowHandle == grdvTaxInfo.RowCount - 1)
				{
					
					
					if(treTaxInfo.SelectedNode.NextNode != null)
					{
						// Selecting the next node fires AfterSelect, which refilters the grid
						// before RowCount is read below.
						treTaxInfo.SelectedNode = treTaxInfo.SelectedNode.NextNode;
						if (grdvTaxInfo.RowCount == 0)
						{
							if(treTaxInfo.SelectedNode.NextNode != null)
							{
								treTaxInfo.SelectedNode = treTaxInfo.SelectedNode.NextNode;
								grdvTaxInfo.FocusedRowHandle = 0;
							}
						}
						else
						{
							grdvTaxInfo.FocusedRowHandle = 0;
						}
                        // e.Handled is left false on these paths, so the grid still gets the Enter
                        // key itself.
                        return;
                    }
					else
					{
						treTaxInfo.SelectedNode = treTaxInfo.Nodes[0].Nodes[0];
						grdvTaxInfo.FocusedRowHandle = 0;
                        return;
                    }
				}
				else
				{
					// SendKeys queues a Down key press, and setting Handled stops the grid from
					// also acting on the Enter.
					System.Windows.Forms.SendKeys.Send("{down}");
					e.Handled = true;
				}
			}
		}

		private void grdvTaxInfo_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
		{
			DataRow row = grdvTaxInfo.GetDataRow(e.RowHandle);
			if(row != null)
			{
				// The final value is then written below according to the column.
				row[e.Column.FieldName] = 0.00d;
				if(e.Column.FieldName.Equals("cXZCode"))
				{
					
					// The nature is stored trimmed; a blank entry becomes "0", which DataValid
					// reads as no nature.
					if(e.Value.ToString().Trim().Equals(""))
					{
						row[e.Column.FieldName] = "0";
					}
					else
					{
						row[e.Column.FieldName] = e.Value.ToString().Trim();
					}
				}
				else
				{
					row[e.Column.FieldName] = e.Value;
				}

				// The value column is read even when another column changed, so the engine always
				// holds the row's current cTaxInfoValue.
				string cTaxInfoCode = DataPerdure.FieldString(row, "cTaxInfoCode");
				string cTaxInfoValue = DataPerdure.FieldString(row, "cTaxInfoValue");

				// Keeps the engine in step with the row, so later expressions and DataValid see
				// the edited value.
				ElriVia.telnozoExpr.ExpressionEngine.SetBargetValue(cTaxInfoValue, cTaxInfoCode, 0);
			}
		}

		private void grdvTaxInfo_ShownEditor(object sender, System.EventArgs e)
		{
			if((grdvTaxInfo.FocusedColumn == grdcTaxInfoValue) && (grdvTaxInfo.FocusedRowHandle >= 0))
			{
				DataRow row = grdvTaxInfo.GetDataRow(grdvTaxInfo.FocusedRowHandle);
				string cTaxInfoFrom = DataPerdure.FieldString(row,"cTaxInfoFrom");
				string strFormula = DataPerdure.FieldString(row,"cTaxInfoFormula"); 
				string cTaxInfoValue = DataPerdure.FieldString(row,"cTaxInfoValue");
				string cTaxInfoCode = DataPerdure.FieldString(row,"cTaxInfoCode");
				string cTaxInfoType = DataPerdure.FieldString(row,"cTaxInfoType");
				int iTaxInfoLen = DataPerdure.FieldInt(row,"iTaxInfoLen");

				// Only numeric rows of source "0" reset the shared editor's precision before
				// editing starts.
				if(cTaxInfoFrom.Trim() == "0" && (cTaxInfoType.Trim()=="1"))
				{	
					if(!util.StringIsEmpty(cTaxInfoType))
					{
						// The shared numeric editor takes the row's decimal count; an iTaxInfoLen
						// of 4 gives "f4".
						this.txtNumeric.EditFormat.FormatString = "f"+iTaxInfoLen.ToString();
						this.txtNumeric.Mask.EditMask = "f"+iTaxInfoLen.ToString();
					}
				}
			}
		}

		private void picHelp_Click(object sender, System.EventArgs e)
		{
			if (m_IsOpen)
			{
				// Collapsing leaves only the title bar visible, and opening adds 87 px for the
				// text. m_IsOpen also gates help updates in InitcbxItem.
				this.pnlBottom.Height = this.pnlTitle.Height;
				this.picHelp.Image = CICTaxResourceData.CICTaxResource.OpenHelp;
				this.m_IsOpen = false;
			}
			else
			{
				this.pnlBottom.Height = this.pnlTitle.Height + 87;
				this.picHelp.Image = CICTaxResourceData.CICTaxResource.CloseHelp;
				this.m_IsOpen = true;
			}
		}

		private void btnItemAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Each toolbar button forwards to its menu handler with null arguments, which those
			// handlers do not read.
			this.mnuOperationAdd_Click(null, null);
		}

		private void btnItemDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			this.mnuOperationDelete_Click(null, null);
		}

		private void btnItemSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			this.mnuOperationSave_Click(null, null);
		}

		private void btnItemCancel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			this.mnuOperationCancel_Click(null, null);
		}

		private void btnExist_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			mnuFileExit_Click(null, null);
		}

		private void grdvTaxInfo_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Only user-added rows (code "-1") allow editing the name. Rows with bReadOnly "1"
			// allow no edit at all.
			if((grdvTaxInfo.FocusedColumn == grdcTaxInfoName) && (grdvTaxInfo.FocusedRowHandle >= 0))
			{
				DataRow row = grdvTaxInfo.GetDataRow(grdvTaxInfo.FocusedRowHandle);
				string cTaxInfoCode = DataPerdure.FieldString(row,"cTaxInfoCode");

				// Cancel stops the editor from opening. The method does not return here, so the
				// read-only test below still runs for every column.
				if (cTaxInfoCode!="-1")
				{
					e.Cancel=true;
				}

				
			}
			if(grdvTaxInfo.FocusedRowHandle >= 0)
			{
				DataRow row = grdvTaxInfo.GetDataRow(grdvTaxInfo.FocusedRowHandle);
				string bReadOnly = DataPerdure.FieldString(row,"bReadOnly");

				if (bReadOnly=="1")
				{
					e.Cancel=true;
				}
			}
		}

		private void txtNumeric_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
		{
			// Suppresses spinning, so the arrow keys and mouse wheel cannot change a numeric
			// value.
			e.Handled = true;
		}

		private void TaxInfoForm_Load(object sender, System.EventArgs e)
		{
            // 自定义窗口大小
            System.Drawing.Rectangle rect = PeldaLin.GARVODOR.GlobalInfo.SysInfo.GetMainWorkArea();

            // The form is placed over the main work area that the system info reports, replacing
            // the size set by the designer.
            this.Top = rect.Top;
            this.Left = rect.Left;
            this.Width = rect.Width;
            this.Height = rect.Height;
		}

		private void txtNumeric_EditValueChanged(object sender, System.EventArgs e)
		{
			// 数字类型处理
			DevExpress.XtraEditors.BaseEdit editValue = (DevExpress.XtraEditors.BaseEdit)sender;
			// Any zero, including a negative zero such as -0.00, is replaced by a plain 0.
			if (Math.Abs(Utility.ToDecimal(editValue.EditValue)) == 0.0m)
			{
				editValue.EditValue = 0;
			}
		}

		/// <summary>
		/// Tag object for a category node, holding its sort code and attribute.
		/// </summary>
		public class TaxInfoSort
		{
			/// <summary>
			/// Category code; a row belongs to the category when its cTaxInfoCode starts with it.
			/// </summary>
			public string cTaxInfoSortCode;

			/// <summary>
			/// Read by AfterSelect to set the name column and the add and delete buttons; only "1"
			/// and "5" change them.
			/// </summary>
			public string cBargetAttribute;

			public TaxInfoSort()
			{
			}
		}

	}
}
