/*
 * Edits one month's social insurance contribution detail as four DataSets in dsSBFMXs: a header in
 * slot 0 and three detail tables in slots 1 to 3, shown one at a time through a shared grid whose
 * view the combo swaps. Load and every period change go through GetData, which sets the period
 * picker and fills the header boxes and labels. In table one, a wage edit computes the pension and
 * unemployment amounts, and the footer sums feed the total label. Row count changes in any view
 * refresh the head count labels through UpdateRS. Saving runs CheckValid, then UpdateZJFS, then
 * UpdateDataSet, which fills the header through SetData and writes all four tables in one
 * transaction before the period is reloaded. The firstLoad and textChanged flags decide what
 * IsNeedSave reports when the form closes or the period changes.
 */
using System;
using System.IO;
using System.Collections;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Data;
using System.Windows.Forms;
using System.Diagnostics ;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using PeldaLin.GARVODOR.GlobalInfo;
using PeldaLin.GARVODOR.MsgService;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.LogServices;
using PeldaLin.GARVODOR.PTFrameWork;

namespace PeldaLin.GARVODOR.SBFMX
{
	/// <summary>
	/// FrmSBFMX 的摘要说明。
	/// </summary>
	[PlugRedenType(PlugRedenType.MainForm)]
    public class FrmSBFMX : System.Windows.Forms.Form
    {
        private System.Windows.Forms.ImageList imageList1;
        private BarManager barManager1;
        private Bar bar1;
        /// <summary>
        /// Toolbar buttons. Add, save, delete, import, search, print, the two declare buttons and
        /// exit each have an ItemClick handler. The network feedback button is set to never show.
        /// </summary>
        private BarLargeButtonItem btnItemAdd;
        private BarLargeButtonItem btnItemDelete;
        private BarLargeButtonItem btnItemSave;
        private BarLargeButtonItem btnExist;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarAndDockingController barAndDockingController1;
        private BarLargeButtonItem btnItemSearch;
        private BarLargeButtonItem btnItemPrint;
        private BarLargeButtonItem btnItemImport;
        private BarLargeButtonItem btnItemExport;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        /// <summary>
        /// Top panel that starts auto-hidden and holds the name, ID number and staff number search
        /// boxes. The search toolbar button toggles it, btnHide hides it, and clicking its hide
        /// container shows it.
        /// </summary>
        private DevExpress.XtraBars.Docking.DockPanel dpSearch;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel2_Container;
        private System.Windows.Forms.Button btnSearch;
        private NumberFormatLabel label9;
        private NumberFormatLabel label3;
        private NumberFormatLabel label1;
        /// <summary>
        /// Search input. btnSearch_Click refuses to search when SBFMX.SplitChar returns true for
        /// the trimmed text of any of the three boxes.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtIDCode;
        private DevExpress.XtraEditors.TextEdit txtWorkCode;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarMdiChildrenListItem barMdiChildrenListItem1;
        private DevExpress.XtraBars.BarButtonItem btnEditFields;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.Docking.DockPanel dpHelp;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private System.Windows.Forms.Panel pnlHelp;
        private System.Windows.Forms.WebBrowser wbdock;
        private BarButtonItem barButtonItem4;
        private BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.Docking.AutoHideContainer hideContainerTop;
        private Button btnHide;
        private Button button1;
        private Button button2;
        private SplitContainer splitPanle;
        private Label label2;
        private Panel panel1;
        private Panel panel2;
        /// <summary>
        /// One grid serves all three tables. comboBoxEdit1_SelectedIndexChanged swaps its MainView
        /// and DataSource together so the columns of each view bind to the matching table.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl1;
        /// <summary>
        /// View for table three: name, ID number, wage and a not-insured reason picked from
        /// repositoryItemImageComboBox1.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        /// <summary>
        /// View for table two: name, ID number, staff number, wage and an unpaid reason picked from
        /// repositoryItemImageComboBox2.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        /// <summary>
        /// View for table one. It is the only view wired to CellValueChanged, ValidatingEditor,
        /// BeforeLeaveRow and LostFocus, so the contribution calculation and the total refresh
        /// happen only here.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridView1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn4;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn5;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn6;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn7;
        private Label label11;
        private Label label13;
        private Label label15;
        /// <summary>
        /// Read-only labels. GetData fills the taxpayer ID, unit name and entry date, and UpdateRS
        /// and UpdateZJFS fill the counts and the total.
        /// </summary>
        private Label lblDWMC;
        private Label label8;
        private Label lblNSRSBH;
        private Label label6;
        private Label lblLRRQ;
        private Label label17;
        /// <summary>
        /// Starts as "0.00", so SetData and UpdateZB can parse it as a decimal even before
        /// UpdateZJFS has run.
        /// </summary>
        private Label lblZJFS;
        private Label label19;
        /// <summary>
        /// The count labels start as "0" for the same reason: SetData and UpdateZB read them back
        /// with int.Parse.
        /// </summary>
        private Label lblBYCBRS;
        private Label label21;
        private Label lblWKJRS;
        private Label label23;
        private Label lblZGZS;
        private Label label25;
        private Label lblYKJRS;
        private Label label27;
        private Label label28;
        /// <summary>
        /// Index 0 to 2 picks tables one to three. Every lookup in dsSBFMXs adds one to this index.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
        /// <summary>
        /// repositoryItemTextEdit1 and repositoryItemTextEdit7 restrict ZGBH to exactly eight
        /// digits through a regular expression mask. The others are numeric masks with two
        /// decimals, and repositoryItemTextEdit2 is a year-month date mask.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1, repositoryItemTextEdit2, repositoryItemTextEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit4, repositoryItemTextEdit5, repositoryItemTextEdit6;
        private DevExpress.XtraGrid.Columns.GridColumn colXM;
        private DevExpress.XtraGrid.Columns.GridColumn colSFZHM;
        private DevExpress.XtraGrid.Columns.GridColumn colZGBH;
        private DevExpress.XtraGrid.Columns.GridColumn colSSSQ;
        private DevExpress.XtraGrid.Columns.GridColumn colSYSJGZ;
        private DevExpress.XtraGrid.Columns.GridColumn colYLBXF;
        private DevExpress.XtraGrid.Columns.GridColumn colSYBXF;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit7;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit8;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox2;
        private DevExpress.XtraGrid.Columns.GridColumn col3XM;
        private DevExpress.XtraGrid.Columns.GridColumn col3SFZHM;
        private DevExpress.XtraGrid.Columns.GridColumn col3SYSJGZ;
        private DevExpress.XtraGrid.Columns.GridColumn col3BYCBYY;
        private DevExpress.XtraGrid.Columns.GridColumn col2XM;
        private DevExpress.XtraGrid.Columns.GridColumn col2SFZHM;
        private DevExpress.XtraGrid.Columns.GridColumn col2ZGBH;
        private DevExpress.XtraGrid.Columns.GridColumn col2SYSJGZ;
        private DevExpress.XtraGrid.Columns.GridColumn col2WKJYY;
        private BarLargeButtonItem btnItemNetApply;
        private BarLargeButtonItem btnItemNetBack;
        /// <summary>
        /// These are editable text boxes despite their prefix. Their TextChanged events go to
        /// lblDWSBBM_TextChanged, so typing in any of them marks the form as modified. The length
        /// limits are 25 characters for lblLXDH, 5 for lblLXR and 11 for lblDWSBBM.
        /// </summary>
        private TextBox lblLXDH;
        private TextBox lblLXR;
        /// <summary>
        /// Period picker. Its text editor is disabled, so only the dropdown or code can change it,
        /// and each change goes through lblSSSQ_EditValueChanged.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit lblSSSQ;
        private TextBox lblDWSBBM;

