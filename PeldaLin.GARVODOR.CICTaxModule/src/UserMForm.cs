/*
 * Maintains operator records in a form with a flat tree of names on the left and an edit panel on
 * the right. RefreshData loads the rows into m_dsUser and gives each tree node its row as Tag.
 * Selecting a node copies that row into the panel and makes it m_DataRow. Add, Edit, Save and
 * Cancel move dsState between browse, add and edit, which enables or disables the toolbar and menu
 * items. While the state is not browse, treUser_BeforeSelect blocks any change of selection, so
 * m_DataRow and the panel stay on the row being edited until Save or Cancel returns to browse.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;

using JalraDex.WinForm;
using JalraDex.Data;
using DataPerdure = telnozo.Data.DataPerdure;
using JalraDex.ClientData;
using JalraDex.util;


namespace PeldaLin.GARVODOR.CICTaxModule
{
	/// <summary>
	/// UserMForm의 요약 설명입니다.
	/// </summary>
	public class UserMForm : BaseForm
	{
		public System.Windows.Forms.MainMenu mnurutfDataForm;
		public System.Windows.Forms.MenuItem mnuFile;
		public System.Windows.Forms.MenuItem mnuFilePrintSet;
		public System.Windows.Forms.MenuItem mnuFilePrint;
		public System.Windows.Forms.MenuItem mnuFilePrintView;
		public System.Windows.Forms.MenuItem menuItem1;
		public System.Windows.Forms.MenuItem mnuFileExportData;
		public System.Windows.Forms.MenuItem menuItem2;
		public System.Windows.Forms.MenuItem mnuFileExit;
		public System.Windows.Forms.MenuItem mnuOperation;
		public System.Windows.Forms.MenuItem mnuOperationAdd;
		public System.Windows.Forms.MenuItem mnuOperationEdit;
		public System.Windows.Forms.MenuItem mnuOperationDelete;
		public System.Windows.Forms.MenuItem menuItem3;
		public System.Windows.Forms.MenuItem mnuOperationSave;
		public System.Windows.Forms.MenuItem mnuOperationCancel;
		public System.Windows.Forms.MenuItem menuItem4;
		public System.Windows.Forms.MenuItem mnuOperationRefresh;
		public System.Windows.Forms.MenuItem mnuNaviator;
		public System.Windows.Forms.MenuItem mnuNaviatorFirst;
		public System.Windows.Forms.MenuItem mnuNaviatorPrior;
		public System.Windows.Forms.MenuItem mnuNaviatorNext;
		public System.Windows.Forms.MenuItem mnuNaviatorLast;
		private System.Windows.Forms.MenuItem mnuToolBar;
		private System.Windows.Forms.MenuItem mnuToolBarContainWord;
		public System.Windows.Forms.MenuItem mnuHelp;
		public System.Windows.Forms.MenuItem mnuHelpHelp;
		private System.Windows.Forms.SaveFileDialog saveFileDialog;
		public System.Windows.Forms.ImageList imgTree;
		public System.Windows.Forms.ImageList imgList;
		public System.Windows.Forms.Panel pnlClient;
		public System.Windows.Forms.Panel pnlLeft;
		public System.Windows.Forms.ToolBar tbarrutfDataForm;
		public System.Windows.Forms.ToolBarButton tbbPrintSet;
		public System.Windows.Forms.ToolBarButton tbbPrint;
		public System.Windows.Forms.ToolBarButton tbbPrintView;
		public System.Windows.Forms.ToolBarButton tbbExportData;
		public System.Windows.Forms.ToolBarButton toolBarButton1;
		public System.Windows.Forms.ToolBarButton tbbAdd;
		public System.Windows.Forms.ToolBarButton tbbEdit;
		public System.Windows.Forms.ToolBarButton tbbDelete;
		public System.Windows.Forms.ToolBarButton tbbSave;
		public System.Windows.Forms.ToolBarButton tbbCancel;
		public System.Windows.Forms.ToolBarButton tbbRefresh;
		public System.Windows.Forms.ToolBarButton toolBarButton3;
		public System.Windows.Forms.ToolBarButton tbbFirst;
		public System.Windows.Forms.ToolBarButton tbbPrior;
		public System.Windows.Forms.ToolBarButton tbbNext;
		public System.Windows.Forms.ToolBarButton tbbLast;
		public System.Windows.Forms.ToolBarButton toolBarButton2;
		public System.Windows.Forms.ToolBarButton tbbHelp;
		private System.Windows.Forms.ToolBarButton tbbExit;
		private System.Windows.Forms.Splitter sptLeft;
		private System.Windows.Forms.TreeView treUser;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox txtUserName;
		private System.Windows.Forms.TextBox txtUserMemo;
		private System.Windows.Forms.CheckBox chklStop;
		/// <summary>
		/// Replaced on every RefreshData. Tree node Tags hold rows of its first table, and Save,
		/// Delete and Closing send or inspect its pending changes.
		/// </summary>
		private telnozoDataSet m_dsUser;
		/// <summary>
		/// The row Save writes into: the selected node's row after AfterSelect, the new record
		/// during Add, or m_OldDataRow after an Add is cancelled.
		/// </summary>
		private DataRow m_DataRow;
		/// <summary>
		/// The row that was selected when Add began, restored by Cancel.
		/// </summary>
		private DataRow m_OldDataRow;

		#region DataState
		/// <summary>
		/// Setting the state rewrites the Enabled flag of each toolbar button and menu item. A
		/// value other than the three handled here leaves them unchanged. Setting browse turns
		/// tbbEdit and tbbDelete back on whatever the selected row's bSystem flag is; only
		/// treUser_AfterSelect turns them off for system rows.
		/// </summary>
		public JalraDex.WinForm.DataState dsState
		{
			set
			{
				m_dsState = value;
				if(m_dsState==JalraDex.WinForm.DataState.dsAdd)
				{
					tbbAdd.Enabled=false;
					tbbEdit.Enabled=false;
					tbbDelete.Enabled=false;
					tbbSave.Enabled=true;
					tbbCancel.Enabled=true;
					tbbRefresh.Enabled=false;
					tbbFirst.Enabled=false;
					tbbPrior.Enabled=false;
					tbbNext.Enabled=false;
					tbbLast.Enabled=false;

					mnuOperationAdd.Enabled=false;
					mnuOperationEdit.Enabled=false;
					mnuOperationDelete.Enabled=false;
					mnuOperationSave.Enabled=true;
					mnuOperationCancel.Enabled=false;
					mnuOperationRefresh.Enabled=false;
					mnuNaviatorFirst.Enabled=false;
					mnuNaviatorLast.Enabled=false;
					mnuNaviatorNext.Enabled=false;
					mnuNaviatorPrior.Enabled=false;
				}
				else if(m_dsState==JalraDex.WinForm.DataState.dsEdit)
				{
					tbbAdd.Enabled=false;
					tbbEdit.Enabled=false;
					tbbDelete.Enabled=false;
					tbbSave.Enabled=true;
					tbbCancel.Enabled=true;
					tbbRefresh.Enabled=false;
					tbbFirst.Enabled=false;
					tbbPrior.Enabled=false;
					tbbNext.Enabled=false;
					tbbLast.Enabled=false;

					mnuOperationAdd.Enabled=false;
					mnuOperationEdit.Enabled=false;
					mnuOperationDelete.Enabled=false;
					mnuOperationSave.Enabled=true;
					mnuOperationCancel.Enabled=true;
					mnuOperationRefresh.Enabled=false;
					mnuNaviatorFirst.Enabled=false;
					mnuNaviatorLast.Enabled=false;
					mnuNaviatorNext.Enabled=false;
					mnuNaviatorPrior.Enabled=false;
				}
				else if(m_dsState==JalraDex.WinForm.DataState.dsBrowse)
				{
					tbbAdd.Enabled=true;
					tbbEdit.Enabled=true;
					tbbDelete.Enabled=true;
					tbbSave.Enabled=false;
					tbbCancel.Enabled=false;
					tbbRefresh.Enabled=true;
					tbbFirst.Enabled=true;
					tbbPrior.Enabled=true;
					tbbNext.Enabled=true;
					tbbLast.Enabled=true;

					mnuOperationAdd.Enabled=true;
					mnuOperationEdit.Enabled=true;
					mnuOperationDelete.Enabled=true;
					mnuOperationSave.Enabled=false;
					mnuOperationCancel.Enabled=false;
					mnuOperationRefresh.Enabled=true;
					mnuNaviatorFirst.Enabled=true;
					mnuNaviatorLast.Enabled=true;
					mnuNaviatorNext.Enabled=true;
					mnuNaviatorPrior.Enabled=true;
				}
			}
			get{return m_dsState;}
		}
		JalraDex.WinForm.DataState m_dsState=JalraDex.WinForm.DataState.dsBrowse;
		#endregion

		public UserMForm()
		{

			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();

			// RefreshData fills the tree and selects its first node before the state is set. The
			// panel is then disabled so the fields stay read-only until Add or Edit.
			RefreshData();
			this.dsState=JalraDex.WinForm.DataState.dsBrowse;
			ControlUtil.EnableControl(pnlClient,false);
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(components!=null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows 窗体设计器生成的代码
		///<summary>
		///设计器支持所需的方法 - 不要使用代码编辑器修改
		///此方法的内容。
		///</summary>
		private void InitializeComponent() 
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(UserMForm));
			this.mnurutfDataForm = new System.Windows.Forms.MainMenu();
			this.mnuFile = new System.Windows.Forms.MenuItem();
			this.mnuFilePrintSet = new System.Windows.Forms.MenuItem();
			this.mnuFilePrint = new System.Windows.Forms.MenuItem();
			this.mnuFilePrintView = new System.Windows.Forms.MenuItem();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.mnuFileExportData = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.mnuFileExit = new System.Windows.Forms.MenuItem();
			this.mnuOperation = new System.Windows.Forms.MenuItem();
			this.mnuOperationAdd = new System.Windows.Forms.MenuItem();
			this.mnuOperationEdit = new System.Windows.Forms.MenuItem();
			this.mnuOperationDelete = new System.Windows.Forms.MenuItem();
			this.menuItem3 = new System.Windows.Forms.MenuItem();
			this.mnuOperationSave = new System.Windows.Forms.MenuItem();
			this.mnuOperationCancel = new System.Windows.Forms.MenuItem();
			this.menuItem4 = new System.Windows.Forms.MenuItem();
			this.mnuOperationRefresh = new System.Windows.Forms.MenuItem();
			this.mnuNaviator = new System.Windows.Forms.MenuItem();
			this.mnuNaviatorFirst = new System.Windows.Forms.MenuItem();
			this.mnuNaviatorPrior = new System.Windows.Forms.MenuItem();
			this.mnuNaviatorNext = new System.Windows.Forms.MenuItem();
			this.mnuNaviatorLast = new System.Windows.Forms.MenuItem();
			this.mnuToolBar = new System.Windows.Forms.MenuItem();
			this.mnuToolBarContainWord = new System.Windows.Forms.MenuItem();
			this.mnuHelp = new System.Windows.Forms.MenuItem();
			this.mnuHelpHelp = new System.Windows.Forms.MenuItem();
			this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
			this.imgTree = new System.Windows.Forms.ImageList(this.components);
			this.imgList = new System.Windows.Forms.ImageList(this.components);
			this.pnlClient = new System.Windows.Forms.Panel();
			this.chklStop = new System.Windows.Forms.CheckBox();
			this.txtUserMemo = new System.Windows.Forms.TextBox();
			this.txtUserName = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.pnlLeft = new System.Windows.Forms.Panel();
			this.treUser = new System.Windows.Forms.TreeView();
			this.tbarrutfDataForm = new System.Windows.Forms.ToolBar();
			this.tbbPrintSet = new System.Windows.Forms.ToolBarButton();
			this.tbbPrint = new System.Windows.Forms.ToolBarButton();
			this.tbbPrintView = new System.Windows.Forms.ToolBarButton();
			this.tbbExportData = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton1 = new System.Windows.Forms.ToolBarButton();
			this.tbbAdd = new System.Windows.Forms.ToolBarButton();
			this.tbbEdit = new System.Windows.Forms.ToolBarButton();
			this.tbbDelete = new System.Windows.Forms.ToolBarButton();
			this.tbbSave = new System.Windows.Forms.ToolBarButton();
			this.tbbCancel = new System.Windows.Forms.ToolBarButton();
			this.tbbRefresh = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton3 = new System.Windows.Forms.ToolBarButton();
			this.tbbFirst = new System.Windows.Forms.ToolBarButton();
			this.tbbPrior = new System.Windows.Forms.ToolBarButton();
			this.tbbNext = new System.Windows.Forms.ToolBarButton();
			this.tbbLast = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton2 = new System.Windows.Forms.ToolBarButton();
			this.tbbHelp = new System.Windows.Forms.ToolBarButton();
			this.tbbExit = new System.Windows.Forms.ToolBarButton();
			this.sptLeft = new System.Windows.Forms.Splitter();
			this.pnlClient.SuspendLayout();
			this.pnlLeft.SuspendLayout();
			this.SuspendLayout();
			// 
			// mnurutfDataForm
			// 
			this.mnurutfDataForm.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																							 this.mnuFile,
																							 this.mnuOperation,
																							 this.mnuNaviator,
																							 this.mnuToolBar,
																							 this.mnuHelp});
			// 
			// mnuFile
			// 
			this.mnuFile.Index = 0;
			this.mnuFile.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					this.mnuFilePrintSet,
																					this.mnuFilePrint,
																					this.mnuFilePrintView,
																					this.menuItem1,
																					this.mnuFileExportData,
																					this.menuItem2,
																					this.mnuFileExit});
			this.mnuFile.Text = "文件(&F)";
			// 
			// mnuFilePrintSet
			// 
			this.mnuFilePrintSet.Index = 0;
			this.mnuFilePrintSet.Text = "打印设置(&S)";
			this.mnuFilePrintSet.Visible = false;
			// 
			// mnuFilePrint
			// 
			this.mnuFilePrint.Index = 1;
			this.mnuFilePrint.Shortcut = System.Windows.Forms.Shortcut.CtrlP;
			this.mnuFilePrint.Text = "打印(&P)";
			this.mnuFilePrint.Visible = false;
			// 
			// mnuFilePrintView
			// 
			this.mnuFilePrintView.Index = 2;
			this.mnuFilePrintView.Text = "打印预览(&V)";
			this.mnuFilePrintView.Visible = false;
			// 
			// menuItem1
			// 
			this.menuItem1.Index = 3;
			this.menuItem1.Text = "-";
			this.menuItem1.Visible = false;
			// 
			// mnuFileExportData
			// 
			this.mnuFileExportData.Index = 4;
			this.mnuFileExportData.Text = "导出数据(&E)...";
			this.mnuFileExportData.Visible = false;
			// 
			// menuItem2
			// 
			this.menuItem2.Index = 5;
			this.menuItem2.Text = "-";
			this.menuItem2.Visible = false;
			// 
			// mnuFileExit
			// 
			this.mnuFileExit.Index = 6;
			this.mnuFileExit.Text = "退出(&X)";
			this.mnuFileExit.Click += new System.EventHandler(this.mnuFileExit_Click);
			// 
			// mnuOperation
			// 
			this.mnuOperation.Index = 1;
			this.mnuOperation.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						 this.mnuOperationAdd,
																						 this.mnuOperationEdit,
																						 this.mnuOperationDelete,
																						 this.menuItem3,
																						 this.mnuOperationSave,
																						 this.mnuOperationCancel,
																						 this.menuItem4,
																						 this.mnuOperationRefresh});
			this.mnuOperation.Text = "操作(&O)";
			// 
			// mnuOperationAdd
			// 
			this.mnuOperationAdd.Index = 0;
			this.mnuOperationAdd.Text = "增加(&A)";
			this.mnuOperationAdd.Click += new System.EventHandler(this.mnuOperationAdd_Click);
			// 
			// mnuOperationEdit
			// 
			this.mnuOperationEdit.Index = 1;
			this.mnuOperationEdit.Text = "修改(&E)";
			this.mnuOperationEdit.Click += new System.EventHandler(this.mnuOperationEdit_Click);
			// 
			// mnuOperationDelete
			// 
			this.mnuOperationDelete.Index = 2;
			this.mnuOperationDelete.Text = "删除(&D)";
			this.mnuOperationDelete.Click += new System.EventHandler(this.mnuOperationDelete_Click);
			// 
			// menuItem3
			// 
			this.menuItem3.Index = 3;
			this.menuItem3.Text = "-";
			// 
			// mnuOperationSave
			// 
			this.mnuOperationSave.Index = 4;
			this.mnuOperationSave.Text = "保存(&S)";
			this.mnuOperationSave.Click += new System.EventHandler(this.mnuOperationSave_Click);
			// 
			// mnuOperationCancel
			// 
			this.mnuOperationCancel.Index = 5;
			this.mnuOperationCancel.Text = "取消(&C)";
			this.mnuOperationCancel.Click += new System.EventHandler(this.mnuOperationCancel_Click);
			// 
			// menuItem4
			// 
			this.menuItem4.Index = 6;
			this.menuItem4.Text = "-";
			// 
			// mnuOperationRefresh
			// 
			this.mnuOperationRefresh.Index = 7;
			this.mnuOperationRefresh.Text = "刷新(&R)";
			this.mnuOperationRefresh.Click += new System.EventHandler(this.mnuOperationRefresh_Click);
			// 
			// mnuNaviator
			// 
			this.mnuNaviator.Index = 2;
			this.mnuNaviator.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						this.mnuNaviatorFirst,
																						this.mnuNaviatorPrior,
																						this.mnuNaviatorNext,
																						this.mnuNaviatorLast});
			this.mnuNaviator.Text = "导航(&N)";
			// 
			// mnuNaviatorFirst
			// 
			this.mnuNaviatorFirst.Index = 0;
			this.mnuNaviatorFirst.Text = "第一条(&F)";
			this.mnuNaviatorFirst.Click += new System.EventHandler(this.mnuNaviatorFirst_Click);
			// 
			// mnuNaviatorPrior
			// 
			this.mnuNaviatorPrior.Index = 1;
			this.mnuNaviatorPrior.Text = "上一条(&P)";
			this.mnuNaviatorPrior.Click += new System.EventHandler(this.mnuNaviatorPrior_Click);
			// 
			// mnuNaviatorNext
			// 
			this.mnuNaviatorNext.Index = 2;
			this.mnuNaviatorNext.Text = "下一条(&N)";
			this.mnuNaviatorNext.Click += new System.EventHandler(this.mnuNaviatorNext_Click);
			// 
			// mnuNaviatorLast
			// 
			this.mnuNaviatorLast.Index = 3;
			this.mnuNaviatorLast.Text = "最后一条(&N)";
			this.mnuNaviatorLast.Click += new System.EventHandler(this.mnuNaviatorLast_Click);
			// 
			// mnuToolBar
			// 
			this.mnuToolBar.Index = 3;
			this.mnuToolBar.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					   this.mnuToolBarContainWord});
			this.mnuToolBar.Text = "工具栏(&T)";
			// 
			// mnuToolBarContainWord
			// 
			this.mnuToolBarContainWord.Checked = true;
			this.mnuToolBarContainWord.Index = 0;
			this.mnuToolBarContainWord.Text = "按钮文字(&D)";
			this.mnuToolBarContainWord.Click += new System.EventHandler(this.mnuToolBarContainWord_Click);
			// 
			// mnuHelp
			// 
			this.mnuHelp.Index = 4;
			this.mnuHelp.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					this.mnuHelpHelp});
			this.mnuHelp.Text = "帮助(&H)";
			// 
			// mnuHelpHelp
			// 
			this.mnuHelpHelp.Index = 0;
			this.mnuHelpHelp.Shortcut = System.Windows.Forms.Shortcut.F1;
			this.mnuHelpHelp.Text = "帮助";
			// 
			// saveFileDialog
			// 
			this.saveFileDialog.Filter = "Microsoft Excel 文件 (*.xls)|*.xls|HTML 文档 (*.html;*.htm)|*.html;*.htm|RTF 文" +
				"件 (*.rtf)|*.rtf|PDF 文档 (*.pdf)|*.pdf|图象文件 (*.bmp;*;*.jpg;*.jpeg;*.gif;*.i" +
				"co)|*.bmp;*;*.jpg;*.jpeg;*.gif;*.ico|文本文件 (*.txt;*.csv;*.tab;*.asc)|*.txt;*.c" +
				"sv;*.tab;*.asc";
			this.saveFileDialog.Title = "保存文件";
			// 
			// imgTree
			// 
			this.imgTree.ImageSize = new System.Drawing.Size(16, 16);
			this.imgTree.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgTree.ImageStream")));
			this.imgTree.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// imgList
			// 
			this.imgList.ColorDepth = System.Windows.Forms.ColorDepth.Depth16Bit;
			this.imgList.ImageSize = new System.Drawing.Size(16, 16);
			this.imgList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgList.ImageStream")));
			this.imgList.TransparentColor = System.Drawing.Color.Magenta;
			// 
			// pnlClient
			// 
			this.pnlClient.Controls.Add(this.chklStop);
			this.pnlClient.Controls.Add(this.txtUserMemo);
			this.pnlClient.Controls.Add(this.txtUserName);
			this.pnlClient.Controls.Add(this.label3);
			this.pnlClient.Controls.Add(this.label2);
			this.pnlClient.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlClient.Location = new System.Drawing.Point(240, 41);
			this.pnlClient.Name = "pnlClient";
			this.pnlClient.Size = new System.Drawing.Size(376, 352);
			this.pnlClient.TabIndex = 5;
			// 
			// chklStop
			// 
			this.chklStop.Location = new System.Drawing.Point(264, 11);
			this.chklStop.Name = "chklStop";
			this.chklStop.Size = new System.Drawing.Size(72, 24);
			this.chklStop.TabIndex = 6;
			this.chklStop.Text = "停用";
			// 
			// txtUserMemo
			// 
			this.txtUserMemo.Location = new System.Drawing.Point(104, 56);
			this.txtUserMemo.MaxLength = 250;
			this.txtUserMemo.Multiline = true;
			this.txtUserMemo.Name = "txtUserMemo";
			this.txtUserMemo.Size = new System.Drawing.Size(216, 176);
			this.txtUserMemo.TabIndex = 2;
			this.txtUserMemo.Text = "";
			// 
			// txtUserName
			// 
			this.txtUserName.Location = new System.Drawing.Point(103, 13);
			this.txtUserName.MaxLength = 10;
			this.txtUserName.Name = "txtUserName";
			this.txtUserName.Size = new System.Drawing.Size(152, 21);
			this.txtUserName.TabIndex = 1;
			this.txtUserName.Text = "";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(22, 56);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(79, 17);
			this.label3.TabIndex = 2;
			this.label3.Text = "操作员描述：";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(24, 16);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(79, 17);
			this.label2.TabIndex = 1;
			this.label2.Text = "操作员名称：";
			// 
			// pnlLeft
			// 
			this.pnlLeft.Controls.Add(this.treUser);
			this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.pnlLeft.Location = new System.Drawing.Point(0, 41);
			this.pnlLeft.Name = "pnlLeft";
			this.pnlLeft.Size = new System.Drawing.Size(240, 352);
			this.pnlLeft.TabIndex = 4;
			// 
			// treUser
			// 
			this.treUser.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.treUser.Dock = System.Windows.Forms.DockStyle.Fill;
			this.treUser.ImageList = this.imgTree;
			this.treUser.Location = new System.Drawing.Point(0, 0);
			this.treUser.Name = "treUser";
			this.treUser.SelectedImageIndex = 1;
			this.treUser.Size = new System.Drawing.Size(240, 352);
			this.treUser.TabIndex = 0;
			this.treUser.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treUser_AfterSelect);
			this.treUser.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.treUser_BeforeSelect);
			// 
			// tbarrutfDataForm
			// 
			this.tbarrutfDataForm.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
			this.tbarrutfDataForm.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
																								this.tbbPrintSet,
																								this.tbbPrint,
																								this.tbbPrintView,
																								this.tbbExportData,
																								this.toolBarButton1,
																								this.tbbAdd,
																								this.tbbEdit,
																								this.tbbDelete,
																								this.tbbSave,
																								this.tbbCancel,
																								this.tbbRefresh,
																								this.toolBarButton3,
																								this.tbbFirst,
																								this.tbbPrior,
																								this.tbbNext,
																								this.tbbLast,
																								this.toolBarButton2,
																								this.tbbHelp,
																								this.tbbExit});
			this.tbarrutfDataForm.DropDownArrows = true;
			this.tbarrutfDataForm.ImageList = this.imgList;
			this.tbarrutfDataForm.Location = new System.Drawing.Point(0, 0);
			this.tbarrutfDataForm.Name = "tbarrutfDataForm";
			this.tbarrutfDataForm.ShowToolTips = true;
			this.tbarrutfDataForm.Size = new System.Drawing.Size(616, 41);
			this.tbarrutfDataForm.TabIndex = 3;
			this.tbarrutfDataForm.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.tbarrutfDataForm_ButtonClick);
			// 
			// tbbPrintSet
			// 
			this.tbbPrintSet.ImageIndex = 11;
			this.tbbPrintSet.Text = "设置";
			this.tbbPrintSet.ToolTipText = "打印设置";
			this.tbbPrintSet.Visible = false;
			// 
			// tbbPrint
			// 
			this.tbbPrint.ImageIndex = 10;
			this.tbbPrint.Text = "打印";
			this.tbbPrint.ToolTipText = "打印";
			this.tbbPrint.Visible = false;
			// 
			// tbbPrintView
			// 
			this.tbbPrintView.ImageIndex = 16;
			this.tbbPrintView.Text = "预览";
			this.tbbPrintView.ToolTipText = "打印预览";
			this.tbbPrintView.Visible = false;
			// 
			// tbbExportData
			// 
			this.tbbExportData.ImageIndex = 4;
			this.tbbExportData.Text = "导出";
			this.tbbExportData.ToolTipText = "数据导出";
			this.tbbExportData.Visible = false;
			// 
			// toolBarButton1
			// 
			this.toolBarButton1.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			this.toolBarButton1.Visible = false;
			// 
			// tbbAdd
			// 
			this.tbbAdd.ImageIndex = 0;
			this.tbbAdd.Text = "增加";
			this.tbbAdd.ToolTipText = "增加记录";
			// 
			// tbbEdit
			// 
			this.tbbEdit.ImageIndex = 3;
			this.tbbEdit.Text = "修改";
			this.tbbEdit.ToolTipText = "修改记录";
			// 
			// tbbDelete
			// 
			this.tbbDelete.ImageIndex = 2;
			this.tbbDelete.Text = "删除";
			this.tbbDelete.ToolTipText = "删除记录";
			// 
			// tbbSave
			// 
			this.tbbSave.ImageIndex = 13;
			this.tbbSave.Text = "保存";
			this.tbbSave.ToolTipText = "保存记录";
			// 
			// tbbCancel
			// 
			this.tbbCancel.ImageIndex = 14;
			this.tbbCancel.Text = "取消";
			this.tbbCancel.ToolTipText = "取消修改";
			// 
			// tbbRefresh
			// 
			this.tbbRefresh.ImageIndex = 12;
			this.tbbRefresh.Text = "刷新";
			this.tbbRefresh.ToolTipText = "重新从数据库中取数据";
			// 
			// toolBarButton3
			// 
			this.toolBarButton3.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// tbbFirst
			// 
			this.tbbFirst.ImageIndex = 5;
			this.tbbFirst.Text = "第一";
			this.tbbFirst.ToolTipText = "移动到第一条记录";
			// 
			// tbbPrior
			// 
			this.tbbPrior.ImageIndex = 9;
			this.tbbPrior.Text = "上一";
			this.tbbPrior.ToolTipText = "移动到上一条记录";
			// 
			// tbbNext
			// 
			this.tbbNext.ImageIndex = 8;
			this.tbbNext.Text = "下一";
			this.tbbNext.ToolTipText = "移动到下一条记录";
			// 
			// tbbLast
			// 
			this.tbbLast.ImageIndex = 7;
			this.tbbLast.Text = "最后";
			this.tbbLast.ToolTipText = "移动到最后一条记录";
			// 
			// toolBarButton2
			// 
			this.toolBarButton2.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// tbbHelp
			// 
			this.tbbHelp.ImageIndex = 15;
			this.tbbHelp.Text = "帮助";
			this.tbbHelp.ToolTipText = "帮助";
			// 
			// tbbExit
			// 
			this.tbbExit.ImageIndex = 1;
			this.tbbExit.Text = "退出";
			this.tbbExit.ToolTipText = "退出";
			// 
			// sptLeft
			// 
			this.sptLeft.Location = new System.Drawing.Point(240, 41);
			this.sptLeft.Name = "sptLeft";
			this.sptLeft.Size = new System.Drawing.Size(3, 352);
			this.sptLeft.TabIndex = 6;
			this.sptLeft.TabStop = false;
			// 
			// UserMForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(616, 393);
			this.Controls.Add(this.sptLeft);
			this.Controls.Add(this.pnlClient);
			this.Controls.Add(this.pnlLeft);
			this.Controls.Add(this.tbarrutfDataForm);
			this.MaximizeBox = false;
			this.Menu = this.mnurutfDataForm;
			this.Name = "UserMForm";
			this.ShowInTaskbar = false;
			this.Text = "操作员管理";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.UserMForm_Closing);
			this.pnlClient.ResumeLayout(false);
			this.pnlLeft.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Clears the tree and reloads the table, adding one root node per row in table order. The
		/// node text is cUserName, image 0 is shown when the node is unselected and image 1 when it
		/// is selected, and the Tag holds the row itself.
		/// </summary>
		private void RefreshData()
		{
			treUser.Nodes.Clear();
			m_dsUser = JalraDex.Data.DataAccess.getDataSet("FT_Menu_User", "iUserCode", true);
			for(int i = 0; i < m_dsUser.Data.Tables[0].Rows.Count; i++)
			{
				DataRow dr=m_dsUser.Data.Tables[0].Rows[i];
				TreeNode tnNode = new TreeNode(dr["cUserName"].ToString(), 0, 1);
				this.treUser.Nodes.Add(tnNode);
				tnNode.Tag=dr;
			}
			// On an empty table Nodes[0] throws, since no node was added.
			this.treUser.SelectedNode=treUser.Nodes[0];
		}

		/// <summary>
		/// The stop box is checked only when bAccountStop reads as the string "1". Any other value
		/// leaves it unchecked.
		/// </summary>
		private void ObjectToForm(DataRow dr)
		{
			txtUserName.Text = dr["cUserName"].ToString();
			txtUserMemo.Text = DataPerdure.FieldString(dr,"cUserMemo");
			string s = DataPerdure.FieldString(dr,"bAccountStop");
			chklStop.Checked = (s=="1");
		}

		/// <summary>
		/// Writes the panel back into the row, storing the stop flag as "1" or "0" to match what
		/// ObjectToForm reads.
		/// </summary>
		private void FormToObject(DataRow dr)
		{
			dr["cUserName"]=txtUserName.Text;
			dr["cUserMemo"]=txtUserMemo.Text;
			if(chklStop.Checked)
				dr["bAccountStop"]="1";
			else
				dr["bAccountStop"]="0";
			// Every row added from this form is stored as a non-system account, so a protected
			// built-in account can never be created here; an edited row keeps its own flag.
			if(dr.RowState==DataRowState.Added)
				dr["bSystem"]="0";
		}

		/// <summary>
		/// Routes each toolbar button to the matching menu handler with a null sender. The export,
		/// help and print buttons return without doing anything.
		/// </summary>
		private void tbarrutfDataForm_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
            
			if(e.Button==tbbAdd)
				this.mnuOperationAdd_Click(null,null);
			else if(e.Button==tbbCancel)
				this.mnuOperationCancel_Click(null,null);
			else if(e.Button==tbbDelete)
				this.mnuOperationDelete_Click(null,null);
			else if(e.Button==tbbEdit)
				this.mnuOperationEdit_Click(null,null);
			else if(e.Button==tbbExit)
				this.mnuFileExit_Click(null,null);
			else if(e.Button==tbbExportData)
				return;
            
			else if(e.Button==tbbFirst)
				this.mnuNaviatorFirst_Click(null,null);
			else if(e.Button==tbbHelp)
				return;
            
			else if(e.Button==tbbLast)
				this.mnuNaviatorLast_Click(null,null);
			else if(e.Button==tbbNext)
				this.mnuNaviatorNext_Click(null,null);
			else if(e.Button==tbbPrint)
				return;
            
			else if(e.Button==tbbPrintSet)
				return;
            
			else if(e.Button==tbbPrintView)
				return;
            
			else if(e.Button==tbbPrior)
				this.mnuNaviatorPrior_Click(null,null);
			else if(e.Button==tbbRefresh)
				this.mnuOperationRefresh_Click(null,null);
			else if(e.Button==tbbSave)
				this.mnuOperationSave_Click(null,null);
		}

		/// <summary>
		/// Nodes without a Tag are ignored. Otherwise the row is shown, becomes m_DataRow, and the
		/// toolbar edit and delete buttons are disabled when bSystem is "1". The menu items are
		/// left as they are.
		/// </summary>
		private void treUser_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			if(e.Node.Tag!=null)
			{
				DataRow dr = (DataRow)e.Node.Tag;
				ObjectToForm(dr);
				if(dr["bSystem"].ToString()=="1")
				{
					tbbDelete.Enabled=false;
					tbbEdit.Enabled=false;
				}
				else
				{
					tbbDelete.Enabled=true;
					tbbEdit.Enabled=true;
				}
				m_DataRow=dr;
			}
		}

		/// <summary>
		/// Reads SelectedNode.Tag, so a node must be selected here. The password is set to an empty
		/// string because the panel has no field for it. Switching to add mode locks the tree
		/// through BeforeSelect.
		/// </summary>
		private void mnuOperationAdd_Click(object sender, System.EventArgs e)
		{
			m_OldDataRow=(DataRow)treUser.SelectedNode.Tag;
			m_DataRow=m_dsUser.GetNewRecord(true);
			m_DataRow["cPassword"]="";
			ControlUtil.EnableControl(pnlClient,true);
			ControlUtil.ClearControlText(pnlClient);
			txtUserName.Focus();
			this.dsState=JalraDex.WinForm.DataState.dsAdd;
		}

		/// <summary>
		/// Only unlocks the panel. The row is not touched until Save, so Cancel can restore the
		/// fields from the node's row.
		/// </summary>
		private void mnuOperationEdit_Click(object sender, System.EventArgs e)
		{
			ControlUtil.EnableControl(pnlClient,true);
			txtUserName.Focus();
			dsState=JalraDex.WinForm.DataState.dsEdit;
		}

		/// <summary>
		/// System rows are refused before any confirmation is asked. When the dataset update fails,
		/// RejectChanges restores the deleted row, along with any other pending change in the
		/// dataset.
		/// </summary>
		private void mnuOperationDelete_Click(object sender, System.EventArgs e)
		{
			TreeNode tn = treUser.SelectedNode;
			if(tn!=null&&tn.Tag!=null)
			{
				DataRow dr = (DataRow)tn.Tag;
				string name= dr["cUserName"].ToString();
				if(dr["bSystem"].ToString()=="1")//系统用户不允许删除
				{
					util.ShowInfoMessage("系统用户不允许删除！");
					return;
				}
				
				if(util.ShowQuestionMessage("是否确认删除操作员\""+name+"\""))
				{
					dr.Delete();
					if(DataAccess.UpdateDataSet(m_dsUser))
					{					
						m_dsUser.Data.AcceptChanges();
						// as Windows' tree does, a neighbour of the removed node is selected (Mono's tree leaves none, and 增加 reads it)
						treUser.SelectedNode = tn.NextNode ?? tn.PrevNode;
						treUser.Nodes.Remove(tn);
					}
					else
					{
						m_dsUser.Data.RejectChanges();
						util.ShowErrorMessage(Constant.DeleteUser);
					}
				}
			}
		}

		/// <summary>
		/// Names are compared with the node texts using ordinal string equality. In edit mode the
		/// selected node is skipped (&amp;&amp; binds tighter than ||), so keeping the same name
		/// passes. In add mode every node is compared. Example: with nodes "a" and "b", editing "a"
		/// and leaving the text "a" passes, but adding "a" fails.
		/// </summary>
		private bool DataValid()
		{
			if(txtUserName.Text.Length==0)
			{
				util.ShowInfoMessage("操作员名称不能为空！");
				txtUserName.Focus();
				return false;
			}

			for(int i=0;i<treUser.Nodes.Count;i++)
			{
				TreeNode tn = treUser.Nodes[i];
				if(dsState==JalraDex.WinForm.DataState.dsEdit && tn!=treUser.SelectedNode || dsState==JalraDex.WinForm.DataState.dsAdd)
				{	
					if(tn.Text==txtUserName.Text)
					{
						util.ShowInfoMessage("操作员名称不能重复！");
						txtUserName.Focus();
						return false;
					}
				}
			}
			return true;
		}

		/// <summary>
		/// A failed validation leaves the state and panel unchanged so the user can correct the
		/// input. Past validation, every path ends in browse with the panel disabled.
		/// </summary>
		private void mnuOperationSave_Click(object sender, System.EventArgs e)
		{
			if(!DataValid())	
				return;
			FormToObject(m_DataRow);
			if(DataAccess.UpdateDataSet(m_dsUser))
			{
				m_dsUser.Data.AcceptChanges();
				if(dsState==JalraDex.WinForm.DataState.dsAdd)
				{
					// 重新查询: the added row takes the iUserCode the database gave it, and its node is selected
					// (in browse mode, as BeforeSelect locks the selection while adding).
					string name=txtUserName.Text;
					this.dsState=JalraDex.WinForm.DataState.dsBrowse;
					RefreshData();
					// Names are unique after DataValid, so normally only one node matches. If
					// several match, the last one wins.
					foreach(TreeNode tnNew in treUser.Nodes)
						if(tnNew.Text==name)
							treUser.SelectedNode=tnNew;
				}
				else if(dsState==JalraDex.WinForm.DataState.dsEdit)
				{
					// Only the node text needs updating, because the node's Tag is the same row
					// FormToObject just wrote.
					treUser.SelectedNode.Text=txtUserName.Text;
				}
			}
			else
			{
				// Reverts the added or edited row in the dataset, but the panel still shows the
				// typed text until another node is selected.
				m_dsUser.Data.RejectChanges();
				util.ShowErrorMessage(Constant.SaveUser);
			}	
			this.dsState=JalraDex.WinForm.DataState.dsBrowse;
			ControlUtil.EnableControl(pnlClient,false);
		}

		/// <summary>
		/// In edit mode nothing was written to the row, so reloading the panel from the node's row
		/// is enough and no RejectChanges is needed.
		/// </summary>
		private void mnuOperationCancel_Click(object sender, System.EventArgs e)
		{
			if(dsState==JalraDex.WinForm.DataState.dsBrowse)
				return;
			if(dsState==JalraDex.WinForm.DataState.dsAdd)
			{
				// Rejecting the changes removes the row added by Add. The form then shows the row
				// that was selected before Add began, and a later 修改 writes into that row.
				m_dsUser.Data.RejectChanges();
				ObjectToForm(m_OldDataRow);
				m_DataRow=m_OldDataRow;
			}
			else if(dsState==JalraDex.WinForm.DataState.dsEdit)
			{
				DataRow dr = (DataRow)treUser.SelectedNode.Tag;
				ObjectToForm(dr);
			}
			this.dsState=JalraDex.WinForm.DataState.dsBrowse;
			ControlUtil.EnableControl(pnlClient,false);
		}

		/// <summary>
		/// Cancelling the selection outside browse mode also blocks selections made in code, which
		/// is why Save switches to browse before it reselects a node.
		/// </summary>
		private void treUser_BeforeSelect(object sender, System.Windows.Forms.TreeViewCancelEventArgs e)
		{
			if(dsState==JalraDex.WinForm.DataState.dsBrowse)
			{
				e.Cancel=false;
			}
			else
			{
				e.Cancel=true;
			}
		}

		/// <summary>
		/// RefreshData replaces m_dsUser, so any change not yet sent is dropped along with the old
		/// rows.
		/// </summary>
		private void mnuOperationRefresh_Click(object sender, System.EventArgs e)
		{
			RefreshData();
		}

		/// <summary>
		/// Each navigation sets SelectedNode, so BeforeSelect and AfterSelect run as for a click.
		/// First and Last throw on an empty tree.
		/// </summary>
		private void mnuNaviatorFirst_Click(object sender, System.EventArgs e)
		{
			this.treUser.SelectedNode=treUser.Nodes[0];
		}

		/// <summary>
		/// Does nothing at the first node, and needs a selected node.
		/// </summary>
		private void mnuNaviatorPrior_Click(object sender, System.EventArgs e)
		{
			if(treUser.SelectedNode.PrevNode!=null)
				this.treUser.SelectedNode = treUser.SelectedNode.PrevNode;
		}

		/// <summary>
		/// Does nothing at the last node, and needs a selected node.
		/// </summary>
		private void mnuNaviatorNext_Click(object sender, System.EventArgs e)
		{
			if(treUser.SelectedNode.NextNode!=null)
				this.treUser.SelectedNode = treUser.SelectedNode.NextNode;
		}

		private void mnuNaviatorLast_Click(object sender, System.EventArgs e)
		{
			this.treUser.SelectedNode=treUser.Nodes[treUser.Nodes.Count-1];
		}

		/// <summary>
		/// A null sender means a call from code: the current check state is applied without being
		/// toggled. The state is stored in ApplicationConfig.ShowButtonText. When button text is
		/// hidden, the toolbar is fixed to 256 by 23.
		/// </summary>
		private void mnuToolBarContainWord_Click(object sender, System.EventArgs e)
		{
			
			if(sender!=null)
				mnuToolBarContainWord.Checked=!mnuToolBarContainWord.Checked; //切换模式
			ApplicationConfig.ShowButtonText=mnuToolBarContainWord.Checked;
			if(mnuToolBarContainWord.Checked)
			{
				this.tbarrutfDataForm.AutoSize=true;
				telnozoDataForm.ButtonTextVisible(tbarrutfDataForm,true);
			}
			else
			{
				this.tbarrutfDataForm.AutoSize=false;
				this.tbarrutfDataForm.Size=new Size(256,23);
				telnozoDataForm.ButtonTextVisible(tbarrutfDataForm,false);
			}
		}

		private void mnuFileExit_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Asks only when the table holds unsent changes. Yes runs Save, No closes and discards
		/// them, and Cancel keeps the form open.
		/// </summary>
		private void UserMForm_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			DataTable dt = m_dsUser.Data.Tables[0].GetChanges();
			if(dt!=null && dt.Rows.Count>0)
			{
				DialogResult dtResult=util.ShowCancelQuestionMessage("用户资料已经过修改，是否保存？");
				if(dtResult==DialogResult.Yes)
					this.mnuOperationSave_Click(null,null);
				else if(dtResult==DialogResult.Cancel)
					e.Cancel=true;
			}
		}
	}
}
