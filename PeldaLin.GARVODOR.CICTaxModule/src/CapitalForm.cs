/*
 * Edits one accounting year of asset data for the current enterprise, keyed by the asset type
 * carried in the tree node tags and by the category chosen in the combo box. Selecting a tree node
 * sets m_Type and runs a fixed chain: captions, category list, cached or newly seeded datasets,
 * the barget lists that define the basic grid's rows and the change grid's columns, then the
 * editors and the expression engine. Selecting a category filters both grids to that category and
 * reloads engine row 0, whose values drive the show expressions that enable basic rows, and each
 * edit in the basic grid refreshes them again. The datasets of every type visited stay cached in
 * two dictionaries, so save, cancel and the close prompt act on all of them, and save writes them
 * in one transaction.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using JalraDex.util;
using JalraDex.Data;
using JalraDex.ClientData;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;
//using JalraDex.telnozoControl; (declared nowhere)
using CICTaxResourceData;
using ElriVia;
using static ElriVia.telnozoExpr;
using PubDBClass;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.FullBizStatusSrv;
using PeldaLin.GARVODOR.GlobalInfo;

namespace PeldaLin.GARVODOR.CICTaxModule
{
	/// <summary>
	/// CapitalForm 的摘要说明。
	/// </summary>
	public class CapitalForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Shared service instance. The constructor asks it whether tax data may be changed, and
		/// Save calls it after every successful commit.
		/// </summary>
		private FullBizStatusService bizserv = Singleton<FullBizStatusService>.Instance;

		private System.Windows.Forms.SaveFileDialog saveFileDialog;
		private System.Windows.Forms.Splitter splLeft;
		public System.Windows.Forms.ImageList imgList;
        public DevExpress.XtraGrid.GridControl grdCapitalChange;
        public DevExpress.XtraGrid.Views.Grid.GridView grdvCapitalChange;
        private System.Windows.Forms.Panel pnlClient;
        private System.Windows.Forms.Panel pnlClientTop;
        private System.Windows.Forms.Label labCapitalType;
        private DevExpress.XtraVerticalGrid.VGridControl grdCapitalBasic;
        private DevExpress.XtraEditors.ComboBoxEdit cbxCapitalType;
        private System.Windows.Forms.Splitter splBottom;
        private System.Windows.Forms.Panel pnlBottom;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraTab.XtraTabControl tabBargetData;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabControl tabHelp;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage6;
        public System.Windows.Forms.TextBox txtHelp;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage7;
        public System.Windows.Forms.TextBox txtFTDiff;
        private System.Windows.Forms.Panel pnlTitle;
        private System.Windows.Forms.PictureBox picHelp;
        private System.Windows.Forms.TreeView treTaxInfo;
        /// <summary>
        /// The basic and change datasets of the asset type now shown. After InitCapitalData they
        /// are the same objects stored under m_Type in m_dictData1 and m_dictData2, so edits made
        /// through the grids land in the cached sets that Save and DataChange walk.
        /// </summary>
        private JalraDex.ClientData.telnozoDataSet m_dsData1;
        private JalraDex.ClientData.telnozoDataSet m_dsData2;

        /// <summary>
        /// Bargets that define the basic grid. Row i of grdCapitalBasic is built from element i,
        /// and the draw, focus and edit handlers rely on that by indexing this list with the grid
        /// row index. Elements are cast to FTBusModalBarget wherever they are read.
        /// </summary>
        private IList m_BargetList1;
        /// <summary>
        /// Bargets that define the change grid's columns, in display order. The change grid's
        /// focused-row handler finds a column's barget here by code through FindBarget.
        /// </summary>
        private IList m_BargetList2;
        /// <summary>
        /// True while the help panel at the bottom is expanded. It starts true because the designer
        /// gives pnlBottom its full height of 135.
        /// </summary>
        private bool m_IsOpen;
        /// <summary>
        /// Current asset type as a string taken from a tree node tag. It selects the captions, the
        /// category group, the barget lists and the dictionary entries, and, parsed as an integer,
        /// the slot in the table name arrays of InitCapitalData.
        /// </summary>
        private string m_Type;

        /// <summary>
        /// Datasets per asset type, keyed by m_Type. The first dictionary holds the basic rows, the
        /// second the monthly change rows.
        /// </summary>
        private Dictionary<string, telnozoDataSet> m_dictData1;
        private Dictionary<string, telnozoDataSet> m_dictData2;
        private telnozoDataSet m_dictData1_temp;

		private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarLargeButtonItem btnItemSave;
        private DevExpress.XtraBars.BarLargeButtonItem btnItemCancel;
        private DevExpress.XtraBars.BarLargeButtonItem btnExist;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarMdiChildrenListItem barMdiChildrenListItem1;
        private DevExpress.XtraBars.BarButtonItem btnEditFields;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        public System.Windows.Forms.ImageList imgTree;
        private System.Windows.Forms.Button button1;

		public CapitalForm(string cType)
		{
            //
            // Windows 窗体设计器支持所必需的
            //
            m_IsOpen = true;

            // Both caches must exist before the tree selection below, because that selection runs
            // InitCapitalData, which reads them and adds to them.
            m_dictData1 = new Dictionary<string, telnozoDataSet>();
            m_dictData2 = new Dictionary<string, telnozoDataSet>();
            // InitializeComponent attaches treTaxInfo_AfterSelect, so setting SelectedNode
            // afterwards runs the full load for the first type.
            InitializeComponent();

            // Default type until the tree selection below replaces it with the tag of the selected
            // node.
            m_Type = "0";
            // Selecting the fixed-asset node loads its data through treTaxInfo_AfterSelect, so
            // InitializeComponent must have built the tree first.
            this.treTaxInfo.SelectedNode = this.treTaxInfo.Nodes[0].Nodes[0];

            // Receives the service's message text. Only the boolean result is acted on here.
            string Msg = null;
            // When the service refuses tax modification, save and cancel are disabled, but the
            // grids themselves stay editable; closing then neither asks nor saves.
            if (!bizserv.CheckCanModifyTax("04", 1, out Msg))
            {
                this.btnItemSave.Enabled = false;
                this.btnItemCancel.Enabled = false;
            }
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// With disposing true, the container created in InitializeComponent is disposed, and
			// with it the image lists and bar manager that were registered with it.
			if( disposing )
			{
                if (components != null)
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CapitalForm));
            System.Windows.Forms.TreeNode treTaxInfo_n0 = new System.Windows.Forms.TreeNode("固定资产");
            System.Windows.Forms.TreeNode treTaxInfo_n1 = new System.Windows.Forms.TreeNode("无形资产");
            System.Windows.Forms.TreeNode treTaxInfo_n2 = new System.Windows.Forms.TreeNode("递延资产");
            System.Windows.Forms.TreeNode treTaxInfo_n3 = new System.Windows.Forms.TreeNode("资产录入", 0, 1, new System.Windows.Forms.TreeNode[] {
            treTaxInfo_n0,
            treTaxInfo_n1,
            treTaxInfo_n2});
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.imgList = new System.Windows.Forms.ImageList(this.components);
            this.treTaxInfo = new System.Windows.Forms.TreeView();
            this.imgTree = new System.Windows.Forms.ImageList(this.components);
            this.splLeft = new System.Windows.Forms.Splitter();
            this.pnlClient = new System.Windows.Forms.Panel();
            this.tabBargetData = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.grdCapitalBasic = new DevExpress.XtraVerticalGrid.VGridControl();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.grdCapitalChange = new DevExpress.XtraGrid.GridControl();
            this.grdvCapitalChange = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pnlClientTop = new System.Windows.Forms.Panel();
            this.cbxCapitalType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labCapitalType = new System.Windows.Forms.Label();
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
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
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
            this.button1 = new System.Windows.Forms.Button();
            this.pnlClient.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabBargetData)).BeginInit();
            this.tabBargetData.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdCapitalBasic)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdCapitalChange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvCapitalChange)).BeginInit();
            this.pnlClientTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxCapitalType.Properties)).BeginInit();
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
            // treTaxInfo_n0
            // 
            treTaxInfo_n0.Name = "节点1";
            treTaxInfo_n0.Tag = "0";
            treTaxInfo_n0.Text = "固定资产";
            // 
            // treTaxInfo_n1
            // 
            treTaxInfo_n1.Name = "节点2";
            treTaxInfo_n1.Tag = "2";
            treTaxInfo_n1.Text = "无形资产";
            // 
            // treTaxInfo_n2
            // 
            treTaxInfo_n2.Name = "节点3";
            treTaxInfo_n2.Tag = "3";
            treTaxInfo_n2.Text = "递延资产";
            // 
            // treTaxInfo_n3
            // 
            treTaxInfo_n3.ImageIndex = 0;
            treTaxInfo_n3.Name = "节点0";
            treTaxInfo_n3.SelectedImageIndex = 1;
            treTaxInfo_n3.Text = "资产录入";
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.Filter = resources.GetString("saveFileDialog.Filter");
            this.saveFileDialog.Title = "保存文件";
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
            this.imgList.Images.SetKeyName(19, "");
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
            this.treTaxInfo.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treTaxInfo_n3});
            this.treTaxInfo.SelectedImageIndex = 1;
            this.treTaxInfo.Size = new System.Drawing.Size(226, 413);
            this.treTaxInfo.TabIndex = 7;
            this.treTaxInfo.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treTaxInfo_AfterSelect);
            this.treTaxInfo.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.treTaxInfo_BeforeSelect);
            // 
            // imgTree
            // 
            this.imgTree.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgTree.ImageStream")));
            this.imgTree.TransparentColor = System.Drawing.Color.Transparent;
            this.imgTree.Images.SetKeyName(0, "");
            this.imgTree.Images.SetKeyName(1, "");
            // 
            // splLeft
            // 
            this.splLeft.Location = new System.Drawing.Point(226, 42);
            this.splLeft.Name = "splLeft";
            this.splLeft.Size = new System.Drawing.Size(3, 413);
            this.splLeft.TabIndex = 8;
            this.splLeft.TabStop = false;
            // 
            // pnlClient
            // 
            this.pnlClient.BackColor = System.Drawing.SystemColors.Window;
            this.pnlClient.Controls.Add(this.tabBargetData);
            this.pnlClient.Controls.Add(this.pnlClientTop);
            this.pnlClient.Controls.Add(this.splBottom);
            this.pnlClient.Controls.Add(this.pnlBottom);
            this.pnlClient.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlClient.Location = new System.Drawing.Point(229, 42);
            this.pnlClient.Name = "pnlClient";
            this.pnlClient.Size = new System.Drawing.Size(489, 413);
            this.pnlClient.TabIndex = 8;
            // 
            // tabBargetData
            // 
            this.tabBargetData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabBargetData.Location = new System.Drawing.Point(0, 40);
            this.tabBargetData.Name = "tabBargetData";
            this.tabBargetData.SelectedTabPage = this.xtraTabPage1;
            this.tabBargetData.Size = new System.Drawing.Size(489, 235);
            this.tabBargetData.TabIndex = 1;
            this.tabBargetData.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            this.tabBargetData.Text = "xtraTabControl1";
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.grdCapitalBasic);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(480, 204);
            this.xtraTabPage1.Text = "基本信息";
            // 
            // grdCapitalBasic
            // 
            this.grdCapitalBasic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdCapitalBasic.LayoutStyle = DevExpress.XtraVerticalGrid.LayoutViewStyle.BandsView;
            this.grdCapitalBasic.Location = new System.Drawing.Point(0, 0);
            this.grdCapitalBasic.Name = "grdCapitalBasic";
            this.grdCapitalBasic.OptionsBehavior.ResizeRowHeaders = false;
            this.grdCapitalBasic.OptionsBehavior.ShowEditorOnMouseUp = true;
            this.grdCapitalBasic.OptionsBehavior.UseEnterAsTab = true;
            this.grdCapitalBasic.RecordWidth = 120;
            this.grdCapitalBasic.RowHeaderWidth = 250;
            this.grdCapitalBasic.ScrollsStyle.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.grdCapitalBasic.Size = new System.Drawing.Size(480, 204);
            this.grdCapitalBasic.TabIndex = 1;
            this.grdCapitalBasic.FocusedRowChanged += new DevExpress.XtraVerticalGrid.Events.FocusedRowChangedEventHandler(this.grdCapitalBasic_FocusedRowChanged);
            this.grdCapitalBasic.CellValueChanged += new DevExpress.XtraVerticalGrid.Events.CellValueChangedEventHandler(this.grdCapitalBasic_CellValueChanged);
            this.grdCapitalBasic.CustomDrawRowValueCell += new DevExpress.XtraVerticalGrid.Events.CustomDrawRowValueCellEventHandler(this.grdCapitalBasic_CustomDrawRowValueCell);
            this.grdCapitalBasic.CustomDrawRowHeaderCell += new DevExpress.XtraVerticalGrid.Events.CustomDrawRowHeaderCellEventHandler(this.grdCapitalBasic_CustomDrawRowHeaderCell);
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.grdCapitalChange);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(480, 204);
            this.xtraTabPage2.Text = "变动信息";
            // 
            // grdCapitalChange
            // 
            this.grdCapitalChange.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // 
            // 
            this.grdCapitalChange.EmbeddedNavigator.Name = "";
            this.grdCapitalChange.Location = new System.Drawing.Point(0, 0);
            this.grdCapitalChange.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.grdCapitalChange.MainView = this.grdvCapitalChange;
            this.grdCapitalChange.Name = "grdCapitalChange";
            this.grdCapitalChange.Size = new System.Drawing.Size(480, 204);
            this.grdCapitalChange.TabIndex = 6;
            this.grdCapitalChange.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvCapitalChange});
            // 
            // grdvCapitalChange
            // 
            this.grdvCapitalChange.Appearance.FocusedRow.BackColor = System.Drawing.Color.SkyBlue;
            this.grdvCapitalChange.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.grdvCapitalChange.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grdvCapitalChange.Appearance.FocusedRow.Options.UseForeColor = true;
            this.grdvCapitalChange.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.grdvCapitalChange.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grdvCapitalChange.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.grdvCapitalChange.ColumnPanelRowHeight = 17;
            this.grdvCapitalChange.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.grdvCapitalChange.GridControl = this.grdCapitalChange;
            this.grdvCapitalChange.Name = "grdvCapitalChange";
            this.grdvCapitalChange.OptionsCustomization.AllowFilter = false;
            this.grdvCapitalChange.OptionsMenu.EnableColumnMenu = false;
            this.grdvCapitalChange.OptionsMenu.EnableFooterMenu = false;
            this.grdvCapitalChange.OptionsMenu.EnableGroupPanelMenu = false;
            this.grdvCapitalChange.OptionsNavigation.EnterMoveNextColumn = true;
            this.grdvCapitalChange.OptionsPrint.AutoWidth = false;
            this.grdvCapitalChange.OptionsPrint.PrintPreview = true;
            this.grdvCapitalChange.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.grdvCapitalChange.OptionsView.ColumnAutoWidth = false;
            this.grdvCapitalChange.OptionsView.ShowDetailButtons = false;
            this.grdvCapitalChange.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvCapitalChange.OptionsView.ShowGroupPanel = false;
            this.grdvCapitalChange.OptionsView.ShowIndicator = false;
            this.grdvCapitalChange.RowHeight = 17;
            this.grdvCapitalChange.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.grdvCapitalChange_CustomDrawCell);
            this.grdvCapitalChange.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grdvCapitalChange_FocusedRowChanged);
            // 
            // pnlClientTop
            // 
            this.pnlClientTop.BackColor = System.Drawing.SystemColors.Window;
            this.pnlClientTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlClientTop.Controls.Add(this.cbxCapitalType);
            this.pnlClientTop.Controls.Add(this.labCapitalType);
            this.pnlClientTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlClientTop.Location = new System.Drawing.Point(0, 0);
            this.pnlClientTop.Name = "pnlClientTop";
            this.pnlClientTop.Size = new System.Drawing.Size(489, 40);
            this.pnlClientTop.TabIndex = 0;
            // 
            // cbxCapitalType
            // 
            this.cbxCapitalType.Location = new System.Drawing.Point(91, 9);
            this.cbxCapitalType.Name = "cbxCapitalType";
            this.cbxCapitalType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxCapitalType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxCapitalType.Size = new System.Drawing.Size(210, 21);
            this.cbxCapitalType.TabIndex = 4;
            this.cbxCapitalType.SelectedIndexChanged += new System.EventHandler(this.cbxCapitalType_SelectedIndexChanged);
            // 
            // labCapitalType
            // 
            this.labCapitalType.AutoSize = true;
            this.labCapitalType.Location = new System.Drawing.Point(7, 14);
            this.labCapitalType.Name = "labCapitalType";
            this.labCapitalType.Size = new System.Drawing.Size(89, 12);
            this.labCapitalType.TabIndex = 0;
            this.labCapitalType.Text = "固定资产类别：";
            // 
            // splBottom
            // 
            this.splBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splBottom.Location = new System.Drawing.Point(0, 275);
            this.splBottom.Name = "splBottom";
            this.splBottom.Size = new System.Drawing.Size(489, 3);
            this.splBottom.TabIndex = 8;
            this.splBottom.TabStop = false;
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.tabHelp);
            this.pnlBottom.Controls.Add(this.pnlTitle);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 278);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(489, 135);
            this.pnlBottom.TabIndex = 7;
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
            this.tabHelp.Size = new System.Drawing.Size(489, 112);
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
            this.xtraTabPage6.Size = new System.Drawing.Size(478, 79);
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
            this.txtHelp.Size = new System.Drawing.Size(478, 79);
            this.txtHelp.TabIndex = 1;
            // 
            // xtraTabPage7
            // 
            this.xtraTabPage7.Controls.Add(this.txtFTDiff);
            this.xtraTabPage7.Name = "xtraTabPage7";
            this.xtraTabPage7.Size = new System.Drawing.Size(478, 79);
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
            this.txtFTDiff.Size = new System.Drawing.Size(478, 79);
            this.txtFTDiff.TabIndex = 2;
            // 
            // pnlTitle
            // 
            this.pnlTitle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlTitle.BackgroundImage")));
            this.pnlTitle.Controls.Add(this.picHelp);
            this.pnlTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTitle.Location = new System.Drawing.Point(0, 0);
            this.pnlTitle.Name = "pnlTitle";
            this.pnlTitle.Size = new System.Drawing.Size(489, 23);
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
            this.barManager1.DockManager = this.dockManager1;
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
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
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Caption, this.btnItemSave, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Caption, this.btnItemCancel, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Caption, this.btnExist, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Menu";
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
            // btnItemCancel
            // 
            this.btnItemCancel.Caption = "取消";
            this.btnItemCancel.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.btnItemCancel.Id = 4;
            this.btnItemCancel.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnItemCancel.LargeGlyph")));
            this.btnItemCancel.Name = "btnItemCancel";
            this.btnItemCancel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnItemCancel_ItemClick);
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
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(62, 320);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(62, 25);
            this.button1.TabIndex = 2;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // CapitalForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(718, 455);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.pnlClient);
            this.Controls.Add(this.splLeft);
            this.Controls.Add(this.treTaxInfo);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "CapitalForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "CapitalForm";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.CapitalForm_Closing);
            this.Load += new System.EventHandler(this.CapitalForm_Load);
            this.pnlClient.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabBargetData)).EndInit();
            this.tabBargetData.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdCapitalBasic)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdCapitalChange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvCapitalChange)).EndInit();
            this.pnlClientTop.ResumeLayout(false);
            this.pnlClientTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxCapitalType.Properties)).EndInit();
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
        /// Sets the form caption and both tab page captions from m_Type. A type outside the four
        /// branches leaves the captions as they were.
        /// </summary>
        private void InitTitle()
        {
            if (m_Type == "0")
            {
                this.Text = "固定资产";

                this.tabBargetData.TabPages[0].Text = "固定资产基本信息";
                this.tabBargetData.TabPages[1].Text = "固定资产变动信息";
            }
            else if (m_Type == "1")
            {
                this.Text = "固定资产-加速折旧法";

                this.tabBargetData.TabPages[0].Text = "固定资产基本信息";
                this.tabBargetData.TabPages[1].Text = "固定资产变动信息";
            }
            else if (m_Type == "2")
            {
                this.Text = "无形资产";

                this.tabBargetData.TabPages[0].Text = "无形资产基本信息";
                this.tabBargetData.TabPages[1].Text = "无形资产变动信息";
            }
            else if (m_Type == "3")
            {
                this.Text = "递延资产";

                this.tabBargetData.TabPages[0].Text = "递延资产基本信息";
                this.tabBargetData.TabPages[1].Text = "递延资产变动信息";
            } 
        }

        /// <summary>
        /// Refills the category combo from the CapitalType table, using the category group that
        /// belongs to m_Type.
        /// </summary>
        private void InitCapitalType()
        {
            string cCapitalType = "1";
            if (m_Type == "2")
            {
                cCapitalType = "2";
            }
            else if (m_Type == "3")
            {
                cCapitalType = "3";
            }
             
            // Types "0" and "1" read category group "1", while types "2" and "3" read their own
            // group. The list is cleared first so switching types never mixes categories.
            IDataReader dr = Connection.ExecuteReader("select cType from CapitalType where  cCapitalType = '" + cCapitalType + "'");
            cbxCapitalType.Properties.Items.Clear();

            // Items keep the order in which the reader returns them. That order decides the order
            // of the seeded rows in InitCapitalData and the row picked by index in SetBargetValue.
            while (dr.Read())
            {
                cbxCapitalType.Properties.Items.Add(dr["cType"].ToString());
            }

            dr.Close();
        }

        /// <summary>
        /// Fetches the two barget lists for m_Type and the accounting year. Types "0", "2" and "3"
        /// replace both lists, while the "1" branch assigns nothing.
        /// </summary>
        private void InitBargetList()
        {
            
            if (m_Type == "0")
            {
                // The first list defines the basic grid rows and the second the change grid
                // columns, both for the accounting year in ApplicationConfig.
                m_BargetList1 = FTBusModalBarget.FindTZBargets("13017001001", ApplicationConfig.AccYear);
                m_BargetList2 = FTBusModalBarget.FindTZBargets("13017001002", ApplicationConfig.AccYear);
            }
            else if (m_Type == "1")
            {
                
            }
            else if (m_Type == "2")
            {
                m_BargetList1 = FTBusModalBarget.FindTZBargets("13017005001", ApplicationConfig.AccYear);
                m_BargetList2 = FTBusModalBarget.FindTZBargets("13017005002", ApplicationConfig.AccYear);
            }
            else if (m_Type == "3")
            {
                m_BargetList1 = FTBusModalBarget.FindTZBargets("13017006001", ApplicationConfig.AccYear);
                m_BargetList2 = FTBusModalBarget.FindTZBargets("13017006002", ApplicationConfig.AccYear);
            }
        }

        private void InitCapitalData()
        {
            // Datasets are cached per asset type, so going back to a type shows its unsaved edits
            // instead of reloading. Save, DataChange and cancel work on the datasets of every type
            // shown so far.
            if (m_dictData1.ContainsKey(m_Type) && m_dictData2.ContainsKey(m_Type))
            {
                m_dsData1 = m_dictData1[m_Type];
                m_dsData2 = m_dictData2[m_Type];
                return;
            }
            // These arrays are indexed by m_Type parsed as an integer, so their order must follow
            // the tree tags 0, 2 and 3. Slot 1 is empty and no tree node carries tag 1.
            string[] tableNames1 = new string[] { "T13017001001", "", "T13017005001", "T13017006001" };
            string[] tableNames2 = new string[] { "T13017001002", "", "T13017005002", "T13017006002" };
            string[] viewNames2 = new string[] { "F13017001002001", "", "F13017005002001", "F13017006002001" };

            // The filter keeps only the accounting year and enterprise from ApplicationConfig, so
            // each cached set covers one type, one year and one enterprise.
            m_dsData1 = DataAccess.getDataSet(tableNames1[int.Parse(m_Type)], "cYear = '" + ApplicationConfig.AccYear + "' and iEnpInfoID = " + ApplicationConfig.EnpInfoID.ToString(), "iId", "iId", true);
            m_dictData1.Add(m_Type, m_dsData1);
            // The change set is loaded with the same filter, so both caches for a type always
            // cover the same year and enterprise.
            m_dsData2 = DataAccess.getDataSet(tableNames2[int.Parse(m_Type)], "cYear = '" + ApplicationConfig.AccYear + "' and iEnpInfoID = " + ApplicationConfig.EnpInfoID.ToString(), "iId", "iId", true);
            m_dictData2.Add(m_Type, m_dsData2);

            //如果数据集没有数据，则初始化
            //初始化基础表
            if (m_dsData1.RowCount == 0)
            {
                // An empty year gets one basic row per category in the combo, so InitCapitalType
                // has to run first. With no categories nothing is seeded.
                for (int i = 0; i < cbxCapitalType.Properties.Items.Count; i++)
                {
                    string cType = cbxCapitalType.Properties.Items[i].ToString();
                    // Each seeded row gets the year and enterprise that the load filter uses, so
                    // the reload below finds it again. cType ties the row to its combo category.
                    DataRow drTemp = m_dsData1.GetNewRecord(true);
                    drTemp["cYear"] = ApplicationConfig.AccYear; ;
                    drTemp["iEnpInfoID"] = ApplicationConfig.EnpInfoID;
                    drTemp["cType"] = cType;

                }
                // The seeded rows are written and the set is fetched again, so the cache holds the
                // rows as stored rather than the locally created ones.
                DataAccess.UpdateDataSet(m_dictData1[m_Type]);
                // Marking the written rows unchanged keeps the seeding out of DataChange, even
                // though this dataset object is replaced on the next line.
                m_dictData1[m_Type].Data.AcceptChanges();
                m_dsData1 = m_dictData1[m_Type] = DataAccess.getDataSet(tableNames1[int.Parse(m_Type)], "cYear = '" + ApplicationConfig.AccYear + "' and iEnpInfoID = " + ApplicationConfig.EnpInfoID.ToString(), "iId", "iId", true); 
            }

            // The change table is checked on its own, so a year whose basic rows exist but whose
            // change rows do not still gets its monthly rows.
            if (m_dsData2.RowCount == 0)
            {
                //初始化变动表
                for (int i = 0; i < cbxCapitalType.Properties.Items.Count; i++)
                {
                    string cType = cbxCapitalType.Properties.Items[i].ToString();

                    // Each category gets twelve change rows, one per month, with the month number
                    // 1 to 12 written into the column named by viewNames2. Three categories give
                    // 36 rows.
                    for (int j = 1; j <= 12; j++)
                    {
                        DataRow drTemp = m_dsData2.GetNewRecord(true);
                        drTemp["cYear"] = ApplicationConfig.AccYear; ;
                        drTemp["iEnpInfoID"] = ApplicationConfig.EnpInfoID;
                        drTemp["cType"] = cType;
                        drTemp[viewNames2[int.Parse(m_Type)]] = j.ToString(); ;
                    }
                }
                DataAccess.UpdateDataSet(m_dictData2[m_Type]);
                m_dictData2[m_Type].Data.AcceptChanges();
                m_dsData2 = m_dictData2[m_Type] = DataAccess.getDataSet(tableNames2[int.Parse(m_Type)], "cYear = '" + ApplicationConfig.AccYear + "' and iEnpInfoID = " + ApplicationConfig.EnpInfoID.ToString(), "iId", "iId", true);
            }
        }

        /// <summary>
        /// Builds the editor for integer values, used for basic rows of CBargetType "3" and for
        /// change columns backed by Int32 or Int16. Display and edit text both use the numeric "N"
        /// format.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit InitTxtInteger(int Len)
        {
            DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            rit.AutoHeight = false;

            rit.DisplayFormat.FormatString = "N";
            rit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            rit.EditFormat.FormatString = "N";
            rit.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // The mask is "d" followed by the length, so a length of 4 gives "d4".
            rit.Mask.EditMask = "d" + Len.ToString();
            rit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            return rit;
        }

        /// <summary>
        /// Builds the editor for amounts, used for basic rows of CBargetType "1" and for change
        /// columns backed by decimal or double. Len is used as the number of decimals in the mask.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit InitTxtDecimal(int Len)
        {
            DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            rit.AutoHeight = false;

            rit.DisplayFormat.FormatString = "N";
            rit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            rit.EditFormat.FormatString = "N";
            rit.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // A length of 2 gives "f2", which means two decimal places.
            rit.Mask.EditMask = "f" + Len.ToString();
            rit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            return rit;
        }

        /// <summary>
        /// Builds the check box editor for CBargetType "2" rows and for Boolean change columns. The
        /// expression engine sees these values as "1" or "0".
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit InitTxtBool()
        {
            DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            rit.AutoHeight = false;
            // The grayed state is stored as an empty string.
            rit.ValueGrayed = "";
            return rit;
        }

        /// <summary>
        /// Builds the date editor for CBargetType "4" rows and for DateTime change columns, with no
        /// Today or Clear button in the drop-down.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit InitTxtDate()
        {
            DevExpress.XtraEditors.Repository.RepositoryItemDateEdit dateItem = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            // Null input is refused, and the null date shows as empty text.
            dateItem.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            dateItem.AutoHeight = false;
            dateItem.NullDate = "";
            dateItem.ShowToday = false;
            dateItem.ShowClear = false;
            return dateItem;
        }

        /// <summary>
        /// Builds a plain text editor whose MaxLength stops typing after Len characters. It is also
        /// the fallback editor for change columns of any type that InitGrid does not match.
        /// </summary>
        public DevExpress.XtraEditors.Repository.RepositoryItemTextEdit InitTxtString(int Len)
        {
            DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            rit.AutoHeight = false;
            rit.MaxLength = Len;
            return rit;
        }

        /// <summary>
        /// Builds a drop-down whose text box cannot be typed into, so only listed items can be
        /// chosen. InitGrid fills the items from a formula result.
        /// </summary>
        public static DevExpress.XtraEditors.Repository.RepositoryItemComboBox InitcbxNoEdit()
        {
            DevExpress.XtraEditors.Repository.RepositoryItemComboBox rit = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            rit.AutoHeight = false;
            rit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            return rit;
        }

        //初始化指标表达式引擎
        public void InitTZExpressEngine(telnozoDataSet dsData, IList BargetList)
        {
            // Loads every non-deleted basic row into the engine under its table position i.
            // Deleted rows are skipped but still use up their index.
            telnozoExpr.ExpressionEngine.ClearList();
            // Row indexes follow the table's own order, so engine row i lines up with table row i
            // whatever category filter the view carries.
            for (int i = 0; i < dsData.Data.Tables[0].Rows.Count; i++)
            {
                DataRow dr = dsData.Data.Tables[0].Rows[i];
                if (dr.RowState == DataRowState.Deleted)
                {
                    continue;
                }
                // Every barget in the list needs an "F"+code column in the basic table, because
                // the row indexer is read once per barget.
                for (int j = 0; j < BargetList.Count; j++)
                {
                    FTBusModalBarget fTBusModalBarget = (FTBusModalBarget)BargetList[j];
                    // Each barget maps to the column named "F" followed by its code.
                    object obj = dr["F" + fTBusModalBarget.CBargetCode];
                    // A database null comes back as DBNull rather than null, and its text is
                    // empty, so it reaches the engine as an empty string either way.
                    if (obj == null)
                        obj = "";

                    // Boolean bargets, type "2", go to the engine as "1" or "0". Anything that
                    // does not read "true" becomes "0".
                    if (fTBusModalBarget.CBargetType == "2")
                    {
                        if (obj.ToString().ToLower() == "true")
                            obj = "1";
                        else
                            obj = "0";
                    }
                    // The arguments are the value text, the barget code and the engine row index.
                    telnozoExpr.ExpressionEngine.SetBargetValue(obj.ToString(), fTBusModalBarget.CBargetCode, i);
                }
            }
        }

        /// <summary>
        /// Rebuilds both grids from the barget lists of m_Type, with one editor row per entry of
        /// m_BargetList1 and one column per entry of m_BargetList2. Rows and columns are cleared
        /// first, so switching type never leaves the previous type's layout behind.
        /// </summary>
        private void InitGrid()
        {
            grdvCapitalChange.Columns.Clear();
            grdCapitalBasic.Rows.Clear();

            for (int i = 0; i < m_BargetList1.Count; i++)
            {
                FTBusModalBarget fTBusModalBarget = (FTBusModalBarget)m_BargetList1[i];
                EditorRow row = new EditorRow();
                // Rows are appended in list order, which keeps the grid row index equal to the
                // barget index for the handlers that depend on it.
                grdCapitalBasic.Rows.Add(row);
                row.Height = 18;
                row.MaxCaptionLineCount = 0;
                row.Style.WordWrap = true;
                // Binding to "F" plus the code ties the row to the basic table column of that
                // name.
                row.Properties.FieldName = "F" + fTBusModalBarget.CBargetCode;
                row.Properties.Caption = fTBusModalBarget.CBargetName;
                // A basic row is editable only when BShow is "1" and its source is not "7". A
                // non-empty CShowExpression replaces that result. Rows from source "7" are also
                // hidden.
                bool bShow = fTBusModalBarget.BShow == "1" && fTBusModalBarget.CBargetFrom != "7";
                if (!util.StringIsEmpty(fTBusModalBarget.CShowExpression))
                {
                    // The show expression runs against whatever the engine holds at this point,
                    // since InitTZExpressEngine runs after InitGrid in treTaxInfo_AfterSelect.
                    // DynmicShowBarget computes the result again once the combo binds a category.
                    telnozoExpr.ExpressionEngine.Expression = fTBusModalBarget.CShowExpression;
                    bShow = telnozoExpr.ExpressionEngine.Result.ToString().ToLower() == "true";
                }
                row.Enabled = bShow;
                if (fTBusModalBarget.CBargetFrom == "7")
                {
                    row.Visible = false;
                }

                // Type "0" is text, and its source code decides which editor, if any, is set.
                // Sources with empty branches leave RowEdit unset.
                if (fTBusModalBarget.CBargetType == "0")
                {
                    if (fTBusModalBarget.CBargetFrom == "0")
                    {
                        // Source "0" is free text limited to IBargetLen characters.
                        row.Properties.RowEdit = (DevExpress.XtraEditors.Repository.RepositoryItem)InitTxtString(fTBusModalBarget.IBargetLen);
                    }
                    else if (fTBusModalBarget.CBargetFrom == "1")
                    {
                        // Source "1" takes its choices from CFormulaSQL, evaluated by the
                        // expression engine.
                        DevExpress.XtraEditors.Repository.RepositoryItemComboBox rit = InitcbxNoEdit();
                        telnozoExpr.ExpressionEngine.Expression = fTBusModalBarget.CFormulaSQL;
                        object vals = telnozoExpr.ExpressionEngine.Result;
                        if (vals != null)
                        {
                            // The formula result is split on '|', so "A|B|C" gives three choices.
                            // A null result leaves the list empty.
                            string[] strvals = vals.ToString().Split('|');
                            for (int j = 0; j < strvals.Length; j++)
                            {
                                rit.Items.Add(strvals[j]);
                            }
                        }
                        row.Properties.RowEdit = (DevExpress.XtraEditors.Repository.RepositoryItem)rit;
                    }
                    else if (fTBusModalBarget.CBargetFrom == "2")
                    {
                        telnozoExpr.ExpressionEngine.Expression = fTBusModalBarget.CFormulaSQL;
                        object vals = telnozoExpr.ExpressionEngine.Result;
                        // Only a string result gets an editor, and any other result leaves RowEdit
                        // unset.
                        if (vals is string)
                        {
                            row.Properties.RowEdit = (DevExpress.XtraEditors.Repository.RepositoryItem)InitTxtString(fTBusModalBarget.IBargetLen);
                        }
                        else if (vals is IList)
                        {
                        }
                    }
                    else if (fTBusModalBarget.CBargetFrom == "3")
                    {
                    }
                    else if (fTBusModalBarget.CBargetFrom == "4")
                    {
                        // Rows from source "4" are forced visible again and keep the enabled state
                        // from bShow.
                        row.Visible = true;
                        row.Enabled = bShow;
                    }
                    else if (fTBusModalBarget.CBargetFrom == "5")
                    {
                    }
                    else if (fTBusModalBarget.CBargetFrom == "6")
                    {
                    }
                    else if (fTBusModalBarget.CBargetFrom == "7")
                    {
                        row.Visible = false;
                    }
                }
                else if (fTBusModalBarget.CBargetType == "1")
                {
                    // Type "1" is an amount. It gets the decimal editor plus a numeric format on
                    // the row itself.
                    row.Properties.RowEdit = (DevExpress.XtraEditors.Repository.RepositoryItem)InitTxtDecimal(fTBusModalBarget.IBargetLen);
                    row.Properties.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
                    // IBargetLen is used as the number of decimals here. A length of 2 gives "f2",
                    // which shows 1234.5 as 1234.50.
                    row.Properties.Format.FormatString = "f" + fTBusModalBarget.IBargetLen;
                }
                else if (fTBusModalBarget.CBargetType == "2")
                {
                    // Type "2" is a flag shown as a check box.
                    row.Properties.RowEdit = (DevExpress.XtraEditors.Repository.RepositoryItem)InitTxtBool();
                }
                else if (fTBusModalBarget.CBargetType == "3")
                {
                    // Type "3" is an integer whose length goes into the mask.
                    row.Properties.RowEdit = (DevExpress.XtraEditors.Repository.RepositoryItem)InitTxtInteger(fTBusModalBarget.IBargetLen);
                }
                else if (fTBusModalBarget.CBargetType == "4")
                {
                    // Type "4" is a date.
                    row.Properties.RowEdit = (DevExpress.XtraEditors.Repository.RepositoryItem)InitTxtDate();
                }
            }
            // Builds one change grid column per entry of m_BargetList2, in list order.
            for (int i = 0; i < m_BargetList2.Count; i++)
            {
                FTBusModalBarget fTBusModalBarget = (FTBusModalBarget)m_BargetList2[i];
                DevExpress.XtraGrid.Columns.GridColumn gcTemp = new GridColumn();//增加新列
                gcTemp.Caption = fTBusModalBarget.CBargetName;
                // Columns from source "1" cannot take focus, so their cells cannot be entered for
                // editing. Source "6" gets the same treatment further down.
                if (fTBusModalBarget.CBargetFrom == "1")
                {
                    gcTemp.OptionsColumn.AllowFocus = false;
                }
                gcTemp.FieldName = "F" + fTBusModalBarget.CBargetCode;
                // Width is 18 pixels per caption character, so a four-character name gives 72.
                gcTemp.Width = fTBusModalBarget.CBargetName.Length * 18;
                gcTemp.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
                // Change columns pick their editor from the DataColumn type, not from CBargetType
                // as the basic grid does. Every barget in the second list therefore needs a
                // matching "F"+code column in the table.
                string type = m_dsData2.Data.Tables[0].Columns[gcTemp.FieldName].DataType.FullName.ToLower();
                if (type == "system.decimal" || type == "system.double")
                {
                    gcTemp.ColumnEdit = (DevExpress.XtraEditors.Repository.RepositoryItem)InitTxtDecimal(fTBusModalBarget.IBargetLen);
                }
                else if (type == "system.datetime")
                {
                    gcTemp.ColumnEdit = (DevExpress.XtraEditors.Repository.RepositoryItem)InitTxtDate();
                }
                else if (type == "system.int32" || type == "system.int16")
                {
                    gcTemp.ColumnEdit = (DevExpress.XtraEditors.Repository.RepositoryItem)InitTxtInteger(fTBusModalBarget.IBargetLen);
                }
                else if (type == "system.boolean")
                {
                    gcTemp.ColumnEdit = (DevExpress.XtraEditors.Repository.RepositoryItem)InitTxtBool();
                }
                else
                {
                    gcTemp.ColumnEdit = (DevExpress.XtraEditors.Repository.RepositoryItem)InitTxtString(fTBusModalBarget.IBargetLen);
                }

                if (fTBusModalBarget.CBargetFrom == "6")
                {
                    gcTemp.OptionsColumn.AllowFocus = false;
                }
                grdvCapitalChange.Columns.Add(gcTemp);
                // Sorting and moving are turned off, so the month rows keep their loaded order and
                // the columns keep their list order.
                gcTemp.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
                gcTemp.OptionsColumn.AllowMove = false;
                gcTemp.VisibleIndex = i;
                // Visibility follows the same rule as the basic rows, but without a show
                // expression.
                gcTemp.Visible = fTBusModalBarget.BShow == "1" && fTBusModalBarget.CBargetFrom != "7";
            }
        }

        private void grdCapitalBasic_CustomDrawRowHeaderCell(object sender, DevExpress.XtraVerticalGrid.Events.CustomDrawRowHeaderCellEventArgs e)
        {

        }

        /// <summary>
        /// Runs whenever the category changes, including when treTaxInfo_AfterSelect sets
        /// SelectedIndex to 0 after loading a type.
        /// </summary>
        private void cbxCapitalType_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            cbxCapitalType.Focus();
            // The guard skips the binding while no dataset has been loaded yet.
            if (m_dsData1 != null)
            {
                // Pushes the focused record's pending edit into its row before the filter switches
                // to another category.
                grdCapitalBasic.UpdateFocusedRecord();
                // Both views are filtered by the category text, so the basic grid shows that
                // category's single row and the change grid its twelve month rows. Single quotes
                // are doubled so a name containing one stays a valid filter literal.
                m_dsData1.Data.Tables[0].DefaultView.RowFilter = "cType = '" + cbxCapitalType.Text.Replace("'", "''") + "'";
                // The grids bind to each table's DefaultView, which carries the filter just set.
                // The same view objects are assigned again on every change.
                grdCapitalBasic.DataSource = m_dsData1.Data.Tables[0].DefaultView;
                m_dsData2.Data.Tables[0].DefaultView.RowFilter = "cType = '" + cbxCapitalType.Text.Replace("'", "''") + "'";
                grdCapitalChange.DataSource = m_dsData2.Data.Tables[0].DefaultView;

                // The engine is reloaded for the new category before the show expressions run,
                // because DynmicShowBarget evaluates them against engine row 0.
                SetBargetValue();
                DynmicShowBarget(cbxCapitalType.SelectedIndex);
            }
        }

        /// <summary>
        /// Changes only the text drawn in value cells. The values in the DataRow stay as they are.
        /// </summary>
        private void grdCapitalBasic_CustomDrawRowValueCell(object sender, DevExpress.XtraVerticalGrid.Events.CustomDrawRowValueCellEventArgs e)
        {
            // Only rows with a non-negative index are looked up in m_BargetList1.
            if (e.Row.Index >= 0)
            {
                // Basic grid rows are built in m_BargetList1 order, so the row index is also the
                // barget index.
                FTBusModalBarget fBargetDic = (FTBusModalBarget)m_BargetList1[e.Row.Index];
                if (fBargetDic.CBargetType == "1")
                {
                    // Amounts that util.IsZero reports as zero draw blank. Other amounts use "N",
                    // which adds group separators: 1234.5 shows as "1,234.50" under an en-US
                    // culture.
                    if (!util.IsZero(e.CellValue))
                    {
                        e.CellText = util.StrToFloat(e.CellValue).ToString("N");
                    }
                    else
                    {
                        e.CellText = "";
                    }
                }
                else if (fBargetDic.CBargetType == "3")
                {
                    // Zero integers draw blank, and other integers keep their default text.
                    if (util.IsZero(e.CellValue))
                    {
                        e.CellText = "";
                    }
                }
            }
        }

        /// <summary>
        /// Formats change grid cells by the backing DataColumn type, the same rule InitGrid uses to
        /// pick their editors, so the drawn text and the editor agree.
        /// </summary>
        private void grdvCapitalChange_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            DevExpress.XtraGrid.Columns.GridColumn gc = e.Column;
            // Columns with no backing DataColumn keep the grid's own text.
            if (m_dsData2.Data.Tables[0].Columns[gc.FieldName] == null)
            {
                return;
            }
            string typeName = m_dsData2.Data.Tables[0].Columns[gc.FieldName].DataType.FullName.ToLower();
            // Decimal and double cells draw blank for zero and use "N" text otherwise, as amounts
            // do in the basic grid.
            if (typeName == "system.decimal" || typeName == "system.double")
            {
                if (!util.IsZero(e.CellValue))
                {
                    e.DisplayText = util.StrToFloat(e.CellValue).ToString("N");
                }
                else
                {
                    e.DisplayText = "";
                }
            }
            else if (typeName == "system.int32" || typeName == "system.int16")
            {
                // Integer cells draw blank for zero and otherwise keep the grid's text.
                if (util.IsZero(e.CellValue))
                {
                    e.DisplayText = "";
                }
            }
        }

        private void mnuHelpHelp_Click(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Writes every cached basic and change dataset. It returns true after the commit and false
        /// on any failure, having already shown the error message.
        /// </summary>
        private bool Save()
        {
            // Both datasets are written in one transaction, so basic and change data are stored
            // together or not at all.
            IDbTransaction tran = Connection.BeginTransaction();
            try
            {
                // Keys come from m_dictData1 and are reused for m_dictData2. InitCapitalData adds
                // both entries for a type together, so each key exists in both dictionaries.
                foreach (string type in m_dictData1.Keys)
                {
                    // A failed update stops the loop at once, and types after it are not
                    // attempted.
                    if (!DataAccess.UpdateDataSet(m_dictData1[type]))
                    {
                        tran.Rollback();
                        util.ShowErrorMessage(Constant.SaveError);
                        return false;
                    }
                    if (!DataAccess.UpdateDataSet(m_dictData2[type]))
                    {
                        tran.Rollback();
                        util.ShowErrorMessage(Constant.SaveError);
                        return false;
                    }
                }
                tran.Commit();
                // AcceptChanges runs only after the commit. After a rollback the rows stay marked
                // as changed and DataChange still reports them.
                foreach (string type in m_dictData1.Keys)
                {
                    m_dictData1[type].Data.AcceptChanges();
                    m_dictData2[type].Data.AcceptChanges();
                }
            }
            catch (Exception ex)
            {
                // Any exception in the try block is logged with its full text and reported with
                // the same message as a failed update.
                tran.Rollback();
                Logger.WriteLog(ex.ToString());
                util.ShowErrorMessage(Constant.SaveError);
                return false;
            }

            //更新领用决策初始化
            bizserv.SetEnterPTaxBuilded(0);

            return true;
        }

        private void mnuOperationSave_Click(object sender, System.EventArgs e)
        {
            // Focus moves off the grids and RefreshRowState posts pending edits before Save reads
            // the datasets. Save shows its own error message, so its result is not used here.
            tabBargetData.Focus();
            RefreshRowState();
            Save();
        }

        /// <summary>
        /// Moving focus to another row and straight back makes the change grid post the focused
        /// row's pending edit into its DataRow. From the last row it goes to row 0 instead. With 12
        /// rows and row 11 focused, focus goes 11, then 0, then back to 11.
        /// </summary>
        private void RefreshRowState()
        {
            //刷新界面中最后一行的数据状态
            grdCapitalBasic.UpdateFocusedRecord();
            int i = grdvCapitalChange.FocusedRowHandle;
            if (i == grdvCapitalChange.RowCount - 1)
            {
                grdvCapitalChange.FocusedRowHandle = 0;
            }
            else
            {
                grdvCapitalChange.FocusedRowHandle = i + 1;
            }
            // Restoring i last leaves the focus on the row the user was on.
            grdvCapitalChange.FocusedRowHandle = i;
        }

        /// <summary>
        /// 判断数据集是否改变
        /// </summary>
        /// <returns></returns>
        private bool DataChange()
        {
            // Pending grid edits are posted first, otherwise an edit still in the focused cell
            // would not show up in GetChanges.
            RefreshRowState();
            // GetChanges returns null when the table has no added, modified or deleted rows.
            foreach (string type in m_dictData1.Keys)
            {
                DataTable changesbas = m_dictData1[type].Data.Tables[0].GetChanges();
                if (changesbas != null && changesbas.Rows.Count > 0)
                {
                    return true;
                }
                DataTable changeschg = m_dictData2[type].Data.Tables[0].GetChanges();
                if (changeschg != null && changeschg.Rows.Count > 0)
                {
                    return true;
                }
            }
            return false;
        }

        private void mnuOperationCancel_Click(object sender, System.EventArgs e)
        {
            // Asks only when something has changed. RejectChanges returns the datasets to their
            // state at the last load or successful save.
            if (DataChange() && util.ShowQuestionMessage("是否确认取消所做的修改？"))
            {
                // Every cached type is rolled back, including types not shown at the moment.
                foreach (string type in m_dictData1.Keys)
                {
                    m_dictData1[type].Data.RejectChanges();
                    m_dictData2[type].Data.RejectChanges();
                }
            }
        }

        private void CapitalForm_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (btnItemSave.Enabled && DataChange())
            {
                // The prompt offers Yes, No and Cancel, and its text starts with the form caption
                // that InitTitle set for the asset type.
                DialogResult res = util.ShowCancelQuestionMessage(this.Text + "数据已经过修改，是否保存？");
                if (res == DialogResult.Yes)
                {
                    // When Save returns false the form stays open. Answering No closes the form
                    // without saving.
                    if (!Save())
                    {
                        e.Cancel = true;
                        return;
                    }
                }
                else if (res == DialogResult.Cancel)
                {
                    e.Cancel = true;
                    return;
                }
            }
        }

        private void mnuFileExit_Click(object sender, System.EventArgs e)
        {
            // Close raises the Closing event, so the save prompt in CapitalForm_Closing applies to
            // this path too.
            this.Close();
        }

        private void tbarrutfDataForm_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
        {

        }

        /// <summary>
        /// Shows the help and txtFTDiff texts of the focused basic row's barget. A null text clears
        /// its box.
        /// </summary>
        private void grdCapitalBasic_FocusedRowChanged(object sender, DevExpress.XtraVerticalGrid.Events.FocusedRowChangedEventArgs e)
        {
            if (e.Row == null)
                return;
            if (e.Row.Index >= 0)
            {
                FTBusModalBarget fTBusModalBarget = (FTBusModalBarget)m_BargetList1[e.Row.Index];
                if (fTBusModalBarget.CHelp == null)
                {
                    txtHelp.Text = "";
                }
                else
                {
                    txtHelp.Text = fTBusModalBarget.CHelp;
                }
                if (fTBusModalBarget.CFTDiff == null)
                {
                    txtFTDiff.Text = "";
                }
                else
                {
                    txtFTDiff.Text = fTBusModalBarget.CFTDiff;
                }
            }
        }

        //寻找指标
        private int FindBarget(IList BargetList, string cBargetCode)
        {
            // Linear search that returns the index of the first barget with the given code, or -1
            // when none matches.
            for (int i = 0; i < BargetList.Count; i++)
            {
                FTBusModalBarget fTBusModalBarget = (FTBusModalBarget)BargetList[i];
                if (fTBusModalBarget.CBargetCode == cBargetCode)
                {
                    return i;
                }
            }
            return -1;
        }

        private void grdvCapitalChange_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Shows the help texts for the change grid's focused column, found in m_BargetList2 by
            // code.
            if (e.FocusedRowHandle >= 0)
            {
                string fieldName = grdvCapitalChange.FocusedColumn.FieldName;
                // The field name is "F" plus the barget code, so the first character is dropped
                // and "F123" looks up code "123". The help text follows the focused column only
                // when the focused row changes.
                int index = FindBarget(m_BargetList2, fieldName.Substring(1, fieldName.Length - 1));
                // Columns without a matching barget leave both help boxes unchanged.
                if (index != -1)
                {
                    FTBusModalBarget fTBusModalBarget = (FTBusModalBarget)m_BargetList2[index];
                    if (fTBusModalBarget.CHelp == null)
                    {
                        txtHelp.Text = "";
                    }
                    else
                    {
                        txtHelp.Text = fTBusModalBarget.CHelp;
                    }
                    if (fTBusModalBarget.CFTDiff == null)
                    {
                        txtFTDiff.Text = "";
                    }
                    else
                    {
                        txtFTDiff.Text = fTBusModalBarget.CFTDiff;
                    }
                }
            }
        }

        private void mnuToolBarContainWord_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Collapses the help panel to 23 pixels, the height of the title strip holding picHelp, or
        /// restores the designer height of 135.
        /// </summary>
        private void picHelp_Click(object sender, System.EventArgs e)
        {
            if (m_IsOpen)
            {
                this.pnlBottom.Height = 23;
                picHelp.Image = CICTaxResource.OpenHelp;
                m_IsOpen = false;
            }
            else
            {
                this.pnlBottom.Height = 135;
                picHelp.Image = CICTaxResource.CloseHelp;
                m_IsOpen = true;
            }
        }
 
        private void btnItemSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The toolbar handlers pass a null sender and null args, and the handlers they call
            // read neither.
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


        //绑定指标值到表达式引擎
        private void SetBargetValue()
        {
            // Clears the engine and loads only the selected category's basic row, always as engine
            // row 0. This replaces the per-row values set by InitTZExpressEngine.
            ExpressionEngine.ClearList();
            // Every barget of m_BargetList1 is written, so the engine holds a full set of values
            // for the selected category.
            for (int i = 0; i < m_BargetList1.Count; i++)
            {
                FTBusModalBarget fTBusModalBarget = (FTBusModalBarget)m_BargetList1[i];
                // Picks the basic row by the combo's position in the unfiltered table. This only
                // works while the basic rows are stored in combo item order, and the seeding loop
                // in InitCapitalData creates them one per item in that order.
                object obj = m_dsData1.Data.Tables[0].Rows[cbxCapitalType.SelectedIndex]["F" + fTBusModalBarget.CBargetCode];
                string val = "";
                // As in InitTZExpressEngine, a DBNull value gives empty text, and flags become "1"
                // or "0".
                if (obj != null)
                {
                    val = obj.ToString();
                    if (fTBusModalBarget.CBargetType == "2")
                    {
                        if (val.ToLower() == "true")
                            val = "1";
                        else
                            val = "0";
                    }
                }
                ExpressionEngine.SetBargetValue(val, fTBusModalBarget.CBargetCode, 0);
            }
        }

        private void DynmicShowBarget(int index)
        {
            // Set to 0 to match engine row 0, where SetBargetValue and
            // grdCapitalBasic_CellValueChanged store the current category's values.
            ApplicationConfig.CurrentBargetRow = 0;
            // Re-evaluates the show expressions of the basic grid rows against engine row 0 and
            // applies each result to the row's Enabled state.
            for (int i = 0; i < m_BargetList1.Count; i++)
            {
                FTBusModalBarget fTBusModalBarget = (FTBusModalBarget)m_BargetList1[i];
                // Grid rows were added in m_BargetList1 order, so grid row i belongs to barget i.
                EditorRow row = (EditorRow)grdCapitalBasic.Rows[i];
                // Only rows marked shown that also carry a show expression are re-evaluated. All
                // others keep the Enabled state set in InitGrid.
                if (fTBusModalBarget.BShow == "1" && !util.StringIsEmpty(fTBusModalBarget.CShowExpression))
                {
                    ExpressionEngine.Expression = fTBusModalBarget.CShowExpression;
                    // A result whose text is not "true", ignoring case, disables the row.
                    row.Enabled = ExpressionEngine.Result.ToString().ToLower() == "true";
                }
            }
        }

        private void grdCapitalBasic_CellValueChanged(object sender, DevExpress.XtraVerticalGrid.Events.CellValueChangedEventArgs e)
        {
            // Feeds the edited value into engine row 0 and re-evaluates the show expressions, so
            // rows that depend on this field are enabled or disabled at once. Booleans become "1"
            // or "0", as elsewhere.
            FTBusModalBarget fTBusModalBarget = (FTBusModalBarget)m_BargetList1[grdCapitalBasic.FocusedRow.Index];
            string val = e.Value.ToString();
            if (fTBusModalBarget.CBargetType == "2")
            {
                if (val.ToLower() == "true")
                    val = "1";
                else
                    val = "0";
            }
            // Row 0 is the engine slot that SetBargetValue filled for the current category, so the
            // edit replaces that category's value there.
            ExpressionEngine.SetBargetValue(val, fTBusModalBarget.CBargetCode, 0);
            DynmicShowBarget(e.RecordIndex);
        }
         
        private void treTaxInfo_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            // Takes focus onto the tree before the grids are rebuilt for the new type.
            treTaxInfo.Focus();
            // Only nodes with a Tag switch the asset type, and m_Type takes the tag value.
            if (e.Node.Tag != null)
            {
                m_Type = e.Node.Tag.ToString();
                // The label names the category kind for the type. Other tag values keep the
                // previous label.
                if (m_Type.Equals("0")) labCapitalType.Text = "固定资产类别";
                else if (m_Type.Equals("2")) labCapitalType.Text = "无形资产类别";
                else if (m_Type.Equals("3")) labCapitalType.Text = "其他资产类别";

                // Order matters here. The combo must be filled before InitCapitalData seeds one
                // row per category, and the data must be loaded before InitGrid reads the
                // m_dsData2 column types. Setting SelectedIndex comes last because it fires
                // cbxCapitalType_SelectedIndexChanged, which binds and filters both grids.
                InitTitle();
                InitCapitalType();
                InitCapitalData();
                InitBargetList();
                InitGrid();
                InitTZExpressEngine(m_dsData1, m_BargetList1);
                cbxCapitalType.SelectedIndex = 0;
            }
            // Every selection clears ReadOnly on all basic rows.
            for (int i = 0; i < grdCapitalBasic.Rows.Count; i++)
            {
                EditorRow row = (EditorRow)grdCapitalBasic.Rows[i];
                row.Properties.ReadOnly = false;
            }
        }

        private void treTaxInfo_BeforeSelect(object sender, System.Windows.Forms.TreeViewCancelEventArgs e)
        {
            // The root node has no Tag and no data behind it, so selecting it is refused.
            if(e.Node == this.treTaxInfo.Nodes[0])
                e.Cancel = true;
        }
        
        private void button1_Click(object sender, System.EventArgs e)
        {
            // Toggles ReadOnly on the first basic grid row. The button is created invisible, and
            // treTaxInfo_AfterSelect clears the flag again on every selection.
            EditorRow row = (EditorRow)grdCapitalBasic.Rows[0];
            if (row.Properties.ReadOnly)
            {
                row.Properties.ReadOnly = false;
            }
            else
            {
                row.Properties.ReadOnly = true;
            }

        }

        /// <summary>
        /// The form fills the main window's working area.
        /// </summary>
        private void CapitalForm_Load(object sender, EventArgs e)
        {
            // SysInfo.GetMainWorkArea supplies the rectangle, and its position and size are copied
            // onto the form one property at a time.
            Rectangle workingArea = SysInfo.GetMainWorkArea();
            this.Top = workingArea.Top;
            this.Left = workingArea.Left;
            this.Width = workingArea.Width;
            this.Height = workingArea.Height;
        }

	}
}
