/*
 * Runs a wizard that imports employees, wage items or wage data from another finance program's
 * Access or SQL Server database into this system, with the constructor flag choosing which one. On
 * load it turns each XML descriptor in the configured folder into a FinSoftChoice entry and lists
 * them in grdFin. From then on, the focused grid row is the shared index into m_lstSoft for every
 * method. wizardDataImport_BeforeSwitchPages drives the flow: leaving the selection page loads
 * saved settings, the connection page is filled from the entry and then tested, and AfterConPage
 * prunes the wizard to a single task page and initializes it. InitFinish calls Save, which writes
 * everything in one transaction and reports the result on wpFinish. For wage data, GetTZDataSet
 * evaluates each target formula per employee and fills the detail rows.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.IO;
using System.Xml;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Wizards;
using JalveTro;
using PubDBClass;
using telnozo.util;
using SqlLocator = JalraDex.util.SqlLocator;
using AviProgressForm = JalraDex.Controls.AviProgressForm;
using telnozo.Data;
using telnozo.ClientData;
using static telnozoExpression.telnozoExpr;
using PeldaLin.GARVODOR.BizStatusSrv;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.CodeRelationBizWarppService;
using PeldaLin.GARVODOR.MsgService;
using PeldaLin.GARVODOR.PTService;
using PeldaLin.GARVODOR.GlobalInfo;
namespace PeldaLin.GARVODOR.DataImport
{
	public class FinChoiceForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Holds one FinSoftChoice per XML descriptor, in file order. Every method that needs the
		/// selected software indexes this list with grdvFin.FocusedRowHandle, and connection edits
		/// are written back into these entries.
		/// </summary>
		private System.Collections.IList m_lstSoft;

		/// <summary>
		/// Filled in two ways. InitWAData loads the finance program's wage accounts and binds them
		/// to cbxWAAccount. InitWAAccount loads this system's accounts for grdWAAccount.
		/// </summary>
		private System.Collections.IList m_lstWAAccount ;		

		/// <summary>
		/// Wage accounts read from the finance program for the account page. InitWAAccount
		/// overwrites each entry's currency code before binding.
		/// </summary>
		private System.Collections.IList m_lstWAAccountImport ;		

		private System.Collections.IList m_lstWAAccountAdd;   //往财务软件工资账套中新增的工资账套列表
		
		/// <summary>
		/// Holds the PTWABZ currency entries loaded in the constructor. Each entry's RMBHL rate is
		/// read by position through cbxBZ.SelectedIndex.
		/// </summary>
		private System.Collections.IList m_WABZList;      //本系统中存在的工资账套列表

		/// <summary>
		/// Pages are added in a fixed order and some are removed at run time, so every page index
		/// used in this form depends on which removals have already happened.
		/// </summary>
		private Wizards.Wizard wizardDataImport;
		private Wizards.WizardPage wpEmpImport;
		/// <summary>
		/// This system's employees. GHIsExist scans this list and GetTZDataSet iterates it, so it
		/// must be loaded before either runs.
		/// </summary>
		private System.Collections.IList m_NSRList;
		/// <summary>
		/// Employees read from the finance program. Their BChoice flags are edited in grdNSRImport
		/// and decide which employees the employee import saves.
		/// </summary>
		private System.Collections.IList m_NSRImportList;
		private System.Windows.Forms.Panel pnlSql;
		private System.Windows.Forms.ComboBox cbxDataBases;
		private System.Windows.Forms.TextBox txtSqlUserID;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.TextBox txtSqlPassword;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.RadioButton radSQLServer;
		private System.Windows.Forms.RadioButton radWindows;
		private System.Windows.Forms.ComboBox cbxServers;
		private System.Windows.Forms.Button btnTestSql;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Panel pnlAccess;
		private System.Windows.Forms.Button btnTestAccess;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.CheckBox chklSys;
		private System.Windows.Forms.TextBox txtUserID;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox txtSysPassword;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Button btnChoiceSysMDb;
		private System.Windows.Forms.TextBox txtSysMDBFile;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox txtPassword;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button btnChoiceMDB;
		private System.Windows.Forms.TextBox txtMDBFile;
		private System.Windows.Forms.Label label1;
		private Wizards.WizardPage wpChoiceFin;
		public DevExpress.XtraGrid.GridControl grdFin;
		public DevExpress.XtraGrid.Views.Grid.GridView grdvFin;
		private DevExpress.XtraGrid.Columns.GridColumn grdFinSoftVersion;
		private DevExpress.XtraGrid.Columns.GridColumn grdFinDataBase;
		private Wizards.WizardPage wpWAAccountImport;
		private Wizards.WizardPage wpWADataImport;
		private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
		public System.Windows.Forms.ImageList imgTree;
		private DevExpress.XtraGrid.GridControl grdWAAccountImport;
		private DevExpress.XtraGrid.Views.Grid.GridView grdvWAAccountImport;
		private DevExpress.XtraGrid.Columns.GridColumn grdcName;
		private DevExpress.XtraGrid.Columns.GridColumn grdcCurrencyCode;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit6;
		private DevExpress.XtraGrid.Columns.GridColumn grdcChoice;
		private DevExpress.XtraGrid.GridControl grdWAAccount;
		private DevExpress.XtraGrid.Views.Grid.GridView grdvWAAccount;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
		private System.Windows.Forms.CheckBox chklDeleteAll;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label6;
		
		private DevExpress.XtraGrid.GridControl grdWAItemImport;
		private DevExpress.XtraGrid.Views.Grid.GridView grdvWAItemImport;
		private DevExpress.XtraGrid.Columns.GridColumn grdcWAItemName;
		private DevExpress.XtraGrid.Columns.GridColumn grdcValueType;
		private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label15;
		private DevExpress.XtraGrid.GridControl grdNSR;
		private DevExpress.XtraGrid.Views.Grid.GridView grdvNSR;
		private DevExpress.XtraGrid.Columns.GridColumn grdcGH;
		private DevExpress.XtraGrid.Columns.GridColumn grdcXMZW;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit4;
		private DevExpress.XtraGrid.GridControl grdNSRImport;
		private DevExpress.XtraGrid.Views.Grid.GridView grdvNSRImport;
		private DevExpress.XtraGrid.Columns.GridColumn grdcBChoice;
		private DevExpress.XtraGrid.Columns.GridColumn grdcGHImport;
		private DevExpress.XtraGrid.Columns.GridColumn grdcXMZWImport;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit5;
		private System.Windows.Forms.RadioButton radUnChoiceAll;
		private System.Windows.Forms.RadioButton radAutoChoice;
		private System.Windows.Forms.RadioButton radChoiceAll;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lookupCurrencyName;

		private DevExpress.XtraGrid.GridControl grdWAData;
		private DevExpress.XtraGrid.Views.Grid.GridView grdvWAData;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit7;
		private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox2;
		private DevExpress.XtraGrid.Columns.GridColumn grdcChoice2;
		private Wizards.WizardPage wpWAItemImport;
		private Wizards.WizardPage wpFinish;
		private Wizards.WizardPage wpCon;
		private System.ComponentModel.IContainer components;

		//参数flag维护界面显示的类型，是导入员工、工资项目、还是工资数据
		private int m_Flag;
		/// <summary>
		/// Rows fetched for the chosen year and period when field mapping is off. They are copied
		/// into m_dtWAData rather than bound directly.
		/// </summary>
		private System.Collections.IList m_WADataList;
		/// <summary>
		/// Table bound to grdWAData and later read by GetTZDataSet. Its column names must match the
		/// FieldName values that InitgrdWAData assigns.
		/// </summary>
		private DataTable m_dtWAData;
		private System.Collections.IList m_WADataYearList;
		private System.Collections.IList m_WADataPeriodList;
		/// <summary>
		/// This system's wage items, reloaded each time item or wage-data setup runs.
		/// </summary>
		private System.Collections.IList m_WAItemList;
		/// <summary>
		/// The finance program's wage items after filtering. For wage data it keeps only items
		/// already known here; for item import it keeps only new ones.
		/// </summary>
		private System.Collections.IList m_WAItemImportList;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.ComboBox cbxYear;
		private System.Windows.Forms.ComboBox cbxPeriod;
		private System.Windows.Forms.ComboBox cbxWABargetType;
		private System.Windows.Forms.Label label19;
		/// <summary>
		/// Detail-table definitions bound to cbxWABargetType. The selected CBargetCode names the
		/// table that Save fills.
		/// </summary>
		private System.Collections.IList m_tzs;
		private System.Windows.Forms.CheckBox chklWADataAdd;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.ComboBox cbxBZ;
		private System.Windows.Forms.Label lblRMBHL;
		private System.Windows.Forms.ComboBox cbxWAAccount;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.TextBox txtInfo;
		/// <summary>
		/// Set by InitgrdFin when no descriptor can be loaded. The Load handler closes the form
		/// when it is true.
		/// </summary>
		private bool m_Close = false;
		/// <summary>
		/// Previous value of m_FinIndex, or -1 before any software was chosen. InitEmpImport
		/// compares it with m_FinIndex to detect a change of software.
		/// </summary>
		private int m_OldFinIndex;
		/// <summary>
		/// Row index in m_lstSoft of the software most recently taken through BeforeConPage.
		/// </summary>
		private int m_FinIndex;
		/// <summary>
		/// Counter advanced for each new detail record that GetTZDataSet creates. It keeps its
		/// value across calls for the life of the form.
		/// </summary>
		private int m_iOrder=0;

		/// <summary>
		/// The flag is only stored here. Pages are pruned to match it later, when AfterConPage
		/// runs.
		/// </summary>
		public FinChoiceForm(int Flag)
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
			// The currency list is shared by index with cbxBZ, the currency lookup and
			// GetTZDataSet.
			m_WABZList = PTWABZ.FindAll( ApplicationConfig.AccYear , ApplicationConfig.AccPeriod  ) ;
			// The flag selects the import: 1 employees, 2 wage items, 3 wage data.
			m_Flag = Flag;

			//往财务软件工资账套中新增的工资账套列表
			m_lstWAAccountAdd = new System.Collections.ArrayList();
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components owns the designer-created imgTree image list, so disposing it releases
			// those images together with the form.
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FinChoiceForm));

			this.grdWAItemImport = new DevExpress.XtraGrid.GridControl();
			this.grdvWAItemImport = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.grdcChoice2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.grdcWAItemName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.grdcValueType = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
			this.label9 = new System.Windows.Forms.Label();
			this.wizardDataImport = new Wizards.Wizard();
			this.wpChoiceFin = new Wizards.WizardPage();
			this.grdFin = new DevExpress.XtraGrid.GridControl();
			this.grdvFin = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.grdFinSoftVersion = new DevExpress.XtraGrid.Columns.GridColumn();
			this.grdFinDataBase = new DevExpress.XtraGrid.Columns.GridColumn();
			this.wpFinish = new Wizards.WizardPage();
			this.txtInfo = new System.Windows.Forms.TextBox();
			this.wpWADataImport = new Wizards.WizardPage();
			this.cbxWAAccount = new System.Windows.Forms.ComboBox();
			this.label21 = new System.Windows.Forms.Label();
			this.lblRMBHL = new System.Windows.Forms.Label();
			this.cbxBZ = new System.Windows.Forms.ComboBox();
			this.label20 = new System.Windows.Forms.Label();
			this.chklWADataAdd = new System.Windows.Forms.CheckBox();
			this.cbxWABargetType = new System.Windows.Forms.ComboBox();
			this.label19 = new System.Windows.Forms.Label();
			this.cbxPeriod = new System.Windows.Forms.ComboBox();
			this.label18 = new System.Windows.Forms.Label();
			this.cbxYear = new System.Windows.Forms.ComboBox();
			this.label8 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.grdWAData = new DevExpress.XtraGrid.GridControl();
			this.grdvWAData = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.repositoryItemCheckEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.repositoryItemComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
			this.wpEmpImport = new Wizards.WizardPage();
			this.radUnChoiceAll = new System.Windows.Forms.RadioButton();
			this.radAutoChoice = new System.Windows.Forms.RadioButton();
			this.radChoiceAll = new System.Windows.Forms.RadioButton();
			this.label13 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.grdNSR = new DevExpress.XtraGrid.GridControl();
			this.grdvNSR = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.grdcGH = new DevExpress.XtraGrid.Columns.GridColumn();
			this.grdcXMZW = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemCheckEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.grdNSRImport = new DevExpress.XtraGrid.GridControl();
			this.grdvNSRImport = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.grdcBChoice = new DevExpress.XtraGrid.Columns.GridColumn();
			this.grdcGHImport = new DevExpress.XtraGrid.Columns.GridColumn();
			this.grdcXMZWImport = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemCheckEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.wpWAItemImport = new Wizards.WizardPage();
			this.wpWAAccountImport = new Wizards.WizardPage();
			this.chklDeleteAll = new System.Windows.Forms.CheckBox();
			this.label7 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.grdWAAccount = new DevExpress.XtraGrid.GridControl();
			this.grdvWAAccount = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.grdWAAccountImport = new DevExpress.XtraGrid.GridControl();
			this.grdvWAAccountImport = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.grdcChoice = new DevExpress.XtraGrid.Columns.GridColumn();
			this.grdcName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.grdcCurrencyCode = new DevExpress.XtraGrid.Columns.GridColumn();
			this.lookupCurrencyName = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.repositoryItemCheckEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.wpCon = new Wizards.WizardPage();
			this.pnlSql = new System.Windows.Forms.Panel();
			this.cbxDataBases = new System.Windows.Forms.ComboBox();
			this.txtSqlUserID = new System.Windows.Forms.TextBox();
			this.label10 = new System.Windows.Forms.Label();
			this.txtSqlPassword = new System.Windows.Forms.TextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.radSQLServer = new System.Windows.Forms.RadioButton();
			this.radWindows = new System.Windows.Forms.RadioButton();
			this.cbxServers = new System.Windows.Forms.ComboBox();
			this.btnTestSql = new System.Windows.Forms.Button();
			this.label14 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.pnlAccess = new System.Windows.Forms.Panel();
			this.btnTestAccess = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.chklSys = new System.Windows.Forms.CheckBox();
			this.txtUserID = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.txtSysPassword = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.btnChoiceSysMDb = new System.Windows.Forms.Button();
			this.txtSysMDBFile = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.txtPassword = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.btnChoiceMDB = new System.Windows.Forms.Button();
			this.txtMDBFile = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
			this.imgTree = new System.Windows.Forms.ImageList(this.components);
			((System.ComponentModel.ISupportInitialize)(this.grdWAItemImport)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdvWAItemImport)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
			this.wizardDataImport.SuspendLayout();
			this.wpChoiceFin.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdFin)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdvFin)).BeginInit();
			this.wpFinish.SuspendLayout();
			this.wpWADataImport.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdWAData)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdvWAData)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).BeginInit();
			this.wpEmpImport.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdNSR)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdvNSR)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdNSRImport)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdvNSRImport)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).BeginInit();
			this.wpWAItemImport.SuspendLayout();
			this.wpWAAccountImport.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdWAAccount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdvWAAccount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdWAAccountImport)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdvWAAccountImport)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lookupCurrencyName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit6)).BeginInit();
			this.wpCon.SuspendLayout();
			this.pnlSql.SuspendLayout();
			this.pnlAccess.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// grdWAItemImport
			// 
			// 
			// grdWAItemImport.EmbeddedNavigator
			// 
			this.grdWAItemImport.EmbeddedNavigator.Name = "";
			this.grdWAItemImport.Location = new System.Drawing.Point(3, 91);
			this.grdWAItemImport.MainView = this.grdvWAItemImport;
			this.grdWAItemImport.Name = "grdWAItemImport";
			this.grdWAItemImport.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
																													 this.repositoryItemCheckEdit3,
																													 this.repositoryItemComboBox1});
			this.grdWAItemImport.Size = new System.Drawing.Size(653, 314);
			this.grdWAItemImport.TabIndex = 9;
			this.grdWAItemImport.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
																											this.grdvWAItemImport});
			// 
			// grdvWAItemImport
			// 
			this.grdvWAItemImport.Appearance.FocusedRow.BackColor = System.Drawing.Color.SkyBlue;
			this.grdvWAItemImport.Appearance.FocusedRow.Options.UseBackColor = true;
			this.grdvWAItemImport.Appearance.HeaderPanel.Options.UseTextOptions = true;
			this.grdvWAItemImport.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.grdvWAItemImport.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.grdvWAItemImport.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
																								   this.grdcChoice2,
																								   this.grdcWAItemName,
																								   this.grdcValueType});
			this.grdvWAItemImport.GridControl = this.grdWAItemImport;
			this.grdvWAItemImport.Name = "grdvWAItemImport";
			this.grdvWAItemImport.OptionsCustomization.AllowFilter = false;
			this.grdvWAItemImport.OptionsMenu.EnableColumnMenu = false;
			this.grdvWAItemImport.OptionsMenu.EnableFooterMenu = false;
			this.grdvWAItemImport.OptionsMenu.EnableGroupPanelMenu = false;
			this.grdvWAItemImport.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.grdvWAItemImport.OptionsView.ShowGroupPanel = false;
			this.grdvWAItemImport.OptionsView.ShowIndicator = false;
			this.grdvWAItemImport.PaintStyleName = "Office2003";
			// 
			// grdcChoice2
			// 
			this.grdcChoice2.Caption = "选中";
			this.grdcChoice2.FieldName = "BChoice";
			this.grdcChoice2.Name = "grdcChoice2";
			this.grdcChoice2.OptionsColumn.AllowMove = false;
			this.grdcChoice2.Visible = true;
			this.grdcChoice2.VisibleIndex = 0;
			this.grdcChoice2.Width = 36;
			// 
			// grdcWAItemName
			// 
			this.grdcWAItemName.Caption = "工资项目名称";
			this.grdcWAItemName.FieldName = "CName";
			this.grdcWAItemName.Name = "grdcWAItemName";
			this.grdcWAItemName.OptionsColumn.AllowMove = false;
			this.grdcWAItemName.Visible = true;
			this.grdcWAItemName.VisibleIndex = 1;
			this.grdcWAItemName.Width = 181;
			// 
			// grdcValueType
			// 
			this.grdcValueType.Caption = "类型";
			this.grdcValueType.FieldName = "ValueType";
			this.grdcValueType.Name = "grdcValueType";
			this.grdcValueType.OptionsColumn.AllowFocus = false;
			this.grdcValueType.OptionsColumn.AllowMove = false;
			this.grdcValueType.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.grdcValueType.Visible = true;
			this.grdcValueType.VisibleIndex = 2;
			this.grdcValueType.Width = 67;
			// 
			// repositoryItemCheckEdit3
			// 
			this.repositoryItemCheckEdit3.AutoHeight = false;
			this.repositoryItemCheckEdit3.Caption = "";
			this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
			// 
			// repositoryItemComboBox1
			// 
			this.repositoryItemComboBox1.AutoHeight = false;
			this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																												 new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
			this.repositoryItemComboBox1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(1, 71);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(65, 12);
			this.label9.TabIndex = 8;
			this.label9.Text = "工资项目：";
			// 
			// wizardDataImport
			// 
			this.wizardDataImport.BackColor = System.Drawing.Color.WhiteSmoke;
			this.wizardDataImport.Controls.Add(this.wpFinish);
			this.wizardDataImport.Controls.Add(this.wpWADataImport);
			this.wizardDataImport.Controls.Add(this.wpEmpImport);
			this.wizardDataImport.Controls.Add(this.wpWAItemImport);
			this.wizardDataImport.Controls.Add(this.wpWAAccountImport);
			this.wizardDataImport.Controls.Add(this.wpCon);
			this.wizardDataImport.Controls.Add(this.wpChoiceFin);
			this.wizardDataImport.HeaderFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.wizardDataImport.HeaderImage = ((System.Drawing.Image)(resources.GetObject("wizardDataImport.HeaderImage")));
			this.wizardDataImport.HeaderTitleFont = new System.Drawing.Font("宋体", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.wizardDataImport.Location = new System.Drawing.Point(0, 0);
			this.wizardDataImport.Name = "wizardDataImport";
			this.wizardDataImport.Pages.AddRange(new Wizards.WizardPage[] {
																			  this.wpChoiceFin,
																			  this.wpCon,
																			  this.wpWAAccountImport,
																			  this.wpWAItemImport,
																			  this.wpEmpImport,
																			  this.wpWADataImport,
																			  this.wpFinish});
			this.wizardDataImport.Size = new System.Drawing.Size(659, 458);
			this.wizardDataImport.TabIndex = 11;
			this.wizardDataImport.WelcomeImage = ((System.Drawing.Image)(resources.GetObject("wizardDataImport.WelcomeImage")));
			this.wizardDataImport.BeforeSwitchPages += new Wizards.Wizard.BeforeSwitchPagesEventHandler(this.wizardDataImport_BeforeSwitchPages);
			this.wizardDataImport.Cancel += new System.ComponentModel.CancelEventHandler(this.wizardDataImport_Cancel);
			// 
			// wpChoiceFin
			// 
			this.wpChoiceFin.Controls.Add(this.grdFin);
			this.wpChoiceFin.Description = "在导入财务工资数据时，应保证工资数据在财务数据中已经正确的录入";
			this.wpChoiceFin.Location = new System.Drawing.Point(0, 0);
			this.wpChoiceFin.Name = "wpChoiceFin";
			this.wpChoiceFin.Size = new System.Drawing.Size(659, 410);
			this.wpChoiceFin.TabIndex = 10;
			this.wpChoiceFin.Title = "选择财务软件";
			// 
			// grdFin
			// 
			// 
			// grdFin.EmbeddedNavigator
			// 
			this.grdFin.EmbeddedNavigator.Name = "";
			this.grdFin.Location = new System.Drawing.Point(1, 64);
			this.grdFin.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
			this.grdFin.MainView = this.grdvFin;
			this.grdFin.Name = "grdFin";
			this.grdFin.Size = new System.Drawing.Size(657, 336);
			this.grdFin.TabIndex = 15;
			this.grdFin.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
																								   this.grdvFin});
			// 
			// grdvFin
			// 
			this.grdvFin.Appearance.FocusedRow.BackColor = System.Drawing.Color.SkyBlue;
			this.grdvFin.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
			this.grdvFin.Appearance.FocusedRow.Options.UseBackColor = true;
			this.grdvFin.Appearance.FocusedRow.Options.UseForeColor = true;
			this.grdvFin.Appearance.HeaderPanel.Options.UseTextOptions = true;
			this.grdvFin.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.grdvFin.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.grdvFin.ColumnPanelRowHeight = 17;
			this.grdvFin.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
																						   this.grdFinSoftVersion,
																						   this.grdFinDataBase});
			this.grdvFin.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
			this.grdvFin.GridControl = this.grdFin;
			this.grdvFin.Name = "grdvFin";
			this.grdvFin.OptionsBehavior.Editable = false;
			this.grdvFin.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseUp;
			this.grdvFin.OptionsCustomization.AllowFilter = false;
			this.grdvFin.OptionsMenu.EnableColumnMenu = false;
			this.grdvFin.OptionsMenu.EnableFooterMenu = false;
			this.grdvFin.OptionsMenu.EnableGroupPanelMenu = false;
			this.grdvFin.OptionsNavigation.EnterMoveNextColumn = true;
			this.grdvFin.OptionsPrint.AutoWidth = false;
			this.grdvFin.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.grdvFin.OptionsView.RowAutoHeight = true;
			this.grdvFin.OptionsView.ShowDetailButtons = false;
			this.grdvFin.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
			this.grdvFin.OptionsView.ShowGroupPanel = false;
			this.grdvFin.OptionsView.ShowIndicator = false;
			this.grdvFin.PaintStyleName = "Office2003";
			// 
			// grdFinSoftVersion
			// 
			this.grdFinSoftVersion.Caption = "财务软件版本";
			this.grdFinSoftVersion.FieldName = "SoftWareVersion";
			this.grdFinSoftVersion.Name = "grdFinSoftVersion";
			this.grdFinSoftVersion.OptionsColumn.AllowEdit = false;
			this.grdFinSoftVersion.OptionsColumn.AllowFocus = false;
			this.grdFinSoftVersion.OptionsColumn.AllowMove = false;
			this.grdFinSoftVersion.OptionsColumn.ReadOnly = true;
			this.grdFinSoftVersion.Visible = true;
			this.grdFinSoftVersion.VisibleIndex = 0;
			this.grdFinSoftVersion.Width = 266;
			// 
			// grdFinDataBase
			// 
			this.grdFinDataBase.Caption = "支持的数据库";
			this.grdFinDataBase.FieldName = "DataType";
			this.grdFinDataBase.Name = "grdFinDataBase";
			this.grdFinDataBase.OptionsColumn.AllowEdit = false;
			this.grdFinDataBase.OptionsColumn.AllowMove = false;
			this.grdFinDataBase.OptionsColumn.ReadOnly = true;
			this.grdFinDataBase.OptionsFilter.AllowAutoFilter = false;
			this.grdFinDataBase.OptionsFilter.AllowFilter = false;
			this.grdFinDataBase.Visible = true;
			this.grdFinDataBase.VisibleIndex = 1;
			this.grdFinDataBase.Width = 194;
			// 
			// wpFinish
			// 
			this.wpFinish.Controls.Add(this.txtInfo);
			this.wpFinish.Description = "感谢你使用财务数据导入向导。点击\"完成\"结束向导。";
			this.wpFinish.Location = new System.Drawing.Point(0, 0);
			this.wpFinish.Name = "wpFinish";
			this.wpFinish.Size = new System.Drawing.Size(659, 410);
			this.wpFinish.Style = Wizards.WizardPageStyle.Finish;
			this.wpFinish.TabIndex = 15;
			// 
			// txtInfo
			// 
			this.txtInfo.BackColor = System.Drawing.SystemColors.Window;
			this.txtInfo.Location = new System.Drawing.Point(175, 84);
			this.txtInfo.Multiline = true;
			this.txtInfo.Name = "txtInfo";
			this.txtInfo.ReadOnly = true;
			this.txtInfo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtInfo.Size = new System.Drawing.Size(425, 313);
			this.txtInfo.TabIndex = 0;
			this.txtInfo.Visible = false;
			// 
			// wpWADataImport
			// 
			this.wpWADataImport.Controls.Add(this.cbxWAAccount);
			this.wpWADataImport.Controls.Add(this.label21);
			this.wpWADataImport.Controls.Add(this.lblRMBHL);
			this.wpWADataImport.Controls.Add(this.cbxBZ);
			this.wpWADataImport.Controls.Add(this.label20);
			this.wpWADataImport.Controls.Add(this.chklWADataAdd);
			this.wpWADataImport.Controls.Add(this.cbxWABargetType);
			this.wpWADataImport.Controls.Add(this.label19);
			this.wpWADataImport.Controls.Add(this.cbxPeriod);
			this.wpWADataImport.Controls.Add(this.label18);
			this.wpWADataImport.Controls.Add(this.cbxYear);
			this.wpWADataImport.Controls.Add(this.label8);
			this.wpWADataImport.Controls.Add(this.label16);
			this.wpWADataImport.Controls.Add(this.label17);
			this.wpWADataImport.Controls.Add(this.grdWAData);
			this.wpWADataImport.Description = "请选择财务软件的会计期间，您可以修改数据，导入将按修改后的数据导入。在导入数据之前，请选择导出的个人所得税明细表和核算币种，系统会按选择币种汇率重新计算所有工资项目。";
			this.wpWADataImport.Location = new System.Drawing.Point(0, 0);
			this.wpWADataImport.Name = "wpWADataImport";
			this.wpWADataImport.Size = new System.Drawing.Size(659, 410);
			this.wpWADataImport.TabIndex = 20;
			this.wpWADataImport.Title = "工资数据导入";
			// 
			// cbxWAAccount
			// 
			this.cbxWAAccount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxWAAccount.FormattingEnabled = true;
			this.cbxWAAccount.Location = new System.Drawing.Point(380, 72);
			this.cbxWAAccount.Name = "cbxWAAccount";
			this.cbxWAAccount.Size = new System.Drawing.Size(213, 20);
			this.cbxWAAccount.TabIndex = 55;
			this.cbxWAAccount.SelectedIndexChanged += new System.EventHandler(this.cbxYear_SelectedIndexChanged);
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.Location = new System.Drawing.Point(309, 75);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(65, 12);
			this.label21.TabIndex = 54;
			this.label21.Text = "工资类别：";
			// 
			// lblRMBHL
			// 
			this.lblRMBHL.AutoSize = true;
			this.lblRMBHL.Location = new System.Drawing.Point(408, 392);
			this.lblRMBHL.Name = "lblRMBHL";
			this.lblRMBHL.Size = new System.Drawing.Size(65, 12);
			this.lblRMBHL.TabIndex = 53;
			this.lblRMBHL.Text = "核算汇率：";
			// 
			// cbxBZ
			// 
			this.cbxBZ.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxBZ.Location = new System.Drawing.Point(331, 388);
			this.cbxBZ.Name = "cbxBZ";
			this.cbxBZ.Size = new System.Drawing.Size(71, 20);
			this.cbxBZ.TabIndex = 52;
			this.cbxBZ.SelectedIndexChanged += new System.EventHandler(this.cbxBZ_SelectedIndexChanged);
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Location = new System.Drawing.Point(258, 391);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(65, 12);
			this.label20.TabIndex = 51;
			this.label20.Text = "核算币种：";
			// 
			// chklWADataAdd
			// 
			this.chklWADataAdd.Location = new System.Drawing.Point(504, 387);
			this.chklWADataAdd.Name = "chklWADataAdd";
			this.chklWADataAdd.Size = new System.Drawing.Size(152, 24);
			this.chklWADataAdd.TabIndex = 50;
			this.chklWADataAdd.Text = "工资数据存在是否累加";
			this.chklWADataAdd.Visible = false;
			// 
			// cbxWABargetType
			// 
			this.cbxWABargetType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxWABargetType.Enabled = false;
			this.cbxWABargetType.Location = new System.Drawing.Point(44, 388);
			this.cbxWABargetType.Name = "cbxWABargetType";
			this.cbxWABargetType.Size = new System.Drawing.Size(208, 20);
			this.cbxWABargetType.TabIndex = 49;
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Location = new System.Drawing.Point(-2, 392);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(53, 12);
			this.label19.TabIndex = 48;
			this.label19.Text = "明细表：";
			// 
			// cbxPeriod
			// 
			this.cbxPeriod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxPeriod.Location = new System.Drawing.Point(230, 73);
			this.cbxPeriod.Name = "cbxPeriod";
			this.cbxPeriod.Size = new System.Drawing.Size(44, 20);
			this.cbxPeriod.TabIndex = 37;
			this.cbxPeriod.SelectedIndexChanged += new System.EventHandler(this.cbxYear_SelectedIndexChanged);
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Location = new System.Drawing.Point(216, 75);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(17, 12);
			this.label18.TabIndex = 36;
			this.label18.Text = "第";
			// 
			// cbxYear
			// 
			this.cbxYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxYear.Location = new System.Drawing.Point(112, 73);
			this.cbxYear.Name = "cbxYear";
			this.cbxYear.Size = new System.Drawing.Size(88, 20);
			this.cbxYear.TabIndex = 35;
			this.cbxYear.SelectedIndexChanged += new System.EventHandler(this.cbxYear_SelectedIndexChanged);
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(280, 76);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(17, 12);
			this.label8.TabIndex = 34;
			this.label8.Text = "期";
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(200, 75);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(17, 12);
			this.label16.TabIndex = 32;
			this.label16.Text = "年";
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(0, 75);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(113, 12);
			this.label17.TabIndex = 30;
			this.label17.Text = "财务软件会计期间：";
			// 
			// grdWAData
			// 
			// 
			// grdWAData.EmbeddedNavigator
			// 
			this.grdWAData.EmbeddedNavigator.Name = "";
			this.grdWAData.Location = new System.Drawing.Point(0, 96);
			this.grdWAData.MainView = this.grdvWAData;
			this.grdWAData.Name = "grdWAData";
			this.grdWAData.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
																											  this.repositoryItemCheckEdit7,
																											  this.repositoryItemComboBox2});
			this.grdWAData.Size = new System.Drawing.Size(656, 288);
			this.grdWAData.TabIndex = 10;
			this.grdWAData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
																									 this.grdvWAData});
			// 
			// grdvWAData
			// 
			this.grdvWAData.Appearance.FocusedRow.BackColor = System.Drawing.Color.SkyBlue;
			this.grdvWAData.Appearance.FocusedRow.Options.UseBackColor = true;
			this.grdvWAData.Appearance.HeaderPanel.Options.UseTextOptions = true;
			this.grdvWAData.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.grdvWAData.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.grdvWAData.FixedLineWidth = 1;
			this.grdvWAData.GridControl = this.grdWAData;
			this.grdvWAData.Name = "grdvWAData";
			this.grdvWAData.OptionsCustomization.AllowFilter = false;
			this.grdvWAData.OptionsMenu.EnableColumnMenu = false;
			this.grdvWAData.OptionsMenu.EnableFooterMenu = false;
			this.grdvWAData.OptionsMenu.EnableGroupPanelMenu = false;
			this.grdvWAData.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.grdvWAData.OptionsView.ColumnAutoWidth = false;
			this.grdvWAData.OptionsView.ShowGroupPanel = false;
			this.grdvWAData.OptionsView.ShowIndicator = false;
			this.grdvWAData.PaintStyleName = "Office2003";
			this.grdvWAData.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.grdvWAData_CustomDrawCell);
			// 
			// repositoryItemCheckEdit7
			// 
			this.repositoryItemCheckEdit7.AutoHeight = false;
			this.repositoryItemCheckEdit7.Caption = "";
			this.repositoryItemCheckEdit7.Name = "repositoryItemCheckEdit7";
			// 
			// repositoryItemComboBox2
			// 
			this.repositoryItemComboBox2.AutoHeight = false;
			this.repositoryItemComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																												 new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemComboBox2.Name = "repositoryItemComboBox2";
			this.repositoryItemComboBox2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			// 
			// wpEmpImport
			// 
			this.wpEmpImport.Controls.Add(this.radUnChoiceAll);
			this.wpEmpImport.Controls.Add(this.radAutoChoice);
			this.wpEmpImport.Controls.Add(this.radChoiceAll);
			this.wpEmpImport.Controls.Add(this.label13);
			this.wpEmpImport.Controls.Add(this.label15);
			this.wpEmpImport.Controls.Add(this.grdNSR);
			this.wpEmpImport.Controls.Add(this.grdNSRImport);
			this.wpEmpImport.Description = "请选择需要导入的员工数据";
			this.wpEmpImport.Location = new System.Drawing.Point(0, 0);
			this.wpEmpImport.Name = "wpEmpImport";
			this.wpEmpImport.Size = new System.Drawing.Size(659, 410);
			this.wpEmpImport.TabIndex = 17;
			this.wpEmpImport.Title = "员工数据导入";
			// 
			// radUnChoiceAll
			// 
			this.radUnChoiceAll.Location = new System.Drawing.Point(340, 387);
			this.radUnChoiceAll.Name = "radUnChoiceAll";
			this.radUnChoiceAll.Size = new System.Drawing.Size(59, 21);
			this.radUnChoiceAll.TabIndex = 19;
			this.radUnChoiceAll.Text = "全不选";
			this.radUnChoiceAll.CheckedChanged += new System.EventHandler(this.radChoiceAll_CheckedChanged);
			// 
			// radAutoChoice
			// 
			this.radAutoChoice.Checked = true;
			this.radAutoChoice.Location = new System.Drawing.Point(398, 388);
			this.radAutoChoice.Name = "radAutoChoice";
			this.radAutoChoice.Size = new System.Drawing.Size(75, 20);
			this.radAutoChoice.TabIndex = 18;
			this.radAutoChoice.TabStop = true;
			this.radAutoChoice.Text = "自动选择";
			this.radAutoChoice.CheckedChanged += new System.EventHandler(this.radChoiceAll_CheckedChanged);
			// 
			// radChoiceAll
			// 
			this.radChoiceAll.Location = new System.Drawing.Point(287, 387);
			this.radChoiceAll.Name = "radChoiceAll";
			this.radChoiceAll.Size = new System.Drawing.Size(47, 21);
			this.radChoiceAll.TabIndex = 17;
			this.radChoiceAll.Text = "全选";
			this.radChoiceAll.CheckedChanged += new System.EventHandler(this.radChoiceAll_CheckedChanged);
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(286, 71);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(149, 12);
			this.label13.TabIndex = 13;
			this.label13.Text = "导入财务软件中存在职员：";
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(3, 71);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(137, 12);
			this.label15.TabIndex = 12;
			this.label15.Text = "本系统中已经存在雇员：";
			// 
			// grdNSR
			// 
			// 
			// grdNSR.EmbeddedNavigator
			// 
			this.grdNSR.EmbeddedNavigator.Name = "";
			this.grdNSR.Location = new System.Drawing.Point(2, 97);
			this.grdNSR.MainView = this.grdvNSR;
			this.grdNSR.Name = "grdNSR";
			this.grdNSR.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
																											this.repositoryItemCheckEdit4});
			this.grdNSR.Size = new System.Drawing.Size(279, 311);
			this.grdNSR.TabIndex = 11;
			this.grdNSR.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
																								  this.grdvNSR});
			// 
			// grdvNSR
			// 
			this.grdvNSR.ActiveFilterEnabled = false;
			this.grdvNSR.Appearance.FocusedRow.BackColor = System.Drawing.Color.SkyBlue;
			this.grdvNSR.Appearance.FocusedRow.Options.UseBackColor = true;
			this.grdvNSR.Appearance.HeaderPanel.Options.UseTextOptions = true;
			this.grdvNSR.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.grdvNSR.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.grdvNSR.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
																						  this.grdcGH,
																						  this.grdcXMZW});
			this.grdvNSR.GridControl = this.grdNSR;
			this.grdvNSR.Name = "grdvNSR";
			this.grdvNSR.OptionsCustomization.AllowFilter = false;
			this.grdvNSR.OptionsMenu.EnableColumnMenu = false;
			this.grdvNSR.OptionsMenu.EnableFooterMenu = false;
			this.grdvNSR.OptionsMenu.EnableGroupPanelMenu = false;
			this.grdvNSR.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.grdvNSR.OptionsView.ShowGroupPanel = false;
			this.grdvNSR.OptionsView.ShowIndicator = false;
			this.grdvNSR.PaintStyleName = "Office2003";
			// 
			// grdcGH
			// 
			this.grdcGH.Caption = "工号";
			this.grdcGH.FieldName = "GH";
			this.grdcGH.Name = "grdcGH";
			this.grdcGH.OptionsColumn.AllowEdit = false;
			this.grdcGH.OptionsColumn.AllowMove = false;
			this.grdcGH.Visible = true;
			this.grdcGH.VisibleIndex = 0;
			this.grdcGH.Width = 104;
			// 
			// grdcXMZW
			// 
			this.grdcXMZW.Caption = "姓名";
			this.grdcXMZW.FieldName = "XMZW";
			this.grdcXMZW.Name = "grdcXMZW";
			this.grdcXMZW.OptionsColumn.AllowFocus = false;
			this.grdcXMZW.OptionsColumn.AllowMove = false;
			this.grdcXMZW.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.grdcXMZW.Visible = true;
			this.grdcXMZW.VisibleIndex = 1;
			this.grdcXMZW.Width = 173;
			// 
			// repositoryItemCheckEdit4
			// 
			this.repositoryItemCheckEdit4.AutoHeight = false;
			this.repositoryItemCheckEdit4.Caption = "";
			this.repositoryItemCheckEdit4.Name = "repositoryItemCheckEdit4";
			// 
			// grdNSRImport
			// 
			// 
			// grdNSRImport.EmbeddedNavigator
			// 
			this.grdNSRImport.EmbeddedNavigator.Name = "";
			this.grdNSRImport.Location = new System.Drawing.Point(288, 97);
			this.grdNSRImport.MainView = this.grdvNSRImport;
			this.grdNSRImport.Name = "grdNSRImport";
			this.grdNSRImport.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
																												 this.repositoryItemCheckEdit5});
			this.grdNSRImport.Size = new System.Drawing.Size(368, 281);
			this.grdNSRImport.TabIndex = 10;
			this.grdNSRImport.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
																										this.grdvNSRImport});
			// 
			// grdvNSRImport
			// 
			this.grdvNSRImport.ActiveFilterEnabled = false;
			this.grdvNSRImport.Appearance.FocusedRow.BackColor = System.Drawing.Color.SkyBlue;
			this.grdvNSRImport.Appearance.FocusedRow.Options.UseBackColor = true;
			this.grdvNSRImport.Appearance.HeaderPanel.Options.UseTextOptions = true;
			this.grdvNSRImport.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.grdvNSRImport.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.grdvNSRImport.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
																							   this.grdcBChoice,
																							   this.grdcGHImport,
																							   this.grdcXMZWImport});
			this.grdvNSRImport.GridControl = this.grdNSRImport;
			this.grdvNSRImport.Name = "grdvNSRImport";
			this.grdvNSRImport.OptionsCustomization.AllowFilter = false;
			this.grdvNSRImport.OptionsMenu.EnableColumnMenu = false;
			this.grdvNSRImport.OptionsMenu.EnableFooterMenu = false;
			this.grdvNSRImport.OptionsMenu.EnableGroupPanelMenu = false;
			this.grdvNSRImport.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.grdvNSRImport.OptionsView.ShowGroupPanel = false;
			this.grdvNSRImport.OptionsView.ShowIndicator = false;
			this.grdvNSRImport.PaintStyleName = "Office2003";
			this.grdvNSRImport.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.grdvNSRImport_CustomDrawCell);
			// 
			// grdcBChoice
			// 
			this.grdcBChoice.Caption = "选中";
			this.grdcBChoice.FieldName = "BChoice";
			this.grdcBChoice.Name = "grdcBChoice";
			this.grdcBChoice.OptionsColumn.AllowMove = false;
			this.grdcBChoice.Visible = true;
			this.grdcBChoice.VisibleIndex = 0;
			this.grdcBChoice.Width = 49;
			// 
			// grdcGHImport
			// 
			this.grdcGHImport.Caption = "职员编码";
			this.grdcGHImport.FieldName = "GH";
			this.grdcGHImport.Name = "grdcGHImport";
			this.grdcGHImport.OptionsColumn.AllowMove = false;
			this.grdcGHImport.Visible = true;
			this.grdcGHImport.VisibleIndex = 1;
			this.grdcGHImport.Width = 134;
			// 
			// grdcXMZWImport
			// 
			this.grdcXMZWImport.Caption = "职员姓名";
			this.grdcXMZWImport.FieldName = "XMZW";
			this.grdcXMZWImport.Name = "grdcXMZWImport";
			this.grdcXMZWImport.OptionsColumn.AllowFocus = false;
			this.grdcXMZWImport.OptionsColumn.AllowMove = false;
			this.grdcXMZWImport.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.grdcXMZWImport.Visible = true;
			this.grdcXMZWImport.VisibleIndex = 2;
			this.grdcXMZWImport.Width = 183;
			// 
			// repositoryItemCheckEdit5
			// 
			this.repositoryItemCheckEdit5.AutoHeight = false;
			this.repositoryItemCheckEdit5.Caption = "";
			this.repositoryItemCheckEdit5.Name = "repositoryItemCheckEdit5";
			// 
			// wpWAItemImport
			// 
			this.wpWAItemImport.Controls.Add(this.grdWAItemImport);
			this.wpWAItemImport.Controls.Add(this.label9);
			this.wpWAItemImport.Description = "在目前主流的财务软件中，工资项目都是由用户自定义的，为了自动生成各种明细表，系统需要导入该数据使之能够和税务指标进行公式对应";
			this.wpWAItemImport.Location = new System.Drawing.Point(0, 0);
			this.wpWAItemImport.Name = "wpWAItemImport";
			this.wpWAItemImport.Size = new System.Drawing.Size(659, 410);
			this.wpWAItemImport.TabIndex = 19;
			this.wpWAItemImport.Title = "工资项目数据导入";
			// 
			// wpWAAccountImport
			// 
			this.wpWAAccountImport.Controls.Add(this.chklDeleteAll);
			this.wpWAAccountImport.Controls.Add(this.label7);
			this.wpWAAccountImport.Controls.Add(this.label6);
			this.wpWAAccountImport.Controls.Add(this.grdWAAccount);
			this.wpWAAccountImport.Controls.Add(this.grdWAAccountImport);
			this.wpWAAccountImport.Description = "工资类别是用于工资核算的分类处理，在K/3和U8中对工资核算都引入了工资类别的管理";
			this.wpWAAccountImport.Location = new System.Drawing.Point(0, 0);
			this.wpWAAccountImport.Name = "wpWAAccountImport";
			this.wpWAAccountImport.Size = new System.Drawing.Size(659, 410);
			this.wpWAAccountImport.TabIndex = 18;
			this.wpWAAccountImport.Title = "工资类别数据导入";
			// 
			// chklDeleteAll
			// 
			this.chklDeleteAll.Location = new System.Drawing.Point(287, 384);
			this.chklDeleteAll.Name = "chklDeleteAll";
			this.chklDeleteAll.Size = new System.Drawing.Size(193, 24);
			this.chklDeleteAll.TabIndex = 10;
			this.chklDeleteAll.Text = "删除本系统中所有工资类别";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(286, 70);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(173, 12);
			this.label7.TabIndex = 9;
			this.label7.Text = "导入财务软件中存在工资类别：";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(3, 70);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(161, 12);
			this.label6.TabIndex = 8;
			this.label6.Text = "本系统中已经存在工资类别：";
			// 
			// grdWAAccount
			// 
			// 
			// grdWAAccount.EmbeddedNavigator
			// 
			this.grdWAAccount.EmbeddedNavigator.Name = "";
			this.grdWAAccount.Location = new System.Drawing.Point(2, 96);
			this.grdWAAccount.MainView = this.grdvWAAccount;
			this.grdWAAccount.Name = "grdWAAccount";
			this.grdWAAccount.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
																												 this.repositoryItemCheckEdit1});
			this.grdWAAccount.Size = new System.Drawing.Size(279, 311);
			this.grdWAAccount.TabIndex = 7;
			this.grdWAAccount.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
																										this.grdvWAAccount});
			// 
			// grdvWAAccount
			// 
			this.grdvWAAccount.Appearance.FocusedRow.BackColor = System.Drawing.Color.SkyBlue;
			this.grdvWAAccount.Appearance.FocusedRow.Options.UseBackColor = true;
			this.grdvWAAccount.Appearance.HeaderPanel.Options.UseTextOptions = true;
			this.grdvWAAccount.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.grdvWAAccount.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.grdvWAAccount.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
																							   this.gridColumn2,
																							   this.gridColumn3});
			this.grdvWAAccount.GridControl = this.grdWAAccount;
			this.grdvWAAccount.Name = "grdvWAAccount";
			this.grdvWAAccount.OptionsCustomization.AllowFilter = false;
			this.grdvWAAccount.OptionsMenu.EnableColumnMenu = false;
			this.grdvWAAccount.OptionsMenu.EnableFooterMenu = false;
			this.grdvWAAccount.OptionsMenu.EnableGroupPanelMenu = false;
			this.grdvWAAccount.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.grdvWAAccount.OptionsView.ShowGroupPanel = false;
			this.grdvWAAccount.OptionsView.ShowIndicator = false;
			this.grdvWAAccount.PaintStyleName = "Office2003";
			// 
			// gridColumn2
			// 
			this.gridColumn2.Caption = "工资类别名称";
			this.gridColumn2.FieldName = "CName";
			this.gridColumn2.Name = "gridColumn2";
			this.gridColumn2.OptionsColumn.AllowEdit = false;
			this.gridColumn2.OptionsColumn.AllowFocus = false;
			this.gridColumn2.OptionsColumn.AllowMove = false;
			this.gridColumn2.OptionsColumn.AllowSize = false;
			this.gridColumn2.Visible = true;
			this.gridColumn2.VisibleIndex = 0;
			this.gridColumn2.Width = 169;
			// 
			// gridColumn3
			// 
			this.gridColumn3.Caption = "币种";
			this.gridColumn3.FieldName = "CCurrencyName";
			this.gridColumn3.Name = "gridColumn3";
			this.gridColumn3.OptionsColumn.AllowEdit = false;
			this.gridColumn3.OptionsColumn.AllowFocus = false;
			this.gridColumn3.OptionsColumn.AllowMove = false;
			this.gridColumn3.OptionsColumn.AllowSize = false;
			this.gridColumn3.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn3.Visible = true;
			this.gridColumn3.VisibleIndex = 1;
			this.gridColumn3.Width = 148;
			// 
			// repositoryItemCheckEdit1
			// 
			this.repositoryItemCheckEdit1.AutoHeight = false;
			this.repositoryItemCheckEdit1.Caption = "";
			this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
			// 
			// grdWAAccountImport
			// 
			// 
			// grdWAAccountImport.EmbeddedNavigator
			// 
			this.grdWAAccountImport.EmbeddedNavigator.Name = "";
			this.grdWAAccountImport.Location = new System.Drawing.Point(288, 96);
			this.grdWAAccountImport.MainView = this.grdvWAAccountImport;
			this.grdWAAccountImport.Name = "grdWAAccountImport";
			this.grdWAAccountImport.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
																													this.repositoryItemCheckEdit6,
																													this.lookupCurrencyName});
			this.grdWAAccountImport.Size = new System.Drawing.Size(368, 281);
			this.grdWAAccountImport.TabIndex = 6;
			this.grdWAAccountImport.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
																										  this.grdvWAAccountImport});
			// 
			// grdvWAAccountImport
			// 
			this.grdvWAAccountImport.Appearance.FocusedRow.BackColor = System.Drawing.Color.SkyBlue;
			this.grdvWAAccountImport.Appearance.FocusedRow.Options.UseBackColor = true;
			this.grdvWAAccountImport.Appearance.HeaderPanel.Options.UseTextOptions = true;
			this.grdvWAAccountImport.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.grdvWAAccountImport.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.grdvWAAccountImport.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
																									   this.grdcChoice,
																									   this.grdcName,
																									   this.grdcCurrencyCode});
			this.grdvWAAccountImport.GridControl = this.grdWAAccountImport;
			this.grdvWAAccountImport.Name = "grdvWAAccountImport";
			this.grdvWAAccountImport.OptionsCustomization.AllowFilter = false;
			this.grdvWAAccountImport.OptionsMenu.EnableColumnMenu = false;
			this.grdvWAAccountImport.OptionsMenu.EnableFooterMenu = false;
			this.grdvWAAccountImport.OptionsMenu.EnableGroupPanelMenu = false;
			this.grdvWAAccountImport.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.grdvWAAccountImport.OptionsView.ShowGroupPanel = false;
			this.grdvWAAccountImport.OptionsView.ShowIndicator = false;
			this.grdvWAAccountImport.PaintStyleName = "Office2003";
			// 
			// grdcChoice
			// 
			this.grdcChoice.Caption = "选中";
			this.grdcChoice.FieldName = "BChoice";
			this.grdcChoice.Name = "grdcChoice";
			this.grdcChoice.OptionsColumn.AllowEdit = false;
			this.grdcChoice.OptionsColumn.AllowMove = false;
			this.grdcChoice.OptionsColumn.AllowSize = false;
			this.grdcChoice.Visible = true;
			this.grdcChoice.VisibleIndex = 0;
			this.grdcChoice.Width = 49;
			// 
			// grdcName
			// 
			this.grdcName.Caption = "工资类别名称";
			this.grdcName.FieldName = "CName";
			this.grdcName.Name = "grdcName";
			this.grdcName.OptionsColumn.AllowEdit = false;
			this.grdcName.OptionsColumn.AllowFocus = false;
			this.grdcName.OptionsColumn.AllowMove = false;
			this.grdcName.OptionsColumn.AllowSize = false;
			this.grdcName.Visible = true;
			this.grdcName.VisibleIndex = 1;
			this.grdcName.Width = 169;
			// 
			// grdcCurrencyCode
			// 
			this.grdcCurrencyCode.Caption = "币种";
			this.grdcCurrencyCode.ColumnEdit = this.lookupCurrencyName;
			this.grdcCurrencyCode.FieldName = "CCurrencyCode";
			this.grdcCurrencyCode.Name = "grdcCurrencyCode";
			this.grdcCurrencyCode.OptionsColumn.AllowEdit = false;
			this.grdcCurrencyCode.OptionsColumn.AllowMove = false;
			this.grdcCurrencyCode.OptionsColumn.AllowSize = false;
			this.grdcCurrencyCode.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.grdcCurrencyCode.Visible = true;
			this.grdcCurrencyCode.VisibleIndex = 2;
			this.grdcCurrencyCode.Width = 148;
			// 
			// lookupCurrencyName
			// 
			this.lookupCurrencyName.AutoHeight = false;
			this.lookupCurrencyName.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																											new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lookupCurrencyName.Name = "lookupCurrencyName";
			this.lookupCurrencyName.NullText = "请选择币种";
			// 
			// repositoryItemCheckEdit6
			// 
			this.repositoryItemCheckEdit6.AutoHeight = false;
			this.repositoryItemCheckEdit6.Caption = "";
			this.repositoryItemCheckEdit6.Name = "repositoryItemCheckEdit6";
			// 
			// wpCon
			// 
			this.wpCon.Controls.Add(this.pnlSql);
			this.wpCon.Controls.Add(this.pnlAccess);
			this.wpCon.Location = new System.Drawing.Point(0, 0);
			this.wpCon.Name = "wpCon";
			this.wpCon.Size = new System.Drawing.Size(659, 410);
			this.wpCon.TabIndex = 11;
			this.wpCon.Title = "税务指标对应";
			// 
			// pnlSql
			// 
			this.pnlSql.Controls.Add(this.cbxDataBases);
			this.pnlSql.Controls.Add(this.txtSqlUserID);
			this.pnlSql.Controls.Add(this.label10);
			this.pnlSql.Controls.Add(this.txtSqlPassword);
			this.pnlSql.Controls.Add(this.label11);
			this.pnlSql.Controls.Add(this.radSQLServer);
			this.pnlSql.Controls.Add(this.radWindows);
			this.pnlSql.Controls.Add(this.cbxServers);
			this.pnlSql.Controls.Add(this.btnTestSql);
			this.pnlSql.Controls.Add(this.label14);
			this.pnlSql.Controls.Add(this.label12);
			this.pnlSql.Location = new System.Drawing.Point(11, 72);
			this.pnlSql.Name = "pnlSql";
			this.pnlSql.Size = new System.Drawing.Size(613, 320);
			this.pnlSql.TabIndex = 4;
			// 
			// cbxDataBases
			// 
			this.cbxDataBases.Location = new System.Drawing.Point(203, 208);
			this.cbxDataBases.Name = "cbxDataBases";
			this.cbxDataBases.Size = new System.Drawing.Size(208, 20);
			this.cbxDataBases.TabIndex = 16;
			this.cbxDataBases.Enter += new System.EventHandler(this.cbxDataBases_Enter);
			// 
			// txtSqlUserID
			// 
			this.txtSqlUserID.Location = new System.Drawing.Point(202, 136);
			this.txtSqlUserID.Name = "txtSqlUserID";
			this.txtSqlUserID.Size = new System.Drawing.Size(208, 21);
			this.txtSqlUserID.TabIndex = 15;
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(121, 144);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(77, 12);
			this.label10.TabIndex = 14;
			this.label10.Text = "系统用户名：";
			// 
			// txtSqlPassword
			// 
			this.txtSqlPassword.Location = new System.Drawing.Point(203, 168);
			this.txtSqlPassword.Name = "txtSqlPassword";
			this.txtSqlPassword.PasswordChar = '*';
			this.txtSqlPassword.Size = new System.Drawing.Size(205, 21);
			this.txtSqlPassword.TabIndex = 13;
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(131, 176);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(65, 12);
			this.label11.TabIndex = 12;
			this.label11.Text = "系统口令：";
			// 
			// radSQLServer
			// 
			this.radSQLServer.Checked = true;
			this.radSQLServer.Location = new System.Drawing.Point(120, 96);
			this.radSQLServer.Name = "radSQLServer";
			this.radSQLServer.Size = new System.Drawing.Size(160, 24);
			this.radSQLServer.TabIndex = 9;
			this.radSQLServer.TabStop = true;
			this.radSQLServer.Text = "SQL Server 身份验证";
			this.radSQLServer.CheckedChanged += new System.EventHandler(this.radSQLServer_CheckedChanged);
			// 
			// radWindows
			// 
			this.radWindows.Location = new System.Drawing.Point(120, 64);
			this.radWindows.Name = "radWindows";
			this.radWindows.Size = new System.Drawing.Size(160, 24);
			this.radWindows.TabIndex = 8;
			this.radWindows.Text = "Windows 身份验证";
			// 
			// cbxServers
			// 
			this.cbxServers.Location = new System.Drawing.Point(200, 27);
			this.cbxServers.Name = "cbxServers";
			this.cbxServers.Size = new System.Drawing.Size(216, 20);
			this.cbxServers.TabIndex = 7;
			// 
			// btnTestSql
			// 
			this.btnTestSql.Location = new System.Drawing.Point(344, 256);
			this.btnTestSql.Name = "btnTestSql";
			this.btnTestSql.Size = new System.Drawing.Size(75, 23);
			this.btnTestSql.TabIndex = 6;
			this.btnTestSql.Text = "测试连接";
			this.btnTestSql.Click += new System.EventHandler(this.btnTestSql_Click);
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(121, 32);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(77, 12);
			this.label14.TabIndex = 0;
			this.label14.Text = "数据服务器：";
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(120, 208);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(77, 12);
			this.label12.TabIndex = 5;
			this.label12.Text = "选择数据库：";
			// 
			// pnlAccess
			// 
			this.pnlAccess.Controls.Add(this.btnTestAccess);
			this.pnlAccess.Controls.Add(this.groupBox1);
			this.pnlAccess.Controls.Add(this.txtPassword);
			this.pnlAccess.Controls.Add(this.label2);
			this.pnlAccess.Controls.Add(this.btnChoiceMDB);
			this.pnlAccess.Controls.Add(this.txtMDBFile);
			this.pnlAccess.Controls.Add(this.label1);
			this.pnlAccess.Location = new System.Drawing.Point(11, 72);
			this.pnlAccess.Name = "pnlAccess";
			this.pnlAccess.Size = new System.Drawing.Size(613, 320);
			this.pnlAccess.TabIndex = 2;
			// 
			// btnTestAccess
			// 
			this.btnTestAccess.Location = new System.Drawing.Point(424, 256);
			this.btnTestAccess.Name = "btnTestAccess";
			this.btnTestAccess.Size = new System.Drawing.Size(75, 23);
			this.btnTestAccess.TabIndex = 6;
			this.btnTestAccess.Text = "测试连接";
			this.btnTestAccess.Click += new System.EventHandler(this.btnTestAccess_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.chklSys);
			this.groupBox1.Controls.Add(this.txtUserID);
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.Controls.Add(this.txtSysPassword);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.btnChoiceSysMDb);
			this.groupBox1.Controls.Add(this.txtSysMDBFile);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Location = new System.Drawing.Point(24, 96);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(472, 144);
			this.groupBox1.TabIndex = 5;
			this.groupBox1.TabStop = false;
			// 
			// chklSys
			// 
			this.chklSys.Location = new System.Drawing.Point(16, -5);
			this.chklSys.Name = "chklSys";
			this.chklSys.Size = new System.Drawing.Size(104, 24);
			this.chklSys.TabIndex = 12;
			this.chklSys.Text = "用户与组权限";
			this.chklSys.CheckedChanged += new System.EventHandler(this.chklSys_CheckedChanged);
			// 
			// txtUserID
			// 
			this.txtUserID.Enabled = false;
			this.txtUserID.Location = new System.Drawing.Point(176, 64);
			this.txtUserID.Name = "txtUserID";
			this.txtUserID.Size = new System.Drawing.Size(248, 21);
			this.txtUserID.TabIndex = 11;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(119, 67);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(53, 12);
			this.label5.TabIndex = 10;
			this.label5.Text = "用户名：";
			// 
			// txtSysPassword
			// 
			this.txtSysPassword.Enabled = false;
			this.txtSysPassword.Location = new System.Drawing.Point(176, 104);
			this.txtSysPassword.Name = "txtSysPassword";
			this.txtSysPassword.PasswordChar = '*';
			this.txtSysPassword.Size = new System.Drawing.Size(248, 21);
			this.txtSysPassword.TabIndex = 9;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(95, 108);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(77, 12);
			this.label3.TabIndex = 8;
			this.label3.Text = "数据库密码：";
			// 
			// btnChoiceSysMDb
			// 
			this.btnChoiceSysMDb.Enabled = false;
			this.btnChoiceSysMDb.Location = new System.Drawing.Point(424, 24);
			this.btnChoiceSysMDb.Name = "btnChoiceSysMDb";
			this.btnChoiceSysMDb.Size = new System.Drawing.Size(33, 23);
			this.btnChoiceSysMDb.TabIndex = 7;
			this.btnChoiceSysMDb.Text = "...";
			this.btnChoiceSysMDb.Click += new System.EventHandler(this.btnChoiceSysMDb_Click);
			// 
			// txtSysMDBFile
			// 
			this.txtSysMDBFile.Enabled = false;
			this.txtSysMDBFile.Location = new System.Drawing.Point(176, 24);
			this.txtSysMDBFile.Name = "txtSysMDBFile";
			this.txtSysMDBFile.Size = new System.Drawing.Size(248, 21);
			this.txtSysMDBFile.TabIndex = 6;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(48, 32);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(125, 12);
			this.label4.TabIndex = 5;
			this.label4.Text = "选择系统数据库文件：";
			// 
			// txtPassword
			// 
			this.txtPassword.Location = new System.Drawing.Point(199, 45);
			this.txtPassword.Name = "txtPassword";
			this.txtPassword.PasswordChar = '*';
			this.txtPassword.Size = new System.Drawing.Size(248, 21);
			this.txtPassword.TabIndex = 4;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(121, 48);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(77, 12);
			this.label2.TabIndex = 3;
			this.label2.Text = "数据库密码：";
			// 
			// btnChoiceMDB
			// 
			this.btnChoiceMDB.Location = new System.Drawing.Point(448, 10);
			this.btnChoiceMDB.Name = "btnChoiceMDB";
			this.btnChoiceMDB.Size = new System.Drawing.Size(33, 23);
			this.btnChoiceMDB.TabIndex = 2;
			this.btnChoiceMDB.Text = "...";
			this.btnChoiceMDB.Click += new System.EventHandler(this.btnChoiceMDB_Click);
			// 
			// txtMDBFile
			// 
			this.txtMDBFile.Location = new System.Drawing.Point(198, 11);
			this.txtMDBFile.Name = "txtMDBFile";
			this.txtMDBFile.Size = new System.Drawing.Size(248, 21);
			this.txtMDBFile.TabIndex = 1;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(16, 16);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(179, 12);
			this.label1.TabIndex = 0;
			this.label1.Text = "选择所要获取的MDB数据库文件：";
			// 
			// imgTree
			// 
			this.imgTree.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgTree.ImageStream")));
			this.imgTree.TransparentColor = System.Drawing.Color.Transparent;
			this.imgTree.Images.SetKeyName(0, "");
			this.imgTree.Images.SetKeyName(1, "");
			// 
			// FinChoiceForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(659, 458);
			this.Controls.Add(this.wizardDataImport);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.Name = "FinChoiceForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "财务工资数据导入";
			this.Load += new System.EventHandler(this.FinChoiceForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.grdWAItemImport)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdvWAItemImport)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
			this.wizardDataImport.ResumeLayout(false);
			this.wpChoiceFin.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdFin)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdvFin)).EndInit();
			this.wpFinish.ResumeLayout(false);
			this.wpFinish.PerformLayout();
			this.wpWADataImport.ResumeLayout(false);
			this.wpWADataImport.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdWAData)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdvWAData)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).EndInit();
			this.wpEmpImport.ResumeLayout(false);
			this.wpEmpImport.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdNSR)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdvNSR)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdNSRImport)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdvNSRImport)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).EndInit();
			this.wpWAItemImport.ResumeLayout(false);
			this.wpWAItemImport.PerformLayout();
			this.wpWAAccountImport.ResumeLayout(false);
			this.wpWAAccountImport.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdWAAccount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdvWAAccount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdWAAccountImport)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdvWAAccountImport)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lookupCurrencyName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit6)).EndInit();
			this.wpCon.ResumeLayout(false);
			this.pnlSql.ResumeLayout(false);
			this.pnlSql.PerformLayout();
			this.pnlAccess.ResumeLayout(false);
			this.pnlAccess.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Reads every XML descriptor in the configured folder and binds the resulting list to
		/// grdFin. If the last-used software version is among them, it connects with the saved
		/// settings and can skip the selection and connection pages.
		/// </summary>
		private void InitgrdFin()
		{
			// Version recorded by a previous import. It is compared with each descriptor's
			// SoftWareVersion to preselect a row.
			string FinSoftWareVersion = PTWADataImportInfo.GetCurrSoftWareVersion();

			string path = ApplicationConfig.XMLPath ;
			if (!System.IO.Directory.Exists(path)) 
			{
				MessageDialog.Show(1070420, telnozo.util.Constant.ModalFileNotExist);
				m_Close = true;
				return;
			}

			// Only the top folder is searched, and only for files with the .xml extension.
			string [] files = System.IO.Directory.GetFiles(path, "*.xml");
			if (files.Length == 0)
			{
				MessageDialog.Show(1070421, telnozo.util.Constant.ModalFileNotExist);
				m_Close = true;
				return;
			}
			
			// The list is rebuilt on each call, so list indices from an earlier load no longer
			// apply afterwards.
			m_lstSoft = new System.Collections.ArrayList() ;		
			// One XmlDocument is reused for all files; each Load replaces the previous file's
			// content.
			XmlDocument myXmlDoc = new XmlDocument();
			// A null resolver stops external DTDs and entities from being fetched while the
			// configuration files load.
			myXmlDoc.XmlResolver = null;
			foreach (string strFileName in files)
			{
				FinSoftChoice fsc = new FinSoftChoice();
				// Each file must contain /CICTax/Describe, otherwise node is null and the loop
				// below throws. Attribute names are matched without regard to case.
				myXmlDoc.Load(strFileName);
				XmlNode node = myXmlDoc.SelectSingleNode("/CICTax/Describe");
				foreach (XmlAttribute attr in node.Attributes)
				{
					if (attr.Name.ToLower() == "softwareversion")
					{
						fsc.SoftWareVersion = attr.InnerText ;
					}
					else if (attr.Name.ToLower() == "datatype")
					{
						fsc.DataType = attr.InnerText;
					}
				}
				
				// The DATABASE node and the nodes after it are optional; a missing node leaves
				// those fields of the entry unassigned here. Attribute names are compared in upper
				// case, so their case in the file does not matter.
				node = myXmlDoc.SelectSingleNode("/CICTax/DataImport/DATABASE");
				if (node != null)
				{
					foreach (XmlAttribute attr in node.Attributes) 
					{
						if (attr.Name.ToUpper() == "DBFILE")
						{
							fsc.DbFile = attr.InnerText;
						}
						else if (attr.Name.ToUpper() == "DB_PWD")
						{
							fsc.Password = attr.InnerText ;
						}
						else if (attr.Name.ToUpper() == "SYSTEM_DB")
						{
							fsc.SDbFile = attr.InnerText ;
							// Any non-empty SYSTEM_DB turns on workgroup security for the Access
							// connection.
							fsc.SysCheck = fsc.SDbFile.Length > 0 ;
						}
						else if (attr.Name.ToUpper() == "UID")
						{
							fsc.UserID = attr.InnerText ;
						}
						else if (attr.Name.ToUpper() == "PWD")
						{
							fsc.SysPassword = attr.InnerText ;
						}
						else if (attr.Name.ToUpper() == "TITLE")
						{
							fsc.Title= attr.InnerText ;
						}
						else if (attr.Name.ToUpper() == "EXPLAIN")
						{
							fsc.Explain = attr.InnerText ;
						}
						else if (attr.Name.ToUpper() == "GDDBFILE")
						{
							fsc.CGDDBFile = attr.InnerText ;
						}
						else if (attr.Name.ToUpper() == "GDPASSWORD")
						{
							fsc.CGDPassword = attr.InnerText ;
						}
					}
				}

				// The wage account name read here is later tested for emptiness to decide whether
				// an account page is needed.
				node = myXmlDoc.SelectSingleNode("/CICTax/DataImport/GARVODOR/WAAccount");
				if (node != null)
				{
					foreach (XmlAttribute attr in node.Attributes) 
					{
						if (attr.Name.ToUpper() == "CNAME")
						{
							fsc.WAAccountName = attr.InnerText;
						}
						else if (attr.Name.ToUpper() == "SQL")
						{
							fsc.WAAccountSql = attr.InnerText ;
						}
					}
				}

				node = myXmlDoc.SelectSingleNode("/CICTax/DataImport/GARVODOR/GARVODOR_NSRXX");
				if (node != null)
				{
					foreach (XmlAttribute attr in node.Attributes) 
					{
						if (attr.Name.ToUpper() == "TABLENAME")
						{
							fsc.NSRTableName = attr.InnerText;
						}
						else if (attr.Name.ToUpper() == "SQL")
						{
							fsc.NSRTableSQL = attr.InnerText ;
							// The placeholders are replaced once, at load time, using the tax code
							// and date current at that moment. A value set later does not reach
							// this SQL.
							fsc.NSRTableSQL = fsc.NSRTableSQL.Replace("@TAXREGCODE", ApplicationConfig.TaxRegCode);
							fsc.NSRTableSQL = fsc.NSRTableSQL.Replace("@NOW", System.DateTime.Now.ToString("yyyy-MM-dd"));
						}
					}
				}
				// Supplies the SQL that PTWAItem.FindAll(fs) uses to read wage items from the
				// finance program.
				node = myXmlDoc.SelectSingleNode("/CICTax/DataImport/GARVODOR/PT_WA_Item");
				if (node != null)
				{
					foreach (XmlAttribute attr in node.Attributes) 
					{
						if (attr.Name.ToUpper() == "SQL")
						{
							fsc.WAItemSQL = attr.InnerText ;
						}
					}
				}
				// Describes where wage data lives in the finance program: the table, the year and
				// period fields, the ordering field, and whether columns are matched by field
				// name.
				node = myXmlDoc.SelectSingleNode("/CICTax/DataImport/GARVODOR/PT_WA_NoBaseData");
				if (node != null)
				{
					foreach (XmlAttribute attr in node.Attributes) 
					{
						if (attr.Name.ToUpper() == "TABLENAME")
						{
							fsc.WADataTableName = attr.InnerText;
						}
						else if (attr.Name.ToUpper() == "YFIELD")
						{
							fsc.WADataYearField = attr.InnerText;
						}
						else if (attr.Name.ToUpper() == "PFIELD")
						{
							fsc.WADataPeriodField = attr.InnerText;
						}
						else if (attr.Name.ToUpper() == "ORDERFIELD")
						{
							fsc.WADataOrderField = attr.InnerText;
						}
						else if (attr.Name.ToUpper() == "FIELDMAPPING")
						{
							// Only the text "true", in any letter case, turns field mapping on;
							// any other value turns it off.
							fsc.WADataFieldMapping = attr.InnerText.ToUpper() == "TRUE" ;
						}
						else if (attr.Name.ToUpper() == "SQL")
						{
							fsc.WADataSQL = attr.InnerText ;
							// @PERIOD is filled with the accounting period that is current when
							// the form loads.
							fsc.WADataSQL = fsc.WADataSQL.Replace("@PERIOD", ApplicationConfig.AccPeriod) ;
						}
					}
				}

				// An entry is added even when some nodes are missing, so grid rows stay aligned
				// with list indices.
				m_lstSoft.Add(fsc) ;
			}

			System.Collections.IList lst = new System.Collections.ArrayList();
			int iChoice = -1;
			// If several descriptors share the current version, the last one wins, because iChoice
			// is overwritten on each match.
			for (int i = 0; i < m_lstSoft.Count; i++)
			{
				FinSoftChoice fch = (FinSoftChoice)m_lstSoft[i];
				FinSoft fs = new FinSoft();
				fs.DataType = fch.DataType;
				fs.SoftWareVersion = fch.SoftWareVersion;
				if (fs.SoftWareVersion == FinSoftWareVersion)
				{
					iChoice = i;
				}
				lst.Add(fs);
			}
			// Grid rows are built in the same order as m_lstSoft. Throughout the form,
			// FocusedRowHandle is used directly as an index into m_lstSoft.
			grdFin.DataSource = lst;

			// This page is always removed, so every later index calculation assumes it is absent.
			wizardDataImport.Pages.Remove(wpWAAccountImport);
				

			// When the current software version is found, the connection steps run at once using
			// the saved settings. On success, the selection and connection pages are dropped and
			// the wizard opens directly on the task page.
			if (iChoice == -1)
			{
				// With no matching version, the first row is focused and the user goes through the
				// selection and connection pages by hand.
				iChoice = 0;
				grdvFin.FocusedRowHandle = iChoice;

				m_FinIndex = iChoice;
				// -1 never equals a real index, so the first software chosen always counts as a
				// change in InitEmpImport.
				m_OldFinIndex = -1;
			}
			else
			{
				grdvFin.FocusedRowHandle = iChoice;
				m_FinIndex = iChoice;
				m_OldFinIndex = -1;
				FinSoftChoice fc = (FinSoftChoice)m_lstSoft[iChoice];
				BeforeConPage(fc);
				InitConPage(fc);
				// Passing null for the event arguments makes AfterConPage move the wizard through
				// SelectedPage instead of NewIndex, because no page switch is in progress.
				string Result = AfterConPage(fc, null) ;
				// If the automatic connection test fails, both pages stay, so the user can correct
				// the settings on wpCon.
				if (Result == null)
				{
					wizardDataImport.Pages.Remove(wpChoiceFin);
					wizardDataImport.Pages.Remove(wpCon);
				}	
				// Runs the rate check once so that a zero rate disables Next before the user
				// interacts.
				cbxBZ_SelectedIndexChanged(null, null);
			}				
		
		}

		private void FinChoiceForm_Load(object sender, System.EventArgs e)
		{
			// Load runs this setup once per form instance.
			InitgrdFin();
			// Setup failures in InitgrdFin close the form before it is shown for use.
			if (m_Close)
			{
				Close();
			}
		}

		/// <summary>
		/// Raised by the wizard's cancel action.
		/// </summary>
		private void wizardDataImport_Cancel(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Cancelling closes only after the user confirms.
			if (MessageDialog.Show(1070422) != DialogResult.Yes)
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// SysCheck means different things by database type. For Access it selects a workgroup
		/// system database. For SQL Server it selects Windows integrated security (see
		/// TextToObject).
		/// </summary>
		private IDbConnection GetConnection()
		{
			// The built string is stored on the selected entry, which lets cbxDataBases_Enter save
			// and restore it around its own use.
			FinSoftChoice fc = (FinSoftChoice)m_lstSoft[grdvFin.FocusedRowHandle];
			// These literal type strings must match the datatype attribute text in the
			// descriptors. Any other type leaves ConnectionString as it was before the call.
			if (fc.DataType == "Access数据库")
			{
				fc.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + fc.DbFile;
				if (fc.SysCheck)
				{
					// Both Access branches add Mode=Read, so the database file is opened for
					// reading only.
					fc.ConnectionString += ";Jet OLEDB:System database=" + fc.SDbFile + ";Mode=Read";
					if (fc.UserID.Length > 0)
					{
						fc.ConnectionString += ";User ID=" + fc.UserID;
					}
					if (fc.SysPassword.Length > 0)
					{
						fc.ConnectionString += ";Password=" + fc.SysPassword;
					}
				}
				else
				{
					// Without a workgroup file, Jet logs on as its default Admin user, and only
					// the database password applies.
					fc.ConnectionString += ";Mode=Read;User ID=Admin";
					if (fc.Password.Length > 0)
					{
						fc.ConnectionString += ";Jet OLEDB:database Password=" + fc.Password;
					}
				}
			}
			else if (fc.DataType == "SQL Server数据库")
			{
				if (fc.SysCheck)
				{
					fc.ConnectionString = "Provider=SQLOLEDB;Integrated Security=SSPI;Persist Security Info=False;Data Source=" + fc.Server + ";Initial Catalog=" + fc.DbFile ;
				}
				else
				{
					// For SQL Server logins, the user ID and password are appended only when they
					// are non-empty.
					fc.ConnectionString = "Provider=SQLOLEDB;Persist Security Info=True;Initial Catalog=" + fc.DbFile + ";Data Source=" + fc.Server;
					if (fc.UserID.Length > 0)
					{
						fc.ConnectionString += ";User ID=" + fc.UserID;
					}
					if (fc.Password.Length > 0)
					{
						fc.ConnectionString += ";Password=" + fc.Password;
					}
				}		
			}
			// Through the provider factory: where OleDb is missing (Mono) this throws before a connection object exists,
			// whose finalizer would otherwise end the program.
			IDbConnection odcSouce = System.Data.Common.DbProviderFactories.GetFactory("System.Data.OleDb").CreateConnection();
			// The connection is returned unopened; each caller opens and closes it.
			odcSouce.ConnectionString = fc.ConnectionString;
			return odcSouce ;
		}

		/// <summary>
		/// The form fields are copied into the selected entry first, so the test uses what is typed
		/// rather than what was saved. Returns null on success, otherwise the exception message.
		/// </summary>
		private string TestDataBase()
		{
			TextToObject();
			FinSoftChoice fc = (FinSoftChoice)m_lstSoft[grdvFin.FocusedRowHandle];
			
			try
			{
				System.Data.IDbConnection odcSouce = GetConnection() ;
				// Opening and closing at once is enough to test the settings. Any failure,
				// including a bad path or login, is caught below and its message returned.
				odcSouce.Open();
				odcSouce.Close();
				return null;
			}
			catch (Exception ex)
			{
				return ex.Message ;
			}
		}

		/// <summary>
		/// 判断GH是否已经在本系统中存在
		/// </summary>
		private bool GHIsExist(string GH)
		{
			// Linear scan of the local employee list. m_NSRList must be loaded first, by
			// InitEmpImport or InitWAData.
			for (int i = 0; i < m_NSRList.Count; i++)
			{
				// GH values are compared as exact strings, so a difference in case or padding
				// counts as a different employee.
				PubDBClass.IEDPNSRXX nr = (PubDBClass.IEDPNSRXX)m_NSRList[i];
				if (nr.GH == GH)
				{
					return true;
				}

			}
			return false;
		}

		/// <summary>
		/// Builds a new editor on each call, so each wage column gets its own instance. Display and
		/// edit both use "N" numeric formatting, while the mask limits entry to Len decimals.
		/// </summary>
		public static DevExpress.XtraEditors.Repository.RepositoryItemTextEdit InitTxtDecimal(int Len)
		{
			
			DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtDecimal = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			txtDecimal.AutoHeight = false;
			txtDecimal.DisplayFormat.FormatString = "N";
			txtDecimal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			txtDecimal.EditFormat.FormatString ="N";
			txtDecimal.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			// "f" with Len 2 gives "f2", a numeric mask with two decimals.
			txtDecimal.Mask.EditMask = "f" +Len.ToString();
			txtDecimal.Mask.MaskType =DevExpress.XtraEditors.Mask.MaskType.Numeric;
			return txtDecimal;
		}

		/// <summary>
		/// Loads everything the wage-data page needs and returns null on success or a message for
		/// wpFinish. The checks run in this order: periods, local items, matching imported items,
		/// then local employees.
		/// </summary>
		private string InitWAData()
		{
			int i;
			FinSoftChoice fs = (FinSoftChoice)m_lstSoft[grdvFin.FocusedRowHandle];

			try
			{

			
			// Year and period lists come from the finance database through the selected entry's
			// settings.
			m_WADataYearList = PTWANoBaseData.GetYearList(fs);
			m_WADataPeriodList= PTWANoBaseData.GetPeriodList(fs);
			if (m_WADataPeriodList.Count == 0)
			{
				return "没有需要导入的工资数据。" ;
			}

			// Local items must exist, because imported items can only be matched to them by name.
			m_WAItemList = PubDBClass.PTWAItem.FindAll() ;
			if (m_WAItemList.Count == 0)
			{
				return "工资项目数据不存在，请在导入工资数据之前导入工资项目数据";
			}

			m_WAItemImportList = PubDBClass.PTWAItem.FindAll(fs) ;			
			// Only imported items whose name already exists here are kept, because wage data can
			// only be stored against known items. The loop runs backward so RemoveAt does not skip
			// entries.
			for (i = m_WAItemImportList.Count - 1; i >= 0 ; i--)
			{
				PubDBClass.PTWAItem wai = (PubDBClass.PTWAItem)m_WAItemImportList[i];
				int index = PTWAItem.WAItemNameIndex(wai.CName, m_WAItemList);
				if (index == -1)
				{
					m_WAItemImportList.RemoveAt(i);
				}
			}

			m_lstWAAccount = PubDBClass.PTWAAccount.FindAll(fs);
			if (m_lstWAAccount.Count > 0)
			{
				// ValueMember is CWAAccountID, so SelectedValue later yields the ID that is
				// compared with each data row's CWAAccountID.
				cbxWAAccount.DataSource = m_lstWAAccount;
				cbxWAAccount.DisplayMember = "CName";
				cbxWAAccount.ValueMember = "CWAAccountID";
				
			}
			else
			{
				// With the combo disabled, no account filtering is applied to the wage rows.
				cbxWAAccount.Enabled = false ;
			}

			if (m_WAItemImportList.Count == 0)
			{
				return "导入的财务软件工资项目数据在本系统中不存在，请在导入工资数据之前导入工资项目数据";
			}
	
			// Reloaded here because GetTZDataSet later iterates this list to build the detail
			// rows.
			m_NSRList = PubDBClass.IEDPNSRXX.FindAll();
			if (m_NSRList.Count == 0)
			{
				return "员工数据不存在，请在导入工资数据之前导入员工数据";
			}



			// Without field mapping, the table is built once here from the item list and refilled
			// on each year or period change. With field mapping, it is rebuilt on every change.
			if (! fs.WADataFieldMapping)
			{
				// In mapping mode m_dtWAData is not built here; cbxYear_SelectedIndexChanged
				// replaces it with a fresh table instead.
				m_dtWAData = PubDBClass.PTWANoBaseData.GetDataTable(m_WAItemImportList) ;
			}

			// Columns come from the filtered import list, the same list the table above was built
			// from.
			InitgrdWAData(m_WAItemImportList);

			i = 0;
			cbxYear.Items.Clear();
			// The current accounting year and period are preselected when present in the list;
			// otherwise the first entry is chosen.
			for (int j = 0; j < m_WADataYearList.Count; j++)
			{
				string tmp = m_WADataYearList[j].ToString();
				if (tmp == ApplicationConfig.AccYear)
				{
					i = j;
				}
				cbxYear.Items.Add(tmp);
			}
			// Setting SelectedIndex raises cbxYear_SelectedIndexChanged, which loads rows only
			// when both year and period text are present. On a first run the period box is still
			// empty here, so loading waits for cbxPeriod below.
			cbxYear.SelectedIndex = i;

			i = 0 ;
			cbxPeriod.Items.Clear();				
			for (int j = 0; j < m_WADataPeriodList.Count; j++)
			{
				string tmp = m_WADataPeriodList[j].ToString();
				if (tmp == ApplicationConfig.AccPeriod)
				{
					i = j;
				}
				cbxPeriod.Items.Add(tmp);
			}
			// This raises the same handler again, now with both values set, and the grid is
			// filled.
			cbxPeriod.SelectedIndex = i;

			if (cbxWAAccount.Enabled && cbxWAAccount.Items.Count > 0)
			{
				// Selecting the first account raises the handler's account branch, which marks and
				// filters the rows for that account.
				cbxWAAccount.SelectedIndex = 0;
			}
			
			m_tzs = PubDBClass.PTWABarget.FindAllTZ();
			cbxWABargetType.DataSource = m_tzs;
			cbxWABargetType.DisplayMember = "CBargetName";
			cbxWABargetType.ValueMember = "CBargetCode";
			// An empty table list makes this assignment throw, and the catch below turns that into
			// the setup-failure message.
			cbxWABargetType.SelectedIndex = 0;

			string BargetCode = ApplicationConfig.TZCode;
			if (!util.StringIsEmpty(BargetCode))
			{
				// The first character of the configured code is dropped so it matches the combo's
				// CBargetCode values.
				cbxWABargetType.SelectedValue = BargetCode.Substring(1);
			}
			
			cbxBZ.DataSource = m_WABZList;
			cbxBZ.DisplayMember = "CCurrencyName";
			cbxBZ.ValueMember = "CCurrencyCode";
			// Selecting a currency runs cbxBZ_SelectedIndexChanged, which shows the rate and
			// enables or disables Next.
			cbxBZ.SelectedIndex = 0;

			return null;
			}
			catch (Exception e)
			{
				// Any exception during setup, including database errors from the finance program,
				// becomes this one message, which AfterConPage shows on wpFinish.
				return "初始化工资数据失败,您配置的财务软件信息可能不正确或者连接的数据库是不正确的财务软件数据库！\r\n详细信息 ：" + e.Message;
			}
			
			

		}

		/// <summary>
		/// Rebuilds every grid column: a check column, the employee code and name, then one
		/// two-decimal column per wage item.
		/// </summary>
		private void InitgrdWAData(System.Collections.IList lstWAItem)
		{
			grdvWAData.Columns.Clear();
			DevExpress.XtraGrid.Columns.GridColumn colChoice = new DevExpress.XtraGrid.Columns.GridColumn();
			colChoice.Caption = "选择";
			colChoice.FieldName = "BChoiceFlag";
			colChoice.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			colChoice.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
			// The check column reuses repositoryItemCheckEdit4, which is also registered with
			// grdNSR.
			colChoice.ColumnEdit = this.repositoryItemCheckEdit4;
			colChoice.OptionsColumn.AllowFocus = true;
			colChoice.OptionsColumn.AllowMove = false ;
			colChoice.Visible = true;
			colChoice.VisibleIndex = 0;
			colChoice.Width = 35;
			grdvWAData.Columns.Add(colChoice);
			
			colChoice = new DevExpress.XtraGrid.Columns.GridColumn();
			colChoice.Caption = "职员代码";
			colChoice.FieldName = "GARVODOR_NSRGH";
			colChoice.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			colChoice.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
			colChoice.OptionsColumn.AllowFocus = false ;
			colChoice.OptionsColumn.AllowMove = false ;
			colChoice.Visible = true;
			colChoice.VisibleIndex = 0;
			colChoice.Width = 80;
			grdvWAData.Columns.Add(colChoice);
			
			colChoice = new DevExpress.XtraGrid.Columns.GridColumn();
			colChoice.Caption = "职员姓名";
			colChoice.FieldName = "GARVODOR_NSRName";
			colChoice.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			colChoice.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
			colChoice.OptionsColumn.AllowFocus = false ;
			colChoice.OptionsColumn.AllowMove = false ;
			colChoice.Visible = true;
			colChoice.VisibleIndex = 1;
			colChoice.Width = 100;
			grdvWAData.Columns.Add(colChoice);

			for (int i = 0; i < lstWAItem.Count; i++)
			{
				PubDBClass.PTWAItem wai = (PubDBClass.PTWAItem)lstWAItem[i];
				colChoice = new DevExpress.XtraGrid.Columns.GridColumn();
				colChoice.Caption = wai.CName;
				// The column binds to CFieldName when set, otherwise to CName. This must match the
				// column names in m_dtWAData.
				if (util.StringIsEmpty(wai.CFieldName))
				{
					colChoice.FieldName = wai.CName;
				}
				else
				{
					colChoice.FieldName = wai.CFieldName;
				}
				colChoice.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False ;
				colChoice.ColumnEdit = InitTxtDecimal(2);
				colChoice.Visible = true;
				// Item columns follow the three fixed ones, so item i appears at position i + 2.
				colChoice.VisibleIndex = i + 2;
				colChoice.Width = 100;
				grdvWAData.Columns.Add(colChoice);
			}
		}

		/// <summary>
		/// 初始化在财务软件中存在，但是本系统中还没有的工资账套信息
		/// </summary>
		private void InitWAAccount(FinSoftChoice fs, Wizards.Wizard.BeforeSwitchPagesEventArgs e)
		{
			// The lookup turns the currency code stored on each imported account into a currency
			// name for display.
			lookupCurrencyName.DataSource = m_WABZList;
			lookupCurrencyName.DisplayMember = "CCurrencyName";
			lookupCurrencyName.ValueMember = "CCurrencyCode";
			lookupCurrencyName.ShowFooter = false;
			lookupCurrencyName.ShowHeader = false ;
			lookupCurrencyName.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoFilter;
			
			DevExpress.XtraEditors.Controls.LookUpColumnInfoCollection parccolumns = lookupCurrencyName.Columns;
			parccolumns.Clear();
			parccolumns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CCurrencyCode", "编码", 0));
			parccolumns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CCurrencyName", "名称", 0));
			lookupCurrencyName.BestFit();
			
			m_lstWAAccount = PubDBClass.PTWAAccount.FindAll(m_WABZList);
			
			m_lstWAAccountImport = PubDBClass.PTWAAccount.FindAll(fs);
			for (int i = 0; i < m_lstWAAccountImport.Count; i++)
			{
				PubDBClass.PTWAAccount wa = (PubDBClass.PTWAAccount)m_lstWAAccountImport[i];
				// Every imported account starts with currency code "001".
				wa.CCurrencyCode = "001";
			}
			
			grdWAAccount.DataSource = m_lstWAAccount ;
			grdWAAccountImport.DataSource = m_lstWAAccountImport ;
			
		}

		/// <summary>
		/// Loads both employee lists, preselects the import list and binds both grids. It returns
		/// null, or an error message that AfterConPage shows on wpFinish.
		/// </summary>
		private string InitEmpImport(FinSoftChoice fs)
		{
			try
			{
				m_NSRList = PubDBClass.IEDPNSRXX.FindAll();
				m_NSRImportList = PubDBClass.IEDPNSRXX.FindAll(fs);
				for (int i = 0; i < m_NSRImportList.Count; i++)
				{
					PubDBClass.IEDPNSRXX nr = (PubDBClass.IEDPNSRXX)m_NSRImportList[i];
					// Employees whose GH already exists here start out unselected.
					if (GHIsExist(nr.GH))
					{
						nr.BChoice = false;
					}
				}
				// Both grids bind to the lists themselves, so later changes to BChoice appear
				// after RefreshData.
				grdNSR.DataSource = m_NSRList;
				grdNSRImport.DataSource = m_NSRImportList;
				// The selection mode is reset to automatic only when a different software entry
				// was chosen, so returning to this page keeps the user's mode.
				if (m_FinIndex != m_OldFinIndex)
				{
					this.radAutoChoice.Checked = true;
				}
				return null;
			}
			catch(Exception ex)
			{
				return "初始化导入员工数据失败,您配置的财务软件信息可能不正确或者连接的数据库是不正确的财务软件数据库！\r\n详细信息 ：" + ex.Message ;
			}
			
		}

		/// <summary>
		/// Loads wage items from both sides and keeps only the new ones. A load failure or an empty
		/// result sends the wizard to wpFinish: through e during a page switch, otherwise through
		/// SelectedPage.
		/// </summary>
		private void InitWAItemImport(FinSoftChoice fs, Wizards.Wizard.BeforeSwitchPagesEventArgs e)
		{
			try
			{
				m_WAItemList = PubDBClass.PTWAItem.FindAll() ;
				m_WAItemImportList = PubDBClass.PTWAItem.FindAll(fs) ;
			}
			catch(Exception ex)
			{
				if (e != null)
				{
					// Count - 1 is wpFinish, the last page.
					e.NewIndex = wizardDataImport.Pages.Count - 1;
				}
				else
				{
					wizardDataImport.SelectedPage = wpFinish;
				}
				wpFinish.Title = "财务工资数据导入失败！";
				txtInfo.Text = "初始化导入员工数据失败,您配置的财务软件信息可能不正确或者连接的数据库是不正确的财务软件数据库！\r\n详细信息 ：" + ex.Message ;
				txtInfo.Visible = true ;
				return;
			}
			
			// This is the reverse of InitWAData: only items not yet present here are offered for
			// import.
			for (int i = m_WAItemImportList.Count - 1; i >= 0 ; i--)
			{
				PubDBClass.PTWAItem wai = (PubDBClass.PTWAItem)m_WAItemImportList[i];
				int index = PTWAItem.WAItemNameIndex(wai.CName, m_WAItemList) ;
				if (index >= 0)
				{
					m_WAItemImportList.RemoveAt(i);
				}
			}

			if (m_WAItemImportList.Count == 0)
			{
				if (e != null)
				{
					e.NewIndex = wizardDataImport.Pages.Count - 1;
				}
				else
				{
					wizardDataImport.SelectedPage = wpFinish;
				}
				wpFinish.Title = "财务工资数据导入失败！";
				txtInfo.Text = "没有需要导入的工资项目，您所要导入的工资项目已经全部存在。" ;
				txtInfo.Visible = true ;
				return;
			}

			
			// The grid is bound only on success, so it keeps its earlier contents when setup
			// fails.
			grdWAItemImport.DataSource = m_WAItemImportList ;
		}
		
		/// <summary>
		/// For wage data, the detail rows are built before the transaction opens. iCount is the
		/// number of added or modified rows, so 0 means nothing would change. The import-info
		/// update runs in the same transaction, so a failure rolls back everything.
		/// </summary>
		private string Save(FinSoftChoice fs)
		{
			System.Collections.IList lstsql = null ;
			// SQL for employees and items is built from the import lists before the transaction
			// starts.
			if (m_Flag == 1)
			{
				lstsql = PubDBClass.IEDPNSRXX.GetUpdateSql(m_NSRImportList);
			}
			else if (m_Flag == 2)
			{
				lstsql = PubDBClass.PTWAItem.GetUpdateSql(m_WAItemImportList);
			}
			int iCount = 0;
			telnozo.ClientData.telnozoDataSet ds = null;
			if (m_Flag == 3)
			{
				// Save builds the table name as "T" plus this value, which matches InitWAData
				// stripping the first character of TZCode.
				string TZCode = cbxWABargetType.SelectedValue.ToString();
				
				System.Collections.IList lstBarget= PubDBClass.PTWABarget.FindAllFormula(TZCode);

				// The detail table is built outside the transaction from this system's employees
				// and the checked grid rows. It uses the configured accounting year and period,
				// not the year and period chosen in cbxYear and cbxPeriod.
				ds = GetTZDataSet(m_NSRList, lstBarget, "T" + TZCode, m_dtWAData, this.chklWADataAdd.Checked, ApplicationConfig.AccYear, ApplicationConfig.AccPeriod);
				// GetChanges returns null when the detail table has no added or modified rows,
				// which leaves iCount at 0.
				DataTable dt = ds.Data.Tables[0].GetChanges();
				if (dt != null)
				{
					iCount = dt.Rows.Count;
				}
			}
			// One transaction covers the import statements and the import-info statements that
			// follow them.
			IDbTransaction trans = telnozo.Data.Connection.BeginTransaction();
			try
			{
				if (m_Flag == 1)
				{
					for (int i = 0; i < lstsql.Count; i++)
					{
						string sql = lstsql[i].ToString();
						telnozo.Data.Connection.ExecuteNonQuery(sql);
					}
					// iCount is the number of statements run, not the number of rows they
					// affected.
					iCount = lstsql.Count ;
				}
				else if (m_Flag == 2)
				{
					for (int i = 0; i < lstsql.Count; i++)
					{
						string sql = lstsql[i].ToString();
						telnozo.Data.Connection.ExecuteNonQuery(sql);
					}
					iCount = lstsql.Count;

				}
				else if (m_Flag == 3)
				{
					if (ds != null)
					{
						// A false result from UpdateDataSet is turned into an exception so that
						// the rollback path runs.
						if (! DataAccess.UpdateDataSet(ds))
						{
							throw new Exception("导入工资数据时发生错误！");
						}
					}
				}
				// The import-info statements are built from the tax code and the selected entry,
				// and run after every flag's import.
				lstsql = PubDBClass.PTWADataImportInfo.GetUpdateSql(ApplicationConfig.TaxRegCode, fs);
				for (int i = 0; i < lstsql.Count; i++)
				{
					string sql = lstsql[i].ToString();
					telnozo.Data.Connection.ExecuteNonQuery(sql);
				}

				trans.Commit();
				if (m_Flag == 1)
				{
					return "成功导入" + iCount +"个员工数据。";
				}
				else if (m_Flag == 2)
				{
					return "成功导入" + iCount +"个工资项目。";
				}
				else if (m_Flag == 3)
				{
					if (iCount == 0)
					{
						return "没有员工工资数据导入，如果您已经导入的人员数据，则需要增加人员的其他信息。否则系统不允许导入。";
					}
					else
					{
						return "成功导入" + iCount +"个员工工资数据。";
					}
					
				}
				
			}
			catch (Exception ex)
			{
				trans.Rollback();
				Logger.WriteLog(ex.ToString());
				// InitFinish treats any text containing "错误" as a failure. Success messages must
				// not contain it, and failure messages must.
				return "导入工资数据时发生错误：" + ex.ToString() ;
			}
			// Reached only when m_Flag is none of 1, 2 or 3; InitFinish then shows the success
			// title with no detail text.
			return null;
		}

		/// <summary>
		/// Runs Save under a progress window and sets wpFinish's title and text from the returned
		/// message.
		/// </summary>
		private void InitFinish(FinSoftChoice fs)
		{
			string strInfo = null ;
			AviProgressForm.ShowProgress("系统正在导入数据，请稍侯...", true, "");
			try
			{
				strInfo = Save(fs);
				AviProgressForm.SetTitle("系统正在导入数据，请稍侯...");
			}
			finally
			{
				// The progress window closes even if Save throws, and the exception still
				// propagates to the page-switch handler.
				AviProgressForm.CloseProgress();
			}
			
			
			// A null result shows the success title with no detail text.
			if (strInfo == null)
			{
				wpFinish.Title = "财务工资数据导入成功！";
				return;
			}
			else if (strInfo.IndexOf("错误") == -1)
			{
				wpFinish.Title = "财务工资数据导入成功！";
				txtInfo.Text = strInfo;
				txtInfo.Visible = true ;
			}
			else
			{
				wpFinish.Title = "财务工资数据导入失败！";
				txtInfo.Text = strInfo;
				txtInfo.Visible = true ;
			}
		}
		
		/// <summary>
		/// Saved connection settings for this tax code and software version override the XML
		/// defaults. SysCheck is stored as "1" for true. Recording the old and new index lets
		/// InitEmpImport detect that the software changed.
		/// </summary>
		private void BeforeConPage(FinSoftChoice fs)
		{
			// This runs after InitgrdFin has already replaced @TAXREGCODE, so the new value
			// reaches the lookup below, Save and GetTZDataSet, but not NSRTableSQL.
			ApplicationConfig.TaxRegCode = SysInfo.CurrentNSRDZDAH.ToString() ;
			// Settings are matched by tax code and software version. A null result keeps the
			// values read from the XML descriptor.
			PTWADataImportInfo item = PTWADataImportInfo.FindDataImportInfo(ApplicationConfig.TaxRegCode, fs.SoftWareVersion);
			if (item != null)			
			{
				fs.DbFile = item.DBFile;
				fs.SDbFile = item.SDBFile;
				fs.Password = item.Password;
				fs.SysPassword = item.SysPassword;
				fs.Server = item.Server ;
				fs.UserID = item.UserID;
				fs.SysCheck = (item.SysCheck == "1");
			}

			// Must run before InitEmpImport so that its change check compares the right pair of
			// indices.
			m_OldFinIndex = m_FinIndex;
			m_FinIndex = grdvFin.FocusedRowHandle;
		}

		/// <summary>
		/// Copies the entry's connection fields into the panel for its database type and shows that
		/// panel. Any other type leaves both panels as they were.
		/// </summary>
		private void InitConPage(FinSoftChoice fs)
		{	
			if (fs.DataType == "Access数据库")
			{
				pnlAccess.Visible = true;
				pnlSql.Visible = false;
				txtMDBFile.Text = fs.DbFile;
				txtPassword.Text = fs.Password;
				chklSys.Checked = fs.SysCheck ;
				txtSysMDBFile.Text = fs.SDbFile ;
				txtUserID.Text = fs.UserID ;
				txtSysPassword.Text = fs.SysPassword ;
				wpCon.Title = fs.Title ;
				wpCon.Description = fs.Explain ;				
			}
			else if (fs.DataType == "SQL Server数据库")
			{
				pnlAccess.Visible = false;
				pnlSql.Visible = true;
				// Server discovery runs each time the SQL Server panel is filled.
				string [] svr = SqlLocator.GetServers();
				cbxServers.Items.Clear();
				for (int i = 0; i < svr.Length; i++)
				{
					cbxServers.Items.Add(svr[i]);
				}
				if (cbxServers.Items.Count > 0)
				{
					cbxServers.SelectedIndex = 0 ;
				}
				if (!util.StringIsEmpty(fs.Server))
				{
					// A saved server that discovery did not find is added to the list so it can
					// still be shown as the selected text.
					if (util.StringArrayIndexOf(svr, fs.Server) == -1)
					{
						cbxServers.Items.Add(fs.Server) ;
					}
					cbxServers.Text = fs.Server;
				}				
				cbxDataBases.Text = fs.DbFile;
				// chklSys sits on the hidden Access panel. For SQL Server the radio buttons carry
				// the same flag.
				chklSys.Checked = fs.SysCheck ;				
				txtSqlUserID.Text = fs.UserID ;
				txtSqlPassword.Text = fs.Password ;
				radWindows.Checked = fs.SysCheck ;
				radSQLServer.Checked = !fs.SysCheck ;
				wpCon.Title = fs.Title ;
				wpCon.Description = fs.Explain ;
			}					

		}

		/// <summary>
		/// If the connection test fails, the wizard is sent back to wpCon and the error text is
		/// returned. InitgrdFin relies on a null return to drop its first two pages. Setup failures
		/// after a successful test still return null, because they are reported on wpFinish
		/// instead.
		/// </summary>
		private string AfterConPage(FinSoftChoice fs, Wizards.Wizard.BeforeSwitchPagesEventArgs e)
		{
			if (fs.DataType == "Access数据库")
			{
				// TestDataBase first copies the form fields into the entry, so the test and the
				// later steps use what is on screen.
				string Result = TestDataBase();
				if (Result != null)
				{
					MessageDialog.Show(1070423);
					if (e != null)
					{
						// Index 1 is wpCon, so the wizard stays on the connection page.
						e.NewIndex = 1 ;
					}					
					return Result ;
				}				
			}
			else if (fs.DataType == "SQL Server数据库")
			{
				string Result =TestDataBase();
				if (Result != null)					
				{
					MessageDialog.Show(1070424);
					if (e != null)
					{
						e.NewIndex = 1;
					}
					return Result;
				}
			}
			
	
			// m_Flag 1 imports employees, 2 imports wage items and 3 imports wage data. Each
			// branch removes the other task pages so that index 2 is its own page.
			if (m_Flag == 1)
			{
				// Each removal is guarded by IndexOf because AfterConPage can run again, for
				// example after the user goes back to wpCon.
				if (wizardDataImport.Pages.IndexOf(wpWADataImport) >= 0)
				{
					wizardDataImport.Pages.Remove(wpWADataImport);
				}

				if (wizardDataImport.Pages.IndexOf(wpWAItemImport) >= 0)
				{
					wizardDataImport.Pages.Remove(wpWAItemImport);
				}

				if (e != null)
				{
					// After pruning, index 2 is wpEmpImport.
					e.NewIndex = 2;
				}
				else
				{
					wizardDataImport.SelectedPage = wpEmpImport;
				}

				// Setup runs after the target page is chosen, so a failure can still redirect the
				// wizard to wpFinish.
				string Result = InitEmpImport(fs) ;
				if (Result != null)
				{
					if (e != null)
					{
						e.NewIndex = wizardDataImport.Pages.Count - 1;
					}
					else
					{
						wizardDataImport.SelectedPage = wpFinish ;
					}
					wpFinish.Title = "员工数据导入失败！";
					txtInfo.Text = Result ;
					txtInfo.Visible = true ;
				}
				// Null is returned even when setup failed, because the failure is already shown on
				// wpFinish.
				return null ;
			}
			else if (m_Flag == 2)
			{
				if (wizardDataImport.Pages.IndexOf(wpWADataImport) >= 0)
				{
					wizardDataImport.Pages.Remove(wpWADataImport);
				}
				

				if (wizardDataImport.Pages.IndexOf(wpEmpImport) >= 0)
				{
					wizardDataImport.Pages.Remove(wpEmpImport);
				}

				if (e != null)
				{
					e.NewIndex = 2;
				}
				else
				{
					wizardDataImport.SelectedPage = wpWAItemImport;
				}
				// InitWAItemImport reports its own failures, so no result is checked here.
				InitWAItemImport(fs, e);
				return null;
			}
			else if (m_Flag == 3)
			{
				if (wizardDataImport.Pages.IndexOf(wpEmpImport) >= 0)
				{
					wizardDataImport.Pages.Remove(wpEmpImport);
				}
				
				if (wizardDataImport.Pages.IndexOf(wpWAItemImport) >= 0)
				{
					wizardDataImport.Pages.Remove(wpWAItemImport);
				}

				
				if (e != null)
				{
					e.NewIndex = 2;
				}
				else
				{
					wizardDataImport.SelectedPage = wpWADataImport;
				}

				// InitWAData fills the controls of the wage-data page, which is already set as the
				// target above.
				string Result = InitWAData() ;

				if (Result != null)
				{
					if (e != null)
					{
						e.NewIndex = wizardDataImport.Pages.Count - 1;
					}
					else
					{
						wizardDataImport.SelectedPage = wpFinish ;
					}
					wpFinish.Title = "财务工资数据导入失败！";
					txtInfo.Text = Result ;
					txtInfo.Visible = true ;
				}
				return null;
			}
			else
			{
				return null ;
			}
			
		}

		private void wizardDataImport_BeforeSwitchPages(object sender, Wizards.Wizard.BeforeSwitchPagesEventArgs e)
		{
			
			// Page indices assume wpWAAccountImport was removed at load and that AfterConPage then
			// removed the two pages not used by m_Flag. That leaves wpChoiceFin, wpCon, the task
			// page and wpFinish, so 1 is wpCon, 2 is the task page, and Count - 1 is wpFinish.
			WizardPage curpage = wizardDataImport.Pages[e.NewIndex];			
			// OldIndex is the page being left. The branches below use it together with the target
			// page read from NewIndex.
			WizardPage page = wizardDataImport.Pages[e.OldIndex];
			FinSoftChoice fs = (FinSoftChoice)m_lstSoft[grdvFin.FocusedRowHandle];

			// Moving forward from wpCon lets AfterConPage choose the target page, so the generic
			// handling further down must not run.
			if (page == wpCon && e.NewIndex > e.OldIndex)
			{
				AfterConPage(fs, e);
				return;
			}
			else if (page == wpChoiceFin)
			{
				// Leaving the first page loads the saved settings and records the software index
				// before wpCon is filled further down.
				BeforeConPage(fs);
			}
			else if (page.Name == "wpWAItemImport" && e.NewIndex < e.OldIndex)
			{
				// Going back from the item page lands one page further back than the page
				// requested.
				e.NewIndex -= 1;
			}
			else if (page.Name == "wpWAItemImport" && e.NewIndex > e.OldIndex)
			{
				if (m_Flag == 2)
				{
					// For item imports, leaving the item page saves immediately and skips to
					// wpFinish.
					InitFinish(fs);
					e.NewIndex = this.wizardDataImport.Pages.Count - 1 ;
					return ;
				}
			}
			else if (page == wpWADataImport && e.NewIndex < e.OldIndex)
			{
				// Going back from a task page always returns to the connection page.
				e.NewIndex = 1;
				return;
			}
			else if (page == wpEmpImport && e.NewIndex < e.OldIndex)
			{
				e.NewIndex = 1;
				return;
			}
			else if (page == wpEmpImport && e.NewIndex > e.OldIndex)
			{
				this.grdNSRImport.Focus();
				if (m_Flag == 1)
				{
					string nsrgh = null;
					int rowindex = 0;

					for (int i = 0; i < m_NSRImportList.Count; i++)
					{
						PubDBClass.IEDPNSRXX nr = (PubDBClass.IEDPNSRXX)m_NSRImportList[i];
						// Moving forward is blocked while any selected employee's GH already
						// exists here. The wizard stays on this page with the first such row
						// focused.
						if (nr.BChoice && GHIsExist(nr.GH))
						{
							nsrgh = nr.GH;
							rowindex = i;
							break;
						}
					}
					if (nsrgh != null)
					{
						MessageDialog.Show(1070425,nsrgh);
						// Focusing the row shows the user which employee is blocking the import.
						this.grdvNSRImport.FocusedRowHandle = rowindex;
						e.Cancel = false ;
						// Setting NewIndex to this page's own index keeps the wizard here without
						// cancelling the event.
						e.NewIndex = this.wizardDataImport.Pages.IndexOf(wpEmpImport) ;
						return ;
					}
					else
					{
						// For employee imports, saving happens here and the wizard jumps straight
						// to wpFinish.
						InitFinish(fs);
						e.NewIndex = this.wizardDataImport.Pages.Count - 1 ;
						return ;
					}
				}
			
			}
			
			// Handling by target page runs only when none of the leaving-page branches above
			// returned.
			if (curpage == wpCon)
			{
				// The connection page is refilled each time it is entered, including when the user
				// goes back to it.
				InitConPage(fs);
			}
			else if (curpage == wpEmpImport && e.NewIndex > e.OldIndex)
			{
				// The returned message is not used on this path.
				InitEmpImport(fs); 
			}
			else if (curpage == wpWAAccountImport && e.NewIndex > e.OldIndex)
			{
				// An empty account name skips ahead to the item page and initializes it instead of
				// the account page.
				if (util.StringIsEmpty(fs.WAAccountName))
				{
					e.NewIndex += 1;
					InitWAItemImport(fs,e);
					return;
				}
				else
				{
					InitWAAccount(fs, e);			
					return;
				}
			}
			else if (curpage.Name == "wpWAItemImport" && e.NewIndex > e.OldIndex)
			{
				// Moving forward onto the item page reloads and refilters both item lists.
				InitWAItemImport(fs,e);
			}
			else if (curpage == wpFinish)
			{
				// Wage data imports reach wpFinish through this branch, and the save runs as that
				// page is entered.
				InitFinish(fs);
			}	
		}

		/// <summary>
		/// The workgroup fields can be edited only while the box is checked, matching
		/// GetConnection's use of SysCheck for Access.
		/// </summary>
		private void chklSys_CheckedChanged(object sender, System.EventArgs e)
		{
			txtSysMDBFile.Enabled = chklSys.Checked ;
			txtUserID.Enabled = chklSys.Checked;
			txtSysPassword.Enabled = chklSys.Checked ;
			btnChoiceSysMDb.Enabled = chklSys.Checked ;
		}
		
		/// <summary>
		/// Copies the visible panel's fields into the focused entry. Fields belonging to the other
		/// database type are left unchanged.
		/// </summary>
		private void TextToObject()
		{
			FinSoftChoice fs = (FinSoftChoice)m_lstSoft[grdvFin.FocusedRowHandle];
			if (fs.DataType == "Access数据库")
			{
				fs.DbFile = txtMDBFile.Text ;
				fs.Password = txtPassword .Text ;
				fs.SysCheck = chklSys.Checked ;
				fs.SDbFile = txtSysMDBFile.Text ;
				fs.UserID = txtUserID.Text ;
				fs.SysPassword = txtSysPassword.Text ;
			}
			else if (fs.DataType == "SQL Server数据库")
			{
				fs.DbFile = cbxDataBases.Text ;
				fs.Server = cbxServers.Text ;
				// For SQL Server, SysCheck records whether Windows authentication is chosen.
				fs.SysCheck = this.radWindows.Checked ;
				fs.UserID = txtSqlUserID.Text ;
				fs.Password = this.txtSqlPassword.Text ;
			}
		}

		/// <summary>
		/// Shows a success message, or a failure message that includes the exception text.
		/// </summary>
		private void btnTestAccess_Click(object sender, System.EventArgs e)
		{
			string Result = TestDataBase();
			if (Result == null)
			{
				MessageDialog.Show(1070426);
			}
			else
			{
				MessageDialog.Show(1070427, Result);
			}
		}

		private void btnTestSql_Click(object sender, System.EventArgs e)
		{
			// The same test serves both panels, because TestDataBase branches on the data type.
			btnTestAccess_Click(null, null);
		}

		private void btnChoiceMDB_Click(object sender, System.EventArgs e)
		{
			OpenFileDialog ofd = new OpenFileDialog();
			ofd.Title = "选择数据库文件" ;
			// The filter also offers .ais files; whatever file is picked becomes the Jet Data
			// Source when the entry's type is Access.
			ofd.Filter = "Access数据库文件(*.mdb)|*.mdb|金蝶帐套文件(*.ais)|*.ais|所有文件(*.*)|*.*";
			ofd.CheckFileExists = true ;
			if (ofd.ShowDialog() == DialogResult.OK)
			{
				// Only the text box is updated here. The entry changes when TextToObject next
				// runs.
				if (ofd.FileName != null)
				{
					txtMDBFile.Text = ofd.FileName ;
				}
			}		
		}

		private void btnChoiceSysMDb_Click(object sender, System.EventArgs e)
		{
			OpenFileDialog ofd = new OpenFileDialog();
			ofd.Title = "选择数据库文件" ;
			ofd.Filter = "Access系统数据库文件(*.mda)|*.mda|所有文件(*.*)|*.*";
			ofd.CheckFileExists = true ;
			if (ofd.ShowDialog() == DialogResult.OK)
			{
				if (ofd.FileName != null)
				{
					txtSysMDBFile.Text = ofd.FileName ;
				}
			}		
		}

		/// <summary>
		/// Windows authentication disables the user and password boxes, but TextToObject still
		/// copies their text.
		/// </summary>
		private void radSQLServer_CheckedChanged(object sender, System.EventArgs e)
		{
			txtSqlUserID.Enabled = radSQLServer.Checked ;	
			txtSqlPassword.Enabled = radSQLServer.Checked ;
		}

		/// <summary>
		/// Runs each time the combo gains focus, rebuilding the list from the server's current
		/// databases.
		/// </summary>
		private void cbxDataBases_Enter(object sender, System.EventArgs e)
		{
			TextToObject();
			FinSoftChoice fs = (FinSoftChoice)m_lstSoft[grdvFin.FocusedRowHandle];						
			string DbFile = fs.DbFile ;
			string ConnectionString = fs.ConnectionString ;
			try
			{
				// Databases are listed by connecting to master. The user's database name and
				// connection string are restored in finally, even if listing fails.
				fs.DbFile = "master";
				System.Data.IDbConnection odcSouce = GetConnection() ;
				System.Collections.IList lst = SqlLocator.GetDataBases(odcSouce);
				cbxDataBases.Items.Clear();
				for (int i = 0; i < lst.Count; i++)
				{
					cbxDataBases.Items.Add(lst[i].ToString());
				}
			}
			finally
			{
				fs.DbFile = DbFile;
				fs.ConnectionString = ConnectionString ;
			}
		}

		private void radChoiceAll_CheckedChanged(object sender, System.EventArgs e)
		{
			// This handler fires for the radio being unchecked as well as the one being checked,
			// and acts on whichever is now checked. Automatic mode only deselects existing
			// employees and leaves the others as they are.
			if (radAutoChoice.Checked)
			{
				for (int i = 0; i < m_NSRImportList.Count; i++)
				{
					PubDBClass.IEDPNSRXX nr = (PubDBClass.IEDPNSRXX)m_NSRImportList[i];
					if (GHIsExist(nr.GH))
					{
						nr.BChoice = false;
					}
				}
			}
			else if (radChoiceAll.Checked)
			{
				for (int i = 0; i < m_NSRImportList.Count; i++)
				{
					PubDBClass.IEDPNSRXX nr = (PubDBClass.IEDPNSRXX)m_NSRImportList[i];
					nr.BChoice = true;
				}
			}
			else if (radUnChoiceAll.Checked)
			{
				for (int i = 0; i < m_NSRImportList.Count; i++)
				{
					
					PubDBClass.IEDPNSRXX nr = (PubDBClass.IEDPNSRXX)m_NSRImportList[i];
					nr.BChoice = false;
				}
			}
			// The entries are changed in place, so the grid must be refreshed to show the new
			// check marks.
			grdvNSRImport.RefreshData() ;
		}

		/// <summary>
		/// Returns the index of the first account whose CName equals the given name, or -1.
		/// </summary>
		private int GetWAAccountIndex(string WAAccountName, System.Collections.IList lstWAAccount)
		{
			for (int i = 0; i < lstWAAccount.Count; i++)
			{
				PubDBClass.PTWAAccount wa = (PubDBClass.PTWAAccount)lstWAAccount[i];
				if (wa.CName == WAAccountName)
				{
					return i;	
				}
			}
			return -1;
		}

		private void grdvWAAccountMapping_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
		{
			if (e.FocusedRowHandle >= 0)
			{
				PubDBClass.PTWAAccount wa = (PubDBClass.PTWAAccount)m_lstWAAccountImport[e.FocusedRowHandle];
			}
		}

		/// <summary>
		/// Uses the row handle as an index into m_NSRImportList to find the employee drawn in the
		/// cell.
		/// </summary>
		private void grdvNSRImport_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
		{
			if (e.RowHandle >= 0)
			{
				if (e.Column == this.grdcBChoice)
				{
					return ;
				}
				PubDBClass.IEDPNSRXX nx = (PubDBClass.IEDPNSRXX)m_NSRImportList[e.RowHandle];
				if (GHIsExist(nx.GH))
				{
					// Text of existing employees is cleared and redrawn in red. The choice column
					// is skipped above so its checkbox still paints normally.
					e.DisplayText = "";
					System.Drawing.Brush b = new System.Drawing.SolidBrush(System.Drawing.Color.Red);
					e.Graphics.DrawString(e.CellValue.ToString(), grdNSRImport.Font, b, e.Bounds);
				}
			}	
		}

		private void cbxYear_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			FinSoftChoice fs = (FinSoftChoice)m_lstSoft[grdvFin.FocusedRowHandle];
			string year = cbxYear.Text;
			string month = cbxPeriod.Text ;
			// This one handler serves the year, period and wage-account combos, and sender decides
			// the branch.
			if (sender == cbxYear || sender == cbxPeriod)
			{
				if (!util.StringIsEmpty(year) && !util.StringIsEmpty(month))
				{
					if (fs.WADataFieldMapping)
					{
						// Mapping mode replaces the whole table with one built for the chosen
						// year, month and items. Its rows carry CWAAccountID, which the account
						// filter below uses.
						m_dtWAData = PTWANoBaseData.FindAllFieldMapping(fs, year, month, m_WAItemImportList);

						if (cbxWAAccount.SelectedIndex >= 0)
						{
							string WAAccountID = cbxWAAccount.SelectedValue.ToString() ;
							string WAAccountName = cbxWAAccount.Text ;
							// Rows are reached through the first table of m_dtWAData's DataSet, so
							// m_dtWAData is expected to be that table.
							for (int i = 0; i < m_dtWAData.DataSet.Tables[0].Rows.Count; i++)
							{
								DataRow dr = m_dtWAData.DataSet.Tables[0].Rows[i] ;
								// Account ID "-1" together with the name "所有工资类别" means all
								// accounts: every row is selected and the filter is cleared.
								// Otherwise only rows of the chosen account are selected and
								// shown.
								if (WAAccountID == "-1" && WAAccountName == "所有工资类别")
								{
									dr["BChoiceFlag"] = true;
								}
								else
								{
									string WAAccountID1 = DataUtil.FieldString(dr["CWAAccountID"]) ;
									if (WAAccountID != WAAccountID1)
									{
										dr["BChoiceFlag"] = false;
									}
									else
									{
										dr["BChoiceFlag"] = true;
									}
								}
								
							}
							if (WAAccountID == "-1" && WAAccountName == "所有工资类别")
							{
								m_dtWAData.DataSet.Tables[0].DefaultView.RowFilter = "";
							}
							else
							{
								// For example, an account ID of 12 gives the filter CWAAccountID =
								// '12'. Rows of other accounts are unchecked and hidden.
								m_dtWAData.DataSet.Tables[0].DefaultView.RowFilter = "CWAAccountID = '" + WAAccountID + "'";
							}
							this.grdvWAData.RefreshData();
						}
					}
					else
					{
						// Non-mapping mode refills the existing table and keeps the columns built
						// in InitWAData.
						m_WADataList = PTWANoBaseData.FindAll(fs, year, month);
						PTWANoBaseData.InitDataTable(m_WADataList, m_dtWAData);
					}
					// Rebinding is needed in mapping mode, where m_dtWAData is a new object.
					grdWAData.DataSource = m_dtWAData;
				}
			}
			else if (sender == this.cbxWAAccount)
			{
				if (cbxWAAccount.SelectedIndex >= 0)
				{
					string WAAccountID = cbxWAAccount.SelectedValue.ToString() ;
					string WAAccountName = cbxWAAccount.Text ;
					// The table can still be null when the account combo changes during binding in
					// InitWAData, before any rows are loaded.
					if (m_dtWAData != null)
					{
						for (int i = 0; i < m_dtWAData.DataSet.Tables[0].Rows.Count; i++)
						{
							DataRow dr = m_dtWAData.DataSet.Tables[0].Rows[i] ;
							if (WAAccountID == "-1" && WAAccountName == "所有工资类别")
							{
								dr["BChoiceFlag"] = true;
							}
							else
							{
								string WAAccountID1 = DataUtil.FieldString(dr["CWAAccountID"]) ;
								if (WAAccountID != WAAccountID1)
								{
									dr["BChoiceFlag"] = false;
								}
								else
								{
									dr["BChoiceFlag"] = true;
								}
							}								
						}
						if (WAAccountID == "-1" && WAAccountName == "所有工资类别")
						{
							m_dtWAData.DataSet.Tables[0].DefaultView.RowFilter = "";
						}
						else
						{
							m_dtWAData.DataSet.Tables[0].DefaultView.RowFilter = "CWAAccountID = '" + WAAccountID + "'";
						}
						this.grdvWAData.RefreshData();
					}
				}
			}
		}

		private void grdvWAData_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
		{
			// Employee code and name columns keep their default text.
			if (e.Column.FieldName == "GARVODOR_NSRGH" || e.Column.FieldName == "GARVODOR_NSRName")
			{
				return ;
			}
			// Zero cells show blank. Other values use "N" formatting, for example 1234.5 shows as
			// "1,234.50" in an en-US culture.
			if (util.IsZero(e.CellValue))
			{
				e.DisplayText = "";
			}
			else
			{
				e.DisplayText = util.StrToFloat(e.CellValue).ToString("N");
			}
		}
		
		/// <summary>
		/// Finds the checked wage row for an employee code, so GetTZDataSet uses only rows the user
		/// left checked.
		/// </summary>
		private int GetRowIndex(string GH, System.Data.DataTable dt)
		{
			for (int i = 0; i < dt.Rows.Count; i++)
			{
				DataRow dr = dt.Rows[i];
				// Only rows checked in the grid count, so an unchecked employee gets -1 and is
				// skipped. The first match wins.
				if (DataPerdure.FieldBool(dr, "BChoiceFlag") != "1")
				{
					continue;
				}
				string nsrgh = DataUtil.FieldString(dr["GARVODOR_NSRGH"]);
				if (nsrgh == GH)
				{
					return i;
				}
			}
			return -1;
		}

		/// <summary>
		/// Finds the employee's existing detail row by NSRID, or returns -1.
		/// </summary>
		private int GetNSRIDIndex(telnozo.ClientData.telnozoDataSet ds, int NSRID)
		{
			// Linear search; the first row with a matching NSRID is returned.
			for (int i = 0; i < ds.RowCount; i++)
			{
				DataRow dr = ds.Data.Tables[0].Rows[i];
				int NSRID1 = DataUtil.FieldInt(dr["NSRID"]);
				if (NSRID1 == NSRID)
				{
					return i;
				}				
			}
			return -1;
		}

		/// <summary>
		/// Builds an unsaved dataset for one detail table. It loads the table's existing rows for
		/// the year, and for the period unless the table is T05004 or T05007. For each eligible
		/// checked employee, it feeds personal and wage values to the expression engine and writes
		/// every target's result into a new or existing row. Save then writes the dataset.
		/// </summary>
		public telnozo.ClientData.telnozoDataSet  GetTZDataSet(System.Collections.IList lstNSR, System.Collections.IList lstBarget, string TZName, System.Data.DataTable dt, bool bAdd, string AccYear, string AccPeriod)
		{

			// ID-type list used to turn each employee's type code into the name that formulas see.
			System.Collections.IList lstSFZJLX = PubDBClass.PTWASFZZ.FindAll() ;

			System.Collections.IList lstResult = new System.Collections.ArrayList();

			// The rate defaults to 1. Otherwise it comes from the currency selected in cbxBZ, read
			// by the same index into m_WABZList.
			double RMBHL = 1 ;
			int bzIndex = cbxBZ.SelectedIndex;
			if (bzIndex >= 0)
			{
				PTWABZ bz = (PTWABZ)m_WABZList[bzIndex] ;
				RMBHL = bz.RMBHL ;
			}

			// Wage figures in dt are converted at the selected currency's rate before any formula
			// reads them. If no currency is selected, the rate stays 1 and the figures are left as
			// they are.
			PubDBClass.PTWANoBaseData.InitRMBHLTable(dt, RMBHL);

			// The year is quoted in the filter while the tax code is inserted without quotes.
			string AccVouchWhere = "cYear = '" + AccYear + "' and cTaxRegCode = " + ApplicationConfig.TaxRegCode ;
			// T05004 and T05007 load every row for the year. All other tables are limited to the
			// chosen period, so an existing row is matched within that period only.
			if (TZName != "T05004" && TZName != "T05007")
			{
				AccVouchWhere += " and cPeriod = '" + AccPeriod + "'" ;
			}

			// Loads the named table's existing rows ordered by cId, so GetNSRIDIndex can find
			// employees who already have a row.
			telnozoDataSet ds = DataAccess.getDataSet(TZName, AccVouchWhere, "cId", "cId", false) ;
			
			// TZName must name a member of TableName; otherwise Enum.Parse throws and no dataset
			// is returned.
			PeldaLin.GARVODOR.PTService.TableName name = (PeldaLin.GARVODOR.PTService.TableName)System.Enum.Parse( typeof(PeldaLin.GARVODOR.PTService.TableName), TZName);
			PeldaLin.GARVODOR.PTService.TableInfo info = new PeldaLin.GARVODOR.PTService.TableInfo(name);

			for (int m = 0; m < lstNSR.Count; m++)
			{
				PubDBClass.IEDPNSRXX nsr = (PubDBClass.IEDPNSRXX)lstNSR[m];
				// -1 means this employee has no checked row in the grid.
				int k = GetRowIndex(nsr.GH, dt);
				// An employee is processed only if their row is checked in the grid, the service
				// reports data for this table, and ZT is 0.
				if (k >= 0 && PeldaLin.GARVODOR.PTService.ImportData.IsHaveZCGZData(nsr.ID, TZName) && nsr.ZT == 0)
				{
					// T05010 takes every employee except those flagged "N"; every other table
					// takes every employee except those flagged "Y".
					if ((nsr.IsXSFYDBGRY != "Y" || TZName == "T05010") && 
						(nsr.IsXSFYDBGRY != "N" || TZName != "T05010")	
						)
					{
						
						// The engine's values are cleared for each employee so one person's wage
						// items cannot leak into the next person's formulas.
						ExpressionEngine.ClearList();
						ApplicationConfig.CurrentBargetRow = 0;			
						// Each value is registered against the employee ID under a fixed caption
						// that formulas can refer to.
						ExpressionEngine.SetWAItemValue(nsr.GH, "工号", nsr.ID.ToString());
						ExpressionEngine.SetWAItemValue(nsr.XMZW, "姓名", nsr.ID.ToString());
						string SFZJLX = PubDBClass.PTWASFZZ.GetName(nsr.SFZZLX, lstSFZJLX);
						ExpressionEngine.SetWAItemValue(SFZJLX, "身份证照类型", nsr.ID.ToString());
						ExpressionEngine.SetWAItemValue(nsr.SFZZHM, "身份证照号码", nsr.ID.ToString());
				
						// The employee's checked wage row supplies the item values passed to the
						// engine below.
						DataRow temp = dt.Rows[k];
						
						for (int i = 0; i < dt.Columns.Count; i++)
						{
							System.Data.DataColumn dc = dt.Columns[i];
							if (dc.ColumnName == "GARVODOR_NSRGH" || dc.ColumnName == "GARVODOR_NSRName")
							{
								continue;
							}
							// Every wage column is handed to the engine under its caption, so
							// formulas must use the captions set on dt's columns.
							ExpressionEngine.SetWAItemValue(DataUtil.FieldString(temp[dc]), dc.Caption, nsr.ID.ToString());
						}
						
						// The current employee is also published through ApplicationConfig while
						// the formulas for this row are evaluated.
						ApplicationConfig.CEmployeeCode = nsr.ID.ToString();		
						// An employee who already has a row in this table has that row updated.
						// Only employees without one get a new record.
						int rowIndex = GetNSRIDIndex(ds, nsr.ID);
						System.Data.DataRow dr = null;
						if (rowIndex == -1)
						{
							// A new record gets its ID from SysInfo and starts with both tax
							// amounts at zero.
							long newid = SysInfo.GetAvailableID();
							dr = ds.GetNewRecord(true, newid);
							DateTime dtime = System.DateTime.Now;

							dr["cID"] = SysInfo.GetAvailableID();
							dr["cYear"] = AccYear ;
							dr["cPeriod"] = AccPeriod ;
							dr["cTaxRegCode"] = SysInfo.CurrentNSRDZDAH;
							dr["NSRID"] = nsr.ID;
							dr["ZJLX_DM"] = nsr.SFZZLX;
							// The batch number comes from the status service as text and must
							// parse as an int.
							dr["PCLSH"] = int.Parse(Singleton<BizStatusService>.Instance.GetPCLSH());
							dr["YXBZ"] = "Y";
							dr["YSBSE"] = 0;
							dr["YBTSE"] = 0;							
							// Period start and end dates come from TableInfo for this table.
							dr[info.ColNameStartDate] = info.StartDate();
							dr[info.ColNameEndDate] = info.EndDate();
							name = (PeldaLin.GARVODOR.PTService.TableName)System.Enum.Parse( typeof(PeldaLin.GARVODOR.PTService.TableName), TZName);
							info = new PeldaLin.GARVODOR.PTService.TableInfo(name);
							dr["SDXM_DM"] = info.SDMX_DM;
							// An empty nationality column name means the table has no such column,
							// so nothing is written.
							if (info.ColNameNationality != "")
							{
								dr[info.ColNameNationality] = PeldaLin.GARVODOR.CodeRelationBizWarppService.BizWarppService.GetNameByCode("国家地区", nsr.GJ);
							}
							dr["GJ_DM"] = nsr.GJ;

							// Copies the service's data for this employee and table into the new
							// row.
							PeldaLin.GARVODOR.PTService.ImportData.UpdateZCGZToDataRow(nsr.ID, TZName, dr);

							m_iOrder++;
							// The counter stays within 1 to 10000 and wraps back to 1.
							if (m_iOrder > 10000)
							{
								m_iOrder = 1;
							}
						}
						else
						{
							// An existing row is updated in place, which is what lets bAdd add to
							// the stored values.
							dr = ds.Data.Tables[0].Rows[rowIndex];
						}
						

						// Each target writes to the column named "F" followed by its code; for
						// example, code X writes column FX.
						for (int j = 0; j < lstBarget.Count; j++)
						{
							PubDBClass.PTWABarget wbr = (PubDBClass.PTWABarget)lstBarget[j];
							string bgf = "";
							// CFormulaSQL takes precedence over CCompFormula. When both are empty,
							// only numeric codes are written, and they are set to 0.
							if (!util.StringIsEmpty(wbr.CFormulaSQL))
							{
								bgf = wbr.CFormulaSQL;
							}
							else if (!util.StringIsEmpty(wbr.CCompFormula))
							{
								bgf = wbr.CCompFormula;
							}
							
							if (!util.StringIsEmpty(bgf))
							{
								ExpressionEngine.Expression = bgf;
								// The result is read right after the expression is assigned, so it
								// reflects the values set for this employee and any earlier
								// targets.
								object obj = ExpressionEngine.SimpleResult ;
							
								// CBargetType selects the column type: "0" string, "1" decimal,
								// "2" bool, "3" int, "4" date. A null result becomes "", 0, false,
								// 0 or the current time respectively.
								if (wbr.CBargetType == "0")
								{
									string val = "";
									if (obj != null)
									{
										val = obj.ToString() ;
									}
									dr["F" + wbr.CBargetCode] = val;
								}
								else if (wbr.CBargetType == "1")
								{
									decimal val = 0.00m;
									if (obj != null)
									{
										val = util.StrToFloat(obj);
										// Negative numeric results are clamped to zero before any
										// accumulation. For example, a formula giving -50 stores
										// 0.
										if (val < 0.00m )
										{
											val = 0.00m;
										}
									}

									// With bAdd set, the new value is added to what the row
									// already holds. For example, stored 120 plus a formula result
									// of 30 gives 150. Without bAdd the result replaces the stored
									// value.
									decimal fTmp = DataUtil.FieldFloat(dr["F" + wbr.CBargetCode]);
									
									if (bAdd)
									{
										val += fTmp;
									}
									

									dr["F" + wbr.CBargetCode] = val;
									// The numeric result is fed back to the engine so formulas
									// later in lstBarget can refer to this code. The order of
									// lstBarget therefore matters.
									ExpressionEngine.SetBargetValue(val.ToString(), wbr.CBargetCode, 0);
								}
								else if (wbr.CBargetType == "2")
								{
									bool val = false;
									if (obj != null)
									{
										val = util.StrToBool(obj) ;
									}
									dr["F" + wbr.CBargetCode] = val;
								}
								else if (wbr.CBargetType == "3")
								{
									int val = 0;
									if (obj != null)
									{
										val = util.StrToInt(obj) ;
									}
									dr["F" + wbr.CBargetCode] = val;
								}
								else if (wbr.CBargetType == "4")
								{
									DateTime val = System.DateTime.Now ;
									if (obj != null)
									{
										val = util.StrToDateTime(obj);
									}
									dr["F" + wbr.CBargetCode] = val;
								}
								
							}
							else if (wbr.CBargetType == "1")
							{
								// Numeric targets with no formula are reset to 0, even when the
								// row already held a value.
								dr["F" + wbr.CBargetCode] = 0d;
							}
						}
					}
				}
			}
			return ds ;
		}

		/// <summary>
		/// Shows the selected currency's rate and enables or disables Next based on it. InitgrdFin
		/// also calls it directly, with null arguments.
		/// </summary>
		private void cbxBZ_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			int i = cbxBZ.SelectedIndex ;
			if (i >= 0)
			{
				PTWABZ bz = (PTWABZ)m_WABZList[i] ;
				// For example, a rate of 6.8 shows as "汇率：6.80" in an en-US culture.
				this.lblRMBHL.Text = "汇率：" + bz.RMBHL.ToString("N");
				// A zero rate marks the label red and disables Next, so wage data cannot be
				// imported at a zero rate.
				if (util.IsZero(bz.RMBHL))
				{
					this.lblRMBHL.ForeColor = System.Drawing.Color.Red;
					wizardDataImport.NextEnabled = false;
				}
				else
				{
					this.lblRMBHL.ForeColor = System.Drawing.SystemColors.WindowText ;
					wizardDataImport.NextEnabled = true;
				}
			}
		}

	}
}
