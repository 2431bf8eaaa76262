/*
 * Hosts a spreadsheet ActiveX control, Cell1, inside an MDI child form and wires a large main menu
 * and a right-click menu to it. Most menu handlers read the selection or current cell from Cell1
 * and pass it to one Cell1 method or dialog. File-level actions such as new, open, save, quit and
 * the toolbar go to the parent form, which must be a ReportForm1. Cell1_MenuStart builds the
 * right-click menu with fixed item IDs, and Cell1_MenuCommand maps those same IDs back to the
 * handlers, so the two must change together. Custom formula functions are registered in
 * CreateCustFunc during Load and evaluated in Cell1_CalcFunc. Cell1_AllowMove, UpdateMenuState and
 * UpdateToolbarState copy Cell1's state for the current cell or sheet back into menu check marks
 * and the parent's toolbar buttons.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;

namespace Report
{
	/// <summary>
	/// MDI child form for one report. Every handler that casts ParentForm to ReportForm1 throws
	/// InvalidCastException if the form is parented by any other form type.
	/// </summary>
	public class hbChild : System.Windows.Forms.Form
	{
		/// <summary>
		/// Upper bound for the sheet-switch IDs in the right-click menu. It holds 1051 plus the
		/// sheet count from the last section 6 menu, not the count itself, and stays 0 until such a
		/// menu has been built.
		/// </summary>
		private int m_lTotalMenu;
		/// <summary>
		/// Designer component container. Dispose releases it only when it is non-null.
		/// </summary>
		private System.ComponentModel.Container components;
		private System.Windows.Forms.MenuItem menuItemFile;
		private System.Windows.Forms.MenuItem menuItemNew;
		private System.Windows.Forms.MenuItem menuItemOpen;
		private System.Windows.Forms.MenuItem menuItemClose;
		/// <summary>
		/// The numbered menuItem fields (menuItem1, menuItem3, menuItem5 and so on) are all
		/// separators whose Text is "-". None of them has a Click handler.
		/// </summary>
		private System.Windows.Forms.MenuItem menuItem5;
		private System.Windows.Forms.MenuItem menuItemSave;
		private System.Windows.Forms.MenuItem menuItemSaveAs;
		private System.Windows.Forms.MenuItem menuItemSaveSheet;
		private System.Windows.Forms.MenuItem menuItem9;
		private System.Windows.Forms.MenuItem menuItemImport;
		private System.Windows.Forms.MenuItem menuItemExport;
		private System.Windows.Forms.MenuItem menuItemImportText;
		private System.Windows.Forms.MenuItem menuItemImportCSV;
		private System.Windows.Forms.MenuItem menuItemImportExcel;
		private System.Windows.Forms.MenuItem menuItemImportBatchExcel;
		private System.Windows.Forms.MenuItem menuItem16;
		private System.Windows.Forms.MenuItem menuItemExportText;
		private System.Windows.Forms.MenuItem menuItemExportCSV;
		private System.Windows.Forms.MenuItem menuItemExportHTML;
		private System.Windows.Forms.MenuItem menuItemExportExcel;
		private System.Windows.Forms.MenuItem menuItemExportPDF;
		private System.Windows.Forms.MenuItem menuItem25;
		private System.Windows.Forms.MenuItem menuItemPageSetup;
		private System.Windows.Forms.MenuItem menuItemPrintPreview;
		private System.Windows.Forms.MenuItem menuItemPrint;
		private System.Windows.Forms.MenuItem menuItemQuit;
		private System.Windows.Forms.MenuItem menuItemEdit;
		private System.Windows.Forms.MenuItem menuItemUndo;
		private System.Windows.Forms.MenuItem menuItemRedo;
		private System.Windows.Forms.MenuItem menuItem4;
		private System.Windows.Forms.MenuItem menuItem7;
		private System.Windows.Forms.MenuItem menuItem12;
		private System.Windows.Forms.MenuItem menuItem23;
		private System.Windows.Forms.MenuItem menuItemCut;
		private System.Windows.Forms.MenuItem menuItemCopy;
		private System.Windows.Forms.MenuItem menuItemPaste;
		private System.Windows.Forms.MenuItem menuItemSelectPaste;
		private System.Windows.Forms.MenuItem menuItemFind;
		private System.Windows.Forms.MenuItem menuItemReplace;
		private System.Windows.Forms.MenuItem menuItemLocate;
		private System.Windows.Forms.MenuItem menuItemSelectAll;
		private System.Windows.Forms.MenuItem menuItemClear;
		private System.Windows.Forms.MenuItem menuItemFill;
		private System.Windows.Forms.MenuItem menuItemFillBetweenSheet;
		private System.Windows.Forms.MenuItem menuItemHyperLink;
		private System.Windows.Forms.MenuItem menuItemFillDown;
		private System.Windows.Forms.MenuItem menuItemFillRight;
		private System.Windows.Forms.MenuItem menuItemFillUp;
		private System.Windows.Forms.MenuItem menuItemFillLeft;
		private System.Windows.Forms.MenuItem menuItemFillRepeat;
		private System.Windows.Forms.MenuItem menuItemFillLear;
		private System.Windows.Forms.MenuItem menuItemFillGrowth;
		private System.Windows.Forms.MenuItem menuItemFillSerial;
		private System.Windows.Forms.MenuItem menuItemClearImage;
		private System.Windows.Forms.MenuItem menuItemClearFormat;
		private System.Windows.Forms.MenuItem menuItemClearAll;
		private System.Windows.Forms.MenuItem menuItemView;
		private System.Windows.Forms.MenuItem menuItemToolBar;
		private System.Windows.Forms.MenuItem menuItemBackImage;
		private System.Windows.Forms.MenuItem menuItemFixedRowCol;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.MenuItem menuItemSheetLabel;
		private System.Windows.Forms.MenuItem menuItemRowLabel;
		private System.Windows.Forms.MenuItem menuItemColLabel;
		private System.Windows.Forms.MenuItem menuItemHScroll;
		private System.Windows.Forms.MenuItem menuItemVScroll;
		private System.Windows.Forms.MenuItem menuItemFormatCell;
		private System.Windows.Forms.MenuItem menuItem17;
		private System.Windows.Forms.MenuItem menuItemSheetSize;
		private System.Windows.Forms.MenuItem menuItemRow;
		private System.Windows.Forms.MenuItem menuItemRowInsert;
		private System.Windows.Forms.MenuItem menuItemRowDelete;
		private System.Windows.Forms.MenuItem menuItemRowAppend;
		private System.Windows.Forms.MenuItem menuItemRowHeight;
		private System.Windows.Forms.MenuItem menuItemRowHidden;
		private System.Windows.Forms.MenuItem menuItemRowUnHidden;
		private System.Windows.Forms.MenuItem menuItemColInsert;
		private System.Windows.Forms.MenuItem menuItemColDelete;
		private System.Windows.Forms.MenuItem menuItemColAppend;
		private System.Windows.Forms.MenuItem menuItem6;
		private System.Windows.Forms.MenuItem menuItemColWidth;
		private System.Windows.Forms.MenuItem menuItemColHidden;
		private System.Windows.Forms.MenuItem menuItemColUnHidden;
		private System.Windows.Forms.MenuItem menuItem8;
		private System.Windows.Forms.MenuItem menuItemNote;
		private System.Windows.Forms.MenuItem menuItemTip;
		private System.Windows.Forms.MenuItem menuItemFormatLine;
		private System.Windows.Forms.MenuItem menuItemInsertImage;
		private System.Windows.Forms.MenuItem menuItemDeleteImage;
		private System.Windows.Forms.MenuItem menuItem24;
		private System.Windows.Forms.MenuItem menuItem29;
		private System.Windows.Forms.MenuItem menuItem32;
		private System.Windows.Forms.MenuItem menuItemMerge;
		private System.Windows.Forms.MenuItem menuItemUnMerge;
		private System.Windows.Forms.MenuItem menuItemCompage;
		private System.Windows.Forms.MenuItem menuItemCompageAddCol;
		private System.Windows.Forms.MenuItem menuItemCompageDeleteCol;
		private System.Windows.Forms.MenuItem menuItemCompageAddRow;
		private System.Windows.Forms.MenuItem menuItemCompageDeleteRow;
		private System.Windows.Forms.MenuItem menuItemCompageDeleteAll;
		private System.Windows.Forms.MenuItem menuItem15;
		private System.Windows.Forms.MenuItem menuItem21;
		private System.Windows.Forms.MenuItem menuItemFormula;
		private System.Windows.Forms.MenuItem menuItemFormulaInput;
		private System.Windows.Forms.MenuItem menuItemFormulaBatchInput;
		private System.Windows.Forms.MenuItem menuItemFormulaFillSerial;
		private System.Windows.Forms.MenuItem menuItemFormulaShow;
		private System.Windows.Forms.MenuItem menuItemFormulaColor;
		private System.Windows.Forms.MenuItem menuItemFormulaList;
		private System.Windows.Forms.MenuItem menuItemFormulaCalculateAll;
		private System.Windows.Forms.MenuItem menuItem14;
		private System.Windows.Forms.MenuItem menuItem26;
		private System.Windows.Forms.MenuItem menuItemFormat;
		private System.Windows.Forms.MenuItem menuItemSheet;
		private System.Windows.Forms.MenuItem menuItemSheetSet;
		private System.Windows.Forms.MenuItem menuItemSheetProtect;
		private System.Windows.Forms.MenuItem menuItemSheetInsert;
		private System.Windows.Forms.MenuItem menuItemSheetDelete;
		private System.Windows.Forms.MenuItem menuItemSheetAppend;
		private System.Windows.Forms.MenuItem menuItemStyleSheetSort;
		private System.Windows.Forms.MenuItem menuItemValueSheetSort;
		private System.Windows.Forms.MenuItem menuItemData;
		private System.Windows.Forms.MenuItem menuItemDataExchange;
		private System.Windows.Forms.MenuItem menuItemDataBalance;
		private System.Windows.Forms.MenuItem menuItemDataRangeSort;
		private System.Windows.Forms.MenuItem menuItemDataRangeClassSum;
		private System.Windows.Forms.MenuItem menuItemDataRangeQuery;
		private System.Windows.Forms.MenuItem menuItem3;
		private System.Windows.Forms.MenuItem menuItemTool;
		private System.Windows.Forms.MenuItem menuItemWzdBigFont;
		private System.Windows.Forms.MenuItem menuItemWzdLabel;
		private System.Windows.Forms.MenuItem menuItemWzdBarCode;
		private System.Windows.Forms.MenuItem menuItemWzdChart;
		private System.Windows.Forms.MenuItem menuItemHelp;
		private System.Windows.Forms.MenuItem menuItemAbout;
		private System.Windows.Forms.MenuItem menuItemCol;
		private System.Windows.Forms.MenuItem menuItem27;
		private System.Windows.Forms.MenuItem menuItemSimpleRangeClassSum;
		private System.Windows.Forms.MenuItem menuItemSheetRangeClassSum;
		private System.Windows.Forms.MenuItem menuItemSheetRange3DView;
		private System.Windows.Forms.MenuItem menuItemSheetRange3DQuery;
		private System.Windows.Forms.MenuItem menuItemDefineVar;
        /// <summary>
        /// Protected, unlike the other menu fields, so a derived form can reach the menu bar that
        /// is assigned to this.Menu in InitializeComponent.
        /// </summary>
        protected System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.MenuItem menuItem13;
        private System.Windows.Forms.MenuItem menuItemCasCade;
        private System.Windows.Forms.MenuItem menuItemHorizontal;
        private System.Windows.Forms.MenuItem menuItemVertical;
        private System.Windows.Forms.MenuItem menuItemStatusBar;
        private System.Windows.Forms.MenuItem menuItemWindow;
		private System.Windows.Forms.MenuItem menuItemClearText;
		private System.Windows.Forms.MenuItem menuItemClearFormula;
		private System.Windows.Forms.MenuItem menuItemRowBestHeight;
		private System.Windows.Forms.MenuItem menuItemColBestWidth;
		private System.Windows.Forms.MenuItem menuItemSpecialFont;
		private System.Windows.Forms.MenuItem menuItemSheetRangeQuery;
		private System.Windows.Forms.MenuItem menuItem18;
		/// <summary>
		/// Public so code outside the form can drive the spreadsheet directly. Every handler here
		/// works on this one control instance.
		/// </summary>
		public AxCELL50Lib.AxCell Cell1;
		/// <summary>
		/// Holds the report object exactly as the constructor received it. No code in this file
		/// reads it again.
		/// </summary>
		public object m_Report;

		/// <summary>
		/// Builds the form, then trims the menu according to the kind of report object passed in.
		/// </summary>
		public hbChild(object Report)
		{
			//
			// Required for Windows Form Designer support
			//
            InitializeComponent();

            // InitializeComponent must run before this block, because the menu fields are null
            // until it creates them. For an FTBusModalReport, New, Open, Close, the separator
            // after them, Save, the Import submenu and the whole Formula and Data menus are
            // hidden. Save As, export and print stay available.
            if (Report is PubDBClass.FTBusModalReport)
            {
                this.menuItemNew.Visible = false;
                this.menuItemOpen.Visible = false;
                this.menuItemClose.Visible = false;
                this.menuItem5.Visible = false;
                this.menuItemSave.Visible = false;
                this.menuItemImport.Visible = false;
                this.menuItemFormula.Visible = false;
                this.menuItemData.Visible = false;
            }

			// Stored after the menu trimming. Any report type, including null, is accepted; a null
			// report simply fails the type test and keeps the full menu.
			m_Report = Report;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Components are disposed only on an explicit Dispose call (disposing is true), never
			// from the finalizer path.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			// Always runs, so the base Form releases its own handle and controls even when
			// disposing is false.
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(hbChild));
            this.Cell1 = new AxCELL50Lib.AxCell();
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.menuItemFile = new System.Windows.Forms.MenuItem();
            this.menuItemNew = new System.Windows.Forms.MenuItem();
            this.menuItemOpen = new System.Windows.Forms.MenuItem();
            this.menuItemClose = new System.Windows.Forms.MenuItem();
            this.menuItem5 = new System.Windows.Forms.MenuItem();
            this.menuItemSave = new System.Windows.Forms.MenuItem();
            this.menuItemSaveAs = new System.Windows.Forms.MenuItem();
            this.menuItemSaveSheet = new System.Windows.Forms.MenuItem();
            this.menuItem9 = new System.Windows.Forms.MenuItem();
            this.menuItemImport = new System.Windows.Forms.MenuItem();
            this.menuItemImportText = new System.Windows.Forms.MenuItem();
            this.menuItemImportCSV = new System.Windows.Forms.MenuItem();
            this.menuItemImportExcel = new System.Windows.Forms.MenuItem();
            this.menuItemImportBatchExcel = new System.Windows.Forms.MenuItem();
            this.menuItemExport = new System.Windows.Forms.MenuItem();
            this.menuItemExportText = new System.Windows.Forms.MenuItem();
            this.menuItemExportCSV = new System.Windows.Forms.MenuItem();
            this.menuItemExportHTML = new System.Windows.Forms.MenuItem();
            this.menuItemExportExcel = new System.Windows.Forms.MenuItem();
            this.menuItemExportPDF = new System.Windows.Forms.MenuItem();
            this.menuItem16 = new System.Windows.Forms.MenuItem();
            this.menuItemPageSetup = new System.Windows.Forms.MenuItem();
            this.menuItemPrintPreview = new System.Windows.Forms.MenuItem();
            this.menuItemPrint = new System.Windows.Forms.MenuItem();
            this.menuItem25 = new System.Windows.Forms.MenuItem();
            this.menuItemQuit = new System.Windows.Forms.MenuItem();
            this.menuItemEdit = new System.Windows.Forms.MenuItem();
            this.menuItemUndo = new System.Windows.Forms.MenuItem();
            this.menuItemRedo = new System.Windows.Forms.MenuItem();
            this.menuItem4 = new System.Windows.Forms.MenuItem();
            this.menuItemCut = new System.Windows.Forms.MenuItem();
            this.menuItemCopy = new System.Windows.Forms.MenuItem();
            this.menuItemPaste = new System.Windows.Forms.MenuItem();
            this.menuItemSelectPaste = new System.Windows.Forms.MenuItem();
            this.menuItem7 = new System.Windows.Forms.MenuItem();
            this.menuItemFind = new System.Windows.Forms.MenuItem();
            this.menuItemReplace = new System.Windows.Forms.MenuItem();
            this.menuItemLocate = new System.Windows.Forms.MenuItem();
            this.menuItem12 = new System.Windows.Forms.MenuItem();
            this.menuItemSelectAll = new System.Windows.Forms.MenuItem();
            this.menuItemClear = new System.Windows.Forms.MenuItem();
            this.menuItemClearText = new System.Windows.Forms.MenuItem();
            this.menuItemClearImage = new System.Windows.Forms.MenuItem();
            this.menuItemClearFormula = new System.Windows.Forms.MenuItem();
            this.menuItemClearFormat = new System.Windows.Forms.MenuItem();
            this.menuItemClearAll = new System.Windows.Forms.MenuItem();
            this.menuItemFill = new System.Windows.Forms.MenuItem();
            this.menuItemFillDown = new System.Windows.Forms.MenuItem();
            this.menuItemFillRight = new System.Windows.Forms.MenuItem();
            this.menuItemFillUp = new System.Windows.Forms.MenuItem();
            this.menuItemFillLeft = new System.Windows.Forms.MenuItem();
            this.menuItem23 = new System.Windows.Forms.MenuItem();
            this.menuItemFillRepeat = new System.Windows.Forms.MenuItem();
            this.menuItemFillLear = new System.Windows.Forms.MenuItem();
            this.menuItemFillGrowth = new System.Windows.Forms.MenuItem();
            this.menuItemFillSerial = new System.Windows.Forms.MenuItem();
            this.menuItemFillBetweenSheet = new System.Windows.Forms.MenuItem();
            this.menuItemSpecialFont = new System.Windows.Forms.MenuItem();
            this.menuItemHyperLink = new System.Windows.Forms.MenuItem();
            this.menuItemView = new System.Windows.Forms.MenuItem();
            this.menuItemToolBar = new System.Windows.Forms.MenuItem();
            this.menuItemBackImage = new System.Windows.Forms.MenuItem();
            this.menuItemFixedRowCol = new System.Windows.Forms.MenuItem();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.menuItemStatusBar = new System.Windows.Forms.MenuItem();
            this.menuItemSheetLabel = new System.Windows.Forms.MenuItem();
            this.menuItemRowLabel = new System.Windows.Forms.MenuItem();
            this.menuItemColLabel = new System.Windows.Forms.MenuItem();
            this.menuItemHScroll = new System.Windows.Forms.MenuItem();
            this.menuItemVScroll = new System.Windows.Forms.MenuItem();
            this.menuItemFormat = new System.Windows.Forms.MenuItem();
            this.menuItemFormatCell = new System.Windows.Forms.MenuItem();
            this.menuItemSheetSize = new System.Windows.Forms.MenuItem();
            this.menuItemRow = new System.Windows.Forms.MenuItem();
            this.menuItemRowInsert = new System.Windows.Forms.MenuItem();
            this.menuItemRowDelete = new System.Windows.Forms.MenuItem();
            this.menuItemRowAppend = new System.Windows.Forms.MenuItem();
            this.menuItem17 = new System.Windows.Forms.MenuItem();
            this.menuItemRowHeight = new System.Windows.Forms.MenuItem();
            this.menuItemRowBestHeight = new System.Windows.Forms.MenuItem();
            this.menuItem13 = new System.Windows.Forms.MenuItem();
            this.menuItemRowHidden = new System.Windows.Forms.MenuItem();
            this.menuItemRowUnHidden = new System.Windows.Forms.MenuItem();
            this.menuItemCol = new System.Windows.Forms.MenuItem();
            this.menuItemColInsert = new System.Windows.Forms.MenuItem();
            this.menuItemColDelete = new System.Windows.Forms.MenuItem();
            this.menuItemColAppend = new System.Windows.Forms.MenuItem();
            this.menuItem6 = new System.Windows.Forms.MenuItem();
            this.menuItemColWidth = new System.Windows.Forms.MenuItem();
            this.menuItemColBestWidth = new System.Windows.Forms.MenuItem();
            this.menuItem18 = new System.Windows.Forms.MenuItem();
            this.menuItemColHidden = new System.Windows.Forms.MenuItem();
            this.menuItemColUnHidden = new System.Windows.Forms.MenuItem();
            this.menuItem8 = new System.Windows.Forms.MenuItem();
            this.menuItemNote = new System.Windows.Forms.MenuItem();
            this.menuItemTip = new System.Windows.Forms.MenuItem();
            this.menuItemFormatLine = new System.Windows.Forms.MenuItem();
            this.menuItemInsertImage = new System.Windows.Forms.MenuItem();
            this.menuItemDeleteImage = new System.Windows.Forms.MenuItem();
            this.menuItemMerge = new System.Windows.Forms.MenuItem();
            this.menuItemUnMerge = new System.Windows.Forms.MenuItem();
            this.menuItem24 = new System.Windows.Forms.MenuItem();
            this.menuItemCompage = new System.Windows.Forms.MenuItem();
            this.menuItemCompageAddCol = new System.Windows.Forms.MenuItem();
            this.menuItemCompageDeleteCol = new System.Windows.Forms.MenuItem();
            this.menuItem29 = new System.Windows.Forms.MenuItem();
            this.menuItemCompageAddRow = new System.Windows.Forms.MenuItem();
            this.menuItemCompageDeleteRow = new System.Windows.Forms.MenuItem();
            this.menuItem32 = new System.Windows.Forms.MenuItem();
            this.menuItemCompageDeleteAll = new System.Windows.Forms.MenuItem();
            this.menuItemFormula = new System.Windows.Forms.MenuItem();
            this.menuItemFormulaInput = new System.Windows.Forms.MenuItem();
            this.menuItemFormulaBatchInput = new System.Windows.Forms.MenuItem();
            this.menuItemFormulaFillSerial = new System.Windows.Forms.MenuItem();
            this.menuItem15 = new System.Windows.Forms.MenuItem();
            this.menuItemFormulaShow = new System.Windows.Forms.MenuItem();
            this.menuItemFormulaColor = new System.Windows.Forms.MenuItem();
            this.menuItem21 = new System.Windows.Forms.MenuItem();
            this.menuItemFormulaList = new System.Windows.Forms.MenuItem();
            this.menuItemFormulaCalculateAll = new System.Windows.Forms.MenuItem();
            this.menuItemSheet = new System.Windows.Forms.MenuItem();
            this.menuItemSheetSet = new System.Windows.Forms.MenuItem();
            this.menuItemSheetProtect = new System.Windows.Forms.MenuItem();
            this.menuItem14 = new System.Windows.Forms.MenuItem();
            this.menuItemSheetInsert = new System.Windows.Forms.MenuItem();
            this.menuItemSheetDelete = new System.Windows.Forms.MenuItem();
            this.menuItemSheetAppend = new System.Windows.Forms.MenuItem();
            this.menuItem26 = new System.Windows.Forms.MenuItem();
            this.menuItemStyleSheetSort = new System.Windows.Forms.MenuItem();
            this.menuItemValueSheetSort = new System.Windows.Forms.MenuItem();
            this.menuItemData = new System.Windows.Forms.MenuItem();
            this.menuItemDataExchange = new System.Windows.Forms.MenuItem();
            this.menuItemDataBalance = new System.Windows.Forms.MenuItem();
            this.menuItemDataRangeSort = new System.Windows.Forms.MenuItem();
            this.menuItemDataRangeClassSum = new System.Windows.Forms.MenuItem();
            this.menuItemDataRangeQuery = new System.Windows.Forms.MenuItem();
            this.menuItem3 = new System.Windows.Forms.MenuItem();
            this.menuItemSimpleRangeClassSum = new System.Windows.Forms.MenuItem();
            this.menuItemSheetRangeClassSum = new System.Windows.Forms.MenuItem();
            this.menuItemSheetRange3DView = new System.Windows.Forms.MenuItem();
            this.menuItemSheetRange3DQuery = new System.Windows.Forms.MenuItem();
            this.menuItemSheetRangeQuery = new System.Windows.Forms.MenuItem();
            this.menuItem27 = new System.Windows.Forms.MenuItem();
            this.menuItemDefineVar = new System.Windows.Forms.MenuItem();
            this.menuItemTool = new System.Windows.Forms.MenuItem();
            this.menuItemWzdBigFont = new System.Windows.Forms.MenuItem();
            this.menuItemWzdLabel = new System.Windows.Forms.MenuItem();
            this.menuItemWzdBarCode = new System.Windows.Forms.MenuItem();
            this.menuItemWzdChart = new System.Windows.Forms.MenuItem();
            this.menuItemWindow = new System.Windows.Forms.MenuItem();
            this.menuItemCasCade = new System.Windows.Forms.MenuItem();
            this.menuItemHorizontal = new System.Windows.Forms.MenuItem();
            this.menuItemVertical = new System.Windows.Forms.MenuItem();
            this.menuItemHelp = new System.Windows.Forms.MenuItem();
            this.menuItemAbout = new System.Windows.Forms.MenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.Cell1)).BeginInit();
            this.SuspendLayout();
            // 
            // Cell1
            // 
            this.Cell1.Dock = System.Windows.Forms.DockStyle.Top;
            this.Cell1.Enabled = true;
            this.Cell1.Location = new System.Drawing.Point(0, 0);
            this.Cell1.Name = "Cell1";
            this.Cell1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("Cell1.OcxState")));
            this.Cell1.Size = new System.Drawing.Size(616, 160);
            this.Cell1.TabIndex = 0;
            this.Cell1.AllowMove += new AxCELL50Lib._DCell2000Events_AllowMoveEventHandler(this.Cell1_AllowMove);
            this.Cell1.MenuStart += new AxCELL50Lib._DCell2000Events_MenuStartEventHandler(this.Cell1_MenuStart);
            this.Cell1.MouseLClick += new AxCELL50Lib._DCell2000Events_MouseLClickEventHandler(this.Cell1_MouseLClick);
            this.Cell1.MenuCommand += new AxCELL50Lib._DCell2000Events_MenuCommandEventHandler(this.Cell1_MenuCommand);
            this.Cell1.CalcFunc += new AxCELL50Lib._DCell2000Events_CalcFuncEventHandler(this.Cell1_CalcFunc);
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                      this.menuItemFile,
                                                                                      this.menuItemEdit,
                                                                                      this.menuItemView,
                                                                                      this.menuItemFormat,
                                                                                      this.menuItemFormula,
                                                                                      this.menuItemSheet,
                                                                                      this.menuItemData,
                                                                                      this.menuItemTool,
                                                                                      this.menuItemWindow,
                                                                                      this.menuItemHelp});
            // 
            // menuItemFile
            // 
            this.menuItemFile.Index = 0;
            this.menuItemFile.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                         this.menuItemNew,
                                                                                         this.menuItemOpen,
                                                                                         this.menuItemClose,
                                                                                         this.menuItem5,
                                                                                         this.menuItemSave,
                                                                                         this.menuItemSaveAs,
                                                                                         this.menuItemSaveSheet,
                                                                                         this.menuItem9,
                                                                                         this.menuItemImport,
                                                                                         this.menuItemExport,
                                                                                         this.menuItem16,
                                                                                         this.menuItemPageSetup,
                                                                                         this.menuItemPrintPreview,
                                                                                         this.menuItemPrint,
                                                                                         this.menuItem25,
                                                                                         this.menuItemQuit});
            this.menuItemFile.Text = "文件(&F)";
            // 
            // menuItemNew
            // 
            this.menuItemNew.Index = 0;
            this.menuItemNew.Shortcut = System.Windows.Forms.Shortcut.CtrlN;
            this.menuItemNew.Text = "新建(&N)";
            this.menuItemNew.Click += new System.EventHandler(this.menuItemNew_Click);
            // 
            // menuItemOpen
            // 
            this.menuItemOpen.Index = 1;
            this.menuItemOpen.Shortcut = System.Windows.Forms.Shortcut.CtrlO;
            this.menuItemOpen.Text = "打开(&O)...";
            this.menuItemOpen.Click += new System.EventHandler(this.menuItemOpen_Click);
            // 
            // menuItemClose
            // 
            this.menuItemClose.Index = 2;
            this.menuItemClose.Text = "关闭(&C)";
            this.menuItemClose.Click += new System.EventHandler(this.menuItemClose_Click);
            // 
            // menuItem5
            // 
            this.menuItem5.Index = 3;
            this.menuItem5.Text = "-";
            // 
            // menuItemSave
            // 
            this.menuItemSave.Index = 4;
            this.menuItemSave.Shortcut = System.Windows.Forms.Shortcut.CtrlS;
            this.menuItemSave.Text = "保存(&S)";
            this.menuItemSave.Click += new System.EventHandler(this.menuItemSave_Click);
            // 
            // menuItemSaveAs
            // 
            this.menuItemSaveAs.Index = 5;
            this.menuItemSaveAs.Text = "另存为(&A)...";
            this.menuItemSaveAs.Click += new System.EventHandler(this.menuItemSaveAs_Click);
            // 
            // menuItemSaveSheet
            // 
            this.menuItemSaveSheet.Index = 6;
            this.menuItemSaveSheet.Text = "表页另存为(&H)...";
            this.menuItemSaveSheet.Click += new System.EventHandler(this.menuItemSaveSheet_Click);
            // 
            // menuItem9
            // 
            this.menuItem9.Index = 7;
            this.menuItem9.Text = "-";
            // 
            // menuItemImport
            // 
            this.menuItemImport.Index = 8;
            this.menuItemImport.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                            this.menuItemImportText,
                                                                                            this.menuItemImportCSV,
                                                                                            this.menuItemImportExcel,
                                                                                            this.menuItemImportBatchExcel});
            this.menuItemImport.Text = "读入文件(&I)";
            // 
            // menuItemImportText
            // 
            this.menuItemImportText.Index = 0;
            this.menuItemImportText.Text = "文本文件(&T)...";
            this.menuItemImportText.Click += new System.EventHandler(this.menuItemImportText_Click);
            // 
            // menuItemImportCSV
            // 
            this.menuItemImportCSV.Index = 1;
            this.menuItemImportCSV.Text = "CSV文件(&C)...";
            this.menuItemImportCSV.Click += new System.EventHandler(this.menuItemImportCSV_Click);
            // 
            // menuItemImportExcel
            // 
            this.menuItemImportExcel.Index = 2;
            this.menuItemImportExcel.Text = "读入Excel文件(&E)...";
            this.menuItemImportExcel.Click += new System.EventHandler(this.menuItemImportExcel_Click);
            // 
            // menuItemImportBatchExcel
            // 
            this.menuItemImportBatchExcel.Index = 3;
            this.menuItemImportBatchExcel.Text = "批量读入Excel文件(&B)...";
            this.menuItemImportBatchExcel.Click += new System.EventHandler(this.menuItemImportBatchExcel_Click);
            // 
            // menuItemExport
            // 
            this.menuItemExport.Index = 9;
            this.menuItemExport.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                            this.menuItemExportText,
                                                                                            this.menuItemExportCSV,
                                                                                            this.menuItemExportHTML,
                                                                                            this.menuItemExportExcel,
                                                                                            this.menuItemExportPDF});
            this.menuItemExport.Text = "输出文件(&E)";
            // 
            // menuItemExportText
            // 
            this.menuItemExportText.Index = 0;
            this.menuItemExportText.Text = "输出纯文本文件(&T)...";
            this.menuItemExportText.Click += new System.EventHandler(this.menuItemExportText_Click);
            // 
            // menuItemExportCSV
            // 
            this.menuItemExportCSV.Index = 1;
            this.menuItemExportCSV.Text = "CSV文件(&C)...";
            this.menuItemExportCSV.Click += new System.EventHandler(this.menuItemExportCSV_Click);
            // 
            // menuItemExportHTML
            // 
            this.menuItemExportHTML.Index = 2;
            this.menuItemExportHTML.Text = "输出HTML文件(&H)...";
            this.menuItemExportHTML.Click += new System.EventHandler(this.menuItemExportHTML_Click);
            // 
            // menuItemExportExcel
            // 
            this.menuItemExportExcel.Index = 3;
            this.menuItemExportExcel.Text = "输出Excel文件(&E)...";
            this.menuItemExportExcel.Click += new System.EventHandler(this.menuItemExportExcel_Click);
            // 
            // menuItemExportPDF
            // 
            this.menuItemExportPDF.Index = 4;
            this.menuItemExportPDF.Text = "PDF文件(&P)...";
            this.menuItemExportPDF.Click += new System.EventHandler(this.menuItemExportPDF_Click);
            // 
            // menuItem16
            // 
            this.menuItem16.Index = 10;
            this.menuItem16.Text = "-";
            // 
            // menuItemPageSetup
            // 
            this.menuItemPageSetup.Index = 11;
            this.menuItemPageSetup.Text = "页面设置(&G)...";
            this.menuItemPageSetup.Click += new System.EventHandler(this.menuItemPageSetup_Click);
            // 
            // menuItemPrintPreview
            // 
            this.menuItemPrintPreview.Index = 12;
            this.menuItemPrintPreview.Text = "打印预览(&V)...";
            this.menuItemPrintPreview.Click += new System.EventHandler(this.menuItemPrintPreview_Click);
            // 
            // menuItemPrint
            // 
            this.menuItemPrint.Index = 13;
            this.menuItemPrint.Shortcut = System.Windows.Forms.Shortcut.CtrlP;
            this.menuItemPrint.Text = "打印(&P)...";
            this.menuItemPrint.Click += new System.EventHandler(this.menuItemPrint_Click);
            // 
            // menuItem25
            // 
            this.menuItem25.Index = 14;
            this.menuItem25.Text = "-";
            // 
            // menuItemQuit
            // 
            this.menuItemQuit.Index = 15;
            this.menuItemQuit.Text = "退出(&X)";
            this.menuItemQuit.Click += new System.EventHandler(this.menuItemQuit_Click);
            // 
            // menuItemEdit
            // 
            this.menuItemEdit.Index = 1;
            this.menuItemEdit.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                         this.menuItemUndo,
                                                                                         this.menuItemRedo,
                                                                                         this.menuItem4,
                                                                                         this.menuItemCut,
                                                                                         this.menuItemCopy,
                                                                                         this.menuItemPaste,
                                                                                         this.menuItemSelectPaste,
                                                                                         this.menuItem7,
                                                                                         this.menuItemFind,
                                                                                         this.menuItemReplace,
                                                                                         this.menuItemLocate,
                                                                                         this.menuItem12,
                                                                                         this.menuItemSelectAll,
                                                                                         this.menuItemClear,
                                                                                         this.menuItemFill,
                                                                                         this.menuItemFillBetweenSheet,
                                                                                         this.menuItemSpecialFont,
                                                                                         this.menuItemHyperLink});
            this.menuItemEdit.Text = "编辑(&E)";
            // 
            // menuItemUndo
            // 
            this.menuItemUndo.Index = 0;
            this.menuItemUndo.Shortcut = System.Windows.Forms.Shortcut.CtrlZ;
            this.menuItemUndo.Text = "撤销(&U)";
            this.menuItemUndo.Click += new System.EventHandler(this.menuItemUndo_Click);
            // 
            // menuItemRedo
            // 
            this.menuItemRedo.Index = 1;
            this.menuItemRedo.Shortcut = System.Windows.Forms.Shortcut.CtrlY;
            this.menuItemRedo.Text = "重做(&R)";
            this.menuItemRedo.Click += new System.EventHandler(this.menuItemRedo_Click);
            // 
            // menuItem4
            // 
            this.menuItem4.Index = 2;
            this.menuItem4.Text = "-";
            // 
            // menuItemCut
            // 
            this.menuItemCut.Index = 3;
            this.menuItemCut.Shortcut = System.Windows.Forms.Shortcut.CtrlX;
            this.menuItemCut.Text = "剪切(&T)";
            this.menuItemCut.Click += new System.EventHandler(this.menuItemCut_Click);
            // 
            // menuItemCopy
            // 
            this.menuItemCopy.Index = 4;
            this.menuItemCopy.Shortcut = System.Windows.Forms.Shortcut.CtrlC;
            this.menuItemCopy.Text = "复制(&C)";
            this.menuItemCopy.Click += new System.EventHandler(this.menuItemCopy_Click);
            // 
            // menuItemPaste
            // 
            this.menuItemPaste.Index = 5;
            this.menuItemPaste.Shortcut = System.Windows.Forms.Shortcut.CtrlV;
            this.menuItemPaste.Text = "粘贴(&P)";
            this.menuItemPaste.Click += new System.EventHandler(this.menuItemPaste_Click);
            // 
            // menuItemSelectPaste
            // 
            this.menuItemSelectPaste.Index = 6;
            this.menuItemSelectPaste.Text = "选择性粘贴(&S)...";
            this.menuItemSelectPaste.Click += new System.EventHandler(this.menuItemSelectPaste_Click);
            // 
            // menuItem7
            // 
            this.menuItem7.Index = 7;
            this.menuItem7.Text = "-";
            // 
            // menuItemFind
            // 
            this.menuItemFind.Index = 8;
            this.menuItemFind.Shortcut = System.Windows.Forms.Shortcut.CtrlF;
            this.menuItemFind.Text = "查找(&F)...";
            this.menuItemFind.Click += new System.EventHandler(this.menuItemFind_Click);
            // 
            // menuItemReplace
            // 
            this.menuItemReplace.Index = 9;
            this.menuItemReplace.Shortcut = System.Windows.Forms.Shortcut.CtrlH;
            this.menuItemReplace.Text = "替换(&H)...";
            this.menuItemReplace.Click += new System.EventHandler(this.menuItemReplace_Click);
            // 
            // menuItemLocate
            // 
            this.menuItemLocate.Index = 10;
            this.menuItemLocate.Shortcut = System.Windows.Forms.Shortcut.CtrlG;
            this.menuItemLocate.Text = "定位(&G)...";
            this.menuItemLocate.Click += new System.EventHandler(this.menuItemLocate_Click);
            // 
            // menuItem12
            // 
            this.menuItem12.Index = 11;
            this.menuItem12.Text = "-";
            // 
            // menuItemSelectAll
            // 
            this.menuItemSelectAll.Index = 12;
            this.menuItemSelectAll.Shortcut = System.Windows.Forms.Shortcut.CtrlA;
            this.menuItemSelectAll.Text = "全选(&A)";
            this.menuItemSelectAll.Click += new System.EventHandler(this.menuItemSelectAll_Click);
            // 
            // menuItemClear
            // 
            this.menuItemClear.Index = 13;
            this.menuItemClear.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                          this.menuItemClearText,
                                                                                          this.menuItemClearImage,
                                                                                          this.menuItemClearFormula,
                                                                                          this.menuItemClearFormat,
                                                                                          this.menuItemClearAll});
            this.menuItemClear.Text = "清除(R)";
            // 
            // menuItemClearText
            // 
            this.menuItemClearText.Index = 0;
            this.menuItemClearText.Text = "清除文字(&T)";
            this.menuItemClearText.Click += new System.EventHandler(this.menuItemClearText_Click);
            // 
            // menuItemClearImage
            // 
            this.menuItemClearImage.Index = 1;
            this.menuItemClearImage.Text = "清除图像(&G)";
            this.menuItemClearImage.Click += new System.EventHandler(this.menuItemClearImage_Click);
            // 
            // menuItemClearFormula
            // 
            this.menuItemClearFormula.Index = 2;
            this.menuItemClearFormula.Shortcut = System.Windows.Forms.Shortcut.CtrlL;
            this.menuItemClearFormula.Text = "清除公式(&L)";
            this.menuItemClearFormula.Click += new System.EventHandler(this.menuItemClearFormula_Click);
            // 
            // menuItemClearFormat
            // 
            this.menuItemClearFormat.Index = 3;
            this.menuItemClearFormat.Text = "清除格式(&F)";
            this.menuItemClearFormat.Click += new System.EventHandler(this.menuItemClearFormat_Click);
            // 
            // menuItemClearAll
            // 
            this.menuItemClearAll.Index = 4;
            this.menuItemClearAll.Text = "清除全部(&A)";
            this.menuItemClearAll.Click += new System.EventHandler(this.menuItemClearAll_Click);
            // 
            // menuItemFill
            // 
            this.menuItemFill.Index = 14;
            this.menuItemFill.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                         this.menuItemFillDown,
                                                                                         this.menuItemFillRight,
                                                                                         this.menuItemFillUp,
                                                                                         this.menuItemFillLeft,
                                                                                         this.menuItem23,
                                                                                         this.menuItemFillRepeat,
                                                                                         this.menuItemFillLear,
                                                                                         this.menuItemFillGrowth,
                                                                                         this.menuItemFillSerial});
            this.menuItemFill.Text = "填充(&F)";
            // 
            // menuItemFillDown
            // 
            this.menuItemFillDown.Index = 0;
            this.menuItemFillDown.Text = "向下填充(&D)";
            this.menuItemFillDown.Click += new System.EventHandler(this.menuItemFillDown_Click);
            // 
            // menuItemFillRight
            // 
            this.menuItemFillRight.Index = 1;
            this.menuItemFillRight.Text = "向右填充(&R)";
            this.menuItemFillRight.Click += new System.EventHandler(this.menuItemFillRight_Click);
            // 
            // menuItemFillUp
            // 
            this.menuItemFillUp.Index = 2;
            this.menuItemFillUp.Text = "向上填充(&U)";
            this.menuItemFillUp.Click += new System.EventHandler(this.menuItemFillUp_Click);
            // 
            // menuItemFillLeft
            // 
            this.menuItemFillLeft.Index = 3;
            this.menuItemFillLeft.Text = "向左填充(&L)";
            this.menuItemFillLeft.Click += new System.EventHandler(this.menuItemFillLeft_Click);
            // 
            // menuItem23
            // 
            this.menuItem23.Index = 4;
            this.menuItem23.Text = "-";
            // 
            // menuItemFillRepeat
            // 
            this.menuItemFillRepeat.Index = 5;
            this.menuItemFillRepeat.Text = "重复填充(&P)";
            this.menuItemFillRepeat.Click += new System.EventHandler(this.menuItemFillRepeat_Click);
            // 
            // menuItemFillLear
            // 
            this.menuItemFillLear.Index = 6;
            this.menuItemFillLear.Text = "等差填充(&A)";
            this.menuItemFillLear.Click += new System.EventHandler(this.menuItemFillLear_Click);
            // 
            // menuItemFillGrowth
            // 
            this.menuItemFillGrowth.Index = 7;
            this.menuItemFillGrowth.Text = "等比填充(&G)";
            this.menuItemFillGrowth.Click += new System.EventHandler(this.menuItemFillGrowth_Click);
            // 
            // menuItemFillSerial
            // 
            this.menuItemFillSerial.Index = 8;
            this.menuItemFillSerial.Text = "序列填充(&S)";
            this.menuItemFillSerial.Click += new System.EventHandler(this.menuItemFillSerial_Click);
            // 
            // menuItemFillBetweenSheet
            // 
            this.menuItemFillBetweenSheet.Index = 15;
            this.menuItemFillBetweenSheet.Text = "垂直填充(&W)";
            this.menuItemFillBetweenSheet.Click += new System.EventHandler(this.menuItemFillBetweenSheet_Click);
            // 
            // menuItemSpecialFont
            // 
            this.menuItemSpecialFont.Index = 16;
            this.menuItemSpecialFont.Text = "插入特殊字符(&Y)...";
            this.menuItemSpecialFont.Click += new System.EventHandler(this.menuItemSpecialFont_Click);
            // 
            // menuItemHyperLink
            // 
            this.menuItemHyperLink.Index = 17;
            this.menuItemHyperLink.Shortcut = System.Windows.Forms.Shortcut.CtrlK;
            this.menuItemHyperLink.Text = "超级链接(&H)";
            this.menuItemHyperLink.Click += new System.EventHandler(this.menuItemHyperLink_Click);
            // 
            // menuItemView
            // 
            this.menuItemView.Index = 2;
            this.menuItemView.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                         this.menuItemToolBar,
                                                                                         this.menuItemBackImage,
                                                                                         this.menuItemFixedRowCol,
                                                                                         this.menuItem1,
                                                                                         this.menuItemStatusBar,
                                                                                         this.menuItemSheetLabel,
                                                                                         this.menuItemRowLabel,
                                                                                         this.menuItemColLabel,
                                                                                         this.menuItemHScroll,
                                                                                         this.menuItemVScroll});
            this.menuItemView.Text = "视图(&V)";
            // 
            // menuItemToolBar
            // 
            this.menuItemToolBar.Index = 0;
            this.menuItemToolBar.Text = "工具栏...(&T)";
            this.menuItemToolBar.Click += new System.EventHandler(this.menuItemToolBar_Click);
            // 
            // menuItemBackImage
            // 
            this.menuItemBackImage.Index = 1;
            this.menuItemBackImage.Text = "表格背景图片(&B)...";
            this.menuItemBackImage.Click += new System.EventHandler(this.menuItemBackImage_Click);
            // 
            // menuItemFixedRowCol
            // 
            this.menuItemFixedRowCol.Index = 2;
            this.menuItemFixedRowCol.Text = "不滚动行列(&F)";
            this.menuItemFixedRowCol.Click += new System.EventHandler(this.menuItemFixedRowCol_Click);
            // 
            // menuItem1
            // 
            this.menuItem1.Index = 3;
            this.menuItem1.Text = "-";
            // 
            // menuItemStatusBar
            // 
            this.menuItemStatusBar.Index = 4;
            this.menuItemStatusBar.Text = "状态栏(&S)";
            this.menuItemStatusBar.Click += new System.EventHandler(this.menuItemStatusBar_Click);
            // 
            // menuItemSheetLabel
            // 
            this.menuItemSheetLabel.Index = 5;
            this.menuItemSheetLabel.Text = "页签(&S)";
            this.menuItemSheetLabel.Click += new System.EventHandler(this.menuItemSheetLabel_Click);
            // 
            // menuItemRowLabel
            // 
            this.menuItemRowLabel.Index = 6;
            this.menuItemRowLabel.Text = "行标(&R)";
            this.menuItemRowLabel.Click += new System.EventHandler(this.menuItemRowLabel_Click);
            // 
            // menuItemColLabel
            // 
            this.menuItemColLabel.Index = 7;
            this.menuItemColLabel.Text = "列标(&C)";
            this.menuItemColLabel.Click += new System.EventHandler(this.menuItemColLabel_Click);
            // 
            // menuItemHScroll
            // 
            this.menuItemHScroll.Index = 8;
            this.menuItemHScroll.Text = "水平滚卷条(&H)";
            this.menuItemHScroll.Click += new System.EventHandler(this.menuItemHScroll_Click);
            // 
            // menuItemVScroll
            // 
            this.menuItemVScroll.Index = 9;
            this.menuItemVScroll.Text = "垂直滚卷条(&V)";
            this.menuItemVScroll.Click += new System.EventHandler(this.menuItemVScroll_Click);
            // 
            // menuItemFormat
            // 
            this.menuItemFormat.Index = 3;
            this.menuItemFormat.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                            this.menuItemFormatCell,
                                                                                            this.menuItemSheetSize,
                                                                                            this.menuItemRow,
                                                                                            this.menuItemCol,
                                                                                            this.menuItem8,
                                                                                            this.menuItemNote,
                                                                                            this.menuItemTip,
                                                                                            this.menuItemFormatLine,
                                                                                            this.menuItemInsertImage,
                                                                                            this.menuItemDeleteImage,
                                                                                            this.menuItemMerge,
                                                                                            this.menuItemUnMerge,
                                                                                            this.menuItem24,
                                                                                            this.menuItemCompage});
            this.menuItemFormat.Text = "格式(&F)";
            // 
            // menuItemFormatCell
            // 
            this.menuItemFormatCell.Index = 0;
            this.menuItemFormatCell.Text = "单元格(&C)...";
            this.menuItemFormatCell.Click += new System.EventHandler(this.menuItemFormatCell_Click);
            // 
            // menuItemSheetSize
            // 
            this.menuItemSheetSize.Index = 1;
            this.menuItemSheetSize.Text = "表页尺寸(&S)...";
            // 
            // menuItemRow
            // 
            this.menuItemRow.Index = 2;
            this.menuItemRow.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                        this.menuItemRowInsert,
                                                                                        this.menuItemRowDelete,
                                                                                        this.menuItemRowAppend,
                                                                                        this.menuItem17,
                                                                                        this.menuItemRowHeight,
                                                                                        this.menuItemRowBestHeight,
                                                                                        this.menuItem13,
                                                                                        this.menuItemRowHidden,
                                                                                        this.menuItemRowUnHidden});
            this.menuItemRow.Text = "表行(&R)";
            // 
            // menuItemRowInsert
            // 
            this.menuItemRowInsert.Index = 0;
            this.menuItemRowInsert.Text = "插入表行(&I)";
            this.menuItemRowInsert.Click += new System.EventHandler(this.menuItemRowInsert_Click);
            // 
            // menuItemRowDelete
            // 
            this.menuItemRowDelete.Index = 1;
            this.menuItemRowDelete.Text = "删除表行(&D)";
            this.menuItemRowDelete.Click += new System.EventHandler(this.menuItemRowDelete_Click);
            // 
            // menuItemRowAppend
            // 
            this.menuItemRowAppend.Index = 2;
            this.menuItemRowAppend.Text = "追加表行(&A)";
            this.menuItemRowAppend.Click += new System.EventHandler(this.menuItemRowAppend_Click);
            // 
            // menuItem17
            // 
            this.menuItem17.Index = 3;
            this.menuItem17.Text = "-";
            // 
            // menuItemRowHeight
            // 
            this.menuItemRowHeight.Index = 4;
            this.menuItemRowHeight.Text = "行高(&H)...";
            this.menuItemRowHeight.Click += new System.EventHandler(this.menuItemRowHeight_Click);
            // 
            // menuItemRowBestHeight
            // 
            this.menuItemRowBestHeight.Index = 5;
            this.menuItemRowBestHeight.Text = "最适合行高(&B)";
            this.menuItemRowBestHeight.Click += new System.EventHandler(this.menuItemRowBestHeight_Click);
            // 
            // menuItem13
            // 
            this.menuItem13.Index = 6;
            this.menuItem13.Text = "-";
            // 
            // menuItemRowHidden
            // 
            this.menuItemRowHidden.Index = 7;
            this.menuItemRowHidden.Text = "隐藏(&N)";
            this.menuItemRowHidden.Click += new System.EventHandler(this.menuItemRowHidden_Click);
            // 
            // menuItemRowUnHidden
            // 
            this.menuItemRowUnHidden.Index = 8;
            this.menuItemRowUnHidden.Text = "取消隐藏(&U)";
            this.menuItemRowUnHidden.Click += new System.EventHandler(this.menuItemRowUnHidden_Click);
            // 
            // menuItemCol
            // 
            this.menuItemCol.Index = 3;
            this.menuItemCol.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                        this.menuItemColInsert,
                                                                                        this.menuItemColDelete,
                                                                                        this.menuItemColAppend,
                                                                                        this.menuItem6,
                                                                                        this.menuItemColWidth,
                                                                                        this.menuItemColBestWidth,
                                                                                        this.menuItem18,
                                                                                        this.menuItemColHidden,
                                                                                        this.menuItemColUnHidden});
            this.menuItemCol.Text = "表列(&L)";
            // 
            // menuItemColInsert
            // 
            this.menuItemColInsert.Index = 0;
            this.menuItemColInsert.Text = "插入表列(&I)";
            this.menuItemColInsert.Click += new System.EventHandler(this.menuItemColInsert_Click);
            // 
            // menuItemColDelete
            // 
            this.menuItemColDelete.Index = 1;
            this.menuItemColDelete.Text = "删除表列(&D)";
            this.menuItemColDelete.Click += new System.EventHandler(this.menuItemColDelete_Click);
            // 
            // menuItemColAppend
            // 
            this.menuItemColAppend.Index = 2;
            this.menuItemColAppend.Text = "追加表列(&A)";
            this.menuItemColAppend.Click += new System.EventHandler(this.menuItemColAppend_Click);
            // 
            // menuItem6
            // 
            this.menuItem6.Index = 3;
            this.menuItem6.Text = "-";
            // 
            // menuItemColWidth
            // 
            this.menuItemColWidth.Index = 4;
            this.menuItemColWidth.Text = "列宽(&W)...";
            this.menuItemColWidth.Click += new System.EventHandler(this.menuItemColWidth_Click);
            // 
            // menuItemColBestWidth
            // 
            this.menuItemColBestWidth.Index = 5;
            this.menuItemColBestWidth.Text = "最适合列宽(&B)";
            this.menuItemColBestWidth.Click += new System.EventHandler(this.menuItemColBestWidth_Click);
            // 
            // menuItem18
            // 
            this.menuItem18.Index = 6;
            this.menuItem18.Text = "-";
            // 
            // menuItemColHidden
            // 
            this.menuItemColHidden.Index = 7;
            this.menuItemColHidden.Text = "隐藏(&N)";
            this.menuItemColHidden.Click += new System.EventHandler(this.menuItemColHidden_Click);
            // 
            // menuItemColUnHidden
            // 
            this.menuItemColUnHidden.Index = 8;
            this.menuItemColUnHidden.Text = "取消隐藏(&U)";
            this.menuItemColUnHidden.Click += new System.EventHandler(this.menuItemColUnHidden_Click);
            // 
            // menuItem8
            // 
            this.menuItem8.Index = 4;
            this.menuItem8.Text = "-";
            // 
            // menuItemNote
            // 
            this.menuItemNote.Index = 5;
            this.menuItemNote.Text = "插入标注(&I)...";
            this.menuItemNote.Click += new System.EventHandler(this.menuItemNote_Click);
            // 
            // menuItemTip
            // 
            this.menuItemTip.Index = 6;
            this.menuItemTip.Text = "插入注释(&T)...";
            this.menuItemTip.Click += new System.EventHandler(this.menuItemTip_Click);
            // 
            // menuItemFormatLine
            // 
            this.menuItemFormatLine.Index = 7;
            this.menuItemFormatLine.Text = "画线/抹线(&D)...";
            this.menuItemFormatLine.Click += new System.EventHandler(this.menuItemFormatLine_Click);
            // 
            // menuItemInsertImage
            // 
            this.menuItemInsertImage.Index = 8;
            this.menuItemInsertImage.Text = "插入图片(&P)...";
            this.menuItemInsertImage.Click += new System.EventHandler(this.menuItemInsertImage_Click);
            // 
            // menuItemDeleteImage
            // 
            this.menuItemDeleteImage.Index = 9;
            this.menuItemDeleteImage.Text = "删除图片(&L)...";
            // 
            // menuItemMerge
            // 
            this.menuItemMerge.Index = 10;
            this.menuItemMerge.Shortcut = System.Windows.Forms.Shortcut.CtrlM;
            this.menuItemMerge.Text = "设置组合(&M)";
            this.menuItemMerge.Click += new System.EventHandler(this.menuItemMerge_Click);
            // 
            // menuItemUnMerge
            // 
            this.menuItemUnMerge.Index = 11;
            this.menuItemUnMerge.Text = "取消组合(&U)";
            this.menuItemUnMerge.Click += new System.EventHandler(this.menuItemUnMerge_Click);
            // 
            // menuItem24
            // 
            this.menuItem24.Index = 12;
            this.menuItem24.Text = "-";
            // 
            // menuItemCompage
            // 
            this.menuItemCompage.Index = 13;
            this.menuItemCompage.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                            this.menuItemCompageAddCol,
                                                                                            this.menuItemCompageDeleteCol,
                                                                                            this.menuItem29,
                                                                                            this.menuItemCompageAddRow,
                                                                                            this.menuItemCompageDeleteRow,
                                                                                            this.menuItem32,
                                                                                            this.menuItemCompageDeleteAll});
            this.menuItemCompage.Text = "分级显示(&G)";
            // 
            // menuItemCompageAddCol
            // 
            this.menuItemCompageAddCol.Index = 0;
            this.menuItemCompageAddCol.Text = "增加列分级显示(&A)";
            this.menuItemCompageAddCol.Click += new System.EventHandler(this.menuItemCompageAddCol_Click);
            // 
            // menuItemCompageDeleteCol
            // 
            this.menuItemCompageDeleteCol.Index = 1;
            this.menuItemCompageDeleteCol.Text = "删除列分级显示(&C)";
            this.menuItemCompageDeleteCol.Click += new System.EventHandler(this.menuItemCompageDeleteCol_Click);
            // 
            // menuItem29
            // 
            this.menuItem29.Index = 2;
            this.menuItem29.Text = "-";
            // 
            // menuItemCompageAddRow
            // 
            this.menuItemCompageAddRow.Index = 3;
            this.menuItemCompageAddRow.Text = "增加行分级显示(&B)";
            this.menuItemCompageAddRow.Click += new System.EventHandler(this.menuItemCompageAddRow_Click);
            // 
            // menuItemCompageDeleteRow
            // 
            this.menuItemCompageDeleteRow.Index = 4;
            this.menuItemCompageDeleteRow.Text = "删除行分级显示(&D)";
            this.menuItemCompageDeleteRow.Click += new System.EventHandler(this.menuItemCompageDeleteRow_Click);
            // 
            // menuItem32
            // 
            this.menuItem32.Index = 5;
            this.menuItem32.Text = "-";
            // 
            // menuItemCompageDeleteAll
            // 
            this.menuItemCompageDeleteAll.Index = 6;
            this.menuItemCompageDeleteAll.Text = "清除所有分级显示(&E)";
            this.menuItemCompageDeleteAll.Click += new System.EventHandler(this.menuItemCompageDeleteAll_Click);
            // 
            // menuItemFormula
            // 
            this.menuItemFormula.Index = 4;
            this.menuItemFormula.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                            this.menuItemFormulaInput,
                                                                                            this.menuItemFormulaBatchInput,
                                                                                            this.menuItemFormulaFillSerial,
                                                                                            this.menuItem15,
                                                                                            this.menuItemFormulaShow,
                                                                                            this.menuItemFormulaColor,
                                                                                            this.menuItem21,
                                                                                            this.menuItemFormulaList,
                                                                                            this.menuItemFormulaCalculateAll});
            this.menuItemFormula.Text = "公式(&M)";
            // 
            // menuItemFormulaInput
            // 
            this.menuItemFormulaInput.Index = 0;
            this.menuItemFormulaInput.Shortcut = System.Windows.Forms.Shortcut.F7;
            this.menuItemFormulaInput.Text = "输入公式(&I)";
            this.menuItemFormulaInput.Click += new System.EventHandler(this.menuItemFormulaInput_Click);
            // 
            // menuItemFormulaBatchInput
            // 
            this.menuItemFormulaBatchInput.Index = 1;
            this.menuItemFormulaBatchInput.Text = "批量公式录入(&B)...";
            this.menuItemFormulaBatchInput.Click += new System.EventHandler(this.menuItemFormulaBatchInput_Click);
            // 
            // menuItemFormulaFillSerial
            // 
            this.menuItemFormulaFillSerial.Index = 2;
            this.menuItemFormulaFillSerial.Text = "填充公式序列(&S)...";
            this.menuItemFormulaFillSerial.Click += new System.EventHandler(this.menuItemFormulaFillSerial_Click);
            // 
            // menuItem15
            // 
            this.menuItem15.Index = 3;
            this.menuItem15.Text = "-";
            // 
            // menuItemFormulaShow
            // 
            this.menuItemFormulaShow.Index = 4;
            this.menuItemFormulaShow.Text = "定义单元格显示公式(&D)...";
            // 
            // menuItemFormulaColor
            // 
            this.menuItemFormulaColor.Index = 5;
            this.menuItemFormulaColor.Text = "定义单元格格式公式(&E)...";
            // 
            // menuItem21
            // 
            this.menuItem21.Index = 6;
            this.menuItem21.Text = "-";
            // 
            // menuItemFormulaList
            // 
            this.menuItemFormulaList.Index = 7;
            this.menuItemFormulaList.Text = "公式列表(&L)...";
            this.menuItemFormulaList.Click += new System.EventHandler(this.menuItemFormulaList_Click);
            // 
            // menuItemFormulaCalculateAll
            // 
            this.menuItemFormulaCalculateAll.Index = 8;
            this.menuItemFormulaCalculateAll.Text = "重算全表(&C)";
            this.menuItemFormulaCalculateAll.Click += new System.EventHandler(this.menuItemFormulaCalculateAll_Click);
            // 
            // menuItemSheet
            // 
            this.menuItemSheet.Index = 5;
            this.menuItemSheet.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                          this.menuItemSheetSet,
                                                                                          this.menuItemSheetProtect,
                                                                                          this.menuItem14,
                                                                                          this.menuItemSheetInsert,
                                                                                          this.menuItemSheetDelete,
                                                                                          this.menuItemSheetAppend,
                                                                                          this.menuItem26,
                                                                                          this.menuItemStyleSheetSort,
                                                                                          this.menuItemValueSheetSort});
            this.menuItemSheet.Text = "表页(&S)";
            // 
            // menuItemSheetSet
            // 
            this.menuItemSheetSet.Index = 0;
            this.menuItemSheetSet.Text = "设置页签(&M)...";
            this.menuItemSheetSet.Click += new System.EventHandler(this.menuItemSheetSet_Click);
            // 
            // menuItemSheetProtect
            // 
            this.menuItemSheetProtect.Index = 1;
            this.menuItemSheetProtect.Text = "表页保护(&P)...";
            this.menuItemSheetProtect.Visible = false;
            this.menuItemSheetProtect.Click += new System.EventHandler(this.menuItemSheetProtect_Click);
            // 
            // menuItem14
            // 
            this.menuItem14.Index = 2;
            this.menuItem14.Text = "-";
            // 
            // menuItemSheetInsert
            // 
            this.menuItemSheetInsert.Index = 3;
            this.menuItemSheetInsert.Text = "插入表页(&I)...";
            this.menuItemSheetInsert.Click += new System.EventHandler(this.menuItemSheetInsert_Click);
            // 
            // menuItemSheetDelete
            // 
            this.menuItemSheetDelete.Index = 4;
            this.menuItemSheetDelete.Text = "删除表页(&D)...";
            this.menuItemSheetDelete.Click += new System.EventHandler(this.menuItemSheetDelete_Click);
            // 
            // menuItemSheetAppend
            // 
            this.menuItemSheetAppend.Index = 5;
            this.menuItemSheetAppend.Text = "追加表页(&A)...";
            this.menuItemSheetAppend.Click += new System.EventHandler(this.menuItemSheetAppend_Click);
            // 
            // menuItem26
            // 
            this.menuItem26.Index = 6;
            this.menuItem26.Text = "-";
            // 
            // menuItemStyleSheetSort
            // 
            this.menuItemStyleSheetSort.Index = 7;
            this.menuItemStyleSheetSort.Text = "格式页排序(&S)...";
            this.menuItemStyleSheetSort.Click += new System.EventHandler(this.menuItemStyleSheetSort_Click);
            // 
            // menuItemValueSheetSort
            // 
            this.menuItemValueSheetSort.Index = 8;
            this.menuItemValueSheetSort.Text = "数据页排序(&U)...";
            this.menuItemValueSheetSort.Click += new System.EventHandler(this.menuItemValueSheetSort_Click);
            // 
            // menuItemData
            // 
            this.menuItemData.Index = 6;
            this.menuItemData.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                         this.menuItemDataExchange,
                                                                                         this.menuItemDataBalance,
                                                                                         this.menuItemDataRangeSort,
                                                                                         this.menuItemDataRangeClassSum,
                                                                                         this.menuItemDataRangeQuery,
                                                                                         this.menuItem3,
                                                                                         this.menuItemSimpleRangeClassSum,
                                                                                         this.menuItemSheetRangeClassSum,
                                                                                         this.menuItemSheetRange3DView,
                                                                                         this.menuItemSheetRange3DQuery,
                                                                                         this.menuItemSheetRangeQuery,
                                                                                         this.menuItem27,
                                                                                         this.menuItemDefineVar});
            this.menuItemData.Text = "数据(&D)";
            // 
            // menuItemDataExchange
            // 
            this.menuItemDataExchange.Index = 0;
            this.menuItemDataExchange.Text = "数据置换(&R)...";
            this.menuItemDataExchange.Click += new System.EventHandler(this.menuItemDataExchange_Click);
            // 
            // menuItemDataBalance
            // 
            this.menuItemDataBalance.Index = 1;
            this.menuItemDataBalance.Text = "舍位平衡(&B)...";
            this.menuItemDataBalance.Click += new System.EventHandler(this.menuItemDataBalance_Click);
            // 
            // menuItemDataRangeSort
            // 
            this.menuItemDataRangeSort.Index = 2;
            this.menuItemDataRangeSort.Text = "区域排序(&S)...";
            this.menuItemDataRangeSort.Click += new System.EventHandler(this.menuItemDataRangeSort_Click);
            // 
            // menuItemDataRangeClassSum
            // 
            this.menuItemDataRangeClassSum.Index = 3;
            this.menuItemDataRangeClassSum.Text = "区域分类汇总(&C)...";
            this.menuItemDataRangeClassSum.Click += new System.EventHandler(this.menuItemDataRangeClassSum_Click);
            // 
            // menuItemDataRangeQuery
            // 
            this.menuItemDataRangeQuery.Index = 4;
            this.menuItemDataRangeQuery.Text = "区域查询(&Q)...";
            this.menuItemDataRangeQuery.Click += new System.EventHandler(this.menuItemDataRangeQuery_Click);
            // 
            // menuItem3
            // 
            this.menuItem3.Index = 5;
            this.menuItem3.Text = "-";
            // 
            // menuItemSimpleRangeClassSum
            // 
            this.menuItemSimpleRangeClassSum.Index = 6;
            this.menuItemSimpleRangeClassSum.Text = "简单区域汇总(&T)...";
            this.menuItemSimpleRangeClassSum.Click += new System.EventHandler(this.menuItemSimpleRangeClassSum_Click);
            // 
            // menuItemSheetRangeClassSum
            // 
            this.menuItemSheetRangeClassSum.Index = 7;
            this.menuItemSheetRangeClassSum.Text = "页间区域汇总(&Y)...";
            this.menuItemSheetRangeClassSum.Click += new System.EventHandler(this.menuItemSheetRangeClassSum_Click);
            // 
            // menuItemSheetRange3DView
            // 
            this.menuItemSheetRange3DView.Index = 8;
            this.menuItemSheetRange3DView.Text = "页间区域透视(&R)...";
            this.menuItemSheetRange3DView.Click += new System.EventHandler(this.menuItemSheetRange3DView_Click);
            // 
            // menuItemSheetRange3DQuery
            // 
            this.menuItemSheetRange3DQuery.Index = 9;
            this.menuItemSheetRange3DQuery.Text = "页间区域查询(&V)...";
            this.menuItemSheetRange3DQuery.Click += new System.EventHandler(this.menuItemSheetRange3DQuery_Click);
            // 
            // menuItemSheetRangeQuery
            // 
            this.menuItemSheetRangeQuery.Index = 10;
            this.menuItemSheetRangeQuery.Text = "表间区域查询(&X)...";
            this.menuItemSheetRangeQuery.Click += new System.EventHandler(this.menuItemSheetRangeQuery_Click);
            // 
            // menuItem27
            // 
            this.menuItem27.Index = 11;
            this.menuItem27.Text = "-";
            // 
            // menuItemDefineVar
            // 
            this.menuItemDefineVar.Index = 12;
            this.menuItemDefineVar.Text = "名称定义(&N)...";
            this.menuItemDefineVar.Click += new System.EventHandler(this.menuItemDefineVar_Click);
            // 
            // menuItemTool
            // 
            this.menuItemTool.Index = 7;
            this.menuItemTool.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                         this.menuItemWzdBigFont,
                                                                                         this.menuItemWzdLabel,
                                                                                         this.menuItemWzdBarCode,
                                                                                         this.menuItemWzdChart});
            this.menuItemTool.Text = "工具(&T)";
            this.menuItemTool.Visible = false;
            // 
            // menuItemWzdBigFont
            // 
            this.menuItemWzdBigFont.Index = 0;
            this.menuItemWzdBigFont.Text = "大字体向导(&F)...";
            this.menuItemWzdBigFont.Click += new System.EventHandler(this.menuItemWzdBigFont_Click);
            // 
            // menuItemWzdLabel
            // 
            this.menuItemWzdLabel.Index = 1;
            this.menuItemWzdLabel.Text = "标签向导(&L)...";
            this.menuItemWzdLabel.Click += new System.EventHandler(this.menuItemWzdLabel_Click);
            // 
            // menuItemWzdBarCode
            // 
            this.menuItemWzdBarCode.Index = 2;
            this.menuItemWzdBarCode.Text = "条形码向导(&B)...";
            this.menuItemWzdBarCode.Click += new System.EventHandler(this.menuItemWzdBarCode_Click);
            // 
            // menuItemWzdChart
            // 
            this.menuItemWzdChart.Index = 3;
            this.menuItemWzdChart.Text = "图表向导(&C)...";
            this.menuItemWzdChart.Click += new System.EventHandler(this.menuItemWzdChart_Click);
            // 
            // menuItemWindow
            // 
            this.menuItemWindow.Index = 8;
            this.menuItemWindow.MdiList = true;
            this.menuItemWindow.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                            this.menuItemCasCade,
                                                                                            this.menuItemHorizontal,
                                                                                            this.menuItemVertical});
            this.menuItemWindow.Text = "窗口(&W)";
            // 
            // menuItemCasCade
            // 
            this.menuItemCasCade.Index = 0;
            this.menuItemCasCade.Text = "层叠(&C)";
            this.menuItemCasCade.Click += new System.EventHandler(this.menuItemCasCade_Click);
            // 
            // menuItemHorizontal
            // 
            this.menuItemHorizontal.Index = 1;
            this.menuItemHorizontal.Text = "水平平铺(&H)";
            this.menuItemHorizontal.Click += new System.EventHandler(this.menuItemHorizontal_Click);
            // 
            // menuItemVertical
            // 
            this.menuItemVertical.Index = 2;
            this.menuItemVertical.Text = "垂直平铺(&V)";
            this.menuItemVertical.Click += new System.EventHandler(this.menuItemVertical_Click);
            // 
            // menuItemHelp
            // 
            this.menuItemHelp.Index = 9;
            this.menuItemHelp.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                          this.menuItemAbout});
            this.menuItemHelp.Text = "帮助(&H)";
            // 
            // menuItemAbout
            // 
            this.menuItemAbout.Index = 0;
            this.menuItemAbout.Text = "关于(&A)...";
            this.menuItemAbout.Click += new System.EventHandler(this.menuItemAbout_Click);
            // 
            // hbChild
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(616, 71);
            this.Controls.Add(this.Cell1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Menu = this.mainMenu1;
            this.Name = "hbChild";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "新报表";
            this.TransparencyKey = System.Drawing.Color.Transparent;
            this.Resize += new System.EventHandler(this.hbChild_Resize);
            this.Load += new System.EventHandler(this.hbChild_Load);
            this.Closed += new System.EventHandler(this.hbChild_Closed);
            ((System.ComponentModel.ISupportInitialize)(this.Cell1)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion

		/// <summary>
		/// Registers the custom spreadsheet functions with Cell1, one DefineFunctions call per
		/// function. Each definition string is a quoted category name and a signature, with
		/// optional parameters in brackets, followed by help text between a BEGIN_HELP line and an
		/// END_HELP line, all joined by CRLF.
		/// </summary>
		private void CreateCustFunc()
		{
			// Reused for every definition. Each block starts with a plain assignment rather than
			// +=, so no text from the previous function carries over.
			string strName;
			// The signature line names the function that Cell1_CalcFunc later sees in e.name, here
			// GLACCT. Its six string parameters arrive there by position 0 to 5.
			strName="\"总账函数\" double GLACCT(string Subject,[string Item],[string FromType],[string AccYear],[string StartPeriod],[string EndPeriod])";
			strName+="\r\nBEGIN_HELP";
			strName+="\r\n double GLACCT(string Subject,[string Item],[string FromType],[string AccYear],[string StartPeriod],[string EndPeriod])";
			strName+="\r\n Subject： 科目编码，支持通配符 %代表任意字符，_代表一个字符，支持逗号，-范围。";
			strName+="\r\n 如果有通配符则不支持逗号,起始范围，必须填写。";
			strName+="\r\n  Item：辅助核算项目，格式 项目类别|核算代码|项目类别|核算代码。";
			strName+="\r\n 项目类别包含 往来单位、部门、人员、项目、货品。";
			strName+="\r\n 核算代码支持通配符 %代表任意字符，_代表一个字符，支持逗号，-范围。";
			strName+="\r\n 如果有通配符则不支持逗号,起始范围。";
			strName+="\r\n 可以为空。";
			// The help says FromType defaults to E and the year and periods default to the current
			// ones. Cell1_CalcFunc applies those same defaults: it substitutes "E",
			// ApplicationConfig.AccYear and ApplicationConfig.AccPeriod for empty arguments.
			strName+="\r\n FormType：取数类型 ";
			strName+="\r\n S:期初余额 SD:期初借方余额 SC:期初贷方余额 D:借方发生额 C:贷方发生额";
			strName+="\r\n DT:借方累计发生额 CT:贷方累计发生额  E:期末余额 DE:期末借方余额 CE:期末贷方余额";
			strName+="\r\n PL:损益类科目发生额 PLT:损益科目本年累计发生额";
			strName+="\r\n FS:外币期初余额 FSD:外币期初借方余额 FSC:外币期初贷方余额 FD:外币借方发生额";
			strName+="\r\n FC:外币贷方发生额FDT:外币借方累计发生额FCT:外币贷方累计发生额FE:外币期末余额";
			strName+="\r\n FDE:外币期末借方余额FCE:外币期末贷方余额FPL:外币损益类科目发生额";
			strName+="\r\n FPLT:外币损益科目本年累计发生额NS:数量期初余额 NSD 数量期初借方余额 NSC 数量期初贷方余额";
			strName+="\r\n ND:数量借方发生额NC:数量贷方发生额NDT:数量借方累计发生额NCT:数量贷方累计发生额";
			strName+="\r\n NE:数量期末余额 NDE 数量期末借方余额 NCE 数量期末贷方余额";
			strName+="\r\n NPL 数量损益科目发生额 NPLT数量损益科目本年累计发生额";
			strName+="\r\n 默认是E:期末余额";
			strName+="\r\n AccYear：会计年度，空则代表本年，可以使用相对年度，需要在前面加入+或者-。";
			strName+="\r\n 默认是当前年度";
			strName+="\r\n StartPeriod：起始期间，可以使用相对期间，需要在前面加入+或者-。";
			strName+="\r\n 默认是当前会计期间";
			strName+="\r\n EndPeriod：终止期间，可以使用相对期间，需要在前面加入+或者-。";
			strName+="\r\n 默认是当前会计期间";
			strName+="\r\nEND_HELP";
			// The definition must be sent before the next one overwrites strName, because each
			// DefineFunctions call receives only the text built since the last plain assignment.
			Cell1.DefineFunctions(strName);
            //现金流量函数
			strName="\"现金流量函数\" double GLCASH(string CashItem,[string AccYear],[string StartPeriod],[string EndPeriod])";
			strName+="\r\nBEGIN_HELP";
			strName+="\r\n double GLCASH(string CashItem,[string AccYear],[string StartPeriod],[string EndPeriod])";
			strName+="\r\n CashItem：现金流量项目";
			strName+="\r\n AccYear：会计年度，空则代表本年，可以使用相对年度，需要在前面加入+或者-。";
			strName+="\r\n 默认是当前年度";
			strName+="\r\n StartPeriod：起始期间，可以使用相对期间，需要在前面加入+或者-。";
			strName+="\r\n 默认是当前会计期间";
			strName+="\r\n EndPeriod：终止期间，可以使用相对期间，需要在前面加入+或者-。";
			strName+="\r\n 默认是当前会计期间";
			strName+="\r\nEND_HELP";
			Cell1.DefineFunctions(strName);
            //企业基本信息函数
            strName = "\"企业基本信息函数\" string TaxCode()";
            strName += "\r\nBEGIN_HELP";
            strName += "\r\n string TaxCode()";
            strName += "\r\n 企业税务登记证号";
            strName += "\r\nEND_HELP";
            Cell1.DefineFunctions(strName);

            // The ten zero-argument functions registered here are TaxCode, EnpName, EnpAddr,
            // EnpType, PostCode, EnpBType, EnpSTCode, EnpSType, Bank and BankCode. Cell1_CalcFunc
            // also matches the names RECORD and CELLSC, which have no definition in this method.
            strName = "\"企业基本信息函数\" string EnpName()";
            strName += "\r\nBEGIN_HELP";
            strName += "\r\n string EnpName()";
            strName += "\r\n 企业名称";
            strName += "\r\nEND_HELP";
            Cell1.DefineFunctions(strName);
            
            strName = "\"企业基本信息函数\" string EnpAddr()";
            strName += "\r\nBEGIN_HELP";
            strName += "\r\n string EnpAddr()";
            strName += "\r\n 企业地址";
            strName += "\r\nEND_HELP";
            Cell1.DefineFunctions(strName);

            strName = "\"企业基本信息函数\" string EnpType()";
            strName += "\r\nBEGIN_HELP";
            strName += "\r\n string EnpType()";
            strName += "\r\n 登记注册类型";
            strName += "\r\nEND_HELP";
            Cell1.DefineFunctions(strName);
            
            strName = "\"企业基本信息函数\" string PostCode()";
            strName += "\r\nBEGIN_HELP";
            strName += "\r\n string PostCode()";
            strName += "\r\n 邮政编码";
            strName += "\r\nEND_HELP";
            Cell1.DefineFunctions(strName);

            strName = "\"企业基本信息函数\" string EnpBType()";
            strName += "\r\nBEGIN_HELP";
            strName += "\r\n string EnpBType()";
            strName += "\r\n 国标大类名称";
            strName += "\r\nEND_HELP";
            Cell1.DefineFunctions(strName);

            strName = "\"企业基本信息函数\" string EnpSTCode()";
            strName += "\r\nBEGIN_HELP";
            strName += "\r\n string EnpSTCode()";
            strName += "\r\n 国标小类编码";
            strName += "\r\nEND_HELP";
            Cell1.DefineFunctions(strName);

            strName = "\"企业基本信息函数\" string EnpSType()";
            strName += "\r\nBEGIN_HELP";
            strName += "\r\n string EnpSType()";
            strName += "\r\n 国标小类名称";
            strName += "\r\nEND_HELP";
            Cell1.DefineFunctions(strName);

            strName = "\"企业基本信息函数\" string Bank()";
            strName += "\r\nBEGIN_HELP";
            strName += "\r\n string Bank()";
            strName += "\r\n 开户银行";
            strName += "\r\nEND_HELP";
            Cell1.DefineFunctions(strName);

            strName = "\"企业基本信息函数\" string BankCode()";
            strName += "\r\nBEGIN_HELP";
            strName += "\r\n string BankCode()";
            strName += "\r\n 银行账号";
            strName += "\r\nEND_HELP";
            Cell1.DefineFunctions(strName);
		}

		/// <summary>
		/// Runs once when the form is first shown, after the constructor, so Cell1 and the parent
		/// form are both available here.
		/// </summary>
		private void hbChild_Load(object sender, System.EventArgs e)
		{
			// Turns on the control's undo history. menuItemUndo_Click and menuItemRedo_Click
			// depend on it.
			Cell1.EnableUndo(1);//打开撤消-重做功能
			// ParentForm is the MDI parent. If there is none, the cast yields null and the next
			// call throws NullReferenceException.
			ReportForm1 frmParent=(ReportForm1)this.ParentForm;
			frmParent.ShowToolBar(true); //显示工具条
			// Activating the parent keeps the MDI frame shown as the active window after a child
			// opens.
			frmParent.Activate(); //使父窗口总是表现为激活状态
			// Registering the functions at load time means formulas that call GLACCT, TaxCode and
			// the others are recognised as soon as the report is on screen, and are then answered
			// in Cell1_CalcFunc.
			CreateCustFunc(); //创建常用函数--使单元初始取数事件能够正常运作
		}

		/// <summary>
		/// Hides the parent's toolbar when this form closes, but only if this form is the first
		/// entry of the parent's MdiChildren array. If another child is listed first, the toolbar
		/// stays visible.
		/// </summary>
		private void hbChild_Closed(object sender, System.EventArgs e)
		{
			ReportForm1 objForm=(ReportForm1)this.ParentForm;
			if(objForm.MdiChildren[0]==this)
			{
				objForm.ShowToolBar(false);
			}
		}

		/// <summary>
		/// sender is this form, because the handler is attached to its own Resize event. Cell1 is
		/// docked to the top, so the dock alone keeps its width in step. Copying the whole
		/// ClientSize also makes its height follow: a 616 x 71 client area makes Cell1 616 x 71
		/// instead of its designer height of 160.
		/// </summary>
		private void hbChild_Resize(object sender, System.EventArgs e)
		{
			Form objForm=(Form)sender;
			Cell1.Size=objForm.ClientSize;
		}

		/// <summary>
		/// Opens the control's own cell-properties dialog for the current selection. It is also
		/// reached from right-click item 1012.
		/// </summary>
		private void menuItemFormatCell_Click(object sender, System.EventArgs e)
		{
			Cell1.CellPropertyDlg();
		}
		

		/// <summary>
		/// The Data menu entry for summing between sheets opens Range3DSumDlg. The simple variant,
		/// menuItemSimpleRangeClassSum_Click, opens Range3DEasySumDlg instead.
		/// </summary>
		private void menuItemSheetRangeClassSum_Click(object sender, System.EventArgs e)
		{
			Cell1.Range3DSumDlg();
		}

		/// <summary>
		/// Passes null to CreateChildForm, so how a new blank report is built is decided by the
		/// parent form, not here.
		/// </summary>
		private void menuItemNew_Click(object sender, System.EventArgs e)
		{
			ReportForm1 frmParent=(ReportForm1)this.ParentForm;
			frmParent.CreateChildForm(null);
		}

		/// <summary>
		/// Exports the whole workbook to an HTML file chosen by the user. Nothing is written if the
		/// dialog is cancelled.
		/// </summary>
		private void menuItemExportHTML_Click(object sender, System.EventArgs e)
		{
			SaveFileDialog objDlg=new SaveFileDialog();
			objDlg.Filter = "超文本文件 (*.htm)|*.htm|所有文件 (*.*)|*.*";
			objDlg.DefaultExt = ".htm";
			DialogResult nResult=objDlg.ShowDialog();
			if(nResult == DialogResult.OK)
			{
				Cell1.ExportHtmlFile(objDlg.FileName);
			}
		}

		/// <summary>
		/// The three window-layout handlers below go through ParentForm, because LayoutMdi arranges
		/// all children of the MDI parent, not just this form.
		/// </summary>
		private void menuItemCasCade_Click(object sender, System.EventArgs e)
		{
			this.ParentForm.LayoutMdi(MdiLayout.Cascade);
		}

		private void menuItemHorizontal_Click(object sender, System.EventArgs e)
		{
			this.ParentForm.LayoutMdi(MdiLayout.TileHorizontal);
		}

		private void menuItemVertical_Click(object sender, System.EventArgs e)
		{
			this.ParentForm.LayoutMdi(MdiLayout.TileVertical);	
		}

		/// <summary>
		/// The check mark here is the only record of the status bar's state, and clicking flips
		/// both it and statusBar1.Visible together. UpdateToolbarState sets the check mark from
		/// statusBar1.Visible again, so it recovers if another child form changed the bar.
		/// </summary>
		private void menuItemStatusBar_Click(object sender, System.EventArgs e)
		{
			ReportForm1 objForm=(ReportForm1)this.ParentForm;
			if(menuItemStatusBar.Checked)
			{
				objForm.statusBar1.Visible=false;
				menuItemStatusBar.Checked=false;
			}
			else
			{
				objForm.statusBar1.Visible=true;
				menuItemStatusBar.Checked=true;	
			}
		}

		/// <summary>
		/// Leaves the whole application through the parent's Exit method, not just this child form.
		/// </summary>
		private void menuItemQuit_Click(object sender, System.EventArgs e)
		{
			ReportForm1 objForm=(ReportForm1)this.ParentForm;
			objForm.Exit();	
		}

		#region 弹出式菜单
		//封装了弹出式菜单功能
		private void Cell1_MenuStart(object sender, AxCELL50Lib._DCell2000Events_MenuStartEvent e)
		{
			// The control reports which area was right-clicked in e.section. Section 1 gets cell
			// editing items, 2 row items, 3 column items, 5 sheet items and 6 a list of sheets.
			// Any other section adds nothing. Every ID added here must have a matching case in
			// Cell1_MenuCommand, except entries that only separate groups.
			if(e.section == 1)
			{
				Cell1.AddPopMenu(1000,		"剪切(&T)",			0);
				Cell1.AddPopMenu(1001,		"复制(&C)",			0);
				Cell1.AddPopMenu(1002,		"粘贴(&P)",			0);
				Cell1.AddPopMenu(1003,		"选择性粘贴(&S)...",0);
				// IDs 1004, 1007, 1011, 1018, 1022, 1031, 1035, 1043 and 1046 are given an empty
				// caption and have no case in Cell1_MenuCommand, so choosing them does nothing.
				Cell1.AddPopMenu(1004,		"",					0);
				Cell1.AddPopMenu(1005,		"输入公式(&I)",		0);
				int nCurSheet=Cell1.GetCurSheet();
				// The caption for ID 1050 depends on whether the cell at the event's e.col and
				// e.row already has a tip. Both captions lead to menuItemTip_Click.
				if(Cell1.GetCellTip(e.col, e.row, nCurSheet)=="")
					Cell1.AddPopMenu(1050,		"插入注释",	0);
				else
					Cell1.AddPopMenu(1050,		"编辑注释",	0);				
				// ID 1006 has no menu handler of its own. Cell1_MenuCommand calls
				// Cell1.FormatPainter directly for it.
				Cell1.AddPopMenu(1006,		"格式刷(&M)",		0);	
				Cell1.AddPopMenu(1007,		"",					0);				
				Cell1.AddPopMenu(1008,		"清除内容(&C)     Del",	0);
				Cell1.AddPopMenu(1009,		"清除公式(&L)",		0);
				Cell1.AddPopMenu(1010,		"清除全部(&A)",		0);
				Cell1.AddPopMenu(1011,		"",					0);
				Cell1.AddPopMenu(1012,		"单元格格式(&C)...",0);
				Cell1.AddPopMenu(1013,		"超级链接(&H)...",	0);
			}
			else if(e.section == 2)
			{
				// Row and column menus repeat cut, copy and paste under their own IDs (1014 to
				// 1017 and 1027 to 1030). Cell1_MenuCommand sends them to the same handlers as
				// 1000 to 1003.
				Cell1.AddPopMenu(1014,		"剪切(&T)",			0);
				Cell1.AddPopMenu(1015,		"复制(&C)",			0);
				Cell1.AddPopMenu(1016,		"粘贴(&P)",			0);
				Cell1.AddPopMenu(1017,		"选择性粘贴(&S)...",0);
				Cell1.AddPopMenu(1018,		"",					0);
				Cell1.AddPopMenu(1019,		"插入表行(&I)",		0);
				Cell1.AddPopMenu(1020,		"删除表行(&D)",		0);						
				Cell1.AddPopMenu(1021,		"追加表行(&A)",		0);	
				Cell1.AddPopMenu(1022,		"",					0);						
				Cell1.AddPopMenu(1023,		"行高(&H)...",		0);
				Cell1.AddPopMenu(1024,		"最适合行高(&B)",	0);			
				Cell1.AddPopMenu(1025,		"隐藏(&N)",			0);
				Cell1.AddPopMenu(1026,		"取消隐藏(&U)",		0);				
			}
			else if(e.section == 3)
			{
				Cell1.AddPopMenu(1027,		"剪切(&T)",			0);
				Cell1.AddPopMenu(1028,		"复制(&C)",			0);
				Cell1.AddPopMenu(1029,		"粘贴(&P)",			0);
				Cell1.AddPopMenu(1030,		"选择性粘贴(&S)...",0);
				Cell1.AddPopMenu(1031,		"",					0);				
				Cell1.AddPopMenu(1032,		"插入表列(&I)",		0);
				Cell1.AddPopMenu(1033,		"删除表列(&D)",		0);						
				Cell1.AddPopMenu(1034,		"追加表列(&A)",		0);	
				Cell1.AddPopMenu(1035,		"",					0);						
				Cell1.AddPopMenu(1036,		"列宽(&W)",			0);
				Cell1.AddPopMenu(1037,		"最适合列宽(&W)",	0);			
				Cell1.AddPopMenu(1038,		"隐藏(&N)",			0);
				Cell1.AddPopMenu(1039,		"取消隐藏(&U)",		0);								
			}
			else if(e.section == 5)
			{
				Cell1.AddPopMenu(1040,		"插入表页(&I)...",	0);
				Cell1.AddPopMenu(1041,		"删除表页(&D)...",	0);
				Cell1.AddPopMenu(1042,		"追加表页(&A)...",	0);
				Cell1.AddPopMenu(1043,		"",					0);				
				Cell1.AddPopMenu(1044,		"重命名(&R)...",	0);
				Cell1.AddPopMenu(1045,		"表页排序(&S)...",	0);
				Cell1.AddPopMenu(1046,		"",					0);				
				Cell1.AddPopMenu(1047,		"表尺寸(&F)...",	0);
				Cell1.AddPopMenu(1048,		"表页另存为(&O)...",0);				
				// Both captions share ID 1049, so protect and unlock both open
				// menuItemSheetProtect_Click.
				if(Cell1.IsSheetProtect(Cell1.GetCurSheet()) == 1)
					Cell1.AddPopMenu(1049,		"表页解锁(&L)...",	0);	
				else
					Cell1.AddPopMenu(1049,		"表页保护(&L)...",	0);				
			}
			else if(e.section == 6)
			{
				// Declared outside the loop so that its final value, the sheet count, is still
				// available after the loop.
				int i;
				// One item per sheet, with IDs from 1051 upward. These start directly after the
				// highest fixed ID, 1050. Adding many fixed IDs above 1050 would make them collide
				// with this range.
				for(i=0;i<Cell1.GetTotalSheets();i++)
				{
					// The current sheet's item is added with a flag value of 8 instead of 0. That
					// is the only difference between the two calls.
					if(i == Cell1.GetCurSheet())
					{
						Cell1.AddPopMenu(1051+i,Cell1.GetSheetLabel(i),8);
					}
					else
					{
						Cell1.AddPopMenu(1051+i,Cell1.GetSheetLabel(i),0);
					}
				}
				// With 3 sheets the loop adds IDs 1051, 1052 and 1053 and ends with i = 3, so
				// m_lTotalMenu becomes 1054. Cell1_MenuCommand uses this value as its loop bound.
				m_lTotalMenu = 1051+i;
			}
		}

		/// <summary>
		/// Maps a chosen right-click item ID back to a main-menu handler, passing the original
		/// sender and a null EventArgs. That null is harmless only because none of those handlers
		/// reads e.
		/// </summary>
		private void Cell1_MenuCommand(object sender, AxCELL50Lib._DCell2000Events_MenuCommandEvent e)
		{
			// IDs with no case, such as the separators, fall through the switch without effect.
			// They still pass through the sheet-switch loop below.
			switch(e.itemid)
			{
				case 1000:
					menuItemCut_Click(sender, null);
					break;
				case 1001:
					menuItemCopy_Click(sender, null);
					break;
				case 1002:
					menuItemPaste_Click(sender, null);
					break;
				case 1003:
					menuItemSelectPaste_Click(sender, null);
					break;
				// Formula input is sent to the main-menu handler even though the Formula menu may
				// be hidden for FTBusModalReport. The right-click item is still offered in that
				// case.
				case 1005:
					menuItemFormulaInput_Click(sender, null);
					break;
				case 1006:
					Cell1.FormatPainter();
					break;
				case 1008:
					menuItemClearText_Click(sender, null);
					break;		
				case 1009:
					menuItemClearFormula_Click(sender, null);
					break;		
				case 1010:
					menuItemClearAll_Click(sender, null);
					break;		
				case 1012:
					menuItemFormatCell_Click(sender, null);
					break;		
				case 1013:
					menuItemHyperLink_Click(sender, null);
					break;		
				case 1014:
					menuItemCut_Click(sender, null);
					break;		
				case 1015:
					menuItemCopy_Click(sender, null);
					break;
				case 1016:
					menuItemPaste_Click(sender, null);	
					break;		
				case 1017:
					menuItemSelectPaste_Click(sender, null);	
					break;		
				case 1019:
					menuItemRowInsert_Click(sender, null);		
					break;
				case 1020:
					menuItemRowDelete_Click(sender, null);
					break;
				case 1021:
					menuItemRowAppend_Click(sender, null);	
					break;		
				case 1023:
					menuItemRowHeight_Click(sender, null);
					break;
				case 1024:
					menuItemRowBestHeight_Click(sender, null);	
					break;		
				case 1025:
					menuItemRowHidden_Click(sender, null);
					break;
				case 1026:
					menuItemRowUnHidden_Click(sender, null);	
					break;		
				case 1027:
					menuItemCut_Click(sender, null);		
					break;
				case 1028:
					menuItemCopy_Click(sender, null);
					break;
				case 1029:
					menuItemPaste_Click(sender, null);	
					break;		
				case 1030:
					menuItemSelectPaste_Click(sender, null);
					break;
				case 1032:
					menuItemColInsert_Click(sender, null);	
					break;		
				case 1033:
					menuItemColDelete_Click(sender, null);
					break;
				case 1034:
					menuItemColAppend_Click(sender, null);	
					break;		
				case 1036:
					menuItemColWidth_Click(sender, null);
					break;
				case 1037:
					menuItemColBestWidth_Click(sender, null);	
					break;		
				case 1038:
					menuItemColHidden_Click(sender, null);
					break;
				case 1039:
					menuItemColUnHidden_Click(sender, null);	
					break;									
				case 1040:
					menuItemSheetInsert_Click(sender, null);	
					break;		
				case 1041:
					menuItemSheetDelete_Click(sender, null);	
					break;		
				case 1042:
					menuItemSheetAppend_Click(sender, null);	
					break;		
				case 1044:
					menuItemSheetSet_Click(sender, null);	
					break;		
				case 1045:
					menuItemStyleSheetSort_Click(sender, null);	
					break;						
				// The sheet-size dialog has no main-menu handler, so it is built inline here. It
				// shows one fewer than the control's column and row counts and adds the 1 back on
				// OK. For example, GetCols of 11 shows 10, and entering 20 calls SetCols(21). This
				// matches menuItemSelectAll_Click, which treats indices 1 to count-1 as the usable
				// cells.
				case 1047:
					dialogSheetSize objDlg=new dialogSheetSize();
					int nSheet=Cell1.GetCurSheet();
					objDlg.numericUpDownCol.Value=Cell1.GetCols(nSheet)-1;
					objDlg.numericUpDownRow.Value=Cell1.GetRows(nSheet)-1;
					DialogResult nResult=objDlg.ShowDialog();
					if(nResult == DialogResult.OK)
					{
						// Value is a decimal. It is turned into text and parsed back to an int
						// before the 1 is added.
						Cell1.SetCols(int.Parse(objDlg.numericUpDownCol.Value.ToString())+1, nSheet);
						Cell1.SetRows(int.Parse(objDlg.numericUpDownRow.Value.ToString())+1, nSheet);
					}
					break;		
				case 1048:
					menuItemSaveSheet_Click(sender, null);	
					break;		
				case 1049:
					menuItemSheetProtect_Click(sender, null);	
					break;					
				case 1050:
					menuItemTip_Click(sender, null);	
					break;					
			}

			// Finds the sheet index for a sheet-list ID: the match happens at i = itemid - 1051.
			// For example, item 1052 selects sheet 1. Fixed IDs 1000 to 1050 can never match,
			// because 1051 + i is always at least 1051.
			for(int i=0;i<m_lTotalMenu;i++)
			{
				if(e.itemid == 1051+i)
				{
					Cell1.SetCurSheet(i);
				}
			}
		}
		#endregion

		#region 改写菜单事件

		/// <summary>
		/// Cut, copy and the other range handlers fill four ref ints from the selection. Their zero
		/// initial values exist only because C# requires ref arguments to be assigned before the
		/// call.
		/// </summary>
		public void menuItemCut_Click(object sender, System.EventArgs e)
		{
			int nCol1=0;
			int nRow1=0;
			int nCol2=0;
			int nRow2=0;
			Cell1.GetSelectRange(ref nCol1, ref nRow1, ref nCol2, ref nRow2);
			Cell1.CutRange(nCol1, nRow1, nCol2, nRow2);
		}

		public void menuItemCopy_Click(object sender, System.EventArgs e)
		{
			int nCol1=0;
			int nRow1=0;
			int nCol2=0;
			int nRow2=0;
			Cell1.GetSelectRange(ref nCol1, ref nRow1, ref nCol2, ref nRow2);
			Cell1.CopyRange(nCol1, nRow1, nCol2, nRow2);
		}

		/// <summary>
		/// Pastes at the selection's top-left corner, using 0, 1 and 0 for type, same size and
		/// skip. The first two match the choices menuItemSelectPaste_Click presets in its dialog
		/// (radioButtonAll gives 0, checkBoxSameSize gives 1).
		/// </summary>
		public void menuItemPaste_Click(object sender, System.EventArgs e)
		{
			int nCol1=0;
			int nRow1=0;
			int nCol2=0;
			int nRow2=0;
			Cell1.GetSelectRange(ref nCol1, ref nRow1, ref nCol2, ref nRow2);
			Cell1.Paste(nCol1, nRow1, 0, 1, 1);
		}

		/// <summary>
		/// Unlike plain paste, this one targets the current cell rather than the selection's
		/// corner, and builds the three Paste arguments from the dialog's options.
		/// </summary>
		private void menuItemSelectPaste_Click(object sender, System.EventArgs e)
		{
			dialogPaste objDlg=new dialogPaste();
			objDlg.radioButtonAll.Checked=true;
			objDlg.checkBoxSameSize.Checked=true;
			DialogResult nResult=objDlg.ShowDialog();
			if(nResult == DialogResult.OK)
			{
				int nCol1=Cell1.GetCurrentCol();
				int nRow1=Cell1.GetCurrentRow();
				int nType=0;
				// The radio buttons give type 0 for all, 1 for formula and 2 for text. If none of
				// those three is checked, the final else gives 3.
				if(objDlg.radioButtonAll.Checked == true)
					nType=0;
				else if(objDlg.radioButtonFormula.Checked == true)
					nType=1;
				else if(objDlg.radioButtonText.Checked == true)
					nType=2;
				else
					nType=3;
				int nSameSize=1;
				if(objDlg.checkBoxSameSize.Checked == true)
					nSameSize=1;
				else
					nSameSize=0;
				int nSkip=0;
				if(objDlg.checkBoxJumpBlank.Checked == true)
					nSkip=1;
				else
					nSkip=0;
				Cell1.Paste(nCol1, nRow1, nType, nSameSize, nSkip);
			}
		}

		/// <summary>
		/// Opens the formula wizard at the current cell, not at the selection's corner.
		/// </summary>
		public void menuItemFormulaInput_Click(object sender, System.EventArgs e)
		{
			Cell1.FormulaWizard(Cell1.GetCurrentCol(), Cell1.GetCurrentRow());
		}

		private void menuItemClearText_Click(object sender, System.EventArgs e)
		{
			// Each Clear handler passes a different single-bit value to Cell1.Clear. The value is
			// the only difference between the five handlers, and none of them passes a range, so
			// the control uses its own current selection.
			Cell1.Clear(1);
		}

		private void menuItemClearImage_Click(object sender, System.EventArgs e)
		{
			Cell1.Clear(16);
		}

		private void menuItemClearFormula_Click(object sender, System.EventArgs e)
		{
			Cell1.Clear(2);
		}

		private void menuItemClearFormat_Click(object sender, System.EventArgs e)
		{
			Cell1.Clear(8);
		}

		private void menuItemClearAll_Click(object sender, System.EventArgs e)
		{
			Cell1.Clear(32);
		}

		private void menuItemHyperLink_Click(object sender, System.EventArgs e)
		{
			Cell1.HyperlinkDlg();
		}

		/// <summary>
		/// Inserts as many rows as the selection is tall, starting at the selection's first row. A
		/// selection of rows 3 to 5 calls InsertRow(3, 3, sheet). Only the row part of the
		/// selection is used.
		/// </summary>
		private void menuItemRowInsert_Click(object sender, System.EventArgs e)
		{
			int nCol1=0;
			int nRow1=0;
			int nCol2=0;
			int nRow2=0;
			Cell1.GetSelectRange(ref nCol1, ref nRow1, ref nCol2, ref nRow2);
			
			Cell1.InsertRow(nRow1, nRow2-nRow1+1, Cell1.GetCurSheet());
		}

		private void menuItemRowDelete_Click(object sender, System.EventArgs e)
		{
			int nCol1=0;
			int nRow1=0;
			int nCol2=0;
			int nRow2=0;
			Cell1.GetSelectRange(ref nCol1, ref nRow1, ref nCol2, ref nRow2);
			// Deletes exactly the selected rows on the current sheet. A single selected cell still
			// deletes its whole row.
			Cell1.DeleteRow(nRow1, nRow2-nRow1+1, Cell1.GetCurSheet());
		}

		/// <summary>
		/// Appends after the last row instead of at the selection. The selection only sets how many
		/// rows to add. With 20 rows and rows 4 to 5 selected, this calls InsertRow(20, 2, sheet).
		/// </summary>
		private void menuItemRowAppend_Click(object sender, System.EventArgs e)
		{
			int nCol1=0;
			int nRow1=0;
			int nCol2=0;
			int nRow2=0;
			Cell1.GetSelectRange(ref nCol1, ref nRow1, ref nCol2, ref nRow2);
			int nSheet1=Cell1.GetCurSheet();
			int nSize=Cell1.GetRows(nSheet1);
			Cell1.InsertRow(nSize, nRow2-nRow1+1, nSheet1);
		}

		private void menuItemColInsert_Click(object sender, System.EventArgs e)
		{
			int nCol1=0;
			int nRow1=0;
			int nCol2=0;
			int nRow2=0;
			Cell1.GetSelectRange(ref nCol1, ref nRow1, ref nCol2, ref nRow2);
			
			// Same as row insert, but for columns: a selection of columns 2 to 3 inserts 2 columns
			// at column 2.
			Cell1.InsertCol(nCol1, nCol2-nCol1+1, Cell1.GetCurSheet());
		}

		private void menuItemColDelete_Click(object sender, System.EventArgs e)
		{
			int nCol1=0;
			int nRow1=0;
			int nCol2=0;
			int nRow2=0;
			Cell1.GetSelectRange(ref nCol1, ref nRow1, ref nCol2, ref nRow2);
			Cell1.DeleteCol(nCol1, nCol2-nCol1+1, Cell1.GetCurSheet());
		}

		/// <summary>
		/// Adds columns at index GetCols(sheet), after the last one, with the count taken from the
		/// selection's width.
		/// </summary>
		private void menuItemColAppend_Click(object sender, System.EventArgs e)
		{
			int nCol1=0;
			int nRow1=0;
			int nCol2=0;
			int nRow2=0;
			Cell1.GetSelectRange(ref nCol1, ref nRow1, ref nCol2, ref nRow2);
			int nSheet1=Cell1.GetCurSheet();
			int nSize=Cell1.GetCols(nSheet1);
			Cell1.InsertCol(nSize, nCol2-nCol1+1, nSheet1);
		}

		/// <summary>
		/// Edits only the current cell's row. The selection is ignored.
		/// </summary>
		private void menuItemRowHeight_Click(object sender, System.EventArgs e)
		{
			int nRow=Cell1.GetCurrentRow();
			int nSheet=Cell1.GetCurSheet();
			// The dialog is given the row height read with mode 1 and with mode 0. It then opens
			// with index 1 selected, so mode 1 is the value shown first in textBox1.
			dialogHeight objDlg=new dialogHeight(Cell1.GetRowHeight(1, nRow, nSheet), Cell1.GetRowHeight(0, nRow, nSheet));
			objDlg.comboBox1.SelectedIndex=1;
			objDlg.textBox1.Text=Cell1.GetRowHeight(objDlg.comboBox1.SelectedIndex, nRow, nSheet).ToString();
			DialogResult nResult=objDlg.ShowDialog();
			if(nResult == DialogResult.OK)
			{
				// The combo box index is passed straight through as the mode. int.Parse throws
				// FormatException if textBox1 does not hold a whole number, and then no height is
				// set.
				Cell1.SetRowHeight(objDlg.comboBox1.SelectedIndex, int.Parse(objDlg.textBox1.Text), nRow, nSheet);
			}
		}

		private void menuItemRowHidden_Click(object sender, System.EventArgs e)
		{
			int nCol1=0;
			int nRow1=0;
			int nCol2=0;
			int nRow2=0;
			Cell1.GetSelectRange(ref nCol1, ref nRow1, ref nCol2, ref nRow2);
			// Hides the rows from the first to the last selected row. No sheet is passed, so the
			// control decides which sheet is affected. The unhide handler below uses the same
			// range.
			Cell1.SetRowHidden(nRow1, nRow2);
		}

		private void menuItemRowUnHidden_Click(object sender, System.EventArgs e)
		{
			int nCol1=0;
			int nRow1=0;
			int nCol2=0;
			int nRow2=0;
			Cell1.GetSelectRange(ref nCol1, ref nRow1, ref nCol2, ref nRow2);
			Cell1.SetRowUnhidden(nRow1, nRow2);
		}

		/// <summary>
		/// Same flow as row height: current column only, index 1 preselected, and the chosen index
		/// reused as the mode when saving.
		/// </summary>
		private void menuItemColWidth_Click(object sender, System.EventArgs e)
		{
			int nCol=Cell1.GetCurrentCol();
			int nSheet=Cell1.GetCurSheet();
			dialogWidth objDlg=new dialogWidth(Cell1.GetColWidth(1, nCol, nSheet), Cell1.GetColWidth(0, nCol, nSheet));
			objDlg.comboBox1.SelectedIndex=1;
			objDlg.textBox1.Text=Cell1.GetColWidth(objDlg.comboBox1.SelectedIndex, nCol, nSheet).ToString();
			DialogResult nResult=objDlg.ShowDialog();
			if(nResult == DialogResult.OK)
			{
				Cell1.SetColWidth(objDlg.comboBox1.SelectedIndex, int.Parse(objDlg.textBox1.Text), nCol, nSheet);
			}
		}

		/// <summary>
		/// For each selected column, asks the control for the best width and sets it with mode 1.
		/// The variable named nRow holds a width here. The grid is invalidated once after the loop
		/// rather than once per column.
		/// </summary>
		private void menuItemColBestWidth_Click(object sender, System.EventArgs e)
		{
			int nRow=0;
			
			int nCol1=0;
			int nRow1=0;
			int nCol2=0;
			int nRow2=0;
			int nCurSheet = Cell1.GetCurSheet();
			Cell1.GetSelectRange(ref nCol1, ref nRow1, ref nCol2, ref nRow2);
			for(int col=nCol1;col<=nCol2;col++)
			{
				nRow = Cell1.GetColBestWidth(col);
				Cell1.SetColWidth(1, nRow, col, nCurSheet);
			}
			Cell1.Invalidate();
		}

		private void menuItemColHidden_Click(object sender, System.EventArgs e)
		{
			int nCol1=0;
			int nRow1=0;
			int nCol2=0;
			int nRow2=0;
			Cell1.GetSelectRange(ref nCol1, ref nRow1, ref nCol2, ref nRow2);
			Cell1.SetColHidden(nCol1, nCol2);
		}

		private void menuItemColUnHidden_Click(object sender, System.EventArgs e)
		{
			int nCol1=0;
			int nRow1=0;
			int nCol2=0;
			int nRow2=0;
			Cell1.GetSelectRange(ref nCol1, ref nRow1, ref nCol2, ref nRow2);
			Cell1.SetColUnhidden(nCol1, nCol2);
		}

		/// <summary>
		/// Row version of the best-fit loop. It sets each selected row to GetRowBestHeight and
		/// repaints once at the end.
		/// </summary>
		private void menuItemRowBestHeight_Click(object sender, System.EventArgs e)
		{
			int nRow=0;
			
			int nCol1=0;
			int nRow1=0;
			int nCol2=0;
			int nRow2=0;
			int nCurSheet = Cell1.GetCurSheet();
			Cell1.GetSelectRange(ref nCol1, ref nRow1, ref nCol2, ref nRow2);
			for(int row=nRow1;row<=nRow2;row++)
			{
				nRow = Cell1.GetRowBestHeight(row);
				Cell1.SetRowHeight(1, nRow, row, Cell1.GetCurSheet());
			}
			Cell1.Invalidate();
		}

		/// <summary>
		/// The four wizard handlers sit under the Tools menu, which InitializeComponent hides.
		/// menuItemWzdChart_Click is public, so it can still be called from outside the form.
		/// </summary>
		private void menuItemWzdBigFont_Click(object sender, System.EventArgs e)
		{
			Cell1.WzdBigFontDlg();
		}

		private void menuItemWzdLabel_Click(object sender, System.EventArgs e)
		{
			Cell1.WzdLabelDlg();
		}

		private void menuItemWzdBarCode_Click(object sender, System.EventArgs e)
		{
			Cell1.WzdBarCodeDlg();
		}
	
		public void menuItemWzdChart_Click(object sender, System.EventArgs e)
		{
			Cell1.WzdChartDlg();
		}
		
		private void menuItemSpecialFont_Click(object sender, System.EventArgs e)
		{
			Cell1.InsertSpecialCharDlg();
		}
	
		/// <summary>
		/// Each handler in this run opens one of the control's built-in dialogs with no arguments.
		/// The dialog itself reads the selection and applies the result.
		/// </summary>
		private void menuItemDataExchange_Click(object sender, System.EventArgs e)
		{
			Cell1.RangeRotateDlg();
		}

		private void menuItemDataBalance_Click(object sender, System.EventArgs e)
		{
			Cell1.BlanceDlg();
		}
	
		public void menuItemDataRangeSort_Click(object sender, System.EventArgs e)
		{
			Cell1.RangeSortDlg();
		}

		private void menuItemDataRangeClassSum_Click(object sender, System.EventArgs e)
		{
			Cell1.RangeClassSumDlg();
		}

		private void menuItemDataRangeQuery_Click(object sender, System.EventArgs e)
		{
			Cell1.RangeQueryDlg();
		}

		private void menuItemSimpleRangeClassSum_Click(object sender, System.EventArgs e)
		{
			Cell1.Range3DEasySumDlg();
		}

		private void menuItemSheetRange3DView_Click(object sender, System.EventArgs e)
		{
			Cell1.Range3DViewDlg();
		}

		private void menuItemSheetRange3DQuery_Click(object sender, System.EventArgs e)
		{
			Cell1.Sheet3DQueryDlg();
		}

		/// <summary>
		/// Opens the same RangeQueryDlg as menuItemDataRangeQuery_Click, so the two Data menu
		/// entries behave the same.
		/// </summary>
		private void menuItemSheetRangeQuery_Click(object sender, System.EventArgs e)
		{
			Cell1.RangeQueryDlg();
		}

		private void menuItemDefineVar_Click(object sender, System.EventArgs e)
		{
			Cell1.DefineVariableDlg();
		}

		/// <summary>
		/// The repaint after the dialog makes a newly set cell image visible at once.
		/// </summary>
		public void menuItemInsertImage_Click(object sender, System.EventArgs e)
		{
			Cell1.SetCellImageDlg();             //插入单元图像
			Cell1.ReDraw() ;                     //重画单元
		}

		private void menuItemImportText_Click(object sender, System.EventArgs e)
		{
			Cell1.ImportTextDlg();
		}

		/// <summary>
		/// Loads a CSV file chosen by the user into the control through OpenFile. Nothing is loaded
		/// if the dialog is cancelled. CheckFileExists and CheckPathExists make the dialog reject
		/// names that do not exist before returning OK.
		/// </summary>
		private void menuItemImportCSV_Click(object sender, System.EventArgs e)
		{
			OpenFileDialog objDlg=new OpenFileDialog();
			objDlg.Filter = "CSV Files (*.csv)|*.csv|所有文件 (*.*)|*.*";
			objDlg.FilterIndex = 0;

			objDlg.Title = "Import CSV File";
			objDlg.FileName = "";
			objDlg.DefaultExt = ".csv";
			objDlg.CheckFileExists = true;
			objDlg.CheckPathExists = true;
			DialogResult nResult=objDlg.ShowDialog();
			if(nResult == DialogResult.OK)
			{
				Cell1.OpenFile(objDlg.FileName, "");
			}
		}

		private void menuItemImportExcel_Click(object sender, System.EventArgs e)
		{
			Cell1.ImportExcelDlg();
		}

		private void menuItemImportBatchExcel_Click(object sender, System.EventArgs e)
		{
			Cell1.BacthExcelDlg();
		}

		private void menuItemExportText_Click(object sender, System.EventArgs e)
		{
			Cell1.ExportTextDlg();		
		}

		/// <summary>
		/// Exports only the current sheet to CSV, unlike the HTML export, which is given no sheet
		/// index.
		/// </summary>
		private void menuItemExportCSV_Click(object sender, System.EventArgs e)
		{
			SaveFileDialog objDlg=new SaveFileDialog();
			objDlg.Filter = "CSV Files (*.csv)|*.csv|所有文件 (*.*)|*.*";
			objDlg.DefaultExt = ".csv";
			DialogResult nResult=objDlg.ShowDialog();
			if(nResult == DialogResult.OK)
			{
				Cell1.ExportCSVFile(objDlg.FileName, Cell1.GetCurSheet());
			}
		}

		private void menuItemExportExcel_Click(object sender, System.EventArgs e)
		{
			Cell1.ExportExcelDlg();
		}

		/// <summary>
		/// Reads the current sheet's page count before showing the dialog. The export then covers
		/// pages 0 through nPages of that sheet only.
		/// </summary>
		private void menuItemExportPDF_Click(object sender, System.EventArgs e)
		{
			int nSheet=Cell1.GetCurSheet();
			int nPages=Cell1.PrintGetPages(nSheet);
			SaveFileDialog objDlg=new SaveFileDialog();
			objDlg.Filter = "Acrobat (*.pdf)|*.pdf|所有文件 (*.*)|*.*";
			objDlg.DefaultExt = ".pdf";
			DialogResult nResult=objDlg.ShowDialog();
			if(nResult == DialogResult.OK)
			{
				Cell1.ExportPdfFile(objDlg.FileName, nSheet, 0, nPages);
			}
		}

		/// <summary>
		/// Preview and print both work on the current sheet, with the same leading argument of 1.
		/// </summary>
		public void menuItemPrintPreview_Click(object sender, System.EventArgs e)
		{
			Cell1.PrintPreview(1, Cell1.GetCurSheet());
		}

		public void menuItemPrint_Click(object sender, System.EventArgs e)
		{
			Cell1.PrintSheet(1, Cell1.GetCurSheet());
		}

		public void menuItemPageSetup_Click(object sender, System.EventArgs e)
		{
			Cell1.PrintPageSetup();
		}

		/// <summary>
		/// Undo and redo work only because hbChild_Load called EnableUndo(1).
		/// </summary>
		public void menuItemUndo_Click(object sender, System.EventArgs e)
		{
			Cell1.Undo();
		}

		public void menuItemRedo_Click(object sender, System.EventArgs e)
		{
			Cell1.Redo();
		}

		/// <summary>
		/// Seeds the find dialog with the current cell's text, so searching for more cells with the
		/// same content takes one step.
		/// </summary>
		public void menuItemFind_Click(object sender, System.EventArgs e)
		{
			string szFind=Cell1.GetCellString(Cell1.GetCurrentCol(), Cell1.GetCurrentRow(), Cell1.GetCurSheet());
			Cell1.FindDialogEx(0, szFind);	
		}

		private void menuItemReplace_Click(object sender, System.EventArgs e)
		{
			// The replace dialog also starts with the current cell's text as the search string,
			// and with an empty replacement.
			string szFind=Cell1.GetCellString(Cell1.GetCurrentCol(), Cell1.GetCurrentRow(), Cell1.GetCurSheet());
			Cell1.ReplaceDialog(szFind, "");
		}

		private void menuItemLocate_Click(object sender, System.EventArgs e)
		{
			
		}

		/// <summary>
		/// Selects from index 1 to count-1 in both directions. With 11 columns and 21 rows this is
		/// SelectRange(1, 1, 10, 20). Index 0 and the last index are never selected.
		/// </summary>
		private void menuItemSelectAll_Click(object sender, System.EventArgs e)
		{
			int col, row;
			int nSheet=Cell1.GetCurSheet();
			col=Cell1.GetCols(nSheet);
			row=Cell1.GetRows(nSheet);
			Cell1.SelectRange(1, 1, col-1, row-1);
		}

		private void menuItemFillDown_Click(object sender, System.EventArgs e)
		{
			// Each fill handler passes one flag value to Cell1.Fill and relies on the control's
			// current selection. Down, right, up, left, repeat, arithmetic and growth use 1, 2, 4,
			// 8, 16, 32 and 64.
			Cell1.Fill(1);
		}

		private void menuItemFillRight_Click(object sender, System.EventArgs e)
		{
			Cell1.Fill(2);
		}

		private void menuItemFillUp_Click(object sender, System.EventArgs e)
		{
			Cell1.Fill(4);
		}

		private void menuItemFillLeft_Click(object sender, System.EventArgs e)
		{
			Cell1.Fill(8);
		}

		private void menuItemFillRepeat_Click(object sender, System.EventArgs e)
		{
			Cell1.Fill(16);
		}

		private void menuItemFillLear_Click(object sender, System.EventArgs e)
		{
			Cell1.Fill(32);
		}

		private void menuItemFillGrowth_Click(object sender, System.EventArgs e)
		{
			Cell1.Fill(64);
		}

		private void menuItemFillSerial_Click(object sender, System.EventArgs e)
		{
			Cell1.FillSerialDlg();
		}

		private void menuItemFillBetweenSheet_Click(object sender, System.EventArgs e)
		{
			Cell1.FillBetweenSheet();
		}

		private void menuItemBackImage_Click(object sender, System.EventArgs e)
		{
			Cell1.SetGridBackImageDlg();
		}

		/// <summary>
		/// Toggles frozen rows and columns, and keeps the menu check mark and the parent's freeze
		/// button in step. Public, so it can be called from outside the form.
		/// </summary>
		public void menuItemFixedRowCol_Click(object sender, System.EventArgs e)
		{
			ReportForm1 objForm=(ReportForm1)this.ParentForm;
			if(menuItemFixedRowCol.Checked == true)
			{
				// Unfreezing passes 0 and -1 for both columns and rows.
				Cell1.SetFixedCol(0, -1);
				Cell1.SetFixedRow(0, -1);
				menuItemFixedRowCol.Checked = false;
				objForm.toolBarButtonFreeze.Pushed=false;	
			}
			else
			{
				// Freezes everything above and to the left of the current cell. With the current
				// cell at column 3, row 5, columns up to 2 and rows up to 4 stop scrolling, while
				// the cell's own row and column still scroll.
				Cell1.SetFixedCol(1, Cell1.GetCurrentCol()-1);
				Cell1.SetFixedRow(1, Cell1.GetCurrentRow()-1);
				menuItemFixedRowCol.Checked = true;
				objForm.toolBarButtonFreeze.Pushed=true;
			}
		}

		private void menuItemFormulaBatchInput_Click(object sender, System.EventArgs e)
		{
			Cell1.BatchInputFormulaDlg();
		}

		private void menuItemFormulaFillSerial_Click(object sender, System.EventArgs e)
		{
			Cell1.FormulaFillSerial();
		}

		private void menuItemFormulaList_Click(object sender, System.EventArgs e)
		{
			Cell1.FormulaListDlg();
		}

		/// <summary>
		/// The message box appears after CalculateAll returns, so it marks the end of the
		/// recalculation.
		/// </summary>
		private void menuItemFormulaCalculateAll_Click(object sender, System.EventArgs e)
		{
			Cell1.CalculateAll();
			MessageBox.Show("计算完毕", "报表", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
		}

		private void menuItemStyleSheetSort_Click(object sender, System.EventArgs e)
		{
			Cell1.SortStyleSheetDlg();
		}

		private void menuItemValueSheetSort_Click(object sender, System.EventArgs e)
		{
			Cell1.SortValueSheetDlg();
		}
		
		/// <summary>
		/// Open, Save and SaveAs are done by the parent form, which holds the file logic for all
		/// children.
		/// </summary>
		private void menuItemOpen_Click(object sender, System.EventArgs e)
		{
			ReportForm1 objForm=(ReportForm1)this.ParentForm;
			objForm.Open();
		}

		private void menuItemClose_Click(object sender, System.EventArgs e)
		{
			ReportForm1 objForm=(ReportForm1)this.ParentForm;
			// Closes whichever child is active in the parent, which is not necessarily this
			// instance.
			objForm.ActiveMdiChild.Close();	
		}

		private void menuItemSave_Click(object sender, System.EventArgs e)
		{
			ReportForm1 objForm=(ReportForm1)this.ParentForm;
			objForm.Save();
		}

		private void menuItemSaveAs_Click(object sender, System.EventArgs e)
		{
			ReportForm1 objForm=(ReportForm1)this.ParentForm;
			objForm.SaveAs();
		}
		
		private void menuItemSaveSheet_Click(object sender, System.EventArgs e)
		{
			// Saves only the current sheet, passing an empty string as the second argument.
			Cell1.SaveSheet(Cell1.GetCurSheet(), "");
		}

		/// <summary>
		/// Each view toggle below treats the menu check mark as the current state. It passes 0 to
		/// hide or 1 to show for the current sheet only, then flips the mark. UpdateMenuState
		/// reloads these marks from the control.
		/// </summary>
		private void menuItemSheetLabel_Click(object sender, System.EventArgs e)
		{
			if(menuItemSheetLabel.Checked == true)
			{
				Cell1.ShowSheetLabel(0, Cell1.GetCurSheet());
				menuItemSheetLabel.Checked = false;
			}
			else
			{
				Cell1.ShowSheetLabel(1, Cell1.GetCurSheet());
				menuItemSheetLabel.Checked = true;
			}
		}

		private void menuItemRowLabel_Click(object sender, System.EventArgs e)
		{
			if(menuItemRowLabel.Checked == true)
			{
				Cell1.ShowSideLabel(0, Cell1.GetCurSheet());
				menuItemRowLabel.Checked = false;
			}
			else
			{
				Cell1.ShowSideLabel(1, Cell1.GetCurSheet());
				menuItemRowLabel.Checked = true;
			}
		}

		private void menuItemColLabel_Click(object sender, System.EventArgs e)
		{
			if(menuItemColLabel.Checked == true)
			{
				Cell1.ShowTopLabel(0, Cell1.GetCurSheet());
				menuItemColLabel.Checked = false;
			}
			else
			{
				Cell1.ShowTopLabel(1, Cell1.GetCurSheet());
				menuItemColLabel.Checked = true;
			}
		}

		private void menuItemHScroll_Click(object sender, System.EventArgs e)
		{
			if(menuItemHScroll.Checked == true)
			{
				Cell1.ShowHScroll(0, Cell1.GetCurSheet());
				menuItemHScroll.Checked = false;
			}
			else
			{
				Cell1.ShowHScroll(1, Cell1.GetCurSheet());
				menuItemHScroll.Checked = true;
			}
		}

		private void menuItemVScroll_Click(object sender, System.EventArgs e)
		{
			if(menuItemVScroll.Checked == true)
			{
				Cell1.ShowVScroll(0, Cell1.GetCurSheet());
				menuItemVScroll.Checked = false;
			}
			else
			{
				Cell1.ShowVScroll(1, Cell1.GetCurSheet());
				menuItemVScroll.Checked = true;
			}
		}

		/// <summary>
		/// Merges the whole selected rectangle into one cell.
		/// </summary>
		private void menuItemMerge_Click(object sender, System.EventArgs e)
		{
			int nCol1=0;
			int nRow1=0;
			int nCol2=0;
			int nRow2=0;
			Cell1.GetSelectRange(ref nCol1, ref nRow1, ref nCol2, ref nRow2);
			Cell1.MergeCells(nCol1,nRow1,nCol2,nRow2);
		}

		/// <summary>
		/// Visits every cell in the selection, looks up the merge block that contains it, and
		/// unmerges that block. A 2 x 2 selection inside one merged block therefore unmerges the
		/// same range four times. A block that only partly overlaps the selection is removed whole.
		/// </summary>
		private void menuItemUnMerge_Click(object sender, System.EventArgs e)
		{
			int nCol1=0;
			int nRow1=0;
			int nCol2=0;
			int nRow2=0;
			Cell1.GetSelectRange(ref nCol1, ref nRow1, ref nCol2, ref nRow2);
			int nMergeCol1=0;
			int nMergeRow1=0;
			int nMergeCol2=0;
			int nMergeRow2=0;
			for(int nCol=nCol1;nCol<=nCol2;nCol++)
			{
				for(int nRow=nRow1;nRow<=nRow2;nRow++)
				{
					Cell1.GetMergeRange(nCol, nRow, ref nMergeCol1, ref nMergeRow1, ref nMergeCol2, ref nMergeRow2);
					Cell1.UnmergeCells(nMergeCol1,nMergeRow1, nMergeCol2, nMergeRow2);
				}
			}
		}


		/// <summary>
		/// Sets the View menu check marks from the control's state for the current sheet. Callers
		/// use it to resync the marks, for example after switching sheets, since the toggle
		/// handlers only flip them.
		/// </summary>
		public void UpdateMenuState()
		{
			int nFixedColMin=0;
			int nFixedColMax=0;
			int nFixedRowMin=0;
			int nFixedRowMax=0;
			int nSheet = Cell1.GetCurSheet();

			Cell1.GetFixedCol(ref nFixedColMin, ref nFixedColMax);
			Cell1.GetFixedRow(ref nFixedRowMin, ref nFixedRowMax);
			// Freezing counts as on only when both the minimum and the maximum are nonzero for
			// columns or for rows. After freezing at column 3, row 5 (SetFixedCol(1, 2)) it reads
			// as on. After unfreezing (0, -1) it reads as off. Freezing at column 1 sets a maximum
			// of 0, so only the row range can switch it on.
			if((nFixedColMin != 0 && nFixedColMax != 0) || (nFixedRowMin != 0 && nFixedRowMax != 0))
			{
				this.menuItemFixedRowCol.Checked = true;
			}
			else
			{
				this.menuItemFixedRowCol.Checked = false;
			}
			// Each of the following label and scroll-bar states is on only when the control
			// reports exactly 1. Any other value unchecks the item.
			if(Cell1.GetSheetLabelState(nSheet) == 1)
			{
				this.menuItemSheetLabel.Checked = true;
			}
			else
			{
				this.menuItemSheetLabel.Checked = false;
			}
			if(Cell1.GetTopLabelState(nSheet) == 1)
			{
				this.menuItemColLabel.Checked = true;
			}
			else
			{
				this.menuItemColLabel.Checked = false;
			}
			if(Cell1.GetSideLabelState(nSheet) == 1)
			{
				this.menuItemRowLabel.Checked = true;
			}
			else
			{
				this.menuItemRowLabel.Checked = false;
			}
			if(Cell1.GetHScrollState(nSheet) == 1)
			{
				this.menuItemHScroll.Checked = true;
			}
			else
			{
				this.menuItemHScroll.Checked = false;
			}
			if(Cell1.GetVScrollState(nSheet) == 1)
			{
				this.menuItemVScroll.Checked = true;
			}
			else
			{
				this.menuItemVScroll.Checked = false;
			}
		}

		/// <summary>
		/// Copies the status bar's visibility and the control's freeze, grid-line and page-break
		/// state onto the parent's menu item and toolbar buttons.
		/// </summary>
		public void UpdateToolbarState()
		{
			int nFixedColMin=0;
			int nFixedColMax=0;
			int nFixedRowMin=0;
			int nFixedRowMax=0;
			int nSheet = Cell1.GetCurSheet();

			ReportForm1 objForm=(ReportForm1)this.ParentForm;
			if(objForm.statusBar1.Visible == true)
			{
				this.menuItemStatusBar.Checked = true;
			}
			else
			{
				this.menuItemStatusBar.Checked = false;
			}

			Cell1.GetFixedCol(ref nFixedColMin, ref nFixedColMax);
			Cell1.GetFixedRow(ref nFixedRowMin, ref nFixedRowMax);
			// Uses the same nonzero min-and-max test as UpdateMenuState, so the freeze button and
			// the menu check mark agree.
			if((nFixedColMin != 0 && nFixedColMax != 0) || (nFixedRowMin != 0 && nFixedRowMax != 0))
			{
				objForm.toolBarButtonFreeze.Pushed = true;
			}
			else
			{
				objForm.toolBarButtonFreeze.Pushed = false;
			}
			if(Cell1.GetGridLineState(nSheet) == 1)
			{
				objForm.toolBarButtonGridLine.Pushed = true;
			}
			else
			{
				objForm.toolBarButtonGridLine.Pushed = false;
			}
			// The page-break state is read without a sheet index, unlike the grid-line state just
			// above.
			if(Cell1.GetPageBreakState() == 1)
			{
				objForm.toolBarButtonShowPageBreak.Pushed = true;
			}
			else
			{
				objForm.toolBarButtonShowPageBreak.Pushed = false;
			}
		}

		/// <summary>
		/// Runs when the control raises AllowMove, and refreshes the toolbar and the tip and note
		/// captions from the current cell's formatting. The event arguments are not used. All
		/// values are read from the current row, column and sheet.
		/// </summary>
		private void Cell1_AllowMove(object sender, AxCELL50Lib._DCell2000Events_AllowMoveEvent e)
		{
			ReportForm1 objForm=(ReportForm1)this.ParentForm;
			int nRow = Cell1.GetCurrentRow();
			int nCol = Cell1.GetCurrentCol();
			int nSheet = Cell1.GetCurSheet();
			if(Cell1.IsRowPageBreak(nRow) == 1)
			{
				objForm.toolBarButtonHPageBreak.Pushed = true;
			}
			else
			{
				objForm.toolBarButtonHPageBreak.Pushed = false;
			}
			if(Cell1.IsColPageBreak(nCol) == 1)
			{
				objForm.toolBarButtonVPageBreak.Pushed = true;
			}
			else
			{
				objForm.toolBarButtonVPageBreak.Pushed = false;
			}
			if(Cell1.GetCellInput(nCol, nRow, nSheet) == 5)
			{
				objForm.toolBarButtonReadOnly.Pushed = true;
			}
			else
			{
				objForm.toolBarButtonReadOnly.Pushed = false;
			}
			int nFontStyle=Cell1.GetCellFontStyle(nCol, nRow, nSheet);
			// The font style is a bit mask: bit 2 sets Bold, bit 4 Italic and bit 8 Underline.
			// Each button is tested on its own, so any mix can be shown as pressed.
			if((nFontStyle & 2) == 2)
				objForm.toolBarButtonBold.Pushed = true;
			else
				objForm.toolBarButtonBold.Pushed = false;
			if((nFontStyle & 4) == 4)
				objForm.toolBarButtonItalic.Pushed = true;
			else
				objForm.toolBarButtonItalic.Pushed = false;
			if((nFontStyle & 8) == 8)
				objForm.toolBarButtonUnderLine.Pushed = true;
			else
				objForm.toolBarButtonUnderLine.Pushed = false;
			int nAlign=Cell1.GetCellAlign(nCol, nRow, nSheet);
			// An alignment of 0 is treated as 0x11, which presses Left and Bottom.
			if(nAlign == 0)
				nAlign = 0x11;
			// Horizontal bits are tested in the order 0x1, 0x2, 0x4, so a later match overrides an
			// earlier one. 0x24, for example, ends with Center and Middle pressed. If no
			// horizontal bit is set, the three horizontal buttons keep their previous state.
			// Vertical bits 0x8, 0x10 and 0x20 work the same way.
			if((nAlign&0x1) == 1)
			{
				objForm.toolBarButtonAlignLeft.Pushed = true;
				objForm.toolBarButtonAlignRight.Pushed = false;
				objForm.toolBarButtonAlignCenter.Pushed = false;
			}
			if((nAlign&0x2) == 2)
			{
				objForm.toolBarButtonAlignLeft.Pushed = false;
				objForm.toolBarButtonAlignRight.Pushed = true;
				objForm.toolBarButtonAlignCenter.Pushed = false;
			}
			if((nAlign&0x4) == 4)
			{
				objForm.toolBarButtonAlignLeft.Pushed = false;
				objForm.toolBarButtonAlignRight.Pushed = false;
				objForm.toolBarButtonAlignCenter.Pushed = true;
			}
			if((nAlign&0x8) == 8)
			{
				objForm.toolBarButtonAlignTop.Pushed = true;
				objForm.toolBarButtonAlignBottom.Pushed = false;
				objForm.toolBarButtonAlignMiddle.Pushed = false;
			}
			if((nAlign&0x10) == 0x10)
			{
				objForm.toolBarButtonAlignTop.Pushed = false;
				objForm.toolBarButtonAlignBottom.Pushed = true;
				objForm.toolBarButtonAlignMiddle.Pushed = false;
			}
			if((nAlign&0x20) == 0x20)
			{
				objForm.toolBarButtonAlignTop.Pushed = false;
				objForm.toolBarButtonAlignBottom.Pushed = false;
				objForm.toolBarButtonAlignMiddle.Pushed = true;
			}
			// Only a text style of exactly 2 presses the word-wrap button.
			if(Cell1.GetCellTextStyle(nCol, nRow, nSheet) == 2)
			{
				objForm.toolBarButtonWordWrap.Pushed = true;
			}
			else
			{
				objForm.toolBarButtonWordWrap.Pushed = false;
			}
			// The tip and note captions switch between insert and edit wording depending on
			// whether the cell already has text. menuItemTip_Click and menuItemNote_Click make the
			// same change after a save.
			if(Cell1.GetCellTip(nCol, nRow, nSheet) != "")
			{
				this.menuItemTip.Text="编辑注释(&T)...";
			}
			else
			{
				this.menuItemTip.Text="插入注释(&T)...";
			}
			if(Cell1.GetCellNote(nCol, nRow, nSheet) != "")
			{
				this.menuItemNote.Text="编辑标注(&I)...";
			}
			else
			{
				this.menuItemNote.Text="插入标注(&I)...";
			}
			// A number type of 5 presses the percent button. Any other type releases it.
			if(Cell1.GetCellNumType(nCol, nRow, nSheet) == 5)
			{
				objForm.toolBarButtonPercent.Pushed = true;
			}
			else
			{
				objForm.toolBarButtonPercent.Pushed = false;
			}
			// The comma button is pressed for any separator value other than 0 or 1.
			if(Cell1.GetCellSeparator(nCol, nRow, nSheet) != 1 && Cell1.GetCellSeparator(nCol, nRow, nSheet) != 0)
			{
				objForm.toolBarButtonComma.Pushed = true;
			}
			else
			{
				objForm.toolBarButtonComma.Pushed = false;
			}
			// Zoom is shown as a percentage: a scale of 1.5 becomes "150%".
			objForm.comboBoxZoom.Text=(Cell1.GetScreenScale(nSheet)*100)+"%";
			// Sets the font box only when the cell's font name matches one of its items. If
			// nothing matches, the box keeps its previous text. The cell's font is looked up again
			// on every pass of the loop.
			for(int i=0;i<objForm.comboBoxFont.Items.Count;i++)
			{
				if(Cell1.GetFontName(Cell1.GetCellFont(nCol, nRow, nSheet)) ==
					objForm.comboBoxFont.Items[i].ToString())
				{
					objForm.comboBoxFont.Text=objForm.comboBoxFont.Items[i].ToString();
				}
			}
			objForm.comboBoxFontSize.Text=Cell1.GetCellFontSize(nCol, nRow, nSheet).ToString();
		}
		#endregion

		/// <summary>
		/// The toolbar dialog and the About box belong to the parent form. These two handlers
		/// forward to its public click handlers with null EventArgs.
		/// </summary>
		private void menuItemToolBar_Click(object sender, System.EventArgs e)
		{
			ReportForm1 objForm=(ReportForm1)this.ParentForm;
			objForm.menuItemToolBar_Click(sender, null);
		}

		private void menuItemAbout_Click(object sender, System.EventArgs e)
		{
			ReportForm1 objForm=(ReportForm1)this.ParentForm;
			objForm.menuItemAbout_Click(sender, null);
		}

		/// <summary>
		/// Renames the current sheet, opening the dialog with the existing label. Cancelling leaves
		/// the label unchanged.
		/// </summary>
		private void menuItemSheetSet_Click(object sender, System.EventArgs e)
		{
			dialogSheetLabel objDlg=new dialogSheetLabel();
			int nSheet=Cell1.GetCurSheet();
			objDlg.textBox1.Text=Cell1.GetSheetLabel(nSheet);
			DialogResult nResult=objDlg.ShowDialog();
			if(nResult == DialogResult.OK)
			{
				Cell1.SetSheetLabel(nSheet, objDlg.textBox1.Text);
			}
		}

		/// <summary>
		/// The password must be typed twice. If the two entries differ, a warning is shown and the
		/// sheet stays as it was. The dialog is not reopened.
		/// </summary>
		private void menuItemSheetProtect_Click(object sender, System.EventArgs e)
		{
			dialogSheetProtect objDlg=new dialogSheetProtect();
			int nSheet=Cell1.GetCurSheet();
			DialogResult nResult=objDlg.ShowDialog();
			if(nResult == DialogResult.OK)
			{
				if(objDlg.textBox1.Text == objDlg.textBox2.Text)
				{
					Cell1.ProtectSheet(nSheet, objDlg.textBox1.Text);
				}
				else
				{
					MessageBox.Show("两次输入的密码不同，请重新输入!", "报表", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
			}	
		}

		/// <summary>
		/// Inserts nCount sheets at the current sheet's index, so the original current sheet moves
		/// to nSheet + nCount. The dialog then chooses whether the new sheets stay blank, copy the
		/// current sheet, or are filled from a file.
		/// </summary>
		private void menuItemSheetInsert_Click(object sender, System.EventArgs e)
		{
			dialogSheetInsert objDlg=new dialogSheetInsert();
			int nSheet=Cell1.GetCurSheet();
			objDlg.radioButtonBlank.Checked=true;
			DialogResult nResult=objDlg.ShowDialog();
			if(nResult == DialogResult.OK)
			{
				int nCount=int.Parse(objDlg.numericUpDown1.Value.ToString());
				Cell1.InsertSheet(nSheet, nCount);
				if(objDlg.radioButtonBlank.Checked == true)
				{
					return;
				}
				else if(objDlg.radioButtonCurrent.Checked == true)
				{
					// CopySheet takes the destination first and the source second. With current
					// sheet 2 and a count of 3, new sheets 2, 3 and 4 each receive a copy of the
					// original, which is now at index 5.
					for(int i=nSheet;i<nSheet+nCount;i++)
					{
						Cell1.CopySheet(i, nSheet+nCount);			
					}
				}
				else if(objDlg.radioButtonFile.Checked == true)
				{
					// The file's sheets are first appended at the end of the workbook, copied into
					// the inserted slots, and then removed from the end. For example, with 5
					// sheets, current sheet 2 and a count of 2: the insert gives 7 sheets, the
					// append gives 9, sheets 7 and 8 are copied to 2 and 3, and deleting 7 and 8
					// leaves 7 sheets.
					Cell1.AppendSheetFromFile(objDlg.m_strFileName,0,nCount);
					// The window title is replaced with the imported file's name.
					this.Text=objDlg.m_strFileName;
					for(int i=0;i<nCount;i++)
					{
						Cell1.CopySheet(i+nSheet, Cell1.GetTotalSheets()-nCount+i);
					}
					Cell1.DeleteSheet(Cell1.GetTotalSheets()-nCount, nCount);
				}
			}		
		}

		/// <summary>
		/// The dialog works with 1-based sheet numbers and starts on the current sheet. Start 2 and
		/// end 4 call DeleteSheet(1, 3).
		/// </summary>
		private void menuItemSheetDelete_Click(object sender, System.EventArgs e)
		{
			dialogSheetDelete objDlg=new dialogSheetDelete();
			objDlg.numericUpDown1.Value=Cell1.GetCurSheet()+1;
			objDlg.numericUpDown2.Value=Cell1.GetCurSheet()+1;
			DialogResult nResult=objDlg.ShowDialog();
			if(nResult == DialogResult.OK)
			{
				int nStart=(int)objDlg.numericUpDown1.Value;
				int nEnd=(int)objDlg.numericUpDown2.Value;
				Cell1.DeleteSheet(nStart-1, nEnd-nStart+1);
			}
		}

		/// <summary>
		/// Reuses the insert dialog under a different title, but inserts at index GetTotalSheets(),
		/// which places the new sheets after the last one.
		/// </summary>
		private void menuItemSheetAppend_Click(object sender, System.EventArgs e)
		{
			dialogSheetInsert objDlg=new dialogSheetInsert();
			int nSheet=Cell1.GetCurSheet();
			int nSheet1=Cell1.GetTotalSheets();
			objDlg.radioButtonBlank.Checked=true;
			objDlg.Text="追加表页";
			DialogResult nResult=objDlg.ShowDialog();
			if(nResult == DialogResult.OK)
			{
				int nCount=int.Parse(objDlg.numericUpDown1.Value.ToString());
				Cell1.InsertSheet(nSheet1, nCount);
				if(objDlg.radioButtonBlank.Checked == true)
				{
					return;
				}
				else if(objDlg.radioButtonCurrent.Checked == true)
				{
					// In append mode the current sheet does not move, so each new sheet at nSheet1
					// and above copies from the unchanged index nSheet.
					for(int i=nSheet1;i<nSheet1+nCount;i++)
					{
						Cell1.CopySheet(i, nSheet);			
					}
				}
				else if(objDlg.radioButtonFile.Checked == true)
				{
					// The file option passes the file name and count to AppendSheetFromFile. This
					// happens after the blank sheets were already inserted above.
					Cell1.AppendSheetFromFile(objDlg.m_strFileName,0,nCount);
				}
			}		
		}

		/// <summary>
		/// Edits the current cell's note through a shared note dialog, prefilled with the existing
		/// text. The menu caption switches to its edit form only when the user presses OK.
		/// </summary>
		private void menuItemNote_Click(object sender, System.EventArgs e)
		{
			dialogNote objDlg=new dialogNote();
			int nCol=Cell1.GetCurrentCol();
			int nRow=Cell1.GetCurrentRow();
			int nSheet=Cell1.GetCurSheet();
			objDlg.richTextBox1.Text=Cell1.GetCellNote(nCol, nRow, nSheet);
			DialogResult nResult=objDlg.ShowDialog();
			if(nResult == DialogResult.OK)
			{
				Cell1.SetCellNote(nCol, nRow, nSheet, objDlg.richTextBox1.Text);
				this.menuItemNote.Text="编辑标注(&I)...";
			}		
		}

		/// <summary>
		/// Reuses the note dialog class for tips, retitling it and its prompt first. It reads and
		/// writes the tip text instead of the note.
		/// </summary>
		private void menuItemTip_Click(object sender, System.EventArgs e)
		{
			dialogNote objDlg=new dialogNote();
			objDlg.Text="注释";
			objDlg.label1.Text="请输入单元注释";
			int nCol=Cell1.GetCurrentCol();
			int nRow=Cell1.GetCurrentRow();
			int nSheet=Cell1.GetCurSheet();
			objDlg.richTextBox1.Text=Cell1.GetCellTip(nCol, nRow, nSheet);
			DialogResult nResult=objDlg.ShowDialog();
			if(nResult == DialogResult.OK)
			{
				Cell1.SetCellTip(nCol, nRow, nSheet, objDlg.richTextBox1.Text);
				this.menuItemTip.Text="编辑注释(&T)...";
			}
			// The repaint runs whether the dialog returned OK or was cancelled.
			Cell1.ReDraw();
		}

		/// <summary>
		/// The outline handlers pass the selection's column range or row range to the control. The
		/// delete-all handler ignores the selection.
		/// </summary>
		private void menuItemCompageAddCol_Click(object sender, System.EventArgs e)
		{
			int nCol1=0;
			int nRow1=0;
			int nCol2=0;
			int nRow2=0;
			Cell1.GetSelectRange(ref nCol1, ref nRow1, ref nCol2, ref nRow2);
			Cell1.AddColCompages(nCol1, nCol2);
		}

		private void menuItemCompageDeleteCol_Click(object sender, System.EventArgs e)
		{
			int nCol1=0;
			int nRow1=0;
			int nCol2=0;
			int nRow2=0;
			Cell1.GetSelectRange(ref nCol1, ref nRow1, ref nCol2, ref nRow2);
			Cell1.DeleteColCompages(nCol1, nCol2);		
		}

		private void menuItemCompageAddRow_Click(object sender, System.EventArgs e)
		{
			int nCol1=0;
			int nRow1=0;
			int nCol2=0;
			int nRow2=0;
			Cell1.GetSelectRange(ref nCol1, ref nRow1, ref nCol2, ref nRow2);
			Cell1.AddRowCompages(nRow1, nRow2);
		}

		private void menuItemCompageDeleteRow_Click(object sender, System.EventArgs e)
		{
			int nCol1=0;
			int nRow1=0;
			int nCol2=0;
			int nRow2=0;
			Cell1.GetSelectRange(ref nCol1, ref nRow1, ref nCol2, ref nRow2);
			Cell1.DeleteRowCompages(nRow1, nRow2);		
		}

		private void menuItemCompageDeleteAll_Click(object sender, System.EventArgs e)
		{
			Cell1.RemoveAllCompages();
		}

		private void menuItemFormatLine_Click(object sender, System.EventArgs e)
		{
			Cell1.DrawLineDlg();		
		}

		private void Cell1_MouseLClick(object sender, AxCELL50Lib._DCell2000Events_MouseLClickEvent e)
		{

		}

		/// <summary>
		/// Answers custom function calls from formulas. The function name is compared in upper
		/// case, so any casing in a formula matches. Parameters are read by position with
		/// GetFuncStringPara, and the same nPos variable, starting at 1, is passed by ref to every
		/// read.
		/// </summary>
		private void Cell1_CalcFunc(object sender, AxCELL50Lib._DCell2000Events_CalcFuncEvent e)
		{ 
			int nPos=1;
			// Reads the six GLACCT arguments in the order of the signature registered in
			// CreateCustFunc.
			if(e.name.ToUpper()=="GLACCT")
			{
				string strSubject=Cell1.GetFuncStringPara(0, ref nPos);
				if(JalraDex.util.util.StringIsEmpty(strSubject))
				{
					Cell1.SetFuncResult(0, "", 0);
				}
				string Item=Cell1.GetFuncStringPara(1, ref nPos);
				string FromType=Cell1.GetFuncStringPara(2, ref nPos);
				// Empty arguments are replaced with defaults: FromType becomes "E", the year
				// becomes ApplicationConfig.AccYear, and both periods become
				// ApplicationConfig.AccPeriod. So GLACCT("1001") covers the current period only.
				if(JalraDex.util.util.StringIsEmpty(FromType))
				{
					FromType="E";
				}
				string AccYear=Cell1.GetFuncStringPara(3, ref nPos);
				if(JalraDex.util.util.StringIsEmpty(AccYear))
				{
					AccYear=JalraDex.Data.ApplicationConfig.AccYear;
				}
				string StartPeriod=Cell1.GetFuncStringPara(4, ref nPos);
				if(JalraDex.util.util.StringIsEmpty(StartPeriod))
				{
					StartPeriod=JalraDex.Data.ApplicationConfig.AccPeriod;
				}
				string EndPeriod=Cell1.GetFuncStringPara(5, ref nPos);
				if(JalraDex.util.util.StringIsEmpty(EndPeriod))
				{
					EndPeriod=JalraDex.Data.ApplicationConfig.AccPeriod;
				}
				double dResult = ElriVia.telnozoFormula.GLACCT(strSubject,Item,FromType,AccYear,StartPeriod,EndPeriod);
				// Numeric results are returned as SetFuncResult(value, "", 0). The string
				// functions below use SetFuncResult(0, text, 1).
				Cell1.SetFuncResult(dResult, "", 0);
			}
			else if(e.name.ToUpper()=="GLCASH")
			{
				//传入参数
				string strCashItem=Cell1.GetFuncStringPara(0, ref nPos);
				if(JalraDex.util.util.StringIsEmpty(strCashItem))
				{
					Cell1.SetFuncResult(0, "", 0);
				}
				string strAccYear=Cell1.GetFuncStringPara(1, ref nPos);
				if(JalraDex.util.util.StringIsEmpty(strAccYear))
				{
					strAccYear=JalraDex.Data.ApplicationConfig.AccYear;
				}
				string strStartPeriod=Cell1.GetFuncStringPara(2, ref nPos);
				if(JalraDex.util.util.StringIsEmpty(strStartPeriod))
				{
					strStartPeriod=JalraDex.Data.ApplicationConfig.AccPeriod;
				}
				string strEndPeriod=Cell1.GetFuncStringPara(3, ref nPos);
				if(JalraDex.util.util.StringIsEmpty(strEndPeriod))
				{
					strEndPeriod=JalraDex.Data.ApplicationConfig.AccPeriod;
				}
			}
			else if(e.name.ToUpper()=="TAXCODE")
			{
				// TaxCode and EnpName take no arguments and return the text produced by
				// ElriVia.telnozoFormula.
				string strResult = ElriVia.telnozoFormula.TaxCode();
				Cell1.SetFuncResult(0, strResult, 1);
			}
			else if(e.name.ToUpper()=="ENPNAME")
			{
				string strResult = ElriVia.telnozoFormula.EnpName();
				Cell1.SetFuncResult(0, strResult, 1);
			}
			else if(e.name.ToUpper()=="ENPBTYPE")
			{
			}
			else if(e.name.ToUpper()=="ENPSTCODE")
			{
			}
			else if(e.name.ToUpper()=="ENPSTYPE")
			{
			}
			else if(e.name.ToUpper()=="RECORD")
			{
				// RECORD reads ten string arguments at positions 0 to 9 and passes them unchanged,
				// in that order, to ElriVia.telnozoFormula.Record.
				string strWhere=Cell1.GetFuncStringPara(0, ref nPos);
				string strOrderBy=Cell1.GetFuncStringPara(1, ref nPos);
				string strRange=Cell1.GetFuncStringPara(2, ref nPos);
				string strBaseCode=Cell1.GetFuncStringPara(3, ref nPos);
				string strSubCode=Cell1.GetFuncStringPara(4, ref nPos);
				string strSubEqual=Cell1.GetFuncStringPara(5, ref nPos);
				string strAux=Cell1.GetFuncStringPara(6, ref nPos);
				string strIdentity=Cell1.GetFuncStringPara(7, ref nPos);
				string strConnector=Cell1.GetFuncStringPara(8, ref nPos);
				string strOrder=Cell1.GetFuncStringPara(9, ref nPos);
				System.Collections.IList oResult=ElriVia.telnozoFormula.Record(strWhere, 
					strOrderBy, 
					strRange,
					strBaseCode,
					strSubCode,
					strSubEqual,
					strAux,
					strIdentity,
					strConnector,
					strOrder);
				// Each entry of the result is a '|'-separated string. Entry 0 is used as the list
				// of column names, and later entries are data rows.
				System.Collections.ArrayList oArrayList=new System.Collections.ArrayList();
				for(int i=0;i<oResult.Count;i++)
				{
					string strTmp=oResult[i].ToString();
					string[] arrTmp=strTmp.Split('|');
					oArrayList.Add(arrTmp);
				}
				//赋值给控件
				int nSheet=Cell1.GetCurSheet();
				int nCols=Cell1.GetCols(nSheet);
				int nRow=Cell1.GetCurrentRow();
				int nCol=Cell1.GetCurrentCol();
				//插入行
				Cell1.InsertRow(nRow+1, oResult.Count-1, nSheet);
				string [] arrTmpColName=oResult[0].ToString().Split('|');
				// Row i of the result goes to sheet row nRow + i. Each column j receives the field
				// whose name in entry 0 matches the text already in the current row at column j.
				// For example, with the result "Code|Name", "1001|Cash", "1002|Bank" and "Name" in
				// column 2 of row 5, rows 6 and 7 get "Cash" and "Bank" in column 2. Columns whose
				// header text is not in the list are left empty.
				for(int i=1;i<oResult.Count;i++)
				{
					int iTmpRow=nRow+i;
					string[] arrTmp=(string[])oArrayList[i];
					for(int j=1;j<=nCols;j++)
					{
						string strColName=Cell1.GetCellString(j, nRow, nSheet);
						int iPos=JalraDex.util.util.StringArrayIndexOf(arrTmpColName, strColName);
						if(iPos!=-1)
						{
							Cell1.SetCellString(j, iTmpRow, nSheet, arrTmp[iPos]); 
							// Each value written to the grid is also passed to
							// ExpressionEngine.SetCellValue with ApplicationConfig.RepCode and the
							// same sheet, row and column.
							ElriVia.telnozoExpr.ExpressionEngine.SetCellValue(JalraDex.Data.ApplicationConfig.RepCode, nSheet, iTmpRow,j,arrTmp[iPos]);
						}
					}
				}
			}
			else if(e.name.ToUpper()=="CELLSC")
			{
				//传入参数
				string strCID=Cell1.GetFuncStringPara(0, ref nPos);
				// CELLSC takes one string argument and returns the engine's result, cast to
				// double, as a numeric function result.
				double dResult = (double)ElriVia.telnozoExpr.ExpressionEngine.CellSC(strCID);
				Cell1.SetFuncResult(dResult, "", 0);
			}
		}
	}
}