        /// <summary>
        /// Disposing the container also releases the image list, the bar manager and the bar
        /// controller, because they were created with it as their owner.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSBFMX));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.btnItemAdd = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnItemSave = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnItemDelete = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnItemImport = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnItemSearch = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnItemPrint = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnItemNetApply = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnItemExport = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnItemNetBack = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnExist = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager();
            this.hideContainerTop = new DevExpress.XtraBars.Docking.AutoHideContainer();
            this.dpSearch = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel2_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.btnHide = new System.Windows.Forms.Button();
            this.txtIDCode = new DevExpress.XtraEditors.TextEdit();
            this.txtWorkCode = new DevExpress.XtraEditors.TextEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.label3 = new PeldaLin.GARVODOR.BaseClasses.NumberFormatLabel();
            this.label1 = new PeldaLin.GARVODOR.BaseClasses.NumberFormatLabel();
            this.label9 = new PeldaLin.GARVODOR.BaseClasses.NumberFormatLabel();
            this.btnSearch = new System.Windows.Forms.Button();
            this.barAndDockingController1 = new DevExpress.XtraBars.BarAndDockingController(this.components);
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.barMdiChildrenListItem1 = new DevExpress.XtraBars.BarMdiChildrenListItem();
            this.btnEditFields = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barLargeButtonItem1 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.dpHelp = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.pnlHelp = new System.Windows.Forms.Panel();
            this.wbdock = new System.Windows.Forms.WebBrowser();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.splitPanle = new System.Windows.Forms.SplitContainer();
            this.panel2 = new System.Windows.Forms.Panel();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bandedGridView1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.bandedGridColumn4 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.bandedGridColumn5 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn6 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemTextEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.bandedGridColumn7 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemTextEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemTextEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemImageComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col3XM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col3SFZHM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col3SYSJGZ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col3BYCBYY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col2XM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col2SFZHM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col2ZGBH = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col2SYSJGZ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col2WKJYY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblSSSQ = new DevExpress.XtraEditors.DateEdit();
            this.lblLXDH = new System.Windows.Forms.TextBox();
            this.lblDWSBBM = new System.Windows.Forms.TextBox();
            this.lblLXR = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.comboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblLRRQ = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.lblZJFS = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.lblNSRSBH = new System.Windows.Forms.Label();
            this.lblBYCBRS = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.lblDWMC = new System.Windows.Forms.Label();
            this.lblWKJRS = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.lblZGZS = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.lblYKJRS = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.colXM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSFZHM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZGBH = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSSSQ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSYSJGZ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colYLBXF = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSYBXF = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.hideContainerTop.SuspendLayout();
            this.dpSearch.SuspendLayout();
            this.dockPanel2_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtIDCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWorkCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).BeginInit();
            this.dpHelp.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            this.pnlHelp.SuspendLayout();
            this.splitPanle.Panel1.SuspendLayout();
            this.splitPanle.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblSSSQ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "MediaDeclare.ico");
            this.imageList1.Images.SetKeyName(1, "MediaFeedBack.ico");
            this.imageList1.Images.SetKeyName(2, "NetDeclare.ico");
            this.imageList1.Images.SetKeyName(3, "NetFeedBack.ico");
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
            this.barManager1.DockManager = this.dockManager1;
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnItemAdd,
            this.btnItemDelete,
            this.btnItemSave,
            this.btnExist,
            this.btnItemSearch,
            this.btnItemPrint,
            this.barButtonItem1,
            this.btnItemExport,
            this.btnItemImport,
            this.barSubItem1,
            this.barMdiChildrenListItem1,
            this.btnEditFields,
            this.barButtonItem3,
            this.barLargeButtonItem1,
            this.barButtonItem2,
            this.barButtonItem4,
            this.barButtonItem5,
            this.btnItemNetApply,
            this.btnItemNetBack});
            this.barManager1.LargeImages = this.imageList1;
            this.barManager1.MaxItemId = 26;
            this.barManager1.ShowFullMenus = true;
            // 
            // bar1
            // 
            this.bar1.BarName = "Custom 1";
            this.bar1.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Top;
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnItemAdd, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnItemSave, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnItemDelete, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnItemImport, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnItemSearch, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnItemPrint, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnItemNetApply, true),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnItemExport, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnItemNetBack),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnExist, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu)});
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Custom 1";
            // 
            // btnItemAdd
            // 
            this.btnItemAdd.Caption = "添加";
            this.btnItemAdd.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.btnItemAdd.Id = 0;
            this.btnItemAdd.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnItemAdd.LargeGlyph")));
            this.btnItemAdd.Name = "btnItemAdd";
            this.btnItemAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnItemAdd_ItemClick);
            // 
            // btnItemSave
            // 
            this.btnItemSave.Caption = "保存";
            this.btnItemSave.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.btnItemSave.Id = 2;
            this.btnItemSave.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnItemSave.LargeGlyph")));
            this.btnItemSave.Name = "btnItemSave";
            this.btnItemSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnItemSave_ItemClick);
            // 
            // btnItemDelete
            // 
            this.btnItemDelete.Caption = "删除";
            this.btnItemDelete.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.btnItemDelete.Id = 1;
            this.btnItemDelete.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnItemDelete.LargeGlyph")));
            this.btnItemDelete.Name = "btnItemDelete";
            this.btnItemDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnItemDelete_ItemClick);
            // 
            // btnItemImport
            // 
            this.btnItemImport.Caption = "导入";
            this.btnItemImport.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.btnItemImport.Id = 10;
            this.btnItemImport.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnItemImport.LargeGlyph")));
            this.btnItemImport.Name = "btnItemImport";
            this.btnItemImport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnItemImport_ItemClick);
            // 
            // btnItemSearch
            // 
            this.btnItemSearch.Caption = "查找";
            this.btnItemSearch.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.btnItemSearch.Id = 4;
            this.btnItemSearch.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnItemSearch.LargeGlyph")));
            this.btnItemSearch.Name = "btnItemSearch";
            this.btnItemSearch.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnItemSearch_ItemClick);
            // 
            // btnItemPrint
            // 
            this.btnItemPrint.Caption = "打印";
            this.btnItemPrint.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.btnItemPrint.Id = 6;
            this.btnItemPrint.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnItemPrint.LargeGlyph")));
            this.btnItemPrint.Name = "btnItemPrint";
            this.btnItemPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnItemPrint_ItemClick);
            // 
            // btnItemNetApply
            // 
            this.btnItemNetApply.Caption = "网络申报";
            this.btnItemNetApply.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.btnItemNetApply.Id = 24;
            this.btnItemNetApply.LargeGlyph = global::SBFMX.Properties.Resources.NetDeclare;
            this.btnItemNetApply.Name = "btnItemNetApply";
            this.btnItemNetApply.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnItemNetApply_ItemClick);
            // 
            // btnItemExport
            // 
            this.btnItemExport.Caption = "介质申报";
            this.btnItemExport.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.btnItemExport.Id = 8;
            this.btnItemExport.LargeGlyph = global::SBFMX.Properties.Resources.MediaDeclare;
            this.btnItemExport.Name = "btnItemExport";
            this.btnItemExport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnItemExport_ItemClick);
            // 
            // btnItemNetBack
            // 
            this.btnItemNetBack.Caption = "网络反馈";
            this.btnItemNetBack.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.btnItemNetBack.Id = 25;
            this.btnItemNetBack.LargeGlyph = global::SBFMX.Properties.Resources.NetFeedBack;
            this.btnItemNetBack.Name = "btnItemNetBack";
            this.btnItemNetBack.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // btnExist
            // 
            this.btnExist.Caption = "退出";
            this.btnExist.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.btnExist.Id = 3;
            this.btnExist.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnExist.LargeGlyph")));
            this.btnExist.Name = "btnExist";
            this.btnExist.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExist_ItemClick);
            // 
            // dockManager1
            // 
            this.dockManager1.AutoHideContainers.AddRange(new DevExpress.XtraBars.Docking.AutoHideContainer[] {
            this.hideContainerTop});
            this.dockManager1.Controller = this.barAndDockingController1;
            this.dockManager1.DockingOptions.CloseActiveTabOnly = false;
            this.dockManager1.DockingOptions.FloatOnDblClick = false;
            this.dockManager1.DockingOptions.HideImmediatelyOnAutoHide = true;
            this.dockManager1.DockingOptions.ShowMaximizeButton = false;
            this.dockManager1.Form = this;
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "System.Windows.Forms.StatusBar"});
            // 
            // hideContainerTop
            // 
            this.hideContainerTop.Controls.Add(this.dpSearch);
            this.hideContainerTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.hideContainerTop.Location = new System.Drawing.Point(0, 42);
            this.hideContainerTop.Name = "hideContainerTop";
            this.hideContainerTop.Size = new System.Drawing.Size(894, 20);
            this.hideContainerTop.Click += new System.EventHandler(this.hideContainerTop_Click);
            // 
            // dpSearch
            // 
            this.dpSearch.Controls.Add(this.dockPanel2_Container);
            this.dpSearch.Dock = DevExpress.XtraBars.Docking.DockingStyle.Top;
            this.dpSearch.Hint = "帮助信息";
            this.dpSearch.ID = new System.Guid("ee0520e3-e7af-4256-a911-e0935331fad2");
            this.dpSearch.Location = new System.Drawing.Point(0, -81);
            this.dpSearch.Name = "dpSearch";
            this.dpSearch.Options.AllowDockBottom = false;
            this.dpSearch.Options.AllowDockFill = false;
            this.dpSearch.Options.AllowDockLeft = false;
            this.dpSearch.Options.AllowDockRight = false;
            this.dpSearch.Options.AllowFloating = false;
            this.dpSearch.Options.FloatOnDblClick = false;
            this.dpSearch.Options.ShowAutoHideButton = false;
            this.dpSearch.Options.ShowCloseButton = false;
            this.dpSearch.Options.ShowMaximizeButton = false;
            this.dpSearch.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Top;
            this.dpSearch.SavedIndex = 0;
            this.dpSearch.Size = new System.Drawing.Size(894, 81);
            this.dpSearch.Text = "查找";
            this.dpSearch.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
            // 
            // dockPanel2_Container
            // 
            this.dockPanel2_Container.Controls.Add(this.btnHide);
            this.dockPanel2_Container.Controls.Add(this.txtIDCode);
            this.dockPanel2_Container.Controls.Add(this.txtWorkCode);
            this.dockPanel2_Container.Controls.Add(this.txtName);
            this.dockPanel2_Container.Controls.Add(this.label3);
            this.dockPanel2_Container.Controls.Add(this.label1);
            this.dockPanel2_Container.Controls.Add(this.label9);
            this.dockPanel2_Container.Controls.Add(this.btnSearch);
            this.dockPanel2_Container.Location = new System.Drawing.Point(3, 25);
            this.dockPanel2_Container.Name = "dockPanel2_Container";
            this.dockPanel2_Container.Size = new System.Drawing.Size(888, 53);
            this.dockPanel2_Container.TabIndex = 0;
            // 
            // btnHide
            // 
            this.btnHide.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnHide.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnHide.Location = new System.Drawing.Point(813, 17);
            this.btnHide.Name = "btnHide";
            this.btnHide.Size = new System.Drawing.Size(75, 23);
            this.btnHide.TabIndex = 43;
            this.btnHide.Text = "隐藏(&H)";
            this.btnHide.UseVisualStyleBackColor = false;
            this.btnHide.Click += new System.EventHandler(this.btnHide_Click);
            // 
            // txtIDCode
            // 
            this.txtIDCode.EditValue = "";
            this.txtIDCode.Location = new System.Drawing.Point(302, 18);
            this.txtIDCode.Name = "txtIDCode";
            this.txtIDCode.Size = new System.Drawing.Size(152, 21);
            this.txtIDCode.TabIndex = 41;
            // 
            // txtWorkCode
            // 
            this.txtWorkCode.EditValue = "";
            this.txtWorkCode.Location = new System.Drawing.Point(583, 18);
            this.txtWorkCode.Name = "txtWorkCode";
            this.txtWorkCode.Size = new System.Drawing.Size(101, 21);
            this.txtWorkCode.TabIndex = 40;
            // 
            // txtName
            // 
            this.txtName.EditValue = "";
            this.txtName.Location = new System.Drawing.Point(72, 18);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(101, 21);
            this.txtName.TabIndex = 39;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.IsCurrency = true;
            this.label3.Location = new System.Drawing.Point(205, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 38;
            this.label3.Text = "身份证号：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.IsCurrency = true;
            this.label1.Location = new System.Drawing.Point(9, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 36;
            this.label1.Text = "姓名：";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.IsCurrency = true;
            this.label9.Location = new System.Drawing.Point(486, 22);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 12);
            this.label9.TabIndex = 34;
            this.label9.Text = "职工编号：";
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSearch.Location = new System.Drawing.Point(716, 17);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 0;
            this.btnSearch.Text = "查找(&S)";
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // barAndDockingController1
            // 
            this.barAndDockingController1.LookAndFeel.SkinName = "The Asphalt World";
            this.barAndDockingController1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.barAndDockingController1.PropertiesBar.AllowLinkLighting = false;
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
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "填写模板";
            this.barButtonItem4.Id = 22;
            this.barButtonItem4.Name = "barButtonItem4";
            this.barButtonItem4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem4_ItemClick);
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Caption = "导入数据";
            this.barButtonItem5.Id = 23;
            this.barButtonItem5.Name = "barButtonItem5";
            this.barButtonItem5.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem5_ItemClick);
            // 
            // dpHelp
            // 
            this.dpHelp.AllowDrop = true;
            this.dpHelp.Controls.Add(this.dockPanel1_Container);
            this.dpHelp.Dock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.dpHelp.Hint = "帮助信息";
            this.dpHelp.ID = new System.Guid("fa4a3ba9-1984-4a82-b7d7-57f9d6291cc6");
            this.dpHelp.Location = new System.Drawing.Point(0, 0);
            this.dpHelp.Name = "dpHelp";
            this.dpHelp.Options.AllowDockFill = false;
            this.dpHelp.Options.AllowDockLeft = false;
            this.dpHelp.Options.AllowDockRight = false;
            this.dpHelp.Options.AllowDockTop = false;
            this.dpHelp.Options.AllowFloating = false;
            this.dpHelp.Options.FloatOnDblClick = false;
            this.dpHelp.Options.ShowAutoHideButton = false;
            this.dpHelp.Options.ShowMaximizeButton = false;
            this.dpHelp.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.dpHelp.SavedIndex = 0;
            this.dpHelp.Size = new System.Drawing.Size(896, 200);
            this.dpHelp.TabText = "帮助";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.pnlHelp);
            this.dockPanel1_Container.Location = new System.Drawing.Point(3, 25);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(890, 172);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // pnlHelp
            // 
            this.pnlHelp.Controls.Add(this.wbdock);
            this.pnlHelp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlHelp.Location = new System.Drawing.Point(0, 0);
            this.pnlHelp.Name = "pnlHelp";
            this.pnlHelp.Size = new System.Drawing.Size(890, 172);
            this.pnlHelp.TabIndex = 0;
            // 
            // wbdock
            // 
            this.wbdock.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbdock.Location = new System.Drawing.Point(0, 0);
            this.wbdock.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbdock.Name = "wbdock";
            this.wbdock.Size = new System.Drawing.Size(890, 172);
            this.wbdock.TabIndex = 0;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(744, 13);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 0;
            this.button1.Text = "查找(&S)";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.button2.Location = new System.Drawing.Point(744, 13);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 0;
            this.button2.Text = "查找(&S)";
            this.button2.UseVisualStyleBackColor = false;
            // 
            // splitPanle
            // 
            this.splitPanle.Dock = DockStyle.Fill;
            this.splitPanle.Location = new System.Drawing.Point(0, 62);
            this.splitPanle.Name = "splitPanle";
            this.splitPanle.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitPanle.Panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.splitPanle.Panel1.Controls.Add(this.panel2);
            this.splitPanle.Panel1.Controls.Add(this.panel1);
            this.splitPanle.Panel2Collapsed = true;
            this.splitPanle.Size = new System.Drawing.Size(894, 426);
            this.splitPanle.SplitterDistance = 243;
            this.splitPanle.TabIndex = 9;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.gridControl1);
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 167);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(894, 259);
            this.panel2.TabIndex = 12;
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.Name = "";
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.LookAndFeel.SkinName = "The Asphalt World";
            this.gridControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridControl1.MainView = this.bandedGridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.repositoryItemTextEdit2,
            this.repositoryItemTextEdit3,
            this.repositoryItemTextEdit4,
            this.repositoryItemTextEdit5,
            this.repositoryItemTextEdit6,
            this.repositoryItemImageComboBox1,
            this.repositoryItemTextEdit7,
            this.repositoryItemTextEdit8,
            this.repositoryItemImageComboBox2});
            this.gridControl1.Size = new System.Drawing.Size(894, 259);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.bandedGridView1,
            this.gridView3,
            this.gridView2});
            // 
            // bandedGridView1
            // 
            this.bandedGridView1.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand2});
            this.bandedGridView1.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.bandedGridColumn1,
            this.bandedGridColumn2,
            this.bandedGridColumn3,
            this.bandedGridColumn4,
            this.bandedGridColumn5,
            this.bandedGridColumn6,
            this.bandedGridColumn7});
            this.bandedGridView1.GridControl = this.gridControl1;
            this.bandedGridView1.IndicatorWidth = 40;
            this.bandedGridView1.Name = "bandedGridView1";
            this.bandedGridView1.OptionsSelection.MultiSelect = true;
            this.bandedGridView1.OptionsView.ShowFooter = true;
            this.bandedGridView1.OptionsView.ShowGroupPanel = false;
            this.bandedGridView1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.AddID);
            this.bandedGridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.bandedGridView1_CellValueChanged);
            this.bandedGridView1.RowCountChanged += new System.EventHandler(this.bandedGridView1_RowCountChanged);
            this.bandedGridView1.LostFocus += new System.EventHandler(this.bandedGridView1_LostFocus);
            this.bandedGridView1.BeforeLeaveRow += new DevExpress.XtraGrid.Views.Base.RowAllowEventHandler(this.bandedGridView1_BeforeLeaveRow);
            this.bandedGridView1.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.bandedGridView1_ValidatingEditor);
            // 
            // gridBand1
            // 
            this.gridBand1.Columns.Add(this.bandedGridColumn1);
            this.gridBand1.Columns.Add(this.bandedGridColumn2);
            this.gridBand1.Columns.Add(this.bandedGridColumn3);
            this.gridBand1.Columns.Add(this.bandedGridColumn4);
            this.gridBand1.Columns.Add(this.bandedGridColumn5);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.OptionsBand.AllowHotTrack = false;
            this.gridBand1.OptionsBand.AllowMove = false;
            this.gridBand1.OptionsBand.AllowPress = false;
            this.gridBand1.Width = 412;
            // 
            // bandedGridColumn1
            // 
            this.bandedGridColumn1.Caption = "姓名";
            this.bandedGridColumn1.FieldName = "XM";
            this.bandedGridColumn1.Name = "bandedGridColumn1";
            this.bandedGridColumn1.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn1.OptionsColumn.AllowIncrementalSearch = false;
            this.bandedGridColumn1.OptionsColumn.AllowMove = false;
            this.bandedGridColumn1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.bandedGridColumn1.OptionsFilter.AllowAutoFilter = false;
            this.bandedGridColumn1.OptionsFilter.AllowFilter = false;
            this.bandedGridColumn1.Visible = true;
            this.bandedGridColumn1.Width = 67;
            // 
            // bandedGridColumn2
            // 
            this.bandedGridColumn2.Caption = "身份证号";
            this.bandedGridColumn2.FieldName = "SFZHM";
            this.bandedGridColumn2.Name = "bandedGridColumn2";
            this.bandedGridColumn2.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn2.OptionsColumn.AllowIncrementalSearch = false;
            this.bandedGridColumn2.OptionsColumn.AllowMove = false;
            this.bandedGridColumn2.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.bandedGridColumn2.OptionsFilter.AllowAutoFilter = false;
            this.bandedGridColumn2.OptionsFilter.AllowFilter = false;
            this.bandedGridColumn2.Visible = true;
            this.bandedGridColumn2.Width = 86;
            // 
            // bandedGridColumn3
            // 
            this.bandedGridColumn3.Caption = "职工编号";
            this.bandedGridColumn3.ColumnEdit = this.repositoryItemTextEdit1;
            this.bandedGridColumn3.FieldName = "ZGBH";
            this.bandedGridColumn3.Name = "bandedGridColumn3";
            this.bandedGridColumn3.OptionsColumn.AllowIncrementalSearch = false;
            this.bandedGridColumn3.OptionsColumn.AllowMove = false;
            this.bandedGridColumn3.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.bandedGridColumn3.OptionsFilter.AllowAutoFilter = false;
            this.bandedGridColumn3.OptionsFilter.AllowFilter = false;
            this.bandedGridColumn3.Visible = true;
            this.bandedGridColumn3.Width = 86;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Mask.EditMask = "\\d{8}";
            this.repositoryItemTextEdit1.Mask.IgnoreMaskBlank = false;
            this.repositoryItemTextEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextEdit1.MaxLength = 8;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // bandedGridColumn4
            // 
            this.bandedGridColumn4.Caption = "保费所属时期";
            this.bandedGridColumn4.ColumnEdit = this.repositoryItemTextEdit2;
            this.bandedGridColumn4.DisplayFormat.FormatString = "yyyy-MM";
            this.bandedGridColumn4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.bandedGridColumn4.FieldName = "SSSQ";
            this.bandedGridColumn4.Name = "bandedGridColumn4";
            this.bandedGridColumn4.OptionsColumn.AllowIncrementalSearch = false;
            this.bandedGridColumn4.OptionsColumn.AllowMove = false;
            this.bandedGridColumn4.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.bandedGridColumn4.OptionsFilter.AllowAutoFilter = false;
            this.bandedGridColumn4.OptionsFilter.AllowFilter = false;
            this.bandedGridColumn4.Visible = true;
            this.bandedGridColumn4.Width = 86;
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.DisplayFormat.FormatString = "yyyy-MM";
            this.repositoryItemTextEdit2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemTextEdit2.Mask.EditMask = "yyyy-MM";
            this.repositoryItemTextEdit2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // bandedGridColumn5
            // 
            this.bandedGridColumn5.Caption = "上月实际工资";
            this.bandedGridColumn5.ColumnEdit = this.repositoryItemTextEdit3;
            this.bandedGridColumn5.FieldName = "SYSJGZ";
            this.bandedGridColumn5.Name = "bandedGridColumn5";
            this.bandedGridColumn5.OptionsColumn.AllowIncrementalSearch = false;
            this.bandedGridColumn5.OptionsColumn.AllowMove = false;
            this.bandedGridColumn5.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.bandedGridColumn5.OptionsFilter.AllowAutoFilter = false;
            this.bandedGridColumn5.OptionsFilter.AllowFilter = false;
            this.bandedGridColumn5.SummaryItem.DisplayFormat = "{0:c2}";
            this.bandedGridColumn5.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.bandedGridColumn5.Visible = true;
            this.bandedGridColumn5.Width = 87;
            // 
            // repositoryItemTextEdit3
            // 
            this.repositoryItemTextEdit3.AutoHeight = false;
            this.repositoryItemTextEdit3.Mask.EditMask = "###########0.00";
            this.repositoryItemTextEdit3.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit3.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTextEdit3.MaxLength = 15;
            this.repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";
            // 
            // gridBand2
            // 
            this.gridBand2.Caption = "                            应缴费额";
            this.gridBand2.Columns.Add(this.bandedGridColumn6);
            this.gridBand2.Columns.Add(this.bandedGridColumn7);
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.OptionsBand.AllowHotTrack = false;
            this.gridBand2.OptionsBand.AllowMove = false;
            this.gridBand2.OptionsBand.AllowPress = false;
            this.gridBand2.Width = 202;
            // 
            // bandedGridColumn6
            // 
            this.bandedGridColumn6.Caption = "养老保险费(8%)";
            this.bandedGridColumn6.ColumnEdit = this.repositoryItemTextEdit4;
            this.bandedGridColumn6.FieldName = "YLBXF";
            this.bandedGridColumn6.Name = "bandedGridColumn6";
            this.bandedGridColumn6.OptionsColumn.AllowIncrementalSearch = false;
            this.bandedGridColumn6.OptionsColumn.AllowMove = false;
            this.bandedGridColumn6.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.bandedGridColumn6.OptionsFilter.AllowAutoFilter = false;
            this.bandedGridColumn6.OptionsFilter.AllowFilter = false;
            this.bandedGridColumn6.SummaryItem.DisplayFormat = "{0:c2}";
            this.bandedGridColumn6.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.bandedGridColumn6.Visible = true;
            this.bandedGridColumn6.Width = 100;
            // 
            // repositoryItemTextEdit4
            // 
            this.repositoryItemTextEdit4.AutoHeight = false;
            this.repositoryItemTextEdit4.Mask.EditMask = "###########0.00";
            this.repositoryItemTextEdit4.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit4.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTextEdit4.MaxLength = 15;
            this.repositoryItemTextEdit4.Name = "repositoryItemTextEdit4";
            // 
            // bandedGridColumn7
            // 
            this.bandedGridColumn7.Caption = "失业保险费(1%)";
            this.bandedGridColumn7.ColumnEdit = this.repositoryItemTextEdit5;
            this.bandedGridColumn7.FieldName = "SYBXF";
            this.bandedGridColumn7.Name = "bandedGridColumn7";
            this.bandedGridColumn7.OptionsColumn.AllowIncrementalSearch = false;
            this.bandedGridColumn7.OptionsColumn.AllowMove = false;
            this.bandedGridColumn7.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.bandedGridColumn7.OptionsFilter.AllowAutoFilter = false;
            this.bandedGridColumn7.OptionsFilter.AllowFilter = false;
            this.bandedGridColumn7.SummaryItem.DisplayFormat = "{0:c2}";
            this.bandedGridColumn7.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.bandedGridColumn7.Visible = true;
            this.bandedGridColumn7.Width = 102;
            // 
            // repositoryItemTextEdit5
            // 
            this.repositoryItemTextEdit5.AutoHeight = false;
            this.repositoryItemTextEdit5.Mask.EditMask = "###########0.00";
            this.repositoryItemTextEdit5.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit5.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTextEdit5.MaxLength = 15;
            this.repositoryItemTextEdit5.Name = "repositoryItemTextEdit5";
            // 
            // repositoryItemTextEdit6
            // 
            this.repositoryItemTextEdit6.AutoHeight = false;
            this.repositoryItemTextEdit6.Mask.EditMask = "############0.00";
            this.repositoryItemTextEdit6.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit6.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTextEdit6.MaxLength = 15;
            this.repositoryItemTextEdit6.Name = "repositoryItemTextEdit6";
            // 
            // repositoryItemImageComboBox1
            // 
            this.repositoryItemImageComboBox1.AutoHeight = false;
            this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("离退休反聘", "l", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("港澳台人员", "g", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("外籍人员", "w", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("其他原因", "q", -1)});
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            // 
            // repositoryItemTextEdit7
            // 
            this.repositoryItemTextEdit7.AutoHeight = false;
            this.repositoryItemTextEdit7.Mask.EditMask = "\\d{8}";
            this.repositoryItemTextEdit7.Mask.IgnoreMaskBlank = false;
            this.repositoryItemTextEdit7.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextEdit7.MaxLength = 8;
            this.repositoryItemTextEdit7.Name = "repositoryItemTextEdit7";
            // 
            // repositoryItemTextEdit8
            // 
            this.repositoryItemTextEdit8.AutoHeight = false;
            this.repositoryItemTextEdit8.Mask.EditMask = "###########0.00";
            this.repositoryItemTextEdit8.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit8.Name = "repositoryItemTextEdit8";
            // 
            // repositoryItemImageComboBox2
            // 
            this.repositoryItemImageComboBox2.AutoHeight = false;
            this.repositoryItemImageComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox2.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("无力缴纳", "w", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("其他原因", "q", -1)});
            this.repositoryItemImageComboBox2.Name = "repositoryItemImageComboBox2";
            // 
            // gridView3
            // 
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col3XM,
            this.col3SFZHM,
            this.col3SYSJGZ,
            this.col3BYCBYY});
            this.gridView3.GridControl = this.gridControl1;
            this.gridView3.IndicatorWidth = 40;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsSelection.MultiSelect = true;
            this.gridView3.OptionsView.ShowFooter = true;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            this.gridView3.RowCountChanged += new System.EventHandler(this.bandedGridView1_RowCountChanged);
            this.gridView3.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.AddID);
            // 
            // col3XM
            // 
            this.col3XM.Caption = "姓名";
            this.col3XM.FieldName = "XM";
            this.col3XM.Name = "col3XM";
            this.col3XM.OptionsColumn.AllowEdit = false;
            this.col3XM.OptionsColumn.AllowIncrementalSearch = false;
            this.col3XM.OptionsColumn.AllowMove = false;
            this.col3XM.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col3XM.OptionsFilter.AllowAutoFilter = false;
            this.col3XM.OptionsFilter.AllowFilter = false;
            this.col3XM.Visible = true;
            this.col3XM.VisibleIndex = 0;
            // 
            // col3SFZHM
            // 
            this.col3SFZHM.Caption = "身份证号码";
            this.col3SFZHM.FieldName = "SFZHM";
            this.col3SFZHM.Name = "col3SFZHM";
            this.col3SFZHM.OptionsColumn.AllowEdit = false;
            this.col3SFZHM.OptionsColumn.AllowIncrementalSearch = false;
            this.col3SFZHM.OptionsColumn.AllowMove = false;
            this.col3SFZHM.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col3SFZHM.OptionsFilter.AllowAutoFilter = false;
            this.col3SFZHM.OptionsFilter.AllowFilter = false;
            this.col3SFZHM.Visible = true;
            this.col3SFZHM.VisibleIndex = 1;
            // 
            // col3SYSJGZ
            // 
            this.col3SYSJGZ.Caption = "上月实际工资";
            this.col3SYSJGZ.ColumnEdit = this.repositoryItemTextEdit6;
            this.col3SYSJGZ.FieldName = "SYSJGZ";
            this.col3SYSJGZ.Name = "col3SYSJGZ";
            this.col3SYSJGZ.OptionsColumn.AllowIncrementalSearch = false;
            this.col3SYSJGZ.OptionsColumn.AllowMove = false;
            this.col3SYSJGZ.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col3SYSJGZ.OptionsFilter.AllowAutoFilter = false;
            this.col3SYSJGZ.OptionsFilter.AllowFilter = false;
            this.col3SYSJGZ.SummaryItem.DisplayFormat = "{0:c2}";
            this.col3SYSJGZ.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.col3SYSJGZ.Visible = true;
            this.col3SYSJGZ.VisibleIndex = 2;
            // 
            // col3BYCBYY
            // 
            this.col3BYCBYY.Caption = "不参保原因";
            this.col3BYCBYY.ColumnEdit = this.repositoryItemImageComboBox1;
            this.col3BYCBYY.FieldName = "BYCBYY";
            this.col3BYCBYY.Name = "col3BYCBYY";
            this.col3BYCBYY.OptionsColumn.AllowIncrementalSearch = false;
            this.col3BYCBYY.OptionsColumn.AllowMove = false;
            this.col3BYCBYY.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col3BYCBYY.OptionsFilter.AllowAutoFilter = false;
            this.col3BYCBYY.OptionsFilter.AllowFilter = false;
            this.col3BYCBYY.Visible = true;
            this.col3BYCBYY.VisibleIndex = 3;
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col2XM,
            this.col2SFZHM,
            this.col2ZGBH,
            this.col2SYSJGZ,
            this.col2WKJYY});
            this.gridView2.GridControl = this.gridControl1;
            this.gridView2.IndicatorWidth = 40;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsSelection.MultiSelect = true;
            this.gridView2.OptionsView.ShowFooter = true;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.gridView2.RowCountChanged += new System.EventHandler(this.bandedGridView1_RowCountChanged);
            this.gridView2.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.AddID);
            // 
            // col2XM
            // 
            this.col2XM.Caption = "姓名";
            this.col2XM.FieldName = "XM";
            this.col2XM.Name = "col2XM";
            this.col2XM.OptionsColumn.AllowEdit = false;
            this.col2XM.OptionsColumn.AllowIncrementalSearch = false;
            this.col2XM.OptionsColumn.AllowMove = false;
            this.col2XM.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col2XM.OptionsFilter.AllowAutoFilter = false;
            this.col2XM.OptionsFilter.AllowFilter = false;
            this.col2XM.Visible = true;
            this.col2XM.VisibleIndex = 0;
            // 
            // col2SFZHM
            // 
            this.col2SFZHM.Caption = "身份证号码";
            this.col2SFZHM.FieldName = "SFZHM";
            this.col2SFZHM.Name = "col2SFZHM";
            this.col2SFZHM.OptionsColumn.AllowEdit = false;
            this.col2SFZHM.OptionsColumn.AllowIncrementalSearch = false;
            this.col2SFZHM.OptionsColumn.AllowMove = false;
            this.col2SFZHM.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col2SFZHM.OptionsFilter.AllowAutoFilter = false;
            this.col2SFZHM.OptionsFilter.AllowFilter = false;
            this.col2SFZHM.Visible = true;
            this.col2SFZHM.VisibleIndex = 1;
            // 
            // col2ZGBH
            // 
            this.col2ZGBH.Caption = "职工编号";
            this.col2ZGBH.ColumnEdit = this.repositoryItemTextEdit7;
            this.col2ZGBH.FieldName = "ZGBH";
            this.col2ZGBH.Name = "col2ZGBH";
            this.col2ZGBH.OptionsColumn.AllowIncrementalSearch = false;
            this.col2ZGBH.OptionsColumn.AllowMove = false;
            this.col2ZGBH.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col2ZGBH.OptionsFilter.AllowAutoFilter = false;
            this.col2ZGBH.OptionsFilter.AllowFilter = false;
            this.col2ZGBH.Visible = true;
            this.col2ZGBH.VisibleIndex = 2;
            // 
            // col2SYSJGZ
            // 
            this.col2SYSJGZ.Caption = "上月实际工资";
            this.col2SYSJGZ.ColumnEdit = this.repositoryItemTextEdit8;
            this.col2SYSJGZ.FieldName = "SYSJGZ";
            this.col2SYSJGZ.Name = "col2SYSJGZ";
            this.col2SYSJGZ.OptionsColumn.AllowIncrementalSearch = false;
            this.col2SYSJGZ.OptionsColumn.AllowMove = false;
            this.col2SYSJGZ.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col2SYSJGZ.OptionsFilter.AllowAutoFilter = false;
            this.col2SYSJGZ.OptionsFilter.AllowFilter = false;
            this.col2SYSJGZ.SummaryItem.DisplayFormat = "{0:c2}";
            this.col2SYSJGZ.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.col2SYSJGZ.Visible = true;
            this.col2SYSJGZ.VisibleIndex = 3;
            // 
            // col2WKJYY
            // 
            this.col2WKJYY.Caption = "未扣缴原因";
            this.col2WKJYY.ColumnEdit = this.repositoryItemImageComboBox2;
            this.col2WKJYY.FieldName = "WKJYY";
            this.col2WKJYY.Name = "col2WKJYY";
            this.col2WKJYY.OptionsColumn.AllowIncrementalSearch = false;
            this.col2WKJYY.OptionsColumn.AllowMove = false;
            this.col2WKJYY.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col2WKJYY.OptionsFilter.AllowAutoFilter = false;
            this.col2WKJYY.OptionsFilter.AllowFilter = false;
            this.col2WKJYY.Visible = true;
            this.col2WKJYY.VisibleIndex = 4;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblSSSQ);
            this.panel1.Controls.Add(this.lblLXDH);
            this.panel1.Controls.Add(this.lblDWSBBM);
            this.panel1.Controls.Add(this.lblLXR);
            this.panel1.Controls.Add(this.label28);
            this.panel1.Controls.Add(this.comboBoxEdit1);
            this.panel1.Controls.Add(this.lblLRRQ);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label17);
            this.panel1.Controls.Add(this.lblZJFS);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.label19);
            this.panel1.Controls.Add(this.lblNSRSBH);
            this.panel1.Controls.Add(this.lblBYCBRS);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.label21);
            this.panel1.Controls.Add(this.lblDWMC);
            this.panel1.Controls.Add(this.lblWKJRS);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.label23);
            this.panel1.Controls.Add(this.lblZGZS);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.label25);
            this.panel1.Controls.Add(this.lblYKJRS);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.label27);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(894, 167);
            this.panel1.TabIndex = 11;
            // 
            // lblSSSQ
            // 
            this.lblSSSQ.EditValue = null;
            this.lblSSSQ.Location = new System.Drawing.Point(174, 93);
            this.lblSSSQ.Name = "lblSSSQ";
            this.lblSSSQ.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.lblSSSQ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lblSSSQ.Properties.DisplayFormat.FormatString = "yyyy-MM";
            this.lblSSSQ.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.lblSSSQ.Properties.EditFormat.FormatString = "yyyy-MM";
            this.lblSSSQ.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.lblSSSQ.Properties.Mask.EditMask = "yyyy-MM";
            this.lblSSSQ.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.lblSSSQ.Size = new System.Drawing.Size(243, 21);
            this.lblSSSQ.TabIndex = 28;
            this.lblSSSQ.EditValueChanged += new System.EventHandler(this.lblSSSQ_EditValueChanged);
            // 
            // lblLXDH
            // 
            this.lblLXDH.BorderStyle = BorderStyle.FixedSingle;
            this.lblLXDH.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblLXDH.Location = new System.Drawing.Point(174, 136);
            this.lblLXDH.MaxLength = 25;
            this.lblLXDH.Name = "lblLXDH";
            this.lblLXDH.Size = new System.Drawing.Size(243, 23);
            this.lblLXDH.TabIndex = 27;
            this.lblLXDH.TextChanged += new System.EventHandler(this.lblDWSBBM_TextChanged);
            // 
            // lblDWSBBM
            // 
            this.lblDWSBBM.BorderStyle = BorderStyle.FixedSingle;
            this.lblDWSBBM.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblDWSBBM.Location = new System.Drawing.Point(174, 48);
            this.lblDWSBBM.MaxLength = 11;
            this.lblDWSBBM.Name = "lblDWSBBM";
            this.lblDWSBBM.Size = new System.Drawing.Size(243, 23);
            this.lblDWSBBM.TabIndex = 26;
            this.lblDWSBBM.KeyPress += new KeyPressEventHandler(this.lblDWSBBM_KeyPress);
            this.lblDWSBBM.TextChanged += new System.EventHandler(this.lblDWSBBM_TextChanged);
            // 
            // lblLXR
            // 
            this.lblLXR.BorderStyle = BorderStyle.FixedSingle;
            this.lblLXR.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblLXR.Location = new System.Drawing.Point(174, 114);
            this.lblLXR.MaxLength = 5;
            this.lblLXR.Name = "lblLXR";
            this.lblLXR.Size = new System.Drawing.Size(243, 23);
            this.lblLXR.TabIndex = 26;
            this.lblLXR.TextChanged += new System.EventHandler(this.lblDWSBBM_TextChanged);
            // 
            // label28
            // 
            this.label28.BorderStyle = BorderStyle.FixedSingle;
            this.label28.Location = new System.Drawing.Point(416, 48);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(81, 45);
            this.label28.TabIndex = 25;
            this.label28.Text = "应参保人数";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxEdit1
            // 
            this.comboBoxEdit1.EditValue = "表一";
            this.comboBoxEdit1.Location = new System.Drawing.Point(12, 3);
            this.comboBoxEdit1.Name = "comboBoxEdit1";
            this.comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit1.Properties.Items.AddRange(new object[] {
            "表一",
            "表二",
            "表三"});
            this.comboBoxEdit1.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.comboBoxEdit1.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.comboBoxEdit1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit1.Size = new System.Drawing.Size(135, 21);
            this.comboBoxEdit1.TabIndex = 12;
            this.comboBoxEdit1.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit1_SelectedIndexChanged);
            // 
            // lblLRRQ
            // 
            this.lblLRRQ.BorderStyle = BorderStyle.FixedSingle;
            this.lblLRRQ.Location = new System.Drawing.Point(578, 136);
            this.lblLRRQ.Name = "lblLRRQ";
            this.lblLRRQ.Size = new System.Drawing.Size(243, 23);
            this.lblLRRQ.TabIndex = 24;
            this.lblLRRQ.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.BorderStyle = BorderStyle.FixedSingle;
            this.label2.Location = new System.Drawing.Point(12, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(163, 23);
            this.label2.TabIndex = 0;
            this.label2.Text = "税务登记号：";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label17
            // 
            this.label17.BorderStyle = BorderStyle.FixedSingle;
            this.label17.Location = new System.Drawing.Point(416, 136);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(163, 23);
            this.label17.TabIndex = 23;
            this.label17.Text = "录入日期：";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblZJFS
            // 
            this.lblZJFS.BorderStyle = BorderStyle.FixedSingle;
            this.lblZJFS.Location = new System.Drawing.Point(578, 114);
            this.lblZJFS.Name = "lblZJFS";
            this.lblZJFS.Size = new System.Drawing.Size(243, 23);
            this.lblZJFS.TabIndex = 22;
            this.lblZJFS.Text = "0.00";
            this.lblZJFS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.BorderStyle = BorderStyle.FixedSingle;
            this.label6.Location = new System.Drawing.Point(12, 48);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(163, 23);
            this.label6.TabIndex = 2;
            this.label6.Text = "单位编码(社保)：";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label19
            // 
            this.label19.BorderStyle = BorderStyle.FixedSingle;
            this.label19.Location = new System.Drawing.Point(416, 114);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(163, 23);
            this.label19.TabIndex = 21;
            this.label19.Text = "总缴费数(养老费+失业费)：";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblNSRSBH
            // 
            this.lblNSRSBH.BorderStyle = BorderStyle.FixedSingle;
            this.lblNSRSBH.Location = new System.Drawing.Point(174, 26);
            this.lblNSRSBH.Name = "lblNSRSBH";
            this.lblNSRSBH.Size = new System.Drawing.Size(243, 23);
            this.lblNSRSBH.TabIndex = 3;
            this.lblNSRSBH.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBYCBRS
            // 
            this.lblBYCBRS.BorderStyle = BorderStyle.FixedSingle;
            this.lblBYCBRS.Location = new System.Drawing.Point(578, 92);
            this.lblBYCBRS.Name = "lblBYCBRS";
            this.lblBYCBRS.Size = new System.Drawing.Size(243, 23);
            this.lblBYCBRS.TabIndex = 20;
            this.lblBYCBRS.Text = "0";
            this.lblBYCBRS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            this.label8.BorderStyle = BorderStyle.FixedSingle;
            this.label8.Location = new System.Drawing.Point(12, 70);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(163, 23);
            this.label8.TabIndex = 4;
            this.label8.Text = "单位名称：";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label21
            // 
            this.label21.BorderStyle = BorderStyle.FixedSingle;
            this.label21.Location = new System.Drawing.Point(416, 92);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(163, 23);
            this.label21.TabIndex = 19;
            this.label21.Text = "不应参保人数：";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDWMC
            // 
            this.lblDWMC.BorderStyle = BorderStyle.FixedSingle;
            this.lblDWMC.Location = new System.Drawing.Point(174, 70);
            this.lblDWMC.Name = "lblDWMC";
            this.lblDWMC.Size = new System.Drawing.Size(243, 23);
            this.lblDWMC.TabIndex = 5;
            this.lblDWMC.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblWKJRS
            // 
            this.lblWKJRS.BorderStyle = BorderStyle.FixedSingle;
            this.lblWKJRS.Location = new System.Drawing.Point(578, 70);
            this.lblWKJRS.Name = "lblWKJRS";
            this.lblWKJRS.Size = new System.Drawing.Size(243, 23);
            this.lblWKJRS.TabIndex = 18;
            this.lblWKJRS.Text = "0";
            this.lblWKJRS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label15
            // 
            this.label15.BorderStyle = BorderStyle.FixedSingle;
            this.label15.Location = new System.Drawing.Point(12, 92);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(163, 23);
            this.label15.TabIndex = 6;
            this.label15.Text = "所属时期：";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label23
            // 
            this.label23.BorderStyle = BorderStyle.FixedSingle;
            this.label23.Location = new System.Drawing.Point(496, 70);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(83, 23);
            this.label23.TabIndex = 17;
            this.label23.Text = "未扣缴人数：";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblZGZS
            // 
            this.lblZGZS.BorderStyle = BorderStyle.FixedSingle;
            this.lblZGZS.Location = new System.Drawing.Point(578, 26);
            this.lblZGZS.Name = "lblZGZS";
            this.lblZGZS.Size = new System.Drawing.Size(243, 23);
            this.lblZGZS.TabIndex = 16;
            this.lblZGZS.Text = "0";
            this.lblZGZS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label13
            // 
            this.label13.BorderStyle = BorderStyle.FixedSingle;
            this.label13.Location = new System.Drawing.Point(12, 114);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(163, 23);
            this.label13.TabIndex = 8;
            this.label13.Text = "联系人：";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label25
            // 
            this.label25.BorderStyle = BorderStyle.FixedSingle;
            this.label25.Location = new System.Drawing.Point(496, 48);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(83, 23);
            this.label25.TabIndex = 15;
            this.label25.Text = "已扣缴人数：";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblYKJRS
            // 
            this.lblYKJRS.BorderStyle = BorderStyle.FixedSingle;
            this.lblYKJRS.Location = new System.Drawing.Point(578, 48);
            this.lblYKJRS.Name = "lblYKJRS";
            this.lblYKJRS.Size = new System.Drawing.Size(243, 23);
            this.lblYKJRS.TabIndex = 14;
            this.lblYKJRS.Text = "0";
            this.lblYKJRS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label11
            // 
            this.label11.BorderStyle = BorderStyle.FixedSingle;
            this.label11.Location = new System.Drawing.Point(12, 136);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(163, 23);
            this.label11.TabIndex = 10;
            this.label11.Text = "联系电话：";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label27
            // 
            this.label27.BorderStyle = BorderStyle.FixedSingle;
            this.label27.Location = new System.Drawing.Point(416, 26);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(163, 23);
            this.label27.TabIndex = 13;
            this.label27.Text = "职工总数：";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // colXM
            // 
            this.colXM.Caption = "姓名";
            this.colXM.Name = "colXM";
            this.colXM.Visible = true;
            this.colXM.VisibleIndex = 0;
            this.colXM.Width = 125;
            // 
            // colSFZHM
            // 
            this.colSFZHM.Caption = "身份证号";
            this.colSFZHM.FieldName = "SFZHM";
            this.colSFZHM.Name = "colSFZHM";
            this.colSFZHM.Visible = true;
            this.colSFZHM.VisibleIndex = 1;
            this.colSFZHM.Width = 125;
            // 
            // colZGBH
            // 
            this.colZGBH.Caption = "职工编号";
            this.colZGBH.FieldName = "ZGBH";
            this.colZGBH.Name = "colZGBH";
            this.colZGBH.Visible = true;
            this.colZGBH.VisibleIndex = 2;
            this.colZGBH.Width = 125;
            // 
            // colSSSQ
            // 
            this.colSSSQ.Caption = "保费所属时期";
            this.colSSSQ.FieldName = "SSSQ";
            this.colSSSQ.Name = "colSSSQ";
            this.colSSSQ.Visible = true;
            this.colSSSQ.VisibleIndex = 3;
            this.colSSSQ.Width = 125;
            // 
            // colSYSJGZ
            // 
            this.colSYSJGZ.Caption = "上月实际工资";
            this.colSYSJGZ.FieldName = "SYSJGZ";
            this.colSYSJGZ.Name = "colSYSJGZ";
            this.colSYSJGZ.Visible = true;
            this.colSYSJGZ.VisibleIndex = 4;
            this.colSYSJGZ.Width = 125;
            // 
            // colYLBXF
            // 
            this.colYLBXF.Caption = "养老保险费(8%)";
            this.colYLBXF.FieldName = "YLBXF";
            this.colYLBXF.Name = "colYLBXF";
            this.colYLBXF.Visible = true;
            this.colYLBXF.VisibleIndex = 5;
            this.colYLBXF.Width = 120;
            // 
            // colSYBXF
            // 
            this.colSYBXF.Caption = "失业保险费(1%)";
            this.colSYBXF.FieldName = "SYBXF";
            this.colSYBXF.Name = "colSYBXF";
            this.colSYBXF.Visible = true;
            this.colSYBXF.VisibleIndex = 6;
            this.colSYBXF.Width = 133;
            // 
            // FrmSBFMX
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(894, 488);
            this.Controls.Add(this.splitPanle);
            this.Controls.Add(this.hideContainerTop);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "FrmSBFMX";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "社保费明细";
            this.Activated += new System.EventHandler(this.FrmSBFMX_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmSBFMX_FormClosing);
            this.Load += new System.EventHandler(this.FrmSBFMX_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.hideContainerTop.ResumeLayout(false);
            this.dpSearch.ResumeLayout(false);
            this.dockPanel2_Container.ResumeLayout(false);
            this.dockPanel2_Container.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtIDCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWorkCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).EndInit();
            this.dpHelp.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.pnlHelp.ResumeLayout(false);
            this.splitPanle.Panel1.ResumeLayout(false);
            this.splitPanle.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblSSSQ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private void OnEditChange(FTMixState state)
        {
            switch (state)
            {
                case FTMixState.FeedBackSuccess:
                    break;
                case FTMixState.AppliedButNotFeedBack:
                    break;
                default:
                    break;
            }
        }
        #endregion

        /// <summary>
        /// Owner container passed to the constructors of imageList1, barManager1 and
        /// barAndDockingController1.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The view currently on screen. Search, delete and CheckValid act through it. Load and the
        /// combo handler set it.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView currentView = null;
        /// <summary>
        /// Slot 0 holds the master table and slots 1 to 3 hold tables one to three, so a detail
        /// table is always found at the combo index plus one.
        /// </summary>
        private DataSet[] dsSBFMXs = new DataSet[4];
        private string _Year = string.Empty;
        private string _Month = string.Empty;
        /// <summary>
        /// While true, the text and period change handlers skip their work, so values loaded by
        /// code neither mark the form as modified nor trigger a reload.
        /// </summary>
        private bool firstLoad = true;
        /// <summary>
        /// This is the period the data in memory belongs to. The header's cYear and cPeriod, and
        /// its start and end dates, are written from it, not from the date picker.
        /// </summary>
        private DateTime oldSSSQ = DateTime.Today;
        /// <summary>
        /// Set only by edits to the header text boxes. Grid edits are detected through
        /// DataSet.HasChanges instead.
        /// </summary>
        private bool textChanged = false;

        private SBMXBizService bizservice = Singleton<SBMXBizService>.Instance;

        /// <summary>
        /// If the permission check fails, the form is closed straight from the constructor and
        /// nothing is loaded.
        /// </summary>
        public FrmSBFMX()
        {
            // The controls are built before the permission check, so the form that Close acts on
            // is fully constructed.
            InitializeComponent();
            if (!SysInfo.CanAccessSBFMX)
            {
                System.Windows.Forms.MessageBox.Show("您没有填写社保费明细表权限！","提示",MessageBoxButtons.OK,MessageBoxIcon.Information);
                this.Close();
            }
        }

        /// <summary>
        /// This overload stores a year and month but skips the permission check. Load still uses
        /// the declaration year and month from SysInfo.
        /// </summary>
        public FrmSBFMX(string sYear, string sMonth)
        {
            _Year = sYear;
            _Month = sMonth;
            InitializeComponent();
        }

        /// <summary>
        /// Returns 1 if the query form disposed itself while being built, 2 if the user confirmed,
        /// and 0 otherwise.
        /// </summary>
        private int ShowQueryForm(string DateString)
        {
            // The date string is handed to the query form's constructor, which may dispose the
            // form; the next line checks for that.
            SBFMXQuery frmQuery = new SBFMXQuery(DateString);
            if(frmQuery.IsDisposed)
                return 1;
            else
                return frmQuery.ShowDialog()== DialogResult.OK? 2:0;

        }

        #region 界面初始化
        private void InitBar()
        {
        }

        private void InitComboxData()
        {
        }

        private void LoadBuBaoTable()
        {
        }
        #endregion
        #region 窗体事件:Load FormClosing

        private void FrmSBFMX_Load(object sender, System.EventArgs e)
        {

            // Every numeric and code editor has its spin suppressed, so the mouse wheel or arrow
            // keys cannot silently change a wage, an amount or a code.
            repositoryItemTextEdit1.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(repositoryItemTextEdit1_Spin);
            repositoryItemTextEdit2.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(repositoryItemTextEdit1_Spin);
            repositoryItemTextEdit3.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(repositoryItemTextEdit1_Spin);
            repositoryItemTextEdit4.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(repositoryItemTextEdit1_Spin);
            repositoryItemTextEdit5.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(repositoryItemTextEdit1_Spin);
            repositoryItemTextEdit6.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(repositoryItemTextEdit1_Spin);
            repositoryItemTextEdit7.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(repositoryItemTextEdit1_Spin);
            repositoryItemTextEdit8.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(repositoryItemTextEdit1_Spin);

            // Suppresses change tracking while the initial period and rows are put into the
            // controls.
            firstLoad = true;
            // The form fills the main work area that SysInfo reports, instead of using its
            // designed size.
            Rectangle r = SysInfo.GetMainWorkArea();
            this.Left = r.Left;
            this.Top = r.Top;
            this.Width = r.Width;
            this.Height = r.Height;
            // Set before any data is bound, so the search, delete and validation code have a view
            // to use from the start.
            currentView = this.bandedGridView1;

            // GetData writes the picker text, which fires lblSSSQ_EditValueChanged. With firstLoad
            // still true, that handler only records the period in oldSSSQ, and SetData later
            // writes that period into the header.
            GetData(PeldaLin.GARVODOR.GlobalInfo.SysInfo.GetDeclarationYear(), PeldaLin.GARVODOR.GlobalInfo.SysInfo.GetDeclarationMonth());
            // The form opens on table one, matching the default combo text and the banded view.
            gridControl1.DataSource = dsSBFMXs[1].Tables[0].DefaultView;

            // The total is the pension footer plus the unemployment footer, rounded half away from
            // zero. For example, 400.00 + 50.00 gives 450.00.
            lblZJFS.Text = Math.Round(decimal.Parse(bandedGridColumn6.SummaryItem.SummaryValue.ToString()) + decimal.Parse(bandedGridColumn7.SummaryItem.SummaryValue.ToString()), 2, MidpointRounding.AwayFromZero).ToString();

            firstLoad = false;
        }

        /// <summary>
        /// Shared by all eight grid text editors. Marking the spin as handled keeps the value
        /// unchanged.
        /// </summary>
        private void repositoryItemTextEdit1_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }



        private void FrmSBFMX_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // A failed check or a failed save cancels the close and keeps the edits. If saving
            // throws, the message is shown and the close is cancelled as well.
            if (IsNeedSave())
            {
                // Only asked when IsNeedSave reports changes. Answering No lets the form close and
                // drops the unsaved edits.
                if (System.Windows.Forms.MessageBox.Show("数据已经修改，是否保存？", "消息提示", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Information)
                    == System.Windows.Forms.DialogResult.Yes)
                {
                    if (this.CheckValid() == false)
                    {
                        e.Cancel = true;
                        return;
                    }
                    try
                    {
                        // 更新主表中的缴费数
                        this.UpdateZJFS();
                        // On success the close goes ahead. On failure the close is cancelled so
                        // the user can retry.
                        if (this.UpdateDataSet())
                        {
                            MessageDialog.Show(1070109);
                        }
                        else
                        {
                            MessageDialog.Show(1070110);
                            e.Cancel = true;
                        }
                    }
                    catch (Exception)
                    {
                        MessageDialog.Show(1070110);
                        e.Cancel = true;
                        return;
                    }
                    finally
                    {
                        // The cursor is reset whichever way the save ended.
                        Cursor = Cursors.Default;
                    }
                }
            }

        }
        #endregion


        #region 查找事件处理函数
        private void btnSearch_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The button stays disabled until the finally block, so a second click cannot
                // start a search while one is running.
                this.btnSearch.Enabled = false;
                // A field that fails SBFMX.SplitChar gets focus and stops the search before any
                // filter is built.
                if (SBFMX.SplitChar(this.txtName.Text.Trim()))
                {
                    this.txtName.Focus();
                    MessageDialog.Show(1050101);
                    return;
                }
                if (SBFMX.SplitChar(this.txtIDCode.Text.Trim()))
                {
                    this.txtIDCode.Focus();
                    MessageDialog.Show(1050101);
                    return;
                }
                if (SBFMX.SplitChar(this.txtWorkCode.Text.Trim()))
                {
                    this.txtWorkCode.Focus();
                    MessageDialog.Show(1050101);
                    return;
                }
                String condition = String.Empty;

                // Single quotes are doubled because DataTable.Select uses quoted string literals.
                // The three fields are joined with OR, so a match on any one filled field is
                // enough.
                condition = "XM = '" + this.txtName.Text.Trim().Replace("'", "''") + "' or SFZHM = '" + this.txtIDCode.Text.Trim().Replace("'", "''") + "' or ZGBH = '" + this.txtWorkCode.Text.Trim().Replace("'", "''") + "' ";


                // DataTable.Select returns only current rows, so rows deleted in this session are
                // never matched. The table is the one picked in the combo.
                DataRow[] rows = dsSBFMXs[this.comboBoxEdit1.SelectedIndex + 1].Tables[0].Select(condition);
                // Only the first match is shown. Its index in Rows is used directly as the grid
                // row handle; sorting is turned off on every column of the three views, so each
                // view keeps the table's order.
                if (rows.Length > 0)
                {
                    //定位到单元格
                    this.currentView.FocusedRowHandle = dsSBFMXs[comboBoxEdit1.SelectedIndex + 1].Tables[0].Rows.IndexOf(rows[0]);
                    this.currentView.ClearSelection();
                    this.currentView.SelectRow(dsSBFMXs[comboBoxEdit1.SelectedIndex + 1].Tables[0].Rows.IndexOf(rows[0]));
                }
                else
                {
                    MessageDialog.Show(1050106);
                }
            }
            catch (Exception)
            {
                // Any exception while filtering shows the same message as invalid input.
                MessageDialog.Show(1050101);
            }
            finally
            {
                this.btnSearch.Enabled = true;
            }
        }
        #endregion


        #region 添加、删除、保存
        private void btnItemAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // FrmAddPerson collects the people to add in its _list, as AddPerson items that carry
            // Name and IDCard.
            FrmAddPerson frmAP = new FrmAddPerson();
            if (frmAP.ShowDialog() == DialogResult.OK)
            {
                for (int i = 0; i < frmAP._list.Count; i++)
                {
                    // New people go to whichever table is selected. Only table one has the period
                    // and the two contribution columns, so those are filled only for index 0.
                    DataRow newRow = dsSBFMXs[comboBoxEdit1.SelectedIndex + 1].Tables[0].NewRow();
                    newRow["XM"] = ((AddPerson)frmAP._list[i]).Name;
                    newRow["SFZHM"] = ((AddPerson)frmAP._list[i]).IDCard;
                    // The wage starts at zero. Contributions are only computed once the wage cell
                    // is edited.
                    newRow["SYSJGZ"] = 0.00;
                    if (comboBoxEdit1.SelectedIndex == 0)
                    {
                        // The picker's year and two-digit month are parsed back into a date and
                        // formatted again as "yyyy-MM" text. For example, a picker on any day in
                        // March gives the year followed by "-03".
                        newRow["SSSQ"] = DateTime.Parse(this.lblSSSQ.DateTime.Year.ToString() + "-" + this.lblSSSQ.DateTime.Month.ToString("D2")).ToString("yyyy-MM");
                        newRow["YLBXF"] = 0.00;
                        newRow["SYBXF"] = 0.00;
                    }
                    // Rows.Add leaves the row in the Added state, which IsNeedSave then detects
                    // through HasChanges.
                    dsSBFMXs[comboBoxEdit1.SelectedIndex + 1].Tables[0].Rows.Add(newRow);
                }
            }
            // Runs whether or not the dialog was confirmed. The grid is rebound either way.
            frmAP.Activate();
            gridControl1.DataSource = dsSBFMXs[comboBoxEdit1.SelectedIndex + 1].Tables[0].DefaultView;
        }

        private void btnItemDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Nothing is removed unless the user confirms the prompt.
                if (MessageDialog.Show(1070103) == DialogResult.Yes)
                {
                    // 标记要删除的行的主键为0 
                    for (int i = 0; i < dsSBFMXs[comboBoxEdit1.SelectedIndex + 1].Tables[0].Rows.Count; i++)
                    {
                        // Deleted rows are skipped because reading their values would throw.
                        if (dsSBFMXs[comboBoxEdit1.SelectedIndex + 1].Tables[0].Rows[i].RowState == DataRowState.Deleted)
                        {
                            continue;
                        }
                        // This runs over every live row of the shown table, not only the selected
                        // ones. A blank ZB_ID becomes 0, and in tables one and two a blank ZGBH
                        // becomes a single space.
                        if (dsSBFMXs[comboBoxEdit1.SelectedIndex + 1].Tables[0].Rows[i]["ZB_ID"].ToString() == String.Empty)
                        {
                            dsSBFMXs[comboBoxEdit1.SelectedIndex + 1].Tables[0].Rows[i]["ZB_ID"] = 0;
                        }
                        if ((comboBoxEdit1.SelectedIndex == (0)) || (comboBoxEdit1.SelectedIndex == (1)))
                        {
                            if (dsSBFMXs[comboBoxEdit1.SelectedIndex + 1].Tables[0].Rows[i]["ZGBH"].ToString() == String.Empty)
                            {
                                dsSBFMXs[comboBoxEdit1.SelectedIndex + 1].Tables[0].Rows[i]["ZGBH"] = " ";
                            }
                        }
                    }

                    // 删除当前的行
                    currentView.DeleteSelectedRows();
                    // Head counts are refreshed at once so the header reflects the removal before
                    // saving.
                    UpdateRS();

                    // 更新主表中的缴费总和
                    this.UpdateZJFS();

                    currentView.ClearSelection();
                    // Selection is reset to the first row. With an empty table, handle 0 simply
                    // selects nothing.
                    currentView.SelectRow(0);
                }
            }
            catch (Exception ex)
            {
                // The full exception text goes to the debug log, and the user sees only a generic
                // message.
                LogService.WriteLog(LogType.Debug, "删除失败！"  + ex.ToString());
                MessageDialog.Show(1050105);
            }
            finally
            {
                // Clearing this lets later header edits be tracked again.
                firstLoad = false;
            }
        }

        /// <summary>
        /// Maps a detail slot (1 to 3) to its table name. Any other index gives null.
        /// </summary>
        private string GetTableName(int i)
        {
            switch (i)
            {
                case 1:
                    return "GARVODOR_SBFMX_FB1";
                case 2:
                    return "GARVODOR_SBFMX_FB2";
                case 3:
                    return "GARVODOR_SBFMX_FB3";
                default:
                    return null;
            }
        }


        private void btnItemSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Nothing is written unless every check in CheckValid passes. On failure, CheckValid
            // has already shown its message and moved focus.
            if (this.CheckValid() == false)
            {
                return;
            }
            try
            {
                // 更新主表中的缴费数
                this.UpdateZJFS();
                if (this.UpdateDataSet())
                {
                    MessageDialog.Show(1070109);
                    // After a successful save, the period is reloaded from storage with tracking
                    // off, so the fresh data does not count as a change.
                    textChanged = false;
                    firstLoad = true;
                    // The reload uses the picker's period, which after a successful save is also
                    // the period that was saved.
                    GetData(lblSSSQ.DateTime.Year.ToString(), lblSSSQ.DateTime.Month.ToString("D2"));
                    gridControl1.DataSource = dsSBFMXs[comboBoxEdit1.SelectedIndex + 1].Tables[0].DefaultView;
                }
                else
                {
                    MessageDialog.Show(1070110);
                    return;
                }
            }
            catch (Exception)
            {
                MessageDialog.Show(1070110);
                return;
            }
            finally
            {
                // firstLoad is cleared even when the save fails or throws, so header edits are
                // tracked again.
                Cursor = Cursors.Default;
                firstLoad = false;
            }

        }

        /// <summary>
        /// Runs its checks in a fixed order and stops at the first failure. It switches the combo
        /// to the failing table, focuses the row where it can and shows a message. It returns true
        /// only when every check passes.
        /// </summary>
        private bool CheckValid()
        {
            // Moving focus off the grid and updating the current row pushes any open cell edit
            // into the DataTable before it is checked.
            comboBoxEdit1.Focus();
            this.currentView.UpdateCurrentRow();
            //校验单位编码（社保）
            if (this.lblDWSBBM.Text.Trim() == string.Empty)
            {
                System.Windows.Forms.MessageBox.Show("单位编码（社保）不能为空！", "消息提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                this.lblDWSBBM.Focus();
                return false;
            }
            // The length is measured in bytes under the system encoding, so wide characters count
            // more than once. The box accepts up to 11 characters, but only 9 bytes pass this
            // check.
            if (System.Text.Encoding.Default.GetByteCount(this.lblDWSBBM.Text.Trim()) > 9)
            {
                System.Windows.Forms.MessageBox.Show("单位编码（社保）不能大于9位", "消息提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                this.lblDWSBBM.Focus();
                return false;
            }

            // CheckZGBH returns a 1-based count of live rows, so i - 1 gives the grid handle of
            // the failing row.
            int i = -1;
            // 检验职工编号为空是否正确：表三不需要检验
            if (this.CheckZGBH(dsSBFMXs[1].Tables[0], out i) == false)
            {
                // Setting SelectedIndex fires comboBoxEdit1_SelectedIndexChanged, which swaps the
                // view and data source before the focused row is set.
                this.comboBoxEdit1.SelectedIndex = 0;
                this.bandedGridView1.FocusedRowHandle = i - 1;
                System.Windows.Forms.MessageBox.Show("职工编号应为8位数字", "消息提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return false;
            }
            if (this.CheckZGBH(dsSBFMXs[2].Tables[0], out i) == false)
            {
                this.comboBoxEdit1.SelectedIndex = 1;
                this.gridView2.FocusedRowHandle = i - 1;
                System.Windows.Forms.MessageBox.Show("职工编号应为8位数字", "消息提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return false;
            }


            //检验未扣缴不为空
            int j = 0;

            // j counts only live rows, so j - 1 gives the grid handle as long as deleted rows are
            // not shown.
            foreach (DataRow dr in dsSBFMXs[2].Tables[0].Rows)
            {
                // Rows that are detached or deleted are neither checked nor counted, because their
                // values cannot be read as current data.
                if (dr.RowState == DataRowState.Detached || dr.RowState == DataRowState.Deleted)
                {
                    continue;
                }
                j++;
                string wkjyy = dr["WKJYY"].ToString();
                if (wkjyy == String.Empty)
                {
                    this.comboBoxEdit1.SelectedIndex = 1;
                    System.Windows.Forms.MessageBox.Show("未扣缴原因不应为空", "消息提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    this.gridView2.FocusedRowHandle = j - 1;
                    return false;
                }
            }

            //检验不参保不为空
            j = 0;

            foreach (DataRow dr in dsSBFMXs[3].Tables[0].Rows)
            {
                if (dr.RowState == DataRowState.Detached || dr.RowState == DataRowState.Deleted)
                {
                    continue;
                }
                j++;
                string bycbyy = dr["BYCBYY"].ToString();
                if (bycbyy == String.Empty)
                {
                    this.comboBoxEdit1.SelectedIndex = 2;
                    System.Windows.Forms.MessageBox.Show("不参保原因不应为空", "消息提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    this.gridView3.FocusedRowHandle = j - 1;
                    return false;
                }
            }

            //检验身份证号码重复不为空
            int repeatRow1 = -1;
            int repeatRow2 = -1;
            // Table one allows the same ID number in different months, because its key also
            // includes the period as year-month. Tables two and three allow each ID number only
            // once.
            for (int index = 1; index < this.dsSBFMXs.Length; index++)
            {
                bool hasRepeat = false;
                if (index == 1)
                {
                    // The key column is built on a copy. Copy keeps row states, so deleted rows
                    // stay in the same positions, and the indices that come back line up with the
                    // bound table's Rows.
                    DataTable dtNew = this.AddSSSQNew(this.dsSBFMXs[index].Tables[0]);
                    // For example, two rows with the same ID number dated in the same month, on
                    // different days, produce the same key and are reported. The same ID number in
                    // two different months passes.
                    hasRepeat = this.HaveRepeatRows(dtNew, new string[] { "SFZHM", "SSSQNew" }, out repeatRow1, out repeatRow2);
                }
                else
                {
                    hasRepeat = this.HaveRepeatRows(this.dsSBFMXs[index].Tables[0], new string[] { "SFZHM" }, out repeatRow1, out repeatRow2);
                }
                if (hasRepeat == true)
                {
                    // The combo index is one less than the slot in dsSBFMXs.
                    this.comboBoxEdit1.SelectedIndex = index - 1;
                    // The indices are zero-based positions in Rows, including deleted rows. Adding
                    // one gives the row numbers shown to the user.
                    repeatRow1++;
                    repeatRow2++;
                    System.Windows.Forms.MessageBox.Show("在表" + this.GetUpperNum(index) + "中以下两行中的身份证号码重复：" + repeatRow1.ToString() + "、" + repeatRow2.ToString(), "消息提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    return false;
                }

                // CheckZGBH passes any table that has no ZGBH column, so skipping table three only
                // saves the call.
                if (index != 3)
                {
                    // This repeats the staff-number check for tables one and two so the message
                    // can name the table and the row.
                    bool hasBadZGBH = this.CheckZGBH(this.dsSBFMXs[index].Tables[0], out repeatRow1);
                    if (hasBadZGBH == false)
                    {
                        this.comboBoxEdit1.SelectedIndex = index - 1;
                        repeatRow1++;
                        System.Windows.Forms.MessageBox.Show("在表" + this.GetUpperNum(index) + "中第" + repeatRow1.ToString() + "行的职工编号不是8位", "消息提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Works on a copy so the bound table keeps its schema. The added text column holds the
        /// year and a two-digit month, so two values in the same month compare equal whatever their
        /// day or time.
        /// </summary>
        private DataTable AddSSSQNew(DataTable dt)
        {
            DataTable result = dt.Copy();
            if (result.Columns["SSSQ"] != null)
            {
                // The column is untyped, so it takes the default string type and holds text keys.
                DataColumn newColumn = new DataColumn("SSSQNew");
                result.Columns.Add(newColumn);
                foreach (DataRow dr in result.Rows)
                {
                    // Deleted rows are skipped and keep a null key. HaveRepeatRows skips them too.
                    if (dr.RowState == DataRowState.Deleted || dr.RowState == DataRowState.Detached)
                    {
                        continue;
                    }
                    // Each live row needs an SSSQ value that converts to a date, because DBNull
                    // makes Convert.ToDateTime throw.
                    DateTime temp = Convert.ToDateTime(dr["SSSQ"]);
                    dr["SSSQNew"] = temp.Year.ToString() + "-" + temp.Month.ToString("D2");
                }
            }
            return result;
        }

        /// <summary>
        /// Turns a table number from 1 to 3 into its Chinese numeral for the messages. Any other
        /// number is written with digits.
        /// </summary>
        private string GetUpperNum(int num)
        {
            switch (num)
            {
                case 1:
                    return "一";
                case 2:
                    return "二";
                case 3:
                    return "三";
                default:
                    return num.ToString();
            }
        }

        /// <summary>
        /// Finds the first pair of live rows with the same combined key. Both indices are positions
        /// in dt.Rows, and deleted rows still take up a position. It throws if the table or the
        /// column list is null, if a column is missing, or if the list is empty.
        /// </summary>
        private bool HaveRepeatRows(DataTable dt, string[] checkColumnNames, out int firstRepeatRowIndex, out int secondRepeatRowIndex)
        {
            if (dt == null || checkColumnNames == null)
            {
                throw new ArgumentException("the parameter should not be null reference");
            }
            foreach (string columnName in checkColumnNames)
            {
                if (dt.Columns[columnName] == null)
                {
                    throw new ArgumentException("checking column not be found");
                }
            }
            if (checkColumnNames.Length == 0)
            {
                throw new ArgumentException("checking column should be more then zero");
            }


            firstRepeatRowIndex = -1;
            secondRepeatRowIndex = -1;
            // Maps each key to the position of the first row that had it, so a later row with the
            // same key reports that earlier position.
            Hashtable ht = new Hashtable();
            int index = 0;
            foreach (DataRow dr in dt.Rows)
            {
                if (dr.RowState == DataRowState.Deleted || dr.RowState == DataRowState.Detached)
                {
                    index++;
                    continue;
                }
                // The values are joined with no separator. For example, "12" + "3" and "1" + "23"
                // both give "123".
                string aVal = GetSpcialColumnStringValue(dr, checkColumnNames);
                // For example, if positions 0 and 2 hold the same ID number and position 1 is
                // deleted, the result is 0 and 2.
                if (ht.ContainsKey(aVal))
                {
                    firstRepeatRowIndex = Convert.ToInt32(ht[aVal]);
                    secondRepeatRowIndex = index;
                    return true;
                }
                ht.Add(aVal, index);
                index++;
            }


            return false;
        }

        /// <summary>
        /// DBNull gives an empty string through ToString, so a missing value adds nothing to the
        /// key.
        /// </summary>
        private static string GetSpcialColumnStringValue(DataRow dr, string[] columnNames)
        {
            string result = string.Empty;
            foreach (string colName in columnNames)
            {
                result = result + dr[colName].ToString();
            }
            return result;
        }

        /// <summary>
        /// Passes only when each live row's trimmed ZGBH is exactly eight digits and also eight
        /// bytes long under the system encoding. The byte test rejects digits that \d accepts but
        /// that take several bytes each.
        /// </summary>
        private bool CheckZGBH(DataTable dt, out int rowNum)
        {
            // On failure, rowNum is the 1-based count of the failing row among live rows. A table
            // without ZGBH always passes.
            rowNum = 0;

            if (dt.Columns["ZGBH"] != null)
            {
                // Anchored at both ends, so extra characters before or after the eight digits
                // fail.
                Regex r = new Regex(@"^\d{8}$");
                foreach (DataRow dr in dt.Rows)
                {
                    if (dr.RowState == DataRowState.Deleted || dr.RowState == DataRowState.Detached)
                    {
                        continue;
                    }
                    rowNum++;

                    // Trimming means surrounding spaces are ignored. A ZGBH of a single space, as
                    // the delete handler writes, trims to empty and fails.
                    string zgbh = dr["ZGBH"].ToString().Trim();
                    // For example, "1234567" fails with seven digits, and "12345678" passes both
                    // tests.
                    if (!r.IsMatch(zgbh) || System.Text.Encoding.Default.GetByteCount(zgbh) != 8)
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// 更新数据集
        /// </summary>
        /// <returns></returns>
        private bool UpdateDataSet()
        {
            // The header has to be filled first, because it supplies the ID that every detail row
            // is given as ZB_ID.
            SetData();
            string[] tableNames = new string[]{"GARVODOR_SBFMX_ZB",
												  "GARVODOR_SBFMX_FB1",
												  "GARVODOR_SBFMX_FB2",
												  "GARVODOR_SBFMX_FB3"};

                // All four tables are saved in one call, in the order master and then tables one
                // to three, paired with dsSBFMXs by index.
                if (SBFMX.UpdateWithTransaction(dsSBFMXs, tableNames))
                {
                    // Only after a successful save does the entered unit code become the
                    // enterprise-wide value that GetData later shows.
                    EnterpriseInfo.SBDWBM = lblDWSBBM.Text;
                    // The log names the picker's year and month.
                    LogService.WriteLog(LogType.Debug, this.lblSSSQ.DateTime.Year.ToString() + "-" + this.lblSSSQ.DateTime.Month.ToString("D2") + "保存成功");
                    return true;
                }
                else
                {
                    LogService.WriteLog(LogType.Error, this.lblSSSQ.DateTime.Year.ToString() + "-" + this.lblSSSQ.DateTime.Month.ToString("D2") + "保存失败");
                    return false;
                }
        }
        #endregion

        #region DataSet操作
        private void GetData(string year, string month)
        {
            // The picker is set from text first and then read back, so the data request uses the
            // picker's parsed year and a two-digit month.
            lblSSSQ.Text = year + "-" + month;
            // SBFMX.GetData receives the current array and returns the array the form uses from
            // then on, read for the picker's year and two-digit month.
            dsSBFMXs = SBFMX.GetData(dsSBFMXs, this.lblSSSQ.DateTime.Year.ToString(), this.lblSSSQ.DateTime.Month.ToString("D2"));
            // The taxpayer fields come from SysInfo every time, and the phone number gets a
            // default that a stored header can replace.
            this.lblNSRSBH.Text = SysInfo.CurrentNSRSBH;
            this.lblDWMC.Text = SysInfo.CurrentKJYWRMC;
            this.lblLXDH.Text = SysInfo.CurrentLXDH;
            this.lblLRRQ.Text = DateTime.Today.ToString("yyyy-MM-dd");
            // A header row exists only when one was stored for this period. Otherwise the boxes
            // keep their defaults and the count labels keep their previous text.
            if (dsSBFMXs[0].Tables[0].Rows.Count > 0)
            {
                this.lblDWSBBM.Text = dsSBFMXs[0].Tables[0].Rows[0]["SBDWBM"].ToString().Trim();
                this.lblLXR.Text = dsSBFMXs[0].Tables[0].Rows[0]["LXR"].ToString().Trim();
                this.lblLXDH.Text = dsSBFMXs[0].Tables[0].Rows[0]["LXRDH"].ToString();
                // These are the stored counts. Later row count changes and imports recompute them
                // through UpdateRS.
                this.lblZGZS.Text = dsSBFMXs[0].Tables[0].Rows[0]["ZGZS"].ToString();
                this.lblYKJRS.Text = dsSBFMXs[0].Tables[0].Rows[0]["YCB_YKJRS"].ToString();
                this.lblWKJRS.Text = dsSBFMXs[0].Tables[0].Rows[0]["YCB_WKJRS"].ToString();
                this.lblBYCBRS.Text = dsSBFMXs[0].Tables[0].Rows[0]["BYCBRS"].ToString();
                // The entry date on screen comes from the stored header when there is one, and
                // otherwise it is today.
                this.lblLRRQ.Text = Convert.ToDateTime(dsSBFMXs[0].Tables[0].Rows[0]["SBLRRQ"]).ToString("yyyy-MM-dd");
            }
            // This always replaces the unit code read from the header with the enterprise-wide
            // value.
            this.lblDWSBBM.Text = EnterpriseInfo.SBDWBM;
        }

        private void SetData()
        {
            //先创建主表对象，然后再创建子表对象
            if (dsSBFMXs[0].Tables[0].Rows.Count <= 0)
            {
                DataRow newRow = dsSBFMXs[0].Tables[0].NewRow();
                dsSBFMXs[0].Tables[0].Rows.Add(newRow);
                dsSBFMXs[0].Tables[0].Rows[0]["ID"] = SysInfo.GetAvailableID();
            }
            dsSBFMXs[0].Tables[0].Rows[0]["NSRDZDAH"] = SysInfo.CurrentNSRDZDAH; // 纳税人税号	
            TaxationPeriod tax = new TaxationPeriod();
            // The start and end dates come from TaxInfo for the year and month of oldSSSQ.
            tax = TaxInfo.GetCurrentMonth(Convert.ToInt32(this.oldSSSQ.Year), Convert.ToInt32(this.oldSSSQ.Month));
            dsSBFMXs[0].Tables[0].Rows[0]["SSSQ_Q"] = tax.StartDate;	 // 申报所属月份起始日期	
            dsSBFMXs[0].Tables[0].Rows[0]["SSSQ_Z"] = tax.EndDate;		 // 申报所属月份终止日期	
            dsSBFMXs[0].Tables[0].Rows[0]["NSRSBH"] = SysInfo.CurrentNSRSBH;	     // 纳税人识别号	
            dsSBFMXs[0].Tables[0].Rows[0]["SBDWMC"] = SysInfo.CurrentKJYWRMC;		// 申报单位名称	
            dsSBFMXs[0].Tables[0].Rows[0]["SBDWBM"] = this.lblDWSBBM.Text;		 // 社保单位编码	
            dsSBFMXs[0].Tables[0].Rows[0]["LXR"] = this.lblLXR.Text;			 // 联系人	
            dsSBFMXs[0].Tables[0].Rows[0]["LXRDH"] = this.lblLXDH.Text;			 // 联系人电话	
            // The counts and total are read back from the labels, so UpdateRS and the total
            // calculation must already have run. Non-numeric label text makes these parses throw.
            dsSBFMXs[0].Tables[0].Rows[0]["ZGZS"] = int.Parse(this.lblZGZS.Text);		     // 职工总数	
            dsSBFMXs[0].Tables[0].Rows[0]["YCB_YKJRS"] = int.Parse(this.lblYKJRS.Text);		 // 已扣缴人数	
            dsSBFMXs[0].Tables[0].Rows[0]["YCB_WKJRS"] = int.Parse(this.lblWKJRS.Text);		 // 未扣缴人数	
            dsSBFMXs[0].Tables[0].Rows[0]["BYCBRS"] = int.Parse(this.lblBYCBRS.Text);		     // 不参保人数	
            dsSBFMXs[0].Tables[0].Rows[0]["JEHJ"] = decimal.Parse(this.lblZJFS.Text);		     // 金额合计	
            // The entry date label holds "yyyy-MM-dd" text, set by GetData, and is parsed back
            // into a date here.
            dsSBFMXs[0].Tables[0].Rows[0]["SBLRRQ"] = DateTime.Parse(this.lblLRRQ.Text);		     // 移动客户端录入日期	
            // The period written here comes from oldSSSQ, which is the period the rows were loaded
            // for.
            dsSBFMXs[0].Tables[0].Rows[0]["cPeriod"] = oldSSSQ.Month.ToString("D2");
            dsSBFMXs[0].Tables[0].Rows[0]["cYear"] = oldSSSQ.Year.ToString();


            // Every live detail row in tables one to three is tied to the header's ID.
            foreach (DataSet temp in this.dsSBFMXs)
            {
                // The header DataSet is skipped by a reference comparison. Empty detail tables are
                // skipped too.
                if (temp != this.dsSBFMXs[0] && temp.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < temp.Tables[0].Rows.Count; i++)
                    {
                        if (temp.Tables[0].Rows[i].RowState == DataRowState.Deleted || temp.Tables[0].Rows[i].RowState == DataRowState.Detached)
                        {
                            continue;
                        }

                        // Deleted rows keep their old ZB_ID, because their values cannot be
                        // written.
                        temp.Tables[0].Rows[i]["ZB_ID"] = this.dsSBFMXs[0].Tables[0].Rows[0]["ID"];
                    }
                }
            }

        }
        #endregion

        #region 数据检验
        private bool CheckData()
        {
            return true;
        }


        private void UpdateState()
        {
        }
        #endregion

        private void btnItemSearch_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Any state other than Visible, including the initial auto-hide state, becomes
            // Visible.
            if (dpSearch.Visibility == DevExpress.XtraBars.Docking.DockVisibility.Visible)
            {
                dpSearch.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            }
            else
            {
                dpSearch.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
            }
        }

        private void btnItemImport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmImportFace frm = new frmImportFace();
            // The import dialog raises one of three events. Each handler adds rows to the data or
            // replaces it while the dialog is open.
            frm.ImportFromTxt += new EventHandler(frm_ImportFromTxt);
            frm.ImportFromJCXX += new EventHandler(frm_ImportFromJCXX);
            frm.ImportFromLastMonthData += new EventHandler(frm_ImportFromLastMonthData);
            frm.ShowDialog();
            // Head counts are refreshed after any import path, since each one may add rows.
            if (this.dsSBFMXs.Length == 4)
            {
                this.UpdateRS();
            }


        }

        private void UpdateRS()
        {
            // Each detail table is counted through SBFMX.TableRowCountBySpcialColumns, keyed on
            // the ID number column.
            this.lblYKJRS.Text = SBFMX.TableRowCountBySpcialColumns(dsSBFMXs[1].Tables[0], new string[] { "SFZHM" }).ToString();
            this.lblWKJRS.Text = SBFMX.TableRowCountBySpcialColumns(dsSBFMXs[2].Tables[0], new string[] { "SFZHM" }).ToString();
            this.lblBYCBRS.Text = SBFMX.TableRowCountBySpcialColumns(dsSBFMXs[3].Tables[0], new string[] { "SFZHM" }).ToString();
            // The staff total is the sum of the three counts. For example, 10 paid, 2 unpaid and 1
            // not insured give 13.
            int count = Convert.ToInt32(this.lblYKJRS.Text) + Convert.ToInt32(this.lblWKJRS.Text) + Convert.ToInt32(this.lblBYCBRS.Text);
            this.lblZGZS.Text = count.ToString();

        }

        private void UpdateZJFS()
        {
            // The total always comes from the footer sums of table one's view, whichever table is
            // shown. For example, 400.00 and 50.005 add up to 450.005, which rounds half away from
            // zero to 450.01.
            this.lblZJFS.Text = Math.Round(decimal.Parse(this.bandedGridColumn6.SummaryItem.SummaryValue.ToString()) + decimal.Parse(this.bandedGridColumn7.SummaryItem.SummaryValue.ToString()), 2, MidpointRounding.AwayFromZero).ToString();
        }

        private void frm_ImportFromTxt(object sender, EventArgs e)
        {
            try
            {
                // An empty result means the user cancelled the dialog.
                string fileName = OpenFileDialog("文本文件 *.txt|*.txt");
                // 改变当前目录，保证以后操作的是当前应用程序所在的目录
                System.IO.Directory.SetCurrentDirectory(Application.StartupPath);
                if (fileName == string.Empty)
                {
                    return;
                }

                // The event arguments are cast to ImportDataEventArgs. A different type throws,
                // and the catch below reports it.
                int year = ((ImportDataEventArgs)e).Year;
                int month = ((ImportDataEventArgs)e).Month;
                int tableNumber = this.comboBoxEdit1.SelectedIndex + 1;

                // 检查导入的表单名称是否有效
                if (!this.CheckImportFileName(fileName, year, month, this.comboBoxEdit1.SelectedIndex + 1))
                {
                    System.Windows.Forms.MessageBox.Show("文件名称无效：" + fileName, "消息提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    return;
                }

                // A null result means the file could not be read into a DataSet, and nothing is
                // added.
                DataSet tempData = SBFMX.ReadData(fileName, tableNumber);

                if (tempData == null)
                {
                    System.Windows.Forms.MessageBox.Show("从文本文件读取数据时失败！", "消息提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    return;
                }

                // Imported rows are added to the existing rows and do not replace them. Copying
                // ItemArray requires the file's column order to match this table.
                if (this.dsSBFMXs[tableNumber] != null)
                {
                    foreach (DataRow dr in tempData.Tables[0].Rows)
                    {
                        DataRow newRow = dsSBFMXs[tableNumber].Tables[0].NewRow();
                        newRow.ItemArray = dr.ItemArray;
                        dsSBFMXs[tableNumber].Tables[0].Rows.Add(newRow);
                    }

                    gridControl1.DataSource = dsSBFMXs[tableNumber].Tables[0].DefaultView;
                }
                // Only table one has a period column that needs to be moved.
                if (tableNumber == 1)
                {
                    // Imported table-one rows are all moved to the period selected on screen,
                    // whatever period the file gave.
                    this.UpdateSSSQ(dsSBFMXs[tableNumber].Tables[0]);
                }
                this.UpdateRS();
                this.UpdateZJFS();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("从文本文件导入出错：" + ex.Message);
            }
        }

        /// <summary>
        /// Text is written into SSSQ, which the table must accept as a date value.
        /// </summary>
        private void UpdateSSSQ(DataTable dt)
        {
            if (dt.Columns["SSSQ"] != null)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    if (dr.RowState == DataRowState.Deleted || dr.RowState == DataRowState.Detached)
                    {
                        continue;
                    }
                    // Every live row, old or imported, gets the picker's period as "yyyy-MM" text.
                    dr["SSSQ"] = this.lblSSSQ.DateTime.ToString("yyyy-MM");
                }
            }
        }

        private bool CheckImportFileName(string fileName, int year, int month, int tableNum)
        {
            // Only the file name is compared, so the folder does not matter.
            string tempFileName = Path.GetFileName(fileName);
            // The expected name is the taxpayer ID, an underscore, a four-digit year and a
            // two-digit month, an underscore, a two-digit table number and ".txt". For example,
            // March and table two end in "03_02.txt".
            string tableName = SysInfo.CurrentNSRSBH + "_" + year.ToString("D4") + month.ToString("D2") + "_" + tableNum.ToString("D2") + ".txt";

            // Both names are lowered before the comparison, so case does not matter.
            return tempFileName.ToLower().Equals(tableName.ToLower());
        }

        /// <summary>
        /// Returns an empty string when the user cancels.
        /// </summary>
        private string OpenFileDialog(string fileFilter)
        {
            string result = string.Empty;
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = fileFilter;
            if (DialogResult.OK == dialog.ShowDialog())
            {
                result = dialog.FileName;
            }
            return result;
        }

        private void frm_ImportFromJCXX(object sender, EventArgs e)
        {
            // 从基础信息表中读取数据
            DataSet tempDataSet = SBFMX.ReadDataFromNSRXX();
            // A null DataSet means nothing is added and the grid keeps its current binding.
            if (tempDataSet != null)
            {
                for (int i = 0; i < tempDataSet.Tables[0].Rows.Count; i++)
                {
                    DataRow newRow = dsSBFMXs[this.comboBoxEdit1.SelectedIndex + 1].Tables[0].NewRow();
                    // These rows come from basic taxpayer information and fill only the name and
                    // ID columns.
                    newRow["XM"] = tempDataSet.Tables[0].Rows[i]["XMZW"].ToString();
                    newRow["SFZHM"] = tempDataSet.Tables[0].Rows[i]["SFZZHM"].ToString();
                    newRow["SYSJGZ"] = 0.00;
                    if (this.comboBoxEdit1.SelectedIndex == 0)
                    {
                        newRow["SSSQ"] = DateTime.Parse(this.lblSSSQ.DateTime.Year.ToString() + "-" + this.lblSSSQ.DateTime.Month.ToString("D2")).ToString("yyyy-MM");
                        newRow["YLBXF"] = 0.00;
                        newRow["SYBXF"] = 0.00;
                    }
                    // The rows go to whichever table the combo shows, with the same defaults as
                    // rows added by hand.
                    dsSBFMXs[this.comboBoxEdit1.SelectedIndex + 1].Tables[0].Rows.Add(newRow);
                }
                gridControl1.DataSource = dsSBFMXs[this.comboBoxEdit1.SelectedIndex + 1].Tables[0].DefaultView;
            }

        }

        private void frm_ImportFromLastMonthData(object sender, EventArgs e)
        {
            // Replaces the whole set of tables with last month's data, then moves every table-one
            // row to the period on screen.
            this.dsSBFMXs = SBFMX.ReadDataFromLastData(this.dsSBFMXs, ((ImportDataEventArgs)(e)).Year.ToString(), ((ImportDataEventArgs)(e)).Month.ToString("D2"));
            // SBFMX.ReadDataFromLastData gets the current array and the year and month from the
            // import dialog, and its result replaces the whole array.
            if (this.dsSBFMXs[1] != null)
            {
                for (int i = 0; i < dsSBFMXs[1].Tables[0].Rows.Count; i++)
                {
                    // The same "yyyy-MM" text that rows added by hand get.
                    dsSBFMXs[1].Tables[0].Rows[i]["SSSQ"] = DateTime.Parse(this.lblSSSQ.DateTime.Year.ToString() + "-" + this.lblSSSQ.DateTime.Month.ToString("D2")).ToString("yyyy-MM");
                }
                gridControl1.DataSource = dsSBFMXs[this.comboBoxEdit1.SelectedIndex + 1].Tables[0].DefaultView;
            }
        }

        private void btnItemExport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Both declare buttons only show totals and point the user to the combined return. The
            // ID and period come from the header; without one the user is asked to save first.
            if (dsSBFMXs[0].Tables[0].Rows.Count <= 0)
            {
                MessageBox.Show(this, "请先保存本月数据！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The header's ID must parse as an int.
            int id = int.Parse(dsSBFMXs[0].Tables[0].Rows[0]["ID"].ToString());
            string cYear = dsSBFMXs[0].Tables[0].Rows[0]["cYear"].ToString();
            string cPeriod = dsSBFMXs[0].Tables[0].Rows[0]["cPeriod"].ToString();
            // The two totals come from SBFMXClass for the header's year, period and ID, not from
            // the labels on screen.
            double sjhj = SBFMXClass.getSYJHJ(cYear, cPeriod, id);
            double yljhj = SBFMXClass.getYLJHJ(cYear, cPeriod, id);

            string message = "注意：社保费明细不再单独申报，而是放在综合申报表中统一完成，" + Environment.NewLine + Environment.NewLine;
            message += "本次填写 [养老保险费]总额为：" + yljhj + "元，[失业保险费]总额为：" + sjhj.ToString() + "元，" + Environment.NewLine + Environment.NewLine + "请退出社保费明细界面，点<综合申报>菜单，在申报导航树中选择"
                + cYear + "年" + cPeriod + "月，" + Environment.NewLine + "在该月的综合申报表中填写上述总额，并点击申报向导中的<介质申报>按钮，" + Environment.NewLine + "同时完成综合申报表和社保费明细申报！";
            MessageBox.Show(this, message, "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }


        /// <summary>
        /// This replaces the column with a text column of the same name, holding the first of each
        /// month. For example, any day in March gives the year, "-03-01". The new column goes to
        /// the end and is typed as string.
        /// </summary>
        public static void UpdateSSSQ(DataTable dataTable, string columnName)
        {
            // A table without the column is left as it is.
            if (dataTable.Columns[columnName] != null)
            {
                DataColumn newColumn = new DataColumn(columnName + "New");
                dataTable.Columns.Add(newColumn);
                foreach (DataRow dr in dataTable.Rows)
                {
                    if (dr.RowState == DataRowState.Deleted || dr.RowState == DataRowState.Detached)
                    {
                        continue;
                    }
                    // Each live row needs a convertible value, because DBNull makes
                    // Convert.ToDateTime throw.
                    DateTime temp = Convert.ToDateTime(dr[columnName]);
                    dr[columnName + "New"] = temp.Year.ToString() + "-" + temp.Month.ToString("D2") + "-01";
                }
                // The old column is removed only after every row has its new value, and the new
                // column then takes over the old name.
                dataTable.Columns.Remove(columnName);
                dataTable.Columns[columnName + "New"].ColumnName = columnName;
            }
        }

        /// <summary>
        /// Same approach for SBLRRQ: it becomes a text column formatted as year-month-day.
        /// </summary>
        public static void UpdateSBLRRQ(DataTable dataTable)
        {
            if (dataTable.Columns["SBLRRQ"] != null)
            {
                DataColumn newColumn = new DataColumn("SBLRRQNew");
                dataTable.Columns.Add(newColumn);
                foreach (DataRow dr in dataTable.Rows)
                {
                    if (dr.RowState == DataRowState.Deleted || dr.RowState == DataRowState.Detached)
                    {
                        continue;
                    }
                    // Formatted with its day, unlike the period, which is fixed to the first of
                    // the month.
                    DateTime temp = Convert.ToDateTime(dr["SBLRRQ"]);
                    dr["SBLRRQNew"] = temp.ToString("yyyy-MM-dd");
                }
                dataTable.Columns.Remove("SBLRRQ");
                dataTable.Columns["SBLRRQNew"].ColumnName = "SBLRRQ";
            }
        }

        private void btnItemPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Prints the table shown in the combo.
            int tableNum = this.comboBoxEdit1.SelectedIndex + 1;
            // The header is refreshed from the screen without saving, so the print shows current
            // counts and totals.
            this.UpdateZB();

            if (dsSBFMXs[tableNum] != null)
            {
                // The print gets only live rows. Deleted rows would throw when their values are
                // read.
                DataTable temp = this.RemoveDeleteRows(dsSBFMXs[tableNum].Tables[0]);
                // An empty table opens no preview.
                if (temp.Rows.Count > 0)
                {
                    // The preview gets the table number, the whole header table and the filtered
                    // copy of the detail rows.
                    PeldaLin.GARVODOR.FTDeclaration.frmSBFPrintPreview frm = new PeldaLin.GARVODOR.FTDeclaration.frmSBFPrintPreview(tableNum, this.dsSBFMXs[0].Tables[0], temp);
                    frm.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Same header fill as SetData, but detail rows are not given the header's ID.
        /// </summary>
        private void UpdateZB()
        {
            if (this.dsSBFMXs[0].Tables[0].Rows.Count <= 0)
            {
                DataRow newRow = dsSBFMXs[0].Tables[0].NewRow();
                dsSBFMXs[0].Tables[0].Rows.Add(newRow);
                dsSBFMXs[0].Tables[0].Rows[0]["ID"] = SysInfo.GetAvailableID();
            }

            dsSBFMXs[0].Tables[0].Rows[0]["NSRDZDAH"] = SysInfo.CurrentNSRDZDAH; // 纳税人税号	
            TaxationPeriod tax = new TaxationPeriod();
            // Unlike SetData, the start and end dates here come from the picker, while cYear and
            // cPeriod below still come from oldSSSQ.
            tax = TaxInfo.GetCurrentMonth(Convert.ToInt32(this.lblSSSQ.DateTime.Year), Convert.ToInt32(this.lblSSSQ.DateTime.Month));
            dsSBFMXs[0].Tables[0].Rows[0]["SSSQ_Q"] = tax.StartDate;	 // 申报所属月份起始日期	
            dsSBFMXs[0].Tables[0].Rows[0]["SSSQ_Z"] = tax.EndDate;		 // 申报所属月份终止日期	
            dsSBFMXs[0].Tables[0].Rows[0]["NSRSBH"] = SysInfo.CurrentNSRSBH;	     // 纳税人识别号	
            dsSBFMXs[0].Tables[0].Rows[0]["SBDWMC"] = SysInfo.CurrentKJYWRMC;		// 申报单位名称	
            dsSBFMXs[0].Tables[0].Rows[0]["SBDWBM"] = this.lblDWSBBM.Text;		 // 社保单位编码	
            dsSBFMXs[0].Tables[0].Rows[0]["LXR"] = this.lblLXR.Text;			 // 联系人	
            dsSBFMXs[0].Tables[0].Rows[0]["LXRDH"] = this.lblLXDH.Text;			 // 联系人电话	
            dsSBFMXs[0].Tables[0].Rows[0]["ZGZS"] = int.Parse(this.lblZGZS.Text);		     // 职工总数	
            dsSBFMXs[0].Tables[0].Rows[0]["YCB_YKJRS"] = int.Parse(this.lblYKJRS.Text);		 // 已扣缴人数	
            dsSBFMXs[0].Tables[0].Rows[0]["YCB_WKJRS"] = int.Parse(this.lblWKJRS.Text);		 // 未扣缴人数	
            dsSBFMXs[0].Tables[0].Rows[0]["BYCBRS"] = int.Parse(this.lblBYCBRS.Text);		     // 不参保人数	
            dsSBFMXs[0].Tables[0].Rows[0]["JEHJ"] = decimal.Parse(this.lblZJFS.Text);		     // 金额合计	
            dsSBFMXs[0].Tables[0].Rows[0]["SBLRRQ"] = DateTime.Parse(this.lblLRRQ.Text);		     // 移动客户端录入日期	
            dsSBFMXs[0].Tables[0].Rows[0]["cPeriod"] = this.oldSSSQ.Month.ToString("D2");
            dsSBFMXs[0].Tables[0].Rows[0]["cYear"] = this.oldSSSQ.Year.ToString();
        }

        /// <summary>
        /// Clone copies the schema only. Live rows are copied by value, so the result is detached
        /// from change tracking.
        /// </summary>
        private DataTable RemoveDeleteRows(DataTable dt)
        {
            // Clone copies columns and constraints but no rows.
            DataTable result = dt.Clone();
            foreach (DataRow dr in dt.Rows)
            {
                if (dr.RowState == DataRowState.Deleted || dr.RowState == DataRowState.Detached)
                {
                    continue;
                }
                DataRow newRow = result.NewRow();
                newRow.ItemArray = dr.ItemArray;
                result.Rows.Add(newRow);
            }
            return result;
        }


        private void Export_Progress(object sender, DevExpress.XtraGrid.Export.ProgressEventArgs e)
        {
        }

        private void btnExist_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Closing goes through FrmSBFMX_FormClosing, so unsaved changes prompt first.
            this.Close();
        }

        #region 未添加功能
        private void btnItemUpdate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }


        #endregion

        private void hideContainerTop_Click(object sender, EventArgs e)
        {
            dpSearch.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
        }

        private void barLargeButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        private void btnEditField_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        private void FrmSBFMX_Activated(object sender, EventArgs e)
        {
            // Resets the cursor whenever the form becomes active.
            Cursor = Cursors.Default;
        }

        private void barButtonItem5_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void barButtonItem4_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void btnHide_Click(object sender, EventArgs e)
        {
            dpSearch.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
        }

        /// <summary>
        /// The view and the data source are switched together so each view's columns bind to the
        /// matching table. Any other index leaves things unchanged.
        /// </summary>
        private void comboBoxEdit1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A SelectedIndex of -1 falls to the default case and leaves the view and data source
            // unchanged.
            switch (this.comboBoxEdit1.SelectedIndex)
            {
                case 0:
                    this.currentView = this.bandedGridView1;
                    break;
                case 1:
                    this.currentView = this.gridView2;
                    break;
                case 2:
                    this.currentView = this.gridView3;
                    break;
                default:
                    return;
            }
            this.gridControl1.MainView = this.currentView;
            this.gridControl1.DataSource = dsSBFMXs[this.comboBoxEdit1.SelectedIndex + 1].Tables[0].DefaultView;

        }

        private void bandedGridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Only a wage edit triggers a recalculation. Typing directly into the contribution
            // cells changes them without recomputing.
            if (e.Column.Name == "bandedGridColumn5")
            {
                // Negative handles are rows that are not data rows, so there is nothing to read.
                if (this.bandedGridView1.FocusedRowHandle < 0)
                {
                    return;
                }

                DataRow dr = bandedGridView1.GetDataRow(bandedGridView1.FocusedRowHandle);
                // The wage is read from the DataRow after the edit has been committed.
                decimal temp = Convert.ToDecimal(dr["SYSJGZ"]);
                // The wage is clamped between the lower limit (XX) and the upper limit (SX), with
                // the upper limit applied first. If the limits are ever reversed, the lower limit
                // wins.
                if ((decimal)SysInfo.CurrentSHPJGZ_SX < temp)
                {
                    // For example, with an upper limit of 10000 and a lower limit of 3000, a wage
                    // of 12000 becomes 10000, giving 800.00 and 100.00. A wage of 2000 becomes
                    // 3000, giving 240.00 and 30.00.
                    temp = (decimal)SysInfo.CurrentSHPJGZ_SX;
                }

                if ((decimal)SysInfo.CurrentSHPJGZ_XX > temp)
                {
                    temp = (decimal)SysInfo.CurrentSHPJGZ_XX;
                }
                // An optional setting rounds the clamped wage to whole units before the rates are
                // applied.
                if (SysInfo.GetSYGZSFQZDY())
                {
                    temp = Math.Round(temp, 0, MidpointRounding.AwayFromZero);
                }

                // The rates are 8% for pension and 1% for unemployment, rounded to cents half away
                // from zero. For example, a wage of 5000 gives 400.00 and 50.00, and a wage of
                // 1234.50 gives 98.76 and 12.35.
                dr["YLBXF"] = Math.Round(temp * (decimal)(0.08), 2, MidpointRounding.AwayFromZero);
                dr["SYBXF"] = Math.Round(temp * (decimal)(0.01), 2, MidpointRounding.AwayFromZero);

            }
            // Edits made straight to the pension or unemployment cells refresh the total at once.
            if (e.Column.Name == "bandedGridColumn6" || e.Column.Name == "bandedGridColumn7")
            {
                this.UpdateZJFS();
            }

        }

        /// <summary>
        /// All three views share this handler, so the counts stay current whichever table is shown.
        /// </summary>
        private void bandedGridView1_RowCountChanged(object sender, EventArgs e)
        {
            this.UpdateRS();
        }

        private void btnItemNetApply_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Like the media declare button, this needs a saved header and only shows totals. The
            // message points to the network declare button instead.
            if (dsSBFMXs[0].Tables[0].Rows.Count <= 0)
            {
                MessageBox.Show(this, "请先保存本月数据！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            int id = int.Parse(dsSBFMXs[0].Tables[0].Rows[0]["ID"].ToString());
            string cYear = dsSBFMXs[0].Tables[0].Rows[0]["cYear"].ToString();
            string cPeriod = dsSBFMXs[0].Tables[0].Rows[0]["cPeriod"].ToString();
            double sjhj = SBFMXClass.getSYJHJ(cYear, cPeriod, id);
            double yljhj = SBFMXClass.getYLJHJ(cYear, cPeriod, id);

            string message = "注意：社保费明细不再单独申报，而是放在综合申报表中统一完成，" + Environment.NewLine + Environment.NewLine;
            message += "本次填写 [养老保险费]总额为：" + yljhj + "元，[失业保险费]总额为：" + sjhj.ToString() + "元，" + Environment.NewLine + Environment.NewLine + "请退出社保费明细界面，点<综合申报>菜单，在申报导航树中选择"
                + cYear + "年" + cPeriod + "月，" + Environment.NewLine + "在该月的综合申报表中填写上述总额，并点击申报向导中的<网络申报>按钮，" + Environment.NewLine + "同时完成综合申报表和社保费明细申报！";
            MessageBox.Show(this, message, "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Sets the picker back to the period the rows belong to, without reloading.
        /// </summary>
        private void ShowPeriodOfTheRows()
        {
            // With firstLoad set, lblSSSQ_EditValueChanged neither prompts nor reloads. It only
            // sets oldSSSQ again to the same value.
            firstLoad = true;
            lblSSSQ.DateTime = oldSSSQ;
            firstLoad = false;
        }

        private void lblSSSQ_EditValueChanged(object sender, EventArgs e)
        {
            // This only acts after the initial load and only when the year or month actually
            // changes. Changing the day within a month does not reload.
            if (!firstLoad && (oldSSSQ.Year != lblSSSQ.DateTime.Year || oldSSSQ.Month != lblSSSQ.DateTime.Month))
            {
                // Answering No, or having nothing to save, goes straight to the reload, and
                // unsaved edits are dropped.
                if (IsNeedSave())
                {
                    if (System.Windows.Forms.MessageBox.Show("数据已经修改，是否保存？", "消息提示", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Information)
                        == System.Windows.Forms.DialogResult.Yes)
                    {
                        if (this.CheckValid() == false)
                        {
                            // If validation fails, the picker is set back to the period the rows
                            // belong to, and nothing is reloaded.
                            ShowPeriodOfTheRows();
                            return;
                        }
                        try
                        {
                            // 更新主表中的缴费数
                            this.UpdateZJFS();
                            if (this.UpdateDataSet())
                            {
                                MessageDialog.Show(1070109);
                            }
                            else
                            {
                                MessageDialog.Show(1070110);
                                ShowPeriodOfTheRows();
                                return;
                            }
                        }
                        catch (Exception)
                        {
                            // When the save throws, the message is shown and the picker is set
                            // back to the period the rows belong to, keeping the edits.
                            MessageDialog.Show(1070110);
                            ShowPeriodOfTheRows();
                            return;
                        }
                    }
                }
                // The reload runs with tracking off, so its writes to the header boxes do not
                // count as user edits. The counts and total are then recomputed from the new rows.
                firstLoad = true;
                GetData(lblSSSQ.DateTime.Year.ToString(), lblSSSQ.DateTime.Month.ToString("D2"));
                gridControl1.DataSource = dsSBFMXs[comboBoxEdit1.SelectedIndex + 1].Tables[0].DefaultView;
                UpdateRS();
                UpdateZJFS();
                firstLoad = false;
                // Cleared after the reload so the new period starts with no pending header edits.
                textChanged = false;
            }
            // Updated after any change, including during the first load, so later comparisons
            // start from the period currently shown.
            oldSSSQ = lblSSSQ.DateTime;
        }

        /// <summary>
        /// True when a header field was typed into or any of the four DataSets holds uncommitted
        /// changes.
        /// </summary>
        private bool IsNeedSave()
        {
            if (textChanged)
            {
                return true;
            }

            // HasChanges counts added, modified and deleted rows in any of the four DataSets,
            // including the header.
            foreach (DataSet ds in this.dsSBFMXs)
            {
                if (ds.HasChanges())
                {
                    return true;
                }
            }
            return false;

        }

        /// <summary>
        /// For example, row handle 0 is shown as "1" and handle 4 as "5".
        /// </summary>
        private void AddID(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)//自动计算列的内容
        {
            // Negative handles are the header and special rows, so they get the caption. Data rows
            // show handle + 1, which gives numbering from 1.
            if (e.RowHandle < 0) // 设置列头为序号
                e.Info.DisplayText = "序号";
            else
                // 设置列的内容值为行序号+1
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }

        #region 点击单项时更新

        private void bandedGridView1_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            // Every failed edit in this view shows the staff-number message, whichever column
            // raised it.
            if (!e.Valid)
            {
                e.ErrorText = "职工编号应为8位数字";
            }
        }

        private void bandedGridView1_BeforeLeaveRow(object sender, DevExpress.XtraGrid.Views.Base.RowAllowEventArgs e)
        {
            // The footer sums are read here when the user leaves a row or the grid, so the total
            // follows edits to the contribution cells.
            this.lblZJFS.Text = Math.Round(decimal.Parse(this.bandedGridColumn6.SummaryItem.SummaryValue.ToString()) + decimal.Parse(this.bandedGridColumn7.SummaryItem.SummaryValue.ToString()), 2, MidpointRounding.AwayFromZero).ToString();
        }

        private void bandedGridView1_LostFocus(object sender, EventArgs e)
        {
            // Same recalculation when the banded view loses focus.
            this.lblZJFS.Text = Math.Round(decimal.Parse(this.bandedGridColumn6.SummaryItem.SummaryValue.ToString()) + decimal.Parse(this.bandedGridColumn7.SummaryItem.SummaryValue.ToString()), 2, MidpointRounding.AwayFromZero).ToString();
        }
        #endregion

        /// <summary>
        /// Shared by lblDWSBBM, lblLXR and lblLXDH.
        /// </summary>
        private void lblDWSBBM_TextChanged(object sender, EventArgs e)
        {
            // During loads the text is set by code, so it is not counted as a user change.
            if (!firstLoad)
            {
                textChanged = true;
            }
        }

        private void lblDWSBBM_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and backspace can be typed. Pasted text bypasses this, so the
            // byte-length check in CheckValid still applies.
            if (!((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == (byte)'\b'))
            {
                e.Handled = true;
            }
        }
    }
}
